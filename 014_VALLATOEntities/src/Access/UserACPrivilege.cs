using System;
using VALLATO.Entities.HR;
using VALLATO.Entities.Terminals;

namespace VALLATO.Entities.Access
{
    [Serializable]
    public class UserACPrivilege
    {
        public virtual int id { get; set; }

        public virtual Employee employee { get; set; }

        public virtual Terminal terminal { get; set; }

        public virtual ACGroup acGroup { get; set; }

        public virtual ACTimezone acTimezone1 { get; set; }

        public virtual ACTimezone acTimezone2 { get; set; }

        public virtual ACTimezone acTimezone3 { get; set; }

        public virtual bool disable { get; set; }

        // true: the user follows acGroup; false: its own time zones.
        public virtual bool isUserGroup { get; set; }

        // 0 = the group's verify style, n = GlobaVaribles.VerifyStyles[n - 1].
        public virtual int verifystytle { get; set; }

        /// <summary>
        /// The user's own time zones in the device form "tz1:tz2:tz3:1" (0 for an empty slot; the
        /// last 1 says the user does not use its group's time zones).
        /// </summary>
        public virtual string ToAccString()
        {
            return string.Format("{0}:{1}:{2}:1", TzId(acTimezone1), TzId(acTimezone2), TzId(acTimezone3));
        }

        private static int TzId(ACTimezone tz)
        {
            return tz == null ? 0 : tz.timezone_id;
        }
    }
}
