/*
 * Provides terminal event operations on top of one TerminalEventDAL built in the constructor,
 * passing each call straight through to it. The date-based read and delete build query strings
 * whose named parameters are bound from a Hashtable. Create and the two batch methods turn
 * exceptions into FAILURE, false or 0, while the single delete, the reads and the date delete let
 * exceptions propagate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VALLATO.Entities.Terminals;
using VALLATO.DAL.Terminal;
using VALLATO.DAL.Base;
using VALLATO.Global.Core;
using System.Collections;

namespace VALLATO.BLL.Terminal
{
    public class TerminalEventBLL
    {
        private TerminalEventDAL terminalEventDAL;

        public TerminalEventBLL()
        {
            terminalEventDAL = new TerminalEventDAL();
        }

        public List<TerminalEvent> GetAllTerminalEvent()
        {
            return new List<TerminalEvent>(this.terminalEventDAL.FindAll());
        }

        public List<TerminalEvent> GetTerminalEventByDate(DateTime startDate, DateTime endDate)
        {
            // Both bounds are inclusive: the start is cut to midnight and the end is stretched to
            // the last second of its day, so an end date at 14:30 becomes 23:59:59 that same day
            // and the whole day is covered.
            const string select = @" from TerminalEvent tv where tv.occurtime>=:startDate and tv.occurtime<=:endDate";
            Hashtable ht = new Hashtable();
            ht.Add("startDate", startDate.Date);
            ht.Add("endDate", endDate.Date.AddDays(1).AddSeconds(-1));
            return new List<TerminalEvent>(this.terminalEventDAL.GetEntities(select, ht));
        }

        public ErrorCode CreateTerminalEvent(TerminalEvent terminalEvent)
        {
            try
            {
                object obj = this.terminalEventDAL.Create(terminalEvent);

                // A null result from Create is treated as failure, the same as a thrown exception.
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


        /// <summary>
        /// Exceptions are swallowed, so false covers both a DAL-reported failure and a thrown
        /// error.
        /// </summary>
        public bool BatchCreateTerminalEvent(List<object> terminalEventList)
        {
            try
            {
                return this.terminalEventDAL.BatchAddEntity(terminalEventList);

            }
            catch 
            {
                return false;
            }

        }


        public ErrorCode DeleteTerminalEvent(TerminalEvent terminalEvent)
        {
            // The id is looked up first so a missing record returns RECORD_NOT_EXIST instead of
            // reaching Delete; the lookup and the delete are separate calls.
            if (GetTerminalEventByID(terminalEvent.id) == null)
            {
                return ErrorCode.RECORD_NOT_EXIST;
            }

            return this.terminalEventDAL.Delete(terminalEvent) ? ErrorCode.SUCCESS : ErrorCode.FAILURE;
        }

        public int BatchDeleteTerminalEvent(List<object> terminalEventList)
        {
            try
            {
                return this.terminalEventDAL.BatchDeleteEntity(terminalEventList);
            }
            catch 
            {
                // Zero on exception cannot be told apart from a batch that removed nothing.
                return 0;
            }

        }

        public int DeleteTerminalEventByDate(DateTime date)
        {
            // Raw SQL against the table rather than an entity query; the comparison is strict
            // against midnight of the given date, so events on that day itself are kept.
            const string delete = @" delete from att_terminal_events where occurtime<:date";
            Hashtable ht = new Hashtable();
            ht.Add("date", date.Date);
            return this.terminalEventDAL.CreateSQLQuery(delete, ht);
        }

        public TerminalEvent GetTerminalEventByID(int id)
        {
            return this.terminalEventDAL.GetEntity(id);
        }

    }
}
