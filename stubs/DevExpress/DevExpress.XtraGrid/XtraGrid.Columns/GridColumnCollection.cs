// Stand-in for the UI suite's grid column collection (DevExpress.XtraGrid.Columns), built on System.Windows.Forms.
using System.Collections.ObjectModel;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    /// <summary>The columns of a view. Adding a column attaches it to the view (which places it if visible).</summary>
    public class GridColumnCollection : Collection<GridColumn>
    {
        private readonly ColumnView view;

        public GridColumnCollection(ColumnView view) { this.view = view; }

        public ColumnView View => view;

        /// <summary>The column bound to a field, or null.</summary>
        public GridColumn this[string fieldName] => ColumnByFieldName(fieldName);

        public GridColumn ColumnByFieldName(string fieldName)
        {
            foreach (GridColumn c in this) if (c.FieldName == fieldName) return c;
            return null;
        }

        public GridColumn ColumnByName(string name)
        {
            foreach (GridColumn c in this) if (c.Name == name) return c;
            return null;
        }

        public void AddRange(GridColumn[] columns)
        {
            view.BeginUpdate();
            try { foreach (GridColumn c in columns) Add(c); }
            finally { view.EndUpdate(); }
        }

        /// <summary>Adds a visible column bound to a field.</summary>
        public GridColumn AddVisible(string fieldName, string caption)
        {
            var c = new GridColumn { FieldName = fieldName, Caption = caption ?? string.Empty };
            Add(c);
            c.Visible = true;
            return c;
        }

        protected override void InsertItem(int index, GridColumn item)
        {
            if (item == null || Contains(item)) return;
            item.View?.Columns.Remove(item);
            base.InsertItem(index, item);
            view.AttachColumn(item);
        }

        protected override void RemoveItem(int index)
        {
            GridColumn c = this[index];
            base.RemoveItem(index);
            view.DetachColumn(c);
        }

        protected override void SetItem(int index, GridColumn item)
        {
            RemoveItem(index);
            InsertItem(index, item);
        }

        protected override void ClearItems()
        {
            view.BeginUpdate();
            try { while (Count > 0) RemoveItem(Count - 1); }
            finally { view.EndUpdate(); }
        }
    }
}
