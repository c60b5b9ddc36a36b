// Stand-in for the UI suite's DevExpress.XtraEditors.GridLookUpEdit, built on System.Windows.Forms.
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// A lookup over Properties.DataSource (see LookUpEditBase): EditValue is the chosen row's
    /// ValueMember field, GetSelectedDataRow() the row itself.
    /// </summary>
    public class GridLookUpEdit : LookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemGridLookUpEdit();
        public new RepositoryItemGridLookUpEdit Properties => (RepositoryItemGridLookUpEdit)base.Properties;
    }
}
