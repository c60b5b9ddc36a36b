/*
 * Lists and bulk-inserts temporary shifts through EmployeeTempShiftDAL. The list loads employee,
 * timetable and paycode with each entry. Errors are logged and become an empty list or false.
 */
using System;
using System.Collections.Generic;
using VALLATO.DAL.HR;
using VALLATO.Entities.HR;
using VALLATO.Log;

namespace VALLATO.BLL.HR
{
    /// <summary>
    /// Temporary shifts: one timetable (or none) for an employee on one day (schDate).
    /// </summary>
    public class EmployeeTempShiftBLL
    {
        private EmployeeTempShiftDAL employeeTempShiftDAL;

        public EmployeeTempShiftBLL()
        {
            employeeTempShiftDAL = new EmployeeTempShiftDAL();
        }

        /// <summary>
        /// 获取所有临时班次, with employee, timetable and paycode loaded.
        /// </summary>
        public List<EmployeeTempShift> GetAll()
        {
            // Each association is a left fetch join, so a temporary shift without a timetable or
            // paycode is still returned, with that reference null.
            string hql = " select t from EmployeeTempShift t left join fetch t.employee left join fetch t.timetable left join fetch t.paycode order by t.id ";
            try
            {
                return new List<EmployeeTempShift>(employeeTempShiftDAL.GetEntities(hql, null));
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message, ex);
                return new List<EmployeeTempShift>();
            }
        }

        /// <summary>
        /// 批量添加临时班次
        /// </summary>
        public bool BatchCreateEmployeeTempShift(List<EmployeeTempShift> tempShiftList)
        {
            try
            {
                // The DAL takes a list of object, so the typed list is copied into one. A null
                // list throws here and is reported as false.
                return employeeTempShiftDAL.BatchAddEntity(new List<object>(tempShiftList));
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message, ex);
                return false;
            }
        }
    }
}
