/*
 * xUnit tests that check system initialisation, sign-in rights, backup and restore, and the
 * upgrade from an older install against a test database. Each test seeds its own data with
 * SystemInitialization or the business classes and then checks the results through row counts read
 * by raw SQL and through the business classes' getters. LoginManagement.loginUser is static and
 * shared between tests, so the rights test signs in again with empty credentials in its finally
 * block.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using NHibernate;
using NHibernate.Cfg;
using NHibernate.Tool.hbm2ddl;
using VALLATO.BLL.HR;
using VALLATO.BLL.Salary;
using VALLATO.BLL.System;
using VALLATO.BLL.Terminal;
using VALLATO.DAL.HR;
using VALLATO.DBUpgrade;
using VALLATO.Entities.HR;
using VALLATO.Entities.Salary;
using VALLATO.Entities.System;
using VALLATO.Entities.Terminals;
using VALLATO.Global.Core;
using VALLATO.Global.Utilities;
using Xunit;
using Old = VALLATO.DomainModel.Entities;

namespace VALLATO.Tests
{
    public class SystemTests
    {
        public SystemTests()
        {
            // xUnit builds a new instance for every test, so TestDatabase.Use runs before each
            // one.
            TestDatabase.Use();
        }

        /// <summary>
        /// The table name is concatenated into the SQL text, so pass only the fixed names used in
        /// this file.
        /// </summary>
        private static int Count(string table)
        {
            return new EmployeeDAL().CreateResultSQLQuery("select count(*) from " + table);
        }

        /// <summary>
        /// These counts are taken before the backup and again after the restore and must match one
        /// for one; unlike the initialisation test's list, this one includes att_employee_zone.
        /// </summary>
        private static readonly string[] tables = { "hr_company", "hr_department", "hr_employee", "att_zone", "att_employee_zone", "att_timetable", "att_shift_details", "hr_paycode", "ReportTemplate", "sys_menu", "sys_privilege", "sys_role_rights", "att_workstate", "salary_payrollItems" };

        [Fact]
        public void InitialisedDatabaseHoldsTheDefaults()
        {
            // A second initialisation numbers the seeded rows from 1 again.
            SystemInitialization.InitializeSystem();
            SystemInitialization.InitializeSystem();
            // Expected counts come from the in-memory menu list: one sys_menu row per child menu,
            // and one privilege per entry in each child's privilegeList.
            int menus = MenuBLL.SystemMenuList.Sum(m => m.childMenuList.Count);
            int privileges = MenuBLL.SystemMenuList.Sum(m => m.childMenuList.Sum(c => c.privilegeList.Count));
            // Each expected count lines up by position with a table name; sys_role_rights equals
            // the privilege count because the admin role holds one right per privilege, and
            // hr_employee is 0 because no employee is seeded.
            Assert.Equal(new[] { 1, 1, 0, 1, 1, 7, 15, 38, menus, privileges, privileges, 7, 11 },
                new[] { "hr_company", "hr_department", "hr_employee", "att_zone", "att_timetable", "att_shift_details", "hr_paycode", "ReportTemplate", "sys_menu", "sys_privilege", "sys_role_rights", "att_workstate", "salary_payrollItems" }.Select(Count));
            // The single zone having id 1 after two initialisations shows the renumbering.
            Assert.Equal(1, new VALLATO.DAL.Terminal.ZoneDAL().FindAll().Single().id);
            Department department = new DepartmentBLL().GetDefaultDepartment();
            Assert.NotNull(department.shift);
            // This matches the 7 rows counted in att_shift_details.
            Assert.Equal(7, department.shift.shift_detailsList.Count);

            // Single also asserts that exactly one role is seeded.
            Role admin = new RoleBLL().GetAll().Single();
            Assert.Equal(privileges, admin.role_rightsList.Count);
            Menu dbMenu = MenuBLL.GetMenuPrivilegeDetail().Single(m => m.MenuFlag == "DBManager");
            // Names are sorted before comparing, so the order the privileges are stored in does
            // not matter.
            Assert.Equal(new[] { "BackupDB", "InitialDB", "RestoreDB" }, dbMenu.privilegeList.Select(p => p.privilege_name).OrderBy(n => n));
        }

        [Fact]
        public void RightsFollowTheSignedInUser()
        {
            SystemInitialization.InitializeSystem();
            // With empty credentials the result is NoneLogin, yet the current user still has the
            // BackupDB right.
            Assert.Equal(LoginType.NoneLogin, LoginManagement.Login(string.Empty, string.Empty));
            Assert.True(CheckAction.GetRightWithActionButton(LoginManagement.loginUser, "DBManager", "BackupDB"));

            Role admin = new RoleBLL().GetAll().Single();
            // The clerk gets the seeded admin role, so after a successful sign-in the clerk has
            // the same rights as the admin.
            User user = new User { username = "clerk", user_pwd = "secret", roleList = new List<Role> { admin } };
            new UserBLL().CreateUser(user);
            try
            {
                Assert.Equal(LoginType.PasswordError, LoginManagement.Login("clerk", "wrong"));
                // After a wrong password, loginUser does not have the BackupDB right.
                Assert.False(CheckAction.GetRightWithActionButton(LoginManagement.loginUser, "DBManager", "BackupDB"));
                Assert.Equal(LoginType.CheckPass, LoginManagement.Login("clerk", "secret"));
                Assert.True(CheckAction.GetRightWithActionButton(LoginManagement.loginUser, "DBManager", "BackupDB"));
                // Format is not among the three DBManager privileges checked in the first test, so
                // the check is false even for an admin-role user.
                Assert.False(CheckAction.GetRightWithActionButton(LoginManagement.loginUser, "DBManager", "Format"));
            }
            finally
            {
                // User-role link rows are deleted before the users they refer to.
                new UserBLL().ExceqSQL("delete from sys_user_role");
                new UserBLL().ExceqSQL("delete from sys_user");
                LoginManagement.Login(string.Empty, string.Empty);
            }
        }

        // A department and an employee deleted before the backup leave gaps in the ids, so the
        // backup numbers the later rows lower; each restored row still has its own department,
        // employee and loan (7002 and 7003 borrowed on the same day).
        [Fact]
        public void BackupThenRestoreGivesTheSameRows()
        {
            SystemInitialization.InitializeSystem();
            DepartmentBLL departments = new DepartmentBLL();
            Department first = departments.GetDefaultDepartment();
            // Departments with codes 2, 3 and 4 share the default department's company; deleting
            // code 2 next leaves the gap in department ids.
            Department[] depts = new[] { 2, 3, 4 }.Select(c => new Department { dept_code = c, dept_name = "Dept " + c, company = first.company }).ToArray();
            foreach (Department d in depts)
                Assert.Equal(ErrorCode.Success, departments.CreateDepartment(d));
            Assert.Equal(ErrorCode.Success, departments.DeleteDepartment(depts[0]));
            // Zip pairs pins with departments: 7000 and 7001 go to the default department, 7002 to
            // Dept 4 and 7003 to Dept 3.
            Employee[] emps = new[] { "7000", "7001", "7002", "7003" }.Zip(new[] { first, first, depts[2], depts[1] },
                (pin, d) => new Employee { emp_pin = pin, emp_Name = new EmployeeName { emp_firstname = "Kept" }, department = d }).ToArray();
            // Only 7001 gets a zone, which is checked after the restore through its zoneList.
            emps[1].zoneList.Add(new VALLATO.DAL.Terminal.ZoneDAL().FindAll().First());
            foreach (Employee e in emps)
                new EmployeeBLL().CreateEmployee(e);
            // Deleting 7000 leaves the gap in employee ids.
            new EmployeeBLL().DeleteEmployee(emps[0]);
            DateTime day = new DateTime(2027, 3, 1, 8, 0, 0);
            // 7003 punches at 08:00 and 7002 at 09:00, so after the restore, ordering by time must
            // give 7003 first.
            Assert.True(new PunchesBLL().BatchCreatePunhces(new List<object> { new Punches { employee = emps[3], punch_time = day, punch_type = "0" }, new Punches { employee = emps[2], punch_time = day.AddHours(1), punch_type = "0" } }));
            LoanDetails[] loans = { new LoanDetails { empId = emps[2], loanDate = day.Date }, new LoanDetails { empId = emps[3], loanDate = day.Date } };
            Assert.True(new LoanDetailsBLL().BatchAddLoanDetails(loans.Cast<object>().ToList()));
            // The 200 repayment belongs to 7002's loan and the 300 repayment to 7003's, so a
            // mix-up between the two same-day loans would show in the final check.
            Assert.True(new LoanRepayBLL().batchAddLoanRepayment(new List<object> { new LoanRepayment { loanId = loans[0], installmentAmount = 200 }, new LoanRepayment { loanId = loans[1], installmentAmount = 300 } }));
            int[] before = tables.Select(Count).ToArray();

            string file = Path.Combine(TestDatabase.Folder, "backup.db");
            DBManager.BackupDatabase(file);
            Assert.True(File.Exists(file));
            // ClearAllData empties the tables; hr_employee reading 0 confirms it before the
            // restore.
            SystemInitialization.ClearAllData();
            Assert.Equal(0, Count("hr_employee"));

            DBManager.RestoreDatabase(file);
            Assert.Equal(before, tables.Select(Count).ToArray());
            List<Employee> read = new EmployeeBLL().GetAllEmployee();
            int defaultId = new DepartmentBLL().GetDefaultDepartment().id;
            // Department ids may change in the restore, so the default department is found by id
            // and the others are compared by name.
            Assert.Equal(new[] { "7001 Default", "7002 Dept 4", "7003 Dept 3" }, read.Select(e => e.emp_pin + " " + (e.department.id == defaultId ? "Default" : e.department.dept_name)));
            Assert.Single(read.Single(e => e.emp_pin == "7001").zoneList);
            Assert.Equal(new[] { "7003", "7002" }, new PunchesBLL().GetAllPunches().OrderBy(p => p.punch_time).Select(p => p.employee.emp_pin));
            // The repayments are compared in the order getAllRepayment returns them.
            Assert.Equal(new[] { "7002 200", "7003 300" }, new LoanRepayBLL().getAllRepayment().Select(r => r.loanId.empId.emp_pin + " " + r.installmentAmount.ToString("0")));

            // Into a file whose punch table has a further required column the punches cannot be
            // written, and their step says so.
            string strict = "Data Source=" + Path.Combine(TestDatabase.Folder, "strict.db");
            // This makes a separate SQLite file whose att_punches table has a NOT NULL column with
            // no default, which the copied punch rows do not fill.
            using (System.Data.SQLite.SQLiteConnection conn = new System.Data.SQLite.SQLiteConnection(strict))
            {
                conn.Open();
                new System.Data.SQLite.SQLiteCommand("create table att_punches (id integer primary key, required integer not null)", conn).ExecuteNonQuery();
            }
            // This overload takes a connection string and returns the Configuration for that
            // target, which the punch step is then called with directly.
            Configuration target = DBManager.BackupDatabase(strict, false);
            // IsRestore is static, so it is set here before TransferPunches is called on its own.
            VALLATO.BLL.System.TransferData.IsRestore = false;
            using (ISessionFactory factory = target.BuildSessionFactory())
                Assert.False(VALLATO.BLL.System.TransferData.TransferPunches(factory));
        }

        // First the old install's setting names MySQL with four parts (server, database, user,
        // password), which the upgrade cannot read: the start goes on and the install stays. Then
        // its SQLite database: an employee on a private schedule with a temporary shift, and one
        // holiday given to both companies.
        [Fact]
        public void UpgradeCopiesAnOlderVersionsDatabase()
        {
            // The folder path ends with a separator because file names are appended to it by plain
            // concatenation.
            string folder = Path.Combine(TestDatabase.Folder, "old") + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(folder);
            string setting = "<hibernate-configuration xmlns=\"urn:nhibernate-configuration-2.2\"><session-factory>" +
                "<property name=\"connection.driver_class\">NHibernate.Driver.{0}</property>" +
                "<property name=\"connection.connection_string\">{1}</property>" +
                "<property name=\"dialect\">NHibernate.Dialect.{2}</property>" +
                "</session-factory></hibernate-configuration>";
            File.WriteAllText(folder + "hibernate.cfg.xml", string.Format(setting, "MySqlDataDriver", "Server=dbhost;Database=vallato;User Id=root;Password=secret", "MySQLDialect"));
            // The upgrade finds the old install through this setting.
            AppSettingHelper.SetConfigurations("VALLATO2InstallPath", folder);
            Assert.True(DatabaseUpgrade.CheckVALLATO2DBConfig());
            DatabaseUpgrade.BeginTransfer();
            // The check gives the same result after the failed transfer, since the folder and its
            // setting file are still there.
            Assert.True(DatabaseUpgrade.CheckVALLATO2DBConfig());

            File.WriteAllText(folder + "hibernate.cfg.xml", string.Format(setting, "SQLite20Driver", "Data Source=VALLATO.db", "SQLiteDialect"));
            Configuration cfg = new Configuration().Configure(folder + "hibernate.cfg.xml");
            // The setting file's relative Data Source is replaced with the full path inside the
            // old folder for the schema and seed rows written here.
            cfg.SetProperty(NHibernate.Cfg.Environment.ConnectionString, "Data Source=" + folder + "VALLATO.db");
            // Mapping the VALLATO.DomainModel assembly gives the old entity classes and the old
            // schema.
            cfg.AddAssembly("VALLATO.DomainModel");
            // Create(false, true) does not write the script to the console and does run it against
            // the database.
            new SchemaExport(cfg).Create(false, true);
            DateTime day = new DateTime(2027, 5, 3);
            using (ISessionFactory factory = cfg.BuildSessionFactory())
            using (ISession session = factory.OpenSession())
            {
                Old.Company company = new Old.Company { cmp_code = "1", cmp_name = "Old Ltd" };
                Old.Company second = new Old.Company { cmp_code = "2", cmp_name = "Second Ltd" };
                Old.Department department = new Old.Department { dept_code = 1, dept_name = "Old Dept", company = company };
                Old.Shift late = new Old.Shift { shift_info = new Old.ShiftInfo { shift_name = "Late", shift_start = day.AddHours(14), shift_end = day.AddHours(22) } };
                Old.Schedule own = new Old.Schedule { schedule_name = "Own", is_public = false, start_date = day };
                Old.HolidayType type = new Old.HolidayType { hor_code = 1, hor_name = "Labour Day" };
                Old.HolidayDetails holiday = new Old.HolidayDetails { holiday_type = type, hod_startdate = day };
                // Each parent row is saved before the rows that refer to it are saved below.
                foreach (object row in new object[] { company, second, department, late, own, type, holiday })
                    session.Save(row);
                // This single schedule detail on the private schedule is expected to come back as
                // one EmployeeTempShift with the Late shift on that day.
                session.Save(new Old.Scheduledetails { schedule = own, shift = late, schedule_date = day, detailtype = 1 });
                session.Save(new Old.Holiday2Company { holiday_details = holiday, company = company });
                session.Save(new Old.Holiday2Company { holiday_details = holiday, company = second });
                // The old pin is the integer 42; after the upgrade it is read back as the string
                // "42".
                session.Save(new Old.Employee { emp_pin = 42, emp_Name = new Old.EmployeeName { emp_firstname = "Old", emp_lastname = "Timer" }, department = department, schedule = own });
                // The old settings row stores the serialized EmailSetEntity as bytes under the
                // EmailSet type; it is checked at the end through ConfigBLL.GetEmailSet.
                session.Save(new Old.Config { ConfigType = (short)ConfigType.EmailSet, Data = SerializationHelper.SerializeToBytes(new EmailSetEntity { smtpServer = "127.0.0.1", smtpPort = 2525, sendLate = true }) });
                // Flush writes the pending rows before the session and factory are disposed; no
                // transaction is used.
                session.Flush();
            }

            DatabaseUpgrade.BeginTransfer();

            // After a successful transfer the old install folder no longer exists.
            Assert.False(Directory.Exists(folder));
            Employee emp = new EmployeeBLL().GetAllEmployee().Single();
            Assert.Equal("42", emp.emp_pin);
            Assert.Equal("Old Dept", emp.department.dept_name);
            EmployeeTempShift temp = new EmployeeTempShiftBLL().GetAll().Single();
            Assert.Equal(new object[] { "42", day, "Late" }, new object[] { temp.employee.emp_pin, temp.schDate, temp.timetable.timetable_info.timetable_name });
            // The one holiday linked to two companies comes back as one row per company, each
            // shown as name, code 1 and 1 day.
            Assert.Equal(new[] { "Old Ltd 1 1", "Second Ltd 2 1" }, new HolidayDetailBLL().GetAll().Select(h => h.company.cmp_name + " " + h.hor_code + " " + h.hor_days));
            // sys_menu has one row per child menu in the current menu list after the upgrade.
            Assert.Equal(MenuBLL.SystemMenuList.Sum(m => m.childMenuList.Count), Count("sys_menu"));
            EmailSetEntity mail = new ConfigBLL().GetEmailSet();
            Assert.Equal(new object[] { "127.0.0.1", 2525, true }, new object[] { mail.smtpServer, mail.smtpPort, mail.sendLate });
        }
    }
}
