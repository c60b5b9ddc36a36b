/*
 * Copies the application's data from one database to another, in either direction. With IsRestore
 * false it reads through the local BLL classes and writes to the database behind the passed
 * NHibernate session factory; with IsRestore true it reads from that session factory and writes
 * through the BLL and DAL classes. Each Transfer step handles one entity type. Most steps zero the
 * ids so the target assigns new keys, then point each reference at an entity copied earlier,
 * matched by a natural key such as emp_pin, dept_code, cmp_code or a name. Copied entities are
 * kept in static lists that later steps search, and join tables are filled by raw SQL inserts that
 * use the new ids, so steps must run in dependency order: menus before privileges, companies
 * before departments, departments before employees, employees and terminals before zones. Every
 * step catches its own exceptions, logs the message and returns false, so true only means the step
 * ran without throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using NHibernate;
using NHibernate.Cfg;
using VALLATO.Entities;
using VALLATO.DAL.Base;
using VALLATO.DBUpgrade;
using VALLATO.DAL.System;
using VALLATO.Entities.System;
using VALLATO.Global.Core;
using VALLATO.BLL.Terminal;
using VALLATO.Entities.Terminals;
using VALLATO.BLL.HR;
using VALLATO.BLL.Attendance;
using VALLATO.Entities.Attendance;
using VALLATO.Entities.HR;
using VALLATO.BLL.Report;
using VALLATO.Entities.Report;
using VALLATO.BLL.Access;
using VALLATO.Entities.Access;
using VALLATO.BLL.Salary;
using VALLATO.Entities.Salary;
using VALLATO.Log;

namespace VALLATO.BLL.System
{
    using Terminal = VALLATO.Entities.Terminals.Terminal;

    /// <summary>
    /// All members are static, so the lookup lists and the IsRestore switch are shared by every
    /// step of a run and keep their contents from one call to the next.
    /// </summary>
    public class TransferData
    {
        /// <summary>
        /// Paycodes copied by TransferPaycode. TransferEmployeeTempShift and
        /// TransferEmployeeHoliday search it by pc_desc; TransferDaySummary and
        /// TransferExceptionAssign search it by pc_code.
        /// </summary>
        private static List<Paycode> paycodeList = new List<Paycode>();
        /// <summary>
        /// Workcodes copied by TransferWorkcode; TransferDayDetail searches it by wc_code.
        /// </summary>
        private static List<Workcode> workcodeList = new List<Workcode>();
        /// <summary>
        /// Breaks copied by TransferBreak; TransferTimetableBreak searches it by break_name to
        /// build link rows.
        /// </summary>
        private static List<VALLATO.Entities.Attendance.Break> breakList = new List<VALLATO.Entities.Attendance.Break>();
        /// <summary>
        /// Timetables copied by TransferTimetable. The timetable-break, shift, temporary shift, day
        /// detail and day summary steps search it by timetable_info.timetable_name.
        /// </summary>
        private static List<Timetable> timetableList = new List<Timetable>();
        /// <summary>
        /// Shifts copied by TransferShift; TransferDepartment and TransferEmployeeShift search it
        /// by shift_name.
        /// </summary>
        private static List<Shift> shiftList = new List<Shift>();
        /// <summary>
        /// Departments copied by TransferDepartment, which also searches it for parents already
        /// saved. TransferEmployee matches it by dept_code.
        /// </summary>
        private static List<Department> departmentList = new List<Department>();
        /// <summary>
        /// Employees copied by TransferEmployee. This is the most shared lookup: most later steps
        /// match it by emp_pin, and TransferZone may match it by middleware_id instead.
        /// </summary>
        private static List<Employee> employeeList = new List<Employee>();
        /// <summary>
        /// Terminals copied by TransferTerminal. The event and punch steps match on terminal_tcpip,
        /// terminal_sn and terminal_sns; the zone and access-control steps match only on
        /// terminal_tcpip and terminal_sns.
        /// </summary>
        private static List<Terminal> terminalList = new List<Terminal>();
        /// <summary>
        /// Holiday details kept by TransferHolidayDetail after an insert that reports success.
        /// </summary>
        private static List<HolidayDetails> holidayList = new List<HolidayDetails>();
        /// <summary>
        /// Companies copied by TransferCompany, one entry per company saved; TransferHolidayDetail
        /// and TransferDepartment match it by cmp_code.
        /// </summary>
        private static List<Company> companyList = new List<Company>();
        /// <summary>
        /// Roles copied by TransferRole; TransferRolePrivilege and TransferUserRole match it by
        /// role_name.
        /// </summary>
        private static List<Role> roleList = new List<Role>();
        /// <summary>
        /// Users copied by TransferUser; TransferUserRole matches it by username.
        /// </summary>
        private static List<User> userList = new List<User>();
        /// <summary>
        /// Menus copied by TransferMenu; TransferPrivilege matches it by MenuFlag.
        /// </summary>
        private static List<Menu> menuList = new List<Menu>();
        /// <summary>
        /// Privileges copied by TransferPrivilege. TransferRolePrivilege matches it by the owning
        /// menu's MenuFlag together with privilege_name.
        /// </summary>
        private static List<Privilege> privilegeList = new List<Privilege>();
        /// <summary>
        /// Access-control timezones copied by TransferACTimezone; TransferACGroup and
        /// TransferACUserPrivilege search it by timezone_id.
        /// </summary>
        private static List<ACTimezone> acTimezoneList = new List<ACTimezone>();
        /// <summary>
        /// Access groups copied by TransferACGroup; TransferAcUnlockComb and
        /// TransferACUserPrivilege match it by acgroup_id.
        /// </summary>
        private static List<ACGroup> acGroupList = new List<ACGroup>();
        /// <summary>
        /// Messages copied by TransferMessage; TransferMessage2Entity matches it by code.
        /// </summary>
        private static List<VALLATO.Entities.Terminals.Message> messageList = new List<Entities.Terminals.Message>();
        /// <summary>
        /// Zones saved by TransferZone; TransferMessage matches it by zone_code.
        /// </summary>
        private static List<Zone> zoneList = new List<Zone>();
        /// <summary>
        /// Loans copied by TransferLoanDetail; TransferLoanRepay matches it by loanDate together
        /// with the employee's emp_pin.
        /// </summary>
        private static List<VALLATO.Entities.Salary.LoanDetails> loanList = new List<VALLATO.Entities.Salary.LoanDetails>();

        /// <summary>
        /// Sets the direction of every step. True reads from the passed session factory through
        /// DBHelper and writes through the BLL and DAL classes; false reads through the BLL classes
        /// and writes to the session factory. All steps share this one static flag, so changing it
        /// between steps makes later steps read and write the opposite sides from the earlier ones
        /// whose lists they search.
        /// </summary>
        public static bool IsRestore = false;
        /// <summary>
        /// transfer menu
        /// </summary>
        /// <param name="_isession"></param>
        /// <returns></returns>
        public static bool TransferMenu(ISessionFactory _isession)
        {
            
            // Menus are copied first because TransferPrivilege searches menuList by MenuFlag to
            // attach each privilege to its new menu.
            try
            {
                // Clearing first keeps entries from an earlier run out of the lookups. If this
                // step finds no menus or throws, menuList stays empty.
                menuList.Clear();
                IList<Menu> menus = new List<Menu>();
                if (IsRestore == true)
                {
                    //从remote端取数据
                    menus = DBHelper.GetEntityAll<Menu>(_isession);
                }
                else
                    menus = MenuBLL.GetAllMenu();
                // An empty source counts as success and leaves menuList empty, so every later
                // MenuFlag lookup finds nothing.
                if (menus.Count == 0)
                    return true;

                bool res = false;
                List<object> list = new List<object>();
                ConfigDAL dal = new ConfigDAL();
                foreach (Menu m in menus)
                {
                    // Zeroing the id makes the target give the row a new key instead of reusing
                    // the source key. The same objects then go into menuList, so later lookups
                    // read whatever id they carry after the insert.
                    m.id = 0;
                    list.Add(m);
                }
                // In restore mode the rows are written through ConfigDAL to the application
                // database; otherwise DBHelper writes them to the session factory.
                if (IsRestore == true)
                    res = dal.BatchAddEntity(list);
                else
                    res = DBHelper.BatchAddEntity(_isession, list);
                // Only a reported success makes the menus available to later lookups. A false
                // result still ends the step with true, so later steps simply find no menus.
                if (res)
                {
                    menuList.AddRange(menus);
                }
                return true;
            }
            catch (Exception e)
            {
                // Only the exception message is logged. The caller learns of the failure through
                // the false return value alone, and every step's catch block follows this pattern.
                LogHelper.Error(e.Message);
                return false;
            }
        }

        /// <summary>
        /// transfer privilege
        /// </summary>
        /// <param name="_isession"></param>
        /// <returns></returns>
        public static bool TransferPrivilege(ISessionFactory _isession)
        {
            // Needs TransferMenu to have run first. Each privilege is reattached to the copied
            // menu with the same MenuFlag, and the result in privilegeList is what
            // TransferRolePrivilege matches against.
            try
            {
                privilegeList.Clear();
                IList<Menu> menus = new List<Menu>();
                if (IsRestore == true)
                {
                    // The fetch join loads each menu's privilegeList in the same query. Distinct
                    // removes the repeated menu rows the join returns for menus with several
                    // privileges, and the ordering keeps menus and their privileges in id order.
                    menus = DBHelper.GetEntities<Menu>(_isession, @"select distinct a from Menu a left join fetch  a.privilegeList b order by a.id,b.id", null);
                }
                else 
                    menus = MenuBLL.GetMenuPrivilegeDetail();
                if (menus.Count == 0)
                    return true;

                bool res = false;
                PrivilegeDAL dal = new PrivilegeDAL();
                List<object> list = new List<object>();
                List<Privilege> priList = new List<Privilege>();
                // Privileges are reached only through their menus, so a privilege that no loaded
                // menu lists is not copied.
                foreach (Menu m in menus)
                {
                    foreach (Privilege p in m.privilegeList)
                    {
                        // privilege is the same object as p, so the id and menu changes below
                        // alter the loaded privilege itself.
                        Privilege privilege = p;
                        privilege.id = 0;
                        // Find runs before the assignment, so the delegate compares against the
                        // source menu's MenuFlag. If no copied menu has that flag, the privilege
                        // gets a null menu.
                        privilege.menu = menuList.Find(delegate(VALLATO.Entities.System.Menu menu)
                        {
                            return menu.MenuFlag == privilege.menu.MenuFlag;
                        });
                        list.Add(privilege);
                    }
                }

                if (IsRestore == true)
                    res = dal.BatchAddEntity(list);
                else
                    res = DBHelper.BatchAddEntity(_isession, list);

                if (res)
                {
                    // The batch list is typed as object, so each entry is cast back to Privilege
                    // before it goes into privilegeList.
                    list.ForEach(o => priList.Add(o as Privilege));
                    privilegeList.AddRange(priList);
                }
                return true;
            }
            catch (Exception e)
            {
                LogHelper.Error(e.Message);
                return false;
            }
        }

        /// <summary>
        /// transfer role
        /// </summary>
        /// <param name="_isession"></param>
        /// <returns></returns>
        public static bool TransferRole(ISessionFactory _isession)
        {
            // Roles are copied without their rights. roleList, matched by role_name, is how
            // TransferRolePrivilege and TransferUserRole find each role's new id.
            try
            {
                roleList.Clear();
                RoleBLL bll = new RoleBLL();
                IList<Role> roles = new List<Role>();
                if (IsRestore == true)
                    roles = DBHelper.GetEntityAll<Role>(_isession);
                else
                    roles = bll.GetMainFields();
                if (roles.Count == 0)
                    return true;

                bool res = false;
                List<object> list = new List<object>();
                foreach (Role r in roles)
                {
                    // Zeroing the id lets the target assign a new key; TransferRolePrivilege and
                    // TransferUserRole read that key from the objects in roleList.
                    r.id = 0;
                    // Rights are copied by TransferRolePrivilege.
                    r.role_rightsList = new List<Privilege>();
                    list.Add(r);
                }
                if (IsRestore == true)
                    res = new ConfigDAL().BatchAddEntity(list);
                else
                    res = DBHelper.BatchAddEntity(_isession, list);
                if (res)
                {
                    // Only on a reported success do later role lookups see these roles. A failed
                    // insert leaves every role link unwritten, while the step still returns true.
                    roleList.AddRange(roles);
                }
                return true;
            }
            catch (Exception e)
            {
                LogHelper.Error(e.Message);
                return false;
            }
        }

        /// <summary>
        /// transfer role privilege
        /// </summary>
        /// <param name="_isession"></param>
        /// <returns></returns>
        public static bool TransferRolePrivilege(ISessionFactory _isession)
        {
            // Runs after TransferRole and TransferPrivilege. For each source role and each of its
            // rights, it finds the copied role by role_name and the copied privilege by menu flag
            // plus privilege name, then inserts a row into sys_role_rights with the new ids.
            try
            {
                RoleBLL bll = new RoleBLL();
                IList<Role> roles = new List<Role>();
                if (IsRestore == true)
                    roles = DBHelper.GetEntities<Role>(_isession, @"select distinct a from Role as a left join fetch a.role_rightsList as b ", null);
                else
                    roles = bll.GetAll();
                if (roles.Count == 0)
                    return true;

                Privilege p = null;
                Role r = null;
                string sql = string.Empty;

                foreach (Role role in roles)
                {
                    // A role whose name matches no copied role is skipped together with all of its
                    // rights.
                    r = roleList.Find(delegate(VALLATO.Entities.System.Role role1)
                    {
                        return role1.role_name == role.role_name;
                    });
                    if (r == null)
                        continue;
                    foreach (Privilege privilege in role.role_rightsList)
                    {
                        // A match needs both the owning menu's MenuFlag and the privilege name, so
                        // two privileges with the same name under different menus stay apart.
                        // Rights without a match are skipped without error.
                        p = privilegeList.Find(delegate(VALLATO.Entities.System.Privilege p1)
                        {
                            return p1.menu.MenuFlag == privilege.menu.MenuFlag && p1.privilege_name == privilege.privilege_name;
                        });
                        if (p != null)
                        {
                            // The statement embeds the ids of the copied role and privilege, so
                            // those objects must already hold the keys the target assigned when
                            // they were inserted.
                            sql = string.Format("insert into sys_role_rights(role_pri_id,role_id) values({0},{1})", p.id, r.id);
                            // In restore mode the statement runs through RoleBLL.ExceqSQL against
                            // the application database; otherwise DBHelper runs it on the session
                            // factory.
                            if (IsRestore == true)
                                bll.ExceqSQL(sql);
                            else
                                DBHelper.CreateSQLQuery(_isession, sql, null);
                        }
                    }
                }
                return true;
            }
            catch (Exception e)
            {
                LogHelper.Error(e.Message);
                return false;
            }
        }

        /// <summary>
        /// transfer user
        /// </summary>
        /// <param name="_isession"></param>
        /// <returns></returns>
        public static bool TransferUser(ISessionFactory _isession)
        {
            // Users are copied without their roles. userList, matched by username, is what
            // TransferUserRole searches.
            try
            {
                userList.Clear();
                UserBLL bll = new UserBLL();
                IList<Entities.System.User> users = new List<VALLATO.Entities.System.User>();
                if (IsRestore == true)
                    users = DBHelper.GetEntityAll<Entities.System.User>(_isession);
                else
                    users = bll.GetAllUser();

                if (users.Count == 0)
                    return true;

                bool res = false;
                List<object> list = new List<object>();
                foreach (Entities.System.User u in users)
                {
                    u.id = 0;
                    // Roles are copied by TransferUserRole.
                    u.roleList = new List<Role>();
                    list.Add(u);
                }

                // In restore mode users go through UserBLL.BatchCreateUser instead of the generic
                // DAL insert used by menus and roles.
                if (IsRestore == true)
                    res = bll.BatchCreateUser(list);
                else
                    res = DBHelper.BatchAddEntity(_isession, list);

                if (res)
                {
                    userList.AddRange(users);
                }
                return true;
            }
            catch (Exception e)
            {
                LogHelper.Error(e.Message);
                return false;
            }
        }

        /// <summary>
        /// transfer user role
        /// </summary>
        /// <param name="_isession"></param>
        /// <returns></returns>
        public static bool TransferUserRole(ISessionFactory _isession)
        {
            // Runs after TransferUser and TransferRole and mirrors TransferRolePrivilege. Each
            // source user's roles become rows in sys_user_role built from the copied user and role
            // ids, matched by username and role_name.
            try
            {
                UserBLL bll = new UserBLL();
                IList<Entities.System.User> users = new List<VALLATO.Entities.System.User>();

                if (IsRestore == true)
                    users = DBHelper.GetEntities<Entities.System.User>(_isession, @"select  distinct a from User as a left join fetch a.roleList ", null);
                else
                    users = bll.GetAll();
                if (users.Count == 0)
                    return true;

                Entities.System.Role r = null;
                Entities.System.User u = null;
                string sql = string.Empty;

                foreach (Entities.System.User user in users)
                {
                    u = userList.Find(delegate(VALLATO.Entities.System.User u1)
                    {
                        return u1.username == user.username;
                    });
                    // A user with no copied counterpart is skipped, and so is any role whose name
                    // matches no copied role.
                    if (u == null)
                        continue;
                    foreach (VALLATO.Entities.System.Role role in user.roleList)
                    {
                        r = roleList.Find(delegate(VALLATO.Entities.System.Role r1)
                        {
                            return r1.role_name == role.role_name;
                        });
                        if (r != null)
                        {
                            // The ids come from the copied user and role objects, not from the
                            // source user being read.
                            sql = string.Format("insert into sys_user_role(userid,role_id) values({0},{1})", u.id, r.id);
                            if (IsRestore == true)
                                bll.ExceqSQL(sql);
                            else
                                DBHelper.CreateSQLQuery(_isession, sql, null);
                        }
                    }
                }
                return true;
            }
            catch (Exception e)
            {
                LogHelper.Error(e.Message);
                return false;
            }
        }
        /// <summary>
        /// transfer config
        /// </summary>
        /// <param name="_isession"></param>
        /// <returns></returns>
        public static bool TransferConfig(ISessionFactory _isession)
        {
            // Configuration rows are copied with only the id cleared. No other step here looks
            // them up, so no list keeps them and the insert result is not checked.
            try
            {
                ConfigBLL bll = new ConfigBLL();
                IList<Entities.System.Config> configs = new List<VALLATO.Entities.System.Config>();
                if (IsRestore == true)
                    configs = DBHelper.GetEntityAll<Entities.System.Config>(_isession);
                else
                    configs = bll.GetAllConfig();
                if (configs.Count == 0)
                    return true;
                List<object> list = new List<object>();
                foreach (Entities.System.Config c in configs)
                {
                    c.ID = 0;
                    list.Add(c);
                }

                if (IsRestore == true)
                    bll.BatchCreateConfig(list);
                else
                    DBHelper.BatchAddEntity(_isession, list);
                return true;
            }
            catch (Exception e)
            {
                LogHelper.Error(e.Message);
                return false;
            }
        }

        /// <summary>
        /// transfer workstate
        /// </summary>
        /// <param name="_isession"></param>
        /// <returns></returns>
        public static bool TransferWorkstate(ISessionFactory _isession)
        {
            // Follows the same pattern as TransferConfig for workstates: ids are zeroed, the rows
            // are inserted, and no lookup list is filled.
            try
            {
                WorkstateBLL bll = new WorkstateBLL();
                IList<Entities.Terminals.Workstate> workstates = new List<VALLATO.Entities.Terminals.Workstate>();
                if (IsRestore == true)
                    workstates = DBHelper.GetEntityAll<Entities.Terminals.Workstate>(_isession);
                else
                    workstates = bll.GetAll();
                if (workstates.Count == 0)
                    return true;
                List<object> list = new List<object>();
                foreach (Entities.Terminals.Workstate w in workstates)
                {
                    w.id = 0;
                    list.Add(w);
                }

                if (IsRestore == true)
                    bll.BatchCreateWorkstate(list);
                else
                    DBHelper.BatchAddEntity(_isession, list);
                return true;
            }
            catch (Exception e)
            {
                LogHelper.Error(e.Message);
                return false;
            }
        }

        /// <summary>
        /// transfer workcode
        /// </summary>
        /// <param name="_isession"></param>
        /// <returns></returns>
        public static bool TransferWorkcode(ISessionFactory _isession)
        {
            // Copies workcodes and keeps them in workcodeList, where TransferDayDetail finds them
            // by wc_code.
            try
            {
                VALLATO.BLL.Terminal.WorkcodeBLL bll = new WorkcodeBLL();
                workcodeList.Clear();
                IList<Entities.Terminals.Workcode> workcodes = new List<VALLATO.Entities.Terminals.Workcode>();
                if (IsRestore == true)
                    workcodes = DBHelper.GetEntityAll<Entities.Terminals.Workcode>(_isession);
                else
                    workcodes = bll.GetAllWorkcode();
                if (workcodes.Count == 0)
                    return true;

                bool res = false;
                List<object> list = new List<object>();
                foreach (Entities.Terminals.Workcode w in workcodes)
                {
                    w.id = 0;
                    list.Add(w);
                }

                // In restore mode WorkcodeBLL.BatchCreateWorkcode writes the rows; its result
                // decides whether workcodeList is filled.
                if (IsRestore == true)
                    res = bll.BatchCreateWorkcode(list);
                else
                    res = DBHelper.BatchAddEntity(_isession, list);

                if (res)
                {
                    workcodeList.AddRange(workcodes);
                }
                return true;
            }
            catch (Exception e)
            {
                LogHelper.Error(e.Message);
                return false;
            }
        }

        /// <summary>
        /// transfer paycode
        /// </summary>
        /// <param name="_isession"></param>
        /// <returns></returns>
        public static bool TransferPaycode(ISessionFactory _isession)
        {
            // Copies paycodes into paycodeList. Later steps match them by pc_desc (temporary
            // shifts, employee holidays) or by pc_code (day summaries, exception assignments).
            try
            {
                VALLATO.BLL.HR.PaycodeBLL bll = new BLL.HR.PaycodeBLL();
                paycodeList.Clear();
                IList<Paycode> paycodes = new List<Paycode>();
                if (IsRestore == true)
                    paycodes = DBHelper.GetEntityAll<Paycode>(_isession);
                else
                    paycodes = bll.GetAllPaycode();
                if (paycodes.Count == 0)
                    return true;

                bool res = false;
                List<object> list = new List<object>();
                foreach (Paycode w in paycodes)
                {
                    w.id = 0;
                    list.Add(w);
                }

                if (IsRestore == true)
                    res = bll.BatchCreatePaycode(list);
                else
                    res = DBHelper.BatchAddEntity(_isession, list);

                if (res)
                {
                    paycodeList.AddRange(paycodes);
                }
                return true;
            }
            catch (Exception e)
            {
                LogHelper.Error(e.Message);
                return false;
            }
        }

        /// <summary>
        /// transfer company
        /// </summary>
        /// <param name="_isession"></param>
        /// <returns></returns>
        public static bool TransferCompany(ISessionFactory _isession)
        {
            // Each company is inserted on its own together with its payclass and attendance rule
            // children. companyList therefore grows by one entry per successful insert and holds
            // the new ids that HolidayDetail and Department match by cmp_code.
            try
            {
                companyList.Clear();
                VALLATO.BLL.HR.CompanyBLL bll = new CompanyBLL();
                IList<Company> companies = new List<Company>();
                if (IsRestore == true)
                    companies = DBHelper.GetEntityAll<Company>(_isession);
                else
                    companies = bll.GetAllCompany();
                if (companies.Count == 0)
                    return true;

                bool res = false;
                int companyid = 0;
                foreach (Company c in companies)
                {
                    // The source id is kept before it is cleared, because the child queries below
                    // select by the company's old key.
                    companyid = c.id;
                    c.id = 0;
                  
                    #region payclass
                    // In restore mode the payclasses come from the session factory through an HQL
                    // query on the old id; otherwise CompanyBLL.GetCompanyOTSetting supplies them.
                    // Example: source company 4 gets the payclasses whose company.id is 4, even
                    // though c.id is already 0.
                    if (IsRestore == true)
                        c.payclassList = DBHelper.GetEntities<Payclass>(_isession, string.Format(" from Payclass p where p.company.id={0}", companyid), null);
                    else 
                        c.payclassList = bll.GetCompanyOTSetting(companyid);
                    // Each payclass gets a zero id and now points at the company object being
                    // copied, so it refers to the new company rather than the source one.
                    foreach (Payclass payclass in c.payclassList)
                    {
                        payclass.id = 0;
                        payclass.company = c;
                    }
                    #endregion

                    #region attendanceRule
                    // Attendance rules are loaded the same way as payclasses, by the same old
                    // company id, and rewired to c in the loop below.
                    if (IsRestore == true)
                        c.attendanceRuleList = DBHelper.GetEntities<AttendanceRule>(_isession, string.Format(" from AttendanceRule p where p.company.id={0}", companyid), null);
                    else
                        c.attendanceRuleList = bll.GetCompanyAttendanceRule(companyid);
                    foreach (AttendanceRule attendancerule in c.attendanceRuleList)
                    {
                        attendancerule.id = 0;
                        attendancerule.company = c;
                    }
                    #endregion

                    // In restore mode only ErrorCode.SUCESS counts as success. Any other code
                    // leaves that company out of companyList, and the loop moves on to the next
                    // company.
                    if (IsRestore == true)
                        res = bll.CreateCompany(c) == ErrorCode.SUCESS;
                    else
                        res = DBHelper.AddEntity(_isession, c);
                    if (res)
                    {
                        companyList.Add(c);
                    }
                }
                return true;
            }
            catch (Exception e)
            {
                LogHelper.Error(e.Message);
                return false;
            }
        }

        /// <summary>
        /// transfer holidaydetails
        /// </summary>
        /// <param name="_isession"></param>
        /// <returns></returns>
        public static bool TransferHolidayDetail(ISessionFactory _isession)
        {
            try
            {
                // Needs companyList from TransferCompany. Each holiday's company is swapped for
                // the copied company with the same cmp_code.
                holidayList.Clear();
                VALLATO.BLL.HR.HolidayDetailBLL bll = new HolidayDetailBLL();
                IList<Entities.HR.HolidayDetails> holidaies = new List<HolidayDetails>();
                if (IsRestore == true)
                    holidaies = DBHelper.GetEntityAll<Entities.HR.HolidayDetails>(_isession);
                else
                    holidaies = bll.GetAll();

                if (holidaies.Count == 0)
                    return true;

                // companyid and company cache the last source company id and the copy it resolved
                // to, so consecutive holidays of one company cost a single Find. Example: holidays
                // with company ids 3, 3, 5 run Find for 3, reuse that result, then run Find for 5.
                int companyid = 0;
                Company company = new Company();
                bool res = false;
                List<object> list = new List<object>();

                foreach (Entities.HR.HolidayDetails h in holidaies)
                {
                    h.id = 0;
                    // There is no null check on h.company: a holiday without a company throws
                    // here, the catch logs it, and the step returns false before any insert.
                    if (h.company.id == companyid)
                    {
                        h.company = company;
                    }
                    else
                    {
                        // If no copied company has this cmp_code, Find returns null and the
                        // holiday keeps no company.
                        companyid = h.company.id;
                        company = companyList.Find(delegate(VALLATO.Entities.HR.Company cmp)
                        {
                            return cmp.cmp_code == h.company.cmp_code;
                        });
                        h.company = company;
                    }
                    list.Add(h);
                }

                if (IsRestore == true)
                {
                    // In restore mode holidays are written through ConfigDAL, like menus and
                    // breaks.
                    res = new ConfigDAL().BatchAddEntity(list);
                }
                else
                    res = DBHelper.BatchAddEntity(_isession, list);

                if (res)
                {
                    holidayList.AddRange(holidaies);
                }
                return true;
            }
            catch (Exception e)
            {
                LogHelper.Error(e.Message);
                return false;
            }
        }

        /// <summary>
        /// transfer break
        /// </summary>
        /// <param name="_isession"></param>
        /// <returns></returns>
        public static bool TransferBreak(ISessionFactory _isession)
        {
            // Copies breaks into breakList, which TransferTimetableBreak searches by break_name.
            try
            {
                breakList.Clear();
                VALLATO.BLL.Attendance.BreakBLL bll = new BreakBLL();
                IList<VALLATO.Entities.Attendance.Break> breaks = new List<VALLATO.Entities.Attendance.Break>();
                if (IsRestore == true)
                    breaks = DBHelper.GetEntityAll<VALLATO.Entities.Attendance.Break>(_isession);
                else
                    breaks = bll.GetMainFields();
                if (breaks.Count == 0)
                    return true;

                bool res = false;
                List<object> list = new List<object>();
                foreach (VALLATO.Entities.Attendance.Break b in breaks)
                {
                    b.id = 0;
                    list.Add(b);
                }

                if (IsRestore == true)
                {
                    res = new ConfigDAL().BatchAddEntity(list);
                }
                else
                    res = DBHelper.BatchAddEntity(_isession, list);

                if (res)
                {
                    breakList.AddRange(breaks);
                }
                return true;
            }
            catch (Exception e)
            {
                LogHelper.Error(e.Message);
                return false;
            }
        }

        /// <summary>
        /// transfer timetable
        /// </summary>
        /// <param name="_isession"></param>
        /// <returns></returns>
        public static bool TransferTimetable(ISessionFactory _isession)
        {
            // Each timetable is copied with its flexible timetable and round rules, which are
            // loaded by the timetable's old id and attached to the new object. timetableList then
            // serves lookups by timetable_info.timetable_name in the break, shift, temporary
            // shift, day detail and day summary steps.
            try
            {
                timetableList.Clear();
                VALLATO.BLL.Attendance.TimetableBLL bll = new TimetableBLL();
                IList<VALLATO.Entities.Attendance.Timetable> timetables = new List<VALLATO.Entities.Attendance.Timetable>();
                if (IsRestore == true)
                    timetables = DBHelper.GetEntityAll<VALLATO.Entities.Attendance.Timetable>(_isession);
                else
                    timetables = bll.GetAllTimetable();
                if (timetables.Count == 0)
                    return true;

                FlexibleTimetable flexibleTimetable = null;
                bool res = false;
                int timetableid = 0;
                List<object> list = new List<object>();
                foreach (VALLATO.Entities.Attendance.Timetable t in timetables)
                {
                    // Saved before the id is cleared, because both child queries below select by
                    // the old key.
                    timetableid = t.id;
                    t.id = 0;

                    #region flexibleTimetable
                    if (IsRestore == true)
                        flexibleTimetable = DBHelper.GetEntities<FlexibleTimetable>(_isession, string.Format(" from FlexibleTimetable f where f.timetable.id = {0}", timetableid), null).FirstOrDefault();
                    else
                        flexibleTimetable = bll.GetFlexibleTimetable(timetableid);
                    if (flexibleTimetable != null)
                    {
                        flexibleTimetable.id = 0;
                        flexibleTimetable.timetable = t;
                        // The list is replaced by one holding just this entry, which now points
                        // back at t with a zero id.
                        t.flexibleTimetableList = new List<FlexibleTimetable>() { flexibleTimetable };
                    }
                    #endregion flexibleTimetable

                    #region Timetable_RoundRule
                    // Round rules are loaded by the old timetable id as well, then given zero ids
                    // and pointed at t.
                    if (IsRestore == true)
                        t.timetable_RoundRuleList = DBHelper.GetEntities<VALLATO.Entities.Attendance.TimetableRoundRule>(_isession, string.Format(" from TimetableRoundRule t where t.timetable.id={0}", timetableid), null);
                    else
                        t.timetable_RoundRuleList = bll.GetTimetableRoundRule(timetableid);
                    foreach (VALLATO.Entities.Attendance.TimetableRoundRule t2 in t.timetable_RoundRuleList)
                    {
                        t2.id = 0;
                        t2.timetable = t;
                    }
                    #endregion

                    list.Add(t);
                }

                if (IsRestore == true)
                {
                    res = new ConfigDAL().BatchAddEntity(list);
                }
                else
                    res = DBHelper.BatchAddEntity(_isession, list);

                if (res)
                {
                    timetableList.AddRange(timetables);
                }
                return true;
            }
            catch (Exception e)
            {
                LogHelper.Error(e.Message);
                return false;
            }
        }

        /// <summary>
        /// transfer timetable break
        /// </summary>
        /// <param name="_isession"></param>
        /// <returns></returns>
        public static bool TransferTimetableBreak(ISessionFactory _isession)
        {
            // Runs after TransferTimetable and TransferBreak. Links in att_break_timetable are
            // rebuilt from each source timetable's breaks, with the timetable matched by timetable
            // name and the break by break_name.
            try
            {
                VALLATO.BLL.Attendance.TimetableBLL bll = new TimetableBLL();
                IList<VALLATO.Entities.Attendance.Timetable> timetables = new List<VALLATO.Entities.Attendance.Timetable>();
                if (IsRestore == true)
                    timetables = DBHelper.GetEntities<VALLATO.Entities.Attendance.Timetable>(_isession, @"select distinct t from Timetable t  left join fetch t.break_timetableList", null);
                else
                    timetables = bll.GetAllTimetableBreak();

                VALLATO.Entities.Attendance.Timetable t1 = null;
                VALLATO.Entities.Attendance.Break break1 = null;
                string sql = string.Empty;

                foreach (VALLATO.Entities.Attendance.Timetable t in timetables)
                {
                    // Timetables without breaks are skipped before any lookup. An empty source
                    // list just leaves the loop with nothing to do, so this step needs no early
                    // return.
                    if (t.break_timetableList.Count == 0)
                        continue;

                    t1 = timetableList.Find(delegate(VALLATO.Entities.Attendance.Timetable t2)
                    {
                        return t2.timetable_info.timetable_name == t.timetable_info.timetable_name;
                    });
                    if (t1 == null)
                        continue;
                    foreach (VALLATO.Entities.Attendance.Break break2 in t.break_timetableList)
                    {
                        break1 = breakList.Find(delegate(VALLATO.Entities.Attendance.Break b)
                        {
                            return b.break_name == break2.break_name;
                        });
                        if (break1 != null)
                        {
                            // Uses the new ids of the copied break and timetable found above,
                            // never the source ids.
                            sql = string.Format("insert into att_break_timetable(break_id,timetable_id) values({0},{1})", break1.id, t1.id);
                            if (IsRestore == true)
                                bll.ExceqSQL(sql);
                            else
                                DBHelper.CreateSQLQuery(_isession, sql, null);
                        }
                    }
                }
                return true;
            }
            catch (Exception e)
            {
                LogHelper.Error(e.Message);
                return false;
            }
        }


        /// <summary>
        /// transfer shift
        /// </summary>
        /// <param name="_isession"></param>
        /// <returns></returns>
        public static bool TransferShift(ISessionFactory _isession)
        {
            // Needs timetableList. Each shift's details are zeroed and pointed at the new shift
            // and at the copied timetable with the same timetable name. The shifts are then kept
            // in shiftList for TransferDepartment and TransferEmployeeShift.
            try
            {
                shiftList.Clear();
                VALLATO.BLL.Attendance.ShiftBLL bll = new ShiftBLL();
                IList<VALLATO.Entities.Attendance.Shift> shifts = new List<VALLATO.Entities.Attendance.Shift>();
                if (IsRestore == true)
                    shifts = DBHelper.GetEntityAll<VALLATO.Entities.Attendance.Shift>(_isession);
                else
                    shifts = bll.GetMainFields();

                if (shifts.Count == 0)
                    return true;

                Timetable timetable;
                bool res = false;
                List<object> list = new List<object>();
                foreach (VALLATO.Entities.Attendance.Shift s in shifts)
                {
                    s.id = 0;

                   
                    #region shiftDetail
                    
                    foreach (ShiftDetails shiftDetail in s.shift_detailsList)
                    {
                        shiftDetail.id = 0;
                        shiftDetail.shift = s;
                        // Details without a timetable keep none. Those whose timetable name
                        // matches no copied timetable end up with a null timetable rather than the
                        // source one.
                        if (shiftDetail.timetable != null)
                        {
                            timetable = timetableList.Find(delegate(Timetable t)
                            {
                                return t.timetable_info.timetable_name == shiftDetail.timetable.timetable_info.timetable_name;
                            });
                            shiftDetail.timetable = timetable;
                        }                        
                    }
#endregion
                    list.Add(s);
                }

                if (IsRestore == true)
                {
                    res = new ConfigDAL().BatchAddEntity(list);
                }
                else
                    res = DBHelper.BatchAddEntity(_isession, list);

                if (res)
                {
                    shiftList.AddRange(shifts);
                }
                return true;
            }
            catch (Exception e)
            {
                LogHelper.Error(e.Message);
                return false;
            }
        }

        /// <summary>
        /// transfer department
        /// </summary>
        /// <param name="_isession"></param>
        /// <returns></returns>
        public static bool TransferDepartment(ISessionFactory _isession)
        {
            // Departments are inserted one at a time so each new id is known before a child
            // department needs it as dept_parentcode. Company and shift are swapped for the copies
            // with the same cmp_code and shift_name.
            try
            {
                departmentList.Clear();
                VALLATO.BLL.HR.DepartmentBLL bll = new DepartmentBLL();
                List<VALLATO.Entities.HR.Department> depts = new List<VALLATO.Entities.HR.Department>();
                if (IsRestore == true)
                    depts = new List<Department>(DBHelper.GetEntityAll<Department>(_isession));
                else
                    depts = bll.GetAllDepartment();
                if (depts.Count == 0)
                    return true;

                bool res = false;
                int oldParentDepartmentCode = 0;
                Department department = null;
                // ids maps each source department id to its dept_code, and duplicate ids keep
                // their first entry. It turns dept_parentcode, which holds a source id, into the
                // parent's code and then into the copied parent's new id.
                Dictionary<int, int> ids = new Dictionary<int, int>();
                foreach (Department dept in depts)
                {
                    if (!ids.ContainsKey(dept.id))
                    {
                        ids.Add(dept.id, dept.dept_code);
                    }
                }

                foreach (Department d in depts)
                {
                    if (d.company != null)
                    {
                        d.company = companyList.Find(delegate(VALLATO.Entities.HR.Company c)
                        {
                            return c.cmp_code == d.company.cmp_code;
                        });
                    }
                    // Shifts are matched by shift_name; a department whose shift has no copy is
                    // left with a null shift.
                    if (d.shift != null)
                    {
                        d.shift = shiftList.Find(delegate(VALLATO.Entities.Attendance.Shift s)
                        {
                            return s.shift_name == d.shift.shift_name;
                        });
                    }
                    // Example: source A has id 5, code 100 and parent 0; B has id 7, code 200 and
                    // parent 5. For A, 0 is not a key, so A keeps parent 0, is saved, and gets a
                    // new id, say 12. For B, ids[5] is 100, the copied department with code 100 is
                    // A, and B's parent becomes 12. If B came before A in depts, Find would return
                    // null and B would keep 5.
                    if (ids.ContainsKey(d.dept_parentcode))
                    {
                        oldParentDepartmentCode = ids[d.dept_parentcode];
                        department = departmentList.Find(delegate(Department d1)
                        {
                            return d1.dept_code == oldParentDepartmentCode;
                        });
                        if (department != null)
                        {
                            d.dept_parentcode = department.id;
                        }
                    }
                    d.id = 0;
                    // In restore mode CreateDepartment is called with true, and only
                    // ErrorCode.SUCESS adds the department to departmentList. A parent that failed
                    // to save leaves its children with their source parent id.
                    if (IsRestore == true)
                        res = bll.CreateDepartment(d, true) == ErrorCode.SUCESS;
                    else
                        res = DBHelper.AddEntity(_isession, d);
                    if (res)
                    {
                        departmentList.Add(d);
                    }
                }
                return true;
            }
            catch (Exception e)
            {
                LogHelper.Error(e.Message);
                return false;
            }
        }

        /// <summary>
        /// transfer employee
        /// </summary>
        /// <param name="_isession"></param>
        /// <returns></returns>
        public static bool TransferEmployee(ISessionFactory _isession)
        {
            // Needs departmentList. Employees get the copied department with the same dept_code,
            // lose their zone links until TransferZone, and are kept in employeeList, the lookup
            // that most later steps match by emp_pin.
            try
            {
                employeeList.Clear();
                VALLATO.BLL.HR.EmployeeBLL bll = new EmployeeBLL();
                IList<Employee> emps = new List<Employee>();
                if (IsRestore == true)
                    emps = DBHelper.GetEntities<Entities.HR.Employee>(_isession," from Employee e order by e.id", null);
                else
                    emps = bll.GetAllEmployee();
                if (emps.Count == 0)
                    return true;

                // deptid and dept cache the last source department id and the copy it resolved to.
                // Example: employees in departments 2, 2, 9 run Find for 2, reuse it, then run
                // Find for 9.
                int deptid = 0;
                Department dept = new Department();
                bool res = false;
                List<object> list = new List<object>();

                foreach (Entities.HR.Employee e in emps)
                {
                    if (e.department != null)
                    {
                        if (e.department.id == deptid)
                        {
                            e.department = dept;
                        }
                        else
                        {
                            // Departments are matched by dept_code. With no match, Find returns
                            // null and the employee keeps no department.
                            deptid = e.department.id;
                            dept = departmentList.Find(delegate(Department d)
                            {
                                return d.dept_code == e.department.dept_code;
                            });
                            e.department = dept;
                        }
                    }
                    e.id = 0;
                    // Zone links are copied by TransferZone.
                    e.zoneList = new List<Zone>();
                    list.Add(e);
                }

                if (IsRestore == true)
                {
                    // In restore mode EmployeeBLL.BatchCreateEmployee writes the rows; only a
                    // reported success fills employeeList, on which every employee lookup after
                    // this depends.
                    res = bll.BatchCreateEmployee(list);
                }
                else
                    res = DBHelper.BatchAddEntity(_isession, list);

                if (res)
                {
                    employeeList.AddRange(emps);
                }
                return true;
            }
            catch (Exception e)
            {
                LogHelper.Error(e.Message);
                return false;
            }
        }

        /// <summary>
        /// transfer employeeShift
        /// </summary>
        /// <param name="_isession"></param>
        /// <returns></returns>
        public static bool TransferEmployeeShift(ISessionFactory _isession)
        {
            try
            {
                // Needs employeeList and shiftList. Each assignment is pointed at the copied
                // employee with the same emp_pin and the copied shift with the same shift_name,
                // then inserted without keeping a list or checking the result.
                VALLATO.BLL.HR.EmployeeShiftBLL bll = new EmployeeShiftBLL();
                IList<VALLATO.Entities.HR.EmployeeShift> shifts = new List<VALLATO.Entities.HR.EmployeeShift>();
                if (IsRestore == true)
                    shifts = DBHelper.GetEntityAll<VALLATO.Entities.HR.EmployeeShift>(_isession);
                else
                    shifts = bll.GetAll();
                if (shifts.Count == 0)
                    return true;

                // There are two independent caches, one per reference. Each holds the last source
                // id seen and the copy it resolved to, and is used only when the next row carries
                // that same source id.
                int empid = 0;
                Employee emp = new Employee();
                int shiftid = 0;
                Shift shift = new Shift();
                List<object> list = new List<object>();
                foreach (VALLATO.Entities.HR.EmployeeShift e in shifts)
                {
                    e.id = 0;
                    if (e.employee != null)
                    {
                        if (e.employee.id == empid)
                        {
                            e.employee = emp;
                        }
                        else
                        {
                            empid = e.employee.id;
                            // If no copy has this emp_pin, the employee becomes null, and that
                            // null is reused for following rows with the same source employee id.
                            emp = employeeList.Find(delegate(Employee emp1)
                            {
                                return emp1.emp_pin == e.employee.emp_pin;
                            });
                            e.employee = emp;
                        }
                    }
                    if (e.shift != null)
                    {
                        if (e.shift.id == shiftid)
                        {
                            e.shift = shift;
                        }
                        else
                        {
                            shiftid = e.shift.id;
                            // The shift is matched by shift_name in shiftList, so two source
                            // shifts with one name both resolve to the first copy with that name.
                            shift = shiftList.Find(delegate(Shift ashift)
                            {
                                return ashift.shift_name == e.shift.shift_name;
                            });
                            e.shift = shift;
                        }
                    }
                    list.Add(e);
                }
                if (IsRestore == true)
                {
                    bll.BatchCreateEmployeeShift(list);
                }
                else
                        DBHelper.BatchAddEntity(_isession, list);
                return true;
            }
            catch (Exception e)
            {
                LogHelper.Error(e.Message);
                return false;
            }
        }

        /// <summary>
        /// transfer employeetempshift
        /// </summary>
        /// <param name="_isession"></param>
        /// <returns></returns>
        public static bool TransferEmployeeTempShift(ISessionFactory _isession)
        {
            try
            {
                // Temporary shifts are rewired to the copied employee by emp_pin, the copied
                // timetable by timetable name and the copied paycode by pc_desc, each through its
                // own last-seen cache.
                EmployeeTempShiftBLL bll = new EmployeeTempShiftBLL();
                var tempshifts = new List<VALLATO.Entities.HR.EmployeeTempShift>();
                if (IsRestore == true)
                    tempshifts = new List<VALLATO.Entities.HR.EmployeeTempShift>(DBHelper.GetEntityAll<VALLATO.Entities.HR.EmployeeTempShift>(_isession));
                else
                    tempshifts = bll.GetAll();
                if (tempshifts.Count == 0)
                    return true;

                int empid = 0;
                Employee emp = new Employee();
                int tid = 0;
                Timetable timetable = new Timetable();
                int paycodeid = 0;
                Paycode paycode = new Paycode();
                List<object> list = new List<object>();
                foreach (VALLATO.Entities.HR.EmployeeTempShift e in tempshifts)
                {                    
                    e.id = 0;
                    if (e.employee != null)
                    {
                        if (e.employee.id == empid)
                        {
                            e.employee = emp;
                        }
                        else
                        {
                            empid = e.employee.id;
                            emp = employeeList.Find(delegate(Employee emp1)
                            {
                                return emp1.emp_pin == e.employee.emp_pin;
                            });
                            e.employee = emp;
                        }
                    }
                    if (e.timetable != null)
                    {
                        if (e.timetable.id == tid)
                        {
                            e.timetable = timetable;
                        }
                        else
                        {
                            tid = e.timetable.id;
                            timetable = timetableList.Find(delegate(Timetable ashift)
                            {
                                return ashift.timetable_info.timetable_name == e.timetable.timetable_info.timetable_name;
                            });
                            e.timetable = timetable;
                        }
                    }
                    if (e.paycode != null)
                    {
                        if (e.paycode.id == paycodeid)
                        {
                            e.paycode = paycode;
                        }
                        else
                        {
                            paycodeid = e.paycode.id;
                            // Here paycodes are matched by pc_desc, while TransferDaySummary and
                            // TransferExceptionAssign match them by pc_code.
                            paycode = paycodeList.Find(delegate(Paycode pc)
                            {
                                return pc.pc_desc == e.paycode.pc_desc;
                            });
                            e.paycode = paycode;
                        }
                    }
                   list.Add(e);
                }

                if (IsRestore == true)
                {
                    // Restore passes tempshifts, the typed list holding the same rewired objects
                    // that list holds for the other direction.
                    bll.BatchCreateEmployeeTempShift(tempshifts);
                }
                else
                        DBHelper.BatchAddEntity(_isession, list);

                return true;
            }
            catch (Exception e)
            {
                LogHelper.Error(e.Message);
                return false;
            }
        }

        /// <summary>
        /// transfer employeeholiday
        /// </summary>
        /// <param name="_isession"></param>
        /// <returns></returns>
        public static bool TransferEmployeeHoliday(ISessionFactory _isession)
        {
            // Works like TransferEmployeeTempShift without the timetable: the employee is matched
            // by emp_pin and the paycode by pc_desc, each with a last-seen cache.
            try
            {
                EmployeeHolidayBLL bll = new EmployeeHolidayBLL();
                var tempshifts = new List<VALLATO.Entities.HR.EmployeeHoliday>();
                if (IsRestore == true)
                    tempshifts = new List<Entities.HR.EmployeeHoliday>(DBHelper.GetEntityAll<VALLATO.Entities.HR.EmployeeHoliday>(_isession));
                else
                    tempshifts = bll.GetAll();
                if (tempshifts.Count == 0)
                    return true;

                int empid = 0;
                Employee emp = new Employee();
                int paycodeid = 0;
                Paycode paycode = new Paycode();
                List<object> list = new List<object>();
                foreach (VALLATO.Entities.HR.EmployeeHoliday e in tempshifts)
                {
                    // This entity exposes Id, Employee and Paycode with capital letters; the
                    // rewiring is the same as in the other employee-linked steps.
                    e.Id = 0;
                    if (e.Employee != null)
                    {
                        if (e.Employee.id == empid)
                        {
                            e.Employee = emp;
                        }
                        else
                        {
                            empid = e.Employee.id;
                            emp = employeeList.Find(delegate(Employee emp1)
                            {
                                return emp1.emp_pin == e.Employee.emp_pin;
                            });
                            e.Employee = emp;
                        }
                    }
                    if (e.Paycode != null)
                    {
                        if (e.Paycode.id == paycodeid)
                        {
                            e.Paycode = paycode;
                        }
                        else
                        {
                            paycodeid = e.Paycode.id;
                            paycode = paycodeList.Find(delegate(Paycode pc)
                            {
                                return pc.pc_desc == e.Paycode.pc_desc;
                            });
                            e.Paycode = paycode;
                        }
                    }
                    list.Add(e);
                }

                if (IsRestore == true)
                {
                    bll.BatchCreateEmployeeHoliday(tempshifts);
                }
                else
                        DBHelper.BatchAddEntity(_isession, list);

                return true;
            }
            catch (Exception e)
            {
                LogHelper.Error(e.Message);
                return false;
            }
        }

        /// <summary>
        /// transfer terminal
        /// </summary>
        /// <param name="_isession"></param>
        /// <returns></returns>
        public static bool TransferTerminal(ISessionFactory _isession)
        {
            // Copies terminals without zone links and keeps them in terminalList. Later steps
            // identify a terminal by terminal_tcpip and terminal_sns, and the event and punch
            // steps also compare terminal_sn.
            try
            {
                terminalList.Clear();
                VALLATO.BLL.Terminal.TerminalBLL bll = new TerminalBLL();
                IList<Terminal> terminals = new List<Terminal>();
                if (IsRestore == true)
                    terminals = DBHelper.GetEntityAll<Terminal>(_isession);
                else
                    terminals = bll.GetAllTerminal();
                if (terminals.Count == 0)
                    return true;

                bool res = false;
                List<object> list = new List<object>();
                foreach (Terminal t in terminals)
                {
                    t.id = 0;
                    // Zone links are copied by TransferZone.
                    t.zoneList = new List<Zone>();
                    list.Add(t);
                }

                if (IsRestore == true)
                    res = bll.BatchCreateTerminal(list, true);
                else
                    res = DBHelper.BatchAddEntity(_isession, list);

                if (res)
                {
                    terminalList.AddRange(terminals);
                }
                return true;
            }
            catch (Exception e)
            {
                LogHelper.Error(e.Message);
                return false;
            }
        }


        /// <summary>
        /// transfer terminalEvent
        /// </summary>
        /// <param name="_isession"></param>
        /// <returns></returns>
        public static bool TransferTerminalEvent(ISessionFactory _isession)
        {
            try
            {
                // Events are pointed at the copied terminal whose terminal_tcpip, terminal_sn and
                // terminal_sns all equal the source terminal's. A terminal that differs in any of
                // the three gets a null terminal.
                TerminalEventBLL bll = new TerminalEventBLL();
                IList<VALLATO.Entities.Terminals.TerminalEvent> terminalevents = new List<VALLATO.Entities.Terminals.TerminalEvent>();
                if (IsRestore == true)
                    terminalevents = DBHelper.GetEntityAll<VALLATO.Entities.Terminals.TerminalEvent>(_isession);
                else
                    terminalevents = bll.GetAllTerminalEvent();
                if (terminalevents.Count == 0)
                    return true;

                // terminalid and ter cache the last source terminal id and its copy, so a run of
                // events from one terminal costs a single Find.
                int terminalid = 0;
                Terminal ter = new Terminal();
                List<object> list = new List<object>();
                foreach (VALLATO.Entities.Terminals.TerminalEvent te in terminalevents)
                {
                    te.id = 0;
                    if (te.terminal != null)
                    {
                        if (te.terminal.id == terminalid)
                        {
                            te.terminal = ter;
                        }
                        else
                        {
                            terminalid = te.terminal.id;
                            ter = terminalList.Find(delegate(Terminal t)
                            {
                                return t.terminal_tcpip == te.terminal.terminal_tcpip && t.terminal_sn == te.terminal.terminal_sn &&
                                    t.terminal_sns == te.terminal.terminal_sns;
                            });
                            te.terminal = ter;
                        }
                    }

                    list.Add(te);
                }

                if (IsRestore == true)
                {
                    bll.BatchCreateTerminalEvent(list);
                }
                else
                        DBHelper.BatchAddEntity(_isession, list);

                return true;
            }
            catch (Exception e)
            {
                LogHelper.Error(e.Message);
                return false;
            }
        }

        /// <summary>
        /// transfer template
        /// </summary>
        /// <param name="_isession"></param>
        /// <returns></returns>
        public static bool TransferTemplate(ISessionFactory _isession)
        {
            try
            {
                // Templates are rewired to the copied employee by emp_pin and inserted; no list
                // keeps them.
                VALLATO.BLL.HR.TemplateBLL bll = new VALLATO.BLL.HR.TemplateBLL();
                IList<VALLATO.Entities.HR.Template> templates = new List<VALLATO.Entities.HR.Template>();
                if (IsRestore == true)
                    templates = DBHelper.GetEntityAll<VALLATO.Entities.HR.Template>(_isession);
                else
                    templates = bll.GetAllTemplate();
                if (templates.Count == 0)
                    return true;

                int empid = 0;
                Employee emp = new Employee();
                List<object> list = new List<object>();
                foreach (VALLATO.Entities.HR.Template t in templates)
                {
                    t.id = 0;
                    // Unlike most steps there is no null check on employee: a template without one
                    // throws here, and the catch ends the step with false before anything is
                    // inserted.
                    if (t.employee.id == empid)
                    {
                        t.employee = emp;
                    }
                    else
                    {
                        empid = t.employee.id;
                        emp = employeeList.Find(delegate(Employee emp1)
                        {
                            return emp1.emp_pin == t.employee.emp_pin;
                        });
                        t.employee = emp;
                    }
                    list.Add(t);
                }

                if (IsRestore == true)
                {
                    // In restore mode TemplateBLL.BatchCreateTemplate is called with true; its
                    // result is not checked.
                    bll.BatchCreateTemplate(list, true);
                }
                else
                        DBHelper.BatchAddEntity(_isession, list);

                return true;
            }
            catch (Exception e)
            {
                LogHelper.Error(e.Message);
                return false;
            }
        }

        /// <summary>
        /// transfer report template
        /// </summary>
        /// <param name="_isession"></param>
        /// <returns></returns>
        public static bool TransferReportTemplate(ISessionFactory _isession)
        {
            try
            {
                // Report templates have no references to remap, so only ID is cleared before the
                // insert.
                ReportTemplateBLL bll = new ReportTemplateBLL();
                IList<VALLATO.Entities.Report.ReportTemplate> reports = new List<VALLATO.Entities.Report.ReportTemplate>();
                if (IsRestore == true)
                    reports = DBHelper.GetEntityAll<VALLATO.Entities.Report.ReportTemplate>(_isession);
                else
                    reports = bll.GetAll();
                if (reports.Count == 0)
                    return true;

                List<object> list = new List<object>();
                foreach (VALLATO.Entities.Report.ReportTemplate t in reports)
                {
                    t.ID = 0;
                    list.Add(t);
                }

                if (IsRestore == true)
                {
                    bll.BatchCreateReport(list);
                }
                else
                    DBHelper.BatchAddEntity(_isession, list);

                return true;
            }
            catch (Exception e)
            {
                LogHelper.Error(e.Message);
                return false;
            }
        }

        /// <summary>
        /// transfer punches
        /// </summary>
        /// <param name="_isession"></param>
        /// <returns></returns>
        public static bool TransferPunches(ISessionFactory _isession)
        {
            try
            {
                // Punches are rewired to the copied employee by emp_pin and to the copied terminal
                // by tcpip, sn and sns, each with a last-seen cache. They need both
                // TransferEmployee and TransferTerminal to have run.
                VALLATO.BLL.Terminal.PunchesBLL bll = new PunchesBLL();
                IList<Punches> punches = new List<VALLATO.Entities.Terminals.Punches>();
                if (IsRestore == true)
                    punches = DBHelper.GetEntityAll<Punches>(_isession);
                else
                    punches = bll.GetAllPunches();
                if (punches.Count == 0)
                    return true;

                int empid = 0;
                Employee emp = new Employee();
                int terminalid = 0;
                Terminal ter = new Terminal();
                List<object> list = new List<object>();
                foreach (VALLATO.Entities.Terminals.Punches t in punches)
                {
                    t.id = 0;
                    if (t.employee != null)
                    {
                        if (t.employee.id == empid)
                        {
                            t.employee = emp;
                        }
                        else
                        {
                            empid = t.employee.id;
                            emp = employeeList.Find(delegate(Employee emp1)
                            {
                                return emp1.emp_pin == t.employee.emp_pin;
                            });
                            t.employee = emp;
                        }
                    }
                    if (t.terminal != null)
                    {
                        if (t.terminal.id == terminalid)
                        {
                            t.terminal = ter;
                        }
                        else
                        {
                            terminalid = t.terminal.id;
                            // The three terminal fields must all match; a punch whose terminal has
                            // no such copy keeps a null terminal.
                            ter = terminalList.Find(delegate(Terminal t1)
                            {
                                return t1.terminal_tcpip == t.terminal.terminal_tcpip && t1.terminal_sn == t.terminal.terminal_sn &&
                                    t1.terminal_sns == t.terminal.terminal_sns;
                            });
                            t.terminal = ter;
                        }
                    }
                    list.Add(t);
                }

                        // A failed batch insert is logged and ends this step with false, as a
                        // failed remapping above does through the outer catch.
                        try
                        {
                            // Of the two directions, only restore checks the returned flag; the
                            // session factory insert can end the step with false only by throwing.
                            if (IsRestore == true)
                            {
                                if (!bll.BatchCreatePunhces(list))
                                    return false;
                            }
                            else
                                DBHelper.BatchAddEntity(_isession, list);
                        }
                        catch (Exception e)
                        {
                            LogHelper.Error(e.Message);
                            return false;
                        }

                return true;
            }
            catch (Exception e)
            {
                LogHelper.Error(e.Message);
                return false;
            }
        }

        /// <summary>
        /// transfer daydetail
        /// </summary>
        /// <param name="_isession"></param>
        /// <returns></returns>
        public static bool TransferDayDetail(ISessionFactory _isession)
        {
            try
            {
                // Day details get the copied employee by emp_pin, the copied timetable by
                // timetable name and the copied workcode by wc_code, so TransferEmployee,
                // TransferTimetable and TransferWorkcode must come first.
                DayDetailsBLL bll = new DayDetailsBLL();
                var daydetails = new List<DayDetails>();
                if (IsRestore == true)
                    daydetails = new List<DayDetails>(DBHelper.GetEntityAll<DayDetails>(_isession));
                else
                    daydetails = bll.GetAll();
                if (daydetails.Count == 0)
                    return true;

                int empid = 0;
                Employee emp = new Employee();
                int tid = 0;
                Timetable timetable = new Timetable();
                int wcid = 0;
                Workcode worcode = new Workcode();
                List<object> list = new List<object>();
                foreach (VALLATO.Entities.Attendance.DayDetails d in daydetails)
                {
                    d.id = 0;
                    if (d.employee != null)
                    {
                        if (d.employee.id == empid)
                        {
                            d.employee = emp;
                        }
                        else
                        {
                            empid = d.employee.id;
                            emp = employeeList.Find(delegate(Employee emp1)
                            {
                                return emp1.emp_pin == d.employee.emp_pin;
                            });
                            d.employee = emp;
                        }
                    }
                    if (d.timetable != null)
                    {
                        if (d.timetable.id == tid)
                        {
                            d.timetable = timetable;
                        }
                        else
                        {
                            tid = d.timetable.id;
                            timetable = timetableList.Find(delegate(Timetable atimetable)
                            {
                                return atimetable.timetable_info.timetable_name == d.timetable.timetable_info.timetable_name;
                            });
                            d.timetable = timetable;
                        }
                    }
                    if (d.workcode != null)
                    {
                        if (d.workcode.id == wcid)
                        {
                            d.workcode = worcode;
                        }
                        else
                        {
                            wcid = d.workcode.id;
                            // Workcodes are matched by wc_code; a detail whose workcode has no
                            // copy keeps a null workcode.
                            worcode = workcodeList.Find(delegate(Workcode worcode1)
                            {
                                return worcode1.wc_code == d.workcode.wc_code;
                            });
                            d.workcode = worcode;
                        }
                    }
                    list.Add(d);
                }

                if (IsRestore == true)
                {
                    // BatchAddDayDetails takes the typed list; it holds the same rewired objects
                    // as list.
                    bll.BatchAddDayDetails(daydetails);
                }

                else
                        DBHelper.BatchAddEntity(_isession, list);

                return true;
            }
            catch (Exception e)
            {
                LogHelper.Error(e.Message);
                return false;
            }
        }

        /// <summary>
        /// transfer daysummary
        /// </summary>
        /// <param name="_isession"></param>
        /// <returns></returns>
        public static bool TransferDaySummary(ISessionFactory _isession)
        {
            try
            {
                // Uses the same rewiring as TransferDayDetail, except the third reference is a
                // paycode matched by pc_code, so TransferPaycode must run first.
                DaySummaryBLL bll = new DaySummaryBLL();
                var summaries = new List<DaySummary>();
                if (IsRestore == true)
                    summaries = new List<DaySummary>(DBHelper.GetEntityAll<DaySummary>(_isession));
                else
                    summaries = bll.GetAll();
                if (summaries.Count == 0)
                    return true;

                int empid = 0;
                Employee emp = new Employee();
                int tid = 0;
                Timetable timetable = new Timetable();
                int pcid = 0;
                Paycode paycode = new Paycode();
                List<object> list = new List<object>();
                foreach (DaySummary d in summaries)
                {
                    d.id = 0;
                    if (d.employee != null)
                    {
                        if (d.employee.id == empid)
                        {
                            d.employee = emp;
                        }
                        else
                        {
                            empid = d.employee.id;
                            emp = employeeList.Find(delegate(Employee emp1)
                            {
                                return emp1.emp_pin == d.employee.emp_pin;
                            });
                            d.employee = emp;
                        }
                    }
                    if (d.timetable != null)
                    {
                        if (d.timetable.id == tid)
                        {
                            d.timetable = timetable;
                        }
                        else
                        {
                            tid = d.timetable.id;
                            timetable = timetableList.Find(delegate(Timetable atimetable)
                            {
                                return atimetable.timetable_info.timetable_name == d.timetable.timetable_info.timetable_name;
                            });
                            d.timetable = timetable;
                        }
                    }
                    if (d.paycode != null)
                    {
                        if (d.paycode.id == pcid)
                        {
                            d.paycode = paycode;
                        }
                        else
                        {
                            pcid = d.paycode.id;
                            // Matched by pc_code here, unlike the pc_desc match used for temporary
                            // shifts and employee holidays.
                            paycode = paycodeList.Find(delegate(Paycode apaycode)
                            {
                                return apaycode.pc_code == d.paycode.pc_code;
                            });
                            d.paycode = paycode;
                        }
                    }
                    list.Add(d);
                }

                if (IsRestore == true)
                {
                    bll.BatchAddDaySummarry(summaries);
                }
                else
                        DBHelper.BatchAddEntity(_isession, list);

                return true;
            }
            catch (Exception e)
            {
                LogHelper.Error(e.Message);
                return false;
            }
        }
        
        /// <summary>
        /// transfer exceptassign
        /// </summary>
        /// <param name="_isession"></param>
        /// <returns></returns>
        public static bool TransferExceptionAssign(ISessionFactory _isession)
        {
            try
            {
                // Exception assignments are rewired to the copied employee by emp_pin and the
                // copied paycode by pc_code, each through a last-seen cache.
                ExceptionAssignBLL bll = new ExceptionAssignBLL();
                IList<ExceptionAssign> assigns = new List<ExceptionAssign>();
                if (IsRestore == true)
                    assigns = DBHelper.GetEntityAll<ExceptionAssign>(_isession);
                else
                    assigns = bll.GetAll();
                if (assigns.Count == 0)
                    return true;

                int empid = 0;
                Employee emp = new Employee();
                int pcid = 0;
                Paycode paycode = new Paycode();
                List<object> list = new List<object>();
                foreach (ExceptionAssign a in assigns)
                {
                    a.id = 0;
                    if (a.employee != null)
                    {
                        if (a.employee.id == empid)
                        {
                            a.employee = emp;
                        }
                        else
                        {
                            empid = a.employee.id;
                            emp = employeeList.Find(delegate(Employee emp1)
                            {
                                return emp1.emp_pin == a.employee.emp_pin;
                            });
                            a.employee = emp;
                        }
                    }
                    if (a.paycode != null)
                    {
                        if (a.paycode.id == pcid)
                        {
                            a.paycode = paycode;
                        }
                        else
                        {
                            pcid = a.paycode.id;
                            paycode = paycodeList.Find(delegate(Paycode apaycode)
                            {
                                return apaycode.pc_code == a.paycode.pc_code;
                            });
                            a.paycode = paycode;
                        }
                    }
                  list.Add(a);
                }

                if (IsRestore == true)
                {
                    bll.BatchCreateException(list);
                }
                else
                        DBHelper.BatchAddEntity(_isession, list);

                return true;
            }
            catch (Exception e)
            {
                LogHelper.Error(e.Message);
                return false;
            }
        }

        /// <summary>
        /// transfer zone
        /// </summary>
        /// <param name="_isession"></param>
        /// <returns></returns>
        public static bool TransferZone(ISessionFactory _isession)
        {
            // Needs terminalList and employeeList. Each zone is inserted on its own; after a
            // successful insert, the source zone's terminals and employees are read by its old id
            // and matched to their copies. A row per match goes into att_terminal_zone or
            // att_employee_zone with the zone's new id, and zoneList then serves TransferMessage,
            // matched by zone_code.
            try
            {
                zoneList.Clear();
                VALLATO.BLL.Terminal.ZoneBLL bll = new ZoneBLL();
                IList<Zone> zones = new List<Zone>();
                if (IsRestore == true)
                    zones = DBHelper.GetEntityAll<Zone>(_isession);
                else
                    zones = bll.GetAllZone();
                if (zones.Count == 0)
                    return true;

                VALLATO.BLL.HR.EmployeeBLL empbll = new EmployeeBLL();
                TerminalBLL terbll = new TerminalBLL();
                Terminal ter = null;
                Employee emp = null;
                IList<Employee> emps = null;
                IList<Terminal> ters = null;
                int zoneid = 0;
                bool res = false;
                string sql = string.Empty;
                foreach (Zone z in zones)
                {
                    // The old id is kept for the membership queries, which read the source side.
                    zoneid = z.id;
                    z.id = 0;
                    // Terminal links are written by hand below, so the zone is saved with an empty
                    // terminal list.
                    z.terminalList = new List<Terminal>();
                    if (IsRestore == true)
                        res = bll.CreateZone(z) == ErrorCode.SUCESS;
                    else
                        res = DBHelper.AddEntity(_isession, z);
                    if (res)
                    {
                        zoneList.Add(z);
                        if (IsRestore == true)
                            ters = DBHelper.GetEntities<Terminal>(_isession, string.Format(" select distinct a from Terminal a left join fetch a.zoneList b where b.id={0}", zoneid), null);
                        else
                            ters = terbll.GetTerminalByZone(zoneid);
                        if (ters.Count > 0)
                        {
                            sql = string.Empty;
                            for (int i = 0; i < ters.Count; i++)
                            {
                                // Zone membership matches terminals on terminal_tcpip and
                                // terminal_sns only, not on terminal_sn. The Find runs right away,
                                // so the delegate reads ters[i] for the current i.
                                ter = terminalList.Find(delegate(Terminal t)
                                {
                                    return t.terminal_tcpip == ters[i].terminal_tcpip && t.terminal_sns == ters[i].terminal_sns;
                                });
                                if (ter != null)
                                {
                                    sql = string.Format("insert into att_terminal_zone(terminal_id,zone_id) values({0},{1})", ter.id, z.id);
                                    if (IsRestore == true)
                                        bll.ExceqSQL(sql);
                                    else
                                        DBHelper.CreateSQLQuery(_isession, sql, null);
                                }
                            }
                        }

                        if (IsRestore == true)
                            emps = DBHelper.GetEntities<Employee>(_isession, string.Format(" from Employee e left join fetch e.zoneList b where b.id={0}", zoneid), null);
                        else
                            emps = empbll.GetEmpPinAndNameByZone(zoneid);
                        if (emps.Count > 0)
                        {
                            sql = string.Empty;
                            for (int i = 0; i < emps.Count; i++)
                            {
                                // A middleware_id of 0 sends the match to emp_pin; any other value
                                // is matched on middleware_id. Example: an employee with
                                // middleware_id 0 and pin 1001 links to the copy with pin 1001,
                                // while one with middleware_id 37 links to the copy whose
                                // middleware_id is 37.
                                if (emps[i].middleware_id == 0)
                                {
                                    emp = employeeList.Find(delegate(Employee e)
                                    {
                                        return e.emp_pin == emps[i].emp_pin;
                                    });
                                }
                                else{
                                    emp = employeeList.Find(delegate(Employee e)
                                    {
                                        return e.middleware_id == emps[i].middleware_id;
                                    });
                                }

                                // Employees and terminals without a copy are skipped. A zone whose
                                // own insert failed gets no links at all, since the whole block
                                // runs only when res is true.
                                if (emp != null)
                                {
                                    sql = string.Format("insert into att_employee_zone(employee_id,zone_id) values({0},{1})", emp.id, z.id);
                                    if (IsRestore == true)
                                        bll.ExceqSQL(sql);
                                    else
                                        DBHelper.CreateSQLQuery(_isession, sql, null);
                                }
                            }
                        }
                    }
                }
                return true;
            }
            catch (Exception e)
            {
                LogHelper.Error(e.Message);
                return false;
            }
        }

        /// <summary>
        /// transfer deleteemployee
        /// </summary>
        /// <param name="_isession"></param>
        /// <returns></returns>
        public static bool TransferDeleteEmployee(ISessionFactory _isession)
        {
            try
            {
                // Deleted-employee rows are copied with only their ids cleared; no references are
                // remapped here.
                DeletedEmployeeBLL bll = new DeletedEmployeeBLL();
                IList<DeletedEmployee> deldetails = new List<DeletedEmployee>();
                if (IsRestore == true)
                    deldetails = DBHelper.GetEntityAll<DeletedEmployee>(_isession);
                else
                    deldetails = bll.GetAll();
                if (deldetails.Count == 0)
                    return true;

                List<object> list = new List<object>();
                foreach (DeletedEmployee e in deldetails)
                {
                    e.id = 0;
                    list.Add(e);
                }

                if (IsRestore == true)
                {
                    bll.BatchCreateDeletedEmployee(list);
                }
                else
                        DBHelper.BatchAddEntity(_isession, list);

                return true;
            }
            catch (Exception e)
            {
                LogHelper.Error(e.Message);
                return false;
            }
        }

        /// <summary>
        /// transfer actimezone
        /// </summary>
        /// <param name="_isession"></param>
        /// <returns></returns>
        public static bool TransferACTimezone(ISessionFactory _isession)
        {
            try
            {
                // Access-control timezones go into acTimezoneList, which TransferACGroup and
                // TransferACUserPrivilege search by timezone_id rather than by the database id.
                acTimezoneList.Clear();
                ACTimezoneBLL bll = new ACTimezoneBLL();
                IList<ACTimezone> timezones = new List<ACTimezone>();
                if (IsRestore == true)
                    timezones = DBHelper.GetEntityAll<ACTimezone>(_isession);
                else
                    timezones = bll.GetAllACTimezone();
                if (timezones.Count == 0)
                    return true;

                bool res = false;
                List<object> list = new List<object>();
                foreach (ACTimezone w in timezones)
                {
                    list.Add(w);
                }

                // In restore mode the rows are written through ConfigDAL; the result decides
                // whether acTimezoneList is filled.
                if (IsRestore == true)
                    res = new ConfigDAL().BatchAddEntity(list);
                else
                    res = DBHelper.BatchAddEntity(_isession, list);

                if (res)
                {
                    acTimezoneList.AddRange(timezones);
                }
                return true;
            }
            catch (Exception e)
            {
                LogHelper.Error(e.Message);
                return false;
            }
        }

        /// <summary>
        /// transfer acgroup
        /// </summary>
        /// <param name="_isession"></param>
        /// <returns></returns>
        public static bool TransferACGroup(ISessionFactory _isession)
        {
            try
            {
                // Needs terminalList and acTimezoneList. Each group's terminal is matched by
                // terminal_tcpip and terminal_sns, and each of its three timezones by timezone_id.
                // acGroupList then serves TransferAcUnlockComb and TransferACUserPrivilege by
                // acgroup_id.
                acGroupList.Clear();
                ACGroupBLL bll = new ACGroupBLL();
                IList<ACGroup> acgroups = new List<ACGroup>();
                if (IsRestore == true)
                    acgroups = DBHelper.GetEntityAll<ACGroup>(_isession);
                else
                    acgroups = bll.GetAllACGroup();
                if (acgroups.Count == 0)
                    return true;

                int terid = 0;
                Terminal ter = new Terminal();
                // There is one cache per timezone slot, holding the last timezone_id seen in that
                // slot and the copy it resolved to.
                int acTimezoneid1 = 0;
                int acTimezoneid2 = 0;
                int acTimezoneid3 = 0;
                ACTimezone atimezone1 = null;
                ACTimezone atimezone2 = null;
                ACTimezone atimezone3 = null;
                bool res = false;
                List<object> list = new List<object>();
                foreach (ACGroup w in acgroups)
                {
                    if (w.terminal != null)
                    {
                        // The terminal cache works as in the other steps: a group with the same
                        // source terminal id as the previous one reuses that copy without a Find.
                        if (w.terminal.id == terid)
                        {
                            w.terminal = ter;
                        }
                        else
                        {
                            terid = w.terminal.id;
                            ter = terminalList.Find(delegate(Terminal t)
                            {
                                return t.terminal_tcpip == w.terminal.terminal_tcpip && t.terminal_sns == w.terminal.terminal_sns;
                            });
                            w.terminal = ter;
                        }
                    }
                    if (w.acgroup_timezone1 != null)
                    {
                        if (w.acgroup_timezone1.timezone_id == acTimezoneid1)
                        {
                            w.acgroup_timezone1 = atimezone1;
                        }
                        else
                        {
                            atimezone1 = acTimezoneList.Find(delegate(ACTimezone timezone)
                            {
                                return timezone.timezone_id == w.acgroup_timezone1.timezone_id;
                            });
                            w.acgroup_timezone1 = atimezone1;
                            // The cached key is read back from the resolved copy. If Find returned
                            // null, this line throws, and the step ends with false through the
                            // catch.
                            acTimezoneid1 = w.acgroup_timezone1.timezone_id;
                        }
                    }
                    if (w.acgroup_timezone2 != null)
                    {
                        if (w.acgroup_timezone2.timezone_id == acTimezoneid2)
                        {
                            w.acgroup_timezone2 = atimezone2;
                        }
                        else
                        {
                            atimezone2 = acTimezoneList.Find(delegate(ACTimezone timezone)
                            {
                                return timezone.timezone_id == w.acgroup_timezone2.timezone_id;
                            });
                            w.acgroup_timezone2 = atimezone2;
                            acTimezoneid2 = w.acgroup_timezone2.timezone_id;
                        }
                    }
                    if (w.acgroup_timezone3 != null)
                    {
                        if (w.acgroup_timezone3.timezone_id == acTimezoneid3)
                        {
                            w.acgroup_timezone3 = atimezone3;
                        }
                        else
                        {
                            atimezone3 = acTimezoneList.Find(delegate(ACTimezone timezone)
                            {
                                return timezone.timezone_id == w.acgroup_timezone3.timezone_id;
                            });
                            w.acgroup_timezone3 = atimezone3;
                            acTimezoneid3 = w.acgroup_timezone3.timezone_id;
                        }
                    }
                    w.id = 0;
                    list.Add(w);
                }

                if (IsRestore == true)
                    res = bll.BatchCreateACGroup(list);
                else
                    res = DBHelper.BatchAddEntity(_isession, list);

                if (res)
                {
                    acGroupList.AddRange(acgroups);
                }
                return true;
            }
            catch (Exception e)
            {
                LogHelper.Error(e.Message);
                return false;
            }
        }

        /// <summary>
        /// transfer acunlockcomb
        /// </summary>
        /// <param name="_isession"></param>
        /// <returns></returns>
        public static bool TransferAcUnlockComb(ISessionFactory _isession)
        {
            try
            {
                // Unlock combinations point at a terminal and up to five access groups. The
                // terminal is matched by terminal_tcpip and terminal_sns, and each group slot by
                // acgroup_id in acGroupList, with one last-seen cache per slot.
                ACUnlockCombBLL bll = new ACUnlockCombBLL();
                IList<ACUnlockComb> ACUnlockCombs = new List<ACUnlockComb>();
                if (IsRestore == true)
                    ACUnlockCombs = DBHelper.GetEntityAll<ACUnlockComb>(_isession);
                else
                    ACUnlockCombs = bll.GetAllACUnlockComb();
                if (ACUnlockCombs.Count == 0)
                    return true;

                int terid = 0;
                Terminal ter = new Terminal();
                int acgroupid1 = 0;
                int acgroupid2 = 0;
                int acgroupid3 = 0;
                int acgroupid4 = 0;
                int acgroupid5 = 0;
                ACGroup acgroup1 = null;
                ACGroup acgroup2 = null;
                ACGroup acgroup3 = null;
                ACGroup acgroup4 = null;
                ACGroup acgroup5 = null;
                
                List<object> list = new List<object>();
                foreach (ACUnlockComb w in ACUnlockCombs)
                {
                    if (w.terminal != null)
                    {
                        if (w.terminal.id == terid)
                        {
                            w.terminal = ter;
                        }
                        else
                        {
                            terid = w.terminal.id;
                            ter = terminalList.Find(delegate(Terminal t)
                            {
                                return t.terminal_tcpip == w.terminal.terminal_tcpip && t.terminal_sns == w.terminal.terminal_sns;
                            });
                            w.terminal = ter;
                        }
                    }
                    if (w.unlockComb_group1 != null)
                    {
                        if (w.unlockComb_group1.acgroup_id == acgroupid1)
                        {
                            w.unlockComb_group1 = acgroup1;
                        }
                        else
                        {
                            acgroup1 = acGroupList.Find(delegate(ACGroup acgroup)
                            {
                                return acgroup.acgroup_id == w.unlockComb_group1.acgroup_id;
                            });
                            w.unlockComb_group1 = acgroup1;
                            // As with the timezones in TransferACGroup, the key is read back from
                            // the copy, so a group with no copy throws here and ends the step with
                            // false.
                            acgroupid1 = w.unlockComb_group1.acgroup_id;
                        }
                    }
                    if (w.unlockComb_group2 != null)
                    {
                        if (w.unlockComb_group2.acgroup_id == acgroupid2)
                        {
                            w.unlockComb_group2 = acgroup2;
                        }
                        else
                        {
                            acgroup2 = acGroupList.Find(delegate(ACGroup acgroup)
                            {
                                return acgroup.acgroup_id == w.unlockComb_group2.acgroup_id;
                            });
                            w.unlockComb_group2 = acgroup2;
                            acgroupid2 = w.unlockComb_group2.acgroup_id;
                        }
                    }
                    if (w.unlockComb_group3 != null)
                    {
                        if (w.unlockComb_group3.acgroup_id == acgroupid3)
                        {
                            w.unlockComb_group3 = acgroup3;
                        }
                        else
                        {
                            acgroup3 = acGroupList.Find(delegate(ACGroup acgroup)
                            {
                                return acgroup.acgroup_id == w.unlockComb_group3.acgroup_id;
                            });
                            w.unlockComb_group3 = acgroup3;
                            acgroupid3 = w.unlockComb_group3.acgroup_id;
                        }
                    }
                    if (w.unlockComb_group4 != null)
                    {
                        if (w.unlockComb_group4.acgroup_id == acgroupid4)
                        {
                            w.unlockComb_group4 = acgroup4;
                        }
                        else
                        {
                            acgroup4 = acGroupList.Find(delegate(ACGroup acgroup)
                            {
                                return acgroup.acgroup_id == w.unlockComb_group4.acgroup_id;
                            });
                            w.unlockComb_group4 = acgroup4;
                            acgroupid4 = w.unlockComb_group4.acgroup_id;
                        }
                    }
                    if (w.unlockComb_group5 != null)
                    {
                        if (w.unlockComb_group5.acgroup_id == acgroupid5)
                        {
                            w.unlockComb_group5 = acgroup5;
                        }
                        else
                        {
                            acgroup5 = acGroupList.Find(delegate(ACGroup acgroup)
                            {
                                return acgroup.acgroup_id == w.unlockComb_group5.acgroup_id;
                            });
                            w.unlockComb_group5 = acgroup5;
                            acgroupid5 = w.unlockComb_group5.acgroup_id;
                        }
                    }
                    w.id = 0;
                    list.Add(w);
                }

                if (IsRestore == true)
                    bll.BatchCreateACUnlockComb(list);
                else
                    DBHelper.BatchAddEntity(_isession, list);

                return true;
            }
            catch (Exception e)
            {
                LogHelper.Error(e.Message);
                return false;
            }
        }

        /// <summary>
        /// transfer acuserprivilege
        /// </summary>
        /// <param name="_isession"></param>
        /// <returns></returns>
        public static bool TransferACUserPrivilege(ISessionFactory _isession)
        {
            try
            {
                // Each user privilege is rewired to the copied terminal (tcpip and sns), employee
                // (emp_pin), access group (acgroup_id) and up to three timezones (timezone_id). It
                // must therefore follow TransferTerminal, TransferEmployee, TransferACGroup and
                // TransferACTimezone.
                UserACPrivilegeBLL bll = new UserACPrivilegeBLL();
                IList<UserACPrivilege> userACPris = new List<UserACPrivilege>();
                if (IsRestore == true)
                    userACPris = DBHelper.GetEntityAll<UserACPrivilege>(_isession);
                else
                    userACPris = bll.GetAllUserACPrivilege();
                if (userACPris.Count == 0)
                    return true;

                int terid = 0;
                Terminal ter = new Terminal();
                int acgroupid = 0;
                ACGroup acgroup = null;
                int empid = 0;
                Employee emp = new Employee();
                int acTimezoneid1 = 0;
                int acTimezoneid2 = 0;
                int acTimezoneid3 = 0;
                ACTimezone atimezone1 = null;
                ACTimezone atimezone2 = null;
                ACTimezone atimezone3 = null;

                List<object> list = new List<object>();
                foreach (UserACPrivilege w in userACPris)
                {
                    if (w.terminal != null)
                    {
                        if (w.terminal.id == terid)
                        {
                            w.terminal = ter;
                        }
                        else
                        {
                            terid = w.terminal.id;
                            ter = terminalList.Find(delegate(Terminal t)
                            {
                                return t.terminal_tcpip == w.terminal.terminal_tcpip && t.terminal_sns == w.terminal.terminal_sns;
                            });
                            w.terminal = ter;
                        }
                    }
                    if (w.employee != null)
                    {
                        if (w.employee.id == empid)
                        {
                            w.employee = emp;
                        }
                        else
                        {
                            empid = w.employee.id;
                            emp = employeeList.Find(delegate(Employee e)
                            {
                                return e.emp_pin == w.employee.emp_pin;
                            });
                            w.employee = emp;
                        }
                    }
                    if (w.acGroup != null)
                    {
                        // This shortcut compares the source group's id with the source id stored
                        // below, while the lookup itself uses acgroup_id.
                        if (w.acGroup.id == acgroupid)
                        {
                            w.acGroup = acgroup;
                        }
                        else
                        {
                            acgroupid = w.acGroup.id;
                            acgroup = acGroupList.Find(delegate(ACGroup group)
                            {
                                return group.acgroup_id == w.acGroup.acgroup_id;
                            });
                            w.acGroup = acgroup;
                        }
                    }
                    if (w.acTimezone1 != null)
                    {
                        if (w.acTimezone1.timezone_id == acTimezoneid1)
                        {
                            w.acTimezone1 = atimezone1;
                        }
                        else
                        {
                            atimezone1 = acTimezoneList.Find(delegate(ACTimezone timezone)
                            {
                                return timezone.timezone_id == w.acTimezone1.timezone_id;
                            });
                            w.acTimezone1 = atimezone1;
                            // A timezone without a copy leaves acTimezone1 null, so reading its
                            // timezone_id here throws and the step ends with false.
                            acTimezoneid1 = w.acTimezone1.timezone_id;
                        }
                    }
                    if (w.acTimezone2 != null)
                    {
                        if (w.acTimezone2.timezone_id == acTimezoneid2)
                        {
                            w.acTimezone2 = atimezone2;
                        }
                        else
                        {
                            atimezone2 = acTimezoneList.Find(delegate(ACTimezone timezone)
                            {
                                return timezone.timezone_id == w.acTimezone2.timezone_id;
                            });
                            w.acTimezone2 = atimezone2;
                            acTimezoneid2 = w.acTimezone2.timezone_id;
                        }
                    }
                    if (w.acTimezone3 != null)
                    {
                        if (w.acTimezone3.timezone_id == acTimezoneid3)
                        {
                            w.acTimezone3 = atimezone3;
                        }
                        else
                        {
                            atimezone3 = acTimezoneList.Find(delegate(ACTimezone timezone)
                            {
                                return timezone.timezone_id == w.acTimezone3.timezone_id;
                            });
                            w.acTimezone3 = atimezone3;
                            acTimezoneid3 = w.acTimezone3.timezone_id;
                        }
                    }
                    w.id = 0;
                    list.Add(w);
                }

                if (IsRestore == true)
                    bll.BatchCreateUserACPrivilege(list);
                else
                    DBHelper.BatchAddEntity(_isession, list);

                return true;
            }
            catch (Exception e)
            {
                LogHelper.Error(e.Message);
                return false;
            }
        }

        /// <summary>
        /// transfer message
        /// </summary>
        /// <param name="_isession"></param>
        /// <returns></returns>
        public static bool TransferMessage(ISessionFactory _isession)
        {
            try
            {
                // Messages get the copied employee by emp_pin and the copied zone by zone_code, so
                // TransferZone must run first. The copies go into messageList, which
                // TransferMessage2Entity matches by code.
                messageList.Clear();
                MessageBLL bll = new MessageBLL();
                IList<VALLATO.Entities.Terminals.Message> messages = new List<VALLATO.Entities.Terminals.Message>();
                if (IsRestore == true)
                    messages = DBHelper.GetEntityAll<VALLATO.Entities.Terminals.Message>(_isession);
                else
                    messages = bll.GetAllMessage();
                if (messages.Count == 0)
                    return true;

                int empid = 0;
                Employee emp = new Employee();
                int zoneid = 0;
                Zone zone = null;
                bool res = false;
                List<object> list = new List<object>();
                foreach (VALLATO.Entities.Terminals.Message m in messages)
                {
                    if (m.employee != null)
                    {
                        if (m.employee.id == empid)
                        {
                            m.employee = emp;
                        }
                        else
                        {
                            empid = m.employee.id;
                            emp = employeeList.Find(delegate(Employee e)
                            {
                                return e.emp_pin == m.employee.emp_pin;
                            });
                            m.employee = emp;
                        }
                    }
                    if (m.zone != null)
                    {
                        if (m.zone.id == zoneid)
                        {
                            m.zone = zone;
                        }
                        else
                        {
                            zoneid = m.zone.id;
                            // A zone with no copy of that zone_code leaves the message with a null
                            // zone, and that null is reused for following messages of the same
                            // source zone.
                            zone = zoneList.Find(delegate(Zone azone)
                            {
                                return azone.zone_code == m.zone.zone_code;
                            });
                            m.zone = zone;
                        }
                    }
                    m.id = 0;
                    list.Add(m);
                }

                if (IsRestore == true)
                    res = bll.BatchCreateMessage(list);
                else
                    res = DBHelper.BatchAddEntity(_isession, list);

                if (res)
                {
                    messageList.AddRange(messages);
                }
                return true;
            }
            catch (Exception e)
            {
                LogHelper.Error(e.Message);
                return false;
            }
        }

        /// <summary>
        /// transfer message2entity
        /// </summary>
        /// <param name="_isession"></param>
        /// <returns></returns>
        public static bool TransferMessage2Entity(ISessionFactory _isession)
        {
            try
            {
                // Message-to-employee links are rewired to the copied employee by emp_pin and the
                // copied message by code. The message must already be in messageList, so
                // TransferMessage runs first.
                Message2EntityBLL bll = new Message2EntityBLL();
                IList<VALLATO.Entities.Terminals.Message2Entity> message2entitys = new List<VALLATO.Entities.Terminals.Message2Entity>();
                if (IsRestore == true)
                    message2entitys = DBHelper.GetEntityAll<VALLATO.Entities.Terminals.Message2Entity>(_isession);
                else
                    message2entitys = bll.GetAllMessage2Entity();
                if (message2entitys.Count == 0)
                    return true;

                int empid = 0;
                Employee emp = new Employee();
                int messageid = 0;
                VALLATO.Entities.Terminals.Message message = null;

                List<object> list = new List<object>();
                foreach (VALLATO.Entities.Terminals.Message2Entity m in message2entitys)
                {
                    if (m.employee != null)
                    {
                        if (m.employee.id == empid)
                        {
                            m.employee = emp;
                        }
                        else
                        {
                            empid = m.employee.id;
                            emp = employeeList.Find(delegate(Employee e)
                            {
                                return e.emp_pin == m.employee.emp_pin;
                            });
                            m.employee = emp;
                        }
                    }
                    if (m.message != null)
                    {
                        if (m.message.id == messageid)
                        {
                            m.message = message;
                        }
                        else
                        {
                            messageid = m.message.id;
                            message = messageList.Find(delegate(VALLATO.Entities.Terminals.Message amessage)
                            {
                                return amessage.code == m.message.code;
                            });
                            m.message = message;
                        }
                    }
                    m.id = 0;
                    list.Add(m);
                }

                if (IsRestore == true)
                    bll.BatchCreateMessage2Entity(list);
                else
                    DBHelper.BatchAddEntity(_isession, list);

                return true;
            }
            catch (Exception e)
            {
                LogHelper.Error(e.Message);
                return false;
            }
        }

        /// <summary>
        /// transfer log
        /// </summary>
        /// <param name="_isession"></param>
        /// <returns></returns>
        public static bool TransferLog(ISessionFactory _isession)
        {
            try
            {
                // Log rows are copied with cleared ids, through LogBLL in restore mode or the
                // session factory otherwise; no references are remapped.
                IList<VALLATO.Entities.System.Log> logs = new List<VALLATO.Entities.System.Log>();
                if (IsRestore == true)
                    logs = DBHelper.GetEntityAll<VALLATO.Entities.System.Log>(_isession);
                else
                    logs = LogBLL.GetAllLogs();
                if (logs.Count == 0)
                    return true;

                List<object> list = new List<object>();
                foreach (VALLATO.Entities.System.Log l in logs)
                {
                    l.id = 0;
                    list.Add(l);
                }

                if (IsRestore == true)
                    LogBLL.BatchCreateLog(list);
                else
                    DBHelper.BatchAddEntity(_isession, list);
                return true;
            }
            catch (Exception e)
            {
                LogHelper.Error(e.Message);
                return false;
            }
        }


        /// <summary>
        /// transfer employeesalary info
        /// </summary>
        /// <param name="_isession"></param>
        /// <returns></returns>
        public static bool TransferEmployeeSalaryInfo(ISessionFactory _isession)
        {
            try
            {
                // Salary info is pointed at the copied employee by emp_pin through the usual
                // last-seen cache and inserted; the insert result is not checked.
                EmployeeSalaryInfoBLL bll = new EmployeeSalaryInfoBLL();
                IList<EmpSalaryInfo> salaryInfo = new List<EmpSalaryInfo>();
                if (IsRestore == true)
                    salaryInfo = DBHelper.GetEntityAll<EmpSalaryInfo>(_isession);
                else
                    salaryInfo = bll.getAllSalaryInfo();
                if (salaryInfo.Count == 0)
                    return true;

                int empid = 0;
                Employee emp = new Employee();
                List<object> list = new List<object>();
                foreach (EmpSalaryInfo e in salaryInfo)
                {
                    e.id = 0;
                    if (e.employee != null)
                    {
                        if (e.employee.id == empid)
                        {
                            e.employee = emp;
                        }
                        else
                        {
                            empid = e.employee.id;
                            emp = employeeList.Find(delegate(Employee emp1)
                            {
                                return emp1.emp_pin == e.employee.emp_pin;
                            });
                            e.employee = emp;
                        }
                    }
                    list.Add(e);
                }

                if (IsRestore == true)
                {
                    bll.BatchCreateSalaryInfo(list);
                }
                else
                    DBHelper.BatchAddEntity(_isession, list);
                return true;
            }
            catch (Exception e)
            {
                LogHelper.Error(e.Message);
                return false;
            }
        }

        /// <summary>
        /// transfer salary
        /// </summary>
        /// <param name="_isession"></param>
        /// <returns></returns>
        public static bool TransferSalarySettings(ISessionFactory _isession)
        {
            try
            {
                // Payroll items are copied with only their ids cleared.
                SalarySettingsBLL bll = new SalarySettingsBLL();
                IList<PayrollItems> settings = new List<PayrollItems>();
                if (IsRestore == true)
                    settings = DBHelper.GetEntityAll<PayrollItems>(_isession);
                else
                    settings = bll.GetAllItems();
                if (settings.Count == 0)
                    return true;

                List<object> list = new List<object>();
                foreach (PayrollItems s in settings)
                {
                    s.id = 0;
                    list.Add(s);
                }

                if (IsRestore == true)
                {
                    bll.batchCreateItems(list);
                }
                else
                    DBHelper.BatchAddEntity(_isession, list);
                return true;
            }
            catch (Exception e)
            {
                LogHelper.Error(e.Message);
                return false;
            }
        }

        /// <summary>
        /// transfer salary structure
        /// </summary>
        /// <param name="_isession"></param>
        /// <returns></returns>
        public static bool TransferSalaryStructure(ISessionFactory _isession)
        {
            try
            {
                // Salary increments are rewired to the copied employee by emp_pin, in the same way
                // as salary info.
                SalaryStructureBLL bll = new SalaryStructureBLL();
                IList<VALLATO.Entities.Salary.SalaryIncrement> structure = new List<VALLATO.Entities.Salary.SalaryIncrement>();
                if (IsRestore == true)
                    structure = DBHelper.GetEntityAll<VALLATO.Entities.Salary.SalaryIncrement>(_isession);
                else
                    structure = bll.getAll();
                if (structure.Count == 0)
                    return true;

                int empid = 0;
                Employee emp = new Employee();
                List<object> list = new List<object>();
                foreach (VALLATO.Entities.Salary.SalaryIncrement e in structure)
                {
                    e.id = 0;
                    if (e.employee != null)
                    {
                        if (e.employee.id == empid)
                        {
                            e.employee = emp;
                        }
                        else
                        {
                            empid = e.employee.id;
                            emp = employeeList.Find(delegate(Employee emp1)
                            {
                                return emp1.emp_pin == e.employee.emp_pin;
                            });
                            e.employee = emp;
                        }
                    }
                    list.Add(e);
                }

                if (IsRestore == true)
                {
                    bll.batchAddSalaryIncrement(list);
                }
                else
                    DBHelper.BatchAddEntity(_isession, list);
                return true;
            }
            catch (Exception e)
            {
                LogHelper.Error(e.Message);
                return false;
            }
        }

        /// <summary>
        /// transfer reimbursement details
        /// </summary>
        /// <param name="_isession"></param>
        /// <returns></returns>
        public static bool TransferReimbursementDetails(ISessionFactory _isession)
        {
            try
            {
                // Reimbursement details hold their employee in empId, an Employee reference; it is
                // swapped for the copy with the same emp_pin.
                ReimbursementBLL bll = new ReimbursementBLL();
                IList<VALLATO.Entities.Salary.ReimbursementDetails> details = new List<VALLATO.Entities.Salary.ReimbursementDetails>();
                if (IsRestore == true)
                    details = DBHelper.GetEntityAll<VALLATO.Entities.Salary.ReimbursementDetails>(_isession);
                else
                    details = bll.getAll();
                if (details.Count == 0)
                    return true;

                int empid = 0;
                Employee emp = new Employee();
                List<object> list = new List<object>();
                foreach (VALLATO.Entities.Salary.ReimbursementDetails e in details)
                {
                    e.id = 0;
                    if (e.empId != null)
                    {
                        if (e.empId.id == empid)
                        {
                            e.empId = emp;
                        }
                        else
                        {
                            empid = e.empId.id;
                            emp = employeeList.Find(delegate(Employee emp1)
                            {
                                return emp1.emp_pin == e.empId.emp_pin;
                            });
                            e.empId = emp;
                        }
                    }
                    list.Add(e);
                }

                if (IsRestore == true)
                {
                    bll.BatchAddRbsDetails(list);
                }
                else
                    DBHelper.BatchAddEntity(_isession, list);
                return true;
            }
            catch (Exception e)
            {
                LogHelper.Error(e.Message);
                return false;
            }
        }

        /// <summary>
        /// transfer loan detail
        /// </summary>
        /// <param name="_isession"></param>
        /// <returns></returns>
        public static bool TransferLoanDetail(ISessionFactory _isession)
        {
            try
            {
                // Loans are rewired to the copied employee by emp_pin and, after a successful
                // insert, kept in loanList, which TransferLoanRepay searches.
                loanList.Clear();
                LoanDetailsBLL bll = new LoanDetailsBLL();
                IList<VALLATO.Entities.Salary.LoanDetails> details = new List<VALLATO.Entities.Salary.LoanDetails>();
                if (IsRestore == true)
                    details = DBHelper.GetEntityAll<VALLATO.Entities.Salary.LoanDetails>(_isession);
                else
                    details = bll.getAll();
                if (details.Count == 0)
                    return true;

                int empid = 0;
                Employee emp = new Employee();
                bool res = false;
                List<object> list = new List<object>();
                foreach (VALLATO.Entities.Salary.LoanDetails e in details)
                {
                    e.id = 0;
                    // empId is read without a null check, so a loan with no employee throws and
                    // the step ends with false before the insert.
                    if (e.empId.id == empid)
                    {
                        e.empId = emp;
                    }
                    else
                    {
                        empid = e.empId.id;
                        emp = employeeList.Find(delegate(Employee emp1)
                        {
                            return emp1.emp_pin == e.empId.emp_pin;
                        });
                        e.empId = emp;
                    }
                    list.Add(e);
                }

                if (IsRestore == true)
                {
                    res = bll.BatchAddLoanDetails(list);
                }
                else
                    res = DBHelper.BatchAddEntity(_isession, list);

                if (res)
                {
                    loanList.AddRange(details);
                }
                return true;
            }
            catch (Exception e)
            {
                LogHelper.Error(e.Message);
                return false;
            }
        }

        /// <summary>
        /// transfer loan repay
        /// </summary>
        /// <param name="_isession"></param>
        /// <returns></returns>
        public static bool TransferLoanRepay(ISessionFactory _isession)
        {
            try
            {
                // Each repayment's loan is replaced by the copied loan with the same loanDate
                // whose employee has the same emp_pin, so TransferLoanDetail must run first.
                LoanRepayBLL bll = new LoanRepayBLL();
                IList<VALLATO.Entities.Salary.LoanRepayment> details = new List<VALLATO.Entities.Salary.LoanRepayment>();
                if (IsRestore == true)
                    details = DBHelper.GetEntityAll<VALLATO.Entities.Salary.LoanRepayment>(_isession);
                else
                    details = bll.getAllRepayment();
                if (details.Count == 0)
                    return true;

                int loanid = 0;
                VALLATO.Entities.Salary.LoanDetails loan = new VALLATO.Entities.Salary.LoanDetails();
                bool res = false;
                List<object> list = new List<object>();
                foreach (VALLATO.Entities.Salary.LoanRepayment e in details)
                {
                    e.id = 0;
                    if (e.loanId.id == loanid)
                    {
                        e.loanId = loan;
                    }
                    else
                    {
                        loanid = e.loanId.id;
                        loan = loanList.Find(delegate(VALLATO.Entities.Salary.LoanDetails l)
                        {
                            // Both employees must be present for a match, so a loan missing an
                            // employee on either side never matches and the repayment gets a null
                            // loan. Example: two loans of pin 1001 on different dates stay apart,
                            // but two loans of that pin on the same date can't be told apart, and
                            // List.Find returns the first one in loanList.
                            return l.loanDate == e.loanId.loanDate && l.empId != null && e.loanId.empId != null && l.empId.emp_pin == e.loanId.empId.emp_pin;
                        });
                        e.loanId = loan;
                    }
                    list.Add(e);
                }

                if (IsRestore == true)
                {
                    res = bll.batchAddLoanRepayment(list);
                }
                else
                    res = DBHelper.BatchAddEntity(_isession, list);
                return true;
            }
            catch (Exception e)
            {
                LogHelper.Error(e.Message);
                return false;
            }
        }

        /// <summary>
        /// transfer payslip records
        /// </summary>
        /// <param name="_isession"></param>
        /// <returns></returns>
        public static bool TransferPaylsipRecords(ISessionFactory _isession)
        {
            try
            {
                // Payslip records are rewired to the copied employee by emp_pin. In restore mode
                // the typed list goes to PaylsipRecordsBLL.BatchAddEntity.
                PaylsipRecordsBLL bll = new PaylsipRecordsBLL();
                List<VALLATO.Entities.Salary.PaylsipRecords> details = new List<VALLATO.Entities.Salary.PaylsipRecords>();
                if (IsRestore == true)
                    details = DBHelper.GetEntityAll<VALLATO.Entities.Salary.PaylsipRecords>(_isession).ToList();
                else
                    details = bll.getAll();
                if (details.Count == 0)
                    return true;

                int empid = 0;
                Employee emp = new Employee();
                bool res = false;
                List<object> list = new List<object>();
                foreach (VALLATO.Entities.Salary.PaylsipRecords e in details)
                {
                    e.id = 0;
                    // As with loans, there is no null check on empId, so a record without an
                    // employee throws and ends the step with false before the insert.
                    if (e.empId.id == empid)
                    {
                        e.empId = emp;
                    }
                    else
                    {
                        empid = e.empId.id;
                        emp = employeeList.Find(delegate(Employee emp1)
                        {
                            return emp1.emp_pin == e.empId.emp_pin;
                        });
                        e.empId = emp;
                    }
                    list.Add(e);
                }

                if (IsRestore == true)
                {
                    res = bll.BatchAddEntity(details);
                }
                else
                    res = DBHelper.BatchAddEntity(_isession, list);

                return true;
            }
            catch (Exception e)
            {
                LogHelper.Error(e.Message);
                return false;
            }
        }
    }
}
