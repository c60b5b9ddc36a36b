// Stand-in for the UI suite's banded grid view (DevExpress.XtraGrid.Views.BandedGrid), built on System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    /// <summary>A column of a banded view; it shows under its OwnerBand.</summary>
    public class BandedGridColumn : GridColumn
    {
        public GridBand OwnerBand { get; private set; }

        internal void SetOwnerBand(GridBand band) { OwnerBand = band; }
    }

    /// <summary>
    /// A grid view whose headers have two rows: band captions on top, each over its columns.
    /// The visible columns are those of the visible bands (in band order, then band column
    /// order); a column without its own width gets an equal share of its band's width.
    /// </summary>
    public class BandedGridView : GridView
    {
        public BandedGridView() { Bands = new GridBandCollection(this); }
        public BandedGridView(GridControl grid) : this() { GridControl = grid; }

        public GridBandCollection Bands { get; }
        public new BandedViewAppearances Appearance => (BandedViewAppearances)base.Appearance;
        public new BandedGridOptionsCustomization OptionsCustomization => (BandedGridOptionsCustomization)base.OptionsCustomization;

        protected override GridViewAppearances CreateAppearance() => new BandedViewAppearances();
        protected override GridOptionsCustomization CreateOptionsCustomization() => new BandedGridOptionsCustomization();

        internal override int HeaderLines => 2;

        /// <summary>The visible bands in display order.</summary>
        public List<GridBand> GetVisibleBands()
        {
            var bands = new List<GridBand>();
            foreach (GridBand b in Bands) if (b.Visible) bands.Add(b);
            var pos = new Dictionary<GridBand, int>();
            for (int i = 0; i < bands.Count; i++) pos[bands[i]] = i;
            bands.Sort((a, b) =>
            {
                int ka = a.VisibleIndex < 0 ? int.MaxValue : a.VisibleIndex, kb = b.VisibleIndex < 0 ? int.MaxValue : b.VisibleIndex;
                return ka != kb ? ka.CompareTo(kb) : pos[a].CompareTo(pos[b]);
            });
            return bands;
        }

        public override List<GridColumn> GetVisibleColumns()
        {
            var cols = new List<GridColumn>();
            // Bands are a flat list here, with no child bands and one row of columns per band,
            // unlike the real banded view.
            foreach (GridBand b in GetVisibleBands())
                foreach (BandedGridColumn c in b.Columns)
                    if (c.View == this && c.Visible) cols.Add(c);
            return cols;
        }

        internal override int GetColumnDisplayWidth(GridColumn column)
        {
            if (column.WidthSet || !(column is BandedGridColumn bc) || bc.OwnerBand == null) return column.Width;
            int n = 0;
            foreach (BandedGridColumn c in bc.OwnerBand.Columns) if (c.Visible) n++;
            // The real view sums its columns' widths to size a band; here a band's Width is split
            // evenly, e.g. 150 over 2 visible columns gives 75 each, at least 20.
            return Math.Max(20, bc.OwnerBand.Width / Math.Max(1, n));
        }

        internal override void FillHeaderHit(GridHitInfo info, GridColumn column, Rectangle headerCell, Point p)
        {
            if (p.Y < headerCell.Top + headerCell.Height / HeaderLines)
            {
                info.HitTest = GridHitTest.Band;
                info.Band = (column as BandedGridColumn)?.OwnerBand;
            }
            else base.FillHeaderHit(info, column, headerCell, p);
        }

        internal override void PaintBandPart(Graphics g, Rectangle headerCell, Rectangle bandPart, GridColumn column)
        {
            GridBand band = (column as BandedGridColumn)?.OwnerBand;
            Color back = Appearance.BandPanel.Options.UseBackColor && Appearance.BandPanel.BackColor.A == 255
                ? Appearance.BandPanel.BackColor : SystemColors.Control;
            Rectangle r = bandPart;
            if (band != null)
            {
                Rectangle extent = GetColumnsExtent(c => (c as BandedGridColumn)?.OwnerBand == band);
                if (!extent.IsEmpty) r = new Rectangle(extent.X, bandPart.Y, extent.Width, bandPart.Height);
            }
            var state = g.Save();
            try
            {
                g.SetClip(bandPart);
                FillHeader(g, r, back);
                if (band == null || band.Caption.Length == 0) return;
                // The BandPanel fore colour and font, and the band's own, are ignored here; only
                // the band's horizontal text alignment is read.
                var look = new AppearanceObject { ForeColor = SystemColors.ControlText, Font = System.Windows.Forms.Control.DefaultFont };
                look.TextOptions.HAlignment = band.AppearanceHeader.Options.UseTextOptions ? band.AppearanceHeader.TextOptions.HAlignment : HorzAlignment.Center;
                System.Windows.Forms.TextFormatFlags f = System.Windows.Forms.TextFormatFlags.VerticalCenter | System.Windows.Forms.TextFormatFlags.SingleLine
                    | System.Windows.Forms.TextFormatFlags.EndEllipsis | System.Windows.Forms.TextFormatFlags.NoPrefix;
                f |= look.TextOptions.HAlignment == HorzAlignment.Far ? System.Windows.Forms.TextFormatFlags.Right
                    : look.TextOptions.HAlignment == HorzAlignment.Near ? System.Windows.Forms.TextFormatFlags.Left
                    : System.Windows.Forms.TextFormatFlags.HorizontalCenter;
                System.Windows.Forms.TextRenderer.DrawText(g, band.Caption, look.Font, Rectangle.Inflate(r, -3, 0), look.ForeColor, f);
            }
            finally { g.Restore(state); }
        }
    }

    /// <summary>Banded view colours: those of a grid view plus the band headers (BandPanel is applied).</summary>
    public class BandedViewAppearances : GridViewAppearances
    {
        public BandedViewAppearances()
        {
            BandPanel = New();
            BandPanelBackground = New();
        }

        public AppearanceObject BandPanel { get; }
        public AppearanceObject BandPanelBackground { get; }
    }

    public class BandedGridOptionsCustomization : GridOptionsCustomization
    {
        public bool AllowBandMoving { get; set; } = true;
    }
}
