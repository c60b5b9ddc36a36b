/*
 * Edits break definitions: a grid on the left lists every break from BreakBLL, and selecting a row
 * copies that record into the editors on the right through LoadData. Add, Save and Delete buttons
 * drive a small state around _break, where a record with id 0 is new and the Delete button then
 * acts as Cancel, going back to historyBreak. Before the user leaves a row, adds a record or
 * closes the form, CheckChange clones the current record, writes the screen into the clone,
 * compares the two and offers to save any difference. Saving validates the name first, then calls
 * CreateBreak or UpdateBreak and patches breakList so the grid matches without a reload.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using VALLATO.BLL.Attendance;
using VALLATO.BLL.HR;
using VALLATO.BLL.System;
using VALLATO.Entities.Attendance;
using VALLATO.Entities.HR;
using VALLATO.Global.Core;
using VALLATO.Global.Utilities;
using VALLATO.Language;
using VALLATO.UI.Base;

namespace VALLATO.UI.Attendance
{
    public partial class BreakModule : FrmBase
    {

        /// <summary>
        /// The record being edited: null when nothing is shown, the grid's row object after
        /// LoadData, and a deep clone after ChangedData has run.
        /// </summary>
        private Break _break = null;  //用于新建和修改
        /// <summary>
        /// Set by AppendNewData to the record shown before Add, so that Cancel can show it again;
        /// it may be null.
        /// </summary>
        private Break historyBreak = null;//在保存之前的 历史班次
        BreakBLL breakBLL = null; //break的操作
        /// <summary>
        /// Data source of gridControl1, so a focused row's data-source index is also its index in
        /// this list.
        /// </summary>
        List<Break> breakList = null; //所有的班次列表


        /// <summary>
        /// 两个重复情况：新建时有重复和修改时有重复
        /// </summary>
        string NameRepeat = string.Empty;


        /// <summary>
        /// 提示信息
        /// </summary>
        string shouldInput = string.Empty;

        /// <summary>
        /// 修改前的休息名称
        /// </summary>
        string oldName = string.Empty;

        /// <summary>
        /// The Load handler never displays breakModel; _break is replaced as soon as LoadData runs
        /// for a grid selection.
        /// </summary>
        public BreakModule(Break breakModel)
        {
            InitializeComponent();
            _break = breakModel;
            breakBLL = new BreakBLL();
        }

        /// <summary>
        /// The Update right controls both Add and Save, and the Delete right controls the delete
        /// button; LoadData calls this again to undo the enabled states that AppendNewData sets.
        /// </summary>
        private void InitBtnPrivilege()
        {
            bool hasChangeAction = CheckAction.GetRightWithActionButton(LoginManagement.loginUser, EnumSecondMenu.BreakSetup.ToString(), "Update");
            bool hasDeleteAction = CheckAction.GetRightWithActionButton(LoginManagement.loginUser, EnumSecondMenu.BreakSetup.ToString(), "Delete");

            barbtnDelete.Enabled = hasDeleteAction;
            barbtnAdd.Enabled = hasChangeAction;
            barbtnSave.Enabled = hasChangeAction;
        }
        #region 初始化  加载数据库数据
      
        /// <summary>
        /// LoadData matches paycode ids against the combo items, so the combos are filled before
        /// the list is bound; the message strings used by validation are set last, in Relanguage.
        /// </summary>
        private void Break_Load(object sender, EventArgs e)
        {
            SetDTControlDateFormat();

            InitPaycode();

            //加载左边的列表 班次
            LoadBreakList();

            InitBtnPrivilege();

            Relanguage();

        }


        /// <summary>
        /// 加载左边的班次列表
        /// </summary>
        private void LoadBreakList()
        {
            breakList = new List<Break>(breakBLL.GetMainFields());
            this.gridControl1.DataSource = breakList;
        }

        /// <summary>
        /// Only the start and end editors take the global format; the advance and delay editors
        /// keep the "HH:mm" mask from the designer.
        /// </summary>
        private void SetDTControlDateFormat()
        {
            timeBreakStartTime.Properties.EditMask = GlobaVaribles.TimeFormatStr;
            timeBreakEndTime.Properties.EditMask = GlobaVaribles.TimeFormatStr;
        }

        /// <summary>
        /// Sorts paycodes by pc_code: codes 2 and 3 go to the come-back-early combo, codes 6 to 8
        /// go to the break-exceed combo, and any other code appears in neither. For example, a
        /// paycode with pc_code 7 is only offered under break exceed.
        /// </summary>
        private void InitPaycode()
        {
            PaycodeBLL paycodeBLL = new PaycodeBLL();
            BindingList<Paycode> paycodeList = new BindingList<Paycode>(paycodeBLL.GetMainFields());
            foreach (Paycode paycode in paycodeList)
            {
                int code = paycode.pc_code;
                if (code == 2 || code == 3)
                {
                    this.cmbBackEarlyOT.Properties.Items.Add(paycode);
                }
                else if (code >= 6 && code <= 8)
                {
                    this.cmbBreakExceed.Properties.Items.Add(paycode);
                }
            }
        }
        private void Relanguage()
        {
            rdgBreakPolicy.Properties.Items[0].Description = crm.GetString("BreakPolicy0");
            rdgBreakPolicy.Properties.Items[1].Description = crm.GetString("BreakPolicy1");

            NameRepeat = crm.GetString("MsgNameRepeat");
            shouldInput = crm.GetString("MsgShouldInput");

            barbtnAdd.Text = crm.GetString("barbtnAdd.Caption");
            barbtnDelete.Text = crm.GetString("barbtnDelete.Caption");
            barbtnSave.Text = crm.GetString("barbtnSave.Caption");

            labelControl1.Text = crm.GetString("grpBreak.Text");

            FormCaption = string.Empty;


        }

        /// <summary>
        /// 根据挑选出的班次准备显示数据
        /// </summary>
        /// <param name="model"></param>
        private void LoadData(Break model)
        {
            // Puts the delete button back in Delete mode, in case AppendNewData had turned it into
            // Cancel.
            barbtnDelete.Text = barbtnDelete.ToolTip = crm.GetString("barbtnDelete.Caption");
            barbtnDelete.Appearance.ImageIndex = 1;
            InitBtnPrivilege();
            errorProvider.Clear();
            if (model == null)
            {
                ResetData();
                _break = null;
            }
            else
            {
                _break = model;
                this.oldName = _break.break_name;
                this.txtBreakName.Text = _break.break_name;
                this.timeBreakStartTime.Time = _break.break_start;
                this.timeAdvanceTo.Time = _break.break_advance;
                this.timeBreakEndTime.Time = _break.break_end;
                this.timeDelayTo.Time = _break.break_delay;
                this.spinBreakMins.Value = _break.break_deductminute;
                // Index 0 of the radio group is "Auto Deduct" and index 1 is "Must Check".
                this.rdgBreakPolicy.SelectedIndex = _break.break_autodeduct ? 0 : 1;
                this.ckbBackEarly.Checked = _break.break_earlycount;
                this.ckbBreakExceed.Checked = _break.break_overcount;
                this.spinBackEarlyMins.Value = _break.break_earlyminutes;
                this.spinBreakExceedMins.Value = _break.break_overminutes;
                // Both combos are cleared first, so a stored paycode id that matches no item
                // leaves the combo empty.
                cmbBackEarlyOT.SelectedIndex = -1;
                cmbBreakExceed.SelectedIndex = -1;
               

                for (int i =0; i < cmbBackEarlyOT.Properties.Items.Count; i ++)
                {
                    Paycode paycode = (Paycode)cmbBackEarlyOT.Properties.Items[i];
                    if (paycode.id == _break.break_earlycount_paycode)
                    {
                        cmbBackEarlyOT.SelectedIndex = i;
                        break;
                    }
                }
                // This loop does not stop at a match, so if several items share the id, the last
                // one stays selected.
                for (int i =0; i < cmbBreakExceed.Properties.Items.Count; i ++)
                {
                    Paycode paycode = (Paycode)cmbBreakExceed.Properties.Items[i];
                    if (paycode.id == _break.break_overcount_paycode)
                    {
                        cmbBreakExceed.SelectedIndex = i;
                    }
                }
            }
        }
      

        /// <summary>
        /// 设置默认数据
        /// </summary>
        private void SetDefaultData()
        {

        }

        /// <summary>
        /// 验证新增和修改的 Panel数据是否合法
        /// </summary>
        /// <returns></returns>
        private bool ValidateInputData()
        {
            errorProvider.Clear();

            // The name is trimmed before every test, so a name made only of spaces counts as
            // empty.
            if (txtBreakName.Text.Trim() == string.Empty)
            {
                errorProvider.SetError(txtBreakName, shouldInput);
                return false;
            }

            // The uniqueness lookup runs only when the name differs from the one loaded, so a
            // record keeps its own name without being flagged as a duplicate.
            if (this.oldName != txtBreakName.Text.Trim())
            {
                if (breakBLL.GetBreakByName(txtBreakName.Text.Trim()) != null)
                {
                    errorProvider.SetError(txtBreakName, NameRepeat);
                    return false;
                }
            }

            return true;
        }

        #endregion

        #region 对数据库的交互代码
        /// <summary>
        /// Only copies the screen into _break (creating one if none is shown) and touches no
        /// database; SaveData and saveToDB do the persisting.
        /// </summary>
        private bool save()
        {
            //先强制转换焦点丢失 用来验证数据的东西
            lblAdvanceTo.Focus();
            if (ValidateInputData())
            {
                if (_break == null)
                    _break = new Break();
                _break.break_name = txtBreakName.Text.Trim();
                _break.break_start = timeBreakStartTime.Time;
                _break.break_advance = timeAdvanceTo.Time;
                _break.break_end = timeBreakEndTime.Time;
                _break.break_delay = timeDelayTo.Time;
                _break.break_deductminute = (int)spinBreakMins.Value;
                // Both flags come from the same radio index, so exactly one of break_autodeduct
                // and break_needcheck is true.
                _break.break_autodeduct = rdgBreakPolicy.SelectedIndex == 0;
                _break.break_earlycount = ckbBackEarly.Checked;
                _break.break_overcount = ckbBreakExceed.Checked;
                _break.break_earlyminutes = (int)spinBackEarlyMins.Value;
                _break.break_overminutes = (int)spinBreakExceedMins.Value;
                _break.break_needcheck = rdgBreakPolicy.SelectedIndex == 1;
                
                // With no combo selection the paycode id is left unchanged, so an existing record
                // keeps the value it had.
                if (cmbBackEarlyOT.SelectedIndex >= 0)
                {
                    _break.break_earlycount_paycode = ((Paycode)cmbBackEarlyOT.SelectedItem).id;
                }
                if (cmbBreakExceed.SelectedIndex >= 0)
                {
                    _break.break_overcount_paycode = ((Paycode)cmbBreakExceed.SelectedItem).id;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Persists _break after save() has filled it, and is used only from CheckChange. For a new
        /// record with 3 breaks listed, the new record goes in at index 3, and that row is focused
        /// and selected.
        /// </summary>
        private void saveToDB()
        {
            ErrorCode ret = ErrorCode.SUCCESS;
            if (_break.id.Equals(0))
            {
                ret = breakBLL.CreateBreak(_break);
                if (ret == ErrorCode.SUCCESS)
                {
                    //把新加入的预置放在最后
                    this.breakList.Insert(this.breakList.Count, _break);
                    this.gridView1.ClearSelection();
                    this.gridView1.FocusedRowHandle = this.breakList.Count - 1;
                    this.gridView1.SelectRow(this.breakList.Count - 1);
                    this.gridControl1.RefreshDataSource();
                }
            }
            else
            {
                ret = breakBLL.UpdateBreak(_break);
                // The focused row's data-source index is used because the record being updated is
                // the focused grid row.
                breakList[gridView1.GetFocusedDataSourceRowIndex()] = _break;
                this.gridControl1.RefreshDataSource();
            }


            if (ret == ErrorCode.SUCCESS)
            {
                // Refreshing oldName after success keeps the next validation from treating the
                // saved name as a duplicate.
                oldName = _break.break_name;
            }
        }
        /// <summary>
        /// Handler path for the Save button: fills _break through save() and then persists it the
        /// same way saveToDB does, returning true only when validation passes and the create or
        /// update returns SUCCESS.
        /// </summary>
        private bool SaveData()
        {
            if (save())
            {
                ErrorCode ret = ErrorCode.SUCCESS;
                if (_break.id.Equals(0))
                {
                    ret = breakBLL.CreateBreak(_break);
                    if (ret == ErrorCode.SUCCESS)
                    {
                        //把新加入的预置放在最后
                        this.breakList.Insert(this.breakList.Count, _break);
                        this.gridView1.ClearSelection();
                        this.gridView1.FocusedRowHandle = this.breakList.Count - 1;
                        this.gridView1.SelectRow(this.breakList.Count - 1);
                        this.gridControl1.RefreshDataSource();
                    }
                }
                else
                {
                    ret = breakBLL.UpdateBreak(_break);
                    breakList[gridView1.GetFocusedDataSourceRowIndex()] = _break;
                    this.gridControl1.RefreshDataSource();
                }


                if (ret == ErrorCode.SUCCESS)
                {
                    oldName = _break.break_name;
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region 界面组件的事件相应代码


        private void rdgBreakPolicy_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The early and exceed options in panel1 are usable only under "Must Check" (index 1).
            panel1.Enabled = rdgBreakPolicy.SelectedIndex == 1;
        }

        private void ckbBackEarly_CheckedChanged(object sender, EventArgs e)
        {
            panel2.Enabled = ckbBackEarly.Checked;
        }

        private void ckbBreakExceed_CheckedChanged(object sender, EventArgs e)
        {
            panel3.Enabled = ckbBreakExceed.Checked;
        }
        /// <summary>
        /// 失去焦点之前，根据开始时间和结束时间自动设置分钟
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timeBreakTime_Leave(object sender, EventArgs e)
        {
            // The minute count is derived from end minus start. For example, 12:00 to 13:30 gives
            // 90. An end earlier than the start is taken as the next day, so 23:00 to 01:00 gives
            // 120. Any result is capped at the spin editor's maximum, which the designer sets to
            // 720. The advance and delay editors also raise this handler, but it reads only start
            // and end.
            if (timeBreakEndTime.Time >= timeBreakStartTime.Time)
            {
                TimeSpan ts = timeBreakEndTime.Time - timeBreakStartTime.Time;
                decimal mins = Convert.ToDecimal(ts.TotalMinutes);
                spinBreakMins.Value = mins > spinBreakMins.Properties.MaxValue ? spinBreakMins.Properties.MaxValue : mins;
            }
            else
            {
                decimal deci = Convert.ToDecimal((timeBreakEndTime.Time.AddDays(1) - timeBreakStartTime.Time).TotalMinutes);
                spinBreakMins.Value = deci > spinBreakMins.Properties.MaxValue ? spinBreakMins.Properties.MaxValue : deci;
            }
        }

        private void timeBreakStartTime_EditValueChanged(object sender, EventArgs e)
        {
            // Each change of the start time overwrites the advance time, and the delay time below
            // follows the end time in the same way.
            timeAdvanceTo.Time = timeBreakStartTime.Time;
        }

        private void timeBreakEndTime_EditValueChanged(object sender, EventArgs e)
        {
            timeDelayTo.Time = timeBreakEndTime.Time;
        }
        #endregion

        #region 操作相关联的代码

        #region 添加数据
        /// <summary>
        /// 新建班次
        /// </summary>
        private void AppendNewData()
        {
            // CheckChange returns false only for invalid input, and in that case the screen stays
            // as it is.
            if (!CheckChange())
                return;

            ResetData();
            historyBreak = _break;
            _break = new Break();
            // A new break has no stored name yet, so its name is checked against every break.
            oldName = string.Empty;
            txtBreakName.Focus();

            // Image index 3 is the cancel icon in imageCollection1; Add stays disabled until
            // Cancel or a later LoadData enables it again.
            barbtnDelete.Text = barbtnDelete.ToolTip = crm.GetString("barbtnCancel.Caption");
            barbtnDelete.Appearance.ImageIndex = 3;

            barbtnAdd.Enabled = false;
            // Cancel needs no delete right.
            barbtnDelete.Enabled = true;

        }
        #endregion
        private void ResetData()
        {
            errorProvider.Clear();
            txtBreakName.Text = string.Empty;
            // All four times become midnight of today, so the computed break length starts at 0
            // minutes.
            timeBreakStartTime.Time = DateTime.Now.Date;
            timeBreakEndTime.Time = DateTime.Now.Date;
            timeAdvanceTo.Time = DateTime.Now.Date;
            timeDelayTo.Time = DateTime.Now.Date;
            rdgBreakPolicy.SelectedIndex = 0;
            ckbBackEarly.Checked = false;
            ckbBreakExceed.Checked = false;
            spinBreakMins.Value = 0;
            spinBreakExceedMins.Value = 0;
            spinBackEarlyMins.Value = 0;
            cmbBackEarlyOT.SelectedIndex = -1;
            cmbBreakExceed.SelectedIndex = -1;
        }


        private void barbtnAdd_Click(object sender, EventArgs e)
        {     
            AppendNewData();
        }
        private void barbtnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }
        private void barbtnDelete_Click(object sender, EventArgs e)
        {
                // DeleteData returns true only for a real deletion, not for a Cancel, so only then
                // is the grid focus moved back to the same position, now held by the following
                // row.
                if (DeleteData())
                {
                    int index = gridView1.GetFocusedDataSourceRowIndex() ;
                    this.gridView1.ClearSelection();
                    if (breakList.Count > 0)
                    {
                        this.gridView1.FocusedRowHandle = index;
                        this.gridView1.SelectRow(index);
                    }
                    this.gridControl1.RefreshDataSource();
                }
        }
        /// <summary>
        /// 1、新建模式下：有历史班次则加载历史班次，否则重置界面数据
        /// 2、修改模式下：确认后从数据库删除，并重置界面数据
        /// </summary>
        private bool DeleteData()
        {
            bool success = false;
            if (_break != null)
            {
                // An id of 0 means the record is new and unsaved, so the button acts as Cancel and
                // nothing is deleted from the database.
                if (_break.id.Equals(0))
                {
                    //新建模式下删除
                    if (historyBreak != null)
                    {
                        // LoadData also resets the button and reapplies the rights; the lines
                        // below cover the branch where nothing was shown before Add.
                        LoadData(historyBreak);
                    }
                    else
                    {
                        this._break = null;
                        ResetData();
                    }       
                    barbtnDelete.Text = barbtnDelete.ToolTip = crm.GetString("barbtnDelete.Caption");

                    barbtnDelete.Appearance.ImageIndex = 1;
                    barbtnAdd.Enabled = true;
                }
                else
                {
                    // A stored record is removed only after the user confirms and the data layer
                    // returns SUCCESS; otherwise the list and the screen stay unchanged.
                    if (XtraMessageBoxHelper.ConfirmYesNo(crm.GetString("MsgBeSureToDelete")) == DialogResult.Yes)
                    {
                        if (breakBLL.DeleteBreak(_break) == ErrorCode.SUCCESS)
                        {
                            // The focused row's data-source index is its index in breakList.
                            breakList.RemoveAt(gridView1.GetFocusedDataSourceRowIndex());
                            this.gridControl1.RefreshDataSource();
                            _break = null;
                            ResetData();
                            success = true;
                        }
                    }
                }
            }

            return success;
        }


        #endregion

        #region 选择列表相关的方法
        private void gridView1_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // GetFocusedRow gives null when no row is focused, and LoadData then clears the
            // editors.
            LoadData(this.gridView1.GetFocusedRow() as Break);
        }
        #endregion

        #region 增加效果
        /// <summary>
        /// Moves the parent panel down by one pixel while a button label is pressed, and MouseUp
        /// moves it back; sender must be a LabelControl.
        /// </summary>
        private void btn_MouseDown(object sender, MouseEventArgs e)
        {
            LabelControl btn = (LabelControl)sender;
            btn.Parent.Top += 1;
        }
    
        private void btn_MouseUp(object sender, MouseEventArgs e)
        {
            LabelControl btn = (LabelControl)sender;
            btn.Parent.Top -= 1;
        }
        #endregion
        /// <summary>
        /// 设置的数据是否发生了改变
        /// </summary>
        /// <param name="valid">输入数据是否合法</param>
        /// <returns></returns>
        public bool ChangedData(out bool valid)
        {
            // Returns true when the screen differs from the record or the input is invalid, and
            // valid tells these two cases apart.
            valid = true;
            if (_break == null)
                return false;

            // save() then copies the screen into a clone, so the record as it was (the grid's row
            // object) stays unchanged and comparing the two shows whether anything differs.
            Break copy = _break;
            // After this, _break stays the clone, so a later saveToDB stores the clone and, for an
            // update, puts it into breakList in place of the old row object.
            _break = SerializationHelper.DeepClone(copy) as Break;
            if (save())
            {
                if(copy.Equals(_break))
                {
                    return false;
                }
            }
            else
                valid = false;
            return true;
        }

        /// <summary>
        /// 检查数据是否发生了改变
        /// </summary>
        /// <returns></returns>
        private bool CheckChange()
        {
            // The confirmation is shown even when the input is invalid; nothing is saved then, and
            // the false result keeps the user on the row, blocks Add or keeps the form open.
            // Answering No discards the edits and still returns valid.
            bool valid = true;
            if (ChangedData(out valid))
            {
                if (XtraMessageBoxHelper.ConfirmYesNo(crm.GetString("ConfirmIfChange")) == DialogResult.Yes)
                {
                    if (valid)
                    {
                        saveToDB();
                    }
                }
            }
            return valid;

        }
        private void gridView1_BeforeLeaveRow(object sender, DevExpress.XtraGrid.Views.Base.RowAllowEventArgs e)
        {
           
            // The grid keeps focus on the current row while its input is invalid.
            e.Allow = CheckChange(); 
        }

        private void BreakModule_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is cancelled when the current edits are invalid.
            e.Cancel = !CheckChange();     
        }
    }
}
