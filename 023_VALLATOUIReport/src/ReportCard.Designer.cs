namespace VALLATO.UI.Report
{
    partial class ReportCard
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblReportName = new DevExpress.XtraEditors.LabelControl();
            this.txtReportName = new DevExpress.XtraEditors.TextEdit();
            this.btnPicTool = new DevExpress.XtraEditors.PictureEdit();
            this.picReportImage = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPicTool.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picReportImage.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblReportName
            // 
            this.lblReportName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblReportName.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblReportName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblReportName.Location = new System.Drawing.Point(4, 102);
            this.lblReportName.Name = "lblReportName";
            this.lblReportName.Size = new System.Drawing.Size(120, 14);
            this.lblReportName.TabIndex = 1;
            this.lblReportName.Text = "Employee Information";
            this.lblReportName.Click += new System.EventHandler(this.lblReportName_Click);
            this.lblReportName.DoubleClick += new System.EventHandler(this.lblReportName_DoubleClick);
            // 
            // txtReportName
            // 
            this.txtReportName.Location = new System.Drawing.Point(14, 101);
            this.txtReportName.Name = "txtReportName";
            this.txtReportName.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.txtReportName.Properties.Appearance.Options.UseBorderColor = true;
            this.txtReportName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtReportName.Size = new System.Drawing.Size(100, 20);
            this.txtReportName.TabIndex = 3;
            this.txtReportName.Visible = false;
            this.txtReportName.Leave += new System.EventHandler(this.txtReportName_Leave);
            // 
            // btnPicTool
            // 
            this.btnPicTool.EditValue = global::VALLATO.UI.Report.Properties.Resources.btnPicTool;
            this.btnPicTool.Location = new System.Drawing.Point(89, 14);
            this.btnPicTool.Name = "btnPicTool";
            this.btnPicTool.Properties.AllowFocused = false;
            this.btnPicTool.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnPicTool.Properties.ShowMenu = false;
            this.btnPicTool.Size = new System.Drawing.Size(16, 16);
            this.btnPicTool.TabIndex = 4;
            this.btnPicTool.Visible = false;
            this.btnPicTool.Click += new System.EventHandler(this.btnPicTool_Click);
            this.btnPicTool.MouseHover += new System.EventHandler(this.ReportCard_MouseHover);
            // 
            // picReportImage
            // 
            this.picReportImage.EditValue = global::VALLATO.UI.Report.Properties.Resources.Absence_Report;
            this.picReportImage.Location = new System.Drawing.Point(22, 8);
            this.picReportImage.Name = "picReportImage";
            this.picReportImage.Properties.AllowFocused = false;
            this.picReportImage.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picReportImage.Properties.ShowMenu = false;
            this.picReportImage.Size = new System.Drawing.Size(86, 88);
            this.picReportImage.TabIndex = 0;
            this.picReportImage.Click += new System.EventHandler(this.picReportImage_Click);
            this.picReportImage.MouseLeave += new System.EventHandler(this.ReportCard_MouseLeave);
            this.picReportImage.MouseHover += new System.EventHandler(this.ReportCard_MouseHover);
            this.picReportImage.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ReportCardImage_MouseMove);
            // 
            // ReportCard
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.btnPicTool);
            this.Controls.Add(this.picReportImage);
            this.Controls.Add(this.txtReportName);
            this.Controls.Add(this.lblReportName);
            this.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.Name = "ReportCard";
            this.Size = new System.Drawing.Size(124, 124);
            this.Load += new System.EventHandler(this.ReportCard_Load);
            this.Click += new System.EventHandler(this.ReportCard_Click);
            ((System.ComponentModel.ISupportInitialize)(this.txtReportName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPicTool.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picReportImage.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.LabelControl lblReportName;
        private DevExpress.XtraEditors.TextEdit txtReportName;
        private DevExpress.XtraEditors.PictureEdit picReportImage;
        private DevExpress.XtraEditors.PictureEdit btnPicTool;
    }
}
