/*
 * Links one pay code to the export code and export index it takes in the output for one salary
 * software.
 */
using System;
using VALLATO.Entities.HR;

namespace VALLATO.Entities.Report
{
    [Serializable]
    public class SalaryExport
    {
        public virtual int id { get; set; }

        public virtual string export_code { get; set; }

        public virtual int export_index { get; set; }

        public virtual Paycode paycode { get; set; }

        public virtual SalarySoftware salary_software { get; set; }
    }
}
