/*
 * Lists the stored holidays in a grid and edits one at a time in the right-hand panel. On load,
 * ReLanguage sets the localized texts and weekday list, the week and month combos are filled, and
 * LoadHolidayList binds the list from HolidayDetailBLL. Selecting a grid row sends the holiday
 * through LoadData into the controls and makes it curHoliday. Save copies the controls back
 * through GetHolidayValue, then SaveHoliday creates or updates it and mirrors the change into
 * HolidayTypeList. An id of 0 marks a holiday not yet stored. While one is being added, the Delete
 * button acts as Cancel and returns to the holiday held in historyHoliday.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using VALLATO.BLL.HR;
using VALLATO.BLL.Terminal;
using VALLATO.Entities.HR;
using VALLATO.Global.Core;
using VALLATO.Language;
using VALLATO.Log;
using VALLATO.UI.Base;
using DevExpress.XtraEditors;
using VALLATO.SDKFactory;
using VALLATO.Entities.System;
using VALLATO.Permission;

namespace VALLATO.UI.HR
{
    /// <summary>
    /// holiday line item edit
    /// </summary>
    public partial class HolidayTypeEdit : FrmBase
    {
        /// <summary>
        /// Localized message texts, filled by ReLanguage; shouldInput is the error text Validata
        /// shows for an empty name.
        /// </summary>
        string CodeRepeat = string.Empty;
        string shouldInput = string.Empty;
        string invalidData = string.Empty;
        List<int> _rowIndexes = new List<int>();
        /// <summary>
        /// The same list object the grid shows through bindingSource1, so a list index here is also
        /// a grid row index when Save and Delete change the list in place.
        /// </summary>
        List<HolidayDetails> HolidayTypeList = null;
        HolidayDetailBLL holidayBll = null;
        /// <summary>
        /// The holiday being edited: null when none is shown, id 0 when it is new and not yet
        /// stored.
        /// </summary>
        HolidayDetails curHoliday = null;
        Company company = null;
        /// <summary>
        /// The holiday that was shown before Add was pressed; Cancel reloads it.
        /// </summary>
        HolidayDetails historyHoliday = null;
        /// <summary>
        /// Paycode id to description, limited to paycodes with pc_code 2 to 5 by LoadPaycodeList.
        /// </summary>
        Dictionary<int, string> PaycodeDic = new Dictionary<int, string>();

        /// <summary>
        /// holiday type edit construct
        /// </summary>
        public HolidayTypeEdit()
        {
            InitializeComponent();
            holidayBll = new HolidayDetailBLL();
        }

        /// <summary>
        /// set company
        /// </summary>
        /// <param name="cmp"></param>
        public void SetCompany(Company cmp)
        {
            // Every holiday saved afterwards is stamped with this company in GetHolidayValue.
            company = cmp;
        }

        /// <summary>
        /// load all holiday
        /// </summary>
        private void LoadHolidayList()
        {
            HolidayTypeList = holidayBll.GetAll();
            // The grid binds to the binding source, not the list, so in-place edits to
            // HolidayTypeList appear after RefreshDataSource.
            bindingSource1.DataSource = HolidayTypeList;
            gridControlHoliday.DataSource = bindingSource1;
        }

        /// <summary>
        /// reset input controls
        /// </summary>
        private void ResetInput()
        {
            edtHolidayName.Text = string.Empty;
            // When the index changes, rgbCycleType_SelectedIndexChanged shows the fixed-date
            // panel; the cycle panel is also hidden explicitly on the next lines. Days, the count
            // check box and the paycode choice are not reset and keep their last values.
            rgbCycleType.SelectedIndex = 0;
            edtHolidayDate.DateTime = DateTime.Now;
            pnlCycleWeek.Visible = false;
            // Index 0 needs the combos to hold items already, which happens in the Load handler.
            cmbMonthsDate.SelectedIndex = 0;
            cmbWeek.SelectedIndex = 0;
            cmbWeeks.SelectedIndex = 0;
        }

        /// <summary>
        /// validate input value
        /// </summary>
        /// <returns></returns>
        private bool Validata()
        {
            // Clearing first removes an error icon left from an earlier failed save.
            errorProvider1.Clear();

            // Only the name is checked; the other inputs always have a value.
            if (string.IsNullOrEmpty(edtHolidayName.Text))
            {
                errorProvider1.SetError(edtHolidayName, shouldInput);
                return false;
            }

            return true;
        }

        /// <summary>
        /// add new
        /// </summary>
        private void AddNewHoliday()
        {
            // Kept so Cancel can go back to what was on screen before Add.
            historyHoliday = curHoliday;
            curHoliday = new HolidayDetails();

            ResetInput();

            ShowCancel(true);
            // Disabling Add stops a second Add from overwriting historyHoliday with the blank
            // holiday.
            barbtnAdd.Enabled = false;
        }

        /// <summary>
        /// Switches the Delete button between Delete and Cancel; image index 3 is the cancel icon
        /// and 1 the delete icon, by their keys in imageCollection1.
        /// </summary>
        private void ShowCancel(bool bShow)
        {
            if (bShow)
            {
                barbtnDelete.ToolTip = barbtnDelete.Text = crm.GetString("barbtnCancel.Caption");
                barbtnDelete.Appearance.ImageIndex = 3;
            }
            else
            {
                barbtnDelete.ToolTip = barbtnDelete.Text = crm.GetString("barbtnDelete.Caption");
                barbtnDelete.Appearance.ImageIndex = 1;
            }
        }

        /// <summary>
        /// delete
        /// </summary>
        /// <returns></returns>
        private bool DeleteHoliday()
        {
            // Returns true only when a stored holiday was actually deleted; cancelling an Add
            // returns false.
            bool ret = false;

            if (curHoliday != null)
            {
                // An id of 0 means the holiday was never saved, so the button works as Cancel: it
                // restores the previous holiday, or a blank form if there was none.
                if (curHoliday.id.Equals(0))
                {
                    if (historyHoliday != null)
                    {
                        LoadData(historyHoliday);

                        ShowCancel(false);
                        barbtnAdd.Enabled = true;
                    }
                    else
                    {
                        curHoliday = null;
                        ShowCancel(false);
                        barbtnAdd.Enabled = true;
                        ResetInput();
                    }
                }
                else
                {
                    // A stored holiday is removed only after the user confirms and the BLL reports
                    // OK.
                    if (XtraMessageBoxHelper.ConfirmYesNo(crm.GetString("MsgBeSureToDelete")) == DialogResult.Yes)
                    {
                        if (holidayBll.DeleteHolidayDetail(curHoliday) == ErrorCode.OK)
                        {
                            // The focused row handle is used as the list index; this lines up
                            // because the grid has sorting, grouping and filtering turned off.
                            HolidayTypeList.RemoveAt(gvHoliday.FocusedRowHandle);
                            gridControlHoliday.RefreshDataSource();

                            curHoliday = null;
                            ResetInput();

                            ret = true;
                        }
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// get holiday value
        /// </summary>
        /// <returns></returns>
        private bool GetHolidayValue()
        {
            // Copies the controls into curHoliday; it returns false, leaving curHoliday unchanged,
            // when validation fails.
            if (Validata())
            {
                if (curHoliday == null)
                {
                    // With nothing selected and Add not pressed, Save still creates a new holiday.
                    curHoliday = new HolidayDetails();
                }

                // Only a new holiday takes its code from GetMaxCode; an edited holiday keeps its code.
                if (curHoliday.id.Equals(0))
                {
                    curHoliday.hor_code = holidayBll.GetMaxCode();
                }
                curHoliday.company = company;
                curHoliday.hor_name = edtHolidayName.Text;
                // The check box is stored as 1 or 0.
                curHoliday.hod_count = chkCountWork.Checked ? 1 : 0;
                // Paycode radio index 0 or 1 is stored as 2 or 3; for example "OT1" at index 1 is
                // saved as 3, and LoadData subtracts 2 again.
                curHoliday.hod_count_type = rgbPaycode.SelectedIndex + 2;
                curHoliday.hor_cycleType = rgbCycleType.SelectedIndex;
                // The spin editor is limited to whole numbers from 1 to 365.
                curHoliday.hor_days = int.Parse(edtDays.Text);

                // SqlDateTime.MinValue is 1 January 1753; an earlier picker date, such as an unset
                // one, is stored as 1 January 2000 instead.
                if (edtHolidayDate.DateTime < System.Data.SqlTypes.SqlDateTime.MinValue.Value)
                {
                    curHoliday.hor_date = new DateTime(2000, 1, 1);
                }
                else
                {
                    curHoliday.hor_date = edtHolidayDate.DateTime.Date;
                }

                // Cycle by year keeps only month and day of the picked date; for example 25
                // December gives month 12 and day 25.
                if (rgbCycleType.SelectedIndex == 1)
                {
                    curHoliday.hor_month_cycleYear = edtHolidayDate.DateTime.Date.Month;
                    curHoliday.hor_day_cycleYear = edtHolidayDate.DateTime.Date.Day;
                }
                else if (rgbCycleType.SelectedIndex == 2)
                {
                    // Cycle by date stores month and week number 1-based and the weekday 0-based;
                    // March, second week, first weekday gives 3, 2 and 0. Fields of the other
                    // cycle types keep their old values.
                    curHoliday.hor_month_cycleDate = cmbMonthsDate.SelectedIndex + 1;
                    curHoliday.hor_weeks_cycleDate = cmbWeeks.SelectedIndex + 1;
                    curHoliday.hor_week_cycleDate = cmbWeek.SelectedIndex;
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// save holiday
        /// </summary>
        /// <returns></returns>
        private ErrorCode SaveHoliday()
        {
            // Expects curHoliday to be non-null, which GetHolidayValue ensures before this is
            // called.
            ErrorCode ret;
            if (curHoliday.id.Equals(0))
            {
                ret = holidayBll.CreateHolidayDetail(curHoliday);
                if (ret == ErrorCode.CODE_REPEAT)
                {
                    // A repeated code is only logged here; the Save click handler shows the
                    // failure message.
                    LogHelper.Error("holiday type's code repeat");
                }
                else if (ret == ErrorCode.OK)
                {                                      
                    // The new holiday goes at the end so it matches the last grid row. Selecting
                    // that row raises SelectionChanged, whose LoadData turns Cancel back into
                    // Delete and enables Add.
                    HolidayTypeList.Insert(HolidayTypeList.Count, curHoliday);
                    gvHoliday.ClearSelection();
                    gvHoliday.FocusedRowHandle = HolidayTypeList.Count - 1;
                    gvHoliday.SelectRow(HolidayTypeList.Count - 1);
                    gridControlHoliday.RefreshDataSource();
                }
            }
            else
            {
                // The list slot at the focused row is replaced whatever the update returned.
                ret = holidayBll.UpdateHolidayDetail(curHoliday);

                HolidayTypeList[gvHoliday.GetFocusedDataSourceRowIndex()] = curHoliday;
                gridControlHoliday.RefreshDataSource();
            }

            return ret;
        }

        /// <summary>
        /// load data
        /// </summary>
        /// <param name="model"></param>
        private void LoadData(HolidayDetails model)
        {
            // Runs on every selection, so picking a row while adding drops the unsaved new holiday
            // and restores the buttons.
            ShowCancel(false);
            barbtnAdd.Enabled = true;
            errorProvider1.Clear();

            if (model == null)
            {
                ResetInput();

                curHoliday = null;
            }
            else
            {
                curHoliday = model;
                edtHolidayName.Text = curHoliday.hor_name;
                edtDays.Value = curHoliday.hor_days;
                // Setting the cycle type also switches which input panel is visible.
                rgbCycleType.SelectedIndex = curHoliday.hor_cycleType;
                chkCountWork.Checked = curHoliday.hod_count == 1;
                rgbPaycode.SelectedIndex = curHoliday.hod_count_type - 2;
                // With no stored date the picker keeps whatever date it showed before.
                if (curHoliday.hor_date.HasValue)
                {
                    edtHolidayDate.DateTime = curHoliday.hor_date.Value;
                }

                // Values of 0 or below mean unset and select the first entry; stored values are
                // 1-based, so month 3 selects index 2.
                if (curHoliday.hor_month_cycleDate > 0)
                {
                    cmbMonthsDate.SelectedIndex = curHoliday.hor_month_cycleDate - 1;
                }
                else
                {
                    cmbMonthsDate.SelectedIndex = 0;
                }
                if (curHoliday.hor_weeks_cycleDate > 0)
                {
                    cmbWeeks.SelectedIndex = curHoliday.hor_weeks_cycleDate - 1;
                }
                else
                {
                    cmbWeeks.SelectedIndex = 0;
                }
                // The weekday is stored 0-based and used directly as the combo index.
                cmbWeek.SelectedIndex = curHoliday.hor_week_cycleDate;
            }
        }
        #region Language reload
        /// <summary>
        /// Language relaod
        /// </summary>
        private void ReLanguage()
        {
            lblHolidayCode.Text = crm.GetString("StringCode");
            lblHolidayName.Text = crm.GetString("StringName");
            colHolidayCode.Caption = crm.GetString("StringCode");
            colHolidayName.Caption = crm.GetString("StringName");
            rgbCycleType.Properties.Items[0].Description = crm.GetString("HolidayCycleType0");
            rgbCycleType.Properties.Items[1].Description = crm.GetString("HolidayCycleType1");
            rgbCycleType.Properties.Items[2].Description = crm.GetString("HolidayCycleType2");
            rgbPaycode.Properties.Items[0].Description = crm.GetString("pc_work");
            rgbPaycode.Properties.Items[1].Description = crm.GetString("pc_overtime1");
            FormCaption = crm.GetString("FrmHolidayTypeEdit");
            CodeRepeat = crm.GetString("MsgCodeRepeat");
            shouldInput = crm.GetString("MsgShouldInput");
            invalidData = crm.GetString("MsgInvalidValue");

            // The weekday list is cleared and rebuilt from seven abbreviations, so a second call
            // does not add duplicates.
            cmbWeek.Properties.Items.Clear();
            for (int i = 0; i < 7; i++)
            {
                cmbWeek.Properties.Items.Add(crm.GetString(GlobaVaribles.strDaysAbbr[i]));
            }
            cmbWeek.SelectedIndex = 0;

            barbtnAdd.ToolTip = barbtnAdd.Text = crm.GetString("barbtnAdd.Caption");
            barbtnSave.ToolTip = barbtnSave.Text = crm.GetString("barbtnSave.Caption");
            barbtnDelete.ToolTip = barbtnDelete.Text = crm.GetString("barbtnDelete.Caption");
            chkCountWork.Text = crm.GetString("chkCountWorktime.Text");

            lblLeftTitle.Text = crm.GetString("pc_holiday");
        }
        #endregion

        private void LoadPaycodeList()
        {
            // Keeps paycodes with pc_code from 2 to 5 keyed by id; a repeated id keeps the first
            // description.
            PaycodeBLL paycodeBLL = new PaycodeBLL();
            List<Paycode> allPaycodeList = paycodeBLL.GetMainFields();
            for (int i = 0, ii = allPaycodeList.Count; i < ii; i++)
            {
                if (allPaycodeList[i].pc_code >= 2 && allPaycodeList[i].pc_code <= 5)
                {
                    if (!PaycodeDic.ContainsKey(allPaycodeList[i].id))
                    {
                        PaycodeDic.Add(allPaycodeList[i].id, allPaycodeList[i].pc_desc);
                    }
                }
            }
        }

        /// <summary>
        /// Returns an empty string for an id that is not in PaycodeDic.
        /// </summary>
        private string GetPaycodeDesc(int paycode)
        {
            if (PaycodeDic.ContainsKey(paycode))
            {
                return PaycodeDic[paycode];
            }
            else
            {
                return string.Empty;
            }
        }
        #region Event

        private void HolidayTypeEdit_Load(object sender, EventArgs e)
        {
            // ReLanguage runs first because it fills the weekday combo that ResetInput and
            // LoadData index into.
            ReLanguage();

            // Six week entries (indexes 0 to 5) are added as they are, while the twelve month
            // names go through crm.
            for (int i = 0; i <= 5; i++)
            {
                cmbWeeks.Properties.Items.Add(GlobaVaribles.strMonth[i]);
            }
            cmbWeeks.SelectedIndex = 0;

            for (int i = 0; i <= 11; i++)
            {
                cmbMonthsDate.Properties.Items.Add(crm.GetString(GlobaVaribles.strMonthsAbbr[i]));
            }
            cmbMonthsDate.SelectedIndex = 0;

            // The list is bound last, so the combos already hold items when binding raises the
            // first selection events.
            LoadHolidayList();
        }

        private void btnFunAdd_Click(object sender, EventArgs e)
        {
            AddNewHoliday();
        }

        private void btnFunSave_Click(object sender, EventArgs e)
        {
            // A failed validation shows only the error icon; the message box is for a failed save.
            if (GetHolidayValue())
            {
                ErrorCode err = SaveHoliday();

                if (err == ErrorCode.OK)
                {
                }
                else
                {
                    XtraMessageBoxHelper.Information(crm.GetString("SaveFailed"));
                }
            }
        }

        private void btnFunDelete_Click(object sender, EventArgs e)
        {
            if (DeleteHoliday())
            {
                // After a deletion the row at the focused index is focused and selected again, if
                // any rows remain, which reloads the editor through SelectionChanged.
                int handle = gvHoliday.GetFocusedDataSourceRowIndex();
                gvHoliday.ClearSelection();
                if (HolidayTypeList.Count > 0)
                {
                    gvHoliday.FocusedRowHandle = handle;
                    gvHoliday.SelectRow(handle);
                }
                gridControlHoliday.RefreshDataSource();
            }
        }

        private void rgbCycleType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Fixed date and cycle by year both use the date picker, and cycle by date uses the
            // three combos; both panels sit at the same position.
            pnlFixedDate.Visible = rgbCycleType.SelectedIndex < 2;
            pnlCycleWeek.Visible = rgbCycleType.SelectedIndex == 2;
        }

        private void gvHoliday_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // When no row is focused, the cast gives null and LoadData clears the form.
            LoadData(gvHoliday.GetFocusedRow() as HolidayDetails);
        }

        /// <summary>
        /// count if work change
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkCountWork_CheckedChanged(object sender, System.EventArgs e)
        {
            // The paycode choice can only be changed while counting work is checked.
            rgbPaycode.Enabled = chkCountWork.Checked;
        }

        /// <summary>
        /// Draws a border on the panel that holds the label; the cast expects the sender to be a
        /// label inside a PanelControl.
        /// </summary>
        private void barbtn_MouseEnter(object sender, EventArgs e)
        {
            ((PanelControl)((LabelControl)sender).Parent).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
        }

        private void barbtn_MouseLeave(object sender, EventArgs e)
        {
            ((PanelControl)((LabelControl)sender).Parent).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        }

        private void btn_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Moves the holding panel down one pixel while pressed; MouseUp moves it back, so the
            // two events must stay paired.
            LabelControl btn = (LabelControl)sender;
            btn.Parent.Top = btn.Parent.Top + 1;
        }

        private void btn_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            LabelControl btn = (LabelControl)sender;
            btn.Parent.Top = btn.Parent.Top - 1;
        }

        /// <summary>
        /// only allow input number for holiday'code
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void edtHolidayCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits, backspace (8) and Enter (13) pass through; any other key is replaced by
            // character 0, which the editor does not insert.
            if (e.KeyChar == '0' || e.KeyChar == '1' || e.KeyChar == '2' || e.KeyChar == '3'
                || e.KeyChar == '4' || e.KeyChar == '5' || e.KeyChar == '6' || e.KeyChar == '7'
                || e.KeyChar == '8' || e.KeyChar == '9'
                || e.KeyChar == Convert.ToChar(8) || e.KeyChar == Convert.ToChar(13))
            {
                return;
            }

            e.KeyChar = Convert.ToChar(0);
        }
        #endregion
    }
}
