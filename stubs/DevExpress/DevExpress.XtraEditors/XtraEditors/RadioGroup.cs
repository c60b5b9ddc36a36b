// Stand-in for the UI suite's DevExpress.XtraEditors.RadioGroup, built on System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Radio buttons for Properties.Items. SelectedIndex is the state (items may share a null
    /// value); EditValue is the selected item's Value, and setting it selects the first item with
    /// that value. Items sit in one row when the control is too low for one per line.
    /// </summary>
    public class RadioGroup : BaseEdit
    {
        private readonly List<RadioButton> buttons = new List<RadioButton>();
        private int selectedIndex = -1;
        private object looseValue;

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemRadioGroup();

        protected override Control CreateInnerControl()
        {
            var panel = new Panel();
            panel.Resize += (s, e) => LayoutButtons();
            return panel;
        }

        public new RepositoryItemRadioGroup Properties => (RepositoryItemRadioGroup)base.Properties;
        private Panel Panel => (Panel)InnerControl;

        public event EventHandler SelectedIndexChanged;

        public int SelectedIndex
        {
            get => selectedIndex;
            set => Select(value < Properties.Items.Count ? value : -1, null);
        }

        public override object EditValue
        {
            get => selectedIndex >= 0 && selectedIndex < Properties.Items.Count ? Properties.Items[selectedIndex].Value : looseValue;
            set
            {
                value = NormalizeEditValue(value);
                int i = Properties.Items.GetItemIndexByValue(value);
                Select(i, i < 0 ? value : null);
            }
        }


        private void Select(int index, object loose)
        {
            if (index < -1) index = -1;
            if (index == selectedIndex && Equals(loose, looseValue)) { ShowEditValue(); return; }
            object oldValue = EditValue;
            object newValue = index >= 0 ? Properties.Items[index].Value : loose;
            var args = new ChangingEventArgs(oldValue, newValue);
            OnEditValueChanging(args);
            if (args.Cancel) { ShowEditValue(); return; }
            bool indexChanged = index != selectedIndex;
            selectedIndex = index;
            looseValue = loose;
            ShowEditValue();
            OnEditValueChanged(EventArgs.Empty);
            if (indexChanged) SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void ApplyProperties()
        {
            RadioGroupItemCollection items = Properties.Items;
            if (selectedIndex >= items.Count) selectedIndex = -1;
            while (buttons.Count > items.Count)
            {
                Panel.Controls.Remove(buttons[buttons.Count - 1]);
                buttons[buttons.Count - 1].Dispose();
                buttons.RemoveAt(buttons.Count - 1);
            }
            while (buttons.Count < items.Count)
            {
                var rb = new RadioButton { AutoCheck = false, TextAlign = ContentAlignment.MiddleLeft, UseVisualStyleBackColor = false };
                int index = buttons.Count;
                rb.Click += (s, e) => { if (!Properties.ReadOnly && Enabled) { Select(index, null); OnClick(e); } };
                rb.KeyDown += (s, e) =>
                {
                    int step = e.KeyCode == Keys.Down || e.KeyCode == Keys.Right ? 1 : e.KeyCode == Keys.Up || e.KeyCode == Keys.Left ? -1 : 0;
                    int next = index + step;
                    if (step != 0 && next >= 0 && next < buttons.Count && !Properties.ReadOnly) { Select(next, null); buttons[next].Focus(); e.Handled = true; }
                };
                buttons.Add(rb);
                Panel.Controls.Add(rb);
            }
            for (int i = 0; i < items.Count; i++)
            {
                buttons[i].Text = items[i].Description;
                buttons[i].Enabled = items[i].Enabled;
            }
            LayoutButtons();
        }

        private void LayoutButtons()
        {
            int n = buttons.Count;
            if (n == 0) return;
            Size area = Panel.ClientSize;
            int columns = Properties.Columns > 0 ? Properties.Columns : (area.Height >= n * 20 ? 1 : n);
            int rows = (n + columns - 1) / columns;
            int w = Math.Max(1, area.Width / columns), h = Math.Max(1, area.Height / rows);
            for (int i = 0; i < n; i++)
            {
                int col = i % columns, row = i / columns;
                int bh = Math.Min(h, 20);
                buttons[i].Bounds = new Rectangle(col * w + 2, row * h + (h - bh) / 2, Math.Max(1, w - 4), bh);
            }
        }

        protected override void UpdateInner()
        {
            for (int i = 0; i < buttons.Count; i++)
            {
                bool on = i == selectedIndex;
                if (buttons[i].Checked != on) buttons[i].Checked = on;
                buttons[i].TabStop = on || (selectedIndex < 0 && i == 0);
            }
        }
    }
}
