namespace VALLATO.UI.Access
{
    partial class FormModifyACUserPrivilege
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.cmbAcTimezone3 = new DevExpress.XtraEditors.GridLookUpEdit();
            this.repositoryItemTimeEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.gvAcTimezone3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gbID3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colID3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gbName3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colName3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gbSunday3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colSunStart3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSunEnd3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gbMonday3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colMonStart3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colMonEnd3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gbTuesday3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colTuesStart3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colTuesEnd3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gbWednesday3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colWedStart3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colWedEnd3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gbThursday3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colThursStart3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colThursEnd3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gbFriday3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colFriStart3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colFriEnd3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gbSaturday3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colSatStart3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSatEnd3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.cmbAcTimezone2 = new DevExpress.XtraEditors.GridLookUpEdit();
            this.repositoryItemTimeEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.gvAcTimezone2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gbID2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colID2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gbName2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colName2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gbSunday2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colSunStart2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSunEnd2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gbMonday2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colMonStart2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colMonEnd2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gbTuesday2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colTuesStart2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colTuesEnd2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gbWednesday2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colWedStart2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colWedEnd2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gbThursday2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colThursStart2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colThursEnd2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gbFriday2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colFriStart2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colFriEnd2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gbSaturday2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colSatStart2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSatEnd2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.cmbVerifyStyle = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblVerifyStyle = new DevExpress.XtraEditors.LabelControl();
            this.lblTimezone3 = new DevExpress.XtraEditors.LabelControl();
            this.lblTimezone2 = new DevExpress.XtraEditors.LabelControl();
            this.chkUseGroup = new DevExpress.XtraEditors.CheckEdit();
            this.lblTimezone1 = new DevExpress.XtraEditors.LabelControl();
            this.cmbAcGroup = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblGroup = new DevExpress.XtraEditors.LabelControl();
            this.cmbAcTimezone1 = new DevExpress.XtraEditors.GridLookUpEdit();
            this.repositoryItemTimeEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.gvAcTimezone1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gbID = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colID = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gbName = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gbSunday = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colSunStart = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSunEnd = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gbMonday = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colMonStart = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colMonEnd = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gbTuesday = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colTuesStart = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colTuesEnd = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gbWednesday = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colWedStart = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colWedEnd = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gbThursday = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colThursStart = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colThursEnd = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gbFriday = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colFriStart = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colFriEnd = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gbSaturday = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colSatStart = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSatEnd = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.lblPin = new DevExpress.XtraEditors.LabelControl();
            this.edtEmpPin = new DevExpress.XtraEditors.TextEdit();
            this.edtEmpName = new DevExpress.XtraEditors.TextEdit();
            this.lblName = new DevExpress.XtraEditors.LabelControl();
            this.chkDisable = new DevExpress.XtraEditors.CheckEdit();
            this.lblTerminal = new DevExpress.XtraEditors.LabelControl();
            this.edtTerminal = new DevExpress.XtraEditors.TextEdit();
            this.pnlTimezone = new DevExpress.XtraEditors.PanelControl();
            this.btnConfirm = new VALLATO.LorriNo.SimpleButton();
            this.btnCancel = new VALLATO.LorriNo.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.pnlLine1 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAcTimezone3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAcTimezone3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAcTimezone2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAcTimezone2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbVerifyStyle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAcGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAcTimezone1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAcTimezone1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmpPin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmpName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDisable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTerminal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTimezone)).BeginInit();
            this.pnlTimezone.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLine1)).BeginInit();
            this.SuspendLayout();
            // 
            // cmbAcTimezone3
            // 
            this.cmbAcTimezone3.Location = new System.Drawing.Point(157, 73);
            this.cmbAcTimezone3.Name = "cmbAcTimezone3";
            this.cmbAcTimezone3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbAcTimezone3.Properties.NullText = "";
            this.cmbAcTimezone3.Properties.PopupFormSize = new System.Drawing.Size(800, 100);
            this.cmbAcTimezone3.Properties.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTimeEdit3});
            this.cmbAcTimezone3.Properties.View = this.gvAcTimezone3;
            this.cmbAcTimezone3.Properties.ViewType = DevExpress.XtraEditors.Repository.GridLookUpViewType.BandedGridView;
            this.cmbAcTimezone3.Size = new System.Drawing.Size(159, 20);
            this.cmbAcTimezone3.TabIndex = 37;
            // 
            // repositoryItemTimeEdit3
            // 
            this.repositoryItemTimeEdit3.AutoHeight = false;
            this.repositoryItemTimeEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemTimeEdit3.DisplayFormat.FormatString = "HH:mm";
            this.repositoryItemTimeEdit3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemTimeEdit3.Name = "repositoryItemTimeEdit3";
            // 
            // gvAcTimezone3
            // 
            this.gvAcTimezone3.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gbID3,
            this.gbName3,
            this.gbSunday3,
            this.gbMonday3,
            this.gbTuesday3,
            this.gbWednesday3,
            this.gbThursday3,
            this.gbFriday3,
            this.gbSaturday3});
            this.gvAcTimezone3.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colID3,
            this.colName3,
            this.colSunStart3,
            this.colSunEnd3,
            this.colMonStart3,
            this.colMonEnd3,
            this.colTuesStart3,
            this.colTuesEnd3,
            this.colWedStart3,
            this.colWedEnd3,
            this.colThursStart3,
            this.colThursEnd3,
            this.colFriStart3,
            this.colFriEnd3,
            this.colSatStart3,
            this.colSatEnd3});
            this.gvAcTimezone3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvAcTimezone3.Name = "gvAcTimezone3";
            this.gvAcTimezone3.OptionsBehavior.Editable = false;
            this.gvAcTimezone3.OptionsCustomization.AllowFilter = false;
            this.gvAcTimezone3.OptionsCustomization.AllowGroup = false;
            this.gvAcTimezone3.OptionsCustomization.AllowSort = false;
            this.gvAcTimezone3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvAcTimezone3.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            this.gvAcTimezone3.OptionsView.ShowGroupPanel = false;
            this.gvAcTimezone3.OptionsView.ShowIndicator = false;
            // 
            // gbID3
            // 
            this.gbID3.Columns.Add(this.colID3);
            this.gbID3.Name = "gbID3";
            this.gbID3.VisibleIndex = 0;
            this.gbID3.Width = 75;
            // 
            // colID3
            // 
            this.colID3.Caption = "ID";
            this.colID3.FieldName = "timezone_id";
            this.colID3.Name = "colID3";
            this.colID3.Visible = true;
            // 
            // gbName3
            // 
            this.gbName3.Columns.Add(this.colName3);
            this.gbName3.Name = "gbName3";
            this.gbName3.VisibleIndex = 1;
            this.gbName3.Width = 75;
            // 
            // colName3
            // 
            this.colName3.Caption = "Name";
            this.colName3.FieldName = "timezone_name";
            this.colName3.Name = "colName3";
            this.colName3.Visible = true;
            // 
            // gbSunday3
            // 
            this.gbSunday3.AppearanceHeader.Options.UseTextOptions = true;
            this.gbSunday3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gbSunday3.Caption = "Sunday";
            this.gbSunday3.Columns.Add(this.colSunStart3);
            this.gbSunday3.Columns.Add(this.colSunEnd3);
            this.gbSunday3.Name = "gbSunday3";
            this.gbSunday3.VisibleIndex = 2;
            this.gbSunday3.Width = 150;
            // 
            // colSunStart3
            // 
            this.colSunStart3.AppearanceCell.Options.UseTextOptions = true;
            this.colSunStart3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSunStart3.AppearanceHeader.Options.UseTextOptions = true;
            this.colSunStart3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSunStart3.Caption = "Start";
            this.colSunStart3.ColumnEdit = this.repositoryItemTimeEdit3;
            this.colSunStart3.FieldName = "timezone_SunStart";
            this.colSunStart3.Name = "colSunStart3";
            this.colSunStart3.Visible = true;
            // 
            // colSunEnd3
            // 
            this.colSunEnd3.AppearanceCell.Options.UseTextOptions = true;
            this.colSunEnd3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSunEnd3.AppearanceHeader.Options.UseTextOptions = true;
            this.colSunEnd3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSunEnd3.Caption = "End";
            this.colSunEnd3.ColumnEdit = this.repositoryItemTimeEdit3;
            this.colSunEnd3.FieldName = "timezone_SunEnd";
            this.colSunEnd3.Name = "colSunEnd3";
            this.colSunEnd3.Visible = true;
            // 
            // gbMonday3
            // 
            this.gbMonday3.AppearanceHeader.Options.UseTextOptions = true;
            this.gbMonday3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gbMonday3.Caption = "Monday";
            this.gbMonday3.Columns.Add(this.colMonStart3);
            this.gbMonday3.Columns.Add(this.colMonEnd3);
            this.gbMonday3.Name = "gbMonday3";
            this.gbMonday3.VisibleIndex = 3;
            this.gbMonday3.Width = 150;
            // 
            // colMonStart3
            // 
            this.colMonStart3.AppearanceCell.Options.UseTextOptions = true;
            this.colMonStart3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMonStart3.AppearanceHeader.Options.UseTextOptions = true;
            this.colMonStart3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMonStart3.Caption = "Start";
            this.colMonStart3.ColumnEdit = this.repositoryItemTimeEdit3;
            this.colMonStart3.FieldName = "timezone_MonStart";
            this.colMonStart3.Name = "colMonStart3";
            this.colMonStart3.Visible = true;
            // 
            // colMonEnd3
            // 
            this.colMonEnd3.AppearanceCell.Options.UseTextOptions = true;
            this.colMonEnd3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMonEnd3.AppearanceHeader.Options.UseTextOptions = true;
            this.colMonEnd3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMonEnd3.Caption = "End";
            this.colMonEnd3.ColumnEdit = this.repositoryItemTimeEdit3;
            this.colMonEnd3.FieldName = "timezone_MonEnd";
            this.colMonEnd3.Name = "colMonEnd3";
            this.colMonEnd3.Visible = true;
            // 
            // gbTuesday3
            // 
            this.gbTuesday3.AppearanceHeader.Options.UseTextOptions = true;
            this.gbTuesday3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gbTuesday3.Caption = "Tuesday";
            this.gbTuesday3.Columns.Add(this.colTuesStart3);
            this.gbTuesday3.Columns.Add(this.colTuesEnd3);
            this.gbTuesday3.Name = "gbTuesday3";
            this.gbTuesday3.VisibleIndex = 4;
            this.gbTuesday3.Width = 150;
            // 
            // colTuesStart3
            // 
            this.colTuesStart3.AppearanceCell.Options.UseTextOptions = true;
            this.colTuesStart3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTuesStart3.AppearanceHeader.Options.UseTextOptions = true;
            this.colTuesStart3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTuesStart3.Caption = "Start";
            this.colTuesStart3.ColumnEdit = this.repositoryItemTimeEdit3;
            this.colTuesStart3.FieldName = "timezone_TuesStart";
            this.colTuesStart3.Name = "colTuesStart3";
            this.colTuesStart3.Visible = true;
            // 
            // colTuesEnd3
            // 
            this.colTuesEnd3.AppearanceCell.Options.UseTextOptions = true;
            this.colTuesEnd3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTuesEnd3.AppearanceHeader.Options.UseTextOptions = true;
            this.colTuesEnd3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTuesEnd3.Caption = "End";
            this.colTuesEnd3.ColumnEdit = this.repositoryItemTimeEdit3;
            this.colTuesEnd3.FieldName = "timezone_TuesEnd";
            this.colTuesEnd3.Name = "colTuesEnd3";
            this.colTuesEnd3.Visible = true;
            // 
            // gbWednesday3
            // 
            this.gbWednesday3.AppearanceHeader.Options.UseTextOptions = true;
            this.gbWednesday3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gbWednesday3.Caption = "Wednesday";
            this.gbWednesday3.Columns.Add(this.colWedStart3);
            this.gbWednesday3.Columns.Add(this.colWedEnd3);
            this.gbWednesday3.Name = "gbWednesday3";
            this.gbWednesday3.VisibleIndex = 5;
            this.gbWednesday3.Width = 150;
            // 
            // colWedStart3
            // 
            this.colWedStart3.AppearanceCell.Options.UseTextOptions = true;
            this.colWedStart3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colWedStart3.AppearanceHeader.Options.UseTextOptions = true;
            this.colWedStart3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colWedStart3.Caption = "Start";
            this.colWedStart3.ColumnEdit = this.repositoryItemTimeEdit3;
            this.colWedStart3.FieldName = "timezone_WedStart";
            this.colWedStart3.Name = "colWedStart3";
            this.colWedStart3.Visible = true;
            // 
            // colWedEnd3
            // 
            this.colWedEnd3.AppearanceCell.Options.UseTextOptions = true;
            this.colWedEnd3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colWedEnd3.AppearanceHeader.Options.UseTextOptions = true;
            this.colWedEnd3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colWedEnd3.Caption = "End";
            this.colWedEnd3.ColumnEdit = this.repositoryItemTimeEdit3;
            this.colWedEnd3.FieldName = "timezone_WedEnd";
            this.colWedEnd3.Name = "colWedEnd3";
            this.colWedEnd3.Visible = true;
            // 
            // gbThursday3
            // 
            this.gbThursday3.AppearanceHeader.Options.UseTextOptions = true;
            this.gbThursday3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gbThursday3.Caption = "Thursday";
            this.gbThursday3.Columns.Add(this.colThursStart3);
            this.gbThursday3.Columns.Add(this.colThursEnd3);
            this.gbThursday3.Name = "gbThursday3";
            this.gbThursday3.VisibleIndex = 6;
            this.gbThursday3.Width = 150;
            // 
            // colThursStart3
            // 
            this.colThursStart3.AppearanceCell.Options.UseTextOptions = true;
            this.colThursStart3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colThursStart3.AppearanceHeader.Options.UseTextOptions = true;
            this.colThursStart3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colThursStart3.Caption = "Start";
            this.colThursStart3.ColumnEdit = this.repositoryItemTimeEdit3;
            this.colThursStart3.FieldName = "timezone_ThursStart";
            this.colThursStart3.Name = "colThursStart3";
            this.colThursStart3.Visible = true;
            // 
            // colThursEnd3
            // 
            this.colThursEnd3.AppearanceCell.Options.UseTextOptions = true;
            this.colThursEnd3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colThursEnd3.AppearanceHeader.Options.UseTextOptions = true;
            this.colThursEnd3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colThursEnd3.Caption = "End";
            this.colThursEnd3.ColumnEdit = this.repositoryItemTimeEdit3;
            this.colThursEnd3.FieldName = "timezone_ThursEnd";
            this.colThursEnd3.Name = "colThursEnd3";
            this.colThursEnd3.Visible = true;
            // 
            // gbFriday3
            // 
            this.gbFriday3.AppearanceHeader.Options.UseTextOptions = true;
            this.gbFriday3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gbFriday3.Caption = "Friday";
            this.gbFriday3.Columns.Add(this.colFriStart3);
            this.gbFriday3.Columns.Add(this.colFriEnd3);
            this.gbFriday3.Name = "gbFriday3";
            this.gbFriday3.VisibleIndex = 7;
            this.gbFriday3.Width = 150;
            // 
            // colFriStart3
            // 
            this.colFriStart3.AppearanceCell.Options.UseTextOptions = true;
            this.colFriStart3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colFriStart3.AppearanceHeader.Options.UseTextOptions = true;
            this.colFriStart3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colFriStart3.Caption = "Start";
            this.colFriStart3.ColumnEdit = this.repositoryItemTimeEdit3;
            this.colFriStart3.FieldName = "timezone_FriStart";
            this.colFriStart3.Name = "colFriStart3";
            this.colFriStart3.Visible = true;
            // 
            // colFriEnd3
            // 
            this.colFriEnd3.AppearanceCell.Options.UseTextOptions = true;
            this.colFriEnd3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colFriEnd3.AppearanceHeader.Options.UseTextOptions = true;
            this.colFriEnd3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colFriEnd3.Caption = "End";
            this.colFriEnd3.ColumnEdit = this.repositoryItemTimeEdit3;
            this.colFriEnd3.FieldName = "timezone_FriEnd";
            this.colFriEnd3.Name = "colFriEnd3";
            this.colFriEnd3.Visible = true;
            // 
            // gbSaturday3
            // 
            this.gbSaturday3.AppearanceHeader.Options.UseTextOptions = true;
            this.gbSaturday3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gbSaturday3.Caption = "Saturday";
            this.gbSaturday3.Columns.Add(this.colSatStart3);
            this.gbSaturday3.Columns.Add(this.colSatEnd3);
            this.gbSaturday3.Name = "gbSaturday3";
            this.gbSaturday3.VisibleIndex = 8;
            this.gbSaturday3.Width = 150;
            // 
            // colSatStart3
            // 
            this.colSatStart3.AppearanceCell.Options.UseTextOptions = true;
            this.colSatStart3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSatStart3.AppearanceHeader.Options.UseTextOptions = true;
            this.colSatStart3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSatStart3.Caption = "Start";
            this.colSatStart3.ColumnEdit = this.repositoryItemTimeEdit3;
            this.colSatStart3.FieldName = "timezone_SatStart";
            this.colSatStart3.Name = "colSatStart3";
            this.colSatStart3.Visible = true;
            // 
            // colSatEnd3
            // 
            this.colSatEnd3.AppearanceCell.Options.UseTextOptions = true;
            this.colSatEnd3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSatEnd3.AppearanceHeader.Options.UseTextOptions = true;
            this.colSatEnd3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSatEnd3.Caption = "End";
            this.colSatEnd3.ColumnEdit = this.repositoryItemTimeEdit3;
            this.colSatEnd3.FieldName = "timezone_SatEnd";
            this.colSatEnd3.Name = "colSatEnd3";
            this.colSatEnd3.Visible = true;
            // 
            // cmbAcTimezone2
            // 
            this.cmbAcTimezone2.Location = new System.Drawing.Point(157, 40);
            this.cmbAcTimezone2.Name = "cmbAcTimezone2";
            this.cmbAcTimezone2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbAcTimezone2.Properties.NullText = "";
            this.cmbAcTimezone2.Properties.PopupFormSize = new System.Drawing.Size(800, 100);
            this.cmbAcTimezone2.Properties.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTimeEdit2});
            this.cmbAcTimezone2.Properties.View = this.gvAcTimezone2;
            this.cmbAcTimezone2.Properties.ViewType = DevExpress.XtraEditors.Repository.GridLookUpViewType.BandedGridView;
            this.cmbAcTimezone2.Size = new System.Drawing.Size(159, 20);
            this.cmbAcTimezone2.TabIndex = 36;
            // 
            // repositoryItemTimeEdit2
            // 
            this.repositoryItemTimeEdit2.AutoHeight = false;
            this.repositoryItemTimeEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemTimeEdit2.DisplayFormat.FormatString = "HH:mm";
            this.repositoryItemTimeEdit2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemTimeEdit2.Name = "repositoryItemTimeEdit2";
            // 
            // gvAcTimezone2
            // 
            this.gvAcTimezone2.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gbID2,
            this.gbName2,
            this.gbSunday2,
            this.gbMonday2,
            this.gbTuesday2,
            this.gbWednesday2,
            this.gbThursday2,
            this.gbFriday2,
            this.gbSaturday2});
            this.gvAcTimezone2.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colID2,
            this.colName2,
            this.colSunStart2,
            this.colSunEnd2,
            this.colMonStart2,
            this.colMonEnd2,
            this.colTuesStart2,
            this.colTuesEnd2,
            this.colWedStart2,
            this.colWedEnd2,
            this.colThursStart2,
            this.colThursEnd2,
            this.colFriStart2,
            this.colFriEnd2,
            this.colSatStart2,
            this.colSatEnd2});
            this.gvAcTimezone2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvAcTimezone2.Name = "gvAcTimezone2";
            this.gvAcTimezone2.OptionsBehavior.Editable = false;
            this.gvAcTimezone2.OptionsCustomization.AllowFilter = false;
            this.gvAcTimezone2.OptionsCustomization.AllowGroup = false;
            this.gvAcTimezone2.OptionsCustomization.AllowSort = false;
            this.gvAcTimezone2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvAcTimezone2.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            this.gvAcTimezone2.OptionsView.ShowGroupPanel = false;
            this.gvAcTimezone2.OptionsView.ShowIndicator = false;
            // 
            // gbID2
            // 
            this.gbID2.Columns.Add(this.colID2);
            this.gbID2.Name = "gbID2";
            this.gbID2.VisibleIndex = 0;
            this.gbID2.Width = 75;
            // 
            // colID2
            // 
            this.colID2.Caption = "ID";
            this.colID2.FieldName = "timezone_id";
            this.colID2.Name = "colID2";
            this.colID2.Visible = true;
            // 
            // gbName2
            // 
            this.gbName2.Columns.Add(this.colName2);
            this.gbName2.Name = "gbName2";
            this.gbName2.VisibleIndex = 1;
            this.gbName2.Width = 75;
            // 
            // colName2
            // 
            this.colName2.Caption = "NAME";
            this.colName2.FieldName = "timezone_name";
            this.colName2.Name = "colName2";
            this.colName2.Visible = true;
            // 
            // gbSunday2
            // 
            this.gbSunday2.AppearanceHeader.Options.UseTextOptions = true;
            this.gbSunday2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gbSunday2.Caption = "Sunday";
            this.gbSunday2.Columns.Add(this.colSunStart2);
            this.gbSunday2.Columns.Add(this.colSunEnd2);
            this.gbSunday2.Name = "gbSunday2";
            this.gbSunday2.VisibleIndex = 2;
            this.gbSunday2.Width = 150;
            // 
            // colSunStart2
            // 
            this.colSunStart2.AppearanceCell.Options.UseTextOptions = true;
            this.colSunStart2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSunStart2.AppearanceHeader.Options.UseTextOptions = true;
            this.colSunStart2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSunStart2.Caption = "Start";
            this.colSunStart2.ColumnEdit = this.repositoryItemTimeEdit2;
            this.colSunStart2.FieldName = "timezone_SunStart";
            this.colSunStart2.Name = "colSunStart2";
            this.colSunStart2.Visible = true;
            // 
            // colSunEnd2
            // 
            this.colSunEnd2.AppearanceCell.Options.UseTextOptions = true;
            this.colSunEnd2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSunEnd2.AppearanceHeader.Options.UseTextOptions = true;
            this.colSunEnd2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSunEnd2.Caption = "End";
            this.colSunEnd2.ColumnEdit = this.repositoryItemTimeEdit2;
            this.colSunEnd2.FieldName = "timezone_SunEnd";
            this.colSunEnd2.Name = "colSunEnd2";
            this.colSunEnd2.Visible = true;
            // 
            // gbMonday2
            // 
            this.gbMonday2.AppearanceHeader.Options.UseTextOptions = true;
            this.gbMonday2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gbMonday2.Caption = "Monday";
            this.gbMonday2.Columns.Add(this.colMonStart2);
            this.gbMonday2.Columns.Add(this.colMonEnd2);
            this.gbMonday2.Name = "gbMonday2";
            this.gbMonday2.VisibleIndex = 3;
            this.gbMonday2.Width = 150;
            // 
            // colMonStart2
            // 
            this.colMonStart2.AppearanceCell.Options.UseTextOptions = true;
            this.colMonStart2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMonStart2.AppearanceHeader.Options.UseTextOptions = true;
            this.colMonStart2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMonStart2.Caption = "Start";
            this.colMonStart2.ColumnEdit = this.repositoryItemTimeEdit2;
            this.colMonStart2.FieldName = "timezone_MonStart";
            this.colMonStart2.Name = "colMonStart2";
            this.colMonStart2.Visible = true;
            // 
            // colMonEnd2
            // 
            this.colMonEnd2.AppearanceCell.Options.UseTextOptions = true;
            this.colMonEnd2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMonEnd2.AppearanceHeader.Options.UseTextOptions = true;
            this.colMonEnd2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMonEnd2.Caption = "End";
            this.colMonEnd2.ColumnEdit = this.repositoryItemTimeEdit2;
            this.colMonEnd2.FieldName = "timezone_MonEnd";
            this.colMonEnd2.Name = "colMonEnd2";
            this.colMonEnd2.Visible = true;
            // 
            // gbTuesday2
            // 
            this.gbTuesday2.AppearanceHeader.Options.UseTextOptions = true;
            this.gbTuesday2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gbTuesday2.Caption = "Tuesday";
            this.gbTuesday2.Columns.Add(this.colTuesStart2);
            this.gbTuesday2.Columns.Add(this.colTuesEnd2);
            this.gbTuesday2.Name = "gbTuesday2";
            this.gbTuesday2.VisibleIndex = 4;
            this.gbTuesday2.Width = 150;
            // 
            // colTuesStart2
            // 
            this.colTuesStart2.AppearanceCell.Options.UseTextOptions = true;
            this.colTuesStart2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTuesStart2.AppearanceHeader.Options.UseTextOptions = true;
            this.colTuesStart2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTuesStart2.Caption = "Start";
            this.colTuesStart2.ColumnEdit = this.repositoryItemTimeEdit2;
            this.colTuesStart2.FieldName = "timezone_TuesStart";
            this.colTuesStart2.Name = "colTuesStart2";
            this.colTuesStart2.Visible = true;
            // 
            // colTuesEnd2
            // 
            this.colTuesEnd2.AppearanceCell.Options.UseTextOptions = true;
            this.colTuesEnd2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTuesEnd2.AppearanceHeader.Options.UseTextOptions = true;
            this.colTuesEnd2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTuesEnd2.Caption = "End";
            this.colTuesEnd2.ColumnEdit = this.repositoryItemTimeEdit2;
            this.colTuesEnd2.FieldName = "timezone_TuesEnd";
            this.colTuesEnd2.Name = "colTuesEnd2";
            this.colTuesEnd2.Visible = true;
            // 
            // gbWednesday2
            // 
            this.gbWednesday2.AppearanceHeader.Options.UseTextOptions = true;
            this.gbWednesday2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gbWednesday2.Caption = "Wednesday";
            this.gbWednesday2.Columns.Add(this.colWedStart2);
            this.gbWednesday2.Columns.Add(this.colWedEnd2);
            this.gbWednesday2.Name = "gbWednesday2";
            this.gbWednesday2.VisibleIndex = 5;
            this.gbWednesday2.Width = 150;
            // 
            // colWedStart2
            // 
            this.colWedStart2.AppearanceCell.Options.UseTextOptions = true;
            this.colWedStart2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colWedStart2.AppearanceHeader.Options.UseTextOptions = true;
            this.colWedStart2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colWedStart2.Caption = "Start";
            this.colWedStart2.ColumnEdit = this.repositoryItemTimeEdit2;
            this.colWedStart2.FieldName = "timezone_WedStart";
            this.colWedStart2.Name = "colWedStart2";
            this.colWedStart2.Visible = true;
            // 
            // colWedEnd2
            // 
            this.colWedEnd2.AppearanceCell.Options.UseTextOptions = true;
            this.colWedEnd2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colWedEnd2.AppearanceHeader.Options.UseTextOptions = true;
            this.colWedEnd2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colWedEnd2.Caption = "End";
            this.colWedEnd2.ColumnEdit = this.repositoryItemTimeEdit2;
            this.colWedEnd2.FieldName = "timezone_WedEnd";
            this.colWedEnd2.Name = "colWedEnd2";
            this.colWedEnd2.Visible = true;
            // 
            // gbThursday2
            // 
            this.gbThursday2.AppearanceHeader.Options.UseTextOptions = true;
            this.gbThursday2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gbThursday2.Caption = "Thursday";
            this.gbThursday2.Columns.Add(this.colThursStart2);
            this.gbThursday2.Columns.Add(this.colThursEnd2);
            this.gbThursday2.Name = "gbThursday2";
            this.gbThursday2.VisibleIndex = 6;
            this.gbThursday2.Width = 150;
            // 
            // colThursStart2
            // 
            this.colThursStart2.AppearanceCell.Options.UseTextOptions = true;
            this.colThursStart2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colThursStart2.AppearanceHeader.Options.UseTextOptions = true;
            this.colThursStart2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colThursStart2.Caption = "Start";
            this.colThursStart2.ColumnEdit = this.repositoryItemTimeEdit2;
            this.colThursStart2.FieldName = "timezone_ThursStart";
            this.colThursStart2.Name = "colThursStart2";
            this.colThursStart2.Visible = true;
            // 
            // colThursEnd2
            // 
            this.colThursEnd2.AppearanceCell.Options.UseTextOptions = true;
            this.colThursEnd2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colThursEnd2.AppearanceHeader.Options.UseTextOptions = true;
            this.colThursEnd2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colThursEnd2.Caption = "End";
            this.colThursEnd2.ColumnEdit = this.repositoryItemTimeEdit2;
            this.colThursEnd2.FieldName = "timezone_ThursEnd";
            this.colThursEnd2.Name = "colThursEnd2";
            this.colThursEnd2.Visible = true;
            // 
            // gbFriday2
            // 
            this.gbFriday2.AppearanceHeader.Options.UseTextOptions = true;
            this.gbFriday2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gbFriday2.Caption = "Friday";
            this.gbFriday2.Columns.Add(this.colFriStart2);
            this.gbFriday2.Columns.Add(this.colFriEnd2);
            this.gbFriday2.Name = "gbFriday2";
            this.gbFriday2.VisibleIndex = 7;
            this.gbFriday2.Width = 150;
            // 
            // colFriStart2
            // 
            this.colFriStart2.AppearanceCell.Options.UseTextOptions = true;
            this.colFriStart2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colFriStart2.AppearanceHeader.Options.UseTextOptions = true;
            this.colFriStart2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colFriStart2.Caption = "Start";
            this.colFriStart2.ColumnEdit = this.repositoryItemTimeEdit2;
            this.colFriStart2.FieldName = "timezone_FriStart";
            this.colFriStart2.Name = "colFriStart2";
            this.colFriStart2.Visible = true;
            // 
            // colFriEnd2
            // 
            this.colFriEnd2.AppearanceCell.Options.UseTextOptions = true;
            this.colFriEnd2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colFriEnd2.AppearanceHeader.Options.UseTextOptions = true;
            this.colFriEnd2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colFriEnd2.Caption = "End";
            this.colFriEnd2.ColumnEdit = this.repositoryItemTimeEdit2;
            this.colFriEnd2.FieldName = "timezone_FriEnd";
            this.colFriEnd2.Name = "colFriEnd2";
            this.colFriEnd2.Visible = true;
            // 
            // gbSaturday2
            // 
            this.gbSaturday2.AppearanceHeader.Options.UseTextOptions = true;
            this.gbSaturday2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gbSaturday2.Caption = "Saturday";
            this.gbSaturday2.Columns.Add(this.colSatStart2);
            this.gbSaturday2.Columns.Add(this.colSatEnd2);
            this.gbSaturday2.Name = "gbSaturday2";
            this.gbSaturday2.VisibleIndex = 8;
            this.gbSaturday2.Width = 150;
            // 
            // colSatStart2
            // 
            this.colSatStart2.AppearanceCell.Options.UseTextOptions = true;
            this.colSatStart2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSatStart2.AppearanceHeader.Options.UseTextOptions = true;
            this.colSatStart2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSatStart2.Caption = "Start";
            this.colSatStart2.ColumnEdit = this.repositoryItemTimeEdit2;
            this.colSatStart2.FieldName = "timezone_SatStart";
            this.colSatStart2.Name = "colSatStart2";
            this.colSatStart2.Visible = true;
            // 
            // colSatEnd2
            // 
            this.colSatEnd2.AppearanceCell.Options.UseTextOptions = true;
            this.colSatEnd2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSatEnd2.AppearanceHeader.Options.UseTextOptions = true;
            this.colSatEnd2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSatEnd2.Caption = "End";
            this.colSatEnd2.ColumnEdit = this.repositoryItemTimeEdit2;
            this.colSatEnd2.FieldName = "timezone_SatEnd";
            this.colSatEnd2.Name = "colSatEnd2";
            this.colSatEnd2.Visible = true;
            // 
            // cmbVerifyStyle
            // 
            this.cmbVerifyStyle.Location = new System.Drawing.Point(211, 195);
            this.cmbVerifyStyle.Name = "cmbVerifyStyle";
            this.cmbVerifyStyle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbVerifyStyle.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbVerifyStyle.Size = new System.Drawing.Size(159, 20);
            this.cmbVerifyStyle.TabIndex = 38;
            // 
            // lblVerifyStyle
            // 
            this.lblVerifyStyle.Location = new System.Drawing.Point(62, 198);
            this.lblVerifyStyle.Name = "lblVerifyStyle";
            this.lblVerifyStyle.Size = new System.Drawing.Size(62, 14);
            this.lblVerifyStyle.TabIndex = 35;
            this.lblVerifyStyle.Text = "Verify Style";
            // 
            // lblTimezone3
            // 
            this.lblTimezone3.Location = new System.Drawing.Point(6, 74);
            this.lblTimezone3.Name = "lblTimezone3";
            this.lblTimezone3.Size = new System.Drawing.Size(60, 14);
            this.lblTimezone3.TabIndex = 34;
            this.lblTimezone3.Text = "Timezone3";
            // 
            // lblTimezone2
            // 
            this.lblTimezone2.Location = new System.Drawing.Point(6, 41);
            this.lblTimezone2.Name = "lblTimezone2";
            this.lblTimezone2.Size = new System.Drawing.Size(60, 14);
            this.lblTimezone2.TabIndex = 33;
            this.lblTimezone2.Text = "Timezone2";
            // 
            // chkUseGroup
            // 
            this.chkUseGroup.Location = new System.Drawing.Point(62, 136);
            this.chkUseGroup.Name = "chkUseGroup";
            this.chkUseGroup.Properties.Appearance.Options.UseTextOptions = true;
            this.chkUseGroup.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.chkUseGroup.Properties.Caption = "Use Group Privilege";
            this.chkUseGroup.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.chkUseGroup.Size = new System.Drawing.Size(308, 19);
            this.chkUseGroup.TabIndex = 31;
            this.chkUseGroup.CheckedChanged += new System.EventHandler(this.chkUseGroup_CheckedChanged);
            // 
            // lblTimezone1
            // 
            this.lblTimezone1.Location = new System.Drawing.Point(6, 8);
            this.lblTimezone1.Name = "lblTimezone1";
            this.lblTimezone1.Size = new System.Drawing.Size(60, 14);
            this.lblTimezone1.TabIndex = 30;
            this.lblTimezone1.Text = "Timezone1";
            // 
            // cmbAcGroup
            // 
            this.cmbAcGroup.Enabled = false;
            this.cmbAcGroup.Location = new System.Drawing.Point(211, 167);
            this.cmbAcGroup.Name = "cmbAcGroup";
            this.cmbAcGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbAcGroup.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbAcGroup.Size = new System.Drawing.Size(159, 20);
            this.cmbAcGroup.TabIndex = 29;
            // 
            // lblGroup
            // 
            this.lblGroup.Location = new System.Drawing.Point(62, 170);
            this.lblGroup.Name = "lblGroup";
            this.lblGroup.Size = new System.Drawing.Size(33, 14);
            this.lblGroup.TabIndex = 28;
            this.lblGroup.Text = "Group";
            // 
            // cmbAcTimezone1
            // 
            this.cmbAcTimezone1.Location = new System.Drawing.Point(157, 7);
            this.cmbAcTimezone1.Name = "cmbAcTimezone1";
            this.cmbAcTimezone1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbAcTimezone1.Properties.NullText = "";
            this.cmbAcTimezone1.Properties.PopupFormSize = new System.Drawing.Size(800, 100);
            this.cmbAcTimezone1.Properties.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTimeEdit1});
            this.cmbAcTimezone1.Properties.View = this.gvAcTimezone1;
            this.cmbAcTimezone1.Properties.ViewType = DevExpress.XtraEditors.Repository.GridLookUpViewType.BandedGridView;
            this.cmbAcTimezone1.Size = new System.Drawing.Size(159, 20);
            this.cmbAcTimezone1.TabIndex = 32;
            // 
            // repositoryItemTimeEdit1
            // 
            this.repositoryItemTimeEdit1.AutoHeight = false;
            this.repositoryItemTimeEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemTimeEdit1.DisplayFormat.FormatString = "HH:mm";
            this.repositoryItemTimeEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemTimeEdit1.Name = "repositoryItemTimeEdit1";
            // 
            // gvAcTimezone1
            // 
            this.gvAcTimezone1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gbID,
            this.gbName,
            this.gbSunday,
            this.gbMonday,
            this.gbTuesday,
            this.gbWednesday,
            this.gbThursday,
            this.gbFriday,
            this.gbSaturday});
            this.gvAcTimezone1.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colID,
            this.colName,
            this.colSunStart,
            this.colSunEnd,
            this.colMonStart,
            this.colMonEnd,
            this.colTuesStart,
            this.colTuesEnd,
            this.colWedStart,
            this.colWedEnd,
            this.colThursStart,
            this.colThursEnd,
            this.colFriStart,
            this.colFriEnd,
            this.colSatStart,
            this.colSatEnd});
            this.gvAcTimezone1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvAcTimezone1.Name = "gvAcTimezone1";
            this.gvAcTimezone1.OptionsBehavior.Editable = false;
            this.gvAcTimezone1.OptionsCustomization.AllowFilter = false;
            this.gvAcTimezone1.OptionsCustomization.AllowGroup = false;
            this.gvAcTimezone1.OptionsCustomization.AllowSort = false;
            this.gvAcTimezone1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvAcTimezone1.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            this.gvAcTimezone1.OptionsView.ShowGroupPanel = false;
            this.gvAcTimezone1.OptionsView.ShowIndicator = false;
            // 
            // gbID
            // 
            this.gbID.Columns.Add(this.colID);
            this.gbID.Name = "gbID";
            this.gbID.VisibleIndex = 0;
            this.gbID.Width = 75;
            // 
            // colID
            // 
            this.colID.Caption = "ID";
            this.colID.FieldName = "timezone_id";
            this.colID.Name = "colID";
            this.colID.Visible = true;
            // 
            // gbName
            // 
            this.gbName.Columns.Add(this.colName);
            this.gbName.Name = "gbName";
            this.gbName.VisibleIndex = 1;
            this.gbName.Width = 75;
            // 
            // colName
            // 
            this.colName.Caption = "Name";
            this.colName.FieldName = "timezone_name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            // 
            // gbSunday
            // 
            this.gbSunday.AppearanceHeader.Options.UseTextOptions = true;
            this.gbSunday.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gbSunday.Caption = "Sunday";
            this.gbSunday.Columns.Add(this.colSunStart);
            this.gbSunday.Columns.Add(this.colSunEnd);
            this.gbSunday.Name = "gbSunday";
            this.gbSunday.VisibleIndex = 2;
            this.gbSunday.Width = 150;
            // 
            // colSunStart
            // 
            this.colSunStart.AppearanceCell.Options.UseTextOptions = true;
            this.colSunStart.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSunStart.AppearanceHeader.Options.UseTextOptions = true;
            this.colSunStart.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSunStart.Caption = "Start";
            this.colSunStart.ColumnEdit = this.repositoryItemTimeEdit1;
            this.colSunStart.FieldName = "timezone_SunStart";
            this.colSunStart.Name = "colSunStart";
            this.colSunStart.Visible = true;
            // 
            // colSunEnd
            // 
            this.colSunEnd.AppearanceCell.Options.UseTextOptions = true;
            this.colSunEnd.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSunEnd.AppearanceHeader.Options.UseTextOptions = true;
            this.colSunEnd.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSunEnd.Caption = "End";
            this.colSunEnd.ColumnEdit = this.repositoryItemTimeEdit1;
            this.colSunEnd.FieldName = "timezone_SunEnd";
            this.colSunEnd.Name = "colSunEnd";
            this.colSunEnd.Visible = true;
            // 
            // gbMonday
            // 
            this.gbMonday.AppearanceHeader.Options.UseTextOptions = true;
            this.gbMonday.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gbMonday.Caption = "Monday";
            this.gbMonday.Columns.Add(this.colMonStart);
            this.gbMonday.Columns.Add(this.colMonEnd);
            this.gbMonday.Name = "gbMonday";
            this.gbMonday.VisibleIndex = 3;
            this.gbMonday.Width = 150;
            // 
            // colMonStart
            // 
            this.colMonStart.AppearanceCell.Options.UseTextOptions = true;
            this.colMonStart.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMonStart.AppearanceHeader.Options.UseTextOptions = true;
            this.colMonStart.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMonStart.Caption = "Start";
            this.colMonStart.ColumnEdit = this.repositoryItemTimeEdit1;
            this.colMonStart.FieldName = "timezone_MonStart";
            this.colMonStart.Name = "colMonStart";
            this.colMonStart.Visible = true;
            // 
            // colMonEnd
            // 
            this.colMonEnd.AppearanceCell.Options.UseTextOptions = true;
            this.colMonEnd.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMonEnd.AppearanceHeader.Options.UseTextOptions = true;
            this.colMonEnd.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMonEnd.Caption = "End";
            this.colMonEnd.ColumnEdit = this.repositoryItemTimeEdit1;
            this.colMonEnd.FieldName = "timezone_MonEnd";
            this.colMonEnd.Name = "colMonEnd";
            this.colMonEnd.Visible = true;
            // 
            // gbTuesday
            // 
            this.gbTuesday.AppearanceHeader.Options.UseTextOptions = true;
            this.gbTuesday.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gbTuesday.Caption = "Tuesday";
            this.gbTuesday.Columns.Add(this.colTuesStart);
            this.gbTuesday.Columns.Add(this.colTuesEnd);
            this.gbTuesday.Name = "gbTuesday";
            this.gbTuesday.VisibleIndex = 4;
            this.gbTuesday.Width = 150;
            // 
            // colTuesStart
            // 
            this.colTuesStart.AppearanceCell.Options.UseTextOptions = true;
            this.colTuesStart.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTuesStart.AppearanceHeader.Options.UseTextOptions = true;
            this.colTuesStart.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTuesStart.Caption = "Start";
            this.colTuesStart.ColumnEdit = this.repositoryItemTimeEdit1;
            this.colTuesStart.FieldName = "timezone_TuesStart";
            this.colTuesStart.Name = "colTuesStart";
            this.colTuesStart.Visible = true;
            // 
            // colTuesEnd
            // 
            this.colTuesEnd.AppearanceCell.Options.UseTextOptions = true;
            this.colTuesEnd.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTuesEnd.AppearanceHeader.Options.UseTextOptions = true;
            this.colTuesEnd.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTuesEnd.Caption = "End";
            this.colTuesEnd.ColumnEdit = this.repositoryItemTimeEdit1;
            this.colTuesEnd.FieldName = "timezone_TuesEnd";
            this.colTuesEnd.Name = "colTuesEnd";
            this.colTuesEnd.Visible = true;
            // 
            // gbWednesday
            // 
            this.gbWednesday.AppearanceHeader.Options.UseTextOptions = true;
            this.gbWednesday.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gbWednesday.Caption = "Wednesday";
            this.gbWednesday.Columns.Add(this.colWedStart);
            this.gbWednesday.Columns.Add(this.colWedEnd);
            this.gbWednesday.Name = "gbWednesday";
            this.gbWednesday.VisibleIndex = 5;
            this.gbWednesday.Width = 150;
            // 
            // colWedStart
            // 
            this.colWedStart.AppearanceCell.Options.UseTextOptions = true;
            this.colWedStart.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colWedStart.AppearanceHeader.Options.UseTextOptions = true;
            this.colWedStart.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colWedStart.Caption = "Start";
            this.colWedStart.ColumnEdit = this.repositoryItemTimeEdit1;
            this.colWedStart.FieldName = "timezone_WedStart";
            this.colWedStart.Name = "colWedStart";
            this.colWedStart.Visible = true;
            // 
            // colWedEnd
            // 
            this.colWedEnd.AppearanceCell.Options.UseTextOptions = true;
            this.colWedEnd.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colWedEnd.AppearanceHeader.Options.UseTextOptions = true;
            this.colWedEnd.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colWedEnd.Caption = "End";
            this.colWedEnd.ColumnEdit = this.repositoryItemTimeEdit1;
            this.colWedEnd.FieldName = "timezone_WedEnd";
            this.colWedEnd.Name = "colWedEnd";
            this.colWedEnd.Visible = true;
            // 
            // gbThursday
            // 
            this.gbThursday.AppearanceHeader.Options.UseTextOptions = true;
            this.gbThursday.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gbThursday.Caption = "Thursday";
            this.gbThursday.Columns.Add(this.colThursStart);
            this.gbThursday.Columns.Add(this.colThursEnd);
            this.gbThursday.Name = "gbThursday";
            this.gbThursday.VisibleIndex = 6;
            this.gbThursday.Width = 150;
            // 
            // colThursStart
            // 
            this.colThursStart.AppearanceCell.Options.UseTextOptions = true;
            this.colThursStart.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colThursStart.AppearanceHeader.Options.UseTextOptions = true;
            this.colThursStart.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colThursStart.Caption = "Start";
            this.colThursStart.ColumnEdit = this.repositoryItemTimeEdit1;
            this.colThursStart.FieldName = "timezone_ThursStart";
            this.colThursStart.Name = "colThursStart";
            this.colThursStart.Visible = true;
            // 
            // colThursEnd
            // 
            this.colThursEnd.AppearanceCell.Options.UseTextOptions = true;
            this.colThursEnd.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colThursEnd.AppearanceHeader.Options.UseTextOptions = true;
            this.colThursEnd.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colThursEnd.Caption = "End";
            this.colThursEnd.ColumnEdit = this.repositoryItemTimeEdit1;
            this.colThursEnd.FieldName = "timezone_ThursEnd";
            this.colThursEnd.Name = "colThursEnd";
            this.colThursEnd.Visible = true;
            // 
            // gbFriday
            // 
            this.gbFriday.AppearanceHeader.Options.UseTextOptions = true;
            this.gbFriday.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gbFriday.Caption = "Friday";
            this.gbFriday.Columns.Add(this.colFriStart);
            this.gbFriday.Columns.Add(this.colFriEnd);
            this.gbFriday.Name = "gbFriday";
            this.gbFriday.VisibleIndex = 7;
            this.gbFriday.Width = 150;
            // 
            // colFriStart
            // 
            this.colFriStart.AppearanceCell.Options.UseTextOptions = true;
            this.colFriStart.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colFriStart.AppearanceHeader.Options.UseTextOptions = true;
            this.colFriStart.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colFriStart.Caption = "Start";
            this.colFriStart.ColumnEdit = this.repositoryItemTimeEdit1;
            this.colFriStart.FieldName = "timezone_FriStart";
            this.colFriStart.Name = "colFriStart";
            this.colFriStart.Visible = true;
            // 
            // colFriEnd
            // 
            this.colFriEnd.AppearanceCell.Options.UseTextOptions = true;
            this.colFriEnd.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colFriEnd.AppearanceHeader.Options.UseTextOptions = true;
            this.colFriEnd.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colFriEnd.Caption = "End";
            this.colFriEnd.ColumnEdit = this.repositoryItemTimeEdit1;
            this.colFriEnd.FieldName = "timezone_FriEnd";
            this.colFriEnd.Name = "colFriEnd";
            this.colFriEnd.Visible = true;
            // 
            // gbSaturday
            // 
            this.gbSaturday.AppearanceHeader.Options.UseTextOptions = true;
            this.gbSaturday.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gbSaturday.Caption = "Saturday";
            this.gbSaturday.Columns.Add(this.colSatStart);
            this.gbSaturday.Columns.Add(this.colSatEnd);
            this.gbSaturday.Name = "gbSaturday";
            this.gbSaturday.VisibleIndex = 8;
            this.gbSaturday.Width = 150;
            // 
            // colSatStart
            // 
            this.colSatStart.AppearanceCell.Options.UseTextOptions = true;
            this.colSatStart.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSatStart.AppearanceHeader.Options.UseTextOptions = true;
            this.colSatStart.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSatStart.Caption = "Start";
            this.colSatStart.ColumnEdit = this.repositoryItemTimeEdit1;
            this.colSatStart.FieldName = "timezone_SatStart";
            this.colSatStart.Name = "colSatStart";
            this.colSatStart.Visible = true;
            // 
            // colSatEnd
            // 
            this.colSatEnd.AppearanceCell.Options.UseTextOptions = true;
            this.colSatEnd.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSatEnd.AppearanceHeader.Options.UseTextOptions = true;
            this.colSatEnd.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSatEnd.Caption = "End";
            this.colSatEnd.ColumnEdit = this.repositoryItemTimeEdit1;
            this.colSatEnd.FieldName = "timezone_SatEnd";
            this.colSatEnd.Name = "colSatEnd";
            this.colSatEnd.Visible = true;
            // 
            // lblPin
            // 
            this.lblPin.Location = new System.Drawing.Point(62, 45);
            this.lblPin.Name = "lblPin";
            this.lblPin.Size = new System.Drawing.Size(100, 14);
            this.lblPin.TabIndex = 40;
            this.lblPin.Text = "Employee Number";
            // 
            // edtEmpPin
            // 
            this.edtEmpPin.Enabled = false;
            this.edtEmpPin.Location = new System.Drawing.Point(211, 42);
            this.edtEmpPin.Name = "edtEmpPin";
            this.edtEmpPin.Size = new System.Drawing.Size(159, 20);
            this.edtEmpPin.TabIndex = 41;
            // 
            // edtEmpName
            // 
            this.edtEmpName.Enabled = false;
            this.edtEmpName.Location = new System.Drawing.Point(211, 75);
            this.edtEmpName.Name = "edtEmpName";
            this.edtEmpName.Size = new System.Drawing.Size(159, 20);
            this.edtEmpName.TabIndex = 43;
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(62, 81);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(88, 14);
            this.lblName.TabIndex = 44;
            this.lblName.Text = "Employee Name";
            // 
            // chkDisable
            // 
            this.chkDisable.Location = new System.Drawing.Point(62, 111);
            this.chkDisable.Name = "chkDisable";
            this.chkDisable.Properties.Appearance.Options.UseTextOptions = true;
            this.chkDisable.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.chkDisable.Properties.Caption = "Unauthorized Employee ";
            this.chkDisable.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.chkDisable.Size = new System.Drawing.Size(308, 19);
            this.chkDisable.TabIndex = 45;
            // 
            // lblTerminal
            // 
            this.lblTerminal.Location = new System.Drawing.Point(62, 230);
            this.lblTerminal.Name = "lblTerminal";
            this.lblTerminal.Size = new System.Drawing.Size(46, 14);
            this.lblTerminal.TabIndex = 48;
            this.lblTerminal.Text = "Terminal";
            // 
            // edtTerminal
            // 
            this.edtTerminal.Enabled = false;
            this.edtTerminal.Location = new System.Drawing.Point(211, 227);
            this.edtTerminal.Name = "edtTerminal";
            this.edtTerminal.Size = new System.Drawing.Size(159, 20);
            this.edtTerminal.TabIndex = 49;
            // 
            // pnlTimezone
            // 
            this.pnlTimezone.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlTimezone.Controls.Add(this.lblTimezone1);
            this.pnlTimezone.Controls.Add(this.cmbAcTimezone1);
            this.pnlTimezone.Controls.Add(this.lblTimezone2);
            this.pnlTimezone.Controls.Add(this.lblTimezone3);
            this.pnlTimezone.Controls.Add(this.cmbAcTimezone2);
            this.pnlTimezone.Controls.Add(this.cmbAcTimezone3);
            this.pnlTimezone.Location = new System.Drawing.Point(54, 253);
            this.pnlTimezone.Name = "pnlTimezone";
            this.pnlTimezone.Size = new System.Drawing.Size(331, 100);
            this.pnlTimezone.TabIndex = 50;
            // 
            // btnConfirm
            // 
            this.btnConfirm.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnConfirm.Appearance.Options.UseBackColor = true;
            this.btnConfirm.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnConfirm.Location = new System.Drawing.Point(90, 12);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(125, 25);
            this.btnConfirm.TabIndex = 38;
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnCancel.Location = new System.Drawing.Point(221, 12);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(125, 25);
            this.btnCancel.TabIndex = 38;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.btnConfirm);
            this.panelControl1.Controls.Add(this.pnlLine1);
            this.panelControl1.Controls.Add(this.btnCancel);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(3, 354);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(427, 50);
            this.panelControl1.TabIndex = 53;
            // 
            // pnlLine1
            // 
            this.pnlLine1.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.pnlLine1.Appearance.Options.UseBackColor = true;
            this.pnlLine1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlLine1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlLine1.Location = new System.Drawing.Point(0, 0);
            this.pnlLine1.Name = "pnlLine1";
            this.pnlLine1.Size = new System.Drawing.Size(427, 1);
            this.pnlLine1.TabIndex = 0;
            // 
            // FormModifyACUserPrivilege
            // 
            this.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(433, 407);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.pnlTimezone);
            this.Controls.Add(this.lblTerminal);
            this.Controls.Add(this.chkDisable);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.edtEmpName);
            this.Controls.Add(this.edtEmpPin);
            this.Controls.Add(this.lblPin);
            this.Controls.Add(this.cmbVerifyStyle);
            this.Controls.Add(this.lblVerifyStyle);
            this.Controls.Add(this.chkUseGroup);
            this.Controls.Add(this.cmbAcGroup);
            this.Controls.Add(this.lblGroup);
            this.Controls.Add(this.edtTerminal);
            this.Name = "FormModifyACUserPrivilege";
            this.Text = "FormModifyACUserPrivilege";
            this.Load += new System.EventHandler(this.FormModifyACUserPrivilege_Load);
            this.Controls.SetChildIndex(this.edtTerminal, 0);
            this.Controls.SetChildIndex(this.lblGroup, 0);
            this.Controls.SetChildIndex(this.cmbAcGroup, 0);
            this.Controls.SetChildIndex(this.chkUseGroup, 0);
            this.Controls.SetChildIndex(this.lblVerifyStyle, 0);
            this.Controls.SetChildIndex(this.cmbVerifyStyle, 0);
            this.Controls.SetChildIndex(this.lblPin, 0);
            this.Controls.SetChildIndex(this.edtEmpPin, 0);
            this.Controls.SetChildIndex(this.edtEmpName, 0);
            this.Controls.SetChildIndex(this.lblName, 0);
            this.Controls.SetChildIndex(this.chkDisable, 0);
            this.Controls.SetChildIndex(this.lblTerminal, 0);
            this.Controls.SetChildIndex(this.pnlTimezone, 0);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.cmbAcTimezone3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAcTimezone3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAcTimezone2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAcTimezone2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbVerifyStyle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAcGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAcTimezone1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAcTimezone1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmpPin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmpName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDisable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTerminal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTimezone)).EndInit();
            this.pnlTimezone.ResumeLayout(false);
            this.pnlTimezone.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlLine1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.GridLookUpEdit cmbAcTimezone3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gvAcTimezone3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colID3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colName3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSunStart3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSunEnd3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMonStart3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMonEnd3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTuesStart3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTuesEnd3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colWedStart3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colWedEnd3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colThursStart3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colThursEnd3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colFriStart3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colFriEnd3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSatStart3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSatEnd3;
        private DevExpress.XtraEditors.GridLookUpEdit cmbAcTimezone2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gvAcTimezone2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gbID2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colID2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gbName2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colName2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gbSunday2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSunStart2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSunEnd2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gbMonday2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMonStart2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMonEnd2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gbTuesday2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTuesStart2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTuesEnd2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gbWednesday2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colWedStart2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colWedEnd2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gbThursday2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colThursStart2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colThursEnd2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gbFriday2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colFriStart2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colFriEnd2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gbSaturday2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSatStart2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSatEnd2;
        private DevExpress.XtraEditors.ComboBoxEdit cmbVerifyStyle;
        private DevExpress.XtraEditors.LabelControl lblVerifyStyle;
        private DevExpress.XtraEditors.LabelControl lblTimezone3;
        private DevExpress.XtraEditors.LabelControl lblTimezone2;
        private DevExpress.XtraEditors.CheckEdit chkUseGroup;
        private DevExpress.XtraEditors.LabelControl lblTimezone1;
        private DevExpress.XtraEditors.ComboBoxEdit cmbAcGroup;
        private DevExpress.XtraEditors.LabelControl lblGroup;
        private DevExpress.XtraEditors.GridLookUpEdit cmbAcTimezone1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gvAcTimezone1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colID;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSunStart;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSunEnd;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMonStart;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMonEnd;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTuesStart;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTuesEnd;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colWedStart;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colWedEnd;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colThursStart;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colThursEnd;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colFriStart;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colFriEnd;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSatStart;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSatEnd;
        private DevExpress.XtraEditors.LabelControl lblPin;
        private DevExpress.XtraEditors.TextEdit edtEmpPin;
        private DevExpress.XtraEditors.TextEdit edtEmpName;
        private DevExpress.XtraEditors.LabelControl lblName;
        private DevExpress.XtraEditors.CheckEdit chkDisable;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gbID3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gbName3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gbSunday3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gbMonday3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gbTuesday3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gbWednesday3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gbThursday3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gbFriday3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gbSaturday3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gbID;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gbName;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gbSunday;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gbMonday;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gbTuesday;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gbWednesday;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gbThursday;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gbFriday;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gbSaturday;
        private DevExpress.XtraEditors.LabelControl lblTerminal;
        private DevExpress.XtraEditors.TextEdit edtTerminal;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit1;
        private DevExpress.XtraEditors.PanelControl pnlTimezone;
        private VALLATO.LorriNo.SimpleButton btnCancel;
        private VALLATO.LorriNo.SimpleButton btnConfirm;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl pnlLine1;

        //设置权限
        private VALLATO.Entities.Access.UserACPrivilege userAcPrivilege = null;
        //没有
        private string none = "none";


    }
}
