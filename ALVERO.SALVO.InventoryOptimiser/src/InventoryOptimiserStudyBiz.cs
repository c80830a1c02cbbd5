/*
 * Validates and calculates an inventory optimisation study in either spares or stock mode. Each
 * Validate method first clears the error keys it owns, so a repeated call replaces earlier
 * results, then checks only the fields that apply to the current mode and options. Range fields
 * run their own Validate and range checks, and AddErrorRangeLocalised then copies their errors, or
 * with a true flag their warnings, onto the study under the field key. Plain fields add localised
 * errors directly. Calculate hands the work to the spares or stock calculation while it holds a
 * progress reporter and a calculating flag for the call, and GetGeneralFieldValue picks the value
 * of a range that a sensitivity offset asks for.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Maths;
using DevExpress.Xpo;
using ALVERO.SALVO.Project;
using ALVERO.SALVO.Licensing;
using System.Runtime.Serialization;

namespace ALVERO.SALVO.InventoryOptimiser
{
	public sealed partial class InventoryOptimiserStudy : Study, ISerializable, IXmlSerializable
    {
		#region Validation
		/// <summary>
		/// Checks the planned maintenance and refurbishment inputs of a spares study; for a stock
		/// study the method only clears these keys.
		/// </summary>
		public void ValidateRefurbishment()
		{
			// Clearing first makes each call replace, not add to, the errors these keys held from
			// the previous run; the planned maintenance keys are cleared even when planned
			// maintenance is off.
			this.ClearErrors("PlannedMaintenanceDurationOfPMNoSpare");
			this.ClearErrors("PlannedMaintenanceSwaptime");
			this.ClearErrors("PlannedMaintenanceDurationOfPMWithSpare");
			this.ClearErrors("PlannedMaintenanceCost");

			this.ClearErrors("RefurbishmentChancePercent");
			this.ClearErrors("RefurbishmentLeadTime");
			this.ClearErrors("RefurbishmentCost");
			this.ClearErrors("RefurbishmentLeadTimeEmergency");
			this.ClearErrors("RefurbishmentCostEmergency");
			if (this.IsSpares)
			{
				if (this.HasPlannedMaintenance)
				{
					// Both planned maintenance durations must be strictly positive, while the swap
					// time may be zero.
					if (this.PlannedMaintenanceDurationOfPMNoSpare <= 0.0)
					{
						this.AddErrorLocalised("PlannedMaintenanceDurationOfPMNoSpare", "InventoryOptimiser.Validation.PlannedMaintenance.PlannedMaintenanceDurationOfPMNoSpareGZero");
					}
					if (this.PlannedMaintenanceDurationOfPMWithSpare <= 0.0)
					{
						this.AddErrorLocalised("PlannedMaintenanceDurationOfPMWithSpare", "InventoryOptimiser.Validation.PlannedMaintenance.PlannedMaintenanceDurationOfPMWithSpareGZero");
					}
					if (this.PlannedMaintenanceSwaptime < 0.0)
					{
						this.AddErrorLocalised("PlannedMaintenanceSwaptime", "InventoryOptimiser.Validation.PlannedMaintenance.PlannedMaintenanceSwaptimeGEZero");
					}
					// The swap time must also be shorter than the duration without a spare; e.g. a
					// duration of 4 with a swap of 4 fails, and a swap of 3.5 passes.
					if (this.PlannedMaintenanceSwaptime >= this.PlannedMaintenanceDurationOfPMNoSpare)
					{
						this.AddErrorLocalised("PlannedMaintenanceSwaptime", "InventoryOptimiser.Validation.PlannedMaintenance.PlannedMaintenanceSwaptimeRange");
					}
					// Hours between planned maintenance events, with the frequency read as events
					// per 8760-hour year: a frequency of 12 gives 730 hours. A frequency of zero
					// divides to positive infinity, so the range check below cannot fire.
					var hoursPerTimeUnit = 8760.0 / this.PlannedMaintenanceFrequency;
					var downtimeUnitsPerYear = CommonUtilities.GetDowntimeUnitsPerYear(this.DowntimeUnit);
					// Converts the duration from downtime units to hours; if
					// GetDowntimeUnitsPerYear returns 365 for the unit, a duration of 2 becomes
					// 8760 × 2 / 365 = 48 hours, well inside 730. The maintenance done with a
					// spare must fit within one interval between events.
					var durationOfPMwithSpareInHours = 8760.0 * this.PlannedMaintenanceDurationOfPMWithSpare / downtimeUnitsPerYear;
					if (durationOfPMwithSpareInHours > hoursPerTimeUnit)
					{
						this.AddErrorLocalised("PlannedMaintenanceDurationOfPMWithSpare", "InventoryOptimiser.Validation.PlannedMaintenance.PlannedMaintenanceDurationOfPMWithSpareRange");
					}
					if (PlannedMaintenanceCost < 0.0)
					{
						this.AddErrorLocalised("PlannedMaintenanceCost", "InventoryOptimiser.Validation.PlannedMaintenance.PlannedMaintenanceCostGEZero");
					}
				}
				// Validate checks the range's own consistency, then ValidateInRange bounds it to a
				// percentage; both feed ValidationErrors, which AddErrorRangeLocalised copies onto
				// the study under the field key with the translated field label.
				this.RefurbishmentChancePercent.Validate();
				this.RefurbishmentChancePercent.ValidateInRange(0.0, 100.0);
				AddErrorRangeLocalised(this.RefurbishmentChancePercent.ValidationErrors, "RefurbishmentChancePercent", "InventoryOptimiser.Field.InventoryOptimiser.RefurbishmentChancePercent");

				this.RefurbishmentLeadTime.Validate();
				this.RefurbishmentLeadTimeEmergency.Validate();
				// Whether refurbishment can happen at all sets the lower bounds: with a positive
				// expected chance the lead times must be strictly positive (0.000001), otherwise
				// zero is accepted.
				if (RefurbishmentChancePercent.Expected > 0)
				{
					#region refurbishment values when refurbishment can happen
					this.RefurbishmentLeadTime.ValidateInRange(0.000001, 999999.0);
					if (RefurbishmentLeadTime > 0)
					{
						// The emergency refurbishment lead time is bounded above by the normal
						// refurbishment lead time, so an emergency repair can never be slower;
						// without a positive normal lead time the wide fixed range is used
						// instead.
						RefurbishmentLeadTimeEmergency.ValidateInRange(new SampleRangeCalc(0.000001), RefurbishmentLeadTime.ForCalc());
					}
					else
					{
						RefurbishmentLeadTimeEmergency.ValidateInRange(0.000001, 999999.0);
					}
					// A refurbishment slower than buying new is only a warning (the trailing
					// true), which ends up in ValidationWarnings rather than ValidationErrors.
					if (RefurbishmentLeadTime > LeadTimeValue)
					{
						RefurbishmentLeadTime.AddErrorLocalised("RefurbishmentLeadTime", "InventoryOptimiser.Validation.Refurbishment.RepairTimeGTLeadtimeWarn", true);
					}
					// The emergency comparison is made only while emergency procurement is in use.
					if (EmergencyProcurementInUse && RefurbishmentLeadTimeEmergency > LeadTimeValueEmergency)
					{
						RefurbishmentLeadTimeEmergency.AddErrorLocalised("RefurbishmentLeadTimeEmergency", "InventoryOptimiser.Validation.Refurbishment.EmergencyRepairTimeGTEmergencyLeadtimeWarn", true);
					}

					// Warns when repairing costs more than replacing, where replacing is the
					// purchase price plus the normal delivery price, both as calculation ranges;
					// e.g. a purchase price of 100 and delivery of 20 warn for a repair cost above
					// 120.
					if (RefurbishmentCost.ForCalc() > PurchasePrice.ForCalc() + new SampleRangeCalc(NormalDeliveryPrice))
					{
						RefurbishmentCost.AddErrorLocalised("RefurbishmentCost", "InventoryOptimiser.Validation.Refurbishment.RepairCostGTPurchaseWarn", true);
					}

					if (EmergencyProcurementInUse)
					{
						if (RefurbishmentCostEmergency.ForCalc() > PurchasePrice.ForCalc() + new SampleRangeCalc(EmergencyDeliveryPrice))
						{
							RefurbishmentCostEmergency.AddErrorLocalised("RefurbishmentCostEmergency", "InventoryOptimiser.Validation.Refurbishment.EmergencyRepairCostGTEmergencyPurchaseWarn", true);
						}
					}
					#endregion
				}
				else
				{
					#region refurbishment values when refurbishment can't happen
					// With no chance of refurbishment the values are still range-checked, but zero
					// is allowed and no warnings are raised against lead times or prices.
					RefurbishmentLeadTime.ValidateInRange(0, 999999.0);
					if (RefurbishmentLeadTime > 0)
					{
						RefurbishmentLeadTimeEmergency.ValidateInRange(new SampleRangeCalc(0.0), RefurbishmentLeadTime.ForCalc());
					}
					else
					{
						RefurbishmentLeadTimeEmergency.ValidateInRange(0.0, 999999.0);
					}
					#endregion
				}

				// Errors and warnings from both branches are copied here, after every check on the
				// ranges has run; the trailing true marks the copied entries as warnings.
				AddErrorRangeLocalised(this.RefurbishmentLeadTime.ValidationErrors, "RefurbishmentLeadTime", "InventoryOptimiser.Field.Refurbishment.RefurbishmentLeadTime");
				AddErrorRangeLocalised(this.RefurbishmentLeadTimeEmergency.ValidationErrors, "RefurbishmentLeadTimeEmergency", "InventoryOptimiser.Field.Refurbishment.RefurbishmentLeadTimeEmergency");
				AddErrorRangeLocalised(this.RefurbishmentLeadTime.ValidationWarnings, "RefurbishmentLeadTime", "InventoryOptimiser.Field.Refurbishment.RefurbishmentLeadTime", true);
				AddErrorRangeLocalised(this.RefurbishmentLeadTimeEmergency.ValidationWarnings, "RefurbishmentLeadTimeEmergency", "InventoryOptimiser.Field.Refurbishment.RefurbishmentLeadTimeEmergency", true);

				this.RefurbishmentCost.Validate();
				this.RefurbishmentCost.ValidateInRange(0.0, 999999.0);
				AddErrorRangeLocalised(this.RefurbishmentCost.ValidationErrors, "RefurbishmentCost", "InventoryOptimiser.Field.Refurbishment.RefurbishmentCost");
				AddErrorRangeLocalised(this.RefurbishmentCost.ValidationWarnings, "RefurbishmentCost", "InventoryOptimiser.Field.Refurbishment.RefurbishmentCost", true);

				this.RefurbishmentCostEmergency.Validate();
				// The emergency refurbishment cost may not be below the normal refurbishment cost,
				// so that field's calculation value is the lower bound.
				this.RefurbishmentCostEmergency.ValidateInRange(RefurbishmentCost.ForCalc(), 999999.0);
				AddErrorRangeLocalised(this.RefurbishmentCostEmergency.ValidationErrors, "RefurbishmentCostEmergency", "InventoryOptimiser.Field.Refurbishment.RefurbishmentCostEmergency");
				AddErrorRangeLocalised(this.RefurbishmentCostEmergency.ValidationWarnings, "RefurbishmentCostEmergency", "InventoryOptimiser.Field.Refurbishment.RefurbishmentCostEmergency", true);
			}
		}
		/// <summary>
		/// Checks the failure cost inputs held on the study itself; when a spares study's clusters
		/// carry individual costs, the method only clears the keys.
		/// </summary>
		public void ValidateConsequences()
		{
			this.ClearErrors("DirectCostNoSpareFailure");
			this.ClearErrors("PenaltyCostNoSpareFailure");
			this.ClearErrors("CustomCostNoSpareFailure");
			this.ClearErrors("UnfulfilledDemandCostFirstFailure");
			this.ClearErrors("UnfulfilledDemandCostAdditionalFailure");
			this.ClearErrors("DirectCostEveryFailure");
			this.ClearErrors("PenaltyCostEveryFailure");
			this.ClearErrors("CustomCostEveryFailure");
			this.ClearErrors("CostsAndConsequencesNotEmpty");

			// Study-level costs apply to stock studies and to spares studies whose clusters share
			// one set of costs.
			if (this.IsStock || !this.ClustersHaveIndividualCosts)
			{
				//NoSpares
				DirectCostNoSpareFailure.Validate();
				DirectCostNoSpareFailure.ValidateGEZero();
				AddErrorRangeLocalised(this.DirectCostNoSpareFailure.ValidationErrors, "DirectCostNoSpareFailure", "InventoryOptimiser.Field.Consequences.DirectCostNoSpareFailure");

				PenaltyCostNoSpareFailure.Validate();
				PenaltyCostNoSpareFailure.ValidateGEZero();
				AddErrorRangeLocalised(PenaltyCostNoSpareFailure.ValidationErrors, "PenaltyCostNoSpareFailure", "InventoryOptimiser.Field.Consequences.PenaltyCostNoSpareFailure");

				if (this.CustomCostNoSpareFailure < 0.0)
				{
					AddErrorLocalised("CustomCostNoSpareFailure", "InventoryOptimiser.Validation.Consequences.CustomCostNoSpareGEZero");
				}
				// The unfulfilled demand rates are range-checked only when entered by hand; with
				// the default flag set, the study's default unplanned downtime rate is used
				// instead, as the block below shows.
				if (this.IsSpares && !this.UnfulfilledDemandUseDefaultRate)
				{
					UnfulfilledDemandCostFirstFailure.Validate();
					UnfulfilledDemandCostFirstFailure.ValidateGEZero();
					AddErrorRangeLocalised(this.UnfulfilledDemandCostFirstFailure.ValidationErrors, "UnfulfilledDemandCostFirstFailure", "InventoryOptimiser.Field.Consequences.UnfulfilledDemandCostFirstFailure");
				}
				if (this.IsSpares && !this.UnfulfilledDemandAdditionalUseDefaultRate)
				{
					UnfulfilledDemandCostAdditionalFailure.Validate();
					UnfulfilledDemandCostAdditionalFailure.ValidateGEZero();
					AddErrorRangeLocalised(this.UnfulfilledDemandCostAdditionalFailure.ValidationErrors, "UnfulfilledDemandCostAdditionalFailure", "InventoryOptimiser.Field.Consequences.UnfulfilledDemandCostAdditionalFailure");
				}
				// An additional-failure rate cannot be positive while the first-failure rate is
				// zero. The rates in effect are compared, with the default unplanned rate swapped
				// in wherever its flag is set.
				if (this.IsSpares && UnfulfilledDemandCostAdditionalFailure.IsValid)
				{
					bool UnfulfilledDemandCostAdditionalFailureMustZero = false;
					SampleRange firstFailureRate = this.UnfulfilledDemandCostFirstFailure;
					SampleRange additionalFailureRate = this.UnfulfilledDemandCostAdditionalFailure;
					if (this.UnfulfilledDemandUseDefaultRate)
					{
						firstFailureRate = base.DefaultDowntimeRatesUnplanned.SingleRate;
					}
					if (this.UnfulfilledDemandAdditionalUseDefaultRate)
					{
						additionalFailureRate = base.DefaultDowntimeRatesUnplanned.SingleRate;
					}
					// E.g. a first-failure expected rate of 0 with an additional rate of 50 sets
					// the flag; for ranges the Min ends and then the Max ends are compared the
					// same way, stopping once the flag is set.
					if (firstFailureRate.Expected == 0.0 && additionalFailureRate.Expected > 0.0)
					{
						UnfulfilledDemandCostAdditionalFailureMustZero = true;
					}
					if (!UnfulfilledDemandCostAdditionalFailureMustZero && additionalFailureRate.IsRange)
					{
						if (firstFailureRate.Min == 0.0 && additionalFailureRate.Min > 0.0)
						{
							UnfulfilledDemandCostAdditionalFailureMustZero = true;
						}
						if (!UnfulfilledDemandCostAdditionalFailureMustZero)
						{
							if (firstFailureRate.Max == 0.0 && additionalFailureRate.Max > 0.0)
							{
								UnfulfilledDemandCostAdditionalFailureMustZero = true;
							}
						}
					}
					if (UnfulfilledDemandCostAdditionalFailureMustZero)
					{
						AddErrorLocalised("UnfulfilledDemandCostAdditionalFailure", "InventoryOptimiser.Validation.Consequences.UnfulfilledDemandCostAdditionalFailureMustZero");
					}
				}

				//EverySpare
				DirectCostEveryFailure.Validate();
				DirectCostEveryFailure.ValidateGEZero();
				AddErrorRangeLocalised(this.DirectCostEveryFailure.ValidationErrors, "DirectCostEveryFailure", "InventoryOptimiser.Field.Consequences.DirectCostEveryFailure");

				PenaltyCostEveryFailure.Validate();
				PenaltyCostEveryFailure.ValidateGEZero();
				AddErrorRangeLocalised(PenaltyCostEveryFailure.ValidationErrors, "PenaltyCostEveryFailure", "InventoryOptimiser.Field.Consequences.PenaltyCostEveryFailure");

				if (this.CustomCostEveryFailure < 0.0)
				{
					AddErrorLocalised("CustomCostEveryFailure", "InventoryOptimiser.Validation.Consequences.CustomCostEveryFailureGEZero");
				}

				// Sums the lowest possible value of each consequence (TrueMin for entered ranges,
				// Expected for a default rate), so the error below fires only when the costs can
				// all be zero together; e.g. all zero except a penalty minimum of 5 passes.
				if (this.UnfulfilledDemandCostAdditionalFailure.IsValid)
				{
					double noSpare = this.DirectCostNoSpareFailure.TrueMin + this.PenaltyCostNoSpareFailure.TrueMin;
					double unmetSpares = 0.0;
					if (this.IsSpares)
					{
						if (!this.UnfulfilledDemandUseDefaultRate)
						{
							unmetSpares += UnfulfilledDemandCostFirstFailure.TrueMin;
						}
						else
						{
							unmetSpares += base.DefaultDowntimeRatesUnplanned.SingleRate.Expected;
						}
						if (!this.UnfulfilledDemandAdditionalUseDefaultRate)
						{
							unmetSpares += UnfulfilledDemandCostAdditionalFailure.TrueMin;
						}
						else
						{
							unmetSpares += base.DefaultDowntimeRatesUnplanned.SingleRate.Expected;
						}
					}
					double everySpare = this.DirectCostEveryFailure.TrueMin + this.PenaltyCostEveryFailure.TrueMin;

					double totalConsequences = noSpare + unmetSpares + everySpare;

					if (totalConsequences <= 0.0)
					{
						AddErrorLocalised("CostsAndConsequencesNotEmpty", "InventoryOptimiser.Validation.Consequences.PositiveConsequences");
					}
				}
			}
		}
		/// <summary>
		/// Checks the purchase price, stock purchase multiples and quantity discounts, the delivery
		/// prices, and the lead time in whichever form LeadTimeType selects, then the spares
		/// emergency lead time against it.
		/// </summary>
		public void ValidatePurchasing()
		{
			this.ClearErrors("PurchasePrice");
			this.ClearErrors("PurchaseInMultiplesOf");
			this.ClearErrors("PurchaseBulkCosts");
			this.ClearErrors("NormalDeliveryPrice");
			this.ClearErrors("EmergencyDeliveryPrice");
			this.ClearErrors("LeadTimeManual1.Rate");
			this.ClearErrors("LeadTimeManual2.Rate");
			this.ClearErrors("LeadTimeManual3.Rate");
			this.ClearErrors("LeadTimeManual3.Condition");
			// The emergency lead time range keeps errors under its own Min, Max and Expected keys,
			// so they are cleared on the range itself as well as on the study.
			this.LeadTimeValueEmergency.ClearErrors("Min");
			this.LeadTimeValueEmergency.ClearErrors("Max");
			this.LeadTimeValueEmergency.ClearErrors("Expected");
			this.ClearErrors("LeadTimeValues");
			this.ClearErrors("LeadTimeValueEmergency");

			PurchasePrice.Validate();
			PurchasePrice.ValidateGTZero();
			AddErrorRangeLocalised(this.PurchasePrice.ValidationErrors, "PurchasePrice", "InventoryOptimiser.Field.Purchasing.PurchasePrice");

			if (this.IsStock)
			{
				// Purchase multiples must be at least one; the != 0 guard below keeps the modulus
				// from dividing by zero.
				if (this.PurchaseInMultiplesOf < 1)
				{
					AddErrorLocalised("PurchaseInMultiplesOf", "InventoryOptimiser.Validation.Purchasing.PurchaseInMultiplesOfGZero");
				}
				if (this.HasQuantityDiscounts)
				{
					foreach (InventoryOptimiserTimePeriodRate bulkPeriod in this.PurchaseBulkCosts)
					{
						bulkPeriod.Validate();
						if (this.PurchaseInMultiplesOf != 0)
						{
							// Each quantity break must start on a multiple of the purchase
							// multiple; with multiples of 5, a break from 12 leaves 12 % 5 = 2 and
							// adds an error naming 5.
							if (bulkPeriod.FromPeriod % PurchaseInMultiplesOf != 0)
							{
								AddError("PurchaseBulkCosts", TranslationManager.GetTranslation("InventoryOptimiser.Validation.Purchasing.PurchaseBulkCostsMultiple", PurchaseInMultiplesOf));
							}
						}
						AddErrorRangeLocalised(bulkPeriod.ValidationErrors, "PurchaseBulkCosts", "InventoryOptimiser.Field.Purchasing.PurchaseBulkCosts");
					}
				}
			}
			if (this.NormalDeliveryPrice < 0.0)
			{
				AddErrorLocalised("NormalDeliveryPrice", "InventoryOptimiser.Validation.Purchasing.NormalDeliveryPriceGEZero");
			}
			// The emergency delivery price applies when spares use emergency procurement or stock
			// allows back ordering, and it must then be at least the normal price.
			if ((this.IsSpares && this.EmergencyProcurementInUse || this.IsStock && this.BackOrderingPermitted) && this.EmergencyDeliveryPrice < this.NormalDeliveryPrice)
			{
				AddErrorLocalised("EmergencyDeliveryPrice", "InventoryOptimiser.Validation.Purchasing.EmergencyDeliveryPriceGENormal");
			}

			// In manual mode the three weighted points stand in for LeadTimeValue, so any errors
			// left on that range are cleared rather than checked again.
			if (this.LeadTimeType == InventoryOptimiserLeadtimeTypeEnum.Manual)
			{
				if (this.LeadTimeValue != null)
				{
					this.LeadTimeValue.ClearErrorsAndWarnings();
				}
				if (LeadTimeManual1 != null && LeadTimeManual2 != null && LeadTimeManual3 != null)
				{
					// The three points' percentages are rounded to a whole number before
					// comparing, so 33.3 + 33.3 + 33.4 passes and small floating-point drift does
					// not raise the error.
					if (Math.Round(LeadTimeManual1.TimePoint + LeadTimeManual2.TimePoint + LeadTimeManual3.TimePoint, 0) != 100)
					{
						AddErrorLocalised("LeadTimeManual3.Condition", "InventoryOptimiser.Validation.Purchasing.LeadTimeManualSum100");
					}
					if (LeadTimeManual1.Rate < 0)
					{
						AddErrorLocalised("LeadTimeManual1.Rate", "InventoryOptimiser.Validation.Purchasing.LeadTimeManualGEZero");
					}
					if (LeadTimeManual2.Rate < 0)
					{
						AddErrorLocalised("LeadTimeManual2.Rate", "InventoryOptimiser.Validation.Purchasing.LeadTimeManualGEZero");
					}
					if (LeadTimeManual3.Rate < 0)
					{
						AddErrorLocalised("LeadTimeManual3.Rate", "InventoryOptimiser.Validation.Purchasing.LeadTimeManualGEZero");
					}
				}
			}
			else
			{
				if (this.LeadTimeValue != null)
				{
					this.LeadTimeValue.Validate();
					// Spares with a fixed lead time check only the expected value, while other
					// spares types need the whole range above zero; stock puts its error on the
					// study's LeadTimeValues key instead of on the range.
					if (this.IsSpares)
					{
						if (this.LeadTimeType == InventoryOptimiserLeadtimeTypeEnum.Fixed)
						{
							if (this.LeadTimeValue.Expected <= 0.0)
							{
								this.LeadTimeValue.AddErrorLocalised("Expected", "General.Validation.SampleRange.StandaloneNonZero");
							}
						}
						else
						{
							this.LeadTimeValue.ValidateGTZero();
						}
					}
					else
					{
						if (this.LeadTimeValue.Expected <= 0.0)
						{
							this.AddErrorLocalised("LeadTimeValues", "General.Validation.SampleRange.StandaloneNonZero");
						}
					}
					// Copies the range's own errors under LeadTimeValues with an empty label.
					AddErrorRange(this.LeadTimeValue.ValidationErrors, "LeadTimeValues", "");
				}
			}
			// The emergency lead time must be valid and above zero before it is compared with the
			// normal lead time; otherwise its own errors are copied instead.
			if (this.IsSpares && this.EmergencyProcurementInUse)
			{
				if (this.LeadTimeValueEmergency != null)
				{
					this.LeadTimeValueEmergency.Validate();
					this.LeadTimeValueEmergency.ValidateGTZero();
					if (this.LeadTimeValueEmergency.IsValid)
					{
						// Emergency may not exceed normal. For a fixed or ranged lead time each
						// end is compared with the matching end of LeadTimeValue; in manual mode
						// every comparison uses the single value from LeadTimeManualWeightedValue.
						double leadTimeValueForCheck = this.LeadTimeValue.Expected;
						if (this.LeadTimeType == InventoryOptimiserLeadtimeTypeEnum.Manual)
						{
							leadTimeValueForCheck = this.LeadTimeManualWeightedValue();
						}

						if (LeadTimeValueEmergency.Expected > leadTimeValueForCheck)
						{
							AddError("LeadTimeValueEmergency", TranslationManager.GetTranslation("InventoryOptimiser.Validation.Purchasing.LeadTimeValueEmergencyRange", LeadTimeValueEmergency.Expected, LeadTimeValue.Expected));
						}

						// The Min and Max ends are compared only when the emergency value is a
						// range; e.g. a normal range of 10..20 with an emergency range of 5..25
						// fails on the Max, since 25 > 20.
						if (LeadTimeValueEmergency.IsRange)
						{
							leadTimeValueForCheck = LeadTimeValue.Min;
							if (this.LeadTimeType == InventoryOptimiserLeadtimeTypeEnum.Manual)
							{
								leadTimeValueForCheck = this.LeadTimeManualWeightedValue();
							}

							if (LeadTimeValueEmergency.Min > leadTimeValueForCheck)
							{
								AddError("LeadTimeValueEmergency", TranslationManager.GetTranslation("InventoryOptimiser.Validation.Purchasing.LeadTimeValueEmergencyMinRange", LeadTimeValueEmergency.Min, LeadTimeValue.Min));
							}

							leadTimeValueForCheck = LeadTimeValue.Max;
							if (this.LeadTimeType == InventoryOptimiserLeadtimeTypeEnum.Manual)
							{
								leadTimeValueForCheck = this.LeadTimeManualWeightedValue();
							}

							if (LeadTimeValueEmergency.Max > leadTimeValueForCheck)
							{
								AddError("LeadTimeValueEmergency", TranslationManager.GetTranslation("InventoryOptimiser.Validation.Purchasing.LeadTimeValueEmergencyMaxRange", LeadTimeValueEmergency.Max, LeadTimeValue.Max));
							}
						}
					}
					else
					{
						AddErrorRange(this.LeadTimeValueEmergency.ValidationErrors, "LeadTimeValueEmergency", "");
					}

				}
			}
		}
		/// <summary>
		/// Validates the population inputs of a spares study: the robbing inputs when spares can
		/// be taken from another cluster, and, without clusters, the study's own units and
		/// operating hours (each cluster checks its own).
		/// </summary>
		public void ValidatePopulation()
		{
			// All five keys are cleared first, so after a switch to stock or to clusters, errors
			// from an earlier check are gone even though nothing is checked again.
			this.ClearErrors("RobbingPercentOfOccasions");
			this.ClearErrors("RobbingRelocationLeadtime");
			this.ClearErrors("OperatingHoursPerYear");
			this.ClearErrors("NumberOfInstalledUnits");
			this.ClearErrors("NumberOfRequiredUnits");
			if (this.IsSpares)
			{
				if (this.HasMultipleClusters && this.RobbingOption != InventoryOptimiserRobbingOptionEnum.Never)
				{
					// The percentage applies only when robbing is merely possible; the relocation
					// lead time is checked for every robbing option other than Never.
					if (this.RobbingOption == InventoryOptimiserRobbingOptionEnum.Possible && (this.RobbingPercentOfOccasions < 0.0 || this.RobbingPercentOfOccasions > 100.0))
					{
						AddErrorLocalised("RobbingPercentOfOccasions", "InventoryOptimiser.Validation.Population.RobbingPercentOfOccasionsRange");
					}
					this.RobbingRelocationLeadtime.Validate();
					this.RobbingRelocationLeadtime.ValidateInRange(0.0, 999999.0);
					AddErrorRangeLocalised(this.RobbingRelocationLeadtime.ValidationErrors, "RobbingRelocationLeadtime", "InventoryOptimiser.Field.Population.RobbingRelocationLeadtime");
				}
				if (!this.HasClusters)
				{
					if (this.NumberOfInstalledUnits <= 0)
					{
						AddErrorLocalised("NumberOfInstalledUnits", "InventoryOptimiser.Validation.Population.InstalledGZero");
					}
					// Required units must lie within 1..installed, as for a cluster.
					if (this.NumberOfRequiredUnits <= 0 || this.NumberOfRequiredUnits > this.NumberOfInstalledUnits)
					{
						AddErrorLocalised("NumberOfRequiredUnits", "InventoryOptimiser.Validation.Population.RequiredRange");
					}
					this.OperatingHoursPerYear.Validate();
					// Operating hours run from 1 to 8760, the hours in a 365-day year.
					this.OperatingHoursPerYear.ValidateInRange(1, 8760);
					AddErrorRangeLocalised(this.OperatingHoursPerYear.ValidationErrors, "OperatingHoursPerYear", "InventoryOptimiser.Field.Population.OperatingHoursPerYear");
				}
			}
		}

		/// <summary>
		/// Validates the study's single demand (used when the clusters do not carry their own):
		/// a spares demand rate within 0.000001..20 as for a cluster, a stock demand that is not
		/// negative, or a manual pattern with periods and no negative demand; a growth factor above
		/// -100%. The planned maintenance demand is checked too.
		/// </summary>
		public void ValidateDemand()
		{
			this.ClearErrors("DemandRate");
			this.ClearErrors("ManualDemandPattern");
			this.ClearErrors("DemandGrowthFactorPercent");
			if (this.IsSpares)
			{
				this.DemandRate.Validate();
				// The spares rate does not accept zero demand, while the stock rate further down
				// accepts zero up to 99999.
				this.DemandRate.ValidateInRange(0.000001, 20);
				AddErrorRangeLocalised(this.DemandRate.ValidationErrors, "DemandRate", "InventoryOptimiser.Field.Demand.DemandRate");
			}
			else if (this.DemandType == InventoryOptimiserDemandTypeEnum.Manual)
			{
				// A manual pattern needs at least one period and a positive total of period
				// lengths (Condition.Expected); an empty pattern fails on Any() before Sum is
				// reached.
				if (!this.ManualDemandPattern.Any() || this.ManualDemandPattern.Sum(p => p.Condition.Expected) <= 0.0)
				{
					AddErrorLocalised("ManualDemandPattern", "InventoryOptimiser.Validation.Demand.ManualDemandPatternPeriodsGZero");
				}
				if (this.ManualDemandPattern.Any(p => p.Condition.Expected < 0.0 || p.Rate.Expected < 0.0))
				{
					AddErrorLocalised("ManualDemandPattern", "InventoryOptimiser.Validation.Demand.ManualDemandPatternGEZero");
				}
				// The growth factor is optional; only a set value is bounded.
				if (this.DemandGrowthFactorPercent.HasValue && this.DemandGrowthFactorPercent.Value <= -100.0)
				{
					AddErrorLocalised("DemandGrowthFactorPercent", "InventoryOptimiser.Validation.Demand.DemandGrowthFactorPercentGTMinus100");
				}
			}
			else
			{
				this.DemandRate.Validate();
				this.DemandRate.ValidateInRange(0.0, 99999.0);
				AddErrorRangeLocalised(this.DemandRate.ValidationErrors, "DemandRate", "InventoryOptimiser.Field.Demand.DemandRate");
			}
			// Planned maintenance demand is checked with every demand check, for spares and stock
			// alike; the called method skips stock studies itself.
			ValidatePlannedMaintenanceDemand();
		}

		/// <summary>
		/// Validates the spares planned maintenance demand: a frequency that is not negative and,
		/// when maintenance is done, at least one spare taken each time.
		/// </summary>
		public void ValidatePlannedMaintenanceDemand()
		{
			this.ClearErrors("PlannedMaintenanceFrequency");
			this.ClearErrors("PlannedMaintenanceNumberOfSpares");
			if (this.IsSpares && this.PlannedMaintenanceAllowed)
			{
				if (this.PlannedMaintenanceFrequency < 0.0)
				{
					AddErrorLocalised("PlannedMaintenanceFrequency", "InventoryOptimiser.Validation.PlannedMaintenance.PlannedMaintenanceFrequencyGEZero");
				}
				// E.g. a frequency of 2 with 0 spares fails, while a frequency of 0 with 0 spares
				// passes.
				if (this.PlannedMaintenanceFrequency > 0.0 && this.PlannedMaintenanceNumberOfSpares <= 0)
				{
					AddErrorLocalised("PlannedMaintenanceNumberOfSpares", "InventoryOptimiser.Validation.PlannedMaintenance.PlannedMaintenanceNumberOfSparesGZero");
				}
			}
		}

		/// <summary>
		/// Validates the stock search space set by hand: starts that are not negative and steps of
		/// at least one; the second result is searched only for the two-value policies.
		/// </summary>
		public void ValidateCalculationParameters()
		{
			this.ClearErrors("Result1CalculationStart");
			this.ClearErrors("Result1CalculationStepSize");
			this.ClearErrors("Result2CalculationStart");
			this.ClearErrors("Result2CalculationStepSize");
			// Hand-set search parameters are checked only for stock with automatic parameters off;
			// the second result's check is skipped for ReorderCycle alone.
			if (this.IsStock && !this.ResultParamsAuto)
			{
				if (this.Result1CalculationStart < 0)
				{
					AddErrorLocalised("Result1CalculationStart", "InventoryOptimiser.Validation.Results.CalculationStartGEZero");
				}
				if (this.Result1CalculationStepSize < 1)
				{
					AddErrorLocalised("Result1CalculationStepSize", "InventoryOptimiser.Validation.Results.CalculationStepSizeGZero");
				}
				if (this.StockPolicyType != InventoryOptimiserStockOrderPolicyEnum.ReorderCycle)
				{
					if (this.Result2CalculationStart < 0)
					{
						AddErrorLocalised("Result2CalculationStart", "InventoryOptimiser.Validation.Results.CalculationStartGEZero");
					}
					if (this.Result2CalculationStepSize < 1)
					{
						AddErrorLocalised("Result2CalculationStepSize", "InventoryOptimiser.Validation.Results.CalculationStepSizeGZero");
					}
				}
			}
		}

		/// <summary>
		/// Checks the holding-cost inputs, which apply to both spares and stock studies.
		/// </summary>
		public void ValidateHoldingCosts()
		{
			this.ClearErrors("CostOfCapitalPercent");
			this.ClearErrors("StorageCostPerYear");
			this.ClearErrors("StorageCubicMetresPerUnit");
			this.ClearErrors("LimitedLifeYears");
			this.ClearErrors("LimitedLifeDepreciationPercentPerYear");

			if (CostOfCapitalPercent < 0.0 || CostOfCapitalPercent > 100.0)
			{
				AddErrorLocalised("CostOfCapitalPercent", "InventoryOptimiser.Validation.Purchasing.CostOfCapitalPercentRange");
			}
			// A storage cost given as a percent of capital per year is capped at 500%; an absolute
			// cost need only be non-negative.
			if (StorageCostIsPercentOfCapitalPerYear)
			{
				if (StorageCostPerYear < 0.0 || StorageCostPerYear > 500.0)
				{
					AddErrorLocalised("StorageCostPerYear", "InventoryOptimiser.Validation.Purchasing.StorageCostPerYearRange");
				}
			}
			else
			{
				if (StorageCostPerYear < 0.0)
				{
					AddErrorLocalised("StorageCostPerYear", "InventoryOptimiser.Validation.Purchasing.StorageCostPerYearGEZero");
				}
			}
			if (StorageCubicMetresPerUnit < 0.0)
			{
				AddErrorLocalised("StorageCubicMetresPerUnit", "InventoryOptimiser.Validation.Purchasing.StorageCubicMetresPerUnitGEZero");
			}
			// Whenever a limited-life reason is chosen, a positive expected number of years is
			// required.
			if (LimitedLifeReason != InventoryOptimiserLimitedLifeReasonEnum.NotApplicable)
			{
				if (this.LimitedLifeYears.Expected <= 0.0)
				{
					AddErrorLocalised("LimitedLifeYears", "InventoryOptimiser.Validation.Purchasing.LimitedLifeYearsGZero");
				}
			}
			if (LimitedLifeDepreciationPercentPerYear < 0.0 || LimitedLifeDepreciationPercentPerYear > 100.0)
			{
				AddErrorLocalised("LimitedLifeDepreciationPercentPerYear", "InventoryOptimiser.Validation.Purchasing.LimitedLifeDepreciationPercentPerYearRange");
			}
			else if (this.IsSpares && LimitedLifeReason == InventoryOptimiserLimitedLifeReasonEnum.LimitedShelfLife && LimitedLifeYears.Expected > 0)
			{
				// For spares with a limited shelf life the depreciation must reach 100% within the
				// shelf life. 100 / rate gives the years to full depreciation, so 20% gives 5
				// years, which fails against a 3-year shelf life and passes against 6. A rate of 0
				// always fails. The check runs only when the rate already lies within 0..100.
				double depreciationYears = 0.0;
				if (LimitedLifeDepreciationPercentPerYear > 0)
				{
					depreciationYears = 100 / LimitedLifeDepreciationPercentPerYear;
				}
				if (LimitedLifeDepreciationPercentPerYear == 0 || depreciationYears > LimitedLifeYears.Expected)
				{
					AddErrorLocalised("LimitedLifeDepreciationPercentPerYear", "InventoryOptimiser.Validation.Purchasing.LimitedLifeDepreciationPercentPerYearExtra");
				}
			}
		}
		/// <summary>
		/// Hands the planned default rates to the downtime penalty costs.
		/// </summary>
		public void SetDefaultDowntimeRates(DowntimeRates defaultRatesPlanned, DowntimeRates defaultRatesUnplanned)
		{
			this.DowntimePenaltyCosts.DefaultRates = defaultRatesPlanned;
		}
		#endregion
		#region Calculate
		/// <summary>
		/// Progress reporter for the running calculation; Calculate sets it on entry and resets it
		/// to null when it ends.
		/// </summary>
		private IAsynchReportProgress AsynchReportProgress { get; set; }
		/// <summary>
		/// Runs the spares or stock calculation for the given decision; includeStockNAResults
		/// reaches only the stock path.
		/// </summary>
		public void Calculate(InventoryOptimiserDecision decision, bool includeStockNAResults = false, bool batchMode = false, IAsynchReportProgress asynchReportProgress = null)
		{
			try
			{
				// The calculating flag stays true for the whole run and is reset in finally, even
				// if the calculation throws.
				this.calculating = true;
				this.AsynchReportProgress = asynchReportProgress;

				if (this.IsSpares)
				{
					this.CalculateSpares(decision, batchMode);
				}
				else
				{
					this.CalculateStock(decision, includeStockNAResults, batchMode);
				}
			}
			finally
			{
				this.calculating = false;
				if (this.AsynchReportProgress != null)
				{
					// After a cancelled asynchronous run the study is marked as not calculated;
					// without a reporter, or when not cancelled, IsCalculated is left as it is.
					if (this.AsynchReportProgress.IsAsynchCancelled)
					{
						this.IsCalculated = false;
					}
				}
				this.AsynchReportProgress = null;
			}
		}
		/// <summary>
		/// Picks the value a sensitivity run uses from a range. Without an offset the requested
		/// mode is returned. With one, mode is ignored: Min or Max is returned for those offset
		/// types, and Expected scaled by offsetFactor for any other, so Expected 10 with a factor
		/// of 1.2 gives 12.
		/// </summary>
		internal static double GetGeneralFieldValue(SampleRange range, SampleRangeValueType mode, bool applyOffset, InventoryOptimiserSensitivitiesFieldOffsetEnum offsetType, double offsetFactor)
		{
			if (applyOffset)
			{
				if (offsetType == InventoryOptimiserSensitivitiesFieldOffsetEnum.Min)
				{
					return range.GetValue(SampleRangeValueType.Min);
				}
				else if (offsetType == InventoryOptimiserSensitivitiesFieldOffsetEnum.Max)
				{
					return range.GetValue(SampleRangeValueType.Max);
				}
				else
				{
					return range.GetValue(SampleRangeValueType.Expected) * offsetFactor;
				}
			}
			else
			{
				return range.GetValue(mode);
			}
		}
		#endregion
	}
}
