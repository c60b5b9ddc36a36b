namespace VALLATO.UI.Terminal
{
    partial class MessageModule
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblMessageCode = new DevExpress.XtraEditors.LabelControl();
            this.txtMessageCode = new DevExpress.XtraEditors.TextEdit();
            this.lblMessageType = new DevExpress.XtraEditors.LabelControl();
            this.lblMessageSender = new DevExpress.XtraEditors.LabelControl();
            this.txtMessageSender = new DevExpress.XtraEditors.TextEdit();
            this.lblMessageTitle = new DevExpress.XtraEditors.LabelControl();
            this.txtMessageTitle = new DevExpress.XtraEditors.TextEdit();
            this.lblStartTime = new DevExpress.XtraEditors.LabelControl();
            this.lblEndTime = new DevExpress.XtraEditors.LabelControl();
            this.lblContent = new DevExpress.XtraEditors.LabelControl();
            this.lblMessageZone = new DevExpress.XtraEditors.LabelControl();
            this.cmbMessageType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dateStartTime = new DevExpress.XtraEditors.DateEdit();
            this.dateEndTime = new DevExpress.XtraEditors.DateEdit();
            this.cmbMessageZone = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtContent = new DevExpress.XtraEditors.MemoEdit();
            this.lblRecipient = new DevExpress.XtraEditors.LabelControl();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnSelectEmp = new VALLATO.ZKControl.SimpleButton();
            this.lvMessageEmp = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.timeStart = new DevExpress.XtraEditors.TimeEdit();
            this.timeEnd = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.txtMessageCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMessageSender.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMessageTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMessageType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStartTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStartTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEndTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMessageZone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timeStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEnd.Properties)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblMessageCode
            // 
            this.lblMessageCode.Location = new System.Drawing.Point(9, 17);
            this.lblMessageCode.Name = "lblMessageCode";
            this.lblMessageCode.Size = new System.Drawing.Size(28, 14);
            this.lblMessageCode.TabIndex = 0;
            this.lblMessageCode.Text = "Code";
            // 
            // txtMessageCode
            // 
            this.txtMessageCode.Location = new System.Drawing.Point(144, 14);
            this.txtMessageCode.Name = "txtMessageCode";
            this.txtMessageCode.Properties.MaxLength = 9;
            this.txtMessageCode.Size = new System.Drawing.Size(181, 20);
            this.txtMessageCode.TabIndex = 1;
            this.txtMessageCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMessageCode_KeyPress);
            // 
            // lblMessageType
            // 
            this.lblMessageType.Location = new System.Drawing.Point(37, 19);
            this.lblMessageType.Name = "lblMessageType";
            this.lblMessageType.Size = new System.Drawing.Size(78, 14);
            this.lblMessageType.TabIndex = 0;
            this.lblMessageType.Text = "Message Type";
            // 
            // lblMessageSender
            // 
            this.lblMessageSender.Location = new System.Drawing.Point(37, 49);
            this.lblMessageSender.Name = "lblMessageSender";
            this.lblMessageSender.Size = new System.Drawing.Size(39, 14);
            this.lblMessageSender.TabIndex = 0;
            this.lblMessageSender.Text = "Sender";
            // 
            // txtMessageSender
            // 
            this.txtMessageSender.Enabled = false;
            this.txtMessageSender.Location = new System.Drawing.Point(172, 46);
            this.txtMessageSender.Name = "txtMessageSender";
            this.txtMessageSender.Properties.MaxLength = 64;
            this.txtMessageSender.Size = new System.Drawing.Size(181, 20);
            this.txtMessageSender.TabIndex = 3;
            // 
            // lblMessageTitle
            // 
            this.lblMessageTitle.Location = new System.Drawing.Point(0, 3);
            this.lblMessageTitle.Name = "lblMessageTitle";
            this.lblMessageTitle.Size = new System.Drawing.Size(24, 14);
            this.lblMessageTitle.TabIndex = 0;
            this.lblMessageTitle.Text = "Title";
            // 
            // txtMessageTitle
            // 
            this.txtMessageTitle.Location = new System.Drawing.Point(135, 0);
            this.txtMessageTitle.Name = "txtMessageTitle";
            this.txtMessageTitle.Properties.MaxLength = 64;
            this.txtMessageTitle.Size = new System.Drawing.Size(181, 20);
            this.txtMessageTitle.TabIndex = 4;
            // 
            // lblStartTime
            // 
            this.lblStartTime.Location = new System.Drawing.Point(0, 33);
            this.lblStartTime.Name = "lblStartTime";
            this.lblStartTime.Size = new System.Drawing.Size(58, 14);
            this.lblStartTime.TabIndex = 0;
            this.lblStartTime.Text = "Start Time";
            // 
            // lblEndTime
            // 
            this.lblEndTime.Location = new System.Drawing.Point(0, 64);
            this.lblEndTime.Name = "lblEndTime";
            this.lblEndTime.Size = new System.Drawing.Size(52, 14);
            this.lblEndTime.TabIndex = 0;
            this.lblEndTime.Text = "End Time";
            // 
            // lblContent
            // 
            this.lblContent.Location = new System.Drawing.Point(0, 95);
            this.lblContent.Name = "lblContent";
            this.lblContent.Size = new System.Drawing.Size(45, 14);
            this.lblContent.TabIndex = 0;
            this.lblContent.Text = "Content";
            // 
            // lblMessageZone
            // 
            this.lblMessageZone.Location = new System.Drawing.Point(0, 170);
            this.lblMessageZone.Name = "lblMessageZone";
            this.lblMessageZone.Size = new System.Drawing.Size(78, 14);
            this.lblMessageZone.TabIndex = 0;
            this.lblMessageZone.Text = "Terminal Zone";
            // 
            // cmbMessageType
            // 
            this.cmbMessageType.Location = new System.Drawing.Point(172, 16);
            this.cmbMessageType.Name = "cmbMessageType";
            this.cmbMessageType.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.cmbMessageType.Properties.Appearance.Options.UseBackColor = true;
            this.cmbMessageType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbMessageType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbMessageType.Size = new System.Drawing.Size(181, 20);
            this.cmbMessageType.TabIndex = 2;
            this.cmbMessageType.SelectedIndexChanged += new System.EventHandler(this.cmbMessageType_SelectedIndexChanged);
            // 
            // dateStartTime
            // 
            this.dateStartTime.EditValue = null;
            this.dateStartTime.Location = new System.Drawing.Point(135, 30);
            this.dateStartTime.Name = "dateStartTime";
            this.dateStartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateStartTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateStartTime.Properties.Mask.EditMask = "";
            this.dateStartTime.Size = new System.Drawing.Size(110, 20);
            this.dateStartTime.TabIndex = 5;
            // 
            // dateEndTime
            // 
            this.dateEndTime.EditValue = null;
            this.dateEndTime.Location = new System.Drawing.Point(135, 61);
            this.dateEndTime.Name = "dateEndTime";
            this.dateEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEndTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEndTime.Properties.Mask.EditMask = "";
            this.dateEndTime.Size = new System.Drawing.Size(110, 20);
            this.dateEndTime.TabIndex = 6;
            // 
            // cmbMessageZone
            // 
            this.cmbMessageZone.Location = new System.Drawing.Point(135, 167);
            this.cmbMessageZone.Name = "cmbMessageZone";
            this.cmbMessageZone.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.cmbMessageZone.Properties.Appearance.Options.UseBackColor = true;
            this.cmbMessageZone.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbMessageZone.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbMessageZone.Size = new System.Drawing.Size(181, 20);
            this.cmbMessageZone.TabIndex = 8;
            // 
            // txtContent
            // 
            this.txtContent.Location = new System.Drawing.Point(135, 92);
            this.txtContent.Name = "txtContent";
            this.txtContent.Properties.MaxLength = 64;
            this.txtContent.Size = new System.Drawing.Size(373, 64);
            this.txtContent.TabIndex = 7;
            this.txtContent.UseOptimizedRendering = true;
            // 
            // lblRecipient
            // 
            this.lblRecipient.Location = new System.Drawing.Point(9, 5);
            this.lblRecipient.Name = "lblRecipient";
            this.lblRecipient.Size = new System.Drawing.Size(50, 14);
            this.lblRecipient.TabIndex = 0;
            this.lblRecipient.Text = "Recipient";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl1.Location = new System.Drawing.Point(331, 17);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(7, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "*";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl2.Location = new System.Drawing.Point(359, 19);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(7, 14);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "*";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl3.Location = new System.Drawing.Point(359, 49);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(7, 14);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "*";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl4.Location = new System.Drawing.Point(322, 3);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(7, 14);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "*";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl7.Location = new System.Drawing.Point(547, 14);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(7, 14);
            this.labelControl7.TabIndex = 0;
            this.labelControl7.Text = "*";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnSelectEmp);
            this.panel1.Controls.Add(this.lvMessageEmp);
            this.panel1.Controls.Add(this.lblRecipient);
            this.panel1.Controls.Add(this.labelControl7);
            this.panel1.Location = new System.Drawing.Point(-9, 193);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(581, 232);
            this.panel1.TabIndex = 9;
            // 
            // btnSelectEmp
            // 
            this.btnSelectEmp.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnSelectEmp.Appearance.Options.UseBackColor = true;
            this.btnSelectEmp.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSelectEmp.Location = new System.Drawing.Point(448, 5);
            this.btnSelectEmp.Name = "btnSelectEmp";
            this.btnSelectEmp.Size = new System.Drawing.Size(93, 25);
            this.btnSelectEmp.TabIndex = 11;
            this.btnSelectEmp.Click += new System.EventHandler(this.btnSelectEmp_Click);
            // 
            // lvMessageEmp
            // 
            this.lvMessageEmp.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.lvMessageEmp.Location = new System.Drawing.Point(144, 5);
            this.lvMessageEmp.Name = "lvMessageEmp";
            this.lvMessageEmp.Size = new System.Drawing.Size(298, 214);
            this.lvMessageEmp.TabIndex = 4;
            this.lvMessageEmp.UseCompatibleStateImageBehavior = false;
            this.lvMessageEmp.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Pin";
            this.columnHeader1.Width = 120;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Name";
            this.columnHeader2.Width = 157;
            // 
            // timeStart
            // 
            this.timeStart.EditValue = new System.DateTime(2014, 9, 4, 0, 0, 0, 0);
            this.timeStart.Location = new System.Drawing.Point(248, 30);
            this.timeStart.Name = "timeStart";
            this.timeStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeStart.Properties.Mask.EditMask = "t";
            this.timeStart.Size = new System.Drawing.Size(68, 20);
            this.timeStart.TabIndex = 10;
            this.timeStart.Visible = false;
            // 
            // timeEnd
            // 
            this.timeEnd.EditValue = new System.DateTime(2014, 9, 4, 0, 0, 0, 0);
            this.timeEnd.Location = new System.Drawing.Point(248, 61);
            this.timeEnd.Name = "timeEnd";
            this.timeEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeEnd.Properties.Mask.EditMask = "t";
            this.timeEnd.Size = new System.Drawing.Size(68, 20);
            this.timeEnd.TabIndex = 10;
            this.timeEnd.Visible = false;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl6.Location = new System.Drawing.Point(322, 36);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(7, 14);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "*";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl9.Location = new System.Drawing.Point(322, 64);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(7, 14);
            this.labelControl9.TabIndex = 0;
            this.labelControl9.Text = "*";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.txtMessageCode);
            this.panel2.Controls.Add(this.lblMessageCode);
            this.panel2.Controls.Add(this.labelControl1);
            this.panel2.Location = new System.Drawing.Point(28, 556);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(581, 62);
            this.panel2.TabIndex = 11;
            this.panel2.Visible = false;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lblMessageTitle);
            this.panel3.Controls.Add(this.txtContent);
            this.panel3.Controls.Add(this.timeEnd);
            this.panel3.Controls.Add(this.cmbMessageZone);
            this.panel3.Controls.Add(this.timeStart);
            this.panel3.Controls.Add(this.dateEndTime);
            this.panel3.Controls.Add(this.panel1);
            this.panel3.Controls.Add(this.dateStartTime);
            this.panel3.Controls.Add(this.lblMessageZone);
            this.panel3.Controls.Add(this.labelControl4);
            this.panel3.Controls.Add(this.lblEndTime);
            this.panel3.Controls.Add(this.labelControl6);
            this.panel3.Controls.Add(this.txtMessageTitle);
            this.panel3.Controls.Add(this.labelControl9);
            this.panel3.Controls.Add(this.lblStartTime);
            this.panel3.Controls.Add(this.lblContent);
            this.panel3.Location = new System.Drawing.Point(37, 74);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(686, 436);
            this.panel3.TabIndex = 12;
            // 
            // MessageModule
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.txtMessageSender);
            this.Controls.Add(this.lblMessageType);
            this.Controls.Add(this.lblMessageSender);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.cmbMessageType);
            this.DoubleBuffered = true;
            this.Name = "MessageModule";
            this.Size = new System.Drawing.Size(822, 632);
            this.Load += new System.EventHandler(this.MessageModule_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtMessageCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMessageSender.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMessageTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMessageType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStartTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStartTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEndTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMessageZone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timeStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEnd.Properties)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblMessageCode;
        private DevExpress.XtraEditors.TextEdit txtMessageCode;
        private DevExpress.XtraEditors.LabelControl lblMessageType;
        private DevExpress.XtraEditors.LabelControl lblMessageSender;
        private DevExpress.XtraEditors.TextEdit txtMessageSender;
        private DevExpress.XtraEditors.LabelControl lblMessageTitle;
        private DevExpress.XtraEditors.TextEdit txtMessageTitle;
        private DevExpress.XtraEditors.LabelControl lblStartTime;
        private DevExpress.XtraEditors.LabelControl lblEndTime;
        private DevExpress.XtraEditors.LabelControl lblContent;
        private DevExpress.XtraEditors.LabelControl lblMessageZone;
        private DevExpress.XtraEditors.ComboBoxEdit cmbMessageType;
        private DevExpress.XtraEditors.DateEdit dateStartTime;
        private DevExpress.XtraEditors.DateEdit dateEndTime;
        private DevExpress.XtraEditors.ComboBoxEdit cmbMessageZone;
        private DevExpress.XtraEditors.MemoEdit txtContent;
        private DevExpress.XtraEditors.LabelControl lblRecipient;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.ListView lvMessageEmp;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private DevExpress.XtraEditors.TimeEdit timeEnd;
        private DevExpress.XtraEditors.TimeEdit timeStart;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private VALLATO.ZKControl.SimpleButton btnSelectEmp;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
    }
}
