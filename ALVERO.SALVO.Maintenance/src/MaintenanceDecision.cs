/*
 * Holds a maintenance-optimiser decision and keeps each scenario's MaintenanceStudy in step with
 * it. The decision stores the default custom time unit, the discount rate, the benefits multiplier
 * and the prolongation cost treatment. Those values are saved both by the binary SerializationInfo
 * path and by the XML path, and each path reads fields in the exact order it writes them. Setting
 * changes are pushed down to every scenario's study: sensitivity, condition-grade validation,
 * downtime rates and non-financial cost syncing. Autostatement text is built from the selected,
 * lowest-impact and predicted scenarios. The IScheduleFeeder members report the intervals, costs
 * and dates of SelectedMaintenanceStudy, and fall back to fixed defaults when no study is
 * available.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.Xml;
using System.Xml.Serialization;
using DevExpress.Xpo;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Maths;
using ALVERO.SALVO.Licensing;

namespace ALVERO.SALVO.Maintenance
{
	/// <summary>
	/// XPO's ParentTable inheritance mapping stores this subclass's persistent fields in the table
	/// of DecisionVersion rather than in a table of its own.
	/// </summary>
	[Serializable, MapInheritance(MapInheritanceType.ParentTable)]
	public class MaintenanceDecision : DecisionVersion, ISerializable, IXmlSerializable, IScheduleFeeder
	{
		#region Private Fields

		/// <summary>
		/// Used when no study stipulates.  Avoid repetative checking, wire up and roll back.
		/// </summary>
		private double defaultCustomTimeUnitsPerYear;

		/// <summary>
		/// Used when no study stipulates.  Avoid repetative checking, wire up and roll back.
		/// </summary>
		private string defaultCustomTimeUnitName;

		/// <summary>
		/// Discount rate as percent per TimeUnitPluralLabel (/100 for rate).
		/// </summary>
		private double? discountRatePercent;
		/// <summary>
		/// Sum of discount factors over the planning horizon, normally produced by
		/// UpdateMultiplier; assigning it through the property flags present-value benefits for
		/// recalculation.
		/// </summary>
		private double benefitsMultiplier;

		// Rev 11527
		private CostTreatmentEnum prolongationCostTreatment;

		#endregion Private Fields

		#region Constructors

		// For XPO use only.
		protected MaintenanceDecision() { }

		/// <summary>
		/// Unlike the other constructors, this one sets neither module type nor sensitivity type,
		/// so both stay at whatever the base class or the persisted record supplies.
		/// </summary>
		public MaintenanceDecision(Session session)
			: base(session)
		{
		}

		/// <summary>
		/// For maintenance module, always sets module type to maintenance optimiser, and sensitivity to constrained optimisation.
		/// </summary>
		/// <param name="session">Session.</param>
		/// <param name="initialise">If true, use default values wherever possible when constructing the object.</param>
		public MaintenanceDecision(Session session, bool initialise)
			: base(session, initialise)
		{
			// Assigned after the base constructor has run, so these values override whatever the
			// base initialisation chose.
			ModuleType = ModuleTypeEnum.Maintenance;
			SensitivityType = SensitivityTypeEnum.MinMax;
		}

		/// <summary>
		/// For maintenance module, always sets module type to maintenance optimiser, and sensitivity to constrained optimisation.
		/// </summary>
		/// <param name="session">Session.</param>
		/// <param name="templateDecision">Template decision.</param>
		public MaintenanceDecision(Session session, DecisionVersion templateDecision)
			: base(session, templateDecision)
		{
			ModuleType = ModuleTypeEnum.Maintenance;
			SensitivityType = SensitivityTypeEnum.MinMax;
		}

		/// <summary>
		/// Deserialisation constructor.
		/// </summary>
		public MaintenanceDecision(SerializationInfo info, StreamingContext ctxt)
			: base(ctxt.Context as Session)
		{
			// ReadObjectData restores the base class's fields and returns a reader for the
			// remaining data. The reads below must follow GetObjectData's write order exactly:
			// name, unit name, units per year, treatment as an int, nullable rate, then
			// multiplier.
			SerializationReader reader = ReadObjectData(info, ctxt);

			DecisionName = reader.ReadString();
			// Writes the field rather than the property, which skips the setter's side effects:
			// resetting units per year from the name and raising change notifications. The stored
			// units-per-year value read next therefore survives.
			defaultCustomTimeUnitName = reader.ReadString();
			DefaultCustomTimeUnitsPerYear = reader.ReadDouble();
			ProlongationCostTreatment = (CostTreatmentEnum)reader.ReadInt32();
			// The multiplier is read after the rate, so if the rate setter recomputes the
			// multiplier, the stored multiplier read next still wins.
			DiscountRatePercentPerYear = reader.ReadNullableDouble();
			BenefitsMultiplier = reader.ReadDouble();
			RewireDecisionNonFinancials();			
			// Set last: SetDefaultDowntimeRates ignores calls until IsLoaded is true, so downtime
			// rates are not pushed to studies part-way through deserialisation.
			IsLoaded = true;
		}

		#endregion Constructors

		#region Upgrade Support

		/// <summary>
		/// The base upgrade runs first, then each scenario whose study is a MaintenanceStudy
		/// upgrades that study; scenarios with no study or another study type are skipped.
		/// </summary>
		public override void UpgradeFields()
		{
			base.UpgradeFields();

			foreach (Scenario scen in Scenarios)
			{
				if (scen.Study is MaintenanceStudy)
				{
					(scen.Study as MaintenanceStudy).UpgradeFields();
				}
			}
		}

		#endregion Upgrade Support

		#region Public Helper Methods

		/// <summary>
		/// After the base sync, every detailed-cost collection in the study is aligned with
		/// AvailableNonFinancials. That covers the study's own detailed costs, the failure-mode
		/// costs of each unplanned replace and of each patch continue, and finally the smooth
		/// cashflow schedules.
		/// </summary>
		public override void SyncScenarioWithNonFinancials(Scenario s)
		{
			base.SyncScenarioWithNonFinancials(s);

			if (s.Study != null)
			{
				if (s.Study != null && s.Study is MaintenanceStudy)
				{
					MaintenanceStudy maintStudy = s.Study as MaintenanceStudy;
					if (maintStudy == null)
					    return;
					if (maintStudy.DetailedCosts != null)
						maintStudy.DetailedCosts.SyncDetailCosts(AvailableNonFinancials);

					if (maintStudy.UnplannedReplaces != null)
					{
						// The failure-mode collections are gathered into a list first, and each
						// one is then synced against the same AvailableNonFinancials.
						foreach (DetailedCostBaseCollection<FailureModeDetailedCost> coll in maintStudy.UnplannedReplaces.Select(x => x.FailureModeDetailedCosts).ToList())
							coll.SyncDetailCosts(AvailableNonFinancials);						
					}

					if (maintStudy.PatchContinues != null)
					{
						foreach (DetailedCostBaseCollection<FailureModeDetailedCost> coll in maintStudy.PatchContinues.Select(x => x.FailureModeDetailedCosts).ToList())
							coll.SyncDetailCosts(AvailableNonFinancials);
					}

					DecisionNonFinancial.SynchCollectionForAvailableNonFinancials(Session, maintStudy.SmoothCashflowSchedules, AvailableNonFinancials);
				}
			}
		}

		/// <summary>
		/// WriteObjectData writes the base class's fields first. The values after it must stay in
		/// the same order as the deserialisation constructor reads them, and the enum goes out as
		/// an int, so renumbering CostTreatmentEnum changes the meaning of stored data.
		/// </summary>
		public override void GetObjectData(SerializationInfo info, StreamingContext ctxt)
		{
			SerializationWriter writer = WriteObjectData();

			writer.Write(DecisionName);
			writer.Write(DefaultCustomTimeUnitName);
			writer.Write(DefaultCustomTimeUnitsPerYear);
			writer.Write((int)ProlongationCostTreatment);
			writer.WriteNullableDouble(DiscountRatePercentPerYear);
			writer.Write(BenefitsMultiplier);

			writer.AddToInfo(info);
		}

		/// <summary>
		/// Returning null from GetSchema is what IXmlSerializable allows; ReadXml and WriteXml do
		/// the actual work.
		/// </summary>
		public override XmlSchema GetSchema()
		{
			return null;
		}

		/// <summary>
		/// Only runs when the content is an element. Missing strings default to an empty string and
		/// a missing PVBenefitsNeedReCalc to false. The revision-grouped helpers sit between the
		/// unit settings and the prolongation treatment, mirroring WriteXml's order.
		/// </summary>
		public override void ReadXml(XmlReader reader)
		{
			if (reader.MoveToContent() == XmlNodeType.Element)
			{
				base.ReadXml(reader);

				DecisionName = reader.ReadString("DecisionName", "");
				defaultCustomTimeUnitName = reader.ReadString("DefaultCustomTimeUnitName", "");
				DefaultCustomTimeUnitsPerYear = reader.ReadDouble("DefaultCustomTimeUnitsPerYear");

				ReadPostRev4664Fields(reader);
				ReadPostRev7466Fields(reader);
				Readv3_2Fields(reader);

				// The treatment is stored as an int, matching the cast in WriteXml.
				ProlongationCostTreatment = (CostTreatmentEnum)reader.ReadInt32("ProlongationCostTreatment");

				// Rev 11527
				DiscountRatePercentPerYear = reader.ReadNullableDouble("DiscountRatePercentPerYear");

				BenefitsMultiplier = reader.ReadDouble("BenefitsMultiplier");

				// PVBenefitsNeedReCalc is marked NonPersistent for XPO, but it still travels
				// through XML, so a round trip keeps the recalculation flag.
				PVBenefitsNeedReCalc = reader.ReadBoolean("PVBenefitsNeedReCalc", false);

				// Runs once every field has been read.
				RewireDecisionNonFinancials();
			}
		}

		/// <summary>
		/// Writes the same names in the same order that ReadXml reads them; any new field has to be
		/// added at the matching point in both methods.
		/// </summary>
		public override void WriteXml(XmlWriter writer)
		{
			base.WriteXml(writer);
			
			writer.Write("DecisionName", DecisionName);
			writer.Write("DefaultCustomTimeUnitName", DefaultCustomTimeUnitName);
			writer.Write("DefaultCustomTimeUnitsPerYear", DefaultCustomTimeUnitsPerYear);

			WriteXmlPostRev4664Fields(writer);
			WriteXmlPostRev7466Fields(writer);
			WriteXmlv3_2Fields(writer);
			
			writer.Write("ProlongationCostTreatment", (int)ProlongationCostTreatment);

			// Rev 11527
			writer.Write("DiscountRatePercentPerYear", DiscountRatePercentPerYear);

			writer.Write("BenefitsMultiplier", BenefitsMultiplier);

			writer.Write("PVBenefitsNeedReCalc", PVBenefitsNeedReCalc);
		}

		#endregion ISerializable and IXMLSerializable Members

		#region Public Properties and Methods

		/// <summary>
		/// Uses the selected scenario's study if a scenario is selected, otherwise the first
		/// scenario's study, otherwise null. A selected scenario whose study is not a
		/// MaintenanceStudy yields null rather than falling back to the first scenario. Most
		/// schedule-feeder members below go through this property.
		/// </summary>
		public MaintenanceStudy SelectedMaintenanceStudy
		{
			get
			{
				if (SelectedScenario != null) return SelectedScenario.Study as MaintenanceStudy;

				if (Scenarios.Count > 0)
				{
					// no selected scenario, so get Scenario[0].
					return ((Scenario)Scenarios[0]).Study as MaintenanceStudy;
				}

				return null;
			}
		}

		/// <summary>
		/// Joins the unit name and a translated plural suffix; it is virtual, unlike the bracketed
		/// form below.
		/// </summary>
		public virtual string TimeUnitPluralLabelWithoutBrackets
		{
			get
			{
				return DefaultCustomTimeUnitName + TranslationManager.GetTranslation("General.Misc.Fragments.PluralSuffixWithoutBrackets");
			}
		}

		public string TimeUnitPluralLabel
		{
			get
			{
				return DefaultCustomTimeUnitName + TranslationManager.GetTranslation("General.Misc.Fragments.PluralSuffix");
			}
		}

		public string TimeUnitSingularLabel
		{
			get
			{
				return DefaultCustomTimeUnitName;
			}
		}

		/// <summary>
		/// The setter has no equality check, so every assignment outside loading raises a change
		/// notification.
		/// </summary>
		public double DefaultCustomTimeUnitsPerYear
		{
			get { return defaultCustomTimeUnitsPerYear; }
			set
			{
				defaultCustomTimeUnitsPerYear = value;
				if (!IsLoading)
					OnPropertyChanged("DefaultCustomTimeUnitsPerYear", true, true);
			}
		}

		/// <summary>
		/// Acts only when the name actually changes. Outside loading it also resets units per year
		/// from CommonUtilities.DefaultUnitsPerYear for the new name, so a custom per-year count
		/// must be set after the name, not before it.
		/// </summary>
		public string DefaultCustomTimeUnitName
		{
			get { return defaultCustomTimeUnitName; }
			set 
			{
				if (defaultCustomTimeUnitName != value)
				{
					defaultCustomTimeUnitName = value;
					if (!IsLoading)
					{
						DefaultCustomTimeUnitsPerYear = CommonUtilities.DefaultUnitsPerYear(defaultCustomTimeUnitName);
						OnPropertyChanged("DefaultCustomTimeUnitName", true, true);
						OnPropertyChanged("DefaultTimeUnitLabel", true, true);
						OnPropertyChanged("DefaultTimeUnitSingularLabel", true, true);
					}
				}
			}
		}

		/// <summary>
		/// Requires the base condition plus a discount rate from 0.01 to 100 inclusive and a
		/// planning horizon above 0 and up to 1000, the same ranges ValidateBenefits reports on. A
		/// rate of 0.005 or a null rate gives false.
		/// </summary>
		public override bool BenefitsCalculated
		{
			get
			{
				return base.BenefitsCalculated
					&& DiscountRatePercentPerYear != null
					&& DiscountRatePercentPerYear >= 0.01
					&& DiscountRatePercentPerYear <= 100.0
					&& PlanningHorizon > 0
					&& PlanningHorizon <= 1000;
			}
		}

		/// <summary>
		/// Outside loading, a new rate recomputes the benefits multiplier before the change
		/// notification is raised; setting the rate to null leaves the multiplier as it was.
		/// </summary>
		public double? DiscountRatePercentPerYear
		{
			get { return discountRatePercent; }
			set 
			{
				discountRatePercent = value;
				if (!IsLoading)
				{
					UpdateMultiplier();
					OnPropertyChanged("DiscountRatePercentPerYear", true, true);
				}
			}
		}

		/// <summary>
		/// Every assignment outside loading marks present-value benefits for recalculation,
		/// including assignments made by UpdateMultiplier.
		/// </summary>
		public double BenefitsMultiplier
		{
			get { return benefitsMultiplier; }
			set 
			{
				benefitsMultiplier = value;
				if (!IsLoading)
				{
					PVBenefitsNeedReCalc = true;
					OnPropertyChanged("BenefitsMultiplier", true, true);
				}
			}
		}

		/// <summary>
		/// Starts true, so a newly created decision always asks for its present-value benefits to
		/// be calculated.
		/// </summary>
		private bool pVBenefitsNeedReCalc = true;
		[NonPersistent]
		public bool PVBenefitsNeedReCalc
		{
			get { return pVBenefitsNeedReCalc; }
			set
			{
				pVBenefitsNeedReCalc = value;
				// Unlike the other setters, this one raises its notification even while loading.
				OnPropertyChanged("PVBenefitsNeedReCalc", true, true);
			}
		}

		/// <summary>
		/// Sums the discount factor at each time step across the planning horizon. Steps are 1/tu
		/// years apart, where tu is the selected study's units per year, or 1 when no
		/// MaintenanceStudy is selected; the first-scenario fallback is not used here. For a
		/// horizon of 2 and tu of 4, i runs 0 to 7 and the factors at 0, 0.25 … 1.75 years are
		/// added.
		/// </summary>
		public void UpdateMultiplier()
		{
			if (DiscountRatePercentPerYear != null)
			{
				DiscountFactorCurve dfCurve = new DiscountFactorCurve((double)DiscountRatePercentPerYear);
				double tu = 1.0;
				MaintenanceStudy study = SelectedScenario?.Study as MaintenanceStudy;
				if (study != null)
					tu = study.CustomTimeUnitsPerYear;
				
				double dfTotal = 0.0;

				// The loop runs while i is below the product, so a non-integer product rounds the
				// step count up, and a horizon of 0 leaves the total at 0.
				for (int i = 0; i < (PlanningHorizon * tu); i++)
					dfTotal += dfCurve.YValue(i / tu);

				// Assigned through the property, which also flags present-value benefits for
				// recalculation.
				BenefitsMultiplier = dfTotal;
			}
		}

		/// <summary>
		/// Does nothing at all while saving or loading, not even the base handling. Otherwise each
		/// scenario study takes on the decision's sensitivity type.
		/// </summary>
		protected override void SensitivityTypeChanged()
		{
			if (!IsSaving && !IsLoading)
			{
				base.SensitivityTypeChanged();

				foreach (Scenario scen in Scenarios)
					if (scen.Study != null)
						(scen.Study as MaintenanceStudy).SensitivityType = SensitivityType;
			}
		}

		/// <summary>
		/// The base value is always stored. Each scenario's study re-validates its condition grade
		/// only outside saving and loading.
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
				if (!IsSaving && !IsLoading)
				{
					foreach (Scenario scen in Scenarios)
						if (scen.Study != null)
							(scen.Study as MaintenanceStudy).ValidateConditionGrade();
				}
			}
		}

		/// <summary>
		/// Defaults to discount if fail to prolong, but can overridden in failure mode replace.
		/// </summary>
		[ColumnDefaultValue(CostTreatmentEnum.Discount)]
		public CostTreatmentEnum ProlongationCostTreatment
		{
			// When UseDefaultCostTreatments is on, the getter returns Discount whatever is stored.
			// GetObjectData and WriteXml read through the getter, so in that case they write
			// Discount. The setter stores the value, flags BenefitsNeedReCalc and notifies, even
			// while loading.
			get
			{
				if (!UseDefaultCostTreatments) return prolongationCostTreatment;
				return CostTreatmentEnum.Discount;
			}
			set
			{
				prolongationCostTreatment = value;
				BenefitsNeedReCalc = true;
				OnPropertyChanged("ProlongationCostTreatment");
			}
		}

		/// <summary>
		/// Returns whether all the scenarios have the same custom time units per year.
		/// </summary>
		public bool ScenariosHaveCommonUnits
		{
			get
			{
				// Compares each study's units per year with the first non-null study's value using
				// exact double equality and stops at the first mismatch. No scenarios, or no
				// studies, gives true.
				double tupy = 0.0;
				bool first = true;
				bool equal = true;

				if (Scenarios.Any())
				{
					foreach (Scenario scen in Scenarios)
					{
						if (scen.Study != null)
						{
							MaintenanceStudy mstudy = scen.Study as MaintenanceStudy;
							if (first)
							{
								first = false;
								tupy = mstudy.CustomTimeUnitsPerYear;
							}
							else if (mstudy.CustomTimeUnitsPerYear != tupy)
							{
								equal = false;
								break;
							}
						}
					}
				}

				return equal;
			}
		}

		#endregion Public Properties and Methods	

		#region Validation

		/// <summary>
		/// Decision defaults are checked after the base validation.
		/// </summary>
		public override void Validate()
		{
			base.Validate();

			ValidateDefaults();
		}

		/// <summary>
		/// Validates the default included
		/// in this decision.
		/// </summary>
		public override void ValidateDefaults()
		{
			// Each key is cleared first so errors from an earlier run do not linger. Units per
			// year must be above zero, the unit name must not be blank or whitespace, and a
			// PredictedValue, when present, must be above zero.
			base.ValidateDefaults();
			
			ClearErrors("DefaultCustomTimeUnitName");
			ClearErrors("DefaultCustomTimeUnitsPerYear");
			ClearErrors("PredictedValue");

			if (DefaultCustomTimeUnitsPerYear <= 0)
			{
				AddErrorLocalised("DefaultCustomTimeUnitsPerYear", "Maintenance.Validation.Decision.DefaultCustomTimeUnitsPerYearGZero");
			}

			if (string.IsNullOrWhiteSpace(DefaultCustomTimeUnitName))
			{
				AddErrorLocalised("DefaultCustomTimeUnitName", "Maintenance.Validation.Decision.DefaultCustomTimeUnitsPerYearMissing");
			}

			if (PredictedValue != null && PredictedValue <= 0)
				AddErrorLocalised("PredictedValue", "Maintenance.Validation.Study.PredictedIntervalGZero");
		}

		/// <summary>
		/// A null discount rate raises no error here, because lifted comparisons with null are
		/// false. A rate of 0.005 or 150 is flagged. The horizon gets one message for 0 or below
		/// and a separately composed one for values above 1000.
		/// </summary>
		public void ValidateBenefits()
		{
			// DiscountRatePercentPerYear can only be null if Module Type is Enhancement or if we
			// are trying to run benefits on a new study structure.
			ClearErrors("DiscountRatePercentPerYear");
			ClearErrors("PlanningHorizon");

			if (DiscountRatePercentPerYear < 0.01 || DiscountRatePercentPerYear > 100)
			{
				AddErrorLocalised("DiscountRatePercentPerYear", "Lifespan.Validation.Decision.DiscountRateRange", false, 0.01, 100);
			}

			if (PlanningHorizon <= 0)
			{
				AddErrorLocalised("PlanningHorizon", "Lifespan.Validation.Decision.PlanningHorizonGZero");
			}
			else if (PlanningHorizon > 1000)
			{
				// The message is built from translated fragments: the horizon label, a
				// less-than-or-equal fragment, the literal 1000 and the years wording.
				AddError("PlanningHorizon", TranslationManager.GetTranslation("General.Defaults.DecisionDefaults.PlanningHorizon") + " "
					+ TranslationManager.GetTranslation("General.Validation.Fragments.LTE") 
					+ " 1000 " + TranslationManager.GetTranslation("General.Misc.Time.YearOrYears"));
			}
		}

		#endregion Validation

		#region Autostatements

		/// <summary>
		/// Scenario A6.2.1:
		/// “The optimum strategy is to maintain pump each [R] years, at a total cost of [C]/year, which is [C]  [XX]  [money/time units/100] less than the next best alternative in the range assessed“.
		/// The usual variations to replace “optimum” with “most cost effective” and to hide the cost of uncertainty and the above declaration as appropriate.
		/// The unprofitable case gets A6.2.1 plus A6.2.5, where the [g <last cond>] and the numbers [Z], [C] are those for the intervals that will determine the solution.
		/// In all cases, recommended interval is the highest grade reached at the optimum range where the asset condition will not be predicted
		/// </summary>
		public override List<string> GetRawScenarioObservations(out string currencySymbol, out string timeUnitPluralLabel, out string timeUnitSingularLabel)
		{
			// The base call fills the list and the out labels. Only the currency symbol is
			// overridden unconditionally. The time-unit labels are replaced by those of the
			// lowest-impact scenario's study, and only when that scenario has a MaintenanceStudy.
			List<string> retVal = base.GetRawScenarioObservations(out currencySymbol, out timeUnitPluralLabel, out timeUnitSingularLabel);

			// Set defaults.
			currencySymbol = DefaultCurrencySymbol;

			// Get time units at lowest total cost,
			Scenario lowestScenario = GetLowestImpactScenario(true);
			MaintenanceStudy study = null;
			if (lowestScenario != null)
				study = lowestScenario.Study as MaintenanceStudy;

			if (study != null)
			{
				// Now populate the autostatements.
				timeUnitPluralLabel = study.TimeUnitPluralLabel;
				timeUnitSingularLabel = study.TimeUnitSingularLabel;

				retVal.Add(TranslationManager.GetTranslation("Maintenance.Autostatement.Scenario.OptimumStrategy", lowestScenario.Name));

				// The interval and cost-of-uncertainty lines appear only when the study's results
				// contain a Recommended entry. [T], [C] and [TS] are left as placeholders in the
				// text.
				if (study.MaintenanceResults.HasNamedResult(MaintenanceNamedResultEntryEnum.Recommended))
				{
					if (study.MaintenanceResults.NamedResultsExpected[MaintenanceNamedResultEntryEnum.Recommended].IsRTF())
					{
						retVal.Add(TranslationManager.GetTranslation("Maintenance.Autostatement.Scenario.RecommendedIntervalRTF"));
					}
					else
					{
						// A non-run-to-failure recommendation is shown with its interval rounded
						// to five places.
						retVal.Add(string.Format("{0} {1} [T].", TranslationManager.GetTranslation("Maintenance.Autostatement.Scenario.RecommendedInterval"), MathTools.Round(study.MaintenanceResults.NamedResultsExpected[MaintenanceNamedResultEntryEnum.Recommended].Interval, 5)));
					}

					retVal.Add(string.Format("{0} [C]{1} /[TS].", TranslationManager.GetTranslation("Maintenance.Autostatement.Scenario.CostOfUncertainty"), MathTools.Round(study.MaintenanceResults.CostOfUncertainty, 4)));
				}
			}

			return retVal;
		}

		/// <summary>
		/// Scenario A6.2.1:
		/// “The optimum strategy is to maintain pump each [R] years, at a total cost of [C]/year, which is [C]  [XX]  [money/time units/100] less than the next best alternative in the range assessed“.
		/// The usual variations to replace “optimum” with “most cost effective” and to hide the cost of uncertainty and the above declaration as appropriate.
		/// The unprofitable case gets A6.2.1 plus A6.2.5, where the [g <last cond>] and the numbers [Z], [C] are those for the intervals that will determine the solution.
		/// In all cases, recommended interval is the highest grade reached at the optimum range where the asset condition will not be predicted.
		/// </summary>
		public override List<string> GetRawConclusionObservations(bool includeMinMax = true, bool includeImpact = true, bool useBase = false)
		{
			// The interval line uses BaseInterval when useBase is true, otherwise
			// SelectedInterval. It becomes the run-to-failure statement when the study has
			// unplanned replaces and the interval is at or beyond the expected run-to-failure
			// interval.
			List<string> retVal = new List<string>();

			if (SelectedScenario != null)
			{
				MaintenanceStudy s = SelectedScenario.Study as MaintenanceStudy;
				double selectedInterval = useBase ? s.BaseInterval : s.SelectedInterval;
				if (s.HasUnplannedReplaces && selectedInterval >= s.RTFInterval.Expected)
				{
					retVal.Add(TranslationManager.GetTranslation(
						"Maintenance.Autostatement.Conclusion.SelectedScenarioIntervalRTF"));
				}
				else
				{
					retVal.Add(string.Format("{0} [T].", TranslationManager.GetTranslation(
						"Maintenance.Autostatement.Conclusion.SelectedScenarioInterval",
						s.TaskName,
						MathTools.HybridRound(selectedInterval, 4, 3))));

					if (includeMinMax)
					{
						// The bracketed range shows both bounds, just one, or nothing, depending
						// on which of the selected min and max intervals are set.
						if (s.SelectedMinInterval != null && s.SelectedMaxInterval != null)
							retVal.Add(string.Format("({0}: {1} [T], {2}: {3} [T]).", TranslationManager.GetTranslation("Batch.Misc.CSV.Fragments.Min"), s.SelectedMinInterval, TranslationManager.GetTranslation("Batch.Misc.CSV.Fragments.Max"), s.SelectedMaxInterval));
						else if (s.SelectedMinInterval != null)
							retVal.Add(string.Format("({0}: {1} [T]).", TranslationManager.GetTranslation("Batch.Misc.CSV.Fragments.Min"), s.SelectedMinInterval));
						else if (s.SelectedMaxInterval != null)
							retVal.Add(string.Format("({0}: {1} [T]).", TranslationManager.GetTranslation("Batch.Misc.CSV.Fragments.Max"), s.SelectedMaxInterval));
					}
				}
			}

			if (includeImpact && SelectedScenario != null)
			{
				retVal.Add(string.Format("{0} [C]{1}/[TS].",
				   TranslationManager.GetTranslation("Maintenance.Autostatement.Conclusion.TotalBusinessImpact"), MathTools.Round(SelectedScenario.GetTotalImpact(), 3)));

				// Determine Cost Difference to Optimum.
				MaintenanceStudy selected = SelectedScenario.Study as MaintenanceStudy;
				Scenario lowestScenario = GetLowestImpactScenario(true);

				// Starting at zero means no difference line appears when there is no lowest-impact
				// scenario. If either normalised impact is null, lifted arithmetic makes the
				// difference null, and it is skipped too.
				double? difference = 0.0;
				if (lowestScenario != null)
				{
					if (SelectedScenario != null)
					{
						var inflatedPrimaryImpact = SelectedScenario.GetTotalImpact(normalise: true);
						var inflatedLowestScenarioImpact = lowestScenario.GetTotalImpact(normalise: true);

						double? a = inflatedPrimaryImpact - inflatedLowestScenarioImpact;
						double t = selected.CustomTimeUnitsPerYear;
						// The gap in normalised impact is divided by the selected study's units
						// per year. For example, impacts of 1200 and 1000 with 12 units per year
						// give a difference of about 16.67.
						difference = a / t;
					}
				}

				// Only a positive gap is reported, so a selected scenario that is itself the
				// optimum adds no line.
				if (difference != null && difference > 0)
				{
					retVal.Add(string.Format("{0} [C]{1}/[TS].",
					   TranslationManager.GetTranslation("Maintenance.Autostatement.Conclusion.DifferenceToOptimum"), MathTools.HybridRound(difference, 4, 3)));
				}
			}

			// The base observations are always requested with fixed arguments, whatever values
			// this call received.
			retVal.AddRange(base.GetRawConclusionObservations(true, true, false));

			return retVal;
		}

		/// <summary>
		/// Builds the forecast lines for PredictedScenario. The run-to-failure wording is used when
		/// PredictedValueIsRTF is set, or when the study has unplanned replaces and the predicted
		/// interval reaches the expected run-to-failure interval.
		/// </summary>
		public override List<string> GetForecastObservations()
		{
			List<string> retVal = new List<string>();

			if (PredictedScenario != null)
			{
				MaintenanceStudy s = PredictedScenario.Study as MaintenanceStudy;
				retVal.Add(TranslationManager.GetTranslation("General.Autostatement.Scenario.ForecastStrategy", PredictedScenario.Name));
				if ((s.PredictedInterval != null) || PredictedValueIsRTF)
				{
					if (((s.HasUnplannedReplaces && s.PredictedInterval >= s.RTFInterval.Expected) || PredictedValueIsRTF))
						retVal.Add(TranslationManager.GetTranslation("Maintenance.Autostatement.Conclusion.SelectedScenarioIntervalRTF"));
					else
						retVal.Add(string.Format("{0} [T].", TranslationManager.GetTranslation("Maintenance.Autostatement.Conclusion.SelectedScenarioInterval", s.TaskName, MathTools.HybridRound(s.PredictedInterval, 4, 3))));

					// Totals are only stated for a calculated predicted study, and the comparison
					// only when the selected scenario's study is also calculated.
					if (s.IsCalculated)
					{
						var predictedTotal = PredictedScenario.GetTotalImpact(true, false);

						if (predictedTotal != null)
						{
							retVal.Add(string.Format("{0} [C]{1}/[TS].", TranslationManager.GetTranslation("Maintenance.Autostatement.Conclusion.TotalBusinessImpact"), MathTools.Round(predictedTotal, 3)));

							if (SelectedScenario?.Study?.IsCalculated == true)
							{
								var predictedScenarioInflatedImpact = PredictedScenario.GetTotalImpact(true, true);
								var selectedScenarioInflatedImpact = SelectedScenario.GetTotalImpact(false, true);
								// The normalised gap is divided by the predicted study's units per
								// year. Unlike the conclusion text, any non-zero difference is
								// reported, including a negative one.
								var difference = (predictedScenarioInflatedImpact - selectedScenarioInflatedImpact) / s.CustomTimeUnitsPerYear;

								if (difference != null && difference != 0)
								{
									retVal.Add(string.Format("{0} [C]{1}/[TS].", TranslationManager.GetTranslation("General.Autostatement.Conclusion.DifferenceToSelected"), MathTools.HybridRound(difference, 4, 3)));
								}
							}
						}
					}
				}
			}

			retVal.AddRange(base.GetForecastObservations());

			return retVal;
		}

		#endregion Autostatements

		#region Future Value Support

		/// <summary>
		/// Ignored until IsLoaded is set. After that, every MaintenanceStudy receives both planned
		/// and unplanned default rates as properties and then through its own
		/// SetDefaultDowntimeRates call.
		/// </summary>
		protected override void SetDefaultDowntimeRates()
		{
			if (!IsLoaded) return;

			foreach (Scenario scen in Scenarios)
			{
				MaintenanceStudy study = scen.Study as MaintenanceStudy;
				if (study != null)
				{
					study.DefaultDowntimeRatesPlanned = DefaultDowntimeRatesPlanned;
					study.DefaultDowntimeRatesUnplanned = DefaultDowntimeRatesUnplanned;
					study.SetDefaultDowntimeRates(this.DefaultDowntimeRatesPlanned, this.DefaultDowntimeRatesUnplanned);
				}
			}
		}

		#endregion Future Value Support

		#region Schedule Feeder Integration

		/// <summary>
		/// The schedule-feeder members that depend on the study read SelectedMaintenanceStudy, and
		/// return an empty string, zero, one or null when there is none.
		/// </summary>
		public string SchedulePlannedTaskID
		{
			get
			{
				if (SelectedMaintenanceStudy != null)
					return SelectedMaintenanceStudy.PlannedTaskID;
				return string.Empty;
			}
		}
		
		/// <summary>
		/// With a study, the ID combines the decision and version references, the decision and
		/// study names and the selected scenario's Oid. When the study came from the first-scenario
		/// fallback, that Oid is null and the ID ends in a bare hyphen. Without a study, the
		/// decision's own Oid is used instead.
		/// </summary>
		public string FeederUniqueID
		{
			get
			{
				if (SelectedMaintenanceStudy != null)
					return $"{DecisionRef}-{VersionRef}-{DecisionName}-{SelectedMaintenanceStudy?.Name}-{SelectedScenario?.Oid}";
				return $"{DecisionRef}-{VersionRef}-{DecisionName}-{Oid}";
			}
		}

		public bool HasIndependentFirstEvent
		{
			get { return false; }
		}

		public bool FirstEventDueImmediatelyIfNewInPlan
		{
			get { return false; }
		}

		/// <summary>
		/// The earliest and latest upgrade are both fixed at 1.
		/// </summary>
		public int ScheduleEarliestUpgrade
		{
			get { return 1; }
		}

		public int ScheduleLatestUpgrade
		{
			get { return 1; }
		}

		public int? SchedulePreferredInitialEventTiming
		{
			get { return null; }	// Maintenance does not support grade banding of initial intervals.
		}

		public int? ScheduleCurrentInitialEventTiming
		{
			get { return null; }	// Maintenance does not support grade banding of initial intervals.
		}

		public int? ScheduleMaxInitialEventTimingConstraint
		{
			get { return null; }	// Maintenance does not support grade banding of initial intervals.
		}

		/// <summary>
		/// Tries, in order: a positive SelectedMinInterval; for a calculated study, half the
		/// smaller of the selected interval and a positive current interval; half a positive
		/// current interval; and finally 1. Selected 10 and current 8 gives 4.
		/// </summary>
		public int ScheduleMinInterval
		{
			get
			{
				if (SelectedMaintenanceStudy != null)
				{
					if (SelectedMaintenanceStudy.SelectedMinInterval != null && SelectedMaintenanceStudy.SelectedMinInterval > 0)
						return Convert.ToInt32(SelectedMaintenanceStudy.SelectedMinInterval);

					if (SelectedMaintenanceStudy.IsCalculated)
					{
						int minInterval = Convert.ToInt32(SelectedMaintenanceStudy.SelectedInterval);
						if (SelectedMaintenanceStudy.CurrentInterval != null && SelectedMaintenanceStudy.CurrentInterval > 0)
							minInterval = Math.Min(minInterval, Convert.ToInt32(SelectedMaintenanceStudy.CurrentInterval.Value));
						// Convert.ToInt32 rounds halves to even, so a minimum of 5 gives 2, 3
						// gives 2, and 1 gives 0.
						return Convert.ToInt32(minInterval * 0.5d);
					}

					// Study does not have a calculated interval.
					if (SelectedMaintenanceStudy.CurrentInterval != null && SelectedMaintenanceStudy.CurrentInterval > 0)
						return Convert.ToInt32(SelectedMaintenanceStudy.CurrentInterval.Value * 0.5d);
				}

				return 1;
			}
		}

		/// <summary>
		/// Tries, in order: for a calculated study, a positive SelectedMaxInterval, capped by a
		/// positive MaxInterval when constrained; a positive constraint MaxInterval; twice the
		/// larger of the selected interval and a positive current interval; twice a positive
		/// current interval; and finally 2. Selected 6 and current 9 gives 18.
		/// </summary>
		public int ScheduleMaxInterval
		{
			get
			{
				if (SelectedMaintenanceStudy != null)
				{
					// Calculated case.
					if (SelectedMaintenanceStudy.IsCalculated)
					{
						if (SelectedMaintenanceStudy.SelectedMaxInterval.HasValue && SelectedMaintenanceStudy.SelectedMaxInterval.Value > 0)
						{
							if (SelectedMaintenanceStudy.HasConstraints && SelectedMaintenanceStudy.MaxInterval.HasValue && SelectedMaintenanceStudy.MaxInterval.Value > 0)
								return Convert.ToInt32(Math.Min(SelectedMaintenanceStudy.SelectedMaxInterval.Value, SelectedMaintenanceStudy.MaxInterval.Value));
							return Convert.ToInt32(SelectedMaintenanceStudy.SelectedMaxInterval);
						}
					}

					// Is Constrained, not Calculated.
					if (SelectedMaintenanceStudy.HasConstraints && SelectedMaintenanceStudy.MaxInterval.HasValue && SelectedMaintenanceStudy.MaxInterval.Value > 0)
						return Convert.ToInt32(SelectedMaintenanceStudy.MaxInterval.Value);

					if (SelectedMaintenanceStudy.IsCalculated)
					{
						int maxInterval = Convert.ToInt32(SelectedMaintenanceStudy.SelectedInterval);
						if (SelectedMaintenanceStudy.CurrentInterval.HasValue && SelectedMaintenanceStudy.CurrentInterval.Value > 0)
							maxInterval = Math.Max(maxInterval, Convert.ToInt32(SelectedMaintenanceStudy.CurrentInterval.Value));
						return Convert.ToInt32(maxInterval * 2.0d);
					}
					
					// Unconstrained and uncalculated.
					if (SelectedMaintenanceStudy.CurrentInterval.HasValue && SelectedMaintenanceStudy.CurrentInterval.Value > 0)
						return Convert.ToInt32(SelectedMaintenanceStudy.CurrentInterval.Value * 2.0d);
				}
				return 2;
			}
		}

		/// <summary>
		/// Uses the selected interval for a calculated study, otherwise the current interval, which
		/// may be null.
		/// </summary>
		public int? SchedulePreferredInterval
		{
			get
			{
				if (SelectedMaintenanceStudy != null && SelectedMaintenanceStudy.IsCalculated)
					return Convert.ToInt32(SelectedMaintenanceStudy.SelectedInterval);
				return ScheduleCurrentInterval;
			}
		} 

		public int? ScheduleCurrentInterval
		{
			get
			{
				if (SelectedMaintenanceStudy != null)
					if (SelectedMaintenanceStudy.CurrentInterval != null)
						return Convert.ToInt32(SelectedMaintenanceStudy.CurrentInterval.Value);
				return null;
			}
		}

		/// <summary>
		/// Reported only when the study is constrained and MaxInterval is set; unlike
		/// ScheduleMaxInterval, it does not check that MaxInterval is positive.
		/// </summary>
		public int? ScheduleMaxIntervalConstraint
		{
			get
			{
				if (SelectedMaintenanceStudy != null)
					if (SelectedMaintenanceStudy.HasConstraints)
						if (SelectedMaintenanceStudy.MaxInterval != null)
							return Convert.ToInt32(SelectedMaintenanceStudy.MaxInterval);
				return null;
			}
		}

		/// <summary>
		/// The expected value of the study's direct costs, the same figure that
		/// StampPlannedCostDirect1 reports.
		/// </summary>
		public double SchedulePlannedCost
		{
			get
			{
				if (SelectedMaintenanceStudy != null)
					return SelectedMaintenanceStudy.DirectCosts.GetCost().Expected;
				return 0.0;
			}
		}

		public double ScheduleOneOffCosts
		{
			get { return 0.0; }
		}

		public double ScheduleRestoreFailureCost
		{
			get { return 0.0; }
		}

		/// <summary>
		/// The expected downtime duration for the planned task.
		/// </summary>
		public double ScheduleShutdownDuration
		{
			get
			{
				if (SelectedMaintenanceStudy != null)
					return SelectedMaintenanceStudy.DowntimePenaltyCosts.Duration.GetCost().Expected;
				return 0.0;
			}
		}

		public double ScheduleOneOffShutdownDuration
		{
			get { return 0.0; }
		}

		public string ScheduleAssetGroupID
		{
			get
			{
				if (AssetGroup != null)
					return AssetGroup.GroupId;
				return string.Empty;
			}
		}

		public string ScheduleAssetGroupName
		{
			get
			{
				if (AssetGroup != null)
					return AssetGroup.Name;
				return string.Empty;	
			}
		}

		public string ScheduleDecisionName
		{
			get { return DecisionName; }
		}

		public string ScheduleDecisionReference
		{
			get { return DecisionRef; }
		}

		public string ScheduleDecisionVersion
		{
			get { return VersionRef; }
		}

		public string SchedulePlannedTaskName 
		{ 
			get 
			{
				if (SelectedMaintenanceStudy != null)
					return SelectedMaintenanceStudy.TaskName;
				return TranslationManager.GetTranslation("Maintenance.Misc.Fragments.DefaultTaskName");			
			}
		}

		public bool ScheduleFeederIsCalculated
		{
			get { return SelectedMaintenanceStudy != null && SelectedMaintenanceStudy.IsCalculated; }
		}

		public bool ScheduleFeederHasOpportunityInterval
		{
			get 
			{
				if (SelectedMaintenanceStudy != null)
					if (SelectedMaintenanceStudy.OpportunityInterval != null)
						return SelectedMaintenanceStudy.OpportunityInterval.Value > 0;
				return false;
			}
		}

		/// <summary>
		/// A discount rate is reported only when the study has prolongation and its time unit is
		/// the year; otherwise ScheduleDiscountRatePercentPerYear returns 0.
		/// </summary>
		public bool ScheduleFeederHasADiscountRate
		{
			get
			{
				return SelectedMaintenanceStudy != null && SelectedMaintenanceStudy.HasProlongation
					&& SelectedMaintenanceStudy.IsTimeUnitYear;
			}
		}

		public double ScheduleDiscountRatePercentPerYear
		{
			get
			{
				if (ScheduleFeederHasADiscountRate)
					return SelectedMaintenanceStudy.Prolongation.DiscountRate;
				return 0.0;
			}
		}

		public double ScheduleCustomTimeUnitsPerYear
		{
			get
			{
				if (SelectedMaintenanceStudy != null)
					return SelectedMaintenanceStudy.CustomTimeUnitsPerYear;
				return 1.0;
			}
		}

		public string ScheduleCurrencyUnit
		{
			get { return DefaultCurrencySymbol; }
		}

		/// <summary>
		/// Derived from the decision's default asset downtime unit, not from the study.
		/// </summary>
		public double ScheduleDowntimeUnitsPerYear
		{
			get
			{
				return CommonUtilities.GetDowntimeUnitsPerYear(DefaultAssetDowntimeUnitEnum);
			}
		}

		/// <summary>
		/// Direct Cost 1.
		/// </summary>
		public double StampPlannedCostDirect1
		{
			get
			{
				if (SelectedMaintenanceStudy != null)
					return SelectedMaintenanceStudy.DirectCosts.GetCost().Expected;
				return 0.0;
			}
		}

		/// <summary>
		/// Direct cost 2. Always returns zero for maintenance optimiser from Schedule V3 onwards.
		/// </summary>
		public double StampPlannedCostDirect2
		{
			get { return 0.0; }
		}

		/// <summary>
		/// Direct cost 3. Always returns zero for maintenance optimiser from Schedule V3 onwards.
		/// </summary>
		public double StampPlannedCostDirect3
		{
			get { return 0.0; }
		}

		public double StampPlannedCostPenalty
		{
			get
			{
				if (SelectedMaintenanceStudy != null)
					return SelectedMaintenanceStudy.PenaltyCosts.GetCost().Expected;
				return 0.0;
			}
		}

		/// <summary>
		/// Calls SetLoaded(false) on a study not yet marked as loaded before reading its expected
		/// downtime total.
		/// </summary>
		public double StampPlannedCostDowntime
		{
			get
			{
				if (SelectedMaintenanceStudy != null)
				{
					if (!SelectedMaintenanceStudy.IsLoaded)
						SelectedMaintenanceStudy.SetLoaded(false);
					return SelectedMaintenanceStudy.DowntimePenaltyCosts.Total.Expected;
				}

				return 0.0;
			}
		}

		public double StampPlannedDowntimeDuration
		{
			get
			{
				if (SelectedMaintenanceStudy != null)
					return SelectedMaintenanceStudy.DowntimePenaltyCosts.Duration.GetCost().Expected;
				return 0.0;
			}
		}

		public double StampEndOfLife
		{
			get { return 0.0; }
		}

		public double StampContinuousOperatingCost
		{
			get { return 0.0; }
		}

		public double StampDiscreteOperatingCost
		{
			get { return 0.0; }
		}

		public double StampPerformanceCost
		{
			get { return 0.0; }
		}

		public double StampContinuousOperatingBenefit
		{
			get { return 0.0; }
		}

		public double StampDiscreteOperatingBenefit
		{
			get { return 0.0; }
		}
		
		/// <summary>
		/// Adds the direct-cost stamp of each unplanned replace and each patch continue. A list is
		/// only visited when its Has flag is set, and the result is 0 with neither.
		/// </summary>
		public double StampRiskCostDirect1
		{
			get
			{
				MaintenanceStudy study = SelectedMaintenanceStudy;
				if (study == null)
					return 0.0;

				double sum = 0.0;
				if (study.HasUnplannedReplaces)
				{
					foreach (MaintenanceUnplannedReplace ufr in study.UnplannedReplaces)
					{
						sum += ufr.GetTotalCostDirect1Stamp();
					}
				}

				if (study.HasPatchContinues)
				{
					foreach (MaintenancePatchContinue pc in study.PatchContinues)
					{
						sum += pc.GetTotalCostDirect1Stamp();
					}
				}

				return sum;
			}
		}

		/// <summary>
		/// Direct cost 2. Always returns zero for maintenance optimiser from Schedule V3 onwards.
		/// </summary>
		public double StampRiskCostDirect2
		{
			get { return 0.0; }
		}

		/// <summary>
		/// Direct cost 3. Always returns zero for maintenance optimiser from Schedule V3 onwards.
		/// </summary>
		public double StampRiskCostDirect3
		{
			get { return 0.0; }
		}

		/// <summary>
		/// Same summation as StampRiskCostDirect1, using the penalty stamps.
		/// </summary>
		public double StampRiskCostPenalty
		{
			get 
			{
				MaintenanceStudy study = SelectedMaintenanceStudy;
				if (study == null)
					return 0.0;

				double sum = 0.0;
				if (study.HasUnplannedReplaces)
				{
					foreach (MaintenanceUnplannedReplace ufr in study.UnplannedReplaces)
					{
						sum += ufr.GetTotalCostPenaltyStamp();
					}
				}

				if (study.HasPatchContinues)
				{
					foreach (MaintenancePatchContinue pc in study.PatchContinues)
					{
						sum += pc.GetTotalCostPenaltyStamp();
					}
				}

				return sum;
			}
		}

		/// <summary>
		/// Same summation again, using the downtime stamps.
		/// </summary>
		public double StampRiskCostDowntime
		{
			get 
			{
				MaintenanceStudy study = SelectedMaintenanceStudy;
				if (study == null)
					return 0.0;

				double sum = 0.0;
				if (study.HasUnplannedReplaces)
				{
					foreach (MaintenanceUnplannedReplace ufr in study.UnplannedReplaces)
					{
						sum += ufr.GetTotalCostDowntimeStamp();
					}
				}

				if (study.HasPatchContinues)
				{
					foreach (MaintenancePatchContinue pc in study.PatchContinues)
					{
						sum += pc.GetTotalCostDowntimeStamp();
					}
				}

				return sum;
			}
		}

		/// <summary>
		/// The last-done date is the study's reference condition date; next-due, earliest and
		/// latest dates are not supplied.
		/// </summary>
		public DateTime? ScheduleDateLastDone
		{
			get
			{
				if (SelectedMaintenanceStudy != null)
					return SelectedMaintenanceStudy.RefConditionLastDate;
				return null;
			}
		}

		public DateTime? ScheduleDateNextDue
		{
			get { return null; }
		}

		public DateTime? ScheduleEarliestDate
		{
			get { return null; }
		}

		public DateTime? ScheduleLatestDate
		{
			get { return null; }
		}

		public bool HasConditionGrade
		{
			get { return ConditionGradeInUse; }
		}

		/// <summary>
		/// Delegates to the study; grade 1 is returned when there is none.
		/// </summary>
		public byte GetConditionGrade(double virtualAge, double timeUnitsPerYear)
		{
			if (SelectedMaintenanceStudy != null)
				return SelectedMaintenanceStudy.GetConditionGrade(virtualAge, timeUnitsPerYear);
			return 1;
		}

		/// <summary>
		/// Without a study, the as-at date itself is returned as the last-done date.
		/// </summary>
		public DateTime GetLastDoneFromConditionGrade(int conditionGrade, DateTime asAtDate)
		{
			if (SelectedMaintenanceStudy != null)
				return SelectedMaintenanceStudy.GetLastDoneFromConditionGrade(conditionGrade, asAtDate);
			return asAtDate;
		}

		/// <summary>
		/// Maintenance schedule interval conclusions can include run to failure.
		/// </summary>
		public bool HasRunToFailure
		{
			// Run to failure is reported whenever the study has unplanned replaces; the
			// first-event variant below uses the same test.
			get { return SelectedMaintenanceStudy?.HasUnplannedReplaces ?? false; }
		}

		/// <summary>
		/// Maintennce schedule interval conclusions can include run to failure on first event.
		/// </summary>
		public bool HasRunToFailureFirstEvent
		{
			get { return  SelectedMaintenanceStudy?.HasUnplannedReplaces ?? false; }
		}

		/// <summary>
		/// Output the computed RTF interval.
		/// </summary>
		public int? ScheduleRunToFailureInterval
		{
			// The expected run-to-failure interval is converted with half-to-even rounding, so 4.5
			// becomes 4.
			get
			{
				if (HasRunToFailure)
					return Convert.ToInt32(SelectedMaintenanceStudy.RTFInterval.Expected);

				return null;
			}
		}

		/// <summary>
		/// Output the computed RTF interval.
		/// </summary>
		public int? ScheduleRunToFailureIntervalFirstEvent
		{
			// The first-event interval is always the same as the general run-to-failure interval.
			get { return ScheduleRunToFailureInterval; }
		}

		/// <summary>
		/// True only when a study exists and has no prolongation; with no study the null comparison
		/// gives false.
		/// </summary>
		public bool IsStampCompatible
		{
			get { return SelectedMaintenanceStudy?.HasProlongation == false; }
		}

		public double ScheduleStudyAge
		{
			// Study age is always reported as zero.
			get { return 0.0; }
		}

		public double? SchedulePreEventTiming
		{
			get { return null; }
		}

		#endregion Schedule Feeder Integration
	}
}
