/*
 * Reads, totals, creates and deletes per-employee attendance exception records through one
 * ExceptionAssignDAL held for the object's lifetime. Queries are sent either as HQL over the
 * ExceptionAssign entity, with named parameters in a Hashtable, or as raw SQL for the report table
 * and the per-day delete. GetExceptionsByEmp is the shared date-range lookup. The two day-summing
 * methods total its results, and CreateException runs it over a single day to refuse a second
 * record. Most methods turn a thrown error into an empty result, 0 or ErrorCode.DatabaseError, but
 * GetExceptionsByEmp and BatchCreateException let errors reach the caller.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using VALLATO.Entities.Attendance;
using VALLATO.DAL.Attendance;
using VALLATO.Global.Core;
using VALLATO.Entities;
using VALLATO.Entities.HR;
using VALLATO.DAL;
using VALLATO.BLL;


namespace VALLATO.BLL.Attendance
{
    public class ExceptionAssignBLL
    {

        /// <summary>
        /// Created once in the constructor and used by every method; the class keeps no other
        /// state.
        /// </summary>
        private VALLATO.DAL.Attendance.ExceptionAssignDAL exceptionAssignDal;

        public ExceptionAssignBLL()
        {
            exceptionAssignDal = new ExceptionAssignDAL();
        }

        /// <summary>
        /// 获得全部Exception列表
        /// </summary>
        public List<ExceptionAssign> GetAll()
        {
            return new List<ExceptionAssign>(exceptionAssignDal.FindAll());
        }

        /// <summary>
        /// 获得Exception列表
        /// </summary>
        public List<ExceptionAssign> GetExceptionByEmpID(int emp_id)
        {
            // Matches on the related employee's id, so it returns every exception of that employee
            // whatever the date; any query error gives an empty list rather than an exception.
            string hql = " from ExceptionAssign a where a.employee.id = :emp_id ";
            Hashtable ht = new Hashtable();
            ht.Add("emp_id", emp_id);
            try
            {
                return new List<ExceptionAssign>(exceptionAssignDal.GetEntities(hql, ht));
            }
            catch
            {
                return new List<ExceptionAssign>();
            }
        }

        /// <summary>
        /// 获得Exception列表
        /// </summary>
        public List<ExceptionAssign> GetExceptionsByEmp(int emp_id, DateTime start, DateTime end)
        {
            // Both date bounds are inclusive and there is no try/catch, so a query error reaches
            // the caller, including the summing methods below that build on this one.
            string hql = " from ExceptionAssign a where a.employee.id = :emp_id and a.exception_date >= :start and a.exception_date <= :end";
            Hashtable ht = new Hashtable();
            ht.Add("emp_id", emp_id);
            ht.Add("start", start);
            ht.Add("end", end);
            return new List<ExceptionAssign>(exceptionAssignDal.GetEntities(hql, ht));
        }

        /// <summary>
        /// 员工某段时间内的未支薪扣款例外天数
        /// </summary>
        public decimal GetUnpaidExceptionDaysByEmp(int emp_id, DateTime start, DateTime end)
        {
            decimal days = 0.0M;
            List<ExceptionAssign> exceptions = this.GetExceptionsByEmp(emp_id, start, end);
            // Only records whose pay code has deduct set are counted, so records of 1 and 0.5 days
            // with deduct plus one of 2 days without give 1.5. Each record's paycode must be
            // loaded, because it is read without a null check.
            foreach (ExceptionAssign ex in exceptions)
            {
                if (ex.paycode.deduct)
                {
                    days += ex.exceptionDays;
                }
            }
            return days;
        }

        /// <summary>
        /// 员工某段时间某支薪代码的例外天数
        /// </summary>
        public decimal GetExceptionDaysByEmp(int emp_id, DateTime start, DateTime end, int pc_code)
        {
            decimal days = 0.0M;
            List<ExceptionAssign> exceptions = this.GetExceptionsByEmp(emp_id, start, end);
            foreach (ExceptionAssign ex in exceptions)
            {
                // Same walk as above but keyed on pc_code, so each pay code can be totalled on its
                // own whatever its deduct flag.
                if (ex.paycode.pc_code == pc_code)
                {
                    days += ex.exceptionDays;
                }
            }
            return days;
        }

        /// <summary>
        /// Builds a report table of active employees' exceptions joined to employee, department and
        /// pay code. templateEntity must expose FormDate and ToDate at run time, because they are
        /// read through dynamic outside the try block and a missing member throws.
        /// </summary>
        public DataTable GetExceptions(string subin, object templateEntity)
        {
            DataTable dt = new DataTable();
            string strSQL = " select distinct ex.employee_id,e.emp_pin,e.pin,e.emp_firstname, e.emp_lastname,e.emp_cardNumber,  ex.starttime,ex.endtime,ex.exception_date ,ex.exceptionDays,  d.dept_name,d.dept_code,pc.pc_code,pc_desc from att_exceptionassign ex  left join  hr_employee e on ex.employee_id=e.id left join hr_department d on e.department_id=d.id left join hr_paycode pc on ex.paycode_id=pc.id  where ex.exception_date>=@FromDate and ex.exception_date<=@ToDate";

            Hashtable hstParam = new Hashtable();
            if (!string.IsNullOrEmpty(subin))
            {
                // Each id becomes its own parameter, so "3, 7" gives @EmpID0=3, @EmpID1=7 and
                // in(@EmpID0,@EmpID1). Any piece that is not an integer, such as the empty piece
                // in "3,", returns the empty table before any query runs.
                string[] ids = subin.Split(',');
                string[] names = new string[ids.Length];
                for (int i = 0; i < ids.Length; i++)
                {
                    int id;
                    if (!int.TryParse(ids[i].Trim(), out id))
                        return dt;
                    names[i] = "@EmpID" + i;
                    hstParam.Add(names[i], id);
                }
                strSQL += " and ex.employee_id in(" + string.Join(",", names) + ")";
            }
            // Appended after the optional id filter so the where clause stays a single chain of
            // ands; rows come out grouped by pin, then by date.
            strSQL += " and e.emp_active=1 order by e.pin,ex.exception_date ";

            hstParam.Add("@FromDate", Convert.ToDateTime(((dynamic)templateEntity).FormDate));
            hstParam.Add("@ToDate", Convert.ToDateTime(((dynamic)templateEntity).ToDate));
            // A database error leaves dt as the empty table created at the start.
            try
            {
                DataSet ds = exceptionAssignDal.ExecuteDataSet(strSQL, hstParam);
                if (!(ds.Tables.Count < 0))
                    dt = ds.Tables[0];
            }
            catch { }
            return dt;
        }

        public List<ExceptionAssign> GetExceptions(List<Employee> employeeList, DateTime startDate, DateTime endDate)
        {
            try
            {
                return new List<ExceptionAssign>(exceptionAssignDal.GetExceptions(employeeList, startDate, endDate));
            }
            catch
            {
                return new List<ExceptionAssign>();
            }
        }



        public ErrorCode CreateException(ExceptionAssign exceptionAssign)
        {
            if (exceptionAssign.employee == null)
                return ErrorCode.DatabaseError;

            // The window runs from midnight to 23:59:59 of the exception's own day, so a time of
            // 14:30 checks the whole day. Any existing record on that day, whatever its pay code,
            // makes creation return CreateDuplicateError.
            List<ExceptionAssign> exceptionAssignList = this.GetExceptionsByEmp(exceptionAssign.employee.id,
                exceptionAssign.exception_date.Date, exceptionAssign.exception_date.Date.AddHours(23).AddMinutes(59).AddSeconds(59));

            if (exceptionAssignList.Count > 0)
            {
                return ErrorCode.CreateDuplicateError;
            }
            else
            {
                try
                {
                    object obj = exceptionAssignDal.Create(exceptionAssign);
                    return obj == null ? ErrorCode.DatabaseError : ErrorCode.Success;
                }
                catch
                {
                    return ErrorCode.DatabaseError;
                }
            }
        }
        /// <summary>
        /// 批量添加异常
        /// </summary>
        /// <param name="objList"></param>
        public bool BatchCreateException(List<object> objList)
        {
              return exceptionAssignDal.BatchAddEntity(objList);
        }
        /// <summary>
        /// 删除Exception
        /// </summary>
        /// <param name="exceptionAssign"></param>
        public ErrorCode DeleteException(ExceptionAssign exceptionAssign)
        {
            try
            {
                // The record is looked up by id first, so a missing row is reported as NotExisted
                // instead of as a failed delete.
                if (this.GetExceptionAssignByID(exceptionAssign.id) == null)
                {
                    return ErrorCode.NotExisted;
                }
                return (exceptionAssignDal.Delete(exceptionAssign)) ? ErrorCode.Success : ErrorCode.DatabaseError;
            }
            catch
            {
                return ErrorCode.DatabaseError;
            }
        }

        public Int32 DeleteEmpDayException(int emp_id, DateTime dt)
        {
            // Raw SQL that compares exception_date for equality, so dt must carry the same time
            // part as the stored value. The DAL's result is returned, or 0 if the call throws.
            string strSQL = "delete from att_exceptionassign where employee_id=:emp_id  and exception_date=:dt ";
            Hashtable ht = new Hashtable();
            ht.Add("emp_id", emp_id);
            ht.Add("dt", dt);

            try
            {
                return exceptionAssignDal.CreateSQLQuery(strSQL, ht);
            }
            catch
            {
                return 0;
            }
        }
        
        /// <summary>
        /// 通过ID获取对应的对象
        /// </summary>
        /// <param name="id"></param>
        private ExceptionAssign GetExceptionAssignByID(int id)
        {
            return exceptionAssignDal.GetEntity(id);
        }
    }
}
