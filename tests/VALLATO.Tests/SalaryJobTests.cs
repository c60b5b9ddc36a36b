/*
 * Exercises three salary jobs against the test database: storing one salary structure for several
 * employees, saving payroll items through the settings screen, and calculating and storing a
 * month's pay slips. xUnit builds a new instance for each test, so the constructor switches the
 * database and initializes the system before every test. NewEmployee creates employees in the
 * default department. The pay slip amounts depend on the default payroll items and on March's 31
 * days.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using VALLATO.BLL.Attendance;
using VALLATO.BLL.HR;
using VALLATO.BLL.Salary;
using VALLATO.BLL.System;
using VALLATO.DAL.Base;
using VALLATO.Entities.Attendance;
using VALLATO.Entities.HR;
using VALLATO.Entities.Salary;
using VALLATO.Global.Core;
using VALLATO.UI.Salary;
using Xunit;

namespace VALLATO.Tests
{
    /// <summary>
    /// Salary structures stored for employees, and the pay slips of March 2027 (31 days) made from
    /// them on a new database (default payroll items: PF 12% of Basic+DA for the employee).
    /// </summary>
    public class SalaryJobTests
    {
        private static readonly DateTime March = new DateTime(2027, 3, 1);

        public SalaryJobTests()
        {
            TestDatabase.Use();
            SystemInitialization.InitializeSystem();
        }

        private static Employee NewEmployee(string pin)
        {
            // The assertion stops the test here if creation fails, instead of failing later on a
            // missing id.
            Employee emp = new Employee { emp_pin = pin, emp_Name = new EmployeeName { emp_firstname = "Pay", emp_lastname = pin }, department = new DepartmentBLL().GetDefaultDepartment() };
            Assert.Equal(ErrorCode.SUCCESS, new EmployeeBLL().CreateEmployee(emp));
            return emp;
        }

        [Fact]
        public void StructureIsStoredForTwoEmployeesAndAnEditedOneTakesOver()
        {
            Employee a = NewEmployee("9201"), b = NewEmployee("9202");
            SalaryStructureBLL bll = new SalaryStructureBLL();
            // One call stores the structure for both employees; the count of 3 below shows that
            // each employee gets a record of its own.
            Assert.True(FrmSalaryStructureEdit.StoreForEmployees(new SalaryIncrement { effectiveDate = March, basic = 5500 }, new List<Employee> { a, b }));
            Assert.Equal(new[] { 5500m, 5500m }, new[] { a, b }.Select(e => bll.getSalaryInfoViaEmpDate(e.id, March).basic));

            // The structure in force, edited and stored again for a, is a's from then on.
            SalaryIncrement inForce = bll.getSalaryInfoViaEmpDate(a.id, March);
            inForce.basic = 6000;
            // The edited record is stored as a new row, not as an update: a reads 6000, b keeps
            // 5500, and the total count grows to 3.
            Assert.True(FrmSalaryStructureEdit.StoreForEmployees(inForce, new List<Employee> { a }));
            Assert.Equal(new[] { 6000m, 5500m }, new[] { a, b }.Select(e => bll.getSalaryInfoViaEmpDate(e.id, March).basic));
            Assert.Equal(3, bll.getAll().Count);
        }

        [Fact]
        public void PayrollItemsSavedTwiceFromAnEmptyTableAreStoredOnceAndAnEditIsSeen()
        {
            // Emptying the table means both clicks start from no rows, the case this test covers.
            new BaseDAL<PayrollItems>().CreateSQLQuery("delete from salary_payrollItems");
            // The screen is created and clicked inside UiTests.OnUiThread.
            UiTests.OnUiThread(() =>
            {
                using (Form host = new Form())
                using (FrmSalarySettings settings = new FrmSalarySettings { Dock = DockStyle.Fill })
                using (UiTests.Answer("FrmInformation", "btnOK"))
                {
                    host.Controls.Add(settings);
                    host.Show();
                    Button save = UiTests.Find<Button>(settings, "FrmSSBtnSave");
                    save.PerformClick();
                    // The second click must find the rows stored by the first and store no copies.
                    save.PerformClick();
                    // Codes 1 to 5 and 7 to 11: the screen has no code 6.
                    Assert.Equal(10, new SalarySettingsBLL().GetAllItems().Count);

                    // LOP switched to a formula on screen is a change the screen reports.
                    bool valid;
                    // Right after saving, the screen reports no unsaved change; valid is not
                    // checked.
                    Assert.False(settings.ChangedData(out valid));
                    UiTests.Find<ComboBoxEdit>(settings, "FrmSSCBLOP").SelectedIndex = 1;
                    UiTests.Find<TextEdit>(settings, "FrmSSTELOP").Text = "AnnualCTC/365";
                    // Changing only the combo box and its text is enough for ChangedData to return
                    // true.
                    Assert.True(settings.ChangedData(out valid));
                }
            });
        }

        [Fact]
        public void PaySlipsOfAMonthAreStoredThenUpdatedNotDoubled()
        {
            Employee emp = NewEmployee("9203");
            // 120000 / 365 = 328.77 per day, which is the LOP stored here. Basic 5500 + HRA 3500 +
            // DA 1000 = 10000, which becomes the slip's total earnings.
            SalaryIncrement structure = new SalaryIncrement { effectiveDate = March, AnnualCTC = 120000, basic = 5500, HRA = 3500, DA = 1000, calLOP = true, LOP = 328.77m, calPF = true };
            Assert.True(FrmSalaryStructureEdit.StoreForEmployees(structure, new List<Employee> { emp }));
            // Single fails the test unless initialization created exactly one pay code with code
            // 8.
            Paycode absence = new PaycodeBLL().GetAllPaycode().Single(p => p.pc_code == 8);
            DaySummaryBLL summaries = new DaySummaryBLL();
            int added, updated;

            // One day absent: its LOP 328.77; the PF base Basic+DA loses 6500/31 = 209.68, PF 12% of 6290.32.
            Assert.True(summaries.BatchAddDaySummarry(new List<DaySummary> { new DaySummary { employee = emp, att_date = March.AddDays(2), paycode = absence, pc_results = 540 } }));
            // Any date in March selects the month: the 21st here and the 1st in the second run
            // both reach the same slip.
            Assert.True(FrmPaySlipCalculate.CalculateAndStore(March.AddDays(20), out added, out updated));
            Assert.Equal(new[] { 1, 0 }, new[] { added, updated });
            PaylsipRecords slip = new PaylsipRecordsBLL().getAll().Single(p => p.empId.id == emp.id);
            // Net pay is 10000 − 328.77 LOP − 754.84 PF = 8916.39.
            Assert.Equal(new[] { 1m, 328.77m, 754.84m, 10000m, 8916.39m }, new[] { slip.AbsentDays, slip.TotalLOP, slip.EmpPF, slip.totalEarnings, slip.netPay });

            // A second absent day, made again: the slip is updated, not doubled.
            Assert.True(summaries.BatchAddDaySummarry(new List<DaySummary> { new DaySummary { employee = emp, att_date = March.AddDays(3), paycode = absence, pc_results = 540 } }));
            Assert.True(FrmPaySlipCalculate.CalculateAndStore(March, out added, out updated));
            Assert.Equal(new[] { 0, 1 }, new[] { added, updated });
            slip = new PaylsipRecordsBLL().getAll().Single(p => p.empId.id == emp.id);
            // With two absent days, LOP is 2 × 328.77 = 657.54. The PF base is 6500 × 29 / 31 =
            // 6080.65, and 12% of it is 729.68. Net pay is 10000 − 657.54 − 729.68 = 8612.78.
            Assert.Equal(new[] { 2m, 657.54m, 729.68m, 8612.78m }, new[] { slip.AbsentDays, slip.TotalLOP, slip.EmpPF, slip.netPay });
        }
    }
}
