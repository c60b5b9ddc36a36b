/*
 * Builds a tabular DevExpress report layout at run time from the properties of the report's data
 * objects. GenerateReportDetail reflects over the first data item's properties, keeps those
 * carrying Reportable that the caller selected, and turns each into a DataSourceDefinition with a
 * caption, width factor, binding field and optional date format. InitDetailsBasedonXRTable then
 * places a caption table in the ReportHeader band and a bound table in the Detail band with equal
 * cell weights, so captions sit over their values. GetDispalyField offers the same Reportable
 * properties as caption/value pairs.
 */
using System;
using VALLATO.Global.Core;
using VALLATO.Language;
using System.Collections.Generic;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Drawing;
using System.Linq;
using System.Text;
using VALLATO.Global.Utilities;

namespace VALLATO.BLL.Report
{
    public class ReportBuilderHelper
    {
        /// <param name="report">XtraReport</param>
        /// <param name="dispalyField">List</param> 
        /// <param name="crm">ResourcesManagement</param>
        public void GenerateReportDetail(XtraReport report, List<SelectedColumnInfo> dispalyField, ResourcesManagement crm,
                                           Dictionary<string, BindingEventHandler> dic)
        {
            // The data source is read dynamically and indexed at 0, so it must be non-empty and
            // indexable; only that first item's runtime type decides which columns appear.
            dynamic r = report.DataSource;
            List<DataSourceDefinition> myExampleDS = GenerateDataSourceDefinition(r[0], dispalyField, crm);

            InitDetailsBasedonXRTable(report, myExampleDS, dic);

        }

        /// <summary>
        /// Column order follows GetProperties, not displayItems; a property appears only when it
        /// carries Reportable and a selected column has exactly its name.
        /// </summary>
        private static List<DataSourceDefinition> GenerateDataSourceDefinition(object myComplexObject, List<SelectedColumnInfo> displayItems, ResourcesManagement crm)
        {
            List<DataSourceDefinition> myList = new List<DataSourceDefinition>();

            var pi = myComplexObject.GetType().GetProperties();
            for (int i = 0; i < pi.Length; i++)
            {
                var attrs = pi[i].GetCustomAttributes(typeof(Reportable), false) as Reportable[];

                if (attrs.Length > 0)
                {
                    SelectedColumnInfo item = displayItems.Find(item1 => item1.ColumnName == pi[i].Name);
                    if (item != null)
                    {
                        DataSourceDefinition ds_item = new DataSourceDefinition();

                        // DateTime and DateTime? properties get the report date format string;
                        // other types are bound without a format.
                        if (pi[i].PropertyType == typeof(DateTime) || Nullable.GetUnderlyingType(pi[i].PropertyType) == typeof(DateTime))
                        {
                            ds_item.Fomatter = ReportDateTimeFormat.GetReportDataFormat();
                        }
                        // The lookup key is TranslationName when set, else the property name, with
                        // emp_cardNumber looked up as emp_cardnumber; e.g. a property Salary with
                        // no TranslationName and no resource text is captioned Salary by the next
                        // line.
                        string CaptionNamestr = crm.GetString(string.IsNullOrEmpty(attrs[0].TranslationName) ? (pi[i].Name == "emp_cardNumber" ? "emp_cardnumber" : pi[i].Name) : attrs[0].TranslationName, "");
                        ds_item.CaptionName = string.IsNullOrEmpty(CaptionNamestr) ? pi[i].Name : CaptionNamestr;

                        // A LenFactor of 0 counts as 1, so every column keeps some share of the
                        // width.
                        ds_item.Factor = attrs[0].LenFactor == 0 ? 1 : attrs[0].LenFactor;
                        // Fieldname is the binding path, which RelationField can redirect;
                        // OriginalFieldName keeps the property name used to match handlers in dic.
                        ds_item.Fieldname = string.IsNullOrEmpty(attrs[0].RelationField) ? pi[i].Name : attrs[0].RelationField;
                        ds_item.OriginalFieldName = pi[i].Name;
                        ds_item.ColumnWidth = item.ColumnWidth;
                        myList.Add(ds_item);
                    }
                }
            }

            return myList;
        }

        /// <summary>
        /// Lists every Reportable property of the type without filtering; Value is always the
        /// property name, and Text is the translation, or the name when the lookup returns empty.
        /// </summary>
        public static List<ComboxData> GetDispalyField(Type type, ResourcesManagement crm)
        {
            var pi = type.GetProperties();
            List<ComboxData> Fields = new List<ComboxData>();
            for (int i = 0; i < pi.Length; i++)
            {
                var attrs = pi[i].GetCustomAttributes(typeof(Reportable), false) as Reportable[];

                if (attrs.Length > 0)
                {
                    string translateName = string.IsNullOrEmpty(attrs[0].TranslationName) ? pi[i].Name : attrs[0].TranslationName;
                    if (translateName == "emp_cardNumber")
                        translateName = "emp_cardnumber";
                    string transString = crm.GetString(translateName, "");
                    if (string.IsNullOrEmpty(transString))
                    {
                        Fields.Add(new ComboxData() { Text = pi[i].Name, Value = pi[i].Name });
                    }
                    else
                    {
                        Fields.Add(new ComboxData() { Text = transString, Value = pi[i].Name });
                    }

                }
            }
            return Fields;
        }

