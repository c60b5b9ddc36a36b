// Stand-in for the UI suite's lookup repository items, built on System.Windows.Forms.
using System.Collections;
using DevExpress.Data;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>
    /// A lookup: the value is the ValueMember field of a DataSource row (the row itself when
    /// ValueMember is empty); the text is its DisplayMember field (row.ToString() when empty).
    /// </summary>
    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        private object dataSource;
        private string displayMember = string.Empty, valueMember = string.Empty;

        public object DataSource { get => dataSource; set { dataSource = value; OnPropertiesChanged(); } }
        public string DisplayMember { get => displayMember; set { displayMember = value ?? string.Empty; OnPropertiesChanged(); } }
        public string ValueMember { get => valueMember; set { valueMember = value ?? string.Empty; OnPropertiesChanged(); } }
        public HighlightStyle HighlightedItemStyle { get; set; }

        /// <summary>The rows of the data source (empty when there is none).</summary>
        public IList GetRows() => ListSourceHelper.GetList(dataSource) ?? new ArrayList();

        public object GetKeyValue(object row) => ListSourceHelper.GetValue(row, valueMember);

        public string GetRowDisplayText(object row)
        {
            object v = ListSourceHelper.GetValue(row, displayMember);
            return v == null ? string.Empty : DisplayFormat.GetDisplayText(v);
        }

        public object GetDataSourceRowByKeyValue(object keyValue)
        {
            if (keyValue == null) return null;
            foreach (object row in GetRows())
                if (Equals(GetKeyValue(row), keyValue)) return row;
            return null;
        }

        public object GetDataSourceValue(string fieldName, int rowIndex)
        {
            IList rows = GetRows();
            return rowIndex >= 0 && rowIndex < rows.Count ? ListSourceHelper.GetValue(rows[rowIndex], fieldName) : null;
        }

        public override string GetDisplayText(object editValue)
        {
            if (editValue == null || editValue is System.DBNull) return NullText;
            object row = GetDataSourceRowByKeyValue(editValue);
            return row == null ? DisplayFormat.GetDisplayText(editValue) : GetRowDisplayText(row);
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public RepositoryItemLookUpEdit() { Columns.CollectionChanged += (s, e) => OnPropertiesChanged(); }

        public override string EditorTypeName => "LookUpEdit";
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public bool ShowHeader { get; set; } = true;
        public bool ShowFooter { get; set; } = true;
        public int DropDownRows { get; set; } = 7;

        protected override BaseEdit CreateEditorInstance() => new LookUpEdit();
    }
}
