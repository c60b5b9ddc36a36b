using System;
using System.Collections;
using System.Collections.Generic;
using VALLATO.DAL.HR;
using VALLATO.DAL.Terminal;
using VALLATO.Entities.HR;
using VALLATO.Entities.Terminals;
using VALLATO.Log;

namespace VALLATO.DataSync
{
    /// <summary>
    /// Queues data changes for the Android (middle-layer) terminals as zkproto_sync_queue rows,
    /// which the control server reads per zone (ZKProtoSyncQueueBLL.GetSyncQueuesByZone) and marks
    /// done or failed (return_flag). One row per change and zone:
    /// zone_clientID = Zone.clientID, action 1 insert / 2 update / 3 delete, return_flag 0,
    /// op_id and pressedtime from the ZKProtoSyncQueue constructor, language_str the name of the
    /// operation (IEmp, DTemp, …), info "table=…;pk=…;column=value;…" (QueueInfo) in the PC's
    /// own table and column names. The callers queue only in Android mode (GlobaVaribles.IsAndroid);
    /// these methods do not check it.
    /// </summary>
    public static class SyncQueue
    {
        private const int ACTION_INSERT = 1;
        private const int ACTION_UPDATE = 2;
        private const int ACTION_DELETE = 3;

        #region Employee

        /// <summary>
        /// A new employee: inserts the user on the zones' terminals.
        /// </summary>
        public static bool IEmp(Employee employee, IList<Zone> zones)
        {
            if (employee == null) return true;
            return Save(() => BuildRows(zones, ACTION_INSERT, "IEmp", EmployeeInfo(employee, false)));
        }

        /// <summary>
        /// Changed employee data on zones the employee stays in.
        /// </summary>
        public static bool UEmp(Employee employee, IList<Zone> zones)
        {
            if (employee == null) return true;
            return Save(() => BuildRows(zones, ACTION_UPDATE, "UEmp", EmployeeInfo(employee, false)));
        }

        /// <summary>
        /// Removes the user (with his templates) from the zones' terminals.
        /// </summary>
        public static bool DEmp(Employee employee, IList<Zone> zones)
        {
            if (employee == null) return true;
            return Save(() => BuildRows(zones, ACTION_DELETE, "DEmp", EmployeeInfo(employee, true)));
        }

        /// <summary>
        /// DEmp for each employee, saved in one batch.
        /// </summary>
        public static bool DEmpList(IList<Employee> employees, IList<Zone> zones)
        {
            return Save(() =>
            {
                List<object> rows = new List<object>();
                if (employees != null)
                {
                    foreach (Employee employee in employees)
                    {
                        if (employee != null)
                            rows.AddRange(BuildRows(zones, ACTION_DELETE, "DEmp", EmployeeInfo(employee, true)));
                    }
                }
                return rows;
            });
        }

        /// <summary>
        /// An existing employee joins the zones: the user and every stored template
        /// (passwords, cards, fingerprints, faces) are inserted there.
        /// </summary>
        public static bool EmployeeToZone(Employee employee, IList<Zone> zones)
        {
            if (employee == null) return true;
            return Save(() =>
            {
                List<object> rows = BuildRows(zones, ACTION_INSERT, "IEmp", EmployeeInfo(employee, false));
                if (employee.id > 0 && rows.Count > 0)
                {
                    // The employee often comes from a projection without templates, so they are
                    // read from the database.
                    Hashtable ht = new Hashtable();
                    ht.Add("empId", employee.id);
                    IList<Template> templates = new TemplateDAL().GetEntities(
                        " from Template t where t.employee.id=:empId order by t.flag, t.template_index", ht);
                    foreach (Template template in templates)
                    {
                        rows.AddRange(BuildRows(zones, ACTION_INSERT, "ITemp", TemplateInfo(template, employee, false)));
                    }
                }
                return rows;
            });
        }

        #endregion

        #region Template

        /// <summary>
        /// A new template (flag 1 password, 2 finger/face, 3 card).
        /// </summary>
        public static bool ITemp(Template template, IList<Zone> zones)
        {
            if (template == null) return true;
            return Save(() => BuildRows(zones, ACTION_INSERT, "ITemp", TemplateInfo(template, template.employee, false)));
        }

        public static bool DTemp(Template template, IList<Zone> zones)
        {
            if (template == null) return true;
            return Save(() => BuildRows(zones, ACTION_DELETE, "DTemp", TemplateInfo(template, template.employee, true)));
        }

        /// <summary>
        /// Update rows for a changed template, not saved: the caller saves them in a batch.
        /// </summary>
        public static List<object> GetUTempOpe(Template template, IList<Zone> zones)
        {
            if (template == null) return new List<object>();
            return Build(() => BuildRows(zones, ACTION_UPDATE, "UTemp", TemplateInfo(template, template.employee, false)));
        }

        #endregion

        #region Message

        public static bool IMsg(Message message, IList<Zone> zones)
        {
            if (message == null) return true;
            return Save(() => BuildRows(zones, ACTION_INSERT, "IMsg", MessageInfo(message)));
        }

        public static bool UMsg(Message message, IList<Zone> zones)
        {
            if (message == null) return true;
            return Save(() => BuildRows(zones, ACTION_UPDATE, "UMsg", MessageInfo(message)));
        }

