/*
 * Turns a study's settings into cost inputs for a stock simulation, copies the simulation's
 * statistics and costed results into a result entry, and builds translated plain-language
 * observations from analysed results. BuildStockInventoryCosts produces the InventoryCostsStock
 * that is passed, with resupply and asset costs, into SetStockSimulationResults, where
 * CostSummariserStock prices the simulation. GetRawObservations only reads the named results
 * (Optimum, Current, TargetServiceLevel, Constrained) already held in SparesResults or
 * StockResults, so it has something to say only after results are analysed. GetObjectData writes
 * the study's settings to a stream in a fixed order after the base class's own data.
 */
#nullable enable

using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.InventoryOptimiser.Calc;
using ALVERO.SALVO.Licensing;
using ALVERO.SALVO.Utils;
using DevExpress.Xpo;
using BulkResupplyCosts = ALVERO.SALVO.InventoryOptimiser.Calc.BulkResupplyCosts;

namespace ALVERO.SALVO.InventoryOptimiser
{
	public sealed partial class InventoryOptimiserStudy
	{
		/// <summary>
		/// Converts the study's percentage inputs into the fractions the cost model uses, picking
		/// the storage cost from the sample range by the given mode. For example, a cost of capital
		/// of 8 percent becomes 0.08, and depreciation of 10 percent per year becomes 0.1.
		/// </summary>
		private static InventoryCostsStock BuildStockInventoryCosts(
			InventoryOptimiserStudy study, SampleRangeValueType mode)
		{
			// The value depends on mode, so the same study can give different storage costs for
			// each sample range value type.
			var stockCost = study.StorageCostPerYear.GetValue(mode);
			var inventoryCosts = new InventoryCostsStock
			{
				CostOfCapital = study.CostOfCapitalPercent / 100.0,
			};
			// When storage cost is a percentage of capital, 5 becomes 0.05; otherwise it is a
			// money amount per year and is passed through unscaled, so the flag and the storage
			// type must stay in step.
			if (study.StorageCostIsPercentOfCapitalPerYear)
			{
				inventoryCosts.StorageType = InventoryCostsStock.EStorageType.EPercentage;
				inventoryCosts.CostOfStorage = stockCost / 100.0;
			}
			else
			{
				inventoryCosts.StorageType = InventoryCostsStock.EStorageType.EAbsolute;
				inventoryCosts.CostOfStorage = stockCost;
			}
			inventoryCosts.DepreciationPerUnitT = study.LimitedLifeDepreciationPercentPerYear / 100.0;
			// The flag only chooses between compound and straight-line; the rate itself is the
			// same fraction in both cases.
			if (study.LimitedLifeDepreciationIsCompound)
			{
				inventoryCosts.DepreciationType = InventoryCostsStock.EDepreciation.ECompound;
			}
			else
			{
				inventoryCosts.DepreciationType = InventoryCostsStock.EDepreciation.EStraightLine;
			}

			return inventoryCosts;
		}

