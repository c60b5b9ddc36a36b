namespace VALLATO.UI.Terminal
{
    partial class FormEmployeeSelect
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
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.btnCancel = new VALLATO.LorriNo.SimpleButton();
            this.btnOK = new VALLATO.LorriNo.SimpleButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pnlTreelist = new System.Windows.Forms.Panel();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.btnCancel);
            this.pnlBottom.Controls.Add(this.btnOK);
            this.pnlBottom.Controls.Add(this.panel3);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBottom.Location = new System.Drawing.Point(3, 352);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(284, 43);
            this.pnlBottom.TabIndex = 12;
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(149, 11);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(125, 25);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(11, 11);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(125, 25);
            this.btnOK.TabIndex = 0;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Silver;
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(284, 1);
            this.panel3.TabIndex = 0;
            // 
            // pnlTreelist
            // 
            this.pnlTreelist.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTreelist.Location = new System.Drawing.Point(3, 33);
            this.pnlTreelist.Name = "pnlTreelist";
            this.pnlTreelist.Size = new System.Drawing.Size(284, 319);
            this.pnlTreelist.TabIndex = 11;
            // 
            // FormEmployeeSelect
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(290, 398);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlTreelist);
            this.DoubleBuffered = true;
            this.Name = "FormEmployeeSelect";
            this.Text = "FormEmployeeSelect";
            this.Controls.SetChildIndex(this.pnlTreelist, 0);
            this.Controls.SetChildIndex(this.pnlBottom, 0);
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel pnlTreelist;
        private VALLATO.LorriNo.SimpleButton btnCancel;
        private VALLATO.LorriNo.SimpleButton btnOK;
    }
}