        /// <summary>
        /// Insert rows for a personal message's receiver, not saved. A public message
        /// (no employee) has no receiver rows: its message row (message_type 0) reaches everyone.
        /// </summary>
        public static List<object> GetIMsgEntityOpe(Message2Entity msgEntity, IList<Zone> zones)
        {
            if (msgEntity == null || msgEntity.employee == null || msgEntity.message == null)
                return new List<object>();
            return Build(() => BuildRows(zones, ACTION_INSERT, "IMsgEntity", MessageEntityInfo(msgEntity, false)));
        }

        /// <summary>
        /// Delete rows for a removed receiver of a personal message, not saved.
        /// </summary>
        public static List<object> GetDMsgEntityOpe(Message2Entity msgEntity, IList<Zone> zones)
        {
            if (msgEntity == null || msgEntity.employee == null || msgEntity.message == null)
                return new List<object>();
            return Build(() => BuildRows(zones, ACTION_DELETE, "DMsgEntity", MessageEntityInfo(msgEntity, true)));
        }

        #endregion

        #region Punches

        /// <summary>
        /// Deletes the punches before the given time on the zone's terminals.
        /// </summary>
        public static bool DPunches(DateTime before, Zone zone)
        {
            if (zone == null) return true;
            return Save(() => BuildRows(new List<Zone>() { zone }, ACTION_DELETE, "DPunches",
                new QueueInfo("att_punches", "punch_time<" + QueueInfo.Format(before)).ToString()));
        }

        #endregion

        #region Row building

        private static string EmployeeInfo(Employee employee, bool keyOnly)
        {
            QueueInfo info = new QueueInfo("hr_employee", QueueInfo.Equal("emp_pin", employee.emp_pin));
            info.Add("middleware_id", employee.middleware_id);
            if (keyOnly)
                return info.ToString();
            // The columns the Android screens edit and AssignEmployee loads (EmployeeBLL.GetContactFields).
            EmployeeName name = employee.emp_Name;
            return info.Add("emp_firstname", name == null ? null : name.emp_firstname)
                .Add("emp_lastname", name == null ? null : name.emp_lastname)
                .Add("emp_gender", employee.emp_gender)
                .Add("emp_birthday", employee.emp_birthday)
                .Add("emp_phone", employee.emp_phone)
                .Add("emp_email", employee.emp_email)
                .Add("emp_address", employee.emp_address)
                .Add("nationalID", employee.nationalID)
                .Add("emp_photo", employee.emp_photo)
                .ToString();
        }

        private static string TemplateInfo(Template template, Employee employee, bool keyOnly)
        {
            string pin = employee == null ? null : employee.emp_pin;
            QueueInfo info = new QueueInfo("hr_template", QueueInfo.And(
                QueueInfo.Equal("emp_pin", pin),
                QueueInfo.Equal("flag", template.flag),
                QueueInfo.Equal("template_index", template.template_index)));
            if (keyOnly)
                return info.ToString();
            return info.Add("template_type", template.template_type)
                .Add("template_str", template.template_str)
                .Add("template_len", template.template_len)
                .Add("effective", template.effective)
                .Add("action_group", template.action_group)
                .ToString();
        }

        private static string MessageInfo(Message message)
        {
            return new QueueInfo("message", QueueInfo.Equal("middle_message_id", message.middle_message_id))
                .Add("code", message.code)
                .Add("message_type", message.message_type)
                .Add("title", message.title)
                .Add("content", message.content)
                .Add("start_time", message.start_time)
                .Add("end_time", message.end_time)
                .ToString();
        }

        private static string MessageEntityInfo(Message2Entity msgEntity, bool keyOnly)
        {
            QueueInfo info = new QueueInfo("message2entity", QueueInfo.And(
                QueueInfo.Equal("middle_message_id", msgEntity.message.middle_message_id),
                QueueInfo.Equal("emp_pin", msgEntity.employee.emp_pin)));
            if (keyOnly)
                return info.ToString();
            return info.Add("readed", msgEntity.readed).ToString();
        }

        /// <summary>
        /// One unsaved row per zone (null zones are skipped).
        /// </summary>
        private static List<object> BuildRows(IList<Zone> zones, int action, string operation, string info)
        {
            List<object> rows = new List<object>();
            if (zones == null) return rows;
            foreach (Zone zone in zones)
            {
                if (zone == null) continue;
                ZKProtoSyncQueue row = new ZKProtoSyncQueue();
                row.zone_clientID = zone.clientID;
                row.action = action;
                row.info = info;
                row.return_flag = 0;
                row.language_str = operation;
                rows.Add(row);
            }
            return rows;
        }

        /// <summary>
        /// Builds the rows and saves them in one transaction; false (logged) when either fails.
        /// </summary>
        private static bool Save(Func<List<object>> build)
        {
            try
            {
                List<object> rows = build();
                if (rows.Count == 0) return true;
                return new ZKProtoSyncQueueDAL().BatchAddEntity(rows);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message, ex);
                return false;
            }
        }

        /// <summary>
        /// Builds rows for the caller to save; an empty list (logged) when building fails.
        /// </summary>
        private static List<object> Build(Func<List<object>> build)
        {
            try
            {
                return build();
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message, ex);
                return new List<object>();
            }
        }

        #endregion
    }
}
