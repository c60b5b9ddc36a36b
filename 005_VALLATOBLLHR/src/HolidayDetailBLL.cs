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
    /// Company holidays (hr_holidaydetails). hor_code is unique over all holidays.
    /// </summary>
    public class HolidayDetailBLL
    {
        private HolidayDetailDAL holidayDetailDAL;

        public HolidayDetailBLL()
        {
            holidayDetailDAL = new HolidayDetailDAL();
        }

        /// <summary>
        /// 获取所有假期, with their company loaded (callers read company.id and cmp_code).
        /// </summary>
        public List<HolidayDetails> GetAll()
        {
            string hql = " select h from HolidayDetails h left join fetch h.company order by h.id ";
            try
            {
                return new List<HolidayDetails>(holidayDetailDAL.GetEntities(hql, null));
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message, ex);
                return new List<HolidayDetails>();
            }
        }

        /// <summary>
        /// The code for a new holiday: one above the highest hor_code in use (1 when there is
        /// none), so CreateHolidayDetail accepts it.
        /// </summary>
        public int GetMaxCode()
        {
            string hql = " select Max(h.hor_code) from HolidayDetails h ";
            return holidayDetailDAL.CreateQuery(hql, 1);
        }

        /// <summary>
        /// 添加假期: CODE_REPEAT when hor_code is taken, OK when saved.
        /// </summary>
        public ErrorCode CreateHolidayDetail(HolidayDetails holiday)
        {
            try
            {
                if (IsCodeUsed(holiday.hor_code, 0))
                {
                    return ErrorCode.CODE_REPEAT;
                }
                return holidayDetailDAL.Create(holiday) != null ? ErrorCode.OK : ErrorCode.FAILED;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message, ex);
                return ErrorCode.FAILED;
            }
        }

        /// <summary>
        /// 修改假期: NotExisted for an unknown id, CODE_REPEAT when another holiday has the code.
        /// </summary>
        public ErrorCode UpdateHolidayDetail(HolidayDetails holiday)
        {
            try
            {
                if (holidayDetailDAL.GetEntity(holiday.id) == null)
                {
                    return ErrorCode.NotExisted;
                }
                if (IsCodeUsed(holiday.hor_code, holiday.id))
                {
                    return ErrorCode.CODE_REPEAT;
                }
                return holidayDetailDAL.Update(holiday) ? ErrorCode.OK : ErrorCode.FAILED;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message, ex);
                return ErrorCode.FAILED;
            }
        }

        /// <summary>
        /// 删除假期: NotExisted for an unknown id.
        /// </summary>
        public ErrorCode DeleteHolidayDetail(HolidayDetails holiday)
        {
            try
            {
                HolidayDetails stored = holidayDetailDAL.GetEntity(holiday.id);
                if (stored == null)
                {
                    return ErrorCode.NotExisted;
                }
                return holidayDetailDAL.Delete(stored) ? ErrorCode.OK : ErrorCode.FAILED;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message, ex);
                return ErrorCode.FAILED;
            }
        }

        /// <summary>
        /// True when a holiday other than exceptId already has this code.
        /// </summary>
        private bool IsCodeUsed(int hor_code, int exceptId)
        {
            string hql = " from HolidayDetails h where h.hor_code=:hor_code and h.id<>:id ";
            Hashtable ht = new Hashtable();
            ht.Add("hor_code", hor_code);
            ht.Add("id", exceptId);
            return holidayDetailDAL.GetEntities(hql, ht).Count > 0;
        }
    }
}
