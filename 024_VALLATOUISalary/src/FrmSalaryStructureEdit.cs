/*
 * Edits one salary structure: the basic, OT, HRA, DA and conveyance amounts, the TDS, PT, LOP,
 * ESIC and PF switches and amounts, an annual CTC, and two grids of extra earning and deduction
 * rows. On Load the payroll items are fetched, each amount editor is enabled only when its item is
 * set to be calculated by number, and the structure's values are written into the controls.
 * Changing the annual CTC, basic or DA reruns the payroll formulas through DynamicCompiler and
 * fills the amount editors from the result. Save copies the controls back into the structure. The
 * static helpers open the form for a list of employees and store one copy per employee.
 */
#region Using
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using VALLATO.Entities.HR;
using VALLATO.Entities.Salary;
using VALLATO.BLL.Salary;
using VALLATO.UI.Base;
using VALLATO.Global.Utilities;
using VALLATO.Language;
using VALLATO.Log;
#endregion

namespace VALLATO.UI.Salary
{
    /// <summary>
    /// The form for edit salary structure
    /// </summary>
    public partial class FrmSalaryStructureEdit : FrmBase
    {
        /// <summary>
        /// The structure being edited; getSalaryStructure writes straight into this object, so a
        /// structure passed to the constructor is changed in place when Save is pressed.
        /// </summary>
        private SalaryIncrement salaryStructure;
        /// <summary>
        /// Payroll items from SalarySettingsBLL, empty until Load runs; the CTC calculation and the
        /// enable rules read it, and the basic and DA handlers rewrite the cmpFormula of its
        /// entries.
        /// </summary>
        private List<PayrollItems> items = new List<PayrollItems>();
        /// <summary>
        /// Lists bound to the two grids; they are replaced by the deserialized lists when the
        /// structure already holds serialized rows.
        /// </summary>
        private List<OtherComponent> otherEarlings = new List<OtherComponent>();
        private List<OtherComponent> otherDeductable = new List<OtherComponent>();

        public FrmSalaryStructureEdit()
        {
            InitializeComponent();
            // A new form starts from a blank SalaryIncrement, which EditForEmployees uses when the
            // employee has no structure for today.
            salaryStructure = new SalaryIncrement();
        }

        /// <summary>
        /// Edit a exsisting salary structure
        /// </summary>
        /// <param name="ss">existing salary structure</param>
        public FrmSalaryStructureEdit(SalaryIncrement ss)
        {
            InitializeComponent();
            // The caller's object is kept, not copied, so any later Save overwrites its fields.
            salaryStructure = ss;
        }

        /// <summary>
        /// Salary structure
        /// </summary>
        public SalaryIncrement SalaryStructure
        {
            get
            {
                return salaryStructure;
            }
            set
            {
                salaryStructure = value;
                // Assigning refreshes every control at once; before Load the items list is still
                // empty, so the cmpFormula updates in setSalaryStructure find nothing to change.
                setSalaryStructure();
            }
        }

        /// <summary>
        /// Opens the structure in force this month for the first of the employees (a new one when
        /// it has none) and stores what is saved with OK for each of them.
        /// </summary>
        public static void EditForEmployees(IWin32Window owner, List<Employee> employees)
        {
            // Only the first employee's structure is loaded; the list must hold at least one
            // entry, since indexing an empty List throws ArgumentOutOfRangeException.
            SalaryIncrement current = new SalaryStructureBLL().getSalaryInfoViaEmpDate(employees[0].id, DateTime.Today);
            // The using block disposes the form after the dialog closes, while its SalaryStructure
            // is still read below.
            using (FrmSalaryStructureEdit form = current == null ? new FrmSalaryStructureEdit() : new FrmSalaryStructureEdit(current))
            {
                if (form.ShowDialog(owner) != DialogResult.OK)
                    return;
                // Cancel or closing the dialog returns above without storing anything; only OK
                // reaches this store.
                if (StoreForEmployees(form.SalaryStructure, employees))
                    XtraMessageBoxHelper.Information(form.crm.GetString("SaveSuccuss", ""));
                else
                    XtraMessageBoxHelper.Error(form.crm.GetString("SaveFailed", ""));
            }
        }

