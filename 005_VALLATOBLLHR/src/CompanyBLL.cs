using System;
using System.Collections.Generic;
using System.Linq;

using System.Text;
using System.Data;
using VALLATO.Entities.HR;
using VALLATO.DAL.HR;
using VALLATO.DAL.Base;

using VALLATO.Language;
using System.Data.SqlClient;
using System.Collections;

using VALLATO.Entities;
using VALLATO.Global.Core;
using VALLATO.Global.Utilities;



namespace VALLATO.BLL.HR
{
    public class CompanyBLL
    {
        private CompanyDAL companyDAL;
        protected ResourcesManagement crm;
        public CompanyBLL()
        {
            companyDAL = new CompanyDAL();
            crm = Language.Language.GetLanguageRes();
        }

        /// <summary>
        /// Only id, code and name are filled in on the returned companies; the logo, email and
        /// website columns are selected but not copied.
        /// </summary>
        public List<Company> GetMainFields()
        {
            string select = " select c.id,c.cmp_code,c.cmp_name,c.cmp_logo,c.cmp_email,c.cmp_website from Company c";
            List<object[]> list = new List<object[]>(companyDAL.GetMainFields(select, null));
            List<Company> result = new List<Company>();
            string key = string.Empty;
            string resString = string.Empty;
            foreach (object[] obj in list)
            {
                // The name column doubles as a resource key, so a translated name is used when the
                // language resources have one, otherwise the stored name is shown as is.
                key = (string)obj[2];
                resString = crm.GetString(key, "");
                if (string.IsNullOrEmpty(resString))
                {
                    resString = key;
                }
               
                Company c = new Company();
                c.cmp_name = resString;
                c.id = (int)obj[0];
                c.cmp_code = (string)obj[1];
                result.Add(c);
            }
            list.Clear();
            return result;
        }

        public List<Company> GetAllCompany()
        {
           
            List<Company> results = new List<Company>(companyDAL.FindAll());

            return results;

        }

        public Company GetFirstCompany()
        {
            // One bag per query can be fetched; the pay classes and rules load with the company.
            string hql = " from Company c left join fetch c.holidayList hoList ";
            IList<Company> clist= companyDAL.GetEntities(hql,null);

            // Fetch joins can repeat the company once per joined row, so only the first entry is
            // taken.
            return clist != null ? clist.ToList().FirstOrDefault() : null;
        }
        public Company GetDefaultCompany()
        {
            List<Company> results = GetAllCompany();
            // The first company from FindAll is treated as the default; with no company rows the
            // result is null.
            return results.FirstOrDefault();
        }


        /// <summary>
        /// Works out the last completed pay period ending before today, based on the default
        /// company's cycle and start day.
        /// </summary>
        public void GetPayPeriod(out DateTime start, out DateTime end)
        {
            end = DateTime.Now;
           
            // Fallback when there is no company or the pay cycle is not 0, 1 or 2: the seven days
            // ending now.
            start = end.AddDays(-6);
            int dow = 0;

           
            Company company = GetDefaultCompany();
            
            if (company != null)
            {
                // A start day of 0 is treated as day 1 for the monthly cycle, since a date cannot
                // have day 0.
                int start_from = (company.cmp_startfrom == 0 ? 1 : company.cmp_startfrom);
                if (company.cmp_paycycle == (int)PayCycle.Month)//pay cycle is monthly
                {
                    // Example: today 2015-03-20 with start day 5 gives end 03-05, start 02-05,
                    // then end 03-04. The period is the month before this month's start day, even
                    // if today is earlier than that day. A start day past a month's length falls
                    // on that month's last day.
                    end = PayDay(end, start_from);
                    start = PayDay(end.AddMonths(-1), start_from);
                    end = end.AddDays(-1);

                }
                else if (company.cmp_paycycle == 1)
                {
                    // Example: today Thursday with start 2 (Monday) gives dow 3, so end moves back
                    // to Monday; today Sunday gives dow 6, the Monday before.
                    dow = DaysSinceStartWeekday(end, company.cmp_startfrom);
                    end = end.AddDays(-dow);//recalc the date to recently week date by the pay day set. 
                    // Period is the 14 days before that start day; end is then pulled back one day
                    // so it stays inside the period.
                    start = end.AddDays(-14);
                    end = end.AddDays(-1);

                }
                else if (company.cmp_paycycle == 2)
                {
                    dow = DaysSinceStartWeekday(end, company.cmp_startfrom);
                    end = end.AddDays(-dow);//recalc the date to recently week date by the pay day set.
                    start = end.AddDays(-7);
                    end = end.AddDays(-1);

                }
            }
        }