        private void InitDetailsBasedonXRTable(XtraReport rep, List<DataSourceDefinition> dsd, Dictionary<string, BindingEventHandler> dic)
        {
            int len = dsd.Count;
            int totalFactor = 0;

            for (int i = 0; i < dsd.Count; i++)
                totalFactor += dsd[i].Factor;


            // Usable width is split per factor point: page 850 with margins 50 and 50 gives 750,
            // and factors 1 and 2 give totalFactor 3 and 250 per point, so columns of 250 and 500.
            // Integer remainders are dropped, and an empty dsd leaves totalFactor at 0, so this
            // division throws.
            int eachFactorWidth = (rep.PageWidth - (rep.Margins.Left + rep.Margins.Right)) / totalFactor;
            // Header1
            XRTable tbl1 = new XRTable();
            tbl1.Height = 20;
            tbl1.Width = rep.PageWidth - (rep.Margins.Left + rep.Margins.Right);

            XRTableRow headerRow1 = new XRTableRow();
            headerRow1.Width = tbl1.Width;
            tbl1.Rows.Add(headerRow1);

            headerRow1.BackColor = Color.White;
            headerRow1.ForeColor = Color.Black;
            // Header2
            XRTable tbl2 = new XRTable();
            tbl2.Height = 20;
            tbl2.Width = rep.PageWidth - (rep.Margins.Left + rep.Margins.Right);


            XRTableRow headerRow2 = new XRTableRow();
            headerRow2.Width = tbl2.Width;
            tbl2.Rows.Add(headerRow2);
            tbl2.EvenStyleName = "EvenStyle";
            tbl2.OddStyleName = "OddStyle";
            for (int i = 0; i < len; i++)
            {
                XRTableCell c1 = new XRTableCell();
                c1.Text = dsd[i].CaptionName;
                c1.Font = new Font("Tahoma", 9.75f, FontStyle.Bold);
                c1.Padding = new PaddingInfo(2, 2, 0, 0, 100f);

                XRTableCell c2 = new XRTableCell();
                if (string.IsNullOrEmpty(dsd[i].Fomatter))
                {
                    c2.DataBindings.Add("Text", null, dsd[i].Fieldname);
                }
                else
                {
                    c2.DataBindings.Add("Text", null, dsd[i].Fieldname, dsd[i].Fomatter);
                }
                // Handlers are matched on the property name, so a RelationField redirect does not
                // change the key.
                if (dic.Where(P => P.Key == dsd[i].OriginalFieldName).Count() > 0)
                {
                    KeyValuePair<string, BindingEventHandler> fileds = dic.Where(P => P.Key == dsd[i].OriginalFieldName).First();
                    c2.EvaluateBinding += fileds.Value;
                }

                c2.Font = new Font("Tahoma", 9.75f);
                c2.Padding = new PaddingInfo(2, 2, 0, 0, 100f);

                double chosenWidth;
                // A ColumnWidth that parses to a positive number overrides the factor width; the
                // value cell copies the header's weight so both tables line up column by column.
                c1.Weight = double.TryParse(dsd[i].ColumnWidth, out chosenWidth) && chosenWidth > 0 ? chosenWidth : dsd[i].Factor * eachFactorWidth;
                c2.Weight = c1.Weight;
                // Only the first column draws a left border; later cells rely on the previous
                // cell's right border for the shared edge.
                if (i == 0)
                {
                    c1.Borders = BorderSide.All;
                    c2.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
                }
                else
                {
                    c1.Borders = BorderSide.All;
                    c2.Borders = BorderSide.Right | BorderSide.Bottom;
                }

                headerRow1.Cells.Add(c1);
                headerRow2.Cells.Add(c2);
            }
            rep.Bands[BandKind.ReportHeader].Controls.Add(tbl1);
            rep.Bands[BandKind.Detail].Controls.Add(tbl2);
        }

    }

    public class DataSourceDefinition
    {
        private string fieldname;
        public string Fieldname
        {
            get { return fieldname; }
            set { fieldname = value; }
        }
        private string captionName;
        public string CaptionName
        {
            get { return captionName; }
            set { captionName = value; }
        }
        private string _fomatter;
        public string Fomatter
        {
            get { return _fomatter; }
            set { _fomatter = value; }
        }
        private int factor;

        public int Factor
        {
            get { return factor; }
            set { factor = value; }
        }

        private string width;

        public string ColumnWidth
        {
            get { return width; }
            set { width = value; }
        }

        private string originalFieldName;
        public string OriginalFieldName
        {
            get { return originalFieldName; }
            set { originalFieldName = value; }
        }
    }
}
