namespace VALLATO.UI.Report.SalaryReport
{
    partial class MonthlyLOPDetailsReport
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

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.SNO = new DevExpress.XtraReports.UI.XRTableCell();
            this.JobNumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.FullName = new DevExpress.XtraReports.UI.XRTableCell();
            this.Basic = new DevExpress.XtraReports.UI.XRTableCell();
            this.HRA = new DevExpress.XtraReports.UI.XRTableCell();
            this.DA = new DevExpress.XtraReports.UI.XRTableCell();
            this.Conveyance = new DevExpress.XtraReports.UI.XRTableCell();
            this.LOPPerHour = new DevExpress.XtraReports.UI.XRTableCell();
            this.AbsentDays = new DevExpress.XtraReports.UI.XRTableCell();
            this.LWOPDays = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalLOPDays = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalLOP = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.PictureBoxCompanyLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.CompanyName = new DevExpress.XtraReports.UI.XRLabel();
            this.PageTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.TimePeriod = new DevExpress.XtraReports.UI.XRLabel();
            this.spLine = new DevExpress.XtraReports.UI.XRLine();
            this.DepartmentGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TipDepartment = new DevExpress.XtraReports.UI.XRTableCell();
            this.Department = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TipSNO = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipJobNumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipFullName = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipSalaryComponent = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipLOPDesc = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TipBlank = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipBasic = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipHRA = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipDA = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipConveyance = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipLOPPerDay = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipAbsentDays = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipLWOPDays = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipTotalLOPDays = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipTotalLOP = new DevExpress.XtraReports.UI.XRTableCell();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.PageDateTime = new DevExpress.XtraReports.UI.XRLabel();
            this.PageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable2});
            this.Detail.HeightF = 25F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTable2
            // 
            this.xrTable2.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable2.Font = new System.Drawing.Font("Tahoma", 8F);
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow6});
            this.xrTable2.SizeF = new System.Drawing.SizeF(763.9999F, 25F);
            this.xrTable2.StylePriority.UseBorders = false;
            this.xrTable2.StylePriority.UseFont = false;
            this.xrTable2.StylePriority.UsePadding = false;
            this.xrTable2.StylePriority.UseTextAlignment = false;
            this.xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.SNO,
            this.JobNumber,
            this.FullName,
            this.Basic,
            this.HRA,
            this.DA,
            this.Conveyance,
            this.LOPPerHour,
            this.AbsentDays,
            this.LWOPDays,
            this.TotalLOPDays,
            this.TotalLOP});
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 1D;
            // 
            // SNO
            // 
            this.SNO.Name = "SNO";
            this.SNO.Text = "SNO";
            this.SNO.Weight = 0.4791666412353517D;
            // 
            // JobNumber
            // 
            this.JobNumber.Name = "JobNumber";
            this.JobNumber.Text = "JobNumber";
            this.JobNumber.Weight = 0.660416739365621D;
            // 
            // FullName
            // 
            this.FullName.Name = "FullName";
            this.FullName.Text = "FullName";
            this.FullName.Weight = 0.9650004814308131D;
            // 
            // Basic
            // 
            this.Basic.Font = new System.Drawing.Font("Tahoma", 8F);
            this.Basic.Name = "Basic";
            this.Basic.StylePriority.UseFont = false;
            this.Basic.StylePriority.UseTextAlignment = false;
            this.Basic.Text = "Basic";
            this.Basic.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Basic.Weight = 0.49999973916256146D;
            // 
            // HRA
            // 
            this.HRA.Font = new System.Drawing.Font("Tahoma", 8F);
            this.HRA.Name = "HRA";
            this.HRA.StylePriority.UseFont = false;
            this.HRA.StylePriority.UseTextAlignment = false;
            this.HRA.Text = "HRA";
            this.HRA.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.HRA.Weight = 0.5000003495141728D;
            // 
            // DA
            // 
            this.DA.Font = new System.Drawing.Font("Tahoma", 8F);
            this.DA.Name = "DA";
            this.DA.StylePriority.UseFont = false;
            this.DA.StylePriority.UseTextAlignment = false;
            this.DA.Text = "DA";
            this.DA.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.DA.Weight = 0.5000003495141726D;
            // 
            // Conveyance
            // 
            this.Conveyance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.Conveyance.Name = "Conveyance";
            this.Conveyance.StylePriority.UseFont = false;
            this.Conveyance.StylePriority.UseTextAlignment = false;
            this.Conveyance.Text = "Conveyance";
            this.Conveyance.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Conveyance.Weight = 0.6999997742138401D;
            // 
            // LOPPerHour
            // 
            this.LOPPerHour.Font = new System.Drawing.Font("Tahoma", 8F);
            this.LOPPerHour.Name = "LOPPerHour";
            this.LOPPerHour.StylePriority.UseFont = false;
            this.LOPPerHour.StylePriority.UseTextAlignment = false;
            this.LOPPerHour.Text = "LOPPerHour";
            this.LOPPerHour.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.LOPPerHour.Weight = 0.8604151103133162D;
            // 
            // AbsentDays
            // 
            this.AbsentDays.Name = "AbsentDays";
            this.AbsentDays.Text = "AbsentDays";
            this.AbsentDays.Weight = 0.5000012260874326D;
            // 
            // LWOPDays
            // 
            this.LWOPDays.Name = "LWOPDays";
            this.LWOPDays.Text = "LWOPDays";
            this.LWOPDays.Weight = 0.7000006871407243D;
            // 
            // TotalLOPDays
            // 
            this.TotalLOPDays.Name = "TotalLOPDays";
            this.TotalLOPDays.Text = "TotalLOPDays";
            this.TotalLOPDays.Weight = 0.5999988376635742D;
            // 
            // TotalLOP
            // 
            this.TotalLOP.Name = "TotalLOP";
            this.TotalLOP.Text = "TotalLOP";
            this.TotalLOP.Weight = 0.6749994540068575D;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 47.9167F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 48.95833F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.PictureBoxCompanyLogo,
            this.CompanyName,
            this.PageTitle,
            this.TimePeriod,
            this.spLine});
            this.PageHeader.HeightF = 162.1667F;
            this.PageHeader.Name = "PageHeader";
            // 
            // PictureBoxCompanyLogo
            // 
            this.PictureBoxCompanyLogo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.PictureBoxCompanyLogo.Name = "PictureBoxCompanyLogo";
            this.PictureBoxCompanyLogo.SizeF = new System.Drawing.SizeF(270F, 145F);
            this.PictureBoxCompanyLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
            // 
            // CompanyName
            // 
            this.CompanyName.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.CompanyName.LocationFloat = new DevExpress.Utils.PointFloat(270F, 15.29166F);
            this.CompanyName.Name = "CompanyName";
            this.CompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.CompanyName.SizeF = new System.Drawing.SizeF(381F, 42F);
            this.CompanyName.StylePriority.UseFont = false;
            this.CompanyName.StylePriority.UseTextAlignment = false;
            this.CompanyName.Text = "CompanyName";
            this.CompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // PageTitle
            // 
            this.PageTitle.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.PageTitle.LocationFloat = new DevExpress.Utils.PointFloat(270F, 57.29167F);
            this.PageTitle.Name = "PageTitle";
            this.PageTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageTitle.SizeF = new System.Drawing.SizeF(381F, 42F);
            this.PageTitle.StylePriority.UseFont = false;
            this.PageTitle.StylePriority.UseTextAlignment = false;
            this.PageTitle.Text = "PageTitle";
            this.PageTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // TimePeriod
            // 
            this.TimePeriod.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TimePeriod.LocationFloat = new DevExpress.Utils.PointFloat(270.0016F, 99.29167F);
            this.TimePeriod.Name = "TimePeriod";
            this.TimePeriod.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TimePeriod.SizeF = new System.Drawing.SizeF(380.9984F, 25F);
            this.TimePeriod.StylePriority.UseFont = false;
            this.TimePeriod.StylePriority.UseTextAlignment = false;
            this.TimePeriod.Text = "TimePeriod";
            this.TimePeriod.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // spLine
            // 
            this.spLine.BorderWidth = 1F;
            this.spLine.LineWidth = 2;
            this.spLine.LocationFloat = new DevExpress.Utils.PointFloat(0F, 148.5417F);
            this.spLine.Name = "spLine";
            this.spLine.SizeF = new System.Drawing.SizeF(763.9999F, 3.625F);
            this.spLine.StylePriority.UseBorderWidth = false;
            // 
            // DepartmentGroupHeader
            // 
            this.DepartmentGroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1});
            this.DepartmentGroupHeader.HeightF = 75F;
            this.DepartmentGroupHeader.Name = "DepartmentGroupHeader";
            // 
            // xrTable1
            // 
            this.xrTable1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1,
            this.xrTableRow2,
            this.xrTableRow3});
            this.xrTable1.SizeF = new System.Drawing.SizeF(763.9999F, 75F);
            this.xrTable1.StylePriority.UseBorders = false;
            this.xrTable1.StylePriority.UseFont = false;
            this.xrTable1.StylePriority.UsePadding = false;
            this.xrTable1.StylePriority.UseTextAlignment = false;
            this.xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipDepartment,
            this.Department});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // TipDepartment
            // 
            this.TipDepartment.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.TipDepartment.Name = "TipDepartment";
            this.TipDepartment.StylePriority.UseFont = false;
            this.TipDepartment.Text = "TipDepartment";
            this.TipDepartment.Weight = 1.1395833424539876D;
            // 
            // Department
            // 
            this.Department.Name = "Department";
            this.Department.Text = "Department";
            this.Department.Weight = 6.5004160471944505D;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipSNO,
            this.TipJobNumber,
            this.TipFullName,
            this.TipSalaryComponent,
            this.TipLOPDesc});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // TipSNO
            // 
            this.TipSNO.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.TipSNO.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.TipSNO.Name = "TipSNO";
            this.TipSNO.StylePriority.UseBorders = false;
            this.TipSNO.StylePriority.UseFont = false;
            this.TipSNO.Text = "TipSNO";
            this.TipSNO.Weight = 0.47916667938232427D;
            // 
            // TipJobNumber
            // 
            this.TipJobNumber.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.TipJobNumber.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.TipJobNumber.Name = "TipJobNumber";
            this.TipJobNumber.StylePriority.UseBorders = false;
            this.TipJobNumber.StylePriority.UseFont = false;
            this.TipJobNumber.Text = "TipJobNumber";
            this.TipJobNumber.Weight = 0.6604165867777119D;
            // 
            // TipFullName
            // 
            this.TipFullName.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.TipFullName.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.TipFullName.Name = "TipFullName";
            this.TipFullName.StylePriority.UseBorders = false;
            this.TipFullName.StylePriority.UseFont = false;
            this.TipFullName.Text = "TipFullName";
            this.TipFullName.Weight = 0.965000519577749D;
            // 
            // TipSalaryComponent
            // 
            this.TipSalaryComponent.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.TipSalaryComponent.Name = "TipSalaryComponent";
            this.TipSalaryComponent.StylePriority.UseFont = false;
            this.TipSalaryComponent.StylePriority.UseTextAlignment = false;
            this.TipSalaryComponent.Text = "Salary Component";
            this.TipSalaryComponent.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipSalaryComponent.Weight = 2.200000288698759D;
            // 
            // TipLOPDesc
            // 
            this.TipLOPDesc.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TipLOPDesc.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.TipLOPDesc.Name = "TipLOPDesc";
            this.TipLOPDesc.StylePriority.UseBorders = false;
            this.TipLOPDesc.StylePriority.UseFont = false;
            this.TipLOPDesc.StylePriority.UseTextAlignment = false;
            this.TipLOPDesc.Text = "Loss of Pay  (LOP) Details";
            this.TipLOPDesc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipLOPDesc.Weight = 3.3354153152118924D;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipBlank,
            this.xrTableCell2,
            this.xrTableCell3,
            this.TipBasic,
            this.TipHRA,
            this.TipDA,
            this.TipConveyance,
            this.TipLOPPerDay,
            this.TipAbsentDays,
            this.TipLWOPDays,
            this.TipTotalLOPDays,
            this.TipTotalLOP});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1D;
            // 
            // TipBlank
            // 
            this.TipBlank.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TipBlank.Name = "TipBlank";
            this.TipBlank.StylePriority.UseBorders = false;
            this.TipBlank.Weight = 0.4791666412353517D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Weight = 0.6604167393656208D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.Weight = 0.9650006340187158D;
            // 
            // TipBasic
            // 
            this.TipBasic.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.TipBasic.Name = "TipBasic";
            this.TipBasic.StylePriority.UseFont = false;
            this.TipBasic.StylePriority.UseTextAlignment = false;
            this.TipBasic.Text = "Basic";
            this.TipBasic.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipBasic.Weight = 0.500000044338367D;
            // 
            // TipHRA
            // 
            this.TipHRA.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.TipHRA.Name = "TipHRA";
            this.TipHRA.StylePriority.UseFont = false;
            this.TipHRA.StylePriority.UseTextAlignment = false;
            this.TipHRA.Text = "HRA";
            this.TipHRA.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipHRA.Weight = 0.5000000443383672D;
            // 
            // TipDA
            // 
            this.TipDA.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.TipDA.Name = "TipDA";
            this.TipDA.StylePriority.UseFont = false;
            this.TipDA.StylePriority.UseTextAlignment = false;
            this.TipDA.Text = "DA";
            this.TipDA.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipDA.Weight = 0.5000000443383668D;
            // 
            // TipConveyance
            // 
            this.TipConveyance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.TipConveyance.Name = "TipConveyance";
            this.TipConveyance.StylePriority.UseFont = false;
            this.TipConveyance.StylePriority.UseTextAlignment = false;
            this.TipConveyance.Text = "Conveyance";
            this.TipConveyance.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipConveyance.Weight = 0.7000000412426701D;
            // 
            // TipLOPPerDay
            // 
            this.TipLOPPerDay.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.TipLOPPerDay.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TipLOPPerDay.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.TipLOPPerDay.Name = "TipLOPPerDay";
            this.TipLOPPerDay.StylePriority.UseBorderDashStyle = false;
            this.TipLOPPerDay.StylePriority.UseBorders = false;
            this.TipLOPPerDay.StylePriority.UseFont = false;
            this.TipLOPPerDay.StylePriority.UseTextAlignment = false;
            this.TipLOPPerDay.Text = "LOP Per Day";
            this.TipLOPPerDay.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipLOPPerDay.Weight = 0.8604150721663406D;
            // 
            // TipAbsentDays
            // 
            this.TipAbsentDays.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.TipAbsentDays.Name = "TipAbsentDays";
            this.TipAbsentDays.StylePriority.UseFont = false;
            this.TipAbsentDays.Text = "Absent Days";
            this.TipAbsentDays.Weight = 0.5000012642344084D;
            // 
            // TipLWOPDays
            // 
            this.TipLWOPDays.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.TipLWOPDays.Name = "TipLWOPDays";
            this.TipLWOPDays.StylePriority.UseFont = false;
            this.TipLWOPDays.Text = "LWOP Days";
            this.TipLWOPDays.Weight = 0.7000000386421377D;
            // 
            // TipTotalLOPDays
            // 
            this.TipTotalLOPDays.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.TipTotalLOPDays.Name = "TipTotalLOPDays";
            this.TipTotalLOPDays.StylePriority.UseFont = false;
            this.TipTotalLOPDays.Text = "Total LOP Days";
            this.TipTotalLOPDays.Weight = 0.600000039293309D;
            // 
            // TipTotalLOP
            // 
            this.TipTotalLOP.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.TipTotalLOP.Name = "TipTotalLOP";
            this.TipTotalLOP.StylePriority.UseFont = false;
            this.TipTotalLOP.Text = "Total LOP";
            this.TipTotalLOP.Weight = 0.6749987864347827D;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.PageDateTime,
            this.PageInfo});
            this.PageFooter.HeightF = 62.5F;
            this.PageFooter.Name = "PageFooter";
            // 
            // PageDateTime
            // 
            this.PageDateTime.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.PageDateTime.LocationFloat = new DevExpress.Utils.PointFloat(0F, 20.83333F);
            this.PageDateTime.Name = "PageDateTime";
            this.PageDateTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageDateTime.SizeF = new System.Drawing.SizeF(352.0834F, 25F);
            this.PageDateTime.StylePriority.UseFont = false;
            this.PageDateTime.StylePriority.UseTextAlignment = false;
            this.PageDateTime.Text = "PageDateTime";
            this.PageDateTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // PageInfo
            // 
            this.PageInfo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PageInfo.Format = "Page : {0 } / {1}";
            this.PageInfo.LocationFloat = new DevExpress.Utils.PointFloat(468.0834F, 20.83333F);
            this.PageInfo.Name = "PageInfo";
            this.PageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageInfo.SizeF = new System.Drawing.SizeF(297.9166F, 25F);
            this.PageInfo.StylePriority.UseFont = false;
            this.PageInfo.StylePriority.UseTextAlignment = false;
            this.PageInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // MonthlyLOPDetailsReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.DepartmentGroupHeader,
            this.PageFooter});
            this.Margins = new System.Drawing.Printing.Margins(28, 33, 48, 49);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Version = "14.1";
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRPictureBox PictureBoxCompanyLogo;
        public DevExpress.XtraReports.UI.XRLabel CompanyName;
        public DevExpress.XtraReports.UI.XRLabel PageTitle;
        public DevExpress.XtraReports.UI.XRLabel TimePeriod;
        private DevExpress.XtraReports.UI.XRLine spLine;
        private DevExpress.XtraReports.UI.GroupHeaderBand DepartmentGroupHeader;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell TipDepartment;
        private DevExpress.XtraReports.UI.XRTableCell Department;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell TipSNO;
        private DevExpress.XtraReports.UI.XRTableCell TipJobNumber;
        private DevExpress.XtraReports.UI.XRTableCell TipFullName;
        private DevExpress.XtraReports.UI.XRTableCell TipSalaryComponent;
        private DevExpress.XtraReports.UI.XRTableCell TipLOPDesc;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell TipBasic;
        private DevExpress.XtraReports.UI.XRTableCell TipHRA;
        private DevExpress.XtraReports.UI.XRTableCell TipDA;
        private DevExpress.XtraReports.UI.XRTableCell TipLOPPerDay;
        private DevExpress.XtraReports.UI.XRTableCell TipBlank;
        private DevExpress.XtraReports.UI.XRTableCell TipConveyance;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell SNO;
        private DevExpress.XtraReports.UI.XRTableCell JobNumber;
        private DevExpress.XtraReports.UI.XRTableCell FullName;
        private DevExpress.XtraReports.UI.XRTableCell Basic;
        private DevExpress.XtraReports.UI.XRTableCell HRA;
        private DevExpress.XtraReports.UI.XRTableCell DA;
        private DevExpress.XtraReports.UI.XRTableCell Conveyance;
        private DevExpress.XtraReports.UI.XRTableCell LOPPerHour;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        public DevExpress.XtraReports.UI.XRLabel PageDateTime;
        public DevExpress.XtraReports.UI.XRPageInfo PageInfo;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell TipAbsentDays;
        private DevExpress.XtraReports.UI.XRTableCell AbsentDays;
        private DevExpress.XtraReports.UI.XRTableCell TipLWOPDays;
        private DevExpress.XtraReports.UI.XRTableCell LWOPDays;
        private DevExpress.XtraReports.UI.XRTableCell TipTotalLOPDays;
        private DevExpress.XtraReports.UI.XRTableCell TipTotalLOP;
        private DevExpress.XtraReports.UI.XRTableCell TotalLOPDays;
        private DevExpress.XtraReports.UI.XRTableCell TotalLOP;
    }
}
