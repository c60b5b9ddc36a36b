/*
 * Holds one work code: its number, name and description, plus the code and id it has in the
 * middleware.
 */
using System;

namespace VALLATO.Entities.Terminals
{
    [Serializable]
    public class Workcode
    {
        public virtual int id { get; set; }

        public virtual int wc_code { get; set; }

        public virtual string wc_name { get; set; }

        public virtual string description { get; set; }

        public virtual int middleware_code { get; set; }

        public virtual long middleware_id { get; set; }
    }
}
