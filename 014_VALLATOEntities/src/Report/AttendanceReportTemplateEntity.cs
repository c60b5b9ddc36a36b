using System;
using System.Collections.Generic;

namespace VALLATO.Entities.Report
{
    /// <summary>
    /// The selection of an attendance report, stored serialized in the report template.
    /// </summary>
    [Serializable]
    public class AttendanceReportTemplateEntity
    {
        public virtual string Title { get; set; }

        public virtual bool SelectAllEmployeeChecked { get; set; }

        public virtual bool SelectEmployeeListChecked { get; set; }

        public virtual List<int> SelectedEmployeesList { get; set; } = new List<int>();

        // Dates as text in the current culture.
        public virtual string FormDate { get; set; }

        public virtual string ToDate { get; set; }

        public virtual int AbnormalityID { get; set; }

        public virtual string AbnormalityType { get; set; }

        public virtual int ContinuousDays { get; set; }
    }
}