		/// <summary>
		/// Prices the finished simulation with the given cost inputs and writes statistics and
		/// costs onto resultEntry. It returns nothing; its only effect is on the fields of
		/// resultEntry.
		/// </summary>
		private static void SetStockSimulationResults(
			InventoryOptimiserStockResultEntryBase resultEntry,
			StockSimulation stockSimulationObject,
			InventoryCostsStock inventoryCosts,
			BulkResupplyCosts resupplyCosts,
			LargeAssetPoolCosts assetCosts,
			InventoryOptimiserDecision decision,
			InventoryOptimiserStudy study, SampleRangeValueType mode, bool correctNAResults)
		{
			var stockStats = stockSimulationObject.SummaryStatistics;

			var costSummariser = new CostSummariserStock(stockSimulationObject);
			// All cost fields below come from this one summary, so they are consistent with each
			// other for the same inputs.
			var costSummaryStock = costSummariser.CalculateCosts(inventoryCosts, resupplyCosts, assetCosts);

			// ServicedFraction returns a fraction, scaled here to a percentage, so 0.95 is stored
			// as 95; correctNAResults is passed through to decide how that fraction is worked out.
			resultEntry.ServiceLevelPercent = 100 * stockStats.ServicedFraction(correctNAResults);
			resultEntry.AverageStock = stockStats.AverageStock();
			resultEntry.AnnualUsage = stockStats.AnnualAverageUsage();
			// Stockout risk is the sum of its two parts, which are also stored separately below as
			// StockoutDirectCost and StockoutPenaltyCost.
			resultEntry.StockoutRiskCost = costSummaryStock.Stockout.Direct + costSummaryStock.Stockout.Penalty;
			// Holding cost is the sum of the three parts stored separately below, for example
			// capital 100, storage 50 and depreciation 20 give 170.
			resultEntry.HoldingCost = costSummaryStock.Capital + costSummaryStock.Storage + costSummaryStock.Depreciation;
			resultEntry.StockTurnover = stockStats.AnnualStockTurnover();
			resultEntry.PurchasingCost = costSummaryStock.AveragePurchase;
			resultEntry.AverageCostPerUnit = costSummaryStock.AveragePurchasePerUnit;
			resultEntry.StockoutOccasionsPerYear = stockStats.AnnualOutOfStockOccasions();
			resultEntry.StockoutDirectCost = costSummaryStock.Stockout.Direct;
			resultEntry.StockoutPenaltyCost = costSummaryStock.Stockout.Penalty;
			resultEntry.MoneyTiedUpCost = costSummaryStock.Capital;
			resultEntry.StorageAndMaintenanceCost = costSummaryStock.Storage;
			resultEntry.DepreciationCost = costSummaryStock.Depreciation;
			// Storage space is only computed for a positive volume per unit; with zero or less the
			// two space fields are left as they were on resultEntry.
			if (study.StorageCubicMetresPerUnit > 0)
			{
				resultEntry.AverageStorageSpace = stockStats.AverageStorageSpaceRequired(study.StorageCubicMetresPerUnit);
				resultEntry.MaxStorageSpace = stockStats.MaxStorageSpaceRequired(study.StorageCubicMetresPerUnit);
			}
			
			// Likewise, container counts need a positive number of items per container, which also
			// keeps the division inside the statistics off zero.
			if (study.StorageNumberOfItemsPerContainer > 0)
			{
				resultEntry.AverageStorageContainers = stockStats.AverageContainersRequired(study.StorageNumberOfItemsPerContainer);
				resultEntry.MaxStorageContainers = stockStats.MaxContainersRequired(study.StorageNumberOfItemsPerContainer);
			}
			
			resultEntry.CustomCost = costSummaryStock.NFI;
			// Direct cost is the purchasing cost, not the stockout direct cost.
			resultEntry.DirectCost = resultEntry.PurchasingCost;
			resultEntry.TotalImpact = costSummaryStock.TotalImpact;
		}

		public override double? GetTotalImpact(bool usePredicted = false, bool normalise = false)
		{
			double? value = null;
			if (IsCalculated)
			{
			}
			return value;
		}

