using System.Net;
using System.Net.Mail;
using VALLATO.Entities.System;

namespace VALLATO.Global.Utilities
{
    /// <summary>
    /// Sends HTML mail through the SMTP server of the e-mail settings. It lives in the DAL part, the lowest part
    /// above the entities, because the entities part already references VALLATO.Global.Utilities.
    /// </summary>
    public class EmailHelper
    {
        private readonly EmailSetEntity emailSet;

        public EmailHelper(EmailSetEntity emailSet)
        {
            this.emailSet = emailSet;
        }

        /// <summary>
        /// Throws when the mail cannot be sent. to may hold several addresses split by ',' or ';'.
        /// </summary>
        public void SendEmail(string subject, string body, string to)
        {
            using (MailMessage message = new MailMessage())
            using (SmtpClient client = new SmtpClient(emailSet.smtpServer, emailSet.smtpPort))
            {
                message.From = new MailAddress(emailSet.sendEmail, emailSet.Alias ?? string.Empty);
                message.To.Add(to.Replace(';', ','));
                message.Subject = subject;
                message.Body = body;
                message.IsBodyHtml = true;
                client.EnableSsl = emailSet.SSLFlag;
                if (emailSet.CredentialsFlag)
                    client.Credentials = new NetworkCredential(emailSet.sendEmail, emailSet.password);
                client.Send(message);
            }
        }
    }
}