        /// <summary>
        /// PayMonth is expected as "month/year", for example "3/2015". Any other shape falls back
        /// to one month before today. A non-numeric part makes int.Parse throw.
        /// </summary>
        public void GetPayPeriod(string PayMonth,out DateTime start, out DateTime end)
        {
            string[] payMonth_ym = PayMonth.Split('/');
            if (payMonth_ym.Length == 2)
            {
                end = new DateTime(int.Parse(payMonth_ym[1]), int.Parse(payMonth_ym[0]), 1);
            }
            else
            {
                end = DateTime.Now.AddMonths(-1);
            }
           
            start = end.AddDays(-6);
            int dow = 0;
           

           
            Company company = GetDefaultCompany();
            int start_from ;
            if (company != null)
            {
                start_from = (company.cmp_startfrom == 0 ? 1 : company.cmp_startfrom);
                if (company.cmp_paycycle == (int)PayCycle.Month)//pay cycle is monthly
                {
                    // Unlike the parameterless overload, the monthly period starts on the start
                    // day of the given month and runs to one second before the same day next
                    // month. Example: "3/2015" with start day 5 gives 2015-03-05 00:00:00 to
                    // 2015-04-04 23:59:59.
                    start = PayDay(end, start_from);
                    end = PayDay(start.AddMonths(1), start_from).AddSeconds(-1);
                }
                else if (company.cmp_paycycle == 1)//2 weeks pay cycle
                {
                    // The weekly and fortnightly cycles count back from the first of the given
                    // month, not from today.
                    dow = DaysSinceStartWeekday(end, company.cmp_startfrom);
                    end = end.AddDays(-dow);//recalc the date to recently week date by the pay day set. 
                    start = end.AddDays(-14);
                    end = end.AddDays(-1);

                }
                else if (company.cmp_paycycle == 2)//weekly pay cycle
                {
                    dow = DaysSinceStartWeekday(end, company.cmp_startfrom);
                    end = end.AddDays(-dow);//recalc the date to recently week date by the pay day set.
                    start = end.AddDays(-7);
                    end = end.AddDays(-1);

                }
            }
        }


        /// <summary>
        /// Days back from day to the latest start weekday on or before it, 0 to 6. startFrom is the
        /// weekday plus one, as the company screen stores it (1 = Sunday).
        /// </summary>
        private static int DaysSinceStartWeekday(DateTime day, int startFrom)
        {
            return (Convert.ToInt32(day.DayOfWeek) + 1 - startFrom + 7) % 7;
        }

        /// <summary>
        /// The start day in the month of the given date; past the month's length, its last day.
        /// </summary>
        public static DateTime PayDay(DateTime month, int day)
        {
            return new DateTime(month.Year, month.Month, Math.Min(day, DateTime.DaysInMonth(month.Year, month.Month)));
        }

        public Company GetCompanyByID(int cmp_id)
        {
            Company cmp = companyDAL.GetEntity(cmp_id);

            return cmp;
        }
        /// <summary>
        /// The existence check must pass before Update is called, so an unknown id never reaches
        /// the DAL. Any exception is reported as a failure rather than thrown.
        /// </summary>
        public ErrorCode UpdateCompany(Company company)
        {
            try
            {
                Company cmp_id = this.GetCompanyByID(company.id);
                if (cmp_id == null)
                    return ErrorCode.UpdateCannotBeCompleteBecauseNrOfItemsNotZero;

                bool t = companyDAL.Update(company);
                if(t)
                {
                    //update PDF file logo
                    CompanyLogo.UpdateCompany = company;

                }

                return t == true ? ErrorCode.OperationRealizationSucceeded : ErrorCode.OperationRealizationFailed;
            }
            catch
            {
                return ErrorCode.OperationRealizationFailed;
            }

        }
        public ErrorCode CreateCompany(Company company)
        {
            try
            {

                object cmp_id = companyDAL.Create(company);

                return cmp_id != null ? ErrorCode.OperationRealizationSucceeded : ErrorCode.OperationRealizationFailed;
            }
            catch
            {
                return ErrorCode.OperationRealizationFailed;
            }


        }

        public Company GetCompanyByCode(string code)
        {
            string hql = " from Company c where c.cmp_code=:code ";

            Hashtable ht = new Hashtable();

            ht.Add("code", code);

            // If more than one company has the same code, only the first is returned; an unknown
            // code gives null.
            return companyDAL.GetEntities(hql, ht).FirstOrDefault();

        }

        public List<HolidayDetails> GetCompanyHolidayByCompanyID(int company_id)
        {
            string hql = " from Company c left join fetch c.holidayList hc where c.id=:company_id ";
            Hashtable ht = new Hashtable();
            ht.Add("company_id", company_id);
            Company company= companyDAL.GetEntities(hql, ht).FirstOrDefault();
            // An unknown company id gives an empty list rather than null, so callers can iterate
            // without a check.
            if (company == null) return new List<HolidayDetails>();
            return new List<HolidayDetails>(company.holidayList);
        }
        /// <summary>
        /// get OT setting
        /// </summary>
        public List<Payclass> GetCompanyOTSetting(int company_id)
        {
            string hql = " from Company c left join fetch c.payclassList hc where c.id=:company_id ";
            Hashtable ht = new Hashtable();
            ht.Add("company_id", company_id);
            Company company = companyDAL.GetEntities(hql, ht).FirstOrDefault();
            if (company == null) return new List<Payclass>();
            return new List<Payclass>(company.payclassList);
        }
        public List<AttendanceRule> GetCompanyAttendanceRule(int company_id)
        {
            string hql = " from Company c left join fetch c.attendanceRuleList hc where c.id=:company_id ";
            Hashtable ht = new Hashtable();
            ht.Add("company_id", company_id);
            Company company = companyDAL.GetEntities(hql, ht).FirstOrDefault();
            if (company == null) return new List<AttendanceRule>();
            return new List<AttendanceRule>(company.attendanceRuleList);
        }

    }


}
