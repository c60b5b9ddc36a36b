namespace VALLATO.UI.Report.AttendanceReport
{
    partial class HoursSummaryReport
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
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.JobNumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.UserName = new DevExpress.XtraReports.UI.XRTableCell();
            this.REG = new DevExpress.XtraReports.UI.XRTableCell();
            this.OT1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.BREAK = new DevExpress.XtraReports.UI.XRTableCell();
            this.ABS = new DevExpress.XtraReports.UI.XRTableCell();
            this.TOTAL = new DevExpress.XtraReports.UI.XRTableCell();
            this.LATE = new DevExpress.XtraReports.UI.XRTableCell();
            this.EARLY = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TipJobNumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipName = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipREG = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipOT1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipBREAK = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipABS = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipTOTAL = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipLATE = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipEARLY = new DevExpress.XtraReports.UI.XRTableCell();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.CompanyName = new DevExpress.XtraReports.UI.XRLabel();
            this.TimePeriod = new DevExpress.XtraReports.UI.XRLabel();
            this.PictureBoxCompanyLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.spLine = new DevExpress.XtraReports.UI.XRLine();
            this.PageTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.CheckedBy = new DevExpress.XtraReports.UI.XRLabel();
            this.ApprovedBy = new DevExpress.XtraReports.UI.XRLabel();
            this.PageDateTime = new DevExpress.XtraReports.UI.XRLabel();
            this.PageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.JobNumberGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.JobNumberGroupFooter = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.DepartmentGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TipDepartment = new DevExpress.XtraReports.UI.XRTableCell();
            this.Department = new DevExpress.XtraReports.UI.XRTableCell();
            this.DepartmentGroupFooter = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.xrTable4 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TipPayPeriodTotals = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalREG = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalOT1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalBREAK = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalABS = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalTOTAL = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalLATE = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalEARLY = new DevExpress.XtraReports.UI.XRTableCell();
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.HeightF = 0F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTable3
            // 
            this.xrTable3.BackColor = System.Drawing.Color.Transparent;
            this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow3});
            this.xrTable3.SizeF = new System.Drawing.SizeF(720F, 30F);
            this.xrTable3.StylePriority.UseBackColor = false;
            this.xrTable3.StylePriority.UseTextAlignment = false;
            this.xrTable3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.JobNumber,
            this.UserName,
            this.REG,
            this.OT1,
            this.BREAK,
            this.ABS,
            this.TOTAL,
            this.LATE,
            this.EARLY});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1D;
            // 
            // JobNumber
            // 
            this.JobNumber.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.JobNumber.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.JobNumber.Name = "JobNumber";
            this.JobNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.JobNumber.StylePriority.UseBorders = false;
            this.JobNumber.StylePriority.UseFont = false;
            this.JobNumber.Text = "JobNumber";
            this.JobNumber.Weight = 0.10344827586206896D;
            // 
            // UserName
            // 
            this.UserName.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.UserName.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.UserName.Name = "UserName";
            this.UserName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.UserName.StylePriority.UseBorders = false;
            this.UserName.StylePriority.UseFont = false;
            this.UserName.Text = "UserName";
            this.UserName.Weight = 0.1949425427667026D;
            // 
            // REG
            // 
            this.REG.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.REG.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.REG.Name = "REG";
            this.REG.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.REG.StylePriority.UseBorders = false;
            this.REG.StylePriority.UseFont = false;
            this.REG.Text = "REG";
            this.REG.Weight = 0.11540228481950429D;
            this.REG.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.TotalREG_SummaryCalculated);
            // 
            // OT1
            // 
            this.OT1.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.OT1.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.OT1.Name = "OT1";
            this.OT1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.OT1.StylePriority.UseBorders = false;
            this.OT1.StylePriority.UseFont = false;
            this.OT1.Text = "OT1";
            this.OT1.Weight = 0.09655172413793105D;
            this.OT1.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.TotalREG_SummaryCalculated);
            // 
            // BREAK
            // 
            this.BREAK.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.BREAK.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.BREAK.Name = "BREAK";
            this.BREAK.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.BREAK.StylePriority.UseBorders = false;
            this.BREAK.StylePriority.UseFont = false;
            this.BREAK.Text = "BREAK";
            this.BREAK.Weight = 0.09655172413793102D;
            this.BREAK.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.TotalREG_SummaryCalculated);
            // 
            // ABS
            // 
            this.ABS.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.ABS.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.ABS.Name = "ABS";
            this.ABS.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ABS.StylePriority.UseBorders = false;
            this.ABS.StylePriority.UseFont = false;
            this.ABS.Text = "ABS";
            this.ABS.Weight = 0.09655172413793106D;
            this.ABS.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.TotalREG_SummaryCalculated);
            // 
            // TOTAL
            // 
            this.TOTAL.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.TOTAL.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.TOTAL.Name = "TOTAL";
            this.TOTAL.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TOTAL.StylePriority.UseBorders = false;
            this.TOTAL.StylePriority.UseFont = false;
            this.TOTAL.Text = "TOTAL";
            this.TOTAL.Weight = 0.09655172413793102D;
            this.TOTAL.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.TotalREG_SummaryCalculated);
            // 
            // LATE
            // 
            this.LATE.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.LATE.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.LATE.Name = "LATE";
            this.LATE.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.LATE.StylePriority.UseBorders = false;
            this.LATE.StylePriority.UseFont = false;
            this.LATE.Text = "LATE";
            this.LATE.Weight = 0.09655172413793102D;
            this.LATE.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.TotalREG_SummaryCalculated);
            // 
            // EARLY
            // 
            this.EARLY.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.EARLY.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.EARLY.Name = "EARLY";
            this.EARLY.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.EARLY.StylePriority.UseBorders = false;
            this.EARLY.StylePriority.UseFont = false;
            this.EARLY.Text = "EARLY";
            this.EARLY.Weight = 0.09655172413793103D;
            this.EARLY.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.TotalREG_SummaryCalculated);
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipJobNumber,
            this.TipName,
            this.TipREG,
            this.TipOT1,
            this.TipBREAK,
            this.TipABS,
            this.TipTOTAL,
            this.TipLATE,
            this.TipEARLY});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.StylePriority.UseBackColor = false;
            this.xrTableRow2.StylePriority.UseBorderColor = false;
            this.xrTableRow2.StylePriority.UseBorders = false;
            this.xrTableRow2.Weight = 1D;
            // 
            // TipJobNumber
            // 
            this.TipJobNumber.BackColor = System.Drawing.Color.Transparent;
            this.TipJobNumber.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TipJobNumber.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipJobNumber.Name = "TipJobNumber";
            this.TipJobNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipJobNumber.StylePriority.UseBackColor = false;
            this.TipJobNumber.StylePriority.UseBorders = false;
            this.TipJobNumber.StylePriority.UseFont = false;
            this.TipJobNumber.Text = "TipJobNumber";
            this.TipJobNumber.Weight = 0.10206896551724139D;
            // 
            // TipName
            // 
            this.TipName.BackColor = System.Drawing.Color.Transparent;
            this.TipName.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TipName.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipName.Name = "TipName";
            this.TipName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipName.StylePriority.UseBackColor = false;
            this.TipName.StylePriority.UseBorders = false;
            this.TipName.StylePriority.UseFont = false;
            this.TipName.Text = "TipName";
            this.TipName.Weight = 0.19632185311153016D;
            // 
            // TipREG
            // 
            this.TipREG.BackColor = System.Drawing.Color.Transparent;
            this.TipREG.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TipREG.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipREG.Name = "TipREG";
            this.TipREG.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipREG.StylePriority.UseBackColor = false;
            this.TipREG.StylePriority.UseBorders = false;
            this.TipREG.StylePriority.UseFont = false;
            this.TipREG.Text = "TipREG";
            this.TipREG.Weight = 0.11540228481950429D;
            // 
            // TipOT1
            // 
            this.TipOT1.BackColor = System.Drawing.Color.Transparent;
            this.TipOT1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TipOT1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipOT1.Name = "TipOT1";
            this.TipOT1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipOT1.StylePriority.UseBackColor = false;
            this.TipOT1.StylePriority.UseBorders = false;
            this.TipOT1.StylePriority.UseFont = false;
            this.TipOT1.Text = "TipOT1";
            this.TipOT1.Weight = 0.09655172413793105D;
            // 
            // TipBREAK
            // 
            this.TipBREAK.BackColor = System.Drawing.Color.Transparent;
            this.TipBREAK.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TipBREAK.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipBREAK.Name = "TipBREAK";
            this.TipBREAK.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipBREAK.StylePriority.UseBackColor = false;
            this.TipBREAK.StylePriority.UseBorders = false;
            this.TipBREAK.StylePriority.UseFont = false;
            this.TipBREAK.Text = "TipBREAK";
            this.TipBREAK.Weight = 0.09655172413793102D;
            // 
            // TipABS
            // 
            this.TipABS.BackColor = System.Drawing.Color.Transparent;
            this.TipABS.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TipABS.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipABS.Name = "TipABS";
            this.TipABS.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipABS.StylePriority.UseBackColor = false;
            this.TipABS.StylePriority.UseBorders = false;
            this.TipABS.StylePriority.UseFont = false;
            this.TipABS.Text = "TipABS";
            this.TipABS.Weight = 0.09655172413793103D;
            // 
            // TipTOTAL
            // 
            this.TipTOTAL.BackColor = System.Drawing.Color.Transparent;
            this.TipTOTAL.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TipTOTAL.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipTOTAL.Name = "TipTOTAL";
            this.TipTOTAL.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipTOTAL.StylePriority.UseBackColor = false;
            this.TipTOTAL.StylePriority.UseBorders = false;
            this.TipTOTAL.StylePriority.UseFont = false;
            this.TipTOTAL.Text = "TipTOTAL";
            this.TipTOTAL.Weight = 0.09655172413793102D;
            // 
            // TipLATE
            // 
            this.TipLATE.BackColor = System.Drawing.Color.Transparent;
            this.TipLATE.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TipLATE.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipLATE.Name = "TipLATE";
            this.TipLATE.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipLATE.StylePriority.UseBackColor = false;
            this.TipLATE.StylePriority.UseBorders = false;
            this.TipLATE.StylePriority.UseFont = false;
            this.TipLATE.Text = "TipLATE";
            this.TipLATE.Weight = 0.096551724137931D;
            // 
            // TipEARLY
            // 
            this.TipEARLY.BackColor = System.Drawing.Color.Transparent;
            this.TipEARLY.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TipEARLY.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipEARLY.Name = "TipEARLY";
            this.TipEARLY.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipEARLY.StylePriority.UseBackColor = false;
            this.TipEARLY.StylePriority.UseBorders = false;
            this.TipEARLY.StylePriority.UseFont = false;
            this.TipEARLY.Text = "TipEARLY";
            this.TipEARLY.Weight = 0.09655172413793106D;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.CompanyName,
            this.TimePeriod,
            this.PictureBoxCompanyLogo,
            this.spLine,
            this.PageTitle});
            this.PageHeader.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.PageHeader.HeightF = 157.6667F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageHeader.StylePriority.UseFont = false;
            this.PageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // CompanyName
            // 
            this.CompanyName.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.CompanyName.LocationFloat = new DevExpress.Utils.PointFloat(270F, 15F);
            this.CompanyName.Name = "CompanyName";
            this.CompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.CompanyName.SizeF = new System.Drawing.SizeF(388F, 42F);
            this.CompanyName.StylePriority.UseFont = false;
            this.CompanyName.StylePriority.UseTextAlignment = false;
            this.CompanyName.Text = "CompanyName";
            this.CompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // TimePeriod
            // 
            this.TimePeriod.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TimePeriod.LocationFloat = new DevExpress.Utils.PointFloat(270.0016F, 98.99998F);
            this.TimePeriod.Name = "TimePeriod";
            this.TimePeriod.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TimePeriod.SizeF = new System.Drawing.SizeF(387.9984F, 25F);
            this.TimePeriod.StylePriority.UseFont = false;
            this.TimePeriod.StylePriority.UseTextAlignment = false;
            this.TimePeriod.Text = "TimePeriod";
            this.TimePeriod.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // PictureBoxCompanyLogo
            // 
            this.PictureBoxCompanyLogo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.PictureBoxCompanyLogo.Name = "PictureBoxCompanyLogo";
            this.PictureBoxCompanyLogo.SizeF = new System.Drawing.SizeF(270F, 145F);
            this.PictureBoxCompanyLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
            // 
            // spLine
            // 
            this.spLine.LineWidth = 2;
            this.spLine.LocationFloat = new DevExpress.Utils.PointFloat(0F, 148.6667F);
            this.spLine.Name = "spLine";
            this.spLine.SizeF = new System.Drawing.SizeF(720F, 9F);
            // 
            // PageTitle
            // 
            this.PageTitle.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.PageTitle.LocationFloat = new DevExpress.Utils.PointFloat(270F, 56.99999F);
            this.PageTitle.Name = "PageTitle";
            this.PageTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageTitle.SizeF = new System.Drawing.SizeF(388F, 42F);
            this.PageTitle.StylePriority.UseFont = false;
            this.PageTitle.StylePriority.UseTextAlignment = false;
            this.PageTitle.Text = "PageTitle";
            this.PageTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTable2
            // 
            this.xrTable2.BackColor = System.Drawing.SystemColors.ControlLight;
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 29.99999F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2});
            this.xrTable2.SizeF = new System.Drawing.SizeF(720F, 34F);
            this.xrTable2.StylePriority.UseBackColor = false;
            this.xrTable2.StylePriority.UseTextAlignment = false;
            this.xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.CheckedBy,
            this.ApprovedBy,
            this.PageDateTime,
            this.PageInfo});
            this.PageFooter.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.PageFooter.HeightF = 62.95834F;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageFooter.StylePriority.UseFont = false;
            this.PageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // CheckedBy
            // 
            this.CheckedBy.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.CheckedBy.Name = "CheckedBy";
            this.CheckedBy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.CheckedBy.SizeF = new System.Drawing.SizeF(352.0833F, 23F);
            this.CheckedBy.StylePriority.UseTextAlignment = false;
            this.CheckedBy.Text = "CheckedBy";
            this.CheckedBy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ApprovedBy
            // 
            this.ApprovedBy.LocationFloat = new DevExpress.Utils.PointFloat(429.0833F, 0F);
            this.ApprovedBy.Name = "ApprovedBy";
            this.ApprovedBy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ApprovedBy.SizeF = new System.Drawing.SizeF(297.9167F, 23F);
            this.ApprovedBy.StylePriority.UseTextAlignment = false;
            this.ApprovedBy.Text = "ApprovedBy";
            this.ApprovedBy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // PageDateTime
            // 
            this.PageDateTime.LocationFloat = new DevExpress.Utils.PointFloat(0F, 28.99996F);
            this.PageDateTime.Name = "PageDateTime";
            this.PageDateTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageDateTime.SizeF = new System.Drawing.SizeF(352.0834F, 25F);
            this.PageDateTime.Text = "PageDateTime";
            // 
            // PageInfo
            // 
            this.PageInfo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PageInfo.Format = "Page :{0}/{1}";
            this.PageInfo.LocationFloat = new DevExpress.Utils.PointFloat(429.0833F, 28.99996F);
            this.PageInfo.Name = "PageInfo";
            this.PageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageInfo.SizeF = new System.Drawing.SizeF(295.9167F, 25F);
            this.PageInfo.StylePriority.UseFont = false;
            this.PageInfo.StylePriority.UseTextAlignment = false;
            this.PageInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // JobNumberGroupHeader
            // 
            this.JobNumberGroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable3});
            this.JobNumberGroupHeader.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.JobNumberGroupHeader.HeightF = 31F;
            this.JobNumberGroupHeader.Name = "JobNumberGroupHeader";
            this.JobNumberGroupHeader.StylePriority.UseFont = false;
            // 
            // JobNumberGroupFooter
            // 
            this.JobNumberGroupFooter.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.JobNumberGroupFooter.HeightF = 0F;
            this.JobNumberGroupFooter.Name = "JobNumberGroupFooter";
            // 
            // DepartmentGroupHeader
            // 
            this.DepartmentGroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1,
            this.xrTable2});
            this.DepartmentGroupHeader.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.DepartmentGroupHeader.HeightF = 63.99999F;
            this.DepartmentGroupHeader.Level = 1;
            this.DepartmentGroupHeader.Name = "DepartmentGroupHeader";
            this.DepartmentGroupHeader.StylePriority.UseFont = false;
            // 
            // xrTable1
            // 
            this.xrTable1.BackColor = System.Drawing.SystemColors.GrayText;
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.xrTable1.SizeF = new System.Drawing.SizeF(725F, 30F);
            this.xrTable1.StylePriority.UseBackColor = false;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipDepartment,
            this.Department});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 0.5D;
            // 
            // TipDepartment
            // 
            this.TipDepartment.BackColor = System.Drawing.Color.Transparent;
            this.TipDepartment.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.TipDepartment.Name = "TipDepartment";
            this.TipDepartment.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipDepartment.StylePriority.UseBackColor = false;
            this.TipDepartment.StylePriority.UseFont = false;
            this.TipDepartment.StylePriority.UseTextAlignment = false;
            this.TipDepartment.Text = "TipDepartment";
            this.TipDepartment.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TipDepartment.Weight = 0.29839079758216597D;
            // 
            // Department
            // 
            this.Department.BackColor = System.Drawing.Color.Transparent;
            this.Department.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.Department.Name = "Department";
            this.Department.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Department.StylePriority.UseBackColor = false;
            this.Department.StylePriority.UseFont = false;
            this.Department.StylePriority.UseTextAlignment = false;
            xrSummary1.Func = DevExpress.XtraReports.UI.SummaryFunc.Count;
            this.Department.Summary = xrSummary1;
            this.Department.Text = "Department";
            this.Department.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Department.Weight = 0.701609202417834D;
            // 
            // DepartmentGroupFooter
            // 
            this.DepartmentGroupFooter.HeightF = 0F;
            this.DepartmentGroupFooter.Level = 2;
            this.DepartmentGroupFooter.Name = "DepartmentGroupFooter";
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine2,
            this.xrTable4});
            this.ReportFooter.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.ReportFooter.HeightF = 47F;
            this.ReportFooter.Name = "ReportFooter";
            this.ReportFooter.StylePriority.UseFont = false;
            // 
            // xrLine2
            // 
            this.xrLine2.BorderWidth = 2F;
            this.xrLine2.LineWidth = 2;
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 3.000005F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(719.9999F, 8.000001F);
            this.xrLine2.StylePriority.UseBorderWidth = false;
            // 
            // xrTable4
            // 
            this.xrTable4.BackColor = System.Drawing.Color.Transparent;
            this.xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 12F);
            this.xrTable4.Name = "xrTable4";
            this.xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow4});
            this.xrTable4.SizeF = new System.Drawing.SizeF(720F, 30F);
            this.xrTable4.StylePriority.UseBackColor = false;
            this.xrTable4.StylePriority.UseTextAlignment = false;
            this.xrTable4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipPayPeriodTotals,
            this.TotalREG,
            this.TotalOT1,
            this.TotalBREAK,
            this.TotalABS,
            this.TotalTOTAL,
            this.TotalLATE,
            this.TotalEARLY});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1D;
            // 
            // TipPayPeriodTotals
            // 
            this.TipPayPeriodTotals.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TipPayPeriodTotals.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipPayPeriodTotals.Name = "TipPayPeriodTotals";
            this.TipPayPeriodTotals.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipPayPeriodTotals.StylePriority.UseBorders = false;
            this.TipPayPeriodTotals.StylePriority.UseFont = false;
            this.TipPayPeriodTotals.StylePriority.UseTextAlignment = false;
            this.TipPayPeriodTotals.Text = "TipPayPeriodTotals";
            this.TipPayPeriodTotals.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipPayPeriodTotals.Weight = 0.29839079758216597D;
            // 
            // TotalREG
            // 
            this.TotalREG.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TotalREG.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.TotalREG.Name = "TotalREG";
            this.TotalREG.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TotalREG.StylePriority.UseBorders = false;
            this.TotalREG.StylePriority.UseFont = false;
            this.TotalREG.Text = "TotalREG";
            this.TotalREG.Weight = 0.11540230586610992D;
            this.TotalREG.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.TotalREG_SummaryCalculated);
            // 
            // TotalOT1
            // 
            this.TotalOT1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TotalOT1.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.TotalOT1.Name = "TotalOT1";
            this.TotalOT1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TotalOT1.StylePriority.UseBorders = false;
            this.TotalOT1.StylePriority.UseFont = false;
            this.TotalOT1.Text = "TotalOT1";
            this.TotalOT1.Weight = 0.09655172413793103D;
            this.TotalOT1.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.TotalREG_SummaryCalculated);
            // 
            // TotalBREAK
            // 
            this.TotalBREAK.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TotalBREAK.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.TotalBREAK.Name = "TotalBREAK";
            this.TotalBREAK.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TotalBREAK.StylePriority.UseBorders = false;
            this.TotalBREAK.StylePriority.UseFont = false;
            this.TotalBREAK.Text = "TotalBREAK";
            this.TotalBREAK.Weight = 0.096551724137931D;
            this.TotalBREAK.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.TotalREG_SummaryCalculated);
            // 
            // TotalABS
            // 
            this.TotalABS.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TotalABS.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.TotalABS.Name = "TotalABS";
            this.TotalABS.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TotalABS.StylePriority.UseBorders = false;
            this.TotalABS.StylePriority.UseFont = false;
            this.TotalABS.Text = "TotalABS";
            this.TotalABS.Weight = 0.09655172413793105D;
            this.TotalABS.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.TotalREG_SummaryCalculated);
            // 
            // TotalTOTAL
            // 
            this.TotalTOTAL.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TotalTOTAL.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.TotalTOTAL.Name = "TotalTOTAL";
            this.TotalTOTAL.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TotalTOTAL.StylePriority.UseBorders = false;
            this.TotalTOTAL.StylePriority.UseFont = false;
            this.TotalTOTAL.Text = "TotalTOTAL";
            this.TotalTOTAL.Weight = 0.09655172413793103D;
            this.TotalTOTAL.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.TotalREG_SummaryCalculated);
            // 
            // TotalLATE
            // 
            this.TotalLATE.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TotalLATE.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.TotalLATE.Name = "TotalLATE";
            this.TotalLATE.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TotalLATE.StylePriority.UseBorders = false;
            this.TotalLATE.StylePriority.UseFont = false;
            this.TotalLATE.Text = "TotalLATE";
            this.TotalLATE.Weight = 0.09655172413793102D;
            this.TotalLATE.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.TotalREG_SummaryCalculated);
            // 
            // TotalEARLY
            // 
            this.TotalEARLY.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TotalEARLY.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.TotalEARLY.Name = "TotalEARLY";
            this.TotalEARLY.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TotalEARLY.StylePriority.UseBorders = false;
            this.TotalEARLY.StylePriority.UseFont = false;
            this.TotalEARLY.Text = "TotalEARLY";
            this.TotalEARLY.Weight = 0.09655172413793103D;
            this.TotalEARLY.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.TotalREG_SummaryCalculated);
            // 
            // topMarginBand1
            // 
            this.topMarginBand1.HeightF = 38.54167F;
            this.topMarginBand1.Name = "topMarginBand1";
            // 
            // bottomMarginBand1
            // 
            this.bottomMarginBand1.HeightF = 15.16666F;
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            // 
            // HoursSummaryReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageHeader,
            this.PageFooter,
            this.JobNumberGroupHeader,
            this.JobNumberGroupFooter,
            this.DepartmentGroupHeader,
            this.DepartmentGroupFooter,
            this.ReportFooter,
            this.topMarginBand1,
            this.bottomMarginBand1});
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 39, 15);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Version = "14.1";
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        public DevExpress.XtraReports.UI.XRLabel PageTitle;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        public DevExpress.XtraReports.UI.XRTableCell TipJobNumber;
        public DevExpress.XtraReports.UI.XRTableCell TipREG;
        public DevExpress.XtraReports.UI.XRTableCell TipOT1;
        public DevExpress.XtraReports.UI.XRTableCell TipBREAK;
        public DevExpress.XtraReports.UI.XRTableCell TipTOTAL;
        public DevExpress.XtraReports.UI.XRTableCell TipABS;
        public DevExpress.XtraReports.UI.XRTableCell TipLATE;
        public DevExpress.XtraReports.UI.XRTableCell TipEARLY;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        public DevExpress.XtraReports.UI.XRTableCell JobNumber;
        public DevExpress.XtraReports.UI.XRTableCell REG;
        public DevExpress.XtraReports.UI.XRTableCell OT1;
        public DevExpress.XtraReports.UI.XRTableCell BREAK;
        public DevExpress.XtraReports.UI.XRTableCell ABS;
        public DevExpress.XtraReports.UI.XRTableCell TOTAL;
        public DevExpress.XtraReports.UI.XRTableCell LATE;
        public DevExpress.XtraReports.UI.XRTableCell EARLY;
        public DevExpress.XtraReports.UI.GroupHeaderBand JobNumberGroupHeader;
        private DevExpress.XtraReports.UI.GroupFooterBand JobNumberGroupFooter;
        public DevExpress.XtraReports.UI.XRPageInfo PageInfo;
        private DevExpress.XtraReports.UI.GroupFooterBand DepartmentGroupFooter;
        public DevExpress.XtraReports.UI.GroupHeaderBand DepartmentGroupHeader;
        public DevExpress.XtraReports.UI.XRTableCell UserName;
        public DevExpress.XtraReports.UI.XRTableCell TipName;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRLine spLine;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        public DevExpress.XtraReports.UI.XRTableCell TipDepartment;
        public DevExpress.XtraReports.UI.XRTableCell Department;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRTable xrTable4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        public DevExpress.XtraReports.UI.XRTableCell TipPayPeriodTotals;
        public DevExpress.XtraReports.UI.XRTableCell TotalREG;
        public DevExpress.XtraReports.UI.XRTableCell TotalOT1;
        public DevExpress.XtraReports.UI.XRTableCell TotalBREAK;
        public DevExpress.XtraReports.UI.XRTableCell TotalABS;
        public DevExpress.XtraReports.UI.XRTableCell TotalTOTAL;
        public DevExpress.XtraReports.UI.XRTableCell TotalLATE;
        public DevExpress.XtraReports.UI.XRTableCell TotalEARLY;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
        public DevExpress.XtraReports.UI.XRLabel PageDateTime;
        private DevExpress.XtraReports.UI.XRLabel CheckedBy;
        private DevExpress.XtraReports.UI.XRLabel ApprovedBy;
        private DevExpress.XtraReports.UI.XRPictureBox PictureBoxCompanyLogo;
        public DevExpress.XtraReports.UI.XRLabel CompanyName;
        public DevExpress.XtraReports.UI.XRLabel TimePeriod;
    }
}
