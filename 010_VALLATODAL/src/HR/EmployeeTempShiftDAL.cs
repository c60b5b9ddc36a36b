/*
 * Loads EmployeeTempShift rows scheduled within a date range, optionally limited to given
 * employees. GetEmpTempShift opens its own session, chooses a query path by the size of the
 * employee list, and disposes the session before returning, with results ordered by employee.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using VALLATO.DAL.Base;
using VALLATO.Entities.HR;
using VALLATO.Entities;
using NHibernate.Criterion;
using NHibernate;
using VALLATO.Log;

namespace VALLATO.DAL.HR
{
    public class EmployeeTempShiftDAL : BaseDAL<EmployeeTempShift>
    {
        /// <summary>
        /// Both bounds are inclusive: with startDate day 1 and endDate day 10, rows with schDate on
        /// day 1 or day 10 are returned and day 11 is not. An empty emplst skips the employee
        /// filter, and a null one throws before any query runs.
        /// </summary>
        public IList<EmployeeTempShift> GetEmpTempShift(List<Employee> emplst, DateTime startDate, DateTime endDate)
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
                        List<EmployeeTempShift> list = s.QueryOver<EmployeeTempShift>()
                        .WhereRestrictionOn(p => p.employee).IsInG(emplst)
                        .Where(p => p.schDate >= startDate && p.schDate <= endDate)
                        .OrderBy(p => p.employee).Asc.List() as List<EmployeeTempShift>;
                        return list;
                    }
                    else
                    {
                        List<EmployeeTempShift> empTempShiftList = new List<EmployeeTempShift>();
                        List<EmployeeTempShift> estlist = s.QueryOver<EmployeeTempShift>()
               .Where(p => p.schDate >= startDate && p.schDate <= endDate)
                .OrderBy(p => p.employee).Asc.List() as List<EmployeeTempShift>;
                        // Keeps a loaded row only when its employee id appears in emplst, and Find
                        // scans emplst once for each row.
                        estlist.ToList().ForEach(e =>
                        {
                            if (emplst.Find(delegate(Employee a) { return a.id == e.employee.id; }) != null)
                            {
                                empTempShiftList.Add(e);
                            }
                        });
                        return empTempShiftList;
                    }
                }
                else
                {
                    List<EmployeeTempShift> list = s.QueryOver<EmployeeTempShift>()
                        .Where(p => p.schDate >= startDate && p.schDate <= endDate)
                        .OrderBy(p => p.employee).Asc.List() as List<EmployeeTempShift>;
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
