/*
 * Reads Template rows, either those belonging to a set of employees or paged lists and counts
 * split by whether template_type equals 99. Each method opens and disposes its own session.
 * GetFaceByPage pairs with GetFaceCount, and GetTemplateByPage with GetTemplateCount, because each
 * pair uses the same filter, so a caller can size its pages from the count.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using VALLATO.DAL.Base;
using VALLATO.Entities.HR;
using NHibernate.Criterion;
using VALLATO.Entities;
using NHibernate;
using VALLATO.Log;

namespace VALLATO.DAL.HR
{
    public class TemplateDAL : BaseDAL<Template>
    {
        /// <summary>
        /// Unlike the shift lookups, there is no separate empty-list branch, so an empty emplst
        /// goes into the IN restriction. At 950 employees or more, all templates are loaded by id
        /// and filtered in memory by employee id.
        /// </summary>
        public IList<Template> GetEmployeesTemplate(List<Employee> emplst)
        {
            ISession s = SessionManager.GetSession();
            try
            {
                if (emplst.Count < 950)
                {
                    List<Template> list = s.QueryOver<Template>()
                    .WhereRestrictionOn(p => p.employee).IsInG(emplst)
                    .List() as List<Template>;
                    return list;
                }
                else
                {
                    List<Template> tempList = new List<Template>();
                    List<Template> tlist = s.QueryOver<Template>()
                .OrderBy(e => e.id).Asc.List() as List<Template>;
                    tlist.ToList().ForEach(t =>
                    {
                        if (emplst.Find(delegate(Employee a) { return a.id == t.employee.id; }) != null)
                        {
                            tempList.Add(t);
                        }
                    });
                    return tempList;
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

        public List<Template> GetFaceByPage(int page, int pageSize)
        {
            List<Template> list = new List<Template>();
            using (ISession s = SessionManager.GetSession())
            {
                try
                {

                    // Pages are 1-based: page 3 with pageSize 20 skips 40 rows and returns rows 41
                    // to 60, ordered by id.
                    int beginIndex = (page - 1) * pageSize;
                    list = s.QueryOver<Template>().Where(p=>p.template_type==99 ).OrderBy(p => p.id).Asc.Skip(beginIndex).Take(pageSize).List().ToList();
                }
                catch { }
                // Any failure is swallowed, so the caller gets an empty list rather than an
                // exception.
                return list;
            }
        }

        public List<Template> GetTemplateByPage(int page, int pageSize)
        {
            List<Template> list = new List<Template>();
            using (ISession s = SessionManager.GetSession())
            {
                try
                {

                    int beginIndex = (page - 1) * pageSize;
                    list = s.QueryOver<Template>().Where(p => p.template_type != 99).OrderBy(p => p.id).Asc.Skip(beginIndex).Take(pageSize).List().ToList();
                }
                catch { }
                return list;
            }
        }

        public int GetFaceCount()
        {
            int a = 0;
            using (ISession s = SessionManager.GetSession())
            {
                try
                {
                    // Counts the same rows that GetFaceByPage pages through; on failure it returns
                    // 0, which looks the same as having no rows.
                    a = s.QueryOver<Template>().Where(p => p.template_type == 99).RowCount();
                }
                catch { }
                return a;
            }
        }

        public int GetTemplateCount()
        {
            int a = 0;
            using (ISession s = SessionManager.GetSession())
            {
                try
                {
                    // Complements GetFaceCount by counting the rows whose template_type is not 99,
                    // and likewise returns 0 on failure.
                    a = s.QueryOver<Template>().Where(p => p.template_type != 99).RowCount();
                }
                catch { }
                return a;
            }
        }
    }
}
