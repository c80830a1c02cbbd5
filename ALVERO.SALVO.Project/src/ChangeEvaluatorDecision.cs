using DevExpress.Xpo;
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Maths;
using System.Diagnostics.CodeAnalysis;

namespace ALVERO.SALVO.Project
{
    /// <summary>
    /// Decision module for a proposed change. Approval criteria, display flags and stats settings
    /// are held here and pushed into every ChangeEvaluatorStudy among the scenarios, so each study
    /// always calculates against the decision's settings. The class also implements
    /// IScheduleFeeder, so the selected study's costs and dates feed the master plan.
    /// </summary>
    [Serializable]
    [MapInheritance(MapInheritanceType.ParentTable)]
    public class ChangeEvaluatorDecision : DecisionVersion, ISerializable, IXmlSerializable, IScheduleFeeder
    {
        #region Fields
        private string plannedTaskName;
        private double discountRatePercent;
        private ChangeEvaluatorApprovalTypeEnum approvalType;
        private double approvalThreshold;
        private bool useEntDefaultsPaybackPeriod = true;
        private bool useEntDefaultsIRR = true;
        private bool useEntDefaultsPI = true;
        private bool useEntDefaultsBCR2 = true;
        private bool useEntDefaultsFYRR = true;
        private bool useEntDefaultsNPV = true;
        private bool useEntDefaultsEAC = true;
        private bool useEntDefaultsBCR = true;
        private bool useEntDefaultsBCRCompliance = true;
        private bool useEntDefaultsBCR2Compliance = true;
        private bool useEntDefaultsApprovalType = true;
        private bool displayPaybackPeriod = true;
        private bool displayIRR = true;
        private bool displayPI = true;
        private bool displayBCR1 = true;
        private bool displayBCR2 = true;
        private bool displayFYRR = true;
        private bool displayNPV = true;
        private bool displayEAC = true;

        private bool useStatsFunctions = true;
        private bool statsUseEntDefaults = true;
        private double statsConfidenceLevelPercent = 90;
        private double statsRequiredConfidenceLevelPercent = 60;
        private double statsWeightingFactor = 3;
        #endregion

        #region Constructors
        /// <summary>
        /// Serialisation Constructor.
        /// </summary>
        protected ChangeEvaluatorDecision()
        {
        }

        /// <summary>
        /// Create new object in XPO session.
        /// </summary>
        public ChangeEvaluatorDecision(Session session) : base(session)
        {
        }

        /// <summary>
        /// Create new object in XPO session.
        /// </summary>
        public ChangeEvaluatorDecision(Session session, bool initialise)
            : base(session, initialise)
        {
            this.ModuleType = ModuleTypeEnum.Project;
            this.PlannedTaskName = "Project";
        }

        /// <summary>
        /// Create new object in XPO session.
        /// </summary>
        public ChangeEvaluatorDecision(Session session, DecisionVersion templateDecision)
            : base(session, templateDecision)
        {
            this.ModuleType = ModuleTypeEnum.Project;
        }

        /// <summary>
        /// The deserializing constructor.
        /// NB very important to deserialize
        /// properties which are stored in the ISerialization object
        /// stream - otherwise the properties end up null at the 
        /// destination!
        /// </summary>
        public ChangeEvaluatorDecision(SerializationInfo info, StreamingContext ctxt)
            : base(ctxt.Context as Session)
        {
            // NB Always call the base class deserializing function FIRST.
            SerializationReader r = base.ReadObjectData(info, ctxt);

            // The read order here must match the write order in GetObjectData exactly, because the
            // stream is positional with no field names. Adding, removing or reordering a read
            // without the matching write shifts every later value into the wrong property.
            this.DecisionName = r.ReadString();
            this.PlannedTaskName = r.ReadString();
            this.DiscountRatePercentPerYear = r.ReadDouble();
            this.ApprovalThreshold = r.ReadDouble();
            this.ApprovalType = (ChangeEvaluatorApprovalTypeEnum)r.ReadInt32();

            // Rev 3.3
            this.DiscountRatePercentPerYear = r.ReadDouble();
            this.UseEntDefaultsBCR = r.ReadBoolean();
            this.UseEntDefaultsBCRCompliance = r.ReadBoolean();
            this.UseEntDefaultsEAC = r.ReadBoolean();
            this.UseEntDefaultsIRR = r.ReadBoolean();
            this.UseEntDefaultsNPV = r.ReadBoolean();
            this.UseEntDefaultsPaybackPeriod = r.ReadBoolean();
            this.UseEntDefaultsPI = r.ReadBoolean();
            this.UseEntDefaultsBCR2 = r.ReadBoolean();
            this.UseEntDefaultsBCR2Compliance = r.ReadBoolean();
            this.UseEntDefaultsFYRR = r.ReadBoolean();
            this.DisplayEAC = r.ReadBoolean();
            this.DisplayIRR = r.ReadBoolean();
            this.DisplayNPV = r.ReadBoolean();
            this.DisplayPaybackPeriod = r.ReadBoolean();
            this.DisplayPI = r.ReadBoolean();
            this.DisplayBCR1 = r.ReadBoolean();
            this.DisplayBCR2 = r.ReadBoolean();
            this.DisplayFYRR = r.ReadBoolean();
            // This flag is the last value in the stream. Any new field must be appended after it
            // in both this constructor and GetObjectData.
            this.UseEntDefaultsApprovalType = r.ReadBoolean();
            // Rewiring runs only after every field has been read, so the non-financials are linked
            // up against the fully restored decision state.
            this.RewireDecisionNonFinancials();

            // IsLoaded is set last. SetDefaultDowntimeRates does nothing until this flag is true,
            // so downtime rates are not pushed into studies while the object is still half built.
            this.IsLoaded = true;
        }
        #endregion

        #region Method
        /// <summary>
        /// Sync the scenario with non-financials - called by the decision.
        /// Handles costs that need syncing...
        /// </summary>
        /// <param name="s"></param>
        public override void SyncScenarioWithNonFinancials(Scenario s)
        {
            // The base sync runs first, so the decision's non-financial list is current before the
            // study collections are matched against it.
            base.SyncScenarioWithNonFinancials(s);

            // Only ChangeEvaluatorStudy carries the costed collections synced below. Any other
            // study type is left to the base sync alone.
            if(s.Study != null)
                if(s.Study is ChangeEvaluatorStudy)
                {
                    ChangeEvaluatorStudy study = s.Study as ChangeEvaluatorStudy;
                    if(study == null)
                        return;

                    // The detailed costs and each of the six risk cost sets are optional, so each
                    // is null-checked on its own. A missing one is skipped while the rest are
                    // still synced.
                    if(study.DetailedCosts != null)
                        study.DetailedCosts.SyncDetailCosts(this.AvailableNonFinancials);

                    if(study?.CurrentRisk1?.RiskedCosts != null)
                        study.CurrentRisk1.RiskedCosts.SyncDetailCosts(this.AvailableNonFinancials);
                    if(study?.CurrentRisk2?.RiskedCosts != null)
                        study.CurrentRisk2.RiskedCosts.SyncDetailCosts(this.AvailableNonFinancials);
                    if(study?.CurrentRisk3?.RiskedCosts != null)
                        study.CurrentRisk3.RiskedCosts.SyncDetailCosts(this.AvailableNonFinancials);

                    if(study?.AfterRisk1?.RiskedCosts != null)
                        study.AfterRisk1.RiskedCosts.SyncDetailCosts(this.AvailableNonFinancials);
                    if(study?.AfterRisk2?.RiskedCosts != null)
                        study.AfterRisk2.RiskedCosts.SyncDetailCosts(this.AvailableNonFinancials);
                    if(study?.AfterRisk3?.RiskedCosts != null)
                        study.AfterRisk3.RiskedCosts.SyncDetailCosts(this.AvailableNonFinancials);

                    // All eight operating and lumpy collections, for both the current and the
                    // after states, are synced against the same available non-financials. This
                    // keeps the before and after sides comparable item by item.
                    DecisionNonFinancial.SynchCollectionForAvailableNonFinancials(this.Session, study.CurrentOperatingCosts, this.AvailableNonFinancials);
                    DecisionNonFinancial.SynchCollectionForAvailableNonFinancials(this.Session, study.CurrentOperatingIncomes, this.AvailableNonFinancials);
                    DecisionNonFinancial.SynchCollectionForAvailableNonFinancials(this.Session, study.AfterOperatingCosts, this.AvailableNonFinancials);
                    DecisionNonFinancial.SynchCollectionForAvailableNonFinancials(this.Session, study.AfterOperatingIncomes, this.AvailableNonFinancials);
                    DecisionNonFinancial.SynchCollectionForAvailableNonFinancials(this.Session, study.CurrentLumpyCosts, this.AvailableNonFinancials);
                    DecisionNonFinancial.SynchCollectionForAvailableNonFinancials(this.Session, study.CurrentLumpyIncomes, this.AvailableNonFinancials);
                    DecisionNonFinancial.SynchCollectionForAvailableNonFinancials(this.Session, study.AfterLumpyCosts, this.AvailableNonFinancials);
                    DecisionNonFinancial.SynchCollectionForAvailableNonFinancials(this.Session, study.AfterLumpyIncomes, this.AvailableNonFinancials);
                }
        }

        /// <summary>
        /// The serialising function.
        /// NB very important to serialize properties which are stored in the ISerialization object
        /// stream - otherwise the properties end up null at the destination!
        /// If possible do not call this function - use the overload instead which does not require a 
        /// Serialisation context.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="ctxt"></param>
        public override void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            // The base writer must run first, because the deserializing constructor calls
            // base.ReadObjectData before reading any of the fields below. The field order below is
            // the contract with that constructor.
            SerializationWriter w = base.WriteObjectData();
            w.Write(this.DecisionName);
            w.Write(this.PlannedTaskName);
            w.Write(this.DiscountRatePercentPerYear);
            w.Write(this.approvalThreshold);
            // The enum is written as its int value. On read, the ApprovalType setter maps any
            // undefined value to PaybackPeriod.
            w.Write((int)this.approvalType);

            // Rev 3.3
            w.Write(this.DiscountRatePercentPerYear);
            w.Write(this.UseEntDefaultsBCR);
            w.Write(this.UseEntDefaultsBCRCompliance);
            w.Write(this.UseEntDefaultsEAC);
            w.Write(this.UseEntDefaultsIRR);
            w.Write(this.UseEntDefaultsNPV);
            w.Write(this.UseEntDefaultsPaybackPeriod);
            w.Write(this.UseEntDefaultsPI);
            w.Write(this.UseEntDefaultsBCR2);
            w.Write(this.UseEntDefaultsBCR2Compliance);
            w.Write(this.UseEntDefaultsFYRR);
            w.Write(this.DisplayEAC);
            w.Write(this.DisplayIRR);
            w.Write(this.DisplayNPV);
            w.Write(this.DisplayPaybackPeriod);
            w.Write(this.DisplayPI);
            w.Write(this.DisplayBCR1);
            w.Write(this.DisplayBCR2);
            w.Write(this.DisplayFYRR);
            // This must stay last, matching the last read in the deserializing constructor.
            w.Write(this.UseEntDefaultsApprovalType);

            // Nothing is stored in info until this call. Writes made after it would not be
            // serialized.
            w.AddToInfo(info);
        }

        protected override void OnLoaded()
        {
            base.OnLoaded();
        }

