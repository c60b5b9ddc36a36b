/*
 * Shows the devices a search returned in a tick list, all ticked at first, and gives back the ones
 * still ticked once the dialog closes.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using VALLATO.UI.Base;

namespace VALLATO.UI.Terminal
{
    /// <summary>
    /// Lists the devices a search found, all ticked; after OK the ticked ones are SelectedTerminal.
    /// A failed search gives null, shown as an empty list.
    /// </summary>
    public class SearchTerminalList : FrmBase
    {
        private CheckedListBox lstDevices = new CheckedListBox();
        private Button btnOK = new Button();
        private Button btnCancel = new Button();

        public SearchTerminalList(List<object> devices)
        {
            Text = crm.GetString("btnSearchTerminal.Text", "Search terminals");
            Width = 360;
            Height = 420;
            lstDevices.Dock = DockStyle.Fill;
            lstDevices.CheckOnClick = true;
            // A null list, which a failed search returns, shows no rows instead of throwing.
            foreach (object device in devices ?? new List<object>())
            {
                lstDevices.Items.Add(device, true);
            }
            // Right-to-left flow puts Cancel, added first, at the far right, with OK to its left.
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            btnOK.Text = crm.GetString("btnOK.Text", "OK");
            btnOK.DialogResult = DialogResult.OK;
            btnCancel.Text = crm.GetString("btnCancel.Text", "Cancel");
            btnCancel.DialogResult = DialogResult.Cancel;
            buttons.Controls.Add(btnCancel);
            buttons.Controls.Add(btnOK);
            Controls.Add(lstDevices);
            Controls.Add(buttons);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }

        public List<object> SelectedTerminal
        {
            // Read after the dialog closes; the ticked items come back in the order shown, as the
            // same objects that were passed in.
            get { return lstDevices.CheckedItems.Cast<object>().ToList(); }
        }
    }
}
