namespace VALLATO.UI.Terminal
{
    partial class AssignEmployee
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblUnassignedEmp = new DevExpress.XtraEditors.LabelControl();
            this.lblAssignedEmp = new DevExpress.XtraEditors.LabelControl();
            this.pnlLeftTreelist = new DevExpress.XtraEditors.PanelControl();
            this.pnlRightTreelist = new DevExpress.XtraEditors.PanelControl();
            this.btnOK = new VALLATO.LorriNo.SimpleButton();
            this.btnCancel = new VALLATO.LorriNo.SimpleButton();
            this.btnToRight = new DevExpress.XtraEditors.LabelControl();
            this.btnToLeft = new DevExpress.XtraEditors.LabelControl();
            this.pnlGroupBtn = new System.Windows.Forms.Panel();
            this.pnlLine = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLeftTreelist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRightTreelist)).BeginInit();
            this.pnlGroupBtn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLine)).BeginInit();
            this.SuspendLayout();
            // 
            // lblUnassignedEmp
            // 
            this.lblUnassignedEmp.Location = new System.Drawing.Point(114, 40);
            this.lblUnassignedEmp.Name = "lblUnassignedEmp";
            this.lblUnassignedEmp.Size = new System.Drawing.Size(61, 14);
            this.lblUnassignedEmp.TabIndex = 0;
            this.lblUnassignedEmp.Text = "Unassigned";
            // 
            // lblAssignedEmp
            // 
            this.lblAssignedEmp.Location = new System.Drawing.Point(442, 40);
            this.lblAssignedEmp.Name = "lblAssignedEmp";
            this.lblAssignedEmp.Size = new System.Drawing.Size(48, 14);
            this.lblAssignedEmp.TabIndex = 0;
            this.lblAssignedEmp.Text = "Assigned";
            // 
            // pnlLeftTreelist
            // 
            this.pnlLeftTreelist.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlLeftTreelist.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.pnlLeftTreelist.Appearance.Options.UseBackColor = true;
            this.pnlLeftTreelist.Appearance.Options.UseBorderColor = true;
            this.pnlLeftTreelist.Location = new System.Drawing.Point(13, 62);
            this.pnlLeftTreelist.LookAndFeel.SkinMaskColor = System.Drawing.Color.White;
            this.pnlLeftTreelist.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pnlLeftTreelist.LookAndFeel.UseWindowsXPTheme = true;
            this.pnlLeftTreelist.Name = "pnlLeftTreelist";
            this.pnlLeftTreelist.Size = new System.Drawing.Size(274, 370);
            this.pnlLeftTreelist.TabIndex = 1;
            // 
            // pnlRightTreelist
            // 
            this.pnlRightTreelist.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.pnlRightTreelist.Appearance.Options.UseBorderColor = true;
            this.pnlRightTreelist.Location = new System.Drawing.Point(339, 62);
            this.pnlRightTreelist.LookAndFeel.SkinMaskColor = System.Drawing.Color.White;
            this.pnlRightTreelist.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pnlRightTreelist.LookAndFeel.UseWindowsXPTheme = true;
            this.pnlRightTreelist.Name = "pnlRightTreelist";
            this.pnlRightTreelist.Size = new System.Drawing.Size(274, 370);
            this.pnlRightTreelist.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOK.Location = new System.Drawing.Point(161, 8);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(125, 25);
            this.btnOK.TabIndex = 11;
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnCancel.Location = new System.Drawing.Point(338, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(125, 25);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnToRight
            // 
            this.btnToRight.Appearance.HoverImage = global::VALLATO.UI.Terminal.Properties.Resources.btnToRight_2;
            this.btnToRight.Appearance.Image = global::VALLATO.UI.Terminal.Properties.Resources.btnToRight_1;
            this.btnToRight.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.btnToRight.Location = new System.Drawing.Point(293, 181);
            this.btnToRight.Name = "btnToRight";
            this.btnToRight.Size = new System.Drawing.Size(40, 30);
            this.btnToRight.TabIndex = 13;
            this.btnToRight.Click += new System.EventHandler(this.btnAddEmp_Click);
            // 
            // btnToLeft
            // 
            this.btnToLeft.Appearance.HoverImage = global::VALLATO.UI.Terminal.Properties.Resources.btnToLeft_2;
            this.btnToLeft.Appearance.Image = global::VALLATO.UI.Terminal.Properties.Resources.btnToLeft_1;
            this.btnToLeft.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.btnToLeft.Location = new System.Drawing.Point(293, 244);
            this.btnToLeft.Name = "btnToLeft";
            this.btnToLeft.Size = new System.Drawing.Size(40, 30);
            this.btnToLeft.TabIndex = 14;
            this.btnToLeft.Click += new System.EventHandler(this.btnRemoveEmp_Click);
            // 
            // pnlGroupBtn
            // 
            this.pnlGroupBtn.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlGroupBtn.Controls.Add(this.btnCancel);
            this.pnlGroupBtn.Controls.Add(this.btnOK);
            this.pnlGroupBtn.Controls.Add(this.pnlLine);
            this.pnlGroupBtn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlGroupBtn.Location = new System.Drawing.Point(3, 437);
            this.pnlGroupBtn.Name = "pnlGroupBtn";
            this.pnlGroupBtn.Size = new System.Drawing.Size(619, 42);
            this.pnlGroupBtn.TabIndex = 15;
            // 
            // pnlLine
            // 
            this.pnlLine.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.pnlLine.Appearance.Options.UseBackColor = true;
            this.pnlLine.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlLine.Location = new System.Drawing.Point(0, 0);
            this.pnlLine.Name = "pnlLine";
            this.pnlLine.Size = new System.Drawing.Size(619, 1);
            this.pnlLine.TabIndex = 3;
            // 
            // AssignEmployee
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(625, 482);
            this.Controls.Add(this.pnlGroupBtn);
            this.Controls.Add(this.btnToRight);
            this.Controls.Add(this.btnToLeft);
            this.Controls.Add(this.pnlRightTreelist);
            this.Controls.Add(this.pnlLeftTreelist);
            this.Controls.Add(this.lblAssignedEmp);
            this.Controls.Add(this.lblUnassignedEmp);
            this.Name = "AssignEmployee";
            this.Text = "AssignEmployee";
            this.Controls.SetChildIndex(this.lblUnassignedEmp, 0);
            this.Controls.SetChildIndex(this.lblAssignedEmp, 0);
            this.Controls.SetChildIndex(this.pnlLeftTreelist, 0);
            this.Controls.SetChildIndex(this.pnlRightTreelist, 0);
            this.Controls.SetChildIndex(this.btnToLeft, 0);
            this.Controls.SetChildIndex(this.btnToRight, 0);
            this.Controls.SetChildIndex(this.pnlGroupBtn, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlLeftTreelist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRightTreelist)).EndInit();
            this.pnlGroupBtn.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlLine)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblUnassignedEmp;
        private DevExpress.XtraEditors.LabelControl lblAssignedEmp;
        private DevExpress.XtraEditors.PanelControl pnlLeftTreelist;
        private DevExpress.XtraEditors.PanelControl pnlRightTreelist;
        private LorriNo.SimpleButton btnOK;
        private LorriNo.SimpleButton btnCancel;
        private DevExpress.XtraEditors.LabelControl btnToRight;
        private DevExpress.XtraEditors.LabelControl btnToLeft;
        private System.Windows.Forms.Panel pnlGroupBtn;
        private DevExpress.XtraEditors.PanelControl pnlLine;

    }
}
