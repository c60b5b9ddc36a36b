using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using NHibernate;
using NHibernate.Cfg;
using NHibernate.Tool.hbm2ddl;
using VALLATO.BLL.HR;
using VALLATO.BLL.System;
using VALLATO.DAL.HR;
using VALLATO.DBUpgrade;
using VALLATO.Entities.HR;
using VALLATO.Entities.System;
using VALLATO.Global.Utilities;
using Xunit;
using Old = VALLATO.DomainModel.Entities;

namespace VALLATO.Tests
{
    public class SystemTests
    {
        public SystemTests()
        {
            TestDatabase.Use();
        }

        private static int Count(string table)
        {
            return new EmployeeDAL().CreateResultSQLQuery("select count(*) from " + table);
        }

        private static readonly string[] tables = { "hr_company", "hr_department", "hr_employee", "att_zone", "att_employee_zone", "att_timetable", "att_shift_details", "hr_paycode", "ReportTemplate", "sys_menu", "sys_privilege", "sys_role_rights", "att_workstate", "salary_payrollItems" };

        [Fact]
        public void InitialisedDatabaseHoldsTheDefaults()
        {
            // A second initialisation numbers the seeded rows from 1 again.
            SystemInitialization.InitializeSystem();
            SystemInitialization.InitializeSystem();
            int menus = MenuBLL.SystemMenuList.Sum(m => m.childMenuList.Count);
            int privileges = MenuBLL.SystemMenuList.Sum(m => m.childMenuList.Sum(c => c.privilegeList.Count));
            Assert.Equal(new[] { 1, 1, 0, 1, 1, 7, 15, 38, menus, privileges, privileges, 7, 11 },
                new[] { "hr_company", "hr_department", "hr_employee", "att_zone", "att_timetable", "att_shift_details", "hr_paycode", "ReportTemplate", "sys_menu", "sys_privilege", "sys_role_rights", "att_workstate", "salary_payrollItems" }.Select(Count));
            Assert.Equal(1, new VALLATO.DAL.Terminal.ZoneDAL().FindAll().Single().id);
            Department department = new DepartmentBLL().GetDefaultDepartment();
            Assert.NotNull(department.shift);
            Assert.Equal(7, department.shift.shift_detailsList.Count);

            Role admin = new RoleBLL().GetAll().Single();
            Assert.Equal(privileges, admin.role_rightsList.Count);
            Menu dbMenu = MenuBLL.GetMenuPrivilegeDetail().Single(m => m.MenuFlag == "DBManager");
            Assert.Equal(new[] { "BackupDB", "InitialDB", "RestoreDB" }, dbMenu.privilegeList.Select(p => p.privilege_name).OrderBy(n => n));
        }

        [Fact]
        public void RightsFollowTheSignedInUser()
        {
            SystemInitialization.InitializeSystem();
            Assert.Equal(LoginType.NoneLogin, LoginManagement.Login(string.Empty, string.Empty));
            Assert.True(CheckAction.GetRightWithActionButton(LoginManagement.loginUser, "DBManager", "BackupDB"));

            Role admin = new RoleBLL().GetAll().Single();
            User user = new User { username = "clerk", user_pwd = "secret", roleList = new List<Role> { admin } };
            new UserBLL().CreateUser(user);
            try
            {
                Assert.Equal(LoginType.PasswordError, LoginManagement.Login("clerk", "wrong"));
                Assert.False(CheckAction.GetRightWithActionButton(LoginManagement.loginUser, "DBManager", "BackupDB"));
                Assert.Equal(LoginType.CheckPass, LoginManagement.Login("clerk", "secret"));
                Assert.True(CheckAction.GetRightWithActionButton(LoginManagement.loginUser, "DBManager", "BackupDB"));
                Assert.False(CheckAction.GetRightWithActionButton(LoginManagement.loginUser, "DBManager", "Format"));
            }
            finally
            {
                new UserBLL().ExceqSQL("delete from sys_user_role");
                new UserBLL().ExceqSQL("delete from sys_user");
                LoginManagement.Login(string.Empty, string.Empty);
            }
        }

