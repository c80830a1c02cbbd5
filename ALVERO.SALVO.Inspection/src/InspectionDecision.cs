#region Using

using System;
using System.Xml;
using System.Reflection;
using System.Linq;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml.Schema;
using DevExpress.Xpo;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Maths;
using System.Runtime.Serialization;

#endregion Using

namespace ALVERO.SALVO.Inspection
{
	/// <summary>
	/// Decision for an inspection module
	/// </summary>
	[MapInheritance(MapInheritanceType.ParentTable)]
	[Serializable]
	public class InspectionDecision : DecisionVersion, IScheduleFeeder, ISerializable, IXmlSerializable
	{
		#region private fields
		private double defaultCustomTimeUnitsPerYear;
		private string defaultCustomTimeUnitName;
		private Nullable<double> discountRatePercent = null;
		private double benefitsMultiplier;
		#endregion private fields

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="InspectionDecision"/> class.
		/// </summary>
		protected InspectionDecision()
			: base()
		{

		}

		/// <summary>
		/// Constructor for persistent object initialisation
		/// </summary>
		/// <param name="session"></param>
		public InspectionDecision(Session session)
			: base(session)
		{
		}

		/// <summary>
		/// Constructor for persistent object initialisation
		/// </summary>
		/// <param name="session"></param>
		/// <param name="initialise"></param>
		public InspectionDecision(Session session, bool initialise)
			: base(session, initialise)
		{
			// This is overriden from the DecisionVersion initialisation to ensure it is initialised prior to any validation
			// The order of the constructor caling can cause issues without this
			this.ModuleType = ModuleTypeEnum.Inspection;
			this.SensitivityType = SensitivityTypeEnum.ShortLong;
		}

		/// <summary>
		/// Template constructor
		/// </summary>
		/// <param name="session"></param>
		/// <param name="templateDecision"></param>
		public InspectionDecision(Session session, DecisionVersion templateDecision)
			: base(session, templateDecision)
		{
			// This is overriden from the DecisionVersion initialisation to ensure it is initialised prior to any validation
			// The order of the constructor caling can cause issues without this
			this.ModuleType = ModuleTypeEnum.Inspection;
			this.SensitivityType = SensitivityTypeEnum.ShortLong;
		}
		#endregion Constructors

		/// <summary>
		/// Synchronises the detailed costs of the scenario's inspection study with the available non-financials
		/// </summary>
		/// <param name="s"></param>
		public override void SyncScenarioWithNonFinancials(Scenario s)
		{
			base.SyncScenarioWithNonFinancials(s);
			if (s.Study != null && s.Study is InspectionStudy)
			{
				InspectionStudy iStudy = s.Study as InspectionStudy;
				if (iStudy == null)
					return;

				if (iStudy.DetailedCosts != null)
					iStudy.DetailedCosts.SyncDetailCosts(AvailableNonFinancials);
				if (iStudy?.FailureFinding?.FFCosts != null)
					iStudy.FailureFinding.FFCosts.SyncDetailCosts(AvailableNonFinancials);
				if (iStudy?.FailurePrediction?.FPOpCosts != null)
					iStudy.FailurePrediction.FPOpCosts.SyncDetailCosts(AvailableNonFinancials);
				if (iStudy?.FailurePrediction?.FPPermLimitCosts != null)
					iStudy.FailurePrediction.FPPermLimitCosts.SyncDetailCosts(AvailableNonFinancials);
			}
		}

		#region Serialization
		#region ISerializable

		/// <summary>
		/// Deserialisation constructor
		/// </summary>
		/// <param name="info"></param>
		/// <param name="ctxt"></param>
		public InspectionDecision(SerializationInfo info, StreamingContext ctxt)
			: base(ctxt.Context as Session)
		{
			// The binary read order must match the write order in GetObjectData exactly: name,
			// unit name, units per year, then the nullable discount rate and the multiplier.
			// Adding a field means appending it to both methods in the same position.
			SerializationReader reader = base.ReadObjectData(info, ctxt);
			this.DecisionName = reader.ReadString();
			this.defaultCustomTimeUnitName = reader.ReadString();
			this.DefaultCustomTimeUnitsPerYear = reader.ReadDouble();

			// v2.0
			// The following were added to make the inspection module consistent with other modules.
			DiscountRatePercentPerYear = reader.ReadNullableDouble();
			BenefitsMultiplier = reader.ReadDouble();

			// call this after all simple properties that cause validation to occur have been set			
			RewireDecisionNonFinancials();

			// Marks the object as loaded only once every field is in place.
			// SetDefaultDowntimeRates returns early until this is set.
			IsLoaded = true;
		}

		/// <summary>
		/// ISerializable
		/// </summary>
		/// <param name="info"></param>
		/// <param name="ctxt"></param>
		public override void GetObjectData(SerializationInfo info, StreamingContext ctxt)
		{
			// The base data is written first because the deserialisation constructor reads the
			// base data first through ReadObjectData.
			SerializationWriter writer = base.WriteObjectData();

			// Remember to update all version numbers when adding fields
			writer.Write(this.DecisionName);
			writer.Write(this.DefaultCustomTimeUnitName);
			writer.Write(this.DefaultCustomTimeUnitsPerYear);

			// v2.0
			// The following were added to make the inspection module consistent with other modules.
			writer.WriteNullableDouble(DiscountRatePercentPerYear);
			writer.Write(BenefitsMultiplier);

			// Call this as last operation
			writer.AddToInfo(info);
		}
		#endregion ISerializable

		#region IXmlSerializable
		/// <summary>
		/// This function is by our custom deserialization logic. So we want to keep it simple.
		/// </summary>
		/// <returns></returns>
		public override XmlSchema GetSchema()
		{
			return null;
		}

