/*
 * Builds sample inventory optimiser decisions, one static factory per case, each taking the XPO
 * Session the new objects belong to. Every builder follows the same order: construct the decision
 * with its defaults in an object initializer, set the planned and unplanned downtime rates, add a
 * scenario through InventoryOptimiserBusiness, fill that scenario's study, mark the study not
 * loaded and select the scenario on the decision. The first builder sets little beyond names; the
 * others describe a spares case for a single pump motor and two re-order policies that use the
 * Stock sub-type.
 */
using ALVERO.SALVO.Common;
using DevExpress.Xpo;

namespace ALVERO.SALVO.InventoryOptimiser
{
    public static class InvOptTestData
    {
        /// <summary>
        /// Returns the smallest decision: apart from its name, the study keeps whatever values the
        /// scenario helper gave it, and downtime is counted in hours.
        /// </summary>
        public static InventoryOptimiserDecision GetSampleInvOptDecision(Session session)
        {
            InventoryOptimiserDecision dec = new InventoryOptimiserDecision(session, true)
            {
                ModuleType = ModuleTypeEnum.InventoryOptimiser,
                DecisionName = "temp",
                Description = "tempd",
                VersionRef = "v1",
                DefaultCurrencySymbol = "£",
                SensitivityType = SensitivityTypeEnum.None,
                PlanningHorizon = 10,
                DefaultAssetDowntimeUnitEnum = DowntimeUnitEnum.Hour,
                CustomImpactInUse = false,
                DefaultCustomImpactTracking = "Carbon cost",
                DefaultCustomImpactUnits = "tonnes"
            };
            // Planned downtime is priced at 50 and unplanned at 200 per downtime unit, so
            // unplanned downtime costs four times as much; all four builders use these two rates.
            dec.DefaultDowntimeRatesPlanned.SingleRate.Reset(50);
            dec.DefaultDowntimeRatesUnplanned.SingleRate.Reset(200);
            Scenario sc = InventoryOptimiserBusiness.AddNewInventoryOptimiserScenarioToDecision(dec, "temp");
            // The as cast yields null if the scenario's study is not an InventoryOptimiserStudy,
            // and the next line would then throw a NullReferenceException.
            InventoryOptimiserStudy st = sc.Study as InventoryOptimiserStudy;
            st.Name = "tempst";
            // The study is marked not loaded only after its fields are set, and the scenario is
            // selected last; each builder keeps this order.
            st.SetLoaded(false);
            dec.SelectedScenario = sc;
            return dec;
        }
        // Test data Spares and Inventory Optimiser
        public static InventoryOptimiserDecision GetSampleInvOptSparesDecisionAPTWaterPumpBase(Session session)
        {
            InventoryOptimiserDecision dec = new InventoryOptimiserDecision(session, true)
            {
                ModuleType = ModuleTypeEnum.InventoryOptimiser,
                DecisionName = "Water Injection Pump Motor - base case",
                SimulationSeedType = InventoryOptimiserSimulationSeedEnum.Varying,
                Description = "Water Injection Pump Motor - base case",
                VersionRef = "v1",
                DefaultCurrencySymbol = "£",
                SensitivityType = SensitivityTypeEnum.None,
                PlanningHorizon = 10,
                DefaultAssetDowntimeUnitEnum = DowntimeUnitEnum.UserDefined,
                CustomImpactInUse = false,
                DefaultCustomTimeUnitsPerYear = 52, // weeks per year,
                CurrentNumberOfSpares = 1,
                DefaultCustomImpactTracking = "Carbon cost",
                DefaultCustomImpactUnits = "tonnes"
            };
            dec.DefaultDowntimeRatesPlanned.SingleRate.Reset(50);
            dec.DefaultDowntimeRatesUnplanned.SingleRate.Reset(200);

            Scenario sc = InventoryOptimiserBusiness.AddNewInventoryOptimiserScenarioToDecision(dec, "temp");
            InventoryOptimiserStudy st = sc.Study as InventoryOptimiserStudy;
            st.Name = "Water Injection Pump Motor - base case";
            // Installed and required counts are equal, so no unit is on standby.
            st.NumberOfInstalledUnits = 1;
            st.NumberOfRequiredUnits = 1;
            // 365 × 24 = 8760 hours, so the motor is taken to run around the clock all year.
            st.OperatingHoursPerYear.Reset(365 * 24);
            // At the 6 percent cost of capital set next, one 85,000 spare ties up capital worth
            // about 5,100 a year.
            st.PurchasePrice.Reset(85000);
            st.CostOfCapitalPercent = 6;
            st.StorageCostPerYear.Reset(4); // £4 per spare per week = £4 / weeks per year
            // The flag is false, so the 4 above is a plain amount, while the stock builders set it
            // true and the same 4 becomes a percent of capital.
            st.StorageCostIsPercentOfCapitalPerYear = false;
            st.LimitedLifeYears.Reset(10);
            st.DirectCostEveryFailure.Reset(0);
            // Unfulfilled demand costs 4000 for the first failure and 0 for each additional one,
            // and the direct cost per failure is 0, so shortage cost comes only from that first
            // failure.
            st.UnfulfilledDemandCostFirstFailure.Reset(4000);
            st.UnfulfilledDemandCostAdditionalFailure.Reset(0);
            st.LeadTimeType = InventoryOptimiserLeadtimeTypeEnum.Fixed;
            st.LeadTimeValue.Reset(26); // 26 weeks per year / 0.5 year lead time
            // At 52 units per year, the emergency lead time of 13 is a quarter of a year, half the
            // normal 26.
            st.LeadTimeValueEmergency.Reset(13);
            // One failed unit in five is treated as refurbishable, with an 8-unit refurbishment
            // lead time for both normal and emergency cases.
            st.RefurbishmentChancePercent.Reset(20);
            st.RefurbishmentLeadTime.Reset(8);
            st.RefurbishmentLeadTimeEmergency.Reset(8);
            st.DemandType = InventoryOptimiserDemandTypeEnum.Average;
            // Over the 10-year planning horizon this rate gives about two expected failures.
            st.DemandRate.Reset(0.2); // rate = 1 / mean time to failure (5)
            st.SetLoaded(false);
            // Only this builder also casts the decision to SimpleModel and sets IsLoaded on it,
            // after the scenario is selected.
            dec.SelectedScenario = sc;
            ((SimpleModel)dec).IsLoaded = true;
            return dec;
        }
        /// <summary>
        /// Describes a target-level policy checked at a monitoring interval of 1, with backorders
        /// allowed and a current re-order level of 5.
        /// </summary>
        public static InventoryOptimiserDecision GetSampleInvOptDecisionAPTStockReOrderCycle(Session session)
        {
            InventoryOptimiserDecision dec = new InventoryOptimiserDecision(session, true)
            {
                ModuleType = ModuleTypeEnum.InventoryOptimiser,
                ModuleSubType = ModuleSubTypeEnum.Stock,
                DecisionName = "Re-order cycle policy with backordering",
                SimulationSeedType = InventoryOptimiserSimulationSeedEnum.Varying,
                Description = "Re-order cycle policy with backordering",
                VersionRef = "v1",
                DefaultCurrencySymbol = "£",
                SensitivityType = SensitivityTypeEnum.None,
                PlanningHorizon = 10,
                DefaultAssetDowntimeUnitEnum = DowntimeUnitEnum.UserDefined,
                CustomImpactInUse = false,
                DefaultCustomTimeUnitsPerYear = 52, // weeks per year,
                MonitoringPolicy = InventoryOptimiserMonitoringPolicyEnum.IntervalMonitored,
                MonitorInterval = 1,
                ReorderPolicy = InventoryOptimiserReorderPolicyEnum.TargetLevel,
                ReorderQuantityType = InventoryOptimiserReorderQuantityEnum.Fixed,
                BackOrderingPermitted = true,
                CurrentReorderLevel = 5,
                DefaultCustomImpactTracking = "Carbon cost",
                DefaultCustomImpactUnits = "tonnes"
            };
            dec.DefaultDowntimeRatesPlanned.SingleRate.Reset(50);
            dec.DefaultDowntimeRatesUnplanned.SingleRate.Reset(200);

            Scenario sc = InventoryOptimiserBusiness.AddNewInventoryOptimiserScenarioToDecision(dec, "temp");
            InventoryOptimiserStudy st = sc.Study as InventoryOptimiserStudy;
            st.ModuleSubType = ModuleSubTypeEnum.Stock;
            // The decision's initializer sets monitoring and reorder options but not
            // StockPolicyType itself; the study copies whatever value the decision holds so the
            // two agree.
            st.StockPolicyType = dec.StockPolicyType;
            st.Name = "Re-order cycle policy with backordering";
            st.DemandType = InventoryOptimiserDemandTypeEnum.Average;
            st.DemandRate.Reset(3);
            st.LeadTimeType = InventoryOptimiserLeadtimeTypeEnum.Fixed;
            st.LeadTimeValue.Reset(1);
            // Buying in multiples of 1 puts no batching limit on order sizes.
            st.PurchaseInMultiplesOf = 1;
            st.PurchasePrice.Reset(100);
            // No delivery price type or emergency delivery price is set here, unlike the
            // continuous builder, so those keep whatever values the study starts with.
            st.NormalDeliveryPrice = 20;
            st.CostOfCapitalPercent = 6;
            st.StorageCostPerYear.Reset(4);
            // With this flag true, the 4 is read as a percent: 4 percent of the 100 purchase price
            // is 4 per unit per year.
            st.StorageCostIsPercentOfCapitalPerYear = true;
            st.LimitedLifeDepreciationPercentPerYear = 5; // 1 / asset life (20 years)
            // Every failure is charged 1000 directly, whereas the continuous builder charges 100
            // only for failures with no spare.
            st.DirectCostEveryFailure.Reset(1000);
            st.SetLoaded(false);
            dec.SelectedScenario = sc;
            return dec;
        }
        /// <summary>
        /// Describes continuous monitoring with a re-order level of 5 and shortfall-based order
        /// quantities, backorders allowed; it also sets CurrentReorderQuantity to 6 and leaves
        /// ReorderPolicy unset.
        /// </summary>
        public static InventoryOptimiserDecision GetSampleInvOptDecisionAPTStockLevel(Session session)
        {
            InventoryOptimiserDecision dec = new InventoryOptimiserDecision(session, true)
            {
                ModuleType = ModuleTypeEnum.InventoryOptimiser,
                ModuleSubType = ModuleSubTypeEnum.Stock,
                DecisionName = "Re-order level policy (continuous monitoring)",
                SimulationSeedType = InventoryOptimiserSimulationSeedEnum.Varying,
                Description = "Re-order level policy (continuous monitoring)",
                VersionRef = "v1",
                DefaultCurrencySymbol = "£",
                SensitivityType = SensitivityTypeEnum.None,
                PlanningHorizon = 10,
                DefaultAssetDowntimeUnitEnum = DowntimeUnitEnum.UserDefined,
                CustomImpactInUse = false,
                DefaultCustomTimeUnitsPerYear = 52, // weeks per year,
                MonitoringPolicy = InventoryOptimiserMonitoringPolicyEnum.Continuous,
                ReorderQuantityType = InventoryOptimiserReorderQuantityEnum.Shortfall,
                BackOrderingPermitted = true,
                CurrentReorderLevel = 5,
                CurrentReorderQuantity = 6,
                DefaultCustomImpactTracking = "Carbon cost",
                DefaultCustomImpactUnits = "tonnes"
            };
            dec.DefaultDowntimeRatesPlanned.SingleRate.Reset(50);
            dec.DefaultDowntimeRatesUnplanned.SingleRate.Reset(200);

            Scenario sc = InventoryOptimiserBusiness.AddNewInventoryOptimiserScenarioToDecision(dec, "temp");
            InventoryOptimiserStudy st = sc.Study as InventoryOptimiserStudy;
            st.ModuleSubType = ModuleSubTypeEnum.Stock;
            st.StockPolicyType = dec.StockPolicyType;
            st.Name = "Re-order level policy (continuous monitoring)";
            st.DemandType = InventoryOptimiserDemandTypeEnum.Average;
            st.DemandRate.Reset(3);
            st.LeadTimeType = InventoryOptimiserLeadtimeTypeEnum.Fixed;
            // Lead time is 3 here against 1 in the re-order cycle builder, with the same demand
            // rate of 3.
            st.LeadTimeValue.Reset(3);
            st.PurchaseInMultiplesOf = 1;
            st.PurchasePrice.Reset(100);
            st.NormalDeliveryPrice = 20;
            st.EmergencyDeliveryPrice = 20;
            // Normal and emergency deliveries both cost 20, and both are typed PerOrder.
            st.NormalDeliveryPriceType = InventoryOptimiserDeliveryPriceTypeEnum.PerOrder;
            st.EmergencyDeliveryPriceType = InventoryOptimiserDeliveryPriceTypeEnum.PerOrder;
            st.CostOfCapitalPercent = 6;
            st.StorageCostPerYear.Reset(4);
            st.StorageCostIsPercentOfCapitalPerYear = true;
            st.LimitedLifeDepreciationPercentPerYear = 5; // 1 / asset life (20 years)
            st.DirectCostNoSpareFailure.Reset(100);
            st.SetLoaded(false);
            dec.SelectedScenario = sc;
            return dec;
        }
    }
}
