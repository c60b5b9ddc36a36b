// Stand-in for the UI suite's editor item collections, built on System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>A list that tells its editor when it changes, so the editor can show the new items.</summary>
    public class NotifyingCollection<T> : Collection<T>
    {
        private int updateLevel;
        private bool pending;

        public event EventHandler CollectionChanged;

        public void AddRange(IEnumerable<T> items)
        {
            BeginUpdate();
            try { foreach (T item in items) Add(item); }
            finally { EndUpdate(); }
        }

        public void BeginUpdate() { updateLevel++; }

        public void EndUpdate()
        {
            if (updateLevel > 0) updateLevel--;
            if (updateLevel == 0 && pending) OnChanged();
        }

        protected void OnChanged()
        {
            if (updateLevel > 0) { pending = true; return; }
            pending = false;
            CollectionChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); OnInserted(item); OnChanged(); }
        protected override void SetItem(int index, T item) { base.SetItem(index, item); OnInserted(item); OnChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); OnChanged(); }
        protected override void ClearItems() { base.ClearItems(); OnChanged(); }

        /// <summary>Lets item types link themselves back to the collection.</summary>
        protected virtual void OnInserted(T item) { }
        internal void RaiseChanged() => OnChanged();
    }
}
