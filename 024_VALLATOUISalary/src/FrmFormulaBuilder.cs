using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using VALLATO.UI.Base;

namespace VALLATO.UI.Salary
{
    /// <summary>
    /// Builds the formula of one payroll item. The caller passes the name of the settings button that
    /// opened it (e.g. "FrmSSBtnHRA") and reads FormulaValue after DialogResult.OK.
    /// A formula may use AnnualCTC and the items evaluated before this one (DynamicCompiler declares
    /// the items in itemCode order), limited to the names DynamicCompiler.VerifyExpression knows.
    /// </summary>
    public class FrmFormulaBuilder : FrmBase
    {
        // Variables a formula may use, with the item code that declares them (0: the parameter).
        private static readonly string[] variableNames = { "AnnualCTC", "Basic", "Conveyance", "DA", "MonthlyGross" };
        private static readonly int[] variableCodes = { 0, 1, 3, 4, 6 };
        private static readonly string[] operators = { "+", "-", "*", "/", "(", ")" };

        private readonly string buttonName;
        private TextEdit txtFormula;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;
        private SimpleButton btnClear;

        public FrmFormulaBuilder(string btnName)
        {
            buttonName = btnName ?? string.Empty;
            InitializeComponent();
        }

        /// <summary>
        /// The verified formula.
        /// </summary>
        public string FormulaValue { get; private set; }

        /// <summary>
        /// The item code the settings button stands for; variables of this code or later are not offered.
        /// </summary>
        private int GetItemCode()
        {
            string item = buttonName.Replace("FrmSSBtn", "").Replace("Cmp", "").Replace("Emp", "");
            switch (item)
            {
                case "Basic": return 1;
                case "HRA": return 2;
                case "Conveyance": return 3;
                case "DA": return 4;
                case "OT": return 5;
                case "PF": return 9;
                case "ESIC": return 10;
                case "LOP": return 11;
                default: return 12;
            }
        }

        private void InitializeComponent()
        {
            FormCaption = crm.GetString("FrmFormulaBuilder.Text", "");
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(460, 170);

            txtFormula = new TextEdit { Name = "txtFormula", Location = new Point(12, 12), Size = new Size(436, 22) };
            Controls.Add(txtFormula);

            int x = 12;
            int code = GetItemCode();
            for (int i = 0; i < variableNames.Length; i++)
            {
                if (variableCodes[i] >= code)
                {
                    continue;
                }
                x = AddInsertButton(variableNames[i], x, 46, 84);
            }
            x = 12;
            foreach (string op in operators)
            {
                x = AddInsertButton(op, x, 80, 36);
            }
            btnClear = new SimpleButton { Name = "btnClear", Text = crm.GetString("FrmFormulaBuilderClear", ""), Location = new Point(x, 80), Size = new Size(84, 26) };
            btnClear.Click += (s, e) => txtFormula.Text = string.Empty;
            Controls.Add(btnClear);

            btnOK = new SimpleButton { Name = "btnOK", Text = crm.GetString("SalaryBtnOK", ""), Location = new Point(268, 128), Size = new Size(86, 28) };
            btnOK.Click += btnOK_Click;
            btnCancel = new SimpleButton { Name = "btnCancel", Text = crm.GetString("SalaryBtnCancel", ""), Location = new Point(362, 128), Size = new Size(86, 28), DialogResult = DialogResult.Cancel };
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }

        private int AddInsertButton(string text, int x, int y, int width)
        {
            SimpleButton btn = new SimpleButton { Name = "btn" + text, Text = text, Location = new Point(x, y), Size = new Size(width, 26) };
            btn.Click += (s, e) => txtFormula.Text += text;
            Controls.Add(btn);
            return x + width + 6;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string formula = txtFormula.Text.Trim();
            if (formula.Length == 0 || !DynamicCompiler.VerifyExpression(formula))
            {
                XtraMessageBoxHelper.Error(crm.GetString("MsgFormulaInvalid", ""));
                return;
            }
            FormulaValue = formula;
            DialogResult = DialogResult.OK;
        }
    }
}
