// Stand-in for the UI suite's view event arguments (DevExpress.XtraGrid.Views.Base), built on System.Windows.Forms.
using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>The focused row moved (handles are visible-row indexes).</summary>
    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
        {
            PrevFocusedRowHandle = prevFocusedRowHandle;
            FocusedRowHandle = focusedRowHandle;
        }

        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    /// <summary>Asks whether a row may be left (BeforeLeaveRow); Allow = false keeps the focus on it.</summary>
    public class RowAllowEventArgs : EventArgs
    {
        public RowAllowEventArgs(int rowHandle, bool allow)
        {
            RowHandle = rowHandle;
            Allow = allow;
        }

        public int RowHandle { get; }
        public bool Allow { get; set; }
    }

    public delegate void RowAllowEventHandler(object sender, RowAllowEventArgs e);

    /// <summary>A cell is about to be drawn; set Handled after drawing it yourself.</summary>
    public class RowCellCustomDrawEventArgs : EventArgs
    {
        public RowCellCustomDrawEventArgs(Graphics graphics, Rectangle bounds, AppearanceObject appearance,
            int rowHandle, GridColumn column, object cellValue, string displayText)
        {
            Graphics = graphics;
            Bounds = bounds;
            Appearance = appearance;
            RowHandle = rowHandle;
            Column = column;
            CellValue = cellValue;
            DisplayText = displayText;
        }

        public Graphics Graphics { get; }
        public Rectangle Bounds { get; }
        public AppearanceObject Appearance { get; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public string DisplayText { get; set; }
        public bool Handled { get; set; }
    }

    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    /// <summary>Lets code change the text a cell shows.</summary>
    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(GridColumn column, object value, string displayText, int listSourceRowIndex)
        {
            Column = column;
            Value = value;
            DisplayText = displayText;
            ListSourceRowIndex = listSourceRowIndex;
        }

        public GridColumn Column { get; }
        public object Value { get; }
        public string DisplayText { get; set; }
        public int ListSourceRowIndex { get; }
    }

    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    /// <summary>A cell value was written to the row.</summary>
    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value)
        {
            RowHandle = rowHandle;
            Column = column;
            Value = value;
        }

        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
}
