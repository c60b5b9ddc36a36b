// Stand-in for the UI suite's grid lookup repository item (DevExpress.XtraEditors.Repository), built on System.Windows.Forms.
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>The kind of view a grid lookup's popup shows (BandedGridView is another name of BandedView).</summary>
    public enum GridLookUpViewType { Default, GridView, BandedView, AdvBandedView, BandedGridView = BandedView }

    /// <summary>
    /// A lookup whose popup is a grid view over DataSource: the value is the chosen row's
    /// ValueMember field (the row itself when empty), the text its DisplayMember field.
    /// </summary>
    public class RepositoryItemGridLookUpEdit : RepositoryItemLookUpEditBase
    {
        private GridView view;
        private GridLookUpViewType viewType;

        public override string EditorTypeName => "GridLookUpEdit";

        /// <summary>The popup's view (its columns); created on first use when none was given.</summary>
        public GridView View
        {
            get => view ?? (view = CreateView(viewType));
            set { view = value; OnPropertiesChanged(); }
        }

        /// <summary>Setting a type whose view differs from the current one replaces the view.</summary>
        public GridLookUpViewType ViewType
        {
            get => viewType;
            set
            {
                viewType = value;
                if (view != null && (value == GridLookUpViewType.BandedView || value == GridLookUpViewType.AdvBandedView) != view is BandedGridView)
                    View = CreateView(value);
            }
        }

        /// <summary>Repository items of the popup view's columns.</summary>
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();

        private static GridView CreateView(GridLookUpViewType type)
            => type == GridLookUpViewType.BandedView || type == GridLookUpViewType.AdvBandedView ? new BandedGridView() : new GridView();

        protected override BaseEdit CreateEditorInstance() => new GridLookUpEdit();
    }
}
