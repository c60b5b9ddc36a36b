/*
 * Resets the database to a freshly installed state: ClearAllData deletes every row from each table
 * named in tableList, then SaveDefaultData seeds a default zone, company, timetable, shift,
 * department, paycodes, system options, report templates, menus, an administrator role, work
 * states and payroll items. The static constructor fills tableList and the paycode and report
 * lookup dictionaries and loads localized labels before any member runs. InitializeSystem chains
 * the clearing and the seeding, raising onIncrement for progress and Finished at the end. Ids
 * returned by earlier seeding steps feed later ones, so the seeding order matters. Other public
 * methods re-seed report templates, patch employee pins or drop a zone column on existing data.
 */
using System;
using System.Collections.Generic;
using System.Text;
using VALLATO.DAL.HR;
using VALLATO.DAL.System;
using VALLATO.DAL.Base;
using VALLATO.DBUpgrade;
using VALLATO.Entities.HR;
using VALLATO.Entities.Attendance;
using VALLATO.Entities.Terminals;
using VALLATO.Entities.Salary;
using VALLATO.Global.Core;
using VALLATO.Language;
using VALLATO.BLL.HR;
using VALLATO.BLL.Attendance;
using VALLATO.BLL.Terminal;
using VALLATO.Entities.System;
using NHibernate;
using VALLATO.BLL.Access;
using VALLATO.BLL.Report;
using VALLATO.Entities.Report;
using VALLATO.Log;
using VALLATO.Global.Utilities;
namespace VALLATO.BLL.System
{
    /// <summary>
    /// All state is static, so every caller shares one tableList, one set of lookup dictionaries
    /// and one configDal.
    /// </summary>
    public class SystemInitialization
    {
        /// <summary>
        /// Localized label used as the name of both the default timetable and the default shift;
        /// set in the static constructor, with "Default" as the fallback text.
        /// </summary>
        private static string HintDefault = string.Empty;   
        /// <summary>
        /// Localized prefix for the progress message raised before each table is cleared, for
        /// example "Clear hr_employee" when the fallback text is used.
        /// </summary>
        private static string HintClear = string.Empty;    
        static ResourcesManagement crm;
        static ConfigDAL configDal;
        /// <summary>
        /// Keys are table names to empty. A non-null value is appended after "delete from
        /// &lt;table&gt;" as extra SQL, while a null value deletes every row. Because the
        /// dictionary is public and static, its contents at call time decide what ClearAllData
        /// removes.
        /// </summary>
        public static Dictionary<string, string> tableList = new Dictionary<string, string>();
        /// <summary>
        /// Maps pc_code to the name, sign and deduct flag that SaveDefaultPaycode writes for each
        /// system paycode.
        /// </summary>
        private static Dictionary<int, PaycodeValue> paycodeDictionary = new Dictionary<int, PaycodeValue>();
        /// <summary>
        /// Report id to report title. SaveDefaultReportTemplate derives each report's Name from
        /// this title.
        /// </summary>
        private static Dictionary<string, string> attendanceReportDictionary = new Dictionary<string, string>();
        private static Dictionary<string, string> employeeReportDictionary = new Dictionary<string, string>();        
        /// <summary>
        /// Salary reports are kept apart from attendance reports but are serialized with the
        /// attendance template entity when seeded.
        /// </summary>
        private static Dictionary<string, string> salaryReportDictionary = new Dictionary<string, string>();
        /// <summary>
        /// Static field initializers have already created the dictionaries when this runs. The
        /// Build methods use Dictionary.Add, which throws on a duplicate key, and an exception here
        /// surfaces as a TypeInitializationException that leaves the class unusable. crm must be
        /// loaded before the hint strings are read, and the Save methods rely on both later.
        /// </summary>
        static SystemInitialization()
        {
            BuildTableList();
            BuildPaycodeDictionary();  
            BuildReportTemplateDictionary();   
            configDal = new ConfigDAL();
            crm = Language.Language.GetLanguageRes();
            HintDefault = crm.GetString("Default", "Default");
            HintClear = crm.GetString("HintClear", "Clear");
        }

        /// <summary>
        /// Runs the full reset: clear, then seed. Any exception is logged by its message only and
        /// is not rethrown. Because ClearAllData swallows per-table errors, such exceptions come
        /// from the seeding, which stops at the step that threw. Finished is raised from finally,
        /// so subscribers hear about completion whether or not seeding succeeded.
        /// </summary>
        public static void InitializeSystem()
        {
            try
            {
                // Clearing runs first so that the seeded rows, several with preset ids such as
                // company 1 and department 1, land in empty tables.
                ClearAllData();

                SaveDefaultData();
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message,null);
            }
            finally {
                if (Finished != null) { Finished(); }
            }
        }

