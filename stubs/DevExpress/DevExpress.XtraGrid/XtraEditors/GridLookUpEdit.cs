// Stand-in for the UI suite's DevExpress.XtraEditors.GridLookUpEdit, built on System.Windows.Forms.
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// A lookup whose drop-down is a grid: Properties.View (its columns and bands) over
    /// Properties.DataSource, sized Properties.PopupFormSize. A click (or Enter) on a row makes
    /// its ValueMember field the EditValue; GetSelectedDataRow() returns the row. The editor
    /// shows the row's DisplayMember field (the row's own text when there is none) in a
    /// read-only box with a drop button (Alt+Down or F4 opens the grid, Delete clears).
    /// </summary>
    public class GridLookUpEdit : LookUpEditBase
    {
        private Form popup;
        private GridControl popupGrid;
        private DateTime closedAt;

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemGridLookUpEdit();
        public new RepositoryItemGridLookUpEdit Properties => (RepositoryItemGridLookUpEdit)base.Properties;

        protected override Control CreateInnerControl()
        {
            var box = new LookUpBox();
            // A click on the button while the grid is open first deactivates (closes) it: do not reopen.
            box.Button.Click += (s, e) => { if (IsPopupOpen) ClosePopup(); else if ((DateTime.Now - closedAt).TotalMilliseconds > 300) ShowPopup(); };
            box.TextBox.Click += (s, e) => { if (!IsPopupOpen) ShowPopup(); };
            box.TextBox.KeyDown += (s, e) =>
            {
                if ((e.Alt && e.KeyCode == Keys.Down) || e.KeyCode == Keys.F4) { ShowPopup(); e.Handled = true; }
                else if ((e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back) && !Properties.ReadOnly
                         && Properties.AllowNullInput != DefaultBoolean.False) SetEditValue(null, true);
            };
            return box;
        }

        private LookUpBox Box => (LookUpBox)InnerControl;

        public override string Text { get => Box.TextBox.Text; set => EditValue = value; }
        public override bool IsPopupOpen => popup != null && popup.Visible;

        public override void ShowPopup()
        {
            if (Properties.ReadOnly || !Enabled || IsPopupOpen) return;
            GridView view = Properties.View;
            if (popup == null)
            {
                popupGrid = new GridControl { Dock = DockStyle.Fill };
                popupGrid.MouseUp += (s, e) => { if (e.Button == MouseButtons.Left) PickAt(e.Location); };
                popupGrid.KeyDown += (s, e) =>
                {
                    if (e.KeyCode == Keys.Enter) { Pick(popupGrid.MainView as GridView, (popupGrid.MainView as GridView)?.FocusedRowHandle ?? -1); e.Handled = true; }
                    else if (e.KeyCode == Keys.Escape) { ClosePopup(); e.Handled = true; }
                };
                popup = new Form
                {
                    FormBorderStyle = FormBorderStyle.None, ShowInTaskbar = false, StartPosition = FormStartPosition.Manual, Font = Font
                };
                popup.Controls.Add(popupGrid);
                popup.Deactivate += (s, e) => ClosePopup();
            }
            Size size = Properties.PopupFormSize;
            if (size.Width <= 0) size.Width = Math.Max(Width, 250);
            if (size.Height <= 0) size.Height = 200;
            // The popup always opens directly below the editor, even near the screen's bottom
            // edge, where the real editor opens it above instead.
            popup.Bounds = new Rectangle(PointToScreen(new Point(0, Height)), size);
            popupGrid.MainView = view;
            popupGrid.DataSource = Properties.DataSource;
            IList rows = Properties.GetRows();
            object current = GetSelectedDataRow();
            int index = current == null ? -1 : rows.IndexOf(current);
            if (index >= 0) view.FocusedRowHandle = view.GetRowHandle(index);
            SeparateFromModalLoop(popup);
            popup.Show(FindForm());
            popup.Activate();
            popup.Bounds = new Rectangle(PointToScreen(new Point(0, Height)), size);
            popupGrid.Focus();
        }

        public override void ClosePopup()
        {
            if (!IsPopupOpen) return;
            popup.Hide();
            closedAt = DateTime.Now;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) popup?.Dispose();
            base.Dispose(disposing);
        }

        private void PickAt(Point p)
        {
            var view = popupGrid.MainView as GridView;
            GridHitInfo hit = view?.CalcHitInfo(p);
            if (hit != null && hit.InRow) Pick(view, hit.RowHandle);
        }

        private void Pick(GridView view, int rowHandle)
        {
            object row = view?.GetRow(rowHandle);
            if (row == null) return;
            ClosePopup();
            SetEditValue(Properties.GetKeyValue(row), true);
            ShowEditValue();
        }

        protected override void ApplyProperties()
        {
            // The text box is read-only whatever the properties say, so typing never searches or
            // filters rows; the real editor can take typed text.
            Box.TextBox.ReadOnly = true;
            Box.Button.Enabled = !Properties.ReadOnly;
        }

        protected override void UpdateInner()
        {
            string text = EditValue == null ? Properties.NullText : GetDisplayText();
            if (Box.TextBox.Text != text) Box.TextBox.Text = text;
        }

        /// <summary>The read-only text box and drop button inside the editor.</summary>
        private sealed class LookUpBox : Panel
        {
            public readonly TextBox TextBox = new TextBox { Dock = DockStyle.Fill, ReadOnly = true, BackColor = SystemColors.Window };
            public readonly DropButton Button = new DropButton { Dock = DockStyle.Right, Width = 18 };

            public LookUpBox()
            {
                Height = 20;
                Controls.Add(TextBox);
                Controls.Add(Button);
            }
        }

        /// <summary>The drop-down arrow button.</summary>
        private sealed class DropButton : Control
        {
            private bool pressed;

            public DropButton() { SetStyle(ControlStyles.Selectable, false); }

            protected override void OnMouseDown(MouseEventArgs e) { pressed = true; Invalidate(); base.OnMouseDown(e); }
            protected override void OnMouseUp(MouseEventArgs e) { pressed = false; Invalidate(); base.OnMouseUp(e); }

            protected override void OnPaint(PaintEventArgs e)
            {
                ControlPaint.DrawComboButton(e.Graphics, ClientRectangle,
                    !Enabled ? ButtonState.Inactive : pressed ? ButtonState.Pushed : ButtonState.Normal);
            }
        }
    }
}
