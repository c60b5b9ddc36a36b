using System;

namespace VALLATO.DomainModel.Entities
{
    /// <summary>
    /// Fingerprint, password or card template of one employee.
    /// </summary>
    [Serializable]
    public class Template
    {
        public virtual int id { get; set; }

        /// <summary>
        /// 手指编号
        /// </summary>
        public virtual int finger_id { get; set; }

        public virtual string template_str { get; set; }

        public virtual int template_len { get; set; }

        public virtual int template_type { get; set; }

        /// <summary>
        /// 1 password, 2 fingerprint, 3 card.
        /// </summary>
        public virtual byte flag { get; set; }

        public virtual int effective { get; set; }

        public virtual int action_group { get; set; }

        public virtual string pwd_str { get; set; }

        public virtual string salt { get; set; }

        public virtual Employee employee { get; set; }
    }
}
