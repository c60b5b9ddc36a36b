/*
 * Checks the language resources and how forms and modules take their texts from them. The first
 * two tests read ResourcesManagement directly. The others open forms from the UI, reach private
 * fields and methods through Call and Field, and compare control texts or error messages with crm
 * lookups by key. Tests needing zones or a login first initialize the system when no zone exists,
 * then log in with empty credentials.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using VALLATO.BLL.Attendance;
using VALLATO.BLL.HR;
using VALLATO.BLL.System;
using VALLATO.DAL.HR;
using VALLATO.DAL.Terminal;
using VALLATO.Entities.Attendance;
using VALLATO.Entities.HR;
using VALLATO.Language;
using VALLATO.UI.Attendance;
using VALLATO.UI.Base;
using VALLATO.UI.Terminal;
using VALLATO.ZKControl;
using Xunit;

namespace VALLATO.Tests
{
    public class LanguageTests
    {
        /// <summary>
        /// Expected texts are looked up here by key rather than written out, except in the first
        /// test, so a changed translation does not break the form tests.
        /// </summary>
        private readonly ResourcesManagement crm = Language.Language.GetLanguageRes();

        public LanguageTests()
        {
            TestDatabase.Use();
        }

        [Fact]
        public void KeyInResourceFileGivesItsEnglishText()
        {
            Assert.Equal("VALLATO Time Attendance", crm.GetString("FrmMain.Text"));
        }

        [Fact]
        public void MissingKeyGivesTheDefault()
        {
            Assert.Equal("fallback", crm.GetString("NoSuchKeyAnywhere", "fallback"));
            // A null key gives an empty string rather than an exception.
            Assert.Equal("", crm.GetString(null));
        }

        private static object Call(object target, string method, params object[] args)
        {
            // Only non-public instance members are searched; a name that is not found leaves
            // GetMethod returning null, and the Invoke call then throws NullReferenceException.
            return target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
        }

        private static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }

        [Fact]
        public void DialogTakesItsTextsByControlNameAfterItsOwnLoad()
        {
            // A bare FrmBase named BreakModule, holding controls named as in that module: texts
            // are found by form name and control name, and a control with no key keeps its own
            // text.
            using (FrmBase dialog = new FrmBase { Name = "BreakModule" })
            {
                LabelControl arrow = new LabelControl { Name = "btnToRight" };
                CheckEdit ssl = new CheckEdit { Name = "chkSSL" };
                LabelControl other = new LabelControl { Name = "lblNoSuchKey", Text = "kept" };
                dialog.Controls.AddRange(new Control[] { arrow, ssl, other });
                // As BreakModule's own Load does: the table's title still wins.
                dialog.Load += (s, e) => dialog.FormCaption = string.Empty;
                // Show raises Load; after the handler has cleared FormCaption, Text is still
                // expected to be the BreakModule.Text resource, not empty.
                dialog.Show();
                Assert.NotEqual(string.Empty, dialog.Text);
                Assert.Equal(crm.GetString("BreakModule.Text"), dialog.Text);
                Assert.Equal(crm.GetString("btnToRight.Text"), arrow.Text);
                // A CheckEdit's text is expected in Properties.Caption, not in Text.
                Assert.Equal(crm.GetString("chkSSL.Text"), ssl.Properties.Caption);
                Assert.Equal("kept", other.Text);
            }
        }

        [Fact]
        public void ModuleOfTheMainWindowTakesItsTextsByControlName()
        {
            // The system is initialized only while the database has no zone, so an already
            // initialized database is not initialized twice.
            if (new ZoneDAL().FindAll().Count == 0)
                SystemInitialization.InitializeSystem();
            LoginManagement.Login(string.Empty, string.Empty);
            using (FrmMain main = new FrmMain())
            {
                main.Show();
                TreeView navigation = (TreeView)main.Controls.Find("treeNavigation", true).Single();
                // The label is searched only after the Employees node is selected, and must appear
                // exactly once in the main window.
                navigation.SelectedNode = navigation.Nodes.Find("Employees", true).Single();
                Control label = main.Controls.Find("lblEmpFirstName", true).Single();
                Assert.Equal(crm.GetString("lblEmpFirstName.Text"), label.Text);
            }
        }

        [Fact]
        public void NewBreakNamedAsTheLastOneSavedIsRefusedWithItsMessage()
        {
            LoginManagement.Login(string.Empty, string.Empty);
            using (BreakModule breaks = new BreakModule(null))
            {
                breaks.Show();
                TextEdit name = Field<TextEdit>(breaks, "txtBreakName");
                // AppendNewData then SaveData twice with the name Noon: the first save passes and
                // the second fails, MsgNameRepeat is set on the name box, and only one Noon break
                // is stored.
                Call(breaks, "AppendNewData");
                name.Text = "Noon";
                Assert.True((bool)Call(breaks, "SaveData"));
                Call(breaks, "AppendNewData");
                name.Text = "Noon";
                Assert.False((bool)Call(breaks, "SaveData"));
                Assert.Equal(crm.GetString("MsgNameRepeat"), Field<ErrorProvider>(breaks, "errorProvider").GetError(name));
                Assert.Single(new BreakBLL().GetMainFields(), b => b.break_name == "Noon");
            }
        }

        [Fact]
        public void AssignEmployeesMovesTheCheckedEmployeeOutOfItsList()
        {
            if (new ZoneDAL().FindAll().Count == 0)
                SystemInitialization.InitializeSystem();
            // A top-level department, one whose parent code is 0, holds the new employee with pin
            // 5417.
            Department department = new DepartmentDAL().FindAll().First(d => d.dept_parentcode == 0);
            Employee emp = new Employee { emp_pin = "5417", emp_Name = new EmployeeName { emp_firstname = "Mover" }, department = department };
            new EmployeeBLL().CreateEmployee(emp);
            // With a second company its department, and so the employee, stands once in each tree.
            if (new CompanyDAL().FindAll().Count < 2)
                new CompanyDAL().Create(new Company { cmp_name = "Second Ltd" });
            using (AssignEmployee dialog = new AssignEmployee(new ZoneDAL().FindAll().First()))
            {
                dialog.generateTreeView();
                TreeView left = Field<TreeListModule>(dialog, "UnAssignEmpTreeList").treeView1;
                TreeView right = Field<TreeListModule>(dialog, "AssignEmpTreeList").treeView1;
                // Nodes are found by the pin as their key; SingleOrDefault gives null when the
                // node is absent and throws if the pin appears more than once in a tree.
                Func<TreeView, TreeNode> mover = tree => tree.Nodes.Find("5417", true).SingleOrDefault();
                mover(left).Checked = true;
                // The handlers are called by reflection with a null sender: a checked node leaves
                // the left tree for the right, and the remove button moves it back.
                Call(dialog, "btnAddEmp_Click", null, EventArgs.Empty);
                Assert.Null(mover(left));
                Assert.NotNull(mover(right));
                mover(right).Checked = true;
                Call(dialog, "btnRemoveEmp_Click", null, EventArgs.Empty);
                Assert.Null(mover(right));
                Assert.NotNull(mover(left));
            }
        }
    }
}
