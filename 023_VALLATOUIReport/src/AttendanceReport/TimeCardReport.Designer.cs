 namespace VALLATO.UI.Report.AttendanceReport
{
    partial class TimeCardReport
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

        #region 设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable5 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            this.JobNumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.Date = new DevExpress.XtraReports.UI.XRTableCell();
            this.Shift = new DevExpress.XtraReports.UI.XRTableCell();
            this.In = new DevExpress.XtraReports.UI.XRTableCell();
            this.Out = new DevExpress.XtraReports.UI.XRTableCell();
            this.RoundedIn = new DevExpress.XtraReports.UI.XRTableCell();
            this.RoundedOut = new DevExpress.XtraReports.UI.XRTableCell();
            this.RoundWorked = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.spLine = new DevExpress.XtraReports.UI.XRLine();
            this.PageTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.DateGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TipDepartment = new DevExpress.XtraReports.UI.XRTableCell();
            this.Department = new DevExpress.XtraReports.UI.XRTableCell();
            this.EmployeeGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TipFullName = new DevExpress.XtraReports.UI.XRTableCell();
            this.FullName = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipCardNumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.CardNumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TipJobNumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipShiftName = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipIn = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipOut = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipRoundIn = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipRoundOut = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipRoundWorked = new DevExpress.XtraReports.UI.XRTableCell();
            this.DepartmentGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.DateGroupFooter = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.EmployeeGroupFooter = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.DepartmnetGroupFooter = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.GroupFooter4 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrTable4 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TipTotalPayHours = new DevExpress.XtraReports.UI.XRTableCell();
            this.Worked = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.CheckedBy = new DevExpress.XtraReports.UI.XRLabel();
            this.ApprovedBy = new DevExpress.XtraReports.UI.XRLabel();
            this.PageDateTime = new DevExpress.XtraReports.UI.XRLabel();
            this.PageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.PictureBoxCompanyLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.CompanyName = new DevExpress.XtraReports.UI.XRLabel();
            this.TimePeriod = new DevExpress.XtraReports.UI.XRLabel();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).BeginInit();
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
            this.xrTable5.LocationFloat = new DevExpress.Utils.PointFloat(9.999943F, 0F);
            this.xrTable5.Name = "xrTable5";
            this.xrTable5.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow7});
            this.xrTable5.SizeF = new System.Drawing.SizeF(723.9998F, 25F);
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
            this.Shift,
            this.In,
            this.Out,
            this.RoundedIn,
            this.RoundedOut,
            this.RoundWorked});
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
            this.Date.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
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
            // Shift
            // 
            this.Shift.BackColor = System.Drawing.Color.Transparent;
            this.Shift.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.Shift.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Shift.Multiline = true;
            this.Shift.Name = "Shift";
            this.Shift.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Shift.StylePriority.UseBorders = false;
            this.Shift.StylePriority.UseFont = false;
            this.Shift.StylePriority.UseTextAlignment = false;
            this.Shift.Text = "FullName";
            this.Shift.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Shift.Weight = 0.1379310239594558D;
            // 
            // In
            // 
            this.In.BackColor = System.Drawing.Color.Transparent;
            this.In.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.In.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.In.Multiline = true;
            this.In.Name = "In";
            this.In.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.In.StylePriority.UseBorders = false;
            this.In.StylePriority.UseFont = false;
            this.In.StylePriority.UseTextAlignment = false;
            this.In.Text = "In";
            this.In.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.In.Weight = 0.11034482758620691D;
            this.In.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.In_EvaluateBinding);
            // 
            // Out
            // 
            this.Out.BackColor = System.Drawing.Color.Transparent;
            this.Out.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.Out.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Out.Multiline = true;
            this.Out.Name = "Out";
            this.Out.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Out.StylePriority.UseBorders = false;
            this.Out.StylePriority.UseFont = false;
            this.Out.StylePriority.UseTextAlignment = false;
            this.Out.Text = "Out";
            this.Out.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Out.Weight = 0.1103448696794181D;
            this.Out.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.In_EvaluateBinding);
            // 
            // RoundedIn
            // 
            this.RoundedIn.BackColor = System.Drawing.Color.Transparent;
            this.RoundedIn.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.RoundedIn.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.RoundedIn.Name = "RoundedIn";
            this.RoundedIn.StylePriority.UseBackColor = false;
            this.RoundedIn.StylePriority.UseBorders = false;
            this.RoundedIn.StylePriority.UseFont = false;
            this.RoundedIn.StylePriority.UseTextAlignment = false;
            this.RoundedIn.Text = "RoundedIn";
            this.RoundedIn.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.RoundedIn.Weight = 0.1103447013065733D;
            this.RoundedIn.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.In_EvaluateBinding);
            // 
            // RoundedOut
            // 
            this.RoundedOut.BackColor = System.Drawing.Color.Transparent;
            this.RoundedOut.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.RoundedOut.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.RoundedOut.Name = "RoundedOut";
            this.RoundedOut.StylePriority.UseBackColor = false;
            this.RoundedOut.StylePriority.UseBorders = false;
            this.RoundedOut.StylePriority.UseFont = false;
            this.RoundedOut.StylePriority.UseTextAlignment = false;
            this.RoundedOut.Text = "RoundedOut";
            this.RoundedOut.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.RoundedOut.Weight = 0.11034491177262933D;
            this.RoundedOut.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.In_EvaluateBinding);
            // 
            // RoundWorked
            // 
            this.RoundWorked.BackColor = System.Drawing.Color.Transparent;
            this.RoundWorked.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.RoundWorked.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.RoundWorked.Multiline = true;
            this.RoundWorked.Name = "RoundWorked";
            this.RoundWorked.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.RoundWorked.StylePriority.UseBorders = false;
            this.RoundWorked.StylePriority.UseFont = false;
            this.RoundWorked.StylePriority.UseTextAlignment = false;
            this.RoundWorked.Text = "RoundWorked";
            this.RoundWorked.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.RoundWorked.Weight = 0.14344802330280174D;
            this.RoundWorked.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.RoundWorked_EvaluateBinding);
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 21F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 14.58333F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // spLine
            // 
            this.spLine.BorderWidth = 1F;
            this.spLine.LineWidth = 2;
            this.spLine.LocationFloat = new DevExpress.Utils.PointFloat(9.999943F, 150F);
            this.spLine.Name = "spLine";
            this.spLine.SizeF = new System.Drawing.SizeF(724.0001F, 4.999992F);
            this.spLine.StylePriority.UseBorderWidth = false;
            // 
            // PageTitle
            // 
            this.PageTitle.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.PageTitle.LocationFloat = new DevExpress.Utils.PointFloat(279.9999F, 56.99998F);
            this.PageTitle.Name = "PageTitle";
            this.PageTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageTitle.SizeF = new System.Drawing.SizeF(386F, 42F);
            this.PageTitle.StylePriority.UseFont = false;
            this.PageTitle.StylePriority.UseTextAlignment = false;
            this.PageTitle.Text = "PageTitle";
            this.PageTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // DateGroupHeader
            // 
            this.DateGroupHeader.Expanded = false;
            this.DateGroupHeader.HeightF = 55.20833F;
            this.DateGroupHeader.Name = "DateGroupHeader";
            // 
            // xrTable1
            // 
            this.xrTable1.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 0F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.xrTable1.SizeF = new System.Drawing.SizeF(723.9999F, 25F);
            this.xrTable1.StylePriority.UseFont = false;
            this.xrTable1.StylePriority.UseTextAlignment = false;
            this.xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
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
            this.TipDepartment.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TipDepartment.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipDepartment.Name = "TipDepartment";
            this.TipDepartment.StylePriority.UseBorders = false;
            this.TipDepartment.StylePriority.UseFont = false;
            this.TipDepartment.StylePriority.UseTextAlignment = false;
            this.TipDepartment.Text = "TipDepartment";
            this.TipDepartment.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
            this.TipDepartment.Weight = 1.1354166412353517D;
            // 
            // Department
            // 
            this.Department.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.Department.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Department.Name = "Department";
            this.Department.StylePriority.UseBorders = false;
            this.Department.StylePriority.UseFont = false;
            this.Department.StylePriority.UseTextAlignment = false;
            this.Department.Text = "Department";
            this.Department.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Department.Weight = 6.104582138061524D;
            // 
            // EmployeeGroupHeader
            // 
            this.EmployeeGroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable2});
            this.EmployeeGroupHeader.HeightF = 50F;
            this.EmployeeGroupHeader.Level = 1;
            this.EmployeeGroupHeader.Name = "EmployeeGroupHeader";
            // 
            // xrTable2
            // 
            this.xrTable2.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(9.999943F, 0F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow3,
            this.xrTableRow4});
            this.xrTable2.SizeF = new System.Drawing.SizeF(723.9999F, 50F);
            this.xrTable2.StylePriority.UseFont = false;
            this.xrTable2.StylePriority.UseTextAlignment = false;
            this.xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipFullName,
            this.FullName,
            this.TipCardNumber,
            this.CardNumber});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1D;
            // 
            // TipFullName
            // 
            this.TipFullName.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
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
            this.FullName.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.FullName.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.FullName.Multiline = true;
            this.FullName.Name = "FullName";
            this.FullName.StylePriority.UseBorders = false;
            this.FullName.StylePriority.UseFont = false;
            this.FullName.StylePriority.UseTextAlignment = false;
            this.FullName.Text = "FullName";
            this.FullName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.FullName.Weight = 1.8645834377161479D;
            // 
            // TipCardNumber
            // 
            this.TipCardNumber.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TipCardNumber.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipCardNumber.Name = "TipCardNumber";
            this.TipCardNumber.StylePriority.UseBorders = false;
            this.TipCardNumber.StylePriority.UseFont = false;
            this.TipCardNumber.StylePriority.UseTextAlignment = false;
            this.TipCardNumber.Text = "TipCardNumber";
            this.TipCardNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipCardNumber.Weight = 1.5999996267908538D;
            // 
            // CardNumber
            // 
            this.CardNumber.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.CardNumber.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.CardNumber.Name = "CardNumber";
            this.CardNumber.StylePriority.UseBorders = false;
            this.CardNumber.StylePriority.UseFont = false;
            this.CardNumber.StylePriority.UseTextAlignment = false;
            this.CardNumber.Text = "CardNumber";
            this.CardNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.CardNumber.Weight = 2.639999305519165D;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipJobNumber,
            this.TipDate,
            this.TipShiftName,
            this.TipIn,
            this.TipOut,
            this.TipRoundIn,
            this.TipRoundOut,
            this.TipRoundWorked});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1D;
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
            this.TipDate.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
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
            // TipShiftName
            // 
            this.TipShiftName.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.TipShiftName.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipShiftName.Multiline = true;
            this.TipShiftName.Name = "TipShiftName";
            this.TipShiftName.StylePriority.UseBorders = false;
            this.TipShiftName.StylePriority.UseFont = false;
            this.TipShiftName.StylePriority.UseTextAlignment = false;
            this.TipShiftName.Text = "TipShiftName";
            this.TipShiftName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipShiftName.Weight = 1.000000186360965D;
            // 
            // TipIn
            // 
            this.TipIn.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.TipIn.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipIn.Multiline = true;
            this.TipIn.Name = "TipIn";
            this.TipIn.StylePriority.UseBorders = false;
            this.TipIn.StylePriority.UseFont = false;
            this.TipIn.StylePriority.UseTextAlignment = false;
            this.TipIn.Text = "Check In";
            this.TipIn.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipIn.Weight = 0.7999999800461988D;
            // 
            // TipOut
            // 
            this.TipOut.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.TipOut.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipOut.Multiline = true;
            this.TipOut.Name = "TipOut";
            this.TipOut.StylePriority.UseBorders = false;
            this.TipOut.StylePriority.UseFont = false;
            this.TipOut.StylePriority.UseTextAlignment = false;
            this.TipOut.Text = "Check Out";
            this.TipOut.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipOut.Weight = 0.7999999730147549D;
            // 
            // TipRoundIn
            // 
            this.TipRoundIn.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.TipRoundIn.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipRoundIn.Multiline = true;
            this.TipRoundIn.Name = "TipRoundIn";
            this.TipRoundIn.StylePriority.UseBorders = false;
            this.TipRoundIn.StylePriority.UseFont = false;
            this.TipRoundIn.StylePriority.UseTextAlignment = false;
            this.TipRoundIn.Text = "Round In";
            this.TipRoundIn.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipRoundIn.Weight = 0.7999996643232646D;
            // 
            // TipRoundOut
            // 
            this.TipRoundOut.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.TipRoundOut.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipRoundOut.Multiline = true;
            this.TipRoundOut.Name = "TipRoundOut";
            this.TipRoundOut.StylePriority.UseBorders = false;
            this.TipRoundOut.StylePriority.UseFont = false;
            this.TipRoundOut.StylePriority.UseTextAlignment = false;
            this.TipRoundOut.Text = "Round Out";
            this.TipRoundOut.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipRoundOut.Weight = 0.8000002729169403D;
            // 
            // TipRoundWorked
            // 
            this.TipRoundWorked.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.TipRoundWorked.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipRoundWorked.Multiline = true;
            this.TipRoundWorked.Name = "TipRoundWorked";
            this.TipRoundWorked.StylePriority.UseBorders = false;
            this.TipRoundWorked.StylePriority.UseFont = false;
            this.TipRoundWorked.StylePriority.UseTextAlignment = false;
            this.TipRoundWorked.Text = "Round Worked";
            this.TipRoundWorked.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipRoundWorked.Weight = 1.0399990420088603D;
            // 
            // DepartmentGroupHeader
            // 
            this.DepartmentGroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1});
            this.DepartmentGroupHeader.HeightF = 25F;
            this.DepartmentGroupHeader.Level = 2;
            this.DepartmentGroupHeader.Name = "DepartmentGroupHeader";
            // 
            // DateGroupFooter
            // 
            this.DateGroupFooter.Expanded = false;
            this.DateGroupFooter.HeightF = 16.66667F;
            this.DateGroupFooter.Name = "DateGroupFooter";
            // 
            // EmployeeGroupFooter
            // 
            this.EmployeeGroupFooter.Expanded = false;
            this.EmployeeGroupFooter.HeightF = 13.54167F;
            this.EmployeeGroupFooter.Level = 1;
            this.EmployeeGroupFooter.Name = "EmployeeGroupFooter";
            // 
            // DepartmnetGroupFooter
            // 
            this.DepartmnetGroupFooter.Expanded = false;
            this.DepartmnetGroupFooter.HeightF = 22.91667F;
            this.DepartmnetGroupFooter.Level = 2;
            this.DepartmnetGroupFooter.Name = "DepartmnetGroupFooter";
            // 
            // GroupFooter4
            // 
            this.GroupFooter4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable4});
            this.GroupFooter4.HeightF = 46.875F;
            this.GroupFooter4.Level = 3;
            this.GroupFooter4.Name = "GroupFooter4";
            // 
            // xrTable4
            // 
            this.xrTable4.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 0F);
            this.xrTable4.Name = "xrTable4";
            this.xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow6});
            this.xrTable4.SizeF = new System.Drawing.SizeF(723.9996F, 25F);
            this.xrTable4.StylePriority.UseFont = false;
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipTotalPayHours,
            this.Worked,
            this.xrTableCell1});
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 1D;
            // 
            // TipTotalPayHours
            // 
            this.TipTotalPayHours.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TipTotalPayHours.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipTotalPayHours.Name = "TipTotalPayHours";
            this.TipTotalPayHours.StylePriority.UseBorders = false;
            this.TipTotalPayHours.StylePriority.UseFont = false;
            this.TipTotalPayHours.StylePriority.UseTextAlignment = false;
            this.TipTotalPayHours.Text = "TipTotalPayHours";
            this.TipTotalPayHours.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TipTotalPayHours.Weight = 1.1354166412353517D;
            // 
            // Worked
            // 
            this.Worked.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.Worked.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Worked.Name = "Worked";
            this.Worked.StylePriority.UseBorders = false;
            this.Worked.StylePriority.UseFont = false;
            this.Worked.StylePriority.UseTextAlignment = false;
            this.Worked.Text = "Worked";
            this.Worked.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Worked.Weight = 0.8645823287963869D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.StylePriority.UseBorders = false;
            this.xrTableCell1.Weight = 5.239997367858886D;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.CheckedBy,
            this.ApprovedBy,
            this.PageDateTime,
            this.PageInfo});
            this.PageFooter.HeightF = 57.29167F;
            this.PageFooter.Name = "PageFooter";
            // 
            // CheckedBy
            // 
            this.CheckedBy.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.CheckedBy.LocationFloat = new DevExpress.Utils.PointFloat(9.999943F, 0F);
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
            this.ApprovedBy.LocationFloat = new DevExpress.Utils.PointFloat(436.0829F, 0F);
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
            this.PageDateTime.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 32.29167F);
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
            this.PageInfo.LocationFloat = new DevExpress.Utils.PointFloat(436.0829F, 32.29167F);
            this.PageInfo.Name = "PageInfo";
            this.PageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageInfo.SizeF = new System.Drawing.SizeF(297.9167F, 25F);
            this.PageInfo.StylePriority.UseFont = false;
            this.PageInfo.StylePriority.UseTextAlignment = false;
            this.PageInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // PictureBoxCompanyLogo
            // 
            this.PictureBoxCompanyLogo.LocationFloat = new DevExpress.Utils.PointFloat(9.999943F, 0F);
            this.PictureBoxCompanyLogo.Name = "PictureBoxCompanyLogo";
            this.PictureBoxCompanyLogo.SizeF = new System.Drawing.SizeF(270F, 145F);
            this.PictureBoxCompanyLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
            // 
            // CompanyName
            // 
            this.CompanyName.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.CompanyName.LocationFloat = new DevExpress.Utils.PointFloat(279.9999F, 14.99999F);
            this.CompanyName.Name = "CompanyName";
            this.CompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.CompanyName.SizeF = new System.Drawing.SizeF(386.0001F, 42F);
            this.CompanyName.StylePriority.UseFont = false;
            this.CompanyName.StylePriority.UseTextAlignment = false;
            this.CompanyName.Text = "CompanyName";
            this.CompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // TimePeriod
            // 
            this.TimePeriod.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TimePeriod.LocationFloat = new DevExpress.Utils.PointFloat(280.0017F, 98.99998F);
            this.TimePeriod.Name = "TimePeriod";
            this.TimePeriod.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TimePeriod.SizeF = new System.Drawing.SizeF(385.9984F, 25F);
            this.TimePeriod.StylePriority.UseFont = false;
            this.TimePeriod.StylePriority.UseTextAlignment = false;
            this.TimePeriod.Text = "TimePeriod";
            this.TimePeriod.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.PictureBoxCompanyLogo,
            this.CompanyName,
            this.PageTitle,
            this.TimePeriod,
            this.spLine});
            this.PageHeader.HeightF = 159.375F;
            this.PageHeader.Name = "PageHeader";
            // 
            // TimeCardReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.DateGroupHeader,
            this.EmployeeGroupHeader,
            this.DepartmentGroupHeader,
            this.DateGroupFooter,
            this.EmployeeGroupFooter,
            this.DepartmnetGroupFooter,
            this.GroupFooter4,
            this.PageFooter,
            this.PageHeader});
            this.Margins = new System.Drawing.Printing.Margins(53, 53, 21, 15);
            this.Version = "14.1";
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        public DevExpress.XtraReports.UI.XRLabel PageTitle;
        private DevExpress.XtraReports.UI.XRLine spLine;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.GroupFooterBand DateGroupFooter;
        private DevExpress.XtraReports.UI.GroupFooterBand EmployeeGroupFooter;
        private DevExpress.XtraReports.UI.GroupFooterBand DepartmnetGroupFooter;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter4;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        public DevExpress.XtraReports.UI.XRPageInfo PageInfo;
        private DevExpress.XtraReports.UI.XRTable xrTable4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        public DevExpress.XtraReports.UI.XRTableCell TipDepartment;
        public DevExpress.XtraReports.UI.XRTableCell Department;
        public DevExpress.XtraReports.UI.XRTableCell TipFullName;
        public DevExpress.XtraReports.UI.XRTableCell FullName;
        public DevExpress.XtraReports.UI.XRTableCell TipCardNumber;
        public DevExpress.XtraReports.UI.XRTableCell CardNumber;
        public DevExpress.XtraReports.UI.XRTableCell TipJobNumber;
        public DevExpress.XtraReports.UI.XRTableCell TipDate;
        public DevExpress.XtraReports.UI.XRTableCell TipShiftName;
        public DevExpress.XtraReports.UI.XRTableCell TipIn;
        public DevExpress.XtraReports.UI.XRTableCell TipOut;
        public DevExpress.XtraReports.UI.XRTableCell TipRoundIn;
        public DevExpress.XtraReports.UI.XRTableCell TipRoundOut;
        public DevExpress.XtraReports.UI.XRTableCell TipRoundWorked;
        public DevExpress.XtraReports.UI.XRTableCell TipTotalPayHours;
        public DevExpress.XtraReports.UI.XRTableCell Worked;

        private DevExpress.XtraReports.UI.XRTable xrTable5;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        public DevExpress.XtraReports.UI.XRTableCell JobNumber;
        public DevExpress.XtraReports.UI.XRTableCell Date;
        public DevExpress.XtraReports.UI.XRTableCell Shift;
        public DevExpress.XtraReports.UI.XRTableCell In;
        public DevExpress.XtraReports.UI.XRTableCell Out;
        public DevExpress.XtraReports.UI.XRTableCell RoundWorked;
        public DevExpress.XtraReports.UI.XRTableCell RoundedIn;
        public DevExpress.XtraReports.UI.XRTableCell RoundedOut;
        public DevExpress.XtraReports.UI.GroupHeaderBand EmployeeGroupHeader;
        public DevExpress.XtraReports.UI.GroupHeaderBand DepartmentGroupHeader;
        public DevExpress.XtraReports.UI.GroupHeaderBand DateGroupHeader;
        public DevExpress.XtraReports.UI.XRLabel PageDateTime;
        private DevExpress.XtraReports.UI.XRPictureBox PictureBoxCompanyLogo;
        public DevExpress.XtraReports.UI.XRLabel CompanyName;
        public DevExpress.XtraReports.UI.XRLabel TimePeriod;
        private DevExpress.XtraReports.UI.XRLabel CheckedBy;
        private DevExpress.XtraReports.UI.XRLabel ApprovedBy;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
    }
}
