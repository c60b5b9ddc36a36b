using System;
using System.Collections;
using System.Collections.Generic;
using VALLATO.DAL.Base;
using VALLATO.Entities.Salary;
using VALLATO.Log;

namespace VALLATO.BLL.Salary
{
    /// <summary>
    /// Employees' reimbursement claims (salary_reimbursement).
    /// </summary>
    public class ReimbursementBLL
    {
        private readonly BaseDAL<ReimbursementDetails> reimbursementDAL;

        public ReimbursementBLL()
        {
            reimbursementDAL = new BaseDAL<ReimbursementDetails>();
        }

        /// <summary>
        /// The approved claims dated from start to end (whole days, both included), with their
        /// employee loaded; what the pay slip of that period pays back. Empty when the query fails.
        /// </summary>
        public List<ReimbursementDetails> GetReimbursesByPeriod(DateTime start, DateTime end)
        {
            try
            {
                const string hql = " select r from ReimbursementDetails r join fetch r.empId e"
                                 + " where r.isApproved=:approved and r.date>=:start and r.date<:end order by r.date, r.id";
                Hashtable ht = new Hashtable();
                ht.Add("approved", true);
                ht.Add("start", start.Date);
                ht.Add("end", end.Date.AddDays(1));
                return new List<ReimbursementDetails>(reimbursementDAL.GetEntities(hql, ht));
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message, ex);
                return new List<ReimbursementDetails>();
            }
        }

        /// <summary>
        /// All claims with their employee loaded. Errors reach the caller (TransferData).
        /// </summary>
        public List<ReimbursementDetails> getAll()
        {
            return new List<ReimbursementDetails>(reimbursementDAL.GetEntities(
                " select r from ReimbursementDetails r left join fetch r.empId order by r.id"));
        }

        public bool BatchAddRbsDetails(List<object> list)
        {
            try
            {
                return reimbursementDAL.BatchAddEntity(list);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message, ex);
                return false;
            }
        }
    }
}
