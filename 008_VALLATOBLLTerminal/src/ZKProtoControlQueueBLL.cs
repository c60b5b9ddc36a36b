/*
 * Manages ZKProtoControlQueue records through one ZKProtoControlQueueDAL built in the constructor,
 * mapping DAL results to ErrorCode values, booleans or integer counts. Create and the batch
 * methods catch exceptions and report failure, while update, delete, the reads and DeleteAll let
 * exceptions propagate. DeleteAll clears the whole table with raw SQL, and FindNoErrorControlQueue
 * returns only entries whose return_flag is not -1.
 */
using System.Collections.Generic;
using System.Linq;
using VALLATO.DAL.Terminal;
using VALLATO.DAL.Base;
using VALLATO.Entities.Terminals;
using VALLATO.Global.Core;

namespace VALLATO.BLL.Terminal
{
    public class ZKProtoControlQueueBLL
    {
        private ZKProtoControlQueueDAL controlQueueDAL;

        public ZKProtoControlQueueBLL()
        {
            controlQueueDAL = new ZKProtoControlQueueDAL();
        }

        /// <summary>
        /// create a control queue 
        /// </summary>
        /// <param name="controlQueue">control queue</param>
        /// <returns>return status of create operation</returns>
        public ErrorCode CreateControlQueue(ZKProtoControlQueue controlQueue)
        {
            try
            {
                //create the record and return the status of this operation
                object obj = this.controlQueueDAL.Create(controlQueue);

                // Any non-null object from Create counts as success; the object itself is
                // discarded.
                if (obj!=null)
                {
                    return ErrorCode.SUCCESS;
                }
                else
                {
                    return ErrorCode.FAILURE;
                }
            }
            catch 
            {
                return ErrorCode.FAILURE;
            }
        }


        public bool BatchCreateControlQueue(List<object> controlQueueList)
        {
            try
            {
                // On exception false is returned, indistinguishable from the DAL itself returning
                // false.
                return this.controlQueueDAL.BatchAddEntity(controlQueueList);
            }
            catch 
            {
                return false;
            }
        }

        //update the control queue in database
        public ErrorCode UpdateControlQueue(ZKProtoControlQueue controlQueue)
        {
            // Exceptions from Update are not caught here, unlike the create methods, so callers
            // must handle them.
            return this.controlQueueDAL.Update(controlQueue) ? ErrorCode.SUCCESS : ErrorCode.FAILURE;
        }

        /// <summary>
        /// delete a control queue from database
        /// </summary>
        /// <param name="controlQueue">wish be deleted a control queue</param>
        /// <returns>return status of delete operation</returns>
        public ErrorCode DeleteControlQueue(ZKProtoControlQueue controlQueue)
        {
            // Unlike the terminal event delete, there is no prior lookup by id; the DAL's boolean
            // alone decides SUCCESS or FAILURE.
            return this.controlQueueDAL.Delete(controlQueue) ? ErrorCode.SUCCESS : ErrorCode.FAILURE;
        }

        public int BatchDeleteControlQueue(List<object> controlQueueList)
        {
            try
            {
                return this.controlQueueDAL.BatchDeleteEntity(controlQueueList);
            }
            catch 
            {
                // Returns 0 on exception, the same value as a batch that deleted nothing.
                return 0;
            }
        }

        public List<ZKProtoControlQueue> GetAllControlQueue()
        {
            return new List<ZKProtoControlQueue>(this.controlQueueDAL.FindAll());
        }

        public int DeleteAll()
        {
            // No WHERE clause and no parameters, so every row in the table is removed; null is
            // passed in place of a parameter table.
            const string delete = @" delete from zkproto_control_queue";
            return this.controlQueueDAL.CreateSQLQuery(delete, null);
        }

        public List<ZKProtoControlQueue> FindNoErrorControlQueue()
        {
            // Entity query on return_flag: rows holding -1 are excluded and every other value is
            // returned.
            const string select = @"from ZKProtoControlQueue e where e.return_flag!=-1";
            return new List<ZKProtoControlQueue>(this.controlQueueDAL.GetEntities(select, null));
        }
    }
}
