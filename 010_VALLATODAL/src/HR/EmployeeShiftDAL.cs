/*
 * Loads the EmployeeShift rows whose period fully covers a requested date range, optionally
 * limited to given employees. GetEmpShift opens its own session, chooses a query path by the size
 * of the employee list, and disposes the session before returning.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using VALLATO.DAL.Base;
using VALLATO.Entities;
using VALLATO.Entities.HR;
using NHibernate.Criterion;
using VALLATO.Log;
using NHibernate;
using VALLATO.Global.Utilities;

namespace VALLATO.DAL.HR
{
    public class EmployeeShiftDAL : BaseDAL<EmployeeShift>
    {
        /// <summary>
        /// Matches shifts with startDate on or before startDate and endDate on or after endDate: a
        /// shift from day 1 to day 31 covers a request for days 5 to 10, but one from day 6 does
        /// not. An empty emplst means no employee filter at all.
        /// </summary>
        public IList<EmployeeShift> GetEmpShift(List<Employee> emplst, DateTime startDate, DateTime endDate)
        {
            ISession s = SessionManager.GetSession();
            try
            {
                if (emplst.Count > 0)
                {
                    // At 950 employees or more, the employee filter moves from the SQL IN clause
                    // into memory.
                    if (emplst.Count < 950)
                    {
                        List<EmployeeShift> list = s.QueryOver<EmployeeShift>()
                        .WhereRestrictionOn(p => p.employee).IsInG(emplst)
                        .Where(p => p.startDate <= startDate && p.endDate >= endDate)
                        .OrderBy(p => p.employee).Asc.List() as List<EmployeeShift>;
                        return list;
                    }
                    else
                    {
                        List<EmployeeShift> employeeShiftList = new List<EmployeeShift>();
                        List<EmployeeShift> eslist = s.QueryOver<EmployeeShift>()
               .Where(p => p.startDate <= startDate && p.endDate >= endDate)
                .OrderBy(p => p.employee).Asc.List() as List<EmployeeShift>;
                        // Keeps a loaded shift only when its employee id appears in emplst, which
                        // preserves the database order.
                        eslist.ToList().ForEach(e =>
                        {
                            if (emplst.Find(delegate(Employee a) { return a.id == e.employee.id; }) != null)
                            {
                                employeeShiftList.Add(e);
                            }
                        });
                        return employeeShiftList;
                    }
                }
                else
                {
                    List<EmployeeShift> list = s.QueryOver<EmployeeShift>()
                        .Where(p => p.startDate <= startDate && p.endDate >= endDate)
                        .OrderBy(p => p.employee).Asc.List() as List<EmployeeShift>;
                    return list;
                }
            }
            catch (HibernateException ex)
            {
                LogHelper.Error(ex.Message, ex);
                throw ex;
            }
            finally
            {
                if (s != null)
                    s.Dispose();
            }
        }
    }
}
