/*
 * Exports attendance punch records for a chosen date range and set of devices into a file whose
 * columns, file name, extension and separator the user lays out on the form. On load, the last
 * saved layout is read back from app settings and spread over the nine field rows, and every
 * terminal is checked. Generate checks the inputs, collects the layout, builds a table with one
 * column per chosen field, fills it from the punch query and writes it out, then saves the layout
 * again. The change handler of the terminal filter keeps the checked terminals in the ids field,
 * which is read only at export time.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using VALLATO.BLL.Terminal;
using VALLATO.Entities.Report;
using VALLATO.Entities.Terminals;
using VALLATO.Global.Core;
using VALLATO.Global.Utilities;
using VALLATO.Language;
using VALLATO.UI.Base;

namespace VALLATO.UI.Report
{
    public class ExportLogsInCustomFormatForm : FrmBase
    {
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.PanelControl pnlDataFieldSet;
        private DevExpress.XtraEditors.LabelControl lblFromDate;
        private DevExpress.XtraEditors.LabelControl lblToDate;
        private DevExpress.XtraEditors.DateEdit dtFrom;
        private DevExpress.XtraEditors.LabelControl lblFilePath;
        private DevExpress.XtraEditors.DateEdit dtTo;
        private DevExpress.XtraEditors.TextEdit edtFilePath;
        private DevExpress.XtraEditors.LabelControl btnSelectFile;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private VALLATO.ZKControl.SimpleButton btnClose;
        private VALLATO.ZKControl.SimpleButton btnGenerate;
        private DevExpress.XtraEditors.LabelControl lblFieldSeparator;
        private DevExpress.XtraEditors.ComboBoxEdit cmbExtension;
        private DevExpress.XtraEditors.LabelControl lblFileExtension;
        private DevExpress.XtraEditors.ComboBoxEdit cmbFilenameFormat;
        private DevExpress.XtraEditors.LabelControl lblFileNameFormat;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSeparator;
        private DataFieldFormat dataFieldFormat9;
        private DataFieldFormat dataFieldFormat8;
        private DataFieldFormat dataFieldFormat7;
        private DataFieldFormat dataFieldFormat6;
        private DataFieldFormat dataFieldFormat5;
        private DataFieldFormat dataFieldFormat4;
        private DataFieldFormat dataFieldFormat3;
        private DataFieldFormat dataFieldFormat2;
        private DataFieldFormat dataFieldFormat1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cmblTerminalsFilter;
        private DevExpress.XtraEditors.LabelControl lblTerminalsFilter;

        /// <summary>
        /// Turned by GenerateSubCriteria.GetSubin into the employee criteria for the punch query;
        /// callers can replace it through TemplateEntity before exporting.
        /// </summary>
        AttendanceReportTemplateEntity templateEntity = new AttendanceReportTemplateEntity();
        TerminalBLL terminalBll = new TerminalBLL();
        /// <summary>
        /// Comma-separated ids of the checked terminals, rebuilt on every filter change and passed
        /// to the punch query; empty when nothing is checked.
        /// </summary>
        string ids = String.Empty;
        private System.ComponentModel.IContainer components = null;

        public ExportLogsInCustomFormatForm()
        {
            InitializeComponent();
        }

        public AttendanceReportTemplateEntity TemplateEntity
        {
            get { return templateEntity; }
            set { templateEntity = value; }
        }

        /// <summary>
        /// Reads the file options and the field rows from the form into one ExportSetting. Rows
        /// whose field name is empty are skipped, so the list holds only the chosen fields, in
        /// on-screen order, and its length sets the column count of the export table.
        /// </summary>
        private ExportSetting GetExportField()
        {
            ExportSetting exportSetting = new ExportSetting();

            ExportFileSetting f = new ExportFileSetting();
            f.filePath = edtFilePath.Text;
            f.fileNameFormat = cmbFilenameFormat.Text;
            f.fileExtensionIndex = cmbExtension.SelectedIndex;
            f.fileExtension = cmbExtension.Text;
            f.filedSeparatorIndex = cmbSeparator.SelectedIndex;

            List<ExportField> list = new List<ExportField>();
            DataFieldFormat tmp;
            foreach (Control item in this.pnlDataFieldSet.Controls)
            {
                if (item is DataFieldFormat)
                {
                    tmp = item as DataFieldFormat;
                    if (!string.IsNullOrEmpty(tmp.TheExportField.fieldname))
                    {
                        // The panel enumerates the rows in the order they were added
                        // (dataFieldFormat9 first), so inserting each at the front puts the list
                        // in top-to-bottom order, with row 1 at index 0.
                        list.Insert(0, tmp.TheExportField); 
                    }
                }
            }

            exportSetting.exportFile = f;
            exportSetting.exportFieldList = list;
            return exportSetting;
        }

        /// <summary>
        /// Writes the filled table to one file, or only shows an error when the table has no rows.
        /// The separator applies only to the text formats; PDF and XLSX go through the hidden grid.
        /// </summary>
        private void ExportLogs(DataTable data, ExportFileSetting exportFileSetting)
        {
            if (data.Rows.Count > 0)
            {
                // The name is the current time in the chosen format plus the extension, e.g.
                // format yyyyMMdd and extension csv give eight date digits followed by ".csv"
                // inside the chosen folder.
                string fileFullName = string.Format("{0}.{1}", 
                    exportFileSetting.filePath + "\\" + DateTime.Now.ToString(exportFileSetting.fileNameFormat),
                    exportFileSetting.fileExtension);
                string separator = string.Empty;
                // The indexes follow the item order added to cmbSeparator on load: 0 none, 1
                // comma, 2 space, 3 tab.
                switch (exportFileSetting.filedSeparatorIndex)
                {
                    case 1:
                        separator = ",";
                        break;
                    case 2:
                        separator = " ";//space
                        break;
                    case 3:
                        separator = "\t";
                        break;
                    default:
                        separator = string.Empty;
                        break;
                }
                // The indexes follow cmbExtension's items: 0 to 2 are txt, csv and dat, written as
                // delimited text; 3 is pdf and 4 is xlsx.
                switch (exportFileSetting.fileExtensionIndex)
                {
                    case 0:
                    case 1:
                    case 2:
                        ExportBase.ExportData(data, fileFullName, separator, false);
                        break;
                    case 3:
                        // gridControl1 is hidden and exists only so its view can render the table
                        // to a file.
                        gridControl1.DataSource = data; //Set datasource
                        gridView1.ExportToPdf(fileFullName);//Call export method
                        break;
                    case 4:
                        gridControl1.DataSource = data; //Set datasource
                        gridView1.ExportToXlsx(fileFullName);//Call export method
                        break;
                    default:
                        break;
                }
                XtraMessageBoxHelper.Information(crm.GetString("ExportLogsSucceed", "Log records exported successfully "));
            }
            else
            {
                XtraMessageBoxHelper.Error(crm.GetString("NoExportLogs", "No logs exists "));
            }
        }
        /// <summary>
        /// Fills the prepared table with one row per punch record, writing column "field" + i from
        /// exportFieldList[i]. The columns must already exist in the same order, as
        /// btnGenerate_Click creates them. Field names that match no branch leave their column
        /// empty.
        /// </summary>
        private void GetExportLogs(ref DataTable data, List<ExportField> exportFieldList, string _ids)
        {
            PunchesBLL bll = new PunchesBLL();
            string subCri = GenerateSubCriteria.GetSubin(templateEntity);
            // The range runs from midnight of the From day to one second before the day after To,
            // so the whole To day is included.
            DataSet dsLogs = bll.GetEmployeesPunches(subCri, dtFrom.DateTime.Date, dtTo.DateTime.Date.AddDays(1).AddSeconds(-1), _ids);
            DataTable dtLogs = new DataTable();
            // With no table returned, dtLogs stays empty and no rows are added.
            if (dsLogs.Tables.Count > 0)
            {
                dtLogs = dsLogs.Tables[0];
            }
            // Running serial number for the SNO field, counting output rows from 1.
            int sno = 1;
            foreach (DataRow item in dtLogs.Rows)
            {
                DataRow row = data.NewRow();
                for (int i = 0; i < exportFieldList.Count; i++)
                {
                    if (exportFieldList[i].fieldname == "SNO")
                    {
                        row["field" + i] = sno;
                    }
                    else if (exportFieldList[i].fieldname == "terminal_no")
                    {
                        // For terminal number, terminal name and title, an empty source value is
                        // replaced by the field's format text, which acts as a default.
                        if (string.IsNullOrEmpty(item["terminal_no"].ToString()))
                        {
                            row["field" + i] = exportFieldList[i].format;
                        }
                        else
                        {
                            row["field" + i] = item["terminal_no"];
                        }
                    }
                    else if (exportFieldList[i].fieldname == "terminal_name")
                    {
                        if (string.IsNullOrEmpty(item["terminal_name"].ToString()))
                        {
                            row["field" + i] = exportFieldList[i].format;
                        }
                        else
                        {
                            row["field" + i] = item["terminal_name"];
                        }
                    }
                    else if (exportFieldList[i].fieldname == "emp_pin")
                    {
                        row["field" + i] = item["emp_pin"];
                    }
                    else if (exportFieldList[i].fieldname == "emp_Name")
                    {
                        // The first name alone, or "first.last" when a last name exists.
                        row["field" + i] = item["emp_firstname"];
                        if (!string.IsNullOrEmpty(item["emp_lastname"].ToString()))
                        {
                            row["field" + i] = item["emp_firstname"].ToString() + "." + item["emp_lastname"].ToString();
                        }
                    }
                    else if (exportFieldList[i].fieldname == "department")
                    {
                        row["field" + i] = item["dept_name"];
                    }
                    else if (exportFieldList[i].fieldname == "emp_title")
                    {
                        if (string.IsNullOrEmpty(item["emp_title"].ToString()))
                        {
                            row["field" + i] = exportFieldList[i].format;
                        }
                        else
                        {
                            row["field" + i] = item["emp_title"];
                        }
                    }
                    else if (exportFieldList[i].fieldname == "workstate")
                    {
                        // A workstate of "0" becomes the row's in symbol, any other value its out
                        // symbol.
                        if (item["workstate"].ToString() == "0")
                        {
                            row["field" + i] = exportFieldList[i].inSymbol;
                        }
                        else
                        {
                            row["field" + i] = exportFieldList[i].outSymbol;
                        }
                    }
                    else if (exportFieldList[i].fieldname == "punch_time")
                    {
                        row["field" + i] = Convert.ToDateTime(item["punch_time"].ToString()).ToString(exportFieldList[i].format);
                    }
                    else if (exportFieldList[i].fieldname == "att_date")
                    {
                        row["field" + i] = Convert.ToDateTime(item["punch_time"].ToString()).Date.ToString(exportFieldList[i].format);
                    }
                    else if (exportFieldList[i].fieldname == "week")
                    {
                        // DayOfWeek counts from Sunday as 0 and indexes the abbreviation keys,
                        // which crm then localizes.
                        row["field" + i] = crm.GetString(GlobaVaribles.strDaysAbbr[(int)Convert.ToDateTime(item["punch_time"].ToString()).Date.DayOfWeek], "");
                    }
                    else if (exportFieldList[i].fieldname == "reserved_field")
                    {
                        // The reserved field writes the format text as a constant in every row.
                        row["field" + i] = exportFieldList[i].format;
                    }
                }
                data.Rows.Add(row);
                sno += 1;
            }
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Checks the dates, path and terminal selection, then exports and saves the layout. An
        /// empty field list or a workstate field without both symbols stops the export before any
        /// query.
        /// </summary>
        private void btnGenerate_Click(object sender, EventArgs e)
        {
            if (dtTo.DateTime.Date < dtFrom.DateTime.Date)
            {
                XtraMessageBoxHelper.Error("To Date need after From Date");
            }
            else if (string.IsNullOrEmpty(edtFilePath.Text))
            {
                XtraMessageBoxHelper.Error("Please Specify File Path");
            }
            else if (cmblTerminalsFilter.Properties.Items.GetCheckedValues().Count <= 0)
            {
                XtraMessageBoxHelper.Error("Please select at least one device");
            }
            else
            {
                ExportSetting exportSetting = GetExportField();
                if (exportSetting.exportFieldList.Count > 0)
                {
                    this.Cursor = Cursors.WaitCursor;
                    try
                    {
                        DataTable dataTable = new DataTable();
                        int fieldindex = 0;
                        foreach (ExportField item in exportSetting.exportFieldList)
                        {
                            // The return happens inside try, so finally still resets the cursor,
                            // but the layout is not saved.
                            if (item.fieldname == "workstate")
                            {
                                if (string.IsNullOrEmpty(item.inSymbol) || string.IsNullOrEmpty(item.outSymbol))
                                {
                                    XtraMessageBoxHelper.Error(crm.GetString("ErrorSymbol", "In Symbol or Out Symbol field value cannot be Blank"));
                                    return;
                                }
                            }
                            // Column names are positional, field0, field1 and so on, matching the
                            // indexes GetExportLogs writes; the caption carries the user's header
                            // text.
                            dataTable.Columns.Add(new DataColumn() { ColumnName = "field" + fieldindex, Caption = item.caption});
                            fieldindex += 1;
                        }
                        GetExportLogs(ref dataTable, exportSetting.exportFieldList, ids);
                        ExportLogs(dataTable, exportSetting.exportFile);
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBoxHelper.Error(crm.GetString("ErrorExported", "Export logs error: ") + ex.Message);
                    }
                    finally
                    {
                        this.Cursor = Cursors.Default;
                    }

                    // The layout is saved even when the export failed, because the catch above
                    // handles the exception; GetPunchExportSetting reads the same key on the next
                    // load.
                    string str = Convert.ToBase64String(SerializationHelper.SerializeToBytes(exportSetting));
                    AppSettingHelper.SetConfigurations("PunchExportSetting", str);
                }
                else
                {
                    XtraMessageBoxHelper.Error(crm.GetString("ErrorNoField", "Please select the field what to be exported"));
                }
            }

        }

        /// <summary>
        /// Sets up the date editors, separator list, saved layout and terminal list, in that order.
        /// </summary>
        private void ExportLogsInCustomFormatForm_Load(object sender, EventArgs e)
        {
            FormCaption = crm.GetString("ExportLogsInCustomFormatFormCaption", "");
            SetDTControlDateFormat();
            dtFrom.DateTime = DateTime.Now;
            dtTo.DateTime = DateTime.Now;
            // The designer items are replaced with localized texts before InitExportDataField
            // restores the saved separator index, so that index points into the final list.
            cmbSeparator.Properties.Items.Clear();
            cmbSeparator.Properties.Items.Add(crm.GetString("FieldSeparatorType1", "none"));
            cmbSeparator.Properties.Items.Add(crm.GetString("FieldSeparatorType2", "Comma"));
            cmbSeparator.Properties.Items.Add(crm.GetString("FieldSeparatorType3", "Space"));
            cmbSeparator.Properties.Items.Add(crm.GetString("FieldSeparatorType4", "Tab"));

            ExportSetting punchExportSetting = GetPunchExportSetting();
            InitExportDataField(punchExportSetting);
            InitTerminals();
        }

        private void btnSelectFile_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                edtFilePath.Text = folderBrowserDialog1.SelectedPath;
            }
        }
        /// <summary>
        /// The date editors are shown only for the GOR calendar type, and all three formats use the
        /// global date format string.
        /// </summary>
        private void SetDTControlDateFormat()
        {
            dtFrom.Visible = (GlobaVaribles.CalendType == CalendarType.GOR);
            dtFrom.Properties.DisplayFormat.FormatString = GlobaVaribles.DateFormatStr;
            dtFrom.Properties.EditFormat.FormatString = GlobaVaribles.DateFormatStr;
            dtFrom.Properties.EditMask = GlobaVaribles.DateFormatStr;

            dtTo.Visible = (GlobaVaribles.CalendType == CalendarType.GOR);
            dtTo.Properties.DisplayFormat.FormatString = GlobaVaribles.DateFormatStr;
            dtTo.Properties.EditFormat.FormatString = GlobaVaribles.DateFormatStr;
            dtTo.Properties.EditMask = GlobaVaribles.DateFormatStr;
        }

        /// <summary>
        /// Returns the layout saved by the last export, or null when none is stored, when decoding
        /// or deserializing throws (the exception is swallowed) or when the object is not an
        /// ExportSetting.
        /// </summary>
        private ExportSetting GetPunchExportSetting()
        {
            ExportSetting entitySetting = null;
            try
            {
                string setValue = AppSettingHelper.GetAppSetElement("PunchExportSetting");
                if (!string.IsNullOrEmpty(setValue))
                {
                    entitySetting = SerializationHelper.DeserializeFromBytes(Convert.FromBase64String(setValue)) as ExportSetting;
                }
            }
            catch
            { }

            return entitySetting;
        }
        /// <summary>
        /// Resets every field row, numbers its caption and, when a saved layout exists, restores
        /// the file options and assigns the saved fields to the rows.
        /// </summary>
        private void InitExportDataField(ExportSetting exportSetting)
        {
            string lblDataField = crm.GetString("lblDataField", "");
            if (exportSetting != null && exportSetting.exportFile != null)
            {
                cmbFilenameFormat.Text = exportSetting.exportFile.fileNameFormat;
                cmbExtension.SelectedIndex = exportSetting.exportFile.fileExtensionIndex;
                cmbSeparator.SelectedIndex = exportSetting.exportFile.filedSeparatorIndex;
                edtFilePath.Text = exportSetting.exportFile.filePath;
            }
            DataFieldFormat tmp;
            // The rows are met from dataFieldFormat9 down to dataFieldFormat1, so index counts 9
            // down to 1; with three saved fields only rows 3, 2 and 1 receive list items 2, 1 and
            // 0.
            int index = 9;
            foreach (Control item in this.pnlDataFieldSet.Controls)
            {
                if (item is DataFieldFormat)
                {
                    tmp = item as DataFieldFormat;
                    tmp.Init();
                    tmp.Caption = lblDataField + index;
                    // Empty rows were dropped on save, so saved fields fill the top rows without
                    // gaps: fields from rows 1 and 3 come back in rows 1 and 2.
                    if (exportSetting != null && index <= exportSetting.exportFieldList.Count && index > 0)
                    {
                        tmp.TheExportField = exportSetting.exportFieldList[index - 1];
                    }
                    index--;
                }
            }
        }
        #region InitTerminals
        /// <summary>
        /// Loads every terminal into the filter and checks them all, so by default the export
        /// covers all devices.
        /// </summary>
        private void InitTerminals()
        {
            List<VALLATO.Entities.Terminals.Terminal> terminalList = terminalBll.GetAllTerminal();

            cmblTerminalsFilter.Properties.DataSource = terminalList;
            cmblTerminalsFilter.CheckAll();
        }

        /// <summary>
        /// Rebuilds ids from the checked terminals whenever the filter's value changes.
        /// </summary>
        private void cmblTerminalZone_EditValueChanged(object sender, EventArgs e)
        {
            ids = string.Empty;
            List<object> list = cmblTerminalsFilter.Properties.Items.GetCheckedValues();
            foreach (VALLATO.Entities.Terminals.Terminal item in list)
            {
                ids += item.id + ",";
            }
            // Removes the trailing comma, e.g. ids 3 and 7 give "3,7," and then "3,7".
            ids = ids.Trim(',');
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The field rows are added to pnlDataFieldSet from dataFieldFormat9 to dataFieldFormat1;
        /// GetExportField and InitExportDataField both rely on that order. gridControl1 is kept
        /// invisible and is used only for PDF and XLSX output.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExportLogsInCustomFormatForm));
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnSelectFile = new DevExpress.XtraEditors.LabelControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection();
            this.edtFilePath = new DevExpress.XtraEditors.TextEdit();
            this.lblFilePath = new DevExpress.XtraEditors.LabelControl();
            this.dtTo = new DevExpress.XtraEditors.DateEdit();
            this.lblToDate = new DevExpress.XtraEditors.LabelControl();
            this.dtFrom = new DevExpress.XtraEditors.DateEdit();
            this.lblFromDate = new DevExpress.XtraEditors.LabelControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnClose = new VALLATO.ZKControl.SimpleButton();
            this.btnGenerate = new VALLATO.ZKControl.SimpleButton();
            this.pnlDataFieldSet = new DevExpress.XtraEditors.PanelControl();
            this.cmblTerminalsFilter = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.lblTerminalsFilter = new DevExpress.XtraEditors.LabelControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.dataFieldFormat9 = new DataFieldFormat();
            this.dataFieldFormat8 = new DataFieldFormat();
            this.dataFieldFormat7 = new DataFieldFormat();
            this.dataFieldFormat6 = new DataFieldFormat();
            this.dataFieldFormat5 = new DataFieldFormat();
            this.dataFieldFormat4 = new DataFieldFormat();
            this.dataFieldFormat3 = new DataFieldFormat();
            this.dataFieldFormat2 = new DataFieldFormat();
            this.dataFieldFormat1 = new DataFieldFormat();
            this.cmbSeparator = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblFieldSeparator = new DevExpress.XtraEditors.LabelControl();
            this.cmbExtension = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblFileExtension = new DevExpress.XtraEditors.LabelControl();
            this.cmbFilenameFormat = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblFileNameFormat = new DevExpress.XtraEditors.LabelControl();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFilePath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDataFieldSet)).BeginInit();
            this.pnlDataFieldSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmblTerminalsFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSeparator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbExtension.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFilenameFormat.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnSelectFile);
            this.panel1.Controls.Add(this.edtFilePath);
            this.panel1.Controls.Add(this.lblFilePath);
            this.panel1.Controls.Add(this.dtTo);
            this.panel1.Controls.Add(this.lblToDate);
            this.panel1.Controls.Add(this.dtFrom);
            this.panel1.Controls.Add(this.lblFromDate);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 33);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(902, 50);
            this.panel1.TabIndex = 11;
            // 
            // btnSelectFile
            // 
            this.btnSelectFile.Appearance.HoverImageIndex = 1;
            this.btnSelectFile.Appearance.ImageIndex = 0;
            this.btnSelectFile.Appearance.ImageList = this.imageCollection1;
            this.btnSelectFile.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.btnSelectFile.Location = new System.Drawing.Point(863, 18);
            this.btnSelectFile.Name = "btnSelectFile";
            this.btnSelectFile.Size = new System.Drawing.Size(30, 18);
            this.btnSelectFile.TabIndex = 6;
            this.btnSelectFile.Click += new System.EventHandler(this.btnSelectFile_Click);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageSize = new System.Drawing.Size(30, 18);
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "filePath_1.png");
            this.imageCollection1.Images.SetKeyName(1, "filePath_2.png");
            // 
            // edtFilePath
            // 
            this.edtFilePath.Location = new System.Drawing.Point(530, 17);
            this.edtFilePath.Name = "edtFilePath";
            this.edtFilePath.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 245, 240);
            this.edtFilePath.Properties.Appearance.Options.UseBackColor = true;
            this.edtFilePath.Properties.ReadOnly = true;
            this.edtFilePath.Size = new System.Drawing.Size(363, 20);
            this.edtFilePath.TabIndex = 5;
            // 
            // lblFilePath
            // 
            this.lblFilePath.Location = new System.Drawing.Point(469, 20);
            this.lblFilePath.Name = "lblFilePath";
            this.lblFilePath.Size = new System.Drawing.Size(46, 14);
            this.lblFilePath.TabIndex = 4;
            this.lblFilePath.Text = "File Path";
            // 
            // dtTo
            // 
            this.dtTo.EditValue = null;
            this.dtTo.Location = new System.Drawing.Point(312, 17);
            this.dtTo.Name = "dtTo";
            this.dtTo.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 245, 240);
            this.dtTo.Properties.Appearance.Options.UseBackColor = true;
            this.dtTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtTo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtTo.Size = new System.Drawing.Size(130, 20);
            this.dtTo.TabIndex = 3;
            // 
            // lblToDate
            // 
            this.lblToDate.Location = new System.Drawing.Point(250, 20);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(45, 14);
            this.lblToDate.TabIndex = 2;
            this.lblToDate.Text = "To Date";
            // 
            // dtFrom
            // 
            this.dtFrom.EditValue = null;
            this.dtFrom.Location = new System.Drawing.Point(97, 17);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 245, 240);
            this.dtFrom.Properties.Appearance.Options.UseBackColor = true;
            this.dtFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFrom.Size = new System.Drawing.Size(130, 20);
            this.dtFrom.TabIndex = 1;
            // 
            // lblFromDate
            // 
            this.lblFromDate.Location = new System.Drawing.Point(18, 20);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(57, 14);
            this.lblFromDate.TabIndex = 0;
            this.lblFromDate.Text = "From Date";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnClose);
            this.panel2.Controls.Add(this.btnGenerate);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(3, 464);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(902, 43);
            this.panel2.TabIndex = 13;
            // 
            // btnClose
            // 
            this.btnClose.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnClose.Appearance.Options.UseBackColor = true;
            this.btnClose.Appearance.Options.UseForeColor = true;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnClose.Location = new System.Drawing.Point(746, 6);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(125, 25);
            this.btnClose.TabIndex = 1;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnGenerate
            // 
            this.btnGenerate.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnGenerate.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnGenerate.Appearance.Options.UseBackColor = true;
            this.btnGenerate.Appearance.Options.UseForeColor = true;
            this.btnGenerate.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnGenerate.Location = new System.Drawing.Point(615, 6);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(125, 25);
            this.btnGenerate.TabIndex = 0;
            this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
            // 
            // pnlDataFieldSet
            // 
            this.pnlDataFieldSet.Controls.Add(this.cmblTerminalsFilter);
            this.pnlDataFieldSet.Controls.Add(this.lblTerminalsFilter);
            this.pnlDataFieldSet.Controls.Add(this.gridControl1);
            this.pnlDataFieldSet.Controls.Add(this.dataFieldFormat9);
            this.pnlDataFieldSet.Controls.Add(this.dataFieldFormat8);
            this.pnlDataFieldSet.Controls.Add(this.dataFieldFormat7);
            this.pnlDataFieldSet.Controls.Add(this.dataFieldFormat6);
            this.pnlDataFieldSet.Controls.Add(this.dataFieldFormat5);
            this.pnlDataFieldSet.Controls.Add(this.dataFieldFormat4);
            this.pnlDataFieldSet.Controls.Add(this.dataFieldFormat3);
            this.pnlDataFieldSet.Controls.Add(this.dataFieldFormat2);
            this.pnlDataFieldSet.Controls.Add(this.dataFieldFormat1);
            this.pnlDataFieldSet.Controls.Add(this.cmbSeparator);
            this.pnlDataFieldSet.Controls.Add(this.lblFieldSeparator);
            this.pnlDataFieldSet.Controls.Add(this.cmbExtension);
            this.pnlDataFieldSet.Controls.Add(this.lblFileExtension);
            this.pnlDataFieldSet.Controls.Add(this.cmbFilenameFormat);
            this.pnlDataFieldSet.Controls.Add(this.lblFileNameFormat);
            this.pnlDataFieldSet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDataFieldSet.Location = new System.Drawing.Point(3, 83);
            this.pnlDataFieldSet.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pnlDataFieldSet.LookAndFeel.UseWindowsXPTheme = true;
            this.pnlDataFieldSet.Name = "pnlDataFieldSet";
            this.pnlDataFieldSet.Size = new System.Drawing.Size(902, 381);
            this.pnlDataFieldSet.TabIndex = 12;
            // 
            // cmblTerminalsFilter
            // 
            this.cmblTerminalsFilter.Location = new System.Drawing.Point(629, 76);
            this.cmblTerminalsFilter.Name = "cmblTerminalsFilter";
            this.cmblTerminalsFilter.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 245, 240);
            this.cmblTerminalsFilter.Properties.Appearance.Options.UseBackColor = true;
            this.cmblTerminalsFilter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmblTerminalsFilter.Size = new System.Drawing.Size(264, 20);
            this.cmblTerminalsFilter.TabIndex = 23;
            this.cmblTerminalsFilter.EditValueChanged += new System.EventHandler(this.cmblTerminalZone_EditValueChanged);
            // 
            // lblTerminalsFilter
            // 
            this.lblTerminalsFilter.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTerminalsFilter.Location = new System.Drawing.Point(629, 45);
            this.lblTerminalsFilter.Name = "lblTerminalsFilter";
            this.lblTerminalsFilter.Size = new System.Drawing.Size(66, 14);
            this.lblTerminalsFilter.TabIndex = 22;
            this.lblTerminalsFilter.Text = "Filter Device";
            // 
            // gridControl1
            // 
            this.gridControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControl1.Location = new System.Drawing.Point(865, 186);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(31, 28);
            this.gridControl1.TabIndex = 15;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.Visible = false;
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowColumnHeaders = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            // 
            // dataFieldFormat9
            // 
            this.dataFieldFormat9.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 245, 240);
            this.dataFieldFormat9.Appearance.Options.UseBackColor = true;
            this.dataFieldFormat9.Caption = "Data Field No. 1";
            this.dataFieldFormat9.Location = new System.Drawing.Point(18, 309);
            this.dataFieldFormat9.Name = "dataFieldFormat9";
            this.dataFieldFormat9.Size = new System.Drawing.Size(853, 28);
            this.dataFieldFormat9.TabIndex = 14;
            this.dataFieldFormat9.TheExportField = ((ExportField)(resources.GetObject("dataFieldFormat9.TheExportField")));
            // 
            // dataFieldFormat8
            // 
            this.dataFieldFormat8.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 245, 240);
            this.dataFieldFormat8.Appearance.Options.UseBackColor = true;
            this.dataFieldFormat8.Caption = "Data Field No. 1";
            this.dataFieldFormat8.Location = new System.Drawing.Point(18, 275);
            this.dataFieldFormat8.Name = "dataFieldFormat8";
            this.dataFieldFormat8.Size = new System.Drawing.Size(853, 28);
            this.dataFieldFormat8.TabIndex = 13;
            this.dataFieldFormat8.TheExportField = ((ExportField)(resources.GetObject("dataFieldFormat8.TheExportField")));
            // 
            // dataFieldFormat7
            // 
            this.dataFieldFormat7.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 245, 240);
            this.dataFieldFormat7.Appearance.Options.UseBackColor = true;
            this.dataFieldFormat7.Caption = "Data Field No. 1";
            this.dataFieldFormat7.Location = new System.Drawing.Point(18, 241);
            this.dataFieldFormat7.Name = "dataFieldFormat7";
            this.dataFieldFormat7.Size = new System.Drawing.Size(853, 28);
            this.dataFieldFormat7.TabIndex = 12;
            this.dataFieldFormat7.TheExportField = ((ExportField)(resources.GetObject("dataFieldFormat7.TheExportField")));
            // 
            // dataFieldFormat6
            // 
            this.dataFieldFormat6.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 245, 240);
            this.dataFieldFormat6.Appearance.Options.UseBackColor = true;
            this.dataFieldFormat6.Caption = "Data Field No. 1";
            this.dataFieldFormat6.Location = new System.Drawing.Point(18, 207);
            this.dataFieldFormat6.Name = "dataFieldFormat6";
            this.dataFieldFormat6.Size = new System.Drawing.Size(853, 28);
            this.dataFieldFormat6.TabIndex = 11;
            this.dataFieldFormat6.TheExportField = ((ExportField)(resources.GetObject("dataFieldFormat6.TheExportField")));
            // 
            // dataFieldFormat5
            // 
            this.dataFieldFormat5.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 245, 240);
            this.dataFieldFormat5.Appearance.Options.UseBackColor = true;
            this.dataFieldFormat5.Caption = "Data Field No. 1";
            this.dataFieldFormat5.Location = new System.Drawing.Point(18, 173);
            this.dataFieldFormat5.Name = "dataFieldFormat5";
            this.dataFieldFormat5.Size = new System.Drawing.Size(853, 28);
            this.dataFieldFormat5.TabIndex = 10;
            this.dataFieldFormat5.TheExportField = ((ExportField)(resources.GetObject("dataFieldFormat5.TheExportField")));
            // 
            // dataFieldFormat4
            // 
            this.dataFieldFormat4.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 245, 240);
            this.dataFieldFormat4.Appearance.Options.UseBackColor = true;
            this.dataFieldFormat4.Caption = "Data Field No. 1";
            this.dataFieldFormat4.Location = new System.Drawing.Point(18, 139);
            this.dataFieldFormat4.Name = "dataFieldFormat4";
            this.dataFieldFormat4.Size = new System.Drawing.Size(853, 28);
            this.dataFieldFormat4.TabIndex = 9;
            this.dataFieldFormat4.TheExportField = ((ExportField)(resources.GetObject("dataFieldFormat4.TheExportField")));
            // 
            // dataFieldFormat3
            // 
            this.dataFieldFormat3.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 245, 240);
            this.dataFieldFormat3.Appearance.Options.UseBackColor = true;
            this.dataFieldFormat3.Caption = "Data Field No. 1";
            this.dataFieldFormat3.Location = new System.Drawing.Point(18, 105);
            this.dataFieldFormat3.Name = "dataFieldFormat3";
            this.dataFieldFormat3.Size = new System.Drawing.Size(853, 28);
            this.dataFieldFormat3.TabIndex = 8;
            this.dataFieldFormat3.TheExportField = ((ExportField)(resources.GetObject("dataFieldFormat3.TheExportField")));
            // 
            // dataFieldFormat2
            // 
            this.dataFieldFormat2.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 245, 240);
            this.dataFieldFormat2.Appearance.Options.UseBackColor = true;
            this.dataFieldFormat2.Caption = "Data Field No. 1";
            this.dataFieldFormat2.Location = new System.Drawing.Point(18, 71);
            this.dataFieldFormat2.Name = "dataFieldFormat2";
            this.dataFieldFormat2.Size = new System.Drawing.Size(853, 28);
            this.dataFieldFormat2.TabIndex = 7;
            this.dataFieldFormat2.TheExportField = ((ExportField)(resources.GetObject("dataFieldFormat2.TheExportField")));
            // 
            // dataFieldFormat1
            // 
            this.dataFieldFormat1.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 245, 240);
            this.dataFieldFormat1.Appearance.Options.UseBackColor = true;
            this.dataFieldFormat1.Caption = "Data Field No. 1";
            this.dataFieldFormat1.Location = new System.Drawing.Point(18, 37);
            this.dataFieldFormat1.Name = "dataFieldFormat1";
            this.dataFieldFormat1.Size = new System.Drawing.Size(853, 28);
            this.dataFieldFormat1.TabIndex = 6;
            this.dataFieldFormat1.TheExportField = ((ExportField)(resources.GetObject("dataFieldFormat1.TheExportField")));
            // 
            // cmbSeparator
            // 
            this.cmbSeparator.EditValue = "Tab";
            this.cmbSeparator.Location = new System.Drawing.Point(728, 11);
            this.cmbSeparator.Name = "cmbSeparator";
            this.cmbSeparator.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 245, 240);
            this.cmbSeparator.Properties.Appearance.Options.UseBackColor = true;
            this.cmbSeparator.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSeparator.Properties.Items.AddRange(new object[] {
            "none",
            "Comma",
            "Space",
            "Tab"});
            this.cmbSeparator.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbSeparator.Size = new System.Drawing.Size(100, 20);
            this.cmbSeparator.TabIndex = 5;
            // 
            // lblFieldSeparator
            // 
            this.lblFieldSeparator.Location = new System.Drawing.Point(629, 14);
            this.lblFieldSeparator.Name = "lblFieldSeparator";
            this.lblFieldSeparator.Size = new System.Drawing.Size(81, 14);
            this.lblFieldSeparator.TabIndex = 4;
            this.lblFieldSeparator.Text = "Field Separator";
            // 
            // cmbExtension
            // 
            this.cmbExtension.EditValue = "txt";
            this.cmbExtension.Location = new System.Drawing.Point(427, 11);
            this.cmbExtension.Name = "cmbExtension";
            this.cmbExtension.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 245, 240);
            this.cmbExtension.Properties.Appearance.Options.UseBackColor = true;
            this.cmbExtension.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbExtension.Properties.Items.AddRange(new object[] {
            "txt",
            "csv",
            "dat",
            "pdf",
            "xlsx"});
            this.cmbExtension.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbExtension.Size = new System.Drawing.Size(149, 20);
            this.cmbExtension.TabIndex = 3;
            // 
            // lblFileExtension
            // 
            this.lblFileExtension.Location = new System.Drawing.Point(330, 14);
            this.lblFileExtension.Name = "lblFileExtension";
            this.lblFileExtension.Size = new System.Drawing.Size(74, 14);
            this.lblFileExtension.TabIndex = 2;
            this.lblFileExtension.Text = "File Extension";
            // 
            // cmbFilenameFormat
            // 
            this.cmbFilenameFormat.EditValue = "dd-MM-yyyy";
            this.cmbFilenameFormat.Location = new System.Drawing.Point(137, 11);
            this.cmbFilenameFormat.Name = "cmbFilenameFormat";
            this.cmbFilenameFormat.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 245, 240);
            this.cmbFilenameFormat.Properties.Appearance.Options.UseBackColor = true;
            this.cmbFilenameFormat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbFilenameFormat.Properties.Items.AddRange(new object[] {
            "dd-MM-yyyy",
            "dd-MM-yy",
            "MM-dd-yyyy",
            "MM-dd-yy",
            "yyyyMMdd",
            "dd-MMM-yyyy",
            "dd-MMM-yy",
            "MMM-dd-yyyy",
            "MMM-dd-yy",
            "dd MMM yyyy",
            "MMM dd yyyy",
            "yyyy MMM dd"});
            this.cmbFilenameFormat.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbFilenameFormat.Size = new System.Drawing.Size(135, 20);
            this.cmbFilenameFormat.TabIndex = 1;
            // 
            // lblFileNameFormat
            // 
            this.lblFileNameFormat.Location = new System.Drawing.Point(22, 14);
            this.lblFileNameFormat.Name = "lblFileNameFormat";
            this.lblFileNameFormat.Size = new System.Drawing.Size(94, 14);
            this.lblFileNameFormat.TabIndex = 0;
            this.lblFileNameFormat.Text = "File Name Format";
            // 
            // ExportLogsInCustomFormatForm
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 245, 240);
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(908, 510);
            this.Controls.Add(this.pnlDataFieldSet);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "ExportLogsInCustomFormatForm";
            this.Text = "ExportLogsInCustomFormatForm";
            this.Load += new System.EventHandler(this.ExportLogsInCustomFormatForm_Load);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.pnlDataFieldSet, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFilePath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlDataFieldSet)).EndInit();
            this.pnlDataFieldSet.ResumeLayout(false);
            this.pnlDataFieldSet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmblTerminalsFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSeparator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbExtension.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFilenameFormat.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
