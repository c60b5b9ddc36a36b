using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VALLATO.DAL.Base;
using VALLATO.Entities.Salary;
using VALLATO.Log;

namespace VALLATO.BLL.Salary
{
    /// <summary>
    /// Employees' salary structures (salary_increment): each SalaryIncrement holds the structure
    /// that applies from its effectiveDate (the first day of a month) on.
    /// </summary>
    public class SalaryStructureBLL
    {
        private readonly BaseDAL<SalaryIncrement> salaryIncrementDAL;

        public SalaryStructureBLL()
        {
            salaryIncrementDAL = new BaseDAL<SalaryIncrement>();
        }

        /// <summary>
        /// The structure in force for the month of monthStart: the latest one effective in or
        /// before that month; null when there is none.
        /// </summary>
        public SalaryIncrement getSalaryInfoViaEmpDate(int empId, DateTime monthStart)
        {
            try
            {
                DateTime nextMonth = new DateTime(monthStart.Year, monthStart.Month, 1).AddMonths(1);
                const string hql = " from SalaryIncrement s where s.employee.id=:empId and s.effectiveDate<:nextMonth"
                                 + " order by s.effectiveDate desc, s.id desc";
                Hashtable ht = new Hashtable();
                ht.Add("empId", empId);
                ht.Add("nextMonth", nextMonth);
                return salaryIncrementDAL.GetEntities(hql, ht).FirstOrDefault();
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message, ex);
                return null;
            }
        }

        /// <summary>
        /// All structures with their employee loaded. Errors reach the caller (TransferData logs
        /// them and reports the copy as failed).
        /// </summary>
        public List<SalaryIncrement> getAll()
        {
            return new List<SalaryIncrement>(salaryIncrementDAL.GetEntities(
                " select s from SalaryIncrement s left join fetch s.employee order by s.id"));
        }

        public bool batchAddSalaryIncrement(List<object> list)
        {
            try
            {
                return salaryIncrementDAL.BatchAddEntity(list);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message, ex);
                return false;
            }
        }
    }
}
