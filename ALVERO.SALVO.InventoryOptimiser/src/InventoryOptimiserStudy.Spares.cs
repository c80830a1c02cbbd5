using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using DevExpress.Xpo;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.InventoryOptimiser.Calc;
using ALVERO.SALVO.Licensing;
using ALVERO.SALVO.Maths;
using ALVERO.SALVO.Utils;
using ALVERO.SALVO.Project;

namespace ALVERO.SALVO.InventoryOptimiser
{
	/// <summary>
	/// Class that holds data about InventoryOptimiser Study
	/// </summary>
	public sealed partial class InventoryOptimiserStudy : Study, ISerializable, IXmlSerializable
	{
		internal static double GetGeneralFieldValue(double value, bool applyOffset, InventoryOptimiserSensitivitiesFieldOffsetEnum offsetType, double offsetFactor)
		{
			// Generic method for applying offset
			if (applyOffset && (offsetType == InventoryOptimiserSensitivitiesFieldOffsetEnum.Factor))
			{
				return value * offsetFactor;
			}
			return value;
		}

		/// <summary>
		/// Returns the Cluster field value for the given Sensitivities Field Enum, using the current sample mode
		/// </summary>
		/// <param name="field"></param>
		/// <param name="applyOffset"></param>
		/// <param name="offsetField"></param>
		/// <param name="offsetType"></param>
		/// <param name="offsetFactor"></param>
		/// <returns></returns>
		public static double GetClusterFieldValue(InventoryOptimiserSensitivitiesFieldEnum field, SampleRangeValueType mode, bool applyOffset, AssetCluster cluster, InventoryOptimiserStudy study, InventoryOptimiserSensitivitiesFieldEnum offsetField, InventoryOptimiserSensitivitiesFieldOffsetEnum offsetType, double offsetFactor)
		{
			// An offset is applied only to the field under test; every other field is read
			// unmodified.
			if (!applyOffset || field != offsetField)
			{
				return AssetCluster.GetFieldValueInternal(field, mode, cluster, study);
			}
			return AssetCluster.GetFieldValueInternal(field, mode, applyOffset, cluster, study, offsetType, offsetFactor);
		}

		/// <summary>
		/// Returns the General field value for the given Sensitivities Field Enum, using the current sample mode
		///  (May not work for all fields
		/// </summary>
		/// <param name="field"></param>
		/// <param name="applyOffset"></param>
		/// <param name="offsetField"></param>
		/// <param name="offsetType"></param>
		/// <param name="offsetFactor"></param>
		/// <returns></returns>
		public static double GetFieldValue(InventoryOptimiserSensitivitiesFieldEnum field, SampleRangeValueType mode, bool applyOffset, InventoryOptimiserStudy study,
			InventoryOptimiserSensitivitiesFieldEnum offsetField, InventoryOptimiserSensitivitiesFieldOffsetEnum offsetType, double offsetFactor)
		{
			if (!applyOffset || field != offsetField)
			{
				return GetFieldValueInternal(field, mode, study);
			}
			return GetFieldValueInternal(field, mode, applyOffset, study, offsetType, offsetFactor);
		}

		/// <summary>
		/// Returns the General field value for the given Sensitivities Field Enum, using the current sample mode
		/// </summary>
		/// <param name="field"></param>
		/// <returns></returns>
		private static double GetFieldValueInternal(InventoryOptimiserSensitivitiesFieldEnum field, SampleRangeValueType mode, InventoryOptimiserStudy study)
		{
			// An offset factor of 1 and applyOffset false make this a plain read.
			return GetFieldValueInternal(field, mode, false, study, 0, 1);
		}

