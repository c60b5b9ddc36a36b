/*
 * Carries a memo's status, subject and body as three plain string properties backed by private
 * fields.
 */
namespace VALLATO.UI.Report
{
    public class MemoData
    {
        private string _status;
        /// <summary>
        /// Setters store values unchanged, so null or empty strings pass through unchecked.
        /// </summary>
        public string status
        {
            get { return _status; }
            set { _status = value; }
        }
        private string _subject;
        public string subject
        {
            get { return _subject; }
            set { _subject = value; }
        }
        private string _memo;
        public string memo
        {
            get { return _memo; }
            set { _memo = value; }
        }
    }





}
