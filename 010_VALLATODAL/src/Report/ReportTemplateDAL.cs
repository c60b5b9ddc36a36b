/*
 * Data access for ReportTemplate entities, inherited from BaseDAL with no additions.
 */
using VALLATO.DAL.Base;
using VALLATO.Entities.Report;

namespace VALLATO.DAL.Report
{
    public class ReportTemplateDAL : BaseDAL<ReportTemplate>
    {
    }
}
