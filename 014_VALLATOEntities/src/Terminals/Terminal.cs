/*
 * Holds one device row: address, port or baud rate, serial number, connection password, kind and
 * status, the counts and stamps from its last read, and the zones, access groups and unlock
 * combinations it belongs to. Equals checks the id and the configuration fields only. Stamps,
 * counts, date format, first_connect, connection_model, AGR_version and the three lists are left
 * out, so a change to those alone leaves two copies equal. ToString gives a display text that
 * never depends on the id.
 */
using System;
using System.Collections.Generic;
using VALLATO.Global.Utilities;
using VALLATO.Entities.Access;

namespace VALLATO.Entities.Terminals
{
    /// <summary>
    /// A device: standalone (terminal_category 1), pull access panel (2) or Android (11).
    /// Equals compares the stored fields (ChangedData); GetHashCode uses id only.
    /// </summary>
    [Serializable]
    public class Terminal : IEquatable<Terminal>
    {
        public virtual int id { get; set; }

        public virtual int terminal_no { get; set; }

        public virtual string terminal_name { get; set; }

        public virtual string terminal_tcpip { get; set; }

        public virtual int terminal_port { get; set; }

        public virtual int terminal_baudrate { get; set; }

        public virtual long terminal_sn { get; set; }

        public virtual string terminal_sns { get; set; }

        public virtual string terminal_connectpwd { get; set; }

        public virtual int terminal_category { get; set; }

        public virtual int terminal_type { get; set; }

        // 1 = active.
        public virtual int terminal_status { get; set; }

        public virtual string terminal_AttLogStamp { get; set; }

        public virtual string terminal_photostamp { get; set; }

        public virtual string terminal_dateformat { get; set; }

        public virtual int terminal_punches { get; set; }

        public virtual int terminal_users { get; set; }

        public virtual int terminal_fingerprints { get; set; }

        public virtual int terminal_faces { get; set; }

        // 0 reset, 1 merge.
        public virtual int policy { get; set; }

        public virtual bool first_connect { get; set; }

        public virtual int isfromWDMS { get; set; }

        public virtual int user_capacity { get; set; }

        public virtual int connection_model { get; set; }

        public virtual string AGR_version { get; set; }

        /// <summary>
        /// The three lists start empty, so a new terminal can take zones or groups without a null
        /// check; a loader may replace them.
        /// </summary>
        public virtual IList<Zone> zoneList { get; set; } = new List<Zone>();

        public virtual IList<ACGroup> acGroupList { get; set; } = new List<ACGroup>();

        public virtual IList<ACUnlockComb> acUnlockCombList { get; set; } = new List<ACUnlockComb>();

        public virtual bool Equals(Terminal other)
        {
            if (ReferenceEquals(other, null))
                return false;
            if (ReferenceEquals(this, other))
                return true;
            // Numbers and flags compare with ==, the strings through
            // SerializationHelper.CompareString; every field here must match for true.
            return id == other.id
                && terminal_no == other.terminal_no
                && SerializationHelper.CompareString(terminal_name, other.terminal_name)
                && SerializationHelper.CompareString(terminal_tcpip, other.terminal_tcpip)
                && terminal_port == other.terminal_port
                && terminal_baudrate == other.terminal_baudrate
                && terminal_sn == other.terminal_sn
                && SerializationHelper.CompareString(terminal_sns, other.terminal_sns)
                && SerializationHelper.CompareString(terminal_connectpwd, other.terminal_connectpwd)
                && terminal_category == other.terminal_category
                && terminal_type == other.terminal_type
                && terminal_status == other.terminal_status
                && policy == other.policy
                && isfromWDMS == other.isfromWDMS
                && user_capacity == other.user_capacity;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as Terminal);
        }

        public override int GetHashCode()
        {
            // Equal terminals share an id, so hashing the id alone keeps Equals and GetHashCode
            // consistent; two edited copies of one row hash alike yet compare unequal, which
            // hashed collections allow.
            return id.GetHashCode();
        }

        public override string ToString()
        {
            // Falls back to the TCP/IP text when the name is null or empty, so an unnamed terminal
            // still shows its address; with both empty the result is that empty or null address.
            return string.IsNullOrEmpty(terminal_name) ? terminal_tcpip : terminal_name;
        }
    }
}
