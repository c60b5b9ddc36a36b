/*
 * Records which employee pins must be removed from which terminals, as DeletedEmployee rows, and
 * deletes those rows again. BatchCreateNeedDeletedEmployee expands each pin-and-zone pair into one
 * row per terminal of that zone, looked up through GetZoneTerminal, and hands the rows to
 * BatchCreateDeletedEmployee. The batch methods turn any exception into false or 0. The delete
 * methods run SQL against hr_delete_employee with the terminal id as a named parameter.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using VALLATO.Entities.HR;
using VALLATO.DAL.HR;

using System.Collections;

using System.Data.SqlClient;
using VALLATO.DAL.Base;
using VALLATO.Entities.Terminals;
using VALLATO.DAL.Terminal;
namespace VALLATO.BLL.HR
{
    public class DeletedEmployeeBLL
    {
        private DeletedEmployeeDAL deletedEmployeeDAL;
        public DeletedEmployeeBLL()
        {
            deletedEmployeeDAL = new DeletedEmployeeDAL();
        }

        public List<DeletedEmployee> GetAll()
        {
            return new List<DeletedEmployee>(deletedEmployeeDAL.FindAll());
        }


        /// <summary>
        /// batch add deletedEmployee rows into database,  it would binding the zone to terminal to find the correct terminal id.
        /// </summary>
        public bool BatchCreateNeedDeletedEmployee(List<NeedDeletedZoneEmployee> list)
        {
            List<object> deletedEmployeeList = new List<object>();
            List<Terminal> zoneterminalList = new List<Terminal>();
            // Terminals are fetched again only when the zone differs from the previous item's, so
            // a list sorted by zone needs one lookup per zone. A first item whose zone_id is -1
            // skips the lookup and adds no rows.
            int zone_id = -1;
            foreach (NeedDeletedZoneEmployee ndzEmp in list)
            {
                if (zone_id != ndzEmp.zone_id)
                {
                    zoneterminalList = this.GetZoneTerminal(ndzEmp.zone_id);
                    zone_id = ndzEmp.zone_id;
                }
                // A zone with no terminals, or one that is not found, adds no rows for that pin.
                foreach (Terminal t in zoneterminalList)
                {
                    deletedEmployeeList.Add(new DeletedEmployee { emp_pin = ndzEmp.emp_pin, terminal_id = t.id });
                }
            }

            return this.BatchCreateDeletedEmployee(deletedEmployeeList);
        }

        /// <summary>
        /// batch add deletedEmployee rows
        /// </summary>
        public bool BatchCreateDeletedEmployee(List<object> deletedEmployeeList)
        {
            try
            {
                return deletedEmployeeDAL.BatchAddEntity(deletedEmployeeList);
            }
            catch
            {
                return false;
            }
        }

        public int BatchDeleteDeletedEmployee(List<object> deletedEmployeeList)
        {
            try
            {
                return deletedEmployeeDAL.BatchDeleteEntity(deletedEmployeeList);
            }
            catch
            {
                return 0;
            }
        }

        public int DeleteDeletedEmployee(string pins, int terminal_id)
        {
            // QuotePins turns the comma list into quoted SQL literals, so 12, 'A7' becomes
            // '12','A7'. A null or empty pins string is inserted unchanged.
            string sql = string.Format(" delete from hr_delete_employee where emp_pin in ({0}) and terminal_id=:terminal_id ", QuotePins(pins));
            Hashtable ht = new Hashtable();
            ht.Add("terminal_id", terminal_id);
            return deletedEmployeeDAL.CreateSQLQuery(sql, ht);

        }
        public int DeleteDeletedEmployee( int terminal_id)
        {
            string sql = " delete from hr_delete_employee where terminal_id=:terminal_id ";
            Hashtable ht = new Hashtable();
            ht.Add("terminal_id", terminal_id);
            return deletedEmployeeDAL.CreateSQLQuery(sql, ht);

        }

        public List<DeletedEmployee> GetDeletedEmployeeByTermina(int terminal_id)
        {
            string hql = " from DeletedEmployee d where d.terminal_id=:terminal_id ";

            Hashtable ht = new Hashtable();

            ht.Add("terminal_id", terminal_id);

            return new List<DeletedEmployee>(deletedEmployeeDAL.GetEntities(hql, ht));
        }
        private List<Terminal> GetZoneTerminal(int zone_id)
        {

            ZoneDAL z = new ZoneDAL();

            string sql = " from Zone z left join fetch z.terminalList where z.id=:zone_id ";
            Hashtable ht = new Hashtable();

            ht.Add("zone_id", zone_id);

            // Fetch-joining terminalList loads the zone's terminals in the same query.
            // FirstOrDefault yields null when no zone has the id, and an empty list is returned
            // instead.
            Zone zone= z.GetEntities(sql, ht).FirstOrDefault();
            if (zone != null)
            {
                return new List<Terminal>(zone.terminalList);
            }
            else
            {
                return new List<Terminal>(); 
            }
        }

        private static string QuotePins(string pins)
        {
            if (string.IsNullOrEmpty(pins)) return pins;
            string[] parts = pins.Split(',');
            for (int k = 0; k < parts.Length; k++)
            {
                // Each part is trimmed of spaces and then of surrounding single quotes, so pins
                // that are already quoted are not quoted twice. Any quote left inside is doubled,
                // e.g. O'1 becomes 'O''1'.
                string pin = parts[k].Trim().Trim('\'');
                parts[k] = "'" + pin.Replace("'", "''") + "'";
            }
            return string.Join(",", parts);
        }
      
    }

    public class NeedDeletedZoneEmployee
    {
        public string emp_pin { get; set; }
        public int zone_id { get; set; }
    }

}
