/*
 * Reads and bulk-inserts employee salary records through a generic data-access object created per
 * instance. The read loads each record's employee in the same query. Both methods catch any
 * exception, log it, and return an empty list or false instead of throwing.
 */
using System;
using System.Collections.Generic;
using VALLATO.DAL.Base;
using VALLATO.Entities.HR;
using VALLATO.Log;

namespace VALLATO.BLL.HR
{
    /// <summary>
    /// Payment and statutory numbers of employees (EmpSalaryInfo).
    /// </summary>
    public class EmployeeSalaryInfoBLL
    {
        private BaseDAL<EmpSalaryInfo> empSalaryInfoDAL;

        public EmployeeSalaryInfoBLL()
        {
            empSalaryInfoDAL = new BaseDAL<EmpSalaryInfo>();
        }

        /// <summary>
        /// 获取所有员工薪资信息, with the employee loaded (callers match it by emp_pin).
        /// </summary>
        public List<EmpSalaryInfo> getAllSalaryInfo()
        {
            // The left fetch join fills in each record's employee in the same query, and still
            // returns records that have no employee.
            string hql = " select s from EmpSalaryInfo s left join fetch s.employee order by s.id ";
            try
            {
                return new List<EmpSalaryInfo>(empSalaryInfoDAL.GetEntities(hql, null));
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message, ex);
                return new List<EmpSalaryInfo>();
            }
        }

        /// <summary>
        /// 批量添加员工薪资信息
        /// </summary>
        public bool BatchCreateSalaryInfo(List<object> salaryInfoList)
        {
            try
            {
                return empSalaryInfoDAL.BatchAddEntity(salaryInfoList);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message, ex);
                // false covers both an insert the DAL reports as failed and an exception.
                return false;
            }
        }
    }
}
