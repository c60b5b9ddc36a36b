// Stand-in for the UI suite's DevExpress.XtraGrid.GridControl, built on System.Windows.Forms.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// The grid control: holds the DataSource, the views (MainView is the one shown) and the
    /// repository items of its columns. It shows the main view in a DataGridView (virtual mode,
    /// docked to fill) whose rows, cells and headers the view supplies and paints; clicks, keys
    /// and mouse events on it are raised by the grid and by its main view.
    /// </summary>
    public class GridControl : Control, ISupportInitialize
    {
        /// <summary>The handle of no row (empty grid, header hits).</summary>
        public const int InvalidRowHandle = int.MinValue;

        private readonly GridSurface surface;
        private object dataSource;
        private BaseView mainView;
        private int initLevel;

        public GridControl()
        {
            ViewCollection = new ViewRepositoryCollection(this);
            surface = new GridSurface(this) { Dock = DockStyle.Fill };
            Controls.Add(surface);
            surface.Click += (s, e) => { mainView?.RaiseClick(e); OnClick(e); };
            surface.DoubleClick += (s, e) => { mainView?.RaiseDoubleClick(e); OnDoubleClick(e); };
            surface.MouseDown += (s, e) => { mainView?.RaiseMouseDown(e); OnMouseDown(e); };
            surface.MouseUp += (s, e) => { mainView?.RaiseMouseUp(e); OnMouseUp(e); };
            surface.KeyDown += (s, e) => OnSurfaceKeyDown(e);
        }

        protected override System.Drawing.Size DefaultSize => new System.Drawing.Size(400, 200);

        /// <summary>Focus given to the grid goes to its DataGridView, which takes the keys.</summary>
        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (surface.CanFocus) surface.Focus();
        }

        /// <summary>The DataGridView that shows the main view.</summary>
        internal GridSurface Surface => surface;

        /// <summary>The rows: an IList (List&lt;T&gt;…), a BindingSource, a DataTable or DataView.</summary>
        [DefaultValue(null)]
        public object DataSource
        {
            get => dataSource;
            set
            {
                dataSource = value;
                if (initLevel == 0) NotifyViews();
            }
        }

        public string DataMember { get; set; } = string.Empty;

        /// <summary>The view shown (set by the designer; it joins ViewCollection).</summary>
        public BaseView MainView
        {
            get => mainView;
            set
            {
                if (mainView == value) return;
                (mainView as ColumnView)?.HideEditor();
                mainView = value;
                if (value != null)
                {
                    if (!ViewCollection.Contains(value)) ViewCollection.Add(value);
                    value.GridControl = this;
                    if (initLevel == 0) value.OnDataSourceChanged();
                    value.LayoutChanged();
                }
                else surface.Reset();
            }
        }

        public BaseView FocusedView => mainView;
        public ViewRepositoryCollection ViewCollection { get; }
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public bool UseEmbeddedNavigator { get; set; }

        /// <summary>Re-reads the data source (after the list changed without telling).</summary>
        public void RefreshDataSource()
        {
            foreach (BaseView v in ViewCollection)
                if (v.GridControl == this) (v as ColumnView)?.ReloadDataSource();
        }

        public override void Refresh()
        {
            mainView?.LayoutChanged();
            base.Refresh();
        }

        private void NotifyViews()
        {
            foreach (BaseView v in ViewCollection)
                if (v.GridControl == this) v.OnDataSourceChanged();
        }

        /// <summary>A key pressed in the grid: the main view's KeyDown, then the grid's.</summary>
        internal void OnSurfaceKeyDown(KeyEventArgs e)
        {
            mainView?.RaiseKeyDown(e);
            if (!e.Handled) OnKeyDown(e);
        }

        internal void OnViewLeft(BaseView view)
        {
            if (mainView == view) { mainView = null; surface.Reset(); }
        }

        public void BeginInit() { initLevel++; }

        public void EndInit()
        {
            if (initLevel > 0) initLevel--;
            if (initLevel > 0) return;
            if (dataSource != null) NotifyViews();
            mainView?.LayoutChanged();
        }
    }

    /// <summary>The views of a grid (ViewCollection.AddRange in designers).</summary>
    public class ViewRepositoryCollection : Collection<BaseView>
    {
        private readonly GridControl grid;

        internal ViewRepositoryCollection(GridControl grid) { this.grid = grid; }

        public void AddRange(BaseView[] views)
        {
            foreach (BaseView v in views) if (v != null && !Contains(v)) Add(v);
        }

        protected override void InsertItem(int index, BaseView item)
        {
            base.InsertItem(index, item);
            if (item.GridControl == null) item.GridControl = grid;
        }
    }
}
