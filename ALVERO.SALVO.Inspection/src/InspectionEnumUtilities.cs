/*
 * Supplies the largest value of three inspection result enums, plus a summary row that sets one
 * result's interval and total beside optimum, current, predicted and selected totals. Each Max
 * helper takes the last item from Enum.GetValues, which orders members by underlying value, so it
 * is the largest only while no member is negative. Either constructor fills the summary row once,
 * from totals or from result entries. After that only Note can change, and the difference
 * properties subtract a comparison total from the row's own total on each read.
 */
using System;
using System.Linq;
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.Inspection
{
    public static class InspectionEnumUtilities
    {
        /// <summary>
        /// Last throws on an enum with no members, and Cast&lt;int&gt; throws at run time if the
        /// enum's underlying type is not int.
        /// </summary>
        public static int GetInspectionResultTypeMax()
        {
            return Enum.GetValues(typeof(InspectionResultEntryComponentEnum)).Cast<int>().Last();
        }
        public static int GetInspectionResultCostTypeMax()
        {
            return Enum.GetValues(typeof(InspectionResultCostType)).Cast<int>().Last();
        }
        public static int GetInspectionResultProbabilityTypeMax()
        {
            return Enum.GetValues(typeof(InspectionResultProbabilityType)).Cast<int>().Last();
        }
    }

    /// <summary>
    /// A default instance leaves every total unset, and the Difference properties then return null
    /// instead of failing.
    /// </summary>
    public struct InspectionResultSummaryEntry
    {
        public byte SortOrder;
        private string name;
        private string note;
        private SampleRangeCalc total;
        private double interval;
        private SampleRangeCalc optimumTotal;
        private SampleRangeCalc currentTotal;
        private SampleRangeCalc predictedTotal;
        private SampleRangeCalc selectedTotal;
        /// <summary>
        /// Keeps the totals exactly as passed, so a null one makes its matching Difference property
        /// return null.
        /// </summary>
        public InspectionResultSummaryEntry(byte sortOrder, string name, double interval, SampleRangeCalc total, SampleRangeCalc optimumTotal, SampleRangeCalc currentTotal, string note, SampleRangeCalc predictedTotal, SampleRangeCalc selectedTotal)
        {// simple case
            this.SortOrder = sortOrder;
            this.interval = interval;
            this.total = total;
            this.optimumTotal = optimumTotal;
            this.currentTotal = currentTotal;
            this.predictedTotal = predictedTotal;
            this.selectedTotal = selectedTotal;
            this.name = name;
            this.note = note;
        }

        /// <summary>
        /// entry and optiumEntry must be non-null because they are read directly; a null current,
        /// predicted or selected entry is replaced by a zero total, so its difference is taken
        /// against zero.
        /// </summary>
        public InspectionResultSummaryEntry(byte sortOrder, string name, InspectionResultsEntry entry, InspectionResultsEntry optiumEntry, InspectionResultsEntry currentEntry, string note, InspectionResultsEntry predictedEntry = null, InspectionResultsEntry selectedEntry = null)
        {
            this.SortOrder = sortOrder;
            interval = entry.Interval;
            this.total = entry.Total.ForCalc();
            this.optimumTotal = optiumEntry.Total.ForCalc();
            if (currentEntry != null)
            {
                this.currentTotal = currentEntry.Total.ForCalc();
            }
            else
            {
                this.currentTotal = new SampleRangeCalc(0);
            }
            if (predictedEntry != null)
            {
                this.predictedTotal = predictedEntry.Total.ForCalc();
            }
            else
            {
                this.predictedTotal = new SampleRangeCalc(0);
            }
            if (selectedEntry != null)
            {
                this.selectedTotal = selectedEntry.Total.ForCalc();
            }
            else
            {
                this.selectedTotal = new SampleRangeCalc(0);
            }
            this.name = name;
            this.note = note;
        }

        public string Name
        {
            get
            {
                return name;
            }
        }

        /// <summary>
        /// Setting Note on a copy of this struct, such as one read from a list element, leaves the
        /// original unchanged.
        /// </summary>
        public string Note
        {
            get
            {
                return note;
            }
            set
            {
                note = value;
            }
        }
        public SampleRangeCalc Total
        {
            get
            {
                return total;
            }
        }
        public double Interval
        {
            get
            {
                return interval;
            }
        }
        /// <summary>
        /// The null check covers a default instance and totals passed as null to the simple
        /// constructor.
        /// </summary>
        public SampleRangeCalc DifferenceToOptimum
        {
            get
            {
                if (total != null && optimumTotal != null)
                {
                    return total - optimumTotal;
                }
                return null;
            }
        }
        public SampleRangeCalc DifferenceToCurrent
        {
            get
            {
                if (total != null && currentTotal != null)
                {
                    return total - currentTotal;
                }
                return null;
            }
        }
        public SampleRangeCalc DifferenceToSelected
        {
            get
            {
                if (total != null && selectedTotal != null)
                {
                    return total - selectedTotal;

                }
                return null;
            }
        }
    }

}
