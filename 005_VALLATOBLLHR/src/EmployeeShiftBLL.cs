using System;
using System.Collections.Generic;
using VALLATO.DAL.HR;
using VALLATO.Entities.HR;
using VALLATO.Log;

namespace VALLATO.BLL.HR
{
    /// <summary>
    /// Shift assignments of employees (a shift from startDate to endDate).
    /// </summary>
    public class EmployeeShiftBLL
    {
        private EmployeeShiftDAL employeeShiftDAL;

        public EmployeeShiftBLL()
        {
            employeeShiftDAL = new EmployeeShiftDAL();
        }

        /// <summary>
        /// 获取所有员工班次, with employee and shift loaded (callers match them by emp_pin and
        /// shift_name).
        /// </summary>
        public List<EmployeeShift> GetAll()
        {
            string hql = " select es from EmployeeShift es left join fetch es.employee left join fetch es.shift order by es.id ";
            try
            {
                return new List<EmployeeShift>(employeeShiftDAL.GetEntities(hql, null));
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message, ex);
                return new List<EmployeeShift>();
            }
        }

        /// <summary>
        /// 批量添加员工班次
        /// </summary>
        public bool BatchCreateEmployeeShift(List<object> employeeShiftList)
        {
            try
            {
                return employeeShiftDAL.BatchAddEntity(employeeShiftList);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message, ex);
                return false;
            }
        }
    }
}
