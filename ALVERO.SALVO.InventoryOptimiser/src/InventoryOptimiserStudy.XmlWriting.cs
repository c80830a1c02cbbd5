/*
 * Writes the inventory optimiser study out as XML by adding this study's own settings to the base
 * study's output. WriteXml lets the base class write its content first, then writes this study's
 * values as named entries through Write and WriteObject. It then calls the base's WriteXmlPost231
 * and writes a further group of values after it. The order of the calls fixes the order of the
 * entries in the output. Where a new value goes relative to the WriteXmlPost231 call decides which
 * group it joins.
 */
using DevExpress.Xpo;
using System.Xml;
using System.Xml.Serialization;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Licensing;
using ALVERO.SALVO.Maths;
using ALVERO.SALVO.Project;
using ALVERO.SALVO.Utils;

namespace ALVERO.SALVO.InventoryOptimiser
{
    /// <summary>
    /// Study relating to Inventory Optimiser module
    /// </summary>
    public sealed partial class InventoryOptimiserStudy : Study
    {
        #region Xml methods

        /// <summary>
        /// Writes xml attributes
        /// </summary>
        /// <param name="writer">XmlWriter object</param>
        public override void WriteXml(XmlWriter writer)
        {
            // The base content is written before anything else, so the shared study data comes
            // ahead of every value specific to this module.
            base.WriteXml(writer);

            #region Write attributes

            // Enum settings such as this one are cast to int, so they are stored as numbers.
            // Renumbering the members of these enums would change what values already written
            // mean.
            writer.Write("ModuleSubType", (int)ModuleSubType);
            // Each key string repeats the name of the property it stores, but only the string
            // labels the entry. Renaming a property leaves its key as it was unless the string is
            // edited too.
            writer.Write("CurrentNumberOfSpares", CurrentNumberOfSpares);
            writer.Write("CurrentReorderLevel", CurrentReorderLevel);
            writer.Write("CurrentReorderQuantity", CurrentReorderQuantity);
            writer.Write("CurrentReorderTarget", CurrentReorderTarget);
            writer.Write("NumberOfInstalledUnits", NumberOfInstalledUnits);
            writer.Write("NumberOfRequiredUnits", NumberOfRequiredUnits);

            writer.Write("RobbingOption", (int)RobbingOption);
            writer.Write("RobbingPercentOfOccasions", RobbingPercentOfOccasions);

            writer.Write("DemandType", (int)DemandType);
            writer.Write("DemandGraphContinuousXAxis", DemandGraphContinuousXAxis);
            writer.Write("DemandGrowthFactorPercent", DemandGrowthFactorPercent);
            
            writer.Write("PlannedMaintenanceFrequency", PlannedMaintenanceFrequency);
            writer.Write("PlannedMaintenanceNumberOfSpares", PlannedMaintenanceNumberOfSpares);
            writer.Write("PlannedMaintenanceSwaptime", PlannedMaintenanceSwaptime);
            writer.Write("PlannedMaintenanceDurationOfPMWithSpare", PlannedMaintenanceDurationOfPMWithSpare);
            writer.Write("PlannedMaintenanceDurationOfPMNoSpare", PlannedMaintenanceDurationOfPMNoSpare);
            writer.Write("PlannedMaintenanceCost", PlannedMaintenanceCost);

            writer.Write("CustomCostEveryFailure", CustomCostEveryFailure);
            writer.Write("CustomCostNoSpareFailure", CustomCostNoSpareFailure);
            // The two use-default-rate flags are stored next to the unfulfilled demand costs,
            // which are written later with WriteObject.
            writer.Write("UnfulfilledDemandUseDefaultRate", UnfulfilledDemandUseDefaultRate);
            writer.Write("UnfulfilledDemandAdditionalUseDefaultRate", UnfulfilledDemandAdditionalUseDefaultRate);

            writer.Write("EnablePurchaseQuantityDiscounts", EnablePurchaseQuantityDiscounts);
            writer.Write("PurchaseInMultiplesOf", PurchaseInMultiplesOf);

            writer.Write("NormalDeliveryPrice", NormalDeliveryPrice);
            writer.Write("EmergencyDeliveryPrice", EmergencyDeliveryPrice);
            writer.Write("NormalDeliveryPriceType", (int)NormalDeliveryPriceType);
            writer.Write("EmergencyDeliveryPriceType", (int)EmergencyDeliveryPriceType);
            writer.Write("CustomCostPurchase", CustomCostPurchase);

            writer.Write("LeadTimeType", (int)LeadTimeType);

            writer.Write("CostOfCapitalPercent", CostOfCapitalPercent);
            // The storage flag is written next to the cost of capital, while StorageCostPerYear is
            // written further down through WriteObject.
            writer.Write("StorageCostIsPercentOfCapitalPerYear", StorageCostIsPercentOfCapitalPerYear);

            writer.Write("LimitedLifeDepreciationPercentPerYear", LimitedLifeDepreciationPercentPerYear);
            writer.Write("LimitedLifeReason", (int)LimitedLifeReason);
            writer.Write("LimitedLifeDepreciationIsCompound", LimitedLifeDepreciationIsCompound);

            writer.Write("TargetServiceLevelPercent", TargetServiceLevelPercent);
            writer.Write("ServiceLevelIsRequired", ServiceLevelIsRequired);

            writer.Write("StorageCubicMetresPerUnit", StorageCubicMetresPerUnit);
            writer.Write("StorageNumberOfItemsPerContainer", StorageNumberOfItemsPerContainer);
            writer.Write("StorageContainerName", StorageContainerName);

            writer.Write("ClustersInUse", ClustersInUse);
            writer.Write("ClustersHaveIndividualDemand", ClustersHaveIndividualDemand);
            writer.Write("ClustersHaveIndividualCosts", ClustersHaveIndividualCosts);

            // The reason for a sub-optimal selection is written as a value of its own, ahead of
            // the result ranges it relates to.
            writer.Write("ReasonForSubOptimalSelection", ReasonForSubOptimalSelection);

            // Each of the two result series has a start value and a step size, written as separate
            // entries and followed by the stock numbers selected from each.
            writer.Write("Result1CalculationStart", Result1CalculationStart);
            writer.Write("Result1CalculationStepSize", Result1CalculationStepSize);
            writer.Write("Result2CalculationStart", Result2CalculationStart);
            writer.Write("Result2CalculationStepSize", Result2CalculationStepSize);
            writer.Write("SelectedNumberOfStockResult1", SelectedNumberOfStockResult1);
            writer.Write("SelectedNumberOfStockResult2", SelectedNumberOfStockResult2);
            writer.Write("SelectedNumberOfSpares", SelectedNumberOfSpares);

            writer.Write("StockPolicyType", (int)StockPolicyType);
            // From here most values are passed to WriteObject rather than Write, up to the group
            // that starts with Clusters.
            writer.WriteObject("DowntimePenaltyCosts", DowntimePenaltyCosts);

            writer.WriteObject("OperatingHoursPerYear", OperatingHoursPerYear);
            writer.WriteObject("RobbingRelocationLeadtime", RobbingRelocationLeadtime);

            writer.WriteObject("DemandRate", DemandRate);

            writer.WriteObject("DirectCostEveryFailure", DirectCostEveryFailure);
            writer.WriteObject("PenaltyCostEveryFailure", PenaltyCostEveryFailure);
            writer.WriteObject("DirectCostNoSpareFailure", DirectCostNoSpareFailure);
            writer.WriteObject("PenaltyCostNoSpareFailure", PenaltyCostNoSpareFailure);

            writer.WriteObject("UnfulfilledDemandCostFirstFailure", UnfulfilledDemandCostFirstFailure);
            writer.WriteObject("UnfulfilledDemandCostAdditionalFailure", UnfulfilledDemandCostAdditionalFailure);

            writer.WriteObject("PurchasePrice", PurchasePrice);

            // The three manual lead time values are written as separate entries, not as one
            // collection.
            writer.WriteObject("LeadTimeValue", LeadTimeValue);
            writer.WriteObject("LeadTimeManual1", LeadTimeManual1);
            writer.WriteObject("LeadTimeManual2", LeadTimeManual2);
            writer.WriteObject("LeadTimeManual3", LeadTimeManual3);

            writer.WriteObject("LeadTimeValueEmergency", LeadTimeValueEmergency);

            writer.WriteObject("RefurbishmentChancePercent", RefurbishmentChancePercent);
            writer.WriteObject("RefurbishmentLeadTime", RefurbishmentLeadTime);
            writer.WriteObject("RefurbishmentCost", RefurbishmentCost);

            writer.WriteObject("StorageCostPerYear", StorageCostPerYear);

            writer.WriteObject("LimitedLifeYears", LimitedLifeYears);

            // Clusters, ManualDemandPattern and PurchaseBulkCosts go back to Write and are stored
            // after the WriteObject group.
            writer.Write("Clusters", Clusters);

            writer.Write("ManualDemandPattern", ManualDemandPattern);
            writer.Write("PurchaseBulkCosts", PurchaseBulkCosts);

            writer.Write("BackOrderingPermitted", BackOrderingPermitted);
            writer.Write("PlannedMaintenanceAllowed", PlannedMaintenanceAllowed);
            writer.Write("ResultParamsAuto", ResultParamsAuto);

            // This is the last value written before the base's WriteXmlPost231 section.
            writer.Write("IsColdStandby", IsColdStandby);

            #endregion

            // The base's WriteXmlPost231 output sits between this study's two groups of values. A
            // value moved to the other side of this call changes its place in the output.
            base.WriteXmlPost231(writer);

            #region Write later attributes

            // The emergency refurbishment lead time and cost belong to the later group, apart from
            // the normal refurbishment values written earlier.
            writer.WriteObject("RefurbishmentLeadTimeEmergency", RefurbishmentLeadTimeEmergency);
            writer.WriteObject("RefurbishmentCostEmergency", RefurbishmentCostEmergency);

            writer.Write("PredictedNumberOfSpares", PredictedNumberOfSpares);

            writer.Write("EmergencyProcurementInUse", EmergencyProcurementInUse);

            // This is the last entry the method writes, so it closes the study's output.
            writer.Write("IncludeResupplyInFailure", IncludeResupplyInFailure);

            #endregion
        }
        #endregion
    }
}
