/*
 * Loads the stored slabs into a list that is the grid's data source, so editing a cell changes the
 * list's items directly. Add appends a slab after the last one, and Delete removes the focused
 * one. OK commits pending edits, fills blank fields with MonthlyGross, rejects a slab whose
 * minimum exceeds its maximum, and turns the list into code. It checks that code before setting
 * ReturnValue and closing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using VALLATO.UI.Base;

namespace VALLATO.UI.Salary
{
    /// <summary>
    /// Edits the slabs of the professional tax (PT): each row reads "when colFieldName lies in
    /// [colMin, colMax], PT is colReturnValue". The stored formula is the code DynamicCompiler
    /// writes and reads (GetCodeSegment / Convert2List); ReturnValue holds it after DialogResult.OK.
    /// </summary>
    public class FrmConditionFormula : FrmBase
    {
        private const string ITEMNAME = "PT";
        private const string DEFAULTFIELD = "MonthlyGross";

        private List<ItemCondition> conditions;
        private GridControl gcCondition;
        private GridView gvCondition;
        private SimpleButton btnAdd;
        private SimpleButton btnDelete;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;

        public FrmConditionFormula(string formula)
        {
            // An empty or null formula starts an empty grid.
            conditions = string.IsNullOrEmpty(formula) ? new List<ItemCondition>() : DynamicCompiler.Convert2List(formula);
            InitializeComponent();
        }

        /// <summary>
        /// The slab code for the PT item.
        /// </summary>
        public string ReturnValue { get; private set; }

        private void InitializeComponent()
        {
            FormCaption = crm.GetString("FrmConditionFormula.Text", "");
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(520, 300);

            gcCondition = new GridControl { Name = "gcCondition", Location = new Point(12, 12), Size = new Size(496, 236) };
            gvCondition = new GridView();
            gcCondition.MainView = gvCondition;
            gvCondition.GridControl = gcCondition;
            gvCondition.OptionsBehavior.Editable = true;
            gvCondition.Columns.AddVisible("colFieldName", crm.GetString("FrmConditionFormulaField", ""));
            gvCondition.Columns.AddVisible("colMin", crm.GetString("FrmConditionFormulaMin", ""));
            gvCondition.Columns.AddVisible("colMax", crm.GetString("FrmConditionFormulaMax", ""));
            gvCondition.Columns.AddVisible("colReturnValue", crm.GetString("FrmConditionFormulaValue", ""));
            gcCondition.DataSource = conditions;
            Controls.Add(gcCondition);

            btnAdd = new SimpleButton { Name = "btnAdd", Text = crm.GetString("FrmConditionFormulaAdd", ""), Location = new Point(12, 260), Size = new Size(86, 28) };
            btnAdd.Click += btnAdd_Click;
            btnDelete = new SimpleButton { Name = "btnDelete", Text = crm.GetString("FrmConditionFormulaDelete", ""), Location = new Point(106, 260), Size = new Size(86, 28) };
            btnDelete.Click += btnDelete_Click;
            btnOK = new SimpleButton { Name = "btnOK", Text = crm.GetString("SalaryBtnOK", ""), Location = new Point(328, 260), Size = new Size(86, 28) };
            btnOK.Click += btnOK_Click;
            btnCancel = new SimpleButton { Name = "btnCancel", Text = crm.GetString("SalaryBtnCancel", ""), Location = new Point(422, 260), Size = new Size(86, 28), DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { btnAdd, btnDelete, btnOK, btnCancel });
            CancelButton = btnCancel;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Commits a cell still being edited, so the last slab's colMax is current.
            gvCondition.CloseEditor();
            // A new slab starts where the last one ends.
            double min = conditions.Count > 0 ? conditions[conditions.Count - 1].colMax + 1 : 0;
            // For example, after a last slab of 0 to 10000, the new one starts as 10001 to 10001
            // on MonthlyGross.
            conditions.Add(new ItemCondition { colFieldName = DEFAULTFIELD, colMin = min, colMax = min });
            // The grid is refreshed by hand because a plain List does not announce added items.
            gcCondition.RefreshDataSource();
            gvCondition.FocusedRowHandle = conditions.Count - 1;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            gvCondition.CloseEditor();
            // This is the list index of the focused row, which can differ from its row handle when
            // the grid is sorted; the range check covers the case of no focused row.
            int index = gvCondition.GetFocusedDataSourceRowIndex();
            if (index >= 0 && index < conditions.Count)
            {
                conditions.RemoveAt(index);
                gcCondition.RefreshDataSource();
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            gvCondition.CloseEditor();
            gvCondition.UpdateCurrentRow();
            foreach (ItemCondition item in conditions)
            {
                if (string.IsNullOrEmpty(item.colFieldName))
                {
                    item.colFieldName = DEFAULTFIELD;
                }
                // A slab with equal bounds passes, but the first reversed slab stops OK and leaves
                // the dialog open.
                if (item.colMin > item.colMax)
                {
                    XtraMessageBoxHelper.Error(crm.GetString("MsgConditionRange", ""));
                    return;
                }
            }
            string code = DynamicCompiler.GetCodeSegment(conditions, ITEMNAME);
            // The slabs assign PT, so they are checked as a body that declares it.
            if (code.Length > 0 && !DynamicCompiler.VerifyExpression("double " + ITEMNAME + " = 0;\r\n" + code + "return " + ITEMNAME + ";"))
            {
                XtraMessageBoxHelper.Error(crm.GetString("MsgFormulaInvalid", ""));
                return;
            }
            // When the slabs give no code, verification is skipped and the empty code is returned.
            ReturnValue = code;
            DialogResult = DialogResult.OK;
        }
    }
}
