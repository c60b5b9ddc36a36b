// Stand-in for the UI suite's DevExpress.XtraEditors.CheckedComboBoxEdit, built on System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// A drop-down list of check boxes over Properties.Items. The text lists the checked
    /// captions; EditValue is the checked values joined by the separator ("1, 3"). Every change
    /// of the checked items raises EditValueChanged.
    /// </summary>
    public class CheckedComboBoxEdit : PopupBaseEdit
    {
        private TextBox textBox;
        private Form popup;
        private CheckedListBox list;
        private bool filling, fromList;
        private List<CheckedListBoxItem> lastChecked = new List<CheckedListBoxItem>();

        public CheckedComboBoxEdit()
        {
            InitEditValue(string.Empty);
            Properties.Items.CollectionChanged += (s, e) => OnItemsChanged();
        }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemCheckedComboBoxEdit();

        protected override Control CreateInnerControl()
        {
            var panel = new Panel();
            textBox = new TextBox { ReadOnly = true, Dock = DockStyle.Fill, BackColor = SystemColors.Window, Cursor = Cursors.Default };
            var button = new Button { Dock = DockStyle.Right, Width = 18, TabStop = false };
            button.Paint += (s, e) => ControlPaint.DrawComboButton(e.Graphics, button.ClientRectangle, button.Enabled ? ButtonState.Normal : ButtonState.Inactive);
            button.Click += (s, e) => ShowPopup();
            textBox.Click += (s, e) => ShowPopup();
            textBox.KeyDown += (s, e) => { if ((e.KeyCode == Keys.Down && e.Alt) || e.KeyCode == Keys.F4) ShowPopup(); };
            panel.Controls.Add(textBox);
            panel.Controls.Add(button);
            return panel;
        }

        public new RepositoryItemCheckedComboBoxEdit Properties => (RepositoryItemCheckedComboBoxEdit)base.Properties;

        public override string Text { get => textBox.Text; set => EditValue = value; }

        /// <summary>Setting a value ("1, 3") checks the items whose values it names and unchecks the others.</summary>
        public override object EditValue
        {
            get => base.EditValue;
            set
            {
                var keys = new HashSet<string>();
                if (value != null && !(value is DBNull))
                    foreach (string part in value.ToString().Split(Properties.SeparatorChar))
                        if (part.Trim().Length > 0) keys.Add(part.Trim());
                Properties.Items.BeginUpdate();
                try
                {
                    foreach (CheckedListBoxItem item in Properties.Items)
                        item.CheckState = item.Value != null && keys.Contains(item.Value.ToString()) ? CheckState.Checked : CheckState.Unchecked;
                }
                finally { Properties.Items.EndUpdate(); }
            }
        }

        public void CheckAll() => SetAll(CheckState.Checked);
        public void UnCheckAll() => SetAll(CheckState.Unchecked);

        private void SetAll(CheckState state)
        {
            Properties.Items.BeginUpdate();
            try { foreach (CheckedListBoxItem item in Properties.Items) if (item.Enabled) item.CheckState = state; }
            finally { Properties.Items.EndUpdate(); }
        }

        public override bool IsPopupOpen => popup != null && popup.Visible;

        /// <summary>Opens the list under the editor: a borderless window that closes when it loses focus.</summary>
        public override void ShowPopup()
        {
            if (Properties.ReadOnly || Properties.Items.Count == 0 || IsPopupOpen) return;
            if (popup == null)
            {
                // The list holds only the items themselves, whereas the library's drop-down shows
                // a Select All item by default; this stub has no such item.
                list = new CheckedListBox { CheckOnClick = true, Dock = DockStyle.Fill, IntegralHeight = false };
                list.ItemCheck += (s, e) =>
                {
                    if (filling || e.Index >= Properties.Items.Count) return;
                    fromList = true;
                    // Each click commits at once: the item's state changes, OnItemsChanged runs
                    // and EditValueChanged can fire while the list is still open, whereas the
                    // library applies drop-down changes to EditValue only when the popup closes.
                    try { Properties.Items[e.Index].CheckState = e.NewValue; }
                    finally { fromList = false; }
                };
                list.KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape || e.KeyCode == Keys.Enter) ClosePopup(); };
                popup = new Form { FormBorderStyle = FormBorderStyle.None, ShowInTaskbar = false, StartPosition = FormStartPosition.Manual, TopMost = true };
                popup.Controls.Add(list);
                popup.Deactivate += (s, e) => popup.Hide();
            }
            FillList();
            int rowHeight = Math.Max(list.ItemHeight, list.Font.Height) + 4;
            popup.Owner = FindForm();
            SeparateFromModalLoop(popup);
            popup.Bounds = new Rectangle(PointToScreen(new Point(0, Height)), new Size(Math.Max(Width, 120), Math.Min(Properties.Items.Count, 10) * rowHeight + 6));
            popup.Show();
            list.Focus();
        }

        public override void ClosePopup() { popup?.Hide(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing) popup?.Dispose();
            base.Dispose(disposing);
        }

        private void FillList()
        {
            if (list == null) return;
            filling = true;
            try
            {
                list.Items.Clear();
                foreach (CheckedListBoxItem item in Properties.Items)
                    list.Items.Add(item.Description, item.CheckState);
            }
            finally { filling = false; }
        }

        private void OnItemsChanged()
        {
            var nowChecked = new List<CheckedListBoxItem>();
            var parts = new List<string>();
            foreach (CheckedListBoxItem item in Properties.Items)
                if (item.CheckState == CheckState.Checked) { nowChecked.Add(item); parts.Add(item.Value?.ToString() ?? string.Empty); }
            bool checksChanged = nowChecked.Count != lastChecked.Count || !nowChecked.TrueForAll(lastChecked.Contains);
            lastChecked = nowChecked;
            // Values with equal text (objects without their own ToString) still count as a change.
            if (!SetEditValue(string.Join(Properties.SeparatorChar + " ", parts), false))
            {
                ShowEditValue();
                if (checksChanged) OnEditValueChanged(EventArgs.Empty);
            }
            if (!fromList && IsPopupOpen) FillList();
        }

        protected override void UpdateInner()
        {
            textBox.Text = Properties.GetCheckedText();
        }

        protected override void ApplyProperties()
        {
            textBox.BorderStyle = Properties.BorderStyle == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.Fixed3D;
            if (Properties.Appearance.Options.UseBackColor) textBox.BackColor = Properties.Appearance.BackColor;
        }
    }
}
