/*
 * Pairs one work state code with its alias text, one row per state.
 */
using System;

namespace VALLATO.Entities.Terminals
{
    [Serializable]
    public class Workstate
    {
        public virtual int id { get; set; }

        public virtual int ws_code { get; set; }

        public virtual string ws_alias { get; set; }
    }
}
