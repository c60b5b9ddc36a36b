using System.Data;
using System.Linq;
using VALLATO.Entities.Report;

namespace VALLATO.UI.Report.SalaryReport
{
    /// <summary>
    /// Monthly overtime (SalaryReport_07): the slips with overtime, their OT hours, rate per hour
    /// and OT amount.
    /// </summary>
    public class MonthlyOTDetailsReport : PaySlipTableReport
    {
        public MonthlyOTDetailsReport()
            : base(false, OTHours, new Column("OTPerHour", "TipOTPerHour", false), OT)
        {
        }

        protected override DataTable Slips(AttendanceReportTemplateEntity templateEntity)
        {
            DataTable data = base.Slips(templateEntity);
            foreach (DataRow row in data.Rows.Cast<DataRow>().Where(r => System.Convert.ToDecimal(r["OTHours"]) == 0).ToList())
            {
                data.Rows.Remove(row);
            }
            return data;
        }
    }
}
