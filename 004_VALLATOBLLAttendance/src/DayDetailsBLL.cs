/*
 * Reads, writes and deletes per-day attendance detail rows in att_day_details through one
 * DayDetailsDAL. The two DataTable overloads build SQL text, append an optional employee filter
 * and a sort order, then bind the date range as parameters. Both that filter and the delete pass
 * the caller's comma-separated id string through FormatIdList, which rebuilds it from parsed
 * integers. When any part fails to parse it returns null, and those methods then return an empty
 * table or 0. Several methods swallow exceptions and return an empty list, empty table, false or
 * 0.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using VALLATO.DAL.Attendance;
using VALLATO.Entities.HR;
using VALLATO.Entities.Attendance;
using VALLATO.Global.Core;
using System.Linq;

namespace VALLATO.BLL.Attendance
{
    public class DayDetailsBLL
    {
        DayDetailsDAL dayDetailDal;
        public DayDetailsBLL()
        {
            dayDetailDal = new DayDetailsDAL();
        }

        public List<DayDetails> GetAll()
        {
            return new List<DayDetails>(dayDetailDal.FindAll());
        }
        /// <summary>
        /// Clear
        /// </summary>
        /// <returns></returns>
        public int Clear()
        {
            // Removes every row in att_day_details with no filter, and returns CreateSQLQuery's
            // integer result; exceptions are not caught.
            string sql = "delete from att_day_details";
            return dayDetailDal.CreateSQLQuery(sql, null);
        }
        /// <summary>
        ///  common
        /// </summary>
        /// <param name="employeeList"></param>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <returns></returns>
        public List<DayDetails> GetEmployeesDailyDetail(
            List<Employee> employeeList,
            DateTime startDate, DateTime endDate)
        {
            try
            {
                // Exceptions from the DAL become an empty list.
                return new List<DayDetails>(dayDetailDal.GetEmployeesDailyDetail(employeeList,
                    startDate, endDate));
            }
            catch
            {
                return new List<DayDetails>();
            }
        }
        /// <summary>
        /// 考勤明细
        /// </summary>
        /// <param name="subin"></param>
        /// <param name="templateEntity"></param>
        /// <param name="groupByDate">需要按照日期分组</param>
        /// <returns></returns>
        public DataTable GetEmployeesDailyDetail( string subin,dynamic templateEntity,bool flexible=false,bool groupByDate=false)
        {
            DataTable result = new DataTable();
            // The condition on e.emp_active drops inactive employees and also rows whose left join
            // found no employee. Both date bounds are inclusive.
            string sql = @" select distinct de.employee_id, e.emp_pin, e.pin,e.emp_firstname,e.emp_lastname,e.emp_cardNumber,  e.emp_title, e.emp_gender, e.emp_hiredate, t.timetable_name,t.timetable_start,t.timetable_end,t.timetable_early,t.timetable_earlyout,t.timetable_late,t.timetable_latecome ,t.countWorkTime,  t.timetable_flexible,d.dept_name,d.dept_code,de.att_date,de.checkout,de.checkin,de.iuser1 as manual,de.cuser2,de.cuser3,de.iuser3,de.sortindex,de.timetable_id, de.roundedin,de.roundedout,de.roundworked,de.worked  from att_day_details de  left join  hr_employee e on de.employee_id=e.id left join hr_department d on e.department_id=d.id left join att_timetable t on de.timetable_id=t.id  where de.att_date>=@FromDate and de.att_date<=@ToDate and e.emp_active=1 ";
            if (flexible)
            {
                // Appended right after the base WHERE clause and before the employee filter and
                // ORDER BY, so the clause order stays valid.
                sql += " and t.timetable_flexible ";
            }
            if (!string.IsNullOrEmpty(subin))
            {
               // Only reached for a non-empty subin. A value such as "12, 7" becomes "12,7", while
               // "12,x" or "1,2," yields null and the method returns an empty table without
               // querying.
               string idList = FormatIdList(subin);
               if (idList == null)
               {
                   return result;
               }
               sql += " and de.employee_id in("+idList+")";
            }
            // groupByDate keeps all employees of one day together; otherwise each employee's days
            // stay together. sortindex orders several rows on the same date.
            if (groupByDate)
            {
                sql += " order by de.att_date,e.pin,de.sortindex";
            }
            else
            {
                 sql+=" order by e.pin,de.att_date,de.sortindex"; 
            }

            Hashtable ht = new Hashtable();
            // templateEntity is dynamic, so FormDate and ToDate are bound at run time. A missing
            // member or an unconvertible value throws here, outside the try below.
            ht.Add("@FromDate", Convert.ToDateTime(templateEntity.FormDate ));
            ht.Add("@ToDate", Convert.ToDateTime(templateEntity.ToDate ));

            try
            {
                // A failed query is swallowed and the method returns a DataTable with no columns,
                // the same as for a rejected id list.
                DataSet ds = dayDetailDal.ExecuteDataSet(sql, ht);
                if (ds.Tables.Count > 0)
                {
                    result = ds.Tables[0];
                }
            }
            catch
            {
            }
            return result;
        }
        public DataTable GetEmployeesDailyDetail(string subin, DateTime startDate, DateTime endDate, bool groupByDate = false)
        {
            DataTable result = new DataTable();
            // Unlike the overload above, this query has no employee or department join and no
            // active-employee filter, so it returns timetable and detail columns for every row in
            // the date range.
            string sql = @" select distinct de.employee_id,  t.timetable_name,t.timetable_start,t.timetable_end,t.timetable_early,t.timetable_earlyout,t.timetable_late,t.timetable_latecome ,t.countWorkTime,  t.timetable_flexible,de.att_date,de.checkout,de.checkin,de.iuser1 as manual,de.cuser2,de.cuser3,de.iuser3,de.sortindex,de.timetable_id, de.roundedin,de.roundedout,de.roundworked,de.worked  from att_day_details de  left join att_timetable t on de.timetable_id=t.id  where de.att_date>=@FromDate and de.att_date<=@ToDate";
            if (!string.IsNullOrEmpty(subin))
            {
                string idList = FormatIdList(subin);
                if (idList == null)
                {
                    return result;
                }
                sql += " and de.employee_id in(" + idList + ")";
            }
            if (groupByDate)
            {
                // Sorts by employee_id rather than pin, since no employee columns are selected
                // here.
                sql += " order by de.att_date,de.employee_id,de.sortindex";
            }
            else
            {
                sql += " order by de.employee_id,de.att_date,de.sortindex";
            }

            Hashtable ht = new Hashtable();
            // Dates are bound as given, and both bounds are inclusive.
            ht.Add("@FromDate", startDate);
            ht.Add("@ToDate", endDate);
            try
            {
                DataSet ds = dayDetailDal.ExecuteDataSet(sql, ht);
                if (ds.Tables.Count > 0)
                {
                    result = ds.Tables[0];
                }
            }
            catch
            {
            }
            return result;
        }
        public bool BatchAddDayDetails(
            List<DayDetails> dayDetailList)
        {
            // Null input returns false without touching the DAL; an empty list is still passed on.
            if (dayDetailList == null) return false;
            List<object> obj = new List<object>();
            // The DAL batch method takes a List<object>, so entries are copied into one; the
            // DayDetails instances themselves are the same objects, not clones.
            dayDetailList.ForEach(dayDetail => obj.Add(dayDetail));
            try
            {
                return dayDetailDal.BatchAddEntity(obj);
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// 新增考勤明细
        /// </summary>
        /// <param name="dayDetail"></param>
        /// <returns></returns>
        public bool AddDayDetail(DayDetails dayDetail)
        {
            // Not wrapped in try, so DAL exceptions reach the caller; a null result from Create
            // means false.
            return dayDetailDal.Create(dayDetail) != null;
        }
        /// <summary>
        /// 删除一段时间内的考勤明细
        /// </summary>
        /// <param name="employeeIDlist"></param>
        /// <param name="start"></param>
        /// <param name="end"></param>
        public int DeleteEmployeesDailyDetail(string employeeIDlist, DateTime start, DateTime end)
        {
            // A null, empty or unparseable list gives 0 and nothing is deleted.
            string idList = FormatIdList(employeeIDlist);
            if (string.IsNullOrEmpty(idList))
            {
                return 0;
            }
            // Only the normalised id list is formatted into the text; the dates go in as named
            // parameters.
            string sqlQuery = string.Format(" delete from att_day_details where att_date>=:start and att_date<= :end and employee_id in({0})",
                idList);
            Hashtable parameters = new System.Collections.Hashtable();
            parameters.Add("end", end);
            parameters.Add("start",start);
            try
            {
                // Returns CreateSQLQuery's integer result, or 0 if it throws.
                return dayDetailDal.CreateSQLQuery(sqlQuery, parameters);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Rebuilds a comma-separated id list from parsed 64-bit integers in invariant culture, so
        /// the output holds only digits, optional minus signs and commas. Each part is trimmed
        /// before parsing. Any part that fails, including an empty one from "" or a trailing comma,
        /// makes the whole result null. Example: " 12, 007 ,-3" gives "12,7,-3".
        /// </summary>
        internal static string FormatIdList(string idList)
        {
            if (idList == null) return null;
            List<string> ids = new List<string>();
            foreach (string part in idList.Split(','))
            {
                long id;
                if (!long.TryParse(part.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out id)) return null;
                ids.Add(id.ToString(CultureInfo.InvariantCulture));
            }
            return string.Join(",", ids);
        }
    }
}
