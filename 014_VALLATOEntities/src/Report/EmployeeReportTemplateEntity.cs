using System;
using System.Collections.Generic;
using VALLATO.Global.Core;

namespace VALLATO.Entities.Report
{
    /// <summary>
    /// The selection of an employee report, stored serialized in the report template.
    /// </summary>
    [Serializable]
    public class EmployeeReportTemplateEntity
    {
        public virtual string Title { get; set; }

        public virtual bool SelectAllEmployeeChecked { get; set; }

        public virtual bool SelectEmployeeListChecked { get; set; }

        public virtual List<int> SelectedEmployeesList { get; set; } = new List<int>();

        public virtual List<SelectedColumnInfo> DispalyField { get; set; } = new List<SelectedColumnInfo>();
    }
}
