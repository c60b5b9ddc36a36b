using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using VALLATO.Entities.Access;
using VALLATO.Entities.Constants;
using VALLATO.Global.Core;
using VALLATO.Language;
using VALLATO.UI.Base;
using VALLATO.BLL.Access;
using VALLATO.SDKFactory.SDKS;
using VALLATO.ZKControl;
using VALLATO.Entities.HR;
using VALLATO.Global.Utilities;
using VALLATO.BLL.HR;
using VALLATO.Entities.Terminals;
using VALLATO.BLL.Terminal;

namespace VALLATO.UI.Access
{
    /// <summary>
    /// Static state shared by every call: callers set the flags, format strings, terminal list and
    /// popup callback, then call BeginUpload and read Result when it returns.
    /// </summary>
    public class UploadSettingsThread
    {
        /// <summary>
        /// Language resource used only for the low-password warning shown during connection.
        /// </summary>
        static ResourcesManagement crm = Language.Language.GetLanguageRes();
        /// <summary>
        /// When true, each progress step is sent through popupMsg, which is invoked directly, so
        /// PopupMsg must be assigned before BeginUpload runs.
        /// </summary>
        public static bool ShowPopForm = true;
        /// <summary>
        /// Progress format: {0} is the count uploaded, {1} one of the category labels below
        /// (empInfo, empTemplate, acTimezone and so on), {2} the terminal text.
        /// </summary>
        public static string uploadData2Terminal = string.Empty;
        /// <summary>
        /// Format with {0} as the terminal text, appended to Result after a terminal connects,
        /// whatever the per-category counts were.
        /// </summary>
        public static string uploadData2TerSuccess = string.Empty;
        public static string empInfo = string.Empty;
        public static string empTemplate = string.Empty;
        public static string acTimezone = string.Empty;
        public static string acGroup = string.Empty;
        public static string acUnlockComb = string.Empty;
        public static string acUserGroup = string.Empty;
        public static string acHoliday = string.Empty;
        /// <summary>
        /// Format with {0} as the terminal text, used both in the popup and in Result when the
        /// connection does not return a positive value.
        /// </summary>
        public static string connectFailedStr = string.Empty;
        public static string connect2Ter = string.Empty;

        /// <summary>
        /// Collects one line per terminal that was attempted; cleared at the start of BeginUpload
        /// and exposed through Result.
        /// </summary>
        static StringBuilder sb_msg = new StringBuilder();


        /// <summary>
        /// Category switches, read for each connected terminal; enabled categories are uploaded in
        /// the order these fields are declared.
        /// </summary>
        public static bool bUploadUserInfo = false;
        public static bool bUploadTemplate = false;
        public static bool bUploadTimeZone = false;
        public static bool bUploadAccGroup = false;
        public static bool bUploadUnlockComb = false;
        public static bool bUploadUserPriviledge = false;
        public static bool bUploadHolidaySetting = false;

        /// <summary>
        /// Terminals to process; must be non-null before BeginUpload, whose foreach would otherwise
        /// throw.
        /// </summary>
        static List<VALLATO.Entities.Terminals.Terminal> lstTerList = null;
        public static List<VALLATO.Entities.Terminals.Terminal> lst_TerList
        {
            get { return UploadSettingsThread.lstTerList; }
            set { UploadSettingsThread.lstTerList = value; }
        }

        static VALLATO.UI.Base.PopMessage.AddItemsToPopWindow popupMsg = null;
        public static VALLATO.UI.Base.PopMessage.AddItemsToPopWindow PopupMsg
        {
            get { return UploadSettingsThread.popupMsg; }
            set { UploadSettingsThread.popupMsg = value; }
        }

        /// <summary>
        /// Summary text of the most recent BeginUpload run, one line per terminal that had zones.
        /// </summary>
        public static string Result
        {
            get
            {
                return sb_msg.ToString();
            }
        }

