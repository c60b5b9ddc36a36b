// Stand-in for the UI suite's DevExpress.XtraGrid.Views.Base.ColumnView, built on System.Windows.Forms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>
    /// A view of rows and columns over the grid's DataSource (IList, List&lt;T&gt;, BindingSource,
    /// DataTable/DataView). Row handles are visible-row indexes (after sorting); data-source
    /// indexes are list indexes: GetDataSourceRowIndex/GetRowHandle map between them. Holds the
    /// focused row (BeforeLeaveRow, FocusedRowChanged), the selection (SelectionChanged), cell
    /// values (read and written through the row's properties or columns) and cell texts
    /// (through each column's repository item). A BindingSource's position follows the focus
    /// and the other way round; a list that notifies (IBindingList) reloads the rows itself.
    /// </summary>
    public partial class ColumnView : BaseView
    {
        private readonly List<GridColumn> shownColumns = new List<GridColumn>();
        private readonly List<int> rows = new List<int>();
        private readonly HashSet<int> selected = new HashSet<int>();
        private readonly RepositoryItemTextEdit defaultTextItem = new RepositoryItemTextEdit();
        private readonly RepositoryItemCheckEdit defaultCheckItem = new RepositoryItemCheckEdit();
        private IList list;
        private PropertyDescriptorCollection fields = PropertyDescriptorCollection.Empty;
        private IBindingList watched;
        private CurrencyManager currency;
        private int focused = GridControl.InvalidRowHandle;
        private GridColumn focusedColumn, sortColumn;
        private bool sortDescending, syncingCurrency, autoColumns;

        public ColumnView() { Columns = new GridColumnCollection(this); }

        public GridColumnCollection Columns { get; }
        /// <summary>The grid's DataSource.</summary>
        public object DataSource => GridControl?.DataSource;

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event RowAllowEventHandler BeforeLeaveRow;
        public event SelectionChangedEventHandler SelectionChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event CancelEventHandler ShowingEditor;

        protected virtual bool Editable => true;
        protected virtual bool MultiSelect => false;
        protected virtual bool CanSort(GridColumn column) => true;

        #region Columns
        internal void AttachColumn(GridColumn c)
        {
            c.View = this;
            if (c.PendingVisible)
            {
                int i = c.PendingVisibleIndex;
                if (i < 0 || i > shownColumns.Count) shownColumns.Add(c); else shownColumns.Insert(i, c);
            }
            LayoutChanged();
        }

        internal void DetachColumn(GridColumn c)
        {
            shownColumns.Remove(c);
            c.View = null;
            if (focusedColumn == c) focusedColumn = null;
            if (sortColumn == c) sortColumn = null;
            LayoutChanged();
        }

        internal bool IsColumnVisible(GridColumn c) => shownColumns.Contains(c);
        internal int GetColumnVisibleIndex(GridColumn c) => GetVisibleColumns().IndexOf(c);

        internal void SetColumnVisible(GridColumn c, bool visible)
        {
            if (visible == shownColumns.Contains(c)) return;
            if (visible) shownColumns.Add(c); else shownColumns.Remove(c);
            LayoutChanged();
        }

        internal void SetColumnVisibleIndex(GridColumn c, int index)
        {
            shownColumns.Remove(c);
            if (index >= 0) shownColumns.Insert(Math.Min(index, shownColumns.Count), c);
            LayoutChanged();
        }

        /// <summary>The visible columns in display order.</summary>
        public virtual List<GridColumn> GetVisibleColumns() => new List<GridColumn>(shownColumns);

        internal protected virtual void OnColumnChanged(GridColumn c) => LayoutChanged();
        internal protected virtual void OnColumnRepaint(GridColumn c) { }

        /// <summary>One visible column per field of the data source's rows (what an empty view gets on binding).</summary>
        public void PopulateColumns()
        {
            // Existing columns are kept here, and a column is added for every browsable field even
            // when another column already shows that field. The suite's PopulateColumns removes
            // the existing columns before it creates new ones.
            BeginUpdate();
            try
            {
                foreach (PropertyDescriptor p in fields)
                {
                    if (!p.IsBrowsable) continue;
                    var c = new GridColumn { FieldName = p.Name, Caption = p.DisplayName, Name = "col" + p.Name };
                    Columns.Add(c);
                    c.Visible = true;
                }
            }
            finally { EndUpdate(); }
        }

        public GridColumn FocusedColumn
        {
            get => focusedColumn;
            set { if (value == null || value.View == this) { focusedColumn = value; OnFocusedCellMoved(); } }
        }
        #endregion

        #region Data source
        protected internal override void OnDataSourceChanged()
        {
            Bind();
            AutoPopulate();
            ReloadRows();
        }

        /// <summary>
        /// A view without columns gets one per field. Columns made that way are made again when a
        /// new data source has other fields (a source with the same fields keeps them as set).
        /// </summary>
        private void AutoPopulate()
        {
            if (autoColumns && Columns.Count > 0)
            {
                var names = new HashSet<string>();
                foreach (PropertyDescriptor p in fields) if (p.IsBrowsable) names.Add(p.Name);
                bool same = names.Count == Columns.Count;
                foreach (GridColumn c in Columns) same &= names.Contains(c.FieldName);
                if (!same && names.Count > 0) Columns.Clear();
            }
            if (Columns.Count == 0 && fields.Count > 0)
            {
                PopulateColumns();
                autoColumns = true;
            }
        }

        private void Bind()
        {
            if (watched != null) watched.ListChanged -= OnListChanged;
            if (currency != null) currency.PositionChanged -= OnCurrencyPositionChanged;
            object ds = DataSource;
            list = ListSourceHelper.GetList(ds);
            ReadFields();
            watched = list as IBindingList;
            if (watched != null) watched.ListChanged += OnListChanged;
            currency = (ds as ICurrencyManagerProvider)?.CurrencyManager;
            if (currency != null) currency.PositionChanged += OnCurrencyPositionChanged;
            selected.Clear();
        }

        private void ReadFields()
        {
            fields = list != null ? ListBindingHelper.GetListItemProperties(list) : PropertyDescriptorCollection.Empty;
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            switch (e.ListChangedType)
            {
                case ListChangedType.ItemChanged:
                    OnRowChanged(GetRowHandle(e.NewIndex));
                    break;
                case ListChangedType.Reset:
                case ListChangedType.PropertyDescriptorAdded:
                case ListChangedType.PropertyDescriptorDeleted:
                case ListChangedType.PropertyDescriptorChanged:
                    ReadFields();
                    AutoPopulate();
                    ReloadRows();
                    break;
                default:
                    ReloadRows();
                    break;
            }
        }

        private void OnCurrencyPositionChanged(object sender, EventArgs e)
        {
            if (syncingCurrency) return;
            int h = GetRowHandle(currency.Position);
            if (!IsValidRowHandle(h)) return;
            syncingCurrency = true;
            try { SetFocus(h, true, true); }
            finally { syncingCurrency = false; }
        }

        private void SyncCurrency()
        {
            if (currency == null || syncingCurrency) return;
            int d = GetDataSourceRowIndex(focused);
            if (d < 0 || d >= currency.Count || currency.Position == d) return;
            syncingCurrency = true;
            try { currency.Position = d; }
            finally { syncingCurrency = false; }
        }

        /// <summary>Re-reads the data source (the grid's RefreshDataSource).</summary>
        internal void ReloadDataSource()
        {
            if (list == null || !ReferenceEquals(list, ListSourceHelper.GetList(DataSource))) Bind();
            else if (fields.Count == 0) ReadFields();
            AutoPopulate();
            ReloadRows();
        }

        /// <summary>Re-reads the row count, sorts, keeps the focus inside the rows and repaints.</summary>
        public override void RefreshData()
        {
            if (list != null && fields.Count == 0) ReadFields();
            ReloadRows();
        }

        /// <summary>
        /// A plain list that grew without telling (code adds an item, then focuses it before
        /// RefreshDataSource): re-read the rows so the new handle exists.
        /// </summary>
        private void CatchUpWithList()
        {
            if (list != null && watched == null && list.Count != rows.Count) ReloadRows();
        }

        private void ReloadRows()
        {
            int count = list?.Count ?? 0;
            rows.Clear();
            for (int i = 0; i < count; i++) rows.Add(i);
            ApplySort();
            selected.RemoveWhere(i => i >= count);
            // A list that shrank without telling leaves the currency past its end: bring it back inside.
            if (currency != null && currency.Position >= currency.Count) currency.Refresh();
            int target;
            if (count == 0) target = GridControl.InvalidRowHandle;
            else if (currency != null && currency.Position >= 0 && currency.Position < count) target = GetRowHandle(currency.Position);
            else target = focused < 0 ? 0 : Math.Min(focused, count - 1);
            OnRowsChanged();
            SetFocus(target, false, false);
            if (MultiSelect && selected.Count == 0 && IsValidRowHandle(focused))
            {
                selected.Add(rows[focused]);
                RaiseSelectionChanged(CollectionChangeAction.Refresh, focused);
            }
        }
        #endregion

        #region Rows and cells
        public int RowCount => rows.Count;
        /// <summary>
        /// This gives the same count as RowCount because this stub has no grouping or filtering. In
        /// the suite's grid view, RowCount also counts group rows.
        /// </summary>
        public int DataRowCount => rows.Count;
        public bool IsValidRowHandle(int rowHandle) => rowHandle >= 0 && rowHandle < rows.Count;

        public int GetDataSourceRowIndex(int rowHandle) => IsValidRowHandle(rowHandle) ? rows[rowHandle] : GridControl.InvalidRowHandle;
        public int GetFocusedDataSourceRowIndex() => GetDataSourceRowIndex(focused);

        public int GetRowHandle(int dataSourceIndex)
        {
            int h = rows.IndexOf(dataSourceIndex);
            return h >= 0 ? h : GridControl.InvalidRowHandle;
        }

        /// <summary>The row object (a DataRowView for a DataTable), or null.</summary>
        public object GetRow(int rowHandle) => IsValidRowHandle(rowHandle) && rows[rowHandle] < list.Count ? list[rows[rowHandle]] : null;
        public object GetFocusedRow() => GetRow(focused);

        public DataRow GetDataRow(int rowHandle)
        {
            object r = GetRow(rowHandle);
            return r is DataRowView v ? v.Row : r as DataRow;
        }

        public DataRow GetFocusedDataRow() => GetDataRow(focused);

        private PropertyDescriptor FindField(string fieldName)
            => string.IsNullOrEmpty(fieldName) ? null : fields.Find(fieldName, false) ?? fields.Find(fieldName, true);

        public object GetRowCellValue(int rowHandle, GridColumn column) => column == null ? null : GetRowCellValue(rowHandle, column.FieldName);

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            object row = GetRow(rowHandle);
            if (row == null || string.IsNullOrEmpty(fieldName)) return null;
            PropertyDescriptor p = FindField(fieldName);
            return p != null ? p.GetValue(row) : ListSourceHelper.GetValue(row, fieldName);
        }

        public object GetFocusedRowCellValue(GridColumn column) => GetRowCellValue(focused, column);
        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(focused, fieldName);

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            if (column != null) SetCellValueCore(rowHandle, column.FieldName, column, value);
        }

        public void SetRowCellValue(int rowHandle, string fieldName, object value)
            => SetCellValueCore(rowHandle, fieldName, Columns.ColumnByFieldName(fieldName), value);

        public void SetFocusedRowCellValue(GridColumn column, object value) => SetRowCellValue(focused, column, value);
        public void SetFocusedRowCellValue(string fieldName, object value) => SetRowCellValue(focused, fieldName, value);

        private void SetCellValueCore(int rowHandle, string fieldName, GridColumn column, object value)
        {
            object row = GetRow(rowHandle);
            PropertyDescriptor p = FindField(fieldName);
            if (row == null || p == null || p.IsReadOnly) return;
            object v;
            try { v = ConvertValue(value, p.PropertyType, row is DataRowView || row is DataRow); }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException || ex is ArgumentException) { return; }
            if (Equals(p.GetValue(row), v)) return;
            p.SetValue(row, v);
            if (row is DataRowView drv && drv.IsEdit) drv.EndEdit();
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, v));
            OnRowChanged(rowHandle);
        }

        /// <summary>Converts an editor value to a field's type (null becomes DBNull for data rows).</summary>
        internal static object ConvertValue(object value, Type type, bool dataRow)
        {
            Type u = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null || value is DBNull || (value is string s0 && s0.Length == 0 && u != typeof(string)))
                return dataRow ? DBNull.Value : (u.IsValueType && u == type ? Activator.CreateInstance(u) : null);
            if (u.IsInstanceOfType(value)) return value;
            if (u.IsEnum) return value is string s ? Enum.Parse(u, s) : Enum.ToObject(u, value);
            if (u == typeof(TimeSpan) && value is DateTime dt) return dt.TimeOfDay;
            if (u == typeof(DateTime) && value is TimeSpan ts) return DateTime.Today.Add(ts);
            if (u == typeof(string)) return Convert.ToString(value, CultureInfo.CurrentCulture);
            return Convert.ChangeType(value, u, CultureInfo.CurrentCulture);
        }

        /// <summary>The type of a column's field (null when the rows have no such field).</summary>
        internal Type GetFieldType(GridColumn column) => FindField(column?.FieldName)?.PropertyType;

        /// <summary>The repository item that shows and edits a column: ColumnEdit, else a check box for bool fields, else text.</summary>
        internal RepositoryItem GetColumnItem(GridColumn column)
        {
            if (column.ColumnEdit != null) return column.ColumnEdit;
            Type t = GetFieldType(column);
            return t == typeof(bool) || t == typeof(bool?) ? defaultCheckItem : (RepositoryItem)defaultTextItem;
        }

        /// <summary>The item's check state of a value; ValueChecked/ValueUnchecked are compared in the value's own type (true matches 1).</summary>
        internal static System.Windows.Forms.CheckState GetCheckState(RepositoryItemCheckEdit item, object value)
        {
            if (value == null || value is DBNull) return item.GetCheckState(value);
            if (Matches(item.ValueChecked, value)) return System.Windows.Forms.CheckState.Checked;
            if (Matches(item.ValueUnchecked, value)) return System.Windows.Forms.CheckState.Unchecked;
            return item.AllowGrayed && Matches(item.ValueGrayed, value) ? System.Windows.Forms.CheckState.Indeterminate : System.Windows.Forms.CheckState.Unchecked;
        }

        private static bool Matches(object itemValue, object value)
        {
            if (Equals(itemValue, value)) return true;
            if (itemValue == null || !(itemValue is IConvertible) || !(value is IConvertible)) return false;
            try { return Equals(Convert.ChangeType(itemValue, value.GetType()), value); }
            catch (Exception ex) when (ex is InvalidCastException || ex is FormatException || ex is OverflowException) { return false; }
        }

        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
            => column == null ? string.Empty : GetDisplayText(column, GetRowCellValue(rowHandle, column), GetDataSourceRowIndex(rowHandle));

        public string GetRowCellDisplayText(int rowHandle, string fieldName) => GetRowCellDisplayText(rowHandle, Columns.ColumnByFieldName(fieldName));

        internal string GetDisplayText(GridColumn column, object value, int listSourceRowIndex)
        {
            RepositoryItem item = GetColumnItem(column);
            string text = item is RepositoryItemCheckEdit check && value != null && !(value is DBNull)
                ? GetCheckState(check, value).ToString()
                : item.GetDisplayText(column.DisplayFormat, value) ?? string.Empty;
            if (CustomColumnDisplayText != null)
            {
                var e = new CustomColumnDisplayTextEventArgs(column, value, text, listSourceRowIndex);
                CustomColumnDisplayText(this, e);
                text = e.DisplayText ?? string.Empty;
            }
            return text;
        }

        /// <summary>Editable view, column allows editing and is not read-only, and the field can be written.</summary>
        public bool CanEditColumn(GridColumn column)
        {
            if (column == null || !Editable || !column.OptionsColumn.AllowEdit || column.OptionsColumn.ReadOnly) return false;
            if (column.ColumnEdit != null && column.ColumnEdit.ReadOnly) return false;
            PropertyDescriptor p = FindField(column.FieldName);
            return p != null && !p.IsReadOnly;
        }

        /// <summary>Raises ShowingEditor; false when a handler cancels.</summary>
        protected bool RaiseShowingEditor()
        {
            var e = new CancelEventArgs();
            ShowingEditor?.Invoke(this, e);
            return !e.Cancel;
        }

        /// <summary>Ends the edit of the focused row (the active editor is posted and closed).</summary>
        public bool UpdateCurrentRow()
        {
            CloseEditor();
            if (GetFocusedRow() is IEditableObject row && !(row is DataRowView v && !v.IsEdit)) row.EndEdit();
            // This always gives true and never validates the row. The suite's method returns false
            // when the row fails validation.
            return true;
        }
        #endregion

        #region Export
        /// <summary>Writes the visible columns and rows (their display texts) to an .xlsx workbook.</summary>
        public void ExportToXlsx(string filePath) => GridExport.ToXlsx(this, filePath);
        /// <summary>Writes the visible columns and rows (their display texts) to a PDF document.</summary>
        public void ExportToPdf(string filePath) => GridExport.ToPdf(this, filePath);
        /// <summary>Whether exports start with a header row.</summary>
        internal virtual bool ExportHeaders => true;
        #endregion

        #region Presentation hooks (the grid view repaints)
        protected virtual void OnRowsChanged() { }
        protected virtual void OnRowChanged(int rowHandle) { }
        protected virtual void OnFocusedCellMoved() { }
        protected virtual void OnSelectionMoved() { }
        #endregion
    }
}
