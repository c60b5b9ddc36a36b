using System.Windows.Forms;
using VALLATO.Language;

namespace VALLATO
{
    /// <summary>
    /// The main window: the action toolbar on top, the navigation on the left and the module area.
    /// </summary>
    public class FrmMain : Form
    {
        protected ResourcesManagement crm = Language.Language.GetLanguageRes();
        private ToolStrip toolActions = new ToolStrip();
        private ToolStripButton btnNew = new ToolStripButton();
        private ToolStripButton btnSave = new ToolStripButton();
        private ToolStripButton btnDelete = new ToolStripButton();
        private ToolStripButton btnCancel = new ToolStripButton();
        private TreeView treeNavigation = new TreeView();
        private Panel pnlModule = new Panel();

        public FrmMain()
        {
            Name = "FrmMain";
            Text = "VALLATO";
            Width = 1024;
            Height = 700;
            StartPosition = FormStartPosition.CenterScreen;

            btnNew.Text = crm.GetString("btnNew.Text", "New");
            btnSave.Text = crm.GetString("btnSave.Text", "Save");
            btnDelete.Text = crm.GetString("btnDelete.Text", "Delete");
            btnCancel.Text = crm.GetString("btnCancel.Text", "Cancel");
            foreach (ToolStripButton btn in new[] { btnNew, btnSave, btnDelete, btnCancel })
            {
                btn.Enabled = false;
                toolActions.Items.Add(btn);
            }

            treeNavigation.Name = "treeNavigation";
            treeNavigation.Dock = DockStyle.Left;
            treeNavigation.Width = 220;
            pnlModule.Name = "pnlModule";
            pnlModule.Dock = DockStyle.Fill;

            Controls.Add(pnlModule);
            Controls.Add(treeNavigation);
            Controls.Add(toolActions);
            Language.Language.SetFormLanguage(this);
        }
    }
}