		private static double GetFieldValueInternal(InventoryOptimiserSensitivitiesFieldEnum field, SampleRangeValueType mode, bool applyOffset, InventoryOptimiserStudy study, InventoryOptimiserSensitivitiesFieldOffsetEnum offsetType, double offsetFactor)
		{
			double value = 0;
            switch (field)
			{
                case InventoryOptimiserSensitivitiesFieldEnum.AnnualOperatingHours:
					value = InventoryOptimiserStudy.GetGeneralFieldValue(study.OperatingHoursPerYear, mode, applyOffset, offsetType, offsetFactor);
					// Sanity checks
					if (value > 8760) 
					{
						value = 8760;
					}
					else if (value < 0)
					{
						value = 0;
					}
					break;
				case InventoryOptimiserSensitivitiesFieldEnum.ChanceOfRefurbishment:
					value = InventoryOptimiserStudy.GetGeneralFieldValue(study.RefurbishmentChancePercent, mode, applyOffset, offsetType, offsetFactor);
					// The chance is a percentage, so it is clamped to 0 to 100 after any offset.
					if (value > 100)
					{
						value = 100;
					}
					else if (value < 0)
					{
						value = 0;
					}
					break;
				case InventoryOptimiserSensitivitiesFieldEnum.RefurbishmentLeadTime:
					value = InventoryOptimiserStudy.GetGeneralFieldValue(study.RefurbishmentLeadTime, mode, applyOffset, offsetType, offsetFactor);
					break;
				case InventoryOptimiserSensitivitiesFieldEnum.RefurbishmentCost:
					value = InventoryOptimiserStudy.GetGeneralFieldValue(study.RefurbishmentCost, mode, applyOffset, offsetType, offsetFactor);
					break;
                case InventoryOptimiserSensitivitiesFieldEnum.RefurbishmentLeadTimeEmergency:
                    value = InventoryOptimiserStudy.GetGeneralFieldValue(study.RefurbishmentLeadTimeEmergency, mode, applyOffset, offsetType, offsetFactor);
                    break;
                case InventoryOptimiserSensitivitiesFieldEnum.RefurbishmentCostEmergency:
                    value = InventoryOptimiserStudy.GetGeneralFieldValue(study.RefurbishmentCostEmergency, mode, applyOffset, offsetType, offsetFactor);
                    break;
                case InventoryOptimiserSensitivitiesFieldEnum.CostOfCapital:
					value = InventoryOptimiserStudy.GetGeneralFieldValue(study.CostOfCapitalPercent, applyOffset, offsetType, offsetFactor);
					break;
				case InventoryOptimiserSensitivitiesFieldEnum.DemandRate:
					value = InventoryOptimiserStudy.GetGeneralFieldValue(study.DemandRate, mode, applyOffset, offsetType, offsetFactor);
					break;
                case InventoryOptimiserSensitivitiesFieldEnum.EmergencyLeadtime:
                    value = InventoryOptimiserStudy.GetGeneralFieldValue(study.LeadTimeValueEmergency, mode, applyOffset, offsetType, offsetFactor);
                    break;
                case InventoryOptimiserSensitivitiesFieldEnum.NormalProcurementLeadtime:
					// A lead time type not handled here leaves the value at 0.
					if (study.LeadTimeType == InventoryOptimiserLeadtimeTypeEnum.Fixed)
					{
						value = InventoryOptimiserStudy.GetGeneralFieldValue(study.LeadTimeValue, mode, applyOffset, offsetType, offsetFactor);
					}
					else if (study.LeadTimeType == InventoryOptimiserLeadtimeTypeEnum.Average)
					{
						// For a PERT lead time, the expected value is offset, ignoring the sample
						// mode.
						value = InventoryOptimiserStudy.GetGeneralFieldValue(study.LeadTimeValue.Expected, applyOffset, offsetType, offsetFactor);
					}
					else if (study.LeadTimeType == InventoryOptimiserLeadtimeTypeEnum.Manual)
					{
						value = InventoryOptimiserStudy.GetGeneralFieldValue(study.LeadTimeManualWeightedValue(), applyOffset, offsetType, offsetFactor);
					}
					break;
				case InventoryOptimiserSensitivitiesFieldEnum.PMFrequency:
					value = InventoryOptimiserStudy.GetGeneralFieldValue(study.PlannedMaintenanceFrequency, applyOffset, offsetType, offsetFactor);
					break;
				case InventoryOptimiserSensitivitiesFieldEnum.PurchasePrice:
					value = InventoryOptimiserStudy.GetGeneralFieldValue(study.PurchasePrice, mode, applyOffset, offsetType, offsetFactor);
					break;
				case InventoryOptimiserSensitivitiesFieldEnum.StorageAndMaintenance:
					value = InventoryOptimiserStudy.GetGeneralFieldValue(study.StorageCostPerYear, mode, applyOffset, offsetType, offsetFactor);
					break;
				case InventoryOptimiserSensitivitiesFieldEnum.ImpactOfFirstFailure:
					if (study.UnfulfilledDemandUseDefaultRate)
					{
						// With the default rate, the unplanned downtime single rate replaces the
						// study's own cost.
						value = InventoryOptimiserStudy.GetGeneralFieldValue(study.DefaultDowntimeRatesUnplanned.SingleRate, mode, applyOffset, offsetType, offsetFactor);
					}
					else
					{
						value = InventoryOptimiserStudy.GetGeneralFieldValue(study.UnfulfilledDemandCostFirstFailure, mode, applyOffset, offsetType, offsetFactor);
					}
					break;
                case InventoryOptimiserSensitivitiesFieldEnum.ImpactOfSubsequentFailure:
                    if (study.UnfulfilledDemandAdditionalUseDefaultRate)
                    {
                        value = InventoryOptimiserStudy.GetGeneralFieldValue(study.DefaultDowntimeRatesUnplanned.SingleRate, mode, applyOffset, offsetType, offsetFactor);
                    }
                    else
                    {
                        value = InventoryOptimiserStudy.GetGeneralFieldValue(study.UnfulfilledDemandCostAdditionalFailure, mode, applyOffset, offsetType, offsetFactor);
                    }
                    break;
				case InventoryOptimiserSensitivitiesFieldEnum.DirectCostEveryFailure:
					value = InventoryOptimiserStudy.GetGeneralFieldValue(study.DirectCostEveryFailure, mode, applyOffset, offsetType, offsetFactor);
					break;
				case InventoryOptimiserSensitivitiesFieldEnum.PenaltyCostEveryFailure:
					value = InventoryOptimiserStudy.GetGeneralFieldValue(study.PenaltyCostEveryFailure, mode, applyOffset, offsetType, offsetFactor);
					break;
				case InventoryOptimiserSensitivitiesFieldEnum.DirectCostNoSpareFailure:
					value = InventoryOptimiserStudy.GetGeneralFieldValue(study.DirectCostNoSpareFailure, mode, applyOffset, offsetType, offsetFactor);
					break;
				case InventoryOptimiserSensitivitiesFieldEnum.PenaltyCostNoSpareFailure:
					value = InventoryOptimiserStudy.GetGeneralFieldValue(study.PenaltyCostNoSpareFailure, mode, applyOffset, offsetType, offsetFactor);
					break;
			}
			return value;
		}

		public bool SparesSensitivityIsCalculated
		{
			get
			{
				return sparesSensitivityIsCalculated;
			}
			set
			{
                // The change notice is raised only on an actual change, which avoids redundant
                // notifications.
                if (sparesSensitivityIsCalculated != value)
				{
					sparesSensitivityIsCalculated = value;
					this.InventoryOptimiserPropertyChanged("SparesSensitivityIsCalculated", false, true);
				}
			}
		}

