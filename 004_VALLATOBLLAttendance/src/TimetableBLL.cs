/*
 * Reads and changes attendance timetables through one TimetableDAL instance that the constructor
 * creates and Dispose releases. Read methods write a query with named placeholders and pass the
 * values in a Hashtable keyed by placeholder name. They use fetch joins so that a timetable's
 * break, flexible or rounding-rule collection arrives already loaded. Most write methods turn DAL
 * results and exceptions into ErrorCode values or integer counts instead of throwing. Update and
 * delete look the timetable up by id first, and CheckTimetableHadbeenUsed tells callers whether
 * shift data still refers to a timetable.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VALLATO.DAL.Attendance;
using VALLATO.Entities.Attendance;
using System.Collections;
using VALLATO.Global.Core;


namespace VALLATO.BLL.Attendance
{
   /// <summary>
   /// Holds no state except the DAL, so one instance can serve many calls until Dispose is called.
   /// </summary>
   public class TimetableBLL:IDisposable
    {
        /// <summary>
        /// Shared by every method. It is set to null in Dispose, so any later call on this object
        /// throws a NullReferenceException.
        /// </summary>
        private TimetableDAL timeTableDal;
        public TimetableBLL()
        {
            timeTableDal = new TimetableDAL();
        }

        public void Dispose()
        {
            timeTableDal = null;
        }

        public List<Timetable> GetMainFields()
        {
            try
            {
                // Any exception gives an empty list, so callers see the same result for a failed
                // read and for a table with no rows.
                return new List<Timetable>(timeTableDal.FindAll());
            }
            catch
            {
                return new List<Timetable>();
            }
        }

        public List<Timetable> GetAllTimetable()
        {
            try
            {
                // Without distinct, the fetch join returns a timetable once per flexible row: a
                // timetable with three flexible entries would appear three times.
                string sql = "select distinct t from Timetable t  left join fetch t.flexibleTimetableList ";
                return new List<Timetable>(timeTableDal.GetEntities(sql, null));
            }
            catch
            {
                return new List<Timetable>();
            }
        }

        public List<Timetable> GetAllTimetableBreak()
        {
            // One bag per query can be fetched; the flexible list loads with the timetable.
            // "distinct" returns each timetable once.
            string sql = "select distinct t from Timetable t  left join fetch t.break_timetableList ";
            // Unlike GetAllTimetable, this method catches nothing, so query errors reach the
            // caller.
            return new List<Timetable>(timeTableDal.GetEntities(sql, null));
        }
        /// <summary>
        ///根据TimeTableName查询考勤班次
        /// </summary>
        /// <param name="timeTableName">考勤班次名</param>
        /// <returns>1个考勤班次</returns>
        public Timetable GetTimetableByName(String timeTableName)
        {
            // The placeholder :name must match the Hashtable key "name" without its colon.
            // FirstOrDefault gives null when no timetable has the name, and gives the first match
            // when several do.
            string sql = "from Timetable a where a.timetable_info.timetable_name=:name";
            Hashtable ht = new Hashtable();
            ht.Add("name", timeTableName);
            return timeTableDal.GetEntities(sql,ht).FirstOrDefault();
        }
        /// <summary>
        /// 获取考勤班次（包括休息时间）
        /// </summary>
        /// <param name="timeTable_id"></param>
        /// <returns></returns>
        public Timetable GetTimetabelAndBreakByID(Int32 timeTable_id)
        {
            // The fetch join loads the break list with the timetable, so callers can read breaks
            // after the query returns.
            string sql = "select distinct t from Timetable t  left join fetch t.break_timetableList where t.id=:timetable_id";
            Hashtable ht = new Hashtable();
            ht.Add("timetable_id", timeTable_id);
            return timeTableDal.GetEntities(sql, ht).FirstOrDefault();
        }
        /// <summary>
        /// 根据考勤班次ID去到结果集
        /// </summary>
        /// <param name="timeTable_id">考勤班次ID</param>
        /// <returns>1个结果集</returns>
        public List<TimetableRoundRule> GetTimetableRoundRule(Int32 timeTable_id)
        {
            string sql = " select distinct t from Timetable t  left join fetch t.timetable_RoundRuleList where t.id=:timetable_id ";
            Hashtable ht = new Hashtable();
            ht.Add("timetable_id", timeTable_id);
            // A missing id gives null here, and the method then returns an empty list rather than
            // null.
            Timetable timetable = timeTableDal.GetEntities(sql,ht).FirstOrDefault();
            if (timetable!=null)
            {
                // The new list copies the entity's collection, so adding or removing items in the
                // result leaves the loaded timetable unchanged.
                return new List<TimetableRoundRule>(timetable.timetable_RoundRuleList);
            }
            return new List<TimetableRoundRule>();
        }
        //获取弹性班次根据班次ID
        public VALLATO.Entities.Attendance.FlexibleTimetable GetFlexibleTimetable(int timeTable_id)
        {
            string sql = " select distinct t from Timetable t  left join fetch t.flexibleTimetableList where t.id=:timetable_id ";
            Hashtable ht = new Hashtable();
            ht.Add("timetable_id", timeTable_id);
            Timetable timetable = timeTableDal.GetEntities(sql, ht).FirstOrDefault();
            if (timetable != null)
            {
                // Only the first flexible entry is returned. The result is null both when the
                // timetable does not exist and when it has no flexible entry.
                return timetable.flexibleTimetableList.FirstOrDefault();
            }
            return null;
        }
        //根据所有弹性班次
        public List<Timetable> GetAllFlexibleTimetable()
        {
            // Filters on the timetable_flexible flag, so timetables that are not flexible are left
            // out even if they have flexible rows.
            string sql = " select distinct t from Timetable t  left join fetch t.flexibleTimetableList where t.timetable_flexible=True ";
            return new List<Timetable>( timeTableDal.GetEntities(sql, null));
        }
        /// <summary>
        ///创建考勤班次
        /// </summary>
        /// <param name="timetable">1个考勤班次</param>
        /// <returns>错误代码0或999</returns>
        public ErrorCode CreateTimetable(Timetable timetable)
        {

            try
            {
                Object obj = timeTableDal.Create(timetable);
                // A null result from Create counts as FAIL, just as an exception caught below
                // does.
                return obj != null ? ErrorCode.SUCCESS : ErrorCode.FAIL;
            }
            catch
            {
                return ErrorCode.FAIL;
            }
        }
        /// <summary>
        /// 修改考勤班次
        /// </summary>
        /// <param name="timetable">1个考勤班次</param>
        /// <returns>错误代码0或999,或404</returns>
        public ErrorCode UpdateTimetabel(Timetable timetable)
        {
            try
            {
                // The existence check runs before Update, so a missing id gives NOTEXIST rather
                // than whatever Update would report.
                if(GetTimetableByID(timetable.id)==null)
                {
                    return ErrorCode.NOTEXIST;
                }
                return timeTableDal.Update(timetable) ? ErrorCode.SUCCESS : ErrorCode.FAIL;
            }
            catch
            {
                return ErrorCode.FAIL;
            }
        }

        /// <summary>
        /// 删除考勤班次
        /// </summary>
        /// <param name="timetable">1个考勤班次</param>
        /// <returns>错误代码0或999或404</returns>
        public ErrorCode DeleteTimetable(Timetable timetable)
        {
            try
            {
                // Looks the timetable up by id only. The other fields of the passed object are not
                // compared with the stored row.
                if(GetTimetableByID(timetable.id)==null)
                {
                    return ErrorCode.NOTEXIST;
                }
                return timeTableDal.Delete(timetable) ? ErrorCode.SUCCESS : ErrorCode.FAIL;
            }
            catch
            {
                return ErrorCode.FAIL;
            }
        }
        /// <summary>
        /// 根据考勤班次ID删除表里记录
        /// </summary>
        /// <param name="timetable_id">考勤班次ID</param>
        /// <returns>1表示删除成功，0表示删除失败</returns>
        public int DeleteTimetableRoundRule(Int32 timetable_id)
        {
            // This statement names the table att_timetable_roundrule rather than an entity, so it
            // runs as native SQL and bypasses the loaded Timetable collections.
            string sql = "delete from att_timetable_roundrule where timetable_id=:timetable_id ";
            Hashtable ht = new Hashtable();
            ht.Add("timetable_id", timetable_id);
            try
            {
                return timeTableDal.CreateSQLQuery(sql, ht);
            }
            catch
            {
               // A failed statement is reported as 0 rather than thrown.
               return 0;
            }
        }
        //根据弹性班次考勤班次ID删除表里记录
        public int DeleteFlexibleTimetable(Int32 timetable_id)
        {
            // Removes every flexible row for the timetable in one statement. Callers can clear
            // them this way before saving new ones.
            string sql = "delete from att_flexibleTimetable where timetable_id=:timetable_id ";
            Hashtable ht = new Hashtable();
            ht.Add("timetable_id", timetable_id);
            try
            {
                return timeTableDal.CreateSQLQuery(sql, ht);
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// 检查等到修改或删除班次是否被使用
        /// </summary>
        /// <param name="timetable_id"></param>
        /// <returns></returns>
        public Boolean CheckTimetableHadbeenUsed(int timetable_id)
        {
            Boolean flag = false;
            String sql = " select count(id) from att_shift_details where timetable_id=:timetable_id";
            Hashtable ht = new Hashtable();
            ht.Add("timetable_id",timetable_id);
            // A count above zero in att_shift_details is enough, and the second table is then not
            // queried.
            flag = timeTableDal.CreateResultSQLQuery(sql, ht) > 0;
            // Clear is needed because Hashtable.Add throws ArgumentException when the same key
            // "timetable_id" is added twice.
            ht.Clear();
            if(!flag)
            {
                sql = " select count(id) from att_employee_temp_shift  where timetable_id=:timetable_id ";
                ht.Add("timetable_id",timetable_id);
                flag = timeTableDal.CreateResultSQLQuery(sql, ht) > 0;
            }
            return flag;
        }
        public Timetable GetTimetableByID(int id)
        {
            // Returns the DAL's result for the id as it is. Update and delete treat a null result
            // as NOTEXIST.
            return timeTableDal.GetEntity(id);
        }
        public int ExceqSQL(string sql)
        {
            // The statement runs with no parameters, so every value must already be inside the sql
            // string.
            return timeTableDal.CreateSQLQuery(sql, null);
        }
    }
}
