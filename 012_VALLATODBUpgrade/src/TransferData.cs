/*
 * Copies records from an older attendance database into a new one through two NHibernate session
 * factories, with one Transfer or Set method per kind of record. Each method reads old entities
 * from _FromSessionFactory, builds new entities and writes them to _ToSessionFactory, mostly as
 * one batch; link tables are filled by raw SQL inserts that use the ids of objects already saved.
 * Static lists keep the new objects so later methods can match old references by name, code, PIN
 * or middleware id, which fixes the call order: menu file and menus before roles, roles and users
 * before their links, breaks, timetables, shifts and shift details before employees, companies and
 * departments before employees, and employees and terminals before punches, zones and messages.
 * Most methods return true on an empty source and turn any exception into a logged message and
 * false; nothing in them rolls back what earlier steps wrote.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VALLATO.Log;
using NHibernate;
using VALLATO.Global.Core;
using VALLATO.Global.Utilities;
using System.Xml;
using DomainModelEntity = VALLATO.DomainModel.Entities;
using VALLATO.Entities;
using VALLATO.Entities.Constants;
using VALLATO.Entities.System;
using VALLATO.Entities.Attendance;
using VALLATO.Entities.HR;
using VALLATO.Entities.Terminals;
using VALLATO.Entities.Access;
using VALLATO.Entities.Report;

namespace VALLATO.DBUpgrade
{
    /// <summary>
    /// All members are static, so the collected lists live for the whole process and are shared by
    /// every call; when a method runs before the one that fills its lookup list, the lookups find
    /// nothing and most rows that depend on them are skipped.
    /// </summary>
    public class TransferData
    {
        #region 变量---------------------------
        /// <summary>
        /// Created on the first LoadMenuFile call and reused afterwards; GetFirstMenu returns at
        /// once while it is still null.
        /// </summary>
        private static XmlDocument xmlDoc = null;
        /// <summary>
        /// Top-level menus read from the XML file, each holding its child menus and their
        /// privileges; TransferMenu walks it to collect the rows to save.
        /// </summary>
        private static List<Menu> systemMenuList = new List<Menu>();
        private static List<Role> roleList = new List<Role>();
        private static List<User> userList = new List<User>();

        private static List<Menu> menuList = new List<Menu>();
        /// <summary>
        /// Privileges of the saved child menus; TransferRole and TransferRolePrivilege look up
        /// privilege ids here by menu flag and privilege name, so TransferMenu must run before
        /// them.
        /// </summary>
        private static List<Privilege> privilegeList = new List<Privilege>();
        private static List<Break> breakList = new List<Break>();
        private static List<Timetable> timetableList = new List<Timetable>();
        private static List<Shift> shiftList = new List<Shift>();
        /// <summary>
        /// Searched by TransferShiftDetails for schedules that are not public; TransferShiftDetails
        /// adds an unsaved shift per private schedule name when it first meets one.
        /// </summary>
        private static List<Shift> tempShiftList = new List<Shift>();
        /// <summary>
        /// Shift details held back instead of saved by TransferShiftDetails; TransferEmployee
        /// searches it by schedule name and date to build each employee's temporary shift.
        /// </summary>
        private static List<ShiftDetails> tempShiftDetailsList = new List<ShiftDetails>();
        private static List<Paycode> paycodeList = new List<Paycode>();
        private static List<Company> companyList = new List<Company>();
        private static List<Department> departmentList = new List<Department>();
        private static List<Employee> employeeList = new List<Employee>();
        private static List<Workcode> workcodeList = new List<Workcode>();
        private static List<Terminal> terminalList = new List<Terminal>();
        private static List<Zone> zoneList = new List<Zone>();
        private static List<Message> messageList = new List<Message>();

        /// <summary>
        /// Report id to title pairs filled by BuildReportTemplateDictionary; the title also gives
        /// the template name.
        /// </summary>
        private static Dictionary<string, string> attendanceReportDictionary = new Dictionary<string, string>();
        private static Dictionary<string, string> employeeReportDictionary = new Dictionary<string, string>();
        #endregion
        /// <summary>
        /// Set by SetDefaultDataFilter; SetRoleDataFilter reads its id for every role, so it must
        /// be created and saved before that call.
        /// </summary>
        public static Datafilter dataFilter;

        /// <summary>
        /// Prefix for the names of the ten unlock combinations made per terminal;
        /// CreateACUnlockComb appends the index 1 to 10.
        /// </summary>
        public static string UnLockCombName { get; set; }
        /// <summary>
        /// Prefix for the names of the five access groups made per terminal; CreateACGroup appends
        /// the index 1 to 5.
        /// </summary>
        public static string ACGroupName { get; set; }

        #region set method
        /// <summary>
        /// Saves a single filter row into the new database and keeps the object in dataFilter; the
        /// result is whatever AddEntity reports. The source factory is not read.
        /// </summary>
        public static bool SetDefaultDataFilter(ISessionFactory _ToSessionFactory, ISessionFactory _FromSessionFactory)
        {
            /*创建一条系统默认的数据filter*/
            dataFilter = new Datafilter();
            // The filter covers the whole data range, so every role linked to it later by
            // SetRoleDataFilter gets the same unrestricted range.
            dataFilter.data_ranger = "all";
            dataFilter.datafilter_desc = "cmp";
            return DBHelper.AddEntity(_ToSessionFactory, dataFilter);
        }

        /// <summary>
        /// 加载之前菜单配置文件
        /// </summary>
        /// <param name="xmlFilePath"></param>
        public static bool LoadMenuFile(string xmlFilePath)
        {
            // Stays false when Load throws for any reason, such as a missing file or malformed
            // XML, since the empty catch discards the exception.
            bool isOK = false;
            if (xmlDoc == null)
            {
                xmlDoc = new XmlDocument();
            }
            try
            {
                // Load replaces the content of the shared document, so a later GetFirstMenu sees
                // only the last file loaded.
                xmlDoc.Load(xmlFilePath);
                isOK = true;
            }
            catch
            { }
            return isOK;
        }

        /// <summary>
        /// Expects a root element named Menus whose element children are top-level menus and whose
        /// grandchildren are child menus; GetAttribute returns an empty string for any attribute an
        /// element lacks.
        /// </summary>
        private static void GetFirstMenu()
        {
            if (xmlDoc == null) return;
            Menu menu = null;
            Menu child_menu = null;
            // Without a Menus element node is null and the ChildNodes access throws; TransferMenu
            // catches that and returns false.
            XmlNode node = xmlDoc.SelectSingleNode("Menus");
            XmlNodeList nodeList = node.ChildNodes;
            foreach (XmlNode fnode in nodeList)
            {
                // XML comments between top-level menus are skipped so the cast to XmlElement below
                // only meets elements.
                if (fnode.Name == "#comment")//xml typenote
                    continue;
                XmlElement firstNode0 = (XmlElement)fnode;
                menu = new Menu();
                menu.MenuNo = firstNode0.GetAttribute("MenuNo");
                menu.MenuFlag = firstNode0.GetAttribute("MenuFlag");
                // Only the exact text "1" gives true; any other value, or a missing attribute,
                // gives false.
                menu.UserFlag = firstNode0.GetAttribute("UserFlag") == "1";
                menu.childMenuList = new List<Menu>();
                XmlNodeList childList = fnode.ChildNodes;
                foreach (XmlNode cnode in childList)
                {
                    XmlElement childNode0 = (XmlElement)cnode;
                    child_menu = new Menu();
                    child_menu.MenuNo = childNode0.GetAttribute("MenuNo");
                    child_menu.MenuFlag = childNode0.GetAttribute("MenuFlag");
                    child_menu.AllowOperator = childNode0.GetAttribute("AllowOperator");
                    // Built from AllowOperator, so it must follow the line that sets that
                    // attribute; swapping them would give every child menu an empty privilege
                    // list.
                    child_menu.privilegeList = GetSecondPrivilege(child_menu);
                    // Child menus are tied to their parent only by the MenuNo text, not by an
                    // object reference.
                    child_menu.ParentNo = menu.MenuNo;
                    menu.childMenuList.Add(child_menu);
                }

                systemMenuList.Add(menu);
            }
        }

        /// <summary>
        /// Turns the comma-separated AllowOperator value into one Privilege per entry, each
        /// pointing back at its menu. For "Add,Update,Delete" three privileges result; a null or
        /// empty value gives an empty list; two commas in a row give a privilege whose name is
        /// empty.
        /// </summary>
        private static List<Privilege> GetSecondPrivilege(Menu menu)
        {
            string split = ",";
            string privilege = menu.AllowOperator;
            List<Privilege> privilegeList = new List<Privilege>();
            if (!string.IsNullOrEmpty(privilege))
            {
                Privilege p;
                string[] ss = privilege.Split(split.ToCharArray());
                for (int i = 0; i < ss.Length; i++)
                {
                    p = new Privilege();
                    p.privilege_name = ss[i];
                    p.menu = menu;
                    privilegeList.Add(p);
                }
            }
            return privilegeList;
        }


        /// <summary>
        /// Reads menus from the loaded XML file rather than the old database, so LoadMenuFile must
        /// succeed first. Only child menus go into the batch; their privileges are gathered into
        /// privilegeList for role lookups but are not added to the batch themselves.
        /// </summary>
        public static bool TransferMenu(ISessionFactory _ToSessionFactory, ISessionFactory _FromSessionFactory)
        {
            try
            {
                // Clears the lookup lists so a repeated call does not keep privileges gathered by
                // an earlier run.
                menuList.Clear();
                privilegeList.Clear();

                GetFirstMenu();
                List<object> list = new List<object>();
                foreach (Menu m in systemMenuList)
                {
                    foreach (Menu cm in m.childMenuList)
                    {
                        // Ids are reset to 0 so the menus and their privileges are handled as new
                        // rows by the insert.
                        cm.id = 0;
                        foreach (Privilege p in cm.privilegeList)
                        {
                            p.id = 0;
                            privilegeList.Add(p);
                        }
                        menuList.Add(cm);
                        list.Add(cm);
                    }
                }

                // The result of BatchAddEntity is not checked, so the method reports true whenever
                // nothing throws.
                if (list.Count > 0)
                {
                    DBHelper.BatchAddEntity(_ToSessionFactory, list);
                    list.Clear();
                }
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// 迁移系统角色，并为默认角色添加菜单及操作权限。
        /// </summary>
        /// <param name="_ToSessionFactory"></param>
        /// <param name="_FromSessionFactory"></param>
        /// <returns></returns>
        public static bool TransferRole(ISessionFactory _ToSessionFactory, ISessionFactory _FromSessionFactory)
        {
            try
            {
                // Copies each old role and marks the one with old id 1 as default; after the batch
                // save it grants that default role a fixed set of menu privileges through raw SQL
                // inserts into sys_role_rights. roleList keeps the new roles for
                // TransferRolePrivilege, TransferUserRole and SetRoleDataFilter.
                roleList.Clear();
                IList<DomainModelEntity.Role> oldList = DBHelper.GetEntityAll<DomainModelEntity.Role>(_FromSessionFactory);
                // With no old roles the method ends here with true, roleList stays empty and no
                // default grants are made.
                if (oldList.Count == 0) return true;
                Role newRole;
                List<object> list = new List<object>();
                foreach (DomainModelEntity.Role role in oldList)
                {
                    newRole = new Role();
                    newRole.role_name = role.role_name;
                    newRole.remark = role.remark;
                    /*暂时只有admin系统默认的角色*/
                    newRole.defaultRole = role.id == 1 ? 1 : 0;
                    list.Add(newRole);
                    roleList.Add(newRole);
                }
                if (list.Count > 0)
                {
                    // The default grants are written only when the batch insert reports success,
                    // since each insert needs newRole.id and the privilege ids.
                    if (DBHelper.BatchAddEntity(_ToSessionFactory, list))
                    {
                        #region 设置默认的角色菜单权限
                        // Only one role can be found here; when no old role had id 1 nothing is
                        // granted.
                        newRole = roleList.Find(r => r.defaultRole == 1);
                        if (newRole != null)
                        {
                            string sql = string.Empty;
                            // Each privilege's menu flag is compared with the names of
                            // EnumSecondMenu values cast from integers; for some menus every
                            // privilege is granted, for others only the listed privilege names.
                            // The candidates come from privilegeList, so without TransferMenu in
                            // the same run there are none.
                            List<Privilege> defaultPrivilege = privilegeList.FindAll(p =>
                            p.menu.MenuFlag == ((EnumSecondMenu)7).ToString() ||
                            p.menu.MenuFlag == ((EnumSecondMenu)6).ToString() ||
                            p.menu.MenuFlag == ((EnumSecondMenu)25).ToString() ||
                            p.menu.MenuFlag == ((EnumSecondMenu)26).ToString() ||
                            p.menu.MenuFlag == ((EnumSecondMenu)27).ToString() ||
                            p.menu.MenuFlag == ((EnumSecondMenu)28).ToString() ||
                            p.menu.MenuFlag == ((EnumSecondMenu)29).ToString() ||
                            p.menu.MenuFlag == ((EnumSecondMenu)36).ToString() ||
                            p.menu.MenuFlag == ((EnumSecondMenu)14).ToString() ||
                            (p.menu.MenuFlag == ((EnumSecondMenu)20).ToString() && p.privilege_name == "DataSync") ||
                            (p.menu.MenuFlag == ((EnumSecondMenu)13).ToString() && (p.privilege_name == "Update" || p.privilege_name == "Delete" || p.privilege_name == "Assign")) ||
                            (p.menu.MenuFlag == ((EnumSecondMenu)16).ToString() && p.privilege_name == "Update") ||
                            (p.menu.MenuFlag == ((EnumSecondMenu)18).ToString() && p.privilege_name == "AssignEmployee") ||
                            (p.menu.MenuFlag == ((EnumSecondMenu)17).ToString() && (p.privilege_name == "DownloadPunches" || p.privilege_name == "SearchTerminal" || p.privilege_name == "DownloadPhotos"))

                            );
                            foreach (Privilege p in defaultPrivilege)
                            {
                                // Both ids are placed into the SQL text by string.Format, so they
                                // must be the integer ids held by the objects after their inserts.
                                sql = string.Format("insert into sys_role_rights(role_pri_id,role_id) values({0},{1})", p.id, newRole.id);
                                DBHelper.CreateSQLQuery(_ToSessionFactory, sql);
                            }
                        }
                        #endregion
                    }
                    list.Clear();
                }
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// 迁移菜单权限，不涉及菜单迁移
        /// </summary>
        /// <param name="_ToSessionFactory"></param>
        /// <param name="_FromSessionFactory"></param>
        /// <returns></returns>
        public static bool TransferRolePrivilege(ISessionFactory _ToSessionFactory, ISessionFactory _FromSessionFactory)
        {
            try
            {
                // The fetch join loads each old role with its privilege list in one query, and
                // distinct collapses the repeated role rows the join returns. Old roles are
                // matched to new ones by role_name only; roles not in roleList are skipped.
                string hql = @"select distinct a from Role as a left join fetch a.role_rightsList as b ";
                IList<DomainModelEntity.Role> oldList = DBHelper.GetEntities<DomainModelEntity.Role>(_FromSessionFactory, hql, null);
                if (oldList.Count == 0) return true;

                Privilege p = null;
                Role role = null;
                string sql = string.Empty;
                foreach (DomainModelEntity.Role oldRole in oldList)
                {
                    role = roleList.Find(r => r.role_name == oldRole.role_name);
                    if (role == null) continue;
                    foreach (DomainModelEntity.Privilege privilege in oldRole.role_rightsList)
                    {
                        // Old menu flags are renamed to the flags of the new menu file before the
                        // lookup: Calendar becomes Config, Shifts becomes Timetable and Schedule
                        // becomes Shifts. The else-if chain applies at most one rename per
                        // privilege.
                        if (privilege.menu.MenuFlag == "Calendar")
                        {
                            privilege.menu.MenuFlag = "Config";
                        }
                        else if (privilege.menu.MenuFlag == "Shifts")
                        {
                            privilege.menu.MenuFlag = "Timetable";
                        }
                        else if (privilege.menu.MenuFlag == "Schedule")
                        {
                            privilege.menu.MenuFlag = "Shifts";
                        }
                        // A grant is written only when both the renamed flag and the privilege
                        // name match a privilege read from the XML; unmatched privileges are
                        // dropped without a log entry.
                        p = privilegeList.Find(tp => tp.menu.MenuFlag == privilege.menu.MenuFlag && tp.privilege_name == privilege.privilege_name);
                        if (p != null)
                        {
                            sql = string.Format("insert into sys_role_rights(role_pri_id,role_id) values({0},{1})",
                                  p.id, role.id);
                            DBHelper.CreateSQLQuery(_ToSessionFactory, sql);
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// 迁移系统用户
        /// </summary>
        /// <param name="_ToSessionFactory"></param>
        /// <param name="_FromSessionFactory"></param>
        /// <returns></returns>
        public static bool TransferUser(ISessionFactory _ToSessionFactory, ISessionFactory _FromSessionFactory)
        {
            try
            {
                // User name, password value and remark are copied as they are, and the e-mail
                // value is built from the user name and a fixed domain. userList keeps the new
                // users for TransferUserRole.
                userList.Clear();
                IList<DomainModelEntity.User> oldList = DBHelper.GetEntityAll<DomainModelEntity.User>(_FromSessionFactory);
                if (oldList.Count == 0) return true;
                User newUser;
                List<object> list = new List<object>();
                foreach (DomainModelEntity.User user in oldList)
                {
                    newUser = new User();
                    newUser.username = user.username;
                    newUser.user_pwd = user.user_pwd;
                    newUser.remark = user.remark;
                    newUser.user_email = string.Format("{0}@example.com", user.username);
                    list.Add(newUser);
                    userList.Add(newUser);
                }
                if (list.Count > 0)
                {
                    DBHelper.BatchAddEntity(_ToSessionFactory, list);
                    list.Clear();
                }
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// 迁移用户的角色
        /// </summary>
        /// <param name="_FromSessionFactory"></param>
        /// <param name="_ToSessionFactory"></param>
        /// <returns></returns>
        public static bool TransferUserRole(ISessionFactory _ToSessionFactory, ISessionFactory _FromSessionFactory)
        {
            try
            {
                // Loads old users with their roles through a fetch join; distinct collapses the
                // repeated user rows. Users and roles are matched to the new ones by username and
                // role_name, and each pair found becomes one sys_user_role row.
                string hql = @"select  distinct a from User as a left join fetch a.roleList ";
                IList<DomainModelEntity.User> oldList = DBHelper.GetEntities<DomainModelEntity.User>(_FromSessionFactory, hql, null);
                if (oldList.Count == 0)
                {
                    return true;
                }
                Role role = null;
                User user = null;
                string sql = string.Empty;
                foreach (DomainModelEntity.User item in oldList)
                {
                    // Users not saved by TransferUser in this run are skipped, so that method must
                    // run first.
                    user = userList.Find(u => u.username == item.username);
                    if (user == null) continue;
                    foreach (DomainModelEntity.Role userRole in item.roleList)
                    {
                        // A role name not found in roleList is skipped silently, so a user can end
                        // up with fewer roles than before.
                        role = roleList.Find(r => r.role_name == userRole.role_name);
                        if (role != null)
                        {
                            sql = string.Format("insert into sys_user_role(userid,role_id) values({0},{1})", user.id, role.id);
                            DBHelper.CreateSQLQuery(_ToSessionFactory, sql);
                        }
                    }
                }
                return true;

            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// 设置角色的默认数据范围
        /// </summary>
        /// <param name="_ToSessionFactory"></param>
        /// <param name="_FromSessionFactory"></param>
        /// <returns></returns>
        public static bool SetRoleDataFilter(ISessionFactory _ToSessionFactory, ISessionFactory _FromSessionFactory)
        {
            // Gives every role in roleList one link row to the shared data filter; needs
            // SetDefaultDataFilter and TransferRole first. With no try block, any exception
            // reaches the caller instead of becoming false.
            string sql;
            foreach (Role role in roleList)
            {
                sql = string.Format("insert into sys_role_datafilter(role_df_id,role_id) values({0},{1})", dataFilter.id, role.id);
                DBHelper.CreateSQLQuery(_ToSessionFactory, sql);
            }
            return true;

        }

        /// <summary>
        /// 系统配置
        /// </summary>
        /// <param name="_ToSessionFactory"></param>
        /// <param name="_FromSessionFactory"></param>
        /// <returns></returns>
        public static bool TransferConfig(ISessionFactory _ToSessionFactory, ISessionFactory _FromSessionFactory)
        {
            try
            {
                // Every config blob is deserialized before its type is checked, so a blob that
                // cannot be read makes the whole method return false even when its type would not
                // be written; configs added earlier in the loop are not undone here.
                IList<DomainModelEntity.Config> oldList = DBHelper.GetEntityAll<DomainModelEntity.Config>(_FromSessionFactory);
                if (oldList.Count == 0)
                {
                    return true;
                }
                Config config;
                object tempobj;
                foreach (DomainModelEntity.Config item in oldList)
                {
                    config = new Config();
                    config.ConfigType = item.ConfigType;
                    // Each old config blob is deserialized; the e-mail settings are written again
                    // under the new database's Config.
                    tempobj = SerializationHelper.DeserializeFromBytes(item.Data);
                    // Only ConfigType.EmailSet has a case; blobs of other types are read and then
                    // dropped.
                    switch (item.ConfigType)
                    {
                        case (short)ConfigType.EmailSet:
                            config.Data = SerializationHelper.SerializeToBytes(tempobj);
                            DBHelper.AddEntity(_ToSessionFactory, config);
                            break;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Copies breaks and widens each by an hour on each side: break_advance is one hour before
        /// the start and break_delay one hour after the end, so a break from 12:00 to 13:00 gives
        /// 11:00 and 14:00. breakList lets TransferTimetableBreak match breaks by name.
        /// </summary>
        public static bool TransferBreak(ISessionFactory _ToSessionFactory, ISessionFactory _FromSessionFactory)
        {
            try
            {
                breakList.Clear();
                IList<DomainModelEntity.Break> oldList = DBHelper.GetEntityAll<DomainModelEntity.Break>(_FromSessionFactory);
                if (oldList.Count == 0) return true;
                Break newBreak;
                List<object> list = new List<object>();
                foreach (DomainModelEntity.Break bk in oldList)
                {
                    newBreak = new Break();
                    newBreak.break_id = bk.break_id;
                    newBreak.break_name = bk.break_name;
                    newBreak.break_start = bk.break_start;
                    newBreak.break_advance = bk.break_start.AddHours(-1);
                    newBreak.break_end = bk.break_end;
                    newBreak.break_delay = bk.break_end.AddHours(1);
                    newBreak.break_deductminute = bk.break_deductminute;
                    newBreak.break_autodeduct = bk.break_autodeduct;
                    list.Add(newBreak);
                    breakList.Add(newBreak);
                }
                if (list.Count > 0)
                {
                    DBHelper.BatchAddEntity(_ToSessionFactory, list);
                    list.Clear();
                }
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Turns each old Shift into a new Timetable, while old schedules become shifts in
        /// TransferShift. timetableList is matched by timetable_name in the later steps for round
        /// rules, breaks, shift details, day details and day summaries.
        /// </summary>
        public static bool TransferTimetable(ISessionFactory _ToSessionFactory, ISessionFactory _FromSessionFactory)
        {
            try
            {
                timetableList.Clear();
                IList<DomainModelEntity.Shift> oldList = DBHelper.GetEntityAll<DomainModelEntity.Shift>(_FromSessionFactory);
                if (oldList.Count == 0) return true;
                Timetable newTimetable;
                List<object> list = new List<object>();
                TimeSpan span;
                FlexibleTimetable flexibleTimetable;
                foreach (DomainModelEntity.Shift st in oldList)
                {
                    newTimetable = new Timetable();
                    newTimetable.timetable_info = new TimetableInfo();
                    // The timetable made from old id 1 becomes the default one.
                    newTimetable.defaultTimetable = st.id == 1 ? 1 : 0;
                    newTimetable.timetable_info.timetable_name = st.shift_info.shift_name;
                    newTimetable.timetable_info.timetable_start = st.shift_info.shift_start;
                    newTimetable.timetable_info.timetable_end = st.shift_info.shift_end;
                    // The check-in window is centred on the start time: with a start of 09:00 and
                    // shift_beforestart 30, check-in runs from 08:30 to 09:30. The check-out
                    // window is built the same way around the end time using shift_afterend.
                    newTimetable.timetable_info.timetable_checkin_begin = st.shift_info.shift_start.AddMinutes(-st.shift_beforestart);
                    newTimetable.timetable_info.timetable_checkin_end = st.shift_info.shift_start.AddMinutes(st.shift_beforestart);
                    newTimetable.timetable_info.timetable_checkout_begin = st.shift_info.shift_end.AddMinutes(-st.shift_afterend);
                    newTimetable.timetable_info.timetable_checkout_end = st.shift_info.shift_end.AddMinutes(st.shift_afterend);
                    // When the end is earlier than the start the timetable crosses midnight, so a
                    // day is added to the end before subtracting. For 22:00 to 06:00 that gives
                    // 480 minutes; 08:00 to 17:00 gives 540; equal times give 0.
                    if (st.shift_info.shift_end >= st.shift_info.shift_start)
                    {
                        span = st.shift_info.shift_end - st.shift_info.shift_start;
                        newTimetable.countWorkTime = Convert.ToInt32(span.TotalMinutes);
                    }
                    else
                    {
                        span = st.shift_info.shift_end.AddDays(1) - st.shift_info.shift_start;
                        newTimetable.countWorkTime = Convert.ToInt32(span.TotalMinutes);
                    }
                    newTimetable.timetable_color = st.shift_color;
                    newTimetable.timetable_late = st.shift_late;
                    newTimetable.timetable_latecome = st.shift_latecome;
                    newTimetable.timetable_early = st.shift_early;
                    newTimetable.timetable_earlyout = st.shift_earlyout;
                    // The round flag becomes a type number: true gives 0 and false gives 1.
                    newTimetable.timetable_roundtype = st.shift_round ? 0 : 1;
                    newTimetable.checkInRoundValue = st.checkInRoundValue;
                    newTimetable.checkInRoundDown = st.checkInRoundDown;
                    newTimetable.checkOutRoundValue = st.checkOutRoundValue;
                    newTimetable.checkOutRoundDown = st.checkOutRoundDown;
                    newTimetable.timetable_flexible = st.shift_flexible;
                    // A flexible timetable gets one FlexibleTimetable whose work time limit equals
                    // the computed countWorkTime and whose daychanged is a fixed DateTime; it is
                    // attached only through flexibleTimetableList, not added to the batch.
                    if (newTimetable.timetable_flexible)
                    {
                        flexibleTimetable = new FlexibleTimetable();
                        flexibleTimetable.timetable = newTimetable;
                        flexibleTimetable.worktimelimit = newTimetable.countWorkTime;
                        flexibleTimetable.daychanged = new DateTime(1970, 1, 1, 0, 0, 0);
                        newTimetable.flexibleTimetableList = new List<FlexibleTimetable>() { flexibleTimetable };
                    }

                    list.Add(newTimetable);
                    timetableList.Add(newTimetable);

                }
                if (list.Count > 0)
                {
                    DBHelper.BatchAddEntity(_ToSessionFactory, list);
                    list.Clear();
                }

                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message);
                return false;

            }
        }

        public static bool TransferTimetableRound(ISessionFactory _ToSessionFactory, ISessionFactory _FromSessionFactory)

        {
            try
            {
                // Round rules are attached to timetables by the old shift's name; a rule whose
                // shift has no timetable in timetableList is skipped, so TransferTimetable must
                // run first in the same process.
                IList<DomainModelEntity.ShiftRoundRule> oldList = DBHelper.GetEntityAll<DomainModelEntity.ShiftRoundRule>(_FromSessionFactory);
                if (oldList.Count == 0) return true;
                TimetableRoundRule newTimetable;
                Timetable timetable;
                List<object> list = new List<object>();
                foreach (DomainModelEntity.ShiftRoundRule st in oldList)
                {
                    timetable = timetableList.Find(t => t.timetable_info.timetable_name == st.shift.shift_info.shift_name);
                    if (timetable == null) continue;
                    newTimetable = new TimetableRoundRule();
                    newTimetable.timefrom = st.timefrom;
                    newTimetable.timeto = st.timeto;
                    newTimetable.roundtime = st.roundtime;
                    newTimetable.timetable = timetable;
                    list.Add(newTimetable);
                }
                if (list.Count > 0)
                {
                    DBHelper.BatchAddEntity(_ToSessionFactory, list);
                    list.Clear();
                }
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message);
                return false;

            }
        }

        public static bool TransferTimetableBreak(ISessionFactory _ToSessionFactory, ISessionFactory _FromSessionFactory)
        {
            try
            {
                // Loads old shifts with their breaks through a fetch join; each old break found in
                // breakList by name becomes one att_break_timetable row joining the saved break id
                // and the saved timetable id. Needs TransferBreak and TransferTimetable first; an
                // empty source simply skips the loop.
                string hql = "select distinct s from Shift s  left join fetch s.break_shiftList";
                IList<DomainModelEntity.Shift> oldList = DBHelper.GetEntities<DomainModelEntity.Shift>(_FromSessionFactory, hql, null);
                Timetable newTimetable = null;
                Break bk = null;
                string sql = string.Empty;
                foreach (DomainModelEntity.Shift st in oldList)
                {
                    if (st.break_shiftList.Count == 0) continue;
                    newTimetable = timetableList.Find(t => t.timetable_info.timetable_name == st.shift_info.shift_name);
                    if (newTimetable == null) continue;
                    foreach (DomainModelEntity.Break oldBreak in st.break_shiftList)
                    {
                        bk = breakList.Find(b => b.break_name == oldBreak.break_name);
                        if (bk != null)
                        {
                            // Breaks matched by name only, so two old breaks sharing a name both
                            // link to the first new break with that name.
                            sql = string.Format("insert into att_break_timetable(break_id,timetable_id) values({0},{1})", bk.id, newTimetable.id);
                            DBHelper.CreateSQLQuery(_ToSessionFactory, sql);
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Copies only public schedules into shifts; non-public ones are handled as temporary
        /// shifts by TransferShiftDetails and TransferEmployee. shiftList keeps the result for
        /// departments, shift details and employees.
        /// </summary>
        public static bool TransferShift(ISessionFactory _ToSessionFactory, ISessionFactory _FromSessionFactory)
        {
            try
            {
                shiftList.Clear();
                IList<DomainModelEntity.Schedule> oldList = DBHelper.GetEntityAll<DomainModelEntity.Schedule>(_FromSessionFactory);
                if (oldList.Count == 0) return true;
                Shift sh;
                List<object> list = new List<object>();
                foreach (DomainModelEntity.Schedule sch in oldList)
                {
                    if (!sch.is_public) continue;
                    sh = new Shift();
                    sh.shift_name = sch.schedule_name;
                    // start_date is nullable on the old schedule; a public schedule without one
                    // makes Value throw, and the method returns false with no shift saved.
                    sh.start_date = sch.start_date.Value;
                    sh.cycle_available = sch.cycle_available;
                    sh.cycle_type = sch.cycle_type;
                    sh.cycle_parameter = sch.cycle_parameter;
                    // The shift made from old schedule id 1 is the default that departments and
                    // employees fall back on; when schedule 1 is not public there is no default
                    // shift.
                    sh.defaultShift = (sch.id == 1) ? 1 : 0;
                    list.Add(sh);
                    shiftList.Add(sh);
                }
                if (list.Count > 0)
                {
                    DBHelper.BatchAddEntity(_ToSessionFactory, list);
                    list.Clear();
                }
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message);
                return false;

            }
        }

        /// <summary>
        /// Sorts old schedule details into three paths. Details of public schedules with a
        /// detailtype other than 1 are saved now, linked to their shift in shiftList. Public
        /// details with detailtype 1, and non-public details with a detailtype other than 0, are
        /// only kept in tempShiftDetailsList for TransferEmployee; non-public details with
        /// detailtype 0 are dropped.
        /// </summary>
        public static bool TransferShiftDetails(ISessionFactory _ToSessionFactory, ISessionFactory _FromSessionFactory)
        {
            try
            {
                Shift newShift = null;
                tempShiftDetailsList.Clear();
                IList<DomainModelEntity.Scheduledetails> oldList = DBHelper.GetEntityAll<DomainModelEntity.Scheduledetails>(_FromSessionFactory);
                if (oldList.Count == 0) return true;
                ShiftDetails sht;
                List<object> list = new List<object>();
                foreach (DomainModelEntity.Scheduledetails sch in oldList)
                {
                    // A detail without an old shift gets a null timetable, and so does one whose
                    // shift name has no timetable in timetableList.
                    Timetable timetable = sch.shift == null ? null : timetableList.Find(t => t.timetable_info.timetable_name == sch.shift.shift_info.shift_name);
                    if (sch.schedule.is_public)
                    {
                        newShift = shiftList.Find(s => s.shift_name == sch.schedule.schedule_name);
                        // A public detail whose schedule was not turned into a shift by
                        // TransferShift is skipped.
                        if (newShift == null) continue;
                        sht = new ShiftDetails();
                        sht.shift = newShift;
                        sht.timetable = timetable;
                        sht.shift_date = sch.schedule_date;
                        if (sch.detailtype == 1)//临时班次情况下，先保留对象不保存，等到临时班次保存在保存班次情况，优化保存过程。
                        {
                            sht.paycode_available = sch.paycode_available;
                            sht.timetable_paycode = sch.shift_paycode;
                            tempShiftDetailsList.Add(sht);//add to personal shift temporary list
                        }
                        else
                        {
                            list.Add(sht);
                        }

                    }
                    else
                    {
                        if (sch.detailtype == 0) continue;//过滤非临时班次的排班
                        // A non-public schedule gets an unsaved Shift by name the first time it is
                        // met; later details with that name reuse the same object.
                        newShift = tempShiftList.Find(s => s.shift_name == sch.schedule.schedule_name);
                        if (newShift == null)
                        {
                            newShift = new Shift();
                            newShift.shift_name = sch.schedule.schedule_name;
                            tempShiftList.Add(newShift);
                        }
                        // A second detail with the same schedule name and date is skipped, so the
                        // first one met wins; the search covers the whole list, including public
                        // details held back above.
                        if (tempShiftDetailsList.Find(t => t.shift.shift_name == newShift.shift_name && t.shift_date == sch.schedule_date) != null) continue;//防止两个完成相同的临时班次排班，前一个覆盖后一个

                        sht = new ShiftDetails();
                        sht.shift = newShift;
                        sht.timetable = timetable;
                        sht.shift_date = sch.schedule_date;
                        sht.paycode_available = sch.paycode_available;
                        sht.timetable_paycode = sch.shift_paycode;
                        tempShiftDetailsList.Add(sht);
                    }
                }

                // Only public, non-temporary details are written; neither tempShiftDetailsList nor
                // tempShiftList is saved by this method.
                if (list.Count > 0)
                {
                    DBHelper.BatchAddEntity(_ToSessionFactory, list);
                    list.Clear();
                }

                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Copies pay codes one to one; paycodeList lets TransferEmployee, TransferDaySummary and
        /// TransferException match pay codes by pc_code.
        /// </summary>
        public static bool TransferPaycode(ISessionFactory _ToSessionFactory, ISessionFactory _FromSessionFactory)
        {
            try
            {
                paycodeList.Clear();
                IList<DomainModelEntity.Paycode> oldList = DBHelper.GetEntityAll<DomainModelEntity.Paycode>(_FromSessionFactory);
                if (oldList.Count == 0) return true;
                Paycode pc;
                List<object> list = new List<object>();
                foreach (DomainModelEntity.Paycode paycode in oldList)
                {
                    pc = new Paycode();
                    pc.pc_code = paycode.pc_code;
                    pc.pc_desc = paycode.pc_desc;
                    pc.pc_type = paycode.pc_type;
                    pc.pc_delete = paycode.pc_delete;
                    list.Add(pc);
                    paycodeList.Add(pc);
                }
                if (list.Count > 0)
                {
                    DBHelper.BatchAddEntity(_ToSessionFactory, list);
                    list.Clear();
                }
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message);
                return false;
            }
        }

        public static bool TransferCompany(ISessionFactory _ToSessionFactory, ISessionFactory _FromSessionFactory)
        {
            try
            {
                companyList.Clear();
                IList<DomainModelEntity.Company> oldList = DBHelper.GetEntityAll<DomainModelEntity.Company>(_FromSessionFactory);
                if (oldList.Count == 0) return true;
                // One old pay class is chosen for all companies: the one with id 1, otherwise the
                // first loaded; when there are none, companies get no pay class.
                IList<DomainModelEntity.Payclass> payclassList = DBHelper.GetEntityAll<DomainModelEntity.Payclass>(_FromSessionFactory);
                DomainModelEntity.Payclass oldPayclass = payclassList.FirstOrDefault(p => p.id == 1);
                if (oldPayclass == null)
                {
                    oldPayclass = payclassList.FirstOrDefault();
                }
                Company c;
                List<object> list = new List<object>();
                Payclass pay;
                AttendanceRule attendanceRule;
                foreach (DomainModelEntity.Company oldCmp in oldList)
                {
                    c = new Company();
                    c.cmp_code = oldCmp.cmp_code;
                    c.cmp_name = oldCmp.cmp_name;
                    c.cmp_logo = oldCmp.cmp_logo;
                    c.cmp_address1 = oldCmp.cmp_address1;
                    c.cmp_address2 = oldCmp.cmp_address2;
                    c.cmp_city = oldCmp.cmp_city;
                    c.cmp_country = oldCmp.cmp_country;
                    c.cmp_email = oldCmp.cmp_email;
                    c.cmp_fax = oldCmp.cmp_fax;
                    c.cmp_phone = oldCmp.cmp_phone;
                    c.cmp_postal = oldCmp.cmp_postal;
                    c.cmp_state = oldCmp.cmp_state;
                    // Each company gets its own new Payclass built from that single old one, and
                    // one AttendanceRule; both are attached only through the company's lists, not
                    // added to the batch themselves.
                    if (oldPayclass != null)
                    {
                        pay = new Payclass();
                        pay.bWeekendWorkAs = false;
                        pay.company = c;
                        // The single daily limit of each overtime level is copied to all seven
                        // weekdays, so a DailyOT1Limit of 120 gives 120 for Monday through Sunday.
                        pay.SundayOT1Limit = pay.SaturdayOT1Limit = pay.FridayOT1Limit = pay.ThursdayOT1Limit = pay.WednesdayOT1Limit = pay.TuesdayOT1Limit = pay.MondayOT1Limit = oldPayclass.DailyOT1Limit;
                        pay.SundayOT2Limit = pay.SaturdayOT2Limit = pay.FridayOT2Limit = pay.ThursdayOT2Limit = pay.WednesdayOT2Limit = pay.TuesdayOT2Limit = pay.MondayOT2Limit = oldPayclass.DailyOT2Limit;
                        pay.SundayOT3Limit = pay.SaturdayOT3Limit = pay.FridayOT3Limit = pay.ThursdayOT3Limit = pay.WednesdayOT3Limit = pay.TuesdayOT3Limit = pay.MondayOT3Limit = oldPayclass.DailyOT3Limit;
                        pay.WeekendWorkAs = oldPayclass.SaturdayWorkAs;
                        pay.WeekendSet = string.Empty;
                        // Each character of the old weekend set is followed by a comma, so "67"
                        // becomes "6,7," with a trailing comma; a null or empty set stays empty.
                        if (!string.IsNullOrEmpty(oldPayclass.WeekendSet))
                        {
                            char[] cs = oldPayclass.WeekendSet.ToCharArray();
                            foreach (char s in cs)
                            {
                                pay.WeekendSet += s + ",";
                            }
                        }
                        c.payclassList = new List<Payclass>() { pay };
                    }
                    // Every company gets the same fixed rule values; none of them are read from
                    // the old database.
                    attendanceRule = new AttendanceRule();
                    attendanceRule.countPaycodeNoCheckin = 6;
                    attendanceRule.countPaycodeNoCheckout = 7;
                    attendanceRule.countAbsentLateExceedMins = 1;
                    attendanceRule.countAbsentEarlyExceedMins = 1;
                    attendanceRule.mininumtime = 5;
                    attendanceRule.company = c;
                    c.attendanceRuleList = new List<AttendanceRule>() { attendanceRule };
                    list.Add(c);
                    companyList.Add(c);
                }
                if (list.Count > 0)
                {
                    DBHelper.BatchAddEntity(_ToSessionFactory, list);
                    list.Clear();
                }
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message);
                return false;

            }
        }

        public static bool TransferCompanyHoliday(ISessionFactory _ToSessionFactory, ISessionFactory _FromSessionFactory)
        {
            try
            {
                // Old holiday-to-company rows are merged into one HolidayDetails per holiday type
                // code and company. Each extra row adds a day, so three rows with the same code give hor_days
                // 3, dated from the first row met.
                IList<DomainModelEntity.Holiday2Company> oldList = DBHelper.GetEntityAll<DomainModelEntity.Holiday2Company>(_FromSessionFactory);
                if (oldList.Count == 0) return true;
                HolidayDetails holidayDetail;
                Company company;
                List<object> list = new List<object>();
                Dictionary<string, HolidayDetails> merged = new Dictionary<string, HolidayDetails>();
                // hor_code is unique over all holidays, so another company's entry of a type
                // already taken gets the next code above every old one.
                int nextCode = oldList.Max(o => o.holiday_details.holiday_type.hor_code);
                foreach (DomainModelEntity.Holiday2Company hc in oldList)
                {
                    // Holiday rows of companies not saved by TransferCompany are skipped, so that
                    // method must run first.
                    company = companyList.Find(c => c.cmp_code == hc.company.cmp_code);
                    if (company == null) continue;
                    // The merge is keyed on the holiday type code and the company, so each
                    // company gets its own entry.
                    int typeCode = hc.holiday_details.holiday_type.hor_code;
                    string key = typeCode + "|" + company.cmp_code;
                    if (!merged.TryGetValue(key, out holidayDetail))
                    {
                        holidayDetail = new HolidayDetails();
                        holidayDetail.company = company;
                        holidayDetail.hod_count = hc.holiday_details.hod_count;
                        holidayDetail.hod_count_type = hc.holiday_details.hod_count_type;
                        // Worked example: old codes 1, 2 and 3 make nextCode 3. Company A with
                        // type 2 keeps code 2; company B with type 2 finds code 2 already in
                        // merged and gets 4; a third company with type 2 gets 5.
                        holidayDetail.hor_code = merged.Values.Any(h => h.hor_code == typeCode) ? ++nextCode : typeCode;
                        holidayDetail.hor_name = hc.holiday_details.holiday_type.hor_name;
                        holidayDetail.hor_date = hc.holiday_details.hod_startdate;
                        holidayDetail.hor_cycleType = (int)HolidayCycleType.FixedDate;
                        holidayDetail.hor_days = 1;
                        list.Add(holidayDetail);
                        merged.Add(key, holidayDetail);
                    }
                    else
                    {
                        // Only the day count grows; the date, name and count settings of the first
                        // row met are kept, whatever the order of later rows.
                        holidayDetail.hor_days += 1;
                    }

                }

                if (list.Count > 0)
                {
                    DBHelper.BatchAddEntity(_ToSessionFactory, list);
                    list.Clear();
                }
                return true;

            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Each department gets its company by cmp_code, falling back to the first saved company,
        /// and its shift by schedule name, falling back to the default shift. With no companies or
        /// no default shift that reference stays null. departmentList is used by TransferEmployee.
        /// </summary>
        public static bool TransferDepartment(ISessionFactory _ToSessionFactory, ISessionFactory _FromSessionFactory)
        {
            try
            {
                departmentList.Clear();
                IList<DomainModelEntity.Department> oldList = DBHelper.GetEntityAll<DomainModelEntity.Department>(_FromSessionFactory);
                if (oldList.Count == 0) return true;
                Department dept;
                Company comp;
                Shift shift;
                List<object> list = new List<object>();
                foreach (DomainModelEntity.Department dt in oldList)
                {
                    comp = companyList.Find(c => c.cmp_code == dt.company.cmp_code);
                    if (comp == null && companyList.Count > 0)
                    {
                        comp = companyList[0];
                    }
                    if (dt.schedule == null)
                    {
                        shift = shiftList.Find(s => s.defaultShift == 1);
                    }
                    else
                    {
                        shift = shiftList.Find(s => s.shift_name == dt.schedule.schedule_name);
                        if (shift == null)//默认班次
                        {
                            shift = shiftList.Find(s => s.defaultShift == 1);
                        }
                    }

                    dept = new Department();
                    dept.company = comp;
                    dept.dept_code = dt.dept_code;
                    dept.dept_name = dt.dept_name;
                    dept.defaultDepartment = dt.id == 1 ? 1 : 0;
                    // Every department is placed at the top level with parent code 0, so no old
                    // hierarchy is carried over.
                    dept.dept_parentcode = 0;
                    dept.shift = shift;
                    list.Add(dept);
                    departmentList.Add(dept);
                }
                if (list.Count > 0)
                {
                    DBHelper.BatchAddEntity(_ToSessionFactory, list);
                    list.Clear();
                }
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message);
                return false;

            }
        }

        /// <summary>
        /// Saves employees first, then their EmployeeShift and EmployeeTempShift rows in two more
        /// batches, written only when the employee batch reports success. Needs departments,
        /// shifts, shift details and pay codes from earlier steps. employeeList becomes the lookup
        /// for templates, punches, zones, messages and attendance records.
        /// </summary>
        public static bool TransferEmployee(ISessionFactory _ToSessionFactory, ISessionFactory _FromSessionFactory)
        {
            try
            {
                ShiftDetails tempShift = null;
                employeeList.Clear();
                IList<DomainModelEntity.Employee> oldList = DBHelper.GetEntityAll<DomainModelEntity.Employee>(_FromSessionFactory);
                if (oldList.Count == 0) return true;
                Department dept;
                Employee employee;
                Shift shift;
                EmployeeShift empshift;
                EmployeeTempShift tempEmpShift;
                List<object> empTempShiftList = new List<object>();
                List<object> empShiftList = new List<object>();
                List<object> empList = new List<object>();
                foreach (DomainModelEntity.Employee oldEmp in oldList)
                {
                    // Employees with no department, or whose department code was not migrated, go
                    // to the default department from old id 1, or get null when there is none.
                    if (oldEmp.department == null)
                    {
                        dept = departmentList.Find(d => d.defaultDepartment == 1);
                    }
                    else
                    {
                        dept = departmentList.Find(d => d.dept_code == oldEmp.department.dept_code);
                        if (dept == null)
                        {
                            dept = departmentList.Find(d => d.defaultDepartment == 1);
                        }
                    }
                    employee = new Employee();
                    employee.department = dept;
                    // The PIN is stored as text; later steps call ToString on old PINs to find the
                    // employee.
                    employee.emp_pin = oldEmp.emp_pin.ToString();
                    employee.emp_pin2 = oldEmp.emp_pin2;
                    employee.emp_Name = new EmployeeName();
                    employee.emp_Name.emp_firstname = oldEmp.emp_Name.emp_firstname;
                    employee.emp_Name.emp_lastname = oldEmp.emp_Name.emp_lastname;
                    // XOR with 1 flips the lowest bit: 0 becomes 1 and 1 becomes 0.
                    employee.emp_operationmode = oldEmp.emp_operationmode ^ 1;
                    employee.emp_hiredate = oldEmp.emp_hiredate;
                    employee.emp_active = oldEmp.emp_active;
                    employee.emp_cardNumber = oldEmp.emp_cardNumber;
                    employee.emp_pwd = oldEmp.emp_pwd;
                    employee.emp_email = oldEmp.emp_email;
                    employee.emp_photo = oldEmp.emp_photo;
                    employee.emp_privilege = "0";
                    employee.emp_city = oldEmp.emp_city;
                    employee.emp_state = oldEmp.emp_state;
                    employee.emp_country = oldEmp.emp_country;
                    employee.emp_address = oldEmp.emp_address;
                    employee.emp_phone = oldEmp.emp_phone;
                    employee.emp_postal = oldEmp.emp_postal;
                    employee.emp_fax = oldEmp.emp_fax;
                    employee.emp_birthday = oldEmp.emp_birthday;
                    employee.emp_gender = oldEmp.emp_gender;
                    employee.emp_firedate = oldEmp.emp_firedate;
                    employee.emp_firereason = oldEmp.emp_firereason;
                    employee.emp_title = oldEmp.emp_title;
                    employee.emp_ssn = oldEmp.emp_ssn;
                    employee.emp_payroll_id = oldEmp.emp_payroll_id;
                    employee.nationalID = oldEmp.nationalID;
                    employee.emp_emergencyname = oldEmp.emp_emergencyname;
                    employee.emp_emergencyaddress = oldEmp.emp_emergencyaddress;
                    employee.emp_emergencyphone1 = oldEmp.emp_emergencyphone1;
                    employee.emp_emergencyphone2 = oldEmp.emp_emergencyphone2;
                    employee.middleware_id = oldEmp.middleware_id;
                    empList.Add(employee);
                    employeeList.Add(employee);

                    // A public schedule maps to the shift of the same name, assigned from the
                    // shift's start date until five years after it.
                    if (oldEmp.schedule != null && oldEmp.schedule.is_public)//默认班次
                    {
                        shift = shiftList.Find(s => s.shift_name == oldEmp.schedule.schedule_name);
                        if (shift != null)
                        {
                            empshift = new EmployeeShift();
                            empshift.employee = employee;
                            empshift.shift = shift;
                            empshift.startDate = shift.start_date;
                            empshift.endDate = shift.start_date.AddYears(5);
                            empshift.modifyDate = DateTime.Now;
                            empShiftList.Add(empshift);
                        }
                    }
                    else if (oldEmp.schedule != null && !oldEmp.schedule.is_public)//临时班次
                    {
                        // A non-public schedule is matched to a public shift with the same start
                        // date, cycle type and cycle parameter; when one exists the employee also
                        // gets it as a regular shift.
                        shift = shiftList.Find(s => s.start_date == oldEmp.schedule.start_date &&
                                            s.cycle_type == oldEmp.schedule.cycle_type &&
                                            s.cycle_parameter == oldEmp.schedule.cycle_parameter);
                        if (shift != null)
                        {
                            empshift = new EmployeeShift();
                            empshift.employee = employee;
                            empshift.shift = shift;
                            empshift.startDate = shift.start_date;
                            empshift.endDate = shift.start_date.AddYears(5);
                            empshift.modifyDate = DateTime.Now;
                            empShiftList.Add(empshift);
                        }
                        // The temporary detail is found by schedule name and a date equal to the
                        // schedule's start date, so at most one temporary shift per employee is
                        // made. Its pay code is looked up by pc_code and stays null when none
                        // matches.
                        tempShift = tempShiftDetailsList.Find(t => t.shift.shift_name == oldEmp.schedule.schedule_name && t.shift_date == oldEmp.schedule.start_date);
                        if (tempShift != null)
                        {
                            tempEmpShift = new EmployeeTempShift();
                            tempEmpShift.employee = employee;
                            tempEmpShift.paycode = paycodeList.Find(p => p.pc_code == tempShift.timetable_paycode);
                            tempEmpShift.paycodeAvailable = tempShift.paycode_available;
                            tempEmpShift.schDate = tempShift.shift_date;
                            tempEmpShift.timetable = tempShift.timetable;
                            empTempShiftList.Add(tempEmpShift);
                        }
                    }
                }
                if (empList.Count > 0)
                {
                    // The employee shift rows refer to the employees just saved, so they are
                    // written after them; the results of the two later batches are not checked.
                    if (DBHelper.BatchAddEntity(_ToSessionFactory, empList))
                    {
                        DBHelper.BatchAddEntity(_ToSessionFactory, empShiftList);
                        DBHelper.BatchAddEntity(_ToSessionFactory, empTempShiftList);
                    }
                    empList.Clear();
                }
                return true;

            }
            catch (Exception ex)
            {

                LogHelper.Error(ex.Message);
                return false;
            }
        }

        public static bool TransferTemplate(ISessionFactory _ToSessionFactory, ISessionFactory _FromSessionFactory)
        {
            try
            {
                // Templates are tied to the new employee whose PIN text matches; finger_id becomes
                // template_index and isForce is set to 0. Templates of employees not found are
                // skipped.
                IList<DomainModelEntity.Template> oldList = DBHelper.GetEntityAll<DomainModelEntity.Template>(_FromSessionFactory);
                if (oldList.Count == 0) return true;
                Template temp;
                Employee employee;
                List<object> list = new List<object>();
                foreach (DomainModelEntity.Template oldTemplate in oldList)
                {
                    employee = employeeList.Find(e => e.emp_pin == oldTemplate.employee.emp_pin.ToString());
                    if (employee == null) continue;
                    temp = new Template();
                    temp.action_group = oldTemplate.action_group;
                    temp.effective = oldTemplate.effective;
                    temp.flag = oldTemplate.flag;
                    temp.isForce = 0;
                    temp.pwd_str = oldTemplate.pwd_str;
                    temp.salt = oldTemplate.salt;
                    temp.template_index = oldTemplate.finger_id;
                    temp.template_len = oldTemplate.template_len;
                    temp.template_str = oldTemplate.template_str;
                    temp.template_type = oldTemplate.template_type;
                    temp.employee = employee;
                    list.Add(temp);
                }

                if (list.Count > 0)
                {
                    DBHelper.BatchAddEntity(_ToSessionFactory, list);
                    list.Clear();
                }
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message);
                return false;

            }
        }

        /// <summary>
        /// For terminals with a category below 10, creates ten unlock combinations with ids 1 to
        /// 10; only the first gets a group, the first entry of acGroupList. CreateACGroup must run
        /// first so that group exists; terminals of category 10 and above keep acUnlockCombList
        /// unchanged.
        /// </summary>
        private static void CreateACUnlockComb(Terminal ter)
        {
            if (ter.terminal_category < 10)
            {
                List<ACUnlockComb> acunlockcomb = new List<ACUnlockComb>();
                ACUnlockComb newcomb;
                for (int i = 1; i <= 10; i++)
                {
                    newcomb = new ACUnlockComb();
                    newcomb.unlockComb_id = i;
                    newcomb.unlockComb_name = UnLockCombName + i;
                    newcomb.terminal = ter;
                    if (i == 1)
                    {
                        if (ter.acGroupList != null)
                        {
                            if (ter.acGroupList.Count > 0)
                            {
                                newcomb.unlockComb_group1 = ter.acGroupList[0];
                            }
                        }
                    }
                    acunlockcomb.Add(newcomb);

                }

                ter.acUnlockCombList = acunlockcomb;
            }

        }

        /// <summary>
        /// For terminals with a category below 10, creates five access groups with ids 1 to 5 named
        /// ACGroupName plus the index, so a prefix of "Group" gives "Group1" to "Group5"; other
        /// terminals are left without groups.
        /// </summary>
        private static void CreateACGroup(Terminal ter)
        {
            if (ter.terminal_category < 10)
            {
                List<ACGroup> acgroups = new List<ACGroup>();
                ACGroup acgroup;
                for (int i = 1; i <= 5; i++)
                {
                    acgroup = new ACGroup();
                    acgroup.acgroup_id = i;
                    acgroup.acgroup_name = ACGroupName + i;
                    acgroup.terminal = ter;
                    acgroups.Add(acgroup);

                }

                ter.acGroupList = acgroups;
            }
        }

        public static bool TransferTerminal(ISessionFactory _ToSessionFactory, ISessionFactory _FromSessionFactory)
        {
            try
            {
                terminalList.Clear();
                IList<DomainModelEntity.Terminal> oldList = DBHelper.GetEntityAll<DomainModelEntity.Terminal>(_FromSessionFactory);
                if (oldList.Count == 0) return true;
                Terminal ter;
                List<object> list = new List<object>();
                foreach (DomainModelEntity.Terminal t in oldList)
                {
                    ter = new Terminal();
                    // Every migrated terminal starts in the TCP/IP connection mode, and is flagged
                    // for a first connection so that it is set up again.
                    ter.connection_model = (int)CommunicationType.TCPIP;
                    ter.first_connect = true;
                    ter.isfromWDMS = 0;
                    ter.policy = t.policy;
                    ter.terminal_baudrate = t.terminal_baudrate;
                    ter.terminal_connectpwd = t.terminal_connectpwd;
                    ter.terminal_name = t.terminal_name;
                    ter.terminal_punches = t.terminal_punches;
                    ter.terminal_users = t.terminal_users;
                    ter.terminal_fingerprints = t.terminal_fingerprints;
                    // Several fields come from old generic columns: faces from iuser1, date format
                    // from cuser1 and AGR_version from cuser2.
                    ter.terminal_faces = t.iuser1;
                    ter.terminal_dateformat = t.cuser1;
                    ter.AGR_version = t.cuser2;
                    // The old connect type becomes the category, which CreateACGroup and
                    // CreateACUnlockComb test to decide whether access groups and combinations are
                    // made.
                    ter.terminal_category = t.terminal_connecttype;
                    ter.terminal_type = t.terminal_type;
                    ter.terminal_tcpip = t.terminal_tcpip;
                    // The serial number is stored as text.
                    ter.terminal_sns = t.terminal_sn.ToString();
                    // XOR with 1 flips the status: 0 becomes 1 and 1 becomes 0.
                    ter.terminal_status = 1 ^ t.terminal_status;
                    ter.terminal_port = t.terminal_port;
                    // Groups are created before unlock combinations because the first combination
                    // takes the first group.
                    CreateACGroup(ter);
                    CreateACUnlockComb(ter);
                    list.Add(ter);
                    // terminalList is matched by terminal_name in TransferPunches and
                    // TransferZone.
                    terminalList.Add(ter);
                }
                if (list.Count > 0)
                {
                    DBHelper.BatchAddEntity(_ToSessionFactory, list);
                    list.Clear();
                }
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message);
                return false;
            }
        }

        public static bool TransferWorkstate(ISessionFactory _ToSessionFactory, ISessionFactory _FromSessionFactory)
        {
            try
            {
                // Copies work states code and alias only; no list is kept because no later step
                // here looks them up.
                IList<DomainModelEntity.Workstate> oldList = DBHelper.GetEntityAll<DomainModelEntity.Workstate>(_FromSessionFactory);
                if (oldList.Count == 0) return true;
                Workstate ws;
                List<object> list = new List<object>();
                foreach (DomainModelEntity.Workstate item in oldList)
                {
                    ws = new Workstate();
                    ws.ws_code = item.ws_code;
                    ws.ws_alias = item.ws_alias;
                    list.Add(ws);
                }
                if (list.Count > 0)
                {
                    DBHelper.BatchAddEntity(_ToSessionFactory, list);
                    list.Clear();
                }

                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message);
                return false;
            }
        }

        public static bool TransferWorkcode(ISessionFactory _ToSessionFactory, ISessionFactory _FromSessionFactory)
        {
            try
            {
                // workcodeList lets TransferDayDetails match work codes by wc_code.
                workcodeList.Clear();
                IList<DomainModelEntity.Workcode> oldList = DBHelper.GetEntityAll<DomainModelEntity.Workcode>(_FromSessionFactory);
                if (oldList.Count == 0) return true;

                Workcode wc;
                List<object> list = new List<object>();
                foreach (DomainModelEntity.Workcode item in oldList)
                {
                    wc = new Workcode();
                    wc.description = item.description;
                    wc.middleware_code = item.middleware_code;
                    wc.middleware_id = item.middleware_id;
                    wc.wc_code = item.wc_code;
                    wc.wc_name = item.wc_name;
                    list.Add(wc);
                    workcodeList.Add(wc);
                }
                if (list.Count > 0)
                {
                    DBHelper.BatchAddEntity(_ToSessionFactory, list);
                    list.Clear();
                }
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message);
                return false;
            }
        }

        public static bool TransferPunches(ISessionFactory _ToSessionFactory, ISessionFactory _FromSessionFactory)
        {
            try
            {
                // Punches whose employee PIN has no new employee are skipped; the terminal is
                // matched by name and left null when the old punch has none or it was not
                // migrated.
                IList<DomainModelEntity.Punches> oldPunches = DBHelper.GetEntityAll<DomainModelEntity.Punches>(_FromSessionFactory);
                if (oldPunches.Count == 0) return true;
                Punches punch;
                Terminal ter;
                Employee employee;
                List<object> list = new List<object>();
                foreach (DomainModelEntity.Punches item in oldPunches)
                {
                    employee = employeeList.Find(e => e.emp_pin == item.employee.emp_pin.ToString());
                    if (employee == null) continue;
                    ter = item.terminal != null ? terminalList.Find(t => t.terminal_name == item.terminal.terminal_name) : null;
                    punch = new Punches();
                    punch.annotation = item.annotation;
                    punch.attendance_event = item.attendance_event;
                    punch.login_combination = item.login_combination;
                    punch.middleware_id = item.middleware_id;
                    punch.operator_reason = item.operator_reason;
                    punch.operator_time = item.operator_time;
                    punch.operators = item.operators;
                    punch.processed = item.processed;
                    punch.punch_time = item.punch_time;
                    punch.punch_type = item.punch_type;
                    punch.status = item.status;
                    // Both conversions share one try, so when workcode cannot be converted
                    // workstate is not set either and both keep their default values; the punch is
                    // still saved.
                    try
                    {
                        punch.workcode = Convert.ToInt32(item.workcode);
                        punch.workstate = Convert.ToInt32(item.workstate);
                    }
                    catch { }
                    punch.employee = employee;
                    punch.terminal = ter;
                    list.Add(punch);
                }
                if (list.Count > 0)
                {
                    DBHelper.BatchAddEntity(_ToSessionFactory, list);
                    list.Clear();
                }
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message);
                return false;
            }
        }

        public static bool TransferZone(ISessionFactory _ToSessionFactory, ISessionFactory _FromSessionFactory)
        {
            try
            {
                // Zones are saved one at a time instead of in a batch, since each saved zone's id
                // is needed straight away for the employee links. Terminals are matched by name;
                // the zone's employees are read again from the old database by old zone id and
                // matched by middleware_id, not by PIN.
                string hql = @"select distinct z from Zone z left join fetch z.terminalList b";
                zoneList.Clear();
                IList<DomainModelEntity.Zone> oldList = DBHelper.GetEntities<DomainModelEntity.Zone>(_FromSessionFactory, hql, null);
                if (oldList.Count == 0) return true;

                Zone z;
                int zoneid = 0;
                IList<DomainModelEntity.Employee> empList = null;
                Employee employee = null;
                foreach (DomainModelEntity.Zone oldz in oldList)
                {
                    zoneid = oldz.id;
                    z = new Zone();
                    z.description = oldz.description;
                    z.zoneID = oldz.zoneID;
                    z.zone_code = oldz.zone_code;
                    z.zoneName = oldz.ZoneName;
                    z.clientID = oldz.clientID;
                    // Only the zone from old id 1 is marked as the default zone.
                    z.defaultZone = (oldz.id == 1) ? 1 : 0;
                    z.terminalList = new List<Terminal>();
                    foreach (DomainModelEntity.Terminal t in oldz.terminalList)
                    {
                        var ter = terminalList.Find(tr => tr.terminal_name == t.terminal_name);
                        if (ter != null)
                        {
                            z.terminalList.Add(ter);
                        }
                    }
                    // Only zones that AddEntity reports as saved go into zoneList and get employee
                    // links.
                    if (DBHelper.AddEntity(_ToSessionFactory, z))
                    {
                        zoneList.Add(z);
                        /*分区与人员绑定*/
                        empList = DBHelper.GetEntities<DomainModelEntity.Employee>(_FromSessionFactory, string.Format(" from Employee e left join fetch e.zoneList b where b.id={0}", zoneid), null);
                        if (empList.Count > 0)
                        {
                            string sql = string.Empty;
                            for (int i = 0; i < empList.Count; i++)
                            {
                                employee = employeeList.Find(e => e.middleware_id == empList[i].middleware_id);
                                if (employee == null) continue;
                                sql = string.Format("insert into att_employee_zone(employee_id,zone_id) values({0},{1})", employee.id, z.id);
                                DBHelper.CreateSQLQuery(_ToSessionFactory, sql);

                            }
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message);
                return false;
            }
        }

        public static bool TransferMessage(ISessionFactory _ToSessionFactory, ISessionFactory _FromSessionFactory)
        {
            try
            {
                // A message naming a zone or employee is kept only when that zone, matched by
                // zone_code, or that employee, matched by middleware_id, was migrated; a message
                // with neither reference is kept with both null. messageList is used by
                // TransferMessageEntity.
                messageList.Clear();
                IList<DomainModelEntity.Message> oldList = DBHelper.GetEntityAll<DomainModelEntity.Message>(_FromSessionFactory);
                if (oldList.Count == 0) return true;
                Message msg;
                Zone zone = null;
                Employee employee = null;
                List<object> list = new List<object>();
                foreach (DomainModelEntity.Message m in oldList)
                {
                    zone = null;
                    employee = null;
                    if (m.zone != null)
                    {
                        zone = zoneList.Find(z => z.zone_code == m.zone.zone_code);
                        if (zone == null) continue;
                    }
                    if (m.employee != null)
                    {
                        employee = employeeList.Find(e => e.middleware_id == m.employee.middleware_id);
                        if (employee == null) continue;
                    }
                    msg = new Message();
                    msg.code = m.code;
                    msg.content = m.content;
                    msg.employee = employee;
                    msg.end_time = m.end_time;
                    msg.message_type = m.message_type;
                    msg.middle_message_id = m.middle_message_id;
                    msg.start_time = m.start_time;
                    msg.title = m.title;
                    msg.zone = zone;
                    list.Add(msg);
                    messageList.Add(msg);
                }
                if (list.Count > 0)
                {
                    DBHelper.BatchAddEntity(_ToSessionFactory, list);
                    list.Clear();
                }
                return true;

            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message);
                return false;
            }
        }

        public static bool TransferMessageEntity(ISessionFactory _ToSessionFactory, ISessionFactory _FromSessionFactory)
        {
            try
            {
                // Each old message-to-entity row needs its message, matched by code, and, when it
                // names one, its employee, matched by middleware_id; rows missing either are
                // skipped. Needs TransferMessage and TransferEmployee first.
                IList<DomainModelEntity.Message2Entity> oldList = DBHelper.GetEntityAll<DomainModelEntity.Message2Entity>(_FromSessionFactory);
                if (oldList.Count == 0) return true;
                Message2Entity m2e;
                Message msg = null;
                Employee employee = null;
                List<object> list = new List<object>();
                foreach (DomainModelEntity.Message2Entity oldm2e in oldList)
                {
                    employee = null;
                    if (oldm2e.employee != null)
                    {
                        employee = employeeList.Find(e => e.middleware_id == oldm2e.employee.middleware_id);
                        if (employee == null) continue;
                    }
                    msg = messageList.Find(m => m.code == oldm2e.message.code);
                    if (msg == null) continue;
                    m2e = new Message2Entity();
                    m2e.employee = employee;
                    m2e.message = msg;
                    m2e.readed = oldm2e.readed;
                    list.Add(m2e);
                }
                if (list.Count > 0)
                {
                    DBHelper.BatchAddEntity(_ToSessionFactory, list);
                    list.Clear();
                }
                return true;

            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message);
                return false;
            }
        }

        public static bool TransferDayDetails(ISessionFactory _ToSessionFactory, ISessionFactory _FromSessionFactory)
        {
            try
            {
                // Daily detail rows are kept only for employees found by PIN; the work code and
                // timetable are matched by wc_code and timetable name and left null when absent or
                // not migrated. Needs TransferEmployee, TransferWorkcode and TransferTimetable
                // first.
                IList<DomainModelEntity.DayDetails> oldList = DBHelper.GetEntityAll<DomainModelEntity.DayDetails>(_FromSessionFactory);
                if (oldList.Count == 0) return true;
                DayDetails day;
                Timetable timetable;
                Workcode workcode;
                Employee employee;
                List<object> list = new List<object>();
                foreach (DomainModelEntity.DayDetails d in oldList)
                {
                    employee = employeeList.Find(e => e.emp_pin == d.employee.emp_pin.ToString());
                    if (employee == null) continue;
                    workcode = d.workcode != null ? workcodeList.Find(w => w.wc_code == d.workcode.wc_code) : null;
                    timetable = d.shift != null ? timetableList.Find(t => t.timetable_info.timetable_name == d.shift.shift_info.shift_name) : null;
                    day = new DayDetails();
                    day.att_date = d.att_date;
                    day.breakin = d.breakin;
                    day.breakout = d.breakout;
                    day.checkin = d.checkin;
                    day.checkout = d.checkout;
                    day.cuser1 = d.cuser1;
                    day.cuser2 = d.cuser2;
                    day.cuser3 = d.cuser3;
                    day.employee = employee;
                    day.hours = d.hours;
                    day.iuser1 = d.iuser1;
                    day.iuser2 = d.iuser2;
                    day.iuser3 = d.iuser3;
                    day.lunchin = d.lunchin;
                    day.lunchout = d.lunchout;
                    day.roundedin = d.roundedin;
                    day.roundedout = d.roundedout;
                    day.roundworked = d.roundworked;
                    day.sortindex = d.sortindex;
                    day.timetable = timetable;
                    day.workcode = workcode;
                    day.worked = d.worked;
                    list.Add(day);
                }
                if (list.Count > 0)
                {
                    DBHelper.BatchAddEntity(_ToSessionFactory, list);
                    list.Clear();
                }
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message);
                return false;
            }
        }

        public static bool TransferDaySummary(ISessionFactory _ToSessionFactory, ISessionFactory _FromSessionFactory)
        {
            try
            {
                // Matches like TransferDayDetails, with the pay code found by pc_code in place of
                // a work code; rows without a migrated employee are skipped.
                IList<DomainModelEntity.DaySummary> oldList = DBHelper.GetEntityAll<DomainModelEntity.DaySummary>(_FromSessionFactory);
                if (oldList.Count == 0) return true;
                DaySummary day;
                Timetable timetable;
                Paycode pay;
                Employee employee;
                List<object> list = new List<object>();
                foreach (DomainModelEntity.DaySummary item in oldList)
                {
                    employee = employeeList.Find(e => e.emp_pin == item.employee.emp_pin.ToString());
                    if (employee == null) continue;
                    pay = item.paycode != null ? paycodeList.Find(p => p.pc_code == item.paycode.pc_code) : null;
                    timetable = item.shift != null ? timetableList.Find(t => t.timetable_info.timetable_name == item.shift.shift_info.shift_name) : null;
                    day = new DaySummary();
                    day.att_date = item.att_date;
                    day.pc_results = item.pc_results;
                    day.cuser1 = item.cuser1;
                    day.cuser2 = item.cuser2;
                    day.cuser3 = item.cuser3;
                    day.employee = employee;
                    day.iuser1 = item.iuser1;
                    day.iuser2 = item.iuser2;
                    day.iuser3 = item.iuser3;
                    day.timetable = timetable;
                    day.paycode = pay;
                    list.Add(day);
                }
                if (list.Count > 0)
                {
                    DBHelper.BatchAddEntity(_ToSessionFactory, list);
                    list.Clear();
                }
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message);
                return false;
            }
        }

        public static bool TransferException(ISessionFactory _ToSessionFactory, ISessionFactory _FromSessionFactory)
        {
            try
            {
                // Exception assignments are kept only for employees found by PIN; the pay code is
                // optional and stays null when missing or not migrated.
                IList<DomainModelEntity.ExceptionAssign> oldList = DBHelper.GetEntityAll<DomainModelEntity.ExceptionAssign>(_FromSessionFactory);
                if (oldList.Count == 0) return true;
                ExceptionAssign exp;
                Paycode pay;
                Employee employee;
                List<object> list = new List<object>();
                foreach (DomainModelEntity.ExceptionAssign item in oldList)
                {
                    employee = employeeList.Find(e => e.emp_pin == item.employee.emp_pin.ToString());
                    if (employee == null) continue;
                    pay = item.paycode != null ? paycodeList.Find(p => p.pc_code == item.paycode.pc_code) : null;
                    exp = new ExceptionAssign();
                    exp.exception_date = item.exception_date;
                    exp.starttime = item.starttime;
                    exp.endtime = item.endtime;
                    exp.employee = employee;
                    exp.paycode = pay;
                    list.Add(exp);
                }
                if (list.Count > 0)
                {
                    DBHelper.BatchAddEntity(_ToSessionFactory, list);
                    list.Clear();
                }
                return true;

            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message);
                return false;
            }
        }

        #region Report template
        public static bool SaveDefaultReportTemplate(ISessionFactory _ToSessionFactory, ISessionFactory _FromSessionFactory)
        {
            try
            {
                // Writes one ReportTemplate per entry of the two dictionaries, each holding a
                // serialized template entity set to select all employees. Dictionary.Add throws on
                // a repeated key, so a second call in the same process fails; every exception here
                // returns false without a log entry.
                BuildReportTemplateDictionary();
                AttendanceReportTemplateEntity arte = new AttendanceReportTemplateEntity();
                ReportTemplate rt = new ReportTemplate();
                foreach (var item in attendanceReportDictionary)
                {
                    arte.Title = item.Value;
                    arte.SelectAllEmployeeChecked = true;
                    byte[] buffer = SerializationHelper.SerializeToBytes(arte);
                    rt.ReportID = item.Key;
                    rt.Template = buffer;
                    rt.Title = item.Value;
                    // The name is the title up to the word "Report", trimmed, so "Daily Total
                    // Report" gives "Daily Total"; every title listed contains "Report", so
                    // IndexOf finds it.
                    rt.Name = item.Value.Substring(0, item.Value.IndexOf("Report")).Trim();
                    DBHelper.AddEntity(_ToSessionFactory, rt);
                }
                EmployeeReportTemplateEntity ere = new EmployeeReportTemplateEntity();
                foreach (var item in employeeReportDictionary)
                {
                    ere.Title = item.Value;
                    ere.SelectAllEmployeeChecked = true;
                    byte[] buffer = SerializationHelper.SerializeToBytes(ere);
                    rt.Title = item.Value;
                    rt.ReportID = item.Key;
                    rt.Template = buffer;
                    rt.Name = item.Value.Substring(0, item.Value.IndexOf("Report")).Trim();
                    DBHelper.AddEntity(_ToSessionFactory, rt);
                }
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Fills fifteen attendance report entries and two employee report entries; keys are report
        /// ids and values are titles.
        /// </summary>
        private static void BuildReportTemplateDictionary()
        {
            attendanceReportDictionary.Add("AttendanceReport_01", "Transactions Report");
            attendanceReportDictionary.Add("AttendanceReport_02", "Daily Total Report");
            attendanceReportDictionary.Add("AttendanceReport_03", "TimeCard Report");
            attendanceReportDictionary.Add("AttendanceReport_04", "Total TimeCard Report");
            attendanceReportDictionary.Add("AttendanceReport_05", "Early Out Report");
            attendanceReportDictionary.Add("AttendanceReport_06", "Late Come Report");
            attendanceReportDictionary.Add("AttendanceReport_07", "Absence Report");
            attendanceReportDictionary.Add("AttendanceReport_08", "Employee Shift Report");
            attendanceReportDictionary.Add("AttendanceReport_09", "Exception Report");
            attendanceReportDictionary.Add("AttendanceReport_10", "Hours Summary Report");
            attendanceReportDictionary.Add("AttendanceReport_11", "TimeCard List Report");
            attendanceReportDictionary.Add("AttendanceReport_12", "Attendance Card Report");
            attendanceReportDictionary.Add("AttendanceReport_13", "Daily Attendance Report");
            attendanceReportDictionary.Add("AttendanceReport_14", "Monthly Summary Report");
            attendanceReportDictionary.Add("AttendanceReport_15", "Flexible Schedule Report");

            employeeReportDictionary.Add("EmployeeReport_01", "Employee Report");
            employeeReportDictionary.Add("EmployeeReport_02", "Employee Information Report");
        }
        #endregion

        #region 迁移通讯队列数据
        public static bool TransferSyncQueue(ISessionFactory _ToSessionFactory, ISessionFactory _FromSessionFactory)
        {
            try
            {
                // Copies queued sync operations field by field; the old group_id is stored as
                // zone_clientID.
                IList<DomainModelEntity.OperationQueue> oldList = DBHelper.GetEntityAll<DomainModelEntity.OperationQueue>(_FromSessionFactory);
                if (oldList.Count == 0) return true;
                ZKProtoSyncQueue queue;
                List<object> list = new List<object>();
                foreach (DomainModelEntity.OperationQueue item in oldList)
                {
                    queue = new ZKProtoSyncQueue();
                    queue.action = item.action;
                    queue.info = item.info;
                    queue.op_id = item.op_id;
                    queue.pressedtime = item.pressedtime;
                    queue.return_flag = item.return_flag;
                    queue.return_time = item.return_time;
                    queue.sendout_time = item.sendout_time;
                    queue.zone_clientID = item.group_id;
                    list.Add(queue);

                }
                if (list.Count > 0)
                {
                    DBHelper.BatchAddEntity(_ToSessionFactory, list);
                    list.Clear();
                }
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message);
                return false;
            }
        }

        public static bool TransferControlQueue(ISessionFactory _ToSessionFactory, ISessionFactory _FromSessionFactory)
        {
            try
            {
                // Copies control queue entries field by field, with no lookups into other migrated
                // data, so it can run at any point after the target tables exist.
                IList<DomainModelEntity.ZKProtoControlQueue> oldList = DBHelper.GetEntityAll<DomainModelEntity.ZKProtoControlQueue>(_FromSessionFactory);
                if (oldList.Count == 0) return true;
                ZKProtoControlQueue queue;
                List<object> list = new List<object>();
                foreach (DomainModelEntity.ZKProtoControlQueue item in oldList)
                {
                    queue = new ZKProtoControlQueue();
                    queue.action = item.action;
                    queue.info = item.info;
                    queue.create_time = item.create_time;
                    queue.replace_zoneId = item.replace_zoneId;
                    queue.return_flag = item.return_flag;
                    queue.return_time = item.return_time;
                    queue.sendout_time = item.sendout_time;
                    queue.target = item.target;
                    list.Add(queue);

                }
                if (list.Count > 0)
                {
                    DBHelper.BatchAddEntity(_ToSessionFactory, list);
                    list.Clear();
                }
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message);
                return false;
            }
        }

        #endregion

        #endregion
    }
}
