namespace VALLATO.UI.Report.AttendanceReport
{
    partial class TransactionsReport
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

        #region Designer generated code

        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.SNO = new DevExpress.XtraReports.UI.XRTableCell();
            this.JobNumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.UserName = new DevExpress.XtraReports.UI.XRTableCell();
            this.Department = new DevExpress.XtraReports.UI.XRTableCell();
            this.Designation = new DevExpress.XtraReports.UI.XRTableCell();
            this.Sex = new DevExpress.XtraReports.UI.XRTableCell();
            this.Date = new DevExpress.XtraReports.UI.XRTableCell();
            this.Day = new DevExpress.XtraReports.UI.XRTableCell();
            this.Shift = new DevExpress.XtraReports.UI.XRTableCell();
            this.Punches = new DevExpress.XtraReports.UI.XRTableCell();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TipSNO = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipJobNumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipName = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipDepartment = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipDesignation = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipSex = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipDay = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipShiftName = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipPunches = new DevExpress.XtraReports.UI.XRTableCell();
            this.PictureBoxCompanyLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.CompanyName = new DevExpress.XtraReports.UI.XRLabel();
            this.TimePeriod = new DevExpress.XtraReports.UI.XRLabel();
            this.spLine = new DevExpress.XtraReports.UI.XRLine();
            this.PageTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.PageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.CheckedBy = new DevExpress.XtraReports.UI.XRLabel();
            this.ApprovedBy = new DevExpress.XtraReports.UI.XRLabel();
            this.PageDateTime = new DevExpress.XtraReports.UI.XRLabel();
            this.xrControlStyle1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrControlStyle2 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable2});
            this.Detail.EvenStyleName = "xrControlStyle1";
            this.Detail.HeightF = 20F;
            this.Detail.MultiColumn.Layout = DevExpress.XtraPrinting.ColumnLayout.AcrossThenDown;
            this.Detail.Name = "Detail";
            this.Detail.OddStyleName = "xrControlStyle2";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTable2
            // 
            this.xrTable2.BackColor = System.Drawing.Color.Transparent;
            this.xrTable2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable2.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow3});
            this.xrTable2.SizeF = new System.Drawing.SizeF(1090F, 20F);
            this.xrTable2.StylePriority.UseBackColor = false;
            this.xrTable2.StylePriority.UseBorders = false;
            this.xrTable2.StylePriority.UseFont = false;
            this.xrTable2.StylePriority.UseTextAlignment = false;
            this.xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.SNO,
            this.JobNumber,
            this.UserName,
            this.Department,
            this.Designation,
            this.Sex,
            this.Date,
            this.Day,
            this.Shift,
            this.Punches});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.StylePriority.UseBackColor = false;
            this.xrTableRow3.StylePriority.UseBorderColor = false;
            this.xrTableRow3.StylePriority.UseBorders = false;
            this.xrTableRow3.Weight = 1D;
            // 
            // SNO
            // 
            this.SNO.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.SNO.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.SNO.Name = "SNO";
            this.SNO.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.SNO.StylePriority.UseBorders = false;
            this.SNO.StylePriority.UseFont = false;
            this.SNO.StylePriority.UsePadding = false;
            this.SNO.Text = "SNO";
            this.SNO.Weight = 0.05448275730527681D;
            // 
            // JobNumber
            // 
            this.JobNumber.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.JobNumber.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.JobNumber.Name = "JobNumber";
            this.JobNumber.StylePriority.UseBorders = false;
            this.JobNumber.StylePriority.UseFont = false;
            this.JobNumber.StylePriority.UseTextAlignment = false;
            this.JobNumber.Text = "JobNumber";
            this.JobNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.JobNumber.Weight = 0.11339079450778791D;
            // 
            // UserName
            // 
            this.UserName.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.UserName.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.UserName.Name = "UserName";
            this.UserName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.UserName.StylePriority.UseBorders = false;
            this.UserName.StylePriority.UseFont = false;
            this.UserName.StylePriority.UsePadding = false;
            this.UserName.Text = "UserName";
            this.UserName.Weight = 0.14339083771090616D;
            // 
            // Department
            // 
            this.Department.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.Department.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Department.Name = "Department";
            this.Department.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Department.StylePriority.UseBorders = false;
            this.Department.StylePriority.UseFont = false;
            this.Department.StylePriority.UsePadding = false;
            this.Department.Text = "Department";
            this.Department.Weight = 0.17436788029886857D;
            // 
            // Designation
            // 
            this.Designation.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.Designation.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Designation.Name = "Designation";
            this.Designation.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Designation.StylePriority.UseBorders = false;
            this.Designation.StylePriority.UseFont = false;
            this.Designation.StylePriority.UsePadding = false;
            this.Designation.Text = "Designation";
            this.Designation.Weight = 0.15183668990213461D;
            // 
            // Sex
            // 
            this.Sex.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.Sex.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Sex.Name = "Sex";
            this.Sex.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Sex.StylePriority.UseBorders = false;
            this.Sex.StylePriority.UseFont = false;
            this.Sex.StylePriority.UsePadding = false;
            this.Sex.Text = "Sex";
            this.Sex.Weight = 0.04913792808345263D;
            // 
            // Date
            // 
            this.Date.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.Date.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Date.Name = "Date";
            this.Date.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Date.StylePriority.UseBorders = false;
            this.Date.StylePriority.UseFont = false;
            this.Date.StylePriority.UsePadding = false;
            this.Date.Text = "Date";
            this.Date.Weight = 0.13329206100765315D;
            this.Date.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.Date_EvaluateBinding);
            // 
            // Day
            // 
            this.Day.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.Day.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Day.Name = "Day";
            this.Day.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Day.StylePriority.UseBorders = false;
            this.Day.StylePriority.UseFont = false;
            this.Day.StylePriority.UsePadding = false;
            this.Day.Text = "Day";
            this.Day.Weight = 0.06179545709705997D;
            // 
            // Shift
            // 
            this.Shift.BackColor = System.Drawing.Color.Transparent;
            this.Shift.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.Shift.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Shift.Multiline = true;
            this.Shift.Name = "Shift";
            this.Shift.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Shift.StylePriority.UseBackColor = false;
            this.Shift.StylePriority.UseBorders = false;
            this.Shift.StylePriority.UseFont = false;
            this.Shift.StylePriority.UsePadding = false;
            this.Shift.StylePriority.UseTextAlignment = false;
            this.Shift.Text = "shift";
            this.Shift.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Shift.Weight = 0.15704116743830743D;
            // 
            // Punches
            // 
            this.Punches.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.Punches.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Punches.Name = "Punches";
            this.Punches.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Punches.StylePriority.UseBorders = false;
            this.Punches.StylePriority.UseFont = false;
            this.Punches.StylePriority.UsePadding = false;
            this.Punches.StylePriority.UseTextAlignment = false;
            this.Punches.Text = "Punches";
            this.Punches.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Punches.Weight = 0.4647122268776116D;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1,
            this.PictureBoxCompanyLogo,
            this.CompanyName,
            this.TimePeriod,
            this.spLine,
            this.PageTitle});
            this.PageHeader.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.PageHeader.HeightF = 198.0833F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageHeader.StylePriority.UseFont = false;
            this.PageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTable1
            // 
            this.xrTable1.BackColor = System.Drawing.Color.Transparent;
            this.xrTable1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 178.0833F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.xrTable1.SizeF = new System.Drawing.SizeF(1090F, 20F);
            this.xrTable1.StylePriority.UseBackColor = false;
            this.xrTable1.StylePriority.UseBorders = false;
            this.xrTable1.StylePriority.UseTextAlignment = false;
            this.xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipSNO,
            this.TipJobNumber,
            this.TipName,
            this.TipDepartment,
            this.TipDesignation,
            this.TipSex,
            this.TipDate,
            this.TipDay,
            this.TipShiftName,
            this.TipPunches});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.StylePriority.UseBackColor = false;
            this.xrTableRow1.StylePriority.UseBorderColor = false;
            this.xrTableRow1.StylePriority.UseBorders = false;
            this.xrTableRow1.Weight = 1D;
            // 
            // TipSNO
            // 
            this.TipSNO.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipSNO.Name = "TipSNO";
            this.TipSNO.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipSNO.StylePriority.UseFont = false;
            this.TipSNO.StylePriority.UsePadding = false;
            this.TipSNO.Text = "SNO";
            this.TipSNO.Weight = 0.05448275730527681D;
            // 
            // TipJobNumber
            // 
            this.TipJobNumber.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TipJobNumber.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipJobNumber.Name = "TipJobNumber";
            this.TipJobNumber.StylePriority.UseBorders = false;
            this.TipJobNumber.StylePriority.UseFont = false;
            this.TipJobNumber.StylePriority.UseTextAlignment = false;
            this.TipJobNumber.Text = "E.Code";
            this.TipJobNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TipJobNumber.Weight = 0.11339080315818728D;
            // 
            // TipName
            // 
            this.TipName.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipName.Name = "TipName";
            this.TipName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipName.StylePriority.UseFont = false;
            this.TipName.StylePriority.UsePadding = false;
            this.TipName.Text = "Name";
            this.TipName.Weight = 0.14339084398091895D;
            // 
            // TipDepartment
            // 
            this.TipDepartment.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipDepartment.Name = "TipDepartment";
            this.TipDepartment.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipDepartment.StylePriority.UseFont = false;
            this.TipDepartment.StylePriority.UsePadding = false;
            this.TipDepartment.Text = "TipDepartment";
            this.TipDepartment.Weight = 0.1743677635164089D;
            // 
            // TipDesignation
            // 
            this.TipDesignation.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipDesignation.Name = "TipDesignation";
            this.TipDesignation.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipDesignation.StylePriority.UseFont = false;
            this.TipDesignation.StylePriority.UsePadding = false;
            this.TipDesignation.Text = "TipDesignation";
            this.TipDesignation.Weight = 0.1518368243828182D;
            // 
            // TipSex
            // 
            this.TipSex.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipSex.Name = "TipSex";
            this.TipSex.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipSex.StylePriority.UseFont = false;
            this.TipSex.StylePriority.UsePadding = false;
            this.TipSex.Text = "Sex";
            this.TipSex.Weight = 0.049137929843121764D;
            // 
            // TipDate
            // 
            this.TipDate.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipDate.Name = "TipDate";
            this.TipDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipDate.StylePriority.UseFont = false;
            this.TipDate.StylePriority.UsePadding = false;
            this.TipDate.Text = "Date";
            this.TipDate.Weight = 0.13329206654133613D;
            // 
            // TipDay
            // 
            this.TipDay.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipDay.Name = "TipDay";
            this.TipDay.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipDay.StylePriority.UseFont = false;
            this.TipDay.StylePriority.UsePadding = false;
            this.TipDay.Text = "Day";
            this.TipDay.Weight = 0.0617954563837389D;
            // 
            // TipShiftName
            // 
            this.TipShiftName.BackColor = System.Drawing.Color.Transparent;
            this.TipShiftName.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TipShiftName.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipShiftName.Multiline = true;
            this.TipShiftName.Name = "TipShiftName";
            this.TipShiftName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipShiftName.StylePriority.UseBackColor = false;
            this.TipShiftName.StylePriority.UseBorders = false;
            this.TipShiftName.StylePriority.UseFont = false;
            this.TipShiftName.StylePriority.UsePadding = false;
            this.TipShiftName.StylePriority.UseTextAlignment = false;
            this.TipShiftName.Text = "Shift";
            this.TipShiftName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TipShiftName.Weight = 0.15704116793592682D;
            // 
            // TipPunches
            // 
            this.TipPunches.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipPunches.Name = "TipPunches";
            this.TipPunches.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipPunches.StylePriority.UseFont = false;
            this.TipPunches.StylePriority.UsePadding = false;
            this.TipPunches.StylePriority.UseTextAlignment = false;
            this.TipPunches.Text = "Punches";
            this.TipPunches.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TipPunches.Weight = 0.46471257322558046D;
            // 
            // PictureBoxCompanyLogo
            // 
            this.PictureBoxCompanyLogo.LocationFloat = new DevExpress.Utils.PointFloat(0.999999F, 0F);
            this.PictureBoxCompanyLogo.Name = "PictureBoxCompanyLogo";
            this.PictureBoxCompanyLogo.SizeF = new System.Drawing.SizeF(270F, 145F);
            this.PictureBoxCompanyLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
            // 
            // CompanyName
            // 
            this.CompanyName.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.CompanyName.LocationFloat = new DevExpress.Utils.PointFloat(271F, 14.99999F);
            this.CompanyName.Name = "CompanyName";
            this.CompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.CompanyName.SizeF = new System.Drawing.SizeF(530.7917F, 42F);
            this.CompanyName.StylePriority.UseFont = false;
            this.CompanyName.StylePriority.UseTextAlignment = false;
            this.CompanyName.Text = "CompanyName";
            this.CompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // TimePeriod
            // 
            this.TimePeriod.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TimePeriod.LocationFloat = new DevExpress.Utils.PointFloat(271.0017F, 99.00004F);
            this.TimePeriod.Name = "TimePeriod";
            this.TimePeriod.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TimePeriod.SizeF = new System.Drawing.SizeF(530.79F, 25F);
            this.TimePeriod.StylePriority.UseFont = false;
            this.TimePeriod.StylePriority.UseTextAlignment = false;
            this.TimePeriod.Text = "TimePeriod";
            this.TimePeriod.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // spLine
            // 
            this.spLine.BorderWidth = 1F;
            this.spLine.LineWidth = 2;
            this.spLine.LocationFloat = new DevExpress.Utils.PointFloat(0.999999F, 149.8333F);
            this.spLine.Name = "spLine";
            this.spLine.SizeF = new System.Drawing.SizeF(1089F, 8.125F);
            this.spLine.StylePriority.UseBorderWidth = false;
            // 
            // PageTitle
            // 
            this.PageTitle.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.PageTitle.LocationFloat = new DevExpress.Utils.PointFloat(271F, 57.00003F);
            this.PageTitle.Name = "PageTitle";
            this.PageTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageTitle.SizeF = new System.Drawing.SizeF(530.7917F, 42F);
            this.PageTitle.StylePriority.UseFont = false;
            this.PageTitle.StylePriority.UseTextAlignment = false;
            this.PageTitle.Text = "PageTitle";
            this.PageTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // PageInfo
            // 
            this.PageInfo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PageInfo.Format = "Page : {0 } / {1}";
            this.PageInfo.LocationFloat = new DevExpress.Utils.PointFloat(791.0834F, 29F);
            this.PageInfo.Name = "PageInfo";
            this.PageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageInfo.SizeF = new System.Drawing.SizeF(298.9166F, 25F);
            this.PageInfo.StylePriority.UseFont = false;
            this.PageInfo.StylePriority.UseTextAlignment = false;
            this.PageInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.CheckedBy,
            this.ApprovedBy,
            this.PageDateTime,
            this.PageInfo});
            this.PageFooter.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.PageFooter.HeightF = 59.54167F;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageFooter.StylePriority.UseFont = false;
            this.PageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // CheckedBy
            // 
            this.CheckedBy.LocationFloat = new DevExpress.Utils.PointFloat(0.999999F, 0F);
            this.CheckedBy.Name = "CheckedBy";
            this.CheckedBy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.CheckedBy.SizeF = new System.Drawing.SizeF(352.0833F, 23F);
            this.CheckedBy.StylePriority.UseTextAlignment = false;
            this.CheckedBy.Text = "CheckedBy";
            this.CheckedBy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ApprovedBy
            // 
            this.ApprovedBy.LocationFloat = new DevExpress.Utils.PointFloat(792.0833F, 0F);
            this.ApprovedBy.Name = "ApprovedBy";
            this.ApprovedBy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ApprovedBy.SizeF = new System.Drawing.SizeF(297.9167F, 23F);
            this.ApprovedBy.StylePriority.UseTextAlignment = false;
            this.ApprovedBy.Text = "ApprovedBy";
            this.ApprovedBy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // PageDateTime
            // 
            this.PageDateTime.LocationFloat = new DevExpress.Utils.PointFloat(0F, 29F);
            this.PageDateTime.Name = "PageDateTime";
            this.PageDateTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageDateTime.SizeF = new System.Drawing.SizeF(353.0833F, 25F);
            this.PageDateTime.Text = "PageDateTime";
            // 
            // xrControlStyle1
            // 
            this.xrControlStyle1.BackColor = System.Drawing.Color.White;
            this.xrControlStyle1.Name = "xrControlStyle1";
            // 
            // xrControlStyle2
            // 
            this.xrControlStyle2.BackColor = System.Drawing.SystemColors.HighlightText;
            this.xrControlStyle2.Name = "xrControlStyle2";
            // 
            // topMarginBand1
            // 
            this.topMarginBand1.HeightF = 50F;
            this.topMarginBand1.Name = "topMarginBand1";
            // 
            // bottomMarginBand1
            // 
            this.bottomMarginBand1.HeightF = 23F;
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            // 
            // TransactionsReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageHeader,
            this.PageFooter,
            this.topMarginBand1,
            this.bottomMarginBand1});
            this.Landscape = true;
            this.Margins = new System.Drawing.Printing.Margins(39, 40, 50, 23);
            this.PageHeight = 827;
            this.PageWidth = 1169;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.xrControlStyle1,
            this.xrControlStyle2});
            this.Version = "14.1";
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        public DevExpress.XtraReports.UI.XRPageInfo PageInfo;
        public DevExpress.XtraReports.UI.XRLabel PageTitle;
        private DevExpress.XtraReports.UI.XRLine spLine;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle1;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle2;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
        public DevExpress.XtraReports.UI.XRLabel PageDateTime;
        private DevExpress.XtraReports.UI.XRLabel CheckedBy;
        private DevExpress.XtraReports.UI.XRLabel ApprovedBy;
        private DevExpress.XtraReports.UI.XRPictureBox PictureBoxCompanyLogo;
        public DevExpress.XtraReports.UI.XRLabel CompanyName;
        public DevExpress.XtraReports.UI.XRLabel TimePeriod;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell TipSNO;
        private DevExpress.XtraReports.UI.XRTableCell TipJobNumber;
        private DevExpress.XtraReports.UI.XRTableCell TipName;
        private DevExpress.XtraReports.UI.XRTableCell TipDepartment;
        private DevExpress.XtraReports.UI.XRTableCell TipDesignation;
        private DevExpress.XtraReports.UI.XRTableCell TipSex;
        private DevExpress.XtraReports.UI.XRTableCell TipDate;
        private DevExpress.XtraReports.UI.XRTableCell TipDay;
        private DevExpress.XtraReports.UI.XRTableCell TipShiftName;
        private DevExpress.XtraReports.UI.XRTableCell TipPunches;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell JobNumber;
        private DevExpress.XtraReports.UI.XRTableCell UserName;
        private DevExpress.XtraReports.UI.XRTableCell Department;
        private DevExpress.XtraReports.UI.XRTableCell Designation;
        private DevExpress.XtraReports.UI.XRTableCell Sex;
        private DevExpress.XtraReports.UI.XRTableCell Date;
        private DevExpress.XtraReports.UI.XRTableCell Day;
        private DevExpress.XtraReports.UI.XRTableCell Shift;
        private DevExpress.XtraReports.UI.XRTableCell Punches;
        private DevExpress.XtraReports.UI.XRTableCell SNO;
    }
}
