/*
 * Reads, filters, inserts and deletes per-employee daily attendance summary rows kept in
 * att_day_summary. Most report methods build a SQL string for one period, add an optional employee
 * id filter through DayDetailsBLL.FormatIdList, and pass it to GetDailySummary, which runs it
 * through the shared DAL and hands back the first result table. The date bounds come from the
 * FormDate and ToDate members of a dynamic template object and are bound as parameters. Most
 * methods catch exceptions and return an empty list, empty table, false or 0 instead of throwing.
 * ConvertTableRowAndCol is the exception and lets query failures reach the caller.
 */
using System.Collections.Generic;
using VALLATO.Entities.HR;
using VALLATO.Entities.Attendance;
using VALLATO.DAL.Attendance;
using System;
using System.Data;
using System.Collections;
using System.Text;

namespace VALLATO.BLL.Attendance
{
    public class DaySummaryBLL
    {
        /// <summary>
        /// Created in the constructor and used by every method, so any constructed instance always
        /// has a DAL to call.
        /// </summary>
        private DaySummaryDAL daySummaryDal;
        public int Clear()
        {
            string sql = "delete from att_day_summary";
            // Removes every summary row for all employees and dates, passing no parameters, and
            // returns the count the DAL reports.
            return daySummaryDal.CreateSQLQuery(sql, null);
        }
        public DaySummaryBLL()
        {
            daySummaryDal = new DaySummaryDAL();
        }

        /// <summary>
        /// get all employee's daily summary
        /// </summary>
        /// <returns></returns>
        public List<DaySummary> GetAll()
        {
            // Copies the DAL result into a new List so callers get a list they can change.
            return new List<DaySummary>(daySummaryDal.FindAll());
        }

        #region every day summary
        /// <summary>
        /// get all summary
        /// </summary>
        /// <returns></returns>
        public List<DaySummary> GetAllSummary()
        {
            // HQL against the mapped DaySummary entity rather than raw SQL, sorted by employee pin
            // and then newest date first.
            string hqlStr = "from DaySummary d order by d.employee.emp_pin, d.att_date desc";
            return new List<DaySummary>(daySummaryDal.GetEntities(hqlStr, null));
        }
        public List<DaySummary> GetEmployeesDailySummary(List<Employee> employeeList, DateTime startDate, DateTime endDate)
        {
            try
            {
                // Any exception from the DAL yields an empty list, so a caller cannot tell a
                // failure from a period with no data.
                return new List<DaySummary>(daySummaryDal.GetEmployeesDailySummary(employeeList, startDate, endDate));
            }
            catch
            {
                return new List<DaySummary>();
            }

        }
        /// <summary>
        ///  获取考勤明细数据
        /// </summary>
        /// <param name="subin"></param>
        /// <param name="templateEntity"></param>
        /// <param name="all"></param>
        /// <returns></returns>
        public DataTable GetEmployeesDailySummary(string subin, dynamic templateEntity, bool all = true)
        {
            // Joins summary rows to employee, department and paycode, bounded inclusively by
            // @FromDate and @ToDate. Rows with paycode codes 4 and 5 are excluded, and because the
            // filter is in WHERE, rows with no matching paycode also drop out, since comparing
            // NULL is never true.
            string sb = " select distinct s.employee_id,e.emp_pin,e.pin,e.emp_firstname,  e.emp_lastname,e.emp_cardNumber,  d.dept_name,d.dept_code,s.att_date, s.pc_results,s.paycode_id,pc.pc_code,pc.pc_desc,pc.sign  from att_day_summary s  left join  hr_employee e on s.employee_id=e.id left join hr_department d on e.department_id=d.id left join hr_paycode pc on s.paycode_id=pc.id  where s.att_date>=@FromDate and s.att_date<=@ToDate and pc.pc_code!=4 and pc.pc_code !=5 ";
            // With all left as true, zero-valued results are kept; passing false keeps only rows
            // whose pc_results is above zero.
            if (!all)
            {
                //只显示计算的结果
                sb += " and s.pc_results > 0 ";
            }

            if (!string.IsNullOrEmpty(subin))
            {
                string idList = DayDetailsBLL.FormatIdList(subin);
                // A null id list stops the method before any query runs, so the caller gets an
                // empty table with no columns.
                if (idList == null) return new DataTable();
                sb += " and s.employee_id in(" + idList + ")";
            }
            // Appended after the optional id filter so ORDER BY always ends the statement; only
            // active employees are returned.
            sb += " and e.emp_active=1 order by e.pin,s.att_date";
            Hashtable parameters = new Hashtable();
            // templateEntity is dynamic, so FormDate and ToDate are resolved at run time, and a
            // missing member throws instead of being caught here.
            parameters.Add("@FromDate", Convert.ToDateTime(templateEntity.FormDate));
            parameters.Add("@ToDate", Convert.ToDateTime(templateEntity.ToDate));

            return GetDailySummary(sb, parameters);
        }