        /// <summary>
        /// Stores a copy of the structure for each employee, in force from its effective month; one
        /// edited from a stored structure is stored as a new one, which takes that one's place.
        /// </summary>
        public static bool StoreForEmployees(SalaryIncrement structure, List<Employee> employees)
        {
            List<object> copies = new List<object>();
            foreach (Employee employee in employees)
            {
                SalaryIncrement copy = new SalaryIncrement();
                // Each public property value of the edited structure is set onto a fresh object
                // through reflection, so every employee gets its own SalaryIncrement instance.
                foreach (PropertyInfo property in typeof(SalaryIncrement).GetProperties())
                    property.SetValue(copy, property.GetValue(structure, null), null);
                // The id is cleared and the employee replaced, so no copy carries the source
                // record's id or owner.
                copy.id = 0;
                copy.employee = employee;
                copies.Add(copy);
            }
            // All copies go to the BLL in one batch call, and its result is returned unchanged; an
            // empty employee list sends an empty batch.
            return new SalaryStructureBLL().batchAddSalaryIncrement(copies);
        }

        /// <summary>
        /// Get salary structuee from from
        /// </summary>
        private void getSalaryStructure()
        {
            // Moving focus onto an editor makes the control that had focus give up its pending
            // edit before the values are read.
            edtBasic.Focus();
            // Only the month and year of the picked date are kept: a picked day of 17 becomes day
            // 1 of the same month and year.
            salaryStructure.effectiveDate = new DateTime(dtEffectiveDate.DateTime.Year, dtEffectiveDate.DateTime.Month, 1);
            salaryStructure.basic = edtBasic.Value;
            salaryStructure.calculateOT = chkCalculateOT.Checked;
            salaryStructure.OTPerHour = edtOTPerHour.Value;
            salaryStructure.HRA = edtHRA.Value;
            salaryStructure.DA = edtDA.Value;
            salaryStructure.Conveyance = edtConveyance.Value;
            salaryStructure.calTDS = chkTDS.Checked;
            salaryStructure.TDS = edtTDS.Value;
            salaryStructure.calPT = chkPT.Checked;
            salaryStructure.PT = edtPT.Value;
            salaryStructure.calLOP = chkLOP.Checked;
            salaryStructure.LOP = edtLOP.Value;
            salaryStructure.calESIC = chkESIC.Checked;
            salaryStructure.ESIC = edtESIC.Value;
            salaryStructure.employerESIC = edtEmpESIC.Value;
            salaryStructure.calPF = chkPF.Checked;
            salaryStructure.PF = edtPF.Value;
            salaryStructure.employerPF = edtEmpPF.Value;
            salaryStructure.AnnualCTC = edtAnnualCTC.Value;
            // The grids' bound lists are stored as serialized bytes; setSalaryStructure turns them
            // back into List<OtherComponent>.
            salaryStructure.otherEarling = SerializationHelper.SerializeToBytes(bindingSourceEarling.DataSource);
            salaryStructure.otherDeductalbe = SerializationHelper.SerializeToBytes(bindingSourceDeductable.DataSource);
        }

