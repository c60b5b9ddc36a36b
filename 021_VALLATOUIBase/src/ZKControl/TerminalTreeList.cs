using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using VALLATO.BLL.Terminal;
using VALLATO.Entities.Terminals;

namespace VALLATO.ZKControl
{
    /// <summary>
    /// Zones with their terminals as a tree (Tag: Zone or Terminal, the zone's terminalList
    /// loaded); OnSelectedChanged reports the selected node.
    /// </summary>
    public class TerminalTreeList : XtraUserControl
    {
        public delegate void SelectedChangedEvent(TreeNode selectedNode);

        public event SelectedChangedEvent OnSelectedChanged;

        private readonly TreeView treeView1 = new TreeView();

        public TerminalTreeList()
        {
            treeView1.Name = "treeView1";
            treeView1.Dock = DockStyle.Fill;
            treeView1.HideSelection = false;
            treeView1.AfterSelect += (s, e) =>
            {
                if (OnSelectedChanged != null)
                {
                    OnSelectedChanged(e.Node);
                }
            };
            Name = "TerminalTreeList";
            Size = new Size(220, 320);
            Controls.Add(treeView1);
        }

        /// <summary>
        /// Loads the zones and their terminals, opens them and selects the first zone, which
        /// raises OnSelectedChanged.
        /// </summary>
        public void generateTreeList()
        {
            treeView1.BeginUpdate();
            treeView1.Nodes.Clear();
            HashSet<int> zoneIds = new HashSet<int>();
            foreach (Zone zone in new ZoneBLL().GetZoneTerminalList())
            {
                // The fetch join may give a zone once per terminal.
                if (!zoneIds.Add(zone.id))
                {
                    continue;
                }
                TreeNode zoneNode = treeView1.Nodes.Add(zone.zone_code.ToString(), zone.zoneName);
                zoneNode.Tag = zone;
                foreach (Terminal terminal in zone.terminalList)
                {
                    TreeNode terminalNode = zoneNode.Nodes.Add(terminal.id.ToString(), terminal.terminal_name);
                    terminalNode.Tag = terminal;
                }
            }
            treeView1.ExpandAll();
            treeView1.EndUpdate();
            if (treeView1.Nodes.Count > 0)
            {
                treeView1.SelectedNode = treeView1.Nodes[0];
            }
        }
    }
}
