using System;

namespace VALLATO.Entities.HR
{
    /// <summary>
    /// A credential of an employee: fingerprint or face template, password or card (see flag).
    /// </summary>
    [Serializable]
    public class Template
    {
        public virtual int id { get; set; }

        public virtual Employee employee { get; set; }

        public virtual int template_index { get; set; }

        public virtual string template_str { get; set; }

        // 9/10 finger, 99 face.
        public virtual int template_type { get; set; }

        public virtual int template_len { get; set; }

        public virtual int effective { get; set; }

        // 1 password, 2 finger, 3 card.
        public virtual int flag { get; set; }

        public virtual int action_group { get; set; }

        public virtual int isForce { get; set; }

        public virtual string pwd_str { get; set; }

        public virtual string salt { get; set; }
    }
}
