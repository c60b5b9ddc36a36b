namespace VALLATO.UI.Terminal
{
    partial class FormDownloadPhoto
    {
        /// <summary>
        /// 设计器所需的变量。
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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.dateEditStart = new DevExpress.XtraEditors.DateEdit();
            this.lblStartTime = new DevExpress.XtraEditors.LabelControl();
            this.lblEndTime = new DevExpress.XtraEditors.LabelControl();
            this.dateEditEnd = new DevExpress.XtraEditors.DateEdit();
            this.timeEditStart = new DevExpress.XtraEditors.TimeEdit();
            this.timeEditEnd = new DevExpress.XtraEditors.TimeEdit();
            this.radioGrpFilter = new DevExpress.XtraEditors.RadioGroup();
            this.panelTimePeriod = new DevExpress.XtraEditors.PanelControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.attPicture = new DevExpress.XtraEditors.PictureEdit();
            this.btnSearchPhoto = new VALLATO.LorriNo.SimpleButton();
            this.btnDownloadPhoto = new VALLATO.LorriNo.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStart.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGrpFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelTimePeriod)).BeginInit();
            this.panelTimePeriod.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.attPicture.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // dateEditStart
            // 
            this.dateEditStart.EditValue = null;
            this.dateEditStart.Location = new System.Drawing.Point(101, 12);
            this.dateEditStart.Name = "dateEditStart";
            this.dateEditStart.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.dateEditStart.Properties.Appearance.Options.UseBackColor = true;
            this.dateEditStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditStart.Size = new System.Drawing.Size(125, 20);
            this.dateEditStart.TabIndex = 0;
            // 
            // lblStartTime
            // 
            this.lblStartTime.Location = new System.Drawing.Point(3, 13);
            this.lblStartTime.Name = "lblStartTime";
            this.lblStartTime.Size = new System.Drawing.Size(70, 14);
            this.lblStartTime.TabIndex = 1;
            this.lblStartTime.Text = "labelControl1";
            // 
            // lblEndTime
            // 
            this.lblEndTime.Location = new System.Drawing.Point(335, 13);
            this.lblEndTime.Name = "lblEndTime";
            this.lblEndTime.Size = new System.Drawing.Size(70, 14);
            this.lblEndTime.TabIndex = 3;
            this.lblEndTime.Text = "labelControl2";
            // 
            // dateEditEnd
            // 
            this.dateEditEnd.EditValue = null;
            this.dateEditEnd.Location = new System.Drawing.Point(433, 12);
            this.dateEditEnd.Name = "dateEditEnd";
            this.dateEditEnd.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.dateEditEnd.Properties.Appearance.Options.UseBackColor = true;
            this.dateEditEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditEnd.Size = new System.Drawing.Size(125, 20);
            this.dateEditEnd.TabIndex = 2;
            // 
            // timeEditStart
            // 
            this.timeEditStart.EditValue = new System.DateTime(2014, 8, 28, 0, 0, 0, 0);
            this.timeEditStart.Location = new System.Drawing.Point(232, 12);
            this.timeEditStart.Name = "timeEditStart";
            this.timeEditStart.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.timeEditStart.Properties.Appearance.Options.UseBackColor = true;
            this.timeEditStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeEditStart.Size = new System.Drawing.Size(85, 20);
            this.timeEditStart.TabIndex = 4;
            // 
            // timeEditEnd
            // 
            this.timeEditEnd.EditValue = new System.DateTime(2014, 8, 28, 0, 0, 0, 0);
            this.timeEditEnd.Location = new System.Drawing.Point(564, 12);
            this.timeEditEnd.Name = "timeEditEnd";
            this.timeEditEnd.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.timeEditEnd.Properties.Appearance.Options.UseBackColor = true;
            this.timeEditEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeEditEnd.Size = new System.Drawing.Size(85, 20);
            this.timeEditEnd.TabIndex = 5;
            // 
            // radioGrpFilter
            // 
            this.radioGrpFilter.Location = new System.Drawing.Point(36, 40);
            this.radioGrpFilter.Name = "radioGrpFilter";
            this.radioGrpFilter.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGrpFilter.Properties.Appearance.Options.UseBackColor = true;
            this.radioGrpFilter.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "All Photo"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Last Month"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Current Month"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "Customization Period")});
            this.radioGrpFilter.Size = new System.Drawing.Size(651, 31);
            this.radioGrpFilter.TabIndex = 8;
            this.radioGrpFilter.SelectedIndexChanged += new System.EventHandler(this.radioGrpFilter_SelectedIndexChanged);
            // 
            // panelTimePeriod
            // 
            this.panelTimePeriod.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelTimePeriod.Controls.Add(this.lblStartTime);
            this.panelTimePeriod.Controls.Add(this.dateEditStart);
            this.panelTimePeriod.Controls.Add(this.dateEditEnd);
            this.panelTimePeriod.Controls.Add(this.lblEndTime);
            this.panelTimePeriod.Controls.Add(this.timeEditEnd);
            this.panelTimePeriod.Controls.Add(this.timeEditStart);
            this.panelTimePeriod.Enabled = false;
            this.panelTimePeriod.Location = new System.Drawing.Point(36, 78);
            this.panelTimePeriod.Name = "panelTimePeriod";
            this.panelTimePeriod.Size = new System.Drawing.Size(651, 41);
            this.panelTimePeriod.TabIndex = 9;
            this.panelTimePeriod.UseDisabledStatePainter = false;
            // 
            // gridControl1
            // 
            this.gridControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControl1.Location = new System.Drawing.Point(36, 126);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(651, 428);
            this.gridControl1.TabIndex = 10;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.Click += new System.EventHandler(this.gridControl1_Click);
            // 
            // gridView1
            // 
            this.gridView1.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.gridView1.Appearance.Empty.Options.UseBackColor = true;
            this.gridView1.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.gridView1.Appearance.Row.Options.UseBackColor = true;
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            // 
            // attPicture
            // 
            this.attPicture.Location = new System.Drawing.Point(693, 126);
            this.attPicture.Name = "attPicture";
            this.attPicture.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.attPicture.Properties.Appearance.Options.UseBackColor = true;
            this.attPicture.Properties.ShowMenu = false;
            this.attPicture.Size = new System.Drawing.Size(219, 246);
            this.attPicture.TabIndex = 11;
            // 
            // btnSearchPhoto
            // 
            this.btnSearchPhoto.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnSearchPhoto.Appearance.Options.UseBackColor = true;
            this.btnSearchPhoto.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSearchPhoto.Location = new System.Drawing.Point(693, 46);
            this.btnSearchPhoto.Name = "btnSearchPhoto";
            this.btnSearchPhoto.Size = new System.Drawing.Size(125, 25);
            this.btnSearchPhoto.TabIndex = 12;
            this.btnSearchPhoto.Click += new System.EventHandler(this.btnSearchPhoto_Click);
            // 
            // btnDownloadPhoto
            // 
            this.btnDownloadPhoto.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnDownloadPhoto.Appearance.Options.UseBackColor = true;
            this.btnDownloadPhoto.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnDownloadPhoto.Location = new System.Drawing.Point(693, 85);
            this.btnDownloadPhoto.Name = "btnDownloadPhoto";
            this.btnDownloadPhoto.Size = new System.Drawing.Size(125, 25);
            this.btnDownloadPhoto.TabIndex = 12;
            this.btnDownloadPhoto.Click += new System.EventHandler(this.btnDownloadPhoto_Click);
            // 
            // FormDownloadPhoto
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(924, 614);
            this.Controls.Add(this.btnDownloadPhoto);
            this.Controls.Add(this.btnSearchPhoto);
            this.Controls.Add(this.attPicture);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelTimePeriod);
            this.Controls.Add(this.radioGrpFilter);
            this.Name = "FormDownloadPhoto";
            this.Text = "FormDownloadPhoto";
            this.Load += new System.EventHandler(this.FormDownloadPhoto_Load);
            this.Controls.SetChildIndex(this.radioGrpFilter, 0);
            this.Controls.SetChildIndex(this.panelTimePeriod, 0);
            this.Controls.SetChildIndex(this.gridControl1, 0);
            this.Controls.SetChildIndex(this.attPicture, 0);
            this.Controls.SetChildIndex(this.btnSearchPhoto, 0);
            this.Controls.SetChildIndex(this.btnDownloadPhoto, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGrpFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelTimePeriod)).EndInit();
            this.panelTimePeriod.ResumeLayout(false);
            this.panelTimePeriod.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.attPicture.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.DateEdit dateEditStart;
        private DevExpress.XtraEditors.LabelControl lblStartTime;
        private DevExpress.XtraEditors.LabelControl lblEndTime;
        private DevExpress.XtraEditors.DateEdit dateEditEnd;
        private DevExpress.XtraEditors.TimeEdit timeEditStart;
        private DevExpress.XtraEditors.TimeEdit timeEditEnd;
        private DevExpress.XtraEditors.RadioGroup radioGrpFilter;
        private DevExpress.XtraEditors.PanelControl panelTimePeriod;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.PictureEdit attPicture;
        private LorriNo.SimpleButton btnSearchPhoto;
        private LorriNo.SimpleButton btnDownloadPhoto;
    }
}
