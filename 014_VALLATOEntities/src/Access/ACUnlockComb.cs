/*
 * Holds one unlock combination of a terminal: an id, a name and up to five access group slots.
 */
using System;
using VALLATO.Entities.Terminals;

namespace VALLATO.Entities.Access
{
    [Serializable]
    public class ACUnlockComb
    {
        public virtual int id { get; set; }

        public virtual int unlockComb_id { get; set; }

        public virtual string unlockComb_name { get; set; }

        public virtual Terminal terminal { get; set; }

        /// <summary>
        /// The five slots are independent references; nothing here orders them, forbids repeats or
        /// checks that they belong to the same terminal.
        /// </summary>
        public virtual ACGroup unlockComb_group1 { get; set; }

        public virtual ACGroup unlockComb_group2 { get; set; }

        public virtual ACGroup unlockComb_group3 { get; set; }

        public virtual ACGroup unlockComb_group4 { get; set; }

        public virtual ACGroup unlockComb_group5 { get; set; }
    }
}
