/*
 * Holds a start date and an end date as plain get/set properties with no checks, so an End earlier
 * than Start is stored as given. Calculator fills both from its own date arguments.
 */
using System;

namespace VALLATO.UI.AttAlgorithm.Algorithm
{
    public class DatePeriod
    {
        private DateTime dtStart;
        private DateTime dtEnd;
        public DateTime Start
        {
            get
            {
                return dtStart;
            }
            set
            {
                dtStart = value;
            }
        }
        public DateTime End
        {
            get
            {
                return dtEnd;
            }
            set
            {
                dtEnd = value;
            }
        }
    }
}
