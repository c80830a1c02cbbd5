using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.ComponentModel.Design;
using System.Linq;

using DevExpress.Xpo;
using ALVERO.SALVO.Maths;
using ALVERO.SALVO.Utils;
using ALVERO.SALVO.Project;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Licensing;


namespace ALVERO.SALVO.InventoryOptimiser
{
	public sealed partial class InventoryOptimiserStudy : Study, ISerializable, IXmlSerializable
	{
		//Serialisation
		#region Serialisation

		public InventoryOptimiserStudy(SerializationInfo info, StreamingContext ctxt)
			: base(ctxt.Context as Session)
		{
			// Initialisation runs before any read so that the collections filled further down
			// exist and the defaults are in place for anything the stream does not overwrite.
			CommonInitialise();

			// The binary stream carries no field names, so every read below must stay in exactly
			// the order and with exactly the types the writer used; moving, adding or removing one
			// read shifts every later value onto the wrong field.
			SerializationReader dpbr = ReadObjectData(info, ctxt);

			this.visibleModuleSubType = dpbr.ReadInt32();
			this.visibleCurrentNumberOfSpares = dpbr.ReadNullableInt32();
			this.visibleCurrentReorderLevel = dpbr.ReadNullableInt32();
			this.visibleCurrentReorderQuantity = dpbr.ReadNullableInt32();
			this.visibleCurrentReorderTarget = dpbr.ReadNullableInt32();
			this.visibleNumberOfInstalledUnits = dpbr.ReadInt32();
			this.visibleNumberOfRequiredUnits = dpbr.ReadInt32();
			this.visibleRobbingOption = dpbr.ReadInt32();
			this.visibleRobbingPercentOfOccasions = dpbr.ReadDouble();
			this.visibleDemandType = dpbr.ReadInt32();
			this.visibleDemandGraphContinuousXAxis = dpbr.ReadBoolean();
			this.visibleDemandGrowthFactorPercent = dpbr.ReadNullableDouble();
			this.visiblePlannedMaintenanceFrequency = dpbr.ReadDouble();
			this.visiblePlannedMaintenanceNumberOfSpares = dpbr.ReadInt32();
			this.visiblePlannedMaintenanceSwaptime = dpbr.ReadDouble();
			this.visiblePlannedMaintenanceDurationOfPMWithSpare = dpbr.ReadDouble();
			this.visiblePlannedMaintenanceDurationOfPMNoSpare = dpbr.ReadDouble();
			this.visiblePlannedMaintenanceCost = dpbr.ReadDouble();
			this.visibleCustomCostEveryFailure = dpbr.ReadDouble();
			this.visibleCustomCostNoSpareFailure = dpbr.ReadDouble();

			this.visibleUnfulfilledDemandUseDefaultRate = dpbr.ReadBoolean();
			this.visibleUnfulfilledDemandAdditionalUseDefaultRate = dpbr.ReadBoolean();
			this.visibleEnablePurchaseQuantityDiscounts = dpbr.ReadBoolean();
			this.visiblePurchaseInMultiplesOf = dpbr.ReadInt32();
			this.visibleNormalDeliveryPrice = dpbr.ReadDouble();
			this.visibleEmergencyDeliveryPrice = dpbr.ReadDouble();
			this.visibleNormalDeliveryPriceType = dpbr.ReadInt32();
			this.visibleEmergencyDeliveryPriceType = dpbr.ReadInt32();
			this.visibleCustomCostPurchase = dpbr.ReadDouble();
			this.visibleLeadTimeType = dpbr.ReadInt32();

			this.visibleCostOfCapitalPercent = dpbr.ReadDouble();
			this.visibleStorageCostIsPercentOfCapitalPerYear = dpbr.ReadBoolean();

			this.visibleLimitedLifeDepreciationPercentPerYear = dpbr.ReadDouble();
			this.visibleLimitedLifeReason = dpbr.ReadInt32();
			this.visibleLimitedLifeDepreciationIsCompound = dpbr.ReadBoolean();
			this.visibleTargetServiceLevelPercent = dpbr.ReadNullableDouble();
			this.visibleServiceLevelIsRequired = dpbr.ReadBoolean();
			this.visibleStorageCubicMetresPerUnit = dpbr.ReadDouble();
			this.visibleStorageNumberOfItemsPerContainer = dpbr.ReadInt32();
			this.visibleStorageContainerName = dpbr.ReadString();

			// Clusters
			this.visibleClustersInUse = dpbr.ReadBoolean();
			this.visibleClustersHaveIndividualDemand = dpbr.ReadBoolean();
			this.visibleClustersHaveIndividualCosts = dpbr.ReadBoolean();

			this.visibleReasonForSubOptimalSelection = dpbr.ReadString();

			this.visibleResult1CalculationStart = dpbr.ReadInt32();
			this.visibleResult1CalculationStepSize = dpbr.ReadInt32();
			this.visibleResult2CalculationStart = dpbr.ReadInt32();
			this.visibleResult2CalculationStepSize = dpbr.ReadInt32();
			this.visibleSelectedNumberOfStockResult1 = dpbr.ReadInt32();
			this.visibleSelectedNumberOfStockResult2 = dpbr.ReadInt32();
			this.visibleSelectedNumberOfSpares = dpbr.ReadInt32();

			this.visibleStockPolicyType = dpbr.ReadInt32();

			// The "as" cast leaves the field null rather than throwing when the stored object is
			// missing or of another type, so later code has to allow for null here and in the
			// reads that follow.
			this.visibleDowntimePenaltyCosts = dpbr.ReadObject(this.Session) as DowntimeCosts;

			// Read in our sample ranges
			this.visibleOperatingHoursPerYear = dpbr.ReadObject(this.Session) as SampleRange;
			this.visibleRobbingRelocationLeadtime = dpbr.ReadObject(this.Session) as SampleRange;
			this.visibleDemandRate = dpbr.ReadObject(this.Session) as SampleRange;
			this.visibleDirectCostEveryFailure = dpbr.ReadObject(this.Session) as SampleRange;
			this.visiblePenaltyCostEveryFailure = dpbr.ReadObject(this.Session) as SampleRange;
			this.visibleDirectCostNoSpareFailure = dpbr.ReadObject(this.Session) as SampleRange;
			this.visiblePenaltyCostNoSpareFailure = dpbr.ReadObject(this.Session) as SampleRange;
			this.visibleUnfulfilledDemandCostFirstFailure = dpbr.ReadObject(this.Session) as SampleRange;
			this.visibleUnfulfilledDemandCostAdditionalFailure = dpbr.ReadObject(this.Session) as SampleRange;
			this.visiblePurchasePrice = dpbr.ReadObject(this.Session) as SampleRange;
			this.visibleLeadTimeValue = dpbr.ReadObject(this.Session) as SampleRange;
			this.visibleLeadTimeManual1 = dpbr.ReadObject(this.Session) as OccasionRate;
			this.visibleLeadTimeManual2 = dpbr.ReadObject(this.Session) as OccasionRate;
			this.visibleLeadTimeManual3 = dpbr.ReadObject(this.Session) as OccasionRate;
			this.visibleLeadTimeValueEmergency = dpbr.ReadObject(this.Session) as SampleRange;
			this.visibleRefurbishmentChancePercent = dpbr.ReadObject(this.Session) as SampleRange;
			this.visibleRefurbishmentLeadTime = dpbr.ReadObject(this.Session) as SampleRange;
			this.visibleRefurbishmentCost = dpbr.ReadObject(this.Session) as SampleRange;
			this.visibleStorageCostPerYear = dpbr.ReadObject(this.Session) as SampleRange;
			this.visibleLimitedLifeYears = dpbr.ReadObject(this.Session) as SampleRange;

			// and read in our XP collections
			dpbr.ReadXPCollection<AssetCluster>(this.Session, this.Clusters);
			dpbr.ReadXPCollection<InventoryOptimiserTimeRate>(this.Session, this.ManualDemandPattern);
			dpbr.ReadXPCollection<InventoryOptimiserTimePeriodRate>(this.Session, this.PurchaseBulkCosts);

			// Fields from here on are read after the collections, so new fields belong at the end
			// of the sequence rather than beside related ones above; placing them earlier would
			// misread studies saved before they existed.
			this.visibileBackOrderingPermitted = dpbr.ReadBoolean();

			this.visiblePlannedMaintenanceAllowed = dpbr.ReadBoolean();
			// The binary path reads a downtime unit here, but the XML path has no matching
			// DowntimeUnit read, so a study restored from XML keeps whatever value initialisation
			// set.
			this.visibleDowntimeUnit = dpbr.ReadInt32();
			this.visibleResultParamsAuto = dpbr.ReadBoolean();
			this.visibleIsColdStandby = dpbr.ReadBoolean();

			// Unlike the XML path, a missing emergency refurbishment range is not replaced by a
			// copy of the normal one here, so these can be null after a binary load.
			this.visibleRefurbishmentLeadTimeEmergency = dpbr.ReadObject(this.Session) as SampleRange;
			this.visibleRefurbishmentCostEmergency = dpbr.ReadObject(this.Session) as SampleRange;

			this.visiblePredictedNumberOfSpares = dpbr.ReadNullableInt32();

			this.visibleEmergencyProcurementInUse = dpbr.ReadBoolean();

			this.visibleIncludeResupplyInFailure = dpbr.ReadBoolean();

			// Loaded state and the load hook run only after every field and collection is
			// assigned, so any logic they trigger sees the complete study rather than a partly
			// read one.
			SetLoaded(false);
			InventoryOptimiserStudyOnLoaded();
		}

