using System;

namespace VALLATO.Entities.HR
{
    /// <summary>
    /// An employee PIN still to be removed from a terminal.
    /// </summary>
    [Serializable]
    public class DeletedEmployee
    {
        public virtual int id { get; set; }

        public virtual string emp_pin { get; set; }

        public virtual int terminal_id { get; set; }
    }
}