		/// <summary>
		/// Calculate sparse sensitivity
		/// </summary>
		/// <param name="decision"></param>
		/// <param name="asynchReportProgress"></param>
		public void CalculateSparesSensitivity(InventoryOptimiserDecision decision, IAsynchReportProgress asynchReportProgress = null)
		{
			this.AsynchReportProgress = asynchReportProgress;
			// The sensitivity run is done only after the main calculation and only once. Calling
			// again before a reset has no effect.
			if ((this.IsCalculated) && (!this.SparesSensitivityIsCalculated))
			{
				// Calculate
				List<InventoryOptimiserSparesResultEntryBase> resultsMin = CalculateSparesResultList(true, decision, SampleRangeValueType.Min);
				foreach (InventoryOptimiserSparesResultEntryBase res in resultsMin)
				{
					this.SparesResultsMin.Results.Add(res as InventoryOptimiserSparesResultEntry);
					this.Session.Save(res as InventoryOptimiserSparesResultEntry);
				}

				List<InventoryOptimiserSparesResultEntryBase> resultsMax = CalculateSparesResultList(true, decision, SampleRangeValueType.Max);
				foreach (InventoryOptimiserSparesResultEntryBase res in resultsMax)
				{
					this.SparesResultsMax.Results.Add(res as InventoryOptimiserSparesResultEntry);
					this.Session.Save(res as InventoryOptimiserSparesResultEntry);
				}

				InventoryOptimiserSparesResultEntryBase minOpt = InventoryOptimiserSparesResults.GetOptimumEntry<InventoryOptimiserSparesResultEntryBase>(this.SparesResultsMin.Results, this.ServiceLevelIsRequired, this.TargetServiceLevelPercent);
				InventoryOptimiserSparesResultEntryBase maxOpt = InventoryOptimiserSparesResults.GetOptimumEntry<InventoryOptimiserSparesResultEntryBase>(this.SparesResultsMax.Results, this.ServiceLevelIsRequired, this.TargetServiceLevelPercent);

				// When no level meets the service target, the previous optimum bounds are left as
				// they were.
				if (maxOpt != null)
				{
					this.MaxOptimumSpares = (double)maxOpt.NumberOfSpares;
				}
				if (minOpt != null)
				{
					this.MinOptimumSpares = (double)minOpt.NumberOfSpares;
				}
				
				// Mark as calculated
				this.SparesSensitivityIsCalculated = true;
			}
			// The progress reporter is cleared on the normal path only; an exception leaves it
			// set.
			this.AsynchReportProgress = null;
		}

		/// <summary>
		/// Starts the Calculation for SparesOptimisation
		/// </summary>
		private void CalculateSpares(InventoryOptimiserDecision decision, bool batchMode = false)
		{
			// Reset results, and results Min and Max .. even spares ones
			this.SparesResults.Reset();
			this.SparesResultsMin.Reset();
			this.SparesResultsMax.Reset();
			// Any new main calculation invalidates the low and high runs, so they are reset and
			// flagged for recalculation.
			this.SparesSensitivityIsCalculated = false;

			// Store previous state to use at the end of the function
			int prevSelectedNumberOfSpares = this.SelectedNumberOfSpares;
			bool prevIsCalculated = this.IsCalculated;

			// Calculate Step
			// mark as persistable, as each object needs to be accessed not only from memory but also from the database
			List<InventoryOptimiserSparesResultEntryBase> results = CalculateSparesResultList(true, decision, SampleRangeValueType.Expected, batchMode);
			foreach (InventoryOptimiserSparesResultEntryBase res in results)
			{
				this.SparesResults.Results.Add(res as InventoryOptimiserSparesResultEntry);
				this.Session.Save(res as InventoryOptimiserSparesResultEntry);
			}

			// Update Spares Results with Analysis
			UpdateSparesResultsWithAnalysis();

			// All Done, Mark as Calculated
			this.IsCalculated = true;

			// Assign Selected Number of Spares
			if ((!prevIsCalculated) && (prevSelectedNumberOfSpares >= 0) && (this.SparesResults.Results.Any(r => r.NumberOfSpares == prevSelectedNumberOfSpares)))
			{
				this.SelectedNumberOfSpares = prevSelectedNumberOfSpares;
			}
			else
			{
				if (this.SparesResults.HasNamedResult(InventoryOptimiserSparesNamedResultEntryEnum.Constrained))
				{
					this.SelectedNumberOfSpares = this.SparesResults.NamedResultsExpected[InventoryOptimiserSparesNamedResultEntryEnum.Constrained].NumberOfSpares;
				}
				else if (this.SparesResults.HasNamedResult(InventoryOptimiserSparesNamedResultEntryEnum.Optimum))
				{
					this.SelectedNumberOfSpares = this.SparesResults.NamedResultsExpected[InventoryOptimiserSparesNamedResultEntryEnum.Optimum].NumberOfSpares;
				}
				else
				{
					this.SelectedNumberOfSpares = 0;
				}
			}
			// The breakpoints are shown on the scenario's breakpoint page; a batch run has none.
			if (!batchMode)
			{
				CalculateSparesBreakpoints(decision);
			}

			// Notify, that the Section, with regards to above, have been set
			this.OnPropertyChanged("SparesResults", true, true, true, true, true);
		}

