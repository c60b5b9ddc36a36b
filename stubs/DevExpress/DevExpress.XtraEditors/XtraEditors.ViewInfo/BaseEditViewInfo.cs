// Stand-in for the UI suite's DevExpress.XtraEditors.ViewInfo, built on System.Windows.Forms.
using System.Drawing;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.ViewInfo
{
    /// <summary>What an in-place editor shows in a cell: its item, value, text and bounds.</summary>
    public class BaseEditViewInfo
    {
        public BaseEditViewInfo(RepositoryItem item) { Item = item; }

        public RepositoryItem Item { get; }
        public object EditValue { get; set; }
        public string DisplayText => Item == null ? (EditValue?.ToString() ?? string.Empty) : Item.GetDisplayText(EditValue);
        public Rectangle Bounds { get; set; }
    }
}
