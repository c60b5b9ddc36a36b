// Stand-in for the UI suite's DevExpress.XtraEditors.ComboBoxEdit, built on System.Windows.Forms.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// A combo box over Properties.Items. EditValue is the chosen item (or the typed text when
    /// TextEditStyle is Standard); SelectedIndex is the index of EditValue in Items.
    /// </summary>
    public class ComboBoxEdit : PopupBaseEdit
    {
        private int lastIndex = -1;

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemComboBox();

        protected override Control CreateInnerControl()
        {
            var box = new ComboBox { DropDownStyle = ComboBoxStyle.DropDown, IntegralHeight = false };
            box.SelectedIndexChanged += (s, e) =>
            {
                if (!IsShowing && box.SelectedIndex >= 0 && box.SelectedIndex < Properties.Items.Count)
                    SetEditValue(Properties.Items[box.SelectedIndex], true);
            };
            box.TextChanged += (s, e) =>
            {
                if (IsShowing || box.DropDownStyle != ComboBoxStyle.DropDown) return;
                if (box.SelectedIndex >= 0 && box.Text == box.GetItemText(box.SelectedItem)) return;
                SetEditValue(box.Text, true);
            };
            return box;
        }

        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;
        private ComboBox Box => (ComboBox)InnerControl;

        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;

        public int SelectedIndex
        {
            get => Properties.Items.IndexOf(EditValue);
            set => EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null;
        }

        public object SelectedItem
        {
            get { int i = SelectedIndex; return i >= 0 ? Properties.Items[i] : EditValue; }
            set => EditValue = value;
        }

        public override string Text
        {
            get => SelectedIndex < 0 && EditValue != null ? GetDisplayText() : Box.Text;
            set => EditValue = value;
        }

        public override bool IsPopupOpen => Box.DroppedDown;
        public override void ShowPopup() { Box.DroppedDown = true; }
        public override void ClosePopup() { Box.DroppedDown = false; }

        protected override void OnEditValueChanged(EventArgs e)
        {
            base.OnEditValueChanged(e);
            int index = SelectedIndex;
            if (index != lastIndex)
            {
                lastIndex = index;
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
                SelectedValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override void ApplyProperties()
        {
            RepositoryItemComboBox p = Properties;
            ComboBox box = Box;
            box.DropDownStyle = p.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            box.BeginUpdate();
            box.Items.Clear();
            foreach (object item in p.Items) box.Items.Add(item ?? string.Empty);
            box.EndUpdate();
            box.MaxDropDownItems = Math.Max(1, p.DropDownRows);
            // ReadOnly disables the box here, so it greys out and takes no focus, while the
            // library's ReadOnly keeps the editor enabled and only blocks changes.
            box.Enabled = !p.ReadOnly;
            if (p.MaxLength > 0 && box.DropDownStyle == ComboBoxStyle.DropDown) box.MaxLength = p.MaxLength;
            lastIndex = SelectedIndex;
        }

        protected override void UpdateInner()
        {
            ComboBox box = Box;
            int index = SelectedIndex;
            if (index >= box.Items.Count) index = -1; // items not shown yet
            if (box.SelectedIndex != index) box.SelectedIndex = index;
            if (index < 0 && box.DropDownStyle == ComboBoxStyle.DropDown)
            {
                string text = EditValue == null ? string.Empty : GetDisplayText();
                if (box.Text != text) box.Text = text;
            }
        }
    }
}