        /// <summary>
        /// This runs on upgrade of stored data. It repairs values older files lack or hold as
        /// invalid, then pushes the decision's criteria into every study.
        /// </summary>
        public override void UpgradeFields()
        {
            base.UpgradeFields();

            // Stats settings that are NaN, or a confidence level of zero or below, mean the fields
            // were never stored. The whole stats group is then reset to the enterprise defaults,
            // not just the one bad value.
            if(double.IsNaN(this.statsWeightingFactor) || double.IsNaN(this.statsConfidenceLevelPercent) || statsConfidenceLevelPercent <= 0)
            {
                this.StatsUseEntDefaults = true;
                this.useStatsFunctions = ChangeEvaluatorDefaultManager.EnterpriseDefaults.StatsEnabled;
                // The stored confidence level is taken from the enterprise required confidence
                // level.
                this.statsConfidenceLevelPercent = ChangeEvaluatorDefaultManager.EnterpriseDefaults.StatsRequiredConfidenceLevelPercent;
                this.statsWeightingFactor = ChangeEvaluatorDefaultManager.EnterpriseDefaults.StatsWeightingFactor;
            }

            // When BCR is turned off enterprise-wide, any of the four BCR approval types would
            // select a measure that cannot be shown. Such decisions fall back to PaybackPeriod.
            if(!ChangeEvaluatorDefaultManager.EnterpriseDefaults.BCREnabled)
            {
                if(ApprovalType == ChangeEvaluatorApprovalTypeEnum.RequiredBCR ||
                    ApprovalType == ChangeEvaluatorApprovalTypeEnum.RequiredBCRCompliance ||
                    ApprovalType == ChangeEvaluatorApprovalTypeEnum.RequiredBCR2 ||
                    ApprovalType == ChangeEvaluatorApprovalTypeEnum.RequiredBCR2Compliance)
                {
                    ApprovalType = ChangeEvaluatorApprovalTypeEnum.RequiredPaybackPeriod;
                }

            }

            // A missing (NaN) or non-positive discount rate is replaced by the enterprise rate.
            // Validation would otherwise reject anything below 0.01.
            if(double.IsNaN(this.DiscountRatePercentPerYear) || this.DiscountRatePercentPerYear <= 0)
            {
                this.DiscountRatePercentPerYear = ChangeEvaluatorDefaultManager.EnterpriseDefaults.DiscountRatePercentPerYear;
            }

            // v2.9.3800.40352
            if(this.ApprovalType == ChangeEvaluatorApprovalTypeEnum.RequiredPaybackPeriod
                && this.ApprovalThreshold == 0)
            {
                // This assignment goes through the ApprovalType setter. When not loading, the
                // setter also pushes the type to the studies and replaces the threshold with the
                // enterprise threshold for that type.
                this.ApprovalType = ChangeEvaluatorDefaultManager.EnterpriseDefaults.ApprovalType;

                this.UseEntDefaultsBCR = true;
                this.UseEntDefaultsBCRCompliance = true;
                this.UseEntDefaultsBCR2 = true;
                this.UseEntDefaultsBCR2Compliance = true;
                this.UseEntDefaultsEAC = true;
                this.UseEntDefaultsIRR = true;
                this.UseEntDefaultsNPV = true;
                this.UseEntDefaultsPaybackPeriod = true;
                this.UseEntDefaultsPI = true;
                this.UseEntDefaultsFYRR = true;
            }


            // get the scenario results up to date.
            foreach(Scenario s in this.Scenarios)
            {
                if(s.Study is ChangeEvaluatorStudy)
                {
                    ChangeEvaluatorStudy study = s.Study as ChangeEvaluatorStudy;
                    if(study.ApprovalType != this.ApprovalType)
                    {
                        study.ApprovalType = this.ApprovalType;
                    }

                    if(study.ApprovalThreshold != this.ApprovalThreshold)
                    {
                        study.ApprovalThreshold = this.ApprovalThreshold;
                    }

                    if(study.DiscountRatePercentPerYear != this.DiscountRatePercentPerYear)
                    {
                        study.DiscountRatePercentPerYear = this.DiscountRatePercentPerYear;
                    }
                }
            }
        }

        #region XML Serializer
        /// <summary>
        /// Returning null from GetSchema is the usual IXmlSerializable pattern; the layout is
        /// defined by ReadXml and WriteXml themselves.
        /// </summary>
        public override XmlSchema GetSchema()
        {
            return null;
        }

        [SuppressMessage("Microsoft.Usage", "CA2202:DoNotDisposeObjectsMultipleTimes", Justification = "XmlReader will be disposed by calling method.")]
        public override void ReadXml(XmlReader reader)
        {
            // An element is read only if the reader sits on one after skipping whitespace and
            // declarations. Otherwise the object keeps its field initialisers and is not rewired.
            if(reader.MoveToContent() == XmlNodeType.Element)
            {
                base.ReadXml(reader);

                // Every read takes a fallback, so elements missing from older files get sensible
                // values instead of failing. The field order still has to follow WriteXml, because
                // the helper reads rely on it.
                this.DecisionName = reader.ReadString("DecisionName", "");
                this.PlannedTaskName = reader.ReadString("PlannedTaskName", "");
                this.ApprovalThreshold = reader.ReadDouble("ApprovalThreshold");
                // A missing or unreadable approval type falls back to PaybackPeriod, the same
                // fallback the setter uses for undefined enum values.
                this.ApprovalType = reader.ReadEnum<ChangeEvaluatorApprovalTypeEnum>(typeof(ChangeEvaluatorApprovalTypeEnum), "ApprovalType", ChangeEvaluatorApprovalTypeEnum.RequiredPaybackPeriod);
                this.DiscountRatePercentPerYear = reader.ReadDouble("DiscountRatePercentPerYear");
                // Both BCR flags default to whether BCR is enabled enterprise-wide, rather than to
                // true like the other measures.
                this.UseEntDefaultsBCR = reader.ReadBoolean("UseEntDefaultsBCR", ChangeEvaluatorDefaultManager.EnterpriseDefaults.BCREnabled);
                this.UseEntDefaultsBCRCompliance = reader.ReadBoolean("UseEntDefaultsBCRCompliance", ChangeEvaluatorDefaultManager.EnterpriseDefaults.BCREnabled);
                this.UseEntDefaultsEAC = reader.ReadBoolean("UseEntDefaultsEAC", true);
                this.UseEntDefaultsIRR = reader.ReadBoolean("UseEntDefaultsIRR", true);
                this.UseEntDefaultsNPV = reader.ReadBoolean("UseEntDefaultsNPV", true);
                this.UseEntDefaultsPaybackPeriod = reader.ReadBoolean("UseEntDefaultsPaybackPeriod", true);
                this.UseEntDefaultsPI = reader.ReadBoolean("UseEntDefaultsPI", true);
                // The element name is DisplayBCR, but it maps to DisplayBCR1. Both the read and
                // the write use the older name so existing files keep loading.
                this.DisplayBCR1 = reader.ReadBoolean("DisplayBCR", false);
                this.DisplayEAC = reader.ReadBoolean("DisplayEAC", ChangeEvaluatorDefaultManager.EnterpriseDefaults.DisplayEAC);
                this.DisplayIRR = reader.ReadBoolean("DisplayIRR", ChangeEvaluatorDefaultManager.EnterpriseDefaults.DisplayIRR);
                this.DisplayNPV = reader.ReadBoolean("DisplayNPV", ChangeEvaluatorDefaultManager.EnterpriseDefaults.DisplayNPV);
                this.DisplayPaybackPeriod = reader.ReadBoolean("DisplayPaybackPeriod", ChangeEvaluatorDefaultManager.EnterpriseDefaults.DisplayPaybackPeriod);
                this.DisplayPI = reader.ReadBoolean("DisplayPI", ChangeEvaluatorDefaultManager.EnterpriseDefaults.DisplayPI);
                // Each revision group of fields is read by its own helper, at the same position
                // where WriteXml writes it. Moving a helper call on one side only misaligns the
                // reads that follow.
                this.ReadPostRev4664Fields(reader);

                this.UseEntDefaultsBCR2 = reader.ReadBoolean("UseEntDefaultsBCR2", true);
                this.UseEntDefaultsBCR2Compliance = reader.ReadBoolean("UseEntDefaultsBCR2Compliance", true);
                this.UseEntDefaultsFYRR = reader.ReadBoolean("UseEntDefaultsFYRR", true);
                this.DisplayBCR2 = reader.ReadBoolean("DisplayBCR2", ChangeEvaluatorDefaultManager.EnterpriseDefaults.DisplayBCR2);
                this.DisplayFYRR = reader.ReadBoolean("DisplayFYRR", ChangeEvaluatorDefaultManager.EnterpriseDefaults.DisplayFYRR);
                // The 7466 group comes before the v3.2 group, in the same order WriteXml uses.
                this.ReadPostRev7466Fields(reader);
                this.Readv3_2Fields(reader);
                // This flag is last in the XML as well.
                this.UseEntDefaultsApprovalType = reader.ReadBoolean("UseEntDefaultsApprovalType", true);

                // Rewiring happens only after every element has been read, the same as in the
                // binary path.
                this.RewireDecisionNonFinancials();
            }
        }

        public override void WriteXml(XmlWriter writer)
        {
            base.WriteXml(writer);

            writer.Write("DecisionName", this.DecisionName);
            writer.Write("PlannedTaskName", this.PlannedTaskName);
            // The backing fields are written here, not the properties. When enterprise defaults
            // are in use, the stored per-decision threshold and type are kept and not replaced by
            // the enterprise values the getters return.
            writer.Write("ApprovalThreshold", this.approvalThreshold);
            // The type is written as an int, and ReadEnum converts it back on load.
            writer.Write("ApprovalType", (int)this.approvalType);
            writer.Write("DiscountRatePercentPerYear", this.DiscountRatePercentPerYear);
            writer.Write("UseEntDefaultsBCR", this.UseEntDefaultsBCR);
            writer.Write("UseEntDefaultsBCRCompliance", this.UseEntDefaultsBCRCompliance);
            writer.Write("UseEntDefaultsEAC", this.UseEntDefaultsEAC);
            writer.Write("UseEntDefaultsIRR", this.UseEntDefaultsIRR);
            writer.Write("UseEntDefaultsNPV", this.UseEntDefaultsNPV);
            writer.Write("UseEntDefaultsPaybackPeriod", this.UseEntDefaultsPaybackPeriod);
            writer.Write("UseEntDefaultsPI", this.UseEntDefaultsPI);
            writer.Write("DisplayBCR", this.DisplayBCR1);
            writer.Write("DisplayEAC", this.DisplayEAC);
            writer.Write("DisplayIRR", this.DisplayIRR);
            writer.Write("DisplayNPV", this.DisplayNPV);
            writer.Write("DisplayPaybackPeriod", this.DisplayPaybackPeriod);
            writer.Write("DisplayPI", this.DisplayPI);
            // Each helper must stay at the position that ReadXml expects.
            this.WriteXmlPostRev4664Fields(writer);

            writer.Write("UseEntDefaultsBCR2", this.UseEntDefaultsBCR2);
            writer.Write("UseEntDefaultsBCR2Compliance", this.UseEntDefaultsBCR2Compliance);
            writer.Write("UseEntDefaultsFYRR", this.UseEntDefaultsFYRR);
            writer.Write("DisplayBCR2", this.DisplayBCR2);
            writer.Write("DisplayFYRR", this.DisplayFYRR);
            this.WriteXmlPostRev7466Fields(writer);
            this.WriteXmlv3_2Fields(writer);

            // This must remain the final element, matching ReadXml.
            writer.Write("UseEntDefaultsApprovalType", this.UseEntDefaultsApprovalType);
        }

        /// <summary>
        /// Marks every ChangeEvaluatorStudy as uncalculated and clears its results whenever a stats
        /// setting changes, so no result computed under the old settings survives. While loading it
        /// does nothing, because the stored results match the stored settings.
        /// </summary>
        private void ResetStudies()
        {
            // Rev 7.4.6.4707 - stats changes - need to reset the studies if user enables or disables stats calcs
            if(!this.IsLoading)
            {
                foreach(Scenario item in this.Scenarios)
                {
                    if(item.Study is ChangeEvaluatorStudy)
                    {
                        ChangeEvaluatorStudy study = item.Study as ChangeEvaluatorStudy;
                        study.IsCalculated = false;
                        study.ChangeEvaluatorResults.Reset();
                    }
                }
            }
        }
        #endregion


        /// <summary>
        /// Selection order: the selected scenario's study first, then the first scenario's study,
        /// otherwise null. It also returns null when the chosen scenario holds a study of another
        /// type. Every schedule feeder member relies on this null to return its neutral value.
        /// </summary>
        public ChangeEvaluatorStudy SelectedChangeEvaluatorStudy
        {
            get
            {
                if(this.SelectedScenario != null)
                    return this.SelectedScenario.Study as ChangeEvaluatorStudy;
                if(this.Scenarios.Count > 0)
                {
                    return ((Scenario)this.Scenarios[0]).Study as ChangeEvaluatorStudy;
                }
                return null;
            }
        }

        /// <summary>
        /// Custom impact is never reported as in use for this module, whatever the base holds. The
        /// setter still stores the value in the base.
        /// </summary>
        public override bool CustomImpactInUse
        {
            get
            {
                return false;
            }
            set
            {
                base.CustomImpactInUse = value;
            }
        }

        public string PlannedTaskName
        {
            get
            {
                return this.plannedTaskName;
            }
            set
            {
                // Notifications fire only on a real change. The two label notifications follow
                // because both labels are built from the task name.
                if(this.plannedTaskName != value)
                {
                    this.plannedTaskName = value;
                    // NB: Important to flag a change so that will get flagged up 
                    // as a different object in MOC.
                    this.OnPropertyChanged("PlannedTaskName", true, false, true);
                    this.OnPropertyChanged("DecisionRefLabel", true, false, false);
                    this.OnPropertyChanged("DecisionDescriptionLabel", true, false, false);
                }
            }
        }

        /// <summary>
        /// The description is built from a translation template with the planned task name filled
        /// in.
        /// </summary>
        public override string DecisionDescriptionLabel
        {
            get
            {
                return TranslationManager.GetTranslation("ChangeEvaluator.PlanningDetails.Details.FrameTitle", PlannedTaskName);
            }
        }

