/*
 * Stores one report template: the report it belongs to, its title and name, and the template
 * content as raw bytes.
 */
using System;

namespace VALLATO.Entities.Report
{
    [Serializable]
    public class ReportTemplate
    {
        public virtual int ID { get; set; }

        public virtual string ReportID { get; set; }

        public virtual string Title { get; set; }

        public virtual string Name { get; set; }

        public virtual byte[] Template { get; set; }
    }
}
