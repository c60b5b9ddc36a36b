using System;

namespace VALLATO.DomainModel.Entities
{
    /// <summary>
    /// One punch read from a terminal or entered by hand.
    /// </summary>
    [Serializable]
    public class Punches
    {
        public virtual int id { get; set; }

        public virtual DateTime punch_time { get; set; }

        /// <summary>
        /// "1" marks a punch entered by hand.
        /// </summary>
        public virtual string punch_type { get; set; }

        /// <summary>
        /// Work code and work state as the terminal sent them; they need not be numeric.
        /// </summary>
        public virtual string workcode { get; set; }

        public virtual string workstate { get; set; }

        public virtual int status { get; set; }

        public virtual int processed { get; set; }

        public virtual int attendance_event { get; set; }

        public virtual int login_combination { get; set; }

        public virtual string annotation { get; set; }

        public virtual string operators { get; set; }

        public virtual string operator_reason { get; set; }

        public virtual DateTime? operator_time { get; set; }

        public virtual long middleware_id { get; set; }

        public virtual Employee employee { get; set; }

        /// <summary>
        /// Null when the punch came from no known terminal.
        /// </summary>
        public virtual Terminal terminal { get; set; }
    }
}
