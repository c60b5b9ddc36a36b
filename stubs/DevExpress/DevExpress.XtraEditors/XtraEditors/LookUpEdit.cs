// Stand-in for the UI suite's DevExpress.XtraEditors.LookUpEditBase and LookUpEdit, built on System.Windows.Forms.
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Base of the lookups: a drop-down list of the rows of Properties.DataSource, each shown by
    /// its DisplayMember. EditValue is the chosen row's ValueMember (the row itself when
    /// ValueMember is empty). The grid stand-in's GridLookUpEdit builds on this.
    /// </summary>
    public class LookUpEditBase : PopupBaseEdit
    {
        private IList rows = new ArrayList();

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemLookUpEditBase();

        protected override Control CreateInnerControl()
        {
            var box = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, IntegralHeight = false };
            box.SelectedIndexChanged += (s, e) =>
            {
                if (!IsShowing && box.SelectedIndex >= 0 && box.SelectedIndex < rows.Count)
                    SetEditValue(Properties.GetKeyValue(rows[box.SelectedIndex]), true);
            };
            box.KeyDown += (s, e) =>
            {
                if ((e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back) && !Properties.ReadOnly
                    && Properties.AllowNullInput != DevExpress.Utils.DefaultBoolean.False)
                    SetEditValue(null, false);
            };
            return box;
        }

        public new RepositoryItemLookUpEditBase Properties => (RepositoryItemLookUpEditBase)base.Properties;
        private ComboBox Box => (ComboBox)InnerControl;

        public override string Text { get => Box.Text; set => EditValue = value; }

        /// <summary>The data-source row of the current value, or null.</summary>
        public object GetSelectedDataRow() => Properties.GetDataSourceRowByKeyValue(EditValue);

        public object GetColumnValue(string fieldName) => DevExpress.Data.ListSourceHelper.GetValue(GetSelectedDataRow(), fieldName);

        public override bool IsPopupOpen => Box.DroppedDown;
        public override void ShowPopup() { Box.DroppedDown = true; }
        public override void ClosePopup() { Box.DroppedDown = false; }

        protected override void ApplyProperties()
        {
            rows = Properties.GetRows();
            ComboBox box = Box;
            box.BeginUpdate();
            box.Items.Clear();
            foreach (object row in rows) box.Items.Add(new RowItem(Properties, row));
            box.EndUpdate();
            box.Enabled = !Properties.ReadOnly;
        }

        protected override void UpdateInner()
        {
            int index = -1;
            object value = EditValue;
            if (value != null)
                for (int i = 0; i < rows.Count && i < Box.Items.Count; i++)
                    if (Equals(Properties.GetKeyValue(rows[i]), value)) { index = i; break; }
            if (Box.SelectedIndex != index) Box.SelectedIndex = index;
        }

        private sealed class RowItem
        {
            private readonly RepositoryItemLookUpEditBase item;
            private readonly object row;
            public RowItem(RepositoryItemLookUpEditBase item, object row) { this.item = item; this.row = row; }
            public override string ToString() => item.DisplayMember.Length > 0 ? item.GetRowDisplayText(row) : (row?.ToString() ?? string.Empty);
        }
    }

    /// <summary>A lookup showing the DisplayMember of the rows (the drop-down shows one column).</summary>
    public class LookUpEdit : LookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemLookUpEdit();
        public new RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)base.Properties;
    }
}
