namespace VALLATO.UI.Terminal
{
    partial class FormUDiskOptions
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
            this.grpUDiskPara = new DevExpress.XtraEditors.GroupControl();
            this.rgTerminalAlgorithm = new DevExpress.XtraEditors.RadioGroup();
            this.rgTerminalScreen = new DevExpress.XtraEditors.RadioGroup();
            this.lblUDisk = new DevExpress.XtraEditors.LabelControl();
            this.cmbUDiskList = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnOK = new VALLATO.LorriNo.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.grpUDiskPara)).BeginInit();
            this.grpUDiskPara.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgTerminalAlgorithm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgTerminalScreen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUDiskList.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // grpUDiskPara
            // 
            this.grpUDiskPara.AppearanceCaption.Options.UseTextOptions = true;
            this.grpUDiskPara.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grpUDiskPara.Controls.Add(this.rgTerminalAlgorithm);
            this.grpUDiskPara.Controls.Add(this.rgTerminalScreen);
            this.grpUDiskPara.Location = new System.Drawing.Point(12, 36);
            this.grpUDiskPara.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grpUDiskPara.LookAndFeel.UseWindowsXPTheme = true;
            this.grpUDiskPara.Name = "grpUDiskPara";
            this.grpUDiskPara.Size = new System.Drawing.Size(497, 147);
            this.grpUDiskPara.TabIndex = 0;
            this.grpUDiskPara.Text = "Select Terminal Type";
            // 
            // rgTerminalAlgorithm
            // 
            this.rgTerminalAlgorithm.Location = new System.Drawing.Point(257, 34);
            this.rgTerminalAlgorithm.Name = "rgTerminalAlgorithm";
            this.rgTerminalAlgorithm.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgTerminalAlgorithm.Properties.Appearance.Options.UseBackColor = true;
            this.rgTerminalAlgorithm.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Algorithm 9"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Algorithm 10")});
            this.rgTerminalAlgorithm.Size = new System.Drawing.Size(220, 96);
            this.rgTerminalAlgorithm.TabIndex = 1;
            // 
            // rgTerminalScreen
            // 
            this.rgTerminalScreen.Location = new System.Drawing.Point(20, 34);
            this.rgTerminalScreen.Name = "rgTerminalScreen";
            this.rgTerminalScreen.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgTerminalScreen.Properties.Appearance.Options.UseBackColor = true;
            this.rgTerminalScreen.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Black/White screen terminal"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "TFT screen terminal")});
            this.rgTerminalScreen.Size = new System.Drawing.Size(220, 96);
            this.rgTerminalScreen.TabIndex = 0;
            // 
            // lblUDisk
            // 
            this.lblUDisk.Location = new System.Drawing.Point(70, 203);
            this.lblUDisk.Name = "lblUDisk";
            this.lblUDisk.Size = new System.Drawing.Size(70, 14);
            this.lblUDisk.TabIndex = 1;
            this.lblUDisk.Text = "labelControl1";
            // 
            // cmbUDiskList
            // 
            this.cmbUDiskList.Location = new System.Drawing.Point(269, 200);
            this.cmbUDiskList.Name = "cmbUDiskList";
            this.cmbUDiskList.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.cmbUDiskList.Properties.Appearance.Options.UseBackColor = true;
            this.cmbUDiskList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbUDiskList.Size = new System.Drawing.Size(196, 20);
            this.cmbUDiskList.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOK.Location = new System.Drawing.Point(191, 240);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(125, 25);
            this.btnOK.TabIndex = 11;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // FormUDiskOptions
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(521, 280);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.cmbUDiskList);
            this.Controls.Add(this.lblUDisk);
            this.Controls.Add(this.grpUDiskPara);
            this.Name = "FormUDiskOptions";
            this.Text = "FormUDiskOptions";
            this.Load += new System.EventHandler(this.FormUDiskOptions_Load);
            this.Controls.SetChildIndex(this.grpUDiskPara, 0);
            this.Controls.SetChildIndex(this.lblUDisk, 0);
            this.Controls.SetChildIndex(this.cmbUDiskList, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grpUDiskPara)).EndInit();
            this.grpUDiskPara.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgTerminalAlgorithm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgTerminalScreen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUDiskList.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.GroupControl grpUDiskPara;
        private DevExpress.XtraEditors.RadioGroup rgTerminalAlgorithm;
        private DevExpress.XtraEditors.RadioGroup rgTerminalScreen;
        private DevExpress.XtraEditors.LabelControl lblUDisk;
        private DevExpress.XtraEditors.ComboBoxEdit cmbUDiskList;
        private VALLATO.LorriNo.SimpleButton btnOK;
    }
}
