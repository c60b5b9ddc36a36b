namespace VALLATO.UI.Base
{
    /// <summary>
    /// Passes messages between modules that do not know each other: a sender calls SendMessage,
    /// every subscriber of EventSend receives it on the sender's thread.
    /// </summary>
    public static class ObserverMidModule
    {
        public delegate void MsgDlg(object sender, object args);

        public static event MsgDlg EventSend;

        public static void SendMessage(object sender, object args)
        {
            MsgDlg handler = EventSend;
            if (handler != null)
            {
                handler(sender, args);
            }
        }
    }
}
