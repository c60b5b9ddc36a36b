/*
 * Business layer for work codes. Each WorkcodeBLL holds one WorkcodeDAL, which runs HQL lookups
 * with Hashtable parameters and the entity create, update and delete calls. CreateWorkcode refuses
 * a wc_code that already exists, and UpdateWorkcode and DeleteWorkcode refuse ids that GetWorkcode
 * cannot find; all three report through ErrorCode values. The batch methods go straight to the DAL
 * without these checks and turn exceptions into false. DeleteAll empties att_workcode with one raw
 * SQL statement.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VALLATO.Entities.Terminals;
using VALLATO.DAL.Terminal;
using VALLATO.Global.Core;
using System.Collections;

namespace VALLATO.BLL.Terminal
{
    public class WorkcodeBLL
    {
        WorkcodeDAL workcodeDAL;
        public WorkcodeBLL()
        {
            workcodeDAL = new WorkcodeDAL();
        }
        /// <summary>
        /// Returns the full list from GetAllWorkcode, ordered by wc_code.
        /// </summary>
        public List<Entities.Terminals.Workcode> GetMainFields()
        {
            return GetAllWorkcode();
        }
        /// <summary>
        /// 获取所有的工作代码
        /// </summary>
        /// <returns></returns>
        public List<Entities.Terminals.Workcode> GetAllWorkcode()
        {
            string sqlstr = " from Workcode w order by w.wc_code ";
            return new List<Entities.Terminals.Workcode>(workcodeDAL.GetEntities(sqlstr, null));
        }

        /// <summary>
        /// 创建一个工作代码
        /// </summary>
        /// <param name="workcode"></param>
        /// <returns></returns>
        public ErrorCode CreateWorkcode(Entities.Terminals.Workcode workcode)
        {
            // The duplicate check runs outside the try, so a lookup error reaches the caller. So
            // does the exception SingleOrDefault throws when two rows already share this code.
            if (IsCodeExist(workcode.wc_code))
            {
                return ErrorCode.WORKCODE_EXIST;
            }
            else
            {
                try
                {
                    object obj = workcodeDAL.Create(workcode);

                    // A non-null return from Create counts as success.
                    return obj != null ? ErrorCode.SUCCESS : ErrorCode.UNKNOW_ERROR;
                }
                catch
                {
                    return ErrorCode.UNKNOW_ERROR;
                }
            }
        }
        /// <summary>
        /// 批量创建工作代码
        /// </summary>
        /// <param name="workcode"></param>
        public bool BatchCreateWorkcode(List<Object> workcodeList)
        {
            try
            {
                // No duplicate-code check is made for batch inserts; only a DAL exception is
                // turned into false.
                return workcodeDAL.BatchAddEntity(workcodeList);
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// 更新一个工作代码
        /// </summary>
        /// <param name="workcode"></param>
        /// <returns></returns>
        public ErrorCode UpdateWorkcode(Entities.Terminals.Workcode workcode)
        {
            // Update and Delete are not wrapped in try, so DAL exceptions propagate; an unknown id
            // returns RECORD_NOT_EXIST before the DAL write.
            if (GetWorkcode(workcode.id) == null)
            {
                return ErrorCode.RECORD_NOT_EXIST;
            }
            else
                return workcodeDAL.Update(workcode) ? ErrorCode.SUCCESS : ErrorCode.UNKNOW_ERROR;
        }
        /// <summary>
        /// 批量更新一个工作代码
        /// </summary>
        /// <param name="workcode"></param>
        /// <returns></returns>
        public bool BatchUpdateWorkcode(List<Object> workcodeList)
        {
            try
            {
                // As with the batch insert, no existence or duplicate check is made before the DAL
                // call.
                return workcodeDAL.BatchUpdateEntity(workcodeList);
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// 删除一个工作代码
        /// </summary>
        /// <returns></returns>
        public ErrorCode DeleteWorkcode(Entities.Terminals.Workcode workcode)
        {
            if (GetWorkcode(workcode.id) == null)
            {
                return ErrorCode.RECORD_NOT_EXIST;
            }
            else
                return workcodeDAL.Delete(workcode) ? ErrorCode.SUCCESS : ErrorCode.UNKNOW_ERROR;
        }
        /// <summary>
        /// 通过代码获取工作代码
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public Entities.Terminals.Workcode GetWorkcodeByCode(int code)
        {
            string sqlstr = " from Workcode w where w.wc_code=:code";
            Hashtable ht = new Hashtable();
            ht.Add("code",code);
            // SingleOrDefault gives null for no match and throws InvalidOperationException when
            // more than one work code has this code.
            return workcodeDAL.GetEntities(sqlstr, ht).SingleOrDefault();
            
        }
        public bool IsCodeExist(int code)
        {
            // True exactly when GetWorkcodeByCode finds a row, so this also throws when the code
            // is duplicated.
            return GetWorkcodeByCode(code)==null?false:true;
        }
        /// <summary>
        /// 判断某个代码是否被其它工作代码所占用
        /// </summary>
        /// <param name="code">给定的代码</param>
        /// <param name="id">当前行代码id</param>
        /// <returns></returns>
        public bool IsCodeExist(string code,int id)
        {
            // The code is bound as a string here, unlike the int overload. Excluding id lets an
            // edited row keep its own code without a clash.
            string sqlstr = " from Workcode w where w.wc_code=:code and w.id!=:id";
            Hashtable ht = new Hashtable();
            ht.Add("code",code);
            ht.Add("id",id);
            return workcodeDAL.GetEntities(sqlstr, ht).Count>0;
        }
        /// <summary>
        /// 判断是否存在相同的名称
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public bool IsNameExist( string name,int id)
        {
            // Same exclusion by id as the code check, so an edited row may keep its own name.
            string sqlstr = "from Workcode w where w.wc_name=:name and w.id!=:id";
            Hashtable ht = new Hashtable();
            ht.Add("name",name);
            ht.Add("id", id);
            return workcodeDAL.GetEntities(sqlstr, ht).Count>0;
        }
        /// <summary>
        /// 通过id获取工作代码
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public Entities.Terminals.Workcode GetWorkcode(int id)
        {
            return workcodeDAL.GetEntity(id);
        }
        public int GetMaxCode()
        {
            string sqlstr = " select Max(w.wc_code) from Workcode w ";
            return workcodeDAL.CreateQuery(sqlstr,1);
        }
        public int DeleteAll()
        {
            // Raw SQL on att_workcode with no filter removes every row; the return value is
            // whatever CreateSQLQuery returns.
            string sqlstr = " delete from att_workcode";
            return workcodeDAL.CreateSQLQuery(sqlstr, null);
        }
    }
}
