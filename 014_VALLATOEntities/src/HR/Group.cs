/*
 * A named set of employees, kept as a comma-separated id string in employees instead of a
 * collection; ToString shows group_name.
 */
using System;

namespace VALLATO.Entities.HR
{
    [Serializable]
    public class Group
    {
        public virtual int id { get; set; }

        public virtual string group_name { get; set; }

        // Comma-separated employee ids.
        public virtual string employees { get; set; }

        public override string ToString()
        {
            return group_name;
        }
    }
}
