// Stand-in for the UI suite's grid view in-place editing (DevExpress.XtraGrid.Views.Grid), built on System.Windows.Forms.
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
            // A check cell gets its value flipped here and no editor opens, unlike DevExpress,
            // where ShowEditor activates an in-place check editor and leaves the value unchanged.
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

        /// <summary>
        /// This stub writes the value without any validation and always returns true, unlike
        /// DevExpress, where PostEditor returns false when the value fails validation.
        /// </summary>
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

        #endregion
    }
}
