/*
 * Manages break records for attendance by wrapping one BreakDAL. Reads return lists, tables or
 * single entities, and writes return an ErrorCode instead of throwing. Create, update and delete
 * each run a lookup first: by name for create, by id for update and delete. This way a duplicate
 * or a missing row is reported as ErrorExist or ErrorNotFind before the DAL is asked to write, and
 * any exception on those paths becomes ErrorUnknown.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using VALLATO.DAL.Attendance;
using VALLATO.Entities;
using VALLATO.Entities.Attendance;
using VALLATO.Global.Core;

namespace VALLATO.BLL.Attendance
{
    /// <summary>
    ///  Break management
    /// </summary>
    public class BreakBLL
    {
        /// <summary>
        /// Created once per BreakBLL instance and used by every method; the class holds no other
        /// state.
        /// </summary>
        BreakDAL breakDal;
        public BreakBLL()
        {
            breakDal = new BreakDAL();
        }
        public List<Entities.Attendance.Break> GetMainFields()
        {
            try
            {
                // Any exception from the DAL is swallowed and reported as an empty list, so
                // callers cannot tell a failure from a table with no breaks.
                return new List<Entities.Attendance.Break>( breakDal.FindAll());
            }
            catch
            {
                return new List<Entities.Attendance.Break>();
            }
        }



     /// <summary>
     /// DataTable
     /// </summary>
     /// <returns></returns>
        public DataTable GetDataTable()
        {
            string sql = "select * from att_break";
            // Not wrapped in try, so a database error reaches the caller; the first table of the
            // result holds every column of att_break.
            return breakDal.ExecuteDataSet(sql, null).Tables[0];
        }

        #region CRUD
        /// <summary>
        /// 增加休息时间
        /// </summary>
        /// <param name="abreak"></param>
        /// <returns></returns>
        public ErrorCode CreateBreak(Entities.Attendance.Break abreak)
        {
            try
            {
                // Names must be unique: if any break already has this name, nothing is written.
                // The check and the insert are separate DAL calls.
                if (GetBreakByName(abreak.break_name )!=null)
                {
                    return ErrorCode.ErrorExist ;
                }
                object obj=breakDal.Create(abreak);
                // A null return from Create is treated as a failed insert.
                return obj == null ? ErrorCode.ErrorUnknown : ErrorCode.ErrorNone ;
            }
            catch
            {
                return ErrorCode.ErrorUnknown ;
            }
        }

        /// <summary>
        /// 修改休息时间
        /// </summary>
        /// <param name="abreak"></param>
        /// <returns></returns>
        public ErrorCode UpdateBreak(Entities.Attendance.Break abreak)
        {
            try
            {
                // Existence is checked by primary key id, not by break_id; a missing row yields
                // ErrorNotFind and Update is never called.
                if (GetBreakByID(abreak.id ) == null)
                {
                    return ErrorCode.ErrorNotFind;
                }
                return breakDal.Update(abreak) ? ErrorCode.ErrorNone : ErrorCode.ErrorUnknown;
            }
            catch
            {
                return ErrorCode.ErrorUnknown;
            }
        }

        /// <summary>
        /// 删除休息时间
        /// </summary>
        /// <param name="abreak"></param>
        /// <returns></returns>
        public ErrorCode DeleteBreak(Entities.Attendance.Break abreak)
        {
            try
            {
                if (GetBreakByID(abreak.id) == null)
                {
                    return ErrorCode.ErrorNotFind;
                }
                // The same id check as UpdateBreak runs first; a false result from Delete maps to
                // ErrorUnknown.
                return breakDal.Delete(abreak) ? ErrorCode.ErrorNone : ErrorCode.ErrorUnknown;
            }
            catch
            {
                return ErrorCode.ErrorUnknown;
            }
        }

        /// <summary>
        /// 根据编号获取实体
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public Entities.Attendance.Break GetBreakByCode(int code)
        {
            // Matches on break_id, the numeric code, which is a separate column from the id used
            // by GetBreakByID. FirstOrDefault gives null when nothing matches and the first row
            // when several share the code.
            string hql = " from Break b where b.break_id=:break_id ";
            Hashtable parameters = new System.Collections.Hashtable();
            parameters.Add("break_id", code);
            return breakDal.GetEntities(hql, parameters).FirstOrDefault();
        }
        /// <summary>
        /// 根据ID获取实体
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        private Entities.Attendance.Break GetBreakByID(int id)
        {
            return breakDal.GetEntity (id);
        }
        /// <summary>
        /// 根据名称获取实体
        /// </summary>
        /// <param name="break_name"></param>
        /// <returns>Break</returns>
        public Entities.Attendance.Break GetBreakByName(string break_name)
        {
            string hql = " from Break b where b.break_name=:break_name ";
            Hashtable parameters = new System.Collections.Hashtable();
            parameters.Add("break_name", break_name);
            return breakDal.GetEntities(hql, parameters).FirstOrDefault();
        }

        public int GetMaxCode()
        {
            // Takes the maximum over break_id, so the result reflects codes, not primary key ids.
            string hql = " select Max(b.break_id) from Break b ";
            return breakDal.CreateQuery(hql, 1);
        }
        #endregion
    }
}
