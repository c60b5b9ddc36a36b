/*
 * Loads DaySummary rows with att_date between startDate and endDate, both ends included, sorted
 * ascending by employee. The rows are limited to the given employees, or not limited when the list
 * is empty. Each call uses its own session, which is disposed in finally. HibernateException is
 * logged and rethrown; a null list fails at Count without logging.
 */
using System;
using System.Collections.Generic;
using VALLATO.Entities.Attendance;
using NHibernate;
using NHibernate.Criterion;
using System.Linq;
using VALLATO.DAL.Base;
using VALLATO.Entities.HR;
using NHibernate.Transform;
using NHibernate.Type;
using VALLATO.Log;

namespace VALLATO.DAL.Attendance
{
    public class DaySummaryDAL : BaseDAL<DaySummary>
    {
        public IList<DaySummary> GetEmployeesDailySummary(List<Employee> emplst, DateTime startDate, DateTime endDate)
        {
            ISession session = SessionManager.GetSession();

            try
            {
                if (emplst.Count > 0)
                {
                    // Under 950 employees, the filter runs as a database IN clause; 950 or more
                    // take the in-memory path.
                    if (emplst.Count < 950)
                    {
                        var result = session.QueryOver<DaySummary>()
                            .WhereRestrictionOn(p => p.employee).IsInG(emplst).Where(
                                p => p.att_date >= startDate && p.att_date <= endDate).OrderBy(p => p.employee).Asc.List();

                        return result;
                    }
                    else
                    {
                        List<DaySummary> daySummaryList = new List<DaySummary>();
                        // Loads all summaries in the range and keeps a row when its employee.id
                        // equals the id of some entry in emplst.
                        var result = (session.QueryOver<DaySummary>().Where(p => p.att_date >= startDate && p.att_date <= endDate).
                            OrderBy(p => p.employee).Asc.List().ToList());

                        // Iterating the sorted result keeps the output in employee order; each row
                        // does a linear Find through emplst.
                        result.ForEach(delegate(DaySummary d)
                        {
                            if (emplst.Find(e => e.id == d.employee.id) != null)
                            {
                                daySummaryList.Add(d);
                            }
                        });

                        return daySummaryList;
                    }

                }
                else
                {
                    // An empty employee list means no employee restriction at all.
                    var result = session.QueryOver<DaySummary>().Where(
                                p => p.att_date >= startDate && p.att_date <= endDate).OrderBy(p => p.employee).Asc.List();
                    return result;
                }
            }
            catch (HibernateException hex)
            {
                LogHelper.Error(hex.Message, hex);
                throw hex;
            }
            finally
            {
                // The query has fully run through List() before this point, so the disposed
                // session does not empty the returned list.
                if (session != null)
                    session.Dispose();
            }
        }
    }
}
