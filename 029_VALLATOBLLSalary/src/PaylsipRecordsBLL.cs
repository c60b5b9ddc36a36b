using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using VALLATO.DAL.Base;
using VALLATO.Entities.Salary;
using VALLATO.Log;

namespace VALLATO.BLL.Salary
{
    /// <summary>
    /// Employees' pay slips (salary_paylsip). PaylsipRecords.month is the pay month as
    /// PaySlipCalculator writes it, "M/yyyy" (or "MM/yyyy"); lookups by month accept both and also
    /// "yyyy-MM", "yyyy/MM" and "yyyyMM".
    /// </summary>
    public class PaylsipRecordsBLL
    {
        private readonly BaseDAL<PaylsipRecords> paylsipRecordsDAL;

        /// <summary>
        /// The columns of getPaylsipRecords: name in the table, SQL expression.
        /// </summary>
        private static readonly string[,] reportColumns =
        {
            { "employee_id", "e.id" },
            { "emp_pin", "e.emp_pin" },
            { "emp_firstname", "e.emp_firstname" },
            { "emp_lastname", "e.emp_lastname" },
            { "dept_code", "d.dept_code" },
            { "dept_name", "d.dept_name" },
            { "month", "p.month" },
            { "basic", "p.basic" },
            { "HRA", "p.HRA" },
            { "DA", "p.DA" },
            { "Conveyance", "p.Conveyance" },
            { "OTHours", "p.OTHours" },
            { "OTPerHour", "p.OTPerHour" },
            { "TotalOT", "p.TotalOT" },
            { "Reimburse", "p.Reimburse" },
            { "TDS", "p.TDS" },
            { "PT", "p.PT" },
            { "PF", "p.PF" },
            { "EmpPF", "p.EmpPF" },
            { "ESIC", "p.ESIC" },
            { "EmpESIC", "p.EmpESIC" },
            { "Loan", "p.Loan" },
            { "AbsentDays", "p.AbsentDays" },
            { "LWOPDays", "p.LWOPDays" },
            { "LOPDays", "p.LOPDays" },
            { "LOPPerDay", "p.LOPPerDay" },
            { "TotalLOP", "p.TotalLOP" },
            { "otherEarning", "p.otherEarning" },
            { "otherDeduction", "p.otherDeduction" },
            { "totalEarnings", "p.totalEarnings" },
            { "totalDeductions", "p.totalDeductions" },
            { "netPay", "p.netPay" }
        };

        public PaylsipRecordsBLL()
        {
            paylsipRecordsDAL = new BaseDAL<PaylsipRecords>();
        }

        /// <summary>
        /// Whether the employee has a pay slip for the month; record is that slip (employee
        /// loaded) or null.
        /// </summary>
        public bool Exist(string month, int empId, out PaylsipRecords record)
        {
            record = null;
            try
            {
                List<string> months = MonthKeys(month);
                if (months.Count == 0) return false;
                const string hql = " select p from PaylsipRecords p join fetch p.empId e"
                                 + " where e.id=:empId and p.month in (:months) order by p.id desc";
                Hashtable ht = new Hashtable();
                ht.Add("empId", empId);
                ht.Add("months", months);
                record = paylsipRecordsDAL.GetEntities(hql, ht).FirstOrDefault();
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message, ex);
                record = null;
            }
            return record != null;
        }

