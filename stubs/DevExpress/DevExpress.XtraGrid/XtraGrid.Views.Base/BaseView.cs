// Stand-in for the UI suite's DevExpress.XtraGrid.Views.Base.BaseView, built on System.Windows.Forms.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>
    /// Base of the views a GridControl shows. Holds the link to the grid, the init/update lock
    /// (BeginInit/EndInit, BeginUpdate/EndUpdate: layout work waits until the last End) and the
    /// mouse and key events, which the grid raises for its main view.
    /// </summary>
    [ToolboxItem(false), DesignTimeVisible(false)]
    public abstract class BaseView : Component, ISupportInitialize
    {
        private GridControl gridControl;
        private int initLevel, updateLevel;
        private bool layoutPending;

        public GridControl GridControl
        {
            get => gridControl;
            set
            {
                if (gridControl == value) return;
                GridControl old = gridControl;
                gridControl = value;
                old?.OnViewLeft(this);
                OnGridControlChanged();
            }
        }

        public string Name { get; set; } = string.Empty;
        public object Tag { get; set; }
        public BorderStyles BorderStyle { get; set; }
        /// <summary>Images for column headers (an ImageCollection).</summary>
        public object Images { get; set; }

        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        public event KeyEventHandler KeyDown;

        /// <summary>True while BeginInit or BeginUpdate is pending.</summary>
        protected bool IsLocked => initLevel > 0 || updateLevel > 0;
        public bool IsInitializing => initLevel > 0;

        public void BeginInit() { initLevel++; }
        public void EndInit() { if (initLevel > 0) initLevel--; if (!IsLocked) FlushLayout(); }
        public void BeginUpdate() { updateLevel++; }
        public void EndUpdate() { if (updateLevel > 0) updateLevel--; if (!IsLocked) FlushLayout(); }

        /// <summary>Columns, options or data changed: rebuild what the grid shows (deferred while locked).</summary>
        public void LayoutChanged()
        {
            layoutPending = true;
            if (!IsLocked) FlushLayout();
        }

        private void FlushLayout()
        {
            if (!layoutPending) return;
            layoutPending = false;
            OnLayoutChanged();
        }

        protected virtual void OnLayoutChanged() { }
        protected virtual void OnGridControlChanged() { }

        /// <summary>Re-reads the rows and repaints.</summary>
        public virtual void RefreshData() { }

        public virtual BaseEdit ActiveEditor => null;
        public bool IsEditing => ActiveEditor != null;
        public virtual void ShowEditor() { }
        public virtual void HideEditor() { }
        /// <summary>Writes the active editor's value to the row; the editor stays open.</summary>
        public virtual bool PostEditor() => true;
        /// <summary>Writes the active editor's value and closes it.</summary>
        public virtual void CloseEditor() { }

        /// <summary>True when this view is its grid's MainView (the one shown).</summary>
        protected bool IsShown => gridControl != null && gridControl.MainView == this;

        protected internal virtual void RaiseClick(EventArgs e) => Click?.Invoke(this, e);
        protected internal virtual void RaiseDoubleClick(EventArgs e) => DoubleClick?.Invoke(this, e);
        protected internal virtual void RaiseMouseDown(MouseEventArgs e) => MouseDown?.Invoke(this, e);
        protected internal virtual void RaiseMouseUp(MouseEventArgs e) => MouseUp?.Invoke(this, e);
        protected internal virtual void RaiseKeyDown(KeyEventArgs e) => KeyDown?.Invoke(this, e);

        /// <summary>The grid's data source changed (or was re-read).</summary>
        protected internal virtual void OnDataSourceChanged() { }
    }
}
