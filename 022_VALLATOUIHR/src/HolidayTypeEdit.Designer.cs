namespace VALLATO.UI.HR
{
    partial class HolidayTypeEdit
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HolidayTypeEdit));
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControlHoliday = new DevExpress.XtraGrid.GridControl();
            this.gvHoliday = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colHolidayCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHolidayName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lblLeftTitle = new DevExpress.XtraEditors.LabelControl();
            this.pnlLine = new DevExpress.XtraEditors.PanelControl();
            this.pnlCycleWeek = new DevExpress.XtraEditors.PanelControl();
            this.cmbWeek = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbMonthsDate = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbWeeks = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblStartDate = new DevExpress.XtraEditors.LabelControl();
            this.edtDays = new DevExpress.XtraEditors.SpinEdit();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkCountWork = new DevExpress.XtraEditors.CheckEdit();
            this.rgbPaycode = new DevExpress.XtraEditors.RadioGroup();
            this.lblDays = new DevExpress.XtraEditors.LabelControl();
            this.rgbCycleType = new DevExpress.XtraEditors.RadioGroup();
            this.edtHolidayName = new DevExpress.XtraEditors.TextEdit();
            this.lblHolidayName = new DevExpress.XtraEditors.LabelControl();
            this.edtHolidayCode = new DevExpress.XtraEditors.TextEdit();
            this.lblHolidayCode = new DevExpress.XtraEditors.LabelControl();
            this.pnlButtons = new DevExpress.XtraEditors.PanelControl();
            this.panel9 = new System.Windows.Forms.Panel();
            this.panelControl10 = new DevExpress.XtraEditors.PanelControl();
            this.barbtnDelete = new DevExpress.XtraEditors.LabelControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.panel8 = new System.Windows.Forms.Panel();
            this.panelControl9 = new DevExpress.XtraEditors.PanelControl();
            this.barbtnSave = new DevExpress.XtraEditors.LabelControl();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panelControl8 = new DevExpress.XtraEditors.PanelControl();
            this.barbtnAdd = new DevExpress.XtraEditors.LabelControl();
            this.pnlFixedDate = new DevExpress.XtraEditors.PanelControl();
            this.edtHolidayDate = new DevExpress.XtraEditors.DateEdit();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlHoliday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvHoliday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCycleWeek)).BeginInit();
            this.pnlCycleWeek.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWeek.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMonthsDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWeeks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDays.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkCountWork.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgbPaycode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgbCycleType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHolidayName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHolidayCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).BeginInit();
            this.pnlButtons.SuspendLayout();
            this.panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl10)).BeginInit();
            this.panelControl10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).BeginInit();
            this.panelControl9.SuspendLayout();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).BeginInit();
            this.panelControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFixedDate)).BeginInit();
            this.pnlFixedDate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtHolidayDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHolidayDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(3, 33);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.gridControlHoliday);
            this.splitContainerControl1.Panel1.Controls.Add(this.panelControl1);
            this.splitContainerControl1.Panel1.Controls.Add(this.pnlLine);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.pnlCycleWeek);
            this.splitContainerControl1.Panel2.Controls.Add(this.lblStartDate);
            this.splitContainerControl1.Panel2.Controls.Add(this.edtDays);
            this.splitContainerControl1.Panel2.Controls.Add(this.groupBox1);
            this.splitContainerControl1.Panel2.Controls.Add(this.lblDays);
            this.splitContainerControl1.Panel2.Controls.Add(this.rgbCycleType);
            this.splitContainerControl1.Panel2.Controls.Add(this.edtHolidayName);
            this.splitContainerControl1.Panel2.Controls.Add(this.lblHolidayName);
            this.splitContainerControl1.Panel2.Controls.Add(this.edtHolidayCode);
            this.splitContainerControl1.Panel2.Controls.Add(this.lblHolidayCode);
            this.splitContainerControl1.Panel2.Controls.Add(this.pnlButtons);
            this.splitContainerControl1.Panel2.Controls.Add(this.pnlFixedDate);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(635, 407);
            this.splitContainerControl1.SplitterPosition = 159;
            this.splitContainerControl1.TabIndex = 11;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // gridControlHoliday
            // 
            this.gridControlHoliday.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlHoliday.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlHoliday.Location = new System.Drawing.Point(0, 32);
            this.gridControlHoliday.MainView = this.gvHoliday;
            this.gridControlHoliday.Name = "gridControlHoliday";
            this.gridControlHoliday.Size = new System.Drawing.Size(158, 375);
            this.gridControlHoliday.TabIndex = 2;
            this.gridControlHoliday.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvHoliday});
            // 
            // gvHoliday
            // 
            this.gvHoliday.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.gvHoliday.Appearance.Empty.Options.UseBackColor = true;
            this.gvHoliday.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvHoliday.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvHoliday.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.gvHoliday.Appearance.Row.Options.UseBackColor = true;
            this.gvHoliday.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvHoliday.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colHolidayCode,
            this.colHolidayName});
            this.gvHoliday.GridControl = this.gridControlHoliday;
            this.gvHoliday.Name = "gvHoliday";
            this.gvHoliday.OptionsBehavior.Editable = false;
            this.gvHoliday.OptionsCustomization.AllowFilter = false;
            this.gvHoliday.OptionsCustomization.AllowGroup = false;
            this.gvHoliday.OptionsCustomization.AllowSort = false;
            this.gvHoliday.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gvHoliday.OptionsFilter.AllowFilterEditor = false;
            this.gvHoliday.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.gvHoliday.OptionsFind.AllowFindPanel = false;
            this.gvHoliday.OptionsFind.ClearFindOnClose = false;
            this.gvHoliday.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvHoliday.OptionsSelection.MultiSelect = true;
            this.gvHoliday.OptionsView.ShowColumnHeaders = false;
            this.gvHoliday.OptionsView.ShowGroupPanel = false;
            this.gvHoliday.OptionsView.ShowIndicator = false;
            this.gvHoliday.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gvHoliday_SelectionChanged);
            // 
            // colHolidayCode
            // 
            this.colHolidayCode.AppearanceCell.Options.UseTextOptions = true;
            this.colHolidayCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colHolidayCode.Caption = "Code";
            this.colHolidayCode.FieldName = "hor_code";
            this.colHolidayCode.Name = "colHolidayCode";
            this.colHolidayCode.Width = 62;
            // 
            // colHolidayName
            // 
            this.colHolidayName.AppearanceCell.Options.UseTextOptions = true;
            this.colHolidayName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colHolidayName.Caption = "Name";
            this.colHolidayName.FieldName = "hor_name";
            this.colHolidayName.Name = "colHolidayName";
            this.colHolidayName.Visible = true;
            this.colHolidayName.VisibleIndex = 0;
            this.colHolidayName.Width = 145;
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(224)))), ((int)(((byte)(229)))));
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.lblLeftTitle);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(158, 32);
            this.panelControl1.TabIndex = 14;
            this.panelControl1.Visible = false;
            // 
            // lblLeftTitle
            // 
            this.lblLeftTitle.Location = new System.Drawing.Point(9, 8);
            this.lblLeftTitle.Name = "lblLeftTitle";
            this.lblLeftTitle.Size = new System.Drawing.Size(38, 14);
            this.lblLeftTitle.TabIndex = 0;
            this.lblLeftTitle.Text = "Holiday";
            // 
            // pnlLine
            // 
            this.pnlLine.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.pnlLine.Appearance.Options.UseBackColor = true;
            this.pnlLine.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlLine.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlLine.Location = new System.Drawing.Point(158, 0);
            this.pnlLine.Name = "pnlLine";
            this.pnlLine.Size = new System.Drawing.Size(1, 407);
            this.pnlLine.TabIndex = 13;
            // 
            // pnlCycleWeek
            // 
            this.pnlCycleWeek.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCycleWeek.Controls.Add(this.cmbWeek);
            this.pnlCycleWeek.Controls.Add(this.cmbMonthsDate);
            this.pnlCycleWeek.Controls.Add(this.cmbWeeks);
            this.pnlCycleWeek.Location = new System.Drawing.Point(197, 248);
            this.pnlCycleWeek.Name = "pnlCycleWeek";
            this.pnlCycleWeek.Size = new System.Drawing.Size(253, 27);
            this.pnlCycleWeek.TabIndex = 9;
            this.pnlCycleWeek.Visible = false;
            // 
            // cmbWeek
            // 
            this.cmbWeek.Location = new System.Drawing.Point(152, 3);
            this.cmbWeek.Name = "cmbWeek";
            this.cmbWeek.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbWeek.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbWeek.Size = new System.Drawing.Size(86, 20);
            this.cmbWeek.TabIndex = 19;
            // 
            // cmbMonthsDate
            // 
            this.cmbMonthsDate.Location = new System.Drawing.Point(0, 3);
            this.cmbMonthsDate.Name = "cmbMonthsDate";
            this.cmbMonthsDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbMonthsDate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.cmbMonthsDate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbMonthsDate.Size = new System.Drawing.Size(71, 20);
            this.cmbMonthsDate.TabIndex = 15;
            // 
            // cmbWeeks
            // 
            this.cmbWeeks.Location = new System.Drawing.Point(77, 3);
            this.cmbWeeks.Name = "cmbWeeks";
            this.cmbWeeks.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbWeeks.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.cmbWeeks.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbWeeks.Size = new System.Drawing.Size(69, 20);
            this.cmbWeeks.TabIndex = 17;
            // 
            // lblStartDate
            // 
            this.lblStartDate.Location = new System.Drawing.Point(83, 255);
            this.lblStartDate.Name = "lblStartDate";
            this.lblStartDate.Size = new System.Drawing.Size(58, 14);
            this.lblStartDate.TabIndex = 0;
            this.lblStartDate.Text = "Start From";
            // 
            // edtDays
            // 
            this.edtDays.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.edtDays.Location = new System.Drawing.Point(197, 292);
            this.edtDays.Name = "edtDays";
            this.edtDays.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDays.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtDays.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtDays.Properties.IsFloatValue = false;
            this.edtDays.Properties.Mask.EditMask = "N00";
            this.edtDays.Properties.MaxValue = new decimal(new int[] {
            365,
            0,
            0,
            0});
            this.edtDays.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.edtDays.Size = new System.Drawing.Size(144, 20);
            this.edtDays.TabIndex = 3;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkCountWork);
            this.groupBox1.Controls.Add(this.rgbPaycode);
            this.groupBox1.Location = new System.Drawing.Point(83, 83);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(352, 57);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            // 
            // chkCountWork
            // 
            this.chkCountWork.Location = new System.Drawing.Point(11, -1);
            this.chkCountWork.Name = "chkCountWork";
            this.chkCountWork.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.chkCountWork.Properties.Appearance.Options.UseBackColor = true;
            this.chkCountWork.Properties.AutoWidth = true;
            this.chkCountWork.Properties.Caption = "Count if work";
            this.chkCountWork.Size = new System.Drawing.Size(97, 19);
            this.chkCountWork.TabIndex = 2;
            this.chkCountWork.CheckedChanged += new System.EventHandler(this.chkCountWork_CheckedChanged);
            // 
            // rgbPaycode
            // 
            this.rgbPaycode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rgbPaycode.Enabled = false;
            this.rgbPaycode.Location = new System.Drawing.Point(3, 18);
            this.rgbPaycode.Name = "rgbPaycode";
            this.rgbPaycode.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.rgbPaycode.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.rgbPaycode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgbPaycode.Properties.Columns = 2;
            this.rgbPaycode.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "work"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "OT1")});
            this.rgbPaycode.Size = new System.Drawing.Size(346, 36);
            this.rgbPaycode.TabIndex = 1;
            // 
            // lblDays
            // 
            this.lblDays.Location = new System.Drawing.Point(83, 295);
            this.lblDays.Name = "lblDays";
            this.lblDays.Size = new System.Drawing.Size(25, 14);
            this.lblDays.TabIndex = 2;
            this.lblDays.Text = "Days";
            // 
            // rgbCycleType
            // 
            this.rgbCycleType.Location = new System.Drawing.Point(83, 146);
            this.rgbCycleType.Name = "rgbCycleType";
            this.rgbCycleType.Properties.Columns = 1;
            this.rgbCycleType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Fixed Date"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Cycle by Year"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Cycle by Date")});
            this.rgbCycleType.Size = new System.Drawing.Size(352, 86);
            this.rgbCycleType.TabIndex = 7;
            this.rgbCycleType.SelectedIndexChanged += new System.EventHandler(this.rgbCycleType_SelectedIndexChanged);
            // 
            // edtHolidayName
            // 
            this.edtHolidayName.Location = new System.Drawing.Point(83, 57);
            this.edtHolidayName.Name = "edtHolidayName";
            this.edtHolidayName.Size = new System.Drawing.Size(352, 20);
            this.edtHolidayName.TabIndex = 4;
            // 
            // lblHolidayName
            // 
            this.lblHolidayName.Location = new System.Drawing.Point(8, 60);
            this.lblHolidayName.Name = "lblHolidayName";
            this.lblHolidayName.Size = new System.Drawing.Size(31, 14);
            this.lblHolidayName.TabIndex = 3;
            this.lblHolidayName.Text = "Name";
            // 
            // edtHolidayCode
            // 
            this.edtHolidayCode.Location = new System.Drawing.Point(306, 347);
            this.edtHolidayCode.Name = "edtHolidayCode";
            this.edtHolidayCode.Properties.MaxLength = 9;
            this.edtHolidayCode.Size = new System.Drawing.Size(100, 20);
            this.edtHolidayCode.TabIndex = 2;
            this.edtHolidayCode.Visible = false;
            this.edtHolidayCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtHolidayCode_KeyPress);
            // 
            // lblHolidayCode
            // 
            this.lblHolidayCode.Location = new System.Drawing.Point(231, 350);
            this.lblHolidayCode.Name = "lblHolidayCode";
            this.lblHolidayCode.Size = new System.Drawing.Size(28, 14);
            this.lblHolidayCode.TabIndex = 1;
            this.lblHolidayCode.Text = "Code";
            this.lblHolidayCode.Visible = false;
            // 
            // pnlButtons
            // 
            this.pnlButtons.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlButtons.Controls.Add(this.panel9);
            this.pnlButtons.Controls.Add(this.panel8);
            this.pnlButtons.Controls.Add(this.panel7);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlButtons.Location = new System.Drawing.Point(0, 0);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(471, 36);
            this.pnlButtons.TabIndex = 0;
            // 
            // panel9
            // 
            this.panel9.AutoSize = true;
            this.panel9.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel9.Controls.Add(this.panelControl10);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel9.Location = new System.Drawing.Point(122, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(73, 36);
            this.panel9.TabIndex = 62;
            // 
            // panelControl10
            // 
            this.panelControl10.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl10.Appearance.Options.UseBackColor = true;
            this.panelControl10.AutoSize = true;
            this.panelControl10.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelControl10.ContentImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.panelControl10.Controls.Add(this.barbtnDelete);
            this.panelControl10.Location = new System.Drawing.Point(3, 6);
            this.panelControl10.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.panelControl10.LookAndFeel.SkinMaskColor2 = System.Drawing.Color.Cyan;
            this.panelControl10.LookAndFeel.SkinName = "Visual Studio 2013 Blue";
            this.panelControl10.LookAndFeel.UseWindowsXPTheme = true;
            this.panelControl10.Name = "panelControl10";
            this.panelControl10.Size = new System.Drawing.Size(67, 26);
            this.panelControl10.TabIndex = 0;
            this.panelControl10.UseDisabledStatePainter = false;
            // 
            // barbtnDelete
            // 
            this.barbtnDelete.Appearance.BackColor = System.Drawing.Color.White;
            this.barbtnDelete.Appearance.ImageIndex = 1;
            this.barbtnDelete.Appearance.ImageList = this.imageCollection1;
            this.barbtnDelete.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.barbtnDelete.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barbtnDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.barbtnDelete.Dock = System.Windows.Forms.DockStyle.Fill;
            this.barbtnDelete.HtmlImages = this.imageCollection1;
            this.barbtnDelete.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.barbtnDelete.IndentBetweenImageAndText = 3;
            this.barbtnDelete.Location = new System.Drawing.Point(2, 2);
            this.barbtnDelete.LookAndFeel.SkinMaskColor = System.Drawing.Color.Red;
            this.barbtnDelete.LookAndFeel.UseWindowsXPTheme = true;
            this.barbtnDelete.Margin = new System.Windows.Forms.Padding(0);
            this.barbtnDelete.Name = "barbtnDelete";
            this.barbtnDelete.Padding = new System.Windows.Forms.Padding(1, 1, 5, 1);
            this.barbtnDelete.Size = new System.Drawing.Size(63, 22);
            this.barbtnDelete.TabIndex = 0;
            this.barbtnDelete.Text = "Delete";
            this.barbtnDelete.Click += new System.EventHandler(this.btnFunDelete_Click);
            this.barbtnDelete.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_MouseDown);
            this.barbtnDelete.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_MouseUp);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "barAdd_16.png");
            this.imageCollection1.Images.SetKeyName(1, "barDelete_16.png");
            this.imageCollection1.Images.SetKeyName(2, "barSave_16.png");
            this.imageCollection1.Images.SetKeyName(3, "barCancel_16.png");
            // 
            // panel8
            // 
            this.panel8.AutoSize = true;
            this.panel8.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel8.Controls.Add(this.panelControl9);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel8.Location = new System.Drawing.Point(59, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(63, 36);
            this.panel8.TabIndex = 61;
            // 
            // panelControl9
            // 
            this.panelControl9.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl9.Appearance.Options.UseBackColor = true;
            this.panelControl9.AutoSize = true;
            this.panelControl9.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelControl9.ContentImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.panelControl9.Controls.Add(this.barbtnSave);
            this.panelControl9.Location = new System.Drawing.Point(3, 6);
            this.panelControl9.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.panelControl9.LookAndFeel.SkinMaskColor2 = System.Drawing.Color.Cyan;
            this.panelControl9.LookAndFeel.SkinName = "Visual Studio 2013 Blue";
            this.panelControl9.LookAndFeel.UseWindowsXPTheme = true;
            this.panelControl9.Name = "panelControl9";
            this.panelControl9.Size = new System.Drawing.Size(57, 26);
            this.panelControl9.TabIndex = 0;
            this.panelControl9.UseDisabledStatePainter = false;
            // 
            // barbtnSave
            // 
            this.barbtnSave.Appearance.BackColor = System.Drawing.Color.White;
            this.barbtnSave.Appearance.ImageIndex = 2;
            this.barbtnSave.Appearance.ImageList = this.imageCollection1;
            this.barbtnSave.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.barbtnSave.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barbtnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.barbtnSave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.barbtnSave.HtmlImages = this.imageCollection1;
            this.barbtnSave.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.barbtnSave.IndentBetweenImageAndText = 3;
            this.barbtnSave.Location = new System.Drawing.Point(2, 2);
            this.barbtnSave.LookAndFeel.SkinMaskColor = System.Drawing.Color.Red;
            this.barbtnSave.LookAndFeel.UseWindowsXPTheme = true;
            this.barbtnSave.Margin = new System.Windows.Forms.Padding(0);
            this.barbtnSave.Name = "barbtnSave";
            this.barbtnSave.Padding = new System.Windows.Forms.Padding(1, 1, 5, 1);
            this.barbtnSave.Size = new System.Drawing.Size(53, 22);
            this.barbtnSave.TabIndex = 0;
            this.barbtnSave.Text = "Save";
            this.barbtnSave.Click += new System.EventHandler(this.btnFunSave_Click);
            this.barbtnSave.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_MouseDown);
            this.barbtnSave.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_MouseUp);
            // 
            // panel7
            // 
            this.panel7.AutoSize = true;
            this.panel7.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel7.Controls.Add(this.panelControl8);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel7.Location = new System.Drawing.Point(0, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(59, 36);
            this.panel7.TabIndex = 60;
            // 
            // panelControl8
            // 
            this.panelControl8.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl8.Appearance.Options.UseBackColor = true;
            this.panelControl8.AutoSize = true;
            this.panelControl8.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelControl8.ContentImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.panelControl8.Controls.Add(this.barbtnAdd);
            this.panelControl8.Location = new System.Drawing.Point(3, 6);
            this.panelControl8.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.panelControl8.LookAndFeel.SkinMaskColor2 = System.Drawing.Color.Cyan;
            this.panelControl8.LookAndFeel.SkinName = "Visual Studio 2013 Blue";
            this.panelControl8.LookAndFeel.UseWindowsXPTheme = true;
            this.panelControl8.Name = "panelControl8";
            this.panelControl8.Size = new System.Drawing.Size(53, 26);
            this.panelControl8.TabIndex = 0;
            this.panelControl8.UseDisabledStatePainter = false;
            // 
            // barbtnAdd
            // 
            this.barbtnAdd.Appearance.BackColor = System.Drawing.Color.White;
            this.barbtnAdd.Appearance.ImageIndex = 0;
            this.barbtnAdd.Appearance.ImageList = this.imageCollection1;
            this.barbtnAdd.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.barbtnAdd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barbtnAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.barbtnAdd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.barbtnAdd.HtmlImages = this.imageCollection1;
            this.barbtnAdd.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.barbtnAdd.IndentBetweenImageAndText = 3;
            this.barbtnAdd.Location = new System.Drawing.Point(2, 2);
            this.barbtnAdd.LookAndFeel.SkinMaskColor = System.Drawing.Color.Red;
            this.barbtnAdd.LookAndFeel.UseWindowsXPTheme = true;
            this.barbtnAdd.Margin = new System.Windows.Forms.Padding(0);
            this.barbtnAdd.Name = "barbtnAdd";
            this.barbtnAdd.Padding = new System.Windows.Forms.Padding(1, 1, 5, 1);
            this.barbtnAdd.Size = new System.Drawing.Size(49, 22);
            this.barbtnAdd.TabIndex = 0;
            this.barbtnAdd.Text = "Add";
            this.barbtnAdd.Click += new System.EventHandler(this.btnFunAdd_Click);
            this.barbtnAdd.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_MouseDown);
            this.barbtnAdd.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_MouseUp);
            // 
            // pnlFixedDate
            // 
            this.pnlFixedDate.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlFixedDate.Controls.Add(this.edtHolidayDate);
            this.pnlFixedDate.Location = new System.Drawing.Point(197, 248);
            this.pnlFixedDate.Name = "pnlFixedDate";
            this.pnlFixedDate.Size = new System.Drawing.Size(189, 27);
            this.pnlFixedDate.TabIndex = 11;
            // 
            // edtHolidayDate
            // 
            this.edtHolidayDate.EditValue = null;
            this.edtHolidayDate.Location = new System.Drawing.Point(0, 1);
            this.edtHolidayDate.Name = "edtHolidayDate";
            this.edtHolidayDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtHolidayDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtHolidayDate.Size = new System.Drawing.Size(147, 20);
            this.edtHolidayDate.TabIndex = 1;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // HolidayTypeEdit
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(641, 443);
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "HolidayTypeEdit";
            this.Text = "HolidayTypeEdit";
            this.Load += new System.EventHandler(this.HolidayTypeEdit_Load);
            this.Controls.SetChildIndex(this.splitContainerControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlHoliday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvHoliday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCycleWeek)).EndInit();
            this.pnlCycleWeek.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbWeek.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMonthsDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWeeks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDays.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkCountWork.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgbPaycode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgbCycleType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHolidayName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHolidayCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).EndInit();
            this.pnlButtons.ResumeLayout(false);
            this.pnlButtons.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl10)).EndInit();
            this.panelControl10.ResumeLayout(false);
            this.panelControl10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).EndInit();
            this.panelControl9.ResumeLayout(false);
            this.panelControl9.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).EndInit();
            this.panelControl8.ResumeLayout(false);
            this.panelControl8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFixedDate)).EndInit();
            this.pnlFixedDate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtHolidayDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHolidayDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl gridControlHoliday;
        private DevExpress.XtraGrid.Views.Grid.GridView gvHoliday;
        private DevExpress.XtraGrid.Columns.GridColumn colHolidayCode;
        private DevExpress.XtraGrid.Columns.GridColumn colHolidayName;
        private DevExpress.XtraEditors.PanelControl pnlFixedDate;
        private DevExpress.XtraEditors.SpinEdit edtDays;
        private DevExpress.XtraEditors.LabelControl lblStartDate;
        private DevExpress.XtraEditors.LabelControl lblDays;
        private DevExpress.XtraEditors.DateEdit edtHolidayDate;
        private DevExpress.XtraEditors.RadioGroup rgbCycleType;
        private DevExpress.XtraEditors.TextEdit edtHolidayName;
        private DevExpress.XtraEditors.LabelControl lblHolidayName;
        private DevExpress.XtraEditors.TextEdit edtHolidayCode;
        private DevExpress.XtraEditors.LabelControl lblHolidayCode;
        private DevExpress.XtraEditors.PanelControl pnlButtons;
        private DevExpress.XtraEditors.PanelControl pnlCycleWeek;
        private DevExpress.XtraEditors.ComboBoxEdit cmbWeek;
        private DevExpress.XtraEditors.ComboBoxEdit cmbMonthsDate;
        private DevExpress.XtraEditors.ComboBoxEdit cmbWeeks;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.RadioGroup rgbPaycode;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.CheckEdit chkCountWork;
        private DevExpress.XtraEditors.PanelControl pnlLine;
        private System.Windows.Forms.Panel panel9;
        private DevExpress.XtraEditors.PanelControl panelControl10;
        private DevExpress.XtraEditors.LabelControl barbtnDelete;
        private System.Windows.Forms.Panel panel8;
        private DevExpress.XtraEditors.PanelControl panelControl9;
        private DevExpress.XtraEditors.LabelControl barbtnSave;
        private System.Windows.Forms.Panel panel7;
        private DevExpress.XtraEditors.PanelControl panelControl8;
        private DevExpress.XtraEditors.LabelControl barbtnAdd;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl lblLeftTitle;
    }
}
