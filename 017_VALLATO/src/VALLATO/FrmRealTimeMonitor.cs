/*
 * Runs a live view of the given terminals. The constructor builds a list with one row per
 * terminal, and each row's Tag holds that terminal's TerminalMonitorThread. Loading the window
 * starts every monitor on a background thread, and closing it stops them all. Each monitor reports
 * connection changes, punches and errors on its own thread, and Post hands these reports to the
 * window's thread. Only there are the event list and the connected set changed, and only there
 * does a command button read that set.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using VALLATO.Entities.Terminals;
using VALLATO.Global.Core;
using VALLATO.Language;
using VALLATO.SDKFactory;

namespace VALLATO
{
    /// <summary>
    /// The real-time monitor: while the window is open, one TerminalMonitorThread runs on a thread
    /// of its own for each terminal it is given. It shows whether each terminal is connected, the
    /// punches the terminals report as they happen and the monitors' errors, and sends the monitor's
    /// commands to the terminal selected.
    /// </summary>
    public class FrmRealTimeMonitor : Form
    {
        /// <summary>
        /// Supplies every caption and message format in this window from the language resources.
        /// </summary>
        private ResourcesManagement crm = Language.Language.GetLanguageRes();
        private ListView lvTerminals = new ListView();
        private ListBox lstEvents = new ListBox();
        private FlowLayoutPanel pnlCommands = new FlowLayoutPanel();
        /// <summary>
        /// Holds the monitors whose latest OnConnected report was true. Post is the only place that
        /// adds or removes entries, so the set is changed only on the window's thread, the same
        /// thread the command buttons read it on.
        /// </summary>
        private HashSet<TerminalMonitorThread> connected = new HashSet<TerminalMonitorThread>();

        public FrmRealTimeMonitor(List<Terminal> terminals)
        {
            Name = "FrmRealTimeMonitor";
            Text = crm.GetString("RealTimeMonitor");
            Width = 760;
            Height = 520;
            StartPosition = FormStartPosition.CenterParent;
            lvTerminals.Name = "lvTerminals";
            lvTerminals.Dock = DockStyle.Top;
            lvTerminals.Height = 150;
            lvTerminals.View = View.Details;
            lvTerminals.FullRowSelect = true;
            lvTerminals.MultiSelect = false;
            lvTerminals.HideSelection = false;
            lvTerminals.Columns.Add(crm.GetString("Terminal"), 300);
            lvTerminals.Columns.Add(crm.GetString("MonitorState"), 200);
            lstEvents.Name = "lstEvents";
            lstEvents.Dock = DockStyle.Fill;
            pnlCommands.Dock = DockStyle.Bottom;
            pnlCommands.Height = 36;
            // SyncTime and OpenDoor return numbers and count as done only when the result is above
            // 0. Reboot and PowerOFF return a bool.
            AddCommand("btnSyncTime", m => m.SyncTime() > 0);
            AddCommand("btnOpenDoor", m => m.OpenDoor() > 0);
            AddCommand("btnReboot", m => m.Reboot());
            AddCommand("btnPowerOff", m => m.PowerOFF());
            foreach (Terminal terminal in terminals)
            {
                // The state column starts empty and is filled by the monitor's first OnConnected
                // report.
                ListViewItem item = new ListViewItem(new[] { terminal.ToString(), string.Empty }) { Tag = new TerminalMonitorThread(terminal) };
                lvTerminals.Items.Add(item);
            }
            // Docking is laid out from the last added control back to the first. The event list is
            // added first, so it is placed last and fills whatever space the top list and the
            // bottom button bar leave.
            Controls.Add(lstEvents);
            Controls.Add(lvTerminals);
            Controls.Add(pnlCommands);
            // The monitors start on Load rather than in the constructor, because Post needs the
            // window's handle to exist.
            Load += (s, e) => StartMonitors();
            FormClosed += (s, e) => StopMonitors();
        }

        private void StartMonitors()
        {
            foreach (ListViewItem item in lvTerminals.Items)
            {
                TerminalMonitorThread monitor = (TerminalMonitorThread)item.Tag;
                // This handler runs on the monitor's thread, so it changes nothing itself and only
                // posts the work.
                monitor.OnConnected += (terminal, result) =>
                {
                    Post(() =>
                    {
                        // The set is updated before the text, so a command clicked after this
                        // report sees the same state the list shows.
                        if (result) connected.Add(monitor); else connected.Remove(monitor);
                        item.SubItems[1].Text = crm.GetString(result ? "MonitorConnected" : "MonitorDisconnected");
                        ShowEvent(string.Format("{0}: {1}", terminal, item.SubItems[1].Text));
                    });
                    return true;
                };
                // The MonitorPunch format receives, in order, the time, terminal, PIN, attendance
                // state and verify mode.
                monitor.NewPunch += detail => Post(() => ShowEvent(string.Format(crm.GetString("MonitorPunch"), detail.occurtime, detail.terminal, detail.pin, detail.attstate, detail.verifymode)));
                monitor.OnError += () => Post(() => ShowEvent(string.Format(crm.GetString("MonitorError"), item.Text)));
                // As a background thread it does not keep the process running if StartThread has
                // not returned when the program exits.
                new Thread(monitor.StartThread) { IsBackground = true }.Start();
            }
            GlobaVaribles.OpenedRealTimeMonitor = true;
        }

        /// <summary>
        /// Asks each monitor to stop and clears the global flag that StartMonitors set.
        /// </summary>
        private void StopMonitors()
        {
            foreach (ListViewItem item in lvTerminals.Items)
            {
                ((TerminalMonitorThread)item.Tag).StopThread();
            }
            GlobaVaribles.OpenedRealTimeMonitor = false;
        }

        /// <summary>
        /// A button that sends its command to the selected terminal while it is connected, and
        /// shows whether the terminal did it.
        /// </summary>
        private void AddCommand(string name, Func<TerminalMonitorThread, bool> command)
        {
            // The resource key for the caption is the button name plus ".Text", for example
            // "btnReboot.Text".
            Button button = new Button { Name = name, Text = crm.GetString(name + ".Text"), AutoSize = true };
            button.Click += (s, e) =>
            {
                // MultiSelect is off, so any other count means nothing is selected and the click
                // does nothing.
                if (lvTerminals.SelectedItems.Count != 1)
                    return;
                TerminalMonitorThread monitor = (TerminalMonitorThread)lvTerminals.SelectedItems[0].Tag;
                // The command runs only for a monitor in the connected set, and it runs on the
                // window's thread, so the window waits for the terminal to answer.
                bool done = connected.Contains(monitor) && command(monitor);
                ShowEvent(string.Format(crm.GetString(done ? "MonitorCommandDone" : "MonitorCommandFailed"), lvTerminals.SelectedItems[0].Text, button.Text));
            };
            pnlCommands.Controls.Add(button);
        }

        private void ShowEvent(string line)
        {
            lstEvents.Items.Add(line);
            // Scrolls the list so the newest line stays in view.
            lstEvents.TopIndex = lstEvents.Items.Count - 1;
        }

        /// <summary>
        /// The monitors report on their own threads; what they report is shown on the window's, and
        /// dropped once the window is gone.
        /// </summary>
        private void Post(Action show)
        {
            try
            {
                // BeginInvoke throws InvalidOperationException once the window's handle is gone. A
                // report arriving after close is therefore dropped here.
                BeginInvoke(show);
            }
            catch (InvalidOperationException)
            {
            }
        }
    }
}
