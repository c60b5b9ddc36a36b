/*
 * Declares the delegate signatures for the terminal SDK's COM events and the interface that
 * exposes them as .NET events. Each TypeIdentifier attribute pairs the same type-library GUID with
 * the full type name, so the runtime treats these local declarations as equivalent to the interop
 * types of that name. [In] marks every argument as flowing from the event source into the handler.
 * The Ex variants pass the enroll number as a BSTR marshalled to a .NET string, while the plain
 * variants pass it as an int.
 */
namespace zkemkeeper
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Three int arguments are passed as they arrive; this code gives no meaning to their values.
    /// </summary>
    [TypeIdentifier("fe9ded34-e159-408e-8490-b720a5e632c7", "zkemkeeper._IZKEMEvents_OnAlarmEventHandler")]
    public delegate void _IZKEMEvents_OnAlarmEventHandler([In] int AlarmType, [In] int EnrollNumber, [In] int Verified);

    /// <summary>
    /// The time comes split into six ints, so a handler can build new DateTime(Year, Month, Day,
    /// Hour, Minute, Second). IsInValid, AttState and VerifyMethod arrive as plain ints.
    /// </summary>
    [TypeIdentifier("fe9ded34-e159-408e-8490-b720a5e632c7", "zkemkeeper._IZKEMEvents_OnAttTransactionEventHandler")]
    public delegate void _IZKEMEvents_OnAttTransactionEventHandler([In] int EnrollNumber, [In] int IsInValid, [In] int AttState, [In] int VerifyMethod, [In] int Year, [In] int Month, [In] int Day, [In] int Hour, [In] int Minute, [In] int Second);

    /// <summary>
    /// Same fields as OnAttTransaction, plus a trailing WorkCode int, with EnrollNumber as a
    /// string.
    /// </summary>
    [TypeIdentifier("fe9ded34-e159-408e-8490-b720a5e632c7", "zkemkeeper._IZKEMEvents_OnAttTransactionExEventHandler")]
    public delegate void _IZKEMEvents_OnAttTransactionExEventHandler([In, MarshalAs(UnmanagedType.BStr)] string EnrollNumber, [In] int IsInValid, [In] int AttState, [In] int VerifyMethod, [In] int Year, [In] int Month, [In] int Day, [In] int Hour, [In] int Minute, [In] int Second, [In] int WorkCode);

    [TypeIdentifier("fe9ded34-e159-408e-8490-b720a5e632c7", "zkemkeeper._IZKEMEvents_OnDeleteTemplateEventHandler")]
    public delegate void _IZKEMEvents_OnDeleteTemplateEventHandler([In] int EnrollNumber, [In] int FingerIndex);

    [TypeIdentifier("fe9ded34-e159-408e-8490-b720a5e632c7", "zkemkeeper._IZKEMEvents_OnDoorEventHandler")]
    public delegate void _IZKEMEvents_OnDoorEventHandler([In] int EventType);

    /// <summary>
    /// Carries the enroll number and finger index with an action result and a template length, all
    /// as ints.
    /// </summary>
    [TypeIdentifier("fe9ded34-e159-408e-8490-b720a5e632c7", "zkemkeeper._IZKEMEvents_OnEnrollFingerEventHandler")]
    public delegate void _IZKEMEvents_OnEnrollFingerEventHandler([In] int EnrollNumber, [In] int FingerIndex, [In] int ActionResult, [In] int TemplateLength);

    /// <summary>
    /// String-keyed counterpart of OnEnrollFinger, with the same three trailing ints.
    /// </summary>
    [TypeIdentifier("fe9ded34-e159-408e-8490-b720a5e632c7", "zkemkeeper._IZKEMEvents_OnEnrollFingerExEventHandler")]
    public delegate void _IZKEMEvents_OnEnrollFingerExEventHandler([In, MarshalAs(UnmanagedType.BStr)] string EnrollNumber, [In] int FingerIndex, [In] int ActionResult, [In] int TemplateLength);

    [TypeIdentifier("fe9ded34-e159-408e-8490-b720a5e632c7", "zkemkeeper._IZKEMEvents_OnFingerFeatureEventHandler")]
    public delegate void _IZKEMEvents_OnFingerFeatureEventHandler([In] int Score);

    /// <summary>
    /// The card number arrives as an int.
    /// </summary>
    [TypeIdentifier("fe9ded34-e159-408e-8490-b720a5e632c7", "zkemkeeper._IZKEMEvents_OnHIDNumEventHandler")]
    public delegate void _IZKEMEvents_OnHIDNumEventHandler([In] int CardNumber);

    [TypeIdentifier("fe9ded34-e159-408e-8490-b720a5e632c7", "zkemkeeper._IZKEMEvents_OnNewUserEventHandler")]
    public delegate void _IZKEMEvents_OnNewUserEventHandler([In] int EnrollNumber);

    /// <summary>
    /// The terminal SDK's events, typed by the delegates above; _IZKEMEvents_EventProvider raises them.
    /// </summary>
    public interface _IZKEMEvents_Event
    {
        /// <summary>
        /// The interface has ten events, each typed by the delegate of the matching name declared
        /// above.
        /// </summary>
        event _IZKEMEvents_OnAlarmEventHandler OnAlarm;
        event _IZKEMEvents_OnAttTransactionEventHandler OnAttTransaction;
        event _IZKEMEvents_OnAttTransactionExEventHandler OnAttTransactionEx;
        event _IZKEMEvents_OnDeleteTemplateEventHandler OnDeleteTemplate;
        event _IZKEMEvents_OnDoorEventHandler OnDoor;
        event _IZKEMEvents_OnEnrollFingerEventHandler OnEnrollFinger;
        event _IZKEMEvents_OnEnrollFingerExEventHandler OnEnrollFingerEx;
        event _IZKEMEvents_OnFingerFeatureEventHandler OnFingerFeature;
        event _IZKEMEvents_OnHIDNumEventHandler OnHIDNum;
        event _IZKEMEvents_OnNewUserEventHandler OnNewUser;
    }
}
