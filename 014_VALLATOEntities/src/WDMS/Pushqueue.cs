using System;

namespace VALLATO.Entities.WDMS
{
    /// <summary>
    /// A row queued for the push server.
    /// </summary>
    [Serializable]
    public class Pushqueue
    {
        public virtual int id { get; set; }

        public virtual string Destination { get; set; }

        public virtual string Content { get; set; }

        public virtual string cuser1 { get; set; }
    }
}