        /// <summary>
        /// Set salary structure to form
        /// </summary>
        private void setSalaryStructure()
        {
            dtEffectiveDate.DateTime = salaryStructure.effectiveDate;
            // The BASIC item's formula becomes the stored basic as a plain number, but only when
            // that item is calculated by number; the first match ends the search.
            foreach(PayrollItems p in items)
            {
                if (p.itemCode == PresetPayrollItem.BASIC  && p.calculateType == CalculationType.calculateByNumber)
                {
                    p.cmpFormula = salaryStructure.basic + "";
                    break;
                }
            }
            // The handler is detached while the text is set, so loading does not trigger a
            // recalculation from the annual CTC that would overwrite the stored amounts.
            edtBasic.EditValueChanged -= edtBasic_EditValueChanged;
            edtBasic.Text = salaryStructure.basic + "";
            edtBasic.EditValueChanged += edtBasic_EditValueChanged;
           
            // Setting a check box raises its CheckedChanged handler when the value changes, which
            // re-evaluates whether the matching amount editor is enabled.
            chkCalculateOT.Checked = salaryStructure.calculateOT;
            edtOTPerHour.Value = salaryStructure.OTPerHour;
            edtHRA.Value = salaryStructure.HRA;
            foreach (PayrollItems p in items)
            {
                if (p.itemCode == PresetPayrollItem.DA && p.calculateType == CalculationType.calculateByNumber)
                {
                    p.cmpFormula = salaryStructure.DA + "";
                    break;
                }
            }
            edtDA.EditValueChanged -= edtDA_EditValueChanged;
            edtDA.Value = salaryStructure.DA;
            edtDA.EditValueChanged += edtDA_EditValueChanged;
            edtConveyance.Value = salaryStructure.Conveyance;
            chkTDS.Checked = salaryStructure.calTDS;
            edtTDS.Value = salaryStructure.TDS;
            chkPT.Checked = salaryStructure.calPT;
            edtPT.Value = salaryStructure.PT;
            chkLOP.Checked = salaryStructure.calLOP;
            edtLOP.Value = salaryStructure.LOP;
            chkESIC.Checked = salaryStructure.calESIC;
            edtESIC.Value = salaryStructure.ESIC;
            edtEmpESIC.Value = salaryStructure.employerESIC;
            chkPF.Checked = salaryStructure.calPF;
            edtPF.Value = salaryStructure.PF;
            edtEmpPF.Value = salaryStructure.employerPF;

            // Detached for the same reason as basic: a loaded CTC must not recompute and overwrite
            // the stored component amounts.
            edtAnnualCTC.EditValueChanged -= edtAnnualCTC_EditValueChanged;
            edtAnnualCTC.Value = salaryStructure.AnnualCTC;
            edtAnnualCTC.EditValueChanged += edtAnnualCTC_EditValueChanged;



            // With null bytes the lists already in the fields are kept; if the bytes do not
            // deserialize to List<OtherComponent>, the "as" cast yields null and the grid is bound
            // to null.
            if (salaryStructure.otherEarling != null)
            {
                otherEarlings = SerializationHelper.DeserializeFromBytes(salaryStructure.otherEarling) as List<OtherComponent>;
            }
            if (salaryStructure.otherDeductalbe != null)
            {
                otherDeductable = SerializationHelper.DeserializeFromBytes(salaryStructure.otherDeductalbe) as List<OtherComponent>;
            }
            // The binding sources sit between the lists and the grids, so AddNew and RemoveCurrent
            // on them change the same list objects that getSalaryStructure serializes.
            bindingSourceEarling.DataSource = otherEarlings;
            bindingSourceDeductable.DataSource = otherDeductable;
            //GridControl bind to BindingsSource
            gridControlEarling.DataSource = bindingSourceEarling;
            gridControldeductable.DataSource = bindingSourceDeductable;
        }

