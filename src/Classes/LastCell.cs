/*
 * Finds the bottom-most sheet row that holds a non-empty value by scanning every cell of the
 * worksheet's used range through Excel interop, releasing each COM object it obtains.
 * GetLastUsedRow returns that absolute row number, or 0 when no cell has a value or when any
 * interop call throws.
 */
using System;
using System.Runtime.InteropServices;

namespace ExcelSMS2015.Classes
{
    class LastCell
    {
        public static int GetLastUsedRow(Excel.Worksheet sheet)
        {
            int lastUsedRow = 0;
            int lastUsedColumn = 0;
            try
            {
                Excel.Range usedRange = sheet.UsedRange;
                Excel.Range lastCell = usedRange.SpecialCells(Excel.XlCellType.xlCellTypeLastCell);
                int lastCellRow = lastCell.Row;
                int lastCellColumn = lastCell.Column;
                int firstUsedRow = lastCellRow + 1;
                int firstUsedColumn = lastCellColumn + 1;
                int rows = usedRange.Rows.Count;
                int columns = usedRange.Columns.Count;
                // Loop indexes are 1-based and relative to the used range, while Row is the sheet
                // row: if the used range starts at B3, Cells[1,1] is B3 and gives Row 3.
                for (int row = 1; row <= rows; row++)
                {
                    for (int column = 1; column <= columns; column++)
                    {
                        Excel.Range currentCell = (usedRange.Cells[row, column] as Excel.Range);
                        // A cell counts only if its value's text is non-empty, so cells inside the
                        // used range that are formatted but hold no value do not raise the result.
                        if (currentCell != null && currentCell.Value != null && !String.IsNullOrEmpty(currentCell.Value.ToString()))
                        {
                            if (currentCell.Row > lastUsedRow)
                                lastUsedRow = currentCell.Row;
                            if (currentCell.Column > lastUsedColumn)
                                lastUsedColumn = currentCell.Column;
                            if (currentCell.Row < firstUsedRow)
                                firstUsedRow = currentCell.Row;
                            if (currentCell.Column < firstUsedColumn)
                                firstUsedColumn = currentCell.Column;
                        }
                        ReleaseComObject(currentCell);
                    }
                }
                ReleaseComObject(lastCell);
                ReleaseComObject(usedRange);
            }
            catch (Exception)
            { }
            return lastUsedRow;
        }

        public static void ReleaseComObject(object obj)
        {
            if (obj == null) return;
            try
            {
                Marshal.ReleaseComObject(obj);
            }
            catch { }
        }
    }
}
