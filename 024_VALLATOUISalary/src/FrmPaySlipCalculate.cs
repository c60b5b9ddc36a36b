using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using VALLATO.BLL.HR;
using VALLATO.BLL.Salary;
using VALLATO.BLL.System;
using VALLATO.Entities.HR;
using VALLATO.Entities.Salary;
using VALLATO.Global.Core;
using VALLATO.UI.Base;

namespace VALLATO.UI.Salary
{
    /// <summary>
    /// The pay slips menu: asks for a month, makes the active employees' pay slips of it and stores
    /// them, updating the slips of that month made before.
    /// </summary>
    public class FrmPaySlipCalculate : FrmBase
    {
        private readonly DateEdit dtMonth = new DateEdit();
        private readonly SimpleButton btnCalculate = new SimpleButton();

        public FrmPaySlipCalculate()
        {
            FormCaption = crm.GetString("PayrollRecords", "Pay Slips");
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(380, 60);
            Controls.Add(new LabelControl { Text = crm.GetString("lblPaySlipMonth", "Month"), Location = new Point(15, 18) });
            dtMonth.SetBounds(80, 15, 150, 22);
            dtMonth.Properties.DisplayFormat.FormatString = "M/yyyy";
            dtMonth.Properties.EditFormat.FormatString = "M/yyyy";
            dtMonth.Properties.EditMask = "M/yyyy";
            dtMonth.DateTime = DateTime.Today.AddMonths(-1);
            btnCalculate.Text = crm.GetString("btnCalculate", "Calculate");
            btnCalculate.SetBounds(250, 15, 110, 26);
            Controls.AddRange(new Control[] { dtMonth, btnCalculate });
            btnCalculate.Enabled = CheckAction.GetRightWithActionButton(LoginManagement.loginUser, EnumSecondMenu.PayrollRecords.ToString(), "Calculate");
            btnCalculate.Click += btnCalculate_Click;
        }

        private void btnCalculate_Click(object sender, EventArgs e)
        {
            int added, updated;
            Cursor = Cursors.WaitCursor;
            bool stored = CalculateAndStore(dtMonth.DateTime, out added, out updated);
            Cursor = Cursors.Arrow;
            if (stored)
                XtraMessageBoxHelper.Information(string.Format(crm.GetString("MsgPaySlipFinished", "Pay slips of {0}: {1} new, {2} updated."), dtMonth.Text, added, updated));
            else
                XtraMessageBoxHelper.Error(crm.GetString("SaveFailed", ""));
        }

        /// <summary>
        /// Makes the pay slips of the month of month for the active employees and stores them: the
        /// new ones are added, the ones made for that month before are updated. added and updated
        /// count them; false when there is no company or storing fails.
        /// </summary>
        public static bool CalculateAndStore(DateTime month, out int added, out int updated)
        {
            List<Employee> emps = new EmployeeBLL().GetAllEmployee().FindAll(emp => emp.emp_active != 0);
            List<PaylsipRecords> updateList, newList;
            int result = PaySlipCalculator.Calculate(emps, string.Format("{0}/{1}", month.Month, month.Year), out updateList, out newList);
            added = newList.Count;
            updated = updateList.Count;
            PaylsipRecordsBLL bll = new PaylsipRecordsBLL();
            return result == 0 && (added == 0 || bll.BatchAddEntity(newList)) && (updated == 0 || bll.BatchUpdateEntity(updateList));
        }
    }
}