        /// <summary>
        /// Load payroll items
        /// </summary>
        private void loadPayrollSetting()
        {
            SalarySettingsBLL salarySettingsBLL = new SalarySettingsBLL();
            // Replaces the items list, so Load must call this before setSalaryStructure for the
            // BASIC and DA formula updates to find their entries.
            items = salarySettingsBLL.GetAllItems();

            PayrollItems item = items.Find(i => i.itemCode == PresetPayrollItem.HRA);
            // An editor is enabled only when its payroll item exists and is calculated by number;
            // a missing item or any other calculation type leaves it disabled.
            edtHRA.Enabled = item != null && item.calculateType == CalculationType.calculateByNumber;

            item = items.Find(i => i.itemCode == PresetPayrollItem.CONVEYANCE);
            edtConveyance.Enabled = item != null && item.calculateType == CalculationType.calculateByNumber;

            item = items.Find(i => i.itemCode == PresetPayrollItem.DA);
            edtDA.Enabled = item != null && item.calculateType == CalculationType.calculateByNumber;

            item = items.Find(i => i.itemCode == PresetPayrollItem.BASIC);
            edtBasic.Enabled = item != null && item.calculateType == CalculationType.calculateByNumber;

            item = items.Find(i => i.itemCode == PresetPayrollItem.OT);
            // Amounts behind a check box also need that box ticked; the CheckedChanged handlers
            // below apply the same three-part rule when a box changes.
            edtOTPerHour.Enabled = item != null && item.calculateType == CalculationType.calculateByNumber && chkCalculateOT.Checked;
             
            item = items.Find(i => i.itemCode == PresetPayrollItem.TAX);
            edtTDS.Enabled = item != null && item.calculateType == CalculationType.calculateByNumber && chkTDS.Checked;

            item = items.Find(i => i.itemCode == PresetPayrollItem.PROFESSIONAL_TAX);
            edtPT.Enabled = item != null && item.calculateType == CalculationType.calculateByNumber && chkPT.Checked;

            item = items.Find(i => i.itemCode == PresetPayrollItem.PF);
            edtPF.Enabled = item != null && item.calculateType == CalculationType.calculateByNumber && chkPF.Checked;

            item = items.Find(i => i.itemCode == PresetPayrollItem.ESI);
            edtESIC.Enabled =item != null && item.calculateType == CalculationType.calculateByNumber && chkESIC.Checked;

            item = items.Find(i => i.itemCode == PresetPayrollItem.LOP);
            edtLOP.Enabled = item != null && item.calculateType == CalculationType.calculateByNumber && chkLOP.Checked;
        }

        /// <summary>
        /// Other earling addrow event
        /// </summary>
        private void otherEarlingAddRow()
        {
            // AddNew appends a new row at the end of the bound list, so focusing and selecting
            // RowCount - 1 puts the user on that new row.
            bindingSourceEarling.AddNew();
            gvOtherEaring.FocusedRowHandle = gvOtherEaring.RowCount - 1;
            gvOtherEaring.SelectRow(gvOtherEaring.RowCount - 1);
        }

        /// <summary>
        /// Other earling delete event
        /// </summary>
        private void otherEarlingDeleteRow()
        {
            // Removes the binding source's current item; the click handler only calls this when
            // the clicked row is the focused row, which keeps current and clicked in step.
            bindingSourceEarling.RemoveCurrent();
        }

        /// <summary>
        /// Other deductable add row event
        /// </summary>
        private void otherDeductableAddRow()
        {
            bindingSourceDeductable.AddNew();
            gvOtherDeductable.FocusedRowHandle = gvOtherDeductable.RowCount - 1;
            gvOtherDeductable.SelectRow(gvOtherDeductable.RowCount - 1);
        }

        /// <summary>
        /// Other deuctable row delete event
        /// </summary>
        private void otherDeductableDeleteRow()
        {
            bindingSourceDeductable.RemoveCurrent();
        }

        /// <summary>
        /// Check the grid control not have blank row
        /// </summary>
        /// <returns>If the check success retrun ture.</returns>
        private bool checkOtherEarling()
        {
            bool canAdd = true;
            // The focused row handle is mapped to an index in the bound list; no focused row gives
            // a negative index, and the method then returns true.
            int _index = gvOtherEaring.GetDataSourceRowIndex(gvOtherEaring.FocusedRowHandle);
            if (_index >= 0 && otherEarlings.Count > _index)
            {
                OtherComponent otherEarling = otherEarlings[_index];
                if (otherEarling != null)
                {
                    // Adding is refused only when the focused row has an empty otherType, so at
                    // most one blank row is built up at a time; a null entry or out-of-range index
                    // allows adding.
                    if (string.IsNullOrEmpty(otherEarling.otherType))
                    {
                        canAdd = false;
                    }
                    else
                    {
                        canAdd = true;
                    }
                }
            }
            return canAdd;
        }