        /// <summary>
        /// Rate in percent per year. Example: 8 means 8 %.
        /// </summary>
        public double DiscountRatePercentPerYear
        {
            get
            {
                // A NaN field means no rate has been stored yet, so the getter reports the
                // enterprise rate without writing it back.
                if(double.IsNaN(this.discountRatePercent))
                {
                    return DefaultManager.EnterpriseDefaults.DiscountRatePercentPerYear;
                }
                return this.discountRatePercent;
            }
            set
            {
                // need to reset the scenario calcs.
                if(value != this.discountRatePercent)
                {
                    // While loading, the studies are left alone, because their stored rate and
                    // results belong together. UpgradeFields syncs them later.
                    if(!this.IsLoading)
                    {
                        foreach(Scenario s in this.Scenarios)
                        {
                            if(s.Study is ChangeEvaluatorStudy)
                            {
                                ChangeEvaluatorStudy study = s.Study as ChangeEvaluatorStudy;
                                study.DiscountRatePercentPerYear = value;
                                // Clearing the results and the calculated flag forces a
                                // recalculation with the new rate. Otherwise the studies would
                                // show NPV and similar figures discounted at the old rate.
                                study.IsCalculated = false;
                                study.ChangeEvaluatorResults.Reset();
                            }
                        }
                    }
                }
                this.discountRatePercent = value;
                // NB: Important to flag a change so that will get flagged up 
                // as a different object in MOC.
                this.OnPropertyChanged("DiscountRatePercentPerYear", true, true, true, true, true);
            }
        }

