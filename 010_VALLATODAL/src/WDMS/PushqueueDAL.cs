/*
 * Builds and removes entries in the Pushqueue table used for WDMS data sync. Each entry is a
 * destination plus a text command line, with the current UTC time string stored in cuser1.
 * SavePushqueue turns employees, fingerprint templates, terminals or departments into one line
 * each and stores them in a single batch insert through AddBatchEntities. DeletePushqueues removes
 * entries by a sanitised id list, and DeleteDataForWDMSDataSync clears the attendance, HR,
 * access-control and terminal tables along with the queue itself.
 */
namespace VALLATO.DAL.WDMS
{
    using VALLATO.DAL.Base;
    using VALLATO.Entities.HR;
    using VALLATO.Entities.Terminals;
    using VALLATO.Entities.WDMS;
    using VALLATO.Global.Utilities;
    using global::System;
    using global::System.Collections.Generic;

    public class PushqueueDAL : BaseDAL<Pushqueue>
    {
        /// <summary>
        /// Stores one entry and reports success when the base Create returns a non-null result.
        /// </summary>
        public bool CreatePushqueue(string des, string content)
        {
            object result = base.Create(new Pushqueue { Destination = des, Content = content, cuser1 = TimeHelper.GetStringUTCTime() });
            return (result != null);
        }

        /// <summary>
        /// Accepts comma-separated ids. Each part is trimmed and parsed as a long, parts that fail
        /// to parse are dropped, and only the re-rendered numbers go into the statement, so "3,
        /// x,12" becomes "in(3,12)". Null or wholly invalid input returns false without touching
        /// the database; otherwise the result is true only if at least one row was deleted.
        /// </summary>
        public bool DeletePushqueues(string ids)
        {
            List<string> safeIds = new List<string>();
            foreach (string part in (ids ?? string.Empty).Split(','))
            {
                long value;
                if (long.TryParse(part.Trim(), out value))
                {
                    safeIds.Add(value.ToString());
                }
            }
            if (safeIds.Count == 0)
            {
                return false;
            }
            string hql = string.Format(" delete from Pushqueue where id in({0})", string.Join(",", safeIds));
            return (NHibernateDaoHelper.CreateSQLQuery(hql, null) > 0);
        }

        public bool AddBatchEntities(List<object> listpushqueue)
        {
            return base.BatchAddEntity(listpushqueue);
        }

        /// <summary>
        /// Return codes are -2 for an empty list or empty operation, -3 when no line was built (an
        /// unrecognised type name, or every template filtered out), 1 when the batch insert
        /// succeeds and -100 when it fails. The branch is chosen from the runtime type name of the
        /// first element only, and every element is then cast to that type with as. All lines from
        /// one call share the same Stamp value and the /SyncData/ destination.
        /// </summary>
        public int SavePushqueue<T>(List<T> list, string operation) where T: class
        {
            int num = -3;
            if ((list.Count <= 0) || (operation.Length <= 0))
            {
                return -2;
            }
            string stringUTCTime = TimeHelper.GetStringUTCTime();
            string destination = "/SyncData/";
            string strTemp = string.Empty;
            List<object> listpushqueue = new List<object>();
            Type type = list[0].GetType();
            string name = type.Name;
            if (name != null)
            {
                if (!(name == "Employee"))
                {
                    if (name == "Template")
                    {
                        strTemp = "template " + operation + " ";
                        // Each line is the command prefix, tab-separated Key=value fields, the
                        // batch stamp and CRLF; for example, operation "update" gives "template
                        // update PIN=...".
                        string lineFormat = strTemp + "PIN={0}\tFID={1}\tSize={2}\tTMP={3}\tStamp=" + stringUTCTime + "\r\n";
                        using (List<T>.Enumerator enumerator = list.GetEnumerator())
                        {
                            while (enumerator.MoveNext())
                            {
                                Template template = enumerator.Current as Template;
                                // Only templates with data, a flag of 2 and a template_type other
                                // than 0x63 are queued.
                                if (!string.IsNullOrEmpty(template.template_str) && ((template.template_type != 0x63)) && (template.flag == 2))
                                {
                                    strTemp = string.Format(lineFormat, template.employee.emp_pin, template.template_index, template.template_len, template.template_str);
                                    listpushqueue.Add(new Pushqueue { Content = strTemp, cuser1 = stringUTCTime, Destination = destination });
                                }
                            }
                        }
                    }
                    else if (name == "Terminal")
                    {
                        strTemp = "device " + operation + " ";
                        string lineFormat = strTemp + "SN={0}\tAlias={1}\tIP={2}\tStamp=" + stringUTCTime + "\r\n";
                        foreach (T item in list)
                        {
                            Terminal terminal = item as Terminal;
                            // The serial number is left-padded with zeros to 19 characters, so
                            // "12345" becomes "0000000000000012345"; a null name is sent as an
                            // empty string.
                            strTemp = string.Format(lineFormat, terminal.terminal_sns.PadLeft(0x13, '0'), terminal.terminal_name ?? "", terminal.terminal_tcpip);
                            listpushqueue.Add(new Pushqueue { Content = strTemp, cuser1 = stringUTCTime, Destination = destination });
                        }
                    }
                    else if (name == "Department")
                    {
                        strTemp = "department " + operation + " ";
                        string lineFormat = strTemp + "DeptName={0}\tDeptCode={1}\tStamp=" + stringUTCTime + "\r\n";
                        foreach (T item in list)
                        {
                            Department department = item as Department;
                            strTemp = string.Format(lineFormat, department.dept_name, department.dept_code);
                            listpushqueue.Add(new Pushqueue { Content = strTemp, cuser1 = stringUTCTime, Destination = destination });
                        }
                    }
                }
                else
                {
                    strTemp = "userinfo " + operation + " ";
                    string lineFormat = strTemp + "PIN={0}\tName={1}\tPri={2}\tPasswd={3}\tCard={4}\tDeptCode={5}\tStamp=" + stringUTCTime + "\r\n";
                    foreach (T item in list)
                    {
                        Employee employee = item as Employee;
                        // A missing name, password or card becomes an empty string, a missing
                        // privilege becomes "0", and an employee without a department gets
                        // DeptCode 1.
                        strTemp = string.Format(lineFormat, employee.emp_pin, (employee.emp_Name.Fullname ?? ""), employee.emp_privilege ?? "0", employee.emp_pwd ?? "", employee.emp_cardNumber ?? "", employee.department == null ? "1" : employee.department.dept_code.ToString());
                        listpushqueue.Add(new Pushqueue { Content = strTemp, cuser1 = stringUTCTime, Destination = destination });
                    }
                }
            }
            if (listpushqueue.Count > 0)
            {
                num = AddBatchEntities(listpushqueue) ? 1 : -100;
            }
            return num;
        }