        #region Build the List of Tables needed to clear or generate a report

        /// <summary>
        /// Every entry is given a null value, so ClearAllData removes all rows from each of these
        /// tables with no extra condition.
        /// </summary>
        private static void BuildTableList()
        {
            //---Salary--------
            tableList.Add("hr_emp_salaryInfo",null);
            tableList.Add("salary_loanrepayment", null);
            tableList.Add("salary_loandetails", null);
            tableList.Add("salary_paylsip", null);
            tableList.Add("salary_payrollItems", null);
            tableList.Add("salary_reimbursement", null);
            tableList.Add("salary_increment", null);
            
            //---Access--------
            tableList.Add("ac_userPrivilege",null);
            tableList.Add("ac_holidaysetting", null);
            tableList.Add("ac_unlockComb", null);
            tableList.Add("ac_group", null);
            tableList.Add("ac_timezone", null);

            //---Attendance--------
            tableList.Add("att_break_timetable", null);
            tableList.Add("att_break", null);
            tableList.Add("att_day_details", null);
            tableList.Add("att_day_summary", null);
            tableList.Add("att_employee_shift", null);
            tableList.Add("att_employee_temp_shift",null);
            tableList.Add("att_exceptionassign", null);
            tableList.Add("att_flexibleTimetable", null);
            tableList.Add("att_punches", null);
            tableList.Add("att_shift_details", null);
            tableList.Add("att_timetable_roundrule", null);            
            tableList.Add("att_timetable", null);

            //----Terminal---------
            tableList.Add("att_terminal_events", null);
            tableList.Add("att_terminal_zone", null);
            tableList.Add("att_terminal", null);
            tableList.Add("att_workcode", null);
            tableList.Add("att_workstate", null);
            tableList.Add("message2entity", null);
            tableList.Add("message", null); 
            tableList.Add("att_employee_zone", null);
            tableList.Add("att_zone", null);          

            //----HR---------   
            tableList.Add("hr_employee_group", null);
            tableList.Add("hr_groupItem", null);
            tableList.Add("hr_group", null);
            tableList.Add("hr_holiday_details", null);
            tableList.Add("hr_employee_holiday", null);
            tableList.Add("hr_payclass", null);
            tableList.Add("hr_paycode", null);
            tableList.Add("hr_attendanceRule", null);
            tableList.Add("hr_delete_employee", null);
            tableList.Add("hr_template", null);
            tableList.Add("hr_employee", null);
            tableList.Add("hr_department", null);
            tableList.Add("hr_company", null);  
            
            tableList.Add("att_shift", null);

            //----Report---------  
            tableList.Add("ReportTemplate", null);

            //-----System------    
            tableList.Add("Sys_Config", null);
            tableList.Add("sys_role_datafilter", null);
            tableList.Add("sys_datafilter", null);
            tableList.Add("sys_log", null);
            tableList.Add("sys_user_role", null);
            tableList.Add("sys_user", null);
            tableList.Add("sys_role_rights", null);
            tableList.Add("sys_role", null);
            tableList.Add("sys_privilege", null);
            tableList.Add("sys_menu", null);
            //-------Terminal communicate queue--------
            if (GlobaVaribles.IsAndroid) {
                // This check runs once, during type initialization. A later change to
                // GlobaVaribles.IsAndroid does not add or remove these two entries.
                tableList.Add("zkproto_control_queue", null);
                tableList.Add("zkproto_sync_queue", null);
            }
            // Registered regardless of platform.
            tableList.Add("pushqueue", null);
        }

        ///the paycodeDictionary is a pair that linked 
        ///paycode's Code , paycode name , paycode Sign
        