        public override double PlanningHorizon
        {
            get
            {
                return base.PlanningHorizon;
            }
            set
            {
                // The horizon is rounded to a whole number of years before it is stored. Example:
                // 12.6 becomes 13, assuming ConvertToInt rounds to the nearest whole number.
                int horizon = CommonUtilities.ConvertToInt(value, 0, false); // Rev 5.1.1.30729 - Fixed rounding issues - now uses common rounding functions.
                base.PlanningHorizon = horizon;

                if(!this.IsLoading)
                {
                    foreach(Scenario s in this.Scenarios)
                    {
                        if(s.Study is ChangeEvaluatorStudy)
                        {
                            ChangeEvaluatorStudy study = s.Study as ChangeEvaluatorStudy;
                            // Each study gets the same whole-year value as both its benefits
                            // horizon and its planning horizon, so the two always match the
                            // decision.
                            study.BenefitsHorizon = horizon;
                            study.PlanningHorizon = horizon;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// When the enterprise forbids decisions from changing BCR, the getter always reports true,
        /// whatever is stored. The stored flag is kept, so it takes effect again if the enterprise
        /// permission comes back.
        /// </summary>
        public bool UseEntDefaultsBCR
        {
            get
            {
                if(!ChangeEvaluatorDefaultManager.EnterpriseDefaults.DecisionCanChangeBCR)
                {
                    return true;
                }
                return this.useEntDefaultsBCR;
            }
            set
            {
                if(this.useEntDefaultsBCR != value)
                {
                    this.useEntDefaultsBCR = value;
                    // NB: Important to flag a change so that will get flagged up 
                    // as a different object in MOC.
                    this.OnPropertyChanged("UseEntDefaultsBCR", true, true, true);
                    // The dependent notifications are raised only outside loading, so bound views
                    // refresh their display and approval fields after a user change.
                    if(!this.IsLoading)
                    {
                        this.OnPropertyChanged("DisplayBCR", true, false, false);
                        this.OnPropertyChanged("ApprovalType", true, false, false);
                        this.OnPropertyChanged("ApprovalThreshold", true, false, false);
                    }
                }
            }
        }

        /// <summary>
        /// While UseEntDefaultsApprovalType is true, the getter returns the enterprise type and the
        /// stored type is ignored. The stored value survives, so turning the flag off brings it
        /// back.
        /// </summary>
        public ChangeEvaluatorApprovalTypeEnum ApprovalType
        {
            get
            {
                if(this.UseEntDefaultsApprovalType)
                {
                    return ChangeEvaluatorDefaultManager.EnterpriseDefaults.ApprovalType;
                }
                return this.approvalType;
            }
            set
            {
                // Undefined enum values, for example an int from an old file, are mapped to
                // PaybackPeriod so the switches below always see a known member.
                if(Enum.IsDefined(typeof(ChangeEvaluatorApprovalTypeEnum), value))
                {
                    this.approvalType = value;
                }
                else
                {
                    this.approvalType = ChangeEvaluatorApprovalTypeEnum.RequiredPaybackPeriod;
                }

                // Outside loading, the studies receive the stored type (already checked) rather
                // than the raw value.
                if(!this.IsLoading)
                {
                    foreach(Scenario s in this.Scenarios)
                    {
                        if(s.Study is ChangeEvaluatorStudy)
                        {
                            (s.Study as ChangeEvaluatorStudy).ApprovalType = this.approvalType;
                        }
                    }

                    // v2.9.3934.40697 - set a good default threshold for this type of measure
                    switch(value)
                    {
                        case ChangeEvaluatorApprovalTypeEnum.RequiredPaybackPeriod:
                            // Each assignment goes through the ApprovalThreshold setter, which
                            // also pushes the value to every study.
                            this.ApprovalThreshold = ChangeEvaluatorDefaultManager.EnterpriseDefaults.ApprovalThresholdPaybackPeriod;
                            break;
                        case ChangeEvaluatorApprovalTypeEnum.RequiredIRR:
                            this.ApprovalThreshold = ChangeEvaluatorDefaultManager.EnterpriseDefaults.ApprovalThresholdIRR;
                            break;
                        case ChangeEvaluatorApprovalTypeEnum.RequiredPI:
                            this.ApprovalThreshold = ChangeEvaluatorDefaultManager.EnterpriseDefaults.ApprovalThresholdPI;
                            break;
                        case ChangeEvaluatorApprovalTypeEnum.RequiredFYRR:
                            this.ApprovalThreshold = ChangeEvaluatorDefaultManager.EnterpriseDefaults.ApprovalThresholdFYRR;
                            break;
                        case ChangeEvaluatorApprovalTypeEnum.RequiredNPV:
                            this.ApprovalThreshold = ChangeEvaluatorDefaultManager.EnterpriseDefaults.ApprovalThresholdNPV;
                            break;
                        case ChangeEvaluatorApprovalTypeEnum.RequiredBCR:
                            this.ApprovalThreshold = ChangeEvaluatorDefaultManager.EnterpriseDefaults.ApprovalThresholdBCR;
                            break;
                        case ChangeEvaluatorApprovalTypeEnum.RequiredBCR2: // Rev 7.3.4.3689
                            this.ApprovalThreshold = ChangeEvaluatorDefaultManager.EnterpriseDefaults.ApprovalThresholdBCR2;
                            break;
                        case ChangeEvaluatorApprovalTypeEnum.RequiredBCRCompliance:
                            this.ApprovalThreshold = ChangeEvaluatorDefaultManager.EnterpriseDefaults.ApprovalThresholdBCRCompliance;
                            break;
                        case ChangeEvaluatorApprovalTypeEnum.RequiredBCR2Compliance: // Rev 7.3.4.3689
                            this.ApprovalThreshold = ChangeEvaluatorDefaultManager.EnterpriseDefaults.ApprovalThresholdBCR2Compliance;
                            break;
                    }

                    // NB: Important to flag a change so that will get flagged up 
                    // as a different object in MOC.
                    this.OnPropertyChanged("ApprovalType", true, true, true, true, true);
                    this.OnPropertyChanged("ApprovalLabel", true, true, true, true, true);
                    this.OnPropertyChanged("ApprovalUnitLabel", true, true, true, true, true);
                }
            }
        }

        public double ApprovalThreshold	{
            get
            {
                // The getter starts from the stored value and swaps in the enterprise threshold
                // for the active type only while the approval type follows the enterprise
                // defaults. A type outside the switch keeps the stored value.
                double thr = this.approvalThreshold;
                switch(this.ApprovalType)
                {
                    case ChangeEvaluatorApprovalTypeEnum.RequiredPaybackPeriod:
                        if(this.UseEntDefaultsApprovalType)
                        {
                            thr = ChangeEvaluatorDefaultManager.EnterpriseDefaults.ApprovalThresholdPaybackPeriod;
                        }
                        break;
                    case ChangeEvaluatorApprovalTypeEnum.RequiredIRR:
                        if(this.UseEntDefaultsApprovalType)
                        {
                            thr = ChangeEvaluatorDefaultManager.EnterpriseDefaults.ApprovalThresholdIRR;
                        }
                        break;
                    case ChangeEvaluatorApprovalTypeEnum.RequiredPI:
                        if(this.UseEntDefaultsApprovalType)
                        {
                            thr = ChangeEvaluatorDefaultManager.EnterpriseDefaults.ApprovalThresholdPI;
                        }
                        break;
                    case ChangeEvaluatorApprovalTypeEnum.RequiredFYRR:
                        if(this.UseEntDefaultsApprovalType)
                        {
                            thr = ChangeEvaluatorDefaultManager.EnterpriseDefaults.ApprovalThresholdFYRR;
                        }
                        break;
                    case ChangeEvaluatorApprovalTypeEnum.RequiredNPV:
                        if(this.UseEntDefaultsApprovalType)
                        {
                            thr = ChangeEvaluatorDefaultManager.EnterpriseDefaults.ApprovalThresholdNPV;
                        }
                        break;
                    case ChangeEvaluatorApprovalTypeEnum.RequiredBCR:
                        if(this.UseEntDefaultsApprovalType)
                        {
                            thr = ChangeEvaluatorDefaultManager.EnterpriseDefaults.ApprovalThresholdBCR;
                        }
                        break;
                    case ChangeEvaluatorApprovalTypeEnum.RequiredBCR2:
                        if(this.UseEntDefaultsApprovalType)
                        {
                            thr = ChangeEvaluatorDefaultManager.EnterpriseDefaults.ApprovalThresholdBCR2;
                        }
                        break;
                    case ChangeEvaluatorApprovalTypeEnum.RequiredBCRCompliance:
                        if(this.UseEntDefaultsApprovalType)
                        {
                            thr = ChangeEvaluatorDefaultManager.EnterpriseDefaults.ApprovalThresholdBCRCompliance;
                        }
                        break;
                    case ChangeEvaluatorApprovalTypeEnum.RequiredBCR2Compliance:
                        if(this.UseEntDefaultsApprovalType)
                        {
                            thr = ChangeEvaluatorDefaultManager.EnterpriseDefaults.ApprovalThresholdBCR2Compliance;
                        }
                        break;
                }
                return thr;
            }
            set
            {
                // The value is always stored, even while loading. Only the push to the studies and
                // the notifications wait until loading ends.
                this.approvalThreshold = value;

                if(!this.IsLoading)
                {
                    foreach(Scenario s in this.Scenarios)
                    {
                        if(s.Study is ChangeEvaluatorStudy)
                        {
                            (s.Study as ChangeEvaluatorStudy).ApprovalThreshold = value;
                        }
                    }
                    // NB: Important to flag a change so that will get flagged up 
                    // as a different object in MOC.
                    this.OnPropertyChanged("ApprovalThreshold", true, true, true, true, true);
                }
            }
        }

        /// <summary>
        /// Like the other UseEntDefaults getters, this reports true whenever the enterprise setting
        /// denies the decision permission to change this measure.
        /// </summary>
        public bool UseEntDefaultsPaybackPeriod
        {
            get
            {
                if(!ChangeEvaluatorDefaultManager.EnterpriseDefaults.DecisionCanChangePaybackPeriod)
                {
                    return true;
                }
                return this.useEntDefaultsPaybackPeriod;
            }
            set
            {
                if(this.useEntDefaultsPaybackPeriod != value)
                {
                    this.useEntDefaultsPaybackPeriod = value;
                    // NB: Important to flag a change so that will get flagged up 
                    // as a different object in MOC.
                    this.OnPropertyChanged("UseEntDefaultsPaybackPeriod", true, true, true);
                    if(!this.IsLoading)
                    {
                        this.OnPropertyChanged("DisplayPaybackPeriod", true, false, false);
                        this.OnPropertyChanged("ApprovalType", true, false, false);
                        this.OnPropertyChanged("ApprovalThreshold", true, false, false);
                    }
                }
            }
        }

        public bool UseEntDefaultsIRR
        {
            get
            {
                if(!ChangeEvaluatorDefaultManager.EnterpriseDefaults.DecisionCanChangeIRR)
                {
                    return true;
                }
                return this.useEntDefaultsIRR;
            }
            set
            {
                if(this.useEntDefaultsIRR != value)
                {
                    this.useEntDefaultsIRR = value;
                    // NB: Important to flag a change so that will get flagged up 
                    // as a different object in MOC.
                    this.OnPropertyChanged("UseEntDefaultsIRR", true, true, true);
                    if(!this.IsLoading)
                    {
                        this.OnPropertyChanged("DisplayIRR", true, false, false);
                        this.OnPropertyChanged("ApprovalType", true, false, false);
                        this.OnPropertyChanged("ApprovalThreshold", true, false, false);
                    }
                }
            }
        }

        public bool UseEntDefaultsPI
        {
            get
            {
                if(!ChangeEvaluatorDefaultManager.EnterpriseDefaults.DecisionCanChangePI)
                {
                    return true;
                }
                return this.useEntDefaultsPI;
            }
            set
            {
                if(this.useEntDefaultsPI != value)
                {
                    this.useEntDefaultsPI = value;
                    // NB: Important to flag a change so that will get flagged up 
                    // as a different object in MOC.
                    this.OnPropertyChanged("UseEntDefaultsPI", true, true, true);
                    if(!this.IsLoading)
                    {
                        this.OnPropertyChanged("DisplayPI", true, false, false);
                        this.OnPropertyChanged("ApprovalType", true, false, false);
                        this.OnPropertyChanged("ApprovalThreshold", true, false, false);
                    }
                }
            }
        }

        public bool UseEntDefaultsBCR2
        {
            get
            {
                if(!ChangeEvaluatorDefaultManager.EnterpriseDefaults.DecisionCanChangeBCR2)
                {
                    return true;
                }
                return this.useEntDefaultsBCR2;
            }
            set
            {
                if(this.useEntDefaultsBCR2 != value)
                {
                    this.useEntDefaultsBCR2 = value;
                    this.OnPropertyChanged("UseEntDefaultsBCR2", true, true, true);
                    if(!this.IsLoading)
                    {
                        this.OnPropertyChanged("DisplayBCR2", true, false, false);
                        this.OnPropertyChanged("ApprovalType", true, false, false);
                        this.OnPropertyChanged("ApprovalThreshold", true, false, false);
                    }
                }
            }
        }

        public bool UseEntDefaultsFYRR
        {
            get
            {
                if(!ChangeEvaluatorDefaultManager.EnterpriseDefaults.DecisionCanChangeFYRR)
                {
                    return true;
                }
                return this.useEntDefaultsFYRR;
            }
            set
            {
                if(this.useEntDefaultsFYRR != value)
                {
                    this.useEntDefaultsFYRR = value;
                    // NB: Important to flag a change so that will get flagged up 
                    // as a different object in MOC.
                    this.OnPropertyChanged("UseEntDefaultsFYRR", true, true, true);
                    if(!this.IsLoading)
                    {
                        this.OnPropertyChanged("DisplayFYRR", true, false, false);
                        this.OnPropertyChanged("ApprovalType", true, false, false);
                        this.OnPropertyChanged("ApprovalThreshold", true, false, false);
                    }
                }
            }
        }

        public bool UseEntDefaultsNPV
        {
            get
            {

                if(!ChangeEvaluatorDefaultManager.EnterpriseDefaults.DecisionCanChangeNPV)
                {
                    return true;
                }
                return this.useEntDefaultsNPV;
            }
            set
            {
                if(this.useEntDefaultsNPV != value)
                {
                    this.useEntDefaultsNPV = value;
                    // NB: Important to flag a change so that will get flagged up 
                    // as a different object in MOC.
                    this.OnPropertyChanged("UseEntDefaultsNPV", true, true, true);
                    if(!this.IsLoading)
                    {
                        this.OnPropertyChanged("DisplayNPV", true, false, false);
                        this.OnPropertyChanged("ApprovalType", true, false, false);
                        this.OnPropertyChanged("ApprovalThreshold", true, false, false);
                    }
                }
            }
        }

        public bool UseEntDefaultsEAC
        {
            get
            {
                if(!ChangeEvaluatorDefaultManager.EnterpriseDefaults.DecisionCanChangeEAC)
                {
                    return true;
                }
                return this.useEntDefaultsEAC;
            }
            set
            {
                if(this.useEntDefaultsEAC != value)
                {
                    this.useEntDefaultsEAC = value;
                    // NB: Important to flag a change so that will get flagged up 
                    // as a different object in MOC.
                    this.OnPropertyChanged("UseEntDefaultsEAC", true, true, true);
                    if(!this.IsLoading)
                    {
                        this.OnPropertyChanged("DisplayEAC", true, false, false);
                        this.OnPropertyChanged("ApprovalType", true, false, false);
                        this.OnPropertyChanged("ApprovalThreshold", true, false, false);
                    }
                }
            }
        }

        public bool UseEntDefaultsBCRCompliance
        {
            get
            {
                if(!ChangeEvaluatorDefaultManager.EnterpriseDefaults.DecisionCanChangeBCRCompliance)
                {
                    return true;
                }
                return this.useEntDefaultsBCRCompliance;
            }
            set
            {
                if(this.useEntDefaultsBCRCompliance != value)
                {
                    this.useEntDefaultsBCRCompliance = value;
                    // NB: Important to flag a change so that will get flagged up 
                    // as a different object in MOC.
                    this.OnPropertyChanged("UseEntDefaultsBCRCompliance", true, true, true);
                    if(!this.IsLoading)
                    {
                        this.OnPropertyChanged("DisplayBCRCompliance", true, false, false);
                        this.OnPropertyChanged("ApprovalType", true, false, false);
                        this.OnPropertyChanged("ApprovalThreshold", true, false, false);
                    }
                }
            }
        }

        public bool UseEntDefaultsBCR2Compliance
        {
            get
            {
                if(!ChangeEvaluatorDefaultManager.EnterpriseDefaults.DecisionCanChangeBCR2Compliance)
                {
                    return true;
                }
                return this.useEntDefaultsBCR2Compliance;
            }
            set
            {
                if(this.useEntDefaultsBCR2Compliance != value)
                {
                    this.useEntDefaultsBCR2Compliance = value;
                    this.OnPropertyChanged("UseEntDefaultsBCR2Compliance", true, true, true);
                    if(!this.IsLoading)
                    {
                        this.OnPropertyChanged("DisplayBCR2Compliance", true, false, false);
                        this.OnPropertyChanged("ApprovalType", true, false, false);
                        this.OnPropertyChanged("ApprovalThreshold", true, false, false);
                    }
                }
            }
        }


        /// <summary>
        /// A new column is created defaulting to true, so existing rows follow the enterprise
        /// approval type until a user opts out.
        /// </summary>
        [ColumnDefaultValue(true)]
        public bool UseEntDefaultsApprovalType
        {
            get
            {
                return this.useEntDefaultsApprovalType;
            }
            set
            {
                // Switching this flag changes what the getters of ApprovalType, ApprovalThreshold,
                // the two labels and every display flag return. All of them are re-notified so
                // bound views do not keep stale values.
                if(this.useEntDefaultsApprovalType != value)
				{
                    this.useEntDefaultsApprovalType = value;
				    // NB: Important to flag a change so that will get flagged up 
				    // as a different object in MOC.
				    this.OnPropertyChanged("UseEntDefaultsApprovalType", true, true, true);
				    if (!this.IsLoading)
			        {
                        this.OnPropertyChanged("ApprovalType", true, false, false);
                        this.OnPropertyChanged("ApprovalThreshold", true, false, false);
                        this.OnPropertyChanged("ApprovalLabel", true, true, true, true, true);
                        this.OnPropertyChanged("ApprovalUnitLabel", true, true, true, true, true);
                        this.OnPropertyChanged("DisplayPaybackPeriod", true, false, false);
                        this.OnPropertyChanged("DisplayNPV", true, false, false);
                        this.OnPropertyChanged("DisplayIRR", true, false, false);
                        this.OnPropertyChanged("DisplayFYRR", true, false, false);
                        this.OnPropertyChanged("DisplayPI", true, false, false);
                        this.OnPropertyChanged("DisplayEAC", true, false, false);
                        this.OnPropertyChanged("DisplayBCR1", true, false, false);
                        this.OnPropertyChanged("DisplayBCR2", true, false, false);
                    }
                }
            }
        }

        /// <summary>
        /// While the approval type follows the enterprise defaults, every display flag also comes
        /// from the enterprise, and the stored flag is ignored until the user opts out.
        /// </summary>
        public bool DisplayPaybackPeriod
        {
            get
            {
                if(this.UseEntDefaultsApprovalType)
                {
                    return ChangeEvaluatorDefaultManager.EnterpriseDefaults.DisplayPaybackPeriod;
                }
                return this.displayPaybackPeriod;
            }
            set
            {
                if(this.displayPaybackPeriod != value)
                {
                    this.displayPaybackPeriod = value;
                    // NB: Important to flag a change so that will get flagged up 
                    // as a different object in MOC.
                    this.OnPropertyChanged("DisplayPaybackPeriod", true, true, true);
                }
            }
        }

        public bool DisplayIRR
        {
            get
            {
                if(this.UseEntDefaultsApprovalType)
                {
                    return ChangeEvaluatorDefaultManager.EnterpriseDefaults.DisplayIRR;
                }
                return this.displayIRR;
            }
            set
            {
                if(this.displayIRR != value)
                {
                    this.displayIRR = value;
                    // NB: Important to flag a change so that will get flagged up 
                    // as a different object in MOC.
                    this.OnPropertyChanged("DisplayIRR", true, true, true);
                }
            }
        }

        public bool DisplayPI
        {
            get
            {
                if(this.UseEntDefaultsApprovalType)
                {
                    return ChangeEvaluatorDefaultManager.EnterpriseDefaults.DisplayPI;
                }
                return this.displayPI;
            }
            set
            {
                if(this.displayPI != value)
                {
                    this.displayPI = value;
                    // NB: Important to flag a change so that will get flagged up 
                    // as a different object in MOC.
                    this.OnPropertyChanged("DisplayPI", true, true, true);
                }
            }
        }

        /// <summary>
        /// The BCR display flags are forced to false while BCR is disabled enterprise-wide, even
        /// when enterprise defaults are in use.
        /// </summary>
        public bool DisplayBCR1
        {
            get
            {
                if(ChangeEvaluatorDefaultManager.EnterpriseDefaults.BCREnabled)
                {
                    if(this.UseEntDefaultsApprovalType)
                    {
                        return ChangeEvaluatorDefaultManager.EnterpriseDefaults.DisplayBCR1;
                    }
                    return this.displayBCR1;
                }
                return false;
            }
            set
            {
                if(this.displayBCR1 != value)
                {
                    this.displayBCR1 = value;
                    // NB: Important to flag a change so that will get flagged up 
                    // as a different object in MOC.
                    this.OnPropertyChanged("DisplayBCR1", true, true, true);
                }
            }
        }

        public bool DisplayBCR2
        {
            get
            {
                if(ChangeEvaluatorDefaultManager.EnterpriseDefaults.BCREnabled)
                {
                    if(this.UseEntDefaultsApprovalType)
                    {
                        return ChangeEvaluatorDefaultManager.EnterpriseDefaults.DisplayBCR2;
                    }
                    return this.displayBCR2;
                }
                return false;
            }
            set
            {
                if(this.displayBCR2 != value)
                {
                    this.displayBCR2 = value;
                    // NB: Important to flag a change so that will get flagged up 
                    // as a different object in MOC.
                    this.OnPropertyChanged("DisplayBCR2", true, true, true);
                }
            }
        }

        public bool DisplayFYRR
        {
            get
            {
                if(this.UseEntDefaultsApprovalType)
                {
                    return ChangeEvaluatorDefaultManager.EnterpriseDefaults.DisplayFYRR;
                }
                return this.displayFYRR;
            }
            set
            {
                if(this.displayFYRR != value)
                {
                    this.displayFYRR = value;
                    // NB: Important to flag a change so that will get flagged up 
                    // as a different object in MOC.
                    this.OnPropertyChanged("DisplayFYRR", true, true, true);
                }
            }
        }

        public bool DisplayNPV
        {
            get
            {
                if(this.UseEntDefaultsApprovalType)
                {
                    return ChangeEvaluatorDefaultManager.EnterpriseDefaults.DisplayNPV;
                }
                return this.displayNPV;
            }
            set
            {
                if(this.displayNPV != value)
                {
                    this.displayNPV = value;
                    // NB: Important to flag a change so that will get flagged up 
                    // as a different object in MOC.
                    this.OnPropertyChanged("DisplayNPV", true, true, true);
                }
            }
        }

        public bool DisplayEAC
        {
            get
            {
                if(this.UseEntDefaultsApprovalType)
                {
                    return ChangeEvaluatorDefaultManager.EnterpriseDefaults.DisplayEAC;
                }
                return this.displayEAC;
            }
            set
            {
                if(this.displayEAC != value)
                {
                    this.displayEAC = value;
                    // NB: Important to flag a change so that will get flagged up 
                    // as a different object in MOC.
                    this.OnPropertyChanged("DisplayEAC", true, true, true);
                }
            }
        }

        /// <summary>
        /// Labels follow the effective ApprovalType, so they switch to the enterprise type whenever
        /// defaults are in use. An unknown type gives an empty label.
        /// </summary>
        public string ApprovalLabel
        {
            get
            {
                switch(this.ApprovalType)
                {
                    case ChangeEvaluatorApprovalTypeEnum.RequiredIRR:
                        return TranslationManager.GetTranslation("ChangeEvaluator.Enum.ApprovalType.RequiredIRR");

                    case ChangeEvaluatorApprovalTypeEnum.RequiredPaybackPeriod:
                        return TranslationManager.GetTranslation("ChangeEvaluator.Enum.ApprovalType.RequiredPaybackPeriod");

                    case ChangeEvaluatorApprovalTypeEnum.RequiredPI:
                        return TranslationManager.GetTranslation("ChangeEvaluator.Enum.ApprovalType.RequiredPI");

                    case ChangeEvaluatorApprovalTypeEnum.RequiredFYRR:
                        return TranslationManager.GetTranslation("ChangeEvaluator.Enum.ApprovalType.RequiredFYRR");

                    case ChangeEvaluatorApprovalTypeEnum.RequiredNPV:
                        return TranslationManager.GetTranslation("ChangeEvaluator.Enum.ApprovalType.RequiredNPV");

                    case ChangeEvaluatorApprovalTypeEnum.RequiredBCR:
                        return TranslationManager.GetTranslation("ChangeEvaluator.Enum.ApprovalType.RequiredBCR");

                    case ChangeEvaluatorApprovalTypeEnum.RequiredBCR2:
                        return TranslationManager.GetTranslation("ChangeEvaluator.Enum.ApprovalType.RequiredBCR2");

                    case ChangeEvaluatorApprovalTypeEnum.RequiredBCRCompliance:
                        return TranslationManager.GetTranslation("ChangeEvaluator.Enum.ApprovalType.RequiredBCRCompliance");

                    case ChangeEvaluatorApprovalTypeEnum.RequiredBCR2Compliance:
                        return TranslationManager.GetTranslation("ChangeEvaluator.Enum.ApprovalType.RequiredBCR2Compliance");
                }
                return "";
            }
        }

        /// <summary>
        /// Unit by measure: percent for IRR and FYRR, months for payback, ratio for PI, the
        /// currency symbol for NPV. BCR types are shown without a unit.
        /// </summary>
        public string ApprovalUnitLabel
        {
            get
            {
                switch(this.ApprovalType)
                {
                    case ChangeEvaluatorApprovalTypeEnum.RequiredIRR:
                    case ChangeEvaluatorApprovalTypeEnum.RequiredFYRR:
                        return TranslationManager.GetTranslation("General.Misc.Fragments.PercentSymbol");
                    case ChangeEvaluatorApprovalTypeEnum.RequiredPaybackPeriod:
                        return TranslationManager.GetTranslation("General.Misc.Time.MonthPlural");
                    case ChangeEvaluatorApprovalTypeEnum.RequiredPI:
                        return TranslationManager.GetTranslation("General.Misc.Fragments.Ratio");
                    case ChangeEvaluatorApprovalTypeEnum.RequiredNPV:
                        return this.DefaultCurrencySymbol;
                    case ChangeEvaluatorApprovalTypeEnum.RequiredBCR:
                    case ChangeEvaluatorApprovalTypeEnum.RequiredBCR2:
                        return "";
                    case ChangeEvaluatorApprovalTypeEnum.RequiredBCRCompliance:
                    case ChangeEvaluatorApprovalTypeEnum.RequiredBCR2Compliance:
                        return "";
                }
                return "";
            }
        }

        public string ApprovalActualLabel
        {
            get
            {
                switch(this.ApprovalType)
                {
                    case ChangeEvaluatorApprovalTypeEnum.RequiredIRR:
                        return TranslationManager.GetTranslation("ChangeEvaluator.Enum.ApprovalType.RequiredIRRShort");
                    case ChangeEvaluatorApprovalTypeEnum.RequiredPaybackPeriod:
                        return TranslationManager.GetTranslation("ChangeEvaluator.Enum.ApprovalType.RequiredPaybackPeriodShort");
                    case ChangeEvaluatorApprovalTypeEnum.RequiredPI:
                        return TranslationManager.GetTranslation("ChangeEvaluator.Enum.ApprovalType.RequiredPIShort");
                    case ChangeEvaluatorApprovalTypeEnum.RequiredFYRR:
                        return TranslationManager.GetTranslation("ChangeEvaluator.Enum.ApprovalType.RequiredFYRRShort");
                    case ChangeEvaluatorApprovalTypeEnum.RequiredNPV:
                        return TranslationManager.GetTranslation("ChangeEvaluator.Enum.ApprovalType.RequiredNPVShort");
                    case ChangeEvaluatorApprovalTypeEnum.RequiredBCR:
                        return TranslationManager.GetTranslation("ChangeEvaluator.Enum.ApprovalType.RequiredBCRShort");
                    case ChangeEvaluatorApprovalTypeEnum.RequiredBCR2:
                        return TranslationManager.GetTranslation("ChangeEvaluator.Enum.ApprovalType.RequiredBCR2Short");
                    case ChangeEvaluatorApprovalTypeEnum.RequiredBCRCompliance:
                        return TranslationManager.GetTranslation("ChangeEvaluator.Enum.ApprovalType.RequiredBCRComplianceShort");
                    case ChangeEvaluatorApprovalTypeEnum.RequiredBCR2Compliance:
                        return TranslationManager.GetTranslation("ChangeEvaluator.Enum.ApprovalType.RequiredBCR2ComplianceShort");
                }
                return "";
            }
        }

        /// <summary>
        /// Payback passes when the actual value is below the threshold, so it is written with
        /// "&lt;". Every other measure is written with "&gt;". Example: payback 18 gives "&lt; 18
        /// months", and IRR 12 gives "&gt; 12 %".
        /// </summary>
        public string ApprovalValueAndUnit
        {
            get
            {
                switch(this.ApprovalType)
                {
                    case ChangeEvaluatorApprovalTypeEnum.RequiredIRR:
                        return string.Format("> {0} {1}", this.ApprovalThreshold, TranslationManager.GetTranslation("General.Misc.Fragments.PercentSymbol"));
                    case ChangeEvaluatorApprovalTypeEnum.RequiredPaybackPeriod:
                        return string.Format("< {0} {1}", this.ApprovalThreshold, TranslationManager.GetTranslation("General.Misc.Time.MonthPlural"));
                    case ChangeEvaluatorApprovalTypeEnum.RequiredPI:
                        return string.Format("> {0} {1}", this.ApprovalThreshold, TranslationManager.GetTranslation("General.Misc.Fragments.Ratio"));
                    case ChangeEvaluatorApprovalTypeEnum.RequiredFYRR:
                        return string.Format("> {0} {1}", this.ApprovalThreshold, TranslationManager.GetTranslation("General.Misc.Fragments.PercentSymbol"));
                    case ChangeEvaluatorApprovalTypeEnum.RequiredNPV:
                        return string.Format("> {0} {1}", this.ApprovalThreshold, this.DefaultCurrencySymbol);
                    case ChangeEvaluatorApprovalTypeEnum.RequiredBCR:
                    case ChangeEvaluatorApprovalTypeEnum.RequiredBCRCompliance:
                    case ChangeEvaluatorApprovalTypeEnum.RequiredBCR2:
                    case ChangeEvaluatorApprovalTypeEnum.RequiredBCR2Compliance:
                        return string.Format("> {0}", this.ApprovalThreshold);
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// Same comparisons as ApprovalValueAndUnit, prefixed with the short name of the measure.
        /// </summary>
        public string ApprovalActualLabelWithValueAndUnit
        {
            get
            {
                switch(this.ApprovalType)
                {
                    case ChangeEvaluatorApprovalTypeEnum.RequiredIRR:
                        return string.Format("{0} > {1} {2}", TranslationManager.GetTranslation("ChangeEvaluator.Enum.ApprovalType.RequiredIRRShort"), this.ApprovalThreshold, TranslationManager.GetTranslation("General.Misc.Fragments.PercentSymbol"));
                    case ChangeEvaluatorApprovalTypeEnum.RequiredPaybackPeriod:
                        return string.Format("{0} < {1} {2}", TranslationManager.GetTranslation("ChangeEvaluator.Enum.ApprovalType.RequiredPaybackPeriodShort"), this.ApprovalThreshold, TranslationManager.GetTranslation("General.Misc.Time.MonthPlural"));
                    case ChangeEvaluatorApprovalTypeEnum.RequiredPI:
                        return string.Format("{0} > {1} {2}", TranslationManager.GetTranslation("ChangeEvaluator.Enum.ApprovalType.RequiredPIShort"), this.ApprovalThreshold, TranslationManager.GetTranslation("General.Misc.Fragments.Ratio"));
                    case ChangeEvaluatorApprovalTypeEnum.RequiredFYRR:
                        return string.Format("{0} > {1} {2}", TranslationManager.GetTranslation("ChangeEvaluator.Enum.ApprovalType.RequiredFYRRShort"), this.ApprovalThreshold, TranslationManager.GetTranslation("General.Misc.Fragments.PercentSymbol"));
                    case ChangeEvaluatorApprovalTypeEnum.RequiredNPV:
                        return string.Format("{0} > {1} {2}", TranslationManager.GetTranslation("ChangeEvaluator.Enum.ApprovalType.RequiredNPVShort"), this.ApprovalThreshold, this.DefaultCurrencySymbol);
                    case ChangeEvaluatorApprovalTypeEnum.RequiredBCR:
                        return string.Format("{0} > {1}", TranslationManager.GetTranslation("ChangeEvaluator.Enum.ApprovalType.RequiredBCRShort"), this.ApprovalThreshold);
                    case ChangeEvaluatorApprovalTypeEnum.RequiredBCR2:
                        return string.Format("{0} > {1}", TranslationManager.GetTranslation("ChangeEvaluator.Enum.ApprovalType.RequiredBCR2Short"), this.ApprovalThreshold);
                    case ChangeEvaluatorApprovalTypeEnum.RequiredBCRCompliance:
                        return string.Format("{0} > {1}", TranslationManager.GetTranslation("ChangeEvaluator.Enum.ApprovalType.RequiredBCRComplianceShort"), this.ApprovalThreshold);
                    case ChangeEvaluatorApprovalTypeEnum.RequiredBCR2Compliance:
                        return string.Format("{0} > {1}", TranslationManager.GetTranslation("ChangeEvaluator.Enum.ApprovalType.RequiredBCR2ComplianceShort"), this.ApprovalThreshold);
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// The time labels are always in years for this module.
        /// </summary>
        public string TimeUnitPluralLabel
        {
            get
            {
                return TranslationManager.GetTranslation("General.Misc.Time.YearOrYears");
            }
        }

        public string TimeUnitPluralLabelWithoutBrackets
        {
            get
            {
                return TranslationManager.GetTranslation("General.Misc.Time.YearPlural");
            }
        }

        public string TimeUnitSingularLabel
        {
            get
            {
                return TranslationManager.GetTranslation("General.Misc.Time.YearSingular");
            }
        }

        public override DowntimeUnitEnum DefaultAssetDowntimeUnitEnum
        {
            get
            {
                return base.DefaultAssetDowntimeUnitEnum;
            }
            set
            {
                base.DefaultAssetDowntimeUnitEnum = value;

                // Outside loading, the downtime unit is pushed to every study so downtime
                // durations are read in the same unit everywhere.
                if(!this.IsLoading)
                {
                    foreach(Scenario s in this.Scenarios)
                    {
                        if(s.Study is ChangeEvaluatorStudy)
                        {
                            (s.Study as ChangeEvaluatorStudy).DowntimeUnit = value;
                        }
                    }
                    this.OnPropertyChanged("DefaultAssetDowntimeUnitEnum", true, true, true, true, true);
                }
            }
        }

        /// <summary>
        /// This reports true when the enterprise forbids stats changes at decision level, so all
        /// the stats getters below then return enterprise values.
        /// </summary>
        public bool StatsUseEntDefaults
        {
            get
            {
                if(!ChangeEvaluatorDefaultManager.EnterpriseDefaults.StatsCanChangeAtDecisionLevel)
                {
                    return true;
                }
                return this.statsUseEntDefaults;
            }
            set
            {
                if(this.statsUseEntDefaults != value)
                {
                    this.statsUseEntDefaults = value;
                    this.OnPropertyChanged("StatsUseEntDefaults", true, true, true);
                    if(!this.IsLoading)
                    {
                        // The studies are reset before the notifications, so views refreshed by
                        // those notifications do not show results computed under the previous
                        // stats source.
                        ResetStudies();
                        this.OnPropertyChanged("UseStatsFunctions", true, false, false);
                        this.OnPropertyChanged("StatsConfidenceLevelPercent", true, false, false);
                        this.OnPropertyChanged("StatsWeightingFactor", true, false, false);
                    }
                }
            }
        }

        public bool UseStatsFunctions
        {
            get
            {
                if(this.StatsUseEntDefaults)
                {
                    return ChangeEvaluatorDefaultManager.EnterpriseDefaults.StatsEnabled;
                }
                return this.useStatsFunctions;
            }
            set
            {
                if(this.useStatsFunctions != value)
                {
                    this.useStatsFunctions = value;
                    // Each stats setter resets the studies on a real change. ResetStudies itself
                    // skips the reset while loading.
                    ResetStudies();
                    this.OnPropertyChanged("UseStatsFunctions", true, true, true);
                }
            }
        }

        public double StatsConfidenceLevelPercent
        {
            get
            {
                if(this.StatsUseEntDefaults)
                {
                    return ChangeEvaluatorDefaultManager.EnterpriseDefaults.StatsCalculateConfidenceLevelPercent;
                }
                return this.statsConfidenceLevelPercent;
            }
            set
            {
                if(this.statsConfidenceLevelPercent != value)
                {
                    this.statsConfidenceLevelPercent = value;
                    ResetStudies();
                    this.OnPropertyChanged("StatsConfidenceLevelPercent", true, true, true);
                }
            }
        }

        public double StatsRequiredConfidenceLevelPercent
        {
            get
            {
                if(this.StatsUseEntDefaults)
                {
                    return ChangeEvaluatorDefaultManager.EnterpriseDefaults.StatsRequiredConfidenceLevelPercent;
                }
                return this.statsRequiredConfidenceLevelPercent;
            }
            set
            {
                if(this.statsRequiredConfidenceLevelPercent != value)
                {
                    this.statsRequiredConfidenceLevelPercent = value;
                    ResetStudies();
                    this.OnPropertyChanged("StatsRequiredConfidenceLevelPercent", true, true, true);
                }
            }
        }

        /// <summary>
        /// Upper bound of a two-sided interval centred on the median. Example: a confidence level
        /// of 90 gives 90 + (100 - 90) / 2 = 95.
        /// </summary>
        public double StatsConfidenceLevelUpperPercent
        {
            get
            {
                if(this.StatsUseEntDefaults)
                {
                    return ChangeEvaluatorDefaultManager.EnterpriseDefaults.StatsRequiredConfidenceLevelPercent +
                        ((100 - ChangeEvaluatorDefaultManager.EnterpriseDefaults.StatsRequiredConfidenceLevelPercent) / 2.0);
                }
                return this.statsConfidenceLevelPercent + ((100 - this.statsConfidenceLevelPercent) / 2.0);
            }
        }

        /// <summary>
        /// Lower bound of the same interval. Example: a confidence level of 90 gives (100 - 90) / 2
        /// = 5, so 5 to 95 spans 90 %.
        /// </summary>
        public double StatsConfidenceLevelLowerPercent
        {
            get
            {
                if(this.StatsUseEntDefaults)
                {
                    return (100 - ChangeEvaluatorDefaultManager.EnterpriseDefaults.StatsRequiredConfidenceLevelPercent) / 2.0;
                }
                return (100 - this.statsConfidenceLevelPercent) / 2.0;
            }
        }

        public double StatsWeightingFactor
        {
            get
            {
                if(this.StatsUseEntDefaults)
                {
                    return ChangeEvaluatorDefaultManager.EnterpriseDefaults.StatsWeightingFactor;
                }
                return this.statsWeightingFactor;
            }
            set
            {
                if(this.statsWeightingFactor != value)
                {
                    this.statsWeightingFactor = value;
                    ResetStudies();
                    this.OnPropertyChanged("StatsWeightingFactor", true, true, true);
                }
            }
        }

        public override void Validate()
        {
            // NB - This should contain all validation logic that is not specific to a lower level element of the study.
            // The reason is that these validation functions are called by external functions.
            // To elimiate bugs these functions should not behave differently depending on the state of the class.
            // Note that other functions also control which error messages are shown based upon whether the decision is selected or not.                             
            base.Validate();

            ValidateDefaults();
        }

        /// <summary>
        /// Errors on these keys are cleared first, so that each run reports only the current
        /// problems and fixed values lose their old messages.
        /// </summary>
        public override void ValidateDefaults()
        {
            base.ValidateDefaults();

            // No errors here.
            this.ClearErrors("DiscountRatePercentPerYear");
            this.ClearErrors("PlanningHorizon");
            this.ClearErrors("ApprovalThreshold");
            this.ClearErrors("StatsConfidenceLevelPercent");
            this.ClearErrors("StatsWeightingFactor");

            // The accepted rate is 0.01 to 100 percent inclusive.
            if(this.DiscountRatePercentPerYear < 0.01 || this.DiscountRatePercentPerYear > 100) // Rev 3.3.0.19789 extended from 0.1 to 0.01.
            { // 1 to 10 originally
                this.AddError("DiscountRatePercentPerYear", TranslationManager.GetTranslation("ChangeEvaluator.Validation.Decision.DiscountRateRange", 0.01, 100));
            }


            // The accepted planning horizon is 1 to 300 years inclusive.
            if(this.PlanningHorizon < 1 || this.PlanningHorizon > 300)
            {// 5 to 50 originally
                this.AddErrorLocalised("PlanningHorizon", "ChangeEvaluator.Validation.Decision.PlanningHorizonRange", false, 1, 300);
            }

            // A BCR threshold is checked only when the decision overrides the enterprise setting,
            // because enterprise values are validated elsewhere. A ratio threshold must be greater
            // than 0.
            if(this.ApprovalType == ChangeEvaluatorApprovalTypeEnum.RequiredBCR && !this.UseEntDefaultsBCR ||
                this.ApprovalType == ChangeEvaluatorApprovalTypeEnum.RequiredBCRCompliance && !this.UseEntDefaultsBCRCompliance)
            {
                if(this.ApprovalThreshold <= 0)
                {
                    this.AddError("ApprovalThreshold", TranslationManager.GetTranslation("ChangeEvaluator.Defaults.Calculation.RequiredBCR")
                        + " " + TranslationManager.GetTranslation("General.Validation.Fragments.ShouldBe") + " " + TranslationManager.GetTranslation("General.Validation.Fragments.GT") + " 0");
                }
            }

            if(this.ApprovalType == ChangeEvaluatorApprovalTypeEnum.RequiredBCR2 && !this.UseEntDefaultsBCR2 ||
                this.ApprovalType == ChangeEvaluatorApprovalTypeEnum.RequiredBCR2Compliance && !this.UseEntDefaultsBCR2Compliance)
            {
                if(this.ApprovalThreshold <= 0)
                {
                    this.AddError("ApprovalThreshold", TranslationManager.GetTranslation("ChangeEvaluator.Defaults.Calculation.RequiredBCR2")
                        + " " + TranslationManager.GetTranslation("General.Validation.Fragments.ShouldBe") + " " + TranslationManager.GetTranslation("General.Validation.Fragments.GT") + " 0");
                }
            }


            // Stats values are checked only when the decision uses its own values. The confidence
            // level must be within 0 to 100, and the weighting factor within 0.1 to 10.
            if(!this.StatsUseEntDefaults)
            {
                if(this.StatsConfidenceLevelPercent < 0 || this.StatsConfidenceLevelPercent > 100)
                {
                    // The null-coalesce keeps AddError from receiving null when no translation
                    // exists.
                    this.AddError("StatsConfidenceLevelPercent", TranslationManager.GetTranslation("ChangeEvaluator.Defaults.Calculation.RequiredConfidenceLevelShdBeInRange") ?? "");
                }
            }
            if(!this.StatsUseEntDefaults)
            {
                if(this.StatsWeightingFactor < 0.1 || this.StatsWeightingFactor > 10)
                {
                    this.AddError("StatsWeightingFactor", TranslationManager.GetTranslation("ChangeEvaluator.Defaults.Calculation.WeightingFactorShdBeInRange") ?? "");
                }
            }
        }

        public override List<string> GetRawScenarioObservations(out string currencySymbol, out string timeUnitPluralLabel, out string timeUnitSingularLabel)
        {
            List<string> obs = base.GetRawScenarioObservations(out currencySymbol, out timeUnitPluralLabel, out timeUnitSingularLabel);

            currencySymbol = this.DefaultCurrencySymbol;
            timeUnitPluralLabel = this.TimeUnitPluralLabel;
            timeUnitSingularLabel = this.TimeUnitSingularLabel;

            // The time labels are taken from the best study when one exists, otherwise from the
            // decision. An observation about the optimum strategy is added only when some scenario
            // has a result.
            Scenario bestScenario = this.GetBestScenario();
            ChangeEvaluatorStudy bestStudy = null;
            if(bestScenario != null)
            {
                bestStudy = bestScenario.Study as ChangeEvaluatorStudy;
            }

            if(bestScenario != null)
            {
                timeUnitPluralLabel = bestStudy.TimeUnitPluralLabel;
                timeUnitSingularLabel = bestStudy.TimeUnitSingularLabel;

                obs.Add(TranslationManager.GetTranslation("ChangeEvaluator.Autostatement.Scenario.OptimumStrategy", bestScenario.Name));
            }

            return obs;
        }

        /// <summary>
        /// These observations are for use in creation of more complex string descriptions
        /// of the results of the study
        /// </summary>
        /// <returns></returns>
        public override List<string> GetForecastObservations()
        {
            List<string> obs = base.GetForecastObservations();

            Scenario predScenario = this.PredictedScenario;
            Scenario currScenario = this.SelectedScenario;

            if(predScenario != null)
            {
                obs.Add(TranslationManager.GetTranslation("General.Autostatement.Scenario.ForecastStrategy", predScenario.Name));

                ChangeEvaluatorStudy predStudy = predScenario.Study as ChangeEvaluatorStudy;
                ChangeEvaluatorStudy currStudy = currScenario?.Study as ChangeEvaluatorStudy;

                // The NPV observation needs a calculated predicted study. The difference is added
                // only when the selected study is also calculated and the difference is not zero.
                // Example: 1200 minus 900 gives 300.
                if(predStudy != null && predStudy.IsCalculated)
                {
                    obs.Add(String.Format("{0} [C]{1}.", TranslationManager.GetTranslation("ChangeEvaluator.DecisionResultsAndConclusions.Scenario.NPV"), MathTools.Round(predStudy.ChangeEvaluatorResults.NPV.Expected, 3)));
                    if(currStudy != null && currStudy.IsCalculated)
                    {
                        double? diff = predStudy.ChangeEvaluatorResults.NPV.Expected - currStudy.ChangeEvaluatorResults.NPV.Expected;
                        if(diff.HasValue && diff.Value != 0)
                        {
                            obs.Add(string.Format("{0} [C]{1}.", TranslationManager.GetTranslation("General.Autostatement.Conclusion.DifferenceToSelected"), MathTools.HybridRound(diff, 4, 3)));
                        }
                    }
                }
            }

            return obs;
        }

        /// <summary>
        /// Rev 5.1.1.30794 - stats and neg cash flow handling. This function finds the best scenario
        /// by its approval criterion result.
        /// </summary>
        /// <returns></returns>
        public virtual Scenario GetBestScenario()
        {
            // The best scenario is found by its approval result. For measures where higher is
            // better, the search starts from double.MinValue and keeps the maximum. Otherwise it
            // starts from double.MaxValue and keeps the minimum, for example the shortest payback.
            double maxValue = double.MinValue;

            double? calcResult = double.MinValue;
            Scenario best = null;

            bool riskIsGood = ChangeEvaluatorEnterpriseDefaults.ApprovalIsGreaterThanThreshold(this.ApprovalType);
            if(!riskIsGood)
            {
                maxValue = double.MaxValue;
            }

            foreach(Scenario scen in this.Scenarios)
            {
                ChangeEvaluatorStudy study = scen.Study as ChangeEvaluatorStudy;
                calcResult = study?.ApprovalCriterionResult;
                // Scenarios without a result are skipped. Comparisons are strict, so on a tie the
                // earlier scenario wins. If no scenario has a result, null is returned.
                if(riskIsGood && calcResult.HasValue && calcResult.Value > maxValue)
                {
                    maxValue = calcResult.Value;
                    best = scen;
                }
                else if(!riskIsGood && calcResult.HasValue && calcResult.Value < maxValue)
                {
                    maxValue = calcResult.Value;
                    best = scen;
                }
            }

            return best;
        }

        public override List<string> GetRawConclusionObservations(bool includeMinMax = true, bool includeImpact = true, bool useBase = false)
        {
            List<string> obs = new List<string>();

            // The incoming flags are ignored. The base is always called with true, true, false.
            obs.AddRange(base.GetRawConclusionObservations(true, true, false));

            return obs;
        }

        protected override void SetDefaultDowntimeRates()
        {
            // Before IsLoaded is set, studies may not be attached, so pushing rates is skipped.
            if(!this.IsLoaded)
                return;

            foreach(Scenario scen in this.Scenarios)
            {
                ChangeEvaluatorStudy cv = scen.Study as ChangeEvaluatorStudy;
                if(cv != null)
                {
                    cv.DefaultDowntimeRatesPlanned = this.DefaultDowntimeRatesPlanned;
                    cv.DefaultDowntimeRatesUnplanned = this.DefaultDowntimeRatesUnplanned;
                    // The rates are assigned to the study's properties and then applied, so the
                    // study holds and uses the same planned and unplanned rates.
                    cv.SetDefaultDowntimeRates(this.DefaultDowntimeRatesPlanned, this.DefaultDowntimeRatesUnplanned);
                }
            }
        }
        #endregion

        #region IScheduleFeeder Implementation
        public string SchedulePlannedTaskID
        {
            get
            {
                if(this.SelectedChangeEvaluatorStudy != null)
                {
                    return this.SelectedChangeEvaluatorStudy.PlannedTaskID;
                }
                return string.Empty;
            }
        }


        /// <summary>
        /// The feeders unique id. For the planner.
        /// Will vary depending on the selected study...
        /// Includes other fields to ensure
        /// uniqueness between modules (eg sample id is only module id+1)
        /// and between decisions (eg ALVERO-MOD-1-1 - the assetgroup id is groupid not
        /// asset group number so does not help uniqueness. In the future
        /// we might want to append the actual scenario id to the 
        /// unique id, if multiple scenarios stamp the same date.)
        /// </summary>
        public string FeederUniqueID
        {
            get
            {
                // With a study, the ID includes the study name and the selected scenario's Oid, so
                // it changes when the selection changes. Without one, the decision's own Oid is
                // used.
                if(this.SelectedChangeEvaluatorStudy != null)
                    return String.Format("{0}-{1}-{2}-{3}-{4}",
                        this.DecisionRef,
                        this.VersionRef,
                        this.DecisionName,
                        this.SelectedChangeEvaluatorStudy?.Name,
                        this.SelectedScenario?.Oid);

                return String.Format("{0}-{1}-{2}-{3}",
                    this.DecisionRef,
                    this.VersionRef,
                    this.DecisionName,
                    this.Oid);
            }
        }


        /// <summary>
        /// Flag to allow handling overriden to give independent 
        /// treatment to the first event (eg one off event).
        /// </summary>
        public bool HasIndependentFirstEvent
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// This flags to the planner whether a first event due in this
        /// plan be due immediately or not. eg should planner use the most
        /// recent master plan interval or any of the planning envelope.
        /// </summary>
        public bool FirstEventDueImmediatelyIfNewInPlan
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// The earliest year that this event could be brought forward to
        /// if necessary. Normally this will be set to the first year
        /// of the master plan by the master plan if it is required
        /// to bring an event forward for instance to preven an AGR
        /// busting the resource limits.
        /// </summary>
        public int ScheduleEarliestUpgrade { get { return 1; } }

        /// <summary>
        /// The latest year that this event could be brought forward to
        /// if necessary. Normally this will be set by the master plan
        /// to the initial year that might need to be replanned
        /// if the current inititial event is artificially set to after
        /// this a decision concerning the asset may not result.
        /// This is optional really. It does help to make sure all the events
        /// that need to be refreshed after a schedule is taken are refreshed.
        /// However to change this for this version of the project would be
        /// slightly beyond the scope i think.
        /// </summary>
        public int ScheduleLatestUpgrade { get { return 1; } }

        /// <summary>
        /// Can be null for a new scenario of a decision where no plan has
        /// been added to the master plan before - this is the value that
        /// is would be good to try to reinstate - note that
        /// it is worth noting that were our driving scenario has changed
        /// this value will always represent the value for the master scenario
        /// since the master plan is notified of metric changes in the master
        /// scenario only.
        /// </summary>
        public int? SchedulePreferredInitialEventTiming { get { return null; } }

        /// <summary>
        /// For already planned events the current initial event timing.
        /// this is the value from the planner's perspective
        /// which may have already been overridden due to boom/bust
        /// referencing. ie this is the current value for
        /// the master scenario.
        /// </summary>
        public int? ScheduleCurrentInitialEventTiming { get { return null; } }

        /// <summary>
        /// The latest maximum (in years) which the master planner may push an event in order
        /// to satisfy resource constraints (will usually be obtained from a project 
        /// constraint or a scenario constraint rather than copying from the current initial
        /// value which represents the artificial latest - and so does not 
        /// help because we want to get an event planned as soon as possible
        /// from the current artificial latest). However if there are no extra
        /// resource constraints the current initial value is a good value as a comfortable
        /// limit to push a planned event to.
        /// </summary>
        public int? ScheduleMaxInitialEventTimingConstraint { get { return null; } }



        /// <summary>
        /// Recurring events interval only - ignored for events
        /// that only occur once if master planner is requested to manage
        /// this item with this property true.
        /// 
        /// The minimum allowed interval allowed.
        /// </summary>
        public int ScheduleMinInterval { get { return 1; } }

        /// <summary>
        /// The maxmimum allowed interval allowed.
        /// </summary>
        public int ScheduleMaxInterval { get { return 5; } }

        /// <summary>
        /// This is the value that the master planner
        /// will try to reinstate (within the initial event
        /// constraint location) if it is possible -
        /// i.e. the value which the deicion maker has recommended.
        /// If the user has changed the interval in the master plan
        /// this will still be the value recommended in the 
        /// decision (i.e. may differ from the current interval).
        /// Always driven by the master scenario -
        /// will be null if no scenario was added to master plan
        /// for this decision.
        /// </summary>
        public int? SchedulePreferredInterval { get { return 1; } }

        /// <summary>
        /// For an already planned event this is the current interval
        /// that the event has been planned in follow the decisions
        /// recommendation or interval set artificially in the master plan.
        /// </summary>
        public int? ScheduleCurrentInterval { get { return null; } }

        /// <summary>
        /// The forcast interval to use as a constraint on the event
        /// if the master plan will not cut back the interval to create
        /// a plan that will fit the resource constraints. This will be
        /// least in the envelope and the maximum interval due to projcect
        /// constraints.
        /// 
        /// </summary>
        public int? ScheduleMaxIntervalConstraint { get { return null; } }

        /// <summary>
        /// The predicted (or actual if slipped) cost of the first or one off
        /// event (since it has an independent strategy and therefore 
        /// sometimes cost).
        /// </summary>
        public double SchedulePlannedCost
        {
            get
            {
                // Planned cost is the expected value of the three direct costs plus the expected
                // total downtime cost, all taken from the selected study.
                if(this.SelectedChangeEvaluatorStudy != null)
                    return this.SelectedChangeEvaluatorStudy.Cost1.GetCost().Expected + this.SelectedChangeEvaluatorStudy.Cost2.GetCost().Expected + this.SelectedChangeEvaluatorStudy.Cost3.GetCost().Expected + this.SelectedChangeEvaluatorStudy.DowntimeCost.Total.Expected;

                return 0;
            }
        }

        public double ScheduleOneOffCosts { get { return 0; } }

        public double ScheduleRestoreFailureCost { get { return 0; } }

        /// <summary>
        /// The predicted (or actual if slipped) shutdown duration of the first or one off
        /// event (since it has an independent strategy and therefore
        /// will occasionally tie up the asset for longer and so shutdown in
        /// the stamp).
        /// 
        /// This is the downtime caused by the stamp. i.e. the downtime caused
        /// by the decision = 0 and the downtime cost = 2 so the shutdown duration
        /// is 2 and the shutdown cost is 0.
        /// </summary>
        public double ScheduleShutdownDuration
        {
            get
            {
                if(this.SelectedChangeEvaluatorStudy != null)
                    return this.SelectedChangeEvaluatorStudy.DowntimeCost.Duration.GetCost().Expected;

                return 0;
            }
        }

        public double ScheduleOneOffShutdownDuration { get { return 0; } }

        /// <summary>
        /// This is the same value as the master stamp - the stamp id that was 
        /// previously on the asset that was not a scheduled item
        /// representing some earlier state of maintenance that may need
        /// restoring if the schedule is postponed - only allows 
        /// stamps to be restored if the event did not occur after
        /// the stamp.
        /// </summary>
        public string ScheduleAssetGroupID
        {
            get
            {
                if(this.AssetGroup != null)
                    return this.AssetGroup.GroupId;

                return string.Empty;
            }
        }

        /// <summary>
        /// For debugging purposes can help to see what strategy is running here.
        /// Some schedule strategies can run to the end of life as long as they do not
        /// become due meaning that the decision is able to cope
        /// with the asset failing and surviving into the future. For instance
        /// a wait to fail on the last item gives in not limited to the end
        /// of life but can also result in an event later than the eol.
        /// </summary>
        public string ScheduleAssetGroupName
        {
            get
            {
                if(this.AssetGroup != null)
                    return this.AssetGroup.Name;

                return string.Empty;
            }
        }

        public string ScheduleDecisionName
        {
            get { return this.DecisionName; }
        }

        /// <summary>
        /// Decisions and versions are propagated for clarity.
        /// </summary>
        public string ScheduleDecisionReference
        {
            get { return this.DecisionRef; }
        }

        /// <summary>
        /// Decisions and versions are propagated for clarity.
        /// </summary>
        public string ScheduleDecisionVersion
        {
            get { return this.VersionRef; }
        }

        /// <summary>
        /// This property is used to enable the event
        /// in the master plan to get all of its parameters from the event
        /// replacing the terms included in the strategy by clever dynamic
        /// meta data items that exactly relate to each module.
        /// </summary>
        public string SchedulePlannedTaskName
        {
            get
            {
                return this.PlannedTaskName;
            }
        }

        /// <summary>
        /// Is the feeder ready to provide data - can the schedule go ahead or must user
        /// finish preparing some data for the feeder to use first. This is essential so that any
        /// secured schedules that are based upon an unfinished feeder are abandonned rather than
        /// reevaluated. Schedules are constantly updated and it is unser's choice to secure or abandon
        /// them if they get out of sync with their feeders.
        /// </summary>
        public bool ScheduleFeederIsCalculated
        {
            get
            {
                return this.SelectedChangeEvaluatorStudy != null && this.SelectedChangeEvaluatorStudy.IsCalculated;
            }
        }

        /// <summary>
        /// If the feeder employs a fixed opportunity interval (i.e. a
        /// restriction to the set of years in which an event can take place)
        /// as an alternative to a fixed interval from last event it should
        /// flag that here. If this is true the interval handling
        /// will be deduced from the schedule strategy employed within the
        /// feeder. Here the interaction between the feeder and the
        /// master plan is a little more complex: 
        /// - the master plan strategy terms must refer to the opportunity interval.
        /// - the master plan will request the feeder to calculate 
        ///   with the opportunity interval and collect the max,expected,min costs
        ///   as appropriate to the feeder and master plan strategy employed. This means that
        ///   the feeder must have its own master plan strategy that is used for
        ///   costing purposes - and can be closely allied with the one used
        ///   to plan the event in the master plan.
        /// Example - while a gearbox had to be replaced every five or 10 years
        /// due to Original Equation Manufacturer recommendations some of the
        /// gearboxes can be checked and repaired to give it anything from a
        /// couple of YEARS.
        /// </summary>
        public bool ScheduleFeederHasOpportunityInterval
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Does the feeder have a discount rate?
        /// </summary>
        public bool ScheduleFeederHasADiscountRate
        {
            get
            {
                return this.SelectedChangeEvaluatorStudy != null;
            }
        }

        /// <summary>
        /// If there is a discount rate, what is it?
        /// </summary>
        public double ScheduleDiscountRatePercentPerYear
        {
            get
            {
                if(this.SelectedChangeEvaluatorStudy != null)
                    return this.SelectedChangeEvaluatorStudy.DiscountRatePercentPerYear;
                return 0;
            }
        }

        /// <summary>
        /// If the feeder works within a time system other than 'years' use
        /// this. We might need this to work with months say for feeding
        /// in month based stuff.
        /// </summary>
        public double ScheduleCustomTimeUnitsPerYear
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// If there is a monetary system, what is it's currency unit?
        /// </summary>
        public string ScheduleCurrencyUnit
        {
            get
            {
                return DefaultCurrencySymbol;
            }
        }

        /// <summary>
        /// If feeder works within a downtime time System, what is that.
        /// </summary>
        public double ScheduleDowntimeUnitsPerYear
        {
            get
            {
                return CommonUtilities.GetDowntimeUnitsPerYear(this.DefaultAssetDowntimeUnitEnum);
            }
        }

        public double StampPlannedCostDirect1
        {
            get
            {
                if(this.SelectedChangeEvaluatorStudy != null)
                {
                    // A lumpy cost is summed over the planning horizon. Example: 100 a year over
                    // 10 years gives 1000. A non-lumpy cost gives its single expected value.
                    if(this.SelectedChangeEvaluatorStudy.Cost1.CostType == CostsTypeEnum.Periodic)
                    {
                        return this.SelectedChangeEvaluatorStudy.Cost1Lumpy.GetSum(this.PlanningHorizon, SampleRangeValueType.Expected);
                    }
                    else
                        return this.SelectedChangeEvaluatorStudy.Cost1.GetCost().Expected;
                }
                return 0;
            }
        }

        public double StampPlannedCostDirect2
        {
            get
            {
                if(this.SelectedChangeEvaluatorStudy != null)
                {
                    if(this.SelectedChangeEvaluatorStudy.Cost2.CostType == CostsTypeEnum.Periodic)
                    {
                        return this.SelectedChangeEvaluatorStudy.Cost2Lumpy.GetSum(this.PlanningHorizon, SampleRangeValueType.Expected);
                    }
                    else
                        return this.SelectedChangeEvaluatorStudy.Cost2.GetCost().Expected;
                }
                return 0;
            }
        }

        public double StampPlannedCostDirect3
        {
            get
            {
                if(this.SelectedChangeEvaluatorStudy != null)
                {
                    if(this.SelectedChangeEvaluatorStudy.Cost3.CostType == CostsTypeEnum.Periodic)
                    {
                        return this.SelectedChangeEvaluatorStudy.Cost3Lumpy.GetSum(this.PlanningHorizon, SampleRangeValueType.Expected);
                    }
                    else
                        return this.SelectedChangeEvaluatorStudy.Cost3.GetCost().Expected;
                }
                return 0;
            }
        }

        public double StampPlannedCostPenalty
        {
            get
            {
                return 0;
            }
        }

        public double StampPlannedCostDowntime
        {
            get
            {
                if(this.SelectedChangeEvaluatorStudy != null)
                {
                    if(this.SelectedChangeEvaluatorStudy.DowntimeCost.Duration.CostType == CostsTypeEnum.Periodic)
                    {
                        // The lumpy downtime sum is a duration, turned into money by multiplying
                        // by a rate. Example: 20 hours at 50 per hour gives 1000.
                        double sum = this.SelectedChangeEvaluatorStudy.DowntimeLumpy.GetSum(this.PlanningHorizon, SampleRangeValueType.Expected);

                        // Rev 5.1.1.30800 - revised to allow global planned downtimte rates.
                        if(this.SelectedChangeEvaluatorStudy.DowntimeCost.UseDefaultRate == true)
                        {
                            // The default planned rate is looked up using the duration sum itself,
                            // so the rate can vary with how much downtime there is.
                            sum = sum * this.DefaultDowntimeRatesPlanned.GetRate(sum);
                        }
                        else
                        {
                            // Without the default rate, the study's own expected rate is used.
                            sum = sum * this.SelectedChangeEvaluatorStudy.DowntimeCost.Rate.Cost.GetValue(SampleRangeValueType.Expected);
                        }
                        return sum;
                    }
                    else
                        return this.SelectedChangeEvaluatorStudy.DowntimeCost.Total.Expected;
                }
                return 0;
            }
        }

        public double StampPlannedDowntimeDuration
        {
            get
            {
                if(this.SelectedChangeEvaluatorStudy != null)
                {
                    if(this.SelectedChangeEvaluatorStudy.DowntimeCost.Duration.CostType == CostsTypeEnum.Periodic)
                    {
                        return this.SelectedChangeEvaluatorStudy.DowntimeLumpy.GetSum(this.PlanningHorizon, SampleRangeValueType.Expected);
                    }
                    else
                        return this.SelectedChangeEvaluatorStudy.DowntimeCost.Duration.GetCost().Expected;
                }
                return 0;
            }
        }

        public double StampEndOfLife
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// For use in smoothing or showing offsets only
        /// if we wanted to show perceived value here we
        /// would use ben-cost to reduce this by amoun 
        /// represeting the operating cost savings in the curernt as 
        /// compared to the after strat.
        /// can display a perceived value based upon the ops improvements which are
        /// otherwise lost to discounting by smoothing across individual remaining
        /// life intervals for continuous schedule strategies.
        /// </summary>
        public double StampContinuousOperatingCost
        {
            get { return 0; }
        }

        /// <summary>
        /// For use in graphing only if we just displayed operating cost it would show
        /// the ops cost for the after period but no the reduced value
        /// for the current period and thus the perceived improvement
        /// would not be shown - note that this property has no effect on
        /// planning, NPV or scheduling whatsoever - a purely perceptual thing.
        /// 
        /// can display a perceived value based upon the ops improvements which are
        /// otherwise lost to discounting within individual achedule items that
        /// do not have continuous schedule strategies.
        /// </summary>
        public double StampDiscreteOperatingCost
        {
            get
            {
                if(this.SelectedChangeEvaluatorStudy != null && this.SelectedChangeEvaluatorStudy.IsStudyChangesOperatingCostsDiscrete)
                {
                    // This is reported only when the study marks its operating-cost changes as
                    // discrete. Otherwise it is 0.
                    return this.SelectedChangeEvaluatorStudy.GetLumpyTotal(true, false, true, true, false, null).Expected;
                }
                return 0;
            }
        }

        public double StampPerformanceCost
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// For use in smoothing or showing offsets only
        /// if we wanted to show perceived value here we
        /// would use ben-cost to reduce this by amoun 
        /// represeting the operating cost savings in the curernt as 
        /// compared to the after strat.
        /// can display a perceived value based upon the ops improvements which are
        /// otherwise lost to discounting by smoothing across individual remaining
        /// life intervals for continuous schedule strategies.
        /// </summary>
        public double StampContinuousOperatingBenefit
        {
            get { return 0; }
        }

        /// <summary>
        /// For use in graphing only if we just displayed operating cost it would show
        /// the ops cost for the after period but no the reduced value
        /// for the current period and thus the perceived improvement
        /// would not be shown - note that this property has no effect on
        /// planning, NPV or scheduling whatsoever - a purely perceptual thing.
        /// 
        /// can display a perceived value based upon the ops improvements which are
        /// otherwise lost to discounting within individual achedule items that
        /// do not have continuous schedule strategies.
        /// </summary>
        public double StampDiscreteOperatingBenefit
        {
            get { return 0; }
        }

        public double StampRiskCostDirect1
        {
            get
            {
                // Risk costs are counted only when the study changes risk. Each after-risk
                // contributes only if it is itself flagged as changed. Example: costs of 100 and
                // 50 on two flagged risks give 150.
                if(this.SelectedChangeEvaluatorStudy != null && this.SelectedChangeEvaluatorStudy.IsStudyChangesRisk)
                {
                    double costsRoll = 0;

                    if(this.SelectedChangeEvaluatorStudy.IsStudyChangesAfterRisk1)
                    {
                        costsRoll += this.SelectedChangeEvaluatorStudy.AfterRisk1.Cost1.GetCost().Expected;
                    }
                    if(this.SelectedChangeEvaluatorStudy.IsStudyChangesAfterRisk2)
                    {
                        costsRoll += this.SelectedChangeEvaluatorStudy.AfterRisk2.Cost1.GetCost().Expected;
                    }
                    if(this.SelectedChangeEvaluatorStudy.IsStudyChangesAfterRisk3)
                    {
                        costsRoll += this.SelectedChangeEvaluatorStudy.AfterRisk3.Cost1.GetCost().Expected;
                    }

                    return costsRoll;
                }

                return 0;
            }
        }

        public double StampRiskCostDirect2
        {
            get
            {
                if(this.SelectedChangeEvaluatorStudy != null && this.SelectedChangeEvaluatorStudy.IsStudyChangesRisk)
                {
                    double costsRoll = 0;

                    if(this.SelectedChangeEvaluatorStudy.IsStudyChangesAfterRisk1)
                    {
                        costsRoll += this.SelectedChangeEvaluatorStudy.AfterRisk1.Cost2.GetCost().Expected;
                    }
                    if(this.SelectedChangeEvaluatorStudy.IsStudyChangesAfterRisk2)
                    {
                        costsRoll += this.SelectedChangeEvaluatorStudy.AfterRisk2.Cost2.GetCost().Expected;
                    }
                    if(this.SelectedChangeEvaluatorStudy.IsStudyChangesAfterRisk3)
                    {
                        costsRoll += this.SelectedChangeEvaluatorStudy.AfterRisk3.Cost2.GetCost().Expected;
                    }

                    return costsRoll;
                }

                return 0;
            }
        }

        public double StampRiskCostDirect3
        {
            get
            {
                if(this.SelectedChangeEvaluatorStudy != null && this.SelectedChangeEvaluatorStudy.IsStudyChangesRisk)
                {
                    double costsRoll = 0;

                    if(this.SelectedChangeEvaluatorStudy.IsStudyChangesAfterRisk1)
                    {
                        costsRoll += this.SelectedChangeEvaluatorStudy.AfterRisk1.Cost3.GetCost().Expected;
                    }
                    if(this.SelectedChangeEvaluatorStudy.IsStudyChangesAfterRisk2)
                    {
                        costsRoll += this.SelectedChangeEvaluatorStudy.AfterRisk2.Cost3.GetCost().Expected;
                    }
                    if(this.SelectedChangeEvaluatorStudy.IsStudyChangesAfterRisk3)
                    {
                        costsRoll += this.SelectedChangeEvaluatorStudy.AfterRisk3.Cost3.GetCost().Expected;
                    }

                    return costsRoll;
                }

                return 0;
            }
        }

        public double StampRiskCostPenalty
        {
            get
            {
                return 0;
            }
        }

        public double StampRiskCostDowntime
        {
            get
            {
                if(this.SelectedChangeEvaluatorStudy != null && this.SelectedChangeEvaluatorStudy.IsStudyChangesRisk)
                {
                    double costsRoll = 0;

                    if(this.SelectedChangeEvaluatorStudy.IsStudyChangesAfterRisk1)
                    {
                        costsRoll += this.SelectedChangeEvaluatorStudy.AfterRisk1.DowntimeCost.Total.Expected;
                    }
                    if(this.SelectedChangeEvaluatorStudy.IsStudyChangesAfterRisk2)
                    {
                        costsRoll += this.SelectedChangeEvaluatorStudy.AfterRisk2.DowntimeCost.Total.Expected;
                    }
                    if(this.SelectedChangeEvaluatorStudy.IsStudyChangesAfterRisk3)
                    {
                        costsRoll += this.SelectedChangeEvaluatorStudy.AfterRisk3.DowntimeCost.Total.Expected;
                    }

                    return costsRoll;
                }

                return 0;
            }
        }

        /// <summary>
        /// Below are the null value fields pertaining to the before and after line
        /// for the condition plot. Could be replaced by old scheduler fields.
        /// </summary>
        public DateTime? ScheduleDateLastDone
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Below are the null value fields pertaining to the before and after line
        /// for the condition plot. Could be replaced by old scheduler fields.
        /// </summary>
        public DateTime? ScheduleDateNextDue
        {
            get
            {
                // The next-due date is the selected study's project start date, and the earliest
                // and latest dates come from the same study. All are null without a study.
                if(this.SelectedChangeEvaluatorStudy != null)
                    return this.SelectedChangeEvaluatorStudy.ProjectStartDate;
                return null;
            }
        }

        /// <summary>
        /// Below are the null value fields pertaining to the before and after line
        /// for the condition plot. Could be replaced by old scheduler fields.
        /// </summary>
        public DateTime? ScheduleEarliestDate
        {
            get
            {
                if(this.SelectedChangeEvaluatorStudy != null)
                    return this.SelectedChangeEvaluatorStudy.EarliestProjectStartDate;
                return null;
            }
        }

        /// <summary>
        /// Below are the null value fields pertaining to the before and after line
        /// for the condition plot. Could be replaced by old scheduler fields.
        /// </summary>
        public DateTime? ScheduleLatestDate
        {
            get
            {
                if(this.SelectedChangeEvaluatorStudy != null)
                    return this.SelectedChangeEvaluatorStudy.LatestProjectStartDate;
                return null;
            }
        }

        /// <summary>
        /// Below are the null value fields pertaining to the before and after line
        /// for the condition plot. Could be replaced by old scheduler fields.
        /// </summary>
        public int ScheduleCurrentCondition
        {
            get
            {
                return 1;
            }
        }

        public int ScheduleConditionNextDue { get { return 1; } }

        /// <summary>
        /// Set to true if the decision can determine a condition grade
        /// </summary>
        public bool HasConditionGrade
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// The condition grade as determined by the condition in the descision
        /// </summary>
        /// <param name="virtualAge"></param>
        /// <param name="timeUnitsPerYear"></param>
        /// <returns></returns>
        public byte GetConditionGrade(double virtualAge, double timeUnitsPerYear)
        {
            return (byte)1;
        }

        /// <summary>
        /// If the step was applied at this time what would the lastdone would
        /// be
        /// </summary>
        /// <param name="conditionGrade"></param>
        /// <param name="asAtDate"></param>
        /// <returns></returns>
        public DateTime GetLastDoneFromConditionGrade(int conditionGrade, DateTime asAtDate)
        {
            return asAtDate;
        }

        /// <summary>
        /// Set to true if the study has a run to failure
        /// </summary>
        public bool HasRunToFailure
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// For linking to alarm systems (eventually) this flags whether this item
        /// has run to failure as a first event - if it has this property is used
        /// to set the master first schedule strategy which will be set up accordingly.
        /// </summary>
        public bool HasRunToFailureFirstEvent
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Only used if hasRunToFailure is true or we flaged that there might be no 
        /// interval governing the event eg it is allowed to run to the end of
        /// life.
        /// 
        /// Some schedule strategies allow the asset to run to failure as long as
        /// the asset is not due to be scheduled. In that case the maximum
        /// age that the item will attain is still determined by the decision
        /// despite the absence of a schedulable event this value can form an upper limit
        /// on virtual age in the master planner's handling of
        /// planning cost calculation.
        /// 
        /// This is the interval that the event would be planned to
        /// if it did run to failure and not exceed the end of life and never
        /// be fixed or restored (within eol).
        /// 
        /// It is used rarely, for instance in opportunity schedule strategy
        /// the after period strategy can be reactive. 
        /// 
        /// Can be null in which case master planner will use the end of life
        /// to calculate the point at which to curtail the planning cost calculation.
        /// </summary>
        public int? ScheduleRunToFailureInterval
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// as above but for the first event.
        /// </summary>
        public int? ScheduleRunToFailureIntervalFirstEvent
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Flag whether this study can be stamped and therefore put on the schedule.
        /// </summary>
        public bool IsStampCompatible
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// gets the study configurations 'age' for the purposes of showing
        /// the point at which the change takes place at date 0 or
        /// in the middle of the schedule. For instance where the
        /// change is an acceleration program it makes sense to display the
        /// program as an immediate change. If the program is monitoring say
        /// at a 3 year interval and the over plot is in years 0-12 it
        /// would make sense to climb the curve and then quickly drop it
        /// at year three when the monitoring program replaces it. Then
        /// provide for a running to failure as is indicated in the previous
        /// decision in the plan.
        /// </summary>
        public double ScheduleStudyAge
        {
            get { return 0; }
        }

        /// <summary>
        /// Have radial lines pre-event representation.
        /// </summary>
        public double? SchedulePreEventTiming
        {
            get { return null; }
        }
        #endregion


    }
}
