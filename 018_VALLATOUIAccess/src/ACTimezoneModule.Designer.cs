namespace VALLATO.UI.Access
{
    partial class ACTimezoneModule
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ACTimezoneModule));
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bandedGridView1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colID = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.cmbTimezoneID = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gbSunday = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colSunBegin = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemTimeEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.colSunEnd = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gbMonday = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colMonBegin = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colMonEnd = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gbTuesday = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colTuesBegin = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colTuesEnd = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gbWednesday = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colWedBegin = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colWedEnd = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gbThursday = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colThursBegin = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colThursEnd = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gbFriday = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colFriBegin = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colFriEnd = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gbSaturday = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colSatBegin = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSatEnd = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gbOperation = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colConfirm = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDelete = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection();
            this.bindingSource1 = new System.Windows.Forms.BindingSource();
            this.pnlFunction = new System.Windows.Forms.Panel();
            this.barbtnDelete = new System.Windows.Forms.Panel();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.btnDelete = new DevExpress.XtraEditors.LabelControl();
            this.barbtnSave = new System.Windows.Forms.Panel();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnSave = new DevExpress.XtraEditors.LabelControl();
            this.barbtnAdd = new System.Windows.Forms.Panel();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnAdd = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTimezoneID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.pnlFunction.SuspendLayout();
            this.barbtnDelete.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            this.barbtnSave.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.barbtnAdd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControl1.Location = new System.Drawing.Point(-2, 45);
            this.gridControl1.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.gridControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridControl1.MainView = this.bandedGridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTimeEdit1,
            this.cmbTimezoneID});
            this.gridControl1.Size = new System.Drawing.Size(989, 521);
            this.gridControl1.TabIndex = 28;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bandedGridView1});
            // 
            // bandedGridView1
            // 
            this.bandedGridView1.Appearance.BandPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.bandedGridView1.Appearance.BandPanel.Options.UseBackColor = true;
            this.bandedGridView1.Appearance.BandPanelBackground.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.bandedGridView1.Appearance.BandPanelBackground.Options.UseBackColor = true;
            this.bandedGridView1.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.bandedGridView1.Appearance.Empty.Options.UseBackColor = true;
            this.bandedGridView1.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.bandedGridView1.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.bandedGridView1.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.bandedGridView1.Appearance.Row.Options.UseBackColor = true;
            this.bandedGridView1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gbSunday,
            this.gbMonday,
            this.gbTuesday,
            this.gbWednesday,
            this.gbThursday,
            this.gbFriday,
            this.gbSaturday,
            this.gbOperation});
            this.bandedGridView1.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colID,
            this.colName,
            this.colSunBegin,
            this.colSunEnd,
            this.colMonBegin,
            this.colMonEnd,
            this.colTuesBegin,
            this.colTuesEnd,
            this.colWedBegin,
            this.colWedEnd,
            this.colThursBegin,
            this.colThursEnd,
            this.colFriBegin,
            this.colFriEnd,
            this.colSatBegin,
            this.colSatEnd,
            this.colConfirm,
            this.colDelete});
            this.bandedGridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.bandedGridView1.GridControl = this.gridControl1;
            this.bandedGridView1.Images = this.imageCollection1;
            this.bandedGridView1.Name = "bandedGridView1";
            this.bandedGridView1.OptionsCustomization.AllowBandMoving = false;
            this.bandedGridView1.OptionsCustomization.AllowFilter = false;
            this.bandedGridView1.OptionsCustomization.AllowGroup = false;
            this.bandedGridView1.OptionsCustomization.AllowSort = false;
            this.bandedGridView1.OptionsMenu.EnableColumnMenu = false;
            this.bandedGridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.bandedGridView1.OptionsSelection.MultiSelect = true;
            this.bandedGridView1.OptionsView.ShowGroupPanel = false;
            this.bandedGridView1.OptionsView.ShowIndicator = false;
            this.bandedGridView1.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.bandedGridView1_SelectionChanged);
            this.bandedGridView1.BeforeLeaveRow += new DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(this.bandedGridView1_BeforeLeaveRow);
            // 
            // gridBand1
            // 
            this.gridBand1.Columns.Add(this.colID);
            this.gridBand1.Columns.Add(this.colName);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 0;
            this.gridBand1.Width = 140;
            // 
            // colID
            // 
            this.colID.Caption = "ID";
            this.colID.ColumnEdit = this.cmbTimezoneID;
            this.colID.FieldName = "timezone_id";
            this.colID.Name = "colID";
            this.colID.OptionsColumn.AllowEdit = false;
            this.colID.Visible = true;
            this.colID.Width = 60;
            // 
            // cmbTimezoneID
            // 
            this.cmbTimezoneID.AutoHeight = false;
            this.cmbTimezoneID.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTimezoneID.Name = "cmbTimezoneID";
            this.cmbTimezoneID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // colName
            // 
            this.colName.Caption = "Name";
            this.colName.FieldName = "timezone_name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.Width = 80;
            // 
            // gbSunday
            // 
            this.gbSunday.AppearanceHeader.Options.UseTextOptions = true;
            this.gbSunday.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gbSunday.Caption = "Sunday";
            this.gbSunday.Columns.Add(this.colSunBegin);
            this.gbSunday.Columns.Add(this.colSunEnd);
            this.gbSunday.Name = "gbSunday";
            this.gbSunday.VisibleIndex = 1;
            this.gbSunday.Width = 109;
            // 
            // colSunBegin
            // 
            this.colSunBegin.Caption = "Begin";
            this.colSunBegin.ColumnEdit = this.repositoryItemTimeEdit1;
            this.colSunBegin.DisplayFormat.FormatString = "t";
            this.colSunBegin.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colSunBegin.FieldName = "timezone_SunStart";
            this.colSunBegin.Name = "colSunBegin";
            this.colSunBegin.Visible = true;
            this.colSunBegin.Width = 51;
            // 
            // repositoryItemTimeEdit1
            // 
            this.repositoryItemTimeEdit1.AutoHeight = false;
            this.repositoryItemTimeEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemTimeEdit1.EditValueChangedDelay = 3000;
            this.repositoryItemTimeEdit1.Name = "repositoryItemTimeEdit1";
            // 
            // colSunEnd
            // 
            this.colSunEnd.Caption = "End";
            this.colSunEnd.ColumnEdit = this.repositoryItemTimeEdit1;
            this.colSunEnd.DisplayFormat.FormatString = "t";
            this.colSunEnd.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colSunEnd.FieldName = "timezone_SunEnd";
            this.colSunEnd.Name = "colSunEnd";
            this.colSunEnd.Visible = true;
            this.colSunEnd.Width = 58;
            // 
            // gbMonday
            // 
            this.gbMonday.AppearanceHeader.Options.UseTextOptions = true;
            this.gbMonday.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gbMonday.Caption = "Monday";
            this.gbMonday.Columns.Add(this.colMonBegin);
            this.gbMonday.Columns.Add(this.colMonEnd);
            this.gbMonday.Name = "gbMonday";
            this.gbMonday.VisibleIndex = 2;
            this.gbMonday.Width = 109;
            // 
            // colMonBegin
            // 
            this.colMonBegin.Caption = "Begin";
            this.colMonBegin.ColumnEdit = this.repositoryItemTimeEdit1;
            this.colMonBegin.DisplayFormat.FormatString = "t";
            this.colMonBegin.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colMonBegin.FieldName = "timezone_MonStart";
            this.colMonBegin.Name = "colMonBegin";
            this.colMonBegin.Visible = true;
            this.colMonBegin.Width = 51;
            // 
            // colMonEnd
            // 
            this.colMonEnd.Caption = "End";
            this.colMonEnd.ColumnEdit = this.repositoryItemTimeEdit1;
            this.colMonEnd.DisplayFormat.FormatString = "t";
            this.colMonEnd.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colMonEnd.FieldName = "timezone_MonEnd";
            this.colMonEnd.Name = "colMonEnd";
            this.colMonEnd.Visible = true;
            this.colMonEnd.Width = 58;
            // 
            // gbTuesday
            // 
            this.gbTuesday.AppearanceHeader.Options.UseTextOptions = true;
            this.gbTuesday.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gbTuesday.Caption = "Tuesday";
            this.gbTuesday.Columns.Add(this.colTuesBegin);
            this.gbTuesday.Columns.Add(this.colTuesEnd);
            this.gbTuesday.Name = "gbTuesday";
            this.gbTuesday.VisibleIndex = 3;
            this.gbTuesday.Width = 109;
            // 
            // colTuesBegin
            // 
            this.colTuesBegin.Caption = "Begin";
            this.colTuesBegin.ColumnEdit = this.repositoryItemTimeEdit1;
            this.colTuesBegin.DisplayFormat.FormatString = "t";
            this.colTuesBegin.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colTuesBegin.FieldName = "timezone_TuesStart";
            this.colTuesBegin.Name = "colTuesBegin";
            this.colTuesBegin.Visible = true;
            this.colTuesBegin.Width = 51;
            // 
            // colTuesEnd
            // 
            this.colTuesEnd.Caption = "End";
            this.colTuesEnd.ColumnEdit = this.repositoryItemTimeEdit1;
            this.colTuesEnd.DisplayFormat.FormatString = "t";
            this.colTuesEnd.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colTuesEnd.FieldName = "timezone_TuesEnd";
            this.colTuesEnd.Name = "colTuesEnd";
            this.colTuesEnd.Visible = true;
            this.colTuesEnd.Width = 58;
            // 
            // gbWednesday
            // 
            this.gbWednesday.AppearanceHeader.Options.UseTextOptions = true;
            this.gbWednesday.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gbWednesday.Caption = "Wednesday";
            this.gbWednesday.Columns.Add(this.colWedBegin);
            this.gbWednesday.Columns.Add(this.colWedEnd);
            this.gbWednesday.Name = "gbWednesday";
            this.gbWednesday.VisibleIndex = 4;
            this.gbWednesday.Width = 109;
            // 
            // colWedBegin
            // 
            this.colWedBegin.Caption = "Begin";
            this.colWedBegin.ColumnEdit = this.repositoryItemTimeEdit1;
            this.colWedBegin.DisplayFormat.FormatString = "t";
            this.colWedBegin.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colWedBegin.FieldName = "timezone_WedStart";
            this.colWedBegin.Name = "colWedBegin";
            this.colWedBegin.Visible = true;
            this.colWedBegin.Width = 51;
            // 
            // colWedEnd
            // 
            this.colWedEnd.Caption = "End";
            this.colWedEnd.ColumnEdit = this.repositoryItemTimeEdit1;
            this.colWedEnd.DisplayFormat.FormatString = "t";
            this.colWedEnd.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colWedEnd.FieldName = "timezone_WedEnd";
            this.colWedEnd.Name = "colWedEnd";
            this.colWedEnd.Visible = true;
            this.colWedEnd.Width = 58;
            // 
            // gbThursday
            // 
            this.gbThursday.AppearanceHeader.Options.UseTextOptions = true;
            this.gbThursday.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gbThursday.Caption = "Thursday";
            this.gbThursday.Columns.Add(this.colThursBegin);
            this.gbThursday.Columns.Add(this.colThursEnd);
            this.gbThursday.Name = "gbThursday";
            this.gbThursday.VisibleIndex = 5;
            this.gbThursday.Width = 109;
            // 
            // colThursBegin
            // 
            this.colThursBegin.Caption = "Begin";
            this.colThursBegin.ColumnEdit = this.repositoryItemTimeEdit1;
            this.colThursBegin.DisplayFormat.FormatString = "t";
            this.colThursBegin.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colThursBegin.FieldName = "timezone_ThursStart";
            this.colThursBegin.Name = "colThursBegin";
            this.colThursBegin.Visible = true;
            this.colThursBegin.Width = 51;
            // 
            // colThursEnd
            // 
            this.colThursEnd.Caption = "End";
            this.colThursEnd.ColumnEdit = this.repositoryItemTimeEdit1;
            this.colThursEnd.DisplayFormat.FormatString = "t";
            this.colThursEnd.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colThursEnd.FieldName = "timezone_ThursEnd";
            this.colThursEnd.Name = "colThursEnd";
            this.colThursEnd.Visible = true;
            this.colThursEnd.Width = 58;
            // 
            // gbFriday
            // 
            this.gbFriday.AppearanceHeader.Options.UseTextOptions = true;
            this.gbFriday.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gbFriday.Caption = "Friday";
            this.gbFriday.Columns.Add(this.colFriBegin);
            this.gbFriday.Columns.Add(this.colFriEnd);
            this.gbFriday.Name = "gbFriday";
            this.gbFriday.VisibleIndex = 6;
            this.gbFriday.Width = 109;
            // 
            // colFriBegin
            // 
            this.colFriBegin.Caption = "Begin";
            this.colFriBegin.ColumnEdit = this.repositoryItemTimeEdit1;
            this.colFriBegin.DisplayFormat.FormatString = "t";
            this.colFriBegin.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colFriBegin.FieldName = "timezone_FriStart";
            this.colFriBegin.Name = "colFriBegin";
            this.colFriBegin.Visible = true;
            this.colFriBegin.Width = 51;
            // 
            // colFriEnd
            // 
            this.colFriEnd.Caption = "End";
            this.colFriEnd.ColumnEdit = this.repositoryItemTimeEdit1;
            this.colFriEnd.DisplayFormat.FormatString = "t";
            this.colFriEnd.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colFriEnd.FieldName = "timezone_FriEnd";
            this.colFriEnd.Name = "colFriEnd";
            this.colFriEnd.Visible = true;
            this.colFriEnd.Width = 58;
            // 
            // gbSaturday
            // 
            this.gbSaturday.AppearanceHeader.Options.UseTextOptions = true;
            this.gbSaturday.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gbSaturday.Caption = "Saturday";
            this.gbSaturday.Columns.Add(this.colSatBegin);
            this.gbSaturday.Columns.Add(this.colSatEnd);
            this.gbSaturday.Name = "gbSaturday";
            this.gbSaturday.VisibleIndex = 7;
            this.gbSaturday.Width = 109;
            // 
            // colSatBegin
            // 
            this.colSatBegin.Caption = "Begin";
            this.colSatBegin.ColumnEdit = this.repositoryItemTimeEdit1;
            this.colSatBegin.DisplayFormat.FormatString = "t";
            this.colSatBegin.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colSatBegin.FieldName = "timezone_SatStart";
            this.colSatBegin.Name = "colSatBegin";
            this.colSatBegin.Visible = true;
            this.colSatBegin.Width = 51;
            // 
            // colSatEnd
            // 
            this.colSatEnd.Caption = "End";
            this.colSatEnd.ColumnEdit = this.repositoryItemTimeEdit1;
            this.colSatEnd.DisplayFormat.FormatString = "t";
            this.colSatEnd.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colSatEnd.FieldName = "timezone_SatEnd";
            this.colSatEnd.Name = "colSatEnd";
            this.colSatEnd.Visible = true;
            this.colSatEnd.Width = 58;
            // 
            // gbOperation
            // 
            this.gbOperation.AppearanceHeader.Options.UseTextOptions = true;
            this.gbOperation.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gbOperation.Caption = "Operation";
            this.gbOperation.Columns.Add(this.colConfirm);
            this.gbOperation.Columns.Add(this.colDelete);
            this.gbOperation.Name = "gbOperation";
            this.gbOperation.Visible = false;
            this.gbOperation.VisibleIndex = -1;
            this.gbOperation.Width = 68;
            // 
            // colConfirm
            // 
            this.colConfirm.Caption = "Confirm";
            this.colConfirm.ImageAlignment = System.Drawing.StringAlignment.Center;
            this.colConfirm.ImageIndex = 0;
            this.colConfirm.MinWidth = 30;
            this.colConfirm.Name = "colConfirm";
            this.colConfirm.OptionsColumn.AllowEdit = false;
            this.colConfirm.OptionsColumn.AllowMove = false;
            this.colConfirm.OptionsColumn.AllowSize = false;
            this.colConfirm.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colConfirm.OptionsColumn.ReadOnly = true;
            this.colConfirm.OptionsColumn.ShowCaption = false;
            this.colConfirm.OptionsFilter.AllowFilter = false;
            this.colConfirm.Visible = true;
            this.colConfirm.Width = 34;
            // 
            // colDelete
            // 
            this.colDelete.Caption = "Delete";
            this.colDelete.ImageAlignment = System.Drawing.StringAlignment.Center;
            this.colDelete.MinWidth = 30;
            this.colDelete.Name = "colDelete";
            this.colDelete.OptionsColumn.AllowEdit = false;
            this.colDelete.OptionsColumn.AllowMove = false;
            this.colDelete.OptionsColumn.AllowSize = false;
            this.colDelete.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colDelete.OptionsColumn.ReadOnly = true;
            this.colDelete.OptionsColumn.ShowCaption = false;
            this.colDelete.OptionsFilter.AllowFilter = false;
            this.colDelete.Visible = true;
            this.colDelete.Width = 34;
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "barAdd_16.png");
            this.imageCollection1.Images.SetKeyName(1, "barSave_16.png");
            this.imageCollection1.Images.SetKeyName(2, "barCancel_16.png");
            this.imageCollection1.Images.SetKeyName(3, "barDelete_16.png");
            this.imageCollection1.Images.SetKeyName(4, "barBatchUpdate_16.png");
            // 
            // pnlFunction
            // 
            this.pnlFunction.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.pnlFunction.Controls.Add(this.barbtnDelete);
            this.pnlFunction.Controls.Add(this.barbtnSave);
            this.pnlFunction.Controls.Add(this.barbtnAdd);
            this.pnlFunction.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFunction.Location = new System.Drawing.Point(0, 0);
            this.pnlFunction.Margin = new System.Windows.Forms.Padding(0);
            this.pnlFunction.Name = "pnlFunction";
            this.pnlFunction.Size = new System.Drawing.Size(983, 39);
            this.pnlFunction.TabIndex = 29;
            // 
            // barbtnDelete
            // 
            this.barbtnDelete.AutoSize = true;
            this.barbtnDelete.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.barbtnDelete.Controls.Add(this.panelControl3);
            this.barbtnDelete.Dock = System.Windows.Forms.DockStyle.Left;
            this.barbtnDelete.Location = new System.Drawing.Point(124, 0);
            this.barbtnDelete.Name = "barbtnDelete";
            this.barbtnDelete.Size = new System.Drawing.Size(74, 39);
            this.barbtnDelete.TabIndex = 33;
            // 
            // panelControl3
            // 
            this.panelControl3.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl3.Appearance.Options.UseBackColor = true;
            this.panelControl3.AutoSize = true;
            this.panelControl3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelControl3.Controls.Add(this.btnDelete);
            this.panelControl3.Location = new System.Drawing.Point(3, 6);
            this.panelControl3.LookAndFeel.UseWindowsXPTheme = true;
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(68, 26);
            this.panelControl3.TabIndex = 0;
            this.panelControl3.UseDisabledStatePainter = false;
            // 
            // btnDelete
            // 
            this.btnDelete.Appearance.BackColor = System.Drawing.Color.White;
            this.btnDelete.Appearance.ImageIndex = 3;
            this.btnDelete.Appearance.ImageList = this.imageCollection1;
            this.btnDelete.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDelete.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDelete.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnDelete.Location = new System.Drawing.Point(2, 2);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Padding = new System.Windows.Forms.Padding(1, 1, 6, 1);
            this.btnDelete.Size = new System.Drawing.Size(64, 22);
            this.btnDelete.TabIndex = 0;
            this.btnDelete.Tag = "0";
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnDelete.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnAdd_MouseDown);
            this.btnDelete.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnAdd_MouseUp);
            // 
            // barbtnSave
            // 
            this.barbtnSave.AutoSize = true;
            this.barbtnSave.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.barbtnSave.Controls.Add(this.panelControl2);
            this.barbtnSave.Dock = System.Windows.Forms.DockStyle.Left;
            this.barbtnSave.Location = new System.Drawing.Point(60, 0);
            this.barbtnSave.Name = "barbtnSave";
            this.barbtnSave.Size = new System.Drawing.Size(64, 39);
            this.barbtnSave.TabIndex = 34;
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.AutoSize = true;
            this.panelControl2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelControl2.Controls.Add(this.btnSave);
            this.panelControl2.Location = new System.Drawing.Point(3, 6);
            this.panelControl2.LookAndFeel.SkinMaskColor = System.Drawing.Color.White;
            this.panelControl2.LookAndFeel.UseWindowsXPTheme = true;
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(58, 26);
            this.panelControl2.TabIndex = 0;
            this.panelControl2.UseDisabledStatePainter = false;
            // 
            // btnSave
            // 
            this.btnSave.Appearance.BackColor = System.Drawing.Color.White;
            this.btnSave.Appearance.ImageIndex = 1;
            this.btnSave.Appearance.ImageList = this.imageCollection1;
            this.btnSave.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSave.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnSave.Location = new System.Drawing.Point(2, 2);
            this.btnSave.Name = "btnSave";
            this.btnSave.Padding = new System.Windows.Forms.Padding(1, 1, 6, 1);
            this.btnSave.Size = new System.Drawing.Size(54, 22);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnAdd_MouseDown);
            this.btnSave.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnAdd_MouseUp);
            // 
            // barbtnAdd
            // 
            this.barbtnAdd.AutoSize = true;
            this.barbtnAdd.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.barbtnAdd.Controls.Add(this.panelControl1);
            this.barbtnAdd.Dock = System.Windows.Forms.DockStyle.Left;
            this.barbtnAdd.Location = new System.Drawing.Point(0, 0);
            this.barbtnAdd.Name = "barbtnAdd";
            this.barbtnAdd.Size = new System.Drawing.Size(60, 39);
            this.barbtnAdd.TabIndex = 35;
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.AutoSize = true;
            this.panelControl1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelControl1.ContentImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.panelControl1.Controls.Add(this.btnAdd);
            this.panelControl1.Location = new System.Drawing.Point(3, 6);
            this.panelControl1.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.panelControl1.LookAndFeel.SkinMaskColor2 = System.Drawing.Color.Cyan;
            this.panelControl1.LookAndFeel.SkinName = "Visual Studio 2013 Blue";
            this.panelControl1.LookAndFeel.UseWindowsXPTheme = true;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(54, 26);
            this.panelControl1.TabIndex = 0;
            this.panelControl1.UseDisabledStatePainter = false;
            // 
            // btnAdd
            // 
            this.btnAdd.Appearance.BackColor = System.Drawing.Color.White;
            this.btnAdd.Appearance.ImageIndex = 0;
            this.btnAdd.Appearance.ImageList = this.imageCollection1;
            this.btnAdd.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.btnAdd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAdd.HtmlImages = this.imageCollection1;
            this.btnAdd.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnAdd.IndentBetweenImageAndText = 3;
            this.btnAdd.Location = new System.Drawing.Point(2, 2);
            this.btnAdd.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnAdd.LookAndFeel.UseWindowsXPTheme = true;
            this.btnAdd.Margin = new System.Windows.Forms.Padding(0);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Padding = new System.Windows.Forms.Padding(1, 1, 6, 1);
            this.btnAdd.Size = new System.Drawing.Size(50, 22);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            this.btnAdd.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnAdd_MouseDown);
            this.btnAdd.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnAdd_MouseUp);
            // 
            // ACTimezoneModule
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.pnlFunction);
            this.DoubleBuffered = true;
            this.Name = "ACTimezoneModule";
            this.Size = new System.Drawing.Size(983, 560);
            this.Load += new System.EventHandler(this.ACTimezoneModule_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTimezoneID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.pnlFunction.ResumeLayout(false);
            this.pnlFunction.PerformLayout();
            this.barbtnDelete.ResumeLayout(false);
            this.barbtnDelete.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            this.barbtnSave.ResumeLayout(false);
            this.barbtnSave.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            this.barbtnAdd.ResumeLayout(false);
            this.barbtnAdd.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridView1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colID;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSunBegin;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSunEnd;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMonBegin;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMonEnd;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTuesBegin;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTuesEnd;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colWedBegin;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colWedEnd;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colThursBegin;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colThursEnd;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colFriBegin;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colFriEnd;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSatBegin;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSatEnd;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colConfirm;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDelete;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gbSunday;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gbMonday;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gbTuesday;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gbWednesday;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gbThursday;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gbFriday;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gbSaturday;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gbOperation;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cmbTimezoneID;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private System.Windows.Forms.Panel pnlFunction;
        private System.Windows.Forms.Panel barbtnDelete;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.LabelControl btnDelete;
        private System.Windows.Forms.Panel barbtnSave;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl btnSave;
        private System.Windows.Forms.Panel barbtnAdd;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl btnAdd;
    }
}
