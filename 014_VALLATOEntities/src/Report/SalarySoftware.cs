/*
 * Names one salary software by id, the target that SalaryExport rows point to.
 */
using System;

namespace VALLATO.Entities.Report
{
    [Serializable]
    public class SalarySoftware
    {
        public virtual int id { get; set; }

        public virtual string name { get; set; }
    }
}
