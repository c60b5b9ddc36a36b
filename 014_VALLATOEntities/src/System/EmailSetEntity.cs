/*
 * Carries outgoing mail settings: SMTP server and port, whether credentials and SSL are used, and
 * the sender address, password and alias. It also has one boolean each for early-out, late, absent
 * and leave, named for the event types mail relates to.
 */
using System;

namespace VALLATO.Entities.System
{
    [Serializable]
    public class EmailSetEntity
    {
        #region 공통변수



        private string _smtpServer;
        public virtual string smtpServer
        {
            get { return _smtpServer; }
            set { _smtpServer = value; }
        }


        /// <summary>
        /// An int that defaults to zero; the setter does not check it against the valid port range.
        /// </summary>
        private int _smtpPort;
        public virtual int smtpPort
        {
            get { return _smtpPort; }
            set { _smtpPort = value; }
        }

        /// <summary>
        /// CredentialsFlag and SSLFlag are independent booleans, and nothing here makes password
        /// depend on CredentialsFlag.
        /// </summary>
        private bool _CredentialsFlag;
        public virtual bool CredentialsFlag
        {
            get { return _CredentialsFlag; }
            set { _CredentialsFlag = value; }
        }

        private bool _SSLFlag;
        public virtual bool SSLFlag
        {
            get { return _SSLFlag; }
            set { _SSLFlag = value; }
        }

        private string _sendEmail;
        public virtual string sendEmail
        {
            get { return _sendEmail; }
            set { _sendEmail = value; }
        }

        /// <summary>
        /// Held exactly as assigned; this class does not transform the value.
        /// </summary>
        private string _password;
        public virtual string password
        {
            get { return _password; }
            set { _password = value; }
        }
        private string _Alias;
        public virtual string Alias
        {
            get { return _Alias; }
            set { _Alias = value; }
        }

        /// <summary>
        /// The four send flags are independent and all default to false.
        /// </summary>
        private bool _sendEarlyOut;
        public virtual bool sendEarlyOut
        {
            get { return _sendEarlyOut; }
            set { _sendEarlyOut = value; }
        }

        private bool _sendLate;
        public virtual bool sendLate
        {
            get { return _sendLate; }
            set { _sendLate = value; }
        }

        private bool _sendAbsent;
        public virtual bool sendAbsent
        {
            get { return _sendAbsent; }
            set { _sendAbsent = value; }
        }

        private bool _sendLeave;
        public virtual bool sendLeave
        {
            get { return _sendLeave; }
            set { _sendLeave = value; }
        }
        #endregion
    }
}
