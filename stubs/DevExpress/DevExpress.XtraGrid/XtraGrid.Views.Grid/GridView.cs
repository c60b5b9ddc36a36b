// Stand-in for the UI suite's DevExpress.XtraGrid.Views.Grid.GridView, built on System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Drawing;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>
    /// A table view. Shown by its grid's DataGridView: one column per visible GridColumn, one
    /// row per row handle; it paints cells and headers itself (raising CustomDrawCell and
    /// CustomDrawColumnHeader first), focuses and selects rows on click and arrow keys, sorts
    /// on header click, edits a cell in place with the column's repository item editor (a
    /// check column toggles on click), and hit-tests points (CalcHitInfo).
    /// </summary>
    public partial class GridView : ColumnView
    {
        private readonly GridViewAppearances appearance;
        private readonly GridOptionsCustomization optionsCustomization;
        private readonly Dictionary<RepositoryItem, BaseEdit> editors = new Dictionary<RepositoryItem, BaseEdit>();
        private BaseEdit activeEditor;
        private int editRow = GridControl.InvalidRowHandle;
        private GridColumn editColumn;
        private bool syncing, painting, layoutPosted;

        public GridView()
        {
            appearance = CreateAppearance();
            appearance.Changed = Invalidate;
            optionsCustomization = CreateOptionsCustomization();
            OptionsView.Changed = LayoutChanged;
            OptionsBehavior.Changed = () => { if (!OptionsBehavior.Editable) CloseEditor(); };
            OptionsSelection.Changed = OnMultiSelectChanged;
        }

        public GridView(GridControl grid) : this() { GridControl = grid; }

        protected virtual GridViewAppearances CreateAppearance() => new GridViewAppearances();
        protected virtual GridOptionsCustomization CreateOptionsCustomization() => new GridOptionsCustomization();

        public GridViewAppearances Appearance => appearance;
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsCustomization OptionsCustomization => optionsCustomization;
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsFind OptionsFind { get; } = new GridOptionsFind();
        public GridOptionsFilter OptionsFilter { get; } = new GridOptionsFilter();
        public DrawFocusRectStyle FocusRectStyle { get; set; } = DrawFocusRectStyle.CellFocus;

        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event ColumnHeaderCustomDrawEventHandler CustomDrawColumnHeader;

        protected override bool Editable => OptionsBehavior.Editable;
        protected override bool MultiSelect => OptionsSelection.MultiSelect;
        protected override bool CanSort(GridColumn column)
            => OptionsCustomization.AllowSort && column.OptionsColumn.AllowSort != DefaultBoolean.False;
        internal override bool ExportHeaders => OptionsView.ShowColumnHeaders;

        private GridSurface Surface => IsShown ? GridControl.Surface : null;

        /// <summary>Header rows: 1, or 2 for banded views (band captions above column captions).</summary>
        internal virtual int HeaderLines => 1;
        internal virtual int GetColumnDisplayWidth(GridColumn column) => column.Width;

        #region Surface layout
        protected override void OnGridControlChanged() => LayoutChanged();

        protected override void OnLayoutChanged()
        {
            GridSurface s = Surface;
            if (s == null) return;
            if (painting)
            {
                // A paint handler changed a column: rebuild once the paint is over.
                if (!layoutPosted && s.IsHandleCreated)
                {
                    layoutPosted = true;
                    s.BeginInvoke((Action)(() => { layoutPosted = false; LayoutChanged(); }));
                }
                return;
            }
            SyncSurface(s);
        }

        /// <summary>Brings the DataGridView's columns, sizes and colours in line with the view; repaints only on a change.</summary>
        private void SyncSurface(GridSurface s)
        {
            bool changed = false;
            syncing = true;
            try
            {
                List<GridColumn> cols = GetVisibleColumns();
                bool same = s.Columns.Count == cols.Count;
                for (int i = 0; same && i < cols.Count; i++) same = s.Columns[i].Tag == cols[i];
                if (!same)
                {
                    HideEditor();
                    s.RowCount = 0;
                    s.Columns.Clear();
                    foreach (GridColumn c in cols)
                        s.Columns.Add(new DataGridViewTextBoxColumn { Tag = c, SortMode = DataGridViewColumnSortMode.NotSortable });
                    changed = true;
                }
                bool auto = OptionsView.ColumnAutoWidth;
                var mode = auto ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
                if (s.AutoSizeColumnsMode != mode) { s.AutoSizeColumnsMode = mode; changed = true; }
                // Columns that fill the width never need a horizontal scroll bar.
                ScrollBars bars = auto ? ScrollBars.Vertical : ScrollBars.Both;
                if (s.ScrollBars != bars) { s.ScrollBars = bars; changed = true; }
                for (int i = 0; i < cols.Count; i++)
                {
                    GridColumn c = cols[i];
                    DataGridViewColumn dc = s.Columns[i];
                    int w = Math.Max(2, GetColumnDisplayWidth(c));
                    string caption = c.GetCaption();
                    if (dc.HeaderText != caption) dc.HeaderText = caption;
                    int min = Math.Max(2, Math.Min(c.MinWidth, w));
                    if (dc.MinimumWidth != min) { dc.MinimumWidth = min; changed = true; }
                    if (auto && !c.OptionsColumn.FixedWidth)
                    {
                        if (dc.AutoSizeMode != DataGridViewAutoSizeColumnMode.Fill) { dc.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill; changed = true; }
                        if (Math.Abs(dc.FillWeight - w) > 0.01f) { dc.FillWeight = w; changed = true; }
                    }
                    else
                    {
                        if (dc.AutoSizeMode != DataGridViewAutoSizeColumnMode.None) { dc.AutoSizeMode = DataGridViewAutoSizeColumnMode.None; changed = true; }
                        if (dc.Width != w) { dc.Width = w; changed = true; }
                    }
                    var resizable = c.OptionsColumn.AllowSize && !c.OptionsColumn.FixedWidth ? DataGridViewTriState.True : DataGridViewTriState.False;
                    if (dc.Resizable != resizable) dc.Resizable = resizable;
                }
                if (s.ColumnHeadersVisible != OptionsView.ShowColumnHeaders) { s.ColumnHeadersVisible = OptionsView.ShowColumnHeaders; changed = true; }
                if (s.RowHeadersVisible != OptionsView.ShowIndicator) { s.RowHeadersVisible = OptionsView.ShowIndicator; changed = true; }
                // The header height comes only from the font and HeaderLines, so 2 lines of a
                // 13-pixel font give 2 * (13 + 9) = 44 pixels; OptionsView.ColumnHeaderAutoHeight
                // is not read here, unlike DevExpress, where True grows headers to fit wrapped
                // captions.
                int headerHeight = HeaderLines * (s.Font.Height + 9);
                if (s.ColumnHeadersHeight != headerHeight) { s.ColumnHeadersHeight = headerHeight; changed = true; }
                Color empty = Opaque(Appearance.Empty.Options.UseBackColor ? Appearance.Empty.BackColor : Color.Empty, SystemColors.Window);
                if (s.BackgroundColor != empty) { s.BackgroundColor = empty; changed = true; }
                int n = s.Columns.Count == 0 ? 0 : RowCount;
                if (s.RowCount != n) { s.RowCount = n; changed = true; }
            }
            finally { syncing = false; }
            if (changed) s.Invalidate();
        }

        private void SyncRowCount(GridSurface s)
        {
            int n = s.Columns.Count == 0 ? 0 : RowCount;
            if (s.RowCount != n) s.RowCount = n;
        }

        private static Color Opaque(Color c, Color fallback) => c.IsEmpty || c.A < 255 ? fallback : c;

        /// <summary>Repaints, except while painting (a paint handler that sets a column's look must not start another paint).</summary>
        internal void Invalidate()
        {
            if (!painting) Surface?.Invalidate();
        }

        internal protected override void OnColumnRepaint(GridColumn c) => Invalidate();

        private GridColumn ColumnAt(int surfaceIndex)
        {
            GridSurface s = Surface;
            return s != null && surfaceIndex >= 0 && surfaceIndex < s.Columns.Count ? s.Columns[surfaceIndex].Tag as GridColumn : null;
        }

        private int SurfaceIndexOf(GridColumn column)
        {
            GridSurface s = Surface;
            if (s != null) for (int i = 0; i < s.Columns.Count; i++) if (s.Columns[i].Tag == column) return i;
            return -1;
        }

        protected override void OnRowsChanged()
        {
            GridSurface s = Surface;
            if (s == null) return;
            if (IsEditing && !IsValidRowHandle(editRow)) HideEditor();
            if (painting) return;
            SyncRowCount(s);
            s.Invalidate();
        }

        protected override void OnRowChanged(int rowHandle)
        {
            GridSurface s = Surface;
            if (s != null && !painting && rowHandle >= 0 && rowHandle < s.RowCount) s.InvalidateRow(rowHandle);
        }

        protected override void OnFocusedCellMoved()
        {
            GridSurface s = Surface;
            if (s == null || painting) return;
            EnsureRowVisible(s, FocusedRowHandle);
            s.Invalidate();
        }

        protected override void OnSelectionMoved() => Invalidate();

        private static void EnsureRowVisible(GridSurface s, int rowHandle)
        {
            if (rowHandle < 0 || rowHandle >= s.RowCount || !s.IsHandleCreated) return;
            try
            {
                int first = s.FirstDisplayedScrollingRowIndex;
                int shown = Math.Max(1, s.DisplayedRowCount(false));
                if (first < 0) return;
                if (rowHandle < first) s.FirstDisplayedScrollingRowIndex = rowHandle;
                else if (rowHandle >= first + shown) s.FirstDisplayedScrollingRowIndex = Math.Max(0, rowHandle - shown + 1);
            }
            catch (InvalidOperationException) { }
            catch (ArgumentOutOfRangeException) { }
        }
        #endregion

        #region Hit test
        /// <summary>What lies under a point given in the grid control's client coordinates.</summary>
        public GridHitInfo CalcHitInfo(Point pt)
        {
            var info = new GridHitInfo(pt);
            GridSurface s = Surface;
            if (s == null) return info;
            Point p = new Point(pt.X - s.Left, pt.Y - s.Top);
            if (!new Rectangle(Point.Empty, s.ClientSize).Contains(p)) return info;
            DataGridView.HitTestInfo h = s.HitTest(p.X, p.Y);
            switch (h.Type)
            {
                case DataGridViewHitTestType.Cell:
                    info.HitTest = GridHitTest.RowCell;
                    info.RowHandle = h.RowIndex;
                    info.Column = ColumnAt(h.ColumnIndex);
                    break;
                case DataGridViewHitTestType.RowHeader:
                    // A point on the indicator column is reported as Row, as this stub's
                    // GridHitTest has no indicator member; DevExpress reports RowIndicator there,
                    // with InRow still true.
                    info.HitTest = GridHitTest.Row;
                    info.RowHandle = h.RowIndex;
                    break;
                case DataGridViewHitTestType.ColumnHeader:
                    FillHeaderHit(info, ColumnAt(h.ColumnIndex), s.GetCellDisplayRectangle(h.ColumnIndex, -1, false), p);
                    break;
                case DataGridViewHitTestType.None:
                    if (s.ColumnHeadersVisible && p.Y < s.ColumnHeadersHeight) info.HitTest = GridHitTest.ColumnPanel;
                    else info.HitTest = GridHitTest.EmptyRow;
                    break;
            }
            return info;
        }

        internal virtual void FillHeaderHit(GridHitInfo info, GridColumn column, Rectangle headerCell, Point p)
        {
            info.HitTest = GridHitTest.Column;
            info.Column = column;
        }
        #endregion

        #region Mouse and keys
        internal void OnSurfaceMouseDown(MouseEventArgs e)
        {
            GridSurface s = Surface;
            if (s == null) return;
            GridHitInfo hit = CalcHitInfo(new Point(e.X + s.Left, e.Y + s.Top));
            if (!hit.InRow)
            {
                CloseEditor();
                return;
            }
            if (e.Button != MouseButtons.Left && e.Button != MouseButtons.Right) return;
            int h = hit.RowHandle;
            Keys mods = Control.ModifierKeys;
            if (MultiSelect && e.Button == MouseButtons.Left && (mods & Keys.Control) != 0)
            {
                if (SetFocus(h, true, false)) InvertRowSelection(h);
                return;
            }
            if (MultiSelect && e.Button == MouseButtons.Left && (mods & Keys.Shift) != 0)
            {
                int anchor = IsValidRowHandle(FocusedRowHandle) ? FocusedRowHandle : h;
                if (SetFocus(h, true, false)) SelectRange(anchor, h);
                return;
            }
            bool wasFocused = h == FocusedRowHandle;
            if (!SetFocus(h, true, true)) return;
            if (wasFocused) ResetSelectionToFocused();
            if (hit.Column == null) return;
            if (activeEditor != null && editColumn != hit.Column) CloseEditor();
            FocusedColumn = hit.Column;
            if (e.Button != MouseButtons.Left || !hit.InRowCell || !CanEditColumn(hit.Column)) return;
            if (GetColumnItem(hit.Column) is RepositoryItemCheckEdit)
            {
                if (RaiseShowingEditor()) ToggleCheck(h, hit.Column);
            }
            else if (s.IsHandleCreated) s.BeginInvoke((Action)ShowEditor);
        }

        internal bool OnSurfaceKey(Keys keyData)
        {
            GridSurface s = Surface;
            if (s == null) return false;
            int page = Math.Max(1, s.DisplayedRowCount(false));
            // Modifiers are masked off, so Shift with an arrow key only moves the focus, unlike
            // DevExpress, where Shift+arrow extends the selection when MultiSelect is on.
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Up: MoveFocusBy(-1); return true;
                case Keys.Down: MoveFocusBy(1); return true;
                case Keys.PageUp: MoveFocusBy(-page); return true;
                case Keys.PageDown: MoveFocusBy(page); return true;
                case Keys.Home: MoveFocusBy(-RowCount); return true;
                case Keys.End: MoveFocusBy(RowCount); return true;
                case Keys.A:
                    if ((keyData & Keys.Control) == 0 || !MultiSelect) return false;
                    SelectAll();
                    return true;
                case Keys.Space:
                case Keys.Enter:
                case Keys.F2:
                    GridColumn c = FocusedColumn;
                    if (c == null || !IsValidRowHandle(FocusedRowHandle) || !CanEditColumn(c)) return false;
                    ShowEditor();
                    return true;
            }
            return false;
        }

        internal void OnSurfaceHeaderClick(int surfaceIndex, MouseEventArgs e)
        {
            GridSurface s = Surface;
            if (s == null || e.Button != MouseButtons.Left) return;
            GridHitInfo hit = CalcHitInfo(s.PointToClient(Control.MousePosition) + new Size(s.Left, s.Top));
            if (hit.InColumn && hit.Column == ColumnAt(surfaceIndex)) ToggleSort(hit.Column);
        }

        internal void OnSurfaceColumnWidthChanged(DataGridViewColumn dc)
        {
            if (syncing || OptionsView.ColumnAutoWidth) return;
            if (dc.Tag is GridColumn c && c.Width != dc.Width) c.Width = dc.Width;
        }
        #endregion

    }
}
