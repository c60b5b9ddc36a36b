/*
 * Manages employee holiday records through EmployeeHolidayDAL. Single create and update calls
 * return an ErrorCode and log exception messages through LogHelper, while the batch calls return a
 * bool; batch create has no exception handling. When an employee is added, AddEmpHDayWhenNewEmp
 * calls CreateEmployeeHoliday once for each pay code whose code is above 10. Failures there are
 * therefore logged rather than raised.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VALLATO.Entities.HR;
using VALLATO.DAL.HR;
using VALLATO.Global.Core;
using VALLATO.Log;

namespace VALLATO.BLL.HR
{
    public class EmployeeHolidayBLL
    {
        private EmployeeHolidayDAL EmployeeHolidayDal;

        public EmployeeHolidayBLL()
        {
            EmployeeHolidayDal = new EmployeeHolidayDAL();
        }

        /// <summary>
        /// 修改员工请假信息
        /// </summary>
        /// <param name="employeeHoliday">要修改的员工请假对象</param>
        /// <returns>错误对象 包含操作结果：操作成功/失败</returns>
        public ErrorCode UpdateEmployeeHoliday(EmployeeHoliday employeeHoliday)
        {
            try
            {
                // Existence is checked by Id first, so an unknown record returns NotFind and no
                // update is attempted.
                if (GetEmployeeHolidayModel(employeeHoliday.Id) == null)
                {
                    return ErrorCode.NotFind;
                }
                if (EmployeeHolidayDal.Update(employeeHoliday))
                {
                    return ErrorCode.Success;
                }
                else
                {
                    return ErrorCode.OperateFail;
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is logged; the caller just sees OperateFail.
                LogHelper.Error(ex.Message);
                return ErrorCode.OperateFail;
            }
        }

        /// <summary>
        /// 批量修改员工请假
        /// </summary>
        /// <param name="employeeHolidayList"></param>
        /// <returns></returns>
        public bool BatchUpdateEmployeeHoliday(List<object> employeeHolidayList)
        {
            try
            {
                return EmployeeHolidayDal.BatchUpdateEntity(employeeHolidayList);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// 批量添加员工假(假期)
        /// </summary>
        /// <param name="employeeHolidays"></param>
        /// <returns></returns>
        public bool BatchCreateEmployeeHoliday(List<EmployeeHoliday> employeeHolidays)
        {
            List<object> objList = new List<object>();
            // The DAL batch insert takes a list of object, so each holiday is copied into one.
            // Exceptions are not caught here.
            employeeHolidays.ForEach(t => objList.Add(t));
            return EmployeeHolidayDal.BatchAddEntity(objList);
        }

        /// <summary>
        /// 添加员工请假信息
        /// </summary>
        /// <param name="employeeHoliday">要增加的员工请假对象</param>
        /// <returns>错误对象 包含操作结果：操作成功/失败</returns>
        public ErrorCode CreateEmployeeHoliday(EmployeeHoliday employeeHoliday)
        {
            try
            {
                // A null return from the DAL counts as a failed insert.
                if (EmployeeHolidayDal.Create(employeeHoliday) == null)
                {
                    return ErrorCode.OperateFail;
                }
                else
                {
                    return ErrorCode.Success;
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message);
                return ErrorCode.OperateFail;
            }
        }

        /// <summary>
        /// 根据假期ID获取相应假期的实体
        /// </summary>
        /// <param name="holiday_id">假期ID</param>
        /// <returns></returns>
        public EmployeeHoliday GetEmployeeHolidayModel(int holiday_id)
        {
            return EmployeeHolidayDal.GetEntity(holiday_id);
        }

        /// <summary>
        /// 根据员工ID获取该员工的所有假期信息
        /// </summary>
        /// <param name="employeeid">员工ID</param>
        /// <returns></returns>
        public List<EmployeeHoliday> GetAllEmployeeHoliday(int employeeid, string paycodeid="")
        {
            string hql = string.Empty;
            if(string.IsNullOrEmpty(paycodeid))
                hql = string.Format("from EmployeeHoliday H where H.Employee.id={0}", employeeid);
            else
            {
                int paycode;
                // If paycodeid is not a number, TryParse leaves paycode at 0, and the query then
                // filters on pay code id 0.
                int.TryParse(paycodeid.Trim(), out paycode);
                hql = string.Format("from EmployeeHoliday H where H.Employee.id={0} and H.Paycode.id={1}", employeeid, paycode);
            }
            return new List<EmployeeHoliday>(EmployeeHolidayDal.GetEntities(hql, null));
        }

        /// <summary>
        /// 获取所有员工假期
        /// </summary>
        /// <returns></returns>
        public List<EmployeeHoliday> GetAll()
        {
            return new List<EmployeeHoliday>(EmployeeHolidayDal.FindAll());
        }

        /// <summary>
        /// 当新添加员工后,员工假期中应增加基于员工的非系统班类型
        /// </summary>
        /// <param name="emp"></param>
        public void AddEmpHDayWhenNewEmp(Employee emp)
        {
            // Only pay codes whose pc_code exceeds 10 get a record. The result of each create is
            // ignored, so one failure does not stop the rest.
            List<Paycode> paycodelist = new PaycodeBLL().GetAllPaycode().FindAll(p => p.pc_code > 10);
            if (paycodelist.Count > 0)
            {
                EmployeeHoliday empHD;
                foreach (Paycode pc in paycodelist)
                {
                    empHD = new EmployeeHoliday()
                    {
                        Employee = emp,
                        Paycode = pc
                    };
                    CreateEmployeeHoliday(empHD);
                }
            }
        }
    }
}
