namespace VALLATO.UI.Salary
{
    partial class FrmSalaryStructureEdit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSalaryStructureEdit));
            this.lblEffectiveDate = new DevExpress.XtraEditors.LabelControl();
            this.dtEffectiveDate = new DevExpress.XtraEditors.DateEdit();
            this.grpStanderEarings = new System.Windows.Forms.GroupBox();
            this.lblHRA = new DevExpress.XtraEditors.LabelControl();
            this.chkCalculateOT = new DevExpress.XtraEditors.CheckEdit();
            this.lblBasic = new DevExpress.XtraEditors.LabelControl();
            this.grpOtherEarning = new DevExpress.XtraEditors.GroupControl();
            this.gridControlEarling = new DevExpress.XtraGrid.GridControl();
            this.gvOtherEaring = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colType1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colRemark1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddEarling = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeleteEarling = new DevExpress.XtraGrid.Columns.GridColumn();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.edtBasic = new DevExpress.XtraEditors.SpinEdit();
            this.edtOTPerHour = new DevExpress.XtraEditors.SpinEdit();
            this.lblDA = new DevExpress.XtraEditors.LabelControl();
            this.lblConveyance = new DevExpress.XtraEditors.LabelControl();
            this.edtHRA = new DevExpress.XtraEditors.SpinEdit();
            this.edtConveyance = new DevExpress.XtraEditors.SpinEdit();
            this.edtDA = new DevExpress.XtraEditors.SpinEdit();
            this.grpStanderDeductables = new System.Windows.Forms.GroupBox();
            this.lblEmpPF = new DevExpress.XtraEditors.LabelControl();
            this.chkPF = new DevExpress.XtraEditors.CheckEdit();
            this.grpOtherDeductable = new DevExpress.XtraEditors.GroupControl();
            this.gridControldeductable = new DevExpress.XtraGrid.GridControl();
            this.gvOtherDeductable = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colType2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colRemark2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddDeductable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeleteDeductable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblEmpESIC = new DevExpress.XtraEditors.LabelControl();
            this.chkESIC = new DevExpress.XtraEditors.CheckEdit();
            this.chkLOP = new DevExpress.XtraEditors.CheckEdit();
            this.chkPT = new DevExpress.XtraEditors.CheckEdit();
            this.chkTDS = new DevExpress.XtraEditors.CheckEdit();
            this.edtTDS = new DevExpress.XtraEditors.SpinEdit();
            this.edtPT = new DevExpress.XtraEditors.SpinEdit();
            this.edtLOP = new DevExpress.XtraEditors.SpinEdit();
            this.edtESIC = new DevExpress.XtraEditors.SpinEdit();
            this.edtPF = new DevExpress.XtraEditors.SpinEdit();
            this.edtEmpESIC = new DevExpress.XtraEditors.SpinEdit();
            this.edtEmpPF = new DevExpress.XtraEditors.SpinEdit();
            this.bindingSourceEarling = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceDeductable = new System.Windows.Forms.BindingSource(this.components);
            this.btnSave = new VALLATO.LorriNo.SimpleButton();
            this.btnCancel = new VALLATO.LorriNo.SimpleButton();
            this.lblAnnualCTC = new DevExpress.XtraEditors.LabelControl();
            this.edtAnnualCTC = new DevExpress.XtraEditors.SpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEffectiveDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEffectiveDate.Properties)).BeginInit();
            this.grpStanderEarings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkCalculateOT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpOtherEarning)).BeginInit();
            this.grpOtherEarning.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEarling)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOtherEaring)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBasic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtOTPerHour.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHRA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtConveyance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDA.Properties)).BeginInit();
            this.grpStanderDeductables.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpOtherDeductable)).BeginInit();
            this.grpOtherDeductable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControldeductable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOtherDeductable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkESIC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLOP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTDS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTDS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLOP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtESIC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmpESIC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmpPF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceEarling)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDeductable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAnnualCTC.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblEffectiveDate
            // 
            this.lblEffectiveDate.Location = new System.Drawing.Point(27, 47);
            this.lblEffectiveDate.Name = "lblEffectiveDate";
            this.lblEffectiveDate.Size = new System.Drawing.Size(78, 14);
            this.lblEffectiveDate.TabIndex = 11;
            this.lblEffectiveDate.Text = "Effective Date";
            // 
            // dtEffectiveDate
            // 
            this.dtEffectiveDate.EditValue = null;
            this.dtEffectiveDate.Location = new System.Drawing.Point(148, 44);
            this.dtEffectiveDate.Name = "dtEffectiveDate";
            this.dtEffectiveDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtEffectiveDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtEffectiveDate.Size = new System.Drawing.Size(140, 20);
            this.dtEffectiveDate.TabIndex = 12;
            // 
            // grpStanderEarings
            // 
            this.grpStanderEarings.BackColor = System.Drawing.Color.Transparent;
            this.grpStanderEarings.Controls.Add(this.lblHRA);
            this.grpStanderEarings.Controls.Add(this.chkCalculateOT);
            this.grpStanderEarings.Controls.Add(this.lblBasic);
            this.grpStanderEarings.Controls.Add(this.grpOtherEarning);
            this.grpStanderEarings.Controls.Add(this.edtBasic);
            this.grpStanderEarings.Controls.Add(this.edtOTPerHour);
            this.grpStanderEarings.Controls.Add(this.lblDA);
            this.grpStanderEarings.Controls.Add(this.lblConveyance);
            this.grpStanderEarings.Controls.Add(this.edtHRA);
            this.grpStanderEarings.Controls.Add(this.edtConveyance);
            this.grpStanderEarings.Controls.Add(this.edtDA);
            this.grpStanderEarings.Location = new System.Drawing.Point(12, 104);
            this.grpStanderEarings.Name = "grpStanderEarings";
            this.grpStanderEarings.Size = new System.Drawing.Size(396, 346);
            this.grpStanderEarings.TabIndex = 13;
            this.grpStanderEarings.TabStop = false;
            this.grpStanderEarings.Text = "Stander Earings";
            // 
            // lblHRA
            // 
            this.lblHRA.Location = new System.Drawing.Point(15, 105);
            this.lblHRA.Name = "lblHRA";
            this.lblHRA.Size = new System.Drawing.Size(23, 14);
            this.lblHRA.TabIndex = 16;
            this.lblHRA.Text = "HRA";
            // 
            // chkCalculateOT
            // 
            this.chkCalculateOT.Location = new System.Drawing.Point(12, 48);
            this.chkCalculateOT.Name = "chkCalculateOT";
            this.chkCalculateOT.Properties.AutoWidth = true;
            this.chkCalculateOT.Properties.Caption = "OT per Hour";
            this.chkCalculateOT.Size = new System.Drawing.Size(91, 19);
            this.chkCalculateOT.TabIndex = 14;
            this.chkCalculateOT.CheckedChanged += new System.EventHandler(this.chkCalculateOT_CheckedChanged);
            // 
            // lblBasic
            // 
            this.lblBasic.Location = new System.Drawing.Point(15, 24);
            this.lblBasic.Name = "lblBasic";
            this.lblBasic.Size = new System.Drawing.Size(26, 14);
            this.lblBasic.TabIndex = 12;
            this.lblBasic.Text = "Basic";
            // 
            // grpOtherEarning
            // 
            this.grpOtherEarning.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpOtherEarning.Controls.Add(this.gridControlEarling);
            this.grpOtherEarning.Location = new System.Drawing.Point(4, 180);
            this.grpOtherEarning.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grpOtherEarning.LookAndFeel.UseWindowsXPTheme = true;
            this.grpOtherEarning.Name = "grpOtherEarning";
            this.grpOtherEarning.Size = new System.Drawing.Size(391, 155);
            this.grpOtherEarning.TabIndex = 20;
            this.grpOtherEarning.Text = "Other Earning Components";
            // 
            // gridControlEarling
            // 
            this.gridControlEarling.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlEarling.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlEarling.Location = new System.Drawing.Point(4, 20);
            this.gridControlEarling.MainView = this.gvOtherEaring;
            this.gridControlEarling.Name = "gridControlEarling";
            this.gridControlEarling.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit1});
            this.gridControlEarling.Size = new System.Drawing.Size(383, 130);
            this.gridControlEarling.TabIndex = 1;
            this.gridControlEarling.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvOtherEaring});
            // 
            // gvOtherEaring
            // 
            this.gvOtherEaring.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.gvOtherEaring.Appearance.Empty.Options.UseBackColor = true;
            this.gvOtherEaring.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.gvOtherEaring.Appearance.Row.Options.UseBackColor = true;
            this.gvOtherEaring.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvOtherEaring.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colType1,
            this.colAmount1,
            this.colRemark1,
            this.colAddEarling,
            this.colDeleteEarling});
            this.gvOtherEaring.GridControl = this.gridControlEarling;
            this.gvOtherEaring.Images = this.imageCollection1;
            this.gvOtherEaring.Name = "gvOtherEaring";
            this.gvOtherEaring.OptionsCustomization.AllowFilter = false;
            this.gvOtherEaring.OptionsCustomization.AllowGroup = false;
            this.gvOtherEaring.OptionsCustomization.AllowSort = false;
            this.gvOtherEaring.OptionsView.ColumnAutoWidth = false;
            this.gvOtherEaring.OptionsView.ShowGroupPanel = false;
            this.gvOtherEaring.OptionsView.ShowIndicator = false;
            this.gvOtherEaring.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvOtherEaring_CustomDrawCell);
            this.gvOtherEaring.Click += new System.EventHandler(this.gvOtherEaring_Click);
            // 
            // colType1
            // 
            this.colType1.Caption = "Type";
            this.colType1.FieldName = "otherType";
            this.colType1.Name = "colType1";
            this.colType1.Visible = true;
            this.colType1.VisibleIndex = 0;
            this.colType1.Width = 100;
            // 
            // colAmount1
            // 
            this.colAmount1.Caption = "Amount";
            this.colAmount1.ColumnEdit = this.repositoryItemSpinEdit1;
            this.colAmount1.FieldName = "otherAmount";
            this.colAmount1.Name = "colAmount1";
            this.colAmount1.Visible = true;
            this.colAmount1.VisibleIndex = 1;
            this.colAmount1.Width = 100;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit1.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            this.repositoryItemSpinEdit1.NullText = "0";
            // 
            // colRemark1
            // 
            this.colRemark1.Caption = "Remark";
            this.colRemark1.FieldName = "otherRemark";
            this.colRemark1.Name = "colRemark1";
            this.colRemark1.Visible = true;
            this.colRemark1.VisibleIndex = 2;
            this.colRemark1.Width = 100;
            // 
            // colAddEarling
            // 
            this.colAddEarling.ImageAlignment = System.Drawing.StringAlignment.Center;
            this.colAddEarling.ImageIndex = 0;
            this.colAddEarling.Name = "colAddEarling";
            this.colAddEarling.OptionsColumn.AllowEdit = false;
            this.colAddEarling.Visible = true;
            this.colAddEarling.VisibleIndex = 3;
            this.colAddEarling.Width = 30;
            // 
            // colDeleteEarling
            // 
            this.colDeleteEarling.Name = "colDeleteEarling";
            this.colDeleteEarling.OptionsColumn.AllowEdit = false;
            this.colDeleteEarling.Visible = true;
            this.colDeleteEarling.VisibleIndex = 4;
            this.colDeleteEarling.Width = 30;
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "delete.png");
            this.imageCollection1.Images.SetKeyName(1, "add.png");
            // 
            // edtBasic
            // 
            this.edtBasic.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtBasic.Location = new System.Drawing.Point(136, 21);
            this.edtBasic.Name = "edtBasic";
            this.edtBasic.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtBasic.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.edtBasic.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.edtBasic.Properties.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.edtBasic.Size = new System.Drawing.Size(140, 20);
            this.edtBasic.TabIndex = 13;
            this.edtBasic.EditValueChanged += new System.EventHandler(this.edtBasic_EditValueChanged);
            // 
            // edtOTPerHour
            // 
            this.edtOTPerHour.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtOTPerHour.Enabled = false;
            this.edtOTPerHour.Location = new System.Drawing.Point(136, 47);
            this.edtOTPerHour.Name = "edtOTPerHour";
            this.edtOTPerHour.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtOTPerHour.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.edtOTPerHour.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.edtOTPerHour.Properties.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.edtOTPerHour.Size = new System.Drawing.Size(140, 20);
            this.edtOTPerHour.TabIndex = 15;
            // 
            // lblDA
            // 
            this.lblDA.Location = new System.Drawing.Point(15, 77);
            this.lblDA.Name = "lblDA";
            this.lblDA.Size = new System.Drawing.Size(16, 14);
            this.lblDA.TabIndex = 14;
            this.lblDA.Text = "DA";
            // 
            // lblConveyance
            // 
            this.lblConveyance.Location = new System.Drawing.Point(15, 135);
            this.lblConveyance.Name = "lblConveyance";
            this.lblConveyance.Size = new System.Drawing.Size(66, 14);
            this.lblConveyance.TabIndex = 17;
            this.lblConveyance.Text = "Conveyance";
            // 
            // edtHRA
            // 
            this.edtHRA.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtHRA.Location = new System.Drawing.Point(136, 102);
            this.edtHRA.Name = "edtHRA";
            this.edtHRA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtHRA.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.edtHRA.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.edtHRA.Properties.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.edtHRA.Size = new System.Drawing.Size(140, 20);
            this.edtHRA.TabIndex = 17;
            // 
            // edtConveyance
            // 
            this.edtConveyance.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtConveyance.Location = new System.Drawing.Point(136, 129);
            this.edtConveyance.Name = "edtConveyance";
            this.edtConveyance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtConveyance.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.edtConveyance.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.edtConveyance.Properties.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.edtConveyance.Size = new System.Drawing.Size(140, 20);
            this.edtConveyance.TabIndex = 18;
            // 
            // edtDA
            // 
            this.edtDA.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtDA.Location = new System.Drawing.Point(136, 74);
            this.edtDA.Name = "edtDA";
            this.edtDA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDA.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.edtDA.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.edtDA.Properties.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.edtDA.Size = new System.Drawing.Size(140, 20);
            this.edtDA.TabIndex = 16;
            this.edtDA.EditValueChanged += new System.EventHandler(this.edtDA_EditValueChanged);
            // 
            // grpStanderDeductables
            // 
            this.grpStanderDeductables.BackColor = System.Drawing.Color.Transparent;
            this.grpStanderDeductables.Controls.Add(this.lblEmpPF);
            this.grpStanderDeductables.Controls.Add(this.chkPF);
            this.grpStanderDeductables.Controls.Add(this.grpOtherDeductable);
            this.grpStanderDeductables.Controls.Add(this.lblEmpESIC);
            this.grpStanderDeductables.Controls.Add(this.chkESIC);
            this.grpStanderDeductables.Controls.Add(this.chkLOP);
            this.grpStanderDeductables.Controls.Add(this.chkPT);
            this.grpStanderDeductables.Controls.Add(this.chkTDS);
            this.grpStanderDeductables.Controls.Add(this.edtTDS);
            this.grpStanderDeductables.Controls.Add(this.edtPT);
            this.grpStanderDeductables.Controls.Add(this.edtLOP);
            this.grpStanderDeductables.Controls.Add(this.edtESIC);
            this.grpStanderDeductables.Controls.Add(this.edtPF);
            this.grpStanderDeductables.Controls.Add(this.edtEmpESIC);
            this.grpStanderDeductables.Controls.Add(this.edtEmpPF);
            this.grpStanderDeductables.Location = new System.Drawing.Point(414, 104);
            this.grpStanderDeductables.Name = "grpStanderDeductables";
            this.grpStanderDeductables.Size = new System.Drawing.Size(430, 346);
            this.grpStanderDeductables.TabIndex = 19;
            this.grpStanderDeductables.TabStop = false;
            this.grpStanderDeductables.Text = "Stander Deductables";
            // 
            // lblEmpPF
            // 
            this.lblEmpPF.Location = new System.Drawing.Point(241, 141);
            this.lblEmpPF.Name = "lblEmpPF";
            this.lblEmpPF.Size = new System.Drawing.Size(70, 14);
            this.lblEmpPF.TabIndex = 26;
            this.lblEmpPF.Text = "Employee PF";
            // 
            // chkPF
            // 
            this.chkPF.Location = new System.Drawing.Point(17, 140);
            this.chkPF.Name = "chkPF";
            this.chkPF.Properties.AutoWidth = true;
            this.chkPF.Properties.Caption = "Employee PF";
            this.chkPF.Size = new System.Drawing.Size(92, 19);
            this.chkPF.TabIndex = 24;
            this.chkPF.CheckedChanged += new System.EventHandler(this.chkPF_CheckedChanged);
            // 
            // grpOtherDeductable
            // 
            this.grpOtherDeductable.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpOtherDeductable.Controls.Add(this.gridControldeductable);
            this.grpOtherDeductable.Location = new System.Drawing.Point(15, 181);
            this.grpOtherDeductable.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grpOtherDeductable.LookAndFeel.UseWindowsXPTheme = true;
            this.grpOtherDeductable.Name = "grpOtherDeductable";
            this.grpOtherDeductable.Size = new System.Drawing.Size(397, 155);
            this.grpOtherDeductable.TabIndex = 21;
            this.grpOtherDeductable.Text = "Other Deductable Components";
            // 
            // gridControldeductable
            // 
            this.gridControldeductable.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControldeductable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControldeductable.Location = new System.Drawing.Point(4, 20);
            this.gridControldeductable.MainView = this.gvOtherDeductable;
            this.gridControldeductable.Name = "gridControldeductable";
            this.gridControldeductable.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit2});
            this.gridControldeductable.Size = new System.Drawing.Size(389, 130);
            this.gridControldeductable.TabIndex = 1;
            this.gridControldeductable.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvOtherDeductable});
            // 
            // gvOtherDeductable
            // 
            this.gvOtherDeductable.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.gvOtherDeductable.Appearance.Empty.Options.UseBackColor = true;
            this.gvOtherDeductable.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.gvOtherDeductable.Appearance.Row.Options.UseBackColor = true;
            this.gvOtherDeductable.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvOtherDeductable.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colType2,
            this.colAmount2,
            this.colRemark2,
            this.colAddDeductable,
            this.colDeleteDeductable});
            this.gvOtherDeductable.GridControl = this.gridControldeductable;
            this.gvOtherDeductable.Images = this.imageCollection1;
            this.gvOtherDeductable.Name = "gvOtherDeductable";
            this.gvOtherDeductable.OptionsCustomization.AllowFilter = false;
            this.gvOtherDeductable.OptionsCustomization.AllowGroup = false;
            this.gvOtherDeductable.OptionsCustomization.AllowSort = false;
            this.gvOtherDeductable.OptionsView.ColumnAutoWidth = false;
            this.gvOtherDeductable.OptionsView.ShowGroupPanel = false;
            this.gvOtherDeductable.OptionsView.ShowIndicator = false;
            this.gvOtherDeductable.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvOtherDeductable_CustomDrawCell);
            this.gvOtherDeductable.Click += new System.EventHandler(this.gvOtherDeductable_Click);
            // 
            // colType2
            // 
            this.colType2.Caption = "Type";
            this.colType2.FieldName = "otherType";
            this.colType2.Name = "colType2";
            this.colType2.Visible = true;
            this.colType2.VisibleIndex = 0;
            this.colType2.Width = 100;
            // 
            // colAmount2
            // 
            this.colAmount2.Caption = "Amount";
            this.colAmount2.ColumnEdit = this.repositoryItemSpinEdit2;
            this.colAmount2.FieldName = "otherAmount";
            this.colAmount2.Name = "colAmount2";
            this.colAmount2.Visible = true;
            this.colAmount2.VisibleIndex = 1;
            this.colAmount2.Width = 100;
            // 
            // repositoryItemSpinEdit2
            // 
            this.repositoryItemSpinEdit2.AutoHeight = false;
            this.repositoryItemSpinEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit2.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.repositoryItemSpinEdit2.Name = "repositoryItemSpinEdit2";
            this.repositoryItemSpinEdit2.NullText = "0";
            // 
            // colRemark2
            // 
            this.colRemark2.Caption = "Remark";
            this.colRemark2.FieldName = "otherRemark";
            this.colRemark2.Name = "colRemark2";
            this.colRemark2.Visible = true;
            this.colRemark2.VisibleIndex = 2;
            this.colRemark2.Width = 100;
            // 
            // colAddDeductable
            // 
            this.colAddDeductable.ImageAlignment = System.Drawing.StringAlignment.Center;
            this.colAddDeductable.ImageIndex = 0;
            this.colAddDeductable.Name = "colAddDeductable";
            this.colAddDeductable.OptionsColumn.AllowEdit = false;
            this.colAddDeductable.Visible = true;
            this.colAddDeductable.VisibleIndex = 3;
            this.colAddDeductable.Width = 30;
            // 
            // colDeleteDeductable
            // 
            this.colDeleteDeductable.Name = "colDeleteDeductable";
            this.colDeleteDeductable.OptionsColumn.AllowEdit = false;
            this.colDeleteDeductable.Visible = true;
            this.colDeleteDeductable.VisibleIndex = 4;
            this.colDeleteDeductable.Width = 30;
            // 
            // lblEmpESIC
            // 
            this.lblEmpESIC.Location = new System.Drawing.Point(241, 111);
            this.lblEmpESIC.Name = "lblEmpESIC";
            this.lblEmpESIC.Size = new System.Drawing.Size(82, 14);
            this.lblEmpESIC.TabIndex = 22;
            this.lblEmpESIC.Text = "Employee ESIC";
            // 
            // chkESIC
            // 
            this.chkESIC.Location = new System.Drawing.Point(16, 109);
            this.chkESIC.Name = "chkESIC";
            this.chkESIC.Properties.AutoWidth = true;
            this.chkESIC.Properties.Caption = "Employer ESIC";
            this.chkESIC.Size = new System.Drawing.Size(101, 19);
            this.chkESIC.TabIndex = 20;
            this.chkESIC.CheckedChanged += new System.EventHandler(this.chkESIC_CheckedChanged);
            // 
            // chkLOP
            // 
            this.chkLOP.Location = new System.Drawing.Point(16, 77);
            this.chkLOP.Name = "chkLOP";
            this.chkLOP.Properties.AutoWidth = true;
            this.chkLOP.Properties.Caption = "LOP";
            this.chkLOP.Size = new System.Drawing.Size(44, 19);
            this.chkLOP.TabIndex = 18;
            this.chkLOP.CheckedChanged += new System.EventHandler(this.chkLOP_CheckedChanged);
            // 
            // chkPT
            // 
            this.chkPT.Location = new System.Drawing.Point(15, 49);
            this.chkPT.Name = "chkPT";
            this.chkPT.Properties.AutoWidth = true;
            this.chkPT.Properties.Caption = "PT";
            this.chkPT.Size = new System.Drawing.Size(37, 19);
            this.chkPT.TabIndex = 16;
            this.chkPT.CheckedChanged += new System.EventHandler(this.chkPT_CheckedChanged);
            // 
            // chkTDS
            // 
            this.chkTDS.Location = new System.Drawing.Point(15, 18);
            this.chkTDS.Name = "chkTDS";
            this.chkTDS.Properties.AutoWidth = true;
            this.chkTDS.Properties.Caption = "TDS";
            this.chkTDS.Size = new System.Drawing.Size(45, 19);
            this.chkTDS.TabIndex = 14;
            this.chkTDS.CheckedChanged += new System.EventHandler(this.chkTDS_CheckedChanged);
            // 
            // edtTDS
            // 
            this.edtTDS.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtTDS.Enabled = false;
            this.edtTDS.Location = new System.Drawing.Point(80, 20);
            this.edtTDS.Name = "edtTDS";
            this.edtTDS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtTDS.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.edtTDS.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.edtTDS.Properties.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.edtTDS.Size = new System.Drawing.Size(140, 20);
            this.edtTDS.TabIndex = 15;
            // 
            // edtPT
            // 
            this.edtPT.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtPT.Enabled = false;
            this.edtPT.Location = new System.Drawing.Point(80, 49);
            this.edtPT.Name = "edtPT";
            this.edtPT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtPT.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.edtPT.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.edtPT.Properties.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.edtPT.Size = new System.Drawing.Size(140, 20);
            this.edtPT.TabIndex = 17;
            // 
            // edtLOP
            // 
            this.edtLOP.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtLOP.Enabled = false;
            this.edtLOP.Location = new System.Drawing.Point(80, 77);
            this.edtLOP.Name = "edtLOP";
            this.edtLOP.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtLOP.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.edtLOP.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.edtLOP.Properties.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.edtLOP.Size = new System.Drawing.Size(140, 20);
            this.edtLOP.TabIndex = 19;
            // 
            // edtESIC
            // 
            this.edtESIC.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtESIC.Enabled = false;
            this.edtESIC.Location = new System.Drawing.Point(127, 108);
            this.edtESIC.Name = "edtESIC";
            this.edtESIC.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtESIC.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.edtESIC.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.edtESIC.Properties.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.edtESIC.Size = new System.Drawing.Size(93, 20);
            this.edtESIC.TabIndex = 21;
            // 
            // edtPF
            // 
            this.edtPF.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtPF.Enabled = false;
            this.edtPF.Location = new System.Drawing.Point(127, 140);
            this.edtPF.Name = "edtPF";
            this.edtPF.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtPF.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.edtPF.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.edtPF.Properties.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.edtPF.Size = new System.Drawing.Size(93, 20);
            this.edtPF.TabIndex = 25;
            // 
            // edtEmpESIC
            // 
            this.edtEmpESIC.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtEmpESIC.Enabled = false;
            this.edtEmpESIC.Location = new System.Drawing.Point(329, 108);
            this.edtEmpESIC.Name = "edtEmpESIC";
            this.edtEmpESIC.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtEmpESIC.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.edtEmpESIC.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.edtEmpESIC.Properties.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.edtEmpESIC.Size = new System.Drawing.Size(96, 20);
            this.edtEmpESIC.TabIndex = 23;
            // 
            // edtEmpPF
            // 
            this.edtEmpPF.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtEmpPF.Enabled = false;
            this.edtEmpPF.Location = new System.Drawing.Point(329, 138);
            this.edtEmpPF.Name = "edtEmpPF";
            this.edtEmpPF.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtEmpPF.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.edtEmpPF.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.edtEmpPF.Properties.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.edtEmpPF.Size = new System.Drawing.Size(96, 20);
            this.edtEmpPF.TabIndex = 27;
            // 
            // btnSave
            // 
            this.btnSave.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.btnSave.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnSave.Location = new System.Drawing.Point(658, 467);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 25);
            this.btnSave.TabIndex = 49;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(754, 467);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 25);
            this.btnCancel.TabIndex = 50;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblAnnualCTC
            // 
            this.lblAnnualCTC.Location = new System.Drawing.Point(27, 81);
            this.lblAnnualCTC.Name = "lblAnnualCTC";
            this.lblAnnualCTC.Size = new System.Drawing.Size(26, 14);
            this.lblAnnualCTC.TabIndex = 21;
            this.lblAnnualCTC.Text = "Basic";
            // 
            // edtAnnualCTC
            // 
            this.edtAnnualCTC.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtAnnualCTC.Location = new System.Drawing.Point(148, 78);
            this.edtAnnualCTC.Name = "edtAnnualCTC";
            this.edtAnnualCTC.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtAnnualCTC.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.edtAnnualCTC.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.edtAnnualCTC.Properties.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.edtAnnualCTC.Size = new System.Drawing.Size(140, 20);
            this.edtAnnualCTC.TabIndex = 22;
            this.edtAnnualCTC.EditValueChanged += new System.EventHandler(this.edtAnnualCTC_EditValueChanged);
            // 
            // FrmSalaryStructureEdit
            // 
            this.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(867, 523);
            this.Controls.Add(this.lblAnnualCTC);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.edtAnnualCTC);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.grpStanderDeductables);
            this.Controls.Add(this.grpStanderEarings);
            this.Controls.Add(this.dtEffectiveDate);
            this.Controls.Add(this.lblEffectiveDate);
            this.Name = "FrmSalaryStructureEdit";
            this.Text = "FrmSalaryStructureEdit";
            this.Load += new System.EventHandler(this.FrmSalaryStructureEdit_Load);
            this.Controls.SetChildIndex(this.lblEffectiveDate, 0);
            this.Controls.SetChildIndex(this.dtEffectiveDate, 0);
            this.Controls.SetChildIndex(this.grpStanderEarings, 0);
            this.Controls.SetChildIndex(this.grpStanderDeductables, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.edtAnnualCTC, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.lblAnnualCTC, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dtEffectiveDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEffectiveDate.Properties)).EndInit();
            this.grpStanderEarings.ResumeLayout(false);
            this.grpStanderEarings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkCalculateOT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpOtherEarning)).EndInit();
            this.grpOtherEarning.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEarling)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOtherEaring)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBasic.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtOTPerHour.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHRA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtConveyance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDA.Properties)).EndInit();
            this.grpStanderDeductables.ResumeLayout(false);
            this.grpStanderDeductables.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpOtherDeductable)).EndInit();
            this.grpOtherDeductable.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControldeductable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOtherDeductable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkESIC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLOP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTDS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTDS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLOP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtESIC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmpESIC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmpPF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceEarling)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDeductable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAnnualCTC.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblEffectiveDate;
        private DevExpress.XtraEditors.DateEdit dtEffectiveDate;
        private System.Windows.Forms.GroupBox grpStanderEarings;
        private DevExpress.XtraEditors.CheckEdit chkCalculateOT;
        private DevExpress.XtraEditors.LabelControl lblBasic;
        private DevExpress.XtraEditors.LabelControl lblDA;
        private DevExpress.XtraEditors.LabelControl lblConveyance;
        private System.Windows.Forms.GroupBox grpStanderDeductables;
        private DevExpress.XtraEditors.LabelControl lblEmpPF;
        private DevExpress.XtraEditors.CheckEdit chkPF;
        private DevExpress.XtraEditors.LabelControl lblEmpESIC;
        private DevExpress.XtraEditors.CheckEdit chkESIC;
        private DevExpress.XtraEditors.CheckEdit chkLOP;
        private DevExpress.XtraEditors.CheckEdit chkPT;
        private DevExpress.XtraEditors.CheckEdit chkTDS;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.GroupControl grpOtherEarning;
        private DevExpress.XtraEditors.GroupControl grpOtherDeductable;
        private DevExpress.XtraEditors.LabelControl lblHRA;
        private DevExpress.XtraGrid.GridControl gridControlEarling;
        private DevExpress.XtraGrid.Views.Grid.GridView gvOtherEaring;
        private DevExpress.XtraGrid.Columns.GridColumn colType1;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount1;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark1;
        private DevExpress.XtraGrid.Columns.GridColumn colAddEarling;
        private DevExpress.XtraGrid.Columns.GridColumn colDeleteEarling;
        private DevExpress.XtraGrid.GridControl gridControldeductable;
        private DevExpress.XtraGrid.Views.Grid.GridView gvOtherDeductable;
        private DevExpress.XtraGrid.Columns.GridColumn colType2;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount2;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark2;
        private DevExpress.XtraGrid.Columns.GridColumn colAddDeductable;
        private DevExpress.XtraGrid.Columns.GridColumn colDeleteDeductable;
        private VALLATO.LorriNo.SimpleButton btnSave;
        private VALLATO.LorriNo.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SpinEdit edtBasic;
        private DevExpress.XtraEditors.SpinEdit edtOTPerHour;
        private DevExpress.XtraEditors.SpinEdit edtHRA;
        private DevExpress.XtraEditors.SpinEdit edtTDS;
        private DevExpress.XtraEditors.SpinEdit edtPT;
        private DevExpress.XtraEditors.SpinEdit edtLOP;
        private DevExpress.XtraEditors.SpinEdit edtESIC;
        private DevExpress.XtraEditors.SpinEdit edtPF;
        private DevExpress.XtraEditors.SpinEdit edtEmpESIC;
        private DevExpress.XtraEditors.SpinEdit edtEmpPF;
        private DevExpress.XtraEditors.SpinEdit edtDA;
        private DevExpress.XtraEditors.SpinEdit edtConveyance;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit2;
        private System.Windows.Forms.BindingSource bindingSourceEarling;
        private System.Windows.Forms.BindingSource bindingSourceDeductable;
        private DevExpress.XtraEditors.LabelControl lblAnnualCTC;
        private DevExpress.XtraEditors.SpinEdit edtAnnualCTC;
    }
}