		/// <summary>
		/// Fills SparesResults.Breakpoints: for each input the simulation reads with an offset, the
		/// value at which one spare more (PlusOne) or one fewer (MinusOne) than the optimum becomes
		/// the optimum. The results are calculated in breakpoints mode, first as they are and then
		/// with the input scaled by 2, 4 and 8 (and by a half, a quarter and an eighth) until the
		/// optimum moves; the input's value, as the simulation reads it, is interpolated where the
		/// total impact of the neighbouring level falls to that of the optimum. Null where the
		/// optimum does not move that way (no level below 0 spares) or the input is zero.
		/// </summary>
		private void CalculateSparesBreakpoints(InventoryOptimiserDecision decision)
		{
			string currency = decision.DefaultCurrencySymbol;
			string time = decision.DefaultCustomTimeUnitName;
			var inputs = new (InventoryOptimiserSensitivitiesFieldEnum Field, string Title, string Unit)[]
			{
				(InventoryOptimiserSensitivitiesFieldEnum.DemandRate, "InventoryOptimiser.Field.Demand.DemandRate", ""),
				(InventoryOptimiserSensitivitiesFieldEnum.PMFrequency, "InventoryOptimiser.Field.Demand.PlannedMaintenanceFrequency", ""),
				(InventoryOptimiserSensitivitiesFieldEnum.AnnualOperatingHours, "InventoryOptimiser.Field.Population.OperatingHoursPerYear", ""),
				(InventoryOptimiserSensitivitiesFieldEnum.PurchasePrice, "InventoryOptimiser.Field.Purchasing.PurchasePrice", currency),
				(InventoryOptimiserSensitivitiesFieldEnum.NormalProcurementLeadtime, "InventoryOptimiser.Field.Purchasing.LeadTimeValue", time),
				(InventoryOptimiserSensitivitiesFieldEnum.EmergencyLeadtime, "InventoryOptimiser.Field.Purchasing.LeadTimeValueEmergency", time),
				(InventoryOptimiserSensitivitiesFieldEnum.CostOfCapital, "InventoryOptimiser.Field.HoldingCosts.CostOfCapitalPercent", "%"),
				(InventoryOptimiserSensitivitiesFieldEnum.StorageAndMaintenance, "InventoryOptimiser.Field.HoldingCosts.StorageCostPerYear", StorageCostIsPercentOfCapitalPerYear ? "%" : currency),
				(InventoryOptimiserSensitivitiesFieldEnum.ChanceOfRefurbishment, "InventoryOptimiser.Field.InventoryOptimiser.RefurbishmentChancePercent", "%"),
				(InventoryOptimiserSensitivitiesFieldEnum.RefurbishmentLeadTime, "InventoryOptimiser.Field.Refurbishment.RefurbishmentLeadTime", time),
				(InventoryOptimiserSensitivitiesFieldEnum.RefurbishmentLeadTimeEmergency, "InventoryOptimiser.Field.Refurbishment.RefurbishmentLeadTimeEmergency", time),
				(InventoryOptimiserSensitivitiesFieldEnum.ImpactOfFirstFailure, "InventoryOptimiser.Field.Consequences.UnfulfilledDemandCostFirstFailure", currency),
				(InventoryOptimiserSensitivitiesFieldEnum.ImpactOfSubsequentFailure, "InventoryOptimiser.Field.Consequences.UnfulfilledDemandCostAdditionalFailure", currency),
				(InventoryOptimiserSensitivitiesFieldEnum.DirectCostEveryFailure, "InventoryOptimiser.Field.Consequences.DirectCostEveryFailure", currency),
				(InventoryOptimiserSensitivitiesFieldEnum.PenaltyCostEveryFailure, "InventoryOptimiser.Field.Consequences.PenaltyCostEveryFailure", currency),
				(InventoryOptimiserSensitivitiesFieldEnum.DirectCostNoSpareFailure, "InventoryOptimiser.Field.Consequences.DirectCostNoSpareFailure", currency),
				(InventoryOptimiserSensitivitiesFieldEnum.PenaltyCostNoSpareFailure, "InventoryOptimiser.Field.Consequences.PenaltyCostNoSpareFailure", currency),
			};

			Func<InventoryOptimiserSensitivitiesFieldEnum, double, List<InventoryOptimiserSparesResultEntryBase>> calculate = (field, factor) =>
				CalculateSparesResultList(false, decision, SampleRangeValueType.Expected, field != InventoryOptimiserSensitivitiesFieldEnum.None, field, InventoryOptimiserSensitivitiesFieldOffsetEnum.Factor, factor, false, true);
			List<InventoryOptimiserSparesResultEntryBase> unchanged = calculate(InventoryOptimiserSensitivitiesFieldEnum.None, 1.0);
			InventoryOptimiserSparesResultEntryBase optimum = InventoryOptimiserSparesResults.GetOptimumEntry(unchanged, ServiceLevelIsRequired, TargetServiceLevelPercent);
			if (optimum == null)
			{
				return;
			}
			int level = optimum.NumberOfSpares;
			// The total impact of the given level less that of the optimum, where both were calculated.
			Func<List<InventoryOptimiserSparesResultEntryBase>, int, double?> difference = (results, other) =>
				results.FirstOrDefault(r => r.NumberOfSpares == other)?.TotalImpact - results.FirstOrDefault(r => r.NumberOfSpares == level)?.TotalImpact;
			// The input's value where the difference reaches 0 between two values, or the second value.
			Func<double, double?, double, double?, double> crossing = (value0, difference0, value1, difference1) =>
				difference0 > 0 && difference1 <= 0 ? value0 + (value1 - value0) * difference0.Value / (difference0.Value - difference1.Value) : value1;

			foreach (var input in inputs)
			{
				double current = GetFieldValue(input.Field, SampleRangeValueType.Expected, false, this, InventoryOptimiserSensitivitiesFieldEnum.None, InventoryOptimiserSensitivitiesFieldOffsetEnum.Factor, 1.0);
				var row = new InventoryOptimiserBreakpointRow(this.Session, true) { Title = TranslationManager.GetTranslation(input.Title), Unit = input.Unit, Current = current };
				// A zero input stays zero whatever it is scaled by.
				for (int direction = 0; direction < 2 && current != 0; direction++)
				{
					double previousValue = current;
					List<InventoryOptimiserSparesResultEntryBase> previous = unchanged;
					for (int step = 1; step <= 3; step++)
					{
						double factor = Math.Pow(direction == 0 ? 2.0 : 0.5, step);
						List<InventoryOptimiserSparesResultEntryBase> results = calculate(input.Field, factor);
						double value = GetFieldValue(input.Field, SampleRangeValueType.Expected, true, this, input.Field, InventoryOptimiserSensitivitiesFieldOffsetEnum.Factor, factor);
						int moved = (InventoryOptimiserSparesResults.GetOptimumEntry(results, ServiceLevelIsRequired, TargetServiceLevelPercent)?.NumberOfSpares ?? level) - level;
						if (moved > 0 && row.PlusOne == null)
						{
							row.PlusOne = crossing(previousValue, difference(previous, level + 1), value, difference(results, level + 1));
						}
						else if (moved < 0 && row.MinusOne == null)
						{
							row.MinusOne = crossing(previousValue, difference(previous, level - 1), value, difference(results, level - 1));
						}
						if (moved != 0)
						{
							break;
						}
						previousValue = value;
						previous = results;
					}
				}
				this.SparesResults.Breakpoints.Add(row);
				this.Session.Save(row);
			}
		}
        
