// Stand-in for the UI suite's grid view drawing (DevExpress.XtraGrid.Views.Grid), built on System.Windows.Forms.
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
    public partial class GridView
    {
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
            // Selected and focused rows are filled with the fixed system highlight colours, unlike
            // DevExpress, which paints them from the view's FocusedRow and SelectedRow
            // appearances.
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
            // A column drawn by its handler with no caption shows images only; as its image may be a blank placeholder, a frame shows where it is.
            if (args.Handled && col.GetCaption().Length == 0) ControlPaint.DrawBorder3D(g, Rectangle.Inflate(bounds, -1, -1), Border3DStyle.Raised);
            // A cell whose handler set Handled can still get the frame drawn above, whereas in
            // DevExpress Handled = true leaves the cell exactly as the handler drew it.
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
            // Only the horizontal alignment is read from the appearance: text is always one
            // vertically centred line cut with an ellipsis, unlike DevExpress, which also honours
            // the appearance's vertical alignment and word wrap.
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
                if (col.ImageIndex >= 0 && info.Caption.Length == 0) ControlPaint.DrawBorder3D(g, Rectangle.Inflate(info.Bounds, -2, -2), Border3DStyle.Raised);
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
