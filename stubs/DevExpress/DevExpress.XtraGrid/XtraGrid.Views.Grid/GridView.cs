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
    public class GridView : ColumnView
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

        private void SyncSurface(GridSurface s)
        {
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
                }
                bool auto = OptionsView.ColumnAutoWidth;
                s.AutoSizeColumnsMode = auto ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
                for (int i = 0; i < cols.Count; i++)
                {
                    GridColumn c = cols[i];
                    DataGridViewColumn dc = s.Columns[i];
                    int w = Math.Max(2, GetColumnDisplayWidth(c));
                    dc.HeaderText = c.GetCaption();
                    dc.MinimumWidth = Math.Max(2, Math.Min(c.MinWidth, w));
                    if (auto && !c.OptionsColumn.FixedWidth)
                    {
                        dc.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                        dc.FillWeight = w;
                    }
                    else
                    {
                        dc.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                        dc.Width = w;
                    }
                    dc.Resizable = c.OptionsColumn.AllowSize && !c.OptionsColumn.FixedWidth ? DataGridViewTriState.True : DataGridViewTriState.False;
                }
                s.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
                s.RowHeadersVisible = OptionsView.ShowIndicator;
                s.ColumnHeadersHeight = HeaderLines * (s.Font.Height + 9);
                s.BackgroundColor = Opaque(Appearance.Empty.Options.UseBackColor ? Appearance.Empty.BackColor : Color.Empty, SystemColors.Window);
                SyncRowCount(s);
            }
            finally { syncing = false; }
            s.Invalidate();
        }

        private void SyncRowCount(GridSurface s)
        {
            int n = s.Columns.Count == 0 ? 0 : RowCount;
            if (s.RowCount != n) s.RowCount = n;
        }

        private static Color Opaque(Color c, Color fallback) => c.IsEmpty || c.A < 255 ? fallback : c;

        private void Invalidate() => Surface?.Invalidate();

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
            if (!painting) SyncRowCount(s);
            s.Invalidate();
        }

        protected override void OnRowChanged(int rowHandle)
        {
            GridSurface s = Surface;
            if (s != null && rowHandle >= 0 && rowHandle < s.RowCount) s.InvalidateRow(rowHandle);
        }

        protected override void OnFocusedCellMoved()
        {
            GridSurface s = Surface;
            if (s == null) return;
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

        #region In-place editing
        public override BaseEdit ActiveEditor => activeEditor;

        /// <summary>Opens the focused cell's editor (the column's repository item); a check cell toggles instead.</summary>
        public override void ShowEditor()
        {
            GridSurface s = Surface;
            int h = FocusedRowHandle;
            GridColumn c = FocusedColumn;
            if (s == null || activeEditor != null || !IsValidRowHandle(h) || c == null || !CanEditColumn(c)) return;
            int ci = SurfaceIndexOf(c);
            if (ci < 0 || !RaiseShowingEditor()) return;
            RepositoryItem item = GetColumnItem(c);
            if (item is RepositoryItemCheckEdit)
            {
                ToggleCheck(h, c);
                return;
            }
            EnsureRowVisible(s, h);
            Rectangle r = s.GetCellDisplayRectangle(ci, h, false);
            if (r.Width <= 0 || r.Height <= 0) return;
            BaseEdit ed = GetEditor(item);
            editRow = h;
            editColumn = c;
            ed.EditValue = GetRowCellValue(h, c);
            ed.Bounds = r;
            if (ed.Parent != s) s.Controls.Add(ed);
            activeEditor = ed;
            ed.Visible = true;
            ed.BringToFront();
            ed.Focus();
        }

        private BaseEdit GetEditor(RepositoryItem item)
        {
            if (editors.TryGetValue(item, out BaseEdit ed) && !ed.IsDisposed) return ed;
            ed = item.CreateEditor() ?? new TextEdit();
            ed.Visible = false;
            ed.KeyDown += (s, e) =>
            {
                if (ed != activeEditor) return;
                if (e.KeyCode == Keys.Enter) { CloseEditor(); Surface?.Focus(); e.Handled = true; }
                else if (e.KeyCode == Keys.Escape) { HideEditor(); Surface?.Focus(); e.Handled = true; }
            };
            ed.Leave += (s, e) => { if (ed == activeEditor) CloseEditor(); };
            editors[item] = ed;
            return ed;
        }

        /// <summary>Closes the editor without writing its value.</summary>
        public override void HideEditor()
        {
            BaseEdit ed = activeEditor;
            if (ed == null) return;
            activeEditor = null;
            editColumn = null;
            editRow = GridControl.InvalidRowHandle;
            ed.Visible = false;
            Invalidate();
        }

        public override bool PostEditor()
        {
            if (activeEditor != null && editColumn != null && IsValidRowHandle(editRow))
                SetRowCellValue(editRow, editColumn, activeEditor.EditValue);
            return true;
        }

        public override void CloseEditor()
        {
            PostEditor();
            HideEditor();
        }

        private void ToggleCheck(int rowHandle, GridColumn column)
        {
            var item = (RepositoryItemCheckEdit)GetColumnItem(column);
            CheckState state = GetCheckState(item, GetRowCellValue(rowHandle, column));
            SetRowCellValue(rowHandle, column, item.GetValue(state == CheckState.Checked ? CheckState.Unchecked : CheckState.Checked));
        }

        /// <summary>The item's check state of a value; ValueChecked/ValueUnchecked are compared in the value's own type (true matches 1).</summary>
        internal static CheckState GetCheckState(RepositoryItemCheckEdit item, object value)
        {
            if (value == null || value is DBNull) return item.GetCheckState(value);
            if (Matches(item.ValueChecked, value)) return CheckState.Checked;
            if (Matches(item.ValueUnchecked, value)) return CheckState.Unchecked;
            return item.AllowGrayed && Matches(item.ValueGrayed, value) ? CheckState.Indeterminate : CheckState.Unchecked;
        }

        private static bool Matches(object itemValue, object value)
        {
            if (Equals(itemValue, value)) return true;
            if (itemValue == null || !(itemValue is IConvertible) || !(value is IConvertible)) return false;
            try { return Equals(Convert.ChangeType(itemValue, value.GetType()), value); }
            catch (Exception ex) when (ex is InvalidCastException || ex is FormatException || ex is OverflowException) { return false; }
        }
        #endregion

        #region Painting
        internal string GetSurfaceText(int rowIndex, int columnIndex) => GetRowCellDisplayText(rowIndex, ColumnAt(columnIndex));

        internal void PaintSurfaceCell(DataGridViewCellPaintingEventArgs e)
        {
            if (Surface == null) return;
            painting = true;
            try
            {
                if (e.RowIndex >= 0 && e.ColumnIndex >= 0) PaintCell(e);
                else if (e.RowIndex == -1 && e.ColumnIndex >= 0) PaintHeader(e);
                else if (e.RowIndex >= 0 && e.ColumnIndex == -1) PaintIndicator(e);
            }
            finally { painting = false; }
        }

        private Color RowBackColor => Opaque(Appearance.Row.Options.UseBackColor ? Appearance.Row.BackColor : Color.Empty, SystemColors.Window);
        private Color RowForeColor => Opaque(Appearance.Row.Options.UseForeColor ? Appearance.Row.ForeColor : Color.Empty, SystemColors.WindowText);
        private Color HeaderBackColor => Opaque(Appearance.HeaderPanel.Options.UseBackColor ? Appearance.HeaderPanel.BackColor : Color.Empty, SystemColors.Control);

        private void PaintCell(DataGridViewCellPaintingEventArgs e)
        {
            GridColumn col = ColumnAt(e.ColumnIndex);
            if (col == null) return;
            int h = e.RowIndex;
            Graphics g = e.Graphics;
            Rectangle cell = e.CellBounds;
            bool highlighted = IsRowSelected(h) || h == FocusedRowHandle;
            var look = new AppearanceObject
            {
                BackColor = highlighted ? SystemColors.Highlight : RowBackColor,
                ForeColor = highlighted ? SystemColors.HighlightText : RowForeColor,
                Font = Appearance.Row.Options.UseFont && Appearance.Row.Font != null ? Appearance.Row.Font : Surface.Font
            };
            look.TextOptions.HAlignment = col.AppearanceCell.Options.UseTextOptions ? col.AppearanceCell.TextOptions.HAlignment
                : Appearance.Row.TextOptions.HAlignment;
            Color back = look.BackColor;
            using (var b = new SolidBrush(back)) g.FillRectangle(b, cell);
            using (var pen = new Pen(Surface.GridColor))
            {
                g.DrawLine(pen, cell.Left, cell.Bottom - 1, cell.Right - 1, cell.Bottom - 1);
                g.DrawLine(pen, cell.Right - 1, cell.Top, cell.Right - 1, cell.Bottom - 1);
            }
            Rectangle bounds = new Rectangle(cell.X, cell.Y, cell.Width - 1, cell.Height - 1);
            object value = GetRowCellValue(h, col);
            var args = new RowCellCustomDrawEventArgs(g, bounds, look, h, col, value, GetDisplayText(col, value, GetDataSourceRowIndex(h)));
            CustomDrawCell?.Invoke(this, args);
            if (!args.Handled)
            {
                if (look.BackColor != back)
                    using (var b = new SolidBrush(Opaque(look.BackColor, back))) g.FillRectangle(b, bounds);
                if (GetColumnItem(col) is RepositoryItemCheckEdit check)
                {
                    CheckState st = GetCheckState(check, value);
                    int size = Math.Min(13, Math.Min(bounds.Width, bounds.Height) - 2);
                    if (size > 4)
                        ControlPaint.DrawCheckBox(g, new Rectangle(bounds.X + (bounds.Width - size) / 2, bounds.Y + (bounds.Height - size) / 2, size, size),
                            (st == CheckState.Checked ? ButtonState.Checked : st == CheckState.Indeterminate ? ButtonState.Checked | ButtonState.Inactive : ButtonState.Normal) | ButtonState.Flat);
                }
                else DrawText(g, args.DisplayText, look, Rectangle.Inflate(bounds, -3, 0));
            }
            e.Handled = true;
        }

        private static void DrawText(Graphics g, string text, AppearanceObject look, Rectangle r)
        {
            if (string.IsNullOrEmpty(text) || r.Width <= 0) return;
            TextFormatFlags f = TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix;
            switch (look.TextOptions.HAlignment)
            {
                case HorzAlignment.Center: f |= TextFormatFlags.HorizontalCenter; break;
                case HorzAlignment.Far: f |= TextFormatFlags.Right; break;
            }
            TextRenderer.DrawText(g, text, look.Font ?? Control.DefaultFont, r, look.ForeColor, f);
        }

        private void PaintHeader(DataGridViewCellPaintingEventArgs e)
        {
            GridColumn col = ColumnAt(e.ColumnIndex);
            if (col == null) return;
            Graphics g = e.Graphics;
            Rectangle cell = e.CellBounds;
            int bandHeight = HeaderLines > 1 ? cell.Height / HeaderLines : 0;
            Rectangle r = new Rectangle(cell.X, cell.Y + bandHeight, cell.Width, cell.Height - bandHeight);
            if (bandHeight > 0) PaintBandPart(g, cell, new Rectangle(cell.X, cell.Y, cell.Width, bandHeight), col);
            FillHeader(g, r, HeaderBackColor);
            var look = new AppearanceObject { BackColor = HeaderBackColor, ForeColor = SystemColors.ControlText, Font = Surface.Font };
            look.TextOptions.HAlignment = col.AppearanceHeader.Options.UseTextOptions ? col.AppearanceHeader.TextOptions.HAlignment
                : Appearance.HeaderPanel.Options.UseTextOptions ? Appearance.HeaderPanel.TextOptions.HAlignment : HorzAlignment.Default;
            var info = new GridColumnInfoArgs(col)
            {
                Caption = col.OptionsColumn.ShowCaption ? col.GetCaption() : string.Empty,
                Bounds = new Rectangle(r.X, r.Y, r.Width - 1, r.Height - 1),
                Graphics = g
            };
            var args = new ColumnHeaderCustomDrawEventArgs(g, col, info, look);
            CustomDrawColumnHeader?.Invoke(this, args);
            if (!args.Handled)
            {
                Rectangle inner = Rectangle.Inflate(info.Bounds, -3, 0);
                Image img = GetImage(col.ImageIndex);
                if (img != null)
                {
                    int side = Math.Min(img.Height, inner.Height - 2);
                    int w = img.Height > 0 ? img.Width * side / img.Height : side;
                    int x = col.ImageAlignment == StringAlignment.Center ? inner.X + (inner.Width - w) / 2
                        : col.ImageAlignment == StringAlignment.Far ? inner.Right - w : inner.X;
                    g.DrawImage(img, new Rectangle(x, inner.Y + (inner.Height - side) / 2, w, side));
                    if (col.ImageAlignment == StringAlignment.Near) inner = new Rectangle(inner.X + w + 2, inner.Y, Math.Max(0, inner.Width - w - 2), inner.Height);
                }
                if (SortColumn == col) inner = DrawSortGlyph(g, inner, SortDescending);
                DrawText(g, info.Caption, look, inner);
            }
            e.Handled = true;
        }

        internal static void FillHeader(Graphics g, Rectangle r, Color back)
        {
            using (var b = new SolidBrush(back)) g.FillRectangle(b, r);
            using (var pen = new Pen(SystemColors.ControlDark))
            {
                g.DrawLine(pen, r.Left, r.Bottom - 1, r.Right - 1, r.Bottom - 1);
                g.DrawLine(pen, r.Right - 1, r.Top, r.Right - 1, r.Bottom - 1);
            }
        }

        private static Rectangle DrawSortGlyph(Graphics g, Rectangle r, bool descending)
        {
            if (r.Width < 16) return r;
            int cx = r.Right - 6, cy = r.Y + r.Height / 2;
            Point[] tri = descending
                ? new[] { new Point(cx - 4, cy - 2), new Point(cx + 4, cy - 2), new Point(cx, cy + 3) }
                : new[] { new Point(cx - 4, cy + 2), new Point(cx + 4, cy + 2), new Point(cx, cy - 3) };
            g.FillPolygon(SystemBrushes.ControlDarkDark, tri);
            return new Rectangle(r.X, r.Y, r.Width - 12, r.Height);
        }

        /// <summary>Draws the band part of a header cell (banded views).</summary>
        internal virtual void PaintBandPart(Graphics g, Rectangle headerCell, Rectangle bandPart, GridColumn column) { }

        /// <summary>The surface-relative horizontal extent of a set of displayed columns.</summary>
        internal Rectangle GetColumnsExtent(Predicate<GridColumn> match)
        {
            GridSurface s = Surface;
            Rectangle result = Rectangle.Empty;
            if (s == null) return result;
            for (int i = 0; i < s.Columns.Count; i++)
            {
                if (!(s.Columns[i].Tag is GridColumn c) || !match(c)) continue;
                Rectangle r = s.GetCellDisplayRectangle(i, -1, false);
                if (r.Width <= 0) continue;
                result = result.IsEmpty ? r : Rectangle.Union(result, r);
            }
            return result;
        }

        private void PaintIndicator(DataGridViewCellPaintingEventArgs e)
        {
            Rectangle r = e.CellBounds;
            FillHeader(e.Graphics, r, HeaderBackColor);
            if (e.RowIndex == FocusedRowHandle)
            {
                int cx = r.X + r.Width / 2, cy = r.Y + r.Height / 2;
                e.Graphics.FillPolygon(SystemBrushes.ControlText, new[] { new Point(cx - 2, cy - 4), new Point(cx + 2, cy), new Point(cx - 2, cy + 4) });
            }
            e.Handled = true;
        }

        private Image GetImage(int index)
        {
            if (index < 0) return null;
            if (Images is ImageCollection ic) return ic.GetImage(index);
            if (Images is ImageList il && index < il.Images.Count) return il.Images[index];
            return null;
        }
        #endregion
    }
}
