/*
 * Holds only an id and a reference to its Group.
 */
using System;

namespace VALLATO.Entities.HR
{
    [Serializable]
    public class GroupItem
    {
        public virtual int id { get; set; }

        public virtual Group group { get; set; }
    }
}
