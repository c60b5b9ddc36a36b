// Stand-in for the standalone-terminal COM SDK (zkemkeeper): its source (event) interface. A client
// that wants the terminal's events implements it and advises it on the CZKEMClass connection point;
// the program's _IZKEMEvents_EventProvider turns the calls into the _IZKEMEvents_*EventHandler events.
using System.Runtime.InteropServices;

namespace zkemkeeper
{
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IZKEMEvents
    {
        void OnAlarm(int AlarmType, int EnrollNumber, int Verified);
        void OnAttTransaction(int EnrollNumber, int IsInValid, int AttState, int VerifyMethod, int Year, int Month, int Day, int Hour, int Minute, int Second);
        void OnAttTransactionEx(string EnrollNumber, int IsInValid, int AttState, int VerifyMethod, int Year, int Month, int Day, int Hour, int Minute, int Second, int WorkCode);
        void OnDeleteTemplate(int EnrollNumber, int FingerIndex);
        void OnDoor(int EventType);
        void OnEnrollFinger(int EnrollNumber, int FingerIndex, int ActionResult, int TemplateLength);
        void OnEnrollFingerEx(string EnrollNumber, int FingerIndex, int ActionResult, int TemplateLength);
        void OnFingerFeature(int Score);
        void OnHIDNum(int CardNumber);
        void OnNewUser(int EnrollNumber);
    }
}
