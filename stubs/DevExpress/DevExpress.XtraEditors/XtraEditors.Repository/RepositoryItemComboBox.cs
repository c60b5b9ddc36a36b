// Stand-in for the UI suite's combo-box repository items, built on System.Windows.Forms.
using System.Collections;
using System.Text;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        private int dropDownRows = 7;

        public RepositoryItemComboBox() { Items.CollectionChanged += (s, e) => OnPropertiesChanged(); }

        public override string EditorTypeName => "ComboBoxEdit";
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public int DropDownRows { get => dropDownRows; set { dropDownRows = value; OnPropertiesChanged(); } }
        public int DropDownItemHeight { get; set; }
        public bool Sorted { get; set; }
        public bool CaseSensitiveSearch { get; set; }
        public bool ImmediatePopup { get; set; }
        public HighlightStyle HighlightedItemStyle { get; set; }

        protected override BaseEdit CreateEditorInstance() => new ComboBoxEdit();
    }

    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemPopupBase
    {
        private object dataSource;
        private string displayMember = string.Empty, valueMember = string.Empty;

        public RepositoryItemCheckedComboBoxEdit() { Items.CollectionChanged += (s, e) => OnPropertiesChanged(); }

        public override string EditorTypeName => "CheckedComboBoxEdit";
        public CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();
        public char SeparatorChar { get; set; } = ',';
        public bool SelectAllItemVisible { get; set; } = true;

        /// <summary>Setting a data source replaces Items with one unchecked item per row.</summary>
        public object DataSource { get => dataSource; set { dataSource = value; FillItems(); } }
        public string DisplayMember { get => displayMember; set { displayMember = value ?? string.Empty; FillItems(); } }
        public string ValueMember { get => valueMember; set { valueMember = value ?? string.Empty; FillItems(); } }

        private void FillItems()
        {
            IList rows = ListSourceHelper.GetList(dataSource);
            Items.BeginUpdate();
            try
            {
                Items.Clear();
                if (rows != null)
                    foreach (object row in rows)
                        Items.Add(ListSourceHelper.GetValue(row, valueMember),
                                  ListSourceHelper.GetValue(row, displayMember)?.ToString() ?? string.Empty);
            }
            finally { Items.EndUpdate(); }
        }

        /// <summary>The captions of the checked items joined by the separator (the editor's text).</summary>
        public string GetCheckedText()
        {
            var sb = new StringBuilder();
            foreach (CheckedListBoxItem item in Items)
            {
                if (item.CheckState != CheckState.Checked) continue;
                if (sb.Length > 0) sb.Append(SeparatorChar).Append(' ');
                sb.Append(item.Description);
            }
            return sb.ToString();
        }

        public override string GetDisplayText(object editValue)
        {
            if (editValue == null) return NullText;
            string s = editValue.ToString();
            // Shows captions for values given as "v1, v2".
            var sb = new StringBuilder();
            foreach (string part in s.Split(SeparatorChar))
            {
                string key = part.Trim();
                string text = key;
                foreach (CheckedListBoxItem item in Items)
                    if (item.Value != null && item.Value.ToString() == key) { text = item.Description; break; }
                if (sb.Length > 0) sb.Append(SeparatorChar).Append(' ');
                sb.Append(text);
            }
            return sb.ToString();
        }

        protected override BaseEdit CreateEditorInstance() => new CheckedComboBoxEdit();
    }
}
