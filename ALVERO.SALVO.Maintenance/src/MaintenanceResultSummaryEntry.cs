/*
 * Holds one row of a maintenance result summary: a name, an interval, a total range, and the
 * totals of reference rows (optimum, current, predicted, selected) that the row is compared
 * against. The first constructor stores values as given. The second builds the row from result
 * entries and puts a zero range in place of any missing current, predicted or selected entry. A
 * flag set from the entry's results type replaces the numeric interval with a translated label.
 */
using ALVERO.SALVO.Maths;
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.Maintenance
{
	/// <summary>
	/// Used as the column structure in the result summary view
	/// </summary>
	public class MaintenanceResultSummaryEntry
	{
		/// <summary>Used for ordering</summary>
		public byte SortOrder;
		private double interval;
		private SampleRangeCalc optimumTotal;
		private SampleRangeCalc currentTotal;
		private SampleRangeCalc predictedTotal;
		private SampleRangeCalc selectedTotal;
		private SampleRangeCalc total;
		private string name;
		private string note;
		private bool isRTF;

		public MaintenanceResultSummaryEntry(byte sortOrder, string name, double interval, SampleRangeCalc total, SampleRangeCalc optimumTotal, SampleRangeCalc currentTotal, string note, 
												SampleRangeCalc predictedTotal, SampleRangeCalc selectedTotal, bool isRTF = false)
		{
			SortOrder = sortOrder;

			this.interval = interval;
			this.total = total;
			this.optimumTotal = optimumTotal;
			this.currentTotal = currentTotal;
			this.predictedTotal = predictedTotal;
			this.selectedTotal = selectedTotal;
			this.name = name;
			this.note = note;
            this.isRTF = isRTF;
		}

        public MaintenanceResultSummaryEntry(byte sortOrder, string name, MaintenanceResultsEntry entry, MaintenanceResultsEntry optiumEntry, MaintenanceResultsEntry currentEntry, 
                                                string note, MaintenanceResultsEntry predictedEntry = null, MaintenanceResultsEntry selectedEntry = null)
        {
            SortOrder = sortOrder;
            
            interval = entry.Interval;
            total = entry.Total.ForCalc();
            optimumTotal = optiumEntry.Total.ForCalc();
            // The flag is true only when the entry's results type is
            // OnFailureMaintenancePolicyExpected; in every other case it is false.
            isRTF = entry?.ResultsType == MaintenanceResultsTypeEnum.OnFailureMaintenancePolicyExpected;

            if (currentEntry != null)
            {
                currentTotal = currentEntry.Total.ForCalc();
            }
            else
            {
                // A zero range is used here instead of null, so DifferenceToCurrent subtracts zero
                // rather than returning null.
                currentTotal = new SampleRangeCalc(0);
            }

            if (predictedEntry != null)
            {
                predictedTotal = predictedEntry.Total.ForCalc();
            }
            else
            {
                predictedTotal = new SampleRangeCalc(0);
            }

            if (selectedEntry != null)
            {
                selectedTotal = selectedEntry.Total.ForCalc();
            }
            else
            {
                selectedTotal = new SampleRangeCalc(0);
            }

            this.name = name;
			this.note = note;
        }
        
        public string Name { get { return name; } }
        /// <summary>
        /// Note is the only value that can change after construction.
        /// </summary>
        public string Note { get { return note; } set { note = value;  } }
        public SampleRangeCalc Total { get { return total; } }
        public double Interval { get { return interval; } }
        public string DisplayInterval
        {
            get
            {
                if (isRTF)
                {
                    // RTF rows show a translated label in place of the interval value.
                    return TranslationManager.GetTranslation("Maintenance.Fragment.Results.RTF");
                }

                // Other rows show the raw Interval passed through MathTools.HybridRound with the
                // arguments 5 and 3.
                return MathTools.HybridRound(Interval, 5, 3).ToString();
            }
        }
        /// <summary>
        /// The first constructor accepts null totals, so each difference returns null if either
        /// operand is null instead of subtracting.
        /// </summary>
        public SampleRangeCalc DifferenceToOptimum { get { if ((total != null) && (optimumTotal != null)) return total - optimumTotal; else return null;} }
		public SampleRangeCalc DifferenceToCurrent { get { if ((total != null) && (currentTotal != null)) return total - currentTotal; else return null; } }
        public SampleRangeCalc DifferenceToSelected { get { if ((total != null) && (selectedTotal != null)) return total - selectedTotal; else return null; } } 
    }
}
