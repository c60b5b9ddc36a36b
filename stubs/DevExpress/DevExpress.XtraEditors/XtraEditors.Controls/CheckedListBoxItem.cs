// Stand-in for the UI suite's DevExpress.XtraEditors.Controls.CheckedListBoxItem, built on System.Windows.Forms.
using System.Collections.Generic;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>An item of a checked combo or list: a value, its caption and its check state.</summary>
    public class CheckedListBoxItem
    {
        private CheckState checkState;
        private string description;
        internal CheckedListBoxItemCollection Owner;

        public CheckedListBoxItem() { }
        public CheckedListBoxItem(object value) { Value = value; }
        public CheckedListBoxItem(object value, bool isChecked) : this(value) { checkState = isChecked ? CheckState.Checked : CheckState.Unchecked; }
        public CheckedListBoxItem(object value, string description) : this(value) { this.description = description; }
        public CheckedListBoxItem(object value, string description, CheckState checkState) : this(value, description) { this.checkState = checkState; }
        public CheckedListBoxItem(object value, string description, CheckState checkState, bool enabled) : this(value, description, checkState) { Enabled = enabled; }

        public object Value { get; set; }
        public string Description { get => description ?? Value?.ToString() ?? string.Empty; set { description = value; Owner?.RaiseChanged(); } }
        public bool Enabled { get; set; } = true;
        public object Tag { get; set; }

        public CheckState CheckState
        {
            get => checkState;
            set { if (checkState == value) return; checkState = value; Owner?.RaiseChanged(); }
        }

        public override string ToString() => Description;
    }

    public class CheckedListBoxItemCollection : NotifyingCollection<CheckedListBoxItem>
    {
        public CheckedListBoxItem Add(object value)
        {
            var item = value as CheckedListBoxItem ?? new CheckedListBoxItem(value);
            base.Add(item);
            return item;
        }
        public CheckedListBoxItem Add(object value, bool isChecked) { var item = new CheckedListBoxItem(value, isChecked); base.Add(item); return item; }
        public CheckedListBoxItem Add(object value, string description) { var item = new CheckedListBoxItem(value, description); base.Add(item); return item; }
        public CheckedListBoxItem Add(object value, string description, CheckState checkState, bool enabled)
        {
            var item = new CheckedListBoxItem(value, description, checkState, enabled);
            base.Add(item);
            return item;
        }
        public void AddRange(CheckedListBoxItem[] items) => base.AddRange(items);

        /// <summary>The values of the checked items, in list order.</summary>
        public List<object> GetCheckedValues()
        {
            var result = new List<object>();
            foreach (CheckedListBoxItem item in this)
                if (item.CheckState == CheckState.Checked) result.Add(item.Value);
            return result;
        }

        protected override void OnInserted(CheckedListBoxItem item) { item.Owner = this; }
    }
}
