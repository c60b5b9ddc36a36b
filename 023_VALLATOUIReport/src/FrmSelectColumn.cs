/*
 * Lets the user pick a report's columns, pre-checked to match the template they are editing. A
 * sender raises ObserverMidModule.EventSend with a SelectColumnEventArgs. The handler, subscribed
 * in the constructor, refills the list from the args' column type and checks the columns that the
 * template's DispalyField names. DispalyField then reads back whatever is checked. The
 * subscription is removed when the form closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using VALLATO.BLL.Report;
using VALLATO.Entities.Report;
using VALLATO.Global.Core;
using VALLATO.Global.Utilities;
using VALLATO.UI.Base;

namespace VALLATO.UI.Report
{
    /// <summary>
    /// What FrmSelectColumn is sent through ObserverMidModule: the type whose [Reportable]
    /// properties are the columns, and the report template holding the columns chosen so far.
    /// </summary>
    public class SelectColumnEventArgs : EventArgs
    {
        public SelectColumnEventArgs(Type columnType, ReportTemplate reportTemplate)
        {
            ColumnType = columnType;
            ReportTemplate = reportTemplate;
        }

        public Type ColumnType { get; private set; }

        public ReportTemplate ReportTemplate { get; private set; }
    }

    /// <summary>
    /// Chooses the columns of a report: it lists the columns of the SelectColumnEventArgs sent
    /// through ObserverMidModule while it is open (before ShowDialog), checked as the template has
    /// them; after OK, DispalyField holds the checked ones.
    /// </summary>
    public class FrmSelectColumn : FrmBase
    {
        private readonly CheckedListBox lstColumns = new CheckedListBox();
        private readonly VALLATO.ZKControl.SimpleButton btnOK = new VALLATO.ZKControl.SimpleButton();
        private readonly VALLATO.ZKControl.SimpleButton btnCancel = new VALLATO.ZKControl.SimpleButton();

        public FrmSelectColumn()
        {
            InitializeComponent();
            // Subscribing here means the form receives every EventSend raised from construction
            // until it closes, not only the one meant for it.
            ObserverMidModule.EventSend += ObserverMidModule_EventSend;
        }

        /// <summary>
        /// The checked columns, in list order.
        /// </summary>
        public List<SelectedColumnInfo> DispalyField
        {
            get
            {
                List<SelectedColumnInfo> fields = new List<SelectedColumnInfo>();
                // The cast holds because the handler adds only ComboxData items.
                foreach (ComboxData item in lstColumns.CheckedItems)
                {
                    // Only the item's Value is kept as the column name; its display text is
                    // dropped.
                    fields.Add(new SelectedColumnInfo { ColumnName = item.Value });
                }
                return fields;
            }
        }

        private void ObserverMidModule_EventSend(object sender, object args)
        {
            SelectColumnEventArgs e = args as SelectColumnEventArgs;
            // Messages of any other type are ignored, so unrelated senders on the same event leave
            // the list untouched.
            if (e == null)
            {
                return;
            }
            // If there is no template, or its bytes don't deserialize to an
            // EmployeeReportTemplateEntity, template is null and every column starts unchecked.
            EmployeeReportTemplateEntity template = e.ReportTemplate == null ? null : SerializationHelper.DeserializeFromBytes(e.ReportTemplate.Template) as EmployeeReportTemplateEntity;
            // Clearing first makes a second send replace the list instead of appending to it.
            lstColumns.Items.Clear();
            foreach (ComboxData item in ReportBuilderHelper.GetDispalyField(e.ColumnType, crm))
            {
                // Columns are matched on Value equal to ColumnName, so template columns that the
                // type no longer offers simply disappear.
                bool chosen = template != null && template.DispalyField != null && template.DispalyField.Exists(f => f.ColumnName == item.Value);
                lstColumns.Items.Add(item, chosen);
            }
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // Unsubscribing stops the closed form from receiving later sends and from being kept
            // reachable by the event.
            ObserverMidModule.EventSend -= ObserverMidModule_EventSend;
            base.OnFormClosed(e);
        }

        private void InitializeComponent()
        {
            Name = "FrmSelectColumn";
            FormCaption = crm.GetString("CustomColum", "Custom Columns");
            ClientSize = new Size(300, 420);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            lstColumns.Name = "lstColumns";
            lstColumns.CheckOnClick = true;
            lstColumns.Location = new Point(10, 10);
            lstColumns.Size = new Size(280, 360);
            btnOK.Name = "btnOK";
            btnOK.DialogResult = DialogResult.OK;
            btnOK.Location = new Point(84, 384);
            btnOK.Size = new Size(100, 25);
            btnCancel.Name = "btnCancel";
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(190, 384);
            btnCancel.Size = new Size(100, 25);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            Controls.AddRange(new Control[] { lstColumns, btnOK, btnCancel });
        }
    }
}
