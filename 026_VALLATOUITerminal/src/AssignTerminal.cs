/*
 * Lists every terminal with a tick box, ticking at the start those whose id is in the zone's
 * terminal list. Once the dialog closes, the two methods compare the ticks with that starting list
 * to give the terminals added to and removed from the zone.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using VALLATO.BLL.Terminal;
using VALLATO.Entities.Terminals;
using VALLATO.UI.Base;

namespace VALLATO.UI.Terminal
{
    using Terminal = VALLATO.Entities.Terminals.Terminal;

    /// <summary>
    /// Picks the terminals of a zone: every terminal is listed, those of the zone ticked. After OK
    /// the ones ticked or unticked are the devices added to or removed from the zone.
    /// </summary>
    public class AssignTerminal : FrmBase
    {
        private CheckedListBox lstTerminals = new CheckedListBox();
        private Button btnOK = new Button();
        private Button btnCancel = new Button();
        private List<Terminal> zoneTerminals;

        public AssignTerminal(Zone zone)
        {
            // A separate list keeps the zone's terminals as they were when the dialog opened, and
            // both results are measured against it.
            zoneTerminals = new List<Terminal>(zone.terminalList);
            Width = 360;
            Height = 420;
            lstTerminals.Dock = DockStyle.Fill;
            lstTerminals.CheckOnClick = true;
            foreach (Terminal terminal in new TerminalBLL().GetAllTerminal())
            {
                // Terminals are matched by id, not by reference.
                lstTerminals.Items.Add(terminal, zoneTerminals.Any(t => t.id == terminal.id));
            }
            // Right-to-left flow puts Cancel, added first, at the far right, with OK to its left.
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            btnOK.Text = crm.GetString("btnOK.Text", "OK");
            btnOK.DialogResult = DialogResult.OK;
            btnCancel.Text = crm.GetString("btnCancel.Text", "Cancel");
            btnCancel.DialogResult = DialogResult.Cancel;
            buttons.Controls.Add(btnCancel);
            buttons.Controls.Add(btnOK);
            // The filled list is added before the bottom panel, so the panel docks first and the
            // list takes only the space above it.
            Controls.Add(lstTerminals);
            Controls.Add(buttons);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }

        public List<Terminal> GetAddedDevice()
        {
            // Gives the terminals ticked now but not in the starting list; e.g. a zone of ids 1
            // and 2, with 2 and 3 ticked, gives 3.
            return lstTerminals.CheckedItems.Cast<Terminal>().Where(t => !zoneTerminals.Any(z => z.id == t.id)).ToList();
        }

        public List<Terminal> GetRemovedDevice()
        {
            List<Terminal> kept = lstTerminals.CheckedItems.Cast<Terminal>().ToList();
            // Gives the terminals in the starting list that are no longer ticked; in the same case
            // this gives 1.
            return zoneTerminals.Where(z => !kept.Any(t => t.id == z.id)).ToList();
        }
    }
}
