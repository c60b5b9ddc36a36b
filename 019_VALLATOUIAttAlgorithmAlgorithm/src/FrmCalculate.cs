/*
 * Runs an attendance calculation over a chosen date range in the background and stores the
 * results. The dialog opens on the last stored range from the app settings and enables Calculate
 * only for users with the Calculate action right. The click passes both dates as an array to a
 * BackgroundWorker, whose DoWork calls CalculateAndStore. Each step that method reports becomes a
 * percentage on the bar. On completion the inputs are re-enabled and the user sees either the
 * employee count or the error.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using VALLATO.BLL.Attendance;
using VALLATO.BLL.HR;
using VALLATO.BLL.System;
using VALLATO.Entities.Attendance;
using VALLATO.Entities.HR;
using VALLATO.Global.Core;
using VALLATO.Global.Utilities;
using VALLATO.UI.Base;

namespace VALLATO.UI.AttAlgorithm.Algorithm
{
    /// <summary>
    /// The Calculate menu: asks for a date range, calculates the active employees over it and stores
    /// the results in place of the earlier ones of those employees and days.
    /// </summary>
    public class FrmCalculate : FrmBase
    {
        private readonly DateEdit dtFrom = new DateEdit();
        private readonly DateEdit dtTo = new DateEdit();
        private readonly SimpleButton btnCalculate = new SimpleButton();
        private readonly ProgressBarControl progress = new ProgressBarControl();
        private readonly LabelControl lblStatus = new LabelControl();
        /// <summary>
        /// WorkerReportsProgress has to be true: otherwise the ReportProgress call inside DoWork
        /// throws InvalidOperationException.
        /// </summary>
        private readonly BackgroundWorker worker = new BackgroundWorker { WorkerReportsProgress = true };

        public FrmCalculate()
        {
            FormCaption = crm.GetString("Calculate", "Calculate");
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(380, 140);
            Controls.Add(new LabelControl { Text = crm.GetString("lblCalculateFrom", "From"), Location = new Point(15, 18) });
            Controls.Add(new LabelControl { Text = crm.GetString("lblCalculateTo", "To"), Location = new Point(15, 50) });
            dtFrom.SetBounds(80, 15, 150, 22);
            dtTo.SetBounds(80, 47, 150, 22);
            btnCalculate.Text = crm.GetString("btnCalculate", "Calculate");
            btnCalculate.SetBounds(250, 15, 110, 26);
            progress.SetBounds(15, 82, 345, 20);
            lblStatus.Location = new Point(15, 110);
            Controls.AddRange(new Control[] { dtFrom, dtTo, btnCalculate, progress, lblStatus });

            string from, to;
            // The settings hold text; ToDate turns anything it cannot parse into today.
            AppSettingHelper.GetCalculateDate(out from, out to);
            dtFrom.DateTime = ToDate(from);
            dtTo.DateTime = ToDate(to);
            btnCalculate.Enabled = CheckAction.GetRightWithActionButton(LoginManagement.loginUser, EnumSecondMenu.Calculate.ToString(), "Calculate");
            btnCalculate.Click += btnCalculate_Click;
            worker.DoWork += (s, e) =>
            {
                DateTime[] range = (DateTime[])e.Argument;
                // Integer percentage: with 3 employees there are 4 steps, so the bar goes 0, 25,
                // 50, 75, 100. The total is at least 1, so the division is never by zero. An
                // exception thrown here reaches worker_RunWorkerCompleted as e.Error.
                e.Result = CalculateAndStore(range[0], range[1], (done, total) => worker.ReportProgress(done * 100 / total));
            };
            worker.ProgressChanged += (s, e) => progress.Position = e.ProgressPercentage;
            worker.RunWorkerCompleted += worker_RunWorkerCompleted;
            // Closing is refused while the worker runs, so its completion handler never touches a
            // closed form.
            FormClosing += (s, e) => e.Cancel = worker.IsBusy;
        }

        private static DateTime ToDate(string text)
        {
            DateTime date;
            // Any time of day is dropped, so the range always covers whole days.
            return DateTime.TryParse(text, out date) ? date.Date : DateTime.Today;
        }

        private void btnCalculate_Click(object sender, EventArgs e)
        {
            // Only the dates are compared; equal dates are allowed and calculate a single day.
            if (dtFrom.DateTime.Date > dtTo.DateTime.Date)
            {
                XtraMessageBoxHelper.Error(crm.GetString("MsgCalculateDateRange", "The start date is after the end date."));
                return;
            }
            // The inputs are disabled so a second click cannot call RunWorkerAsync while the
            // worker is busy, which would throw.
            btnCalculate.Enabled = dtFrom.Enabled = dtTo.Enabled = false;
            progress.Position = 0;
            lblStatus.Text = crm.GetString("MsgCalculating", "Calculating...");
            worker.RunWorkerAsync(new[] { dtFrom.DateTime.Date, dtTo.DateTime.Date });
        }

        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Re-enabling comes before the error check, so the dialog is usable again in both
            // branches.
            btnCalculate.Enabled = dtFrom.Enabled = dtTo.Enabled = true;
            lblStatus.Text = string.Empty;
            if (e.Error != null)
            {
                // A storing failure arrives as an InvalidOperationException whose message is the
                // failing employee's pin, so the pin follows this text.
                XtraMessageBoxHelper.Error(crm.GetString("MsgCalculateFailed", "The calculation failed: ") + e.Error.Message);
                return;
            }
            // e.Result is the count that CalculateAndStore returned. The date controls stayed
            // disabled during the run, so they still show the calculated range.
            XtraMessageBoxHelper.Information(string.Format(crm.GetString("MsgCalculateFinished", "Calculated {0} employees from {1} to {2}."),
                e.Result, dtFrom.DateTime.ToString(GlobaVaribles.DateFormatStr), dtTo.DateTime.ToString(GlobaVaribles.DateFormatStr)));
        }

        /// <summary>
        /// Calculates every active employee from from to to (dates, both included), replaces their
        /// stored day details and summaries of those days with the results, and keeps the range as the
        /// last calculated one. progress (may be null) gets (steps done, steps): the calculation, then
        /// one step per employee stored. Returns the number of employees; throws when storing fails.
        /// </summary>
        public static int CalculateAndStore(DateTime from, DateTime to, Action<int, int> progress)
        {
            DateTime start = from.Date;
            // end is the last second of the to day, so both days are included. A single-day range
            // runs from 00:00:00 to 23:59:59.
            DateTime end = to.Date.AddDays(1).AddSeconds(-1);
            // Employees with emp_active 0 are skipped, and their stored rows stay untouched.
            List<Employee> emps = new EmployeeBLL().GetAllEmployee().FindAll(emp => emp.emp_active != 0);
            int steps = emps.Count + 1;
            if (progress != null) progress(0, steps);
            // One calculation covers all employees; its lists are then split per employee by id.
            DayResult result = Calculator.Calculate(emps, start, end);
            if (progress != null) progress(1, steps);

            DayDetailsBLL detailsBll = new DayDetailsBLL();
            DaySummaryBLL summaryBll = new DaySummaryBLL();
            for (int i = 0; i < emps.Count; i++)
            {
                Employee emp = emps[i];
                string id = emp.id.ToString(CultureInfo.InvariantCulture);
                // Old rows are deleted before the insert, so rerunning a range replaces results
                // instead of duplicating them. An employee with no new rows ends up with none for
                // the range.
                detailsBll.DeleteEmployeesDailyDetail(id, start, end);
                summaryBll.DeleteEmployeesDailySummary(id, start, end);
                List<DayDetails> details = result.list_daydetails.FindAll(d => d.employee.id == emp.id);
                List<DaySummary> summaries = result.list_daysummary.FindAll(d => d.employee.id == emp.id);
                // Batch adds run only for non-empty lists. A false return throws with the pin.
                // Earlier employees are already stored by then, and this employee's old rows are
                // already deleted.
                if ((details.Count > 0 && !detailsBll.BatchAddDayDetails(details))
                    || (summaries.Count > 0 && !summaryBll.BatchAddDaySummarry(summaries)))
                {
                    throw new InvalidOperationException(emp.emp_pin);
                }
                // i + 2 because step 1 was the calculation; the last employee reports steps, which
                // is 100%.
                if (progress != null) progress(i + 2, steps);
            }
            // The range is saved only after every employee is stored, so a throw leaves the
            // previous saved range in place.
            AppSettingHelper.SetConfigurations("CalculateDateFrom", start.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
            // to.Date is saved rather than end, so the stored text has no time part.
            AppSettingHelper.SetConfigurations("CalculateDateTo", to.Date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
            return emps.Count;
        }
    }
}
