/*
 * Forwards COM event calls from the SDK object to .NET events. The constructor finds the SDK
 * object's connection point for the _IZKEMEvents interface, registers this instance there as the
 * sink and keeps the cookie that Advise returns. Each explicit _IZKEMEvents method the source
 * calls passes its arguments unchanged to the event of the same name, and the call is dropped when
 * no handler is attached. Dispose gives the stored cookie back to Unadvise and clears the point,
 * so a second Dispose does nothing.
 */
using System;
using System.Runtime.InteropServices.ComTypes;

namespace zkemkeeper
{
    /// <summary>
    /// Advises itself on the SDK object's _IZKEMEvents connection point and raises every call it gets
    /// as the matching _IZKEMEvents_Event event. Dispose ends the subscription.
    /// </summary>
    public sealed class _IZKEMEvents_EventProvider : _IZKEMEvents_Event, _IZKEMEvents, IDisposable
    {
        /// <summary>
        /// The connection point found on the SDK object; it is null once Dispose has run.
        /// </summary>
        private IConnectionPoint point;
        /// <summary>
        /// The cookie from Advise, which identifies this subscription when it is passed to
        /// Unadvise.
        /// </summary>
        private int cookie;

        public _IZKEMEvents_EventProvider(object sdk)
        {
            // The interface's GUID selects which connection point to use. The cast throws
            // InvalidCastException if sdk is not a connection point container.
            Guid iid = typeof(_IZKEMEvents).GUID;
            ((IConnectionPointContainer)sdk).FindConnectionPoint(ref iid, out point);
            // From this call on, the source calls this object's _IZKEMEvents methods until
            // Unadvise runs.
            point.Advise(this, out cookie);
        }

        public event _IZKEMEvents_OnAlarmEventHandler OnAlarm;
        public event _IZKEMEvents_OnAttTransactionEventHandler OnAttTransaction;
        public event _IZKEMEvents_OnAttTransactionExEventHandler OnAttTransactionEx;
        public event _IZKEMEvents_OnDeleteTemplateEventHandler OnDeleteTemplate;
        public event _IZKEMEvents_OnDoorEventHandler OnDoor;
        public event _IZKEMEvents_OnEnrollFingerEventHandler OnEnrollFinger;
        public event _IZKEMEvents_OnEnrollFingerExEventHandler OnEnrollFingerEx;
        public event _IZKEMEvents_OnFingerFeatureEventHandler OnFingerFeature;
        public event _IZKEMEvents_OnHIDNumEventHandler OnHIDNum;
        public event _IZKEMEvents_OnNewUserEventHandler OnNewUser;

        void _IZKEMEvents.OnAlarm(int AlarmType, int EnrollNumber, int Verified)
        {
            // The null-conditional call reads the delegate once, so a handler removed on another
            // thread between check and call cannot cause a null reference.
            OnAlarm?.Invoke(AlarmType, EnrollNumber, Verified);
        }

        void _IZKEMEvents.OnAttTransaction(int EnrollNumber, int IsInValid, int AttState, int VerifyMethod, int Year, int Month, int Day, int Hour, int Minute, int Second)
        {
            OnAttTransaction?.Invoke(EnrollNumber, IsInValid, AttState, VerifyMethod, Year, Month, Day, Hour, Minute, Second);
        }

        void _IZKEMEvents.OnAttTransactionEx(string EnrollNumber, int IsInValid, int AttState, int VerifyMethod, int Year, int Month, int Day, int Hour, int Minute, int Second, int WorkCode)
        {
            OnAttTransactionEx?.Invoke(EnrollNumber, IsInValid, AttState, VerifyMethod, Year, Month, Day, Hour, Minute, Second, WorkCode);
        }

        void _IZKEMEvents.OnDeleteTemplate(int EnrollNumber, int FingerIndex)
        {
            OnDeleteTemplate?.Invoke(EnrollNumber, FingerIndex);
        }

        void _IZKEMEvents.OnDoor(int EventType)
        {
            OnDoor?.Invoke(EventType);
        }

        void _IZKEMEvents.OnEnrollFinger(int EnrollNumber, int FingerIndex, int ActionResult, int TemplateLength)
        {
            OnEnrollFinger?.Invoke(EnrollNumber, FingerIndex, ActionResult, TemplateLength);
        }

        void _IZKEMEvents.OnEnrollFingerEx(string EnrollNumber, int FingerIndex, int ActionResult, int TemplateLength)
        {
            OnEnrollFingerEx?.Invoke(EnrollNumber, FingerIndex, ActionResult, TemplateLength);
        }

        void _IZKEMEvents.OnFingerFeature(int Score)
        {
            OnFingerFeature?.Invoke(Score);
        }

        void _IZKEMEvents.OnHIDNum(int CardNumber)
        {
            OnHIDNum?.Invoke(CardNumber);
        }

        void _IZKEMEvents.OnNewUser(int EnrollNumber)
        {
            OnNewUser?.Invoke(EnrollNumber);
        }

        public void Dispose()
        {
            // The null check and the reset below make a repeated Dispose a no-op instead of a
            // second Unadvise with a stale cookie.
            if (point != null)
                point.Unadvise(cookie);
            point = null;
        }
    }
}