        /// <summary>
        /// Deletes all rows from a fixed list of attendance, template, message, access-control,
        /// employee and terminal tables, keeping only departments marked defaultDepartment = 1.
        /// Only the deletes of hr_employee, hr_department, Pushqueue and att_terminal affect the
        /// result, which becomes false if any of them returns a negative count; the outcomes of the
        /// other statements are not checked.
        /// </summary>
        public bool DeleteDataForWDMSDataSync()
        {
            bool flag = true;
            string hql = string.Empty;
            hql = " delete from att_day_details";
            NHibernateDaoHelper.CreateSQLQuery(hql, null);
            hql = " delete from att_day_summary";
            NHibernateDaoHelper.CreateSQLQuery(hql, null);
            hql = " delete from att_punches";
            NHibernateDaoHelper.CreateSQLQuery(hql, null);
            hql = " delete from hr_template";
            NHibernateDaoHelper.CreateSQLQuery(hql, null);
            hql = " delete from att_exceptionassign";
            NHibernateDaoHelper.CreateSQLQuery(hql, null);
            hql = " delete from message2entity";
            NHibernateDaoHelper.CreateSQLQuery(hql, null);
            hql = " delete from message";
            NHibernateDaoHelper.CreateSQLQuery(hql, null);
            hql = " delete from att_employee_zone";
            NHibernateDaoHelper.CreateSQLQuery(hql, null);
            hql = " delete from att_employee_shift";
            NHibernateDaoHelper.CreateSQLQuery(hql, null);
            hql = " delete from att_employee_temp_shift";
            NHibernateDaoHelper.CreateSQLQuery(hql, null);
            hql = " delete from ac_userPrivilege";
            NHibernateDaoHelper.CreateSQLQuery(hql, null);
            hql = " delete from hr_employee";
            flag &= NHibernateDaoHelper.CreateSQLQuery(hql, null) >= 0;
            hql = " delete from hr_department where defaultDepartment != 1";
            flag &= NHibernateDaoHelper.CreateSQLQuery(hql, null) >= 0;
            hql = " delete from Pushqueue";
            flag &= NHibernateDaoHelper.CreateSQLQuery(hql, null) >= 0;
            hql = string.Format(" delete from ac_userPrivilege", new object[0]);
            NHibernateDaoHelper.CreateSQLQuery(hql, null);
            hql = string.Format(" delete from ac_unlockComb", new object[0]);
            NHibernateDaoHelper.CreateSQLQuery(hql, null);
            hql = string.Format(" delete from ac_group", new object[0]);
            NHibernateDaoHelper.CreateSQLQuery(hql, null);
            hql = string.Format(" delete from att_terminal_events", new object[0]);
            NHibernateDaoHelper.CreateSQLQuery(hql, null);
            hql = string.Format(" delete from att_terminal_zone", new object[0]);
            NHibernateDaoHelper.CreateSQLQuery(hql, null);
            hql = " delete from att_terminal";
            flag &= NHibernateDaoHelper.CreateSQLQuery(hql, null) >= 0;
            return flag;
        }
    }
}