		/// <summary>
		/// Reads XML
		/// </summary>
		/// <param name="reader"></param>
		public override void ReadXml(System.Xml.XmlReader reader)
		{
			// Reads nothing unless the reader is positioned on an element, which leaves the
			// decision at its defaults for empty content.
			if (reader.MoveToContent() == XmlNodeType.Element)
			{
				base.ReadXml(reader);

				// Remember to update version numbers when adding fields
				// Also consider whether this field needs to be in BatchDecision serialization
				DecisionName = reader.ReadString("DecisionName", string.Empty);
				DefaultCustomTimeUnitName = reader.ReadString("DefaultCustomTimeUnitName", string.Empty);
				DefaultCustomTimeUnitsPerYear = reader.ReadDouble("DefaultCustomTimeUnitsPerYear");

				// These versioned groups must be read in the same order that WriteXml writes them.
				ReadPostRev4664Fields(reader);
				ReadPostRev7466Fields(reader);
				Readv3_2Fields(reader); // v3.2 fields

				// v2.0
				// The following were added to make the inspection module consistent with other modules.
				DiscountRatePercentPerYear = reader.ReadNullableDouble("DiscountRatePercentPerYear");
				// Both values are assigned directly from the file, so a stored multiplier is kept
				// as it is. Neither is recomputed from the rate here.
				BenefitsMultiplier = reader.ReadDouble("BenefitsMultiplier");
				// Defaults to false when the element is absent, so a file without this element is
				// treated as not needing a recalculation.
				PVBenefitsNeedReCalc = reader.ReadBoolean("PVBenefitsNeedReCalc", false);

				// call this after all simple properties that cause validation to occur have been set
				RewireDecisionNonFinancials();
			}
		}

		/// <summary>
		/// Writes XML
		/// </summary>
		/// <param name="writer"></param>
		public override void WriteXml(System.Xml.XmlWriter writer)
		{
			base.WriteXml(writer);

			// This needs to be updated if any of the properties are changed
			writer.Write("DecisionName", this.DecisionName);
			writer.Write("DefaultCustomTimeUnitName", this.DefaultCustomTimeUnitName);
			writer.Write("DefaultCustomTimeUnitsPerYear", this.DefaultCustomTimeUnitsPerYear);

			// The order of these groups must mirror ReadXml.
			this.WriteXmlPostRev4664Fields(writer);
			this.WriteXmlPostRev7466Fields(writer);
			this.WriteXmlv3_2Fields(writer); // v3.2 field

			// v2.0
			// The following were added to make the inspection module consistent with other modules.
			writer.Write("DiscountRatePercentPerYear", DiscountRatePercentPerYear);
			writer.Write("BenefitsMultiplier", BenefitsMultiplier);
			// Written so that a pending recalculation flag survives a save and reload, even though
			// the property is NonPersistent for XPO.
			writer.Write("PVBenefitsNeedReCalc", PVBenefitsNeedReCalc);
		}
		#endregion IXmlSerializable
		#endregion Serialization

		/// <summary>
		/// returns the first scenario that has an inspection study, or null if none
		/// </summary>
		/// <returns></returns>
		public InspectionStudy SelectedInspectionStudy
		{
			get
			{
				// The selected scenario takes priority. If none is selected, the first scenario is
				// used. In either case the result is null when that scenario's study is not an
				// InspectionStudy.
				if (this.SelectedScenario != null)
					return this.SelectedScenario.Study as InspectionStudy;
				if (Scenarios.Count > 0)
					return ((Scenario)Scenarios[0]).Study as InspectionStudy;

				return null;
			}
		}

		#region Properties

		public virtual string TimeUnitPluralLabelWithoutBrackets
		{
			get
			{
				return this.DefaultCustomTimeUnitName + TranslationManager.GetTranslation("General.Misc.Fragments.PluralSuffixWithoutBrackets");
			}
		}
		public string TimeUnitPluralLabel
		{
			get
			{
				return this.DefaultCustomTimeUnitName + TranslationManager.GetTranslation("General.Misc.Fragments.PluralSuffix");
			}
		}
		public string TimeUnitSingularLabel
		{
			get
			{
				return this.DefaultCustomTimeUnitName;
			}
		}

		/// <summary>
		/// The number of Units per year that custom T unit is defined as - whether a day, week, 30.416 days etc 
		/// </summary>
		public double DefaultCustomTimeUnitsPerYear
		{
			get
			{
				return this.defaultCustomTimeUnitsPerYear;
			}
			set
			{
				this.defaultCustomTimeUnitsPerYear = value;
				OnPropertyChanged("DefaultCustomTimeUnitsPerYear");
			}
		}

		/// <summary>
		/// The name that both singular and plural T uses. Whether it is intervals etc, days etc, week etc.
		/// </summary>
		public string DefaultCustomTimeUnitName
		{
			get
			{
				return this.defaultCustomTimeUnitName;
			}
			set
			{
				if (this.defaultCustomTimeUnitName != value)
				{
					this.defaultCustomTimeUnitName = value;
					if (!IsLoading)
					{
						// Set default units according to the time unit name
						DefaultCustomTimeUnitsPerYear = CommonUtilities.DefaultUnitsPerYear(this.defaultCustomTimeUnitName);
						OnPropertyChanged("DefaultCustomTimeUnitName");
						OnPropertyChanged("DefaultTimeUnitLabel");
						OnPropertyChanged("DefaultTimeUnitSingularLabel");
					}
				}
			}
		}


		#endregion Properties

		/// <summary>
		/// Returns true provided benefits have been calculated and expiry data has been provided
		/// </summary>
		public override bool BenefitsCalculated
		{
			get
			{
				// A null discount rate makes both rate comparisons false, so this returns false.
				// The ranges match ValidateBenefits: rate 0.01 to 100 percent, horizon above 0 and
				// up to 1000.
				return base.BenefitsCalculated && DiscountRatePercentPerYear >= 0.01 && DiscountRatePercentPerYear <= 100
				&& PlanningHorizon > 0 && PlanningHorizon <= 1000;
			}
		}

