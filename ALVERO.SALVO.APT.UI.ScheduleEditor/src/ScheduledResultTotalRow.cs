using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Media;
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.APT.UI.ScheduleEditor
{
    /// <summary>
    /// One row of the schedule totals: a cost category (or the total) with one amount per period
    /// of the horizon.
    /// </summary>
    public class ScheduledResultTotalRow : SimpleNotifyObject
    {
        private bool isBold;

        public ScheduledResultTotalRow(int horizon, string rowDescription)
        {
            RowDescription = rowDescription;
            PeriodTotals = new ObservableCollection<ScheduledResultPeriodTotal>();
            for (int i = 0; i < horizon; i++)
            {
                PeriodTotals.Add(new ScheduledResultPeriodTotal(i));
            }
        }

        public string RowDescription { get; set; }

        public ObservableCollection<ScheduledResultPeriodTotal> PeriodTotals { get; private set; }

        public FontWeight FontWeight
        {
            get { return isBold ? FontWeights.Bold : FontWeights.Normal; }
            set
            {
                isBold = value == FontWeights.Bold;
                OnPropertyChanged("FontWeight");
            }
        }
    }

    /// <summary>
    /// The amount of a totals row in one period, flagged when it is over the schedule's budget.
    /// </summary>
    public class ScheduledResultPeriodTotal : SimpleNotifyObject
    {
        private double actualNumber;
        private bool isTooHigh;

        public ScheduledResultPeriodTotal(int periodNumber)
        {
            PeriodNumber = periodNumber;
        }

        public int PeriodNumber { get; set; }

        /// <summary>
        /// The period counted from 1, the chart's category.
        /// </summary>
        public string PeriodName
        {
            get { return (PeriodNumber + 1).ToString(); }
        }

        public double ActualNumber
        {
            get { return actualNumber; }
            set
            {
                actualNumber = value;
                OnPropertyChanged("ActualNumber");
                OnPropertyChanged("DisplayValue");
            }
        }

        public bool IsTooHigh
        {
            get { return isTooHigh; }
            set
            {
                isTooHigh = value;
                OnPropertyChanged("IsTooHigh");
                OnPropertyChanged("Background");
            }
        }

        public string DisplayValue
        {
            get { return ActualNumber.ToString("#,##0"); }
        }

        public Brush Background
        {
            get { return IsTooHigh ? Brushes.Red : Brushes.Transparent; }
        }
    }
}
