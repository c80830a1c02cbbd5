/*
 * Rebuilds an InventoryOptimiserStudy from stored data by two routes: a binary deserialisation
 * constructor that takes values by position from a SerializationReader, and ReadXml, which reads
 * named XML elements through extension reads on XmlReader. Both assign the same fields in nearly
 * the same sequence. Both load nested DowntimeCosts, SampleRange and OccasionRate objects against
 * the study's Session. Both fill the Clusters, ManualDemandPattern and PurchaseBulkCosts
 * collections. Each route ends by calling SetLoaded(false) and then
 * InventoryOptimiserStudyOnLoaded, so those calls see every field already assigned.
 */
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
			// Runs before any stored value is read, so the stored values below overwrite whatever
			// CommonInitialise sets. The base constructor has already received ctxt.Context cast
			// with as, which gives a null Session when the context is not a Session.
			CommonInitialise();

			// The reader from ReadObjectData supplies the remaining values with no names attached,
			// so each read below takes the next value in the stream. This sequence must match the
			// order in which the values were stored; inserting, removing or reordering one read
			// shifts every later field onto the wrong value.
			SerializationReader reader = ReadObjectData(info, ctxt);

			// Enums are stored as Int32 and cast back. C# does no range check on the cast, so an
			// integer with no matching member still becomes a value of the enum type.
			this.moduleSubType = (ModuleSubTypeEnum)reader.ReadInt32();
			// The current stock settings are nullable, so a study with no current value keeps null
			// rather than turning it into zero.
			this.currentNumberOfSpares = reader.ReadNullableInt32();
			this.currentReorderLevel = reader.ReadNullableInt32();
			this.currentReorderQuantity = reader.ReadNullableInt32();
			this.currentReorderTarget = reader.ReadNullableInt32();
			this.numberOfInstalledUnits = reader.ReadInt32();
			this.numberOfRequiredUnits = reader.ReadInt32();
			this.robbingOption = (InventoryOptimiserRobbingOptionEnum)reader.ReadInt32();
			this.robbingPercentOfOccasions = reader.ReadDouble();
			this.demandType = (InventoryOptimiserDemandTypeEnum)reader.ReadInt32();
			this.demandGraphContinuousXAxis = reader.ReadBoolean();
			this.demandGrowthFactorPercent = reader.ReadNullableDouble();
			this.plannedMaintenanceFrequency = reader.ReadDouble();
			this.plannedMaintenanceNumberOfSpares = reader.ReadInt32();
			this.plannedMaintenanceSwaptime = reader.ReadDouble();
			this.plannedMaintenanceDurationOfPMWithSpare = reader.ReadDouble();
			this.plannedMaintenanceDurationOfPMNoSpare = reader.ReadDouble();
			this.plannedMaintenanceCost = reader.ReadDouble();
			this.customCostEveryFailure = reader.ReadDouble();
			this.customCostNoSpareFailure = reader.ReadDouble();

			this.unfulfilledDemandUseDefaultRate = reader.ReadBoolean();
			this.unfulfilledDemandAdditionalUseDefaultRate = reader.ReadBoolean();
			this.enablePurchaseQuantityDiscounts = reader.ReadBoolean();
			this.purchaseInMultiplesOf = reader.ReadInt32();
			this.normalDeliveryPrice = reader.ReadDouble();
			this.emergencyDeliveryPrice = reader.ReadDouble();
			this.normalDeliveryPriceType = (InventoryOptimiserDeliveryPriceTypeEnum)reader.ReadInt32();
			this.emergencyDeliveryPriceType = (InventoryOptimiserDeliveryPriceTypeEnum)reader.ReadInt32();
			this.customCostPurchase = reader.ReadDouble();
			this.leadTimeType = (InventoryOptimiserLeadtimeTypeEnum)reader.ReadInt32();

			this.costOfCapitalPercent = reader.ReadDouble();
			this.storageCostIsPercentOfCapitalPerYear = reader.ReadBoolean();

			this.limitedLifeDepreciationPercentPerYear = reader.ReadDouble();
			this.limitedLifeReason = (InventoryOptimiserLimitedLifeReasonEnum)reader.ReadInt32();
			this.limitedLifeDepreciationIsCompound = reader.ReadBoolean();
			this.targetServiceLevelPercent = reader.ReadNullableDouble();
			this.serviceLevelIsRequired = reader.ReadBoolean();
			this.storageCubicMetresPerUnit = reader.ReadDouble();
			this.storageNumberOfItemsPerContainer = reader.ReadInt32();
			this.storageContainerName = reader.ReadString();

			// Clusters
			this.ClustersInUse = reader.ReadBoolean();
			this.clustersHaveIndividualDemand = reader.ReadBoolean();
			this.clustersHaveIndividualCosts = reader.ReadBoolean();

			this.reasonForSubOptimalSelection = reader.ReadString();

			// The start and step values for both result calculations, and the stock counts
			// selected from them, are plain Int32 values with no null state.
			this.result1CalculationStart = reader.ReadInt32();
			this.result1CalculationStepSize = reader.ReadInt32();
			this.result2CalculationStart = reader.ReadInt32();
			this.result2CalculationStepSize = reader.ReadInt32();
			this.selectedNumberOfStockResult1 = reader.ReadInt32();
			this.selectedNumberOfStockResult2 = reader.ReadInt32();
			this.selectedNumberOfSpares = reader.ReadInt32();

			this.stockPolicyType = (InventoryOptimiserStockOrderPolicyEnum)reader.ReadInt32();

			// The as cast turns an object of another type, or a null entry, into null without
			// throwing. downtimePenaltyCosts and each sample range below can therefore be null
			// after loading.
			this.downtimePenaltyCosts = reader.ReadObject(this.Session) as DowntimeCosts;

			// Read in our sample ranges
			this.operatingHoursPerYear = reader.ReadObject(this.Session) as SampleRange;
			this.robbingRelocationLeadtime = reader.ReadObject(this.Session) as SampleRange;
			this.demandRate = reader.ReadObject(this.Session) as SampleRange;
			this.directCostEveryFailure = reader.ReadObject(this.Session) as SampleRange;
			this.penaltyCostEveryFailure = reader.ReadObject(this.Session) as SampleRange;
			this.directCostNoSpareFailure = reader.ReadObject(this.Session) as SampleRange;
			this.penaltyCostNoSpareFailure = reader.ReadObject(this.Session) as SampleRange;
			this.unfulfilledDemandCostFirstFailure = reader.ReadObject(this.Session) as SampleRange;
			this.unfulfilledDemandCostAdditionalFailure = reader.ReadObject(this.Session) as SampleRange;
			this.purchasePrice = reader.ReadObject(this.Session) as SampleRange;
			this.leadTimeValue = reader.ReadObject(this.Session) as SampleRange;
			// The three manual lead-time entries are OccasionRate objects, not SampleRange. They
			// sit between LeadTimeValue and LeadTimeValueEmergency in the stream.
			this.leadTimeManual1 = reader.ReadObject(this.Session) as OccasionRate;
			this.leadTimeManual2 = reader.ReadObject(this.Session) as OccasionRate;
			this.leadTimeManual3 = reader.ReadObject(this.Session) as OccasionRate;
			this.leadTimeValueEmergency = reader.ReadObject(this.Session) as SampleRange;
			this.refurbishmentChancePercent = reader.ReadObject(this.Session) as SampleRange;
			this.refurbishmentLeadTime = reader.ReadObject(this.Session) as SampleRange;
			this.refurbishmentCost = reader.ReadObject(this.Session) as SampleRange;
			this.storageCostPerYear = reader.ReadObject(this.Session) as SampleRange;
			this.limitedLifeYears = reader.ReadObject(this.Session) as SampleRange;

			// and read in our XP collections
			reader.ReadXPCollection<AssetCluster>(this.Session, this.Clusters);
			// ReadXPCollection receives the study's own collection objects and fills them in
			// place; the fields keep pointing at the same collections.
			reader.ReadXPCollection<InventoryOptimiserTimeRate>(this.Session, this.ManualDemandPattern);
			reader.ReadXPCollection<InventoryOptimiserTimePeriodRate>(this.Session, this.PurchaseBulkCosts);

			// Everything from here on follows the three collections in the stream, so these reads
			// must stay after the collection reads.
			this.backOrderingPermitted = reader.ReadBoolean();

			this.plannedMaintenanceAllowed = reader.ReadBoolean();
			// DowntimeUnit is stored as an Int32 between PlannedMaintenanceAllowed and
			// ResultParamsAuto in this binary sequence.
			this.downtimeUnit = (DowntimeUnitEnum)reader.ReadInt32();
			this.resultParamsAuto = reader.ReadBoolean();
			this.isColdStandby = reader.ReadBoolean();

			// The emergency refurbishment ranges come after the standby flag. As with the other
			// ReadObject calls, an entry of another type leaves them null.
			this.refurbishmentLeadTimeEmergency = reader.ReadObject(this.Session) as SampleRange;
			this.refurbishmentCostEmergency = reader.ReadObject(this.Session) as SampleRange;

			// Nullable like the current stock settings, so an absent prediction stays null instead
			// of reading as zero spares.
			this.predictedNumberOfSpares = reader.ReadNullableInt32();

			this.emergencyProcurementInUse = reader.ReadBoolean();

			this.includeResupplyInFailure = reader.ReadBoolean();

			// These two calls come last so that they work on the complete loaded state. Moving
			// them above any read would expose fields that still hold initialisation values.
			SetLoaded(false);
			InventoryOptimiserStudyOnLoaded();
		}

		#endregion

		//XML serialisation
		#region XML serialisation

		public override XmlSchema GetSchema()
		{
			// Returning null is the usual IXmlSerializable choice; no schema is supplied for this
			// type.
			return null;
		}

		public override void ReadXml(XmlReader reader)
		{
			// MoveToContent skips whitespace, comments and processing instructions to the next
			// content node. Only an element starts the load. Any other node leaves the study
			// untouched, and the load calls at the end do not run.
			if (reader.MoveToContent() == XmlNodeType.Element)
			{
				// This path calls Initialise rather than CommonInitialise, and calls it before
				// base.ReadXml. The inherited Study elements are therefore read over freshly
				// initialised state before this class's own elements.
				Initialise();
				base.ReadXml(reader);

				// Int32 and Double values are read by element name alone. Boolean and string reads
				// pass an explicit default of false or an empty string, and nullable reads keep
				// null for an unset value.
				this.moduleSubType = (ModuleSubTypeEnum)reader.ReadInt32(@"ModuleSubType");
				this.currentNumberOfSpares = reader.ReadNullableInt32(@"CurrentNumberOfSpares");
				this.currentReorderLevel = reader.ReadNullableInt32(@"CurrentReorderLevel");
				this.currentReorderQuantity = reader.ReadNullableInt32(@"CurrentReorderQuantity");
				this.currentReorderTarget = reader.ReadNullableInt32(@"CurrentReorderTarget");
				this.numberOfInstalledUnits = reader.ReadInt32(@"NumberOfInstalledUnits");
				this.numberOfRequiredUnits = reader.ReadInt32(@"NumberOfRequiredUnits");
				this.robbingOption = (InventoryOptimiserRobbingOptionEnum)reader.ReadInt32(@"RobbingOption");
				this.robbingPercentOfOccasions = reader.ReadDouble(@"RobbingPercentOfOccasions");
				this.demandType = (InventoryOptimiserDemandTypeEnum)reader.ReadInt32(@"DemandType");
				// DemandGraphContinuousXAxis uses the false default like every other boolean read
				// here.
				this.demandGraphContinuousXAxis = reader.ReadBoolean(@"DemandGraphContinuousXAxis", false);
				this.demandGrowthFactorPercent = reader.ReadNullableDouble(@"DemandGrowthFactorPercent");
				this.plannedMaintenanceFrequency = reader.ReadDouble(@"PlannedMaintenanceFrequency");
				this.plannedMaintenanceNumberOfSpares = reader.ReadInt32(@"PlannedMaintenanceNumberOfSpares");
				this.plannedMaintenanceSwaptime = reader.ReadDouble(@"PlannedMaintenanceSwaptime");
				this.plannedMaintenanceDurationOfPMWithSpare = reader.ReadDouble(@"PlannedMaintenanceDurationOfPMWithSpare");
				this.plannedMaintenanceDurationOfPMNoSpare = reader.ReadDouble(@"PlannedMaintenanceDurationOfPMNoSpare");
				this.plannedMaintenanceCost = reader.ReadDouble(@"PlannedMaintenanceCost");
				this.customCostEveryFailure = reader.ReadDouble(@"CustomCostEveryFailure");
				this.customCostNoSpareFailure = reader.ReadDouble(@"CustomCostNoSpareFailure");
				this.unfulfilledDemandUseDefaultRate = reader.ReadBoolean(@"UnfulfilledDemandUseDefaultRate", false);
				this.unfulfilledDemandAdditionalUseDefaultRate = reader.ReadBoolean(@"UnfulfilledDemandAdditionalUseDefaultRate", false);
				this.enablePurchaseQuantityDiscounts =  reader.ReadBoolean(@"EnablePurchaseQuantityDiscounts", false);
				this.purchaseInMultiplesOf = reader.ReadInt32(@"PurchaseInMultiplesOf");
				this.normalDeliveryPrice = reader.ReadDouble(@"NormalDeliveryPrice");
				this.emergencyDeliveryPrice = reader.ReadDouble(@"EmergencyDeliveryPrice");
				this.normalDeliveryPriceType = (InventoryOptimiserDeliveryPriceTypeEnum)reader.ReadInt32(@"NormalDeliveryPriceType");
				this.emergencyDeliveryPriceType = (InventoryOptimiserDeliveryPriceTypeEnum)reader.ReadInt32(@"EmergencyDeliveryPriceType");
				this.customCostPurchase = reader.ReadDouble(@"CustomCostPurchase");
				this.leadTimeType = (InventoryOptimiserLeadtimeTypeEnum)reader.ReadInt32(@"LeadTimeType");
				this.costOfCapitalPercent = reader.ReadDouble(@"CostOfCapitalPercent");
				this.storageCostIsPercentOfCapitalPerYear = reader.ReadBoolean(@"StorageCostIsPercentOfCapitalPerYear", false);
				this.limitedLifeDepreciationPercentPerYear = reader.ReadDouble(@"LimitedLifeDepreciationPercentPerYear");
				this.limitedLifeReason = (InventoryOptimiserLimitedLifeReasonEnum)reader.ReadInt32(@"LimitedLifeReason");
				this.limitedLifeDepreciationIsCompound = reader.ReadBoolean(@"LimitedLifeDepreciationIsCompound", false);
				this.targetServiceLevelPercent = reader.ReadNullableDouble(@"TargetServiceLevelPercent");
				this.serviceLevelIsRequired = reader.ReadBoolean(@"ServiceLevelIsRequired", false);
				this.storageCubicMetresPerUnit = reader.ReadDouble(@"StorageCubicMetresPerUnit");
				this.storageNumberOfItemsPerContainer = reader.ReadInt32(@"StorageNumberOfItemsPerContainer");
				// The empty-string default keeps storageContainerName a string rather than null on
				// this route.
				this.storageContainerName = reader.ReadString(@"StorageContainerName", "");
				this.ClustersInUse = reader.ReadBoolean(@"ClustersInUse", false);
				this.clustersHaveIndividualDemand = reader.ReadBoolean(@"ClustersHaveIndividualDemand", false);
				this.clustersHaveIndividualCosts = reader.ReadBoolean(@"ClustersHaveIndividualCosts", false);
				this.reasonForSubOptimalSelection = reader.ReadString(@"ReasonForSubOptimalSelection", "");
				this.result1CalculationStart = reader.ReadInt32(@"Result1CalculationStart");
				this.result1CalculationStepSize = reader.ReadInt32(@"Result1CalculationStepSize");
				this.result2CalculationStart = reader.ReadInt32(@"Result2CalculationStart");
				this.result2CalculationStepSize = reader.ReadInt32(@"Result2CalculationStepSize");
				this.selectedNumberOfStockResult1 = reader.ReadInt32(@"SelectedNumberOfStockResult1");
				this.selectedNumberOfStockResult2 = reader.ReadInt32(@"SelectedNumberOfStockResult2");
				this.selectedNumberOfSpares = reader.ReadInt32(@"SelectedNumberOfSpares");
				this.stockPolicyType = (InventoryOptimiserStockOrderPolicyEnum)reader.ReadInt32(@"StockPolicyType");
				// The generic ReadObject<T> gives the result its type directly, unlike the as
				// casts in the binary constructor.
				this.downtimePenaltyCosts = reader.ReadObject<DowntimeCosts>(this.Session, @"DowntimePenaltyCosts");

				// Read in our sample ranges
				this.operatingHoursPerYear = reader.ReadObject<SampleRange>(this.Session, @"OperatingHoursPerYear");
				this.robbingRelocationLeadtime = reader.ReadObject<SampleRange>(this.Session, @"RobbingRelocationLeadtime");
				this.demandRate = reader.ReadObject<SampleRange>(this.Session, @"DemandRate");
				this.directCostEveryFailure = reader.ReadObject<SampleRange>(this.Session, @"DirectCostEveryFailure");
				this.penaltyCostEveryFailure = reader.ReadObject<SampleRange>(this.Session, @"PenaltyCostEveryFailure");
				this.directCostNoSpareFailure = reader.ReadObject<SampleRange>(this.Session, @"DirectCostNoSpareFailure");
				this.penaltyCostNoSpareFailure = reader.ReadObject<SampleRange>(this.Session, @"PenaltyCostNoSpareFailure");
				this.unfulfilledDemandCostFirstFailure = reader.ReadObject<SampleRange>(this.Session, @"UnfulfilledDemandCostFirstFailure");
				this.unfulfilledDemandCostAdditionalFailure = reader.ReadObject<SampleRange>(this.Session, @"UnfulfilledDemandCostAdditionalFailure");
				this.purchasePrice = reader.ReadObject<SampleRange>(this.Session, @"PurchasePrice");
				this.leadTimeValue = reader.ReadObject<SampleRange>(this.Session, @"LeadTimeValue");
				// The manual lead-time entries are read as OccasionRate under their own element
				// names, in the same relative position as in the binary stream.
				this.leadTimeManual1 = reader.ReadObject<OccasionRate>(this.Session, @"LeadTimeManual1");
				this.leadTimeManual2 = reader.ReadObject<OccasionRate>(this.Session, @"LeadTimeManual2");
				this.leadTimeManual3 = reader.ReadObject<OccasionRate>(this.Session, @"LeadTimeManual3");
				this.leadTimeValueEmergency = reader.ReadObject<SampleRange>(this.Session, @"LeadTimeValueEmergency");
				this.refurbishmentChancePercent = reader.ReadObject<SampleRange>(this.Session, @"RefurbishmentChancePercent");
				this.refurbishmentLeadTime = reader.ReadObject<SampleRange>(this.Session, @"RefurbishmentLeadTime");
				this.refurbishmentCost = reader.ReadObject<SampleRange>(this.Session, @"RefurbishmentCost");
				this.storageCostPerYear = reader.ReadObject<SampleRange>(this.Session, @"StorageCostPerYear");
				this.limitedLifeYears = reader.ReadObject<SampleRange>(this.Session, @"LimitedLifeYears");

				// and read in our XP collections
				reader.ReadXPCollection<AssetCluster>(this.Clusters, 
					@"Clusters");
				// Here the collection reads take only the target collection and an element name,
				// not the Session passed in the binary path.
				reader.ReadXPCollection<InventoryOptimiserTimeRate>(this.ManualDemandPattern, 
					@"ManualDemandPattern");
				reader.ReadXPCollection<InventoryOptimiserTimePeriodRate>(this.PurchaseBulkCosts, 
					@"PurchaseBulkCosts");

				// Backordering
				this.backOrderingPermitted = reader.ReadBoolean(@"BackOrderingPermitted", false);

				// Planned maintenance
				this.plannedMaintenanceAllowed = reader.ReadBoolean(@"PlannedMaintenanceAllowed", false);

				// ResultParamsAuto follows PlannedMaintenanceAllowed directly in this sequence.
				this.resultParamsAuto = reader.ReadBoolean(@"ResultParamsAuto", false);

				// Cold standby
				this.isColdStandby = reader.ReadBoolean(@"IsColdStandby", false);

				// Read in from inherited
				base.ReadXmlPost231(reader);

				// Refurbishment emergency values
				this.refurbishmentLeadTimeEmergency = reader.ReadObject<SampleRange>(this.Session, @"RefurbishmentLeadTimeEmergency");
				// The inherited post-2.3.1-style reads run before these, so the refurbishment
				// emergency elements must stay after base.ReadXmlPost231.
				this.refurbishmentCostEmergency = reader.ReadObject<SampleRange>(this.Session, @"RefurbishmentCostEmergency");

				// If we have not read in Emergency refurbishment values, just set emergency=normal
				if (this.refurbishmentLeadTimeEmergency == null)
					this.refurbishmentLeadTimeEmergency = new SampleRange(this.Session, RefurbishmentLeadTime);
				// Example: XML that holds RefurbishmentLeadTime but whose
				// RefurbishmentLeadTimeEmergency read returns null ends with an emergency range
				// built by the SampleRange(Session, SampleRange) constructor from the normal one.
				// These checks must come after the normal refurbishment ranges are read above;
				// otherwise the constructor would receive whatever initialisation left there.
				if (this.refurbishmentCostEmergency == null)
					this.refurbishmentCostEmergency = new SampleRange(this.Session, RefurbishmentCost);

				// Nullable like the binary read, so a missing prediction stays null.
				this.predictedNumberOfSpares = reader.ReadNullableInt32(@"PredictedNumberOfSpares");

				// EmergencyProcurementInUse and IncludeResupplyInFailure are the last stored
				// values on both routes, in the same relative order.
				this.emergencyProcurementInUse = reader.ReadBoolean(@"EmergencyProcurementInUse", false);

				this.includeResupplyInFailure = reader.ReadBoolean(@"IncludeResupplyInFailure", false);

				// Same closing sequence as the binary constructor. It runs only when the element
				// check above succeeded, and only after the last field is assigned.
				SetLoaded(false);
				InventoryOptimiserStudyOnLoaded();
			}
		}

		#endregion
	}
}
