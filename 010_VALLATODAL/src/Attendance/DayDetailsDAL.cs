/*
 * Loads DayDetails rows whose att_date falls in an inclusive date range, optionally narrowed to a
 * list of employees, and sorts them ascending by employee. Each call opens its own session and
 * disposes it in finally. NHibernate failures are logged and rethrown; any other exception passes
 * through unlogged.
 */
using System;
using System.Collections.Generic;
using VALLATO.Entities.Attendance;
using NHibernate;
using NHibernate.Criterion;
using System.Linq;
using VALLATO.DAL.Base;
using VALLATO.Entities.HR;
using NHibernate.Linq;
using NHibernate.Transform;
using NHibernate.Type;
using VALLATO.Log;
namespace VALLATO.DAL.Attendance
{
    public class DayDetailsDAL : BaseDAL<DayDetails>
    {
        public IList<DayDetails> GetEmployeesDailyDetail(List<Employee> emplst, DateTime startDate, DateTime endDate)
        {
            ISession session = SessionManager.GetSession();

            try
            {
                if (emplst.Count > 0)
                {
                    // Under 950 employees, the database filters with an IN restriction. At 950 or
                    // more, the branch below filters in memory instead.
                    if (emplst.Count < 950)
                    {
                        var result = session.QueryOver<DayDetails>()
                            .WhereRestrictionOn(p => p.employee).IsInG(emplst).Where(
                                p => p.att_date >= startDate && p.att_date <= endDate).OrderBy(p => p.employee).Asc.List();

                        return result;
                    }
                    else
                    {
                        List<DayDetails> dayDetailsList = new List<DayDetails>();
                        // Fetches every row in the date range, then keeps those whose employee id
                        // matches an entry in emplst by id rather than by object identity.
                        var result = (session.QueryOver<DayDetails>().Where(p => p.att_date >= startDate && p.att_date <= endDate).
                            OrderBy(p => p.employee).Asc.List().ToList());

                        // Walking the already sorted result keeps the survivors in employee order;
                        // each row costs a linear Find over emplst.
                        result.ForEach(delegate(DayDetails d)
                                {
                                    if (emplst.Find(e => e.id == d.employee.id) != null)
                                    {
                                        dayDetailsList.Add(d);
                                    }
                                });

                        return dayDetailsList;
                    }

                }
                else
                {
                    // With an empty list there is no employee filter, so every row in the range is
                    // returned.
                    var result = session.QueryOver<DayDetails>().Where(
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
                // List() has already run the query, so the results are in memory before the
                // session is disposed.
                if (session != null)
                    session.Dispose();
            }
        }
    }
}