        private static void BuildPaycodeDictionary()
        {
            ///pc_code 1 = System default field - (Total Time)            
            paycodeDictionary.Add(1, new PaycodeValue("total",string.Empty,false));

            ///pc_code 2 = System default field - (Work Time)            
            paycodeDictionary.Add(2, new PaycodeValue("work",  "W",false));
            ///pc_code 3 = System default field - (OT 1.0)            
            paycodeDictionary.Add(3, new PaycodeValue("overtime1", "+",false));

            ///pc_code 4 = System default field - (OT 2.0)           
            paycodeDictionary.Add(4, new PaycodeValue("overtime2", "O2",false));

            ///pc_code 5 = System default field - (OT 3.0)            
            paycodeDictionary.Add(5, new PaycodeValue("overtime3", "O3",false));

            ///pc_code 6 = System default field - (Late In/Before Time)            
            paycodeDictionary.Add(6, new PaycodeValue("lateCome", ">",false));

            ///pc_code 7 = System default field - (Early Out Time)            
            paycodeDictionary.Add(7, new PaycodeValue("earlyOut", "<",false));

            ///pc_code 8 = System default field - (Absent)            
            paycodeDictionary.Add(8, new PaycodeValue("absence", "A",false));

            ///pc_code 9 = System default field - (Break time)           
            paycodeDictionary.Add(9, new PaycodeValue("break", "B",false));

            ///pc_code 10 = System default field - (Holiday)            
            paycodeDictionary.Add(10, new PaycodeValue("holiday", "H",false));

            // Codes 11, 12, 13 and 15 are created with deduct set to true. Annual leave (14) and
            // the system codes 1 to 10 are created with deduct false.
            paycodeDictionary.Add(11, new PaycodeValue("sick", "S",true));

            paycodeDictionary.Add(12, new PaycodeValue("vacation", "V",true));

            paycodeDictionary.Add(13, new PaycodeValue("personalLeave", "PL",true));

            paycodeDictionary.Add(14, new PaycodeValue("annualLeave", "AL",false));
            paycodeDictionary.Add(15, new PaycodeValue("businessLeave", "BL",true));
        }

        ///the attendanceReportDictionary and employeeReportDictionary is a pair 
        ///that Linked Report Id , Report Name

        private static void BuildReportTemplateDictionary()
        {
            //-----Attendance Report------
            attendanceReportDictionary.Add("AttendanceReport_01", "Transactions Report");
            attendanceReportDictionary.Add("AttendanceReport_02", "Daily Report");
            attendanceReportDictionary.Add("AttendanceReport_03", "Monthly Summary Report");
            attendanceReportDictionary.Add("AttendanceReport_04", "Monthly Performance Report");
            attendanceReportDictionary.Add("AttendanceReport_05", "Basic Monthly Status Report");
            attendanceReportDictionary.Add("AttendanceReport_06", "Attendance Summary Report");
            attendanceReportDictionary.Add("AttendanceReport_07", "Continuous Abnormality Report");
            attendanceReportDictionary.Add("AttendanceReport_08", "Generate Memo Report");
            attendanceReportDictionary.Add("AttendanceReport_09", "Daily Total Report");
            attendanceReportDictionary.Add("AttendanceReport_10", "TimeCard Report");
            attendanceReportDictionary.Add("AttendanceReport_11", "Total TimeCard Report");
            attendanceReportDictionary.Add("AttendanceReport_12", "Early Out Report");
            attendanceReportDictionary.Add("AttendanceReport_13", "Late Come Report");
            attendanceReportDictionary.Add("AttendanceReport_14", "Absence Report");
            attendanceReportDictionary.Add("AttendanceReport_15", "Employee Shift Report");
            attendanceReportDictionary.Add("AttendanceReport_16", "Exception Report");
            attendanceReportDictionary.Add("AttendanceReport_17", "Exception Summary Report");
            attendanceReportDictionary.Add("AttendanceReport_18", "Hours Summary Report");
            attendanceReportDictionary.Add("AttendanceReport_19", "TimeCard List Report");
            attendanceReportDictionary.Add("AttendanceReport_20", "Attendance Card Report");
            attendanceReportDictionary.Add("AttendanceReport_21", "Daily Attendance Report");
            attendanceReportDictionary.Add("AttendanceReport_22", "Flexible Schedule Report");

            //-----Employee Report-------
            employeeReportDictionary.Add("EmployeeReport_01", "Employee Report");
            employeeReportDictionary.Add("EmployeeReport_02", "Employee Information Report");
            // Every title in these dictionaries contains "Report", and the Name derivation in
            // SaveDefaultReportTemplate depends on that.
            salaryReportDictionary.Add("SalaryReport_01","Employee PaySlip Report");
            salaryReportDictionary.Add("SalaryReport_02","Payslip AttDetails Report");
            salaryReportDictionary.Add("SalaryReport_03","PT Report");
            salaryReportDictionary.Add("SalaryReport_04","ESIC Report");
            salaryReportDictionary.Add("SalaryReport_05","PF Report");
            salaryReportDictionary.Add("SalaryReport_06","TDS Report");
            salaryReportDictionary.Add("SalaryReport_07", "OTDetails Report");
            salaryReportDictionary.Add("SalaryReport_08", "LOPDetails Report");
            salaryReportDictionary.Add("SalaryReport_09", "Bank Summary Report");
            salaryReportDictionary.Add("SalaryReport_10", "Form2A Report");
            salaryReportDictionary.Add("SalaryReport_11", "Loan Report");
            salaryReportDictionary.Add("SalaryReport_12", "Reimbursement Report");
            salaryReportDictionary.Add("SalaryReport_13", "Yealy PayslipSummary Report");
            salaryReportDictionary.Add("SalaryReport_14", "Register Of Wages Report");
            
        }
        #endregion