        /// <summary>
        /// Runs the whole upload: raises GlobaVaribles.IsDownloading, loads every data set once,
        /// then for each terminal reloads its zone data, connects, pushes the enabled categories
        /// and disconnects.
        /// </summary>
        public static void BeginUpload()
        {
            // Clearing here keeps Result limited to this run's terminals.
            sb_msg.Clear();            
            GlobaVaribles.IsDownloading = true;

            ACTimezoneBLL acTZBLL = new ACTimezoneBLL();
            ACGroupBLL accBLL = new ACGroupBLL();
            UserACPrivilegeBLL accUserBLL = new UserACPrivilegeBLL();
            ACUnlockCombBLL unlockBLL = new ACUnlockCombBLL();
            ACHolidaySettingBLL holidayBLL = new ACHolidaySettingBLL();

            EmployeeBLL empBLL = new EmployeeBLL();
            TemplateBLL tempBLL = new TemplateBLL();

            // All records are read once up front and filtered per terminal in memory, so the
            // database is not queried again inside the loop.
            List<ACTimezone> allTZ = acTZBLL.GetAllACTimezone();
            List<ACGroup> allGrp = accBLL.GetAllACGroup();
            List<UserACPrivilege> allAccUser = accUserBLL.GetAllUserACPrivilege();
            List<ACUnlockComb> allComb = unlockBLL.GetAllACUnlockComb();
            List<ACHolidaySetting> allHolidayZone = holidayBLL.GetAllACHoliday();
            List<Employee> allEmpList = empBLL.GetAllEmployeeWithZone();
            List<Template> tmpList = tempBLL.GetAllTemplate();

            int recordCount = 0;
            int totalCount = 0;
            int totalUser = 0;
            string infoStr = string.Empty;
            TerminalBLL terBLL = new TerminalBLL();
            VALLATO.Entities.Terminals.Terminal ter = null;
            foreach (VALLATO.Entities.Terminals.Terminal terItem in lstTerList)
            {
                // The list entry is replaced by a fresh record carrying zoneList; terminals that
                // cannot be loaded, or that have no zone, are skipped without any popup or Result
                // line.
                if ((ter = terBLL.GetTerminalZoneByID(terItem.id)) == null)
                    continue;
                if (ter.zoneList.Count == 0)
                    continue;
                StandaloneSDK sdk = new StandaloneSDK(ter);

                infoStr = string.Empty;
                totalUser = 0;

                if (UploadSettingsThread.ShowPopForm)
                    popupMsg(string.Format(connect2Ter, ter.ToString()), terItem.id, false);

                // A positive return is treated as connected; any other value takes the failure
                // branch below.
                recordCount = sdk.Connect(false, true);
                // The warning is shown whatever the later check decides, so a connection that
                // reports low password complexity still uploads only if the value is also
                // positive.
                if (recordCount == ConnectState.LOW_PASSWORD_COMPLEXITY)
                {
                    XtraMessageBoxHelper.Information(crm.GetString("LowPassWord", ""));
                }
                if (recordCount > 0)
                {
                    if (bUploadUserInfo)
                    {
                        // Only the terminal's first zone is matched; employees belonging to that
                        // zone are sent, whatever other zones the terminal has.
                        List<Employee> empList = allEmpList.FindAll(emp => emp.zoneList.Contains(ter.zoneList[0]));
                        totalCount = sdk.SetEmps(empList, true, false, out infoStr);
                        if (UploadSettingsThread.ShowPopForm)
                            popupMsg(string.Format(uploadData2Terminal, totalCount, empInfo, ter.ToString()), terItem.id, false);
                    }
                    if (bUploadTemplate)
                    {

                        // The predicate has a side effect: each template's employee is swapped for
                        // the full record from allEmpList, which carries the zone list the filter
                        // needs.
                        List<Template> tmpList2Up = tmpList.FindAll(tmp =>
                        {
                            tmp.employee = allEmpList.Find(e => e.id == tmp.employee.id);
                            return tmp.employee.zoneList.Contains(ter.zoneList[0]);
                        });

                        totalCount = sdk.SetTmps(tmpList2Up, true, out infoStr, true, out totalUser);

                        if (UploadSettingsThread.ShowPopForm)
                            popupMsg(string.Format(uploadData2Terminal, totalCount, empTemplate, ter.ToString()), terItem.id, false);
                    }
                    if (bUploadTimeZone)
                    {
                        // Time zones are not filtered by terminal; every stored time zone goes to
                        // every connected terminal, as holidays do below.
                        totalCount = UploadAllTZ2Terminal(sdk, allTZ);
                        if (UploadSettingsThread.ShowPopForm)
                            popupMsg(string.Format(uploadData2Terminal, totalCount, acTimezone, ter.ToString()), terItem.id, false);
                    }
                    if (bUploadAccGroup)
                    {
                        // Groups, unlock combinations and user privileges are tied to one
                        // terminal, so only the records whose terminal id equals this terminal's
                        // are sent.
                        List<ACGroup> grp2Up = allGrp.FindAll(group => group.terminal.id == ter.id);
                        totalCount = UploadAllGroup2Terminal(sdk, grp2Up);
                        if (UploadSettingsThread.ShowPopForm)
                            popupMsg(string.Format(uploadData2Terminal, totalCount, acGroup, ter.ToString()), terItem.id, false);
                    }
                    if (bUploadUnlockComb)
                    {
                        List<ACUnlockComb> comb2Up = allComb.FindAll(unlock => unlock.terminal.id == ter.id);
                        totalCount = UploadAllUnlockComb2Terminal(sdk, comb2Up);
                        if (UploadSettingsThread.ShowPopForm)
                            popupMsg(string.Format(uploadData2Terminal, totalCount, acUnlockComb, ter.ToString()), terItem.id, false);
                    }
                    if (bUploadUserPriviledge)
                    {
                        List<UserACPrivilege> u2Up = allAccUser.FindAll(pri => pri.terminal.id == ter.id);
                        totalCount = UploadAllAccUserGroup2Terminal(sdk, u2Up);
                        if (UploadSettingsThread.ShowPopForm)
                            popupMsg(string.Format(uploadData2Terminal, totalCount, acUserGroup, ter.ToString()), terItem.id, false);
                    }
                    if (bUploadHolidaySetting)
                    {
                        totalCount = UploadAllHoliday2Terminal(sdk, allHolidayZone);
                        if (UploadSettingsThread.ShowPopForm)
                            popupMsg(string.Format(uploadData2Terminal, totalCount, acHoliday, ter.ToString()), terItem.id, false);
                    }
                    // Success here means the connection worked; categories that uploaded fewer
                    // records than expected still report success.
                    sb_msg.AppendLine(string.Format(uploadData2TerSuccess, ter.ToString()));
                }
                else
                {
                    if (UploadSettingsThread.ShowPopForm)
                        popupMsg(string.Format(connectFailedStr, ter.ToString()), terItem.id, false);
                    sb_msg.AppendLine(string.Format(connectFailedStr, ter.ToString()));
                }
                // Disconnect runs for both branches, so a failed connection is also closed before
                // the next terminal.
                sdk.Disconnect();
            }
            // Reset only after the loop finishes; if anything throws earlier, the flag stays true.
            GlobaVaribles.IsDownloading = false;
        }

