/*
 * Shows access timezones in a banded grid with a begin and end time column for each weekday, and
 * lets the user add, save and delete rows. Data flows from ACTimezoneBLL into acTimezoneList,
 * which bindingSource1 binds to the grid; the grid's current row drives every button. Three pieces
 * of state tie the handlers together: the inDB flag on each row picks create or update,
 * cloneTimezone holds a snapshot that ChangedData compares against, and barbtnDelete.Tag is 1
 * while a row added through Add has not been saved. Leaving a changed row saves it automatically
 * through ChangedData and SaveNewData.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using VALLATO.BLL.Access;
using VALLATO.BLL.System;
using VALLATO.Entities.Access;
using VALLATO.Global.Core;
using VALLATO.Global.Utilities;
using VALLATO.UI.Base;
using VALLATO.UI.Interfaces;
using System.Collections.Generic;
using DevExpress.XtraEditors;

namespace VALLATO.UI.Access
{
    public partial class ACTimezoneModule : VALLATO.UI.Base.ModuleBase, ICheckAccessData
    {
        /// <summary>
        /// Every load, save, delete and usage check in this module goes through this single
        /// instance.
        /// </summary>
        private ACTimezoneBLL acTimezoneBll;
        /// <summary>
        /// After LoadAllACTimezone, bindingSource1 wraps this list, so GetMaxTimezoneID searches
        /// the same rows the grid shows.
        /// </summary>
        private List<ACTimezone> acTimezoneList = new List<ACTimezone>();
        /// <summary>
        /// Snapshot of the current row, taken on selection change and after a successful save;
        /// while it is null, ChangedData reports no change.
        /// </summary>
        private ACTimezone cloneTimezone;

        public ACTimezoneModule()
        {
            InitializeComponent();

            this.acTimezoneBll = new ACTimezoneBLL();
        }

        /// <summary>
        /// Every Begin column shares one caption and every End column shares another, both looked
        /// up under the Sunday keys; the button texts fall back to an empty string.
        /// </summary>
        public void ReloadLanguage ()
        {
            string startCaption = crm.GetString("colSunStart", "Start");
            string endCaption = crm.GetString("colSunEnd", "End");

            this.gbMonday.Caption = crm.GetString("Monday", "Monday");
            this.gbTuesday.Caption = crm.GetString("Tuesday", "Tuesday");
            this.gbWednesday.Caption = crm.GetString("Wednesday", "Wednesday");
            this.gbThursday.Caption = crm.GetString("Thursday", "Thursday");
            this.gbFriday.Caption = crm.GetString("Friday", "Friday");
            this.gbSaturday.Caption = crm.GetString("Saturday", "Saturday");
            this.gbSunday.Caption = crm.GetString("Sunday", "Sunday");

            this.colID.Caption = crm.GetString("colID", "ID");
            this.colName.Caption = crm.GetString("colNAME", "Name");

            this.colSunBegin.Caption = colMonBegin.Caption = this.colTuesBegin.Caption = startCaption;
            this.colSunEnd.Caption = colMonEnd.Caption = this.colTuesEnd.Caption = endCaption;

            this.colWedBegin.Caption = colThursBegin.Caption = this.colFriBegin.Caption = this.colSatBegin.Caption = startCaption;
            this.colWedEnd.Caption = colThursEnd.Caption = this.colFriEnd.Caption = this.colSatEnd.Caption = endCaption;

            this.btnAdd.Text = crm.GetString("barbtnAdd.Caption", "");
            this.btnSave.Text = crm.GetString("barbtnSave.Caption", "");
            this.btnDelete.Text = crm.GetString("barbtnDelete.Caption", "");
        }

        /// <summary>
        /// LoadAllACTimezone assigns the same format again through Mask.EditMask.
        /// </summary>
        private void SetDTControlDateFormat ()
        {
            repositoryItemTimeEdit1.EditMask = GlobaVaribles.TimeFormatStr;
        }

        /// <summary>
        /// Offers IDs 1 to 50, the same range that AddNewRow's limit and GetMaxTimezoneID's search
        /// use; the list is cleared first so repeated calls add no duplicates.
        /// </summary>
        private void InitTimezoneID ()
        {
            cmbTimezoneID.Items.Clear();
            for (int i = 1; i <= 50; i++)
            {
                cmbTimezoneID.Items.Add(i);
            }
        }

        /// <summary>
        /// Update rights govern the Add and Save buttons and grid editing; Delete rights govern
        /// only the Delete button. For example, a user with Delete but not Update sees a toolbar
        /// holding only Delete, over a read-only grid; a user with neither right gets no toolbar at
        /// all.
        /// </summary>
        private void InitPrivilege()
        {
            bool update = CheckAction.GetRightWithActionButton(LoginManagement.loginUser, EnumSecondMenu.TimeSegment.ToString(), "Update");
            bool delete = CheckAction.GetRightWithActionButton(LoginManagement.loginUser, EnumSecondMenu.TimeSegment.ToString(), "Delete");
            barbtnDelete.Visible = delete;

            barbtnAdd.Visible = barbtnSave.Visible = update;
            pnlFunction.Visible = update || delete;

            bandedGridView1.OptionsBehavior.Editable = update;
        }

        /// <summary>
        /// Sets the captions, rights, time mask and ID choices before the rows are bound.
        /// </summary>
        private void ACTimezoneModule_Load(object sender, System.EventArgs e)
        {
            ReloadLanguage();
            InitPrivilege();
            SetDTControlDateFormat();
            InitTimezoneID();
            LoadAllACTimezone();
        }

        /// <summary>
        /// Replaces the whole list on each call, so any unsaved rows are dropped.
        /// </summary>
        private void LoadAllACTimezone ()
        {
            //Set the format of time
            this.repositoryItemTimeEdit1.Mask.EditMask = GlobaVaribles.TimeFormatStr;

            //Load all time segment from data
            acTimezoneList = acTimezoneBll.GetAllACTimezone();

            // Loaded rows are marked as stored, so a later save updates them instead of creating
            // them.
            foreach (ACTimezone acTimezone in acTimezoneList)
            {
                acTimezone.inDB = true;
            }

            // The grid binds through bindingSource1, so its Current, AddNew and RemoveCurrent
            // members drive what the grid shows.
            bindingSource1.DataSource = acTimezoneList;
            gridControl1.DataSource = bindingSource1;
        }

        /// <summary>
        /// Returns the lowest ID from 1 to 50 that no row uses, not the highest one. For example,
        /// rows with IDs 1, 2 and 4 give 3. When all 50 IDs are taken, the loop finds none and 1 is
        /// returned.
        /// </summary>
        private int GetMaxTimezoneID()
        {
            int id = 1;
            for (int i = 1; i <= 50; i++)
            {
                if (acTimezoneList.Find(delegate(ACTimezone t) { return t.timezone_id == i; }) == null)
                {
                    id = i;
                    break;
                }
            }

            return id;
        }

        /// <summary>
        /// Adds a row only while there are fewer than 50. AddNew creates a blank ACTimezone, the
        /// position moves to it, and it receives the lowest free ID. The grid then focuses and
        /// selects its last row, and RefreshData makes the new ID visible.
        /// </summary>
        private void AddNewRow()
        {
            if (bindingSource1.Count < 50)
            {
                bindingSource1.Position = bindingSource1.IndexOf(bindingSource1.AddNew());
                (bindingSource1.Current as ACTimezone).timezone_id = GetMaxTimezoneID();

                bandedGridView1.ClearSelection();
                bandedGridView1.FocusedRowHandle = bandedGridView1.RowCount - 1;
                bandedGridView1.SelectRow(bandedGridView1.RowCount - 1);
                bandedGridView1.RefreshData();
            }
            else
            {
                XtraMessageBoxHelper.Error(crm.GetString("MoreTimezone", "Timezones max 50"));
            }
        }

        /// <summary>
        /// Does nothing without a current row. It asks one of two confirmations depending on
        /// whether HasUsed reports the ID as in use.
        /// </summary>
        private void DeleteRow()
        {
            ACTimezone acTZ = bindingSource1.Current as ACTimezone;
            if (acTZ == null)
            {
                return;
            }

            bool isDelete = true;
            if (acTimezoneBll.HasUsed(acTZ.timezone_id))
            {
                if (XtraMessageBoxHelper.ConfirmYesNo(crm.GetString("TimezoneHadUsed", "")) != DialogResult.Yes)
                {
                    isDelete = false;
                }
            }
            else
            {
                if (XtraMessageBoxHelper.ConfirmYesNo(crm.GetString("MsgBeSureToDelete", "")) != DialogResult.Yes)
                {
                    isDelete = false;
                }
            }

            if (isDelete)
            {
                if (acTZ != null)
                {
                    // Any result other than MsgExisted removes the row from the grid and writes a
                    // log entry. Unsaved new rows also pass through DeleteACTimezone.
                    if (acTimezoneBll.DeleteACTimezone(acTZ) != ErrorCode.MsgExisted) //deleted successfully
                    {
                        bindingSource1.RemoveCurrent();
                        LogBLL.CreateLog("ACTimeZone", "Delete", string.Format(crm.GetString("logDeleteACTimeZone", ""), acTZ.timezone_name));
                    }
                }
            }
        }

        /// <summary>
        /// Rejects an ID of 0 or less with an error. Returns true only when the BLL returns 0; it
        /// then marks the row as stored so the next save becomes an update. hint controls the
        /// success message, and both callers in this module pass false. Error codes other than the
        /// two handled below show no message.
        /// </summary>
        private bool SaveAcTimezone(ACTimezone acTimezone, bool hint = true)
        {
            bool returnValue = false;

            if (acTimezone.timezone_id > 0)
            {
                ErrorCode ret;
                // A new row has each of its 14 times rebuilt on the fixed base date, keeping only
                // the hour and minute. For example, a begin time of 08:30:45 on any date becomes
                // the base date at 08:30, with the seconds dropped. Updates send the values
                // unchanged.
                if (!acTimezone.inDB)
                {
                    DateTime timeValue = new DateTime(1970, 1, 1);
                    acTimezone.timezone_SunStart = timeValue.AddHours(acTimezone.timezone_SunStart.Hour).AddMinutes(acTimezone.timezone_SunStart.Minute);
                    acTimezone.timezone_SunEnd = timeValue.AddHours(acTimezone.timezone_SunEnd.Hour).AddMinutes(acTimezone.timezone_SunEnd.Minute);
                    acTimezone.timezone_MonStart = timeValue.AddHours(acTimezone.timezone_MonStart.Hour).AddMinutes(acTimezone.timezone_MonStart.Minute);
                    acTimezone.timezone_MonEnd = timeValue.AddHours(acTimezone.timezone_MonEnd.Hour).AddMinutes(acTimezone.timezone_MonEnd.Minute);
                    acTimezone.timezone_TuesStart = timeValue.AddHours(acTimezone.timezone_TuesStart.Hour).AddMinutes(acTimezone.timezone_TuesStart.Minute);
                    acTimezone.timezone_TuesEnd = timeValue.AddHours(acTimezone.timezone_TuesEnd.Hour).AddMinutes(acTimezone.timezone_TuesEnd.Minute);
                    acTimezone.timezone_WedStart = timeValue.AddHours(acTimezone.timezone_WedStart.Hour).AddMinutes(acTimezone.timezone_WedStart.Minute);
                    acTimezone.timezone_WedEnd = timeValue.AddHours(acTimezone.timezone_WedEnd.Hour).AddMinutes(acTimezone.timezone_WedEnd.Minute);
                    acTimezone.timezone_ThursStart = timeValue.AddHours(acTimezone.timezone_ThursStart.Hour).AddMinutes(acTimezone.timezone_ThursStart.Minute);
                    acTimezone.timezone_ThursEnd = timeValue.AddHours(acTimezone.timezone_ThursEnd.Hour).AddMinutes(acTimezone.timezone_ThursEnd.Minute);
                    acTimezone.timezone_FriStart = timeValue.AddHours(acTimezone.timezone_FriStart.Hour).AddMinutes(acTimezone.timezone_FriStart.Minute);
                    acTimezone.timezone_FriEnd = timeValue.AddHours(acTimezone.timezone_FriEnd.Hour).AddMinutes(acTimezone.timezone_FriEnd.Minute);
                    acTimezone.timezone_SatStart = timeValue.AddHours(acTimezone.timezone_SatStart.Hour).AddMinutes(acTimezone.timezone_SatStart.Minute);
                    acTimezone.timezone_SatEnd = timeValue.AddHours(acTimezone.timezone_SatEnd.Hour).AddMinutes(acTimezone.timezone_SatEnd.Minute);

                    ret = acTimezoneBll.CreateACTimezone(acTimezone);
                    // The log entry is written whatever the call returned.
                    LogBLL.CreateLog("ACTimeZone", "Create", string.Format(crm.GetString("logAddACTimeZone", ""), acTimezone.timezone_name));
                }
                else
                {
                    ret = acTimezoneBll.UpdateACTimezone(acTimezone);
                    LogBLL.CreateLog("ACTimeZone", "Update", string.Format(crm.GetString("logUpdateACTimeZone", ""), acTimezone.timezone_name));
                }

                //If Save successfully
                if (ret == 0)
                {
                    acTimezone.inDB = true;
                    returnValue = true;
                    if(hint)
                    {
                        XtraMessageBoxHelper.Information(crm.GetString("SaveSuccuss", ""));
                    }
                }
                else if (ret == ErrorCode.MsgCodeRepeat)
                {
                    XtraMessageBoxHelper.Error(crm.GetString("MsgCodeRepeat", ""));
                }
                else if (ret == ErrorCode.DataNotExist)
                {
                    XtraMessageBoxHelper.Error(crm.GetString("DataNotExist", ""));
                }
            }
            else
            {
                XtraMessageBoxHelper.Error(crm.GetString("ErrorTimezoneID", "ID need more than 0"));
            }

            return returnValue;
        }

        #region Button event
        /// <summary>
        /// Shared by all three toolbar labels: the parent panel moves down 1 pixel on press and
        /// back up on release, which gives a pressed look.
        /// </summary>
        private void btnAdd_MouseDown(object sender, MouseEventArgs e)
        {
            LabelControl lbl = (LabelControl)sender;
            lbl.Parent.Top = lbl.Parent.Top + 1;
        }

        private void btnAdd_MouseUp(object sender, MouseEventArgs e)
        {
            LabelControl lbl = (LabelControl)sender;
            lbl.Parent.Top = lbl.Parent.Top - 1;
        }

        /// <summary>
        /// Add stays disabled until the new row is saved or deleted, so only one unsaved row exists
        /// at a time. Tag 1 marks that pending row, and the ID column becomes editable so its ID
        /// can be picked from the combo.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            barbtnAdd.Enabled = false;
            barbtnSave.Enabled = true;
            barbtnDelete.Enabled = true;
            barbtnDelete.Tag = 1;
            colID.OptionsColumn.AllowEdit = true;
            AddNewRow();
        }

        /// <summary>
        /// Focus moves off the grid before the row is read. A successful save refreshes the
        /// snapshot, so leaving the row does not save it again; after a failed save, Add stays
        /// disabled. In both cases the pending-row mark is cleared and the ID column is locked.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (bindingSource1.Current != null)
            {
                barbtnSave.Focus();
                ACTimezone acTimezone = bindingSource1.Current as ACTimezone;
                if (SaveAcTimezone(acTimezone, false))
                {
                    cloneTimezone = SerializationHelper.DeepClone(acTimezone) as ACTimezone;
                    barbtnAdd.Enabled = true;
                }
                else
                {
                    barbtnAdd.Enabled = false;
                }
                barbtnDelete.Tag = 0;
            }
            colID.OptionsColumn.AllowEdit = false;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // The Tag is read before DeleteRow runs. When it was 1, Add is re-enabled afterwards
            // whether or not the user confirmed the deletion.
            bool isNew = false;
            if (barbtnDelete.Tag != null && int.Parse(barbtnDelete.Tag.ToString()) == 1)
            {
                isNew = true;
            }
            DeleteRow();
            if (isNew)
            {
                barbtnAdd.Enabled = true;
                barbtnDelete.Tag = 0;
            }
            colID.OptionsColumn.AllowEdit = false;
        }

        /// <summary>
        /// Skipped while the module has no parent. The event argument is left unchanged, so the row
        /// change goes ahead whatever SaveNewData returns.
        /// </summary>
        private void bandedGridView1_BeforeLeaveRow(object sender, DevExpress.XtraGrid.Views.Base.RowAllowEventArgs e)
        {
            if (Parent != null)
            {
                if (bindingSource1.Current != null)
                {
                    ACTimezone acTimezone = bindingSource1.Current as ACTimezone;
                    if (ChangedData())
                    {
                        SaveNewData();
                    }
                }
                colID.OptionsColumn.AllowEdit = false;
            }
        }

        /// <summary>
        /// A newly current row that is stored and has a positive ID re-enables Add and clears the
        /// pending mark. The snapshot is retaken from every current row, unsaved ones included.
        /// </summary>
        private void bandedGridView1_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            if (bindingSource1.Current != null)
            {
                ACTimezone acTimezone = bindingSource1.Current as ACTimezone;
                if (acTimezone != null)
                {
                    if (acTimezone.timezone_id > 0)
                    {
                        if (acTimezone.inDB)
                        {
                            barbtnAdd.Enabled = true;
                            barbtnDelete.Tag = 0;
                        }
                    }
                }
                cloneTimezone = SerializationHelper.DeepClone(acTimezone) as ACTimezone;
            }
        }

        /// <summary>
        /// Moves focus to the Add bar first. Returns false when there is no snapshot, no current
        /// row or an ID of 0, and true for any row not yet stored. Otherwise the result depends on
        /// ACTimezone.Equals against the snapshot.
        /// </summary>
        public bool ChangedData()
        {
            barbtnAdd.Focus();

            if (cloneTimezone == null)
            {
                return false;
            }

            ACTimezone acTimezone = bindingSource1.Current as ACTimezone;
            if (acTimezone == null)
            {
                return false;
            }

            if (acTimezone.timezone_id == 0)
            {
                return false;
            }

            if (!acTimezone.inDB)
            {
                return true;
            }

            return !acTimezone.Equals(cloneTimezone);
        }

        /// <summary>
        /// Saves the current row without a success message. It expects a current row, which
        /// BeforeLeaveRow guarantees by calling it only after ChangedData returns true.
        /// </summary>
        public bool SaveNewData()
        {
            ACTimezone acTimezone = bindingSource1.Current as ACTimezone;
            return SaveAcTimezone(acTimezone, false);
        }
        #endregion
    }
}