		/// <summary>
		/// Builds a list of translated sentences describing the calculated results. An uncalculated
		/// study yields a single NotCalculated message; a calculated study whose spares or stock
		/// results are not analysed yields an empty list. Spares results are checked first, so a
		/// study that is both spares and stock reports only on spares.
		/// </summary>
		public List<string> GetRawObservations()
		{
			var observations = new List<string>();
			if (IsCalculated)
			{
				// Rounds money and ratios to two decimals for display, for example 1234.5678
				// becomes 1234.57.
				Func<double, double> round2 = x => Math.Round(x, 2);

				if (IsSpares && SparesResults.ResultsAnalysed)
				{
					// Sparing
					var hasOptimum = SparesResults.HasNamedResult(InventoryOptimiserSparesNamedResultEntryEnum.Optimum);
					// Without an optimum no comparison can be made, so only the NoOptimum message
					// is added.
					if (hasOptimum)
					{
						var optimumResult = SparesResults.NamedResultsExpected[InventoryOptimiserSparesNamedResultEntryEnum.Optimum];

						observations.Add(TranslationManager.GetTranslation("InventoryOptimiser.Autostatement.ScenarioSpares.Optimum", optimumResult.NumberOfSpares));

						var hasCurrent = SparesResults.HasNamedResult(InventoryOptimiserSparesNamedResultEntryEnum.Current);

						if (hasCurrent)
						{
							var currentResult = SparesResults.NamedResultsExpected[InventoryOptimiserSparesNamedResultEntryEnum.Current];

							// Negative means the current holding is below the optimum: current 3
							// against optimum 5 gives -2, reported as 2 spares to acquire. Current
							// 7 against optimum 5 gives 2, reported as surplus spares together
							// with that surplus divided by the expected demand rate.
							var currentDifference = currentResult.NumberOfSpares - optimumResult.NumberOfSpares;

							if (currentDifference < 0)
							{
								observations.Add(TranslationManager.GetTranslation("InventoryOptimiser.Autostatement.ScenarioSpares.CurrentAcquired", -currentDifference));
							}
							else if (currentDifference == 0)
							{
								observations.Add(TranslationManager.GetTranslation("InventoryOptimiser.Autostatement.ScenarioSpares.CurrentCorrect"));
							}
							else
							{
								observations.Add(TranslationManager.GetTranslation("InventoryOptimiser.Autostatement.ScenarioSpares.CurrentDisposed", currentDifference, round2(currentDifference/DemandRate.Expected)));
							}
							
							// The cost of the gap is reported only when the holdings differ, as
							// current total impact minus optimum total impact.
							if (currentDifference != 0)
							{
								observations.Add(TranslationManager.GetTranslation("InventoryOptimiser.Autostatement.ScenarioSpares.CurrentDifference",
									round2(currentResult.TotalImpact - optimumResult.TotalImpact)));
							}

							if (this.ServiceLevelIsRequired)
							{
								// A constrained result, when present, is reported in place of the
								// target service level result.
								InventoryOptimiserSparesResultEntry? targetResult = null;
								
								if (SparesResults.HasNamedResult(InventoryOptimiserSparesNamedResultEntryEnum.Constrained))
								{
									targetResult = SparesResults.NamedResultsExpected[InventoryOptimiserSparesNamedResultEntryEnum.Constrained];
								}
								else if (SparesResults.HasNamedResult(InventoryOptimiserSparesNamedResultEntryEnum.TargetServiceLevel))
								{
									targetResult = SparesResults.NamedResultsExpected[InventoryOptimiserSparesNamedResultEntryEnum.TargetServiceLevel];
								}

								if (targetResult != null)
								{
									observations.Add(TranslationManager.GetTranslation("InventoryOptimiser.Autostatement.ScenarioSpares.ServiceLevel", TargetServiceLevelPercent, targetResult.NumberOfSpares));
									// The premium is only stated when meeting the target needs
									// more spares than the optimum; its amount is the difference
									// in total impact.
									if (targetResult.NumberOfSpares > optimumResult.NumberOfSpares)
									{
										// Calculate the cost of achieving the target service level.
										observations.Add(TranslationManager.GetTranslation("InventoryOptimiser.Autostatement.ScenarioSpares.ServiceLevelPremium",
											TargetServiceLevelPercent, round2(targetResult.TotalImpact - optimumResult.TotalImpact)));
									}
								}
							}
						}
					}
					else
					{
						observations.Add(TranslationManager.GetTranslation("InventoryOptimiser.Autostatement.Scenario.NoOptimum"));
					}
				}
				else if (IsStock && StockResults.ResultsAnalysed)
				{
					// Stocking
					
					var hasOptimum = StockResults.HasNamedResult(InventoryOptimiserStockNamedResultEntryEnum.Optimum);

					if (hasOptimum)
					{
						var optimumResult = StockResults.NamedResultsExpected[InventoryOptimiserStockNamedResultEntryEnum.Optimum];

						var hasCurrent = StockResults.HasNamedResult(InventoryOptimiserStockNamedResultEntryEnum.Current);
						var hasTarget = StockResults.HasNamedResult(InventoryOptimiserStockNamedResultEntryEnum.TargetServiceLevel);

						// Each order policy reports its own numbers; a policy value not listed
						// here adds no messages after the optimum check.
						switch (StockPolicyType)
						{
							case InventoryOptimiserStockOrderPolicyEnum.ReorderCycle:
								// Q only
								if (hasOptimum)
								{
									// For the reorder cycle policy only the first result number is
									// meaningful, alongside the average stock.
									observations.Add(TranslationManager.GetTranslation("InventoryOptimiser.Autostatement.ScenarioStock.OptimumLevel", optimumResult.NumberOfResult1));
									observations.Add(TranslationManager.GetTranslation("InventoryOptimiser.Autostatement.ScenarioStock.AverageLevel", round2(optimumResult.AverageStock)));
								}
								
								if (hasCurrent)
								{
									var currentResult = StockResults.NamedResultsExpected[InventoryOptimiserStockNamedResultEntryEnum.Current];
									// This difference is added whenever a current result exists,
									// even when it equals the optimum.
									observations.Add(TranslationManager.GetTranslation("InventoryOptimiser.Autostatement.ScenarioStock.CurrentTargetDifference", round2(currentResult.TotalImpact - optimumResult.TotalImpact)));
								}

								if (this.ServiceLevelIsRequired && hasTarget)
								{
									var targetResult = StockResults.NamedResultsExpected[InventoryOptimiserStockNamedResultEntryEnum.TargetServiceLevel];
									observations.Add(TranslationManager.GetTranslation("InventoryOptimiser.Autostatement.ScenarioStock.ServiceLevelLevel", TargetServiceLevelPercent, targetResult.NumberOfResult1));
									if (hasOptimum)
									{
										// A premium is only reported when the target service level
										// costs more than the optimum.
										if (targetResult.TotalImpact > optimumResult.TotalImpact)
											observations.Add(TranslationManager.GetTranslation("InventoryOptimiser.Autostatement.ScenarioStock.ServiceLevelLevelPremium", TargetServiceLevelPercent,
												round2(targetResult.TotalImpact - optimumResult.TotalImpact)));
									}
								}
						                          
								break;
							case InventoryOptimiserStockOrderPolicyEnum.ReorderLevel:
								if (hasOptimum)
								{
									// Reorder level results carry two numbers, the first and
									// second result, reported as a pair.
									observations.Add(TranslationManager.GetTranslation("InventoryOptimiser.Autostatement.ScenarioStock.OptimumLevelQuantity", optimumResult.NumberOfResult1, optimumResult.NumberOfResult2));
									observations.Add(TranslationManager.GetTranslation("InventoryOptimiser.Autostatement.ScenarioStock.AverageLevelQuantity", optimumResult.NumberOfResult1, round2(optimumResult.ServiceLevelPercent)));
								}
								
								if (hasCurrent)
								{
									var currentResult = StockResults.NamedResultsExpected[InventoryOptimiserStockNamedResultEntryEnum.Current];
									// Inside this branch hasOptimum is already true, so the
									// difference is added when either the first or the second
									// number of the current result differs from the optimum's.
									if ((hasOptimum && optimumResult.NumberOfResult1 != currentResult.NumberOfResult1) || optimumResult.NumberOfResult2 != currentResult.NumberOfResult2)
									{
										observations.Add(TranslationManager.GetTranslation("InventoryOptimiser.Autostatement.ScenarioStock.CurrentLevelQuantityDifference", round2(currentResult.TotalImpact - optimumResult.TotalImpact)));
									}
								}

								if (ServiceLevelIsRequired && hasTarget)
								{
									var targetResult = StockResults.NamedResultsExpected[InventoryOptimiserStockNamedResultEntryEnum.TargetServiceLevel];
									observations.Add(TranslationManager.GetTranslation("InventoryOptimiser.Autostatement.ScenarioStock.ServiceLevelQuantity", TargetServiceLevelPercent, targetResult.NumberOfResult1, targetResult.NumberOfResult2));
									if (hasOptimum)
									{
										if (targetResult.TotalImpact > optimumResult.TotalImpact)
											observations.Add(TranslationManager.GetTranslation("InventoryOptimiser.Autostatement.ScenarioStock.ServiceLevelQuantityPremium", TargetServiceLevelPercent,
												round2(targetResult.TotalImpact - optimumResult.TotalImpact)));
									}
								}
								break;
							case InventoryOptimiserStockOrderPolicyEnum.MinMax:
								// Here the comparison with the current result sits inside the
								// optimum check, so it is skipped with the optimum's messages.
								if (hasOptimum)
								{
									observations.Add(TranslationManager.GetTranslation("InventoryOptimiser.Autostatement.ScenarioStock.OptimumMinMax", optimumResult.NumberOfResult1, optimumResult.NumberOfResult2));
									observations.Add(TranslationManager.GetTranslation("InventoryOptimiser.Autostatement.ScenarioStock.AverageMinMax", optimumResult.NumberOfResult1, round2(optimumResult.ServiceLevelPercent)));
								
									if (hasCurrent)
									{
										var currentResult = StockResults.NamedResultsExpected[InventoryOptimiserStockNamedResultEntryEnum.Current];

										if (optimumResult.NumberOfResult1 != currentResult.NumberOfResult1
										    || optimumResult.NumberOfResult2 != currentResult.NumberOfResult2)
										{
											observations.Add(TranslationManager.GetTranslation("InventoryOptimiser.Autostatement.ScenarioStock.CurrentMinMaxDifference",
												round2(currentResult.TotalImpact - optimumResult.TotalImpact)));
										}
									}
								}

								if (ServiceLevelIsRequired && hasTarget)
								{
									var targetResult = StockResults.NamedResultsExpected[InventoryOptimiserStockNamedResultEntryEnum.TargetServiceLevel];
									observations.Add(TranslationManager.GetTranslation("InventoryOptimiser.Autostatement.ScenarioStock.ServiceLevelMinMax", TargetServiceLevelPercent, targetResult.NumberOfResult1, targetResult.NumberOfResult2));
									if (hasOptimum)
									{
										// As for the other policies, the premium appears only when
										// the target result's total impact exceeds the optimum's.
										if (targetResult.TotalImpact > optimumResult.TotalImpact)
											observations.Add(TranslationManager.GetTranslation("InventoryOptimiser.Autostatement.ScenarioStock.ServiceLevelMinMaxPermium", TargetServiceLevelPercent,
												round2(targetResult.TotalImpact - optimumResult.TotalImpact)));
									}
								}
								break;
						}
					}
					else
					{
						observations.Add(TranslationManager.GetTranslation("InventoryOptimiser.Autostatement.Scenario.NoOptimum"));
					}
				}
			}
			else
			{
				observations.Add(TranslationManager.GetTranslation("InventoryOptimiser.Autostatement.Scenario.NotCalculated"));
			}

			return observations;
		}

