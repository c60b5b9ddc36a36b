/*
 * Attribute describing a report type: a stored value, a display name and the user control shown
 * for it.
 */
using System;
using DevExpress.XtraEditors;
using VALLATO.Global.Core;
using VALLATO.Entities.Report;
using VALLATO.DAL.Report;

namespace VALLATO.BLL.Report
{
    /// <summary>
    /// AllowMultiple lets one target carry several ReportType entries, and AttributeTargets.All
    /// places no limit on what it can decorate.
    /// </summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class ReportType : Attribute
    {
        private string actualValue;
        public string ActualValue
        {
            get { return actualValue; }
            set { actualValue = value; }
        }
        private string dispalyname;
        public string DispalyName
        {
            get { return dispalyname; }
            set { dispalyname = value; }
        }
        private XtraUserControl dispalyControl;
        public XtraUserControl DispalyControl
        {
            get { return dispalyControl; }
            set { dispalyControl = value; }
        }
    }
}
