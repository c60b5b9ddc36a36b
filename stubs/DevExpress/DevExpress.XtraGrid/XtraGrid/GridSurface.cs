// Stand-in for the UI suite's grid painting surface, built on System.Windows.Forms.
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// The DataGridView inside a GridControl. It runs in virtual mode and read-only: the main
    /// GridView supplies the rows and columns, paints every cell and header, and handles
    /// clicks, keys and in-place editing; the DataGridView's own current cell and selection
    /// are not used.
    /// </summary>
    internal sealed class GridSurface : DataGridView
    {
        private readonly GridControl grid;

        public GridSurface(GridControl grid)
        {
            this.grid = grid;
            VirtualMode = true;
            ReadOnly = true;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            AllowUserToOrderColumns = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            MultiSelect = false;
            StandardTab = true;
            EnableHeadersVisualStyles = false;
            BorderStyle = BorderStyle.None;
            BackgroundColor = System.Drawing.SystemColors.Window;
            ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            RowHeadersWidth = 20;
            RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            ShowCellToolTips = false;
            CellValueNeeded += (s, e) => e.Value = View?.GetSurfaceText(e.RowIndex, e.ColumnIndex);
            CellPainting += (s, e) => View?.PaintSurfaceCell(e);
            ColumnHeaderMouseClick += (s, e) => View?.OnSurfaceHeaderClick(e.ColumnIndex, e);
            ColumnWidthChanged += (s, e) => View?.OnSurfaceColumnWidthChanged(e.Column);
            Scroll += (s, e) => View?.CloseEditor();
        }

        private GridView View => grid.MainView as GridView;

        /// <summary>No view: no columns, no rows.</summary>
        internal void Reset()
        {
            RowCount = 0;
            Columns.Clear();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (!Focused && CanFocus) Focus();
            View?.OnSurfaceMouseDown(e);
            base.OnMouseDown(e);
        }

        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            GridView view = View;
            if (view != null && view.OnSurfaceKey(e.KeyData)) return true;
            return base.ProcessDataGridViewKey(e);
        }

        /// <summary>Enter and Escape reach the view (editor) and then the KeyDown handlers before the DataGridView's own use of them.</summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            Keys code = keyData & Keys.KeyCode;
            if (code == Keys.Enter || code == Keys.Escape)
            {
                GridView view = View;
                if (code == Keys.Enter && view != null && view.OnSurfaceKey(keyData)) return true;
                var e = new KeyEventArgs(keyData);
                grid.OnSurfaceKeyDown(e);
                if (e.Handled) return true;
            }
            return base.ProcessDialogKey(keyData);
        }
    }
}
