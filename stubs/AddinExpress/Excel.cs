// Stand-in for Excel's object model (namespace Excel, as the add-in uses it): one worksheet whose
// cells live in memory, ranges over it, and the application's selection and status bar.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Excel
{
    public enum XlCellType { xlCellTypeLastCell = 11 }

    public class _Application
    {
        string statusBar;
        bool displayStatusBar;

        /// <summary>Raised when the status bar changes, so the host can repaint it.</summary>
        public event EventHandler StatusChanged;
        public Worksheet ActiveSheet { get; } = new Worksheet();
        /// <summary>A Range for cells; anything else (a chart, a shape) for other selections.</summary>
        public object Selection { get; set; }
        public bool DisplayStatusBar
        {
            get { return displayStatusBar; }
            set { displayStatusBar = value; StatusChanged?.Invoke(this, EventArgs.Empty); }
        }
        public string StatusBar
        {
            get { return statusBar; }
            set { statusBar = value; StatusChanged?.Invoke(this, EventArgs.Empty); }
        }
    }

    public class Worksheet
    {
        public const int MaxRows = 1048576;
        readonly Dictionary<Tuple<int, int>, object> values = new Dictionary<Tuple<int, int>, object>();

        internal object this[int row, int column]
        {
            get { object v; return values.TryGetValue(Tuple.Create(row, column), out v) ? v : null; }
            set { if (value == null) values.Remove(Tuple.Create(row, column)); else values[Tuple.Create(row, column)] = value; }
        }

        public Range Cells { get { return new Range(this, 1, 1, MaxRows, 16384); } }

        /// <summary>From the first to the last cell holding a value; A1 on an empty sheet.</summary>
        public Range UsedRange
        {
            get
            {
                if (values.Count == 0) return new Range(this, 1, 1, 1, 1);
                int top = values.Keys.Min(k => k.Item1), left = values.Keys.Min(k => k.Item2);
                return new Range(this, top, left, values.Keys.Max(k => k.Item1) - top + 1, values.Keys.Max(k => k.Item2) - left + 1);
            }
        }
    }

    public class Range : IEnumerable
    {
        readonly int rowCount, columnCount;

        public Range(Worksheet sheet, int row, int column, int rows, int columns)
        {
            Worksheet = sheet; Row = row; Column = column; rowCount = rows; columnCount = columns;
        }

        public Worksheet Worksheet { get; }
        public int Row { get; }
        public int Column { get; }
        public int Count { get { return rowCount * columnCount; } }
        /// <summary>Counted by row: Rows.Count is the number of rows.</summary>
        public Range Rows { get { return new Range(Worksheet, Row, Column, rowCount, 1); } }
        /// <summary>Counted by column: Columns.Count is the number of columns.</summary>
        public Range Columns { get { return new Range(Worksheet, Row, Column, 1, columnCount); } }
        public Range Cells { get { return this; } }

        /// <summary>The cell at a 1-based row and column within this range.</summary>
        public object this[int row, int column]
        {
            get { return new Range(Worksheet, Row + row - 1, Column + column - 1, 1, 1); }
        }

        /// <summary>The value of the top-left cell.</summary>
        public object Value
        {
            get { return Worksheet[Row, Column]; }
            set { Worksheet[Row, Column] = value; }
        }

        public Range SpecialCells(XlCellType type)
        {
            Range used = Worksheet.UsedRange;
            return new Range(Worksheet, used.Row + used.rowCount - 1, used.Column + used.columnCount - 1, 1, 1);
        }

        /// <summary>Each cell, row by row.</summary>
        public IEnumerator GetEnumerator()
        {
            for (int r = 0; r < rowCount; r++)
                for (int c = 0; c < columnCount; c++)
                    yield return new Range(Worksheet, Row + r, Column + c, 1, 1);
        }
    }
}
