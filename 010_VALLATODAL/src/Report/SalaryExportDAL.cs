/*
 * Data access for SalaryExport entities, inherited from BaseDAL with no additions.
 */
using VALLATO.DAL.Base;
using VALLATO.Entities.Report;

namespace VALLATO.DAL.Report
{
    public class SalaryExportDAL : BaseDAL<SalaryExport>
    {
    }
}