        [Fact]
        public void BackupThenRestoreGivesTheSameRows()
        {
            SystemInitialization.InitializeSystem();
            Employee emp = new Employee { emp_pin = "7001", emp_Name = new EmployeeName { emp_firstname = "Kept" }, department = new DepartmentBLL().GetDefaultDepartment() };
            emp.zoneList.Add(new VALLATO.DAL.Terminal.ZoneDAL().FindAll().First());
            new EmployeeBLL().CreateEmployee(emp);
            int[] before = tables.Select(Count).ToArray();

            string file = Path.Combine(TestDatabase.Folder, "backup.db");
            DBManager.BackupDatabase(file);
            Assert.True(File.Exists(file));
            SystemInitialization.ClearAllData();
            Assert.Equal(0, Count("hr_employee"));

            DBManager.RestoreDatabase(file);
            Assert.Equal(before, tables.Select(Count).ToArray());
            Employee read = new EmployeeBLL().GetAllEmployee().Single(e => e.emp_pin == "7001");
            Assert.Equal(new DepartmentBLL().GetDefaultDepartment().id, read.department.id);
            Assert.Single(read.zoneList);
        }

        [Fact]
        public void UpgradeCopiesAnOlderVersionsDatabase()
        {
            string folder = Path.Combine(TestDatabase.Folder, "old") + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(folder);
            File.WriteAllText(folder + "hibernate.cfg.xml",
                "<hibernate-configuration xmlns=\"urn:nhibernate-configuration-2.2\"><session-factory>" +
                "<property name=\"connection.driver_class\">NHibernate.Driver.SQLite20Driver</property>" +
                "<property name=\"connection.connection_string\">Data Source=VALLATO.db</property>" +
                "<property name=\"dialect\">NHibernate.Dialect.SQLiteDialect</property>" +
                "</session-factory></hibernate-configuration>");
            Configuration cfg = new Configuration().Configure(folder + "hibernate.cfg.xml");
            cfg.SetProperty(NHibernate.Cfg.Environment.ConnectionString, "Data Source=" + folder + "VALLATO.db");
            cfg.AddAssembly("VALLATO.DomainModel");
            new SchemaExport(cfg).Create(false, true);
            using (ISessionFactory factory = cfg.BuildSessionFactory())
            using (ISession session = factory.OpenSession())
            {
                Old.Company company = new Old.Company { cmp_code = "1", cmp_name = "Old Ltd" };
                Old.Department department = new Old.Department { dept_code = 1, dept_name = "Old Dept", company = company };
                session.Save(company);
                session.Save(department);
                session.Save(new Old.Employee { emp_pin = 42, emp_Name = new Old.EmployeeName { emp_firstname = "Old", emp_lastname = "Timer" }, department = department });
                session.Save(new Old.Config { ConfigType = (short)VALLATO.Global.Core.ConfigType.EmailSet, Data = SerializationHelper.SerializeToBytes(new EmailSetEntity { smtpServer = "127.0.0.1", smtpPort = 2525, sendLate = true }) });
                session.Flush();
            }

            AppSettingHelper.SetConfigurations("VALLATO2InstallPath", folder);
            Assert.True(DatabaseUpgrade.CheckVALLATO2DBConfig());
            DatabaseUpgrade.BeginTransfer();

            Assert.False(Directory.Exists(folder));
            Employee emp = new EmployeeBLL().GetAllEmployee().Single();
            Assert.Equal("42", emp.emp_pin);
            Assert.Equal("Old Dept", emp.department.dept_name);
            Assert.Equal(MenuBLL.SystemMenuList.Sum(m => m.childMenuList.Count), Count("sys_menu"));
            EmailSetEntity mail = new ConfigBLL().GetEmailSet();
            Assert.Equal(new object[] { "127.0.0.1", 2525, true }, new object[] { mail.smtpServer, mail.smtpPort, mail.sendLate });
        }
    }
}