		#endregion

		//XML serialisation
		#region XML serialisation

		public override XmlSchema GetSchema()
		{
			// No schema is supplied; the element layout is defined only by the read and write
			// code.
			return null;
		}

		public override void ReadXml(XmlReader reader)
		{
			// When the reader is not positioned on an element the study is left untouched: nothing
			// is initialised, read or marked as loaded.
			if (reader.MoveToContent() == XmlNodeType.Element)
			{
				// Initialise runs before the base class reads its own elements, so defaults are
				// set first and then overwritten by whatever the document holds.
				Initialise();
				base.ReadXml(reader);

				this.visibleModuleSubType = reader.ReadInt32(@"ModuleSubType");
				this.visibleCurrentNumberOfSpares = reader.ReadNullableInt32(@"CurrentNumberOfSpares");
				this.visibleCurrentReorderLevel = reader.ReadNullableInt32(@"CurrentReorderLevel");
				this.visibleCurrentReorderQuantity = reader.ReadNullableInt32(@"CurrentReorderQuantity");
				this.visibleCurrentReorderTarget = reader.ReadNullableInt32(@"CurrentReorderTarget");
				this.visibleNumberOfInstalledUnits = reader.ReadInt32(@"NumberOfInstalledUnits");
				this.visibleNumberOfRequiredUnits = reader.ReadInt32(@"NumberOfRequiredUnits");
				this.visibleRobbingOption = reader.ReadInt32(@"RobbingOption");
				this.visibleRobbingPercentOfOccasions = reader.ReadDouble(@"RobbingPercentOfOccasions");
				this.visibleDemandType = reader.ReadInt32(@"DemandType");
				// Boolean elements take false and string elements take an empty string as the
				// value to use when they are absent, so older documents without them still load.
				this.visibleDemandGraphContinuousXAxis = reader.ReadBoolean(@"DemandGraphContinuousXAxis", false);
				this.visibleDemandGrowthFactorPercent = reader.ReadNullableDouble(@"DemandGrowthFactorPercent");
				this.visiblePlannedMaintenanceFrequency = reader.ReadDouble(@"PlannedMaintenanceFrequency");
				this.visiblePlannedMaintenanceNumberOfSpares = reader.ReadInt32(@"PlannedMaintenanceNumberOfSpares");
				this.visiblePlannedMaintenanceSwaptime = reader.ReadDouble(@"PlannedMaintenanceSwaptime");
				this.visiblePlannedMaintenanceDurationOfPMWithSpare = reader.ReadDouble(@"PlannedMaintenanceDurationOfPMWithSpare");
				this.visiblePlannedMaintenanceDurationOfPMNoSpare = reader.ReadDouble(@"PlannedMaintenanceDurationOfPMNoSpare");
				this.visiblePlannedMaintenanceCost = reader.ReadDouble(@"PlannedMaintenanceCost");
				this.visibleCustomCostEveryFailure = reader.ReadDouble(@"CustomCostEveryFailure");
				this.visibleCustomCostNoSpareFailure = reader.ReadDouble(@"CustomCostNoSpareFailure");
				this.visibleUnfulfilledDemandUseDefaultRate = reader.ReadBoolean(@"UnfulfilledDemandUseDefaultRate", false);
				this.visibleUnfulfilledDemandAdditionalUseDefaultRate = reader.ReadBoolean(@"UnfulfilledDemandAdditionalUseDefaultRate", false);
				this.visibleEnablePurchaseQuantityDiscounts =  reader.ReadBoolean(@"EnablePurchaseQuantityDiscounts", false);
				this.visiblePurchaseInMultiplesOf = reader.ReadInt32(@"PurchaseInMultiplesOf");
				this.visibleNormalDeliveryPrice = reader.ReadDouble(@"NormalDeliveryPrice");
				this.visibleEmergencyDeliveryPrice = reader.ReadDouble(@"EmergencyDeliveryPrice");
				this.visibleNormalDeliveryPriceType = reader.ReadInt32(@"NormalDeliveryPriceType");
				this.visibleEmergencyDeliveryPriceType = reader.ReadInt32(@"EmergencyDeliveryPriceType");
				this.visibleCustomCostPurchase = reader.ReadDouble(@"CustomCostPurchase");
				this.visibleLeadTimeType = reader.ReadInt32(@"LeadTimeType");
				this.visibleCostOfCapitalPercent = reader.ReadDouble(@"CostOfCapitalPercent");
				this.visibleStorageCostIsPercentOfCapitalPerYear = reader.ReadBoolean(@"StorageCostIsPercentOfCapitalPerYear", false);
				this.visibleLimitedLifeDepreciationPercentPerYear = reader.ReadDouble(@"LimitedLifeDepreciationPercentPerYear");
				this.visibleLimitedLifeReason = reader.ReadInt32(@"LimitedLifeReason");
				this.visibleLimitedLifeDepreciationIsCompound = reader.ReadBoolean(@"LimitedLifeDepreciationIsCompound", false);
				this.visibleTargetServiceLevelPercent = reader.ReadNullableDouble(@"TargetServiceLevelPercent");
				this.visibleServiceLevelIsRequired = reader.ReadBoolean(@"ServiceLevelIsRequired", false);
				this.visibleStorageCubicMetresPerUnit = reader.ReadDouble(@"StorageCubicMetresPerUnit");
				this.visibleStorageNumberOfItemsPerContainer = reader.ReadInt32(@"StorageNumberOfItemsPerContainer");
				this.visibleStorageContainerName = reader.ReadString(@"StorageContainerName", defaultvalue: "");
				this.visibleClustersInUse = reader.ReadBoolean(@"ClustersInUse", false);
				this.visibleClustersHaveIndividualDemand = reader.ReadBoolean(@"ClustersHaveIndividualDemand", false);
				this.visibleClustersHaveIndividualCosts = reader.ReadBoolean(@"ClustersHaveIndividualCosts", false);
				this.visibleReasonForSubOptimalSelection = reader.ReadString(@"ReasonForSubOptimalSelection", defaultvalue: "");
				this.visibleResult1CalculationStart = reader.ReadInt32(@"Result1CalculationStart");
				this.visibleResult1CalculationStepSize = reader.ReadInt32(@"Result1CalculationStepSize");
				this.visibleResult2CalculationStart = reader.ReadInt32(@"Result2CalculationStart");
				this.visibleResult2CalculationStepSize = reader.ReadInt32(@"Result2CalculationStepSize");
				this.visibleSelectedNumberOfStockResult1 = reader.ReadInt32(@"SelectedNumberOfStockResult1");
				this.visibleSelectedNumberOfStockResult2 = reader.ReadInt32(@"SelectedNumberOfStockResult2");
				this.visibleSelectedNumberOfSpares = reader.ReadInt32(@"SelectedNumberOfSpares");
				this.visibleStockPolicyType = reader.ReadInt32(@"StockPolicyType");
				this.visibleDowntimePenaltyCosts = reader.ReadObject<DowntimeCosts>(this.Session, @"DowntimePenaltyCosts");

				// Read in our sample ranges
				this.visibleOperatingHoursPerYear = reader.ReadObject<SampleRange>(this.Session, @"OperatingHoursPerYear");
				this.visibleRobbingRelocationLeadtime = reader.ReadObject<SampleRange>(this.Session, @"RobbingRelocationLeadtime");
				this.visibleDemandRate = reader.ReadObject<SampleRange>(this.Session, @"DemandRate");
				this.visibleDirectCostEveryFailure = reader.ReadObject<SampleRange>(this.Session, @"DirectCostEveryFailure");
				this.visiblePenaltyCostEveryFailure = reader.ReadObject<SampleRange>(this.Session, @"PenaltyCostEveryFailure");
				this.visibleDirectCostNoSpareFailure = reader.ReadObject<SampleRange>(this.Session, @"DirectCostNoSpareFailure");
				this.visiblePenaltyCostNoSpareFailure = reader.ReadObject<SampleRange>(this.Session, @"PenaltyCostNoSpareFailure");
				this.visibleUnfulfilledDemandCostFirstFailure = reader.ReadObject<SampleRange>(this.Session, @"UnfulfilledDemandCostFirstFailure");
				this.visibleUnfulfilledDemandCostAdditionalFailure = reader.ReadObject<SampleRange>(this.Session, @"UnfulfilledDemandCostAdditionalFailure");
				this.visiblePurchasePrice = reader.ReadObject<SampleRange>(this.Session, @"PurchasePrice");
				this.visibleLeadTimeValue = reader.ReadObject<SampleRange>(this.Session, @"LeadTimeValue");
				this.visibleLeadTimeManual1 = reader.ReadObject<OccasionRate>(this.Session, @"LeadTimeManual1");
				this.visibleLeadTimeManual2 = reader.ReadObject<OccasionRate>(this.Session, @"LeadTimeManual2");
				this.visibleLeadTimeManual3 = reader.ReadObject<OccasionRate>(this.Session, @"LeadTimeManual3");
				this.visibleLeadTimeValueEmergency = reader.ReadObject<SampleRange>(this.Session, @"LeadTimeValueEmergency");
				this.visibleRefurbishmentChancePercent = reader.ReadObject<SampleRange>(this.Session, @"RefurbishmentChancePercent");
				this.visibleRefurbishmentLeadTime = reader.ReadObject<SampleRange>(this.Session, @"RefurbishmentLeadTime");
				this.visibleRefurbishmentCost = reader.ReadObject<SampleRange>(this.Session, @"RefurbishmentCost");
				this.visibleStorageCostPerYear = reader.ReadObject<SampleRange>(this.Session, @"StorageCostPerYear");
				this.visibleLimitedLifeYears = reader.ReadObject<SampleRange>(this.Session, @"LimitedLifeYears");

				// and read in our XP collections
				reader.ReadXPCollection<AssetCluster>(this.Clusters, 
					@"Clusters");
				// Collections are read into the existing instances by element name, in the same
				// order as the binary path.
				reader.ReadXPCollection<InventoryOptimiserTimeRate>(this.ManualDemandPattern, 
					@"ManualDemandPattern");
				reader.ReadXPCollection<InventoryOptimiserTimePeriodRate>(this.PurchaseBulkCosts, 
					@"PurchaseBulkCosts");

				// Backordering
				this.visibileBackOrderingPermitted = reader.ReadBoolean(@"BackOrderingPermitted", false);

				// Planned maintenance
				this.visiblePlannedMaintenanceAllowed = reader.ReadBoolean(@"PlannedMaintenanceAllowed", false);

				// The XML path has no DowntimeUnit read between PlannedMaintenanceAllowed and
				// ResultParamsAuto, unlike the binary path, so the two formats do not carry the
				// same set of fields.
				this.visibleResultParamsAuto = reader.ReadBoolean(@"ResultParamsAuto", false);

				// Cold standby
				this.visibleIsColdStandby = reader.ReadBoolean(@"IsColdStandby", false);

				// Read in from inherited
				base.ReadXmlPost231(reader);

				// Refurbishment emergency values
				this.visibleRefurbishmentLeadTimeEmergency = reader.ReadObject<SampleRange>(this.Session, @"RefurbishmentLeadTimeEmergency");
				this.visibleRefurbishmentCostEmergency = reader.ReadObject<SampleRange>(this.Session, @"RefurbishmentCostEmergency");

				// If we have not read in Emergency refurbishment values, just set emergency=normal
				if (this.visibleRefurbishmentLeadTimeEmergency == null)
					this.visibleRefurbishmentLeadTimeEmergency = new SampleRange(this.Session, RefurbishmentLeadTime);
				if (this.visibleRefurbishmentCostEmergency == null)
					this.visibleRefurbishmentCostEmergency = new SampleRange(this.Session, RefurbishmentCost);

				// A missing predicted spares element leaves this value null, which marks that no
				// prediction is stored.
				this.visiblePredictedNumberOfSpares = reader.ReadNullableInt32(@"PredictedNumberOfSpares");

				this.visibleEmergencyProcurementInUse = reader.ReadBoolean(@"EmergencyProcurementInUse", false);

				this.visibleIncludeResupplyInFailure = reader.ReadBoolean(@"IncludeResupplyInFailure", false);

				// As in the binary constructor, loading finishes only after every element has been
				// read, so the load hook sees a fully restored study.
				SetLoaded(false);
				InventoryOptimiserStudyOnLoaded();
			}
		}

		#endregion
	}
}
