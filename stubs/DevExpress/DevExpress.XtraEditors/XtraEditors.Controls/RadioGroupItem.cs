// Stand-in for the UI suite's DevExpress.XtraEditors.Controls.RadioGroupItem, built on System.Windows.Forms.
namespace DevExpress.XtraEditors.Controls
{
    public class RadioGroupItem
    {
        private string description = string.Empty;
        private bool enabled = true;
        internal RadioGroupItemCollection Owner;

        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) { Value = value; this.description = description ?? string.Empty; }
        public RadioGroupItem(object value, string description, bool enabled) : this(value, description) { this.enabled = enabled; }

        public object Value { get; set; }
        public string Description { get => description; set { description = value ?? string.Empty; Owner?.RaiseChanged(); } }
        public bool Enabled { get => enabled; set { enabled = value; Owner?.RaiseChanged(); } }
        public object Tag { get; set; }

        public override string ToString() => description;
    }

    public class RadioGroupItemCollection : NotifyingCollection<RadioGroupItem>
    {
        public void AddRange(RadioGroupItem[] items) => base.AddRange(items);
        public int GetItemIndexByValue(object value)
        {
            for (int i = 0; i < Count; i++) if (Equals(this[i].Value, value)) return i;
            return -1;
        }
        protected override void OnInserted(RadioGroupItem item) { item.Owner = this; }
    }
}
