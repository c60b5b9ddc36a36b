/*
 * Business layer over ReportTemplateDAL for reading, adding, updating and deleting report
 * templates. Queries are object-query strings with named parameters supplied in a Hashtable, and
 * each result sequence from the DAL is copied into a new List. Update and delete first re-read the
 * template by ID, reporting IS_NOT_EXIST when it is missing and turning any exception into FAILED.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VALLATO.DAL.Report;
using VALLATO.Entities.Report;
using VALLATO.Global.Core;
using VALLATO.DAL;

namespace VALLATO.BLL.Report
{
    public class ReportTemplateBLL
    {
        private ReportTemplateDAL reportTemplateDal;
        public ReportTemplateBLL()
        {
            this.reportTemplateDal = new ReportTemplateDAL();
        }
        public List<ReportTemplate> GetAll()
        {
            return new List<ReportTemplate>(this.reportTemplateDal.FindAll());
        }
        /// <param name="reportType"></param>
        public List<ReportTemplate> GetMainFields(string reportType)
        {
            // Exact match on ReportID.
            string sql = "from ReportTemplate a where a.ReportID=:type ";
            Hashtable parameter = null;
            parameter = new Hashtable();
            parameter.Add("type", reportType);
            return new List<ReportTemplate>(this.reportTemplateDal.GetEntities(sql, parameter));
        }
        /// <param name="reportType"></param>
        public List<ReportTemplate> GetReportTemplateByType(string reportType)
        {
            // Prefix match: the parameter gets a trailing %, so type Emp matches any ReportID
            // starting with Emp; a % or _ inside reportType also acts as a LIKE wildcard.
            string sql = "from ReportTemplate a where a.ReportID like :type";
            Hashtable parameter = new Hashtable();
            parameter.Add("type", reportType + "%");
            return new List<ReportTemplate>(this.reportTemplateDal.GetEntities(sql, parameter));
        }
        /// <param name="report"></param>
        public bool CreateReport(ReportTemplate report)
        {
            if (report == null)
                return false;

            object o = this.reportTemplateDal.Create(report);
            // Success is judged only by Create returning a non-null object.
            return o != null;
        }
        /// <param name="objList"></param>
        public bool BatchCreateReport(List<object> objList)
        {
            if (objList == null)
                return false;

            return this.reportTemplateDal.BatchAddEntity(objList);
        }
        /// <param name="report"></param>
        public ErrorCode UpdateReport(ReportTemplate report)
        {
            try
            {
                // A null report throws here and is reported as FAILED by the catch.
                if (this.GetReportByID(report.ID) == null)
                {
                    return ErrorCode.IS_NOT_EXIST;
                }

                return this.reportTemplateDal.Update(report) ? ErrorCode.OK : ErrorCode.FAILED;
            }
            catch
            {
                return ErrorCode.FAILED;
            }
        }
        /// <param name="report"></param>
        public ErrorCode DeleteReport(ReportTemplate report)
        {
            try
            {
                if (this.GetReportByID(report.ID) == null)
                {
                    return ErrorCode.IS_NOT_EXIST;
                }

                return this.reportTemplateDal.Delete(report) ? ErrorCode.OK : ErrorCode.FAILED;
            }
            catch
            {
                return ErrorCode.FAILED;
            }
        }
        /// <param name="id"></param>
        private ReportTemplate GetReportByID(int id)
        {
            return this.reportTemplateDal.GetEntity(id);
        }
        /// <param name="sql"></param>
        /// <param name="parameter"></param>
        public int CreateSQLQuery(string sql ,Hashtable parameter)
        {
            // The SQL text and parameters pass straight to the DAL; the returned integer is
            // whatever the DAL reports.
            return this.reportTemplateDal.CreateSQLQuery(sql,parameter);
        }
    }
}
