/*
 * Reads, creates and bulk-inserts pay codes. Both lists are ordered by pc_code. GetMainFields
 * builds lightweight Paycode objects from a seven-column projection instead of loading whole
 * entities. CreatePaycode first looks the code up through GetPaycodeByCode and refuses a
 * duplicate. Failures are logged and returned as an empty or partial list, FAILED or false.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VALLATO.DAL.HR;
using VALLATO.Entities.HR;
using VALLATO.Global.Core;
using VALLATO.Log;

namespace VALLATO.BLL.HR
{
    /// <summary>
    /// Pay codes (hr_paycode). Lists come ordered by pc_code: the attendance calculation reads
    /// codes 1..9 as the first nine entries.
    /// </summary>
    public class PaycodeBLL
    {
        private PaycodeDAL paycodeDAL;

        public PaycodeBLL()
        {
            paycodeDAL = new PaycodeDAL();
        }

        /// <summary>
        /// 获取薪资代码主要字段
        /// </summary>
        public List<Paycode> GetMainFields()
        {
            // Only these columns are selected, so each row comes back as an object array whose
            // positions the mapping below depends on. Adding or reordering a column means changing
            // both.
            string hql = " select p.id,p.pc_code,p.pc_desc,p.pc_type,p.sign,p.deduct,p.pc_delete from Paycode p order by p.pc_code ";
            List<Paycode> result = new List<Paycode>();
            try
            {
                // Null columns get defaults (empty string, 0, false), while id and pc_code are
                // cast directly. An exception part way through keeps the rows already added.
                foreach (object[] obj in paycodeDAL.GetMainFields(hql, null))
                {
                    // Indexes follow the select above.
                    result.Add(new Paycode()
                    {
                        id = (int)obj[0],
                        pc_code = (int)obj[1],
                        pc_desc = obj[2] == null ? string.Empty : (string)obj[2],
                        pc_type = obj[3] == null ? 0 : (int)obj[3],
                        sign = obj[4] == null ? string.Empty : (string)obj[4],
                        deduct = obj[5] == null ? false : (bool)obj[5],
                        pc_delete = obj[6] == null ? false : (bool)obj[6]
                    });
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message, ex);
            }
            return result;
        }

        /// <summary>
        /// 获取所有薪资代码(按pc_code排序)
        /// </summary>
        public List<Paycode> GetAllPaycode()
        {
            string hql = " from Paycode p order by p.pc_code ";
            try
            {
                return new List<Paycode>(paycodeDAL.GetEntities(hql, null));
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message, ex);
                return new List<Paycode>();
            }
        }

        /// <summary>
        /// 添加薪资代码; pc_code must be unique.
        /// </summary>
        public ErrorCode CreatePaycode(Paycode paycode)
        {
            try
            {
                // A stored pc_code returns CODE_REPEAT before any insert. For example, creating
                // code 3 when code 3 exists saves nothing.
                if (GetPaycodeByCode(paycode.pc_code) != null)
                {
                    return ErrorCode.CODE_REPEAT;
                }
                return paycodeDAL.Create(paycode) != null ? ErrorCode.OK : ErrorCode.FAILED;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message, ex);
                return ErrorCode.FAILED;
            }
        }

        /// <summary>
        /// 批量添加薪资代码
        /// </summary>
        public bool BatchCreatePaycode(List<object> paycodeList)
        {
            try
            {
                // Unlike CreatePaycode, no pc_code check is made here.
                return paycodeDAL.BatchAddEntity(paycodeList);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message, ex);
                return false;
            }
        }

        private Paycode GetPaycodeByCode(int pc_code)
        {
            string hql = " from Paycode p where p.pc_code=:pc_code ";
            Hashtable ht = new Hashtable();
            ht.Add("pc_code", pc_code);
            // FirstOrDefault gives null when no row has the code, which is what CreatePaycode
            // tests.
            return paycodeDAL.GetEntities(hql, ht).FirstOrDefault();
        }
    }
}
