// Stand-in for the UI suite's grid view options (DevExpress.XtraGrid.Views.Grid), built on System.Windows.Forms.
using System;
using DevExpress.Utils;

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }

    /// <summary>Base of the options groups: a change tells the view (which shows it).</summary>
    public abstract class ViewOptionsBase
    {
        internal Action Changed;
        protected void OnChanged() => Changed?.Invoke();
    }

    /// <summary>What the view shows: indicator column, headers, group panel; column widths fill the view (ColumnAutoWidth).</summary>
    public class GridOptionsView : ViewOptionsBase
    {
        private bool showIndicator = true, showColumnHeaders = true, columnAutoWidth = true, showGroupPanel = true;

        public bool ShowIndicator { get => showIndicator; set { showIndicator = value; OnChanged(); } }
        public bool ShowColumnHeaders { get => showColumnHeaders; set { showColumnHeaders = value; OnChanged(); } }
        public bool ColumnAutoWidth { get => columnAutoWidth; set { columnAutoWidth = value; OnChanged(); } }
        /// <summary>Kept only: the stand-in has no grouping.</summary>
        public bool ShowGroupPanel { get => showGroupPanel; set => showGroupPanel = value; }
        public DefaultBoolean ColumnHeaderAutoHeight { get; set; } = DefaultBoolean.Default;
    }

    public class GridOptionsBehavior : ViewOptionsBase
    {
        private bool editable = true;

        /// <summary>False: no cell of the view can be edited.</summary>
        public bool Editable { get => editable; set { editable = value; OnChanged(); } }
    }

    /// <summary>Header clicks sort when AllowSort (and the column's AllowSort is not False); the rest is kept.</summary>
    public class GridOptionsCustomization : ViewOptionsBase
    {
        public bool AllowSort { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowQuickHideColumns { get; set; } = true;
    }

    public class GridOptionsSelection : ViewOptionsBase
    {
        private bool multiSelect;

        /// <summary>True: several rows can be selected (Ctrl/Shift+click, SelectRow); false: the focused row is the selection.</summary>
        public bool MultiSelect { get => multiSelect; set { if (multiSelect == value) return; multiSelect = value; OnChanged(); } }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
    }

    public class GridOptionsMenu : ViewOptionsBase
    {
        public bool EnableColumnMenu { get; set; } = true;
    }

    public class GridOptionsFind : ViewOptionsBase
    {
        public bool AllowFindPanel { get; set; } = true;
        public bool ClearFindOnClose { get; set; } = true;
    }

    public class GridOptionsFilter : ViewOptionsBase
    {
        public bool AllowFilterEditor { get; set; } = true;
        public bool AllowFilterIncrementalSearch { get; set; } = true;
        public bool AllowColumnMRUFilterList { get; set; } = true;
    }

    /// <summary>Colours of the view's parts; Row, Empty and HeaderPanel are applied.</summary>
    public class GridViewAppearances
    {
        internal Action Changed;

        public GridViewAppearances()
        {
            Row = New();
            Empty = New();
            HeaderPanel = New();
        }

        protected AppearanceObject New()
        {
            var a = new AppearanceObject();
            a.Changed += (s, e) => Changed?.Invoke();
            return a;
        }

        public AppearanceObject Row { get; }
        public AppearanceObject Empty { get; }
        public AppearanceObject HeaderPanel { get; }
    }
}
