/*
 * Fetches ExceptionAssign rows whose exception_date is inside an inclusive range, sorted ascending
 * by employee and filtered to the supplied employees. The filter is a database IN clause for short
 * lists, an id match in memory for long ones, and absent for an empty list. Each call owns one
 * session, disposed in finally. NHibernate exceptions are logged before being rethrown.
 */
using System;
using System.Collections.Generic;
using NHibernate;
using NHibernate.Criterion;
using VALLATO.Entities.Attendance;
using VALLATO.DAL.Base;
using System.Linq;
using VALLATO.Entities.HR;
using NHibernate.Linq;
using NHibernate.Transform;
using NHibernate.Type;
using VALLATO.Log;
namespace VALLATO.DAL.Attendance
{
    public class ExceptionAssignDAL : BaseDAL<ExceptionAssign>
    {
        public IList<ExceptionAssign> GetExceptions(List<Employee> employeeList, DateTime startDate, DateTime endDate)
        {
            ISession session = SessionManager.GetSession();

            try
            {
                if (employeeList.Count > 0)
                {
                    // The 950 threshold picks the strategy: 949 employees go into the IN clause,
                    // while 950 load the whole range and filter locally.
                    if (employeeList.Count < 950)
                    {


                        var result = session.QueryOver<ExceptionAssign>()
                            .WhereRestrictionOn(p => p.employee).IsIn(employeeList).Where
                                (p => p.exception_date >= startDate && p.exception_date <= endDate).OrderBy(p => p.employee).Asc.List();

                        return result;
                    }
                    else
                    {
                        List<ExceptionAssign> exceptionList = new List<ExceptionAssign>();
                        // Long-list path: every exception in the range is loaded, then a row is
                        // kept only if an employee with the same id is in employeeList.
                        var result = (session.QueryOver<ExceptionAssign>().Where(p => p.exception_date >= startDate && p.exception_date <= endDate).
                            OrderBy(p => p.employee).Asc.List().ToList());

                        // The result is already ordered by employee, and ForEach preserves that
                        // order; each row scans employeeList linearly.
                        result.ForEach(delegate(ExceptionAssign e)
                        {
                            if (employeeList.Find(a => a.id == e.employee.id) != null)
                            {
                                exceptionList.Add(e);
                            }
                        });

                        return exceptionList;
                    }

                }
                else
                {
                    // An empty employeeList returns every exception in the range for all
                    // employees.
                    var result = session.QueryOver<ExceptionAssign>().Where
                               (p => p.exception_date >= startDate && p.exception_date <= endDate).OrderBy(p => p.employee).Asc.List();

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
                // List() executed the query earlier, so the returned list is filled before the
                // session is disposed.
                if (session != null)
                    session.Dispose();
            }
        }
    }
}
