/*
 * Manages shifts and their detail rows through a single ShiftDAL, mostly with HQL queries whose
 * named parameters are passed in a Hashtable. Queries that need a shift's details, employees or
 * departments use left join fetch so the collection loads with the shift. Where select distinct is
 * added, it collapses the repeated shift rows such a join returns. Update and delete first re-read
 * the shift by id to tell a missing row from a database failure. Failure handling differs by
 * method: some return an empty list, some return null, and several let the DAL error propagate.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VALLATO.Entities.Attendance;
using VALLATO.DAL.Attendance;
using VALLATO.Global.Core;
using VALLATO.Entities;

namespace VALLATO.BLL.Attendance
{
    public class ShiftBLL
    {
        private ShiftDAL shiftDal;

        public ShiftBLL()
        {
            shiftDal = new ShiftDAL();
        }

        /// <summary>
        /// 获得Shift主要字段.
        /// </summary>
        public List<Shift> GetMainFields()
        {
            // A query error yields an empty list, so this method never returns null.
            try
            {
                return new List<Shift>(shiftDal.FindAll());
            }
            catch
            {
                return new List<Shift>();
            }
        }

        /// <summary>
        /// 获得Shift和shift详情
        /// </summary>
        public List<Shift> GetAllShiftWithDetails()
        {
            List<Shift> shiftList = new List<Shift>();
            // Returns an empty list when the DAL returns null, but null when the query throws, so
            // callers must handle both.
            string hql = " select distinct a from Shift as a  left join fetch a.shift_detailsList sd ";
            try
            {
                IList<Shift> listShifts = shiftDal.GetEntities(hql, null);
                if (listShifts != null)
                    shiftList = listShifts.ToList();
            }
            catch
            {
                shiftList = null;
            }
            return shiftList;
        }

        /// <summary>
        /// 获得Shift和shift详情
        /// </summary>
        public Shift GetShiftAndDetailsByID(int shift_id)
        {
            // Details are ordered by shift_date; the result is null if no shift has this id or the
            // query fails.
            string hql = " select  distinct a from Shift as a  left join fetch a.shift_detailsList sd  where a.id=:id order by sd.shift_date ";
            Hashtable hsTable = new Hashtable();
            hsTable.Add("id", shift_id);
            try
            {
                return shiftDal.GetEntities(hql, hsTable).FirstOrDefault();
            }
            catch
            {
                return null;
            }
        }


        /// <summary>
        /// 获得班次对象
        /// </summary>
        /// <param name="name"></param>
        public Shift GetShiftByName(string name)
        {
            string hql = "from Shift a where a.shift_name=:name";
            Hashtable hsTable = new Hashtable();
            hsTable.Add("name", name);
            // Returns the first shift with exactly this name, or null if there is none; query
            // errors are not caught.
            return shiftDal.GetEntities(hql, hsTable).FirstOrDefault();
        }

        public ErrorCode CreateShift(Shift shift)
        {
            try
            {
                object obj = shiftDal.Create(shift);
                // A null identifier from Create counts as DatabaseError, the same as a thrown
                // error.
                return obj == null ? ErrorCode.DatabaseError : ErrorCode.Success;
            }
            catch
            {
                return ErrorCode.DatabaseError;
            }
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="shift"></param>
        public ErrorCode UpdateShift(Shift shift)
        {
            try
            {
                // The existence check reads by id, so a shift whose id is not stored gives
                // NotExisted and Update is never attempted.
                if (this.GetShiftByID(shift.id) == null)
                {
                    return ErrorCode.NotExisted;
                }
                return (shiftDal.Update(shift)) ? ErrorCode.Success : ErrorCode.DatabaseError;
            }
            catch
            {
                return ErrorCode.DatabaseError;
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="shift"></param>
        public ErrorCode DeleteShift(Shift shift)
        {
            try
            {
                if (this.GetShiftByID(shift.id) == null)
                {
                    return ErrorCode.NotExisted;
                }
                return (shiftDal.Delete(shift)) ? ErrorCode.Success : ErrorCode.DatabaseError;
            }
            catch
            {
                return ErrorCode.DatabaseError;
            }
        }

        /// <summary>
        /// 查看班次正在被使用的员工.
        /// </summary>
        /// <param name="shift_id">班次id</param>
        public Shift GetShiftAssignedEmployees(int shift_id)
        {
            // Loads the shift together with its employee assignments in one query; returns null
            // when no shift has this id.
            string hql = "from Shift a left join fetch a.employeeShiftList b where a.id=:id ";
            Hashtable hsTable = new Hashtable();
            hsTable.Add("id", shift_id);
            return shiftDal.GetEntities(hql, hsTable).FirstOrDefault();
        }

        /// <summary>
        /// 查看班次正使用班次的部门
        /// </summary>
        /// <param name="shift_id">班次id</param>
        /// <returns>返回含有department部门的班次对象</returns>
        public Shift GetShiftAssignedDepts(int shift_id)
        {
            string hql = "from Shift a left join fetch a.departmentList b where a.id=:id";
            Hashtable hsTable = new Hashtable();
            hsTable.Add("id", shift_id);
            return shiftDal.GetEntities(hql, hsTable).FirstOrDefault();
        }

        /// <summary>
        /// 检查班次是否已被使用.
        /// </summary>
        /// <param name="shift_id">班次id</param>
        public bool CheckShiftHadbeenUsed(int shift_id)
        {
            // Only employee assignments are counted, not departments; an unknown shift_id gives
            // false.
            bool bln = false;
            Shift shift = GetShiftAssignedEmployees(shift_id);
            if (shift != null)
            {
                bln = shift.employeeShiftList.Count > 0;
            }
            return bln;
        }

        /// <summary>
        /// 获得班次
        /// </summary>
        /// <param name="shift_id">班次id</param>
        /// <returns>班次对象</returns>
        private Shift GetShiftByID(int shift_id)
        {
            // Plain primary-key read used by the update and delete existence checks.
            return shiftDal.GetEntity(shift_id);
        }


        /// <summary>
        /// 获得班次列表
        /// </summary>
        /// <param name="shift_id">班次id</param>
        /// <returns>班次明细列表</returns>
        public List<ShiftDetails> GetShiftDetails(int shift_id)
        {
            // Returns a copy of the loaded detail collection, or an empty list when no shift has
            // this id.
            string hql = " select distinct s from Shift s left join fetch s.shift_detailsList where s.id=:shift_id ";

            Hashtable ht = new Hashtable();
            ht.Add("shift_id", shift_id);
            Shift shiftLoad = shiftDal.GetEntities(hql, ht).FirstOrDefault();
            if (shiftLoad != null)
            {
                return new List<ShiftDetails>(shiftLoad.shift_detailsList);
            }
            else
            {
                return new List<ShiftDetails>();
            }
        }

        /// <summary>
        /// 删除班次列表
        /// </summary>
        /// <param name="shift_id">班次id</param>
        /// <returns>是否删除成功</returns>
        public bool DeleteShiftDetails(int shift_id)
        {
            var shift_detailsList = GetShiftDetails(shift_id);
            // No details means nothing to delete, which counts as success.
            if (!(shift_detailsList.Count > 0))
            {
                return true;
            }

            // BatchDeleteEntity takes a List<object>, so each detail is added one by one; any
            // non-negative count it returns is reported as success.
            List<object> details = new List<object>();
            shift_detailsList.ForEach((ShiftDetails obj) => { details.Add(obj); });

            Int32 count = shiftDal.BatchDeleteEntity(details);

            return count >= 0;
        }

        /// <summary>
        /// 获得考勤系统缺省班次
        /// </summary>
        public Shift GetDefaultShift()
        {
            // Picks the first shift flagged defaultShift = 1, or null if none is flagged.
            string hql = " from Shift d where d.defaultShift=1 ";
            return shiftDal.GetEntities(hql, null).FirstOrDefault();
        }
    }
}