        /// <summary>
        /// Check the grid control not have blank row
        /// </summary>
        /// <returns>If the check success retrun ture.</returns>
        private bool checkOtherDeductable()
        {
            bool canAdd = true;
            int _index = gvOtherDeductable.GetDataSourceRowIndex(gvOtherDeductable.FocusedRowHandle);
            if (_index >= 0 && otherDeductable.Count > _index)
            {
                OtherComponent other = otherDeductable[_index];
                if (other != null)
                {
                    if (string.IsNullOrEmpty(other.otherType))
                    {
                        canAdd = false;
                    }
                    else
                    {
                        canAdd = true;
                    }
                }
            }
            return canAdd;
        }


        private void btnSave_Click(object sender, EventArgs e)
        {
            // Focusing the button first ends any edit in progress, so its value reaches the
            // control before getSalaryStructure reads it.
            btnSave.Focus();
            getSalaryStructure();
            // The caller reads SalaryStructure only after an OK result, as EditForEmployees does.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void chkCalculateOT_CheckedChanged(object sender, EventArgs e)
        {
            PayrollItems item = items.Find(i => i.itemCode == PresetPayrollItem.OT);
            // Same rule as loadPayrollSetting: the box must be ticked and the OT item must be
            // calculated by number.
            edtOTPerHour.Enabled = chkCalculateOT.Checked && item != null && item.calculateType == CalculationType.calculateByNumber;
        }

        private void chkTDS_CheckedChanged(object sender, EventArgs e)
        {
            PayrollItems item = items.Find(i => i.itemCode == PresetPayrollItem.TAX);
            edtTDS.Enabled = chkTDS.Checked && item != null && item.calculateType == CalculationType.calculateByNumber;
        }

        private void chkPT_CheckedChanged(object sender, EventArgs e)
        {
            PayrollItems item = items.Find(i => i.itemCode == PresetPayrollItem.PROFESSIONAL_TAX);
            edtPT.Enabled = chkPT.Checked && item != null && item.calculateType == CalculationType.calculateByNumber;
        }

        private void chkLOP_CheckedChanged(object sender, EventArgs e)
        {
            PayrollItems item = items.Find(i => i.itemCode == PresetPayrollItem.LOP);
            edtLOP.Enabled = chkLOP.Checked && item != null && item.calculateType == CalculationType.calculateByNumber;
        }

        private void chkESIC_CheckedChanged(object sender, EventArgs e)
        {
            PayrollItems item = items.Find(i => i.itemCode == PresetPayrollItem.ESI);
            // ESIC and PF each drive two editors, the employee amount and the employer amount,
            // from one box.
            edtESIC.Enabled = edtEmpESIC.Enabled = chkESIC.Checked && item != null && item.calculateType == CalculationType.calculateByNumber;
        }

        private void chkPF_CheckedChanged(object sender, EventArgs e)
        {
            PayrollItems item = items.Find(i => i.itemCode == PresetPayrollItem.PF);
            edtPF.Enabled = edtEmpPF.Enabled = chkPF.Checked && item != null && item.calculateType == CalculationType.calculateByNumber;
        }

        private void FrmSalaryStructureEdit_Load(object sender, EventArgs e)
        {
            // Display, edit and mask all use month/year, matching getSalaryStructure, which keeps
            // only month and year.
            dtEffectiveDate.Properties.DisplayFormat.FormatString = "M/yyyy";
            dtEffectiveDate.Properties.EditFormat.FormatString = "M/yyyy";
            dtEffectiveDate.Properties.EditMask = "M/yyyy";

            FormCaption = crm.GetString("FrmSalaryStructureEdit.Text", "");
            // The items must be loaded before the values are set, because setSalaryStructure
            // updates the BASIC and DA formulas inside that list.
            loadPayrollSetting();
            setSalaryStructure();
        }

        private void gvOtherEaring_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e != null && e.Column != null)
            {
                Graphics g = e.Graphics;
                Rectangle r = e.Bounds;
                // The icon box is square and centred in the cell. For a cell with Left 300, Width
                // 30 and Height 20, the height becomes 18, the width 28 is cut to 18, and X = 1 +
                // 315 - 9 = 307.
                Rectangle _imageRectangle = new Rectangle();
                _imageRectangle.Y = r.Top + 1;
                _imageRectangle.Height = r.Height - 2;
                _imageRectangle.Width = r.Width - 2;
                if (_imageRectangle.Width > _imageRectangle.Height)
                {
                    _imageRectangle.Width = _imageRectangle.Height;
                }
                _imageRectangle.X = 1 + (r.Left + r.Right) / 2 - _imageRectangle.Width / 2;
                // Only real data rows get icons; any row handle outside 0 to RowCount - 1 keeps
                // its default drawing.
                if (e.RowHandle >= 0 && e.RowHandle < (sender as DevExpress.XtraGrid.Views.Grid.GridView).RowCount)
                {
                    if (e.Column.Name.ToLower() == "colAddEarling".ToLower())
                    {
                        // A 15 by 15 pixel area of the resource image is scaled into the box, and
                        // Handled stops the grid drawing the cell's own content over it.
                        g.DrawImage(Properties.Resources.add, _imageRectangle, new Rectangle(0, 0, 15, 15), GraphicsUnit.Pixel);
                        e.Handled = true;
                    }
                    else if (e.Column.Name.ToLower() == "colDeleteEarling".ToLower())
                    {
                        g.DrawImage(Properties.Resources.delete, _imageRectangle, new Rectangle(0, 0, 15, 15), GraphicsUnit.Pixel);
                        e.Handled = true;
                    }
                }
            }
        }

