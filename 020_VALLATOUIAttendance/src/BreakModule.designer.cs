using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
namespace VALLATO.UI.Attendance
{
    partial class BreakModule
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BreakModule));
            this.lblBreakName = new DevExpress.XtraEditors.LabelControl();
            this.txtBreakName = new DevExpress.XtraEditors.TextEdit();
            this.spinBreakMins = new DevExpress.XtraEditors.SpinEdit();
            this.timeBreakEndTime = new DevExpress.XtraEditors.TimeEdit();
            this.timeBreakStartTime = new DevExpress.XtraEditors.TimeEdit();
            this.lblBreakStartTime = new DevExpress.XtraEditors.LabelControl();
            this.lblBreakEndTime = new DevExpress.XtraEditors.LabelControl();
            this.lblBreakMins = new DevExpress.XtraEditors.LabelControl();
            this.rdgBreakPolicy = new DevExpress.XtraEditors.RadioGroup();
            this.ckbBackEarly = new DevExpress.XtraEditors.CheckEdit();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.cmbBreakExceed = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblBreakExceed = new DevExpress.XtraEditors.LabelControl();
            this.spinBreakExceedMins = new DevExpress.XtraEditors.SpinEdit();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cmbBackEarlyOT = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblBackEarly = new DevExpress.XtraEditors.LabelControl();
            this.spinBackEarlyMins = new DevExpress.XtraEditors.SpinEdit();
            this.ckbBreakExceed = new DevExpress.XtraEditors.CheckEdit();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.lblAdvanceTo = new DevExpress.XtraEditors.LabelControl();
            this.timeAdvanceTo = new DevExpress.XtraEditors.TimeEdit();
            this.lblDelayTo = new DevExpress.XtraEditors.LabelControl();
            this.timeDelayTo = new DevExpress.XtraEditors.TimeEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.panel4 = new System.Windows.Forms.Panel();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl7 = new DevExpress.XtraEditors.PanelControl();
            this.panel6 = new System.Windows.Forms.Panel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panel5 = new System.Windows.Forms.Panel();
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
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);

            ((System.ComponentModel.ISupportInitialize)(this.txtBreakName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinBreakMins.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeBreakEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeBreakStartTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgBreakPolicy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckbBackEarly.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBreakExceed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinBreakExceedMins.Properties)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBackEarlyOT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinBackEarlyMins.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckbBreakExceed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeAdvanceTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeDelayTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).BeginInit();
            this.panelControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panel5.SuspendLayout();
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
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblBreakName
            // 
            this.lblBreakName.Location = new System.Drawing.Point(20, 19);
            this.lblBreakName.Name = "lblBreakName";
            this.lblBreakName.Size = new System.Drawing.Size(65, 14);
            this.lblBreakName.TabIndex = 1;
            this.lblBreakName.Text = "Break Name";
            // 
            // txtBreakName
            // 
            this.txtBreakName.Location = new System.Drawing.Point(152, 16);
            this.txtBreakName.Name = "txtBreakName";
            this.txtBreakName.Properties.MaxLength = 64;
            this.txtBreakName.Size = new System.Drawing.Size(128, 20);
            this.txtBreakName.TabIndex = 0;
            // 
            // spinBreakMins
            // 
            this.spinBreakMins.EditValue = new decimal(new int[] {0,0,0,0});
            this.spinBreakMins.Location = new System.Drawing.Point(152, 109);
            this.spinBreakMins.Name = "spinBreakMins";
            this.spinBreakMins.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinBreakMins.Properties.IsFloatValue = false;
            this.spinBreakMins.Properties.Mask.EditMask = "N00";
            this.spinBreakMins.Properties.MaxValue = new decimal(new int[] {720,0,0,0});
            this.spinBreakMins.Size = new System.Drawing.Size(88, 20);
            this.spinBreakMins.TabIndex = 5;
            // 
            // timeBreakEndTime
            // 
            this.timeBreakEndTime.EditValue = new System.DateTime(2014, 6, 12, 0, 0, 0, 0);
            this.timeBreakEndTime.Location = new System.Drawing.Point(152, 78);
            this.timeBreakEndTime.Name = "timeBreakEndTime";
            this.timeBreakEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeBreakEndTime.Properties.Mask.EditMask = "HH:mm";
            this.timeBreakEndTime.Size = new System.Drawing.Size(88, 20);
            this.timeBreakEndTime.TabIndex = 3;
            this.timeBreakEndTime.EditValueChanged += new System.EventHandler(this.timeBreakEndTime_EditValueChanged);
            this.timeBreakEndTime.Leave += new System.EventHandler(this.timeBreakTime_Leave);
            // 
            // timeBreakStartTime
            // 
            this.timeBreakStartTime.EditValue = new System.DateTime(2014, 6, 12, 0, 0, 0, 0);
            this.timeBreakStartTime.Location = new System.Drawing.Point(152, 47);
            this.timeBreakStartTime.Name = "timeBreakStartTime";
            this.timeBreakStartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeBreakStartTime.Properties.Mask.EditMask = "HH:mm";
            this.timeBreakStartTime.Size = new System.Drawing.Size(88, 20);
            this.timeBreakStartTime.TabIndex = 1;
            this.timeBreakStartTime.EditValueChanged += new System.EventHandler(this.timeBreakStartTime_EditValueChanged);
            this.timeBreakStartTime.Leave += new System.EventHandler(this.timeBreakTime_Leave);
            // 
            // lblBreakStartTime
            // 
            this.lblBreakStartTime.Location = new System.Drawing.Point(20, 50);
            this.lblBreakStartTime.Name = "lblBreakStartTime";
            this.lblBreakStartTime.Size = new System.Drawing.Size(58, 14);
            this.lblBreakStartTime.TabIndex = 1;
            this.lblBreakStartTime.Text = "Start Time";
            // 
            // lblBreakEndTime
            // 
            this.lblBreakEndTime.Location = new System.Drawing.Point(20, 81);
            this.lblBreakEndTime.Name = "lblBreakEndTime";
            this.lblBreakEndTime.Size = new System.Drawing.Size(52, 14);
            this.lblBreakEndTime.TabIndex = 1;
            this.lblBreakEndTime.Text = "End Time";
            // 
            // lblBreakMins
            // 
            this.lblBreakMins.Location = new System.Drawing.Point(20, 112);
            this.lblBreakMins.Name = "lblBreakMins";
            this.lblBreakMins.Size = new System.Drawing.Size(67, 14);
            this.lblBreakMins.TabIndex = 1;
            this.lblBreakMins.Text = "Break (Mins)";
            // 
            // rdgBreakPolicy
            // 
            this.rdgBreakPolicy.Location = new System.Drawing.Point(20, 146);
            this.rdgBreakPolicy.Name = "rdgBreakPolicy";
            this.rdgBreakPolicy.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Auto Deduct"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Must Check")});
            this.rdgBreakPolicy.Properties.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.rdgBreakPolicy.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.rdgBreakPolicy.Size = new System.Drawing.Size(490, 29);
            this.rdgBreakPolicy.TabIndex = 6;
            this.rdgBreakPolicy.SelectedIndexChanged += new System.EventHandler(this.rdgBreakPolicy_SelectedIndexChanged);
            // 
            // ckbBackEarly
            // 
            this.ckbBackEarly.Location = new System.Drawing.Point(7, 13);
            this.ckbBackEarly.Name = "ckbBackEarly";
            this.ckbBackEarly.Properties.AutoWidth = true;
            this.ckbBackEarly.Properties.Caption = "Come back early before";
            this.ckbBackEarly.Size = new System.Drawing.Size(151, 19);
            this.ckbBackEarly.TabIndex = 5;
            this.ckbBackEarly.CheckedChanged += new System.EventHandler(this.ckbBackEarly_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.ckbBreakExceed);
            this.panel1.Controls.Add(this.ckbBackEarly);
            this.panel1.Enabled = false;
            this.panel1.Location = new System.Drawing.Point(20, 181);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(525, 92);
            this.panel1.TabIndex = 7;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.cmbBreakExceed);
            this.panel3.Controls.Add(this.lblBreakExceed);
            this.panel3.Controls.Add(this.spinBreakExceedMins);
            this.panel3.Enabled = false;
            this.panel3.Location = new System.Drawing.Point(199, 44);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(315, 35);
            this.panel3.TabIndex = 11;
            // 
            // cmbBreakExceed
            // 
            this.cmbBreakExceed.Location = new System.Drawing.Point(191, 3);
            this.cmbBreakExceed.Name = "cmbBreakExceed";
            this.cmbBreakExceed.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBreakExceed.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbBreakExceed.Size = new System.Drawing.Size(100, 20);
            this.cmbBreakExceed.TabIndex = 12;
            // 
            // lblBreakExceed
            // 
            this.lblBreakExceed.Location = new System.Drawing.Point(69, 6);
            this.lblBreakExceed.Name = "lblBreakExceed";
            this.lblBreakExceed.Size = new System.Drawing.Size(85, 14);
            this.lblBreakExceed.TabIndex = 1;
            this.lblBreakExceed.Text = "Mins forward to";
            // 
            // spinBreakExceedMins
            // 
            this.spinBreakExceedMins.EditValue = new decimal(new int[] {0,0,0,0});
            this.spinBreakExceedMins.Location = new System.Drawing.Point(6, 3);
            this.spinBreakExceedMins.Name = "spinBreakExceedMins";
            this.spinBreakExceedMins.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinBreakExceedMins.Properties.MaxValue = new decimal(new int[] {720,0,0,0});
            this.spinBreakExceedMins.Size = new System.Drawing.Size(57, 20);
            this.spinBreakExceedMins.TabIndex = 11;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.cmbBackEarlyOT);
            this.panel2.Controls.Add(this.lblBackEarly);
            this.panel2.Controls.Add(this.spinBackEarlyMins);
            this.panel2.Enabled = false;
            this.panel2.Location = new System.Drawing.Point(199, 6);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(315, 32);
            this.panel2.TabIndex = 6;
            // 
            // cmbBackEarlyOT
            // 
            this.cmbBackEarlyOT.Location = new System.Drawing.Point(191, 7);
            this.cmbBackEarlyOT.Name = "cmbBackEarlyOT";
            this.cmbBackEarlyOT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBackEarlyOT.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbBackEarlyOT.Size = new System.Drawing.Size(100, 20);
            this.cmbBackEarlyOT.TabIndex = 8;
            // 
            // lblBackEarly
            // 
            this.lblBackEarly.Location = new System.Drawing.Point(69, 10);
            this.lblBackEarly.Name = "lblBackEarly";
            this.lblBackEarly.Size = new System.Drawing.Size(85, 14);
            this.lblBackEarly.TabIndex = 1;
            this.lblBackEarly.Text = "Mins forward to";
            // 
            // spinBackEarlyMins
            // 
            this.spinBackEarlyMins.EditValue = new decimal(new int[] {0,0,0,0});
            this.spinBackEarlyMins.Location = new System.Drawing.Point(6, 7);
            this.spinBackEarlyMins.Name = "spinBackEarlyMins";
            this.spinBackEarlyMins.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinBackEarlyMins.Properties.MaxValue = new decimal(new int[] {720,0,0,0});
            this.spinBackEarlyMins.Size = new System.Drawing.Size(57, 20);
            this.spinBackEarlyMins.TabIndex = 7;
            // 
            // ckbBreakExceed
            // 
            this.ckbBreakExceed.Location = new System.Drawing.Point(7, 47);
            this.ckbBreakExceed.Name = "ckbBreakExceed";
            this.ckbBreakExceed.Properties.AutoWidth = true;
            this.ckbBreakExceed.Properties.Caption = "Break Exceed";
            this.ckbBreakExceed.Size = new System.Drawing.Size(96, 19);
            this.ckbBreakExceed.TabIndex = 9;
            this.ckbBreakExceed.CheckedChanged += new System.EventHandler(this.ckbBreakExceed_CheckedChanged);
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // lblAdvanceTo
            // 
            this.lblAdvanceTo.Location = new System.Drawing.Point(258, 50);
            this.lblAdvanceTo.Name = "lblAdvanceTo";
            this.lblAdvanceTo.Size = new System.Drawing.Size(105, 14);
            this.lblAdvanceTo.TabIndex = 1;
            this.lblAdvanceTo.Text = ", can in advance to";
            // 
            // timeAdvanceTo
            // 
            this.timeAdvanceTo.EditValue = new System.DateTime(2014, 6, 12, 0, 0, 0, 0);
            this.timeAdvanceTo.Location = new System.Drawing.Point(422, 47);
            this.timeAdvanceTo.Name = "timeAdvanceTo";
            this.timeAdvanceTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeAdvanceTo.Properties.Mask.EditMask = "HH:mm";
            this.timeAdvanceTo.Size = new System.Drawing.Size(88, 20);
            this.timeAdvanceTo.TabIndex = 2;
            this.timeAdvanceTo.Leave += new System.EventHandler(this.timeBreakTime_Leave);
            // 
            // lblDelayTo
            // 
            this.lblDelayTo.Location = new System.Drawing.Point(258, 81);
            this.lblDelayTo.Name = "lblDelayTo";
            this.lblDelayTo.Size = new System.Drawing.Size(75, 14);
            this.lblDelayTo.TabIndex = 1;
            this.lblDelayTo.Text = ", can delay to";
            // 
            // timeDelayTo
            // 
            this.timeDelayTo.EditValue = new System.DateTime(2014, 6, 12, 0, 0, 0, 0);
            this.timeDelayTo.Location = new System.Drawing.Point(422, 78);
            this.timeDelayTo.Name = "timeDelayTo";
            this.timeDelayTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeDelayTo.Properties.Mask.EditMask = "HH:mm";
            this.timeDelayTo.Size = new System.Drawing.Size(88, 20);
            this.timeDelayTo.TabIndex = 4;
            this.timeDelayTo.Leave += new System.EventHandler(this.timeBreakTime_Leave);
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.lblBreakName);
            this.panelControl2.Controls.Add(this.lblBreakStartTime);
            this.panelControl2.Controls.Add(this.lblAdvanceTo);
            this.panelControl2.Controls.Add(this.lblDelayTo);
            this.panelControl2.Controls.Add(this.lblBreakEndTime);
            this.panelControl2.Controls.Add(this.lblBreakMins);
            this.panelControl2.Controls.Add(this.txtBreakName);
            this.panelControl2.Controls.Add(this.panel1);
            this.panelControl2.Controls.Add(this.spinBreakMins);
            this.panelControl2.Controls.Add(this.rdgBreakPolicy);
            this.panelControl2.Controls.Add(this.timeBreakEndTime);
            this.panelControl2.Controls.Add(this.timeDelayTo);
            this.panelControl2.Controls.Add(this.timeBreakStartTime);
            this.panelControl2.Controls.Add(this.timeAdvanceTo);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(114, 71);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(548, 305);
            this.panelControl2.TabIndex = 12;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.gridControl1);
            this.panel4.Controls.Add(this.panelControl7);
            this.panel4.Controls.Add(this.panelControl1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel4.Location = new System.Drawing.Point(3, 33);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(111, 343);
            this.panel4.TabIndex = 13;

            // 
            // gridControl1
            // 
            this.gridControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 32);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(110, 311);
            this.gridControl1.TabIndex = 2;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1,
            this.gridView2});
            // 
            // gridView1
            // 
            this.gridView1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowColumnHeaders = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            this.gridView1.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridView1_SelectionChanged);
            this.gridView1.BeforeLeaveRow += new DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(this.gridView1_BeforeLeaveRow);
            // 
            // colName
            // 
            this.colName.AppearanceCell.Options.UseTextOptions = true;
            this.colName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colName.AppearanceHeader.Options.UseTextOptions = true;
            this.colName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colName.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colName.Caption = "Name";
            this.colName.FieldName = "break_name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            this.colName.Width = 110;
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gridControl1;
            this.gridView2.Name = "gridView2";
            // 
            // panelControl7
            // 
            this.panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(224)))), ((int)(((byte)(229)))));
            this.panelControl7.Appearance.Options.UseBackColor = true;
            this.panelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl7.Controls.Add(this.panel6);
            this.panelControl7.Controls.Add(this.labelControl1);
            this.panelControl7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl7.Location = new System.Drawing.Point(0, 0);
            this.panelControl7.Name = "panelControl7";
            this.panelControl7.Size = new System.Drawing.Size(110, 32);
            this.panelControl7.TabIndex = 4;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.LightGray;
            this.panel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel6.Location = new System.Drawing.Point(0, 31);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(110, 1);
            this.panel6.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(9, 8);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(31, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Break";
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl1.Location = new System.Drawing.Point(110, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1, 343);
            this.panelControl1.TabIndex = 3;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.panel9);
            this.panel5.Controls.Add(this.panel8);
            this.panel5.Controls.Add(this.panel7);
            this.panel5.Controls.Add(this.panelControl3);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(114, 33);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(548, 38);
            this.panel5.TabIndex = 14;
            // 
            // panel9
            // 
            this.panel9.AutoSize = true;
            this.panel9.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel9.Controls.Add(this.panelControl10);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel9.Location = new System.Drawing.Point(122, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(73, 37);
            this.panel9.TabIndex = 59;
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
            this.barbtnDelete.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.barbtnDelete.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barbtnDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.barbtnDelete.Dock = System.Windows.Forms.DockStyle.Fill;
            this.barbtnDelete.HtmlImages = this.imageCollection1;
            this.barbtnDelete.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.barbtnDelete.IndentBetweenImageAndText = 3;
            this.barbtnDelete.Location = new System.Drawing.Point(2, 2);
            this.barbtnDelete.LookAndFeel.UseDefaultLookAndFeel = false;
            this.barbtnDelete.LookAndFeel.UseWindowsXPTheme = true;
            this.barbtnDelete.Margin = new System.Windows.Forms.Padding(0);
            this.barbtnDelete.Name = "barbtnDelete";
            this.barbtnDelete.Padding = new System.Windows.Forms.Padding(1, 1, 5, 1);
            this.barbtnDelete.Size = new System.Drawing.Size(63, 22);
            this.barbtnDelete.TabIndex = 0;
            this.barbtnDelete.Text = "Delete";
            this.barbtnDelete.Click += new System.EventHandler(this.barbtnDelete_Click);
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
            this.panel8.Size = new System.Drawing.Size(63, 37);
            this.panel8.TabIndex = 58;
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
            this.barbtnSave.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.barbtnSave.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barbtnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.barbtnSave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.barbtnSave.HtmlImages = this.imageCollection1;
            this.barbtnSave.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.barbtnSave.IndentBetweenImageAndText = 3;
            this.barbtnSave.Location = new System.Drawing.Point(2, 2);
            this.barbtnSave.LookAndFeel.UseDefaultLookAndFeel = false;
            this.barbtnSave.LookAndFeel.UseWindowsXPTheme = true;
            this.barbtnSave.Margin = new System.Windows.Forms.Padding(0);
            this.barbtnSave.Name = "barbtnSave";
            this.barbtnSave.Padding = new System.Windows.Forms.Padding(1, 1, 5, 1);
            this.barbtnSave.Size = new System.Drawing.Size(53, 22);
            this.barbtnSave.TabIndex = 0;
            this.barbtnSave.Text = "Save";
            this.barbtnSave.Click += new System.EventHandler(this.barbtnSave_Click);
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
            this.panel7.Size = new System.Drawing.Size(59, 37);
            this.panel7.TabIndex = 57;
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
            this.barbtnAdd.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.barbtnAdd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barbtnAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.barbtnAdd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.barbtnAdd.HtmlImages = this.imageCollection1;
            this.barbtnAdd.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.barbtnAdd.IndentBetweenImageAndText = 3;
            this.barbtnAdd.Location = new System.Drawing.Point(2, 2);
            this.barbtnAdd.LookAndFeel.UseDefaultLookAndFeel = false;
            this.barbtnAdd.LookAndFeel.UseWindowsXPTheme = true;
            this.barbtnAdd.Margin = new System.Windows.Forms.Padding(0);
            this.barbtnAdd.Name = "barbtnAdd";
            this.barbtnAdd.Padding = new System.Windows.Forms.Padding(1, 1, 5, 1);
            this.barbtnAdd.Size = new System.Drawing.Size(49, 22);
            this.barbtnAdd.TabIndex = 0;
            this.barbtnAdd.Text = "Add";
            this.barbtnAdd.Click += new System.EventHandler(this.barbtnAdd_Click);
            this.barbtnAdd.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_MouseDown);
            this.barbtnAdd.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_MouseUp);
            // 
            // panelControl3
            // 
            this.panelControl3.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.panelControl3.Appearance.Options.UseBackColor = true;
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl3.Location = new System.Drawing.Point(0, 37);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(548, 1);
            this.panelControl3.TabIndex = 0;
            this.panelControl3.Visible = false;
            // 
            // BreakModule
            // 
            this.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(665, 379);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel4);
            this.DoubleBuffered = true;
            this.Name = "BreakModule";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BreakModule_FormClosing);
            this.Load += new System.EventHandler(this.Break_Load);
            this.Controls.SetChildIndex(this.panel4, 0);
            this.Controls.SetChildIndex(this.panel5, 0);
            this.Controls.SetChildIndex(this.panelControl2, 0);

            ((System.ComponentModel.ISupportInitialize)(this.txtBreakName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinBreakMins.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeBreakEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeBreakStartTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgBreakPolicy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckbBackEarly.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBreakExceed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinBreakExceedMins.Properties)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBackEarlyOT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinBackEarlyMins.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckbBreakExceed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeAdvanceTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeDelayTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).EndInit();
            this.panelControl7.ResumeLayout(false);
            this.panelControl7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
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
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion



        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.TimeEdit timeAdvanceTo;
        private DevExpress.XtraEditors.TimeEdit timeDelayTo;
        private DevExpress.XtraEditors.LabelControl lblAdvanceTo;
        private DevExpress.XtraEditors.LabelControl lblDelayTo;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraEditors.ComboBoxEdit cmbBreakExceed;
        private DevExpress.XtraEditors.LabelControl lblBreakExceed;
        private DevExpress.XtraEditors.SpinEdit spinBreakExceedMins;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel4;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraEditors.PanelControl panelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel9;
        private DevExpress.XtraEditors.PanelControl panelControl10;
        private DevExpress.XtraEditors.LabelControl barbtnDelete;
        private System.Windows.Forms.Panel panel8;
        private DevExpress.XtraEditors.PanelControl panelControl9;
        private DevExpress.XtraEditors.LabelControl barbtnSave;
        private System.Windows.Forms.Panel panel7;
        private DevExpress.XtraEditors.PanelControl panelControl8;
        private DevExpress.XtraEditors.LabelControl barbtnAdd;
        private DevExpress.XtraEditors.LabelControl lblBreakName;
        private DevExpress.XtraEditors.TextEdit txtBreakName;
        private DevExpress.XtraEditors.SpinEdit spinBreakMins;
        private DevExpress.XtraEditors.TimeEdit timeBreakEndTime;
        private DevExpress.XtraEditors.TimeEdit timeBreakStartTime;
        private DevExpress.XtraEditors.LabelControl lblBreakStartTime;
        private DevExpress.XtraEditors.LabelControl lblBreakEndTime;
        private DevExpress.XtraEditors.LabelControl lblBreakMins;
        private DevExpress.XtraEditors.RadioGroup rdgBreakPolicy;
        private DevExpress.XtraEditors.CheckEdit ckbBackEarly;
        private DevExpress.XtraEditors.CheckEdit ckbBreakExceed;
        private DevExpress.XtraEditors.ComboBoxEdit cmbBackEarlyOT;
        private DevExpress.XtraEditors.SpinEdit spinBackEarlyMins;
        private DevExpress.XtraEditors.LabelControl lblBackEarly;
        private System.Windows.Forms.ErrorProvider errorProvider;
    }
}
