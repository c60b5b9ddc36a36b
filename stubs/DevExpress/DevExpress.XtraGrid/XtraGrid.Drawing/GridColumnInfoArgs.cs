// Stand-in for the UI suite's grid drawing info (DevExpress.XtraGrid.Drawing), built on System.Windows.Forms.
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Drawing
{
    /// <summary>What a column header draws: its caption (empty draws none) inside Bounds.</summary>
    public class GridColumnInfoArgs : ObjectInfoArgs
    {
        public GridColumnInfoArgs(GridColumn column) { Column = column; }

        public GridColumn Column { get; }
        public string Caption { get; set; } = string.Empty;
    }
}
