/*
 * Downloads attendance punches from each terminal in terminalList and stores those not yet in the
 * database, reporting progress through the onMessage event. Callers fill terminalList, the
 * employee list and the message templates before calling DownloadPunches, and this static state is
 * shared by every caller. For each active terminal, an SDK object is created and connected, asked
 * for punches matched against the employee list, and then disconnected. New punches are
 * batch-saved and, when configured, the terminal's log is then cleared. After the loop, one final
 * message with finished set to true tells listeners the run is over.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VALLATO.DAL;
using VALLATO.Entities.Terminals;
using VALLATO.Entities.Constants;
using VALLATO.SDKFactory;
using VALLATO.Log;
using VALLATO.Global.Utilities;
using VALLATO.Global.Core;
using System.Data.Odbc;
using VALLATO.Entities.HR;

namespace VALLATO.BLL.Terminal
{
    public class DownloadPunch
    {
        /// <summary>
        /// Employees passed to the SDK's GetPunches. It is write-only from outside, so it must be
        /// set before DownloadPunches runs or the empty list is used.
        /// </summary>
        private static List<Employee> list_DBEmployees = new List<Employee>();

        public static List<Employee> DBEmployeeList
        {
            set
            {
                DownloadPunch.list_DBEmployees = value;
            }
        }

        /// <summary>
        /// Format templates for progress messages, each filled with string.Format. Most take the
        /// terminal's ToString as {0}, while downloadedPunches takes the count of punches read as
        /// {0} and the count of new punches as {1}.
        /// </summary>
        public static string notActived = string.Empty;
        public static string downloadFailedStr = string.Empty;
        public static string connectFailedStr = string.Empty;
        public static string downloadSuccessStr = string.Empty;
        public static string downloadedPunches = string.Empty;
        public static string beginDownload = string.Empty;
        public static string connect2Ter = string.Empty;
        
        /// <summary>
        /// Terminals processed in list order by DownloadPunches.
        /// </summary>
        public static List<Entities.Terminals.Terminal> terminalList = new List<Entities.Terminals.Terminal>();
        
        #region download Punches process
        /// <summary>
        /// terminal_id is 0 for messages not tied to a terminal, and finished is true only on the
        /// last message of a run.
        /// </summary>
        public delegate void MessageEvent(string message, int terminal_id, bool finished);
        private static MessageEvent onMessageEvent;

        public static event MessageEvent onMessage
        {
            // Lock-free subscribe: builds the combined delegate from a snapshot and swaps it in
            // with CompareExchange, retrying when another thread changed the field in between, so
            // no concurrent subscription is lost.
            add
            {
                MessageEvent current = onMessageEvent;
                MessageEvent message;
                do
                {
                    message = current;
                    MessageEvent value2 = (MessageEvent)System.Delegate.Combine(message, value);
                    current = System.Threading.Interlocked.CompareExchange<MessageEvent>(ref onMessageEvent, value2, message);
                }
                while ((object)current != (object)message);
            }
            // Same compare-and-swap loop as add, using Delegate.Remove.
            remove
            {
                MessageEvent current = onMessageEvent;
                MessageEvent message;
                do
                {
                    message = current;
                    MessageEvent value2 = (MessageEvent)System.Delegate.Remove(message, value);
                    current = System.Threading.Interlocked.CompareExchange<MessageEvent>(ref onMessageEvent, value2, message);
                }
                while ((object)current != (object)message);
            }
        }

        public static void DownloadPunches()
        {
            // Counters and lists are reused across terminals. terId ends as the last terminal
            // visited, or 0 for an empty list, and is sent with the final message.
            int punchesCount = 0;
            int terId = 0;
            PunchesBLL _punBll = new PunchesBLL();
            List<Punches> punchesList = new List<Punches>();
            List<object> AttLogList_Valid = new List<object>();
            foreach (Entities.Terminals.Terminal ter in terminalList)
            {
                terId = ter.id;
                // An inactive terminal is skipped; the terminals after it are still downloaded.
                if (ter.terminal_status == (int)Terminal_State.NotActived)
                {
                    SendMessage(string.Format(notActived, ter.ToString()), ter.id);
                    continue;
                }

                // Cleared per terminal so one terminal's saved count does not include another
                // terminal's punches.
                punchesList.Clear();
                AttLogList_Valid.Clear();

                try
                {
                    // When no SDK object is created, the terminal is passed over without any
                    // message.
                    var iSDK = GetSDK.CreatSDK(ter);
                    if (iSDK != null)
                    {
                        SendMessage(string.Format(connect2Ter, ter.ToString()));
                        int retVal = iSDK.Connect(false, true);
                        if (retVal == ConnectState.LOW_PASSWORD_COMPLEXITY)
                            SendMessage("Low password complexity");
                        // Only a positive result counts as connected. The low-complexity notice is
                        // only informational and does not stop a positive result from proceeding.
                        if (retVal > 0)
                        {
                            SendMessage(string.Format(beginDownload, ter.ToString()));
                            // get punches for terminal
                            punchesList = iSDK.GetPunches(list_DBEmployees);
                            punchesCount = punchesList.Count;

                            if (punchesList.Count > 0)
                            {
                                // save to database
                                
                                if (GlobaVaribles.NeedDistinct)
                                {
                                    List<Punches> distinctPunchesList = new List<Punches>();
                                    // using Linq function Distinct() to get the distinct values not work
                                    foreach (Punches p in punchesList)
                                    {
                                        // Contains relies on the Punches equality check, so two
                                        // punches count as duplicates only if that check says so,
                                        // and the first occurrence is kept.
                                        if (!distinctPunchesList.Contains(p))
                                            distinctPunchesList.Add(p);
                                    }
                                    foreach(Punches p in distinctPunchesList)
                                    {
                                        Punches pun = p;
                                        // Each punch is checked against the database by employee
                                        // id and time, so punches saved in an earlier run are not
                                        // saved twice.
                                        if (!_punBll.IsPunchesExist(pun.employee.id, pun.punch_time))
                                            AttLogList_Valid.Add(pun);
                                    }
                                }else
                                foreach (Punches p in punchesList)
                                {
                                    Punches pun = p;
                                    if (!_punBll.IsPunchesExist(pun.employee.id, pun.punch_time))
                                        AttLogList_Valid.Add(pun);
                                }
                                try
                                {
                                    // The terminal's log is cleared only after the batch save
                                    // returns true. An exception from the save is logged and skips
                                    // the clear.
                                    if(_punBll.BatchCreatePunhces(AttLogList_Valid))
                                    {
                                        // send clear attlog command
                                        if (GlobaVaribles.DeletePunches && punchesCount > 0)
                                        {
                                            SendMessage("Starting to clear punches from " + ter.terminal_tcpip);
                                            if (iSDK.ClearAttLog() > 0)
                                            {                                                
                                                SendMessage(ter.terminal_tcpip + " Clear punches succeed .");
                                            }
                                        }
                                    }
                                }
                                catch (Exception Ex)
                                {
                                    LogHelper.Error(Ex.Message);
                                }
                            }
                            // Example: 10 punches read with 7 not yet stored formats
                            // downloadedPunches with 10 and 7.
                            iSDK.Disconnect();
                            SendMessage(string.Format(downloadedPunches, punchesCount, AttLogList_Valid.Count), ter.id);
                        }
                        else
                        {
                            SendMessage(string.Format(connectFailedStr, ter.ToString()), ter.id);
                            continue;
                        }

                    }
                }
                catch (Exception Ex)
                {
                    // An exception from SDK creation, connection, reading or the existence checks
                    // ends the whole loop, so later terminals are not processed, but the final
                    // finished message below is still sent.
                    SendMessage(Ex.Message);
                    break;
                }                
            }
            SendMessage(string.Empty, terId, true);
        }

        #endregion

        /// <summary>
        /// Raises onMessage if anyone has subscribed; with no subscribers, messages are dropped.
        /// </summary>
        private static void SendMessage(string msg, int terminal_id = 0, bool finised = false)
        {
            if (onMessageEvent != null)
                onMessageEvent(msg, terminal_id, finised);
        }

    }
}