        /// <summary>
        /// Sends each time zone as its id plus the string from ToAccString and returns how many
        /// calls succeeded; a failure does not stop the rest.
        /// </summary>
        public static int UploadAllTZ2Terminal(StandaloneSDK sdk, List<ACTimezone> acTimeZone)
        {
            int cnt = 0;
            bool ret = true;
            foreach (ACTimezone tz in acTimeZone)
            {
                ret = sdk.SetTZInfo(tz.timezone_id, tz.ToAccString());
                if (ret)
                    cnt++;
            }
            return cnt;
        }

        public static int UploadAllGroup2Terminal(StandaloneSDK sdk, List<ACGroup> acGroups)
        {
            int cnt = 0;
            bool ret = true;
            foreach (ACGroup group in acGroups)
            {
                // Empty time zone slots are sent as 0 and the holiday flag as 1 or 0; the return
                // counts successful groups.
                ret = sdk.SSR_SetGroupTZ(group.acgroup_id,
                    group.acgroup_timezone1 == null ? 0 : group.acgroup_timezone1.timezone_id,
                    group.acgroup_timezone2 == null ? 0 : group.acgroup_timezone2.timezone_id,
                    group.acgroup_timezone3 == null ? 0 : group.acgroup_timezone3.timezone_id,
                    group.acgroup_holidayValid ? 1 : 0,
                    group.acgroup_verifystytle);
                if (ret)
                    cnt++;
            }
            return cnt;
        }

