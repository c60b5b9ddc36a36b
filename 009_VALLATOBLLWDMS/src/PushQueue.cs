/*
 * Records data changes and device commands in a push queue for later sync, through a shared
 * PushqueueDAL. PushQueueBLL<T> holds the gate: the WDMSAutoSync setting, read when each instance
 * is built. Entity subclasses add a SaveData overload that takes a List<object>, casts each item
 * with `as`, and hands the typed list to the DAL. CommandPushqueue turns commands into "commands
 * add" text lines. Nothing is queued unless sync is on.
 */
using VALLATO.DAL.WDMS;
using VALLATO.Entities.HR;
using VALLATO.Entities.Terminals;
using System;
using System.Collections.Generic;
using VALLATO.Global.Core;
using VALLATO.Global.Utilities;

namespace VALLATO.BLL.WDMS
{
    /// <summary>
    /// The value's ToString() text ("add", "update", "delete", "unknow") is the operation string
    /// stored with each queued batch, so renaming a member changes the stored text.
    /// </summary>
    public enum EnumCRUD
    {
        add,
        update,
        delete,
        unknow,
    }

    public class PushQueueBLL<T> where T : class
    {
      /// <summary>
      /// Read once per instance, from GlobaVaribles, when the object is built.
      /// </summary>
      public  int  pushcontentsize =  GlobaVaribles.GetPushContentsize();

        /// <summary>
        /// 判断WDMS是否带有同步数据库功能标识
        /// </summary>
      public readonly bool bWDMSyncData = StringExtendMethod.ToInt(AppSettingHelper.GetAppSetElement("WDMSAutoSync")) > 0;

     /// <summary>
     /// Each instance creates its own DAL object, and subclasses use this field directly.
     /// </summary>
     public PushqueueDAL pushqueueDAL = new PushqueueDAL();
        
        /// <summary>
        /// Queues only when sync is enabled and both needPush and ret are true. Because ret
        /// defaults to false, a call that leaves out the optional arguments queues nothing, so
        /// callers must pass ret true. The whole list goes to the DAL as one call, tagged with the
        /// operation name.
        /// </summary>
        public void SaveData(List<T> data, EnumCRUD operation, bool needPush = true,bool ret=false)
        {
            if (bWDMSyncData && needPush & ret)
            {
                pushqueueDAL.SavePushqueue<T>(data, operation.ToString());
            }
        }
        /// <summary>
        /// Wraps a single entity in a one-item list and goes through the same gate as the list
        /// overload.
        /// </summary>
        public void SaveData(T tEntity, EnumCRUD operation, bool needPush = true, bool ret = false)
        {
            List<T> data = new List<T> { tEntity };
            SaveData(data, operation, needPush,ret);
        }
    }

    /// <summary>
    /// Binds the base to object, so it reuses only the sync flag and pushqueueDAL, not the typed
    /// SaveData path.
    /// </summary>
    public class CommandPushqueue : PushQueueBLL<object>
    {
        /// <summary>
        /// 连接状态命令
        /// </summary>
        const string Command_INFO = "INFO";

        /// <summary>
        /// 重启命令
        /// </summary>
        const string Command_REBOOT = "REBOOT";

        /// <summary>
        /// 更新用户信息
        /// </summary>
        const string Command_UPDATE_USERINFO = "UPDATE USERINFO ";

        /// <summary>
        ///  发送检查指令 `CHECK
        /// </summary>
        const string Command_Check = "CHECK";

        /// <summary>
        /// 清空考勤记录
        /// </summary>
        const string Command_ClearLog = "CLEAR LOG";

        /// <summary>
        /// 清空当前设备数据
        /// CLEAR DATA
        /// </summary>
        const string Command_ClearData = "CLEAR DATA";

        /// <summary>
        /// 清空照片
        /// </summary>
        const string Command_ClearPhoto = "CLEAR PHOTO";

        /// <summary>
        /// 重新加载配置选项
        /// </summary>
        const string Command_ReloadOptions = "RELOAD OPTIONS";

        /// <summary>
        /// 改变当前设备的时间格式
        /// </summary>
        const string Command_DateFormat = "SET OPTION DtFmt=";

