/*
 * Builds a report table with one status code per employee per calendar day. GetDailyStatus loads
 * the first company, a schedule bound to it, the punch details for the report range, and a
 * day-summary table covering 15 extra days on each side. It then adds one row for each employee
 * and each date. Days without punches that fall on a holiday or weekend are marked "H" or "WO",
 * and isPrefixDayAbsent and isSuffixDayAbsent can turn these into absences under the company's
 * first attendance rule. Days with punches get "HP", "WOP" or "P". The day summary has the final
 * word: a positive pc_8 value marks the day "A".
 */
using VALLATO.BLL.HR;
using VALLATO.Entities.HR;
using VALLATO.Entities.Report;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using VALLATO.BLL.Attendance;

namespace VALLATO.UI.Report
{
    public class GenerateSubCriteria
    {
        /// <summary>
        /// Returns the selected employee ids as a comma-separated string, for example [3, 7, 12]
        /// becomes "3,7,12". The result is empty when the checkbox flag is false or the list is
        /// empty. The argument is dynamic, so a missing member fails only at runtime.
        /// </summary>
        public static string GetSubin(dynamic templateEntity)
        {
            string rSt = string.Empty;

            if ((bool)templateEntity.SelectEmployeeListChecked)
            {
                if (templateEntity.SelectedEmployeesList.Count > 0)
                {
                    foreach (int r in (System.Collections.IEnumerable)templateEntity.SelectedEmployeesList)
                    {
                        if (string.IsNullOrEmpty(rSt))
                        {
                            rSt = r.ToString();
                        }
                        else
                        {
                            rSt = rSt + "," + r.ToString();
                        }
                    }
                }
            }
            return rSt;
        }

        /// <summary>
        /// Walks this employee's summary rows from newest to oldest and considers only dates before
        /// dt. The first row with pc_8 above zero gives true. Holiday and weekend rows are skipped.
        /// The first ordinary day without pc_8 gives false. For example, with dt on a Monday,
        /// Sunday and Saturday are skipped and a Friday with pc_8 = 2 gives true. If no qualifying
        /// row remains, the result is false.
        /// </summary>
        public static bool isPrefixDayAbsent(ScheduleBLL scheduleBll, Company company, DataTable summaryDataTable, DateTime dt, int employee_id)
        {
            bool isPrefixDayABSENT = false;

            // The sort passed to Select is replaced by the LINQ ordering, which alone decides the
            // walk order.
            var list = summaryDataTable.Select("employee_id='" + (employee_id.ToString()) + "'", "att_date").OrderByDescending(r => Convert.ToDateTime(r["att_date"].ToString()));
            foreach (var item in list)
            {
                DateTime dateTmp = Convert.ToDateTime(item["att_date"]);
                if (dateTmp.Date < dt.Date)
                {
                    if (Convert.ToDecimal(item["pc_8"]) > 0)
                    {
                        isPrefixDayABSENT = true;
                        break;
                    }
                    else
                    {
                        //如果是节假日
                        if (isHoliday(scheduleBll, dateTmp) != null)
                        {
                            continue;
                        }
                        //如果是周末
                        if (isWeekend(company, dateTmp))
                        {
                            continue;
                        }
                        isPrefixDayABSENT = false;
                        break;
                    }
                }
            }


            return isPrefixDayABSENT;
        }

        /// <summary>
        /// Mirrors isPrefixDayAbsent, looking forward instead: it walks rows after dt from oldest
        /// to newest, skips holidays and weekends, and returns true only when the first remaining
        /// day has pc_8 above zero.
        /// </summary>
        public static bool isSuffixDayAbsent(ScheduleBLL scheduleBll, Company company, DataTable summaryDataTable, DateTime dt, int employee_id)
        {
            bool isSuffixDayABSENT = false;

            var list = summaryDataTable.Select("employee_id='" + (employee_id.ToString()) + "'", "att_date").OrderBy(r => Convert.ToDateTime(r["att_date"].ToString()));
            foreach (var item in list)
            {
                DateTime dateTmp = Convert.ToDateTime(item["att_date"]);
                if (dateTmp.Date > dt.Date)
                {
                    if (Convert.ToDecimal(item["pc_8"]) > 0)
                    {
                        isSuffixDayABSENT = true;
                        break;
                    }
                    else
                    {
                        //如果是节假日
                        if (isHoliday(scheduleBll, dateTmp) != null)
                        {
                            continue;
                        }
                        //如果是周末
                        if (isWeekend(company, dateTmp))
                        {
                            continue;
                        }
                        isSuffixDayABSENT = false;
                        break;
                    }
                }
            }
            return isSuffixDayABSENT;
        }

