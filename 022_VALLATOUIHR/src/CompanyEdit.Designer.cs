namespace VALLATO.UI.HR
{
    partial class CompanyEdit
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

        #region 组件设计器生成的代码

       
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CompanyEdit));
            this.FrmCmpTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tsGeneral = new DevExpress.XtraTab.XtraTabPage();
            this.CompanyEditLBPayType = new System.Windows.Forms.Panel();
            this.btnLoad1 = new DevExpress.XtraEditors.LabelControl();
            this.btnImageList = new DevExpress.Utils.ImageCollection(this.components);
            this.lblAddress1 = new DevExpress.XtraEditors.LabelControl();
            this.lblCmpName = new DevExpress.XtraEditors.LabelControl();
            this.lblCity = new DevExpress.XtraEditors.LabelControl();
            this.lblFax = new DevExpress.XtraEditors.LabelControl();
            this.lblAddress2 = new DevExpress.XtraEditors.LabelControl();
            this.edtFax = new DevExpress.XtraEditors.TextEdit();
            this.btnClear1 = new DevExpress.XtraEditors.LabelControl();
            this.lblCountry = new DevExpress.XtraEditors.LabelControl();
            this.edtAddress2 = new DevExpress.XtraEditors.TextEdit();
            this.cbCountry = new DevExpress.XtraEditors.ComboBoxEdit();
            this.edtAddress1 = new DevExpress.XtraEditors.TextEdit();
            this.edtState = new DevExpress.XtraEditors.TextEdit();
            this.edtCity = new DevExpress.XtraEditors.TextEdit();
            this.lblEmail = new DevExpress.XtraEditors.LabelControl();
            this.edtEmail = new DevExpress.XtraEditors.TextEdit();
            this.edtPostal = new DevExpress.XtraEditors.TextEdit();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.lblProvince = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblPostal = new DevExpress.XtraEditors.LabelControl();
            this.lblPhone = new DevExpress.XtraEditors.LabelControl();
            this.edtWebsite = new DevExpress.XtraEditors.TextEdit();
            this.edtPhone = new DevExpress.XtraEditors.TextEdit();
            this.ckbShowLogo = new DevExpress.XtraEditors.CheckEdit();
            this.lblPhotoSize = new DevExpress.XtraEditors.LabelControl();
            this.lblWebsite = new DevExpress.XtraEditors.LabelControl();
            this.edtCompanyName = new DevExpress.XtraEditors.TextEdit();
            this.tsOTSetting = new DevExpress.XtraTab.XtraTabPage();
            this.tsHoliday = new DevExpress.XtraTab.XtraTabPage();
            this.tsAttendanceRule = new DevExpress.XtraTab.XtraTabPage();
            this.tsPayPeriod = new DevExpress.XtraTab.XtraTabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rgPayType = new DevExpress.XtraEditors.RadioGroup();
            this.CompanyEditCBPayStart = new DevExpress.XtraEditors.ComboBoxEdit();
            this.CompanyEditLBPayStart = new DevExpress.XtraEditors.LabelControl();
            this.CompanyEditGRPSalary = new System.Windows.Forms.GroupBox();
            this.edtCompanyCode = new DevExpress.XtraEditors.TextEdit();
            this.lblCmpCode = new DevExpress.XtraEditors.LabelControl();
            this.cbOperationMode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblOperationMode = new DevExpress.XtraEditors.LabelControl();
            this.btnSave = new VALLATO.LorriNo.SimpleButton();
            this.errorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.pnlTreeList = new System.Windows.Forms.Panel();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            ((System.ComponentModel.ISupportInitialize)(this.FrmCmpTabControl)).BeginInit();
            this.FrmCmpTabControl.SuspendLayout();
            this.tsGeneral.SuspendLayout();
            this.CompanyEditLBPayType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnImageList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAddress2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCountry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAddress1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPostal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtWebsite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckbShowLogo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCompanyName.Properties)).BeginInit();
            this.tsPayPeriod.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgPayType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CompanyEditCBPayStart.Properties)).BeginInit();
            this.CompanyEditGRPSalary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtCompanyCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOperationMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // FrmCmpTabControl
            // 
            this.FrmCmpTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FrmCmpTabControl.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.FrmCmpTabControl.Appearance.ForeColor = System.Drawing.Color.Transparent;
            this.FrmCmpTabControl.Appearance.Options.UseBackColor = true;
            this.FrmCmpTabControl.Appearance.Options.UseForeColor = true;
            this.FrmCmpTabControl.AppearancePage.PageClient.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.FrmCmpTabControl.AppearancePage.PageClient.Options.UseBackColor = true;
            this.FrmCmpTabControl.Location = new System.Drawing.Point(1, 5);
            this.FrmCmpTabControl.LookAndFeel.SkinMaskColor = System.Drawing.Color.Lime;
            this.FrmCmpTabControl.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.FrmCmpTabControl.LookAndFeel.UseDefaultLookAndFeel = false;
            this.FrmCmpTabControl.Name = "FrmCmpTabControl";
            this.FrmCmpTabControl.SelectedTabPage = this.tsGeneral;
            this.FrmCmpTabControl.Size = new System.Drawing.Size(779, 456);
            this.FrmCmpTabControl.TabIndex = 41;
            this.FrmCmpTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tsGeneral,
            this.tsOTSetting,
            this.tsHoliday,
            this.tsAttendanceRule,
            this.tsPayPeriod});
            // 
            // tsGeneral
            // 
            this.tsGeneral.Appearance.PageClient.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.tsGeneral.Appearance.PageClient.Options.UseBackColor = true;
            this.tsGeneral.Controls.Add(this.CompanyEditLBPayType);
            this.tsGeneral.Name = "tsGeneral";
            this.tsGeneral.Size = new System.Drawing.Size(777, 428);
            this.tsGeneral.Text = "General";
            // 
            // CompanyEditLBPayType
            // 
            this.CompanyEditLBPayType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.CompanyEditLBPayType.Controls.Add(this.btnLoad1);
            this.CompanyEditLBPayType.Controls.Add(this.lblAddress1);
            this.CompanyEditLBPayType.Controls.Add(this.lblCmpName);
            this.CompanyEditLBPayType.Controls.Add(this.lblCity);
            this.CompanyEditLBPayType.Controls.Add(this.lblFax);
            this.CompanyEditLBPayType.Controls.Add(this.lblAddress2);
            this.CompanyEditLBPayType.Controls.Add(this.edtFax);
            this.CompanyEditLBPayType.Controls.Add(this.btnClear1);
            this.CompanyEditLBPayType.Controls.Add(this.lblCountry);
            this.CompanyEditLBPayType.Controls.Add(this.edtAddress2);
            this.CompanyEditLBPayType.Controls.Add(this.cbCountry);
            this.CompanyEditLBPayType.Controls.Add(this.edtAddress1);
            this.CompanyEditLBPayType.Controls.Add(this.edtState);
            this.CompanyEditLBPayType.Controls.Add(this.edtCity);
            this.CompanyEditLBPayType.Controls.Add(this.lblEmail);
            this.CompanyEditLBPayType.Controls.Add(this.edtEmail);
            this.CompanyEditLBPayType.Controls.Add(this.edtPostal);
            this.CompanyEditLBPayType.Controls.Add(this.pictureEdit1);
            this.CompanyEditLBPayType.Controls.Add(this.lblProvince);
            this.CompanyEditLBPayType.Controls.Add(this.labelControl1);
            this.CompanyEditLBPayType.Controls.Add(this.lblPostal);
            this.CompanyEditLBPayType.Controls.Add(this.lblPhone);
            this.CompanyEditLBPayType.Controls.Add(this.edtWebsite);
            this.CompanyEditLBPayType.Controls.Add(this.edtPhone);
            this.CompanyEditLBPayType.Controls.Add(this.ckbShowLogo);
            this.CompanyEditLBPayType.Controls.Add(this.lblPhotoSize);
            this.CompanyEditLBPayType.Controls.Add(this.lblWebsite);
            this.CompanyEditLBPayType.Controls.Add(this.edtCompanyName);
            this.CompanyEditLBPayType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CompanyEditLBPayType.ForeColor = System.Drawing.Color.Black;
            this.CompanyEditLBPayType.Location = new System.Drawing.Point(0, 0);
            this.CompanyEditLBPayType.Name = "CompanyEditLBPayType";
            this.CompanyEditLBPayType.Size = new System.Drawing.Size(777, 428);
            this.CompanyEditLBPayType.TabIndex = 0;
            // 
            // btnLoad1
            // 
            this.btnLoad1.Appearance.HoverImageIndex = 11;
            this.btnLoad1.Appearance.ImageIndex = 10;
            this.btnLoad1.Appearance.ImageList = this.btnImageList;
            this.btnLoad1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.btnLoad1.Location = new System.Drawing.Point(652, 45);
            this.btnLoad1.Name = "btnLoad1";
            this.btnLoad1.Size = new System.Drawing.Size(30, 30);
            this.btnLoad1.TabIndex = 43;
            this.btnLoad1.ToolTip = "Capture";
            this.btnLoad1.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // btnImageList
            // 
            this.btnImageList.ImageSize = new System.Drawing.Size(28, 28);
            this.btnImageList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("btnImageList.ImageStream")));
            this.btnImageList.Images.SetKeyName(0, "barbtnAdd_1.png");
            this.btnImageList.Images.SetKeyName(1, "barbtnAdd_2.png");
            this.btnImageList.Images.SetKeyName(2, "barbtnCancel_1.png");
            this.btnImageList.Images.SetKeyName(3, "barbtnCancel_2.png");
            this.btnImageList.Images.SetKeyName(4, "barbtnDelete_1.png");
            this.btnImageList.Images.SetKeyName(5, "barbtnDelete_2.png");
            this.btnImageList.Images.SetKeyName(6, "barbtnSave_1.png");
            this.btnImageList.Images.SetKeyName(7, "barbtnSave_2.png");
            this.btnImageList.Images.SetKeyName(8, "btnClear.png");
            this.btnImageList.Images.SetKeyName(9, "btnClearM.png");
            this.btnImageList.Images.SetKeyName(10, "btnLoad.png");
            this.btnImageList.Images.SetKeyName(11, "btnLoadM.png");
            // 
            // lblAddress1
            // 
            this.lblAddress1.Location = new System.Drawing.Point(17, 292);
            this.lblAddress1.Name = "lblAddress1";
            this.lblAddress1.Size = new System.Drawing.Size(50, 14);
            this.lblAddress1.TabIndex = 4;
            this.lblAddress1.Text = "Address1";
            // 
            // lblCmpName
            // 
            this.lblCmpName.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblCmpName.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblCmpName.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lblCmpName.Location = new System.Drawing.Point(17, 25);
            this.lblCmpName.Name = "lblCmpName";
            this.lblCmpName.Size = new System.Drawing.Size(36, 14);
            this.lblCmpName.TabIndex = 1;
            this.lblCmpName.Text = "Name ";
            // 
            // lblCity
            // 
            this.lblCity.Location = new System.Drawing.Point(17, 53);
            this.lblCity.Name = "lblCity";
            this.lblCity.Size = new System.Drawing.Size(20, 14);
            this.lblCity.TabIndex = 7;
            this.lblCity.Text = "City";
            // 
            // lblFax
            // 
            this.lblFax.Location = new System.Drawing.Point(17, 111);
            this.lblFax.Name = "lblFax";
            this.lblFax.Size = new System.Drawing.Size(18, 14);
            this.lblFax.TabIndex = 23;
            this.lblFax.Text = "Fax";
            // 
            // lblAddress2
            // 
            this.lblAddress2.Location = new System.Drawing.Point(17, 324);
            this.lblAddress2.Name = "lblAddress2";
            this.lblAddress2.Size = new System.Drawing.Size(50, 14);
            this.lblAddress2.TabIndex = 5;
            this.lblAddress2.Text = "Address2";
            // 
            // edtFax
            // 
            this.edtFax.EnterMoveNextControl = true;
            this.edtFax.Location = new System.Drawing.Point(123, 108);
            this.edtFax.Name = "edtFax";
            this.edtFax.Properties.MaxLength = 13;
            this.edtFax.Size = new System.Drawing.Size(158, 20);
            this.edtFax.TabIndex = 45;
            this.edtFax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtFax_KeyPress);
            // 
            // btnClear1
            // 
            this.btnClear1.Appearance.HoverImageIndex = 9;
            this.btnClear1.Appearance.ImageIndex = 8;
            this.btnClear1.Appearance.ImageList = this.btnImageList;
            this.btnClear1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.btnClear1.Location = new System.Drawing.Point(652, 77);
            this.btnClear1.Name = "btnClear1";
            this.btnClear1.Size = new System.Drawing.Size(30, 30);
            this.btnClear1.TabIndex = 42;
            this.btnClear1.ToolTip = "Capture";
            this.btnClear1.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // lblCountry
            // 
            this.lblCountry.Location = new System.Drawing.Point(17, 82);
            this.lblCountry.Name = "lblCountry";
            this.lblCountry.Size = new System.Drawing.Size(43, 14);
            this.lblCountry.TabIndex = 6;
            this.lblCountry.Text = "Country";
            // 
            // edtAddress2
            // 
            this.edtAddress2.EnterMoveNextControl = true;
            this.edtAddress2.Location = new System.Drawing.Point(123, 321);
            this.edtAddress2.Name = "edtAddress2";
            this.edtAddress2.Properties.MaxLength = 70;
            this.edtAddress2.Size = new System.Drawing.Size(559, 20);
            this.edtAddress2.TabIndex = 40;
            // 
            // cbCountry
            // 
            this.cbCountry.EnterMoveNextControl = true;
            this.cbCountry.Location = new System.Drawing.Point(123, 79);
            this.cbCountry.Name = "cbCountry";
            this.cbCountry.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.cbCountry.Properties.Appearance.Options.UseBackColor = true;
            this.cbCountry.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbCountry.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbCountry.Size = new System.Drawing.Size(158, 20);
            this.cbCountry.TabIndex = 43;
            // 
            // edtAddress1
            // 
            this.edtAddress1.EnterMoveNextControl = true;
            this.edtAddress1.Location = new System.Drawing.Point(123, 289);
            this.edtAddress1.Name = "edtAddress1";
            this.edtAddress1.Properties.MaxLength = 70;
            this.edtAddress1.Size = new System.Drawing.Size(559, 20);
            this.edtAddress1.TabIndex = 39;
            // 
            // edtState
            // 
            this.edtState.EnterMoveNextControl = true;
            this.edtState.Location = new System.Drawing.Point(123, 167);
            this.edtState.Name = "edtState";
            this.edtState.Properties.MaxLength = 64;
            this.edtState.Size = new System.Drawing.Size(158, 20);
            this.edtState.TabIndex = 42;
            // 
            // edtCity
            // 
            this.edtCity.EnterMoveNextControl = true;
            this.edtCity.Location = new System.Drawing.Point(123, 51);
            this.edtCity.Name = "edtCity";
            this.edtCity.Properties.MaxLength = 64;
            this.edtCity.Size = new System.Drawing.Size(158, 20);
            this.edtCity.TabIndex = 41;
            // 
            // lblEmail
            // 
            this.lblEmail.Location = new System.Drawing.Point(17, 140);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(27, 14);
            this.lblEmail.TabIndex = 29;
            this.lblEmail.Text = "Email";
            // 
            // edtEmail
            // 
            this.edtEmail.EnterMoveNextControl = true;
            this.edtEmail.Location = new System.Drawing.Point(123, 137);
            this.edtEmail.Name = "edtEmail";
            this.edtEmail.Properties.MaxLength = 64;
            this.edtEmail.Size = new System.Drawing.Size(158, 20);
            this.edtEmail.TabIndex = 47;
            // 
            // edtPostal
            // 
            this.edtPostal.EnterMoveNextControl = true;
            this.edtPostal.Location = new System.Drawing.Point(123, 258);
            this.edtPostal.Name = "edtPostal";
            this.edtPostal.Properties.MaxLength = 6;
            this.edtPostal.Size = new System.Drawing.Size(158, 20);
            this.edtPostal.TabIndex = 44;
            this.edtPostal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtCompanyCode_KeyPress);
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Location = new System.Drawing.Point(379, 46);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.AllowFocused = false;
            this.pictureEdit1.Properties.ShowMenu = false;
            this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pictureEdit1.Size = new System.Drawing.Size(270, 145);
            this.pictureEdit1.TabIndex = 26;
            // 
            // lblProvince
            // 
            this.lblProvince.Location = new System.Drawing.Point(17, 170);
            this.lblProvince.Name = "lblProvince";
            this.lblProvince.Size = new System.Drawing.Size(30, 14);
            this.lblProvince.TabIndex = 8;
            this.lblProvince.Text = "State";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl1.Location = new System.Drawing.Point(287, 25);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(8, 14);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "*";
            // 
            // lblPostal
            // 
            this.lblPostal.Location = new System.Drawing.Point(17, 261);
            this.lblPostal.Name = "lblPostal";
            this.lblPostal.Size = new System.Drawing.Size(32, 14);
            this.lblPostal.TabIndex = 9;
            this.lblPostal.Text = "Postal";
            // 
            // lblPhone
            // 
            this.lblPhone.Location = new System.Drawing.Point(17, 201);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(42, 14);
            this.lblPhone.TabIndex = 10;
            this.lblPhone.Text = "Phone1";
            // 
            // edtWebsite
            // 
            this.edtWebsite.EnterMoveNextControl = true;
            this.edtWebsite.Location = new System.Drawing.Point(123, 228);
            this.edtWebsite.Name = "edtWebsite";
            this.edtWebsite.Properties.MaxLength = 64;
            this.edtWebsite.Size = new System.Drawing.Size(158, 20);
            this.edtWebsite.TabIndex = 48;
            // 
            // edtPhone
            // 
            this.edtPhone.EnterMoveNextControl = true;
            this.edtPhone.Location = new System.Drawing.Point(123, 198);
            this.edtPhone.Name = "edtPhone";
            this.edtPhone.Properties.MaxLength = 11;
            this.edtPhone.Size = new System.Drawing.Size(158, 20);
            this.edtPhone.TabIndex = 46;
            this.edtPhone.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtCompanyCode_KeyPress);
            // 
            // ckbShowLogo
            // 
            this.ckbShowLogo.EditValue = true;
            this.ckbShowLogo.Location = new System.Drawing.Point(379, 197);
            this.ckbShowLogo.Name = "ckbShowLogo";
            this.ckbShowLogo.Properties.AutoWidth = true;
            this.ckbShowLogo.Properties.Caption = "Show In Report";
            this.ckbShowLogo.Properties.GlyphVAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ckbShowLogo.Size = new System.Drawing.Size(109, 19);
            this.ckbShowLogo.TabIndex = 39;
            // 
            // lblPhotoSize
            // 
            this.lblPhotoSize.Location = new System.Drawing.Point(379, 24);
            this.lblPhotoSize.Name = "lblPhotoSize";
            this.lblPhotoSize.Size = new System.Drawing.Size(27, 14);
            this.lblPhotoSize.TabIndex = 25;
            this.lblPhotoSize.Text = "Logo";
            // 
            // lblWebsite
            // 
            this.lblWebsite.Location = new System.Drawing.Point(17, 231);
            this.lblWebsite.Name = "lblWebsite";
            this.lblWebsite.Size = new System.Drawing.Size(45, 14);
            this.lblWebsite.TabIndex = 30;
            this.lblWebsite.Text = "Website";
            // 
            // edtCompanyName
            // 
            this.edtCompanyName.EnterMoveNextControl = true;
            this.edtCompanyName.Location = new System.Drawing.Point(123, 22);
            this.edtCompanyName.Name = "edtCompanyName";
            this.edtCompanyName.Properties.MaxLength = 64;
            this.edtCompanyName.Size = new System.Drawing.Size(158, 20);
            this.edtCompanyName.TabIndex = 34;
            // 
            // tsOTSetting
            // 
            this.tsOTSetting.Name = "tsOTSetting";
            this.tsOTSetting.PageVisible = false;
            this.tsOTSetting.Size = new System.Drawing.Size(777, 428);
            this.tsOTSetting.Text = "OT && Weekend";
            // 
            // tsHoliday
            // 
            this.tsHoliday.Name = "tsHoliday";
            this.tsHoliday.PageVisible = false;
            this.tsHoliday.Size = new System.Drawing.Size(777, 428);
            this.tsHoliday.Text = "Holiday";
            // 
            // tsAttendanceRule
            // 
            this.tsAttendanceRule.Name = "tsAttendanceRule";
            this.tsAttendanceRule.PageVisible = false;
            this.tsAttendanceRule.Size = new System.Drawing.Size(777, 428);
            this.tsAttendanceRule.Text = "Attendance Rule";
            // 
            // tsPayPeriod
            // 
            this.tsPayPeriod.Controls.Add(this.panel1);
            this.tsPayPeriod.Controls.Add(this.CompanyEditGRPSalary);
            this.tsPayPeriod.Name = "tsPayPeriod";
            this.tsPayPeriod.Size = new System.Drawing.Size(777, 428);
            this.tsPayPeriod.Text = "xtraTabPage1";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.panel1.Controls.Add(this.rgPayType);
            this.panel1.Controls.Add(this.CompanyEditCBPayStart);
            this.panel1.Controls.Add(this.CompanyEditLBPayStart);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(777, 428);
            this.panel1.TabIndex = 62;
            // 
            // rgPayType
            // 
            this.rgPayType.Location = new System.Drawing.Point(20, 32);
            this.rgPayType.Name = "rgPayType";
            this.rgPayType.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.rgPayType.Properties.Appearance.Options.UseBackColor = true;
            this.rgPayType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgPayType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Monthly")});
            this.rgPayType.Size = new System.Drawing.Size(137, 27);
            this.rgPayType.TabIndex = 46;
            this.rgPayType.SelectedIndexChanged += new System.EventHandler(this.CompanyEditCBPayType_SelectedIndexChanged);
            // 
            // CompanyEditCBPayStart
            // 
            this.CompanyEditCBPayStart.EnterMoveNextControl = true;
            this.CompanyEditCBPayStart.Location = new System.Drawing.Point(275, 35);
            this.CompanyEditCBPayStart.Name = "CompanyEditCBPayStart";
            this.CompanyEditCBPayStart.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.CompanyEditCBPayStart.Properties.Appearance.Options.UseBackColor = true;
            this.CompanyEditCBPayStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CompanyEditCBPayStart.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.CompanyEditCBPayStart.Size = new System.Drawing.Size(158, 20);
            this.CompanyEditCBPayStart.TabIndex = 61;
            // 
            // CompanyEditLBPayStart
            // 
            this.CompanyEditLBPayStart.Location = new System.Drawing.Point(163, 38);
            this.CompanyEditLBPayStart.Name = "CompanyEditLBPayStart";
            this.CompanyEditLBPayStart.Size = new System.Drawing.Size(43, 14);
            this.CompanyEditLBPayStart.TabIndex = 60;
            this.CompanyEditLBPayStart.Text = "Country";
            // 
            // CompanyEditGRPSalary
            // 
            this.CompanyEditGRPSalary.Controls.Add(this.edtCompanyCode);
            this.CompanyEditGRPSalary.Controls.Add(this.lblCmpCode);
            this.CompanyEditGRPSalary.Controls.Add(this.cbOperationMode);
            this.CompanyEditGRPSalary.Controls.Add(this.lblOperationMode);
            this.CompanyEditGRPSalary.Location = new System.Drawing.Point(9, 557);
            this.CompanyEditGRPSalary.Name = "CompanyEditGRPSalary";
            this.CompanyEditGRPSalary.Size = new System.Drawing.Size(739, 104);
            this.CompanyEditGRPSalary.TabIndex = 36;
            this.CompanyEditGRPSalary.TabStop = false;
            this.CompanyEditGRPSalary.Text = "Address";
            this.CompanyEditGRPSalary.Visible = false;
            // 
            // edtCompanyCode
            // 
            this.edtCompanyCode.EnterMoveNextControl = true;
            this.edtCompanyCode.Location = new System.Drawing.Point(154, 65);
            this.edtCompanyCode.Name = "edtCompanyCode";
            this.edtCompanyCode.Properties.MaxLength = 9;
            this.edtCompanyCode.Size = new System.Drawing.Size(158, 20);
            this.edtCompanyCode.TabIndex = 32;
            // 
            // lblCmpCode
            // 
            this.lblCmpCode.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblCmpCode.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblCmpCode.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lblCmpCode.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCmpCode.Location = new System.Drawing.Point(15, 64);
            this.lblCmpCode.Name = "lblCmpCode";
            this.lblCmpCode.Size = new System.Drawing.Size(133, 29);
            this.lblCmpCode.TabIndex = 0;
            this.lblCmpCode.Text = "Company Code Company Code";
            // 
            // cbOperationMode
            // 
            this.cbOperationMode.EnterMoveNextControl = true;
            this.cbOperationMode.Location = new System.Drawing.Point(154, 21);
            this.cbOperationMode.Name = "cbOperationMode";
            this.cbOperationMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbOperationMode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbOperationMode.Size = new System.Drawing.Size(158, 20);
            this.cbOperationMode.TabIndex = 37;
            this.cbOperationMode.Visible = false;
            // 
            // lblOperationMode
            // 
            this.lblOperationMode.Location = new System.Drawing.Point(15, 24);
            this.lblOperationMode.Name = "lblOperationMode";
            this.lblOperationMode.Size = new System.Drawing.Size(88, 14);
            this.lblOperationMode.TabIndex = 59;
            this.lblOperationMode.Text = "Operation Mode";
            this.lblOperationMode.Visible = false;
            // 
            // btnSave
            // 
            this.btnSave.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.btnSave.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSave.Location = new System.Drawing.Point(633, 474);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(125, 25);
            this.btnSave.TabIndex = 44;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // pnlTreeList
            // 
            this.pnlTreeList.BackColor = System.Drawing.Color.Transparent;
            this.pnlTreeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTreeList.Location = new System.Drawing.Point(0, 0);
            this.pnlTreeList.MinimumSize = new System.Drawing.Size(200, 0);
            this.pnlTreeList.Name = "pnlTreeList";
            this.pnlTreeList.Size = new System.Drawing.Size(201, 560);
            this.pnlTreeList.TabIndex = 42;
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "barSave_16.png");
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.pnlTreeList);
            this.splitContainerControl1.Panel1.MinSize = 201;
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.btnSave);
            this.splitContainerControl1.Panel2.Controls.Add(this.FrmCmpTabControl);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Panel2.AutoScroll = true;
            this.splitContainerControl1.Size = new System.Drawing.Size(980, 560);
            this.splitContainerControl1.SplitterPosition = 201;
            this.splitContainerControl1.TabIndex = 45;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // CompanyEdit
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.splitContainerControl1);
            this.DoubleBuffered = true;
            this.Name = "CompanyEdit";
            this.Size = new System.Drawing.Size(980, 560);
            this.Load += new System.EventHandler(this.CompanyEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.FrmCmpTabControl)).EndInit();
            this.FrmCmpTabControl.ResumeLayout(false);
            this.tsGeneral.ResumeLayout(false);
            this.CompanyEditLBPayType.ResumeLayout(false);
            this.CompanyEditLBPayType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnImageList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAddress2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCountry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAddress1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPostal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtWebsite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckbShowLogo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCompanyName.Properties)).EndInit();
            this.tsPayPeriod.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgPayType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CompanyEditCBPayStart.Properties)).EndInit();
            this.CompanyEditGRPSalary.ResumeLayout(false);
            this.CompanyEditGRPSalary.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtCompanyCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOperationMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

      
        #endregion

        #region Declare
        private DevExpress.XtraTab.XtraTabControl FrmCmpTabControl;
        private DevExpress.XtraTab.XtraTabPage tsGeneral;
        private DevExpress.XtraEditors.LabelControl lblCmpName;
        private DevExpress.XtraEditors.TextEdit edtCompanyName;
        private DevExpress.XtraEditors.LabelControl lblPhotoSize;
        private DevExpress.XtraEditors.LabelControl lblAddress1;
        private DevExpress.XtraEditors.TextEdit edtAddress1;
        private DevExpress.XtraEditors.LabelControl lblAddress2;
        private DevExpress.XtraEditors.TextEdit edtAddress2;
        private DevExpress.XtraEditors.LabelControl lblCity;
        private DevExpress.XtraEditors.TextEdit edtWebsite;
        private DevExpress.XtraEditors.TextEdit edtCity;
        private DevExpress.XtraEditors.TextEdit edtEmail;
        private DevExpress.XtraEditors.LabelControl lblWebsite;
        private DevExpress.XtraEditors.LabelControl lblProvince;
        private DevExpress.XtraEditors.TextEdit edtState;
        private DevExpress.XtraEditors.LabelControl lblPostal;
        private DevExpress.XtraEditors.LabelControl lblEmail;
        private DevExpress.XtraEditors.TextEdit edtPostal;
        private DevExpress.XtraEditors.TextEdit edtPhone;
        private DevExpress.XtraEditors.LabelControl lblFax;
        private DevExpress.XtraEditors.TextEdit edtFax;
        private DevExpress.XtraEditors.LabelControl lblCountry;
        private DevExpress.XtraEditors.ComboBoxEdit cbCountry;
        private DevExpress.XtraEditors.LabelControl lblPhone;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraTab.XtraTabPage tsHoliday;
        private DevExpress.XtraTab.XtraTabPage tsOTSetting;
        private DevExpress.XtraTab.XtraTabPage tsAttendanceRule;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider errorProvider1;
        private System.Windows.Forms.Panel pnlTreeList;
        private DevExpress.Utils.ImageCollection btnImageList;
        private DevExpress.XtraEditors.CheckEdit ckbShowLogo;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.LabelControl btnLoad1;
        private DevExpress.XtraEditors.LabelControl btnClear1;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private System.Windows.Forms.Panel CompanyEditLBPayType;
        private LorriNo.SimpleButton btnSave;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraTab.XtraTabPage tsPayPeriod;
        private DevExpress.XtraEditors.ComboBoxEdit CompanyEditCBPayStart;
        private DevExpress.XtraEditors.LabelControl CompanyEditLBPayStart;
        private DevExpress.XtraEditors.RadioGroup rgPayType;
        private System.Windows.Forms.GroupBox CompanyEditGRPSalary;
        private DevExpress.XtraEditors.TextEdit edtCompanyCode;
        private DevExpress.XtraEditors.LabelControl lblCmpCode;
        private DevExpress.XtraEditors.ComboBoxEdit cbOperationMode;
        private DevExpress.XtraEditors.LabelControl lblOperationMode;
        private System.Windows.Forms.Panel panel1;

        #endregion
    }
}