		/// <summary>
		/// Calculates Spares Result List
		/// </summary>
		/// <param name="persistable">if results to be persistable</param>
		/// <param name="decision">decision to use for calculation</param>
		/// <param name="mode">the mode that calculation is to take place in</param>
		/// <returns>List of spares results</returns>
		public List<InventoryOptimiserSparesResultEntryBase> CalculateSparesResultList(bool persistable,
			InventoryOptimiserDecision decision, SampleRangeValueType mode, bool batchMode = false)
		{
			// The defaults turn off sensitivity offsets; batchMode is passed on.
			return this.CalculateSparesResultList(persistable, decision, mode, false, InventoryOptimiserSensitivitiesFieldEnum.None, InventoryOptimiserSensitivitiesFieldOffsetEnum.Factor, 0, batchMode, false);
		}

		/// <summary>
		/// Calculates Spares Result List
		/// </summary>
		/// <param name="persistable">if results to be persistable</param>
		/// <param name="decision">decision to use for calculation</param>
		/// <param name="mode">the mode that calculation is to take place in</param>
		/// <param name="applyOffset">If the value should be offsetted due to the sensitivity analysis</param>
		/// <param name="offsetField">The field that is to be offsetted</param>
		/// <param name="offsetType">The type of offset to be used</param>
		/// <param name="offsetFactor">The factor that the offset is by</param>
		/// <returns>List of spares results</returns>
		public List<InventoryOptimiserSparesResultEntryBase> CalculateSparesResultList(bool persistable,
			InventoryOptimiserDecision decision, SampleRangeValueType mode, bool applyOffset, InventoryOptimiserSensitivitiesFieldEnum offsetField, InventoryOptimiserSensitivitiesFieldOffsetEnum offsetType, double offsetFactor, bool batchMode = false, bool breakpointsMode = false)
		{
			// Number of Iterations
			int numberOfEvents = decision.SimulationCyclesPerStrategy;

			// These tuning values shape the search: a coarse sweep, a unit-step window round the
			// best coarse level, then a refinement window. Changing them alters which levels get
			// simulated and so the run time.
			int increment = 4;
			int max = 100;
			int unitStep = 8;
			int refineStep = 4;

			if (!breakpointsMode)
			{
				// Outside breakpoints mode the simulation runs ten times the decision's cycles per
				// strategy. For example, 1000 cycles become 10000 events per spares level.
				numberOfEvents *= 10;
			}
			if (this.AsynchReportProgress != null)
			{
				this.AsynchReportProgress.SetMaxProgressNumber(100);
				this.AsynchReportProgress.ReportMajorStatusMessage(TranslationManager.GetTranslation("InventoryOptimiser.Misc.CalculatingAsynch.CalculatingSparesTitle") );
			}
			InventoryOptimiserSparesResultEntryBase tmpResult;

			// Array of results

			List<InventoryOptimiserSparesResultEntryBase> results = new List<InventoryOptimiserSparesResultEntryBase>();

			// Adjust max if necessary
			if (this.CurrentNumberOfSpares != null && this.CurrentNumberOfSpares.Value > max)
			{
				max = this.CurrentNumberOfSpares.Value;
			}
			if (this.PredictedNumberOfSpares != null && this.PredictedNumberOfSpares.Value > max)
			{
				max = this.PredictedNumberOfSpares.Value;
			}

			// Results Array
			double?[] resultPoints = new double?[max + 1];
			InventoryOptimiserSparesResultEntryBase[] bufResults = new InventoryOptimiserSparesResultEntryBase[max + 1];

			// Create the function that will calculate and assign a result if the result does not exits
			Func<int, InventoryOptimiserSparesResultEntryBase> getResultIfNull = x => {
				bufResults[x] = CalculateForNumberOfSpares(persistable, numberOfEvents, x, decision, mode, applyOffset,
					offsetField, offsetType, offsetFactor, batchMode);
				return bufResults[x];
			};
			// Create the function that will retrieve result from cache else calculate
			Func<int, InventoryOptimiserSparesResultEntryBase> getResult = x => bufResults[x] == null ? getResultIfNull(x) : bufResults[x];

			// Checking Zero
			tmpResult = getResult(0);

            // Assign the first result to the result array
            resultPoints[0] = tmpResult.TotalImpact;

            results.Add(tmpResult);

            // Initial Best Estimate
            int bestResult = 0;
            // Starting the best cost at the largest double lets any eligible level win. If no
            // level meets the service target, bestResult stays at 0.
            double bestResultCost = double.MaxValue;

            // The coarse sweep steps by 4 up to 40, then by 10 from the step after 40 onward, so
            // with max 100 it samples 4, 8, ... 40, 44, 54, ... 94. A level only becomes the best
            // if it meets the target service level, when one is required, and costs less than the
            // best so far.
            for (int step = increment; step <= max; step = step + increment)
            {
                // Check breaks
                if (this.AsynchReportProgress != null)
                {
                    if (this.AsynchReportProgress.IsAsynchCancelled)
                    {
                        // Asynch Cancelled
                        return results;
                    }
                    this.AsynchReportProgress.ReportTaskCalcProgress(step);
                }

                tmpResult = getResult(step);
                resultPoints[step] = tmpResult.TotalImpact;

                if (((!ServiceLevelIsRequired) || (TargetServiceLevelPercent == null) ||
                        ((ServiceLevelIsRequired) && (TargetServiceLevelPercent != null) &&
                        (tmpResult.ServiceLevelPercent >= TargetServiceLevelPercent.Value))) &&
                        (resultPoints[step] < bestResultCost))
                {
                    // Yip .. it's better than the last .. for an earlier assumed high cost
                    // "best result" is now new result
                    bestResult = step;
                    bestResultCost = resultPoints[step].Value;
                }
                // Widening the increment takes effect from the next iteration, so 44 is still
                // reached in steps of 4 before the sweep jumps by 10.
                if (step > 40)
                {
                    increment = 10;
                }
            }

			// Assume bestresult (whichever it is) is closest optimum No of spares
			int prevSparesImpact = bestResult;

			// The increment here is the value left after the coarse sweep, 10 once the sweep
			// passed 40, so the window spans roughly one coarse step either side of the best
			// level. The upper bound is at least unitStep, so levels 0 to 8 are always evaluated
			// even when the best level is 0.
			for (int step = Math.Max(0, bestResult - increment); step <= Math.Max(unitStep, Math.Min(bestResult + increment + 1, max)); step++)
			{
				tmpResult = getResult(step);
				resultPoints[step] = tmpResult.TotalImpact;

				// The comparison is against the cached cost of the current best level, whose entry
				// was filled by the coarse sweep or earlier in this loop.
				if (((!ServiceLevelIsRequired) || (TargetServiceLevelPercent == null) ||
						((ServiceLevelIsRequired) && (TargetServiceLevelPercent != null) &&
						(tmpResult.ServiceLevelPercent >= TargetServiceLevelPercent.Value))) &&
						(tmpResult.TotalImpact < resultPoints[prevSparesImpact]))
				{
					// it's better than the last
					prevSparesImpact = step;
				}
			}

			// Beyond 50 spares the refinement window widens from 4 to 12 levels either side of the
			// optimum.
			if (prevSparesImpact > 50)
			{
				refineStep = 12;
			}

			// Refine step for more detail results
			if (this.AsynchReportProgress != null)
			{
				this.AsynchReportProgress.ReportTaskCalcProgress(0);
				this.AsynchReportProgress.ReportMajorStatusMessage(TranslationManager.GetTranslation("InventoryOptimiser.Misc.CalculatingAsynch.RefiningResults") );
			}

			// Refinement starts at 1 because level 0 was already added to results, and it covers
			// at least levels 1 to unitStep. Only this pass and level 0 go into the returned list;
			// levels seen only in the coarse or window passes are dropped.
			for (int step = Math.Max(1, prevSparesImpact - refineStep); step <= Math.Max(unitStep, Math.Min(max, prevSparesImpact + refineStep)); step++)
			{
				if (this.AsynchReportProgress != null)
				{
					this.AsynchReportProgress.ReportTaskCalcProgress(step);
				}

				tmpResult = getResult(step);
				results.Add(tmpResult);
			}

			// Handler for Current and Predicted
			if (this.CurrentNumberOfSpares != null)
			{
				// The current and predicted levels are appended only when the refinement pass has
				// not already added the same cached entry, so there are no duplicates.
				InventoryOptimiserSparesResultEntryBase resultCurr = getResult(this.CurrentNumberOfSpares.Value);
				if (!results.Contains(resultCurr))
				{
					results.Add(resultCurr);
				}
			}
			if (this.PredictedNumberOfSpares != null)
			{
				InventoryOptimiserSparesResultEntryBase resultPredicted = getResult(this.PredictedNumberOfSpares.Value);
				if (!results.Contains(resultPredicted))
				{
					results.Add(resultPredicted);
				}
			}
			return results;
		}