		#region v2.0 PV of costs

		/// <summary>
		/// Gets or sets the value of the nominal interest rate per year.
		/// If this properties value is not null, the present values of the direct, penalty and downtime
		/// costs and benefits, the total costs and the total expected life costs will be calculated
		/// when the print report is run for the current decision.
		/// </summary>
		public Nullable<double> DiscountRatePercentPerYear
		{
			get
			{
				return this.discountRatePercent;
			}

			set
			{
				this.discountRatePercent = value;
				// While loading, the multiplier is not recomputed. The stored BenefitsMultiplier
				// is read separately and kept.
				if (!IsLoading)
				{
					UpdateMultiplier();
					OnPropertyChanged("DiscountRatePercentPerYear");
				}
			}
		}

		/// <summary>
		/// Gets or sets the multiplier value for calculating present values of annual benefits.
		/// </summary>
		public double BenefitsMultiplier
		{
			get
			{
				return this.benefitsMultiplier;
			}

			set
			{
				this.benefitsMultiplier = value;
				if (!IsLoading)
				{
					// Any change to the multiplier outside loading flags the present-value
					// benefits as stale.
					PVBenefitsNeedReCalc = true;
					OnPropertyChanged("BenefitsMultiplier");
				}
			}
		}

		/// <summary>
		/// Starts true, so a newly created decision is treated as needing a present-value
		/// calculation.
		/// </summary>
		private bool pVBenefitsNeedReCalc = true;

		/// <summary>
		/// When PVBenefits multiplier needs to be reset this is set to true
		/// </summary>
		[NonPersistent]
		public bool PVBenefitsNeedReCalc
		{
			get { return this.pVBenefitsNeedReCalc; }
			set
			{
				this.pVBenefitsNeedReCalc = value;
				OnPropertyChanged("PVBenefitsNeedReCalc");
			}
		}

		#endregion

		#region PV Benefits
		/// <summary>
		/// Re-calculate the benefits multiplier with the 
		/// current discount rate.
		/// </summary>
		public void UpdateMultiplier()
		{
			// With no discount rate set, the multiplier keeps its previous value.
			if (DiscountRatePercentPerYear != null)
			{
				DiscountFactorCurve dCurve = new DiscountFactorCurve((double)DiscountRatePercentPerYear);
				// Falls back to 1 unit per year, meaning yearly steps, when the selected scenario
				// has no inspection study.
				double customTimeUnitsPerYear = 1.0;
				InspectionStudy insp = SelectedScenario?.Study as InspectionStudy;
				if (insp != null)
					customTimeUnitsPerYear = insp.CustomTimeUnitsPerYear;

				//fetch the sum of the discount at each t out to the decision planning horizon.
				//for the year
				double sum = 0;
				// Sums one discount factor per time unit, starting at t = 0, until n reaches
				// horizon × units per year. For example, horizon 2 with 12 units per year gives 24
				// terms at 0, 1/12, …, 23/12 years. A horizon of 2.5 at 1 unit per year gives 3
				// terms, at 0, 1 and 2.
				for (int n = 0; (double)n < PlanningHorizon*customTimeUnitsPerYear; n++)
				{
					sum += dCurve.YValue(((double)n) / customTimeUnitsPerYear);
				}

				// Assigning through the property also sets PVBenefitsNeedReCalc when not loading.
				BenefitsMultiplier = sum;
			}
		}
		#endregion