        private void gvOtherEaring_Click(object sender, EventArgs e)
        {
            // PostEditor commits the in-place editor first, so checkOtherEarling sees a type the
            // user has just typed.
            gvOtherEaring.PostEditor();
            System.Drawing.Point cp = gvOtherEaring.GridControl.PointToClient(System.Windows.Forms.Control.MousePosition);
            GridHitInfo hitInfo = gvOtherEaring.CalcHitInfo(cp);
            // A click on the add column's header adds a row even when the grid is empty and has no
            // cell to click.
            if (hitInfo != null && hitInfo.InColumn && hitInfo.Column != null && hitInfo.Column.Name == "colAddEarling")
            {
                if (checkOtherEarling())
                {
                    otherEarlingAddRow();
                }
            }
            else if (hitInfo != null && hitInfo.InRowCell && hitInfo.Column != null && gvOtherEaring.FocusedRowHandle >= 0)
            {
                if (hitInfo.Column.Name.ToLower() == "colAddEarling".ToLower())
                {
                    if (checkOtherEarling())
                    {
                        otherEarlingAddRow();
                    }
                }
                else if (hitInfo.Column.Name.ToLower() == "colDeleteEarling".ToLower() && hitInfo.RowHandle == gvOtherEaring.FocusedRowHandle)
                {
                    // Delete works only on the focused row, so a click on another row's delete
                    // icon removes nothing.
                    otherEarlingDeleteRow();
                }
            }
        }