        /// <summary>
        /// Raised once at the end of InitializeSystem, from its finally block.
        /// </summary>
        public static event FinishedEvent Finished;
        public delegate void FinishedEvent();
        /// <summary>
        /// Raises onIncrement only when a handler is attached; with none, progress calls do
        /// nothing. Seeding passes an empty string for each step, while clearing passes a per-table
        /// message.
        /// </summary>
        private static void Increment(string msg)
        {
            if (onIncrement != null)
                onIncrement(msg);
        }
        public static event IncrementEvent onIncrement;

        public delegate void IncrementEvent(string message);
        #region Perform the specific zone of its respective SQL

        /// <summary>
        /// Issues one "delete from &lt;table&gt;" statement per tableList entry, for example
        /// "delete from hr_employee " for a null value. With a session factory the SQL runs through
        /// DBHelper on that factory; otherwise it runs through configDal. Errors from a delete or
        /// from a progress handler are swallowed per table, so the loop moves on to the next table.
        /// A failed delete therefore leaves that table's rows in place and is not reported.
        /// </summary>
        public static void ClearAllData(ISessionFactory _isession = null)
        {
            string strSQL = string.Empty;
            foreach (KeyValuePair<string, string> table in tableList)
            {
                strSQL = string.Format("delete from {0} ", table.Key);

                // The trailing space in the format string keeps an appended value separated from
                // the table name.
                if (table.Value != null)
                {
                    strSQL += table.Value;
                }

                // Increment Progress bar
                try
                {
                    Increment(string.Format("{0} {1}", HintClear, table.Key));
                    if (_isession != null)
                    {
                        DBHelper.CreateSQLQuery(_isession, strSQL, null);
                    }
                    else
                    {
                        // configDal is created in the static constructor, so it exists before any
                        // clearing runs.
                        configDal.CreateSQLQuery(strSQL, null);
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Seeds default rows in a fixed sequence, raising an empty progress message before each of
        /// its twelve steps. The timetable id gates the shift and the company id gates the
        /// department. Menus are saved before the role, which collects whatever privileges
        /// PrivilegeDAL.FindAll returns at that point. The results of the bool-returning steps are
        /// ignored, so a failed step does not stop later ones, but an exception does.
        /// </summary>
        public static void SaveDefaultData()
        {
            Increment(string.Empty);
            SaveDefaultZone();
            Increment(string.Empty);
            int company_id = SaveDefaultCompany();
            Increment(string.Empty);
            int timetable_id = SaveDefaultTimetable();
            Increment(string.Empty);
            // Stays 0 when no timetable was created. SaveDefaultDepartment still runs and receives
            // this 0 as its shift id.
            int shift_id = 0;
            if (timetable_id > 0)
            {
                shift_id = SaveDefaultShift(timetable_id);
            }
            Increment(string.Empty);
            if (company_id > 0)
            {
                SaveDefaultDepartment(company_id, shift_id);
            }
            Increment(string.Empty);
            SaveDefaultPaycode();
            Increment(string.Empty);
            SaveDefaultSystemOption();
            Increment(string.Empty);
            SaveDefaultReportTemplate();

            Increment(string.Empty);
            SaveDefaultMenu();
            Increment(string.Empty);
            SaveDefaultRole();
            Increment(string.Empty);
            SaveDefaultWorkstate();
            Increment(string.Empty);
            SaveDefaultPayrollSettings();
        }

        /// <summary>
        /// Builds eleven payroll items from two parallel arrays, giving item codes 1 to 11 in array
        /// order; for example, code 1 is "Basic" with "AnnualCTC/12*0.55". Both arrays must keep
        /// the same length and order, because a shorter cmpFormulas throws
        /// IndexOutOfRangeException. All items are inserted in one BatchAddEntity call.
        /// </summary>
        private static void SaveDefaultPayrollSettings()
        {
            string[] itemDesc = new string[] { "Basic", "HRA", "Conveyance", "DA", "OT", "MonthlyGross", "PT", "TDS", "PF", "ESIC","LOP"};
            string[] cmpFormulas = new string[] { "AnnualCTC/12*0.55", "AnnualCTC/12*0.35", "None", "AnnualCTC/12*0.1", "None", "AnnualCTC/12 - Conveyance", "None","None","(Basic+DA)*0.1361","(Basic+DA)*0.0475","AnnualCTC/365" };
            List<object> olist = new List<object>();
            for (int i = 1; i <= itemDesc.Length; i++)
            {
                PayrollItems pay = new PayrollItems();
                pay.itemCode = i;
                pay.itemDesc = itemDesc[i - 1];
                // "None" marks an item with no company formula, giving calculateType 0 and an
                // empty formula. Any other entry gives calculateType 1 and stores the text as it
                // is.
                if (cmpFormulas[i - 1] == "None")
                {
                    pay.calculateType = 0;
                    pay.cmpFormula = "";
                }
                else
                {
                    pay.calculateType = 1;
                    pay.cmpFormula = cmpFormulas[i - 1];
                }
                // Only PF and ESIC receive an employee formula. Every other item leaves empFormula
                // as PayrollItems initializes it.
                if (itemDesc[i - 1] == "PF")
                {
                    pay.empFormula = "(Basic+DA)*0.12";
                }
                else if (itemDesc[i - 1] == "ESIC")
                {
                    pay.empFormula = "(Basic+DA)*0.0175";
                }
                olist.Add(pay);
            }
            configDal.BatchAddEntity(olist);
        }

        /// <summary>
        /// Creates zone 1 as the default zone, with clientID taken from ZKProtoCommon.Getlong over
        /// the whole Int64 range. The method returns true only for ErrorCode.Success, but
        /// SaveDefaultData discards the result.
        /// </summary>
        private static bool SaveDefaultZone()
        {
            ZoneBLL zoneBLL = new ZoneBLL();
            Zone zone = new Zone();
            zone.zone_code = 1;
            zone.zoneName = "zone1";
            zone.clientID = ZKProtoCommon.Getlong(Int64.MinValue, Int64.MaxValue);
            zone.defaultZone = 1;
            zone.zoneID = 1;
            if (zoneBLL.CreateZone(zone) == ErrorCode.Success)
            {
                return true;
            }
            else { return false; }
        }

        /// <summary>
        /// Builds a company with one pay class and one attendance rule, both pointing back at the
        /// company, and saves them through CompanyBLL.CreateCompany. The result of CreateCompany is
        /// not checked. The method returns company.id as it stands after the call; it was preset to
        /// 1, and SaveDefaultData creates the department only when this value is above 0.
        /// </summary>
        private static int SaveDefaultCompany()
        {
            CompanyBLL companyBLL = new CompanyBLL();
            Company company = new Company();

            company.id = 1;
            company.cmp_code = "1";
            company.cmp_name = crm.GetString("Company", "Company");
            company.cmp_operationmode = (int)OperateMode.Normal;
            company.cmp_paycycle = (int)PayCycle.Month;            
            company.cmp_startfrom = 1;
            Payclass payclass = new Payclass();
            payclass.WeekendSet = "6,0,";
            payclass.bWeekendWorkAs = false;
            payclass.WeekendWorkAs = 0;
            // Monday to Saturday share one limit per overtime level: 9.0 for the first level and
            // 0.0 for the second and third.
            payclass.MondayOT1Limit = payclass.TuesdayOT1Limit = payclass.WednesdayOT1Limit = payclass.ThursdayOT1Limit = payclass.FridayOT1Limit = payclass.SaturdayOT1Limit = 9.0M;
            payclass.MondayOT2Limit = payclass.TuesdayOT2Limit = payclass.WednesdayOT2Limit = payclass.ThursdayOT2Limit = payclass.FridayOT2Limit = payclass.SaturdayOT2Limit = 0.0M;
            payclass.MondayOT3Limit = payclass.TuesdayOT3Limit = payclass.WednesdayOT3Limit = payclass.ThursdayOT3Limit = payclass.FridayOT3Limit = payclass.SaturdayOT3Limit = 0.0M;
            payclass.company = company;

            AttendanceRule rule = new AttendanceRule();
            // The values 6 and 7 match the pc_code keys of lateCome and earlyOut in
            // paycodeDictionary.
            rule.countPaycodeNoCheckin = 6;
            rule.countPaycodeNoCheckout = 7;
            rule.countAbsentLateExceedMins = 1;
            rule.countAbsentEarlyExceedMins = 1;
            rule.countLateTimes = true;
            rule.workTimesPerDay = 60;
            rule.exceedLateTimes = 3;
            rule.deductPayDays = .5M;
            rule.mininumtime = 5;
            rule.company = company;
            company.attendanceRuleList = new List<AttendanceRule>() { rule };
            
            
            company.payclassList = new List<Payclass>() { payclass };
            companyBLL.CreateCompany(company);
            return company.id;
        }

        /// <summary>
        /// Creates department 1 as the root and default department under cmp_id, using shift_id as
        /// its shift. The company and shift are passed as stubs that carry only an id. Any
        /// exception, or a result other than Success, yields false.
        /// </summary>
        private static bool SaveDefaultDepartment(int cmp_id, int shift_id)
        {
            try
            {
                Department dept = new Department();
                dept.id = 1;
                dept.dept_code = 1;
                dept.dept_name = crm.GetString("Department", "Department");
                dept.dept_parentcode = 0;
                dept.defaultDepartment = 1;
                dept.company = new Company() { id = cmp_id };
                // shift_id is 0 when no shift was created.
                dept.shift = new Shift() { id = shift_id };
                DepartmentBLL deptBll = new DepartmentBLL();
                return deptBll.CreateDepartment(dept, true) == ErrorCode.Success;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Writes one system paycode per paycodeDictionary entry, all with pc_delete false and
        /// pc_type System. A single Paycode instance is refilled and passed to CreatePaycode on
        /// each pass. An exception stops the loop and returns false.
        /// </summary>
        private static bool SaveDefaultPaycode()
        {
            try
            {
                PaycodeBLL paycodeBLL = new PaycodeBLL();
                Paycode paycode = new Paycode();
                foreach (KeyValuePair<int, PaycodeValue> pay in paycodeDictionary)
                {
                    paycode.pc_code = pay.Key;
                    paycode.pc_desc = pay.Value.pcName;
                    paycode.sign = pay.Value.pcSign;
                    paycode.deduct = pay.Value.deduct;
                    paycode.pc_delete = false;
                    paycode.pc_type = (int)PaycodeType.System;
                    paycodeBLL.CreatePaycode(paycode);
                }
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Creates the default timetable with late and early-out tracking enabled, both set to 5.
        /// It returns timetable.id on Success and 0 otherwise, and a 0 makes SaveDefaultData skip
        /// the shift.
        /// </summary>
        private static int SaveDefaultTimetable()
        {
            Timetable timetable = new Timetable();
            timetable.timetable_info = new TimetableInfo()
            {
                timetable_name = HintDefault,
                timetable_start = new DateTime(1900, 1, 1, 9, 0, 0),
                timetable_checkin_begin = new DateTime(1900, 1, 1, 7, 0, 0),
                timetable_checkin_end = new DateTime(1900, 1, 1, 11, 0, 0),
                timetable_end = new DateTime(1900, 1, 1, 18, 0, 0),
                timetable_checkout_begin = new DateTime(1900, 1, 1, 15, 0, 0),
                timetable_checkout_end = new DateTime(1900, 1, 1, 22, 0, 0)
            };
            // The span runs from 9:00 to 18:00, which is 9 hours, so countWorkTime is 9 * 60 =
            // 540. Check-in is accepted from 7:00 to 11:00 and check-out from 15:00 to 22:00; only
            // the time of day differs between these DateTime values.
            timetable.countWorkTime = 9 * 60;
            timetable.defaultTimetable = 1;
            timetable.timetable_color = -16744193;
            timetable.activeAdvanceSetting = true;
            timetable.timetable_early = true;
            timetable.timetable_earlyout = 5;
            timetable.timetable_late = true;
            timetable.timetable_latecome = 5;

            if (new TimetableBLL().CreateTimetable(timetable) == ErrorCode.Success)
            {
                return timetable.id;
            }
            else { return 0; }
        }

        /// <summary>
        /// Builds a day-based cycle of seven ShiftDetails starting at start_date and saves it
        /// through ShiftBLL. It returns shift.id on Success and 0 otherwise.
        /// </summary>
        private static int SaveDefaultShift(int timetable_id)
        {
            Shift shift = new Shift();
            shift.cycle_available = true;
            shift.cycle_parameter = (int)CycleTimeUnit.Day;
            shift.cycle_type = (int)WorkOption.WorkingDay;
            shift.shift_name = HintDefault;
            shift.start_date = new DateTime(2014, 6, 30);
            shift.defaultShift = 1;

            List<ShiftDetails> olist = new List<ShiftDetails>();
            ShiftDetails details;
            // The bound is start_date plus six days, inclusive, so the loop runs seven times and
            // each day of the week appears exactly once.
            for (DateTime date = shift.start_date; date.Date <= shift.start_date.AddDays(6).Date; date = date.Date.AddDays(1))
            {
                bool weekend = ((date.DayOfWeek == DayOfWeek.Sunday) || (date.DayOfWeek == DayOfWeek.Saturday));
                details = new ShiftDetails();
                details.shift_date = date;
                details.shift = shift;
                details.timetable = new Timetable() { id = timetable_id };
                // Saturday and Sunday get no timetable. The other five days point at timetable_id
                // through an id-only stub.
                details.timetable = weekend ? null : new Timetable() { id = timetable_id };
                olist.Add(details);
            }
            shift.shift_detailsList = olist;

            if (new ShiftBLL().CreateShift(shift) == ErrorCode.Success)
            {
                return shift.id;
            }
            else { return 0; }
        }

        /// <summary>
        /// Stores the default calendar, date format and time format as one Config row of type
        /// SystemOption. Any exception yields false.
        /// </summary>
        private static bool SaveDefaultSystemOption()
        {
            try
            {
                SystemOptionEntity systemOption = new SystemOptionEntity();
                systemOption.calendartype = CalendarType.Windows;
                systemOption.dateformat = "MM/dd/yyyy";
                systemOption.deletepunches = false;
                systemOption.timeformat = "HH:mm";

                Config config = new Config();
                config.ConfigType = (short)Global.Core.ConfigType.SystemOption;
                // Data holds the whole SystemOptionEntity as bytes from SerializationHelper, so
                // all options are written as one value rather than as separate columns.
                config.Data = SerializationHelper.SerializeToBytes(systemOption);
                ConfigBLL configBLL = new ConfigBLL();
                configBLL.CreateConfig(config);
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Creates one ReportTemplate for each entry of the attendance, salary and employee
        /// dictionaries, in that order. One template entity per kind and one ReportTemplate
        /// instance are reused; each pass overwrites the id, title, name and serialized template
        /// before calling CreateReport. Any exception, including one from the name derivation,
        /// stops the remaining reports and returns false.
        /// </summary>
        private static bool SaveDefaultReportTemplate()
        {
            try
            {
                ReportTemplateBLL reportTemplateBll = new ReportTemplateBLL();
                AttendanceReportTemplateEntity attendanceReportTemplate = new AttendanceReportTemplateEntity();
                ReportTemplate attendanceReport = new ReportTemplate();
                foreach (KeyValuePair<string, string> report in attendanceReportDictionary)
                {
                    attendanceReportTemplate.Title = report.Value;
                    attendanceReportTemplate.SelectAllEmployeeChecked = true;
                    byte[] template = SerializationHelper.SerializeToBytes(attendanceReportTemplate);
                    attendanceReport.ReportID = report.Key;
                    attendanceReport.Template = template;
                    attendanceReport.Title = report.Value;
                    // Name is the title up to its first "Report", trimmed, so "Transactions
                    // Report" gives "Transactions". A title without "Report" makes IndexOf return
                    // -1, and Substring then throws ArgumentOutOfRangeException.
                    attendanceReport.Name = report.Value.Substring(0, report.Value.IndexOf("Report")).Trim();
                    reportTemplateBll.CreateReport(attendanceReport);
                }
                //salary custom report
                foreach (KeyValuePair<string, string> report in salaryReportDictionary)
                {
                    // Salary templates reuse the attendance template entity, with only its title
                    // changed.
                    attendanceReportTemplate.Title = report.Value;
                    attendanceReportTemplate.SelectAllEmployeeChecked = true;
                    byte[] template = SerializationHelper.SerializeToBytes(attendanceReportTemplate);
                    attendanceReport.ReportID = report.Key;
                    attendanceReport.Template = template;
                    attendanceReport.Title = report.Value;
                    attendanceReport.Name = report.Value.Substring(0, report.Value.IndexOf("Report")).Trim();
                    reportTemplateBll.CreateReport(attendanceReport);
                }
                

                // Employee reports use their own template entity type but are saved through the
                // same ReportTemplate object.
                EmployeeReportTemplateEntity employeeReportTemplate = new EmployeeReportTemplateEntity();
                foreach (KeyValuePair<string, string> report in employeeReportDictionary)
                {
                    employeeReportTemplate.Title = report.Value;
                    employeeReportTemplate.SelectAllEmployeeChecked = true;
                    byte[] template = SerializationHelper.SerializeToBytes(employeeReportTemplate);
                    attendanceReport.Title = report.Value;
                    attendanceReport.ReportID = report.Key;
                    attendanceReport.Template = template;
                    attendanceReport.Name = report.Value.Substring(0, report.Value.IndexOf("Report")).Trim();
                    reportTemplateBll.CreateReport(attendanceReport);
                }
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Creates the administrator role with every privilege that PrivilegeDAL.FindAll returns
        /// and one data filter with range "All" for "cmp". It returns role.id on Success and 0
        /// otherwise; SaveDefaultData ignores the result.
        /// </summary>
        private static int SaveDefaultRole()
        {
            Role role = new Role();
            role.role_name = crm.GetString("Administrator", "Administrator");
            role.defaultRole = 1;
            role.role_type = (int)RoleType.Admin;
            PrivilegeDAL privilegeDal = new PrivilegeDAL();
            List<Privilege> olist = new List<Privilege>(privilegeDal.FindAll());
            role.role_rightsList = olist;
            List<Datafilter> datafilterList = new List<Datafilter>();
            datafilterList.Add(new Datafilter()
            {
                data_ranger = "All",
                datafilter_desc = "cmp"
            });
            role.role_datafilterList = datafilterList;
            if (new RoleBLL().CreateRole(role) == ErrorCode.Success)
            {
                return role.id;
            }
            else { return 0; }
        }

        /// <summary>
        /// Collects only the second-level entries of MenuBLL.SystemMenuList, so top-level menus are
        /// not added themselves. The ids of each child menu and its privileges are reset to 0 on
        /// those shared objects in place. Everything is then inserted in one BatchAddEntity call.
        /// </summary>
        private static void SaveDefaultMenu()
        {
            List<object> list = new List<object>();
            foreach (Menu system in MenuBLL.SystemMenuList)
            {
                foreach (Menu menu in system.childMenuList)
                {
                    menu.id = 0;
                    foreach (Privilege privilege in menu.privilegeList)
                    {
                        privilege.id = 0;
                    }
                    list.Add(menu);
                }
            }
            configDal.BatchAddEntity(list);
        }

        /// <summary>
        /// Adds seven work states with codes 0 to 6 and aliases CheckStatus1 to CheckStatus7; each
        /// alias number is the code plus one.
        /// </summary>
        private static void SaveDefaultWorkstate()
        {
            List<object> list = new List<object>();
            Workstate wc;
            for (int i = 0; i < 7; i++)
            {
                wc = new Workstate();
                wc.ws_code = i;
                wc.ws_alias = "CheckStatus" + (i + 1);
                list.Add(wc);
            }
            configDal.BatchAddEntity(list);
        }

        /// <summary>
        /// Drops the id column of att_employee_zone through configDal. Nothing here catches a
        /// database error, for example when the column no longer exists, so such an error reaches
        /// the caller.
        /// </summary>
        public static void DeleteEmloyeeZoneIDColumn()
        {
            string strSQL = " alter table att_employee_zone drop column id " ;
            configDal.CreateSQLQuery(strSQL, null);
        }

        /// <summary>
        /// Deletes every ReportTemplate row, then seeds them again from the dictionaries. The
        /// result of SaveDefaultReportTemplate is discarded.
        /// </summary>
        public static void UpdateReportTemplate()
        {
            ReportTemplateBLL reportTemplateBll = new ReportTemplateBLL();
            string strSQL = " delete from ReportTemplate";
            reportTemplateBll.CreateSQLQuery(strSQL, null);
            SaveDefaultReportTemplate();
        }

        /// <summary>
        /// Fills pin for employees whose pin is 0. It uses the numeric value of emp_pin when that
        /// parses as a long, and id plus 1000000 otherwise. For example, emp_pin "0125" gives 125,
        /// while emp_pin "A12" on employee 7 gives 1000007. Employees with a non-zero pin keep it
        /// but are still included in the batch update.
        /// </summary>
        public static void UpdateEmployeePin()
        {
            EmployeeBLL em = new EmployeeBLL();
            List<Employee> olist = em.GetAllEmployee();          

            foreach (Employee e in olist)
            {
                if (e.pin == 0)
                {
                    long j = 0;
                    if (long.TryParse(e.emp_pin, out j))
                    {                        
                        e.pin = j;
                    }
                    else
                    {
                        e.pin = e.id + 1000000;
                    }
                }
            }
            List<object> objList = new List<object>();
            // BatchUpdateEmployee takes a List<object>, so the employees are copied into one.
            olist.ForEach(e => objList.Add(e));
            em.BatchUpdateEmployee(objList,true);
        }
    }
    #endregion
}