        /// <summary>
        /// The pay slips of one month for the salary reports, one row per slip ordered by
        /// department code and PIN: employee (employee_id, emp_pin, emp_firstname, emp_lastname),
        /// department (dept_code, dept_name), month and every amount and day count of the slip;
        /// the basic pay comes as both "basic" and "Basic" (the reports bind both).
        /// subin: comma-separated employee ids, empty for all employees. yearMonth: the pay month
        /// (see the class). On failure the table has the columns and no rows.
        /// </summary>
        public DataTable getPaylsipRecords(string subin, string yearMonth)
        {
            DataTable table;
            try
            {
                Hashtable ht = new Hashtable();
                List<string> months = MonthKeys(yearMonth);
                List<string> monthParams = new List<string>();
                for (int i = 0; i < months.Count; i++)
                {
                    monthParams.Add("@month" + i);
                    ht.Add("@month" + i, months[i]);
                }
                if (monthParams.Count == 0)
                {
                    monthParams.Add("@month0");
                    ht.Add("@month0", string.Empty);
                }

                List<string> columns = new List<string>();
                for (int i = 0; i < reportColumns.GetLength(0); i++)
                {
                    columns.Add(string.Format("{0} as {1}", reportColumns[i, 1], reportColumns[i, 0]));
                }
                string sql = " select " + string.Join(", ", columns)
                           + " from salary_paylsip p inner join hr_employee e on p.employee_id=e.id"
                           + " left join hr_department d on e.department_id=d.id"
                           + " where p.month in (" + string.Join(",", monthParams) + ")";

                List<int> ids = ParseIds(subin);
                if (ids.Count > 0)
                {
                    List<string> idParams = new List<string>();
                    for (int i = 0; i < ids.Count; i++)
                    {
                        idParams.Add("@emp" + i);
                        ht.Add("@emp" + i, ids[i]);
                    }
                    sql += " and p.employee_id in (" + string.Join(",", idParams) + ")";
                }
                sql += " order by d.dept_code, e.emp_pin, p.id";

                table = paylsipRecordsDAL.ExecuteDataSet(sql, ht).Tables[0];
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message, ex);
                table = new DataTable();
                for (int i = 0; i < reportColumns.GetLength(0); i++)
                {
                    table.Columns.Add(reportColumns[i, 0]);
                }
            }

            DataColumn basic = table.Columns.Add("Basic", table.Columns["basic"].DataType);
            foreach (DataRow row in table.Rows)
            {
                row[basic] = row["basic"];
            }
            return table;
        }

        /// <summary>
        /// All pay slips with their employee loaded. Errors reach the caller (TransferData).
        /// </summary>
        public List<PaylsipRecords> getAll()
        {
            return new List<PaylsipRecords>(paylsipRecordsDAL.GetEntities(
                " select p from PaylsipRecords p left join fetch p.empId order by p.id"));
        }

        public bool BatchAddEntity(List<PaylsipRecords> list)
        {
            try
            {
                return paylsipRecordsDAL.BatchAddEntity(list.Cast<object>().ToList());
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message, ex);
                return false;
            }
        }

        /// <summary>
        /// Stores the slips again that PaySlipCalculator recalculated in place of earlier ones.
        /// </summary>
        public bool BatchUpdateEntity(List<PaylsipRecords> list)
        {
            try
            {
                return paylsipRecordsDAL.BatchUpdateEntity(list.Cast<object>().ToList());
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message, ex);
                return false;
            }
        }

        /// <summary>
        /// The spellings a stored month may have ("3/2024", "03/2024"), plus the text itself;
        /// empty for an empty text.
        /// </summary>
        private static List<string> MonthKeys(string month)
        {
            List<string> keys = new List<string>();
            if (string.IsNullOrWhiteSpace(month)) return keys;
            string text = month.Trim();
            int year, mon;
            if (TryParseMonth(text, out year, out mon))
            {
                keys.Add(string.Format("{0}/{1}", mon, year));
                keys.Add(string.Format("{0:00}/{1}", mon, year));
            }
            if (!keys.Contains(text)) keys.Add(text);
            return keys;
        }

        private static bool TryParseMonth(string text, out int year, out int month)
        {
            year = month = 0;
            string[] parts = text.Split(new[] { '/', '-', '.', ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length == 1 && text.Length == 6 && text.All(char.IsDigit))
            {
                // yyyyMM
                year = int.Parse(text.Substring(0, 4));
                month = int.Parse(text.Substring(4, 2));
            }
            else if (parts.Length >= 2 && parts.All(p => p.All(char.IsDigit)))
            {
                if (parts[0].Length == 4)
                {
                    // yyyy-MM[-dd]
                    year = int.Parse(parts[0]);
                    month = int.Parse(parts[1]);
                }
                else
                {
                    // M/yyyy, or M/d/yyyy
                    if (parts[parts.Length - 1].Length != 4) return false;
                    month = int.Parse(parts[0]);
                    year = int.Parse(parts[parts.Length - 1]);
                }
            }
            else
            {
                DateTime date;
                if (!DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                    return false;
                year = date.Year;
                month = date.Month;
            }
            return month >= 1 && month <= 12 && year >= 1 && year <= 9999;
        }

        private static List<int> ParseIds(string subin)
        {
            List<int> ids = new List<int>();
            if (string.IsNullOrWhiteSpace(subin)) return ids;
            foreach (string part in subin.Split(','))
            {
                int id;
                if (int.TryParse(part.Trim(), out id))
                    ids.Add(id);
            }
            return ids;
        }
    }
}
