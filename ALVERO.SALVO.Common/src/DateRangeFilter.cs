/*
 * Holds a day-granular date range filter whose start and end default to the current UTC day. The
 * setters drop any time of day, so the start falls at midnight and the end at 23:59:59.
 */
using System;

namespace ALVERO.SALVO.Common
{
    public class DateRangeFilter : LibraryManagerFilter
    {
        public DateTime dateRangeStart = DateTime.UtcNow.Date;
        public DateTime DateRangeStart
        {
            get { return dateRangeStart; }
            set { dateRangeStart = value.Date; OnPropertyChanged("DateRangeStart"); }
        }
        public DateTime dateRangeEnd = DateTime.UtcNow.Date.AddHours(23).AddMinutes(59).AddSeconds(59);
        public DateTime DateRangeEnd
        {
            get { return dateRangeEnd; }
            // Any time on the given day, say 14:10 or 00:00, is stored as 23:59:59 of that day.
            set { dateRangeEnd = value.Date.AddHours(23).AddMinutes(59).AddSeconds(59); OnPropertyChanged("DateRangeEnd"); }
        }
    }
}