		/// <summary>
		/// Calculate the result for a particular amount of spares
		/// </summary>
		/// <param name="persistable"></param>
		/// <param name="numberOfEvents"></param>
		/// <param name="numberOfSpares"></param>
		/// <param name="decision"></param>
		/// <param name="mode"></param>
		/// <returns></returns>
		internal InventoryOptimiserSparesResultEntryBase CalculateForNumberOfSpares(bool persistable, int numberOfEvents,
			int numberOfSpares, InventoryOptimiserDecision decision, SampleRangeValueType mode, bool batchMode = false)
		{
			return this.CalculateForNumberOfSpares(persistable, numberOfEvents, numberOfSpares, decision, mode, false, 
				InventoryOptimiserSensitivitiesFieldEnum.None, InventoryOptimiserSensitivitiesFieldOffsetEnum.Factor, 0, batchMode);
		}

		/// <summary>
		/// Calculate the result for a particular amount of spares
		/// </summary>
		/// <param name="persistable"></param>
		/// <param name="numberOfEvents"></param>
		/// <param name="numberOfSpares"></param>
		/// <param name="decision"></param>
		/// <param name="mode"></param>
		/// <param name="applyOffset">If the value should be offsetted due to the sensitivity analysis</param>
		/// <param name="offsetField">The field that is to be offsetted</param>
		/// <param name="offsetType">The type of offset to be used</param>
		/// <param name="offsetFactor">The factor that the offset is by</param>
		/// <returns></returns>
		private InventoryOptimiserSparesResultEntryBase CalculateForNumberOfSpares(bool persistable, int numberOfEvents,
			int numberOfSpares, InventoryOptimiserDecision decision, SampleRangeValueType mode, bool applyOffset,
			InventoryOptimiserSensitivitiesFieldEnum offsetField, InventoryOptimiserSensitivitiesFieldOffsetEnum offsetType, double offsetFactor, bool batchMode = false)
		{
			// Seed the Randomiser
			if (decision.SimulationSeedType == InventoryOptimiserSimulationSeedEnum.Locked)
			{
				UniformRandomNumbersGenerator.ResetUniformRandomGenerator(InventoryOptimiserDefaultManager.EnterpriseDefaults.SimulationSeed);
			}

			// Setup Simulation
			AssetRegister assetRegister = InventoryOptimiserStudy.BuildAssetRegister(this, mode, decision, applyOffset,
				offsetField, offsetType, offsetFactor, batchMode);
			AssetRegisterCosts assetRegisterCosts = InventoryOptimiserStudy.BuildAssetRegisterCosts(this, mode,
				decision, applyOffset, offsetField, offsetType, offsetFactor, batchMode);

			// Get Inventory Management Object
			InventoryManagementSpares inventoryManagement = InventoryOptimiserStudy.BuildInventoryManagement(this, mode,
				numberOfEvents, numberOfSpares, decision, applyOffset, offsetField, offsetType, offsetFactor, batchMode);
			SparesSimulation sparesSimulationObject = new SparesSimulation(numberOfEvents);

			AssetRegister assetRegisterToTake = null;
            AssetRegisterCosts assetRegisterToTakeCosts = null;

            // When a robbing option is active, the assets are reordered into new registers by
            // criticality before simulation. Otherwise the built registers are used directly.
            if (this.RobbingOption == InventoryOptimiserRobbingOptionEnum.Possible || this.RobbingOption == InventoryOptimiserRobbingOptionEnum.Always)
            {
                assetRegisterToTake = new ALVERO.SALVO.InventoryOptimiser.Calc.AssetRegister();
                assetRegisterToTakeCosts = new AssetRegisterCosts();

                // Criticality "Assets"
                ALVERO.SALVO.InventoryOptimiser.Calc.Criticality.Sort(assetRegister, assetRegisterCosts, assetRegisterToTake, assetRegisterToTakeCosts);
            }
            else
            {
                assetRegisterToTake = assetRegister;
                assetRegisterToTakeCosts = assetRegisterCosts;
            }

			// Run simulation
			sparesSimulationObject.Simulate(assetRegisterToTake, inventoryManagement);

			InventoryOptimiserSparesResultEntryBase resultEntry;
			// Persistable entries are created in the study's session so they can be saved with it.
			// Otherwise a plain in-memory entry is built, for example for breakpoint runs.
			if (persistable)
			{
				resultEntry = new InventoryOptimiserSparesResultEntry(this.Session, true);
			}
			else
			{
				resultEntry = new InventoryOptimiserSparesResultEntryBase();
			}
			resultEntry.NumberOfSpares = numberOfSpares;

			// Create ResupplyCosts Object
			ResupplyCosts resupply = InventoryOptimiserStudy.BuildResupplyCosts(this, mode, applyOffset, offsetField,
				offsetType, offsetFactor, batchMode);

			// Perform Calculation
			InventoryCostsSpares inventoryCosts = InventoryOptimiserStudy.BuildInventoryCosts(decision, this,
				mode, applyOffset, offsetField, offsetType, offsetFactor, batchMode);

			// Save Results
			SetSparesSimulationResults(resultEntry, sparesSimulationObject, decision, this, assetRegisterToTakeCosts, resupply, inventoryCosts,
				mode);
			return resultEntry;
		}

