/*
 * Carries the detail rows and summary rows of a calculation together; both lists start out empty.
 */
using System.Collections.Generic;
using VALLATO.Entities.Attendance;

namespace VALLATO.UI.AttAlgorithm.Algorithm
{
    public class DayResult
    {
        public List<DayDetails> list_daydetails = new List<DayDetails>();
        public List<DaySummary> list_daysummary = new List<DaySummary>();
    }
}
