/*
 * Turns a saved plan into CSV rows, one for each active workbank item in each planning period.
 * Each row holds the item's asset and task details, whether the task occurs in that period, and
 * its cost, risk, performance and non-financial figures. The constructor stores the decision,
 * scenario and plan, takes a snapshot of the decision's non-financials in use, and then builds the
 * header map from the record's properties and the labels set in DefaultManager. GetCSVRecords
 * evaluates a StampObjective for each item on its own and reads every figure by category, period
 * and metric through the GetResult and GetNonFin helpers. On import, every row is accepted and
 * none is merged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Maths;
using ALVERO.SALVO.Utils;

namespace ALVERO.SALVO.Stamp
{
    /// <summary>
    /// Uses PlanResultsCSVRecord as both the import row type and the export row type of the base
    /// class.
    /// </summary>
    public class PlanResultsCSVImporterExporter : CSVImportExporter<PlanResultsCSVRecord, PlanResultsCSVRecord>
    {
        private StampScenario stampScenario;
        private StampResult plan;
        private StampDecision stampDecision;
        /// <summary>
        /// Ordered snapshot of the non-financials in use, taken once at construction. Position i
        /// supplies both the header and the metric id for column NonFin{i}, so headers and row
        /// values stay aligned only while this list keeps its order.
        /// </summary>
        private List<DecisionNonFinancial> nfs;

        public PlanResultsCSVImporterExporter(StampDecision stampDecision, StampScenario stampScenario, StampResult plan)
        {
            this.stampDecision = stampDecision;
            this.nfs = this.stampDecision.AvailableNonFinancialsInUse.ToList();
            this.stampScenario = stampScenario;
            this.plan = plan;
            // Must run after nfs is assigned, because BuildHeaderNameMap reads nfs; calling it
            // earlier would throw on the null list.
            this.HeaderNameMap = BuildHeaderNameMap();
        }

        /// <summary>
        /// Maps each PlanResultsCSVRecord property to its column header. Fixed properties use their
        /// own name as the header. Custom attribute, expense and non-financial properties get their
        /// configured label instead, and are left out of the map when that label is not in use, so
        /// the set of headers depends on the defaults at the time this runs.
        /// </summary>
        public Dictionary<PropertyInfo, string> BuildHeaderNameMap()
        {
            var map = new Dictionary<PropertyInfo, string>();

            var csvProperties = typeof(PlanResultsCSVRecord).GetProperties();
            foreach (var property in csvProperties)
            {
                // The Custom prefix also matches CustomEx1 to CustomEx10, so those expense
                // properties are skipped here too and are added in this method only by the label
                // checks below.
                if (property.Name.StartsWith("Custom")) continue;
                if (property.Name == "OtherEx") continue;
                if (property.Name.StartsWith("NonFin")) continue;

                AddPropertiesToMapper(property.Name, property.Name, ref map);
            }

            // Custom
            if (!string.IsNullOrWhiteSpace(DefaultManager.AssetDefaults.CustomAttributeLabel1))
            {
                // Custom1 to Custom10 take their header from the asset-default attribute labels; a
                // null, empty or whitespace label leaves that property unmapped.
                AddPropertiesToMapper("Custom1", DefaultManager.AssetDefaults.CustomAttributeLabel1, ref map);
            }
            if (!string.IsNullOrWhiteSpace(DefaultManager.AssetDefaults.CustomAttributeLabel2))
            {
                AddPropertiesToMapper("Custom2", DefaultManager.AssetDefaults.CustomAttributeLabel2, ref map);
            }
            if (!string.IsNullOrWhiteSpace(DefaultManager.AssetDefaults.CustomAttributeLabel3))
            {
                AddPropertiesToMapper("Custom3", DefaultManager.AssetDefaults.CustomAttributeLabel3, ref map);
            }
            if (!string.IsNullOrWhiteSpace(DefaultManager.AssetDefaults.CustomAttributeLabel4))
            {
                AddPropertiesToMapper("Custom4", DefaultManager.AssetDefaults.CustomAttributeLabel4, ref map);
            }
            if (!string.IsNullOrWhiteSpace(DefaultManager.AssetDefaults.CustomAttributeLabel5))
            {
                AddPropertiesToMapper("Custom5", DefaultManager.AssetDefaults.CustomAttributeLabel5, ref map);
            }
            if (!string.IsNullOrWhiteSpace(DefaultManager.AssetDefaults.CustomAttributeLabel6))
            {
                AddPropertiesToMapper("Custom6", DefaultManager.AssetDefaults.CustomAttributeLabel6, ref map);
            }
            if (!string.IsNullOrWhiteSpace(DefaultManager.AssetDefaults.CustomAttributeLabel7))
            {
                AddPropertiesToMapper("Custom7", DefaultManager.AssetDefaults.CustomAttributeLabel7, ref map);
            }
            if (!string.IsNullOrWhiteSpace(DefaultManager.AssetDefaults.CustomAttributeLabel8))
            {
                AddPropertiesToMapper("Custom8", DefaultManager.AssetDefaults.CustomAttributeLabel8, ref map);
            }
            if (!string.IsNullOrWhiteSpace(DefaultManager.AssetDefaults.CustomAttributeLabel9))
            {
                AddPropertiesToMapper("Custom9", DefaultManager.AssetDefaults.CustomAttributeLabel9, ref map);
            }
            if (!string.IsNullOrWhiteSpace(DefaultManager.AssetDefaults.CustomAttributeLabel10))
            {
                AddPropertiesToMapper("Custom10", DefaultManager.AssetDefaults.CustomAttributeLabel10, ref map);
            }
            // OtherEx and CustomEx1 to CustomEx10 depend on in-use flags from the stamp defaults
            // rather than on blank checks. Slots 1 to 3 have their own label properties, while
            // slots 4 to 10 go through the indexed OtherExpenseLabelNInUse and OtherExpenseLabelN
            // calls.
            if (DefaultManager.StampDefaults.OtherExLabelInUse)
            {
                AddPropertiesToMapper("OtherEx", DefaultManager.StampDefaults.OtherExLabel, ref map);
            }
            if (DefaultManager.StampDefaults.OtherExpenseLabel1InUse)
            {
                AddPropertiesToMapper("CustomEx1", DefaultManager.StampDefaults.OtherExpenseLabel1, ref map);
            }
            if (DefaultManager.StampDefaults.OtherExpenseLabel2InUse)
            {
                AddPropertiesToMapper("CustomEx2", DefaultManager.StampDefaults.OtherExpenseLabel2, ref map);
            }
            if (DefaultManager.StampDefaults.OtherExpenseLabel3InUse)
            {
                AddPropertiesToMapper("CustomEx3", DefaultManager.StampDefaults.OtherExpenseLabel3, ref map);
            }
            if (DefaultManager.StampDefaults.OtherExpenseLabelNInUse(4))
            {
                AddPropertiesToMapper("CustomEx4", DefaultManager.StampDefaults.OtherExpenseLabelN(4), ref map);
            }
            if (DefaultManager.StampDefaults.OtherExpenseLabelNInUse(5))
            {
                AddPropertiesToMapper("CustomEx5", DefaultManager.StampDefaults.OtherExpenseLabelN(5), ref map);
            }
            if (DefaultManager.StampDefaults.OtherExpenseLabelNInUse(6))
            {
                AddPropertiesToMapper("CustomEx6", DefaultManager.StampDefaults.OtherExpenseLabelN(6), ref map);
            }
            if (DefaultManager.StampDefaults.OtherExpenseLabelNInUse(7))
            {
                AddPropertiesToMapper("CustomEx7", DefaultManager.StampDefaults.OtherExpenseLabelN(7), ref map);
            }
            if (DefaultManager.StampDefaults.OtherExpenseLabelNInUse(8))
            {
                AddPropertiesToMapper("CustomEx8", DefaultManager.StampDefaults.OtherExpenseLabelN(8), ref map);
            }
            if (DefaultManager.StampDefaults.OtherExpenseLabelNInUse(9))
            {
                AddPropertiesToMapper("CustomEx9", DefaultManager.StampDefaults.OtherExpenseLabelN(9), ref map);
            }
            if (DefaultManager.StampDefaults.OtherExpenseLabelNInUse(10))
            {
                AddPropertiesToMapper("CustomEx10", DefaultManager.StampDefaults.OtherExpenseLabelN(10), ref map);
            }


            // non financials
            int count = nfs.Count();
            // Maps at most 21 non-financials, matching the properties NonFin0 to NonFin20. With 3
            // in use, only NonFin0 to NonFin2 get headers; with 30 in use, the loop stops after
            // index 20 and the remaining nine get no header.
            for (int i = 0; i <= 20 && i < count; i++)
            {
                AddPropertiesToMapper($"NonFin{i}", nfs[i].NameWithUnit, ref map);
            }

            return map;
        }

        /// <summary>
        /// Accepts every row: no field is checked and msg is left unchanged.
        /// </summary>
        public override bool IsRowValid(PlanResultsCSVRecord row, ref string msg)
        {
            return true;
        }

        /// <summary>
        /// Leaves the plan unchanged and reports zero rows; unmatchedRowCount and missingRowCount
        /// are not assigned, so callers keep whatever values they passed in.
        /// </summary>
        public override bool MergeRows(List<PlanResultsCSVRecord> rows, ref string msg, ref int rowCount, ref int unmatchedRowCount, ref int missingRowCount)
        {
            rowCount = 0;
            return true;
        }

        /// <summary>
        /// Builds the export rows by evaluating the objective for one workbank item at a time, so
        /// each row's figures come from a slice over that single item. With 4 active items and a
        /// planning horizon of 10, the result has 40 rows, ordered by item and then by period.
        /// </summary>
        public override List<PlanResultsCSVRecord> GetCSVRecords()
        {
            var rows = new List<PlanResultsCSVRecord>();

            // The metric categories are looked up from the decision alone, so they are fetched
            // once and reused for every item's slice.
            var metricCategories = StampObjective.GetAllMetricCategories(this.stampScenario.StampDecision);

            // The objective is disposed when the using block ends, so every slice has to be
            // calculated inside it.
            using (var objective = new StampObjective(this.stampScenario.StampDecision, this.plan))
            {
                foreach (var wbi in this.stampScenario.WorkbankItemsActive)
                {
                    var wbiInfo = new StampWorkbankObjectiveInfo(wbi);
                    // Seeds the item with the plan's task occurrences, matched to the item by the
                    // task's UniqueID; an item with no match passes an empty sequence.
                    wbiInfo.SetDefaultOccurrences(this.plan.StampResultTaskOccurrences.Where(o => o.Task.UniqueID == wbi.UniqueID));
                    // Copies those defaults into the working occurrences that the Occurs check
                    // reads below.
                    wbiInfo.SetOccurrencesToDefault();

                    // Slice over this single item for periods 0 to PlanningHorizon - 1. A horizon
                    // of 0 gives no periods and the item adds no rows, while a negative horizon
                    // makes Enumerable.Range throw.
                    var result = objective.CalculateObjectiveSlice(new StampWorkbankObjectiveInfo[] { wbiInfo }, Enumerable.Range(0, this.stampScenario.StampDecision.PlanningHorizon), metricCategories);

                    // Periods are zero-based here. The row's TimeUnit is period + 1, so period 0
                    // is exported as time unit 1, while GetPeriodName and the Occurs check use the
                    // zero-based value.
                    for (var period = 0; period < this.stampScenario.StampDecision.PlanningHorizon; period++)
                    {
                        // Setup row
                        var row = new PlanResultsCSVRecord()
                        {
                            AssetID = wbi.AssetID,
                            AssetName = wbi.AssetName,
                            AssetDescription = wbi.AssetDescription,
                            AssetLocation = wbi.AssetLocation,
                            AssetType = wbi.AssetType,
                            AssetGroupID = wbi.AssetGroupID,
                            AssetGroupName = wbi.AssetGroupName,

                            PlannedTaskID = wbi.PlannedTaskID,
                            PlannedTaskName = wbi.PlannedTaskName,

                            TimeUnit = (period + 1),
                            PeriodName = this.stampScenario.StampDecision.GetPeriodName(period, PeriodDisplayTypeEnum.Detailed),
                            Occurs = wbiInfo.occurrences.Contains(period)
                        };
               
                        // Custom attribute values are copied from a feeder asset; without one,
                        // Custom1 to Custom10 keep the record's defaults even when their headers
                        // are mapped.
                        if (wbi.HasFeederAsset)
                        {
                            row.Custom1 = wbi.Asset.Custom1;
                            row.Custom2 = wbi.Asset.Custom2;
                            row.Custom3 = wbi.Asset.Custom3;
                            row.Custom4 = wbi.Asset.Custom4;
                            row.Custom5 = wbi.Asset.Custom5;
                            row.Custom6 = wbi.Asset.Custom6;
                            row.Custom7 = wbi.Asset.Custom7;
                            row.Custom8 = wbi.Asset.Custom8;
                            row.Custom9 = wbi.Asset.Custom9;
                            row.Custom10 = wbi.Asset.Custom10;
                        }

                        // Each figure is read for this period with metric 0. Through the
                        // dictionary overload, a category missing from the slice reads as 0; the
                        // StampResultSetCollection overload indexes the value directly.
                        row.TotalBusinessImpact = GetResult(StampCategoryEnum.TotalBusinessImpact, period, result);
                        row.TotalPlanned = GetResult(StampCategoryEnum.TotalPlanned, period, result);
                        row.TotalOperating = GetResult(StampCategoryEnum.TotalOperating, period, result);
                        row.TotalPerformance = GetResult(StampCategoryEnum.TotalPerformance, period, result);
                        row.TotalRisk = GetResult(StampCategoryEnum.TotalRisk, period, result);

                        row.NonFinancialDowntimeDuration = GetResult(StampCategoryEnum.NonFinancialDowntimeDuration, period, result);
                        row.NonFinancialAvgConditionGrade = GetResult(StampCategoryEnum.NonFinancialAvgConditionGrade, period, result);
                        row.NonFinancialMinConditionGrade = GetResult(StampCategoryEnum.NonFinancialMinConditionGrade, period, result);
                        row.NonFinancialMaxConditionGrade = GetResult(StampCategoryEnum.NonFinancialMaxConditionGrade, period, result);

                        row.PlannedDirect1 = GetResult(StampCategoryEnum.PlannedDirect1, period, result);
                        row.PlannedPenalty = GetResult(StampCategoryEnum.PlannedPenalty, period, result);
                        row.PlannedDowntime = GetResult(StampCategoryEnum.PlannedDowntime, period, result);

                        row.ContinuousOperating = GetResult(StampCategoryEnum.ContinuousOperating, period, result);
                        row.DiscreteOperating = GetResult(StampCategoryEnum.DiscreteOperating, period, result);
                        row.PerformanceLosses = GetResult(StampCategoryEnum.PerformanceLosses, period, result);
                        row.ContinuousBenefits = GetResult(StampCategoryEnum.ContinuousBenefits, period, result);
                        row.DiscreteBenefits = GetResult(StampCategoryEnum.DiscreteBenefits, period, result);

                        row.RiskDirect1 = GetResult(StampCategoryEnum.RiskDirect1, period, result);
                        row.RiskPenalty = GetResult(StampCategoryEnum.RiskPenalty, period, result);
                        row.RiskDowntime = GetResult(StampCategoryEnum.RiskDowntime, period, result);

                        row.EndOfLife = GetResult(StampCategoryEnum.EndOfLife, period, result);

                        // OtherEx and CustomEx1 to CustomEx10 are filled under the same in-use
                        // flags that gate their headers. OpEx, CapEx and RiskEx are gated here as
                        // well, although their headers are mapped by property name; when a flag is
                        // off, the property keeps its default.
                        if (DefaultManager.StampDefaults.OpExLabelInUse)
                        {
                            row.OpEx = GetResult(StampCategoryEnum.OpEx, period, result);
                        }
                        if (DefaultManager.StampDefaults.CapExLabelInUse)
                        {
                            row.CapEx = GetResult(StampCategoryEnum.CapEx, period, result);
                        }
                        if (DefaultManager.StampDefaults.RiskExLabelInUse)
                        {
                            row.RiskEx = GetResult(StampCategoryEnum.RiskEx, period, result);
                        }
                        if (DefaultManager.StampDefaults.OtherExLabelInUse)
                        {
                            row.OtherEx = GetResult(StampCategoryEnum.OtherEx, period, result);
                        }

                        if (DefaultManager.StampDefaults.OtherExpenseLabel1InUse)
                        {
                            row.CustomEx1 = GetResult(StampCategoryEnum.CustomEx1, period, result);
                        }
                        if (DefaultManager.StampDefaults.OtherExpenseLabel2InUse)
                        {
                            row.CustomEx2 = GetResult(StampCategoryEnum.CustomEx2, period, result);
                        }
                        if (DefaultManager.StampDefaults.OtherExpenseLabel3InUse)
                        {
                            row.CustomEx3 = GetResult(StampCategoryEnum.CustomEx3, period, result);
                        }
                        if (DefaultManager.StampDefaults.OtherExpenseLabelNInUse(4))
                        {
                            row.CustomEx4 = GetResult(StampCategoryEnum.CustomEx4, period, result);
                        }
                        if (DefaultManager.StampDefaults.OtherExpenseLabelNInUse(5))
                        {
                            row.CustomEx5 = GetResult(StampCategoryEnum.CustomEx5, period, result);
                        }
                        if (DefaultManager.StampDefaults.OtherExpenseLabelNInUse(6))
                        {
                            row.CustomEx6 = GetResult(StampCategoryEnum.CustomEx6, period, result);
                        }
                        if (DefaultManager.StampDefaults.OtherExpenseLabelNInUse(7))
                        {
                            row.CustomEx7 = GetResult(StampCategoryEnum.CustomEx7, period, result);
                        }
                        if (DefaultManager.StampDefaults.OtherExpenseLabelNInUse(8))
                        {
                            row.CustomEx8 = GetResult(StampCategoryEnum.CustomEx8, period, result);
                        }
                        if (DefaultManager.StampDefaults.OtherExpenseLabelNInUse(9))
                        {
                            row.CustomEx9 = GetResult(StampCategoryEnum.CustomEx9, period, result);
                        }
                        if (DefaultManager.StampDefaults.OtherExpenseLabelNInUse(10))
                        {
                            row.CustomEx10 = GetResult(StampCategoryEnum.CustomEx10, period, result);
                        }

                        // These totals are read from the slice as categories in their own right,
                        // not summed from the fields above.
                        row.TotalDirect = GetResult(StampCategoryEnum.TotalDirect, period, result);
                        row.TotalPenalty = GetResult(StampCategoryEnum.TotalPenalty, period, result);
                        row.TotalDowntimeImpact = GetResult(StampCategoryEnum.TotalDowntimeImpact, period, result);

                        // non financials
                        row.NonFin0 = GetNonFin(period, result, 0);
                        // NonFin0 to NonFin20 are all assigned on every row. Each index within the
                        // non-financials in use reads TotalBusinessImpact under that
                        // non-financial's MetricId, and any index beyond them yields 0.
                        row.NonFin1 = GetNonFin(period, result, 1);
                        row.NonFin2 = GetNonFin(period, result, 2);
                        row.NonFin3 = GetNonFin(period, result, 3);
                        row.NonFin4 = GetNonFin(period, result, 4);
                        row.NonFin5 = GetNonFin(period, result, 5);
                        row.NonFin6 = GetNonFin(period, result, 6);
                        row.NonFin7 = GetNonFin(period, result, 7);
                        row.NonFin8 = GetNonFin(period, result, 8);
                        row.NonFin9 = GetNonFin(period, result, 9);
                        row.NonFin10 = GetNonFin(period, result, 10);
                        row.NonFin11 = GetNonFin(period, result, 11);
                        row.NonFin12 = GetNonFin(period, result, 12);
                        row.NonFin13 = GetNonFin(period, result, 13);
                        row.NonFin14 = GetNonFin(period, result, 14);
                        row.NonFin15 = GetNonFin(period, result, 15);
                        row.NonFin16 = GetNonFin(period, result, 16);
                        row.NonFin17 = GetNonFin(period, result, 17);
                        row.NonFin18 = GetNonFin(period, result, 18);
                        row.NonFin19 = GetNonFin(period, result, 19);
                        row.NonFin20 = GetNonFin(period, result, 20);

                        rows.Add(row);
                    }
                }
            }

            return rows;
        }

        /// <summary>
        /// Reads non-financial nfIndex as the TotalBusinessImpact figure under its MetricId.
        /// Indexes at or past the count return 0, so with 3 in use, NonFin3 to NonFin20 are 0.
        /// </summary>
        private decimal GetNonFin(int period, StampResultSetCollection wbiResult, int nfIndex)
        {
            var count = nfs.Count();
            if (nfIndex < count)
            {
                return GetResult(StampCategoryEnum.TotalBusinessImpact, period, wbiResult, nfs[nfIndex].MetricId);
            }
            return 0.0m;
        }

        /// <summary>
        /// Same lookup for a dictionary result, where a missing key also yields 0 through
        /// GetResult.
        /// </summary>
        private decimal GetNonFin(int period, Dictionary<StampObjectiveResultKey, decimal> wbiResult, int nfIndex)
        {
            var count = nfs.Count();
            if (nfIndex < count)
            {
                return GetResult(StampCategoryEnum.TotalBusinessImpact, period, wbiResult, nfs[nfIndex].MetricId);
            }
            return 0.0m;
        }

        /// <summary>
        /// Looks up the value keyed by period, category and metric; a missing key returns 0 instead
        /// of throwing.
        /// </summary>
        private decimal GetResult(StampCategoryEnum category, int period, Dictionary<StampObjectiveResultKey, decimal> wbiResult, int metricId = 0)
        {
            if (wbiResult.ContainsKey(new StampObjectiveResultKey(period, category, metricId)))
            {
                return wbiResult[new StampObjectiveResultKey(period, category, metricId)];
            }
            return 0.0m;
        }

        /// <summary>
        /// Selects the result set for metricId and then the value at category and period, with no
        /// fallback for a missing entry. Every caller except GetNonFin uses the default metricId of
        /// 0.
        /// </summary>
        private decimal GetResult(StampCategoryEnum category, int period, StampResultSetCollection wbiResult, int metricId = 0)
        {
            return wbiResult[metricId][category, period];
        }
    }
}