        private void gvOtherDeductable_Click(object sender, EventArgs e)
        {
            // Mirrors gvOtherEaring_Click for the deduction grid: commit the edit, hit-test the
            // mouse position, then add or delete.
            gvOtherDeductable.PostEditor();
            System.Drawing.Point cp = gvOtherDeductable.GridControl.PointToClient(System.Windows.Forms.Control.MousePosition);
            GridHitInfo hitInfo = gvOtherDeductable.CalcHitInfo(cp);
            if (hitInfo != null && hitInfo.InColumn && hitInfo.Column != null && hitInfo.Column.Name == "colAddDeductable")
            {
                if (checkOtherDeductable())
                {
                    otherDeductableAddRow();
                }
            }
            else if (hitInfo != null && hitInfo.InRowCell && hitInfo.Column != null && gvOtherDeductable.FocusedRowHandle >= 0)
            {
                if (hitInfo.Column.Name.ToLower() == "colAddDeductable".ToLower())
                {
                    if (checkOtherDeductable())
                    {
                        otherDeductableAddRow();
                    }
                }
                else if (hitInfo.Column.Name.ToLower() == "colDeleteDeductable".ToLower() && hitInfo.RowHandle == gvOtherDeductable.FocusedRowHandle)
                {
                    otherDeductableDeleteRow();
                }
            }
        }

