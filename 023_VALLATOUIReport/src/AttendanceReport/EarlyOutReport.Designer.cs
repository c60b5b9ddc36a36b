namespace VALLATO.UI.Report.AttendanceReport
{
    partial class EarlyOutReport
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
            this.xrTable5 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            this.JobNumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.Date = new DevExpress.XtraReports.UI.XRTableCell();
            this.Week = new DevExpress.XtraReports.UI.XRTableCell();
            this.Shift = new DevExpress.XtraReports.UI.XRTableCell();
            this.Out = new DevExpress.XtraReports.UI.XRTableCell();
            this.Early = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.spLine = new DevExpress.XtraReports.UI.XRLine();
            this.PageTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.EmployeeGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TipFullName = new DevExpress.XtraReports.UI.XRTableCell();
            this.FullName = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipCardNumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.CardNumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TipJobNumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipWeek = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipShiftName = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipOut = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipEarly = new DevExpress.XtraReports.UI.XRTableCell();
            this.DepartmentGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TipDepartment = new DevExpress.XtraReports.UI.XRTableCell();
            this.Department = new DevExpress.XtraReports.UI.XRTableCell();
            this.EmployeeGroupFooter = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrTable4 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TipAmount = new DevExpress.XtraReports.UI.XRTableCell();
            this.Amount = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow9 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TipHours = new DevExpress.XtraReports.UI.XRTableCell();
            this.Hours = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.DepartmentGroupFooter = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrTable6 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TipDepartmentAmount = new DevExpress.XtraReports.UI.XRTableCell();
            this.DepartmentAmount = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow10 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TipDepartmentHours = new DevExpress.XtraReports.UI.XRTableCell();
            this.DepartmentHours = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.CheckedBy = new DevExpress.XtraReports.UI.XRLabel();
            this.ApprovedBy = new DevExpress.XtraReports.UI.XRLabel();
            this.PageDateTime = new DevExpress.XtraReports.UI.XRLabel();
            this.PageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TipTotalAmount = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalAmount = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow11 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TipTotalEaylyHours = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalHours = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.CompanyName = new DevExpress.XtraReports.UI.XRLabel();
            this.TimePeriod = new DevExpress.XtraReports.UI.XRLabel();
            this.PictureBoxCompanyLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable5});
            this.Detail.HeightF = 25F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTable5
            // 
            this.xrTable5.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.xrTable5.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.xrTable5.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 0F);
            this.xrTable5.Name = "xrTable5";
            this.xrTable5.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow7});
            this.xrTable5.SizeF = new System.Drawing.SizeF(726.9999F, 25F);
            this.xrTable5.StylePriority.UseBackColor = false;
            this.xrTable5.StylePriority.UseFont = false;
            this.xrTable5.StylePriority.UseTextAlignment = false;
            this.xrTable5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow7
            // 
            this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.JobNumber,
            this.Date,
            this.Week,
            this.Shift,
            this.Out,
            this.Early});
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.StylePriority.UseTextAlignment = false;
            this.xrTableRow7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableRow7.Weight = 1D;
            // 
            // JobNumber
            // 
            this.JobNumber.BackColor = System.Drawing.Color.Transparent;
            this.JobNumber.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.JobNumber.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.JobNumber.Multiline = true;
            this.JobNumber.Name = "JobNumber";
            this.JobNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.JobNumber.StylePriority.UseBorders = false;
            this.JobNumber.StylePriority.UseFont = false;
            this.JobNumber.StylePriority.UseTextAlignment = false;
            this.JobNumber.Text = "JobNumber";
            this.JobNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.JobNumber.Weight = 0.15660916032462285D;
            // 
            // Date
            // 
            this.Date.BackColor = System.Drawing.Color.Transparent;
            this.Date.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.Date.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Date.Multiline = true;
            this.Date.Name = "Date";
            this.Date.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Date.StylePriority.UseBorders = false;
            this.Date.StylePriority.UseFont = false;
            this.Date.StylePriority.UseTextAlignment = false;
            this.Date.Text = "Date";
            this.Date.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Date.Weight = 0.1192529191641972D;
            this.Date.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.Date_EvaluateBinding);
            // 
            // Week
            // 
            this.Week.BackColor = System.Drawing.Color.Transparent;
            this.Week.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.Week.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Week.Multiline = true;
            this.Week.Name = "Week";
            this.Week.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Week.StylePriority.UseBorders = false;
            this.Week.StylePriority.UseFont = false;
            this.Week.StylePriority.UseTextAlignment = false;
            this.Week.Text = "Week";
            this.Week.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Week.Weight = 0.1910919610385237D;
            // 
            // Shift
            // 
            this.Shift.BackColor = System.Drawing.Color.Transparent;
            this.Shift.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.Shift.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Shift.Multiline = true;
            this.Shift.Name = "Shift";
            this.Shift.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Shift.StylePriority.UseBorders = false;
            this.Shift.StylePriority.UseFont = false;
            this.Shift.StylePriority.UseTextAlignment = false;
            this.Shift.Text = "Shift";
            this.Shift.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Shift.Weight = 0.20919527251144937D;
            // 
            // Out
            // 
            this.Out.BackColor = System.Drawing.Color.Transparent;
            this.Out.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.Out.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Out.Multiline = true;
            this.Out.Name = "Out";
            this.Out.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Out.StylePriority.UseBorders = false;
            this.Out.StylePriority.UseFont = false;
            this.Out.StylePriority.UseTextAlignment = false;
            this.Out.Text = "Out";
            this.Out.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Out.Weight = 0.15517228751346987D;
            // 
            // Early
            // 
            this.Early.BackColor = System.Drawing.Color.Transparent;
            this.Early.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.Early.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Early.Multiline = true;
            this.Early.Name = "Early";
            this.Early.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Early.StylePriority.UseBorders = false;
            this.Early.StylePriority.UseFont = false;
            this.Early.StylePriority.UseTextAlignment = false;
            this.Early.Text = "Early";
            this.Early.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Early.Weight = 0.17143685176454745D;
            this.Early.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.Early_EvaluateBinding);
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 24F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 26F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // spLine
            // 
            this.spLine.BorderWidth = 1F;
            this.spLine.LineWidth = 2;
            this.spLine.LocationFloat = new DevExpress.Utils.PointFloat(1.041667F, 150.4166F);
            this.spLine.Name = "spLine";
            this.spLine.SizeF = new System.Drawing.SizeF(736.9999F, 2.083344F);
            this.spLine.StylePriority.UseBorderWidth = false;
            // 
            // PageTitle
            // 
            this.PageTitle.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.PageTitle.LocationFloat = new DevExpress.Utils.PointFloat(271.0417F, 55.9583F);
            this.PageTitle.Name = "PageTitle";
            this.PageTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageTitle.SizeF = new System.Drawing.SizeF(381F, 41.99999F);
            this.PageTitle.StylePriority.UseFont = false;
            this.PageTitle.StylePriority.UseTextAlignment = false;
            this.PageTitle.Text = "PageTitle";
            this.PageTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // EmployeeGroupHeader
            // 
            this.EmployeeGroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable3});
            this.EmployeeGroupHeader.HeightF = 50F;
            this.EmployeeGroupHeader.KeepTogether = true;
            this.EmployeeGroupHeader.Name = "EmployeeGroupHeader";
            // 
            // xrTable3
            // 
            this.xrTable3.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 0F);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow4,
            this.xrTableRow5});
            this.xrTable3.SizeF = new System.Drawing.SizeF(726.9999F, 50F);
            this.xrTable3.StylePriority.UseFont = false;
            this.xrTable3.StylePriority.UseTextAlignment = false;
            this.xrTable3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipFullName,
            this.FullName,
            this.TipCardNumber,
            this.CardNumber});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1D;
            // 
            // TipFullName
            // 
            this.TipFullName.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TipFullName.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipFullName.Name = "TipFullName";
            this.TipFullName.StylePriority.UseBorders = false;
            this.TipFullName.StylePriority.UseFont = false;
            this.TipFullName.StylePriority.UseTextAlignment = false;
            this.TipFullName.Text = "TipFullName";
            this.TipFullName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
            this.TipFullName.Weight = 1.135416406595493D;
            // 
            // FullName
            // 
            this.FullName.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.FullName.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.FullName.Multiline = true;
            this.FullName.Name = "FullName";
            this.FullName.StylePriority.UseBorders = false;
            this.FullName.StylePriority.UseFont = false;
            this.FullName.StylePriority.UseTextAlignment = false;
            this.FullName.Text = "FullName";
            this.FullName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.FullName.Weight = 2.2500004577877917D;
            // 
            // TipCardNumber
            // 
            this.TipCardNumber.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TipCardNumber.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipCardNumber.Name = "TipCardNumber";
            this.TipCardNumber.StylePriority.UseBorders = false;
            this.TipCardNumber.StylePriority.UseFont = false;
            this.TipCardNumber.StylePriority.UseTextAlignment = false;
            this.TipCardNumber.Text = "TipCardNumber";
            this.TipCardNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipCardNumber.Weight = 1.516666039713762D;
            // 
            // CardNumber
            // 
            this.CardNumber.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.CardNumber.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.CardNumber.Name = "CardNumber";
            this.CardNumber.StylePriority.UseBorders = false;
            this.CardNumber.StylePriority.UseFont = false;
            this.CardNumber.StylePriority.UseTextAlignment = false;
            this.CardNumber.Text = "CardNumber";
            this.CardNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.CardNumber.Weight = 2.3679158255261905D;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipJobNumber,
            this.TipDate,
            this.TipWeek,
            this.TipShiftName,
            this.TipOut,
            this.TipEarly});
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 1D;
            // 
            // TipJobNumber
            // 
            this.TipJobNumber.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TipJobNumber.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipJobNumber.Multiline = true;
            this.TipJobNumber.Name = "TipJobNumber";
            this.TipJobNumber.StylePriority.UseBorders = false;
            this.TipJobNumber.StylePriority.UseFont = false;
            this.TipJobNumber.StylePriority.UseTextAlignment = false;
            this.TipJobNumber.Text = "TipJobNumber";
            this.TipJobNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TipJobNumber.Weight = 1.135416330301551D;
            // 
            // TipDate
            // 
            this.TipDate.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TipDate.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipDate.Multiline = true;
            this.TipDate.Name = "TipDate";
            this.TipDate.StylePriority.UseBorders = false;
            this.TipDate.StylePriority.UseFont = false;
            this.TipDate.StylePriority.UseTextAlignment = false;
            this.TipDate.Text = "Date";
            this.TipDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipDate.Weight = 0.8645833276491249D;
            // 
            // TipWeek
            // 
            this.TipWeek.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TipWeek.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipWeek.Multiline = true;
            this.TipWeek.Name = "TipWeek";
            this.TipWeek.StylePriority.UseBorders = false;
            this.TipWeek.StylePriority.UseFont = false;
            this.TipWeek.StylePriority.UseTextAlignment = false;
            this.TipWeek.Text = "TipWeek";
            this.TipWeek.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipWeek.Weight = 1.385417435314443D;
            // 
            // TipShiftName
            // 
            this.TipShiftName.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TipShiftName.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipShiftName.Multiline = true;
            this.TipShiftName.Name = "TipShiftName";
            this.TipShiftName.StylePriority.UseBorders = false;
            this.TipShiftName.StylePriority.UseFont = false;
            this.TipShiftName.StylePriority.UseTextAlignment = false;
            this.TipShiftName.Text = "TipShiftName";
            this.TipShiftName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipShiftName.Weight = 1.5166655146876429D;
            // 
            // TipOut
            // 
            this.TipOut.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TipOut.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipOut.Multiline = true;
            this.TipOut.Name = "TipOut";
            this.TipOut.StylePriority.UseBorders = false;
            this.TipOut.StylePriority.UseFont = false;
            this.TipOut.StylePriority.UseTextAlignment = false;
            this.TipOut.Text = "Check Out";
            this.TipOut.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipOut.Weight = 1.1249996659681427D;
            // 
            // TipEarly
            // 
            this.TipEarly.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TipEarly.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipEarly.Multiline = true;
            this.TipEarly.Name = "TipEarly";
            this.TipEarly.StylePriority.UseBorders = false;
            this.TipEarly.StylePriority.UseFont = false;
            this.TipEarly.StylePriority.UseTextAlignment = false;
            this.TipEarly.Text = "TipEarly";
            this.TipEarly.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipEarly.Weight = 1.2429164557023324D;
            // 
            // DepartmentGroupHeader
            // 
            this.DepartmentGroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable2});
            this.DepartmentGroupHeader.HeightF = 25F;
            this.DepartmentGroupHeader.Level = 1;
            this.DepartmentGroupHeader.Name = "DepartmentGroupHeader";
            // 
            // xrTable2
            // 
            this.xrTable2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 0F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2});
            this.xrTable2.SizeF = new System.Drawing.SizeF(726.9999F, 25F);
            this.xrTable2.StylePriority.UseFont = false;
            this.xrTable2.StylePriority.UseTextAlignment = false;
            this.xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipDepartment,
            this.Department});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // TipDepartment
            // 
            this.TipDepartment.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TipDepartment.Name = "TipDepartment";
            this.TipDepartment.StylePriority.UseBorders = false;
            this.TipDepartment.Text = "TipDepartment";
            this.TipDepartment.Weight = 1.135416485796531D;
            // 
            // Department
            // 
            this.Department.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.Department.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Department.Name = "Department";
            this.Department.StylePriority.UseBorders = false;
            this.Department.StylePriority.UseFont = false;
            this.Department.StylePriority.UseTextAlignment = false;
            this.Department.Text = "Department";
            this.Department.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Department.Weight = 6.1345822054595684D;
            // 
            // EmployeeGroupFooter
            // 
            this.EmployeeGroupFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable4});
            this.EmployeeGroupFooter.HeightF = 59.375F;
            this.EmployeeGroupFooter.Name = "EmployeeGroupFooter";
            // 
            // xrTable4
            // 
            this.xrTable4.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 0F);
            this.xrTable4.Name = "xrTable4";
            this.xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow6,
            this.xrTableRow9});
            this.xrTable4.SizeF = new System.Drawing.SizeF(726.9999F, 50F);
            this.xrTable4.StylePriority.UseFont = false;
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipAmount,
            this.Amount,
            this.xrTableCell1});
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 1D;
            // 
            // TipAmount
            // 
            this.TipAmount.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TipAmount.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipAmount.Multiline = true;
            this.TipAmount.Name = "TipAmount";
            this.TipAmount.StylePriority.UseBorders = false;
            this.TipAmount.StylePriority.UseFont = false;
            this.TipAmount.Text = "TipAmount";
            this.TipAmount.Weight = 1.1354164123535155D;
            // 
            // Amount
            // 
            this.Amount.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.Amount.Name = "Amount";
            this.Amount.StylePriority.UseBorders = false;
            this.Amount.StylePriority.UseTextAlignment = false;
            this.Amount.Text = "TotalAmount";
            this.Amount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Amount.Weight = 0.8645832061767578D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.StylePriority.UseBorders = false;
            this.xrTableCell1.Weight = 5.269998855590821D;
            // 
            // xrTableRow9
            // 
            this.xrTableRow9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipHours,
            this.Hours,
            this.xrTableCell2});
            this.xrTableRow9.Name = "xrTableRow9";
            this.xrTableRow9.Weight = 1D;
            // 
            // TipHours
            // 
            this.TipHours.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TipHours.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipHours.Multiline = true;
            this.TipHours.Name = "TipHours";
            this.TipHours.StylePriority.UseBorders = false;
            this.TipHours.StylePriority.UseFont = false;
            this.TipHours.StylePriority.UseTextAlignment = false;
            this.TipHours.Text = "TipHours";
            this.TipHours.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TipHours.Weight = 1.1354164123535155D;
            // 
            // Hours
            // 
            this.Hours.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.Hours.Name = "Hours";
            this.Hours.StylePriority.UseBorders = false;
            this.Hours.StylePriority.UseTextAlignment = false;
            this.Hours.Text = "Hours";
            this.Hours.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Hours.Weight = 0.8645835113525391D;
            this.Hours.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.Hours_SummaryCalculated);
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.StylePriority.UseBorders = false;
            this.xrTableCell2.Weight = 5.26999855041504D;
            // 
            // DepartmentGroupFooter
            // 
            this.DepartmentGroupFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable6});
            this.DepartmentGroupFooter.HeightF = 72.91666F;
            this.DepartmentGroupFooter.Level = 1;
            this.DepartmentGroupFooter.Name = "DepartmentGroupFooter";
            // 
            // xrTable6
            // 
            this.xrTable6.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.xrTable6.LocationFloat = new DevExpress.Utils.PointFloat(9.999974F, 11.45833F);
            this.xrTable6.Name = "xrTable6";
            this.xrTable6.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow8,
            this.xrTableRow10});
            this.xrTable6.SizeF = new System.Drawing.SizeF(726.9999F, 50F);
            this.xrTable6.StylePriority.UseFont = false;
            // 
            // xrTableRow8
            // 
            this.xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipDepartmentAmount,
            this.DepartmentAmount,
            this.xrTableCell3});
            this.xrTableRow8.Name = "xrTableRow8";
            this.xrTableRow8.Weight = 1D;
            // 
            // TipDepartmentAmount
            // 
            this.TipDepartmentAmount.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TipDepartmentAmount.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipDepartmentAmount.Multiline = true;
            this.TipDepartmentAmount.Name = "TipDepartmentAmount";
            this.TipDepartmentAmount.StylePriority.UseBorders = false;
            this.TipDepartmentAmount.StylePriority.UseFont = false;
            this.TipDepartmentAmount.Text = "TipDepartmentAmount";
            this.TipDepartmentAmount.Weight = 1.1354163360595704D;
            // 
            // DepartmentAmount
            // 
            this.DepartmentAmount.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.DepartmentAmount.Name = "DepartmentAmount";
            this.DepartmentAmount.StylePriority.UseBorders = false;
            this.DepartmentAmount.StylePriority.UseTextAlignment = false;
            this.DepartmentAmount.Text = "TotalAmount";
            this.DepartmentAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.DepartmentAmount.Weight = 0.8645835494995118D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.StylePriority.UseBorders = false;
            this.xrTableCell3.Weight = 5.269998893737793D;
            // 
            // xrTableRow10
            // 
            this.xrTableRow10.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipDepartmentHours,
            this.DepartmentHours,
            this.xrTableCell4});
            this.xrTableRow10.Name = "xrTableRow10";
            this.xrTableRow10.Weight = 1D;
            // 
            // TipDepartmentHours
            // 
            this.TipDepartmentHours.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TipDepartmentHours.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipDepartmentHours.Multiline = true;
            this.TipDepartmentHours.Name = "TipDepartmentHours";
            this.TipDepartmentHours.StylePriority.UseBorders = false;
            this.TipDepartmentHours.StylePriority.UseFont = false;
            this.TipDepartmentHours.StylePriority.UseTextAlignment = false;
            this.TipDepartmentHours.Text = "TipDepartmentHours";
            this.TipDepartmentHours.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TipDepartmentHours.Weight = 1.1354163360595704D;
            // 
            // DepartmentHours
            // 
            this.DepartmentHours.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.DepartmentHours.Name = "DepartmentHours";
            this.DepartmentHours.StylePriority.UseBorders = false;
            this.DepartmentHours.StylePriority.UseTextAlignment = false;
            this.DepartmentHours.Text = "DepartmentHours";
            this.DepartmentHours.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.DepartmentHours.Weight = 0.8645838546752931D;
            this.DepartmentHours.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.Hours_SummaryCalculated);
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.StylePriority.UseBorders = false;
            this.xrTableCell4.Weight = 5.269998588562012D;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.CheckedBy,
            this.ApprovedBy,
            this.PageDateTime,
            this.PageInfo});
            this.PageFooter.Expanded = false;
            this.PageFooter.HeightF = 59.375F;
            this.PageFooter.Name = "PageFooter";
            // 
            // CheckedBy
            // 
            this.CheckedBy.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.CheckedBy.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 0F);
            this.CheckedBy.Name = "CheckedBy";
            this.CheckedBy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.CheckedBy.SizeF = new System.Drawing.SizeF(352.0833F, 23F);
            this.CheckedBy.StylePriority.UseFont = false;
            this.CheckedBy.StylePriority.UseTextAlignment = false;
            this.CheckedBy.Text = "CheckedBy";
            this.CheckedBy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ApprovedBy
            // 
            this.ApprovedBy.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.ApprovedBy.LocationFloat = new DevExpress.Utils.PointFloat(439.0833F, 0F);
            this.ApprovedBy.Name = "ApprovedBy";
            this.ApprovedBy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ApprovedBy.SizeF = new System.Drawing.SizeF(297.9167F, 23F);
            this.ApprovedBy.StylePriority.UseFont = false;
            this.ApprovedBy.StylePriority.UseTextAlignment = false;
            this.ApprovedBy.Text = "ApprovedBy";
            this.ApprovedBy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // PageDateTime
            // 
            this.PageDateTime.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.PageDateTime.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 34.375F);
            this.PageDateTime.Name = "PageDateTime";
            this.PageDateTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageDateTime.SizeF = new System.Drawing.SizeF(352.0833F, 25F);
            this.PageDateTime.StylePriority.UseFont = false;
            this.PageDateTime.Text = "PageDateTime";
            // 
            // PageInfo
            // 
            this.PageInfo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PageInfo.Format = "Page : {0 } / {1}";
            this.PageInfo.LocationFloat = new DevExpress.Utils.PointFloat(547.0001F, 34.375F);
            this.PageInfo.Name = "PageInfo";
            this.PageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageInfo.SizeF = new System.Drawing.SizeF(189.9999F, 25F);
            this.PageInfo.StylePriority.UseFont = false;
            this.PageInfo.StylePriority.UseTextAlignment = false;
            this.PageInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1});
            this.GroupFooter1.HeightF = 50F;
            this.GroupFooter1.Level = 2;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // xrTable1
            // 
            this.xrTable1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable1.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 0F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1,
            this.xrTableRow11});
            this.xrTable1.SizeF = new System.Drawing.SizeF(726.9999F, 50F);
            this.xrTable1.StylePriority.UseBorders = false;
            this.xrTable1.StylePriority.UseFont = false;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipTotalAmount,
            this.TotalAmount,
            this.xrTableCell5});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // TipTotalAmount
            // 
            this.TipTotalAmount.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipTotalAmount.Multiline = true;
            this.TipTotalAmount.Name = "TipTotalAmount";
            this.TipTotalAmount.StylePriority.UseFont = false;
            this.TipTotalAmount.Text = "TipTotalAmount";
            this.TipTotalAmount.Weight = 1.1354164838790848D;
            // 
            // TotalAmount
            // 
            this.TotalAmount.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TotalAmount.Name = "TotalAmount";
            this.TotalAmount.StylePriority.UseBorders = false;
            this.TotalAmount.StylePriority.UseTextAlignment = false;
            this.TotalAmount.Text = "TotalAmount";
            this.TotalAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TotalAmount.Weight = 0.864583221365695D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.StylePriority.UseBorders = false;
            this.xrTableCell5.Weight = 5.2699990274961275D;
            // 
            // xrTableRow11
            // 
            this.xrTableRow11.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipTotalEaylyHours,
            this.TotalHours,
            this.xrTableCell6});
            this.xrTableRow11.Name = "xrTableRow11";
            this.xrTableRow11.Weight = 1D;
            // 
            // TipTotalEaylyHours
            // 
            this.TipTotalEaylyHours.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipTotalEaylyHours.Multiline = true;
            this.TipTotalEaylyHours.Name = "TipTotalEaylyHours";
            this.TipTotalEaylyHours.StylePriority.UseFont = false;
            this.TipTotalEaylyHours.StylePriority.UseTextAlignment = false;
            this.TipTotalEaylyHours.Text = "TipTotalEaylyHours";
            this.TipTotalEaylyHours.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TipTotalEaylyHours.Weight = 1.1354164838790848D;
            // 
            // TotalHours
            // 
            this.TotalHours.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.TotalHours.Name = "TotalHours";
            this.TotalHours.StylePriority.UseBorders = false;
            this.TotalHours.StylePriority.UseTextAlignment = false;
            this.TotalHours.Text = "TotalHours";
            this.TotalHours.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TotalHours.Weight = 0.8645830687777989D;
            this.TotalHours.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.Hours_SummaryCalculated);
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.StylePriority.UseBorders = false;
            this.xrTableCell6.Weight = 5.269999180084024D;
            // 
            // CompanyName
            // 
            this.CompanyName.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.CompanyName.LocationFloat = new DevExpress.Utils.PointFloat(271.0417F, 13.95831F);
            this.CompanyName.Name = "CompanyName";
            this.CompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.CompanyName.SizeF = new System.Drawing.SizeF(381F, 42F);
            this.CompanyName.StylePriority.UseFont = false;
            this.CompanyName.StylePriority.UseTextAlignment = false;
            this.CompanyName.Text = "CompanyName";
            this.CompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // TimePeriod
            // 
            this.TimePeriod.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TimePeriod.LocationFloat = new DevExpress.Utils.PointFloat(271.0417F, 97.9583F);
            this.TimePeriod.Name = "TimePeriod";
            this.TimePeriod.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TimePeriod.SizeF = new System.Drawing.SizeF(380.9984F, 25F);
            this.TimePeriod.StylePriority.UseFont = false;
            this.TimePeriod.StylePriority.UseTextAlignment = false;
            this.TimePeriod.Text = "TimePeriod";
            this.TimePeriod.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // PictureBoxCompanyLogo
            // 
            this.PictureBoxCompanyLogo.LocationFloat = new DevExpress.Utils.PointFloat(1.041667F, 0F);
            this.PictureBoxCompanyLogo.Name = "PictureBoxCompanyLogo";
            this.PictureBoxCompanyLogo.SizeF = new System.Drawing.SizeF(270F, 145F);
            this.PictureBoxCompanyLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.PageTitle,
            this.CompanyName,
            this.PictureBoxCompanyLogo,
            this.TimePeriod,
            this.spLine});
            this.PageHeader.HeightF = 167.7083F;
            this.PageHeader.Name = "PageHeader";
            // 
            // EarlyOutReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.EmployeeGroupHeader,
            this.DepartmentGroupHeader,
            this.EmployeeGroupFooter,
            this.DepartmentGroupFooter,
            this.PageFooter,
            this.GroupFooter1,
            this.PageHeader});
            this.Margins = new System.Drawing.Printing.Margins(49, 50, 24, 26);
            this.Version = "14.1";
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.GroupFooterBand EmployeeGroupFooter;
        private DevExpress.XtraReports.UI.GroupFooterBand DepartmentGroupFooter;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLine spLine;
        public DevExpress.XtraReports.UI.XRLabel PageTitle;
        public DevExpress.XtraReports.UI.XRPageInfo PageInfo;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        public DevExpress.XtraReports.UI.XRTableCell TipFullName;
        public DevExpress.XtraReports.UI.XRTableCell FullName;
        public DevExpress.XtraReports.UI.XRTableCell TipCardNumber;
        public DevExpress.XtraReports.UI.XRTableCell CardNumber;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        public DevExpress.XtraReports.UI.XRTableCell TipJobNumber;
        public DevExpress.XtraReports.UI.XRTableCell TipDate;
        public DevExpress.XtraReports.UI.XRTableCell TipWeek;
        public DevExpress.XtraReports.UI.XRTableCell TipShiftName;
        public DevExpress.XtraReports.UI.XRTableCell TipOut;
        public DevExpress.XtraReports.UI.XRTableCell TipEarly;
        private DevExpress.XtraReports.UI.XRTable xrTable5;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        public DevExpress.XtraReports.UI.XRTableCell JobNumber;
        public DevExpress.XtraReports.UI.XRTableCell Date;
        public DevExpress.XtraReports.UI.XRTableCell Week;
        public DevExpress.XtraReports.UI.XRTableCell Shift;
        public DevExpress.XtraReports.UI.XRTableCell Out;
        public DevExpress.XtraReports.UI.XRTableCell Early;
        private DevExpress.XtraReports.UI.XRTable xrTable4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTable xrTable6;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
        public DevExpress.XtraReports.UI.XRTableCell TipDepartment;
        public DevExpress.XtraReports.UI.XRTableCell Department;
        public DevExpress.XtraReports.UI.XRTableCell TipTotalAmount;
        public DevExpress.XtraReports.UI.XRTableCell TotalAmount;
        public DevExpress.XtraReports.UI.XRTableCell TipAmount;
        public DevExpress.XtraReports.UI.XRTableCell Amount;
        public DevExpress.XtraReports.UI.XRTableCell TipDepartmentAmount;
        public DevExpress.XtraReports.UI.XRTableCell DepartmentAmount;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow9;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow10;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow11;
        public DevExpress.XtraReports.UI.XRTableCell TipHours;
        public DevExpress.XtraReports.UI.XRTableCell Hours;
        public DevExpress.XtraReports.UI.XRTableCell TipDepartmentHours;
        public DevExpress.XtraReports.UI.XRTableCell DepartmentHours;
        public DevExpress.XtraReports.UI.XRTableCell TipTotalEaylyHours;
        public DevExpress.XtraReports.UI.XRTableCell TotalHours;
        public DevExpress.XtraReports.UI.GroupHeaderBand EmployeeGroupHeader;
        public DevExpress.XtraReports.UI.GroupHeaderBand DepartmentGroupHeader;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        public DevExpress.XtraReports.UI.XRLabel PageDateTime;
        private DevExpress.XtraReports.UI.XRLabel CheckedBy;
        private DevExpress.XtraReports.UI.XRLabel ApprovedBy;
        public DevExpress.XtraReports.UI.XRLabel CompanyName;
        public DevExpress.XtraReports.UI.XRLabel TimePeriod;
        private DevExpress.XtraReports.UI.XRPictureBox PictureBoxCompanyLogo;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
    }
}
