/*
 * A one-row editor that lets the user pick one export data field from a fixed list and set that
 * field's format options. Init fills the combo boxes. The field combo's change handler then shows
 * just the option panel that fits the chosen index. TheExportField packs the whole row into an
 * ExportField or restores it from one. Every switch here keys on the item order set in LoadFields.
 * Init has to run before TheExportField is set, since restoring works by combo indexes.
 */
using System;
using System.Text;
using System.Windows.Forms;
using VALLATO.Global.Core;
using VALLATO.Global.Utilities;
using VALLATO.Language;
using VALLATO.UI.Base;

namespace VALLATO.UI.Report
{
    public partial class DataFieldFormat : ModuleBase
    {
        public DataFieldFormat()
        {
            InitializeComponent();
        }

        #region Properities

        /// <summary>
        /// Text of the row's leading label, which the designer sets to "Data Field No. 1", so a
        /// host can number several rows.
        /// </summary>
        public string Caption
        {
            get { return lblDataField.Text; }
            set { lblDataField.Text = value; }
        }

        /// <summary>
        /// 调入
        /// </summary>
        public void Init()
        {
            //绑定Fields
            LoadFields();
            //绑定FieldChar
            LoadNoOfChar();
            //绑定DateFormat
            LoadDateFormat();
            //绑定TimeFormat
            LoadTimeFormat();
        }

        /// <summary>
        /// Field to Export
        /// </summary>
        public ExportField TheExportField
        {
            // Builds a new ExportField from the controls on each read, so changes made to the
            // returned object do not reach the controls.
            get { return GetExportField(); }
            set { SetExportField(value); }
        }

        #endregion Properities

        #region Get/Set

        /// <summary>
        /// Saves all four combo indexes for any field so SetExportField can restore them, then
        /// fills fieldname and format from whichever controls suit the chosen field. For example,
        /// Date (index 8) with "yyyy-MM-dd" selected gives fieldname "att_date" and format
        /// "yyyy-MM-dd".
        /// </summary>
        private ExportField GetExportField()
        {
            ExportField exportField = new ExportField();

            exportField.fieldIndex = cmbFields.SelectedIndex;
            exportField.fieldCharIndex = cmbFieldChar.SelectedIndex;
            exportField.dateFormatIndex = cmbDateFormat.SelectedIndex;
            exportField.timeFormatIndex = cmbTimeFormat.SelectedIndex;

            switch (cmbFields.SelectedIndex)
            {
                //None
                case 0:
                    // None exports no column name and leaves format unset.
                    exportField.fieldname = string.Empty;
                    break;
                //SNO | Device ID | Device Name | Employee Code | Employee Name | Department | Designation | Day
                case 1:
                case 2:
                case 3:
                case 4:
                case 5:
                case 6:
                case 7:
                case 10:
                    exportField.fieldname = (cmbFields.SelectedItem as ComboxData).Value;
                    // Format here is the chosen character count as text, "0" to "15".
                    exportField.format = cmbFieldChar.Text;
                    break;
                //Date
                case 8:
                    exportField.fieldname = (cmbFields.SelectedItem as ComboxData).Value;
                    exportField.format = cmbDateFormat.Text;
                    break;
                //Time
                case 9:
                    exportField.fieldname = (cmbFields.SelectedItem as ComboxData).Value;
                    exportField.format = cmbTimeFormat.Text;
                    break;
                //Direction
                case 11:
                    exportField.fieldname = (cmbFields.SelectedItem as ComboxData).Value;
                    // Direction carries in and out symbols in place of a format string, so format
                    // stays unset.
                    exportField.inSymbol = edtInSymbol.Text;
                    exportField.outSymbol = edtOutSymbol.Text;
                    break;
                //Reserved Field
                case 12:
                    exportField.fieldname = (cmbFields.SelectedItem as ComboxData).Value;
                    // For the reserved field, format is whatever the user typed in the text box,
                    // passed on as is.
                    exportField.format = edtNoOfChar.Text;
                    break;
                default:
                    break;
            }

            // Caption is the displayed field text, not the column value, so it follows the display
            // language in use when it is read.
            exportField.caption = cmbFields.Text;

            return exportField;
        }

        /// <summary>
        /// A null argument leaves the controls as they are.
        /// </summary>
        private void SetExportField(ExportField exportField)
        {
            if (exportField == null) return;

            // The field index is written first. When the index changes, the change handler runs
            // and resets the char count, date format, symbols and reserved text. Writing the saved
            // values after it keeps them from being overwritten.
            cmbFields.SelectedIndex = exportField.fieldIndex;
            cmbFieldChar.SelectedIndex = exportField.fieldCharIndex;
            cmbDateFormat.SelectedIndex = exportField.dateFormatIndex;
            cmbTimeFormat.SelectedIndex = exportField.timeFormatIndex;
            edtInSymbol.Text = exportField.inSymbol;
            edtOutSymbol.Text = exportField.outSymbol;

            // Only the reserved field keeps its format outside a combo. For the other fields, the
            // format is recovered from the combo indexes restored above.
            if (exportField.fieldIndex == 12)
            {
                edtNoOfChar.Text = exportField.format;
            }
        }

