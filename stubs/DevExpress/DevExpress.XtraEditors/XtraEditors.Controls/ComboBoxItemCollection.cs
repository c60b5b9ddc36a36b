// Stand-in for the UI suite's DevExpress.XtraEditors.Controls.ComboBoxItemCollection, built on System.Windows.Forms.
namespace DevExpress.XtraEditors.Controls
{
    /// <summary>The items of a combo box: any objects, shown by ToString().</summary>
    public class ComboBoxItemCollection : NotifyingCollection<object>
    {
        public new int Add(object item) { base.Add(item); return Count - 1; }
        public void AddRange(object[] items) => base.AddRange(items);
    }
}
