/*
 * Extension methods that move a DateTime: Round snaps it to a minute step by a threshold, and
 * RoundRule replaces any time inside a daily window with a fixed time.
 */
using System;

namespace VALLATO.UI.AttAlgorithm.Algorithm
{
    public static class TimeRounding
    {
        public static DateTime Round(this DateTime dt,int roundto,int roundDown)
        {
            DateTime RoundDT = new DateTime(dt.Year,dt.Month,dt.Day,dt.Hour,dt.Minute,dt.Second);
            // Uses the minute within the hour: with roundto 15 and roundDown 7, 8:07 goes back to
            // 8:00 and 8:09 forward to 8:15; roundto 0 throws DivideByZeroException.
            int RoundMin = dt.Minute % roundto;
            if (RoundMin <= roundDown) RoundDT = dt.AddMinutes(-RoundMin);
            else RoundDT = dt.AddMinutes(roundto - RoundMin);
            return RoundDT;
        }

        public static DateTime RoundRule(this DateTime dt, DateTime start, DateTime end,DateTime roundTime)
        {
            DateTime RoundDT = new DateTime(dt.Year, dt.Month, dt.Day, dt.Hour, dt.Minute, dt.Second);
            DateTime ds = new DateTime(dt.Year, dt.Month, dt.Day, start.Hour, start.Minute, start.Second);
            DateTime de = new DateTime(dt.Year, dt.Month, dt.Day, end.Hour, end.Minute, end.Second);
            DateTime roundTimeDt = new DateTime(dt.Year,dt.Month,dt.Day,roundTime.Hour,roundTime.Minute,roundTime.Second);

            // End before start means the window crosses midnight: for 22:00 to 06:00 with
            // roundTime 00:00, 02:00 on day D falls in D-1 22:00 to D 06:00 and becomes D 00:00.
            if (end < start)
            {
                if (RoundDT <= de)
                {
                    ds = ds.AddDays(-1);
                    de = de.AddDays(-1);
                    roundTimeDt = roundTimeDt.AddDays(-1);
                }

                de = de.AddDays(1);

                if (roundTime < start)
                {
                    roundTimeDt = roundTimeDt.AddDays(1);
                }
            }

            if (RoundDT>=ds && RoundDT<=de) return roundTimeDt;

            return dt;
        }
    }
}
