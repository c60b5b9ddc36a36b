/*
 * Returns employees whose ids appear in a given list, sorted ascending by pin; an empty list
 * returns every employee. Lists of 950 or more ids load the whole table and match ids in memory
 * instead of using a database IN clause. The session is opened per call and disposed in finally.
 * HibernateException is logged and rethrown.
 */
using System;
using System.Collections.Generic;
using VALLATO.DAL.Base;
using VALLATO.Entities.HR;
using System.Linq;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Linq;

namespace VALLATO.DAL.HR
{
    public class EmployeeDAL:BaseDAL<Employee>
    {
        public IList<Employee> GetSelectedEmployees(List<int> idList)
        {
            ISession session = SessionManager.GetSession();

            try
            {
                if (idList.Count > 0)
                {
                    // Below 950 ids the IN clause runs in the database. For example, 949 ids query
                    // there, while 950 switch to the in-memory path.
                    if (idList.Count < 950)
                    {
                        var result = session.QueryOver<Employee>().WhereRestrictionOn(e => e.id).IsInG
                                   (idList).OrderBy(e => e.pin).Asc.List();

                        return result;
                    }
                    else
                    {
                        List<Employee> empList = new List<Employee>();
                        // Loads every employee, already sorted by pin, so the filtered list below
                        // keeps pin order.
                        var result = (session.QueryOver<Employee>().
                            OrderBy(e => e.pin).Asc.List().ToList());

                        result.ForEach(delegate(Employee e)
                                {
                                    // Find returns the matching int, or 0 when nothing matches, so
                                    // a nonzero result counts as e.id being in idList.
                                    if (idList.Find( i => i == e.id) != 0)
                                    {
                                        empList.Add(e);
                                    }
                                });

                        return empList;
                    }
                }

                else
                {
                    // An empty idList applies no filter and returns all employees by pin.
                    return session.QueryOver<Employee>().OrderBy(e => e.pin).Asc.List();
                }

            }
            catch (HibernateException hex)
            {
                Log.LogHelper.Error(hex.Message, hex);
                throw hex;
            }
            finally
            {
                if (session != null)
                    session.Dispose();
            }
        }
    }
}
