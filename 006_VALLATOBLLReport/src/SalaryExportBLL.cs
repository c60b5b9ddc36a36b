/*
 * Business layer over SalaryExportDAL for the export items tied to a salary software record. Items
 * are listed per software, and created, updated or deleted through the DAL. Update and delete
 * first confirm the item still exists by id and map any exception to FAILED.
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
    public class SalaryExportBLL
    {
        private SalaryExportDAL salaryExportDal;
        public SalaryExportBLL()
        {
            this.salaryExportDal = new SalaryExportDAL();
        }
       
        /// <summary>
        /// 业务代码 获取导出项目的设置根据软件
        /// </summary>
        /// <param name="software_id"></param> 
        /// <returns></returns>
        public List<SalaryExport> GetExportItemBySoftware(int software_id)
        {
            // Fetch-joins the linked software so it arrives with each item, and orders by
            // export_code then export_index so items of one code come grouped in index order.
            string sql = "from SalaryExport a left join fetch a.salary_software b where b.id=:softwareID order by a.export_code,a.export_index ";
            Hashtable parameter = new Hashtable();
            parameter.Add("softwareID", software_id);
            return new List<SalaryExport>(this.salaryExportDal.GetEntities(sql, parameter));
        }
        /// <param name="exportItem"></param>
        public bool CreateExportItem(SalaryExport exportItem)
        {
            if (exportItem == null)
                return false;
            // An item without its software link is rejected before reaching the DAL.
            if (exportItem.salary_software == null)
                return false;

            object o = this.salaryExportDal.Create(exportItem);
            return o != null;
        }
        /// <param name="exportItem"></param>
        public ErrorCode UpdateExportItem(SalaryExport exportItem)
        {
            try
            {
                // A null exportItem throws on .id and, like any DAL error, ends as FAILED.
                if (this.GetExportItemByID(exportItem.id) == null)
                {
                    return ErrorCode.IS_NOT_EXIST;
                }
                return this.salaryExportDal.Update(exportItem) ? ErrorCode.OK : ErrorCode.FAILED;
            }
            catch
            {
                return ErrorCode.FAILED;
            }
        }
        /// <param name="exportItem"></param>
        public ErrorCode DeleteExportItem(SalaryExport exportItem)
        {
            try
            {
                // Same check as update: a missing id gives IS_NOT_EXIST, and a false result from
                // the DAL gives FAILED.
                if (this.GetExportItemByID(exportItem.id) == null)
                {
                    return ErrorCode.IS_NOT_EXIST;
                }

                return this.salaryExportDal.Delete(exportItem) ? ErrorCode.OK : ErrorCode.FAILED;
            }
            catch
            {
                return ErrorCode.FAILED;
            }
        }
        /// <param name="id"></param>
        private SalaryExport GetExportItemByID(int id)
        {
            return this.salaryExportDal.GetEntity(id);
        }
    }
}
