/*
 * Holds one pay code with its number, description, type, sign and flags for deduction and
 * deletion; ToString returns pc_desc, so any control that shows the object as text shows its
 * description.
 */
using System;

namespace VALLATO.Entities.HR
{
    [Serializable]
    public class Paycode
    {
        public virtual int id { get; set; }

        public virtual int pc_code { get; set; }

        public virtual string pc_desc { get; set; }

        public virtual int pc_type { get; set; }

        public virtual string sign { get; set; }

        public virtual bool deduct { get; set; }

        public virtual bool pc_delete { get; set; }

        public override string ToString()
        {
            return pc_desc;
        }
    }
}
