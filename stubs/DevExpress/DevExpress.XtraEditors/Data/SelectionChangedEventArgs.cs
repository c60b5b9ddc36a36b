// Stand-in for the UI suite's DevExpress.Data selection events, built on System.Windows.Forms.
using System;
using System.ComponentModel;

namespace DevExpress.Data
{
    /// <summary>Selection change of a grid: Add/Remove of ControllerRow, or Refresh for many rows at once.</summary>
    public class SelectionChangedEventArgs : EventArgs
    {
        public SelectionChangedEventArgs() : this(CollectionChangeAction.Refresh, -1) { }
        public SelectionChangedEventArgs(CollectionChangeAction action, int controllerRow)
        {
            Action = action;
            ControllerRow = controllerRow;
        }

        public CollectionChangeAction Action { get; }
        public int ControllerRow { get; }
    }

    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
}