        /// <summary>
        ///  获取考勤明细数据2
        /// </summary>
        /// <param name="subin"></param>
        /// <param name="templateEntity"></param>
        /// <param name="paycode"></param>
        /// <returns></returns>
        public DataTable GetEmployeesDailySummaryByPaycode(string subin, dynamic templateEntity, int paycode)
        {
            // Same columns and joins as the detail query, but without the code 4 and 5 exclusion;
            // the paycode number is appended directly, so paycode 3 adds "pc.pc_code=3" and
            // returns only positive results for that code.
            string sb = " select distinct s.employee_id,e.emp_pin,e.pin,e.emp_firstname,  e.emp_lastname,e.emp_cardNumber,  d.dept_name,d.dept_code,s.att_date, s.pc_results,s.paycode_id,pc.pc_code,pc.pc_desc,pc.sign  from att_day_summary s  left join  hr_employee e on s.employee_id=e.id left join hr_department d on e.department_id=d.id left join hr_paycode pc on s.paycode_id=pc.id  where s.att_date>=@FromDate and s.att_date<=@ToDate ";

            // 只显示计算的结果
            sb += " and s.pc_results > 0 and pc.pc_code=" + paycode;
            if (!string.IsNullOrEmpty(subin))
            {
                string idList = DayDetailsBLL.FormatIdList(subin);
                // Same early exit as the other queries: an id list FormatIdList cannot produce
                // means an empty table.
                if (idList == null) return new DataTable();
                sb += " and s.employee_id in(" + idList + ") ";
            }
            sb += " and e.emp_active=1 order by e.pin,s.att_date";
            Hashtable parameters = new Hashtable();
            parameters.Add("@FromDate", Convert.ToDateTime(templateEntity.FormDate));
            parameters.Add("@ToDate", Convert.ToDateTime(templateEntity.ToDate));
            return GetDailySummary(sb, parameters);
        }
        /// <summary>
        /// 获取缺勤记录
        /// </summary>
        /// <param name="subin"></param>
        /// <param name="templateEntity"></param>
        /// <returns></returns>
        public DataTable GetEmployeeAbsent(string subin, dynamic templateEntity)
        {
            // Adds the timetable name, start, end and id for each row, and keeps only positive
            // results with paycode code 8.
            string sb = " select distinct s.employee_id,e.emp_pin,e.pin,e.emp_firstname,  e.emp_lastname,e.emp_cardNumber,  t.timetable_name,t.timetable_start,t.timetable_end ,t.id as timetable_id,  d.dept_name,d.dept_code,s.att_date, s.pc_results,s.paycode_id,pc.pc_code,pc_desc from att_day_summary s  left join  hr_employee e on s.employee_id=e.id left join hr_department d on e.department_id=d.id left join att_timetable t on s.timetable_id=t.id  left join hr_paycode pc on s.paycode_id=pc.id  where s.att_date>=@FromDate and s.att_date<=@ToDate and s.pc_results>0 and pc.pc_code=8";


            if (!string.IsNullOrEmpty(subin))
            {
                string idList = DayDetailsBLL.FormatIdList(subin);
                if (idList == null) return new DataTable();
                sb += " and s.employee_id in(" + idList + ")";
            }
            sb += " and e.emp_active=1 order by e.pin,s.att_date";



            Hashtable parameters = new Hashtable();
            parameters.Add("@FromDate", Convert.ToDateTime(templateEntity.FormDate));
            parameters.Add("@ToDate", Convert.ToDateTime(templateEntity.ToDate));

            return GetDailySummary(sb, parameters);
        }
        #endregion
        /// <summary>
        /// 生成异常通知邮件 调用
        /// </summary>
        /// <param name="dept_id"></param>
        /// <param name="date"></param>
        /// <param name="pc_code"></param>
        /// <returns></returns>
        public DataTable GetGenerateEmployee(int dept_id, DateTime date, int pc_code)
        {
            string sb = " select distinct s.employee_id,e.emp_pin,e.pin,e.emp_firstname,  e.emp_lastname,e.emp_email, d.dept_name,c.cmp_name from att_day_summary s  left join  hr_employee e on s.employee_id=e.id left join hr_department d on e.department_id=d.id left join hr_company c on c.id=d.company_id left join hr_paycode pc on s.paycode_id=pc.id  where s.att_date>=@FromDate and s.att_date<=@ToDate and s.pc_results>0 ";
            // A dept_id of zero or below applies no department filter, so every department is
            // included.
            if (dept_id > 0)
            {
                sb += " and d.id = " + dept_id;
            }
            // Unlike the other report queries, this one does not filter on emp_active.
            sb += " and pc.pc_code=" + pc_code;
            sb += " order by e.pin,s.att_date";
            Hashtable parameters = new Hashtable();
            parameters.Add("@FromDate", date.Date);
            // Covers the whole calendar day of date: a value at 14:30 gives bounds of midnight and
            // 23:59:59 on that same day.
            parameters.Add("@ToDate", date.Date.AddDays(1).AddSeconds(-1));
            return GetDailySummary(sb, parameters);
        }

