/*
 * Static helpers set up stamp decisions with a starting scenario and keep two levels of work bank
 * in step: the decision's master work bank with its available asset groups, and each scenario's
 * work bank with that master. CreateStampDecision calls AddScenario, so a new decision starts with
 * one scenario carrying a single discounted objective to keep total business impact lowest. The
 * scenario sync reads the master list and matches items by UniqueID, so asset group changes reach
 * a scenario only after the master sync has run. Other helpers turn dates into period numbers,
 * choose a cost treatment by threshold, and map budget enums to labels from StampDefaults. The
 * remaining classes are flat property bags for CSV rows of manual tasks, their cashflows, compiled
 * tasks and work bank items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALVERO.SALVO.Maintenance;
using DevExpress.Xpo;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Project;
using ALVERO.SALVO.Inspection;

namespace ALVERO.SALVO.Stamp
{
    public static class StampBusiness
    {
        /// <summary>
        /// Builds a decision in the given session under newParent. The discount rate, currency
        /// symbol and planning horizon come from the enterprise defaults, and one custom time unit
        /// equals one year. Convert.ToInt32 throws OverflowException if the default horizon is
        /// outside int range.
        /// </summary>
        public static StampDecision CreateStampDecision(Session session, OrganisationalObject newParent)
        {
            var defaults = DefaultManager.EnterpriseDefaults;

            var sd = new StampDecision(session, true)
            {
                StampName = TranslationManager.GetTranslation("Stamp.Misc.Business.NewStamp"),
                Parent = newParent,
                VersionRef = "v1",
                CustomTimeUnitName = TranslationManager.GetTranslation("Stamp.Misc.Business.Year"),
                CustomTimeUnitsPerYear = 1.0,
                DiscountRatePercentPerYear = defaults.DiscountRatePercentPerYear,
                DefaultCurrencySymbol = defaults.DefaultCurrencySymbol,
                PlanningHorizon = Convert.ToInt32(defaults.PlanningHorizon)
            };

            // This must come after the initializer because it reads sd.PlanningHorizon. A default
            // horizon of 25 gives an objective period of 25, so by default the objective spans the
            // whole horizon.
            sd.PlanningObjectivePeriod = sd.PlanningHorizon;
            // Uses the local clock: running at any point in year Y gives a start of 1 January of
            // Y+1.
            sd.StampStartDate = new DateTime(DateTime.Now.Year + 1, 1, 1);

            // Unlike the translated stamp and time unit names above, the scenario name is a fixed
            // literal.
            AddScenario(sd, "Base case");

            return sd;
        }

        /// <summary>
        /// Creates the scenario in the decision's own session, so the two share one session. It
        /// attaches one default objective, appends the scenario to the decision and returns it for
        /// further setup. Duplicate scenario names are not checked.
        /// </summary>
        public static StampScenario AddScenario(StampDecision stampDecision, String scenarioName)
        {
            var session = stampDecision.Session;
            var ss = new StampScenario(session, true)
            {
                StampDecision = stampDecision,
                Name = scenarioName
            };

            // The default objective minimises (Lowest) total business impact over the whole
            // horizon, with discounting. It is an objective, not a constraint.
            ss.Objectives.Add(new StampRule(session, true)
            {
                Category = StampCategoryEnum.TotalBusinessImpact,
                RuleType = StampRuleValueTypeOverallEnum.Lowest,
                TimeType = StampRuleTimeTypeEnum.Horizon,
                IsConstraint = false,
                UseDiscounting = true
            });

            stampDecision.Scenarios.Add(ss);

            return ss;
        }

        /// <summary>
        /// Returns a 1-based period index. The elapsed time is whole years plus the day-of-year
        /// difference over 365.24, multiplied by time units per year, floored, plus one. Example in
        /// one year: start on day 1, event on day 182 gives 181/365.24 ≈ 0.496. At one unit per
        /// year that is period 1; at four units per year floor(1.98)+1 = 2. A timeUnitsPerYear of 0
        /// maps every date to period 1.
        /// </summary>
        public static int GetPeriodNumberFromDate(DateTime eventDate, DateTime? planStart, double timeUnitsPerYear)
        {
            // A null planStart falls back to today's date at midnight. Any event later today
            // therefore has zero difference and gives period 1.
            DateTime d = planStart.HasValue ? planStart.Value : DateTime.Now.Date;

            if (eventDate <= d)
                return 1;

            // Across a year boundary the day difference can be negative and offsets yearDiff.
            // Start on day 300 and event on day 10 of the next year give 1 − 290/365.24 ≈ 0.206,
            // so period 1 at one unit per year.
            int yearDiff = eventDate.Year - d.Year;
            double dayDiff = (eventDate.DayOfYear - d.DayOfYear) / 365.24;
            var ans = (int) Math.Floor(((double) yearDiff + dayDiff)*timeUnitsPerYear) + 1;
            return ans;
        }

        /// <summary>
        /// Decides the budget a cost is charged to. When DefaultUseThreshold is set, a value equal to
        /// or above the threshold goes to CapEx; otherwise the default treatment is returned. With
        /// the default threshold of 0, any non-negative value becomes CapEx once the flag is set.
        /// </summary>
        public static StampCostTreatmentEnum GetFinancialBudget(StampCostTreatmentEnum defaultTreatment, double value, bool DefaultUseThreshold = false, double DefaultThreshold = 0.0d)
        {
            if (DefaultUseThreshold && value >= DefaultThreshold)
                return StampCostTreatmentEnum.CapEx;

            return defaultTreatment;
        }

        /// <summary>
        /// Runs in two passes and then validates. The first pass drops non-imported master items
        /// whose asset group is no longer available. The second adds one item per asset, or per
        /// placeholder, for the latest version of each decision in every available group. An item
        /// is identified by asset Oid plus decision version Oid, or by the generated AssetID plus
        /// decision version Oid for groups without assets.
        /// </summary>
        public static void SynchStampDecisionAssetGroupsWithCandidateWorkBank(StampDecision stampDecision)
        {
            //Remove MasterWorkbankItems that are no longer in the source asset group
            foreach (var mwbi in stampDecision.MasterWorkBankItems.GetWhereNotIn(stampDecision.AvailableAssetGroups, mwbi => ag => mwbi.AssetGroup?.Oid == ag.Oid && !mwbi.IsImportedTask).Where(wbi => !wbi.IsImportedTask))
            {
                // The item is both unlinked from the collection and deleted itself. An item with
                // no AssetGroup matches no group in the predicate.
                stampDecision.MasterWorkBankItems.Remove(mwbi);
                mwbi.Delete();
            }

            //Add assets existing in the source asset groups but not in the master workbank
            foreach (var assetGroup in stampDecision.AvailableAssetGroups)
            {
                // Children are loaded before Decisions and Assets are read below.
                assetGroup.LoadChildren(false);
                foreach (OrganisationalObject o in assetGroup.Decisions)
                {
                    // Only Decision objects yield items; other organisational objects in Decisions
                    // are skipped.
                    if (o is Decision)
                    {
                        var d = o as Decision;
                        // New items tie to the newest version and its selected scenario. Items of
                        // older versions keep their own version Oid. The first pass checks only
                        // the asset group, so it does not remove them.
                        var dv = d.LatestVersion;

                        var study = dv.SelectedScenario.Study;

                        if (assetGroup.Assets.Any())
                        {
                            foreach (AssetEntity asset in assetGroup.Assets)
                            {
                                // Keeps one item per asset per decision version. For example, a
                                // group with 3 assets and 2 decisions yields 6 items.
                                if (!stampDecision.MasterWorkBankItems.Any(mwbi => (mwbi.Asset?.Oid == asset.Oid && mwbi.DecisionVersion?.Oid == dv.Oid)))
                                {
                                    var mwbi = new StampCandidateWorkBankItem(stampDecision.Session, stampDecision, assetGroup, asset, dv, dv.SelectedScenario);
                                    stampDecision.MasterWorkBankItems.Add(mwbi);
                                }
                            }
                        }
                        else
                        {
                            //If there aren't assets then there's an asset group with number of assets so we'll create dummy master workbank items for each one
                            for (int x = 1; x <= assetGroup.NumberOfAssets; x++)
                            {
                                // The key is "GroupId(x)" for x from 1 to NumberOfAssets, e.g.
                                // "G7(1)" to "G7(3)" for a count of 3. A count of 0 or less adds
                                // nothing. Lowering the count does not remove existing
                                // placeholders here, because the first pass matches only by asset
                                // group.
                                if (!stampDecision.MasterWorkBankItems.Any(mwbi => mwbi.AssetID == String.Format("{0}({1})", assetGroup.GroupId, x) && mwbi.DecisionVersion?.Oid == dv.Oid))
                                {
                                    var mwbi = new StampCandidateWorkBankItem(stampDecision.Session,
                                                                      stampDecision, assetGroup,
                                                                      null,
                                                                      dv, dv.SelectedScenario)
                                    {
                                        AssetID = String.Format("{0}({1})", assetGroup.GroupId, x)
                                    };
                                    // Placeholder items get an empty PlannedTaskID instead of
                                    // null. The asset-backed branch does not do this.
                                    mwbi.PlannedTaskID = mwbi.PlannedTaskID ?? "";
                                    // The display name is the group name, a space, and the
                                    // placeholder index, matching the number in AssetID.
                                    mwbi.AssetName = String.Format("{0} {1}", assetGroup.Name, x);

                                    stampDecision.MasterWorkBankItems.Add(mwbi);
                                }
                            }
                        }
                    }
                }
            }

            // Runs after both passes, even when nothing was added or removed.
            stampDecision.ValidateMasterWorkbank();
        }

        /// <summary>
        /// Reconciles the scenario's items with the master by UniqueID: scenario-only items are
        /// hidden, shared items are updated from the master, and master-only items are created.
        /// Nothing is deleted. Null arguments return without any change, and the results are not
        /// reset in that case.
        /// </summary>
        public static void SynchWorkBankFromMasterWorkBank(StampDecision stampDecision, StampScenario stampScenario)
        {
            if (stampDecision == null || stampScenario == null)
                return;

            //Invalidate any results from the solver
            stampScenario.ResetResults(true, true, true);

            try
            {
                // Stays true across all three passes and the iteration setting below.
                stampScenario.ImportingTasks = true;

                //Hide anything in the workbank that isn't in the master workbank (at least not until it's reimported)
                foreach (var wbi in stampScenario.WorkBankItems.GetWhereNotIn(stampDecision.MasterWorkBankItems, wbi => mwbi => mwbi.UniqueID == wbi.UniqueID).ToList())
                {
                    if (wbi.HasFeederStudy)
                    {
                        var study = wbi.DecisionVersion?.SelectedScenario?.Study;
                    }

                    // This method never sets Hidden back to false itself. An item that reappears
                    // in the master goes through UpdateFromMaster in the next pass instead.
                    wbi.Hidden = true;
                }

                //Update anything that is in both (intersection between wbi LB and mwbi)
                var wbis = stampScenario.WorkBankItems.GetWhereIn(stampDecision.MasterWorkBankItems, wbi => mwbi => mwbi.UniqueID == wbi.UniqueID).ToList();
                foreach (var wbi in wbis)
                {
                    // If the master holds duplicate UniqueIDs, only the first match is used for
                    // the update.
                    var mwbi = stampDecision.MasterWorkBankItems.FirstOrDefault(m => m.UniqueID == wbi.UniqueID);

                    if (mwbi != null)
                    {
                        if (mwbi.HasFeederStudy)
                        {
                            var study = mwbi.DecisionVersion?.SelectedScenario?.Study;
                        }

                        wbi.UpdateFromMaster(mwbi, stampDecision, false);
                    }
                }

                //Add any that are in the master workbank - workbank (set to active, create new)
                foreach (var mwbi in stampDecision.MasterWorkBankItems.GetWhereNotIn(stampScenario.WorkBankItems, mwbi => wbi => mwbi.UniqueID == wbi.UniqueID).ToList())
                {
                    if (mwbi.HasFeederStudy)
                    {
                        var study = mwbi.DecisionVersion?.SelectedScenario?.Study;
                    }

                    // New items start with Include set to true.
                    var create = new StampWorkBankItem(stampDecision.Session, mwbi, stampDecision, stampScenario)
                    {
                        Include = true
                    };

                    // Adding here does not disturb the loop, because the ToList above evaluated
                    // the set difference before any item was added.
                    stampScenario.WorkBankItems.Add(create);
                }

                // Small wb (<1,000) => 5 iterations, medium (1,000-10,000) => 2 iterations, big (>10,000) => 1 iteration
                if (stampScenario.WorkBankItems.Count < 1000)
                {
                    // The count includes hidden items, since they stay in the collection. 999
                    // items give 5 iterations and exactly 1000 give 2.
                    stampScenario.MaxOptimiserIterations = 5;
                }
                else if (stampScenario.WorkBankItems.Count < 10000)
                {
                    // Exactly 10000 items falls through to the last branch and gets 1 iteration.
                    stampScenario.MaxOptimiserIterations = 2;
                }
                else
                {
                    stampScenario.MaxOptimiserIterations = 1;
                }
            }
            finally
            {
                // Runs even if a pass throws, so the flag never stays set after this method.
                stampScenario.ImportingTasks = false;
            }

            // Runs after ImportingTasks is back to false. It covers only the items that
            // WorkbankItemsActive exposes.
            foreach (var wbi in stampScenario.WorkbankItemsActive)
            {
                wbi.Validate();
            }
        }

        /// <summary>
        /// Maps a financial budget category to its label in StampDefaults. CustomEx1–3 have
        /// dedicated properties and CustomEx4–10 use the indexed OtherExpenseLabelN. The overload
        /// below applies the same mapping to cost treatments, so a budget added to one switch needs
        /// adding to the other.
        /// </summary>
        public static String GetBudgetLabel(StampCategoryFinancialBudgetEnum budget)
        {
            switch (budget) {
                case StampCategoryFinancialBudgetEnum.CapEx:
                    return DefaultManager.StampDefaults.CapExLabel;
                case StampCategoryFinancialBudgetEnum.OpEx:
                    return DefaultManager.StampDefaults.OpExLabel;
                case StampCategoryFinancialBudgetEnum.RiskEx:
                    return DefaultManager.StampDefaults.RiskExLabel;
                case StampCategoryFinancialBudgetEnum.OtherEx:
                    return DefaultManager.StampDefaults.OtherExLabel;
                case StampCategoryFinancialBudgetEnum.CustomEx1:
                    return DefaultManager.StampDefaults.OtherExpenseLabel1;
                case StampCategoryFinancialBudgetEnum.CustomEx2:
                    return DefaultManager.StampDefaults.OtherExpenseLabel2;
                case StampCategoryFinancialBudgetEnum.CustomEx3:
                    return DefaultManager.StampDefaults.OtherExpenseLabel3;
                case StampCategoryFinancialBudgetEnum.CustomEx4:
                    // From index 4 upward the label comes from the indexed accessor rather than a
                    // named property.
                    return DefaultManager.StampDefaults.OtherExpenseLabelN(4);
                case StampCategoryFinancialBudgetEnum.CustomEx5:
                    return DefaultManager.StampDefaults.OtherExpenseLabelN(5);
                case StampCategoryFinancialBudgetEnum.CustomEx6:
                    return DefaultManager.StampDefaults.OtherExpenseLabelN(6);
                case StampCategoryFinancialBudgetEnum.CustomEx7:
                    return DefaultManager.StampDefaults.OtherExpenseLabelN(7);
                case StampCategoryFinancialBudgetEnum.CustomEx8:
                    return DefaultManager.StampDefaults.OtherExpenseLabelN(8);
                case StampCategoryFinancialBudgetEnum.CustomEx9:
                    return DefaultManager.StampDefaults.OtherExpenseLabelN(9);
                case StampCategoryFinancialBudgetEnum.CustomEx10:
                    return DefaultManager.StampDefaults.OtherExpenseLabelN(10);
                default:
                    // Any unlisted enum value gets an empty label instead of an exception.
                    return String.Empty;
            }
        }

        /// <summary>
        /// Same labels as the category overload, keyed by cost treatment, for example the result of
        /// GetFinancialBudget.
        /// </summary>
        public static String GetBudgetLabel(StampCostTreatmentEnum budget)
        {
            switch (budget)
            {
                case StampCostTreatmentEnum.CapEx:
                    return DefaultManager.StampDefaults.CapExLabel;
                case StampCostTreatmentEnum.OpEx:
                    return DefaultManager.StampDefaults.OpExLabel;
                case StampCostTreatmentEnum.RiskEx:
                    return DefaultManager.StampDefaults.RiskExLabel;
                case StampCostTreatmentEnum.OtherEx:
                    return DefaultManager.StampDefaults.OtherExLabel;
                case StampCostTreatmentEnum.CustomEx1:
                    return DefaultManager.StampDefaults.OtherExpenseLabel1;
                case StampCostTreatmentEnum.CustomEx2:
                    return DefaultManager.StampDefaults.OtherExpenseLabel2;
                case StampCostTreatmentEnum.CustomEx3:
                    return DefaultManager.StampDefaults.OtherExpenseLabel3;
                case StampCostTreatmentEnum.CustomEx4:
                    return DefaultManager.StampDefaults.OtherExpenseLabelN(4);
                case StampCostTreatmentEnum.CustomEx5:
                    return DefaultManager.StampDefaults.OtherExpenseLabelN(5);
                case StampCostTreatmentEnum.CustomEx6:
                    return DefaultManager.StampDefaults.OtherExpenseLabelN(6);
                case StampCostTreatmentEnum.CustomEx7:
                    return DefaultManager.StampDefaults.OtherExpenseLabelN(7);
                case StampCostTreatmentEnum.CustomEx8:
                    return DefaultManager.StampDefaults.OtherExpenseLabelN(8);
                case StampCostTreatmentEnum.CustomEx9:
                    return DefaultManager.StampDefaults.OtherExpenseLabelN(9);
                case StampCostTreatmentEnum.CustomEx10:
                    return DefaultManager.StampDefaults.OtherExpenseLabelN(10);
                default:
                    return String.Empty;
            }
        }
    }

    /// <summary>
    /// A flat cashflow row. It shares AssetID and PlannedTaskID with the manual task record and
    /// adds a timing type, time unit, category, measure and amount.
    /// </summary>
    public class StampManualTaskCashflowsCSVRecord
    {
        public String AssetID { get; set; }
        public String PlannedTaskID { get; set; }
        public String TimingType { get; set; }
        /// <summary>
        /// Non-nullable, unlike most optional task fields, so an unset value reads as 0.
        /// </summary>
        public int TimeUnit { get; set; }
        public String Category { get; set; }
        public String Measure { get; set; }
        public double Amount { get; set; }
        public String SourceID { get; set; }
    }

    /// <summary>
    /// A flat manual task row. It holds asset identity and dates, task identity, planned costs,
    /// scheduling limits, condition grade data and ten free-text custom columns. Nullable members
    /// are the optional columns.
    /// </summary>
    public class StampManualTaskCSVRecord
    {
		public String AssetGroupID { get; set; }
		public String AssetGroupName { get; set; }
        public String AssetID { get; set; }
		public String AssetName { get; set; }
        public String AssetDescription { get; set; }
		public String AssetType { get; set; }
		public String AssetLocation { get; set; }
		public DateTime? InstallDate { get; set; }
		public DateTime? EndOfLifeDate { get; set; }

		public String PlannedTaskID { get; set; }
		public String TaskName { get; set; }

		public Boolean IsOneOff { get; set; }
        public DateTime? DateLastDone { get; set; }
        public DateTime? DateNextDue { get; set; }

        public double? PlannedCostDirect1 { get; set; }
        public double? PlannedCostPenalty { get; set; }
        public double? PlannedCostDowntime { get; set; }

        /// <summary>
        /// Not nullable, unlike the planned costs above, so an unset value is 0.
        /// </summary>
        public double ImpactOfDelayPerTimeUnit { get; set; }

        public DateTime? EarliestPossibleDate { get; set; }
        public DateTime? LatestPossibleDate { get; set; }
        public int? PreferredNextEvent { get; set; }
        public int? EarliestUpgrade { get; set; }
        public int? LatestUpgrade { get; set; }
        public int? PreferredInterval { get; set; }
        public int? MinInterval { get; set; }
        public int? MaxInterval { get; set; }
        public String ConditionGradeCurrent { get; set; }
        public String ConditionGradeAsNew { get; set; }
        public double? ConditionGradeDeteriorationRate { get; set; }

        public String SourceID { get; set; }

        public String PrimaryDriver { get; set; }

        public bool HasConditionGrade { get; set; }

        public bool HasTaskProfiles { get; set; }

        public String Custom1 { get; set; }
        public String Custom2 { get; set; }
        public String Custom3 { get; set; }
        public String Custom4 { get; set; }
        public String Custom5 { get; set; }
        public String Custom6 { get; set; }
        public String Custom7 { get; set; }
        public String Custom8 { get; set; }
        public String Custom9 { get; set; }
        public String Custom10 { get; set; }
    }

    /// <summary>
    /// Holds the same columns as the manual task row, minus HasTaskProfiles. It adds
    /// HasIndependentFirstEvent, WorkbankItemType and PercentPreEventIncludePostEvent.
    /// </summary>
    public class StampCompiledTaskCSVRecord
    {
        public String AssetGroupID { get; set; }
        public String AssetGroupName { get; set; }
        public String AssetID { get; set; }
        public String AssetName { get; set; }
        public String AssetDescription { get; set; }
        public String AssetType { get; set; }
        public String AssetLocation { get; set; }
        public DateTime? InstallDate { get; set; }
        public DateTime? EndOfLifeDate { get; set; }

        public String PlannedTaskID { get; set; }
        public String TaskName { get; set; }

        public Boolean IsOneOff { get; set; }
        public DateTime? DateLastDone { get; set; }
        public DateTime? DateNextDue { get; set; }

        public double? PlannedCostDirect1 { get; set; }
        public double? PlannedCostPenalty { get; set; }
        public double? PlannedCostDowntime { get; set; }

        public double ImpactOfDelayPerTimeUnit { get; set; }

        public DateTime? EarliestPossibleDate { get; set; }
        public DateTime? LatestPossibleDate { get; set; }
        public int? PreferredNextEvent { get; set; }
        public int? EarliestUpgrade { get; set; }
        public int? LatestUpgrade { get; set; }
        public int? PreferredInterval { get; set; }
        public int? MinInterval { get; set; }
        public int? MaxInterval { get; set; }
        public String ConditionGradeCurrent { get; set; }
        public String ConditionGradeAsNew { get; set; }
        public double? ConditionGradeDeteriorationRate { get; set; }
        public bool HasIndependentFirstEvent { get; set; }
        /// <summary>
        /// Held as a number, not a name.
        /// </summary>
        public int WorkbankItemType { get; set; }

        public String SourceID { get; set; }
        public String PrimaryDriver { get; set; }
        public bool HasConditionGrade { get; set; }

        public String Custom1 { get; set; }
        public String Custom2 { get; set; }
        public String Custom3 { get; set; }
        public String Custom4 { get; set; }
        public String Custom5 { get; set; }
        public String Custom6 { get; set; }
        public String Custom7 { get; set; }
        public String Custom8 { get; set; }
        public String Custom9 { get; set; }
        public String Custom10 { get; set; }

        public double? PercentPreEventIncludePostEvent { get; set; }
    }

    /// <summary>
    /// A summary work bank row of text and nullable values. It adds decision reference, name,
    /// version and selected scenario, plus asset age and manufacturer. It has no flags, scheduling
    /// dates or cost treatments.
    /// </summary>
    public class StampWorkbankItemCSVRecord
    {
        public string Type { get; set; }
        public string AssetGroupID { get; set; }
        public string AssetGroupName { get; set; }
        public string AssetID { get; set; }
        public string AssetName { get; set; }
        public string Source { get; set; }
        public string PlannedTaskID { get; set; }
        public string PlannedTaskName { get; set; }
        public string PrimaryDriver { get; set; }
        public string AssetDescription { get; set; }
        public string AssetType { get; set; }
        public string AssetLocation { get; set; }
        public string AssetManufacturer { get; set; }
        public DateTime? InstallDate { get; set; }
        public DateTime? RemovalDate { get; set; }
        public string DecisionReference { get; set; }
        public string DecisionName { get; set; }
        public string DecisionVersion { get; set; }
        public string SelectedScenario { get; set; }
        public double? PlannedCostDirect1 { get; set; }
        public double? PlannedCostPenalty { get; set; }
        public double? PlannedCostDowntime { get; set; }
        public double? AssetAge { get; set; }
        public DateTime? DateLastDone { get; set; }
        public string ConditionGradeCurrent { get; set; }
        public int? MinInterval { get; set; }
        public int? PreferredInterval { get; set; }
        public int? MaxInterval { get; set; }
        public string Custom1 { get; set; }
        public string Custom2 { get; set; }
        public string Custom3 { get; set; }
        public string Custom4 { get; set; }
        public string Custom5 { get; set; }
        public string Custom6 { get; set; }
        public string Custom7 { get; set; }
        public string Custom8 { get; set; }
        public string Custom9 { get; set; }
        public string Custom10 { get; set; }
    }

    /// <summary>
    /// Has every column of the summary row. It adds the version ref, item type, the imported,
    /// compiled and one-off flags, scheduling limits, condition grade data, Hidden and Include,
    /// per-cost treatments and the occurrences store.
    /// </summary>
    public class StampWorkbankItemFullCSVRecord
    {
        public string Type { get; set; }

        public string AssetGroupID { get; set; }
        public string AssetGroupName { get; set; }
        public string AssetID { get; set; }
        public string AssetName { get; set; }
        public string Source { get; set; }

        public string PlannedTaskID { get; set; }
        public string PlannedTaskName { get; set; }
        public string PrimaryDriver { get; set; }

        public string AssetDescription { get; set; }
        public string AssetType { get; set; }
        public string AssetLocation { get; set; }
        public string AssetManufacturer { get; set; }
        public DateTime? InstallDate { get; set; }
        public DateTime? RemovalDate { get; set; }

        public string DecisionReference { get; set; }
        public string DecisionName { get; set; }
        public string DecisionVersion { get; set; }
        public string SelectedScenario { get; set; }

        public double? PlannedCostDirect1 { get; set; }
        public double? PlannedCostPenalty { get; set; }
        public double? PlannedCostDowntime { get; set; }

        public double? AssetAge { get; set; }
        public DateTime? DateLastDone { get; set; }
        public string ConditionGradeCurrent { get; set; }

        public int? MinInterval { get; set; }
        public int? PreferredInterval { get; set; }
        public int? MaxInterval { get; set; }
        public string DecisionVersionRef { get; set; }
        public int WorkbankItemType { get; set; }
        public bool IsImportedTask { get; set; }
        public bool IsCompiledTask { get; set; }
        public bool IsOneOff { get; set; }
        public DateTime? DateNextDue { get; set; }

        public double ImpactOfDelayPerTimeUnit { get; set; }

        public DateTime? EarliestPossibleDate { get; set; }
        public DateTime? LatestPossibleDate { get; set; }
        public int? PreferredNextEvent { get; set; }
        public int? EarliestUpgrade { get; set; }
        public int? LatestUpgrade { get; set; }
        public string ConditionGradeAsNew { get; set; }
        public double? ConditionGradeDeteriorationRate { get; set; }
        public bool HasConditionGrade { get; set; }
        public bool HasTaskProfiles { get; set; }
        /// <summary>
        /// Same names as the Hidden and Include flags that the scenario sync sets on work bank
        /// items.
        /// </summary>
        public bool Hidden { get; set; }
        public bool Include { get; set; }

        /// <summary>
        /// The treatments are held as text rather than as StampCostTreatmentEnum values.
        /// </summary>
        public string PlannedDirectCost1Treatment { get; set; }
        public string PlannedPenaltyCostTreatment { get; set; }
        public string PlannedDowntimeCostTreatment { get; set; }
        public string EndOfLifeCostTreatment { get; set; }
        public string ContinuousCostTreatment { get; set; }
        public string DiscreteCostTreatment { get; set; }
        public string PerformanceCostTreatment { get; set; }
        public string ContinuousBenefitTreatment { get; set; }
        public string DiscreteBenefitTreatment { get; set; }

        /// <summary>
        /// Risk cost treatments are kept apart from the planned ones above, with one column per
        /// cost kind.
        /// </summary>
        public string RiskDirectCost1Treatment { get; set; }
        public string RiskPenaltyCostTreatment { get; set; }
        public string RiskDowntimeCostTreatment { get; set; }

        public string OccurrencesStore { get; set; }

        public string Custom1 { get; set; }
        public string Custom2 { get; set; }
        public string Custom3 { get; set; }
        public string Custom4 { get; set; }
        public string Custom5 { get; set; }
        public string Custom6 { get; set; }
        public string Custom7 { get; set; }
        public string Custom8 { get; set; }
        public string Custom9 { get; set; }
        public string Custom10 { get; set; }
    }
}
