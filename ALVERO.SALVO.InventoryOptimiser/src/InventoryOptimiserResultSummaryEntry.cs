namespace ALVERO.SALVO.InventoryOptimiser
{
    /// <summary>
    /// One row of the key results table of a spares or stock study: a named result (current,
    /// optimum, target service level, selected, forecast) with its total impact and how it
    /// compares with the optimum, the current, the forecast and the selected results.
    /// </summary>
    public class InventoryOptimiserResultSummaryEntry
    {
        /// <summary>Used for ordering</summary>
        public byte SortOrder;
        private readonly string name;
        private string note;
        private readonly double? total;
        private readonly double? optimumTotal;
        private readonly double? currentTotal;
        private readonly double? forecastTotal;
        private readonly double? selectedTotal;
        private readonly int? numberOfResult1;
        private readonly int? numberOfResult2;

        /// <summary>
        /// Any of the results may be null; a difference with a missing result is then null.
        /// </summary>
        public InventoryOptimiserResultSummaryEntry(byte sortOrder, string name, InventoryOptimiserSparesResultEntryBase entry, InventoryOptimiserSparesResultEntryBase optimumEntry,
            InventoryOptimiserSparesResultEntryBase currentEntry, string note, InventoryOptimiserSparesResultEntryBase forecastEntry, InventoryOptimiserSparesResultEntryBase selectedEntry)
            : this(sortOrder, name, entry?.TotalImpact, optimumEntry?.TotalImpact, currentEntry?.TotalImpact, note, forecastEntry?.TotalImpact, selectedEntry?.TotalImpact)
        {
            numberOfResult1 = entry?.NumberOfSpares;
        }

        public InventoryOptimiserResultSummaryEntry(byte sortOrder, string name, InventoryOptimiserStockResultEntryBase entry, InventoryOptimiserStockResultEntryBase optimumEntry,
            InventoryOptimiserStockResultEntryBase currentEntry, string note, InventoryOptimiserStockResultEntryBase forecastEntry, InventoryOptimiserStockResultEntryBase selectedEntry)
            : this(sortOrder, name, entry?.TotalImpact, optimumEntry?.TotalImpact, currentEntry?.TotalImpact, note, forecastEntry?.TotalImpact, selectedEntry?.TotalImpact)
        {
            numberOfResult1 = entry?.NumberOfResult1;
            numberOfResult2 = entry?.NumberOfResult2;
        }

        private InventoryOptimiserResultSummaryEntry(byte sortOrder, string name, double? total, double? optimumTotal, double? currentTotal, string note, double? forecastTotal, double? selectedTotal)
        {
            SortOrder = sortOrder;
            this.name = name;
            this.note = note;
            this.total = total;
            this.optimumTotal = optimumTotal;
            this.currentTotal = currentTotal;
            this.forecastTotal = forecastTotal;
            this.selectedTotal = selectedTotal;
        }

        public string Name { get { return name; } }

        public string Note { get { return note; } set { note = value; } }

        public double? Total { get { return total; } }

        /// <summary>The result's number of spares, or a stock result's first number (its reorder
        /// level or target).</summary>
        public int? NumberOfResult1 { get { return numberOfResult1; } }

        /// <summary>A stock result's second number (its reorder quantity or target); none for spares.</summary>
        public int? NumberOfResult2 { get { return numberOfResult2; } }

        public double? DifferenceToOptimum { get { return total - optimumTotal; } }

        public double? DifferenceToCurrent { get { return total - currentTotal; } }

        public double? DifferenceToForecast { get { return total - forecastTotal; } }

        public double? DifferenceToSelected { get { return total - selectedTotal; } }
    }
}
