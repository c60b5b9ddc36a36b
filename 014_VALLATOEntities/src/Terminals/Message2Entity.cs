/*
 * Links one Message to one Employee, with an int readed value per pair. Message.msgEntityList
 * holds these rows, and the rows point back to their message. The value defaults to 0 and is never
 * validated.
 */
namespace VALLATO.Entities.Terminals
{
    [global::System.Serializable]
    public class Message2Entity
    {
        private int _id;
        private VALLATO.Entities.HR.Employee _employee;
        private Message _message;
        private int _readed;
        public virtual int id
        {
            get { return _id; }
            set { _id = value; }
        }
        public virtual VALLATO.Entities.HR.Employee employee
        {
            get { return _employee; }
            set { _employee = value; }
        }
        public virtual Message message
        {
            get { return _message; }
            set { _message = value; }
        }
        public virtual int readed
        {
            get { return _readed; }
            set { _readed = value; }
        }
    }
}
