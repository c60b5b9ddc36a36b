// Stand-in for the UI suite's grid hit test (DevExpress.XtraGrid.Views.Grid.ViewInfo), built on System.Windows.Forms.
using System.Drawing;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None, RowCell, Row, Column, ColumnPanel, Band, BandPanel, EmptyRow }

    /// <summary>What lies under a point of the grid: a row cell (RowHandle, Column), a column header, a band header or nothing.</summary>
    public class GridHitInfo
    {
        public GridHitInfo(Point hitPoint) { HitPoint = hitPoint; }

        public Point HitPoint { get; }
        public GridHitTest HitTest { get; internal set; } = GridHitTest.None;
        public int RowHandle { get; internal set; } = GridControl.InvalidRowHandle;
        public GridColumn Column { get; internal set; }
        public GridBand Band { get; internal set; }

        public bool IsValid => HitTest != GridHitTest.None;
        public bool InRow => HitTest == GridHitTest.Row || HitTest == GridHitTest.RowCell;
        public bool InRowCell => HitTest == GridHitTest.RowCell;
        public bool InColumn => HitTest == GridHitTest.Column;
        public bool InColumnPanel => HitTest == GridHitTest.Column || HitTest == GridHitTest.ColumnPanel;
        public bool InBandPanel => HitTest == GridHitTest.Band || HitTest == GridHitTest.BandPanel;
    }
}
