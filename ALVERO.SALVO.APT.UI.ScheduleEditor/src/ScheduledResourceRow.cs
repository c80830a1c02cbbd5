using System.Collections.Generic;
using System.Windows.Media;

namespace ALVERO.SALVO.APT.UI.ScheduleEditor
{
    /// <summary>
    /// One row of the resources grid: a resource with the units available and in use in each
    /// period of the horizon.
    /// </summary>
    public class ScheduledResourceRow
    {
        public ScheduledResourceRow(int horizon, string rowDescription, int numberAvailable, int numberUsed)
        {
            RowDescription = rowDescription;
            PeriodResources = new List<ScheduledResultPeriodResource>();
            for (int i = 0; i < horizon; i++)
            {
                PeriodResources.Add(new ScheduledResultPeriodResource(i, numberAvailable, numberUsed));
            }
        }

        public string RowDescription { get; set; }

        public List<ScheduledResultPeriodResource> PeriodResources { get; private set; }
    }

    /// <summary>
    /// The units of a resource in use in one period, shown against the units available (red when
    /// more are needed than there are).
    /// </summary>
    public class ScheduledResultPeriodResource
    {
        public ScheduledResultPeriodResource(int periodNumber, int numberAvailable, int numberUsed)
        {
            PeriodNumber = periodNumber;
            NumberAvailable = numberAvailable;
            NumberUsed = numberUsed;
        }

        public int PeriodNumber { get; set; }

        public int NumberAvailable { get; set; }

        public int NumberUsed { get; set; }

        public bool IsOverUsed
        {
            get { return NumberUsed > NumberAvailable; }
        }

        public string DisplayValue
        {
            get { return string.Format("{0}/{1}", NumberUsed, NumberAvailable); }
        }

        public Brush Background
        {
            get { return IsOverUsed ? Brushes.Red : Brushes.Transparent; }
        }

        public Brush Foreground
        {
            get { return IsOverUsed ? Brushes.White : Brushes.Black; }
        }
    }
}
