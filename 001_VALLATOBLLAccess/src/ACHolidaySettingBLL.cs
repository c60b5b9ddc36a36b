/*
 * Wraps an ACHolidaySettingDAL to list, look up, create, update and delete holiday settings. Every
 * existence check goes through GetACHolidaySettingByID, which loads by key, so holiday_id serves
 * as that key. Results come back as ErrorCode values, and exceptions during create become
 * ERROR_SERVER_ERROR.
 */
using System.Collections.Generic;

using VALLATO.Entities;
using VALLATO.DAL;

using VALLATO.Entities.Access;
using VALLATO.Global.Core;
using VALLATO.DAL.Access;


namespace VALLATO.BLL.Access
{
    public class ACHolidaySettingBLL
    {

        private ACHolidaySettingDAL dal;
        public ACHolidaySettingBLL()
        {
            this.dal = new ACHolidaySettingDAL();
        }

        public List<ACHolidaySetting> GetAllACHoliday()
        {
            // No sort is applied here; the order is whatever FindAll returns.
            return new List<ACHolidaySetting>(dal.FindAll());
        }

        public List<ACHolidaySetting> GetMainFields()
        {
            return GetAllACHoliday();
        }

        private bool IsIDExist(int ACHolidaySetting_id)
        {
            return GetACHolidaySettingByID(ACHolidaySetting_id) != null;
        }


        public ErrorCode CreateACHolidaySetting(ACHolidaySetting acHoliday)
        {
            // A holiday whose holiday_id already loads returns ERROR_PATH_EXIST without writing.
            if (IsIDExist(acHoliday.holiday_id))
            {
                return ErrorCode.ERROR_PATH_EXIST;
            }
            try
            {
                object result = dal.Create(acHoliday);
                return result != null ? ErrorCode.ERROR_NONE : Global.Core.ErrorCode.ERROR_SERVER_ERROR;
            }
            catch
            {
                return ErrorCode.ERROR_SERVER_ERROR;
            }
        }

        public ErrorCode UpdateACHolidaySetting(ACHolidaySetting ACHolidaySetting)
        {
            // Update and delete return ERROR_ID_NOT_FOUND when the key does not load; exceptions
            // from the DAL call itself are not caught in either method.
            if (GetACHolidaySettingByID(ACHolidaySetting.holiday_id) == null)
            {
                return ErrorCode.ERROR_ID_NOT_FOUND;
            }
            return dal.Update(ACHolidaySetting) ? ErrorCode.ERROR_NONE : Global.Core.ErrorCode.ERROR_SERVER_ERROR;
        }

        public ErrorCode DeleteACHolidaySetting(ACHolidaySetting ACHolidaySetting)
        {
            if (GetACHolidaySettingByID(ACHolidaySetting.holiday_id) == null)
            {
                return ErrorCode.ERROR_ID_NOT_FOUND;
            }
            return dal.Delete(ACHolidaySetting) ? ErrorCode.ERROR_NONE : Global.Core.ErrorCode.ERROR_SERVER_ERROR;
        }

        public ACHolidaySetting GetACHolidaySettingByID(int holidayID)
        {
            return dal.GetEntity(holidayID);
        } 
    }
}