        /// <summary>
        /// TFT terminals take one call per combination; other terminals get every combination in a
        /// single string sent after the loop.
        /// </summary>
        public static int UploadAllUnlockComb2Terminal(StandaloneSDK sdk, List<ACUnlockComb> ACUnlockComb)
        {
            int cnt = 0;
            bool ret = true;

            string allComb = string.Empty;

            string str = string.Empty;
            foreach (var comb in ACUnlockComb)
            {
                if (sdk.para.IsTFT)
                {
                    // Missing group slots are sent as 0, so a combination of groups 2 and 5
                    // becomes 2,5,0,0,0.
                    ret = sdk.SSR_SetUnLockGroup(comb.unlockComb_id,
                       comb.unlockComb_group1 == null ? 0 : comb.unlockComb_group1.acgroup_id,
                       comb.unlockComb_group2 == null ? 0 : comb.unlockComb_group2.acgroup_id,
                       comb.unlockComb_group3 == null ? 0 : comb.unlockComb_group3.acgroup_id,
                       comb.unlockComb_group4 == null ? 0 : comb.unlockComb_group4.acgroup_id,
                       comb.unlockComb_group5 == null ? 0 : comb.unlockComb_group5.acgroup_id);
                    if (ret)
                        cnt++;
                }
                else
                {
                    // Group ids are joined without a separator and skipped when null, so groups 1
                    // and 2 give "12".
                    str = string.Empty;
                    str += comb.unlockComb_group1 == null ? "" : comb.unlockComb_group1.acgroup_id.ToString();
                    str += comb.unlockComb_group2 == null ? "" : comb.unlockComb_group2.acgroup_id.ToString();
                    str += comb.unlockComb_group3 == null ? "" : comb.unlockComb_group3.acgroup_id.ToString();
                    str += comb.unlockComb_group4 == null ? "" : comb.unlockComb_group4.acgroup_id.ToString();
                    str += comb.unlockComb_group5 == null ? "" : comb.unlockComb_group5.acgroup_id.ToString();

                    // Combinations are joined with ':', e.g. "12" and then "3" give "12:3".
                    if (string.IsNullOrEmpty(allComb))
                        allComb = str;
                    else
                        allComb = string.Format("{0}:{1}", allComb, str);
                }
            }
            // For non-TFT terminals the count is all or nothing: the list's full count if the
            // single call succeeds, otherwise 0; an empty list still sends an empty string and
            // returns 0.
            if (!sdk.para.IsTFT)
            {
                if (sdk.SetUnLockGroups(allComb))
                    cnt = ACUnlockComb.Count;
            }
            return cnt;
        }

        /// <summary>
        /// Sets, for each privilege, whether the user is enabled, the verify style, and either a
        /// group or a personal time zone string.
        /// </summary>
        public static int UploadAllAccUserGroup2Terminal(StandaloneSDK sdk, List<UserACPrivilege> UserACPri)
        {
            int cnt = 0;
            bool ret = true;
            int pin = 0;
            foreach (UserACPrivilege user_acPri in UserACPri)
            {
                // Employees whose pin converts to zero or less are skipped and not counted.
                pin = user_acPri.employee.emp_pin.ToInt();
                if (pin <= 0)
                    continue;

                // ret is overwritten by each later step, so a user is counted only by the result
                // of the last call that ran.
                ret = sdk.EnableUser(pin, !user_acPri.disable);
                if (sdk.ReadAllUserID())
                    ret = sdk.SetUserInfoEx(pin, user_acPri.verifystytle > 0 ? 128 + user_acPri.verifystytle - 1 : 0);
                // The user list is read again before the group or time zone step, and that step
                // runs only if the read succeeds.
                if (sdk.ReadAllUserID())
                {
                    // Group members take the group id; other users get their own time zone string
                    // from ToAccString.
                    if (user_acPri.isUserGroup)
                        ret = sdk.SetUserGroup(pin, user_acPri.acGroup.acgroup_id);
                    else
                        ret = sdk.SetUserTZStr(pin, user_acPri.ToAccString());
                }

                if (ret)
                    cnt++;
            }
            return cnt;
        }

        /// <summary>
        /// Only month and day of each start and end date are sent, so the year is not passed to the
        /// terminal; the return counts successful holidays.
        /// </summary>
        public static int UploadAllHoliday2Terminal(StandaloneSDK sdk, List<ACHolidaySetting> holidaySettings)
        {
            int cnt = 0;
            bool ret = true;
            foreach (ACHolidaySetting holiday in holidaySettings)
            {
                ret = sdk.SSR_SetHoliday(holiday.holiday_id,
                    holiday.holidayStart.Month,
                    holiday.holidayStart.Day,
                    holiday.holidayEnd.Month,
                    holiday.holidayEnd.Day,
                    holiday.acTimezoneId.timezone_id);
                if (ret)
                    cnt++;
            }
            return cnt;
        }

    }
}
