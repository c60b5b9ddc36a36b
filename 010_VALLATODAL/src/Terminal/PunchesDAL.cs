/*
 * Reads attendance punches for a set of employees within a time window through NHibernate
 * sessions, and passes a punch existence check on to the shared DAO helper; other data operations
 * come from BaseDAL.
 */
namespace VALLATO.DAL.Terminal
{
    using VALLATO.DAL.Base;
    using VALLATO.Entities.HR;
    using VALLATO.Entities.Terminals;
    using NHibernate;
    using NHibernate.Criterion;
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;

    public class PunchesDAL : BaseDAL<Punches>
    {
        /// <summary>
        /// Returns punches whose punch_time lies between start and end inclusive, ordered by
        /// employee and then by time. The query depends on the list size: an empty list applies no
        /// employee filter, 950 or more loads the whole window and filters it in memory by id, and
        /// anything smaller filters in the database with an IN restriction.
        /// </summary>
        public List<Punches> GetEmployeesPunche(List<Employee> emplst, DateTime start, DateTime end)
        {
            List<Punches> punches;
            using (ISession session = SessionManager.GetSession())
            {
                // An empty list yields every punch in the window, not none.
                if (emplst.Count == 0)
                {
                    return session.QueryOver<Punches>().Where(p => (p.punch_time >= start) && (p.punch_time <= end)).OrderBy(p => p.employee).Asc.ThenBy(p => p.punch_time).Asc.List<Punches>().ToList<Punches>();
                }
                if (emplst.Count >= 950)
                {
                    List<Punches> punchesList = new List<Punches>();
                    session.QueryOver<Punches>().Where(p => (p.punch_time >= start) && (p.punch_time <= end)).OrderBy(p => p.employee).Asc.ThenBy(p => p.punch_time).Asc.List<Punches>().ToList<Punches>().ForEach(delegate (Punches p) {
                        if (emplst.Find(a => a.id == p.employee.id) != null)
                        {
                            punchesList.Add(p);
                        }
                    });
                    return punchesList;
                }
                punches = new List<Punches>(session.QueryOver<Punches>().WhereRestrictionOn(p => p.employee).IsInG<Employee>(emplst).Where(p => (p.punch_time >= start) && (p.punch_time <= end)).OrderBy(p => p.employee).Asc.ThenBy(p => p.punch_time).Asc.List<Punches>().ToList<Punches>());
            }
            return punches;
        }

        public bool IsPunchesExist(string sql, DateTime punchTime)
        {
            return NHibernateDaoHelper.punchExists(sql, punchTime);
        }
    }
}