        /// <summary>
        /// SetOption 格式
        /// </summary>
        const string Command_SetOption = "SET OPTION";

        /// <summary>
        /// 删除指定员工的人脸模板
        /// </summary>
        const string Command_DeleteFace = "DATA DELETE FACETMP PIN={0}";

        /// <summary>
        /// 发送下面的字符命令串，下位机(设备)把指定路径的upgrade.tar固件下载下来，下载完成(包含成功或者失败)后发送确认通知WDMS的"POST \iclock\cdata？"操作.
        /// </summary>
        const string Command_PutFile = "PutFile {0}\t{1}";

        /// <summary>
        /// 未知命令
        /// </summary>
        const string Command_Unknown = "UNKNOWN";

        /// <summary>
        /// 设置设备Ip地址
        /// </summary>
        const string Command_SetIpAdress = "SET OPTION {0}={1}";

        /// <summary>
        /// 发送短信息命令
        /// </summary>
        const string Command_SendUSERSMS = "DATA UPDATE USER_SMS PIN={0}\tUID={1}";

        /// <summary>
        /// 登记指纹
        /// </summary>
        const string Command_EnrollFP = "ENROLL_FP PIN={0}\tFID={1}\tRETRY={2}\tOVERWRITE={3}";//pin,Fingerid,retrytime,overwrite

     
        /// <summary>
        /// Passes desc and content straight to the DAL, without the bWDMSyncData check that
        /// CreateCommand applies.
        /// </summary>
        public bool CreatePushqueue(string desc,string content)
        {
            return pushqueueDAL.CreatePushqueue(desc, content);
        }

        /// <summary>
        /// The ids string is passed through unchanged; its format is left to the DAL.
        /// </summary>
        public bool DeletePushqueues(string ids)
        {
            return pushqueueDAL.DeletePushqueues(ids);
        }

        /// <summary>
        /// 指令生成及入库方法
        /// </summary>
        /// <param name="SN">指定设备序列号。为空则表示所有设备</param>
        /// <param name="command">命令类型</param>
        /// <returns></returns>
        private bool CreateCommand(string SN, string command)
        {
            // If sync is disabled, the method returns false without writing anything, so callers
            // cannot tell this case apart from a failed write.
            if (!bWDMSyncData)
            {
                return false;
            }
            string strdesc = "/SyncData/";
            string content = "commands add ";
            // A null or empty SN leaves out the SN field, which the parameter docs describe as
            // targeting all devices. For example, SN "ABC" with REBOOT gives "commands add
            // SN=ABC\tCMD=REBOOT\r\n", and an empty SN gives "commands add CMD=REBOOT\r\n".
            if (!string.IsNullOrEmpty(SN))
            {
                content += "SN=" + SN + "\t";
            }
            content += "CMD=" + command + "\r\n";
            return pushqueueDAL.CreatePushqueue(strdesc, content);

        }


        /// <summary>
        ///  `REBOOT
        ///发送重启命令
        /// </summary>
        /// <param name="sn"></param>
        /// <returns>返回结果TRUE成功:FALSE失败</returns>
        public bool Pushcommandreboot(string sn)
        {
            return CreateCommand(sn, Command_REBOOT);
        }

        /// <summary>
        /// 连接状态命令
        /// </summary>
        /// <param name="sn"></param>
        /// <returns></returns>
        public bool PushcommandInfo(string sn)
        {
            return CreateCommand(sn, Command_INFO);
        }

        /// <summary>
        ///  `CHECK
        ///发送检查指令
        /// </summary>
        /// <param name="sn"></param>
        /// <returns>返回结果TRUE成功:FALSE失败</returns>
        public bool PushcommandCheck(string sn)
        {
            return CreateCommand(sn, Command_Check);
        }

        /// <summary>
        /// 清空当前设备的所有考勤记录.（若没有带设备序列号，则清空所有的设备）
        /// </summary>
        /// <param name="sn"></param>
        /// <returns></returns>
        public bool PushcommandClearLog(string sn)
        {
            return CreateCommand(sn, Command_ClearLog);
        }

