// Stand-in for the UI suite's column view focus, selection and sorting (DevExpress.XtraGrid.Views.Base), built on System.Windows.Forms.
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
    public partial class ColumnView
    {
        #region Focus and selection
        public int FocusedRowHandle
        {
            get => focused;
            set => SetFocus(value, true, true);
        }

        /// <summary>
        /// Moves the focus. leaving: raise BeforeLeaveRow (whose Allow = false keeps the row).
        /// resetSelection: in multi-select mode the focused row becomes the only selected one.
        /// </summary>
        internal bool SetFocus(int handle, bool leaving, bool resetSelection)
        {
            if (handle >= rows.Count) CatchUpWithList();
            if (rows.Count == 0) handle = GridControl.InvalidRowHandle;
            else if (!IsValidRowHandle(handle)) return false;
            if (handle == focused) return true;
            if (leaving && IsValidRowHandle(focused))
            {
                CloseEditor();
                var a = new RowAllowEventArgs(focused, true);
                BeforeLeaveRow?.Invoke(this, a);
                if (!a.Allow) return false;
            }
            int prev = focused;
            focused = handle;
            SyncCurrency();
            OnFocusedCellMoved();
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, focused));
            if (resetSelection && MultiSelect && IsValidRowHandle(focused)
                && !(selected.Count == 1 && selected.Contains(rows[focused])))
            {
                selected.Clear();
                selected.Add(rows[focused]);
                RaiseSelectionChanged(CollectionChangeAction.Refresh, focused);
            }
            return true;
        }

        /// <summary>Moves the focus by a number of rows (keyboard), clamped to the rows.</summary>
        internal void MoveFocusBy(int delta)
        {
            if (rows.Count == 0) return;
            int h = focused < 0 ? 0 : focused + delta;
            SetFocus(Math.Max(0, Math.Min(rows.Count - 1, h)), true, true);
        }

        /// <summary>A plain click on the focused row: in multi-select mode it becomes the only selected row.</summary>
        internal void ResetSelectionToFocused()
        {
            if (!MultiSelect || !IsValidRowHandle(focused) || (selected.Count == 1 && selected.Contains(rows[focused]))) return;
            selected.Clear();
            selected.Add(rows[focused]);
            RaiseSelectionChanged(CollectionChangeAction.Refresh, focused);
        }

        public void SelectRow(int rowHandle)
        {
            if (rowHandle >= rows.Count) CatchUpWithList();
            if (!MultiSelect || !IsValidRowHandle(rowHandle)) return;
            if (selected.Add(rows[rowHandle])) RaiseSelectionChanged(CollectionChangeAction.Add, rowHandle);
        }

        public void UnselectRow(int rowHandle)
        {
            if (!MultiSelect || !IsValidRowHandle(rowHandle)) return;
            if (selected.Remove(rows[rowHandle])) RaiseSelectionChanged(CollectionChangeAction.Remove, rowHandle);
        }

        /// <summary>Toggles a row's selection (Ctrl+click).</summary>
        internal void InvertRowSelection(int rowHandle)
        {
            if (IsRowSelected(rowHandle)) UnselectRow(rowHandle); else SelectRow(rowHandle);
        }

        /// <summary>Selects the rows between two handles only (Shift+click).</summary>
        internal void SelectRange(int fromHandle, int toHandle)
        {
            if (!MultiSelect) return;
            selected.Clear();
            for (int h = Math.Min(fromHandle, toHandle); h <= Math.Max(fromHandle, toHandle); h++)
                if (IsValidRowHandle(h)) selected.Add(rows[h]);
            RaiseSelectionChanged(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle);
        }

        public void ClearSelection()
        {
            if (!MultiSelect || selected.Count == 0) return;
            selected.Clear();
            RaiseSelectionChanged(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle);
        }

        public void SelectAll()
        {
            if (!MultiSelect) return;
            foreach (int d in rows) selected.Add(d);
            RaiseSelectionChanged(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle);
        }

        public bool IsRowSelected(int rowHandle)
            => IsValidRowHandle(rowHandle) && (MultiSelect ? selected.Contains(rows[rowHandle]) : rowHandle == focused);

        /// <summary>Handles of the selected rows in display order (the focused row in single-select mode).</summary>
        public int[] GetSelectedRows()
        {
            var result = new List<int>();
            for (int h = 0; h < rows.Count; h++) if (IsRowSelected(h)) result.Add(h);
            return result.ToArray();
        }

        public int SelectedRowsCount => GetSelectedRows().Length;

        /// <summary>Single-select mode keeps only the focused row selected.</summary>
        protected void OnMultiSelectChanged()
        {
            selected.Clear();
            if (MultiSelect && IsValidRowHandle(focused)) selected.Add(rows[focused]);
            OnSelectionMoved();
        }

        private void RaiseSelectionChanged(CollectionChangeAction action, int controllerRow)
        {
            OnSelectionMoved();
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(action, controllerRow));
        }
        #endregion

        #region Sorting
        /// <summary>The column the rows are sorted by (null: data-source order).</summary>
        internal GridColumn SortColumn => sortColumn;
        internal bool SortDescending => sortDescending;

        /// <summary>Header click: sort by the column, or reverse the order when it is already the sort column.</summary>
        internal void ToggleSort(GridColumn column)
        {
            if (column == null || !CanSort(column)) return;
            CloseEditor();
            // Only one sort column is kept here, so a click on another header drops the previous
            // sort. In the suite's grid, Shift+click adds a column to a multi-column sort and
            // Ctrl+click clears the sort.
            sortDescending = sortColumn == column && !sortDescending;
            sortColumn = column;
            int data = GetFocusedDataSourceRowIndex();
            ApplySort();
            int h = GetRowHandle(data);
            int prev = focused;
            OnRowsChanged();
            if (IsValidRowHandle(h) && h != prev)
            {
                focused = h;
                OnFocusedCellMoved();
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, h));
            }
        }

        private void ApplySort()
        {
            if (sortColumn == null || sortColumn.View != this || rows.Count < 2) return;
            var keys = new Dictionary<int, object>();
            foreach (int d in rows)
            {
                object row = d < list.Count ? list[d] : null;
                object v = row == null ? null : ListSourceHelper.GetValue(row, sortColumn.FieldName);
                keys[d] = v is DBNull ? null : v;
            }
            var order = new List<int>(rows);
            var stable = new Dictionary<int, int>();
            for (int i = 0; i < order.Count; i++) stable[order[i]] = i;
            order.Sort((a, b) =>
            {
                int c = CompareValues(keys[a], keys[b]);
                if (sortDescending) c = -c;
                return c != 0 ? c : stable[a].CompareTo(stable[b]);
            });
            rows.Clear();
            rows.AddRange(order);
        }

        private static int CompareValues(object a, object b)
        {
            if (a == null) return b == null ? 0 : -1;
            if (b == null) return 1;
            try { return Comparer.Default.Compare(a, b); }
            catch (ArgumentException) { return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture); }
        }
        #endregion
    }
}
