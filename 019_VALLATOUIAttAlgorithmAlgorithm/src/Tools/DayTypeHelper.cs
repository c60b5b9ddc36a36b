/*
 * Classifies a date as holiday, weekend or work day from a company's holiday list and pay classes,
 * returning any matched holiday as well. A holiday takes precedence over a weekend. Holidays come
 * in three kinds, each able to span several days: a fixed date range, the same month and day every
 * year, and a given weekday in a given week of a given month.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using VALLATO.Entities.HR;
using VALLATO.Entities.Terminals;
using VALLATO.Global.Core;
using VALLATO.Global.Utilities;


namespace VALLATO.UI.AttAlgorithm.Algorithm.Tools
{
    public class DayTypeHelper
    {
        /// <summary>
        /// Never returns Unknow: a holiday returns at once, and otherwise the date is Weekend or
        /// WorkDay.
        /// </summary>
        public static DayType GetDayType(List<Payclass> payclasses,List<HolidayDetails> holidays,DateTime currentDate,out HolidayDetails holiday)
        {
            DayType dayType = DayType.Unknow;
            bool b = true;

            holiday = null;
            if (IsHoliday(holidays, currentDate, out holiday))
            {
                dayType = DayType.Holiday;
                b = false;
            }

            if (!b) return dayType;

            if (IsWeekend(payclasses, currentDate))
            {
                dayType = DayType.Weekend;
            }
            else
            {
                dayType = DayType.WorkDay;
            }

            return dayType;
        }

        /// <summary>
        /// Only the first pay class counts. Its WeekendSet is searched for the day's number as
        /// text, Sunday 0 to Saturday 6, so if it contains "6" every Saturday is a weekend. An
        /// empty list means no weekend.
        /// </summary>
        public static bool IsWeekend(List<Payclass> payclasses,DateTime currentDate)
        {
            bool result = false;
            Payclass payclass = payclasses.FirstOrDefault();

            if (payclass != null)
            {
                int index = payclass.WeekendSet.IndexOf(currentDate.DayOfWeek.GetHashCode().ToString());
                if (index >= 0)
                {
                    result = true;
                }
            }
            return result;
        }

        /// <summary>
        /// Hands the first matching holiday, in list order, back through the out parameter.
        /// </summary>
        public static bool IsHoliday(List<HolidayDetails> holidays,DateTime currentDate,out HolidayDetails holiday)
        {
            // The first match in list order wins, even if a later holiday also covers the date.
            holiday = null;
            foreach (HolidayDetails hor in holidays)
            {
                if (hor.hor_cycleType == (int)HolidayCycleType.FixedDate)
                {
                    // Covers hor_days days from hor_date inclusive: 1 May with hor_days 3 matches
                    // 1 to 3 May, and hor_days 0 matches nothing.
                    if (currentDate.Date >= hor.hor_date.Value.Date && currentDate.Date <= hor.hor_date.Value.AddDays(hor.hor_days - 1))
                    {
                        holiday = hor;
                        break;
                    }
                }
                else if (hor.hor_cycleType == (int)HolidayCycleType.CycleYear)
                {
                    // Repeats every year on the same month and day; hor_days extends it across
                    // later days. A day the year does not have (29 February) is no holiday that year.
                    if (hor.hor_day_cycleYear > DateTime.DaysInMonth(currentDate.Year, hor.hor_month_cycleYear)) continue;
                    DateTime currentHolidayDate = new DateTime(currentDate.Year,hor.hor_month_cycleYear,hor.hor_day_cycleYear);

                    if (currentDate>=currentHolidayDate && currentDate <= currentHolidayDate.AddDays(hor.hor_days-1))
                    {
                        holiday = hor;
                        break;
                    }
                }
                else if (hor.hor_cycleType == (int)HolidayCycleType.CycleDate)
                {
                    bool isHolidayCycle = IsCycleDateHoliday(hor, currentDate);

                    if (isHolidayCycle)
                    {
                        holiday = hor;
                        break;
                    }
                }
            }
            return holiday != null;
        }

        /// <summary>
        /// Looks back hor_days - 1 days for a start date with the configured month, weekday and
        /// week of month, so a two-day holiday starting on a matching Thursday also covers the
        /// Friday after. With hor_days 0, d1 is later than date, the loop never runs, and the
        /// result is false.
        /// </summary>
        private static bool IsCycleDateHoliday(HolidayDetails hor,DateTime date)
        {
            DateTime d1 = date.AddDays(-hor.hor_days + 1);
            bool result = false;
            for (DateTime d = d1; d <= date; d = d.AddDays(1))
            {
                if (hor.hor_month_cycleDate == d.Month && hor.hor_week_cycleDate == Convert.ToInt32(d.DayOfWeek) && hor.hor_weeks_cycleDate == DateTimeExtendMethod.WeekOfMonth(d))
                {
                    result = true;
                    break;
                }
            }
            return result;
        }
    }
}
