/*
 * Describes one access group and defines its equality: two groups match when their own fields
 * match and their time zones and terminal match by id alone, with a missing reference counted as
 * id 0. The hash uses id only, which stays consistent because equal groups always share an id.
 */
using System;
using VALLATO.Global.Utilities;
using VALLATO.Entities.Terminals;

namespace VALLATO.Entities.Access
{
    /// <summary>
    /// An access group (1-10) of one terminal with up to three time zones.
    /// </summary>
    [Serializable]
    public class ACGroup : IEquatable<ACGroup>
    {
        public virtual int id { get; set; }

        public virtual int acgroup_id { get; set; }

        public virtual string acgroup_name { get; set; }

        public virtual ACTimezone acgroup_timezone1 { get; set; }

        public virtual ACTimezone acgroup_timezone2 { get; set; }

        public virtual ACTimezone acgroup_timezone3 { get; set; }

        public virtual int acgroup_verifystytle { get; set; }

        public virtual bool acgroup_holidayValid { get; set; }

        public virtual Terminal terminal { get; set; }

        public virtual bool Equals(ACGroup other)
        {
            if (ReferenceEquals(other, null))
                return false;
            if (ReferenceEquals(this, other))
                return true;
            // Time zones are compared through TzId, so zones with the same timezone_id but
            // different hours still count as equal, and a null zone matches a zone whose id is 0.
            return id == other.id
                && acgroup_id == other.acgroup_id
                && SerializationHelper.CompareString(acgroup_name, other.acgroup_name)
                && TzId(acgroup_timezone1) == TzId(other.acgroup_timezone1)
                && TzId(acgroup_timezone2) == TzId(other.acgroup_timezone2)
                && TzId(acgroup_timezone3) == TzId(other.acgroup_timezone3)
                && acgroup_verifystytle == other.acgroup_verifystytle
                && acgroup_holidayValid == other.acgroup_holidayValid
                && (terminal == null ? 0 : terminal.id) == (other.terminal == null ? 0 : other.terminal.id);
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as ACGroup);
        }

        public override int GetHashCode()
        {
            return id.GetHashCode();
        }

        /// <summary>
        /// Maps a null zone to 0 so the comparisons above never dereference null.
        /// </summary>
        private static int TzId(ACTimezone tz)
        {
            return tz == null ? 0 : tz.timezone_id;
        }

        public override string ToString()
        {
            return acgroup_name;
        }
    }
}
