/*
 * Wraps the work-state data access object: it reads all work states, either raw or with each
 * ws_alias swapped for the text the language resources return for it, and it forwards single and
 * batch inserts. The resource manager is fetched once in the constructor and reused for every
 * alias lookup.
 */
using System.Collections.Generic;
using System.Text;
using VALLATO.DAL.Terminal;
using VALLATO.Entities.Terminals;
using VALLATO.Language;

namespace VALLATO.BLL.Terminal
{
   public class WorkstateBLL
    {
       private WorkstateDAL workStateDAL;
       protected ResourcesManagement crm;

       public WorkstateBLL()
       {
           workStateDAL = new WorkstateDAL();
           crm = Language.Language.GetLanguageRes();
       }

       /// <summary>
       /// 获取所有工作类型
       /// </summary>
       /// <returns></returns>
       public List<Workstate> GetAllWorkstate()
       {
           // Copies the DAL result into a list, then overwrites ws_alias on each entry with
           // crm.GetString(alias, ""), so callers get the resource text rather than the stored
           // key.
           List<Workstate> workStateList = new List<Workstate>(workStateDAL.FindAll());

           for (int i = 0; i < workStateList.Count; i++)
           {
               string alias = workStateList[i].ws_alias;
               workStateList[i].ws_alias = crm.GetString(alias, "");
           }
           return workStateList;
       }
       public List<Workstate> GetAll()
       {
           // Same rows as GetAllWorkstate, but ws_alias is left as stored.
           return new List<Workstate>(workStateDAL.FindAll());
       }

       /// <summary>
       /// 新建工作类型
       /// </summary>
       /// <param name="workstate"></param>
       /// <returns></returns>
       public bool CreateWorkstate(Workstate workstate)
       {
           // Only Create's result is tested for null; any non-null value counts as success.
           if ( workStateDAL.Create(workstate) == null)
               return false;
           else
               return true;
       }

       /// <summary>
       /// 批量生成工作类型
       /// </summary>
       /// <param name="objList"></param>
       /// <returns></returns>
       public bool BatchCreateWorkstate(List<object> objList)
       {
           return workStateDAL.BatchAddEntity(objList);
       }
    }
}
