namespace VALLATO.UI.Access
{
    partial class FormModifyAcUnlockComb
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
            this.lblID = new DevExpress.XtraEditors.LabelControl();
            this.edtID = new DevExpress.XtraEditors.TextEdit();
            this.lblcombName = new DevExpress.XtraEditors.LabelControl();
            this.edtName = new DevExpress.XtraEditors.TextEdit();
            this.lblGroup1 = new DevExpress.XtraEditors.LabelControl();
            this.cmbGroup1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblGroup2 = new DevExpress.XtraEditors.LabelControl();
            this.cmbGroup2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblGroup3 = new DevExpress.XtraEditors.LabelControl();
            this.cmbGroup3 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblGroup4 = new DevExpress.XtraEditors.LabelControl();
            this.cmbGroup4 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblGroup5 = new DevExpress.XtraEditors.LabelControl();
            this.cmbGroup5 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTerminal = new DevExpress.XtraEditors.LabelControl();
            this.edtTerminal = new DevExpress.XtraEditors.TextEdit();
            this.btnConfirm = new VALLATO.LorriNo.SimpleButton();
            this.simpleButton2 = new VALLATO.LorriNo.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.pnlLine1 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.edtID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGroup1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGroup2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGroup3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGroup4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGroup5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTerminal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLine1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblID
            // 
            this.lblID.Location = new System.Drawing.Point(47, 51);
            this.lblID.Name = "lblID";
            this.lblID.Size = new System.Drawing.Size(83, 14);
            this.lblID.TabIndex = 0;
            this.lblID.Text = "Combination ID";
            // 
            // edtID
            // 
            this.edtID.Enabled = false;
            this.edtID.Location = new System.Drawing.Point(193, 48);
            this.edtID.Name = "edtID";
            this.edtID.Size = new System.Drawing.Size(172, 20);
            this.edtID.TabIndex = 1;
            // 
            // lblcombName
            // 
            this.lblcombName.Location = new System.Drawing.Point(47, 82);
            this.lblcombName.Name = "lblcombName";
            this.lblcombName.Size = new System.Drawing.Size(31, 14);
            this.lblcombName.TabIndex = 2;
            this.lblcombName.Text = "Name";
            // 
            // edtName
            // 
            this.edtName.Location = new System.Drawing.Point(193, 79);
            this.edtName.Name = "edtName";
            this.edtName.Properties.MaxLength = 64;
            this.edtName.Size = new System.Drawing.Size(172, 20);
            this.edtName.TabIndex = 3;
            // 
            // lblGroup1
            // 
            this.lblGroup1.Location = new System.Drawing.Point(47, 113);
            this.lblGroup1.Name = "lblGroup1";
            this.lblGroup1.Size = new System.Drawing.Size(40, 14);
            this.lblGroup1.TabIndex = 4;
            this.lblGroup1.Text = "Group1";
            // 
            // cmbGroup1
            // 
            this.cmbGroup1.Location = new System.Drawing.Point(193, 110);
            this.cmbGroup1.Name = "cmbGroup1";
            this.cmbGroup1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbGroup1.Size = new System.Drawing.Size(172, 20);
            this.cmbGroup1.TabIndex = 5;
            // 
            // lblGroup2
            // 
            this.lblGroup2.Location = new System.Drawing.Point(47, 146);
            this.lblGroup2.Name = "lblGroup2";
            this.lblGroup2.Size = new System.Drawing.Size(40, 14);
            this.lblGroup2.TabIndex = 6;
            this.lblGroup2.Text = "Group2";
            // 
            // cmbGroup2
            // 
            this.cmbGroup2.Location = new System.Drawing.Point(193, 143);
            this.cmbGroup2.Name = "cmbGroup2";
            this.cmbGroup2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbGroup2.Size = new System.Drawing.Size(172, 20);
            this.cmbGroup2.TabIndex = 7;
            // 
            // lblGroup3
            // 
            this.lblGroup3.Location = new System.Drawing.Point(47, 177);
            this.lblGroup3.Name = "lblGroup3";
            this.lblGroup3.Size = new System.Drawing.Size(40, 14);
            this.lblGroup3.TabIndex = 8;
            this.lblGroup3.Text = "Group3";
            // 
            // cmbGroup3
            // 
            this.cmbGroup3.Location = new System.Drawing.Point(193, 174);
            this.cmbGroup3.Name = "cmbGroup3";
            this.cmbGroup3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbGroup3.Size = new System.Drawing.Size(172, 20);
            this.cmbGroup3.TabIndex = 9;
            // 
            // lblGroup4
            // 
            this.lblGroup4.Location = new System.Drawing.Point(47, 208);
            this.lblGroup4.Name = "lblGroup4";
            this.lblGroup4.Size = new System.Drawing.Size(40, 14);
            this.lblGroup4.TabIndex = 10;
            this.lblGroup4.Text = "Group4";
            // 
            // cmbGroup4
            // 
            this.cmbGroup4.Location = new System.Drawing.Point(193, 205);
            this.cmbGroup4.Name = "cmbGroup4";
            this.cmbGroup4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbGroup4.Size = new System.Drawing.Size(172, 20);
            this.cmbGroup4.TabIndex = 11;
            // 
            // lblGroup5
            // 
            this.lblGroup5.Location = new System.Drawing.Point(47, 241);
            this.lblGroup5.Name = "lblGroup5";
            this.lblGroup5.Size = new System.Drawing.Size(40, 14);
            this.lblGroup5.TabIndex = 12;
            this.lblGroup5.Text = "Group5";
            // 
            // cmbGroup5
            // 
            this.cmbGroup5.Location = new System.Drawing.Point(193, 238);
            this.cmbGroup5.Name = "cmbGroup5";
            this.cmbGroup5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbGroup5.Size = new System.Drawing.Size(172, 20);
            this.cmbGroup5.TabIndex = 13;
            // 
            // lblTerminal
            // 
            this.lblTerminal.Location = new System.Drawing.Point(47, 274);
            this.lblTerminal.Name = "lblTerminal";
            this.lblTerminal.Size = new System.Drawing.Size(46, 14);
            this.lblTerminal.TabIndex = 14;
            this.lblTerminal.Text = "Terminal";
            // 
            // edtTerminal
            // 
            this.edtTerminal.Enabled = false;
            this.edtTerminal.Location = new System.Drawing.Point(193, 271);
            this.edtTerminal.Name = "edtTerminal";
            this.edtTerminal.Size = new System.Drawing.Size(172, 20);
            this.edtTerminal.TabIndex = 15;
            // 
            // btnConfirm
            // 
            this.btnConfirm.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnConfirm.Appearance.Options.UseBackColor = true;
            this.btnConfirm.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnConfirm.Location = new System.Drawing.Point(95, 9);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(75, 25);
            this.btnConfirm.TabIndex = 50;
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.simpleButton2.Appearance.Options.UseBackColor = true;
            this.simpleButton2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.simpleButton2.Location = new System.Drawing.Point(226, 9);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(75, 25);
            this.simpleButton2.TabIndex = 51;
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.pnlLine1);
            this.panelControl1.Controls.Add(this.simpleButton2);
            this.panelControl1.Controls.Add(this.btnConfirm);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(1, 309);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(408, 43);
            this.panelControl1.TabIndex = 52;
            // 
            // pnlLine1
            // 
            this.pnlLine1.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.pnlLine1.Appearance.Options.UseBackColor = true;
            this.pnlLine1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlLine1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlLine1.Location = new System.Drawing.Point(0, 0);
            this.pnlLine1.Name = "pnlLine1";
            this.pnlLine1.Size = new System.Drawing.Size(408, 1);
            this.pnlLine1.TabIndex = 0;
            // 
            // FormModifyAcUnlockComb
            // 
            this.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(410, 353);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.edtTerminal);
            this.Controls.Add(this.lblTerminal);
            this.Controls.Add(this.cmbGroup5);
            this.Controls.Add(this.lblGroup5);
            this.Controls.Add(this.cmbGroup4);
            this.Controls.Add(this.lblGroup4);
            this.Controls.Add(this.cmbGroup3);
            this.Controls.Add(this.lblGroup3);
            this.Controls.Add(this.cmbGroup2);
            this.Controls.Add(this.lblGroup2);
            this.Controls.Add(this.cmbGroup1);
            this.Controls.Add(this.lblGroup1);
            this.Controls.Add(this.edtName);
            this.Controls.Add(this.lblcombName);
            this.Controls.Add(this.edtID);
            this.Controls.Add(this.lblID);
            this.Name = "FormModifyAcUnlockComb";
            this.Text = "FormModifyAcUnlockComb";
            this.Load += new System.EventHandler(this.FormModifyAcUnlockComb_Load);
            this.Controls.SetChildIndex(this.lblID, 0);
            this.Controls.SetChildIndex(this.edtID, 0);
            this.Controls.SetChildIndex(this.lblcombName, 0);
            this.Controls.SetChildIndex(this.edtName, 0);
            this.Controls.SetChildIndex(this.lblGroup1, 0);
            this.Controls.SetChildIndex(this.cmbGroup1, 0);
            this.Controls.SetChildIndex(this.lblGroup2, 0);
            this.Controls.SetChildIndex(this.cmbGroup2, 0);
            this.Controls.SetChildIndex(this.lblGroup3, 0);
            this.Controls.SetChildIndex(this.cmbGroup3, 0);
            this.Controls.SetChildIndex(this.lblGroup4, 0);
            this.Controls.SetChildIndex(this.cmbGroup4, 0);
            this.Controls.SetChildIndex(this.lblGroup5, 0);
            this.Controls.SetChildIndex(this.cmbGroup5, 0);
            this.Controls.SetChildIndex(this.lblTerminal, 0);
            this.Controls.SetChildIndex(this.edtTerminal, 0);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.edtID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGroup1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGroup2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGroup3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGroup4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGroup5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTerminal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlLine1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl lblID;
        private DevExpress.XtraEditors.TextEdit edtID;
        private DevExpress.XtraEditors.LabelControl lblcombName;
        private DevExpress.XtraEditors.TextEdit edtName;
        private DevExpress.XtraEditors.LabelControl lblGroup1;
        private DevExpress.XtraEditors.ComboBoxEdit cmbGroup1;
        private DevExpress.XtraEditors.LabelControl lblGroup2;
        private DevExpress.XtraEditors.ComboBoxEdit cmbGroup2;
        private DevExpress.XtraEditors.LabelControl lblGroup3;
        private DevExpress.XtraEditors.ComboBoxEdit cmbGroup3;
        private DevExpress.XtraEditors.LabelControl lblGroup4;
        private DevExpress.XtraEditors.ComboBoxEdit cmbGroup4;
        private DevExpress.XtraEditors.LabelControl lblGroup5;
        private DevExpress.XtraEditors.ComboBoxEdit cmbGroup5;
        private DevExpress.XtraEditors.LabelControl lblTerminal;
        private DevExpress.XtraEditors.TextEdit edtTerminal;
        private VALLATO.LorriNo.SimpleButton btnConfirm;
        private VALLATO.LorriNo.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl pnlLine1;
    }
}