        /// <summary>
        /// Asks the company's first payclass whether the date is a weekend. It returns false when
        /// there is no payclass, and also when anything throws, such as FirstOrDefault on a null
        /// payclassList.
        /// </summary>
        public static bool isWeekend(Company company, DateTime date)
        {
            bool r = false;
            try
            {
                Payclass payclass = company.payclassList.FirstOrDefault();
                if (payclass != null)
                {
                    //is weekend
                    r = payclass.isWeekend(date);
                }

            }
            catch
            {
                r = false;
            }
            return r;
        }

        /// <summary>
        /// A null schedule yields null, which every caller treats as "not a holiday".
        /// </summary>
        public static HolidayDetails isHoliday(ScheduleBLL scheduleBll, DateTime date)
        {
            if (scheduleBll != null)
            {
                return scheduleBll.IsHoliday(date);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Creates the empty output shape. The status column has no type given, so it defaults to
        /// string and holds codes such as "P" or "A".
        /// </summary>
        private static DataTable BuildDailyStatusDataTable()
        {
            DataTable builderStatusDataTable = new DataTable();
            builderStatusDataTable.Columns.AddRange(
            new DataColumn[]
            { 
                new DataColumn("EmpID",typeof(int)) ,
                new DataColumn("att_date",typeof(DateTime)),
                new DataColumn("status")
            });
            return builderStatusDataTable;
        }

        /// <summary>
        /// Loads day summaries widened by 15 days on each side, so that neighbour lookups near the
        /// range edges can see days outside the report. For example, 20 Jan to 31 Jan becomes 5 Jan
        /// to 15 Feb. Only the dates are copied to the new entity; the employee filter comes from
        /// the original template.
        /// </summary>
        private static DataTable GetEmployeeSummaryData(AttendanceReportTemplateEntity templateEntity)
        {
            string includeEmployees = GetSubin(templateEntity);

            PaycodeBLL paycodeBll = new PaycodeBLL();
            List<Paycode> paycodeList = paycodeBll.GetAllPaycode();

            AttendanceReportTemplateEntity entity = new AttendanceReportTemplateEntity();
            entity.FormDate = Convert.ToDateTime(templateEntity.FormDate).AddDays(-15).ToString();
            entity.ToDate = Convert.ToDateTime(templateEntity.ToDate).AddDays(15).ToString();

            DaySummaryBLL daySummaryBll = new DaySummaryBLL();
            return daySummaryBll.ConvertTableRowAndCol(paycodeList, includeEmployees, entity, false);
        }

        /// <summary>
        /// Returns the first summary row matching the employee and date, or null when none matches.
        /// </summary>
        private static DataRow GetEmployeeDaySummary(DataTable dt, string emp_pin, DateTime att_date)
        {
            DataRow[] r = dt.Select("employee_id='" + emp_pin + "' and att_date='" + att_date.ToString() + "'");

            if (r.Length == 0)
            {
                return null;
            }
            else
            {
                return r[0];
            }
        }

        /// <summary>
        /// Produces one row per employee per date from FromDate through ToDate. The status is taken
        /// from punches, holiday and weekend checks, and finally the day summary.
        /// </summary>
        public static DataTable GetDailyStatus(List<Employee> employeeList, AttendanceReportTemplateEntity templateEntity)
        {
            //获取公司信息
            CompanyBLL companyBll = new CompanyBLL();
            Company company = companyBll.GetFirstCompany();

            ScheduleBLL scheduleBll = new ScheduleBLL(company);
            DateTime fromDate = Convert.ToDateTime(templateEntity.FormDate);
            DateTime toDate = Convert.ToDateTime(templateEntity.ToDate);

            DataTable builderStatusDataTable = BuildDailyStatusDataTable();

            DataTable daySummaryDataTable = GetEmployeeSummaryData(templateEntity);

            DayDetailsBLL dayDetailBll = new DayDetailsBLL();

            // Punch details are fetched once for the whole range and then filtered per employee
            // and day in memory.
            DataTable dt = dayDetailBll.GetEmployeesDailyDetail(string.Empty, fromDate, toDate, false);

            foreach (Employee employee in employeeList)
            {
                // The loop starts at the date part of fromDate and includes toDate. A row is added
                // for every day, even when no detail or summary row exists, in which case status
                // stays DBNull.
                for (DateTime att_date = fromDate.Date; att_date <= toDate; att_date = att_date.AddDays(1))
                {
                    DataRow row = builderStatusDataTable.NewRow();

                    row["EmpID"] = employee.id;
                    row["att_date"] = att_date;

                    DataRow[] dr = dt.Select("employee_id='" + (employee.id.ToString()) + "' and att_date='" + (att_date.ToString()) + "'");
                    // Without a detail row for the day, only the summary check below can set a
                    // status.
                    if (dr.Length > 0)
                    {
                        //holiday
                        HolidayDetails holiday = isHoliday(scheduleBll, att_date);
                        //is weekend
                        bool isWeek = isWeekend(company, att_date);
                        // No check-in and no check-out means no punches. On an ordinary working
                        // day this branch sets no status, because only holidays and weekends are
                        // handled here.
                        if (String.IsNullOrEmpty(dr[0]["checkin"].ToString()) && String.IsNullOrEmpty(dr[0]["checkout"].ToString()))
                        {
                            if (holiday != null)
                            {
                                row["status"] = "H";
                                ///get absent
                                if (company.attendanceRuleList[0].countAbsentBoth)
                                {
                                    // Because of the && short-circuit, the earlier neighbour is
                                    // searched only if the later one is absent.
                                    if (isSuffixDayAbsent(scheduleBll, company, daySummaryDataTable, att_date, employee.id) && isPrefixDayAbsent(scheduleBll, company, daySummaryDataTable, att_date, employee.id))
                                    {
                                        row["status"] = "A";
                                    }
                                }
                                else
                                {
                                    if (company.attendanceRuleList[0].countAbsentPrefix)
                                    {
                                        if (isPrefixDayAbsent(scheduleBll, company, daySummaryDataTable, att_date, employee.id))
                                        {
                                            row["status"] = "A";
                                        }
                                    }
                                    if (company.attendanceRuleList[0].countAbsentSuffix)
                                    {
                                        if (isSuffixDayAbsent(scheduleBll, company, daySummaryDataTable, att_date, employee.id))
                                        {
                                            row["status"] = "A";
                                        }
                                    }
                                }
                            }
                            else if (isWeek)
                            {
                                row["status"] = "WO";
                                ///get absent
                                if (company.attendanceRuleList[0].countAbsentBoth)
                                {
                                    if (isSuffixDayAbsent(scheduleBll, company, daySummaryDataTable, att_date, employee.id) && isPrefixDayAbsent(scheduleBll, company, daySummaryDataTable, att_date, employee.id))
                                    {
                                        row["status"] = "A";
                                    }
                                }
                                else
                                {
                                    if (company.attendanceRuleList[0].countAbsentPrefix)
                                    {
                                        if (isPrefixDayAbsent(scheduleBll, company, daySummaryDataTable, att_date, employee.id))
                                        {
                                            row["status"] = "A";
                                        }
                                    }
                                    if (company.attendanceRuleList[0].countAbsentSuffix)
                                    {
                                        if (isSuffixDayAbsent(scheduleBll, company, daySummaryDataTable, att_date, employee.id))
                                        {
                                            row["status"] = "A";
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Any punch counts as present. A holiday wins over a weekend, so a
                            // punched holiday falling on a Saturday becomes "HP".
                            if (holiday != null)
                            {
                                row["status"] = "HP";
                            }
                            else if (isWeek)
                            {
                                row["status"] = "WOP";
                            }
                            else
                            {
                                row["status"] = "P";
                            }
                        }
                    }

                    #region get from day summary

                    // The summary override runs last, so a positive pc_8 replaces even "P" or "HP"
                    // with "A".
                    DataRow empSummary = GetEmployeeDaySummary(daySummaryDataTable, employee.id.ToString(), att_date.Date);

                    if (empSummary != null)
                    {
                        if (Convert.ToDecimal(empSummary["pc_8"]) > 0)
                        {
                            row["status"] = "A";
                        }
                    }
                    #endregion
                    // The row is added whether or not a status was assigned.
                    builderStatusDataTable.Rows.Add(row);
                }

            }
            return builderStatusDataTable;
        }

    }
}
