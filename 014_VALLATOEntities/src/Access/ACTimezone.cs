/*
 * Describes one access time zone as a start and end time per weekday, compares zones field by
 * field and renders them in the device's digit form. Equality covers id, name and all fourteen
 * times but leaves out inDB, so a saved and an unsaved copy of the same zone compare equal; the
 * hash uses timezone_id only, which equal zones always share.
 */
using System;
using VALLATO.Global.Utilities;

namespace VALLATO.Entities.Access
{
    /// <summary>
    /// An access time zone: a start and end time for each weekday. timezone_id is the key.
    /// </summary>
    [Serializable]
    public class ACTimezone : IEquatable<ACTimezone>
    {
        /// <summary>
        /// timezone_id is also the value ACGroup compares and UserACPrivilege writes for a zone,
        /// with 0 standing for no zone.
        /// </summary>
        public virtual int timezone_id { get; set; }

        public virtual string timezone_name { get; set; }

        public virtual DateTime timezone_SunStart { get; set; }

        public virtual DateTime timezone_SunEnd { get; set; }

        public virtual DateTime timezone_MonStart { get; set; }

        public virtual DateTime timezone_MonEnd { get; set; }

        public virtual DateTime timezone_TuesStart { get; set; }

        public virtual DateTime timezone_TuesEnd { get; set; }

        public virtual DateTime timezone_WedStart { get; set; }

        public virtual DateTime timezone_WedEnd { get; set; }

        public virtual DateTime timezone_ThursStart { get; set; }

        public virtual DateTime timezone_ThursEnd { get; set; }

        public virtual DateTime timezone_FriStart { get; set; }

        public virtual DateTime timezone_FriEnd { get; set; }

        public virtual DateTime timezone_SatStart { get; set; }

        public virtual DateTime timezone_SatEnd { get; set; }

        // Not persisted: true once the row is saved.
        public virtual bool inDB { get; set; }

        public virtual bool Equals(ACTimezone other)
        {
            if (ReferenceEquals(other, null))
                return false;
            if (ReferenceEquals(this, other))
                return true;
            // The times are compared as whole DateTime values, date part included, while
            // ToAccString keeps only hours and minutes, so two zones can differ here yet give the
            // same device string.
            return timezone_id == other.timezone_id
                && SerializationHelper.CompareString(timezone_name, other.timezone_name)
                && timezone_SunStart == other.timezone_SunStart && timezone_SunEnd == other.timezone_SunEnd
                && timezone_MonStart == other.timezone_MonStart && timezone_MonEnd == other.timezone_MonEnd
                && timezone_TuesStart == other.timezone_TuesStart && timezone_TuesEnd == other.timezone_TuesEnd
                && timezone_WedStart == other.timezone_WedStart && timezone_WedEnd == other.timezone_WedEnd
                && timezone_ThursStart == other.timezone_ThursStart && timezone_ThursEnd == other.timezone_ThursEnd
                && timezone_FriStart == other.timezone_FriStart && timezone_FriEnd == other.timezone_FriEnd
                && timezone_SatStart == other.timezone_SatStart && timezone_SatEnd == other.timezone_SatEnd;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as ACTimezone);
        }

        public override int GetHashCode()
        {
            return timezone_id.GetHashCode();
        }

        /// <summary>
        /// The device form: "HHmmHHmm" (start, end) for Sunday to Saturday, 56 digits.
        /// </summary>
        public virtual string ToAccString()
        {
            // Days are joined Sunday first; seven spans of eight digits each give the 56-digit
            // string, with no separator between days.
            return Span(timezone_SunStart, timezone_SunEnd) + Span(timezone_MonStart, timezone_MonEnd)
                + Span(timezone_TuesStart, timezone_TuesEnd) + Span(timezone_WedStart, timezone_WedEnd)
                + Span(timezone_ThursStart, timezone_ThursEnd) + Span(timezone_FriStart, timezone_FriEnd)
                + Span(timezone_SatStart, timezone_SatEnd);
        }

        private static string Span(DateTime start, DateTime end)
        {
            // Each span is start then end as HHmm, so 08:30 to 17:00 gives 08301700; seconds and
            // the date are dropped.
            return start.ToString("HHmm") + end.ToString("HHmm");
        }

        public override string ToString()
        {
            return timezone_name;
        }
    }
}