        #endregion Get/Set

        #region Load and save data

        /// <summary>
        /// Item positions here are the field indexes tested in GetExportField, SetExportField and
        /// the change handler. Inserting or reordering items changes what saved fieldIndex values
        /// mean. Designation maps to column "emp_title" and Day to "week".
        /// </summary>
        private void LoadFields()
        {
            // This list is cleared before filling. The other three lists are only appended to.
            cmbFields.Properties.Items.Clear();

            cmbFields.Properties.Items.Add(new ComboxData() { Text = crm.GetString("HintNone", "none"), Value = string.Empty });
            cmbFields.Properties.Items.Add(new ComboxData() { Text = crm.GetString("TipSNO", "SNO"), Value = "SNO" });
            cmbFields.Properties.Items.Add(new ComboxData() { Text = crm.GetString("terminal_no", "Device ID"), Value = "terminal_no" });
            cmbFields.Properties.Items.Add(new ComboxData() { Text = crm.GetString("terminal_name", "Device Name"), Value = "terminal_name" });
            cmbFields.Properties.Items.Add(new ComboxData() { Text = crm.GetString("emp_pin", "Employee Code"), Value = "emp_pin" });
            cmbFields.Properties.Items.Add(new ComboxData() { Text = crm.GetString("emp_Name", "Employee Name"), Value = "emp_Name" });
            cmbFields.Properties.Items.Add(new ComboxData() { Text = crm.GetString("department", "Department"), Value = "department" });
            cmbFields.Properties.Items.Add(new ComboxData() { Text = crm.GetString("TipDesignation", "Designation"), Value = "emp_title" });
            cmbFields.Properties.Items.Add(new ComboxData() { Text = crm.GetString("att_date", "Date"), Value = "att_date" });
            cmbFields.Properties.Items.Add(new ComboxData() { Text = crm.GetString("punch_time", "Punch time"), Value = "punch_time" });
            cmbFields.Properties.Items.Add(new ComboxData() { Text = crm.GetString("TipDay", "Day"), Value = "week" });
            cmbFields.Properties.Items.Add(new ComboxData() { Text = crm.GetString("workstate", "Direction"), Value = "workstate" });
            cmbFields.Properties.Items.Add(new ComboxData() { Text = crm.GetString("reserved_field", "Reserved Field"), Value = "reserved_field" });

            // Starts on None, the first item.
            cmbFields.SelectedIndex = 0;
        }

        /// <summary>
        /// Adds the numbers 0 to 15, 16 items, so each index equals its number. A saved
        /// fieldCharIndex of 5 shows as "5".
        /// </summary>
        private void LoadNoOfChar()
        {
            for (int i = 0; i <= 15; i++)
            {
                cmbFieldChar.Properties.Items.Add(i);
            }
            cmbFieldChar.SelectedIndex = 0;
        }

        /// <summary>
        /// Adds 31 date patterns in .NET custom format notation, stored by index. Reordering them
        /// changes which pattern a saved dateFormatIndex restores.
        /// </summary>
        private void LoadDateFormat()
        {
            cmbDateFormat.Properties.Items.Add("MM/dd/yyyy");
            cmbDateFormat.Properties.Items.Add("MM-dd-yyyy");
            cmbDateFormat.Properties.Items.Add("MMddyyyy");
            cmbDateFormat.Properties.Items.Add("MM/dd/yy");
            cmbDateFormat.Properties.Items.Add("MM-dd-yy");
            cmbDateFormat.Properties.Items.Add("MMddyy");

            cmbDateFormat.Properties.Items.Add("MMM-dd-yyyy");
            cmbDateFormat.Properties.Items.Add("MMMddyyyy");
            cmbDateFormat.Properties.Items.Add("MMM/dd/yyyy");
            cmbDateFormat.Properties.Items.Add("MMM-dd-yy");
            cmbDateFormat.Properties.Items.Add("MMMddyy");
            cmbDateFormat.Properties.Items.Add("MMM/dd/yy");

            cmbDateFormat.Properties.Items.Add("dd-MMM-yyyy");
            cmbDateFormat.Properties.Items.Add("ddMMMyyyy");
            cmbDateFormat.Properties.Items.Add("dd-MM-yyyy");
            cmbDateFormat.Properties.Items.Add("dd/MM/yyyy");
            cmbDateFormat.Properties.Items.Add("ddMMyyyy");
            cmbDateFormat.Properties.Items.Add("dd-MMM-yyy");
            cmbDateFormat.Properties.Items.Add("ddMMMyy");
            cmbDateFormat.Properties.Items.Add("dd-MM-yy");
            cmbDateFormat.Properties.Items.Add("dd/MM/yy");

            cmbDateFormat.Properties.Items.Add("yyyyMMdd");
            cmbDateFormat.Properties.Items.Add("yyyy-MM-dd");
            cmbDateFormat.Properties.Items.Add("yyyy/MM/dd");
            cmbDateFormat.Properties.Items.Add("yyyy-MMM-dd");
            cmbDateFormat.Properties.Items.Add("yyyy-dd-MMM");
            cmbDateFormat.Properties.Items.Add("yyMMdd");
            cmbDateFormat.Properties.Items.Add("yy-MM-dd");
            cmbDateFormat.Properties.Items.Add("yy/MM/dd");
            cmbDateFormat.Properties.Items.Add("yy-MMM-dd");
            cmbDateFormat.Properties.Items.Add("yy-dd-MMM");

            cmbDateFormat.SelectedIndex = 0;
        }