        /// <summary>
        /// 清空设备中的用户信息（指纹、人脸、照片）.（若没有带设备序列号，则清空所有的设备）
        /// </summary>
        /// <param name="sn"></param>
        /// <returns></returns>
        public bool PushcommandClearData(string sn)
        {
            return CreateCommand(sn, Command_ClearData);
        }

        /// <summary>
        /// 控制设备重新加载配置参数.（若没有带设备序列号，则发送给所有的设备）
        /// </summary>
        /// <param name="sn"></param>
        /// <returns></returns>
        public bool PushcommandReloadOptions(string sn)
        {
            return CreateCommand(sn, Command_ReloadOptions);
        }

        /// <summary>
        /// The time text comes from the server's local clock, formatted by DateTime.ToString()
        /// under the current culture.
        /// </summary>
        public bool PushcommandSyncTime(string sn)
        {
            return CreateCommand(sn, "SET OPTION TIME=" + DateTime.Now.ToString());
        }

        /// <summary>
        /// The number is appended as-is, so datetype 1 gives "SET OPTION DtFmt=1". The value is not
        /// range-checked here.
        /// </summary>
        public bool pushcommanddateformat(string SN, int datetype)
        {
            string strcommand = Command_DateFormat + datetype.ToString();
            return CreateCommand(SN, strcommand);
        }
        
    }

    public class DeptPushqueue : PushQueueBLL<Department>
    {
        /// <summary>
        /// Overloads the base method with a List&lt;object&gt; parameter. It keeps the same gate,
        /// and an item that is not a Department is added as null instead of being skipped.
        /// </summary>
        public void SaveData(List<object> dataObj, EnumCRUD operation, bool needPush = true, bool ret = false)
        {
            if (bWDMSyncData && needPush & ret)
            {
              
                List<Department> data = new List<Department>();
                dataObj.ForEach(p =>
                {
                    data.Add(p as Department);
                });
                    pushqueueDAL.SavePushqueue<Department>(data, operation.ToString());
            }
        }
    }

    public class EmpPushqueue : PushQueueBLL<Employee>
    {
        /// <summary>
        /// Same gate and casting as the other typed overloads. A non-Employee item becomes a null
        /// entry in the list sent to the DAL.
        /// </summary>
        public void SaveData(List<object> data, EnumCRUD operation, bool needPush = true, bool ret = false)
        {
            if (bWDMSyncData && needPush & ret)
            {
                List<Employee> emps = new List<Employee>();
                data.ForEach(emp =>
                {
                    emps.Add(emp as Employee);
                });

                pushqueueDAL.SavePushqueue<Employee>(emps, operation.ToString());
            }
        }
    }
    /// <summary>
    /// Adds no overload, so punches can be queued only through the base SaveData with a
    /// List&lt;Punches&gt; or a single Punches.
    /// </summary>
    public class PunchPushqueue : PushQueueBLL<Punches>
    {
    }
    public class TemplatePushqueue : PushQueueBLL<Template>
    {
        /// <summary>
        /// Converts a List&lt;object&gt; to templates with `as`, so an item of another type becomes
        /// null. It queues only when the sync flag, needPush and ret are all true.
        /// </summary>
        public void SaveData(List<object> dataObj, EnumCRUD operation, bool needPush = true, bool ret = false)
        {
            if (bWDMSyncData && needPush & ret)
            {
                List<Template> data = new List<Template>();
                dataObj.ForEach(p =>
                {
                    data.Add(p as Template);
                });
                pushqueueDAL.SavePushqueue<Template>(data, operation.ToString());
            }
        }
    }

    public class TerminalPushqueue : PushQueueBLL<Terminal>
    {

        /// <summary>
        /// Same conversion for terminals: each element is cast with `as`, and the typed list is
        /// saved under the operation's name.
        /// </summary>
        public void SaveData(List<object> dataObj, EnumCRUD operation, bool needPush = true, bool ret = false)
        {
            if (bWDMSyncData && needPush & ret)
            {
                List<Terminal> data = new List<Terminal>();
                dataObj.ForEach(p =>
                {
                    data.Add(p as Terminal);
                });
                pushqueueDAL.SavePushqueue<Terminal>(data, operation.ToString());
            }
        }


    }
}
