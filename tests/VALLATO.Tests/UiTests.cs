/*
 * Supplies the helpers that UDiskTests also uses and tests the zone screen's toolbar, the
 * confirmation dialog and grid binding. OnUiThread runs a body on a new STA thread and waits for
 * it. Answer presses a named button on any visible form of a given type. Find looks up a control
 * by name at any depth.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using VALLATO.BLL.System;
using VALLATO.DAL.Terminal;
using VALLATO.Entities.Terminals;
using VALLATO.UI.Base;
using Xunit;

namespace VALLATO.Tests
{
    /// <summary>
    /// Windows under Xvfb, each test on a UI thread of its own. A modal dialog the code opens is
    /// answered by a timer that presses the named button of the first open form of that type.
    /// </summary>
    public class UiTests
    {
        public UiTests()
        {
            // Forces TestDatabase's static constructor, so the database points at the temporary
            // folder.
            TestDatabase.Use();
        }

        internal static void OnUiThread(Action action)
        {
            // An exception on the worker thread would not reach xUnit, so it is captured here and
            // rethrown after Join with the original as the inner exception.
            Exception failure = null;
            Thread thread = new Thread(() =>
            {
                try { action(); }
                catch (Exception ex) { failure = ex; }
            });
            // Windows Forms and its dialogs need a single-threaded apartment.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (failure != null)
                throw new Exception(failure.Message, failure);
        }

        /// <summary>
        /// Matches forms by type name, not by Name, and keeps pressing on every tick while such a
        /// form is visible. Unlike Dialogs, it will answer repeated dialogs; the caller disposes
        /// the timer to stop it.
        /// </summary>
        internal static System.Windows.Forms.Timer Answer(string formType, string button)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == formType && f.Visible);
                Control target = form == null ? null : form.Controls.Find(button, true).FirstOrDefault();
                if (target != null)
                    ((IButtonControl)target).PerformClick();
            };
            timer.Start();
            return timer;
        }

        internal static T Find<T>(Control parent, string name) where T : class
        {
            // First throws when no control has that name, while as returns null when the control
            // is of another type.
            return parent.Controls.Find(name, true).First() as T;
        }

        [Fact]
        public void ToolbarAddsSavesAndCancelsOnTheZoneScreen()
        {
            // The database is shared across the run, so it is initialised only when no zone exists
            // yet.
            if (new ZoneDAL().FindAll().Count == 0)
                SystemInitialization.InitializeSystem();
            LoginManagement.Login(string.Empty, string.Empty);
            OnUiThread(() =>
            {
                using (FrmMain main = new FrmMain())
                using (System.Windows.Forms.Timer ok = Answer("FrmInformation", "btnOK"))
                {
                    main.Show();
                    TreeView navigation = Find<TreeView>(main, "treeNavigation");
                    navigation.SelectedNode = navigation.Nodes.Find("TerminalGroup", true).Single();
                    ToolStrip toolbar = main.Controls.OfType<ToolStrip>().Single();
                    ListView records = Find<ListView>(main, "listRecords");
                    // Rows left by other tests are counted first, so the checks use differences
                    // rather than fixed counts.
                    int before = records.Items.Count;
                    // The counts need a zone shown; Calculate with none used to end the program.
                    Assert.False(Find<Control>(main, "btnCalculate").Enabled);

                    toolbar.Items["New"].PerformClick();
                    Find<TextEdit>(main, "txtZoneName").Text = "Dock";
                    toolbar.Items["Save"].PerformClick();
                    Assert.Equal(before + 1, records.Items.Count);
                    Assert.Equal("Dock", records.SelectedItems[0].SubItems[1].Text);
                    Assert.Contains(new ZoneDAL().FindAll(), z => z.zoneName == "Dock");
                    Assert.True(Find<Control>(main, "btnCalculate").Enabled);

                    toolbar.Items["New"].PerformClick();
                    Assert.Equal(string.Empty, Find<TextEdit>(main, "txtZoneName").Text);
                    // Cancel after New brings back the name of the zone still selected and saves
                    // nothing.
                    toolbar.Items["Cancel"].PerformClick();
                    Assert.Equal("Dock", Find<TextEdit>(main, "txtZoneName").Text);
                    Assert.Equal(before + 1, new ZoneDAL().FindAll().Count);
                }
            });
        }

        [Fact]
        public void ConfirmationIsAnsweredThroughItsDialog()
        {
            OnUiThread(() =>
            {
                // Each timer is disposed after its call, so the second confirmation is answered
                // only by No.
                using (Answer("FrmConfirm", "btnYes"))
                    Assert.Equal(DialogResult.Yes, XtraMessageBoxHelper.ConfirmYesNo("Go on?"));
                using (Answer("FrmConfirm", "btnNo"))
                    Assert.Equal(DialogResult.No, XtraMessageBoxHelper.ConfirmYesNo("Go on?"));
            });
        }

        [Fact]
        public void GridBoundToAListGivesTheFocusedRowsObject()
        {
            OnUiThread(() =>
            {
                List<Zone> zones = new List<Zone> { new Zone { zone_code = 1, zoneName = "North" }, new Zone { zone_code = 2, zoneName = "South" } };
                using (Form form = new Form())
                {
                    GridControl grid = new GridControl { Dock = DockStyle.Fill };
                    GridView view = new GridView();
                    grid.MainView = view;
                    view.GridControl = grid;
                    form.Controls.Add(grid);
                    grid.DataSource = zones;
                    form.Show();
                    view.FocusedRowHandle = 1;
                    // Assert.Same shows that the focused row is the list's own object, not a copy.
                    Assert.Same(zones[1], view.GetFocusedRow());
                    Assert.Same(zones[0], view.GetRow(0));
                    Assert.Equal("South", view.GetRowCellValue(1, "zoneName"));
                }
            });
        }
    }
}
