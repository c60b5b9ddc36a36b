/*
 * A DevExpress user control whose check boxes choose what a terminal data sync covers. DataSync
 * checks that zones were picked, logs the action and turns the boxes into a DataSyncOption.
 * StartDataSync then loads employees, templates and workcodes from the business layer, copies the
 * localized message strings into a TerminalDataSync and runs its SyncData on a background thread.
 * Progress text comes back through onMessage and is passed on to the AddItem delegate.
 * ReloadLanguage fills those strings on Load, so a sync started before Load would hand empty
 * strings to TerminalDataSync.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using VALLATO.BLL.HR;
using VALLATO.BLL.System;
using VALLATO.BLL.Terminal;
using VALLATO.Entities.HR;
using VALLATO.Entities.Terminals;
using VALLATO.Global.Core;
using VALLATO.Global.Utilities;
using VALLATO.UI.Base;
using VALLATO.UI.Base.PopMessage;
using VALLATO.UI.Interfaces;
using VALLATO.SDKFactory;

namespace VALLATO.UI.Terminal
{
    /// <summary>
    /// Hosted by a container that assigns AddItem and calls DataSync with the zones selected
    /// elsewhere.
    /// </summary>
    public class TerminalDataSyncModule : VALLATO.UI.Base.ModuleBase, ITerminalDataSync
    {
        /// <summary>
        /// Receives every progress line as (text, 0, false); StartDataSync calls it without a null
        /// check, so the host must assign it before DataSync runs.
        /// </summary>
        public VALLATO.UI.Base.PopMessage.AddItemsToPopWindow AddItem;

        private CheckEdit chk_DataSyncUserinfor;
        private CheckEdit chk_DataSyncFingerPrinter;
        private CheckEdit chk_DataSyncFace;
        private CheckEdit chk_DataSyncUseSoftwareData;
        private CheckEdit chk_DataSyncUploadWorkcode;
        private CheckEdit chk_DataSyncUploadPhoto;
        private CheckEdit chk_DataSyncUploadMsg;
        /// <summary>
        /// Starts checked; InitializeComponent sets Checked to true.
        /// </summary>
        private CheckEdit chkHighRateMode;

        /// <summary>
        /// Owned components released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public TerminalDataSyncModule()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Data sync
        /// </summary>
        public void DataSync(List<Object> list_zone)
        {
            // An empty selection shows an error and returns before anything is logged or started.
            if (list_zone.Count == 0)
            {
                XtraMessageBoxHelper.Error(crm.GetString("ShouldSelecteZone", "Please select zone from left which you want to sync data"));
                return;
            }
            LogBLL.CreateLog("", "DataSync", crm.GetString("logDataSync", ""));
            // Each option is copied from a check box at the moment DataSync is called, so later
            // clicks do not affect a sync already running.
            DataSyncOption dataSyncOption = new DataSyncOption();
            dataSyncOption.syncUserinformation = chk_DataSyncUserinfor.Checked;
                dataSyncOption.syncFingerPrinter = chk_DataSyncFingerPrinter.Checked;
                dataSyncOption.syncFace = chk_DataSyncFace.Checked;
                dataSyncOption.uploadWorkcode = chk_DataSyncUploadWorkcode.Checked;
                dataSyncOption.syncPhoto = chk_DataSyncUploadPhoto.Checked;

                // Inverted on purpose: the box is captioned as overwriting with terminal data, so
                // checking it sets useSoftwareData to false and leaving it clear sets it to true.
                dataSyncOption.useSoftwareData = !chk_DataSyncUseSoftwareData.Checked;

                dataSyncOption.uploadMessage = chk_DataSyncUploadMsg.Checked;
                dataSyncOption.highRateMode = chkHighRateMode.Checked;

                // The photo folder is created up front only when photo upload is chosen.
                if (chk_DataSyncUploadPhoto.Checked)
                {
                    if (!System.IO.Directory.Exists(GlobaVaribles.UserPhotoDirectory))
                    {
                        System.IO.Directory.CreateDirectory(GlobaVaribles.UserPhotoDirectory);
                    }

                }

                List<Zone> zoneList = new List<Zone>();
                foreach (Object li in list_zone)
                {
                    // The as cast turns any item that is not a Zone into a null entry instead of
                    // throwing.
                    zoneList.Add(li as Zone);
                }
                // Returns as soon as the worker thread starts, so DataSync finishes long before
                // the sync does.
                StartDataSync(zoneList, dataSyncOption);
        }

        /// <summary>
        /// start data sync
        /// </summary>
        private void StartDataSync(List<Zone> zoneList, DataSyncOption dataSyncOption)
        {
            ZoneBLL zoneBLL = new ZoneBLL();
            EmployeeBLL employeeBLL = new EmployeeBLL();
            TemplateBLL templateBLL = new TemplateBLL();
            WorkcodeBLL workcodeBLL = new WorkcodeBLL();
            MessageBLL messageBLL = new MessageBLL();
            Message2EntityBLL message2EntityBLL = new Message2EntityBLL();

            // This first line is shown on the calling thread, before any data is loaded.
            AddItem(crm.GetString("ProcessSyncData", "Process data which being synced"), 0, false);

            List<Template> templateList = new List<Template>();
            List<Workcode> workcodeList = new List<Workcode>();
            // Employees are always loaded, since employee sync cannot be switched off in the UI;
            // templates and workcodes stay empty lists when their option is off, so
            // TerminalDataSync is never handed null for them.
            List<Employee> employeeList = employeeBLL.GetAllEmployee();

            if (dataSyncOption.syncFingerPrinter)
            {
                templateList = templateBLL.GetAllTemplate();
            }
            if (dataSyncOption.uploadWorkcode)
            {
                workcodeList = workcodeBLL.GetAllWorkcode();
            }
            
            Department defaultDepartment = new DepartmentBLL().GetDefaultDepartment();

            // Everything the worker needs is set on this object before the thread starts, so none
            // of it is read from the UI later.
            TerminalDataSync dataSync = new TerminalDataSync(zoneList, dataSyncOption);
            dataSync.DefaultDepartment = defaultDepartment;
            dataSync.DBEmployeeList = employeeList;
            dataSync.DBTemplateList = templateList;
            dataSync.WorkcodeList = workcodeList;

            // The strings are assigned by reference at this point; a later ReloadLanguage replaces
            // the module's fields but not the values already given to this sync.
            dataSync.connect2Terminal = connect2Terminal;
            dataSync.connectFailedStr = connectFailedStr;
            dataSync.licenseUsersLimit = licenseUsersLimit;
            dataSync.setUserError = setUserError;
            dataSync.setTemplateError = setTemplateError;
            dataSync.DeleteEmployeeFailed = DeleteEmployeeFailed;
            dataSync.UploadEmployeeToTerminal = UploadEmployeeToTerminal;
            dataSync.BeginDownloadEmployee = BeginDownloadEmployee;
            dataSync.BeginDownloadTemplate = BeginDownloadTemplate;
            dataSync.BeginUploadEmployee = BeginUploadEmployee;
            dataSync.BeginUploadTemplate = BeginUploadTemplate;
            dataSync.DownloadEmployee = DownloadEmployee;
            dataSync.DownloadTemplate = DownloadTemplate;
            dataSync.MsgSaveNewEmployees = MsgSaveNewEmployees;
            dataSync.MsgSaveNewTemplates = MsgSaveNewTemplates;
            dataSync.MsgSaveNewEmployeesFailed = MsgSaveNewEmployeesFailed;
            dataSync.MsgSaveNewTemplatesFailed = MsgSaveNewTemplatesFailed;
            dataSync.MsgSyncDataFinished = MsgSyncDataFinished;
            dataSync.NoActiveTerminal = NoActiveTerminal;

            // Subscribed before Start so the first messages from SyncData are not missed.
            dataSync.onMessage += new TerminalDataSync.MessageEvent(dataSync_onMessage);
            Thread t = new Thread(new ThreadStart(dataSync.SyncData));
            // A background thread does not keep the process alive on exit; nothing here joins or
            // waits for it.
            t.IsBackground = true;
            t.Start();
        }

        /// <summary>
        /// Forwards each sync message to the host's AddItem with the same fixed arguments as the
        /// start line.
        /// </summary>
        void dataSync_onMessage(string message)
        {
            AddItem(message, 0, false);
        }

        /// <summary>
        /// Several fallbacks are format strings whose {0}, {1} and {2} placeholders
        /// TerminalDataSync is expected to fill; the ones with an empty fallback stay empty when
        /// the resource is missing.
        /// </summary>
        public void ReloadLanguage()
        {
            connect2Terminal = crm.GetString("Connect2Ter", "");
            connectFailedStr = crm.GetString("ConnectTerminalFailed", "");
            licenseUsersLimit = crm.GetString("licenseUsersLimit", "");
            setUserError = crm.GetString("setUserError", "Set user {0}-{1} to device error,erroe code is:{2}");
            setTemplateError = crm.GetString("SetTemplateError", "Set template {0}-{1} to device error,erroe code is:{2}");
            DeleteEmployeeFailed = crm.GetString("DeleteEmployeeFailed", "Delete {0} in terminal {1} failed.");
            UploadEmployeeToTerminal = crm.GetString("UploadEmployeeToTerminal", "");
            BeginDownloadEmployee = crm.GetString("BeginDownloadEmployee", "Begin download employee from {0}");
            BeginDownloadTemplate = crm.GetString("BeginDownloadTemplate", "Begin download template from {0}");
            BeginUploadEmployee = crm.GetString("BeginUploadEmployee", "Begin upload employee to {0}");
            BeginUploadTemplate = crm.GetString("BeginUploadTemplate", "Begin upload template to {0}");
            DownloadEmployee = crm.GetString("DownloadEmployee", "Get {0} employees from {1}");
            DownloadTemplate = crm.GetString("DownloadTemplate", "Get {0} templates from {1}");
            MsgSaveNewEmployees = crm.GetString("SaveNewEmployees", "Save new employees({0})");
            MsgSaveNewTemplates = crm.GetString("SaveNewTemplates", "Save new template({0})");
            MsgSaveNewEmployeesFailed = crm.GetString("SaveNewEmployeesFailed", "Save employees failed({0})");
            MsgSaveNewTemplatesFailed = crm.GetString("SaveNewTemplatesFailed", "Save template failed({0})");
            NoActiveTerminal = crm.GetString("NoActiveTerminal", "No active terminal in terminal group {0}");
            MsgSyncDataFinished = crm.GetString("MsgSyncDataFinished", "SyncData Finished");
        }

        /// <summary>
        /// Localized texts handed to each TerminalDataSync; empty until ReloadLanguage runs.
        /// </summary>
        string connect2Terminal = string.Empty;
        string connectFailedStr = string.Empty;
        string licenseUsersLimit = string.Empty;
        string setUserError = string.Empty;
        string setTemplateError = string.Empty;
        string DeleteEmployeeFailed = string.Empty;
        string UploadEmployeeToTerminal = string.Empty;
        string BeginDownloadEmployee = string.Empty;
        string BeginDownloadTemplate = string.Empty;
        string BeginUploadEmployee = string.Empty;
        string BeginUploadTemplate = string.Empty;
        string DownloadEmployee = string.Empty;
        string DownloadTemplate = string.Empty;
        string MsgSaveNewEmployees = string.Empty;
        string MsgSaveNewTemplates = string.Empty;
        string MsgSaveNewEmployeesFailed = string.Empty;
        string MsgSaveNewTemplatesFailed = string.Empty;
        string NoActiveTerminal = string.Empty;
        string MsgSyncDataFinished = string.Empty;

        /// <summary>
        /// Loads the texts first, then shows the workcode box only when the app setting
        /// showWorkCode allows it, with "1" as the default; a hidden box is still read by DataSync,
        /// and its unchecked default then means no workcodes are loaded.
        /// </summary>
        private void TerminalDataSyncModule_Load(object sender, EventArgs e)
        {
            ReloadLanguage();
            chk_DataSyncUploadWorkcode.Visible = AppSettingHelper.GetAppSetElement("showWorkCode", "1");
        }

        /// <summary>
        /// Standard designer disposal: owned components go first, then the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the defaults the sync relies on: employee info checked and disabled, so
        /// syncUserinformation is always true, fingerprints checked, high rate mode checked, and
        /// every other option unchecked.
        /// </summary>
        private void InitializeComponent()
        {
            this.chk_DataSyncUploadMsg = new DevExpress.XtraEditors.CheckEdit();
            this.chk_DataSyncUploadPhoto = new DevExpress.XtraEditors.CheckEdit();
            this.chk_DataSyncUploadWorkcode = new DevExpress.XtraEditors.CheckEdit();
            this.chk_DataSyncUseSoftwareData = new DevExpress.XtraEditors.CheckEdit();
            this.chk_DataSyncFace = new DevExpress.XtraEditors.CheckEdit();
            this.chk_DataSyncFingerPrinter = new DevExpress.XtraEditors.CheckEdit();
            this.chk_DataSyncUserinfor = new DevExpress.XtraEditors.CheckEdit();
            this.chkHighRateMode = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_DataSyncUploadMsg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_DataSyncUploadPhoto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_DataSyncUploadWorkcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_DataSyncUseSoftwareData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_DataSyncFace.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_DataSyncFingerPrinter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_DataSyncUserinfor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHighRateMode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // chk_DataSyncUploadMsg
            // 
            this.chk_DataSyncUploadMsg.Location = new System.Drawing.Point(66, 241);
            this.chk_DataSyncUploadMsg.Name = "chk_DataSyncUploadMsg";
            this.chk_DataSyncUploadMsg.Properties.AutoWidth = true;
            this.chk_DataSyncUploadMsg.Properties.Caption = "Upload Message";
            this.chk_DataSyncUploadMsg.Size = new System.Drawing.Size(109, 19);
            this.chk_DataSyncUploadMsg.TabIndex = 5;
            // 
            // chk_DataSyncUploadPhoto
            // 
            this.chk_DataSyncUploadPhoto.Location = new System.Drawing.Point(66, 203);
            this.chk_DataSyncUploadPhoto.Name = "chk_DataSyncUploadPhoto";
            this.chk_DataSyncUploadPhoto.Properties.AutoWidth = true;
            this.chk_DataSyncUploadPhoto.Properties.Caption = "Upload Employee Photo";
            this.chk_DataSyncUploadPhoto.Size = new System.Drawing.Size(153, 19);
            this.chk_DataSyncUploadPhoto.TabIndex = 5;
            // 
            // chk_DataSyncUploadWorkcode
            // 
            this.chk_DataSyncUploadWorkcode.Location = new System.Drawing.Point(66, 279);
            this.chk_DataSyncUploadWorkcode.Name = "chk_DataSyncUploadWorkcode";
            this.chk_DataSyncUploadWorkcode.Properties.AutoWidth = true;
            this.chk_DataSyncUploadWorkcode.Properties.Caption = "Upload Workcode";
            this.chk_DataSyncUploadWorkcode.Size = new System.Drawing.Size(119, 19);
            this.chk_DataSyncUploadWorkcode.TabIndex = 4;
            // 
            // chk_DataSyncUseSoftwareData
            // 
            this.chk_DataSyncUseSoftwareData.Location = new System.Drawing.Point(66, 163);
            this.chk_DataSyncUseSoftwareData.Name = "chk_DataSyncUseSoftwareData";
            this.chk_DataSyncUseSoftwareData.Properties.AutoWidth = true;
            this.chk_DataSyncUseSoftwareData.Properties.Caption = "Overwrite employee information with the data download from terminal";
            this.chk_DataSyncUseSoftwareData.Size = new System.Drawing.Size(410, 19);
            this.chk_DataSyncUseSoftwareData.TabIndex = 3;
            // 
            // chk_DataSyncFace
            // 
            this.chk_DataSyncFace.Location = new System.Drawing.Point(66, 124);
            this.chk_DataSyncFace.Name = "chk_DataSyncFace";
            this.chk_DataSyncFace.Properties.AutoWidth = true;
            this.chk_DataSyncFace.Properties.Caption = "Sync Face Template";
            this.chk_DataSyncFace.Size = new System.Drawing.Size(133, 19);
            this.chk_DataSyncFace.TabIndex = 2;
            // 
            // chk_DataSyncFingerPrinter
            // 
            this.chk_DataSyncFingerPrinter.EditValue = true;
            this.chk_DataSyncFingerPrinter.Location = new System.Drawing.Point(66, 85);
            this.chk_DataSyncFingerPrinter.Name = "chk_DataSyncFingerPrinter";
            this.chk_DataSyncFingerPrinter.Properties.AutoWidth = true;
            this.chk_DataSyncFingerPrinter.Properties.Caption = "Sync Finger Printer";
            this.chk_DataSyncFingerPrinter.Size = new System.Drawing.Size(125, 19);
            this.chk_DataSyncFingerPrinter.TabIndex = 1;
            // 
            // chk_DataSyncUserinfor
            // 
            this.chk_DataSyncUserinfor.EditValue = true;
            this.chk_DataSyncUserinfor.Enabled = false;
            this.chk_DataSyncUserinfor.Location = new System.Drawing.Point(66, 47);
            this.chk_DataSyncUserinfor.Name = "chk_DataSyncUserinfor";
            this.chk_DataSyncUserinfor.Properties.AutoWidth = true;
            this.chk_DataSyncUserinfor.Properties.Caption = "Sync Emloyee Information";
            this.chk_DataSyncUserinfor.Size = new System.Drawing.Size(165, 19);
            this.chk_DataSyncUserinfor.TabIndex = 0;
            // 
            // chkHighRateMode
            // 
            this.chkHighRateMode.Location = new System.Drawing.Point(66, 15);
            this.chkHighRateMode.Name = "chkHighRateMode";
            this.chkHighRateMode.Properties.AutoWidth = true;
            this.chkHighRateMode.Properties.Caption = "High Rate Mode";
            this.chkHighRateMode.Size = new System.Drawing.Size(109, 19);
            this.chkHighRateMode.TabIndex = 6;
            this.chkHighRateMode.Checked = true;
            // 
            // TerminalDataSyncModule
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.chkHighRateMode);
            this.Controls.Add(this.chk_DataSyncUploadMsg);
            this.Controls.Add(this.chk_DataSyncUploadPhoto);
            this.Controls.Add(this.chk_DataSyncUploadWorkcode);
            this.Controls.Add(this.chk_DataSyncUseSoftwareData);
            this.Controls.Add(this.chk_DataSyncFace);
            this.Controls.Add(this.chk_DataSyncFingerPrinter);
            this.Controls.Add(this.chk_DataSyncUserinfor);
            this.DoubleBuffered = true;
            this.Name = "TerminalDataSyncModule";
            this.Size = new System.Drawing.Size(646, 347);
            this.Load += new System.EventHandler(this.TerminalDataSyncModule_Load);
            ((System.ComponentModel.ISupportInitialize)(this.chk_DataSyncUploadMsg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_DataSyncUploadPhoto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_DataSyncUploadWorkcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_DataSyncUseSoftwareData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_DataSyncFace.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_DataSyncFingerPrinter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_DataSyncUserinfor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHighRateMode.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
