using System.Windows.Media;
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.Stamp
{
    /// <summary>
    /// One period cell of a plan result row: the occurrence shown in it (or the one it lies
    /// after), what it shows and how.
    /// </summary>
    public class StampResultPeriodNumberBlob : SimpleNotifyObject
    {
        private bool isBlobSelected;

        public StampResultPeriodNumberBlob(int periodNumber)
        {
            PeriodNumber = periodNumber;
        }

        public int PeriodNumber { get; set; }

        /// <summary>
        /// The occurrence in this period, if any.
        /// </summary>
        public StampResultTaskOccurrence TaskOccurrence { get; set; }

        /// <summary>
        /// The occurrence whose interval this period lies in.
        /// </summary>
        public StampResultTaskOccurrence BaseOccurrence { get; set; }

        public BlobDisplayTypeEnum DisplayType { get; set; }
        public bool UseDiscounting { get; set; }
        public bool IsDashed { get; set; }
        public bool IsDoubleDashed { get; set; }
        public bool IsResidual { get; set; }
        public string Value1 { get; set; }
        public Brush Background { get; set; }
        public Brush Foreground { get; set; }

        public bool IsBlobSelected
        {
            get => isBlobSelected;
            set { isBlobSelected = value; OnPropertyChanged(nameof(IsBlobSelected)); }
        }
    }

    /// <summary>
    /// One period cell of a plan total row.
    /// </summary>
    public class StampResultPeriodNumberTotal
    {
        public StampResultPeriodNumberTotal(int periodNumber)
        {
            PeriodNumber = periodNumber;
        }

        public int PeriodNumber { get; set; }
        public Brush Background { get; set; }

        /// <summary>
        /// The row's total in the period.
        /// </summary>
        public decimal Value { get; set; }
    }

    /// <summary>
    /// The number of a resource available and used in a period.
    /// </summary>
    public class StampResultPeriodResource
    {
        public StampResultPeriodResource(int periodNumber, int numberAvailable, int numberUsed)
        {
            PeriodNumber = periodNumber;
            NumberAvailable = numberAvailable;
            NumberUsed = numberUsed;
        }

        public int PeriodNumber { get; set; }
        public int NumberAvailable { get; set; }
        public int NumberUsed { get; set; }
    }
}
