using System;
using System.Collections.Generic;
using VALLATO.Global.Utilities;
using VALLATO.Entities.HR;

namespace VALLATO.Entities.Terminals
{
    /// <summary>
    /// A group of terminals and the employees they carry.
    /// Equals compares the stored fields, so two loads of one row are equal (List.Contains) and an
    /// edited copy is not (ChangedData); GetHashCode uses id only.
    /// </summary>
    [Serializable]
    public class Zone : IEquatable<Zone>
    {
        public virtual int id { get; set; }

        public virtual int zone_code { get; set; }

        public virtual string zoneName { get; set; }

        public virtual string description { get; set; }

        public virtual long clientID { get; set; }

        public virtual long zoneID { get; set; }

        // 1 = the default zone.
        public virtual int defaultZone { get; set; }

        public virtual IList<Terminal> terminalList { get; set; } = new List<Terminal>();

        public virtual IList<Employee> employeeList { get; set; } = new List<Employee>();

        public virtual IList<Message> messageList { get; set; } = new List<Message>();

        // Not persisted: employees gathered for a device sync.
        public virtual List<Employee> zoneEmployeeList { get; set; } = new List<Employee>();

        /// <summary>
        /// Not persisted: the same as id (EmployeeModule compares zones by zone_ID).
        /// </summary>
        public virtual int zone_ID
        {
            get { return id; }
        }

        public virtual bool Equals(Zone other)
        {
            if (ReferenceEquals(other, null))
                return false;
            if (ReferenceEquals(this, other))
                return true;
            return id == other.id
                && zone_code == other.zone_code
                && SerializationHelper.CompareString(zoneName, other.zoneName)
                && SerializationHelper.CompareString(description, other.description)
                && clientID == other.clientID
                && zoneID == other.zoneID
                && defaultZone == other.defaultZone;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as Zone);
        }

        public override int GetHashCode()
        {
            return id.GetHashCode();
        }

        public override string ToString()
        {
            return zoneName;
        }
    }
}
