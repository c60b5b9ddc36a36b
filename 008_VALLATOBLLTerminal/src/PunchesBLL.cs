/*
 * Business operations on attendance punches through one PunchesDAL instance. Entity reads and
 * writes use HQL or the DAL's generic create, update and delete. Reporting queries use raw SQL
 * against att_punches joined to the employee, department, terminal, work-code and work-state
 * tables, and return a DataSet. The single-employee GetEmployeesPunches widens the window by a day
 * on each side before delegating to the list overload. The string overload checks its
 * comma-separated id lists with IsIdList before splicing them into the SQL.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using VALLATO.DAL;
using VALLATO.Entities.Terminals;
using VALLATO.Entities.HR;
using VALLATO.Global.Core;
using VALLATO.DAL.Terminal;
namespace VALLATO.BLL.Terminal
{
    /// <summary>
    /// Punches基本操作
    /// </summary>
    public class PunchesBLL
    {
        private readonly PunchesDAL punchesDAL = null;
        //初始化PunchesDAL
        public PunchesBLL()
        {
            punchesDAL = new PunchesDAL();
        }

        /// <summary>
        /// 判断是否存在相同的考勤记录
        /// </summary>
        /// <param name="emp_id">人员ID</param>
        /// <param name="punchTime">打卡时间</param>
        /// <returns></returns>
        public bool IsPunchesExist(int emp_id, DateTime punchTime)
        {
            // emp_id is an int concatenated into the text, while the punch time is passed to the
            // DAL separately, to be bound to the :punchtime placeholder.
            string sql = " select count(1) from att_punches where employee_id=" + emp_id + " and punch_time=:punchtime ";
            return punchesDAL.IsPunchesExist(sql, punchTime);
        }

        /// <summary>
        /// 获取员工指定日期范围内（前后各多一天）的考勤记录
        /// </summary>
        /// <param name="emp">员工</param>
        /// <param name="start">开始时间</param>
        /// <param name="end">结束时间</param>
        /// <returns></returns>
        public List<Punches> GetEmployeesPunches(Employee emp, DateTime start, DateTime end)
        {
            List<Employee> lst = new List<Employee>();
            lst.Add(emp);
            // The range grows by one day on each side, so a request for days 10 to 12 queries from
            // day 9 to day 13. The list overload below does not widen the range.
            return GetEmployeesPunches(lst, start.AddDays(-1), end.AddDays(1));
        }

        public List<Punches> GetEmployeesPunches(List<Employee> emplst, DateTime start, DateTime end)
        {
            return punchesDAL.GetEmployeesPunche(emplst,start,end);
        }

        /// <summary>
        /// 按员工和终端查询打卡记录
        /// </summary>
        /// <param name="employees">员工ID列表，逗号分隔</param>
        /// <param name="start">开始时间</param>
        /// <param name="end">结束时间</param>
        /// <param name="terminalIDs">终端ID列表，逗号分隔</param>
        /// <returns></returns>
        public DataSet GetEmployeesPunches(string employees, DateTime start, DateTime end, string terminalIDs="")
        {
            // Left joins keep punches whose employee, terminal, work code or work state has no
            // match, with nulls in those columns, unless the employee or terminal filter below
            // excludes them.
            string sql = " select distinct e.id, e.emp_pin,e.emp_firstname,e.emp_lastname,e.emp_title,d.dept_name, p.punch_time,wc.wc_code ,ws.ws_code as workstate,ws.ws_alias as alias,p.punch_type,t.terminal_name,t.terminal_no,t.id as terminal_id "
                        + " from att_punches p "
                        + " left join hr_employee e on p.employee_id=e.id "
                        + " left join hr_department d on e.department_id = d.id "
                        + " left join att_terminal t on p.terminal_id=t.id "
                        + " left join att_workcode wc on p.workcode=wc.wc_code "
                        + " left join att_workstate ws on p.workstate = ws.ws_code "
                        + " where p.punch_time>=@start and p.punch_time <=@end ";
            // A null or empty id list means no filter. A non-empty list that fails IsIdList
            // returns an empty DataSet with no tables, not an error.
            if (!string.IsNullOrEmpty(employees))
            {
                if (!IsIdList(employees)) return new DataSet();
                sql += " and e.id in(" + employees + ")";
            }
            if (!string.IsNullOrEmpty(terminalIDs))
            {
                if (!IsIdList(terminalIDs)) return new DataSet();
                sql += " and t.id in(" + terminalIDs + ")";
            }
            // Sorting by employee and then by time groups each person's punches in time order.
            sql += " order by e.id,p.punch_time ";
            Hashtable ht = new Hashtable();
            // The keys carry the @ prefix used in this SQL text, unlike the :name style of the HQL
            // queries elsewhere in this class.
            ht.Add("@start", start);
            ht.Add("@end", end);
            return punchesDAL.ExecuteDataSet(sql, ht);
        }

        private static bool IsIdList(string ids)
        {
            // Accepts digits separated by commas, with optional whitespace around them. For
            // example, "4, 8,15" matches, while "4,,8" and "4;8" do not; an empty string also
            // fails because at least one digit is required.
            return Regex.IsMatch(ids, @"^\s*\d+(\s*,\s*\d+)*\s*$");
        }

        /// <summary>
        /// 获取员工的所有考勤信息
        /// </summary>
        /// <param name="emp_id">员工ID</param>
        /// <returns></returns>
        public List<Punches> GetPunchesByEmp(int emp_id)
        {
            string strsql = " from Punches a where a.employee.id = :emp_id";
            Hashtable ht = new Hashtable();
            ht.Add("emp_id", emp_id);
            return new List<Punches>(punchesDAL.GetEntities(strsql, ht));
        }

        /// <summary>
        /// 获取所有考勤信息
        /// </summary>
        /// <returns></returns>
        public List<Punches> GetAllPunches()
        {
            return new List<Punches>(punchesDAL.FindAll());
        }

        /// <summary>
        /// 获取指定区域下的考勤记录数
        /// </summary>
        /// <param name="zone_id"></param>
        /// <returns></returns>
        public int GetPunchesNumberByZone(int zone_id)
        {
            // The derived table ez lists the employees assigned to the zone, and each punch of
            // those employees is counted. zone_id is an int, so only digits and a minus sign reach
            // the SQL.
            string sql = "select count(p.id) from att_punches as p, (select e.id from hr_employee as e, att_employee_zone as z where e.id=z.employee_id and z.zone_id=" + zone_id + ") as ez "
                        +" where p.employee_id=ez.id";
            // The single aggregate cell is read from table 0, row 0, column 0 and converted to int
            // through its string form.
            int count = Convert.ToInt32(punchesDAL.ExecuteDataSet(sql, null).Tables[0].Rows[0].ItemArray[0].ToString());
            return count;
        }
    
	//创建一个Punches
        public bool CreatePunch(Punches punches)
        {
            // Unlike BatchCreatePunhces, the single-item create, update and delete methods have no
            // try/catch, so DAL exceptions reach the caller.
            return punchesDAL.Create(punches) != null;
        }

        //更新Punches
        public bool UpdatePunch(Punches punches)
        {
            return punchesDAL.Update(punches);
        }

        /// <summary>
        /// 批量创建 punchesList
        /// </summary>
        /// <param name="punchesList"></param>
        /// <returns></returns>
        public bool BatchCreatePunhces(List<object> punchesList)
        {
            try
            {
                return punchesDAL.BatchAddEntity(punchesList);
            }
            catch
            {
                return false;
            }
        }

        //删除Punches
        public bool DeletePunches(Punches punches)
        {
            return punchesDAL.Delete(punches);
        }

        /// <summary>
        /// 批量删除 PunchesList
        /// </summary>
        /// <param name="punchesList"></param>
        /// <returns></returns>
        public int BatchDeletePunches(List<object> punchesList)
        {
            // There is no try/catch here, so a failing batch delete throws instead of returning 0
            // as the batch deletes in the other classes here do.
            return punchesDAL.BatchDeleteEntity(punchesList);
        }
        /// <summary>
        /// 按天取出Punches数据
        /// </summary>
        /// <param name="time"></param>
        /// <returns></returns>
        public List<Punches> GetPunchesByDate(DateTime time)
        {
            // The day is a half-open range from midnight to the next midnight. A time of 14:30
            // gives 00:00 that day up to, but not including, 00:00 the next day, so a punch
            // exactly at the next midnight belongs to the following day.
            DateTime star_date = time.Date;
            DateTime end_date = time.Date.AddDays(1);
            string strsql = "from Punches a where a.punch_time>=:start and a.punch_time<:end order by a.punch_time";
            Hashtable ht = new Hashtable();
            ht.Add("start", star_date);
            ht.Add("end", end_date);
            return new List<Punches>(punchesDAL.GetEntities(strsql, ht));

        }

    }
}
