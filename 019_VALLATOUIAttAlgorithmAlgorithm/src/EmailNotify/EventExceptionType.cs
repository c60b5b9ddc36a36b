namespace VALLATO.UI.AttAlgorithm.EmailNotify
{
    /// <summary>
    /// The event kinds of Notification.CreateEvent, by the numbers it tests.
    /// </summary>
    public enum EventExceptionType
    {
        Late = 0,
        Early = 1,
        Absence = 2
    }
}
