// Stand-in for the UI suite's other grid view namespaces (card, layout, grid handler), built on System.Windows.Forms.
// Callers import these namespaces but create nothing from them; each holds one small type so the imports resolve.
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Card
{
    /// <summary>A card view: a plain column view here (no caller shows one).</summary>
    public class CardView : ColumnView { }
}

namespace DevExpress.XtraGrid.Views.Layout
{
    /// <summary>A layout view: a plain column view here (no caller shows one).</summary>
    public class LayoutView : ColumnView { }
}

namespace DevExpress.XtraGrid.Views.Layout.ViewInfo
{
    /// <summary>Hit information of a layout view (no caller asks for one).</summary>
    public class LayoutViewHitInfo
    {
        public int RowHandle { get; internal set; } = GridControl.InvalidRowHandle;
    }
}

namespace DevExpress.XtraGrid.Views.Grid.Handler
{
    /// <summary>The input handler of a grid view: the stand-in's GridView handles input itself.</summary>
    public class GridHandler
    {
        public GridHandler(DevExpress.XtraGrid.Views.Grid.GridView view) { View = view; }
        public DevExpress.XtraGrid.Views.Grid.GridView View { get; }
    }
}
