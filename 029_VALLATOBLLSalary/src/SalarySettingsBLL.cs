using System;
using System.Collections.Generic;
using VALLATO.DAL.Base;
using VALLATO.Entities.Salary;
using VALLATO.Log;

namespace VALLATO.BLL.Salary
{
    /// <summary>
    /// The payroll item settings (salary_payrollItems), one row per item code.
    /// </summary>
    public class SalarySettingsBLL
    {
        private readonly BaseDAL<PayrollItems> payrollItemsDAL;

        public SalarySettingsBLL()
        {
            payrollItemsDAL = new BaseDAL<PayrollItems>();
        }

        /// <summary>
        /// All items in item-code order; empty when the query fails.
        /// </summary>
        public List<PayrollItems> GetAllItems()
        {
            try
            {
                return new List<PayrollItems>(payrollItemsDAL.GetEntities(" from PayrollItems p order by p.itemCode, p.id"));
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message, ex);
                return new List<PayrollItems>();
            }
        }

        /// <summary>
        /// Updates the stored items. Items not stored yet (id 0), which the settings screen adds
        /// for codes missing from the table, are inserted.
        /// </summary>
        public bool batchUpdateItems(List<object> items)
        {
            try
            {
                List<object> newItems = items.FindAll(i => ((PayrollItems)i).id == 0);
                List<object> storedItems = items.FindAll(i => ((PayrollItems)i).id != 0);
                bool success = true;
                if (storedItems.Count > 0)
                {
                    success = payrollItemsDAL.BatchUpdateEntity(storedItems);
                }
                if (success && newItems.Count > 0)
                {
                    success = payrollItemsDAL.BatchAddEntity(newItems);
                }
                return success;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message, ex);
                return false;
            }
        }

        public bool batchCreateItems(List<object> items)
        {
            try
            {
                return payrollItemsDAL.BatchAddEntity(items);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message, ex);
                return false;
            }
        }
    }
}
