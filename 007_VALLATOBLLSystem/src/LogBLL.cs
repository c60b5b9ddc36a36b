/*
 * Writes operator log entries through LogDAL and reads them back; CreateLog takes its operator
 * from the first user LoginManagement holds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VALLATO.DAL.System;

namespace VALLATO.BLL.System
{
    /// <summary>
    /// The operator log (sys_log).
    /// </summary>
    public static class LogBLL
    {
        /// <summary>
        /// Logs what the signed-in user did; without one, the operator is empty.
        /// </summary>
        public static void CreateLog(string tableName, string operateType, string message)
        {
            // Login fills loginUser with the accounts matching the name and password, and leaves
            // it empty under NoneLogin or a failed sign-in.
            Entities.System.User user = LoginManagement.loginUser.FirstOrDefault();
            new LogDAL().Create(new Entities.System.Log
            {
                TableName = tableName,
                OperateType = operateType,
                Operator = user == null ? string.Empty : user.username,
                log_date = DateTime.Now,
                message = message
            });
        }

        public static List<Entities.System.Log> GetAllLogs()
        {
            // Reads the whole table in a session of its own.
            return new List<Entities.System.Log>(new LogDAL().FindAll());
        }

        public static bool BatchCreateLog(List<object> list)
        {
            // Saves every entry in one transaction: if any save fails, all are rolled back and
            // false is returned.
            return new LogDAL().BatchAddEntity(list);
        }
    }
}
