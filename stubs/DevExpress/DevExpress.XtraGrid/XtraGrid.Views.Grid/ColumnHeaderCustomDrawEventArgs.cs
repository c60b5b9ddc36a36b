// Stand-in for the UI suite's grid header drawing arguments (DevExpress.XtraGrid.Views.Grid), built on System.Windows.Forms.
using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Drawing;

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>A column header is about to be drawn; change Info.Caption, or draw it yourself and set Handled.</summary>
    public class ColumnHeaderCustomDrawEventArgs : EventArgs
    {
        public ColumnHeaderCustomDrawEventArgs(Graphics graphics, GridColumn column, GridColumnInfoArgs info, AppearanceObject appearance)
        {
            Graphics = graphics;
            Column = column;
            Info = info;
            Appearance = appearance;
        }

        public Graphics Graphics { get; }
        public GridColumn Column { get; }
        public GridColumnInfoArgs Info { get; }
        public AppearanceObject Appearance { get; }
        public Rectangle Bounds => Info.Bounds;
        public bool Handled { get; set; }
    }

    public delegate void ColumnHeaderCustomDrawEventHandler(object sender, ColumnHeaderCustomDrawEventArgs e);
}
