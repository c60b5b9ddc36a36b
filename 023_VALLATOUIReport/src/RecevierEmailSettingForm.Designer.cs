namespace VALLATO.UI.Report
{
    partial class RecevierEmailSettingForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblSendEmailID = new DevExpress.XtraEditors.LabelControl();
            this.edtToEmail = new DevExpress.XtraEditors.TextEdit();
            this.btnSend = new VALLATO.LorriNo.SimpleButton();
            this.btnClose = new VALLATO.LorriNo.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.edtToEmail.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSendEmailID
            // 
            this.lblSendEmailID.Location = new System.Drawing.Point(31, 58);
            this.lblSendEmailID.Name = "lblSendEmailID";
            this.lblSendEmailID.Size = new System.Drawing.Size(61, 14);
            this.lblSendEmailID.TabIndex = 11;
            this.lblSendEmailID.Text = "To eMail ID";
            // 
            // edtToEmail
            // 
            this.edtToEmail.Location = new System.Drawing.Point(113, 55);
            this.edtToEmail.Name = "edtToEmail";
            this.edtToEmail.Size = new System.Drawing.Size(323, 20);
            this.edtToEmail.TabIndex = 12;
            // 
            // btnSend
            // 
            this.btnSend.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnSend.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnSend.Appearance.Options.UseBackColor = true;
            this.btnSend.Appearance.Options.UseForeColor = true;
            this.btnSend.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSend.Location = new System.Drawing.Point(91, 93);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(125, 25);
            this.btnSend.TabIndex = 13;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // btnClose
            // 
            this.btnClose.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnClose.Appearance.Options.UseBackColor = true;
            this.btnClose.Appearance.Options.UseForeColor = true;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnClose.Location = new System.Drawing.Point(243, 93);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(125, 25);
            this.btnClose.TabIndex = 14;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // RecevierEmailSettingForm
            // 
            this.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(458, 145);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.edtToEmail);
            this.Controls.Add(this.lblSendEmailID);
            this.Name = "RecevierEmailSettingForm";
            this.Text = "RecevierEmailSettingForm";
            this.Load += new System.EventHandler(this.RecevierEmailSettingForm_Load);
            this.Controls.SetChildIndex(this.lblSendEmailID, 0);
            this.Controls.SetChildIndex(this.edtToEmail, 0);
            this.Controls.SetChildIndex(this.btnSend, 0);
            this.Controls.SetChildIndex(this.btnClose, 0);
            ((System.ComponentModel.ISupportInitialize)(this.edtToEmail.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraEditors.LabelControl lblSendEmailID;
        private DevExpress.XtraEditors.TextEdit edtToEmail;
        private VALLATO.LorriNo.SimpleButton btnSend;
        private VALLATO.LorriNo.SimpleButton btnClose;
    }
}