		/// <summary>
		/// Called after the sensitivity type is changed
		/// </summary>
		protected override void SensitivityTypeChanged()
		{
			// Propagation is skipped during save and load so that each study keeps its own stored
			// sensitivity type.
			if (!IsSaving && !IsLoading)
			{
				base.SensitivityTypeChanged();

				foreach (Scenario s in Scenarios)
				{
					if (s.Study != null)
						(s.Study as InspectionStudy).SensitivityType = this.SensitivityType;
				}
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether or not to uses condition grades (1-5) to describe the restoration level of the asset
		/// </summary>
		public override bool ConditionGradeInUse
		{
			get
			{
				return base.ConditionGradeInUse;
			}
			set
			{
				base.ConditionGradeInUse = value;
				// Studies are revalidated only on a user change, not while saving or loading.
				if (!IsSaving && !IsLoading)
				{
					foreach (Scenario s in Scenarios)
					{
						if (s.Study != null)
						{
							InspectionStudy aStudy = s.Study as InspectionStudy;
							aStudy.ValidateConditionGrade();
						}
					}
				}
			}
		}

		/// <summary>
		/// Indicates whether or not the scenarios have all the same T unit baseline
		/// T = Interval, If T = Interval they are all the same
		/// </summary>
		public bool ScenariosHaveCommonUnits
		{
			get
			{
				// Returns true when there are no scenarios, or when no scenario has a study.
				// Scenarios without a study are skipped. The comparison is exact double equality,
				// so 12 and 12.0000001 count as different units.
				double tUnitsPerYear = 0;
				bool first = true;
				bool result = true;
				if (Scenarios.Any())
				{
					foreach (Scenario s in Scenarios)
					{
						if (s.Study != null)
						{
							InspectionStudy inspectionStudy = s.Study as InspectionStudy;
							if (first)
							{
								first = false;
								tUnitsPerYear = inspectionStudy.CustomTimeUnitsPerYear;
							}
							else
							{
								if (inspectionStudy.CustomTimeUnitsPerYear != tUnitsPerYear)
								{
									result = false;
									break;
								}
							}
						}
					}
				}
				return result;
			}
		}

		/// <summary>
		/// Performs validation
		/// </summary>
		public override void Validate()
		{
			base.Validate();
			ValidateDefaults();
		}

		/// <summary>
		/// Validate Basic Default Data
		/// </summary>
		public override void ValidateDefaults()
		{
			base.ValidateDefaults();

			// Errors are cleared first so that a value corrected since the last pass no longer
			// reports an error.
			ClearErrors("DefaultCustomTimeUnitName");
			ClearErrors("DefaultCustomTimeUnitsPerYear");
			ClearErrors("PredictedValue");
			// Default T Unit validation
			if (DefaultCustomTimeUnitsPerYear <= 0)
				AddErrorLocalised("DefaultCustomTimeUnitsPerYear", "Inspection.Validation.Decision.DefaultCustomTimeUnitsPerYearGZero");
			if (string.IsNullOrWhiteSpace(DefaultCustomTimeUnitName))
				AddErrorLocalised("DefaultCustomTimeUnitName", "Inspection.Validation.Decision.DefaultCustomTimeUnitsPerYearMissing");
			// A null PredictedValue is allowed. Only a value that is set and not above zero is
			// flagged.
			if (PredictedValue != null && PredictedValue <= 0)
				AddErrorLocalised("PredictedValue", "Maintenance.Validation.Study.PredictedIntervalGZero");
		}

		/// <summary>
		/// Validates benefits data
		/// </summary>
		public void ValidateBenefits()
		{
			ClearErrors("DiscountRatePercentPerYear");
			ClearErrors("PlanningHorizon");

			// Validate discount rate.
			if (DiscountRatePercentPerYear < 0.01 || DiscountRatePercentPerYear > 100)
				AddErrorLocalised("DiscountRatePercentPerYear", "Lifespan.Validation.Decision.DiscountRateRange", false, 0.01, 100);

			// Validate planning horizon
			if (PlanningHorizon <= 0)
				AddErrorLocalised("PlanningHorizon", "Lifespan.Validation.Decision.PlanningHorizonGZero");
			if (PlanningHorizon > 1000)
				AddError("PlanningHorizon", TranslationManager.GetTranslation("General.Defaults.DecisionDefaults.PlanningHorizon")
					+ " " + TranslationManager.GetTranslation("General.Validation.Fragments.LTE") + " 1000 " + TranslationManager.GetTranslation("General.Misc.Time.YearOrYears"), false);
		}

		#region Autostatements

		/// <summary>
		/// Returns a list of strings that acts as the base for generating the scenario observation report.
		/// Values given as out parameters as those are needed for other sections of the print report.
		/// </summary>
		/// <param name="currencySymbol"></param>
		/// <param name="timeUnitPluralLabel"></param>
		/// <param name="timeUnitSingularLabel"></param>
		/// <returns></returns>
		public override List<string> GetRawScenarioObservations(out string currencySymbol, out string timeUnitPluralLabel,
			out string timeUnitSingularLabel)
		{
			List<string> workingList = base.GetRawScenarioObservations(out currencySymbol, out timeUnitPluralLabel,
				out timeUnitSingularLabel);

			// Overrides whatever currency symbol the base set, using the decision default.
			currencySymbol = this.DefaultCurrencySymbol;

			Scenario bestScenario = GetLowestImpactScenario(true);
			InspectionStudy iStudy = null;
			if (bestScenario != null)
				iStudy = bestScenario.Study as InspectionStudy;

			// The time unit labels come from the lowest-impact scenario's study. When there is no
			// such scenario, the labels from the base call are left unchanged.
			if (bestScenario != null)
			{
				timeUnitPluralLabel = iStudy.TimeUnitPluralLabel;
				timeUnitSingularLabel = iStudy.TimeUnitSingularLabel;

				workingList.Add(TranslationManager.GetTranslation(
					"Inspection.Autostatement.Scenario.OptimumStrategy", bestScenario.Name));
			}
			return workingList;
		}

		/// <summary>
		/// Gets a sentence that describes the optimum strategy.
		/// </summary>
		/// <returns></returns>
		public override List<string> GetRawConclusionObservations(bool includeMinMax = true, bool includeImpact = true, bool useBase = false)
		{
			List<string> results = new List<string>();

			if (this.SelectedScenario != null)
			{
				InspectionStudy iStudy = this.SelectedScenario.Study as InspectionStudy;

				// useBase switches the statement from the selected interval to the base interval.
				double interval = useBase ? iStudy.BaseInterval : iStudy.SelectedInterval;

				results.Add(string.Format("{0} {1} {2} [T].", 
					iStudy.ResultsTitle, 
					TranslationManager.GetTranslation("General.Misc.Fragments.Of")
					, MathTools.HybridRound(interval, 4, 3)));

				if (includeMinMax)
				{
					// Prints both bounds when both are set, otherwise whichever one is set, and
					// nothing when neither is set.
					if (iStudy.SelectedMinInterval != null && iStudy.SelectedMaxInterval != null)
						results.Add(string.Format("({0}: {1} [T], {2}: {3} [T]).", 
							TranslationManager.GetTranslation("Batch.Misc.CSV.Fragments.Min"),
							iStudy.SelectedMinInterval,
							TranslationManager.GetTranslation("Batch.Misc.CSV.Fragments.Max"),
							iStudy.SelectedMaxInterval));
					else if (iStudy.SelectedMinInterval != null) 
						results.Add(string.Format("({0}: {1} [T]).", 
							TranslationManager.GetTranslation("Batch.Misc.CSV.Fragments.Min"),
							iStudy.SelectedMinInterval));
					else if (iStudy.SelectedMaxInterval != null)
						results.Add(string.Format("({0}: {1} [T]).", 
							TranslationManager.GetTranslation("Batch.Misc.CSV.Fragments.Max"),
							iStudy.SelectedMaxInterval));
				}
			}
			if (includeImpact && this.SelectedScenario != null)
			{
				results.Add(string.Format("{0} [C]{1}/[TS].", 
					TranslationManager.GetTranslation("Inspection.Autostatement.Conclusion.TotalBusinessImpact"),
					MathTools.Round(this.SelectedScenario.GetTotalImpact(false, false), 3)));
				InspectionStudy iStudy = this.SelectedScenario.Study as InspectionStudy;
				Scenario bestScenario = GetLowestImpactScenario(true);
				// Starts at 0, so no difference statement is added when there is no lowest-impact
				// scenario.
				double? impactIncrease = 0;
				if (bestScenario != null && this.SelectedScenario != null)
				{
					// The difference between annual totals is divided by units per year to give a
					// figure per time unit. For example, a difference of 1200 per year with 12
					// units per year gives 100.
					impactIncrease = (this.SelectedScenario.GetTotalImpact(false, true)
						- bestScenario.GetTotalImpact(false, true)) / iStudy.CustomTimeUnitsPerYear;
				}
				// Added only when the selected scenario costs more than the best one. A zero or
				// negative difference is omitted.
				if (impactIncrease.HasValue && impactIncrease.Value > 0)
					results.Add(string.Format("{0} [C]{1}/[TS].",
						TranslationManager.GetTranslation("Inspection.Autostatement.Conclusion.DifferenceToOptimum"), 
						MathTools.HybridRound(impactIncrease, 4, 3)));
			}

			// Add the base autostatements.
			results.AddRange(base.GetRawConclusionObservations(true, true));

			return results;
		}

		/// <summary>
		/// Gets a string representing a forecast based on predicted values
		/// </summary>
		/// <returns></returns>
		public override List<string> GetForecastObservations()
		{
			List<string> results = new List<string>();

			if (this.PredictedScenario != null)
			{
				InspectionStudy iStudy = this.PredictedScenario.Study as InspectionStudy;

				results.Add(TranslationManager.GetTranslation("General.Autostatement.Scenario.ForecastStrategy",
					PredictedScenario.Name));

				if (iStudy.PredictedInterval != null)
				{
					results.Add(string.Format("{0} {1} {2} [T].", 
						iStudy.ResultsTitle,
						TranslationManager.GetTranslation("General.Misc.Fragments.Of"),
						MathTools.HybridRound(iStudy.PredictedInterval, 4, 3)));

					if (iStudy.IsCalculated)
					{
						results.Add(string.Format("{0} [C]{1}/[TS].", 
							TranslationManager.GetTranslation("Inspection.Autostatement.Conclusion.TotalBusinessImpact"),
							MathTools.Round(this.PredictedScenario.GetTotalImpact(true, false), 3)));
						// The comparison needs both studies calculated. The selected scenario's
						// side is taken as actual values (false), and the predicted side as
						// predicted values (true).
						if (this.SelectedScenario?.Study?.IsCalculated == true)
						{
							double? impactIncrease = ((this.PredictedScenario.GetTotalImpact(true, true)
								- this.SelectedScenario.GetTotalImpact(false, true)) / iStudy.CustomTimeUnitsPerYear);
							// Unlike the conclusion, a negative difference is also reported here.
							// Only zero is left out.
							if (impactIncrease != null && impactIncrease != 0)
								results.Add(string.Format("{0} [C]{1}/[TS].", 
									TranslationManager.GetTranslation("General.Autostatement.Conclusion.DifferenceToSelected"),
									MathTools.HybridRound(impactIncrease, 4, 3)));
						}
					}
				}
			}

			results.AddRange(base.GetForecastObservations());
			return results;
		}
		#endregion autostatements

		/// <summary>
		/// Loads the default downtime rates based on the default downitme time unit - scenarios in decision
		/// </summary>
		protected override void SetDefaultDowntimeRates()
		{
			// Skipped before loading finishes, so that stored study rates are not overwritten by
			// decision defaults while loading.
			if (!IsLoaded)
				return;

			foreach (Scenario aScenario in this.Scenarios)
			{
				InspectionStudy iStudy = aScenario.Study as InspectionStudy;
				if (iStudy != null)
				{
					// The studies receive both the default values and an explicit reset to those
					// rates.
					iStudy.DefaultDowntimeRatesPlanned = this.DefaultDowntimeRatesPlanned;
					iStudy.DefaultDowntimeRatesUnplanned = this.DefaultDowntimeRatesUnplanned;
					iStudy.SetDefaultDowntimeRates(this.DefaultDowntimeRatesPlanned, this.DefaultDowntimeRatesUnplanned);
				}
			}
		}

		#region IScheduleFeeder Members

		public string SchedulePlannedTaskID
		{
			get
			{
				if (this.SelectedInspectionStudy != null)
					return SelectedInspectionStudy.PlannedTaskID;
				else
					return string.Empty;
			}
		}

		public string FeederUniqueID
		{
			get
			{
				//DecisionRef-VersionRef-Name-StudyName-ScenarioOid
				if (this.SelectedInspectionStudy != null)
					return this.DecisionRef + '-' + this.VersionRef + '-' + this.DecisionName + '-'
						+ this.SelectedInspectionStudy?.Name + '-' + this.SelectedScenario?.Oid;
				else
					//DecisionRef-VersionRef-Decisionname-DecisionOid
					return this.DecisionRef + '-' + this.VersionRef + '-' + this.DecisionName + '-' + this.Oid;
			}
		}

		/// <summary>
		/// returns false as inspection is only thing that uses this - ignored
		/// </summary>
		public bool HasIndependentFirstEvent
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// returns false as inspection is only thing that uses this - ignored
		/// </summary>
		public bool FirstEventDueImmediatelyIfNewInPlan
		{
			get
			{
				return false;
			}
		}

		public int ScheduleEarliestUpgrade
		{
			get
			{
				return 1;
			}
		}

		public int ScheduleLatestUpgrade
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// Not applicable for inspection module
		/// </summary>
		public Nullable<int> SchedulePreferredInitialEventTiming
		{
			get
			{
				// not applicable for inspection module
				return null;
			}
		}

		/// <summary>
		/// Not applicable for inspection module
		/// </summary>
		public Nullable<int> ScheduleCurrentInitialEventTiming
		{
			get
			{
				// not applicable for inspection module
				return null;
			}
		}

		/// <summary>
		/// Not applicable for inspection module
		/// </summary>
		public Nullable<int> ScheduleMaxInitialEventTimingConstraint
		{
			get
			{
				// not applicable for inspection module
				return null;
			}
		} 



		public int ScheduleMinInterval
		{
			get
			{
				if (this.SelectedInspectionStudy != null && SelectedInspectionStudy.IsCalculated)
				{
					// A stored positive minimum is used as is. Otherwise the minimum is half of
					// the smaller of the selected and current intervals. For example, selected 10
					// and current 8 give 4.
					if (SelectedInspectionStudy.SelectedMinInterval != null
					&& SelectedInspectionStudy.SelectedMinInterval > 0)
						return Convert.ToInt32(SelectedInspectionStudy.SelectedMinInterval);
					else
					{
						int interval = Convert.ToInt32(SelectedInspectionStudy.SelectedInterval);
						if (SelectedInspectionStudy.CurrentInterval != null
						&& SelectedInspectionStudy.CurrentInterval > 0)
							interval = Math.Min(interval, Convert.ToInt32((double)SelectedInspectionStudy.CurrentInterval));
						// Convert.ToInt32 rounds halves to even, so 7 gives 4 but 5 gives 2, and 1
						// gives 0.
						return Convert.ToInt32(interval * 0.5);
					}
				}
				else
				{
					// Before calculation, half the current interval is used, or 1 when there is
					// none.
					if (this.SelectedInspectionStudy != null && SelectedInspectionStudy.CurrentInterval != null
					&& SelectedInspectionStudy.CurrentInterval > 0)
						return Convert.ToInt32((double)SelectedInspectionStudy.CurrentInterval * 0.5);
					else
						return 1;
				}
			}
		}

		public int ScheduleMaxInterval
		{
			get
			{
				if (this.SelectedInspectionStudy != null)
				{
					if (SelectedInspectionStudy.IsCalculated)
					{
						if (SelectedInspectionStudy.SelectedMaxInterval != null
						&& SelectedInspectionStudy.SelectedMaxInterval > 0)
						{
							// A positive constraint caps the stored maximum.
							if (SelectedInspectionStudy.HasConstraints && SelectedInspectionStudy.MaxInterval != null
							&& SelectedInspectionStudy.MaxInterval > 0)
								return Convert.ToInt32(Math.Min((double)SelectedInspectionStudy.SelectedMaxInterval,
									(double)SelectedInspectionStudy.MaxInterval));
							else
								return Convert.ToInt32(SelectedInspectionStudy.SelectedMaxInterval);
						}
					}

					// Reached when there is no usable stored maximum. The constraint wins over the
					// interval-based fallbacks below.
					if (SelectedInspectionStudy.HasConstraints && SelectedInspectionStudy.MaxInterval != null
					&& SelectedInspectionStudy.MaxInterval > 0)
						return Convert.ToInt32(SelectedInspectionStudy.MaxInterval);

					if (SelectedInspectionStudy.IsCalculated)
					{
						// Twice the larger of the selected and current intervals. For example,
						// selected 10 and current 12 give 24.
						int interval = Convert.ToInt32(SelectedInspectionStudy.SelectedInterval);
						if (SelectedInspectionStudy.CurrentInterval != null
						&& SelectedInspectionStudy.CurrentInterval > 0)
							interval = Math.Max(interval, Convert.ToInt32((double)SelectedInspectionStudy.CurrentInterval));
						return Convert.ToInt32(interval * 2);
					}
					if (SelectedInspectionStudy.CurrentInterval != null
					&& SelectedInspectionStudy.CurrentInterval > 0)
						return Convert.ToInt32((double)SelectedInspectionStudy.CurrentInterval * 2);
				}

				// Also returned for a study that is neither calculated nor has a current or
				// constrained interval.
				return 2;
			}
		}

		public Nullable<int> SchedulePreferredInterval
		{
			get
			{
				// Before calculation, the current interval is used, which may be null.
				if (this.SelectedInspectionStudy != null && this.SelectedInspectionStudy.IsCalculated)
				{
					return Convert.ToInt32(SelectedInspectionStudy.SelectedInterval);
				}
				else
					return ScheduleCurrentInterval;
			}
		}

		public Nullable<int> ScheduleCurrentInterval
		{
			get
			{
				if (this.SelectedInspectionStudy != null)
				{
					if (SelectedInspectionStudy.CurrentInterval != null)
						return Convert.ToInt32((double)SelectedInspectionStudy.CurrentInterval);
				}
				return null;
			}
		}

		public Nullable<int> ScheduleMaxIntervalConstraint
		{
			get
			{
				if (this.SelectedInspectionStudy != null && SelectedInspectionStudy.HasConstraints)
				{
					if (SelectedInspectionStudy.MaxInterval != null)
						return Convert.ToInt32(SelectedInspectionStudy.MaxInterval);
				}
				return null;
			}
		}

		public double SchedulePlannedCost
		{
			get
			{
				if (SelectedInspectionStudy != null)
				{
					SampleRangeCalc cost = this.SelectedInspectionStudy.DirectCosts.GetCost();
					return cost.Expected;
				}
				return 0;
			}
		}

		public double ScheduleOneOffCosts
		{
			get
			{
				//one off costs are never applicable for inspection
				return 0;
			}
		}

		/// <summary>
		/// Not applicable for Inspection module
		/// </summary>
		public double ScheduleRestoreFailureCost
		{
			get
			{
				// Not applicable for Inspection module
				return 0;
			}
		}

		public double ScheduleShutdownDuration
		{
			get
			{
				if (this.SelectedInspectionStudy != null)
				{
					SampleRangeCalc cost = this.SelectedInspectionStudy.DowntimePenaltyCosts.Duration.GetCost();
					return cost.Expected;
				}
				return 0;
			}
		}

		/// <summary>
		/// Temporary field
		/// </summary>
		public double ScheduleOneOffShutdownDuration
		{
			get
			{
				return 0;
			}
		}

		public string ScheduleAssetGroupID
		{
			get
			{
				if (this.AssetGroup != null)
					return this.AssetGroup.GroupId;
				else
					return string.Empty;
			}
		}

		public string ScheduleAssetGroupName
		{
			get
			{
				if (this.AssetGroup != null)
					return this.AssetGroup.Name;
				else
					return string.Empty;
			}
		}

		public string ScheduleDecisionName
		{
			get
			{
				return this.DecisionName;
			}
		}

		public string ScheduleDecisionReference
		{
			get
			{
				return this.DecisionRef;
			}
		}

		public string ScheduleDecisionVersion
		{
			get
			{
				return this.VersionRef;
			}
		}

		public string SchedulePlannedTaskName
		{
			get
			{
				if (this.SelectedInspectionStudy != null)
					return SelectedInspectionStudy.TaskName;
				else
					return TranslationManager.GetTranslation("Inspection.Misc.Fragments.DefaultTaskName");
			}
		}

		public bool ScheduleFeederIsCalculated
		{
			get
			{
				return this.SelectedInspectionStudy != null && this.SelectedInspectionStudy.IsCalculated;
			}
		}

		public bool ScheduleFeederHasOpportunityInterval
		{
			get
			{
				if (this.SelectedInspectionStudy != null)
				{
					// A null opportunity interval, or one of zero or less, counts as no
					// opportunity interval.
					if (SelectedInspectionStudy.OpportunityInterval != null)
						return SelectedInspectionStudy.OpportunityInterval > 0;
				}
				return false;
			}
		}

		public bool ScheduleFeederHasADiscountRate
		{
			get
			{
				// The inspection feeder never reports a discount rate to scheduling, even when
				// DiscountRatePercentPerYear is set.
				return false;
			}
		}

		public double ScheduleDiscountRatePercentPerYear
		{
			get
			{
				return 0;
			}
		}

		public double ScheduleCustomTimeUnitsPerYear
		{
			get
			{
				// Defaults to 1 per year when there is no inspection study, matching
				// UpdateMultiplier.
				if (this.SelectedInspectionStudy != null)
					return SelectedInspectionStudy.CustomTimeUnitsPerYear;
				else
					return 1;
			}
		}

		public string ScheduleCurrencyUnit
		{
			get
			{
				return this.DefaultCurrencySymbol;
			}
		}

		public double ScheduleDowntimeUnitsPerYear
		{
			get
			{
				return CommonUtilities.GetDowntimeUnitsPerYear(this.DefaultAssetDowntimeUnitEnum);
			}
		}

		#endregion

		#region IStampFeeder Members

		public double StampPlannedCostDirect1
		{
			get
			{
				if (this.SelectedInspectionStudy != null)
				{
					SampleRangeCalc cost = this.SelectedInspectionStudy.DirectCosts.GetCost();
					return cost.Expected;
				}
				return 0;
			}
		}
		public double StampPlannedCostDirect2
		{
			get
			{
				//one off costs are never applicable for inspection
				return 0;
			}
		}

		/// <summary>
		/// Not Applicable for Inspection Module
		/// </summary>
		public double StampPlannedCostDirect3
		{
			get
			{
				//not applicable for inspection
				return 0;
			}
		}

		public double StampPlannedCostPenalty
		{
			get
			{
				if (this.SelectedInspectionStudy != null)
				{
					SampleRangeCalc cost = this.SelectedInspectionStudy.PenaltyCosts.GetCost();
					return cost.Expected;
				}
				return 0;
			}
		}

		public double StampPlannedCostDowntime
		{
			get
			{
				if (this.SelectedInspectionStudy != null)
				{
					// The study is marked loaded before its downtime totals are read.
					if (!this.SelectedInspectionStudy.IsLoaded)
						this.SelectedInspectionStudy.SetLoaded(false);

					double total = this.SelectedInspectionStudy.DowntimePenaltyCosts.Total.Expected;
					return  total;
				}
				return 0;
			}
		}

		public double StampPlannedDowntimeDuration
		{
			get
			{
				if (this.SelectedInspectionStudy != null)
				{
					SampleRangeCalc cost = this.SelectedInspectionStudy.DowntimePenaltyCosts.Duration.GetCost();
					return cost.Expected;
				}
				return 0;
			}
		}

		public double StampEndOfLife
		{
			get
			{
				//only applicable to replacement
				return 0;
			}
		}

		public double StampContinuousOperatingCost
		{
			get
			{
				//inspection doesn't effect normal operation costs or benefits.
				return 0;
			}
		}

		public double StampDiscreteOperatingCost
		{
			get
			{
				//not applicable
				return 0;
			}
		}

		public double StampPerformanceCost
		{
			get
			{
				//not applicable
				return 0;
			}
		}

		public double StampContinuousOperatingBenefit
		{
			get
			{
				//not applicable
				return 0;
			}
		}

		public double StampDiscreteOperatingBenefit
		{
			get
			{
				//not applicable
				return 0;
			}
		}

		public double StampRiskCostDirect1
		{
			get
			{
				InspectionStudy iStudy = SelectedInspectionStudy;
				if (iStudy == null)
					return 0;

				// Costs are added only for the failure modes the study has enabled.
				// Permissible-limit costs count only when prediction is enabled and passing the
				// limit carries costs.
				double totalDirect = 0;
				if (iStudy.HasFindingHiddenFailures)
				{
					totalDirect += iStudy.FailureFinding.DirectCosts.GetCost().Expected;
				}

				if (iStudy.HasMonitoringToPredictFailure)
				{
					totalDirect += iStudy.FailurePrediction.OperationalFailureDirectCosts.GetCost().Expected;
					if (iStudy.FailurePrediction.FailureHasCostsIfPassingLimit)
					{
						totalDirect += iStudy.FailurePrediction.PermissibleLimitDirectCosts.GetCost().Expected;
					}
				}
				return totalDirect;
			}
		}

		public double StampRiskCostDirect2
		{
			get
			{
				//one off costs are never applicable for inspection
				return 0;
			}
		}

		/// <summary>
		/// Not Applicable for Inspection Module
		/// </summary>
		public double StampRiskCostDirect3
		{
			get
			{
				return 0;
			}
		}

		public double StampRiskCostPenalty
		{
			get
			{
				InspectionStudy iStudy = SelectedInspectionStudy;
				if (iStudy == null)
					return 0;

				// Built the same way as StampRiskCostDirect1, using penalty costs.
				double totalPenalty = 0;
				if (iStudy.HasFindingHiddenFailures)
				{
					totalPenalty += iStudy.FailureFinding.PenaltyCosts.GetCost().Expected;
				}

				if (iStudy.HasMonitoringToPredictFailure)
				{
					totalPenalty += iStudy.FailurePrediction.OperationalFailurePenaltyCosts.GetCost().Expected;
					if (iStudy.FailurePrediction.FailureHasCostsIfPassingLimit)
					{
						totalPenalty += iStudy.FailurePrediction.PermissibleLimitPenaltyCosts.GetCost().Expected;
					}
				}
				return totalPenalty;
			}
		}

		public double StampRiskCostDowntime
		{
			get
			{
				InspectionStudy iStudy = SelectedInspectionStudy;
				if (iStudy == null)
					return 0;

				// Built the same way as StampRiskCostDirect1, using downtime penalty totals.
				double totalDowntime = 0;
				if (iStudy.HasFindingHiddenFailures)
				{
					totalDowntime += iStudy.FailureFinding.DowntimePenaltyCosts.Total.Expected;
				}

				if (iStudy.HasMonitoringToPredictFailure)
				{
					totalDowntime += iStudy.FailurePrediction.OperationalFailureDowntimePenaltyCosts.Total.Expected;
					if (iStudy.FailurePrediction.FailureHasCostsIfPassingLimit)
					{
						totalDowntime += iStudy.FailurePrediction.PermissibleLimitDowntimePenaltyCosts.Total.Expected;
					}
				}
				return totalDowntime;
			}
		}

		public Nullable<System.DateTime> ScheduleDateLastDone
		{
			get
			{
				if (this.SelectedInspectionStudy != null)
					return SelectedInspectionStudy.DateLastInspected;
				return null;
			}
		}

		public Nullable<System.DateTime> ScheduleDateNextDue
		{
			get
			{
				//not applicable to an inspection
				return null;
			}
		}
		public Nullable<System.DateTime> ScheduleEarliestDate
		{
			get
			{
				//not applicable to an inspection
				return null;
			}
		}

		public Nullable< System.DateTime> ScheduleLatestDate
		{
			get
			{
				//not applicable to an inspection
				return null;
			}
		}

		public bool HasConditionGrade
		{
			get
			{
				return ConditionGradeInUse;
			}
		}

		/// <param name="virtualAge"></param>
		/// <param name="timeUnitsPerYear"></param>
		public byte GetConditionGrade(double virtualAge, double timeUnitsPerYear)
		{
			if (this.SelectedInspectionStudy != null)
				return this.SelectedInspectionStudy.GetConditionGrade(virtualAge, timeUnitsPerYear);
			else
				return 1;

		}

		/// <param name="conditionGrade"></param>
		/// <param name="asAtDate"></param>
		public DateTime GetLastDoneFromConditionGrade(int conditionGrade, DateTime asAtDate)
		{
			// With no inspection study, the reference date itself is returned as the last-done
			// date.
			if (this.SelectedInspectionStudy != null)
				return SelectedInspectionStudy.GetLastDoneFromConditionGrade(conditionGrade, asAtDate);
			else
				return asAtDate;
		}
		#endregion IStampFeeder Members

		#region ICostingFeeder Members
		public bool HasRunToFailure
		{
			get
			{
				//not currently applicable - so we may need to generate our own
				return false;
			}
		}

		public bool HasRunToFailureFirstEvent
		{
			get
			{
				return false;
			}
		}

		public Nullable<int> ScheduleRunToFailureInterval
		{
			get
			{
				return null;
			}
		}

		public Nullable<int> ScheduleRunToFailureIntervalFirstEvent
		{
			get
			{
				return null;
			}
		}

		/// <summary>
		/// Indicates if the inspection decision is used by the Lifecycle Stamp program
		/// </summary>
		public bool IsStampCompatible
		{
			get
			{
				// Always false, so the Stamp feeder members above are served but the decision
				// reports itself as not used by the Lifecycle Stamp program.
				return false;
			}
		}

		public double ScheduleStudyAge
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// The time unit value date in study to start calculations from.
		/// </summary>
		public Nullable<double> SchedulePreEventTiming
		{
			get
			{
				return null;
			}
		}

		#endregion
	}
}