		/// <summary>
		/// Serializes the study by appending its own settings to the writer returned by the base
		/// class and then storing everything in info. Values are written by position with no names,
		/// so the order and type of each write here fix the layout that any code reading this data
		/// back must match; inserting, removing or reordering a write changes it.
		/// </summary>
		public override void GetObjectData(SerializationInfo info, StreamingContext ctxt)
		{
			var sb = base.WriteObjectData();

			// Enums are written as their int values, so renumbering an enum member changes what is
			// stored.
			sb.Write((int) ModuleSubType);
			// Optional counts use the nullable writers so a missing value can be told apart from
			// zero.
			sb.WriteNullableInt32(CurrentNumberOfSpares);
			sb.WriteNullableInt32(CurrentReorderLevel);
			sb.WriteNullableInt32(CurrentReorderQuantity);
			sb.WriteNullableInt32(CurrentReorderTarget);

			sb.Write(NumberOfInstalledUnits);
			sb.Write(NumberOfRequiredUnits);
			sb.Write((int) RobbingOption);
			sb.Write(RobbingPercentOfOccasions);
			sb.Write((int) DemandType);
			sb.Write(DemandGraphContinuousXAxis);
			sb.WriteNullableDouble(DemandGrowthFactorPercent);
			sb.Write(PlannedMaintenanceFrequency);
			sb.Write(PlannedMaintenanceNumberOfSpares);
			sb.Write(PlannedMaintenanceSwaptime);
			sb.Write(PlannedMaintenanceDurationOfPMWithSpare);
			sb.Write(PlannedMaintenanceDurationOfPMNoSpare);
			sb.Write(PlannedMaintenanceCost);
			sb.Write(CustomCostEveryFailure);
			sb.Write(CustomCostNoSpareFailure);
			sb.Write(UnfulfilledDemandUseDefaultRate);
			sb.Write(UnfulfilledDemandAdditionalUseDefaultRate);
			sb.Write(EnablePurchaseQuantityDiscounts);
			sb.Write(PurchaseInMultiplesOf);
			sb.Write(NormalDeliveryPrice);
			sb.Write(EmergencyDeliveryPrice);
			sb.Write((int) NormalDeliveryPriceType);
			sb.Write((int) EmergencyDeliveryPriceType);
			sb.Write(CustomCostPurchase);
			sb.Write((int) LeadTimeType);
			sb.Write(CostOfCapitalPercent);
			sb.Write(StorageCostIsPercentOfCapitalPerYear);
			sb.Write(LimitedLifeDepreciationPercentPerYear);
			sb.Write((int) LimitedLifeReason);
			sb.Write(LimitedLifeDepreciationIsCompound);
			sb.WriteNullableDouble(TargetServiceLevelPercent);
			sb.Write(ServiceLevelIsRequired);
			sb.Write(StorageCubicMetresPerUnit);
			sb.Write(StorageNumberOfItemsPerContainer);
			sb.Write(StorageContainerName);
			sb.Write(ClustersInUse);
			sb.Write(ClustersHaveIndividualDemand);
			sb.Write(ClustersHaveIndividualCosts);
			sb.Write(ReasonForSubOptimalSelection);
			sb.Write(Result1CalculationStart);
			sb.Write(Result1CalculationStepSize);
			sb.Write(Result2CalculationStart);
			sb.Write(Result2CalculationStepSize);
			sb.Write(SelectedNumberOfStockResult1);
			sb.Write(SelectedNumberOfStockResult2);
			sb.Write(SelectedNumberOfSpares);
			sb.Write((int) StockPolicyType);

			// Composite values are written whole through WriteObject, after all the plain values
			// above.
			sb.WriteObject(DowntimePenaltyCosts);
			sb.WriteObject(OperatingHoursPerYear);
			sb.WriteObject(RobbingRelocationLeadtime);
			sb.WriteObject(DemandRate);
			sb.WriteObject(DirectCostEveryFailure);
			sb.WriteObject(PenaltyCostEveryFailure);
			sb.WriteObject(DirectCostNoSpareFailure);
			sb.WriteObject(PenaltyCostNoSpareFailure);
			sb.WriteObject(UnfulfilledDemandCostFirstFailure);
			sb.WriteObject(UnfulfilledDemandCostAdditionalFailure);
			sb.WriteObject(PurchasePrice);
			sb.WriteObject(LeadTimeValue);
			sb.WriteObject(LeadTimeManual1);
			sb.WriteObject(LeadTimeManual2);
			sb.WriteObject(LeadTimeManual3);
			sb.WriteObject(LeadTimeValueEmergency);
			sb.WriteObject(RefurbishmentChancePercent);
			sb.WriteObject(RefurbishmentLeadTime);
			sb.WriteObject(RefurbishmentCost);
			sb.WriteObject(StorageCostPerYear);
			sb.WriteObject(LimitedLifeYears);
			sb.WriteObject(Clusters);
			sb.WriteObject(ManualDemandPattern);
			sb.WriteObject(PurchaseBulkCosts);
			// Plain flags and enums follow the objects here, so they cannot be moved up beside the
			// other simple values without changing the layout.
			sb.Write(BackOrderingPermitted);
			sb.Write(PlannedMaintenanceAllowed);
			sb.Write((int) DowntimeUnit);
			sb.Write(ResultParamsAuto);
			
			sb.Write(IsColdStandby);
			sb.WriteObject(RefurbishmentLeadTimeEmergency);
			sb.WriteObject(RefurbishmentCostEmergency);
			sb.WriteNullableInt32(PredictedNumberOfSpares);
			sb.Write(EmergencyProcurementInUse);
			sb.Write(IncludeResupplyInFailure);

			// Nothing reaches info until this call, so all writes must come before it.
			sb.AddToInfo(info);
		}
	}
}