        private void gvOtherDeductable_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e != null && e.Column != null)
            {
                Graphics g = e.Graphics;
                Rectangle r = e.Bounds;
                Rectangle _imageRectangle = new Rectangle();
                _imageRectangle.Y = r.Top + 1;
                _imageRectangle.Height = r.Height - 2;
                _imageRectangle.Width = r.Width - 2;
                if (_imageRectangle.Width > _imageRectangle.Height)
                {
                    _imageRectangle.Width = _imageRectangle.Height;
                }
                _imageRectangle.X = 1 + (r.Left + r.Right) / 2 - _imageRectangle.Width / 2;
                if (e.RowHandle >= 0 && e.RowHandle < (sender as DevExpress.XtraGrid.Views.Grid.GridView).RowCount)
                {
                    if (e.Column.Name.ToLower() == "colAddDeductable".ToLower())
                    {
                        g.DrawImage(Properties.Resources.add, _imageRectangle, new Rectangle(0, 0, 15, 15), GraphicsUnit.Pixel);
                        e.Handled = true;
                    }
                    else if (e.Column.Name.ToLower() == "colDeleteDeductable".ToLower())
                    {
                        g.DrawImage(Properties.Resources.delete, _imageRectangle, new Rectangle(0, 0, 15, 15), GraphicsUnit.Pixel);
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Calculate Monthly Basic by Annual CTC. Also calculate the TDS,PT etc...
        /// </summary>
        private void calculateByAnnualCTC()
        {
            try
            {
                // Setting basic and DA below would otherwise raise their handlers, which call this
                // method again.
                edtBasic.EditValueChanged -= edtBasic_EditValueChanged;  //To Avoid the calaculation loop this is required
                edtDA.EditValueChanged -= edtDA_EditValueChanged;  //Same As Above

                double ctc = Convert.ToDouble(edtAnnualCTC.Value);
                // The CTC is capped at the editor's MaxValue of 99999999 before the formulas run.
                if (ctc > Convert.ToDouble(edtAnnualCTC.Properties.MaxValue))
                {
                    ctc = Convert.ToDouble(edtAnnualCTC.Properties.MaxValue);
                }
                double equalValue = 0;
                //Will get all values like Basic, HRA etc by Annual CTC via Expression
                Dictionary<string, double> _items = DynamicCompiler.GetValuesViaPayrollItems(items, ctc, 0);

                // Each key names a component; its value is rounded to two decimals and written to
                // the matching editor, and keys with no case below are ignored.
                foreach (KeyValuePair<string, double> item in _items)
                {
                    // Math.Round uses banker's rounding on midpoints, so 10.125 becomes 10.12
                    // rather than 10.13.
                    equalValue = Math.Round(item.Value, 2);   

                    switch (item.Key)
                    {
                        case "Basic":
                            {
                                edtBasic.Value = Convert.ToDecimal(equalValue);
                                break;
                            }
                        case "HRA":
                            {
                                edtHRA.Value = Convert.ToDecimal(equalValue);
                                break;
                            }
                        case "Conveyance":
                            {
                                edtConveyance.Value = Convert.ToDecimal(equalValue);
                                break;
                            }
                        case "DA":
                            {
                                edtDA.Value = Convert.ToDecimal(equalValue);
                                break;
                            }
                        case "OT":
                            {
                                edtOTPerHour.Value = Convert.ToDecimal(equalValue);
                                break;
                            }
                        case "PT":
                            {
                                edtPT.Value = Convert.ToDecimal(equalValue);
                                break;
                            }
                        case "TDS":
                            {
                                edtTDS.Value = Convert.ToDecimal(equalValue);
                                break;
                            }
                        case "PF":
                            {
                                edtPF.Value = Convert.ToDecimal(equalValue);
                                break;
                            }
                        case "PF_Emp":
                            {
                                edtEmpPF.Value = Convert.ToDecimal(equalValue);
                                break;
                            }
                        case "ESIC":
                            {
                                edtESIC.Value = Convert.ToDecimal(equalValue);
                                break;
                            }
                        case "ESIC_Emp":
                            {
                                edtEmpESIC.Value = Convert.ToDecimal(equalValue);
                                break;
                            }
                        case "LOP":
                            {
                                edtLOP.Value = Convert.ToDecimal(equalValue);
                                break;
                            }
                    }
                }
            }
            catch (Exception exp)
            {
                // Any failure is only logged; editors already filled keep their new values and the
                // rest keep their old ones.
                LogHelper.Error(exp.Message, null);
            }
            finally
            {
                // Reattached in finally so an exception cannot leave basic and DA without their
                // handlers.
                edtBasic.EditValueChanged += edtBasic_EditValueChanged; //Again Enabled it
                edtDA.EditValueChanged += edtDA_EditValueChanged; //Again Enabled it
            }
        }


        private void edtAnnualCTC_EditValueChanged(object sender, EventArgs e)
        {
            // The cursor is restored after the calculation, which runs synchronously on the UI
            // thread.
            Cursor = Cursors.WaitCursor;
            calculateByAnnualCTC();
            Cursor = Cursors.Arrow;
        }
        private void edtBasic_EditValueChanged(object sender, EventArgs e)
        {
            double basic = Convert.ToDouble(edtBasic.Value);
            // The basic is capped at the editor's MaxValue, like the CTC.
            if (basic > Convert.ToDouble(edtBasic.Properties.MaxValue))
            {
                basic = Convert.ToDouble(edtBasic.Properties.MaxValue);
            }

            foreach (PayrollItems p in items)
            {
                // Unlike setSalaryStructure, this updates the first BASIC item whatever its
                // calculation type, turning its formula into the typed number before the CTC
                // calculation reads it.
                if (p.itemCode == PresetPayrollItem.BASIC)
                {
                    p.cmpFormula = basic + "";
                    break;
                }
            }
            // The recalculation keeps the current CTC but now uses the fixed basic, so components
            // derived from basic follow the new value.
            calculateByAnnualCTC();
        }
        private void edtDA_EditValueChanged(object sender, EventArgs e)
        {
            // Same steps as the basic handler: cap at MaxValue, make the DA item's formula that
            // number, then recalculate from the CTC.
            double DA = Convert.ToDouble(edtDA.Value);
            if (DA > Convert.ToDouble(edtDA.Properties.MaxValue))
            {
                DA = Convert.ToDouble(edtDA.Properties.MaxValue);
            }
            foreach (PayrollItems p in items)
            {
                if (p.itemCode == PresetPayrollItem.DA)
                {
                    p.cmpFormula = DA + "";
                    break;
                }
            }
            calculateByAnnualCTC();
        }
    }
}
