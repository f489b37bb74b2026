// Stand-in for Excel as the host program: a window with one sheet (an editable grid whose selected
// cells are the application's Selection), the add-in's ribbon tab, its Add-ins toolbar and menu
// popup, its cell menu on right-click and the status bar. It loads the real AddinModule through the
// Add-in Express stand-in and clicks its controls; nothing here does the add-in's work.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AddinExpress.MSO;

namespace ExcelHost
{
    class HostForm : Form
    {
        readonly Excel._Application app = new Excel._Application();
        readonly List<ToolStripItem> items = new List<ToolStripItem>();
        readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, ColumnCount = 8, RowCount = 50 };
        readonly ToolStripStatusLabel status = new ToolStripStatusLabel("Ready");

        public HostForm(int version)
        {
            Text = "Book1 - Excel " + version;
            Size = new Size(900, 600);
            ADXAddinModule module = new ExcelSMS2015.AddinModule();
            module.Connect(app, version);
            List<ADXComponent> components = module.GetContainer().Components.OfType<ADXComponent>().ToList();

            ToolStrip ribbon = new ToolStrip { Visible = version >= 14 };
            if (version >= 14)
                foreach (ADXRibbonTab tab in components.OfType<ADXRibbonTab>())
                {
                    ribbon.Items.Add(new ToolStripLabel(tab.Caption + ":"));
                    foreach (ADXComponent group in tab.Controls)
                        foreach (ADXComponent button in group.Controls) ribbon.Items.Add(Item(button, false));
                }
            ToolStrip toolbar = new ToolStrip();
            toolbar.Items.Add(new ToolStripLabel("Add-ins:"));
            foreach (ADXCommandBar bar in components.OfType<ADXCommandBar>())
                foreach (ADXComponent control in bar.Controls)
                {
                    if (!(control is ADXCommandBarPopup)) { toolbar.Items.Add(Item(control, false)); continue; }
                    ToolStripDropDownButton popup = new ToolStripDropDownButton(control.Caption);
                    foreach (ADXComponent button in control.Controls) popup.DropDownItems.Add(Item(button, true));
                    toolbar.Items.Add(popup);
                }
            ContextMenuStrip cellMenu = new ContextMenuStrip();
            if (version >= 14)
                foreach (ADXRibbonContextMenu menu in components.OfType<ADXRibbonContextMenu>().Where(m => m.ContextMenuNames.Contains("Excel.ContextMenuCell")))
                    foreach (ADXComponent button in menu.Controls) cellMenu.Items.Add(Item(button, true));
            foreach (ADXContextMenu menu in components.OfType<ADXContextMenu>().Where(m => version < 14 || m.UseForRibbon))
                foreach (ADXComponent button in menu.Controls) cellMenu.Items.Add(Item(button, true));

            for (int c = 0; c < grid.ColumnCount; c++)
            {
                grid.Columns[c].HeaderText = ((char)('A' + c)).ToString();
                grid.Columns[c].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            for (int r = 0; r < grid.RowCount; r++) grid.Rows[r].HeaderCell.Value = (r + 1).ToString();
            grid.AllowUserToAddRows = false;
            grid.RowHeadersWidth = 60;
            grid.ContextMenuStrip = cellMenu;
            grid.CellValueChanged += (s, e) => ((Excel.Range)app.ActiveSheet.Cells[e.RowIndex + 1, e.ColumnIndex + 1]).Value = grid[e.ColumnIndex, e.RowIndex].Value;
            // A right-click opens the cell menu on the selection as it stands.
            grid.SelectionChanged += (s, e) => { if (MouseButtons != MouseButtons.Right) SelectCells(); };
            grid.ColumnHeaderMouseClick += (s, e) =>
            {
                grid.ClearSelection();
                foreach (DataGridViewRow row in grid.Rows) row.Cells[e.ColumnIndex].Selected = true;
                app.Selection = new Excel.Range(app.ActiveSheet, 1, e.ColumnIndex + 1, Excel.Worksheet.MaxRows, 1);
            };
            app.StatusChanged += (s, e) => { status.Text = app.DisplayStatusBar ? app.StatusBar : "Ready"; Refresh(); };

            StatusStrip statusStrip = new StatusStrip();
            statusStrip.Items.Add(status);
            Controls.Add(grid);
            Controls.Add(toolbar);
            Controls.Add(ribbon);
            Controls.Add(statusStrip);
            SelectCells();
        }

        /// <summary>A toolbar or menu item that clicks the add-in's control, then shows the captions
        /// the add-in left on its controls.</summary>
        ToolStripItem Item(ADXComponent control, bool inMenu)
        {
            ToolStripItem item = inMenu ? (ToolStripItem)new ToolStripMenuItem(control.Caption) : new ToolStripButton(control.Caption);
            item.Tag = control;
            item.Click += (s, e) =>
            {
                if (control is ADXRibbonButton) ((ADXRibbonButton)control).DoClick();
                else ((ADXCommandBarButton)control).DoClick();
                foreach (ToolStripItem i in items) i.Text = ((ADXComponent)i.Tag).Caption;
            };
            items.Add(item);
            return item;
        }

        /// <summary>The selected cells as one range (their bounding box); no cell selected is a
        /// selection that is not cells, as a chart or a shape would be.</summary>
        void SelectCells()
        {
            var cells = grid.SelectedCells.Cast<DataGridViewCell>().ToList();
            if (cells.Count == 0) { app.Selection = new object(); return; }
            int top = cells.Min(c => c.RowIndex), left = cells.Min(c => c.ColumnIndex);
            app.Selection = new Excel.Range(app.ActiveSheet, top + 1, left + 1,
                cells.Max(c => c.RowIndex) - top + 1, cells.Max(c => c.ColumnIndex) - left + 1);
        }

        /// <summary>ExcelHost [host major version, 16 by default]</summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.Run(new HostForm(args.Length > 0 ? int.Parse(args[0]) : 16));
        }
    }
}
