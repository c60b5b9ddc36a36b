/*
 * Holds an integer ID and a VerifyStyle string as read-write properties over private fields, with
 * no validation.
 */
namespace VALLATO.UI.Access
{
    public class VerifyStyles
    {
        private int _id;
        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Stays null until assigned.
        /// </summary>
        private string _verifyStyle;
        public string VerifyStyle
        {
            get { return _verifyStyle; }
            set { _verifyStyle = value; }
        }

    }
}
