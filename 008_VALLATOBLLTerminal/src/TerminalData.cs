/*
 * Moves employee and biometric template data between terminal-side records (UserInfo,
 * TemplateInfo, FaceInfo) and database entities, then saves them. The ConvertTo methods and the
 * Convert2 methods map fields in each direction, parsing numeric strings and cutting fixed-width
 * NUL padding from text coming off the device. SaveEmployees and SaveTemplates first call
 * GetAllDBEmployee to reload the shared static list_DBEmps. They then match each incoming record
 * against the database by emp_pin and split the records into new and existing ones. New records
 * are always batch-created; existing ones are batch-updated only when overwrite is set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VALLATO.BLL.HR;
using VALLATO.BLL.Terminal;
using VALLATO.Entities.HR;
using VALLATO.Entities.Terminals;
using VALLATO.Global.Core;
using VALLATO.Language;
using VALLATO.Log;
using VALLATO.Permission;
using VALLATO.Global.Utilities;
namespace VALLATO.BLL.Terminal
{
    public class TerminalData
    {
        /// <summary>
        /// Static state shared by every caller: list_DBEmps holds whatever the last
        /// GetAllDBEmployee call returned, and defaultZone, once loaded, is reused by later
        /// SaveEmployees calls.
        /// </summary>
        public static EmployeeBLL empDAL = new EmployeeBLL();
        public static List<Employee> list_DBEmps = null;
        public static Department defaultDepartment = null;
        public static Entities.Terminals.Zone defaultZone = null;
        public static PunchesBLL punchDAL = new PunchesBLL();
        public static List<Punches> list_DBPunches = null;

        
        /// <summary>
        /// Get all employee  from db
        /// </summary>
        /// <returns>Return List</returns>

        public static List<Employee> GetAllDBEmployee()
        {
            // Reloads from the database on every call and replaces the shared list, so the save
            // methods see current rows.
            list_DBEmps = empDAL.GetAllEmployee();
            foreach (Employee e in list_DBEmps)
            {
                // An emp_pin2 that is null or parses to 0 is replaced in place with the database
                // id, e.g. id 57 with emp_pin2 "0" becomes "57". A non-numeric emp_pin2 makes
                // int.Parse throw and ends the loop.
                if (e.emp_pin2 == null)
                {
                    e.emp_pin2 = e.id.ToString();
                }
                else if (int.Parse(e.emp_pin2) == 0)
                {
                    e.emp_pin2 = e.id.ToString();
                }

            }
            return list_DBEmps;
        }

        /// <summary>
        /// Conver to Employee from UserInfo
        /// </summary>
        /// <param name="list_uDiskUser"></param>
        /// <returns>Return List</returns>
        public static List<Employee> ConvertToEmployee(List<UserInfo> list_uDiskUser)
        {
            List<Employee> list_TerUsers = new List<Employee>();
            // Builds one Employee per UserInfo, in the same order. A null list is not checked
            // here.
            list_uDiskUser.ForEach(
            delegate(UserInfo user)
            {
                string[] nameArray = new string[2] { "", "" };
                Employee tempEmp = new Employee();
                tempEmp.IsSelect = 1;
                // Raw values are assigned first; the string fields are then cut at their NUL
                // padding below.
                tempEmp.emp_pin = user.Pin2;
                tempEmp.emp_privilege = user.privilege.ToString();
                tempEmp.emp_Name = new EmployeeName();
                tempEmp.emp_pwd = user.userPwd;
                tempEmp.emp_cardNumber = user.cardNo.ToString();
                tempEmp.emp_pin2 = user.userNo.ToString();
                tempEmp.emp_group = user.Group.ToString();
                // Cuts at the first NUL only when it is not the first character, e.g. "12\0\0\0"
                // becomes "12". A Pin2 that starts with NUL keeps its raw value.
                int index = user.Pin2.IndexOf("\0");
                if (index > 0)
                {
                    tempEmp.emp_pin = user.Pin2.Substring(0, index).Trim();
                }
                // For the password, a leading NUL means no password, so it becomes empty.
                // Otherwise it is cut like the pin.
                index = user.userPwd.IndexOf("\0");
                if (index > 0)
                {
                    tempEmp.emp_pwd = user.userPwd.Substring(0, index).Trim();
                }
                else if (index == 0)
                {
                    tempEmp.emp_pwd = string.Empty;
                }
                // The device name is split on '.', so "Ann.Lee\0\0" gives first name "Ann" and
                // last name "Lee". Parts after the second are ignored.
                nameArray = user.Name.Split(".".ToCharArray());
                index = nameArray[0].IndexOf("\0");
                // A first part starting with NUL leaves the first name unset, and the fallback
                // below then fills it.
                if (index < 0)
                {
                    tempEmp.emp_Name.emp_firstname = nameArray[0].Trim();
                }
                else if (index > 0)
                {
                    tempEmp.emp_Name.emp_firstname = nameArray[0].Substring(0, index).Trim();
                }

                if (nameArray.Length >= 2)
                {
                    index = nameArray[1].IndexOf("\0");
                    if (index < 0)
                    {
                        tempEmp.emp_Name.emp_lastname = nameArray[1].Trim();
                    }
                    else if (index > 0)
                    {
                        tempEmp.emp_Name.emp_lastname = nameArray[1].Substring(0, index).Trim();
                    }
                }

                // Guarantees a non-empty first name by using the device user number, e.g. userNo 7
                // gives "7".
                if (string.IsNullOrEmpty(tempEmp.emp_Name.emp_firstname))
                {
                    tempEmp.emp_Name.emp_firstname = user.userNo.ToString();
                }
                list_TerUsers.Add(tempEmp);
            });
            return list_TerUsers;
        }

        /// <summary>
        /// Conver to Template from TemplateInfo
        /// </summary>
        /// <param name="list_uDiskTemplate"></param>
        /// <param name="tmpType"></param>
        /// <returns>Return List</returns>
        public static List<Template> ConvertToTemplate(List<TemplateInfo> list_uDiskTemplate ,string tmpType) 
        {
            // A null input yields an empty list rather than an exception.
            if (list_uDiskTemplate == null) return new List<Template>();
            List<Template> list_template = new List<Template>();
            list_uDiskTemplate.ForEach(
            delegate(TemplateInfo template)
            {

                Template temp = new Template();
                Employee emp = new Employee();
                // The disk names the owner by the terminal's user number, kept in emp_pin2 as
                // ConvertToEmployee keeps it; its user file gives the owner's emp_pin.
                emp.emp_pin2 = template.Pin.ToString();
                temp.employee = emp;
                temp.template_len = template.Size;
                temp.template_index = template.fingerID;
                temp.effective = template.Valid;
                temp.template_str = template.TemplateStr;
                // tmpType is parsed once per record and applied to every record, so the caller
                // picks the type for the whole batch. A non-numeric tmpType throws.
                temp.template_type = Convert.ToInt32(tmpType);
                list_template.Add(temp);
            });
            return list_template;
        }

        /// <summary>
        /// Conver to Template from FaceInfo
        /// </summary>
        /// <param name="list_uDiskFace"></param>
        /// <param name="tmpType"></param>
        /// <returns>Return List</returns>
        public static List<Template> ConvertToFace(List<FaceInfo> list_uDiskFace, string tmpType)
        {
            // Mirrors ConvertToTemplate for face records, keeping the device user number in
            // emp_pin2 in the same way.
            if (list_uDiskFace == null) return new List<Template>();
            List<Template> list_template = new List<Template>();
            list_uDiskFace.ForEach(
            delegate(FaceInfo template)
            {

                Template temp = new Template();
                Employee emp = new Employee();
                emp.emp_pin2 = template.Pin.ToString();
                temp.employee = emp;
                temp.template_len = template.Size;
                // Every face record gets index 50. In SaveTemplates, which matches on pin, index
                // and type, an employee therefore has at most one stored face per type.
                temp.template_index = 50;
                temp.effective = template.Valid;
                temp.template_str = template.Face;
                temp.template_type = Convert.ToInt32(tmpType);
                list_template.Add(temp);
            });
            return list_template;
        }

        /// <summary>
        /// Conver to UserInfo from employee
        /// </summary>
        /// <param name="list_TerUser"></param>
        /// <returns>Return List</returns>
        public static List<UserInfo> Convert2uDiskUser(List<Employee> list_TerUser)
        {
            // Reverse of ConvertToEmployee: emp_pin2 goes back to userNo and emp_pin to Pin2.
            // Convert.ToInt32 turns a null string into 0 and throws on non-numeric text.
            if (list_TerUser == null) return new List<UserInfo>();
            List<UserInfo> list_uDiskUsers = new List<UserInfo>();
            list_TerUser.ForEach(
            delegate(Employee user)
            {
                UserInfo uDiskUser = new UserInfo();
                uDiskUser.userNo = Convert.ToInt32(user.emp_pin2);
                uDiskUser.privilege = Convert.ToInt32(user.emp_privilege);
                uDiskUser.userPwd = user.emp_pwd;
                uDiskUser.Name = user.emp_Name.Fullname;
                uDiskUser.cardNo = Convert.ToUInt32(user.emp_cardNumber);
                uDiskUser.Pin2 = user.emp_pin;
                uDiskUser.Group = Convert.ToInt32(user.emp_group);
                list_uDiskUsers.Add(uDiskUser);
            });
            return list_uDiskUsers;
        }

        /// <summary>
        /// Conver to TemplateInfo from Template
        /// </summary>
        /// <param name="list_dbAllFP"></param>
        /// <param name="tmpType"></param>
        /// <returns>Return List</returns>
        public static List<TemplateInfo> Convert2uDiskTemplate(List<Template> list_dbAllFP, string tmpType)
        {
            // Keeps only templates of the requested type. tmpType is converted inside the
            // predicate, once per template.
            List<Template> empfps = list_dbAllFP.FindAll(
                delegate(Template tempt)
                {
                    return tempt.template_type == Convert.ToInt32(tmpType);
                });

            List<TemplateInfo> list_uDiskTemplates = new List<TemplateInfo>();
            foreach (Template temp in empfps)
            {
                // TemplateType is written as the decimal string of the stored integer type.
                TemplateInfo uDiskTemplate = new TemplateInfo() { Size = temp.template_len, fingerID = temp.template_index, Valid = temp.effective, TemplateStr = temp.template_str, TemplateType = temp.template_type.ToString() };
                // Templates whose employee has no emp_pin2, or 0, are keyed by database id,
                // matching the fallback in GetAllDBEmployee.
                if (temp.employee.emp_pin2 == null || Convert.ToInt32(temp.employee.emp_pin2) == 0)
                {
                    // E.g. an employee with id 57 and emp_pin2 "0" is exported with Pin 57.
                    uDiskTemplate.Pin = temp.employee.id;
                }
                else
                {
                    uDiskTemplate.Pin = Convert.ToInt32(temp.employee.emp_pin2);
                }
                list_uDiskTemplates.Add(uDiskTemplate);

               
            }
            return list_uDiskTemplates;
        }

        /// <summary>
        /// save the terUser in the db
        /// </summary>
        /// <param name="list_user"></param>
        /// <param name="overwrite"></param>
        /// <param name="limited"></param>
        /// <returns></returns>
        public static bool SaveEmployees(List<Employee> list_user, bool overwrite, out bool limited)
        {
            // Set first so every return path leaves the out value defined.
            limited = false;
            // Refreshes list_DBEmps so that both the match by emp_pin and the licence count below
            // use current data.
            GetAllDBEmployee();
            // The department is fetched on each call, while the zone is fetched only while the
            // static cache is still null.
            defaultDepartment = new DepartmentBLL().GetDefaultDepartment();
            if (defaultZone == null)
            {
                defaultZone = new ZoneBLL().GetDefaultZone();
            }
           
            List<Employee> list_saveUsers = new List<Employee>();
            List<Employee> list_updateUsers = new List<Employee>();
            Employee existEmp = new Employee();
            Employee oldemp = new Employee();
            string[] nameArray = new string[2] { "", "" };
            foreach (Employee tuser in list_user)
            {
                // Existing employees are found by emp_pin only. Two incoming users sharing a new
                // emp_pin are both queued for creation, because only the database list is
                // searched.
                existEmp = list_DBEmps.Find(delegate(Employee aemp)
                {
                    return aemp.emp_pin == tuser.emp_pin;
                });
                if (existEmp != null)
                {
                    // Copies card, password, privilege and name onto the cached database object;
                    // emp_pin2 and group keep their stored values. The object is queued for update
                    // whether or not overwrite is set.
                    existEmp.emp_cardNumber = tuser.emp_cardNumber;
                    existEmp.emp_pwd = tuser.emp_pwd;
                    existEmp.emp_privilege = tuser.emp_privilege;
                    existEmp.emp_Name = tuser.emp_Name;
                    list_updateUsers.Add(existEmp);
                }
                else
                {
                    // New employees get active status, today's date without time as hire date,
                    // salary operation mode, the default department and a single-zone list holding
                    // the default zone.
                    tuser.emp_active = 1;
                    tuser.emp_hiredate = DateTime.Now.Date;
                    tuser.emp_operationmode = (int)OperationMode.Salary;
                    tuser.department = defaultDepartment;
                    tuser.zoneList = new List<Entities.Terminals.Zone> { defaultZone };
                    list_saveUsers.Add(tuser);
                }
            }
            // Only new users add to the count. E.g. with 95 in the database, 10 new and a limit of
            // 100, 105 exceeds it, so limited becomes true and nothing is written. A total equal
            // to the limit passes.
            if (list_DBEmps.Count + list_saveUsers.Count > ZKLicense.limitUsers)
            {
                limited = true;
                return false;
            }
            // The batch methods take List<object>, so the typed list is copied element by element.
            List<object> list_obj = new List<object>();
            list_saveUsers.ForEach(delegate(Employee i) { list_obj.Add(i); });

            // The returned flag comes only from the batch create; the result of the update below
            // is not used.
            bool flag = empDAL.BatchCreateEmployee(list_obj); // batch create employee's identity

            //rewrite the old users
            if (overwrite)
            {
                List<object> list_obja = new List<object>();
                list_updateUsers.ForEach(delegate(Employee i) { list_obja.Add(i); });
                empDAL.BatchUpdateEmployee(list_obja, true);
            }
            return flag;
        }

        /// <summary>
        /// save the template in the db
        /// </summary>
        /// <param name="list_fp"></param>
        /// <param name="overwrite"></param>
        /// <param name="FromUDisk"></param>
        public static bool SaveTemplates(List<Template> list_fp, bool overwrite, bool FromUDisk = false) 
        {
            // A null list returns false before any database call.
            if (list_fp == null) return false;
            // Reloads employees so that new templates can be linked to stored employee objects.
            GetAllDBEmployee();
            bool flag = false;
            TemplateBLL tempDAL = new TemplateBLL();
            List<Template> list_dbAllFP = tempDAL.GetAllTemplate();
            List<Template> list_save = new List<Template>();
            List<Template> list_update = new List<Template>();
            Template exptemplate = new Template();
            Employee exitEmp = new Employee();
            foreach (Template Terfp in list_fp)
            {
                // A stored template matches when emp_pin, template index and type are all equal.
                // Incoming templates therefore need employee.emp_pin filled in; ones built by the
                // ConvertTo methods carry only emp_pin2.
                exptemplate = list_dbAllFP.Find(delegate(Template atemplate)
                {
                    return (Terfp.employee.emp_pin == atemplate.employee.emp_pin) && (Terfp.template_index == atemplate.template_index) && (Terfp.template_type == atemplate.template_type);
                });
                if (exptemplate != null)
                {
                    // Updates length and data on the stored object; its effective value is kept.
                    exptemplate.template_len = Terfp.template_len;
                    exptemplate.template_str = Terfp.template_str;
                    exptemplate.template_type = Terfp.template_type;
                    list_update.Add(exptemplate);
                }
                else
                {
                    exitEmp = list_DBEmps.Find(delegate(Employee aemp)
                    {
                        return aemp.emp_pin == Terfp.employee.emp_pin;
                    });
                    // Templates whose owner is not in the database are logged and skipped instead
                    // of failing the batch.
                    if (exitEmp == null)
                    {
                        LogHelper.Error(string.Format("not exists employee in the db.emp_pin:{0}", Terfp.employee.emp_pin), null);
                        continue;
                    }
                    // Swaps in the database employee so that the created row refers to the stored
                    // employee rather than the placeholder built during conversion.
                    Terfp.employee = exitEmp;
                    Terfp.flag = 2;
                    list_save.Add(Terfp);
                }
            }
            List<object> list_obj = new List<object>();
            list_save.ForEach(delegate(Template i) { list_obj.Add(i); });
            // As in SaveEmployees, the result reports the batch create only, even when overwrite
            // also runs an update.
            flag = tempDAL.BatchCreateTemplate(list_obj, true);
            if (overwrite)
            {
                List<object> list_obja = new List<object>();
                list_update.ForEach(delegate(Template i) { list_obja.Add(i); });
                tempDAL.BatchUpdateTemplate(list_obja,true);
            }
            return flag;
        }
        
    }
}