		/// <summary>
		/// Generate and configures Resupply Costs
		/// </summary>
		/// <param name="study"></param>
		/// <param name="mode"></param>
		/// <returns></returns>
		private static ResupplyCosts BuildResupplyCosts(InventoryOptimiserStudy study,
			SampleRangeValueType mode, bool applyOffset, InventoryOptimiserSensitivitiesFieldEnum offsetField, InventoryOptimiserSensitivitiesFieldOffsetEnum offsetType,
			double offsetFactor, bool batchMode = false)
		{

			// Cost inputs are read at the inverted bound, so the pessimistic run pairs with the
			// opposite cost bound. Lead times and rates use the mode as given.
			SampleRangeValueType modeBoundInverted = SampleRange.GetInvertedMode(mode);

			ResupplyCosts resupplyCostsObject = new ResupplyCosts();
			double purchasePrice = 0;

			// Always use mode bound inverted if possible!
			purchasePrice = GetFieldValue(InventoryOptimiserSensitivitiesFieldEnum.PurchasePrice, modeBoundInverted, applyOffset, study, offsetField, offsetType, offsetFactor);

			resupplyCostsObject.ItemCost = purchasePrice;
			// Accelerated orders use the normal purchase price; only the delivery cost differs.
			resupplyCostsObject.AcceleratedItemCost = purchasePrice;

            resupplyCostsObject.RefurbishedItemCost = GetFieldValue(InventoryOptimiserSensitivitiesFieldEnum.RefurbishmentCost, modeBoundInverted, applyOffset, study, offsetField, offsetType, offsetFactor);
            resupplyCostsObject.RefurbishedItemCostEmergency = GetFieldValue(InventoryOptimiserSensitivitiesFieldEnum.RefurbishmentCostEmergency, modeBoundInverted, applyOffset, study, offsetField, offsetType, offsetFactor);

			resupplyCostsObject.ItemDeliveryCost = study.NormalDeliveryPrice;

			// Emergency Order Costs
			resupplyCostsObject.AcceleratedDeliveryCost = study.EmergencyDeliveryPrice;
			resupplyCostsObject.NFI = study.CustomCostPurchase;

			return resupplyCostsObject;
		}

		/// <summary>
		/// Builds Inventory Costs Object
		/// </summary>
		/// <param name="decision"></param>
		/// <param name="study"></param>
		/// <param name="mode"></param>
		/// <returns></returns>
		private static InventoryCostsSpares BuildInventoryCosts(InventoryOptimiserDecision decision,
			InventoryOptimiserStudy study, SampleRangeValueType mode, bool applyOffset, 
			InventoryOptimiserSensitivitiesFieldEnum offsetField, InventoryOptimiserSensitivitiesFieldOffsetEnum offsetType,
			double offsetFactor, bool batchMode = false)
		{
			SampleRangeValueType modeBoundInverted = SampleRange.GetInvertedMode(mode);

			InventoryCostsSpares inventoryCostsObject = new InventoryCostsSpares();
			// Cost of capital is read at the mode itself, not at the inverted bound, and is stored
			// as a fraction. For example, 8 becomes 0.08.
			double costOfCapital = GetFieldValue(InventoryOptimiserSensitivitiesFieldEnum.CostOfCapital, mode, applyOffset, study, offsetField, offsetType, offsetFactor);

			inventoryCostsObject.CostOfCapital = costOfCapital / 100;

			// storageCost : DOUBLE
			double storagePercent = GetFieldValue(InventoryOptimiserSensitivitiesFieldEnum.StorageAndMaintenance,
				modeBoundInverted, applyOffset, study, offsetField, offsetType, offsetFactor);

			// As a percentage of capital, storage is stored as a fraction; an absolute storage
			// cost is stored unchanged.
			if (study.StorageCostIsPercentOfCapitalPerYear)
			{
				inventoryCostsObject.StorageType = InventoryCostsSpares.EStorageType.EPercentage;
				inventoryCostsObject.CostOfStorage = storagePercent / 100;
			}
			else
			{
				inventoryCostsObject.StorageType = InventoryCostsSpares.EStorageType.EAbsolute;
				inventoryCostsObject.CostOfStorage = storagePercent;
			}

			// write-off (depreciation) cost percent per year
			// depreciation percent achieved using unit cost ... instead inventoryCostObject takes actual value as decimal percentage

			inventoryCostsObject.DepreciationPerUnitT = study.LimitedLifeDepreciationPercentPerYear / 100;

			if (study.LimitedLifeDepreciationIsCompound)
			{
				inventoryCostsObject.DepreciationType = InventoryCostsSpares.EDepreciation.ECompound;
			}
			else
			{
				inventoryCostsObject.DepreciationType = InventoryCostsSpares.EDepreciation.EStraightLine;
			}

			// write-off
			if (study.HasLimitedLife)
			{
				inventoryCostsObject.WriteOffT = study.LimitedLifeYears.GetValue(mode);
				inventoryCostsObject.HasWriteOff = true;
			}

			// Planned Maintenance Cost
			if (study.HasPlannedMaintenance)
			{
				// The planned maintenance cost is scaled by the number of downtime units per year.
				inventoryCostsObject.PMDowntimeCost = study.PlannedMaintenanceCost * CommonUtilities.GetDowntimeUnitsPerYear(decision.DefaultAssetDowntimeUnitEnum);
			}
			return inventoryCostsObject;
		}

