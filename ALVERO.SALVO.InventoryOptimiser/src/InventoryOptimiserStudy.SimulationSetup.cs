/*
 * Builds the inputs for an inventory calculation from a study and reads back its stock results.
 * Demand, cost, lead time and planned maintenance values come through GetFieldValue or
 * GetClusterFieldValue, so a sensitivity offset can shift one chosen field in the selected sample
 * mode. BuildAssetRegister and BuildAssetRegisterCosts walk clusters and instances in the same
 * order, with the same batchMode break, so the i-th cost entry pairs with the i-th asset block.
 * CalculateStock stores the computed stock results and chooses which result stays selected.
 * CalculateStockCalculationParameters derives a reorder point and an order quantity, and
 * ResetStockSearchSpace turns them into start and step values for the two result axes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

using DevExpress.Xpo;
using System.Xml.Serialization;

using ALVERO.SALVO.Common;
using ALVERO.SALVO.Licensing;

using ALVERO.SALVO.Maths;
using ALVERO.SALVO.Project;

using ALVERO.SALVO.InventoryOptimiser.Calc;

namespace ALVERO.SALVO.InventoryOptimiser
{
    public sealed partial class InventoryOptimiserStudy : Study, ISerializable, IXmlSerializable
    {
        #region Private Member Functions
        /// <summary>
        /// Creates a register holding one asset block per cluster instance, or a single "DEFAULT"
        /// block for an unclustered study, then sets robbing options when the study has multiple
        /// clusters. Demand rates are stored per unit, so the block's unit counts and its
        /// installedRate must be read together.
        /// </summary>
        private static AssetRegister BuildAssetRegister(InventoryOptimiserStudy study, SampleRangeValueType mode,
            InventoryOptimiserDecision decision, bool applyOffset, InventoryOptimiserSensitivitiesFieldEnum offsetField, InventoryOptimiserSensitivitiesFieldOffsetEnum offsetType, double offsetFactor, bool batchMode = false)
        {
            AssetRegister assetRegisterObject = new AssetRegister();

            // Each cluster contributes NumberOfClusters blocks, numbered from 1. For example, two
            // clusters with 3 and 2 instances give five blocks unless batchMode stops the loop
            // after the first cluster.
            if (study.HasClusters)
            {
                foreach (AssetCluster cluster in study.Clusters)
                {
                    for (int i = 1; i <= cluster.NumberOfClusters; i++)
                    {
                        AssetBlock assetBlockObject = BuildAssetBlock(study, mode, cluster, assetRegisterObject, i, decision, applyOffset, offsetField, offsetType, offsetFactor);
                        assetRegisterObject.AddAssetBlock(assetBlockObject);
                    }
                    // if we're batch calcuating it means we're expanding the clusters out, and thus we don't apply study wide dist the build asset register object again for every cluster, as it'll result
                    // in more asset clusters than we want.
                    if (batchMode == true)
                        break;
                }
            }
            else
            {
                // The starting value is always overwritten by the field read below. It only gives
                // the variable a defined value.
                double installedRate = 1.0E-3;

                installedRate = GetFieldValue(InventoryOptimiserSensitivitiesFieldEnum.DemandRate, mode,
                    applyOffset, study, offsetField, offsetType, offsetFactor);

                // The study-wide demand is spread over the units that carry it: required units for
                // cold standby, installed units otherwise. For example, a demand of 0.6 per year
                // with 3 installed and 2 required gives 0.2 per unit when hot and 0.3 when cold.
                if (study.IsColdStandby)
                    installedRate = installedRate / study.NumberOfRequiredUnits;
                else
                    installedRate = installedRate / study.NumberOfInstalledUnits;

                AssetBlock block = new AssetBlock(assetRegisterObject, "DEFAULT",
                    study.NumberOfInstalledUnits, study.NumberOfRequiredUnits,
                    study.IsColdStandby, installedRate, 1);

                assetRegisterObject.AddAssetBlock(block);
            }

            // Robbing is configured only when the study has multiple clusters. Otherwise the
            // register keeps whatever robbing setting AssetRegister starts with.
            if (study.HasMultipleClusters)
            {
                switch (study.RobbingOption)
                {
                    case InventoryOptimiserRobbingOptionEnum.Never:
                        {
                            assetRegisterObject.Robbing = AssetRegister.ERobbing.ENever;
                            break;
                        }
                    case InventoryOptimiserRobbingOptionEnum.Always:
                        {
                            assetRegisterObject.Robbing = AssetRegister.ERobbing.EAlways;
                            assetRegisterObject.RobbingProbability = 1.0;
                            // The relocation lead time is entered in the decision's downtime unit.
                            // Dividing by that unit's count per year turns it into years, the same
                            // conversion used for planned maintenance times.
                            assetRegisterObject.RobbingLeadTime = study.RobbingRelocationLeadtime.GetValue(mode) / CommonUtilities.GetDowntimeUnitsPerYear(decision.DefaultAssetDowntimeUnitEnum);
                            break;
                        }
                    case InventoryOptimiserRobbingOptionEnum.Possible:
                        {
                            assetRegisterObject.Robbing = AssetRegister.ERobbing.ESometimes;
                            // The percentage becomes a probability capped at 1.0, so 150 percent
                            // is treated as 1.0 and 25 percent as 0.25.
                            assetRegisterObject.RobbingProbability = Math.Min(1.0, study.RobbingPercentOfOccasions / 100.0);
                            assetRegisterObject.RobbingLeadTime = study.RobbingRelocationLeadtime.GetValue(mode) / CommonUtilities.GetDowntimeUnitsPerYear(decision.DefaultAssetDowntimeUnitEnum);
                            break;
                        }
                }
            }

            return assetRegisterObject;
        }

        /// <summary>
        /// Makes the block for one instance of a cluster. The block uses the cluster's installed
        /// and required units, but its per-unit demand comes either from the cluster's own demand
        /// field or from the study-wide demand, depending on ClustersHaveIndividualDemand.
        /// </summary>
        private static AssetBlock BuildAssetBlock(InventoryOptimiserStudy study, SampleRangeValueType mode, AssetCluster cluster,
            AssetRegister assetRegisterObject, int clusterInstance, InventoryOptimiserDecision decision, bool applyOffset, InventoryOptimiserSensitivitiesFieldEnum offsetField, InventoryOptimiserSensitivitiesFieldOffsetEnum offsetType, double offsetFactor)
        {
            double installedRate = 1.0E-3;

            // With individual demand, the cluster's own demand is divided by the cluster's own
            // unit counts, following the same cold standby rule as the study-wide case.
            if (study.ClustersHaveIndividualDemand)
            {
                installedRate = GetClusterFieldValue(InventoryOptimiserSensitivitiesFieldEnum.DemandRate, mode,
                    applyOffset, cluster, study, offsetField, offsetType, offsetFactor);

                if (study.IsColdStandby)
                    installedRate = installedRate / cluster.NumberOfRequiredUnits;
                else
                    installedRate = installedRate / cluster.NumberOfInstalledUnits;
            }
            else
            {
                // With shared demand, the rate is divided by the study's unit counts, not the
                // cluster's, even though the block is built with the cluster's counts below.
                installedRate = GetFieldValue(InventoryOptimiserSensitivitiesFieldEnum.DemandRate, mode,
                    applyOffset, study, offsetField, offsetType, offsetFactor);

                if (study.IsColdStandby)
                    installedRate = installedRate / study.NumberOfRequiredUnits;
                else
                    installedRate = installedRate / study.NumberOfInstalledUnits;

            }

            // The block is named after the cluster and its instance number, for example "Pump-2"
            // for the second instance of a cluster named Pump.
            AssetBlock block = new AssetBlock(assetRegisterObject, string.Format("{0}-{1}", cluster.ClusterName, clusterInstance),
                cluster.NumberOfInstalledUnits, cluster.NumberOfRequiredUnits,
                study.IsColdStandby, installedRate, 1);

            return block;

        }

        /// <summary>
        /// Produces one FlatAssetBlockCosts per asset block, in the same order as
        /// BuildAssetRegister, so both must be called with the same batchMode. Cost values are read
        /// once study-wide and are then replaced per cluster instance only when individual costs
        /// apply outside batch mode.
        /// </summary>
        private static AssetRegisterCosts BuildAssetRegisterCosts(InventoryOptimiserStudy study, SampleRangeValueType mode,
            InventoryOptimiserDecision decision, bool applyOffset, InventoryOptimiserSensitivitiesFieldEnum offsetField, InventoryOptimiserSensitivitiesFieldOffsetEnum offsetType, double offsetFactor, bool batchMode = false)
        {
            AssetRegisterCosts assetRegisterCostsRegister = new AssetRegisterCosts();
            double useSiteOpHrsPerYear = study.OperatingHoursPerYear.GetValue(mode) / 8760.0;

            double firstFailureDowntimeRate = 0.0;
            double subsequentFailureDowntimeRate = 0.0;

            double everyFailureDirect = 0.0;
            double everyFailurePenalty = 0.0;

            double everyFailureCustom = 0.0;

            double noSpareFailureDirect = 0.0;
            double noSpareFailurePenalty = 0.0;
            double noSpareFailureCustom = 0.0;

            double operatingHours = 0.0;
            // The study-wide operating hours are used only by the unclustered branch. Every
            // cluster instance replaces them with its own value in the loop below.
            operatingHours = GetFieldValue(InventoryOptimiserSensitivitiesFieldEnum.AnnualOperatingHours, mode,
                applyOffset, study, offsetField, offsetType, offsetFactor);

            // When clusters carry individual costs outside batch mode, every study-wide cost stays
            // at 0.0 here. Each cluster instance reads its own costs in the loop below instead.
            if (batchMode == false && study.HasClusters && study.ClustersHaveIndividualCosts)
            {
                // populated the individual costs per cluster
            }
            else
            {
                // only one asset block cost

                // every failure direct
                everyFailureDirect = GetFieldValue(InventoryOptimiserSensitivitiesFieldEnum.DirectCostEveryFailure, mode,
                    applyOffset, study, offsetField, offsetType, offsetFactor);

                // every failure penalty - loss of production rate * downtime rate (spared)
                everyFailurePenalty = GetFieldValue(InventoryOptimiserSensitivitiesFieldEnum.PenaltyCostEveryFailure, mode,
                    applyOffset, study, offsetField, offsetType, offsetFactor)
                    * GetFieldValue(InventoryOptimiserSensitivitiesFieldEnum.ImpactOfFirstFailure, mode,
                    applyOffset, study, offsetField, offsetType, offsetFactor);

                // every fail custom
                everyFailureCustom = study.CustomCostEveryFailure;

                // first failure downtime rate
                firstFailureDowntimeRate = GetFieldValue(InventoryOptimiserSensitivitiesFieldEnum.ImpactOfFirstFailure, mode,
                    applyOffset, study, offsetField, offsetType, offsetFactor);

                // subsequent failure downtime rate
                subsequentFailureDowntimeRate = GetFieldValue(InventoryOptimiserSensitivitiesFieldEnum.ImpactOfSubsequentFailure, mode,
                    applyOffset, study, offsetField, offsetType, offsetFactor);

                // no spares direct
                noSpareFailureDirect = GetFieldValue(InventoryOptimiserSensitivitiesFieldEnum.DirectCostNoSpareFailure, mode,
                    applyOffset, study, offsetField, offsetType, offsetFactor);

                // no spares penalty
                noSpareFailurePenalty = GetFieldValue(InventoryOptimiserSensitivitiesFieldEnum.PenaltyCostNoSpareFailure, mode,
                    applyOffset, study, offsetField, offsetType, offsetFactor);

                // no spare fail custom
                noSpareFailureCustom = study.CustomCostNoSpareFailure;
            }

            // This loop mirrors BuildAssetRegister's cluster loop, so cost entries line up
            // one-to-one with asset blocks.
            if(study.HasClusters)
            {
                foreach (AssetCluster cluster in study.Clusters)
                {
                    for (int i = 1; i <= cluster.NumberOfClusters; i++)
                    {

                        // The operating hours read in this loop replace the study-wide ones for
                        // every cluster instance.
                        operatingHours = GetClusterFieldValue(InventoryOptimiserSensitivitiesFieldEnum.AnnualOperatingHours, mode,
                            applyOffset, cluster, study, offsetField, offsetType, offsetFactor);

                        //override if individual costing is active
                        if (batchMode == false && study.ClustersHaveIndividualCosts)
                        {
                            // every failure direct
                            everyFailureDirect = GetClusterFieldValue(InventoryOptimiserSensitivitiesFieldEnum.DirectCostEveryFailure, mode,
                                applyOffset, cluster, study, offsetField, offsetType, offsetFactor);

                            // every failure penalty - loss of production rate * downtime rate (spared)
                            everyFailurePenalty = GetClusterFieldValue(InventoryOptimiserSensitivitiesFieldEnum.PenaltyCostEveryFailure, mode,
                                applyOffset, cluster, study, offsetField, offsetType, offsetFactor)
                                * GetClusterFieldValue(InventoryOptimiserSensitivitiesFieldEnum.ImpactOfFirstFailure, mode,
                                applyOffset, cluster, study, offsetField, offsetType, offsetFactor);

                            // every fail custom
                            everyFailureCustom = cluster.CustomCostEveryFailure;

                            // first failure downtime rate
                            firstFailureDowntimeRate = GetClusterFieldValue(InventoryOptimiserSensitivitiesFieldEnum.ImpactOfFirstFailure, mode,
                                applyOffset, cluster, study, offsetField, offsetType, offsetFactor);

                            // subsequent failure downtime rate
                            subsequentFailureDowntimeRate = GetClusterFieldValue(InventoryOptimiserSensitivitiesFieldEnum.ImpactOfSubsequentFailure, mode,
                                applyOffset, cluster, study, offsetField, offsetType, offsetFactor);

                            // no spares direct
                            noSpareFailureDirect = GetClusterFieldValue(InventoryOptimiserSensitivitiesFieldEnum.DirectCostNoSpareFailure, mode,
                                applyOffset, cluster, study, offsetField, offsetType, offsetFactor);

                            // no spares penalty
                            noSpareFailurePenalty = GetClusterFieldValue(InventoryOptimiserSensitivitiesFieldEnum.PenaltyCostNoSpareFailure, mode,
                                applyOffset, cluster, study, offsetField, offsetType, offsetFactor);

                            // no spare fail custom
                            noSpareFailureCustom = cluster.CustomCostNoSpareFailure;
                        }

                        // Each instance's costs use the cluster's required units, which decides
                        // whether a second incremental downtime cost is set.
                        FlatAssetBlockCosts dirPenCostObject =
                            GetAssetBlockCosts(cluster.NumberOfRequiredUnits, operatingHours,
                                decision.DefaultAssetDowntimeUnitEnum, everyFailureDirect,
                                everyFailurePenalty,
                                everyFailureCustom, noSpareFailureDirect, noSpareFailurePenalty, noSpareFailureCustom,
                                firstFailureDowntimeRate, subsequentFailureDowntimeRate);

                        assetRegisterCostsRegister.AddAssetBlockCosts(dirPenCostObject);
                    }

                    // As in BuildAssetRegister, batch mode stops after the first cluster so that
                    // the block and cost lists stay the same length.
                    if (batchMode == true)
                        break;
                }
            }
            else
            {
                 // An unclustered study gets a single cost entry, matching its single "DEFAULT"
                 // block.
                 FlatAssetBlockCosts dirPenCostObject =
                            GetAssetBlockCosts(study.NumberOfRequiredUnits, operatingHours,
                                decision.DefaultAssetDowntimeUnitEnum, everyFailureDirect,
                                everyFailurePenalty,
                                everyFailureCustom, noSpareFailureDirect, noSpareFailurePenalty, noSpareFailureCustom,
                                firstFailureDowntimeRate, subsequentFailureDowntimeRate);

                            assetRegisterCostsRegister.AddAssetBlockCosts(dirPenCostObject);
            }

            return assetRegisterCostsRegister;
        }

        /// <summary>
        /// Fills one block's cost record. The downtime rates become annual costs by scaling with
        /// the fraction of the year the site operates and with the number of downtime units per
        /// year. For example, 4380 hours gives 0.5, so a rate of 200 with a unit counted 365 times
        /// a year gives 200 × 0.5 × 365 = 36500.
        /// </summary>
        private static FlatAssetBlockCosts GetAssetBlockCosts(int numberOfRequiredUnits, double operatingHoursPerYear, DowntimeUnitEnum downtimeUnit,
            double everyFailureDirect, double everyFailurePenalty, double everyFailureCustom,
            double noSpareFailureDirect, double noSpareFailurePenalty, double noSpareFailureCustom,
            double firstFailureDowntimeRate, double subsequentFailureDowntimeRate)
        {
            // The operating fraction is measured against the 8760 hours of a full year.
            double useSiteOpHrsPerYear = operatingHoursPerYear / 8760.0;

            FlatAssetBlockCosts assetBlockCosts = new FlatAssetBlockCosts(numberOfRequiredUnits);

            assetBlockCosts.PerOccasionFailureCost.Direct = everyFailureDirect;

            assetBlockCosts.PerOccasionFailureCost.Penalty = everyFailurePenalty;

            //downtime rate * fraction of the year operating * downtime units per year
            assetBlockCosts.SetIncrementalDowntimeCost(1, firstFailureDowntimeRate * useSiteOpHrsPerYear * CommonUtilities.GetDowntimeUnitsPerYear(downtimeUnit));

            // The second incremental downtime cost is set only when more than one unit is
            // required. A single-unit block carries only the first-failure cost.
            if (numberOfRequiredUnits > 1)
            {
                assetBlockCosts.SetIncrementalDowntimeCost(2, subsequentFailureDowntimeRate * useSiteOpHrsPerYear * CommonUtilities.GetDowntimeUnitsPerYear(downtimeUnit));
            }

            assetBlockCosts.PerOccasionUnservicedDemandCost.Direct = noSpareFailureDirect;

            assetBlockCosts.PerOccasionUnservicedDemandCost.Penalty = noSpareFailurePenalty;

            // The custom every-failure cost and the custom no-spare cost are stored as the direct
            // parts of the NFI and unserviced NFI costs.
            assetBlockCosts.PerOccasionNFICost.Direct = everyFailureCustom;

            assetBlockCosts.PerOccasionUnservicedNFICost.Direct = noSpareFailureCustom;

            return assetBlockCosts;
        }

        /// <summary>
        /// Builds the spares model: a stock that starts full, a resupply with normal, emergency and
        /// refurbishment lead times converted into years by the decision's custom time units, and
        /// optional planned maintenance.
        /// </summary>
        private static InventoryManagementSpares BuildInventoryManagement(InventoryOptimiserStudy study, SampleRangeValueType mode,
            int numberOfEvents, int numberOfSpares, InventoryOptimiserDecision decision, bool applyOffset, InventoryOptimiserSensitivitiesFieldEnum offsetField, InventoryOptimiserSensitivitiesFieldOffsetEnum offsetType, double offsetFactor, bool batchMode = false)
        {
            // The chance of refurbishment is read with the inverted sample mode, while every other
            // field here uses mode itself.
            SampleRangeValueType invertedMode = SampleRange.GetInvertedMode(mode);

            InventoryManagementSpares invmgmt = new InventoryManagementSpares(numberOfEvents);
            // The stock starts full, with current and maximum both set to numberOfSpares.
            invmgmt.InventoryCurrent = numberOfSpares;
            invmgmt.InventoryMax = numberOfSpares;

            Resupply resupply = new Resupply(numberOfEvents);

            // A lead time type other than Average or Fixed leaves the resupply type as Resupply
            // sets it by default.
            switch(study.LeadTimeType)
            {
                case InventoryOptimiserLeadtimeTypeEnum.Average:
                    resupply.SetResupplyType(Resupply.EResupplyType.EAverage);
            break;
                case InventoryOptimiserLeadtimeTypeEnum.Fixed:
                    resupply.SetResupplyType(Resupply.EResupplyType.EFixed);
            break;
            }

            double lt = 0.0;
            lt = GetFieldValue(InventoryOptimiserSensitivitiesFieldEnum.NormalProcurementLeadtime, mode,
                applyOffset, study, offsetField, offsetType, offsetFactor);

            double acclt = 0.0;
            acclt = GetFieldValue(InventoryOptimiserSensitivitiesFieldEnum.EmergencyLeadtime, mode,
                applyOffset, study, offsetField, offsetType, offsetFactor);

            // These checks apply only when the offset targets one of the two lead times. Whichever
            // lead time is being shifted is the one that gets pulled into line. For example,
            // normal 30 and emergency 45 after an offset on the normal lead time make the
            // emergency lead time 30, and an offset on the emergency lead time would instead raise
            // the normal lead time to 45.
            if(offsetField == InventoryOptimiserSensitivitiesFieldEnum.NormalProcurementLeadtime && lt < acclt)
            {
                //check in case ltime is being shifted up above acclt or erplt is being shifted down below ltime, then they are the same
                acclt = lt;
            }
            else if(offsetField == InventoryOptimiserSensitivitiesFieldEnum.EmergencyLeadtime && lt < acclt)
            {
                //check in case ltime is being shifted up above acclt or erplt is being shifted down below ltime, then they are the same
                lt = acclt;
            }

            // Dividing by custom time units per year expresses the lead time in years. For
            // example, 4 weeks with 52 units per year gives about 0.077.
            resupply.SetLeadTime(lt / decision.DefaultCustomTimeUnitsPerYear);

            // The accelerated lead time is set only when emergency procurement is in use and its
            // lead time is positive.
            if (study.EmergencyProcurementInUse && acclt > 0.0)
                resupply.SetAcceleratedLeadTime(acclt / decision.DefaultCustomTimeUnitsPerYear);

            double perc = 0.0;

            perc = GetFieldValue(InventoryOptimiserSensitivitiesFieldEnum.ChanceOfRefurbishment, invertedMode,
                applyOffset, study, offsetField, offsetType, offsetFactor);

            double reft = 0.0;
            reft = GetFieldValue(InventoryOptimiserSensitivitiesFieldEnum.RefurbishmentLeadTime, mode,
                applyOffset, study, offsetField, offsetType, offsetFactor);

            double accreft = 0.0;
            accreft = GetFieldValue(InventoryOptimiserSensitivitiesFieldEnum.RefurbishmentLeadTimeEmergency, mode,
                applyOffset, study, offsetField, offsetType, offsetFactor);

            // The percentage is capped at 100. At zero or below, no refurbishment details are set
            // at all.
            if(perc > 100.0)
            {
                perc = 100;
            }

            if(perc > 0.0)
            {
                // The refurbishment lead times follow the same rule as the procurement lead times
                // above: the one shifted by the offset is the one brought into line.
                if (offsetField == InventoryOptimiserSensitivitiesFieldEnum.RefurbishmentLeadTime && reft < accreft)
                {
                    //check in case reft is being shifted up above accreft or accreft is being shifted down below reft, then they are the same
                    accreft = reft;
                }
                else if (offsetField == InventoryOptimiserSensitivitiesFieldEnum.RefurbishmentLeadTimeEmergency && reft < accreft)
                {
                    //check in case reft is being shifted up above accreft or accreft is being shifted down below reft, then they are the same
                    reft = accreft;
                }

                // The percentage is passed as a fraction, so 40 becomes 0.4, and both
                // refurbishment lead times are converted into years.
                resupply.SetRefurbishmentDetails((perc / 100.0), reft / decision.DefaultCustomTimeUnitsPerYear,
                    accreft / decision.DefaultCustomTimeUnitsPerYear, study.AlwaysPreferRefurbishmentOverReorder);
            }

            invmgmt.Resupply = (resupply);

            if (study.HasPlannedMaintenance)
            {
                PlannedMaintenanceSpares plannedMaintenance = new PlannedMaintenanceSpares(); //PMSwaptime/unit,#PM evts per yr,pm dur - spare avail,pm dur - spare unavail,spares varies based on planned main.

                // Swap time and PM durations are in the decision's downtime unit and are converted
                // into years, as the robbing lead time is.
                plannedMaintenance.Swaptime = study.PlannedMaintenanceSwaptime / CommonUtilities.GetDowntimeUnitsPerYear(decision.DefaultAssetDowntimeUnitEnum);
                plannedMaintenance.PMDurationSpareUnavailable = study.PlannedMaintenanceDurationOfPMNoSpare / CommonUtilities.GetDowntimeUnitsPerYear(decision.DefaultAssetDowntimeUnitEnum);

                double pmrate = 0;

                pmrate = GetFieldValue(InventoryOptimiserSensitivitiesFieldEnum.PMFrequency, mode,
                    applyOffset, study, offsetField, offsetType, offsetFactor);

                // The interval is the reciprocal of the PM rate, so 4 events per year gives 0.25
                // years. A zero rate leaves Interval as PlannedMaintenanceSpares sets it by
                // default.
                if (pmrate > 0)
                {
                    plannedMaintenance.Interval = 1 / pmrate;
                }

                plannedMaintenance.PMDurationSpareAvailable = study.PlannedMaintenanceDurationOfPMWithSpare / CommonUtilities.GetDowntimeUnitsPerYear(decision.DefaultAssetDowntimeUnitEnum);
                plannedMaintenance.SparesRequired = study.PlannedMaintenanceNumberOfSpares;

                invmgmt.PM = plannedMaintenance;
            }

            return invmgmt;
        }

        /// <summary>
        /// Recomputes the expected stock results and stores each entry in StockResults and the
        /// session. It then marks the study calculated and chooses the selected pair of result
        /// values.
        /// </summary>
        private void CalculateStock(InventoryOptimiserDecision decision, bool includeNAResults = false, bool batchMode = false)
        {
            // The reset clears earlier entries, so repeated calculations do not pile up results.
            this.StockResults.Reset();

            List<InventoryOptimiserStockResultEntryBase> calculatedStock = CalculateStockResultList(true, decision, SampleRangeValueType.Expected, includeNAResults);

            //just need the calculated stock portion
            foreach(InventoryOptimiserStockResultEntryBase item in calculatedStock)
            {
                // Entries are cast to the concrete entry type both for the results list and for
                // the session save.
                this.StockResults.Results.Add(item as InventoryOptimiserStockResultEntry);
                this.Session.Save(item as InventoryOptimiserStockResultEntry);
            }

            // The flag and both selections are captured before UpdateStockResultsWithAnalysis runs
            // and IsCalculated is set, so the check below compares against the values held on
            // entry.
            bool previouslyCalculated = IsCalculated;
            int prevSelectedNumberOfStockResult1 = SelectedNumberOfStockResult1;
            int prevSelectedNumberOfStockResult2 = SelectedNumberOfStockResult2;

            UpdateStockResultsWithAnalysis();

            this.IsCalculated = true;
            //if the study was not calculated before and the previous selection is among the results,
            //keep that selection, otherwise select the optimum result
            if(previouslyCalculated == false && !(prevSelectedNumberOfStockResult1 < 0 || prevSelectedNumberOfStockResult2 < 0) &&
                this.StockResults.Results.Any(r => r.NumberOfResult1 == prevSelectedNumberOfStockResult1 && r.NumberOfResult2 == prevSelectedNumberOfStockResult2))
            {
                SelectedNumberOfStockResult1 = prevSelectedNumberOfStockResult1;
                SelectedNumberOfStockResult2 = prevSelectedNumberOfStockResult2;
            }
            else
            {
                // The fallback prefers the Optimum named result. Without one, it selects the start
                // of the search grid set by ResetStockSearchSpace.
                if (this.StockResults.HasNamedResult(InventoryOptimiserStockNamedResultEntryEnum.Optimum))
                {
                    SelectedNumberOfStockResult1 = this.StockResults.NamedResultsExpected[InventoryOptimiserStockNamedResultEntryEnum.Optimum].NumberOfResult1;
                    SelectedNumberOfStockResult2 = this.StockResults.NamedResultsExpected[InventoryOptimiserStockNamedResultEntryEnum.Optimum].NumberOfResult2;
                }
                else
                {
                    SelectedNumberOfStockResult1 = this.Result1CalculationStart;
                    SelectedNumberOfStockResult2 = this.Result2CalculationStart;
                }
            }

            // A single change notification for StockResults is raised only after both the results
            // and the selection are final.
            this.OnPropertyChanged("StockResults", true, true, true, true, true);
        }

        /// <summary>
        /// Estimates a reorder point (roq) from daily demand and lead time in days, and an order
        /// quantity (eoq) from the economic order formula. It then centres a grid of 10 results on
        /// them by calling ResetStockSearchSpace.
        /// </summary>
        private void CalculateStockCalculationParameters(InventoryOptimiserDecision decision)
        {
            double roq = 0.0;
            double eoq = 0.0;

            // Demand per custom time unit times units per year gives annual demand. Dividing that
            // by 365.24 gives daily demand.
            double demandRateExpected = this.DemandRate.Expected * decision.DefaultCustomTimeUnitsPerYear;

            double demandRatePerDay = demandRateExpected / 365.24;

            double storCost = this.StorageCostPerYear.Expected;

            // When storage is a percentage of capital, it becomes a money amount. For example, 20
            // percent of a purchase price of 500 gives 100 per year.
            if (this.StorageCostIsPercentOfCapitalPerYear)
                storCost = storCost * (this.PurchasePrice.Expected / 100.0);

            // The lead time is converted from custom time units into days. For example, 2 units at
            // 52 per year gives 2 × 365.24 / 52, about 14.05 days.
            double ltime = this.LeadTimeValue.Expected * (365.24 / decision.DefaultCustomTimeUnitsPerYear);

            double ndelPrice = this.NormalDeliveryPrice;

            // eoq is the square root of 2 × annual demand × delivery price / storage cost. For
            // example, 1000, 50 and 10 give the square root of 10000, which is 100. With zero or
            // negative storage cost, a fixed 100 is used.
            if (storCost > 0.0)
                eoq = Math.Sqrt((2.0 * demandRateExpected * ndelPrice / storCost));
            else
                eoq = 1.0E+2;

            // With back ordering, eoq is multiplied by the square root of (storCost + π) / π,
            // which is greater than 1 for any positive storage cost.
            if (this.BackOrderingPermitted)
                eoq = eoq * Math.Sqrt((storCost + Math.PI) / Math.PI);

            //no variation r = demand * leadtime (lead time always in same time units)
            //demand variation r = s * l + zk * sqrt(l * s^2)
            //leadtime variation r = s * l + zk * sqrt(l(stdev of s) + ((s^2)(stdev of l)^2))
            //demand and leadtime variation r = s * l + zk * sqrt(l(stdev of s)^2 + ((s^2)(stdev of l)^2))
            if (this.DemandType == InventoryOptimiserDemandTypeEnum.Fixed && this.LeadTimeType == InventoryOptimiserLeadtimeTypeEnum.Fixed)
            {
                // With both demand and lead time fixed, there is no safety stock. For example, 2
                // per day over 14 days gives 28.
                roq = demandRatePerDay * ltime;
            }
            else
            {
                // Without a required service level, the confidence is 100 percent. Then prob is
                // 1.0, NormInv is skipped, and zk stays 1.0.
                double targetConfidence = decision.ServiceLevelRequired == true && decision.TargetServiceLevelPercent.HasValue ? decision.TargetServiceLevelPercent.Value : 100.0;
                double prob = targetConfidence / 100.0;
                double stdDemand = 0.0;
                double stdLeadTime = 0.0;

                double zk = 1.0;

                if (prob > 0.0 && prob < 1.0)
                {
                    zk = MathTools.NormInv(prob);
                }

                if (this.DemandType != InventoryOptimiserDemandTypeEnum.Fixed)
                {
                    // Demand spread is taken as the square root of the daily rate, and lead time
                    // spread as the square root of the lead time in days.
                    stdDemand = Math.Sqrt(demandRatePerDay);
                }

                if (this.LeadTimeType != InventoryOptimiserLeadtimeTypeEnum.Fixed)
                {
                    stdLeadTime = Math.Sqrt(ltime);
                }

                if (this.DemandType != InventoryOptimiserDemandTypeEnum.Fixed && this.LeadTimeType == InventoryOptimiserLeadtimeTypeEnum.Fixed)
                {
                    // For variable demand with a fixed lead time, 4 per day over 9 days at 95
                    // percent (zk about 1.645) gives 36 + 1.645 × √36, about 45.87.
                    roq = (demandRatePerDay * ltime) + (zk * Math.Sqrt(ltime * Math.Pow(stdDemand, 2.0)));
                }
                else if (this.DemandType != InventoryOptimiserDemandTypeEnum.Fixed && this.LeadTimeType != InventoryOptimiserLeadtimeTypeEnum.Fixed)
                {
                    roq = (demandRatePerDay * ltime) + (zk * Math.Sqrt(ltime * Math.Pow(stdDemand, 2.0) +
                        Math.Pow(demandRatePerDay, 2.0) * Math.Pow(stdLeadTime, 2.0))); //lead time var
                }
                else if (this.DemandType == InventoryOptimiserDemandTypeEnum.Fixed && this.LeadTimeType != InventoryOptimiserLeadtimeTypeEnum.Fixed)
                {
                    // For fixed demand with a variable lead time, the daily demand itself
                    // multiplies the squared lead time spread, not its square.
                    roq = (demandRatePerDay * ltime) + (zk * Math.Sqrt(demandRatePerDay * Math.Pow(stdLeadTime, 2.0)));
                }
            }

            // Convert.ToInt32 rounds to the nearest integer, with halves going to the even
            // integer. Steps are a tenth of each midpoint, so 45.87 gives a midpoint of 46 and a
            // step of 5.
            int r1Mid = Convert.ToInt32(roq);
            int r2Mid = Convert.ToInt32(eoq);
            int rRangeStep = Convert.ToInt32(roq / 10);
            int eRangeStep = Convert.ToInt32(eoq / 10);
            ResetStockSearchSpace(r1Mid, r2Mid, rRangeStep, eRangeStep, 10);
        }

        /// <summary>
        /// Turns the two midpoints and steps into start and step values for the result grids. It
        /// keeps steps at least 1, rounds larger steps up to a multiple of 5, and adjusts the
        /// second axis for the stock policy and purchase multiple.
        /// </summary>
        private void ResetStockSearchSpace(int r1Mid, int r2Mid, int rStep, int eoqStep, int numberOfResults)
        {
            //change step if it's < 1 to 1, so it increments properly
            int stepSizeR = rStep;
            int stepSizeE = eoqStep;

            if (stepSizeR < 1)
            {
                stepSizeR = 1;
            }
            else if (stepSizeR > 5 && stepSizeR % 5 > 0)
            {
                // A step above 5 is rounded up to the next multiple of 5, so 7 becomes 10 and 12
                // becomes 15, while 5 and below stay as they are.
                stepSizeR = stepSizeR + 5 - (stepSizeR % 5);
            }

            if (stepSizeE < 1)
            {
                stepSizeE = 1;
            }

            // The grid starts half the result count of steps below the midpoint, using integer
            // division. For example, a midpoint of 46 with step 5 and 10 results starts at 46 − 5
            // × 5 = 21.
            int rValue = r1Mid - (numberOfResults / 2 * stepSizeR);
            int sValue = r2Mid - (numberOfResults / 2 * stepSizeE);

            // Only the first start is clamped at zero here. The second start is adjusted per
            // policy below.
            if (rValue < 0)
            {
                rValue = 0;
            }

            switch (this.StockPolicyType)
            {
                // The reorder cycle policy leaves the second start and step as computed above.
                case InventoryOptimiserStockOrderPolicyEnum.ReorderCycle:
                    break;
                case InventoryOptimiserStockOrderPolicyEnum.ReorderLevel:
                    {
                        if (this.PurchaseInMultiplesOf > 1)
                        {
                            if (sValue < 1)
                            {
                                sValue = this.PurchaseInMultiplesOf;
                            }
                            else if (sValue % this.PurchaseInMultiplesOf != 0)
                            {
                                // The start is rounded up to the next purchase multiple, so 10
                                // with multiples of 6 becomes 12. A start below 1 becomes one
                                // multiple.
                                sValue += this.PurchaseInMultiplesOf - (sValue % this.PurchaseInMultiplesOf);
                            }

                            //now do it to step [0]
                            if (stepSizeE % this.PurchaseInMultiplesOf != 0)
                            {
                                // The step is rounded up the same way, so every grid value stays a
                                // multiple. For example, a step of 4 with multiples of 6 becomes
                                // 6.
                                stepSizeE += this.PurchaseInMultiplesOf - (stepSizeE % this.PurchaseInMultiplesOf);
                            }
                        }
                        else //less than 1 check
                        {
                            if (sValue < 1)
                            {
                                sValue = 1;
                            }
                        }
                        break;
                    }
                default:
                    {
                        //straight min check for s and straight min check and nice/round for step size of s [0]
                        if (this.PurchaseInMultiplesOf > 1)
                        {
                            // Other policies only enforce a minimum start of one purchase
                            // multiple, or 1, without rounding the start to a multiple.
                            if (sValue < this.PurchaseInMultiplesOf)
                            {
                                sValue = this.PurchaseInMultiplesOf;
                            }
                        }
                        else if (sValue < 1)
                        {
                            sValue = 1;
                        }

                        //needs round/nice check
                        if (stepSizeE < 1)
                        {
                            stepSizeE = 1;
                        }
                        else if (stepSizeE > 5 && stepSizeE % 5 > 0)
                        {
                            stepSizeE = stepSizeE + 5 - (stepSizeE % 5);
                        }
                        break;
                    }
            }

            //now make the calculation properties corresponding to this
            Result1CalculationStart = rValue;
            // These starts are the grid origins that CalculateStock selects when there is neither
            // a kept selection nor an Optimum result.
            Result1CalculationStepSize = stepSizeR;
            Result2CalculationStart = sValue;
            Result2CalculationStepSize = stepSizeE;
        }
        #endregion
    }
}