        /// <summary>
        /// Runs a query and returns the first table of the result set, or an empty table with no
        /// columns when there are no tables or the call throws.
        /// </summary>
        private DataTable GetDailySummary(string sql, Hashtable parameters)
        {
            DataTable resultTable = new DataTable();
            try
            {
                DataSet resultSet = daySummaryDal.ExecuteDataSet(sql, parameters);
                if (resultSet.Tables.Count > 0)
                {
                    resultTable = resultSet.Tables[0];
                }
            }
            catch
            {

            }
            return resultTable;
        }

        /// <summary>
        /// add daily summary
        /// </summary>
        public bool BatchAddDaySummarry(List<DaySummary> daySumaryList)
        {

            // Copies the typed list into a List of Object to match the DAL's batch insert
            // signature.
            List<Object> obj = new List<Object>();
            daySumaryList.ForEach(delegate(DaySummary daySummary)
            {
                obj.Add(daySummary);
            });

            try
            {
                return this.daySummaryDal.BatchAddEntity(obj);
            }
            catch
            {
                // A failed insert returns false, the same result as the DAL reporting failure.
                return false;
            }
        }

        public int DeleteEmployeesDailySummary(string empoyeelist, DateTime start, DateTime end)
        {
            string idList = DayDetailsBLL.FormatIdList(empoyeelist);
            if (idList == null) return 0;
            // The closing parenthesis is added after Format, so an id list of "3,5" yields
            // "employee_id in(3,5)". This query uses :start and :end placeholders rather than the
            // @ style used elsewhere.
            string sql = string.Format(" delete from att_day_summary where att_date>=:start and att_date<= :end and employee_id in({0}", idList) + ")";

            Hashtable hsMonthLock = new Hashtable();
            // The keys start and end must match the placeholder names in the SQL above.
            hsMonthLock.Add("end", end);
            hsMonthLock.Add("start", start);
            try
            {
                 return daySummaryDal.CreateSQLQuery(sql, hsMonthLock);
            }
            catch
            {
                // Zero is returned both on failure and when no rows match, as it is for an
                // unusable id list.
                return 0;
            }
            

        }
        /// <summary>
        /// 更加班、刷卡数据
        /// </summary>
        /// <param name="paycodeList"></param>
        /// <param name="employeeFilter"></param>
        /// <param name="templateEntity"></param>
        /// <param name="onlyFlexible"></param>
        /// <returns></returns>
        public DataTable ConvertTableRowAndCol(List<Paycode> paycodeList, string employeeFilter, dynamic templateEntity, bool onlyFlexible = false)
        {


            // Collects one aggregate column per paycode, so the result has one row per employee
            // and date with paycodes as columns.
            StringBuilder stringBuilder = new StringBuilder();


            string dailySummaryStrSqlSelect = " select a.employee_id,c.emp_pin,c.pin,a.att_date ";

            foreach (Paycode paycodeTmp in paycodeList)
            {
                // For a paycode whose id is 7 and pc_code is 3, this adds column pc_3, which sums
                // pc_results only over rows whose paycode id is 7 and counts 0 for all others.
                stringBuilder.Append(string.Format(", sum(case b.id when  {0}  then a.pc_results  else 0 end ) as pc_{1} ", paycodeTmp.id, paycodeTmp.pc_code));
            }

            string dailySummaryStrSqlFrom = string.Empty;
            string dailySummaryStrSqlWhere = string.Empty;
            // The flexible-only variant joins the timetable and keeps rows whose timetable is
            // flexible; rows with no timetable drop out.
            if (onlyFlexible)
            {
                dailySummaryStrSqlFrom = "from att_day_summary a left join att_timetable tb on a.timetable_id=tb.id left outer join hr_paycode b on a.paycode_id=b.id left outer join hr_employee c on a.employee_id=c.id ";
                dailySummaryStrSqlWhere = " where a.att_date>=@FromDate and a.att_date<=@ToDate and tb.timetable_flexible=true ";

            }
            else
            {
                dailySummaryStrSqlFrom = " from att_day_summary a left outer join hr_paycode b on a.paycode_id=b.id left outer join hr_employee c on a.employee_id=c.id ";
                dailySummaryStrSqlWhere = " where a.att_date>=@FromDate and a.att_date<=@ToDate ";
            }

            if (!string.IsNullOrEmpty(employeeFilter))
            {
                string idList = DayDetailsBLL.FormatIdList(employeeFilter);
                if (idList == null) return new DataTable();
                // Applied before the active-employee condition so both clauses join the WHERE
                // string with "and".
                dailySummaryStrSqlWhere += " and a.employee_id in(" + idList + ")";
            }

            dailySummaryStrSqlWhere += " and c.emp_active=1 ";

            // Groups on employee and date, so each CASE sum collapses all of that day's paycode
            // rows into one value.
            string dailySummaryStrSqlGroup = " group by a.employee_id , a.att_date ";

            string dailySummaryStrSqlOrder = " order by c.pin, a.att_date ";


            ////组合所有sql
            string dailySummarySql = dailySummaryStrSqlSelect + stringBuilder.ToString()
                   + dailySummaryStrSqlFrom + dailySummaryStrSqlWhere + dailySummaryStrSqlGroup + dailySummaryStrSqlOrder;

            Hashtable paras = new Hashtable();
            paras.Add("@FromDate", Convert.ToDateTime(templateEntity.FormDate));
            paras.Add("@ToDate", Convert.ToDateTime(templateEntity.ToDate));

            // This call is not wrapped in try/catch, so database errors propagate to the caller.
            DataSet resultSet = daySummaryDal.ExecuteDataSet(dailySummarySql, paras);

            if (resultSet.Tables.Count > 0)
            {
                return resultSet.Tables[0];
            }
            // An empty table is returned only when the query gives back no result tables.
            return new DataTable();


        }
    }
}
