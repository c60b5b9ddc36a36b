/*
 * Describes a device terminal: serial number, network address and port, name, description, flags
 * for replication, authorization, connection and visibility, and the zone it belongs to. Unlike
 * the System entities, its properties are not virtual and the class has no Serializable attribute.
 */
namespace VALLATO.Entities.Terminals
{
    public class AndroidTerminal
    {
        /// <summary>
        /// A long, so the serial is held as a number, and leading zeros of a textual serial would
        /// not be kept.
        /// </summary>
        private long sn;

        public long SN
        {
            get { return sn; }
            set { sn = value; }
        }
        private string ip;

        public string IP
        {
            get { return ip; }
            set { ip = value; }
        }
        /// <summary>
        /// Defaults to zero, and the setter does no range check.
        /// </summary>
        private int port;

        public int Port
        {
            get { return port; }
            set { port = value; }
        }
        private string name;

        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        private string description;

        public string Description
        {
            get { return description; }
            set { description = value; }
        }
        private bool replicated;

        public bool Replicated
        {
            get { return replicated; }
            set { replicated = value; }
        }
        private bool authorized;

        public bool Authorized
        {
            get { return authorized; }
            set { authorized = value; }
        }
        /// <summary>
        /// Two members differ only in case: the int policy backed by _policy and the string Policy
        /// backed by _Policy. They hold independent values, so setting one leaves the other
        /// unchanged.
        /// </summary>
        private int _policy;

        public int policy
        {
            get { return _policy; }
            set { _policy = value; }
        }
        private bool _connected;

        public bool Connected
        {
            get { return _connected; }
            set { _connected = value; }
        }

        
        /// <summary>
        /// ZoneID and ZoneName are stored side by side, and nothing keeps them consistent with each
        /// other.
        /// </summary>
        private long _ZoneID;

        public long ZoneID
        {
            get { return _ZoneID; }
            set { _ZoneID = value; }

        }

        private string _Policy;
        public string Policy
        {
            get { return _Policy; }
            set { _Policy = value; }
        }

        private string _ZoneName;
        public string ZoneName
        {
            get { return _ZoneName; }
            set { _ZoneName = value; }
        }

        
        
        /// <summary>
        /// Defaults to false, like the other flags, until set.
        /// </summary>
        private bool _visible;
        public bool visible
        {
            get { return _visible; }
            set { _visible = value; }
        }

    }
}
