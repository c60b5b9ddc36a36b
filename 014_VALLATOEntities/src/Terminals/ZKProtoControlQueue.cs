/*
 * Holds one queued command: an action code with info text for a target, the zone id it replaces,
 * when it was created, sent and answered, and the flag it returned.
 */
using System;

namespace VALLATO.Entities.Terminals
{
    [Serializable]
    public class ZKProtoControlQueue
    {
        public virtual int id { get; set; }

        public virtual int action { get; set; }

        public virtual string info { get; set; }

        public virtual int target { get; set; }

        public virtual long replace_zoneId { get; set; }

        public virtual DateTime create_time { get; set; }

        public virtual DateTime sendout_time { get; set; }

        public virtual DateTime return_time { get; set; }

        public virtual int return_flag { get; set; }
    }
}
