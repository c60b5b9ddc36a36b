// Stand-in for the UI suite's grid bands (DevExpress.XtraGrid.Views.BandedGrid), built on System.Windows.Forms.
using System.Collections.ObjectModel;
using DevExpress.Utils;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    /// <summary>A header over a group of columns of a banded view; its columns show under it, in order.</summary>
    public class GridBand
    {
        private string caption = string.Empty;
        private int width = 75, visibleIndex = -1;
        private bool visible = true;

        public GridBand()
        {
            Columns = new GridBandColumnCollection(this);
            AppearanceHeader.Changed += (s, e) => View?.Invalidate();
        }

        public BandedGridView View { get; internal set; }
        public string Name { get; set; } = string.Empty;
        public object Tag { get; set; }
        public string Caption { get => caption; set { caption = value ?? string.Empty; View?.Invalidate(); } }
        public GridBandColumnCollection Columns { get; }
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();

        /// <summary>Total width of the band; columns without a width of their own share it.</summary>
        public int Width { get => width; set { width = value; Changed(); } }
        public bool Visible { get => visible; set { visible = value; Changed(); } }
        /// <summary>Order among the bands (-1: keep the collection order).</summary>
        public int VisibleIndex { get => visibleIndex; set { visibleIndex = value; Changed(); } }

        internal void Changed() => View?.LayoutChanged();

        public override string ToString() => caption.Length > 0 ? caption : Name;
    }

    /// <summary>The columns of a band (designers call Add); a column belongs to one band.</summary>
    public class GridBandColumnCollection : Collection<BandedGridColumn>
    {
        private readonly GridBand band;

        internal GridBandColumnCollection(GridBand band) { this.band = band; }

        public void AddRange(BandedGridColumn[] columns) { foreach (BandedGridColumn c in columns) Add(c); }

        protected override void InsertItem(int index, BandedGridColumn item)
        {
            if (item == null || Contains(item)) return;
            item.OwnerBand?.Columns.Remove(item);
            base.InsertItem(index, item);
            item.SetOwnerBand(band);
            band.Changed();
        }

        protected override void RemoveItem(int index)
        {
            BandedGridColumn c = this[index];
            base.RemoveItem(index);
            c.SetOwnerBand(null);
            band.Changed();
        }
    }

    /// <summary>The bands of a view (designers call AddRange).</summary>
    public class GridBandCollection : Collection<GridBand>
    {
        private readonly BandedGridView view;

        internal GridBandCollection(BandedGridView view) { this.view = view; }

        public void AddRange(GridBand[] bands)
        {
            view.BeginUpdate();
            try { foreach (GridBand b in bands) Add(b); }
            finally { view.EndUpdate(); }
        }

        protected override void InsertItem(int index, GridBand item)
        {
            if (item == null || Contains(item)) return;
            base.InsertItem(index, item);
            item.View = view;
            view.LayoutChanged();
        }

        protected override void RemoveItem(int index)
        {
            GridBand b = this[index];
            base.RemoveItem(index);
            b.View = null;
            view.LayoutChanged();
        }
    }
}