        /// <summary>
        /// Four time patterns using 24-hour HH, with and without seconds and separators.
        /// </summary>
        private void LoadTimeFormat()
        {
            cmbTimeFormat.Properties.Items.Add("HH:mm");
            cmbTimeFormat.Properties.Items.Add("HH:mm:ss");
            cmbTimeFormat.Properties.Items.Add("HHmm");
            cmbTimeFormat.Properties.Items.Add("HHmmss");

            cmbTimeFormat.SelectedIndex = 0;
        }

        #endregion Load and save data

        #region Control Event

        /// <summary>
        /// Every option panel sits at the same spot right of the field combo. Each case shows the
        /// one that fits the new field and hides the others. It also resets that panel's value, so
        /// a previous field's choice does not carry over. An index outside 0 to 12, such as -1,
        /// changes nothing.
        /// </summary>
        private void cmbFields_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cmbFields.SelectedIndex)
            {
                //None
                case 0:
                    // None shows the reserved-field panel, as the designer does by default, with
                    // its text cleared.
                    pnlReservedField.Visible = true;

                    edtNoOfChar.Text = string.Empty;

                    pnlFieldChar.Visible = false;
                    pnlDateTime.Visible = false;
                    pnlTimeFormat.Visible = false;
                    pnlState.Visible = false;
                    break;
                //SNO | Device ID | Device Name | Employee Code | Employee Name | Department | Designation | Day
                case 1:
                case 2:
                case 3:
                case 4:
                case 5:
                case 6:
                case 7:
                case 10:
                    pnlFieldChar.Visible = true;
                    // Text-like fields start at a character count of 0.
                    cmbFieldChar.SelectedIndex = 0;

                    pnlReservedField.Visible = false;
                    pnlDateTime.Visible = false;
                    pnlTimeFormat.Visible = false;
                    pnlState.Visible = false;
                    break;
                //Date
                case 8:
                    pnlDateTime.Visible = true;
                    pnlTimeFormat.Visible = false;
                    // Each field change starts the date format at the first pattern, "MM/dd/yyyy".
                    cmbDateFormat.SelectedIndex = 0;

                    pnlReservedField.Visible = false;
                    pnlFieldChar.Visible = false;
                    pnlState.Visible = false;
                    break;
                //Time
                case 9:
                    pnlTimeFormat.Visible = true;
                    pnlDateTime.Visible = false;
                    cmbDateFormat.SelectedIndex = 0;

                    pnlReservedField.Visible = false;
                    pnlFieldChar.Visible = false;
                    pnlState.Visible = false;
                    break;
                //Direction
                case 11:
                    pnlState.Visible = true;
                    // Direction starts with In symbol "0" and Out symbol "1". The user can
                    // overwrite both.
                    edtInSymbol.Text = "0";
                    edtOutSymbol.Text = "1";

                    pnlDateTime.Visible = false;
                    pnlTimeFormat.Visible = false;
                    pnlReservedField.Visible = false;
                    pnlFieldChar.Visible = false;
                    break;
                //Reserved Field
                case 12:
                    pnlReservedField.Visible = true;

                    // The reserved field starts with an empty count, so an unchanged row exports
                    // an empty format.
                    edtNoOfChar.Text = string.Empty;

                    pnlDateTime.Visible = false;
                    pnlTimeFormat.Visible = false;
                    pnlFieldChar.Visible = false;
                    pnlState.Visible = false;
                    break;
                default:
                    break;
            }
        }

        #endregion Control Event
    }
}
