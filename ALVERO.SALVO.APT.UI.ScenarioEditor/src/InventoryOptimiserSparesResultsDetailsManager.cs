/*
 * Builds the rows of the spares results detail table: one row per result component, with one
 * column for each named result of a calculated study (current, optimum, constrained, target
 * service level, selected and predicted). GetResultDetailMatrix first copies whichever named
 * results exist into fields. The GetDetailRow overloads then read those fields to fill each row's
 * columns, so rows may only be built after the fields are set. Study settings such as limited
 * life, planned maintenance, robbing and custom impact decide which rows appear. Afterwards,
 * change notifications are raised for the availability flags so that bound columns can show or
 * hide.
 */
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.InventoryOptimiser;
using ALVERO.SALVO.Maths;

using System;
using System.Collections.ObjectModel;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
	public class InventoryOptimiserSparesResultsDetailsManager : ValidateAndNotifyObject
	{
		private ViewModelDefaults defaults;
		private InventoryOptimiserStudy inventoryOptimiserStudy;
		/// <summary>
		/// These named result entries act as the table's columns. GetResultDetailMatrix clears and
		/// refills them on each calculated call, and a null field gives that column a null value
		/// from GetResultValue.
		/// </summary>
		private InventoryOptimiserSparesResultEntry current;
		private InventoryOptimiserSparesResultEntry optimum;
		private InventoryOptimiserSparesResultEntry constrained;
		private InventoryOptimiserSparesResultEntry targetServiceLevel;
		private InventoryOptimiserSparesResultEntry selected;
		private InventoryOptimiserSparesResultEntry predicted;

		public InventoryOptimiserSparesResultsDetailsManager(ViewModelDefaults defaults, InventoryOptimiserStudy study)
		{
			InventoryOptimiserStudy = study;
			Defaults = defaults;
		}
		public ViewModelDefaults Defaults
		{
			get
			{
				return defaults;
			}
			set
			{
				defaults = value;
			}
		}
		public InventoryOptimiserStudy InventoryOptimiserStudy
		{
			get
			{
				return inventoryOptimiserStudy;
			}
			set
			{
				inventoryOptimiserStudy = value;
			}
		}

		public InventoryOptimiserSparesResults InventoryOptimiserResults
		{
			get
			{
				// Read from the study on every access, so it always follows the study's current
				// results object.
				return InventoryOptimiserStudy.SparesResults;
			}
		}
		/// <summary>
		/// Each HasDetails flag asks the study's results whether that named result exists. Nothing
		/// is cached, so bindings see a change only when GetResultDetailMatrix raises their
		/// notifications.
		/// </summary>
		public bool HasDetailsCurrent
		{
			get
			{
				return HasNamedResult(InventoryOptimiserSparesNamedResultEntryEnum.Current);
			}
		}
		public bool HasDetailsOptimum
		{
			get
			{
				return HasNamedResult(InventoryOptimiserSparesNamedResultEntryEnum.Optimum);
			}
		}
		public bool HasDetailsConstrained
		{
			get
			{
				return HasNamedResult(InventoryOptimiserSparesNamedResultEntryEnum.Constrained);
			}
		}
		public bool HasDetailsTargetServiceLevel
		{
			get
			{
				return HasNamedResult(InventoryOptimiserSparesNamedResultEntryEnum.TargetServiceLevel);
			}
		}
		public bool HasDetailsSelected
		{
			get
			{
				return HasNamedResult(InventoryOptimiserSparesNamedResultEntryEnum.Selected);
			}
		}
		public bool HasDetailsPredicted
		{
			get
			{
				return HasNamedResult(InventoryOptimiserSparesNamedResultEntryEnum.Predicted);
			}
		}
		private bool HasNamedResult(InventoryOptimiserSparesNamedResultEntryEnum resultEntryEnum)
		{
			return InventoryOptimiserStudy.SparesResults.HasNamedResult(resultEntryEnum);
		}

		public bool ShowResultDetailMatrix
		{
			get
			{
				// False when there is no study or it has not been calculated;
				// GetResultDetailMatrix then returns an empty collection.
				if (InventoryOptimiserStudy != null && InventoryOptimiserStudy.IsCalculated) return true;
				return false;
			}
		}

		private double? GetResultValue(InventoryOptimiserSparesResultEntry ire, InventoryOptimiserSparesResultEntryComponentEnum resultType)
		{
			// An absent named result gives null instead of throwing, so its column still gets a
			// value in every row.
			if (ire != null) return ire.GetResult(resultType);
			else return null;
		}

		/// <summary>
		/// Returns a new collection on each call. For example, take a calculated study with no
		/// current spare count, no clusters, no limited life, zero depreciation, no planned
		/// maintenance, no multiple clusters and no custom impact. It yields eleven rows: spares
		/// held, then three headed groups with three, two and two value rows.
		/// </summary>
		public ObservableCollection<SparesDetailResultRow> GetResultDetailMatrix()
		{
			ObservableCollection<SparesDetailResultRow> ret = new ObservableCollection<SparesDetailResultRow>();

			//note: we need to dereference the target service level setting each call
			
			if (ShowResultDetailMatrix)
			{

				// Each named result is copied into its field only when present; a result set that
				// has since gone leaves its field cleared.
				current = optimum = constrained = targetServiceLevel = selected = predicted = null;
				// Each lookup in NamedResultsExpected is guarded by its flag, so an absent result
				// is never indexed.
				if (HasDetailsCurrent) current = this.InventoryOptimiserResults.NamedResultsExpected[InventoryOptimiserSparesNamedResultEntryEnum.Current];
				if (HasDetailsOptimum) optimum = this.InventoryOptimiserResults.NamedResultsExpected[InventoryOptimiserSparesNamedResultEntryEnum.Optimum];
				if (HasDetailsConstrained) constrained = this.InventoryOptimiserResults.NamedResultsExpected[InventoryOptimiserSparesNamedResultEntryEnum.Constrained];
				if (HasDetailsTargetServiceLevel) targetServiceLevel = this.InventoryOptimiserResults.NamedResultsExpected[InventoryOptimiserSparesNamedResultEntryEnum.TargetServiceLevel];
				if (HasDetailsSelected) selected = this.InventoryOptimiserResults.NamedResultsExpected[InventoryOptimiserSparesNamedResultEntryEnum.Selected];
				if (HasDetailsPredicted) predicted = this.InventoryOptimiserResults.NamedResultsExpected[InventoryOptimiserSparesNamedResultEntryEnum.Predicted];

				ret.Add(GetDetailRow(TranslationManager.GetTranslation("InventoryOptimiser.Results.ResultsDetail.SparesHeld"),
						"", "",
						InventoryOptimiserSparesResultEntryComponentEnum.NumberOfSpares));

				// Change from current and investment needed are only built against a known current
				// spare count, so both rows are left out when it has no value.
				if (InventoryOptimiserStudy.CurrentNumberOfSpares.HasValue)
				{
					// With this format, 3 shows as +3, -2 as -2 and 0 as 0, and a null column
					// value formats as an empty string.
					ret.Add(GetDetailRow(TranslationManager.GetTranslation("InventoryOptimiser.Results.ResultsDetail.ChangeFromCurrent"),
						"", "",
						InventoryOptimiserSparesResultEntryComponentEnum.ChangeToCurrentNumberOfSpares,
						"{0:+##;-##;0}"));	//this grotesque format string gives us the good old (+N, 0, -N) that we want
					ret.Add(GetDetailRow(TranslationManager.GetTranslation("InventoryOptimiser.Results.ResultsDetail.InvestmentNeeded"),
						Defaults.CurrencySymbol, "",
						InventoryOptimiserSparesResultEntryComponentEnum.InvestmentNeeded));
				}

				// A single-argument GetDetailRow builds a group header, and the value rows after
				// it belong to that group until the next header.
				ret.Add(GetDetailRow(TranslationManager.GetTranslation("InventoryOptimiser.Results.ResultsDetail.Availabilities")));
					ret.Add(GetDetailRow(TranslationManager.GetTranslation("InventoryOptimiser.Results.ResultsDetail.ServiceLevel"),
						"",
						TranslationManager.GetTranslation("General.Misc.Fragments.PercentSymbol"),
						InventoryOptimiserSparesResultEntryComponentEnum.ServiceLevelPercent));
					ret.Add(GetDetailRow(TranslationManager.GetTranslation("InventoryOptimiser.Results.ResultsDetail.SparesUnavailabilityDowntime"),
						"", TranslationManager.GetTranslation("General.Misc.Fragments.PercentSymbol"),
						InventoryOptimiserSparesResultEntryComponentEnum.UnavailableDowntimePercent));
					ret.Add(GetDetailRow(TranslationManager.GetTranslation("InventoryOptimiser.Results.ResultsDetail.SparesUnavailabilityRisk"),
						Defaults.CurrencySymbol,
						TranslationManager.GetTranslation("InventoryOptimiser.Results.PerYear"),
						InventoryOptimiserSparesResultEntryComponentEnum.RiskCost));
					// Average system downtime appears only when the study has clusters.
					if (InventoryOptimiserStudy.HasClusters)
						ret.Add(GetDetailRow(TranslationManager.GetTranslation("InventoryOptimiser.Results.ResultsDetail.AverageSystemDowntime"),
							Defaults.DowntimeUnitPluralLabel,
							TranslationManager.GetTranslation("InventoryOptimiser.Results.PerYear"),
							InventoryOptimiserSparesResultEntryComponentEnum.AverageClusterDowntime));
				ret.Add(GetDetailRow(TranslationManager.GetTranslation("InventoryOptimiser.Results.ResultsDetail.UsageCosts")));
					ret.Add(GetDetailRow(TranslationManager.GetTranslation("InventoryOptimiser.Results.ResultsDetail.DirectCostsIncurred"),
						Defaults.CurrencySymbol,
						TranslationManager.GetTranslation("InventoryOptimiser.Results.PerYear"),
						InventoryOptimiserSparesResultEntryComponentEnum.DirectCost));
					ret.Add(GetDetailRow(TranslationManager.GetTranslation("InventoryOptimiser.Results.ResultsDetail.PenaltyCostsIncurred"),
						Defaults.CurrencySymbol,
						TranslationManager.GetTranslation("InventoryOptimiser.Results.PerYear"),
						InventoryOptimiserSparesResultEntryComponentEnum.PenaltyCost));

				ret.Add(GetDetailRow(TranslationManager.GetTranslation("InventoryOptimiser.Results.ResultsDetail.HoldingCosts")));
					ret.Add(GetDetailRow(TranslationManager.GetTranslation("InventoryOptimiser.Results.ResultsDetail.MoneyTiedUp"),
						Defaults.CurrencySymbol,
						TranslationManager.GetTranslation("InventoryOptimiser.Results.PerYear"),
						InventoryOptimiserSparesResultEntryComponentEnum.MoneyTiedUpCost));
					ret.Add(GetDetailRow(TranslationManager.GetTranslation("InventoryOptimiser.Results.ResultsDetail.StorageAndMaint"),
							Defaults.CurrencySymbol,
							TranslationManager.GetTranslation("InventoryOptimiser.Results.PerYear"),
							InventoryOptimiserSparesResultEntryComponentEnum.StorageAndMaintenanceCost));
					if (InventoryOptimiserStudy.HasLimitedLife)
					{
						// The row name joins the localised description of the limited life reason
						// with the translated write-offs text.
						ret.Add(GetDetailRow(EnumUtils.GetDescriptionLocalised(InventoryOptimiserStudy.LimitedLifeReason) +
								TranslationManager.GetTranslation("InventoryOptimiser.Results.ResultsDetail.WriteOffs"),
							Defaults.CurrencySymbol,
							TranslationManager.GetTranslation("InventoryOptimiser.Results.PerYear"),
							InventoryOptimiserSparesResultEntryComponentEnum.WriteOffCost));
					}
					// Depreciation appears only for a strictly positive yearly percentage; zero or
					// a negative value leaves the row out.
					if (InventoryOptimiserStudy.LimitedLifeDepreciationPercentPerYear > 0)
					{
						ret.Add(GetDetailRow(TranslationManager.GetTranslation("InventoryOptimiser.Results.ResultsDetail.Depreciation"),
							Defaults.CurrencySymbol,
							TranslationManager.GetTranslation("InventoryOptimiser.Results.PerYear"),
							InventoryOptimiserSparesResultEntryComponentEnum.DepreciationCost));
					}

				if (InventoryOptimiserStudy.HasPlannedMaintenance)
				{
					ret.Add(GetDetailRow(TranslationManager.GetTranslation("InventoryOptimiser.Results.ResultsDetail.PlannedMaintUsage")));
						ret.Add(GetDetailRow(TranslationManager.GetTranslation("InventoryOptimiser.Results.ResultsDetail.DowntimeSaved"),
							Defaults.DowntimeUnitPluralLabel,
							TranslationManager.GetTranslation("InventoryOptimiser.Results.PerYear"),
							InventoryOptimiserSparesResultEntryComponentEnum.PMAvailabilityBenefit));
						ret.Add(GetDetailRow(TranslationManager.GetTranslation("InventoryOptimiser.Results.ResultsDetail.PMUsageBenefits"),
							Defaults.CurrencySymbol,
							TranslationManager.GetTranslation("InventoryOptimiser.Results.PerYear"),
							InventoryOptimiserSparesResultEntryComponentEnum.PMAvailabilityBenefitCost));
				}

				// The robbing group needs HasMultipleClusters and a robbing option other than
				// Never.
				if (InventoryOptimiserStudy.HasMultipleClusters && InventoryOptimiserStudy.RobbingOption != InventoryOptimiserRobbingOptionEnum.Never)
				{
					ret.Add(GetDetailRow(TranslationManager.GetTranslation("InventoryOptimiser.Results.ResultsDetail.EffectsOfRobbing")));
					ret.Add(GetDetailRow(TranslationManager.GetTranslation("InventoryOptimiser.Results.ResultsDetail.PercentOfFailuresWhereRobbing"),
						"",
						TranslationManager.GetTranslation("General.Misc.Fragments.PercentSymbol"),
						InventoryOptimiserSparesResultEntryComponentEnum.RobbingUsedPercent));
					ret.Add(GetDetailRow(TranslationManager.GetTranslation("InventoryOptimiser.Results.ResultsDetail.CostsOfRobbing"),
						Defaults.CurrencySymbol,
						TranslationManager.GetTranslation("InventoryOptimiser.Results.PerYear"),
						InventoryOptimiserSparesResultEntryComponentEnum.RobbingCost));
				}

				// The non-financial group uses the custom impact label and unit from the defaults
				// as its row name and left label.
				if (Defaults.CustomImpactInUse)
				{
					ret.Add(GetDetailRow(TranslationManager.GetTranslation("InventoryOptimiser.Results.ResultsDetail.NonFinancialImpact")));
					ret.Add(GetDetailRow(Defaults.CustomImpactLabel,
						Defaults.CustomImpactUnitLabel, TranslationManager.GetTranslation("InventoryOptimiser.Results.PerYear"),
						InventoryOptimiserSparesResultEntryComponentEnum.CustomCost));
				}
			}

			// Every HasDetails flag is raised here, so anything bound to one is told to
			// refresh by this method.
			OnPropertyChanged("HasDetailsCurrent");
				OnPropertyChanged("HasDetailsOptimum");
				OnPropertyChanged("HasDetailsConstrained");
				OnPropertyChanged("HasDetailsTargetServiceLevel");
				OnPropertyChanged("HasDetailsSelected");
				OnPropertyChanged("HasDetailsPredicted");

				// ShowResultDetailMatrix is notified as well, including when the matrix came back
				// empty.
				OnPropertyChanged("ShowResultDetailMatrix");
			return ret;
		}

		/// <summary>
		/// Main row builder: it rounds each column through MathTools.HybridRound with the given
		/// significant figures and turns the result into text, and the shorter numeric overloads
		/// pass 4.
		/// </summary>
		private SparesDetailResultRow GetDetailRow(string header, string leftUnit, string rightUnit, InventoryOptimiserSparesResultEntryComponentEnum resultComponent, int sigFigs)
		{
			return new SparesDetailResultRow()
			{
				Name = header, LeftLabel=leftUnit,
				Current = MathTools.HybridRound(GetResultValue(current, resultComponent), sigFigs, 3).ToString(),
				Optimum = MathTools.HybridRound(GetResultValue(optimum, resultComponent), sigFigs, 3).ToString(),
				Selected = MathTools.HybridRound(GetResultValue(selected, resultComponent), sigFigs, 3).ToString(),
				Constrained = MathTools.HybridRound(GetResultValue(constrained, resultComponent), sigFigs, 3).ToString(),
				TargetServiceLevel = MathTools.HybridRound(GetResultValue(targetServiceLevel, resultComponent), sigFigs, 3).ToString(),
				Predicted = MathTools.HybridRound(GetResultValue(predicted, resultComponent), sigFigs, 3).ToString(),
				RightLabel = rightUnit,
				IsHeaderRow = false
			};
		}

		/// <summary>
		/// Formats each column with a composite format string instead of rounding; String.Format
		/// turns a null column value into an empty string.
		/// </summary>
		private SparesDetailResultRow GetDetailRow(string header, string leftUnit, string rightUnit, InventoryOptimiserSparesResultEntryComponentEnum resultComponent, string format)
		{
			return new SparesDetailResultRow()
			{
				Name = header,
				LeftLabel = leftUnit,
				Current = String.Format(format, GetResultValue(current, resultComponent)),
				Optimum = String.Format(format, GetResultValue(optimum, resultComponent)),
				Selected = String.Format(format, GetResultValue(selected, resultComponent)),
				Constrained = String.Format(format, GetResultValue(constrained, resultComponent)),
				TargetServiceLevel = String.Format(format, GetResultValue(targetServiceLevel, resultComponent)),
				Predicted = String.Format(format, GetResultValue(predicted, resultComponent)),
				RightLabel = rightUnit,
				IsHeaderRow = false
			};
		}

		///<summary>Gets a result detail row with a default rounding of 4 sig figs</summary>
		private SparesDetailResultRow GetDetailRow(string header, string leftUnit, string rightUnit, InventoryOptimiserSparesResultEntryComponentEnum resultComponent)
		{
			return GetDetailRow(header, leftUnit, rightUnit, resultComponent, 4);
		}
		/// <summary>
		/// The shorter overloads fill the missing unit labels with empty strings and use 4
		/// significant figures.
		/// </summary>
		private SparesDetailResultRow GetDetailRow(string header, string leftUnit, InventoryOptimiserSparesResultEntryComponentEnum resultComponent)
		{
			return GetDetailRow(header, leftUnit, "", resultComponent, 4);
		}
		private SparesDetailResultRow GetDetailRow(string header, InventoryOptimiserSparesResultEntryComponentEnum resultComponent)
		{
			return GetDetailRow(header, "", "", resultComponent, 4);
		}
		/// <summary>
		/// Header rows carry only a name and the header flag, and their value columns and labels
		/// are left unset.
		/// </summary>
		private SparesDetailResultRow GetDetailRow(string header)
		{
			return new SparesDetailResultRow()
			{
				Name = header,
				IsHeaderRow = true	//for always-bold
			};
		}
	}
}
