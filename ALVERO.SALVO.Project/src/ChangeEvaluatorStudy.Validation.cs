using ALVERO.SALVO.Common;
using ALVERO.SALVO.Licensing;
using ALVERO.SALVO.Maths;
using DevExpress.Xpo;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace ALVERO.SALVO.Project
{
	public sealed partial class ChangeEvaluatorStudy : Study, ISerializable, IXmlSerializable
	{
		/// <summary>
		/// Spreads each yearly value over twelve months and subtracts it from projectCostsSeed, as
		/// inverted rate divided by 12, times Financial.DF at that month when the type is
		/// Discounted. In normal mode year 0 is subtracted whole at time 0, and year n covers
		/// months 12n-11 to 12n, so year 2 fills months 13 to 24. In stamp mode year n covers
		/// months 12n to 12n+11, so year 0 fills months 0 to 11 and year 2 fills months 24 to 35.
		/// </summary>
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Double the number of models means double the conditions!")]
		private void GetResultCashflows_AddLumpyProjectCosts(ProjectCashflowGraphFinancialTypeEnum financialType, double monthlyDiscountRate, TimeRateCollection projectCostsSeed, IEnumerable<TimeRate> cashflowValues, bool isStampMode)
		{
			foreach (TimeRate cashflowValue in cashflowValues)
			{
				int year = Convert.ToInt32(cashflowValue.TimePoint);
				if (!isStampMode && year == 0)
				{
					projectCostsSeed.Subtract(0.0, cashflowValue.Rate.ForCalc().GetInverted());
					continue;
				}
				int startMonth = year * 12 - 11;
				if (isStampMode)
				{
					startMonth = year * 12;
				}
				for (int monthIdx = startMonth; monthIdx < startMonth + 12; monthIdx++)
				{
					if (financialType == ProjectCashflowGraphFinancialTypeEnum.Discounted)
					{
						projectCostsSeed.Subtract((double)monthIdx, cashflowValue.Rate.ForCalc().GetInverted() / 12.0 * Financial.DF(monthlyDiscountRate, monthIdx));
					}
					else
					{
						projectCostsSeed.Subtract((double)monthIdx, cashflowValue.Rate.ForCalc().GetInverted() / 12.0);
					}
				}
			}
		}

		/// <summary>
		/// Uses the same month mapping as the lumpy cost helper, but each amount is the inverted
		/// duration value times a cost rate. With useDefaultRate the rate comes from
		/// DefaultDowntimeRatesPlanned, looked up by that same inverted duration. Otherwise it is
		/// the inverted DowntimeCost rate. Year 0 in normal mode again lands entirely at time 0,
		/// and discounting applies only to the monthly entries.
		/// </summary>
		private void GetResultCashflows_AddDowntimeLumpyProjectCosts(ProjectCashflowGraphFinancialTypeEnum financialType, double monthlyDiscountRate, TimeRateCollection projectCostsSeed, IEnumerable<TimeRate> cashflowValues, bool useDefaultRate, bool isStampMode)
		{
			foreach (TimeRate cashflowValue in cashflowValues)
			{
				int year = Convert.ToInt32(cashflowValue.TimePoint);
				if (!isStampMode && year == 0)
				{
					if (useDefaultRate)
					{
						projectCostsSeed.Subtract(0.0, cashflowValue.Rate.ForCalc().GetInverted() * base.DefaultDowntimeRatesPlanned.GetRate(cashflowValue.Rate.ForCalc().GetInverted()));
					}
					else
					{
						projectCostsSeed.Subtract(0.0, cashflowValue.Rate.ForCalc().GetInverted() * DowntimeCost.Rate.Cost.ForCalc().GetInverted());
					}
					continue;
				}
				int startMonth = year * 12 - 11;
				if (isStampMode)
				{
					startMonth = year * 12;
				}
				for (int monthIdx = startMonth; monthIdx < startMonth + 12; monthIdx++)
				{
					if (financialType == ProjectCashflowGraphFinancialTypeEnum.Discounted)
					{
						if (useDefaultRate)
						{
							projectCostsSeed.Subtract((double)monthIdx, cashflowValue.Rate.ForCalc().GetInverted() / 12.0 * base.DefaultDowntimeRatesPlanned.GetRate(cashflowValue.Rate.ForCalc().GetInverted()) * Financial.DF(monthlyDiscountRate, monthIdx));
						}
						else
						{
							projectCostsSeed.Subtract((double)monthIdx, cashflowValue.Rate.ForCalc().GetInverted() / 12.0 * DowntimeCost.Rate.Cost.ForCalc().GetInverted() * Financial.DF(monthlyDiscountRate, monthIdx));
						}
					}
					else if (useDefaultRate)
					{
						projectCostsSeed.Subtract((double)monthIdx, cashflowValue.Rate.ForCalc().GetInverted() / 12.0 * base.DefaultDowntimeRatesPlanned.GetRate(cashflowValue.Rate.ForCalc().GetInverted()));
					}
					else
					{
						projectCostsSeed.Subtract((double)monthIdx, cashflowValue.Rate.ForCalc().GetInverted() / 12.0 * DowntimeCost.Rate.Cost.ForCalc().GetInverted());
					}
				}
			}
		}

		/// <summary>
		/// Neither parameter changes the result. The value is the expected EAC, and it is null
		/// until the study is calculated and its results object exists.
		/// </summary>
		public override double? GetTotalImpact(bool usePredicted = false, bool normalise = false)
		{
			if (base.IsCalculated && ChangeEvaluatorResults != null)
			{
				return ChangeEvaluatorResults.EAC.Expected;
			}
			return null;
		}

		/// <summary>
		/// For the payback period, a lower or equal result counts as better. For every other approval type, a
		/// higher or equal result does. A result equal to the threshold always passes.
		/// </summary>
		public bool ResultIsBetterThanApprovalThreshold(double result)
		{
			if (ApprovalType == ChangeEvaluatorApprovalTypeEnum.RequiredPaybackPeriod)
			{
				return result <= ApprovalThreshold;
			}
			return result >= ApprovalThreshold;
		}

		/// <summary>
		/// Returns an empty list when the study is not calculated. The first pair of checks looks
		/// at Max and Expected: both passing gives DefinitelyWorthwhile, and Expected alone passing
		/// gives LikelyWorthwhile. The second pair applies only when the study is neither
		/// compliance nor shine and the Expected value fails: UnlikelyWorthwhile if Min still
		/// passes, otherwise NotWorthwhile. For example, with a payback threshold of 3 and Min 2,
		/// Expected 4, Max 6, only UnlikelyWorthwhile is added.
		/// </summary>
		public List<string> GetRawObservations(string projectTerm)
		{
			List<string> observations = new List<string>();
			if (base.IsCalculated)
			{
				SampleRange approvalResult = GetApprovalCriterionResult();
				if (ResultIsBetterThanApprovalThreshold(approvalResult.Max) && ResultIsBetterThanApprovalThreshold(approvalResult.Expected))
				{
					observations.Add(TranslationManager.GetTranslation("ChangeEvaluator.Autostatement.Scenario.DefinitelyWorthwhile", projectTerm));
				}
				else if (ResultIsBetterThanApprovalThreshold(approvalResult.Expected) && !ResultIsBetterThanApprovalThreshold(approvalResult.Max))
				{
					observations.Add(TranslationManager.GetTranslation("ChangeEvaluator.Autostatement.Scenario.LikelyWorthwhile", projectTerm));
				}
				if (ResultIsBetterThanApprovalThreshold(approvalResult.Min) && !ResultIsBetterThanApprovalThreshold(approvalResult.Expected) && !IsStudyChangesCompliance && !IsStudyChangesShine)
				{
					observations.Add(TranslationManager.GetTranslation("ChangeEvaluator.Autostatement.Scenario.UnlikelyWorthwhile", projectTerm));
				}
				else if (!ResultIsBetterThanApprovalThreshold(approvalResult.Min) && !ResultIsBetterThanApprovalThreshold(approvalResult.Expected) && !IsStudyChangesCompliance && !IsStudyChangesShine)
				{
					observations.Add(TranslationManager.GetTranslation("ChangeEvaluator.Autostatement.Scenario.NotWorthwhile", projectTerm));
				}
				// Compliance and shine studies get a self-funding statement when Expected passes.
				// Otherwise they get a premium statement that quotes PremiumPaidForSafety, unless
				// the approval type is RequiredPI, in which case nothing more is added.
				if (IsStudyChangesCompliance)
				{
					if (ResultIsBetterThanApprovalThreshold(approvalResult.Expected))
					{
						observations.Add(TranslationManager.GetTranslation("ChangeEvaluator.Autostatement.Scenario.SelfFundingCompliance", projectTerm));
					}
					else if (ApprovalType != ChangeEvaluatorApprovalTypeEnum.RequiredPI)
					{
						observations.Add(TranslationManager.GetTranslation("ChangeEvaluator.Autostatement.Scenario.PremiumPaidForCompliance", projectTerm, MathTools.HybridRound(ChangeEvaluatorResults.PremiumPaidForSafety.Expected, 4, 3)));
					}
				}
				else if (IsStudyChangesShine)
				{
					if (ResultIsBetterThanApprovalThreshold(approvalResult.Expected))
					{
						observations.Add(TranslationManager.GetTranslation("ChangeEvaluator.Autostatement.Scenario.SelfFundingShine", projectTerm));
					}
					else if (ApprovalType != ChangeEvaluatorApprovalTypeEnum.RequiredPI)
					{
						observations.Add(TranslationManager.GetTranslation("ChangeEvaluator.Autostatement.Scenario.PremiumPaidForShine", projectTerm, MathTools.HybridRound(ChangeEvaluatorResults.PremiumPaidForSafety.Expected, 4, 3)));
					}
				}
			}
			return observations;
		}

		/// <summary>
		/// Planned rates go only to the study's own downtime cost. The unplanned rates are shared
		/// by all six current and after risk entries.
		/// </summary>
		public void SetDefaultDowntimeRates(DowntimeRates defaultRatesPlanned, DowntimeRates defaultRatesUnplanned)
		{
			DowntimeCost.DefaultRates = defaultRatesPlanned;
			CurrentRisk1.DowntimeCost.DefaultRates = defaultRatesUnplanned;
			CurrentRisk2.DowntimeCost.DefaultRates = defaultRatesUnplanned;
			CurrentRisk3.DowntimeCost.DefaultRates = defaultRatesUnplanned;
			AfterRisk1.DowntimeCost.DefaultRates = defaultRatesUnplanned;
			AfterRisk2.DowntimeCost.DefaultRates = defaultRatesUnplanned;
			AfterRisk3.DowntimeCost.DefaultRates = defaultRatesUnplanned;
		}

		/// <summary>
		/// Intentionally left empty, so calling it has no effect on this study type.
		/// </summary>
		public override void ResetPredictedValue(bool forceInvalidateCalc)
		{
		}

		/// <summary>
		/// The cleared keys match the keys this method can add, which keeps errors from earlier
		/// runs from lingering.
		/// </summary>
		public void ValidateLocalProperties()
		{
			ClearErrors("Cost1Offset");
			ClearErrors("Cost2Offset");
			ClearErrors("Cost3Offset");
			ClearErrors("DowntimeCostOffset");
			ClearErrors("Cost1");
			ClearErrors("Cost2");
			ClearErrors("Cost3");
			ClearErrors("DowntimeCost");
			ClearErrors("CustomCost");
			ClearErrors("DiscountRatePercentPerYear");
			// The allowed range is 0.01 to 100 inclusive. A value of exactly 0 is rejected.
			if (DiscountRatePercentPerYear < 0.01 || DiscountRatePercentPerYear > 100.0)
			{
				AddError("DiscountRatePercentPerYear", TranslationManager.GetTranslation("ChangeEvaluator.Validation.Decision.DiscountRateRange", 0.01, 100));
			}
			if (Cost1Offset < 0.0)
			{
				AddError("Cost1Offset", TranslationManager.GetTranslation("ChangeEvaluator.Validation.Study.TimingOffsetGEZero"));
			}
			if (Cost2Offset < 0.0)
			{
				AddError("Cost2Offset", TranslationManager.GetTranslation("ChangeEvaluator.Validation.Study.TimingOffsetGEZero"));
			}
			if (Cost3Offset < 0.0)
			{
				AddError("Cost3Offset", TranslationManager.GetTranslation("ChangeEvaluator.Validation.Study.TimingOffsetGEZero"));
			}
			if (DowntimeCostOffset < 0.0)
			{
				AddError("DowntimeCostOffset", TranslationManager.GetTranslation("ChangeEvaluator.Validation.Study.TimingOffsetGEZero"));
			}
			// A periodic cost is validated through its lumpy schedule, and only when it is a
			// range. A periodic cost that is not a range gets no check here. A non-periodic cost
			// is validated directly. The other two costs and downtime follow the same pattern.
			if (Cost1.CostType == CostsTypeEnum.Periodic)
			{
				if (Cost1.IsRange)
				{
					Validate(Cost1Lumpy, "Cost1", TranslationManager.GetTranslation("ChangeEvaluator.Study.Cost1.FieldName") + " Periodic Expenditure ");
				}
			}
			else
			{
				Validate(Cost1, "Cost1", TranslationManager.GetTranslation("ChangeEvaluator.Study.Cost1.FieldName") + " ");
			}
			if (Cost2.CostType == CostsTypeEnum.Periodic)
			{
				if (Cost2.IsRange)
				{
					Validate(Cost2Lumpy, "Cost2", TranslationManager.GetTranslation("ChangeEvaluator.Study.Cost2.FieldName") + " Periodic Expenditure ");
				}
			}
			else
			{
				Validate(Cost2, "Cost2", TranslationManager.GetTranslation("ChangeEvaluator.Study.Cost2.FieldName") + " ");
			}
			if (Cost3.CostType == CostsTypeEnum.Periodic)
			{
				if (Cost3.IsRange)
				{
					Validate(Cost3Lumpy, "Cost3", TranslationManager.GetTranslation("ChangeEvaluator.Study.Cost3.FieldName") + " Periodic Expenditure ");
				}
			}
			else
			{
				Validate(Cost3, "Cost3", TranslationManager.GetTranslation("ChangeEvaluator.Study.Cost3.FieldName") + " ");
			}
			if (DowntimeCost.Duration.CostType == CostsTypeEnum.Periodic)
			{
				if (DowntimeCost.Duration.IsRange)
				{
					Validate(DowntimeLumpy, "DowntimeCost", TranslationManager.GetTranslation("ChangeEvaluator.Study.DowntimeCost.FieldName") + " Periodic Expenditure ");
				}
			}
			else
			{
				Validate(DowntimeCost, "DowntimeCost", TranslationManager.GetTranslation("ChangeEvaluator.Study.DowntimeCost.FieldName"));
			}
			// This key is cleared once before the loop, so errors from every detailed cost build
			// up under the single DetailedCosts key. Each error is told apart by the label that
			// carries the item's NonFinancialName.
			ClearErrors("DetailedCosts");
			foreach (CommonDetailedCost dc in base.DetailedCosts)
			{
				Validate(dc.DirectCosts1, "DetailedCosts", TranslationManager.GetTranslation("ChangeEvaluator.Study.Cost1.FieldName") + " (" + dc.NonFinancialName + ")");
				Validate(dc.DirectCosts2, "DetailedCosts", TranslationManager.GetTranslation("ChangeEvaluator.Study.Cost2.FieldName") + " (" + dc.NonFinancialName + ")");
				Validate(dc.DirectCosts3, "DetailedCosts", TranslationManager.GetTranslation("ChangeEvaluator.Study.Cost3.FieldName") + " (" + dc.NonFinancialName + ")");
				Validate(dc.DowntimePenaltyCosts, "DetailedCosts", TranslationManager.GetTranslation("ChangeEvaluator.Study.DowntimeCost.FieldName") + " (" + dc.NonFinancialName + ")");
			}
		}

		/// <summary>
		/// Confidence must fall between 1E-06 and 100, which rejects zero. Only one of
		/// BenefitsDelay (0 to 1000) and BenefitsStart (1 to 1000) is checked, chosen by
		/// UseBenefitsDelay.
		/// </summary>
		public void ValidateShineAndConstraints()
		{
			ClearErrors("BenefitsHorizon");
			ClearErrors("ConfidenceInBenefitsRealisationPercent");
			ClearErrors("BenefitsDelay");
			ClearErrors("BenefitsStart");
			ClearErrors("BenefitsHorizonCashflow");
			ConfidenceInBenefitsRealisationPercent.Validate();
			ConfidenceInBenefitsRealisationPercent.ValidateInRange(1E-06, 100.0);
			if (!ConfidenceInBenefitsRealisationPercent.IsValid)
			{
				AddErrorRangeLocalised(ConfidenceInBenefitsRealisationPercent.ValidationErrors, "ConfidenceInBenefitsRealisationPercent", "ChangeEvaluator.Compliance.Benefits.DelayBenefitsProjectCompletion.FieldName");
			}
			if (UseBenefitsDelay)
			{
				BenefitsDelay.Validate();
				BenefitsDelay.ValidateInRange(0.0, 1000.0);
				if (!BenefitsDelay.IsValid)
				{
					AddErrorRangeLocalised(BenefitsDelay.ValidationErrors, "BenefitsDelay", "ChangeEvaluator.Compliance.Benefits.DelayBenefitsProjectCompletion.FieldName");
				}
			}
			else
			{
				BenefitsStart.Validate();
				BenefitsStart.ValidateInRange(1.0, 1000.0);
				if (!BenefitsStart.IsValid)
				{
					AddErrorRangeLocalised(BenefitsStart.ValidationErrors, "BenefitsStart", "ChangeEvaluator.Compliance.Benefits.BenefitsStartMonth");
				}
			}
			// When BenefitsHorizon is null this lifted comparison is false, so no error is added.
			// This check is independent of the range checks below, so a horizon of 350 against a
			// planning horizon of 240 gets two errors under the same key.
			if (BenefitsHorizon > PlanningHorizon)
			{
				AddError("BenefitsHorizon", TranslationManager.GetTranslation("ChangeEvaluator.Validation.Study.BenefitsHorizonGPlanningHorizon"));
			}
			// Zero is rejected and 300 is accepted. The upper check runs only when the value is
			// above zero.
			if (BenefitsHorizon.HasValue && BenefitsHorizon <= 0.0)
			{
				AddError("BenefitsHorizon", TranslationManager.GetTranslation("ChangeEvaluator.Validation.Study.BenefitsHorizonGZero"));
			}
			else if (BenefitsHorizon.HasValue && BenefitsHorizon.Value > 300.0)
			{
				AddError("BenefitsHorizon", TranslationManager.GetTranslation("ChangeEvaluator.Validation.Study.BenefitsHorizonLUpper"));
			}
			BenefitsHorizonCashflow.Validate();
			if (!BenefitsHorizonCashflow.IsValid)
			{
				AddErrorRangeLocalised(BenefitsHorizonCashflow.ValidationErrors, "BenefitsHorizonCashflow", "ChangeEvaluator.Compliance.Benefits.EndHorizonCashflow.FieldName");
			}
		}

		/// <summary>
		/// This and the three validators after it each pass one of the four flag pairs to
		/// ValidateCostsIncomes.
		/// </summary>
		public void ValidateCurrentOperatingCosts()
		{
			ValidateCostsIncomes(current: true, isCosts: true);
		}

		/// <summary>
		/// The flags select both the collections and the key prefix. For example, current false
		/// with isCosts false validates AfterOperatingIncomes and AfterLumpyIncomes under the keys
		/// "AfterOperatingIncomes.Cost" and "AfterLumpyIncomes".
		/// </summary>
		private void ValidateCostsIncomes(bool current, bool isCosts)
		{
			string cost = "After";
			string type = "Incomes";
			IEnumerable<ChangeEvaluatorNamedCost> baseCosts = null;
			IEnumerable<ChangeEvaluatorLumpyCashflowSchedule> lumpyCosts = null;
			if (current)
			{
				cost = "Current";
				if (isCosts)
				{
					type = "Costs";
					baseCosts = CurrentOperatingCosts;
					lumpyCosts = CurrentLumpyCosts;
				}
				else
				{
					baseCosts = CurrentOperatingIncomes;
					lumpyCosts = CurrentLumpyIncomes;
				}
			}
			else if (isCosts)
			{
				type = "Costs";
				baseCosts = AfterOperatingCosts;
				lumpyCosts = AfterLumpyCosts;
			}
			else
			{
				baseCosts = AfterOperatingIncomes;
				lumpyCosts = AfterLumpyIncomes;
			}
			string baseFieldKey = $"{cost}Operating{type}.Cost";
			string lumpyFieldKey = $"{cost}Lumpy{type}";
			ClearErrors(baseFieldKey);
			ClearErrors(lumpyFieldKey);
			// Every named cost must be valid and not negative. Its errors are recorded under the
			// shared base key and labelled with the cost's name.
			foreach (ChangeEvaluatorNamedCost opCost3 in baseCosts)
			{
				opCost3.Cost.Validate();
				opCost3.Cost.ValidateGEZero();
				AddErrorRange(opCost3.Cost.ValidationErrors, baseFieldKey, opCost3.Name);
			}
			// At most one error is recorded per schedule. The scan stops at the first bad cashflow
			// and reports that entry's time point and condition, using the schedule's description.
			foreach (ChangeEvaluatorLumpyCashflowSchedule cashflow in lumpyCosts)
			{
				bool err = false;
				string errCondition = "";
				string errYear = "0";
				foreach (TimeRate r in cashflow.Cashflows)
				{
					// For a range, the negative test comes first, so a negative value is reported
					// as such even if the order is also broken. The order test lets equal values
					// pass, for example 5, 5, 5. A single value has only Expected checked.
					if (r.Rate.IsRange)
					{
						if (r.Rate.Min < 0.0 || r.Rate.Expected < 0.0 || r.Rate.Max < 0.0)
						{
							err = true;
							errCondition = "Values must be >= 0";
						}
						else if (r.Rate.Min > r.Rate.Expected || r.Rate.Expected > r.Rate.Max)
						{
							err = true;
							errCondition = "Min < Expected < Max";
						}
					}
					else if (r.Rate.Expected < 0.0)
					{
						err = true;
						errCondition = "Values must be >= 0";
					}
					if (err)
					{
						errYear = r.TimePoint.ToString();
						break;
					}
				}
				if (err)
				{
					AddErrorLocalised(lumpyFieldKey, "ChangeEvaluator.Validation.Study.DiscreteCashflowError", false, cashflow.Description, errYear, errCondition);
				}
			}
		}

		public void ValidateCurrentOperatingIncomes()
		{
			ValidateCostsIncomes(current: true, isCosts: false);
		}

		public void ValidateAfterOperatingCosts()
		{
			ValidateCostsIncomes(current: false, isCosts: true);
		}

		public void ValidateAfterOperatingIncomes()
		{
			ValidateCostsIncomes(current: false, isCosts: false);
		}

		/// <summary>
		/// The two items are validated independently, so each can report errors in the same call.
		/// </summary>
		public void ValidateCurrentPerformance()
		{
			ClearErrors("CurrentPerformance");
			ClearErrors("CurrentPerformanceValue");
			CurrentPerformance.Validate();
			if (!CurrentPerformance.IsValid)
			{
				AddErrorRangeLocalised(CurrentPerformance.ValidationErrors, "CurrentPerformance", "ChangeEvaluator.Study.CurrentPerformance.FieldName");
			}
			CurrentPerformanceValue.Validate();
			if (!CurrentPerformanceValue.IsValid)
			{
				AddErrorRangeLocalised(CurrentPerformanceValue.ValidationErrors, "CurrentPerformanceValue", "ChangeEvaluator.Study.CurrentPerformanceValue.FieldName");
			}
		}

		public void ValidateAfterPerformance()
		{
			ClearErrors("AfterPerformance");
			ClearErrors("AfterPerformanceValue");
			AfterPerformance.Validate();
			if (!AfterPerformance.IsValid)
			{
				AddErrorRangeLocalised(AfterPerformance.ValidationErrors, "AfterPerformance", "ChangeEvaluator.Study.AfterPerformance.FieldName");
			}
			AfterPerformanceValue.Validate();
			if (!AfterPerformanceValue.IsValid)
			{
				AddErrorRangeLocalised(AfterPerformanceValue.ValidationErrors, "AfterPerformanceValue", "ChangeEvaluator.Study.AfterPerformanceValue.FieldName");
			}
		}

		/// <summary>
		/// A "not completed" error is raised for at most one date, checked in the order selected
		/// start, earliest, then latest, and the err flag enforces this. The bound checks run only
		/// when both dates involved have values.
		/// </summary>
		public void ValidateTaskDates()
		{
			ClearErrors("EarliestProjectStartDate");
			ClearErrors("ProjectStartDate");
			ClearErrors("LatestProjectStartDate");
			bool err = false;
			if (!ProjectStartDate.HasValue)
			{
				AddErrorLocalised("ProjectStartDate", "ChangeEvaluator.Validation.Study.SchedulingDatesNotCompleted", isWarning: false);
				err = true;
			}
			if (!EarliestProjectStartDate.HasValue)
			{
				if (!err)
				{
					AddErrorLocalised("EarliestProjectStartDate", "ChangeEvaluator.Validation.Study.SchedulingDatesNotCompleted", isWarning: false);
					err = true;
				}
			}
			else if (ProjectStartDate.HasValue && ProjectStartDate < EarliestProjectStartDate)
			{
				AddErrorLocalised("ProjectStartDate", "ChangeEvaluator.Validation.Study.SelectedStartDateOutOfBounds");
			}
			if (!LatestProjectStartDate.HasValue)
			{
				if (!err)
				{
					AddErrorLocalised("LatestProjectStartDate", "ChangeEvaluator.Validation.Study.SchedulingDatesNotCompleted", isWarning: false);
				}
			}
			else
			{
				// Both checks here can fire together, for example when latest comes before
				// earliest and the selected start also falls after latest.
				if (EarliestProjectStartDate.HasValue && LatestProjectStartDate < EarliestProjectStartDate)
				{
					AddErrorLocalised("LatestProjectStartDate", "ChangeEvaluator.Validation.Study.LatestStartDateGEarliestStartDate");
				}
				if (ProjectStartDate.HasValue && ProjectStartDate > LatestProjectStartDate)
				{
					AddErrorLocalised("ProjectStartDate", "ChangeEvaluator.Validation.Study.SelectedStartDateOutOfBounds");
				}
			}
		}
	}
}
