/*
 * Queues attendance and leave events in one shared static list and emails them from background
 * threads. Callers add entries through CreateEvent or CreateLeaveEvent under a lock on the list.
 * Publish reloads the email settings and starts a thread that picks the late, early-out and
 * absence events the settings allow. That thread renders them as HTML table rows grouped per
 * employee and per department, mails each group, and then removes the events it had snapshotted.
 * PublishLeave does the same for leave events only, as plain-text lines, and RemoveAllEvent
 * empties the queue.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Threading;

using VALLATO.BLL.HR;
using VALLATO.BLL.Attendance;
using VALLATO.BLL.Terminal;
using VALLATO.BLL.System;

using VALLATO.Entities.System;
using VALLATO.Entities.HR;
using VALLATO.Entities.Attendance;
using VALLATO.Entities.Terminals;

using VALLATO.Global.Core;
using VALLATO.Global.Utilities;
using VALLATO.Log;


namespace VALLATO.UI.AttAlgorithm.EmailNotify
{
    /// <summary>
    /// One event's display fields, already formatted as strings; for leave events shiftInfo,
    /// punchTime and minutes carry the leave description, requested days and remaining days
    /// instead.
    /// </summary>
    public class EmpAttInfo
    {
        public Employee emp;
        public string Date;
        public string shiftInfo;
        public string punchTime;
        public string minutes;
    }

    public class Notification
    {
        /// <summary>
        /// Email settings shared by both send threads; each Publish or PublishLeave call reloads
        /// them, and a null value makes the thread return without sending anything.
        /// </summary>
        private static EmailSetEntity ese = null;

        private static string NotificationFileName = "Notification.htm";

        /// <summary>
        /// These labels are both the text shown in the email's event column and the keys by which
        /// ComposeNotification and LeaveThreadRun filter the queue, so changing one changes both.
        /// </summary>
        private static string LateEvent = "Late come";
        private static string EarlyOutEvent = "Early out";
        private static string AbsenceEvent = "Absence";
        private static string LeaveEvent = "Leave";

        /// <summary>
        /// One HTML table row of seven cells, in order: pin, full name, date, shift, event label,
        /// punch time, minutes.
        /// </summary>
        private const string CONTENT = "<tr><td style='width: 128px;'>{0}</td> <td style='width: 113px;'>{1}</td> <td style='width: 97px;'>{2}</td> <td style='width: 135px;'>{3}</td> <td>{4}</td> <td>{5}</td> <td>{6}</td></tr>";
        public static string VALLATONOTIFY = "VelsaFen.Net Notification";  //Email subject
        /// <summary>
        /// Placeholders are requested days, leave description and remaining days; for example 2,
        /// Annual leave and 8 read "You asked for 2 days Annual leave,your allow leave days is 8
        /// days left".
        /// </summary>
        const string LeaveMailContent = " You asked for {0} days {1},your allow leave days is {2} days left ";

        /// <summary>
        /// Department summaries, cleared and rebuilt by each ConvertToNotificationInfo call and
        /// then mailed by DoSendSummary in ThreadRun.
        /// </summary>
        private static List<NotificationInfo<Department>> DEPT_MSG = new List<NotificationInfo<Department>>();
        /// <summary>
        /// The shared event queue, also used as the lock object; each read or change of it happens
        /// inside lock (NotifyBody), directly or through a caller that holds it.
        /// </summary>
        private static List<NotificationBody> NotifyBody = new List<NotificationBody>();

        private static Thread notificationStart = null;
        /// <summary>
        /// Template folder under the application's startup folder; Notification.htm is read for the
        /// per-recipient page and SummaryNotify.htm for the summary page.
        /// </summary>
        private static string msgTemplatePath = Application.StartupPath + "\\Resources\\MsgTemplate\\";
        /// <summary>
        /// Set by ThreadRun while it works; Publish starts no new thread while it is true.
        /// </summary>
        private static bool isRunning = false;

        /// <summary>
        /// Settings are reloaded before the check, so changed configuration takes effect on the
        /// next publish; if an earlier ThreadRun is still marked running, no thread starts and the
        /// queued events wait for a later Publish.
        /// </summary>
        public static void Publish()
        {
            ese = GetEmailSetting();

            notificationStart = new Thread(ThreadRun);
            notificationStart.IsBackground = true;
            if (!isRunning)
            {
                notificationStart.Start();
            }

        }

        private static void ThreadRun()
        {
            isRunning = true;
            if (ese == null)
            {
                isRunning = false;
                return;
            }

            try
            {
                List<NotificationBody> msgs;
                List<NotificationBody> queued;
                // Composing and snapshotting under one lock means events added while mail is being
                // sent are not in queued and so survive the removal below.
                lock (NotifyBody)
                {
                    msgs=ComposeNotification(ese.sendLate,ese.sendEarlyOut,ese.sendAbsent);
                    queued = new List<NotificationBody>(NotifyBody);
                }

                // This call also refills DEPT_MSG, which DoSendSummary reads next, so the two
                // calls must stay in this order.
                List<NotificationInfo> list_notification = ConvertToNotificationInfo(msgs, NotificationFileName);

                DoSend(list_notification, VALLATONOTIFY);

                DoSendSummary(DEPT_MSG, VALLATONOTIFY);

                // Removes every event that was queued when composing, leave events included, after sending.
                lock (NotifyBody)
                {
                    NotifyBody.RemoveAll(delegate(NotificationBody nb)
                    {
                        return queued.Contains(nb);
                    });
                }
                msgs.Clear();
                list_notification.Clear();
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message,ex);
            }


            isRunning = false;
        }


        /// <summary>
        /// Logs and returns null when loading fails; the threads treat null as email not
        /// configured.
        /// </summary>
        private static EmailSetEntity GetEmailSetting()
        {
            EmailSetEntity ese = null;
            try
            {
                ConfigBLL configbll = new ConfigBLL();
                ese = configbll.GetEmailSet();
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message, ex);
                ese = null;
            }

            return ese;
        }

        /// <summary>
        /// EventType 0, 1 and 2 queue a late, early-out or absence event, and any other value
        /// queues nothing. A null timetable leaves the shift empty, a punchTime of
        /// DateTime.MaxValue leaves the punch cell empty, and minutes is formatted with no
        /// decimals, e.g. 12.6 gives "13".
        /// </summary>
        public static void CreateEvent(Employee emp, DateTime Date, Timetable timeTableInfo, DateTime punchTime, double minutes, int EventType)
        {
            string shiftInfo = string.Empty;
            string timestr = string.Empty;
            if (timeTableInfo != null)
            {
                shiftInfo = timeTableInfo.timetable_info.timetabledesc.ToString();
            }
            if (punchTime != DateTime.MaxValue)
            {
                timestr = punchTime.ToString(GlobaVaribles.TimeFormatStr);
            }

            EmpAttInfo Info = new EmpAttInfo
            {
                emp = emp
                                   ,Date=Date.ToString(GlobaVaribles.DateFormatStr)
                                   , shiftInfo = shiftInfo
                                   ,punchTime=timestr
                                   , minutes = minutes.ToString("f0")
            };

            lock (NotifyBody)
            {
                if (EventType==0)
                {
                    NotifyBody.Add(new NotificationBody{Info=Info,EventType=LateEvent});
                }else if (EventType == 1)
                {
                    NotifyBody.Add(new NotificationBody { Info = Info, EventType = EarlyOutEvent });
                }else if (EventType == 2)
                {
                    NotifyBody.Add(new NotificationBody { Info = Info, EventType = AbsenceEvent});
                }
            }
        }

        /// <summary>
        /// Drops every queued event, leave events included.
        /// </summary>
        public static void RemoveAllEvent()
        {
            lock (NotifyBody)
            {
                NotifyBody.Clear();
            }
        }

        /// <summary>
        /// Mails each notification to its eMailTo address and skips empty addresses; a failed send
        /// is logged and the loop goes on. With leaveEmail true, nothing is sent unless the
        /// settings' sendLeave flag is on.
        /// </summary>
        private static void DoSend(List<NotificationInfo> list_notification, string subject,bool leaveEmail=false)
        {
            if (ese == null)
            {
                LogHelper.Error("Not setting email server.", null);
            }
            EmailHelper eMailSend = new EmailHelper(ese);

            foreach (NotificationInfo ni in list_notification)
            {
                if (string.IsNullOrEmpty(ni.eMailTo)) continue;
                if (!leaveEmail || (leaveEmail && ese.sendLeave))
                {
                    try
                    {
                        eMailSend.SendEmail(subject, ni.content, ni.eMailTo);
                    }
                    catch (Exception ex)
                    {
                        LogHelper.Error(ex.Message, null);
                    }
                }
            }
        }

        /// <summary>
        /// Sends each department summary to its eMailTo, skipping empty ones and logging each
        /// failure; the subject used is always VALLATONOTIFY, assigned inside the method.
        /// </summary>
        private static void DoSendSummary<T>(List<NotificationInfo<T>> list_notify, string subject)
        {
            if (ese == null)
            {
                LogHelper.Error("Not setting email server.", null);
            }

            subject = VALLATONOTIFY;
            EmailHelper eMailSend = new EmailHelper(ese);

            foreach (NotificationInfo<T> ni in list_notify)
            {
                if (string.IsNullOrEmpty(ni.eMailTo)) continue;

                try
                {
                    eMailSend.SendEmail(subject, ni.content, ni.eMailTo);
                }
                catch (Exception ex)
                {
                    LogHelper.Error(ex.Message, null);
                }
            }

        }

        /// <summary>
        /// Reads the per-recipient HTML template, whose {0} ConvertToNotificationInfo fills with
        /// the joined table rows.
        /// </summary>
        private static string GetcontentTemplate()
        {
            string contentTemplate = string.Empty;
            string path = string.Empty;

            path = msgTemplatePath + "\\Notification.htm";
            contentTemplate = TextReader.GetText(path);

            return contentTemplate;
        }
        private static string GettotalContentTemplate()
        {
            string contentTemplate = string.Empty;
            string path = string.Empty;

            path = msgTemplatePath + "\\SummaryNotify.htm";
            contentTemplate = TextReader.GetText(path);

            return contentTemplate;
        }

        /// <summary>
        /// Groups rows by employee into one email each and by department into DEPT_MSG; an employee
        /// with a late and an absence event gets one email with two rows, and the same two rows go
        /// into their department's summary. An empty template returns an empty list after DEPT_MSG
        /// has been cleared, so no summaries go out either.
        /// </summary>
        private static List<NotificationInfo> ConvertToNotificationInfo(List<NotificationBody> msgs, string file)
        {
            List<NotificationInfo> list_notification = new List<NotificationInfo>();
            DEPT_MSG.Clear();
            string contentTemplate = GetcontentTemplate();
            // &nbsp keeps an empty punch cell from collapsing in the HTML table.
            string punchstr = "&nbsp";
            if (string.IsNullOrEmpty(contentTemplate)) return list_notification;

            string totalconTemplate=GettotalContentTemplate();
            Dictionary<Employee, string> hash = new Dictionary<Employee, string>();

            Dictionary<Department, NotificationMsg<Department>> deptDic = new Dictionary<Department, NotificationMsg<Department>>();
            NotificationMsg<Department> deptMSG = new NotificationMsg<Department>();
            Dictionary<Department, string> deptHash = new Dictionary<Department, string>();

            foreach (NotificationBody msg in msgs)
            {
                // Reset for each message, so one event's punch time never carries into the next
                // row.
                if (!string.IsNullOrEmpty(msg.Info.punchTime))
                {
                    punchstr = msg.Info.punchTime;
                }
                else
                {
                    punchstr = "&nbsp";
                }

                string to;
                // A failure formatting one event, such as a null emp_Name, is logged and only that
                // event is left out.
                try
                {
                    to = string.Format(CONTENT, msg.Info.emp.emp_pin, msg.Info.emp.emp_Name.Fullname, msg.Info.Date, msg.Info.shiftInfo, msg.EventType, punchstr, msg.Info.minutes);

                    // The Employee object is the dictionary key, so grouping follows Employee's
                    // own equality.
                    if (hash.ContainsKey(msg.Info.emp))
                    {
                        hash[msg.Info.emp] = hash[msg.Info.emp] + string.Format(CONTENT, msg.Info.emp.emp_pin, msg.Info.emp.emp_Name.Fullname, msg.Info.Date, msg.Info.shiftInfo, msg.EventType, punchstr, msg.Info.minutes);
                    }
                    else
                    {
                        hash.Add(msg.Info.emp, string.Format(CONTENT, msg.Info.emp.emp_pin, msg.Info.emp.emp_Name.Fullname, msg.Info.Date, msg.Info.shiftInfo, msg.EventType, punchstr, msg.Info.minutes));
                    }

                    // Employees without a department appear only in their own email.
                    if (msg.Info.emp.department != null)
                    {
                        if (deptHash.ContainsKey(msg.Info.emp.department))
                        {
                            deptHash[msg.Info.emp.department] = deptHash[msg.Info.emp.department] + string.Format(CONTENT, msg.Info.emp.emp_pin, msg.Info.emp.emp_Name.Fullname, msg.Info.Date, msg.Info.shiftInfo, msg.EventType, punchstr, msg.Info.minutes);
                        }
                        else
                        {
                            deptHash.Add(msg.Info.emp.department, string.Format(CONTENT, msg.Info.emp.emp_pin, msg.Info.emp.emp_Name.Fullname, msg.Info.Date, msg.Info.shiftInfo, msg.EventType, punchstr, msg.Info.minutes));
                        }
                    }
                }
                catch (Exception ex)
                {
                    LogHelper.Error(ex.Message, null);
                }
            }

            foreach (KeyValuePair<Employee, string> kvp in hash)
            {
                // Each employee's rows fill the template's {0} and are addressed to emp_email;
                // DoSend later skips an empty address.
                list_notification.Add(new NotificationInfo { eMailTo = kvp.Key.emp_email, eMailCC = "", content = string.Format(contentTemplate, kvp.Value) });
            }

            foreach (KeyValuePair<Department, string> kvp in deptHash)
            {
                // Summaries are addressed to the department's notify_destination and use the same
                // per-recipient template.
                DEPT_MSG.Add(new NotificationInfo<Department> { t = kvp.Key, eMailTo=kvp.Key.notify_destination, eMailCC = "", content = string.Format(contentTemplate, kvp.Value) });
            }

            return list_notification;
        }

        /// <summary>
        /// The caller must hold the NotifyBody lock. The result is grouped by type: all late
        /// events, then early-out, then absence, each in queue order, and types whose flag is off
        /// are left out.
        /// </summary>
        private static List<NotificationBody> ComposeNotification(bool lateCome,bool earlyOut,bool Absence)
        {
            List<NotificationBody> result = new List<NotificationBody>();

            List<NotificationBody> msgs;
            if (lateCome)
            {
                msgs = NotifyBody.FindAll(delegate(NotificationBody nb)
                {
                    return nb.EventType == LateEvent ;
                });

                result.AddRange(msgs);
            }

            if (earlyOut)
            {
                msgs = NotifyBody.FindAll(delegate(NotificationBody nb)
                {
                    return nb.EventType == EarlyOutEvent ;
                });

                result.AddRange(msgs);
            }

            if (Absence)
            {
                msgs = NotifyBody.FindAll(delegate(NotificationBody nb)
                {
                    return nb.EventType == AbsenceEvent ;
                });

                result.AddRange(msgs);
            }

            return result;
        }

        /// <summary>
        /// Fields are reused as LeaveMailContent expects: description in shiftInfo, requested days
        /// in punchTime, remaining days in minutes; Date stays null.
        /// </summary>
        public static void CreateLeaveEvent(Employee emp, string leaveDescription,decimal leaveDays,decimal remainDays)
        {
            EmpAttInfo Info = new EmpAttInfo
            {
                emp = emp
                                   , shiftInfo = leaveDescription
                                   ,punchTime=leaveDays.ToString()
                                   , minutes = remainDays.ToString()
            };

            lock (NotifyBody)
            {
                NotifyBody.Add(new NotificationBody { Info = Info, EventType = LeaveEvent });
            }
        }

        /// <summary>
        /// Joins every leave line of an employee into one plain-text body with no template; two
        /// requests give two LeaveMailContent sentences back to back.
        /// </summary>
        private static List<NotificationInfo> ConvertToLeaveNotificationInfo(List<NotificationBody> msgs)
        {
            List<NotificationInfo> list_notification = new List<NotificationInfo>();

            Dictionary<Employee, string> hash = new Dictionary<Employee, string>();

            foreach (NotificationBody msg in msgs)
            {
                if (hash.ContainsKey(msg.Info.emp))
                {
                    hash[msg.Info.emp] = hash[msg.Info.emp] + string.Format(LeaveMailContent, msg.Info.punchTime, msg.Info.shiftInfo, msg.Info.minutes);
                }
                else
                {
                    hash.Add(msg.Info.emp, string.Format(LeaveMailContent, msg.Info.punchTime, msg.Info.shiftInfo, msg.Info.minutes));
                }
            }

            foreach (KeyValuePair<Employee, string> kvp in hash)
            {
                list_notification.Add(new NotificationInfo { eMailTo = kvp.Key.emp_email, eMailCC = "", content = kvp.Value });
            }

            return list_notification;
        }

        /// <summary>
        /// Running flag for LeaveThreadRun, separate from isRunning, so the leave thread and the
        /// attendance thread do not block each other's start.
        /// </summary>
        private static bool isLeaveMailRunning=false;
        private static void LeaveThreadRun()
        {
            isLeaveMailRunning = true;
            if (ese == null)
            {
                isLeaveMailRunning = false;
                return;
            }

            try
            {
                List<NotificationBody> msgs;
                lock (NotifyBody)
                {
                    msgs = NotifyBody.FindAll(delegate(NotificationBody nb)
                    {
                        return nb.EventType == LeaveEvent;
                    });
                }

                List<NotificationInfo> list_notification = ConvertToLeaveNotificationInfo(msgs);

                DoSend(list_notification, VALLATONOTIFY,true);

                // Removes only the leave events that were sent; other queued events stay.
                lock (NotifyBody)
                {
                    NotifyBody.RemoveAll(delegate(NotificationBody nb)
                    {
                        return msgs.Contains(nb);
                    });
                }
                msgs.Clear();
                list_notification.Clear();
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message, ex);
            }


            isLeaveMailRunning = false;
        }

        /// <summary>
        /// Like Publish, but for leave events: reloads settings and starts LeaveThreadRun unless
        /// one is still marked running.
        /// </summary>
        public static void PublishLeave()
        {
            ese = GetEmailSetting();

            Thread _notificationStart = new Thread(LeaveThreadRun);
            _notificationStart.IsBackground = true;
            if (!isLeaveMailRunning)
            {
                _notificationStart.Start();
            }
        }
    }

    /// <summary>
    /// A message paired with the item it concerns in t; used for the department summaries.
    /// </summary>
    public class NotificationInfo<T>
    {
        public T t;
        public string eMailTo;
        public string eMailCC;
        public string content;
    }

    public class NotificationMsg<T>
    {
        public T t;
        public int lateEmps;
        public int lateMins;
        public int eoEmps;
        public int eoMins;
        public int abEmps;
        public int abMins;
    }

    /// <summary>
    /// One queued event plus its label, which decides which thread sends it. The class keeps
    /// default equality, so removal after sending matches by reference: the snapshotted instance is
    /// removed, and an identical-looking one queued later is kept.
    /// </summary>
    public class NotificationBody
    {
        public EmpAttInfo Info;
        public string EventType;
    }
    
    /// <summary>
    /// One email ready to send: recipient address and finished body.
    /// </summary>
    public class NotificationInfo
    {
        public string eMailTo;
        public string eMailCC;
        public string content;
    }

}
