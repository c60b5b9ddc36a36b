namespace VALLATO.UI.Systems
{
    partial class DatabaseManagerModule
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pbInitializeDB = new DevExpress.XtraEditors.ProgressBarControl();
            this.lblHintMsg = new DevExpress.XtraEditors.LabelControl();
            this.pbBackupDB = new DevExpress.XtraEditors.ProgressBarControl();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.btnInitDB = new VALLATO.ZKControl.SimpleButton();
            this.btnBackupDB = new VALLATO.ZKControl.SimpleButton();
            this.btnRestoreDB = new VALLATO.ZKControl.SimpleButton();
            this.btnChangeDB = new VALLATO.ZKControl.SimpleButton();
            this.chkEditAutoBackup = new DevExpress.XtraEditors.CheckEdit();
            this.lblControlEvery = new DevExpress.XtraEditors.LabelControl();
            this.lblDays = new DevExpress.XtraEditors.LabelControl();
            this.cmbBoxEditDays = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblControlPath = new DevExpress.XtraEditors.LabelControl();
            this.txtEditPath = new DevExpress.XtraEditors.TextEdit();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.btnSave = new VALLATO.ZKControl.SimpleButton();
            this.btnSelectFile = new DevExpress.XtraEditors.LabelControl();
            this.gbAutoBackup = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtpassword = new DevExpress.XtraEditors.TextEdit();
            this.btnOK = new VALLATO.ZKControl.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pbInitializeDB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBackupDB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEditAutoBackup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBoxEditDays.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEditPath.Properties)).BeginInit();
            this.gbAutoBackup.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtpassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // pbInitializeDB
            // 
            this.pbInitializeDB.EditValue = "0";
            this.pbInitializeDB.Location = new System.Drawing.Point(287, 40);
            this.pbInitializeDB.Name = "pbInitializeDB";
            this.pbInitializeDB.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            this.pbInitializeDB.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.pbInitializeDB.Size = new System.Drawing.Size(211, 23);
            this.pbInitializeDB.TabIndex = 1;
            this.pbInitializeDB.Visible = false;
            // 
            // lblHintMsg
            // 
            this.lblHintMsg.Location = new System.Drawing.Point(519, 44);
            this.lblHintMsg.Name = "lblHintMsg";
            this.lblHintMsg.Size = new System.Drawing.Size(70, 14);
            this.lblHintMsg.TabIndex = 2;
            this.lblHintMsg.Text = "labelControl1";
            this.lblHintMsg.Visible = false;
            // 
            // pbBackupDB
            // 
            this.pbBackupDB.EditValue = "0";
            this.pbBackupDB.Location = new System.Drawing.Point(287, 79);
            this.pbBackupDB.Name = "pbBackupDB";
            this.pbBackupDB.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            this.pbBackupDB.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.pbBackupDB.Size = new System.Drawing.Size(211, 23);
            this.pbBackupDB.TabIndex = 3;
            this.pbBackupDB.Visible = false;
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "DB File|*.db";
            this.saveFileDialog1.RestoreDirectory = true;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.RestoreDirectory = true;
            // 
            // btnInitDB
            // 
            this.btnInitDB.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnInitDB.Appearance.Options.UseBackColor = true;
            this.btnInitDB.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnInitDB.Location = new System.Drawing.Point(77, 40);
            this.btnInitDB.Name = "btnInitDB";
            this.btnInitDB.Size = new System.Drawing.Size(173, 25);
            this.btnInitDB.TabIndex = 4;
            this.btnInitDB.Click += new System.EventHandler(this.btnInitDB_Click);
            // 
            // btnBackupDB
            // 
            this.btnBackupDB.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnBackupDB.Appearance.Options.UseBackColor = true;
            this.btnBackupDB.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnBackupDB.Location = new System.Drawing.Point(77, 79);
            this.btnBackupDB.Name = "btnBackupDB";
            this.btnBackupDB.Size = new System.Drawing.Size(173, 25);
            this.btnBackupDB.TabIndex = 5;
            this.btnBackupDB.Click += new System.EventHandler(this.btnBackupDB_Click);
            // 
            // btnRestoreDB
            // 
            this.btnRestoreDB.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnRestoreDB.Appearance.Options.UseBackColor = true;
            this.btnRestoreDB.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnRestoreDB.Location = new System.Drawing.Point(77, 120);
            this.btnRestoreDB.Name = "btnRestoreDB";
            this.btnRestoreDB.Size = new System.Drawing.Size(173, 25);
            this.btnRestoreDB.TabIndex = 6;
            this.btnRestoreDB.Click += new System.EventHandler(this.btnRestoreDB_Click);
            // 
            // btnChangeDB
            // 
            this.btnChangeDB.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnChangeDB.Appearance.Options.UseBackColor = true;
            this.btnChangeDB.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnChangeDB.Location = new System.Drawing.Point(77, 163);
            this.btnChangeDB.Name = "btnChangeDB";
            this.btnChangeDB.Size = new System.Drawing.Size(173, 25);
            this.btnChangeDB.TabIndex = 7;
            this.btnChangeDB.Visible = false;
            // 
            // chkEditAutoBackup
            // 
            this.chkEditAutoBackup.Location = new System.Drawing.Point(77, 209);
            this.chkEditAutoBackup.Name = "chkEditAutoBackup";
            this.chkEditAutoBackup.Properties.AutoWidth = true;
            this.chkEditAutoBackup.Properties.Caption = "Auto BackUp";
            this.chkEditAutoBackup.Size = new System.Drawing.Size(93, 19);
            this.chkEditAutoBackup.TabIndex = 8;
            this.chkEditAutoBackup.CheckedChanged += new System.EventHandler(this.chkEditAutoBackup_CheckedChanged);
            // 
            // lblControlEvery
            // 
            this.lblControlEvery.Location = new System.Drawing.Point(21, 17);
            this.lblControlEvery.Name = "lblControlEvery";
            this.lblControlEvery.Size = new System.Drawing.Size(30, 14);
            this.lblControlEvery.TabIndex = 9;
            this.lblControlEvery.Text = "Every";
            // 
            // lblDays
            // 
            this.lblDays.Location = new System.Drawing.Point(200, 17);
            this.lblDays.Name = "lblDays";
            this.lblDays.Size = new System.Drawing.Size(25, 14);
            this.lblDays.TabIndex = 10;
            this.lblDays.Text = "Days";
            // 
            // cmbBoxEditDays
            // 
            this.cmbBoxEditDays.Location = new System.Drawing.Point(94, 14);
            this.cmbBoxEditDays.Name = "cmbBoxEditDays";
            this.cmbBoxEditDays.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBoxEditDays.Properties.Items.AddRange(new object[] {
            "1",
            "2",
            "31"});
            this.cmbBoxEditDays.Size = new System.Drawing.Size(100, 20);
            this.cmbBoxEditDays.TabIndex = 11;
            // 
            // lblControlPath
            // 
            this.lblControlPath.Location = new System.Drawing.Point(21, 43);
            this.lblControlPath.Name = "lblControlPath";
            this.lblControlPath.Size = new System.Drawing.Size(25, 14);
            this.lblControlPath.TabIndex = 12;
            this.lblControlPath.Text = "Path";
            // 
            // txtEditPath
            // 
            this.txtEditPath.Location = new System.Drawing.Point(94, 40);
            this.txtEditPath.Name = "txtEditPath";
            this.txtEditPath.Properties.ReadOnly = true;
            this.txtEditPath.Size = new System.Drawing.Size(545, 20);
            this.txtEditPath.TabIndex = 13;
            // 
            // btnSave
            // 
            this.btnSave.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.btnSave.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSave.Location = new System.Drawing.Point(77, 311);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 25);
            this.btnSave.TabIndex = 15;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnSelectFile
            // 
            this.btnSelectFile.Appearance.HoverImage = global::VALLATO.UI.Systems.Properties.Resources.filePath_2;
            this.btnSelectFile.Appearance.Image = global::VALLATO.UI.Systems.Properties.Resources.filePath_1;
            this.btnSelectFile.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.btnSelectFile.Location = new System.Drawing.Point(606, 43);
            this.btnSelectFile.Name = "btnSelectFile";
            this.btnSelectFile.Size = new System.Drawing.Size(30, 14);
            this.btnSelectFile.TabIndex = 14;
            this.btnSelectFile.Click += new System.EventHandler(this.btnSelectFile_Click);
            // 
            // gbAutoBackup
            // 
            this.gbAutoBackup.Controls.Add(this.btnSelectFile);
            this.gbAutoBackup.Controls.Add(this.txtEditPath);
            this.gbAutoBackup.Controls.Add(this.cmbBoxEditDays);
            this.gbAutoBackup.Controls.Add(this.lblDays);
            this.gbAutoBackup.Controls.Add(this.lblControlPath);
            this.gbAutoBackup.Controls.Add(this.lblControlEvery);
            this.gbAutoBackup.Enabled = false;
            this.gbAutoBackup.Location = new System.Drawing.Point(77, 234);
            this.gbAutoBackup.Name = "gbAutoBackup";
            this.gbAutoBackup.Size = new System.Drawing.Size(662, 71);
            this.gbAutoBackup.TabIndex = 16;
            this.gbAutoBackup.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtpassword);
            this.groupBox1.Controls.Add(this.btnOK);
            this.groupBox1.Controls.Add(this.labelControl1);
            this.groupBox1.Location = new System.Drawing.Point(77, 362);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(667, 57);
            this.groupBox1.TabIndex = 17;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Change Sqlite password";
            // 
            // txtpassword
            // 
            this.txtpassword.Location = new System.Drawing.Point(82, 20);
            this.txtpassword.Name = "txtpassword";
            this.txtpassword.Properties.MaxLength = 9;
            this.txtpassword.Size = new System.Drawing.Size(161, 20);
            this.txtpassword.TabIndex = 20;
            this.txtpassword.ToolTip = "Password";
            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOK.Location = new System.Drawing.Point(539, 21);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 25);
            this.btnOK.TabIndex = 18;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(21, 23);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(55, 14);
            this.labelControl1.TabIndex = 10;
            this.labelControl1.Text = "Password:";
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // DatabaseManagerModule
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 245, 240);
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.chkEditAutoBackup);
            this.Controls.Add(this.gbAutoBackup);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnChangeDB);
            this.Controls.Add(this.btnRestoreDB);
            this.Controls.Add(this.btnBackupDB);
            this.Controls.Add(this.btnInitDB);
            this.Controls.Add(this.pbBackupDB);
            this.Controls.Add(this.lblHintMsg);
            this.Controls.Add(this.pbInitializeDB);
            this.DoubleBuffered = true;
            this.Name = "DatabaseManagerModule";
            this.Size = new System.Drawing.Size(880, 470);
            this.Load += new System.EventHandler(this.DatabaseManagerModule_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbInitializeDB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBackupDB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEditAutoBackup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBoxEditDays.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEditPath.Properties)).EndInit();
            this.gbAutoBackup.ResumeLayout(false);
            this.gbAutoBackup.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtpassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.ProgressBarControl pbInitializeDB;
        private DevExpress.XtraEditors.LabelControl lblHintMsg;
        private DevExpress.XtraEditors.ProgressBarControl pbBackupDB;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private VALLATO.ZKControl.SimpleButton btnInitDB;
        private VALLATO.ZKControl.SimpleButton btnBackupDB;
        private VALLATO.ZKControl.SimpleButton btnRestoreDB;
        private VALLATO.ZKControl.SimpleButton btnChangeDB;
        private DevExpress.XtraEditors.CheckEdit chkEditAutoBackup;
        private DevExpress.XtraEditors.LabelControl lblControlEvery;
        private DevExpress.XtraEditors.LabelControl lblDays;
        private DevExpress.XtraEditors.ComboBoxEdit cmbBoxEditDays;
        private DevExpress.XtraEditors.LabelControl lblControlPath;
        private DevExpress.XtraEditors.TextEdit txtEditPath;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private DevExpress.XtraEditors.LabelControl btnSelectFile;
        private VALLATO.ZKControl.SimpleButton btnSave;
        private System.Windows.Forms.GroupBox gbAutoBackup;
        private System.Windows.Forms.GroupBox groupBox1;
        private VALLATO.ZKControl.SimpleButton btnOK;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtpassword;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
    }
}