		/// <summary>
		/// Sets the Results
		/// </summary>
		/// <param name="resultEntry"></param>
		/// <param name="sparesSimulationObject"></param>
		/// <param name="decision"></param>
		/// <param name="study"></param>
		/// <param name="assetRegisterCostsObject"></param>
		/// <param name="resupplyCostsObject"></param>
		/// <param name="inventoryCostsObject"></param>
		/// <param name="mode"></param>
		private static void SetSparesSimulationResults(InventoryOptimiserSparesResultEntryBase resultEntry, SparesSimulation sparesSimulationObject,
			InventoryOptimiserDecision decision, InventoryOptimiserStudy study,
			AssetRegisterCosts assetRegisterCostsObject, ResupplyCosts resupplyCostsObject,
			InventoryCostsSpares inventoryCostsObject, SampleRangeValueType mode
			)
		{
			SummaryStatistics summaryStatistics = sparesSimulationObject.SummaryStatistics;
			SampleRangeValueType modeBoundInverted = SampleRange.GetInvertedMode(mode);

			// Costs
			CostSummariser costs = new CostSummariser(sparesSimulationObject);
			CostSummary costSummary = costs.CalculateCosts(inventoryCostsObject, resupplyCostsObject, assetRegisterCostsObject);
			CostSummaryAssetBlock costTotals = costSummary.AggregateCosts();

			// A fraction unserviced of 0.05 gives a service level of 95.
			resultEntry.ServiceLevelPercent = 100 * (1 - summaryStatistics.FractionUnserviced());
			resultEntry.UnavailableDowntimePercent = 100 * summaryStatistics.Unavailability();
			resultEntry.RiskCost = costTotals.Downtime;

			// Planned maintenance that finds no spare counts as risk, on top of downtime.
			if (study.HasPlannedMaintenance)
			{
				resultEntry.RiskCost += costSummary.PMSpareUnavailable;
			}

			resultEntry.AverageClusterDowntime = summaryStatistics.AverageDowntimePerBlock * CommonUtilities.GetDowntimeUnitsPerYear(decision.DefaultAssetDowntimeUnitEnum);
			resultEntry.MoneyTiedUpCost = costSummary.Capital;
			resultEntry.StorageAndMaintenanceCost = costSummary.Storage;
			resultEntry.ShelfLifeCost = costSummary.WriteOff;

			resultEntry.DepreciationCost = costSummary.Depreciation;

			resultEntry.DirectCost = costTotals.EveryDemand.Direct + costTotals.SpareUnavailable.Direct +
				costSummary.EmergencyDelivery + costSummary.Refurbishment;
			resultEntry.PenaltyCost = costTotals.EveryDemand.Penalty + costTotals.SpareUnavailable.Penalty;


			if (study.HasPlannedMaintenance)
			{
				resultEntry.PMAvailabilityBenefit =
						summaryStatistics.AveragePMDowntimeSparesAvailable *
						CommonUtilities.GetDowntimeUnitsPerYear(decision.DefaultAssetDowntimeUnitEnum);
			}
			resultEntry.PMCost = costSummary.PMSpareAvailable;
			// The benefit is the saving from having spares available at planned maintenance
			// compared with not having them.
			resultEntry.PMAvailabilityBenefitCost = costSummary.PMSpareUnavailable - costSummary.PMSpareAvailable;
			resultEntry.RobbingUsedPercent = 100 * summaryStatistics.FractionServicedByRobbing();
			resultEntry.RobbingCost = costTotals.Robbing;
			if (decision.CustomImpactInUse)
			{
				resultEntry.CustomCost = costTotals.EveryDemandNFI.Direct + costTotals.SpareUnavailableNFI.Direct + costSummary.NFI;
			}

			resultEntry.FailureCost = resultEntry.DirectCost + resultEntry.PenaltyCost;
			if (study.IncludeResupplyInFailure)
			{
				resultEntry.FailureCost += costSummary.Resupply;
			}

			// TotalImpact sums the same parts as FailureCost, plus the risk, capital, storage,
			// shelf life, depreciation, PM and robbing costs; resupply goes in only when enabled.
			// Custom cost is never included. This is the value the search minimises.
			resultEntry.TotalImpact = resultEntry.RiskCost + resultEntry.MoneyTiedUpCost + resultEntry.StorageAndMaintenanceCost + resultEntry.ShelfLifeCost +
				resultEntry.DepreciationCost + resultEntry.DirectCost + resultEntry.PenaltyCost + resultEntry.PMCost + resultEntry.RobbingCost;

			if (study.IncludeResupplyInFailure)
			{
				resultEntry.TotalImpact += costSummary.Resupply;
			}
		}
	}
}
