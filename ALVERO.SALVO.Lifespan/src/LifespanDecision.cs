/*
 * Holds the settings of a lifespan analysis decision and keeps its scenarios' LifespanStudy
 * objects in step with them. Setters and change hooks for the discount rate, planning horizon,
 * sensitivity type, condition grade and refurbishment flag push new values into the scenarios'
 * studies, and most of that work is skipped while IsLoading is set. State is saved and restored
 * through a fixed-order binary stream and through named XML elements, and both load paths call
 * RewireDecisionNonFinancials after reading. Schedule and stamp members read the selected study,
 * or the first scenario's study as a fallback, and give fixed numbers, empty strings or null when
 * no study is found. Auto-statement methods turn study results into translated text fragments.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Xml.Schema;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Maths;

namespace ALVERO.SALVO.Lifespan
{
    /// <summary>
    /// Lifespan Analysis Decision.
    /// </summary>
    [Serializable]
    [MapInheritance(MapInheritanceType.ParentTable)]
    public partial class LifespanDecision : DecisionVersion, ISerializable, IXmlSerializable, IScheduleFeeder
    {
        #region Fields

        private bool likeForLike;
        private bool hasCurrentAsset;
        /// <summary>
        /// Both load paths assign this field directly rather than through
        /// AllowRefurbishedCurrentAsset, so loading does not push the flag into studies or reset
        /// refurbished-asset downtime rates.
        /// </summary>
        private bool allowRefurbishedCurrentAsset;
        private bool hasPositiveBenefits;
        private bool hasResidualRisksOrLiabilities;

        /// <summary>
        /// Single backing store shared by TimeUnit, which casts it to LifespanTimeUnitEnum on each
        /// read, and TimeUnitInt, which exposes it unchanged.
        /// </summary>
        private int timeUnitInt;
        private double customTimeUnitsPerYear = 0.0;   //no default value as there is no good one
        private string customTimeUnitName;             //no default value as there is no good one
        /// <summary>
        /// Backing store for DiscountRatePercentPerYear. The initialiser runs before any
        /// constructor body, so objects made by the parameterless and session-only constructors
        /// also start at 5.0.
        /// </summary>
        private double discountRatePercent = 5.0;

        #endregion
        #region Constructors

        /// <summary>
        /// Protected empty constructor for .NET serialization/XpoCloner.
        /// </summary>
        protected LifespanDecision() : base()
        { }

        /// <summary>
        /// Constructor used by Xpo.
        /// </summary>
        /// <param name="session"></param>
        public LifespanDecision(Session session) : base(session) { }

        /// <summary>
        /// New Decision constructor - creates a new inital Decision with any required sub-objects.
        /// </summary>
        /// <param name="session"></param>
        /// <param name="initialise"></param>
        public LifespanDecision(Session session, bool initialise) : base(session, initialise)
        {
            // Sets the defaults of a brand new decision: the module type, a planning horizon of 20
            // time units and the enterprise currency symbol.
            ModuleType = ModuleTypeEnum.Lifespan;
            PlanningHorizon = 20.0;
            DefaultCurrencySymbol = DefaultManager.EnterpriseDefaults.DefaultCurrencySymbol;
            DiscountRatePercentPerYear = 5.0;    //access property not field, as required UI update
            LifespanDecisionOnLoaded();
        }

        /// <summary>
        /// Used when creating a new Decision from an Exisiting one - using Xpo for cloning as .NET won't allow overides on Serialization
        /// when dealing with an Xpo set as per how constructors are called.
        /// </summary>
        /// <param name="session"></param>
        /// <param name="templateDecision"></param>
        public LifespanDecision(Session session, DecisionVersion templateDecision) : base(session, templateDecision)
        {
            //base created a Study for each Scenario as per templateDecision. Same number and order should be guaranteed.
            ModuleType = ModuleTypeEnum.Lifespan;
        }

        #endregion

        #region Upgrade / Backwards compatibility methods

        /// <summary>
        /// Old (v2.2) compatibility - do not remove.
        /// </summary>
        public override void UpgradeFields()
        {
            // The base upgrade runs first. Then each scenario whose study is a LifespanStudy
            // upgrades its own fields, and other study types are left alone.
            base.UpgradeFields();

            foreach (Scenario s in Scenarios)
            {
                if (s.Study is LifespanStudy)
                {
                    (s.Study as LifespanStudy).UpgradeFields();
                }
            }
        }

        #endregion

        #region Persistance methods

        /// <summary>
        /// This constructor is used when loading from Binary serialisation.
        /// It will be called by the SerializationBinder.
        /// </summary>
        public LifespanDecision(SerializationInfo info, StreamingContext ctxt) : base(ctxt.Context as Session)
        {
            // deserialization from Xpo 5.16.4 passes a valid session here. 
            // but now a null session passed for the DataStore assemblies to build
            SerializationReader dataReader = ReadObjectData(info, ctxt);

            // Values are read in exactly the order GetObjectData writes them. Inserting, removing
            // or reordering a read shifts every later value, so the two methods must change
            // together.
            LikeForLike = dataReader.ReadBoolean();
            HasCurrentAsset = dataReader.ReadBoolean();
            allowRefurbishedCurrentAsset = dataReader.ReadBoolean();
            HasPositiveBenefits = dataReader.ReadBoolean();
            HasResidualRisksOrLiabilities = dataReader.ReadBoolean();
            // Two booleans are read and discarded so that the time unit and the values after it
            // stay aligned with the written layout.
            dataReader.ReadBoolean();  //UseLumpyPerformanceCosts
            dataReader.ReadBoolean();  //UseLumpyBenefits
            TimeUnitInt = dataReader.ReadInt32();      //TimeUnit            
            CustomTimeUnitsPerYear = dataReader.ReadDouble();
            CustomTimeUnitName = dataReader.ReadString();
            DiscountRatePercentPerYear = dataReader.ReadDouble();

            // With IsLoaded set before rewiring, logic gated on IsLoaded, such as the early return
            // in SetDefaultDowntimeRates, treats the object as loaded from here on.
            this.IsLoaded = true; //ensures any code in OnLoaded() is run
            RewireDecisionNonFinancials();

            LifespanDecisionOnLoaded();
        }

        /// <summary>
        /// This method is used during serialization to binary.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            // Serialize the base class's data.
            SerializationWriter writer = WriteObjectData();

            // The write order here is the read order in the serialization constructor.
            writer.Write(LikeForLike);
            writer.Write(HasCurrentAsset);
            writer.Write(allowRefurbishedCurrentAsset);
            writer.Write(HasPositiveBenefits);
            writer.Write(HasResidualRisksOrLiabilities);
            // Two constant false values fill the slots that the reader skips, keeping the stream
            // layout unchanged for the fields that follow.
            writer.Write(false);    //UseLumpyPerformanceCosts
            writer.Write(false);       //UseLumpyBenefits
            writer.Write(TimeUnitInt);      //TimeUnit            
            writer.Write(CustomTimeUnitsPerYear);
            writer.Write(CustomTimeUnitName);
            writer.Write(DiscountRatePercentPerYear);

            // Append data to info.
            writer.AddToInfo(info);
        }

        /// <summary>
        /// Xml Xsd Schema
        /// </summary>
        public override XmlSchema GetSchema()
        {
            // No schema is supplied. ReadXml and WriteXml define the element layout themselves.
            return null;
        }

        /// <summary>
        /// Deserializes data from xml.
        /// </summary>
        public override void ReadXml(XmlReader reader)
        {
            // Reading goes ahead only when the reader, after MoveToContent skips whitespace and
            // comments, sits on an element. Otherwise nothing is loaded and the non-financials are
            // not rewired.
            if (reader.MoveToContent() == XmlNodeType.Element)
            {
                // Deserialize the base class's data.
                base.ReadXml(reader);

                // Each element name must match the one WriteXml uses. The string and boolean reads
                // pass a fallback value, while the numeric reads pass none.
                DecisionName = reader.ReadString("DecisionName", "");
                LikeForLike = reader.ReadBoolean("LikeForLike", false);
                HasCurrentAsset = reader.ReadBoolean("HasCurrentAsset", false);
                // The field is set directly, so the property's push into studies and its
                // notifications do not run.
                allowRefurbishedCurrentAsset = reader.ReadBoolean("AllowRefurbishedCurrentAsset", false);
                HasPositiveBenefits = reader.ReadBoolean("HasPositiveBenefits", false);
                HasResidualRisksOrLiabilities = reader.ReadBoolean("HasResidualRisksOrLiabilities", false);
                TimeUnitInt = reader.ReadInt32("TimeUnitInt");
                CustomTimeUnitsPerYear = reader.ReadDouble("CustomTimeUnitsPerYear");
                CustomTimeUnitName = reader.ReadString("CustomTimeUnitName", "");
                DiscountRatePercentPerYear = reader.ReadDouble("DiscountRatePercentPerYear");

                // The trailing groups are read after the core fields, in the same order WriteXml
                // writes them.
                ReadPostRev4664Fields(reader);
                ReadPostRev7466Fields(reader);

                Readv3_2Fields(reader);

                // Non-financial links are rebuilt only after every field has been read.
                RewireDecisionNonFinancials();
            }
        }
        
        /// <summary>
        /// Serializes data to xml.
        /// </summary>
        public override void WriteXml(XmlWriter writer)
        {
            // Serialize the base class's data.
            base.WriteXml(writer);

            // The element names written here are the names ReadXml looks up, so a rename must be
            // made in both methods.
            writer.Write("DecisionName", DecisionName);
            writer.Write("LikeForLike", LikeForLike);
            writer.Write("HasCurrentAsset", HasCurrentAsset);
            writer.Write("AllowRefurbishedCurrentAsset", AllowRefurbishedCurrentAsset);
            writer.Write("HasPositiveBenefits", HasPositiveBenefits);
            writer.Write("HasResidualRisksOrLiabilities", HasResidualRisksOrLiabilities);
            writer.Write("TimeUnitInt", TimeUnitInt);
            writer.Write("CustomTimeUnitsPerYear", CustomTimeUnitsPerYear);
            writer.Write("CustomTimeUnitName", CustomTimeUnitName);
            writer.Write("DiscountRatePercentPerYear", DiscountRatePercentPerYear);

            WriteXmlPostRev4664Fields(writer);
            WriteXmlPostRev7466Fields(writer);

            WriteXmlv3_2Fields(writer);
        }

        #endregion

        #region Xpo Data Object methods

        /// <summary>
        /// Base class OnLoaded() event implementation.
        /// </summary>
        protected override void OnLoaded()
        {
            // Base loading runs before the lifespan-specific hook.
            base.OnLoaded();
            LifespanDecisionOnLoaded();      
        }
        private void LifespanDecisionOnLoaded()
        {
        }

        /// <summary>
        /// After the base sync, each of the study's new, current and refurbished assets is brought
        /// into line with the decision's AvailableNonFinancials. An asset that is absent is skipped
        /// inside SyncAssetWithNonFinancials.
        /// </summary>
        public override void SyncScenarioWithNonFinancials(Scenario s)
        {
            base.SyncScenarioWithNonFinancials(s);

            // Add in any new NonFinancials
            if (s.Study != null && s.Study is LifespanStudy)
            {
                LifespanStudy lifespanStudy = s.Study as LifespanStudy;
                SyncAssetWithNonFinancials(lifespanStudy.NewAsset);
                SyncAssetWithNonFinancials(lifespanStudy.CurrentAsset);
                SyncAssetWithNonFinancials(lifespanStudy.RefurbishedCurrentAsset);
            }
        }

        /// <summary>
        /// Aligns each cost collection of one asset with AvailableNonFinancials: its detailed
        /// costs, the failure-mode costs of each unplanned-replace and patch-continue entry, and
        /// its smooth and lumpy cashflow schedules. A null asset is ignored, which covers a study
        /// that has no current or refurbished asset.
        /// </summary>
        private void SyncAssetWithNonFinancials(LifespanAsset lifespanAsset)
        {
            if (lifespanAsset == null)
                return;

            if (lifespanAsset.LifespanDetailedCosts != null)
                lifespanAsset.LifespanDetailedCosts.SyncDetailCosts(AvailableNonFinancials);
            // The failure-mode collections are gathered into a list before the loop, so the sync
            // runs over a fixed snapshot of the entries.
            if (lifespanAsset.UnplannedReplaces != null)
                foreach (var detailCostCollection in lifespanAsset.UnplannedReplaces.Select(x => x.FailureModeDetailedCosts).ToList())
                {
                    detailCostCollection.SyncDetailCosts(AvailableNonFinancials);
                }
            if (lifespanAsset.PatchContinues != null)
                foreach (var detailCostCollection in lifespanAsset.PatchContinues.Select(x => x.FailureModeDetailedCosts).ToList())
                {
                    detailCostCollection.SyncDetailCosts(AvailableNonFinancials);
                }

            // The generic helper is given the session along with each schedule collection and the
            // available non-financials.
            DecisionNonFinancial.SynchCollectionForAvailableNonFinancials<SmoothCashflowSchedule>(
                Session,
                lifespanAsset.SmoothCashflowSchedules,
                AvailableNonFinancials
            );

            DecisionNonFinancial.SynchCollectionForAvailableNonFinancials<LumpyCashflowSchedule>(
                Session,
                lifespanAsset.LumpyCashflows,
                AvailableNonFinancials
            );

        }


        #endregion

        #region Properties

        /// <summary>
        /// The LifespanStudy that is currently selected by the User in this Decision.
        /// </summary>
        public LifespanStudy SelectedLifespanStudy
        {
            // Uses the selected scenario when there is one, else the first scenario, else null. A
            // selected scenario whose study is not a LifespanStudy yields null without falling
            // back to the first scenario. The schedule and stamp members below all read this
            // property, so it decides which study feeds them.
            get
            {
                if (SelectedScenario != null)
                {
                    return SelectedScenario.Study as LifespanStudy;
                }

                if (Scenarios.Count > 0)
                {
                    return (Scenarios[0] as Scenario).Study as LifespanStudy;
                }

                return null;
            }
        }

        /// <summary>
        /// Flag.
        /// </summary>
        public bool LikeForLike
        {
            get { return likeForLike; }
            set
            {
                // Only a change from false to true is pushed into the studies, and only outside
                // loading. Setting the flag back to false updates this decision alone. The field
                // and the notification change in both cases.
                if (likeForLike != value)
                {
                    if (!IsLoading)
                    {
                        if (value)
                        {
                            foreach (Scenario s in Scenarios)
                            {
                                if (s.Study is LifespanStudy)
                                {
                                    (s.Study as LifespanStudy).LikeForLike = value;
                                }
                            }
                        }
                    }

                    likeForLike = value;
                    OnPropertyChanged("LikeForLike");
                }
            }
        }

        /// <summary>
        /// Flag.
        /// </summary>
        public bool HasCurrentAsset
        {
            get
            {
                return hasCurrentAsset;
            }
            set
            {
                // The DecisionDefinition notification is raised alongside the flag's own, and only
                // when the value actually changes.
                if (hasCurrentAsset != value)
                {
                    hasCurrentAsset = value;

                    OnPropertyChanged("HasCurrentAsset");
                    OnPropertyChanged("DecisionDefinition", true, false, false);
                }
            }
        }

        /// <summary>
        /// Flag.
        /// </summary>
        public bool AllowRefurbishedCurrentAsset
        {
            get
            {
                return allowRefurbishedCurrentAsset;
            }
            set
            {
                // When the value changes outside loading, each lifespan study gets the new flag.
                // Any study that then has a refurbished asset has that asset's downtime rates
                // reset to the decision defaults. During loading the field changes, but no study
                // is touched and no notification is raised.
                if (allowRefurbishedCurrentAsset != value)
                {
                    allowRefurbishedCurrentAsset = value;

                    if (!IsLoading)
                    {
                        foreach (Scenario s in Scenarios)
                        {
                            if (s.Study is LifespanStudy)
                            {
                                LifespanStudy ls = s.Study as LifespanStudy;
                                ls.AllowRefurbishedCurrentAsset = value;
                                
                                if (ls.HasRefurbishedCurrentAsset)
                                {
                                    ls.RefurbishedCurrentAsset.SetDefaultDowntimeRates(DefaultDowntimeRatesPlanned, DefaultDowntimeRatesUnplanned);
                                }
                            }
                        }

                        OnPropertyChanged("AllowRefurbishedCurrentAsset");
                        OnPropertyChanged("DecisionDefinition", true, false, false);
                    }

                }
            }
        }

        /// <summary>
        /// Flag.
        /// </summary>
        public bool HasPositiveBenefits
        {
            get { return hasPositiveBenefits; }
            set
            {
                // There is no equality check, so every assignment raises the notification, even
                // one with an unchanged value.
                hasPositiveBenefits = value;
                OnPropertyChanged("HasPositiveBenefits");
            }
        }

        /// <summary>
        /// Flag.
        /// </summary>
        public bool HasResidualRisksOrLiabilities
        {
            get { return hasResidualRisksOrLiabilities; }
            set
            {
                // As with HasPositiveBenefits, every assignment raises the notification.
                hasResidualRisksOrLiabilities = value;
                OnPropertyChanged("HasResidualRisksOrLiabilities");
            }
        }

        /// <summary>
        /// The selected User TimeUnit. 
        /// </summary>
        public LifespanTimeUnitEnum TimeUnit
        {
            get
            {
                return (LifespanTimeUnitEnum)timeUnitInt;
            }
            set
            {
                // The comparison is made on the int value, so the notifications for the enum and
                // for the dependent properties fire only on a real change.
                if (timeUnitInt != (int)value)
                {
                    timeUnitInt = (int)value;
                    OnPropertyChanged("TimeUnit");
                    OnPropertyChanged("TimeUnitInt");
                    OnPropertyChanged("TimeUnitPluralLabel");
                    OnPropertyChanged("TimeUnitSingularLabel");
                }
            }
        }
        /// <summary>
        /// TimeUnit as int for Xpo
        /// </summary>
        public int TimeUnitInt
        {
            get
            {
                return timeUnitInt;
            }
            set
            {
                // Unlike TimeUnit, this setter has no equality check, so every assignment raises
                // all four notifications. The binary and XML loaders set the unit through this
                // property.
                timeUnitInt = value;
                OnPropertyChanged("TimeUnit");
                OnPropertyChanged("TimeUnitInt");
                OnPropertyChanged("TimeUnitPluralLabel");
                OnPropertyChanged("TimeUnitSingularLabel");
            }
        }
        /// <summary>
        /// User Friendly Print Time Unit
        /// </summary>
        public string TimeUnitPluralLabel
        {
            get
            {
                // Month and Custom are matched explicitly. Any other value, including one outside
                // the enum, falls through to the year wording. Custom shows CustomTimeUnitName as
                // entered, which is null until a name is assigned.
                switch (TimeUnit)
                {
                    case LifespanTimeUnitEnum.Month:
                        return TranslationManager.GetTranslation("General.Misc.Time.MonthOrMonths");
                    case LifespanTimeUnitEnum.Custom:
                        return CustomTimeUnitName;
                    default:
                        return TranslationManager.GetTranslation("General.Misc.Time.YearOrYears");                        
                }
            }
        }
        /// <summary>
        /// User Friendly Print Time Unit
        /// </summary>
        public string TimeUnitPluralLabelWithoutBrackets
        {
            get
            {
                // Same mapping as TimeUnitPluralLabel but with plain plural wording. It feeds the
                // planning-horizon upper-limit message in ValidateDefaults.
                switch (TimeUnit)
                {
                    case LifespanTimeUnitEnum.Month:
                        return TranslationManager.GetTranslation("General.Misc.Time.MonthPlural");
                    case LifespanTimeUnitEnum.Custom:
                        return CustomTimeUnitName;
                    default:
                        return TranslationManager.GetTranslation("General.Misc.Time.YearPlural");
                }
            }
        }
        /// <summary>
        /// User Friendly Print Time Unit
        /// </summary>
        public string TimeUnitSingularLabel
        {
            get
            {
                // Singular counterpart of the labels above, with the same fallback to years.
                switch (TimeUnit)
                {
                    case LifespanTimeUnitEnum.Month:
                        return TranslationManager.GetTranslation("General.Misc.Time.MonthSingular");
                    case LifespanTimeUnitEnum.Custom:
                        return CustomTimeUnitName;
                    default:
                        return TranslationManager.GetTranslation("General.Misc.Time.YearSingular");
                }
            }
        }
        /// <summary>
        /// Defines how many TimesUnits occur per year if the timeunit is custom.
        /// </summary>
        public double CustomTimeUnitsPerYear
        {
            get { return customTimeUnitsPerYear; }
            set
            {
                // The setter does no range check. ValidateDefaults reports a value of zero or less
                // when the unit is Custom, and ScheduleCustomTimeUnitsPerYear maps negative values
                // to 1.
                customTimeUnitsPerYear = value;
                OnPropertyChanged("CustomTimeUnitsPerYear");
            }
        }
        
        public string CustomTimeUnitName
        {
            get { return customTimeUnitName; }
            set
            {
                // Both label notifications are raised because both labels return this name when
                // the unit is Custom.
                customTimeUnitName = value;
                OnPropertyChanged("CustomTimeUnitName");
                OnPropertyChanged("TimeUnitPluralLabel");
                OnPropertyChanged("TimeUnitSingularLabel");
            }
        }

        public double DiscountRatePercentPerYear
        {
            get { return discountRatePercent; }
            set
            {
                // The new rate is always stored, but it is pushed into each lifespan study and
                // announced only outside loading. A rate set during loading therefore leaves the
                // studies' own rates as they were.
                discountRatePercent = value;

                if (!IsLoading)
                {
                    foreach (Scenario s in Scenarios)
                    {
                        if (s.Study is LifespanStudy)
                        {
                            LifespanStudy ls = s.Study as LifespanStudy;
                            ls.DiscountRatePercentPerYear = value;
                        }
                    }

                    OnPropertyChanged("DiscountRatePercentPerYear");
                }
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
                // The base stores the horizon. Outside loading, each lifespan study then receives
                // the same value.
                base.PlanningHorizon = value;

                if (!IsLoading)
                {
                    foreach (Scenario s in Scenarios)
                    {
                        if (s.Study is LifespanStudy)
                        {
                            LifespanStudy ls = s.Study as LifespanStudy;
                            ls.PlanningHorizon = value;
                        }
                    }
                }
            }
        }

        protected override void SensitivityTypeChanged()
        {
            // After the base reacts, each scenario that has a study is given the decision's
            // sensitivity type, unless loading is in progress.
            base.SensitivityTypeChanged();
            
            if (!IsLoading)
            {
                foreach (Scenario s in Scenarios)
                {
                    if (s.Study != null)
                    {
                        (s.Study as LifespanStudy).SensitivityType = SensitivityType;
                    }
                }
            }

        }
        public override bool ConditionGradeInUse
        {
            get
            {
                return base.ConditionGradeInUse;
            }
            set
            {
                // The value is stored through the base. Then each study's condition grade is
                // validated again, except while saving or loading.
                base.ConditionGradeInUse = value;

                if (!IsSaving && !IsLoading)
                {
                    foreach (Scenario s in Scenarios)
                    {
                        if (s.Study != null)
                        {
                            (s.Study as LifespanStudy).ValidateConditionGrade();
                        }
                    }
                }
            }
        }

        #endregion

        #region Validate methods

        public override void Validate()
        {
            // Runs the base checks first, then the lifespan defaults checks.
            base.Validate();

            ValidateDefaults();
        }

        public void ValidateDiscountRate()
        {
            // Clearing first means that a corrected rate removes an earlier error. The accepted
            // range is 0.01 to 100 inclusive: 0.005 and 120 fail, while 0.01 and 5 pass.
            ClearErrors("DiscountRatePercentPerYear");

            if ((DiscountRatePercentPerYear < 0.01) || (DiscountRatePercentPerYear > 100))
            {
                AddErrorLocalised("DiscountRatePercentPerYear", "Lifespan.Validation.Decision.DiscountRateRange", false, 0.01, 100);
            }
        }

        public override void ValidateDefaults()
        {
            // Each field's earlier errors are cleared before it is checked, so only the current
            // problems remain.
            base.ValidateDefaults();

            ValidateDiscountRate();

            ClearErrors("CustomTimeUnitsPerYear");
            ClearErrors("CustomTimeUnitName");
            ClearErrors("PlanningHorizon");
            ClearErrors("PredictedValue");
            ClearErrors("PredictedValue2");

            // The horizon must be above 0 and at most 1000: 0 and 1000.5 fail, while 20 and 1000
            // pass. The upper-limit message is built from translated fragments plus the current
            // unit's plural label.
            if (PlanningHorizon <= 0)
            {
                AddErrorLocalised("PlanningHorizon", "Lifespan.Validation.Decision.PlanningHorizonGZero", false);
            }

            if (PlanningHorizon > 1000)
            {
                AddError("PlanningHorizon", TranslationManager.GetTranslation("General.Defaults.DecisionDefaults.PlanningHorizon") + " " + TranslationManager.GetTranslation("General.Validation.Fragments.LTE") + " 1000 " + TimeUnitPluralLabelWithoutBrackets, false);
            }

            // Custom units need both a positive rate and a non-blank name. Neither is checked for
            // Month or for the year default.
            if (TimeUnit == LifespanTimeUnitEnum.Custom && CustomTimeUnitsPerYear <= 0)
            {
                AddErrorLocalised("CustomTimeUnitsPerYear", "Lifespan.Validation.Decision.CustomTimeUnitRateGZero", false);
            }

            if (TimeUnit == LifespanTimeUnitEnum.Custom && string.IsNullOrWhiteSpace(CustomTimeUnitName))
            {
                AddErrorLocalised("CustomTimeUnitName", "Lifespan.Validation.Decision.CustomTimeUnitNameNotMissing", false);
            }

            //These fields are only optional if not using a current asset.'
            if (HasCurrentAsset && (PredictedValue.HasValue && PredictedValue <= 0))
            {
                AddErrorLocalised("PredictedValue", "Lifespan.Validation.Asset.PredictedReplacementGZero", false);
            }

            // Mirror of the check above. Without a current asset, a present PredictedValue2 of
            // zero or less is flagged, while a null value passes, as it does for PredictedValue.
            if (!HasCurrentAsset && (PredictedValue2.HasValue && PredictedValue2 <= 0))
            {
                AddErrorLocalised("PredictedValue2", "Lifespan.Validation.Asset.PredictedLifeCycleGZero", false);
            }
        }

        protected override void SetDefaultDowntimeRates()
        {
            // Nothing happens until the decision is loaded and not loading, so defaults set during
            // construction or load leave the asset rates untouched.
            if (!IsLoaded || IsLoading)
            {
                return;
            }

            // Each lifespan study stores the decision defaults, and its assets receive them. The
            // current and refurbished assets get them only when the study has them, and the new
            // asset gets them every time.
            foreach (Scenario s in Scenarios)
            {
                LifespanStudy ls = s.Study as LifespanStudy;

                if (ls != null)
                {
                    ls.DefaultDowntimeRatesPlanned = DefaultDowntimeRatesPlanned;
                    ls.DefaultDowntimeRatesUnplanned = DefaultDowntimeRatesUnplanned;
                    
                    if (ls.HasCurrentAsset)
                    {
                        ls.CurrentAsset.SetDefaultDowntimeRates(DefaultDowntimeRatesPlanned, DefaultDowntimeRatesUnplanned);
                    }
                    
                    if (ls.HasRefurbishedCurrentAsset)
                    {
                        ls.RefurbishedCurrentAsset.SetDefaultDowntimeRates(DefaultDowntimeRatesPlanned, DefaultDowntimeRatesUnplanned);
                    }

                    ls.NewAsset.SetDefaultDowntimeRates(DefaultDowntimeRatesPlanned, DefaultDowntimeRatesUnplanned);
                }
            }
        }

        #endregion

        #region Auto Statement methods

        public override List<string> GetRawScenarioObservations(out string currencySymbol, out string timeUnitPluralLabel, out string timeUnitSingularLabel)
        {
            // The base fills the out parameters, which are then replaced with this decision's
            // currency symbol and time-unit labels. The base list of observations is kept and
            // added to.
            List<string> rawObservations = base.GetRawScenarioObservations(out currencySymbol, out timeUnitPluralLabel, out timeUnitSingularLabel);
            currencySymbol = DefaultCurrencySymbol;
            timeUnitPluralLabel = TimeUnitPluralLabel;
            timeUnitSingularLabel = TimeUnitSingularLabel;

            // The optimum is whatever GetLowestImpactScenario returns for false. When there is
            // none, neither branch below adds a line.
            Scenario optimumStrategy = GetLowestImpactScenario(false);
            LifespanStudy optimumStudy = null;

            if (optimumStrategy != null)
            {
                optimumStudy = optimumStrategy.Study as LifespanStudy;
            }

            switch (Decision.DecisionType)
            {
                case DecisionTypeEnum.L_A_Lifespan_Refurbish:
                    if (optimumStudy != null)
                    {
                        // For the refurbish decision type there are four wordings, chosen by two
                        // tests: whether refurbishment will occur, and whether the selected
                        // replacement interval reaches the expected pre-cyclic run-to-failure
                        // point. The refurbishment wordings also show the refurbish time point.
                        if (optimumStudy.RefurbishmentWillOccur)
                        {
                            // The interval counts as reaching the run-to-failure point when it is
                            // at least that point or approximately equal to it. An interval of
                            // 9.9999999 against a point of 10 therefore still picks the
                            // run-to-failure wording if ApproximatelyEquals treats the two as
                            // equal.
                            if (optimumStudy.HasPreCyclicRTF(SampleRangeValueType.Expected) && (optimumStudy.SelectedCurrentAssetReplacementInterval >= optimumStudy.GetPreCyclicRTF(SampleRangeValueType.Expected) || MathTools.ApproximatelyEquals(optimumStudy.SelectedCurrentAssetReplacementInterval, optimumStudy.GetPreCyclicRTF(SampleRangeValueType.Expected))))
                            {
                                rawObservations.Add(String.Format("{0} [TS] {1} {2}", TranslationManager.GetTranslation("Lifespan.Autostatement.Scenario.OptimumStrategyRefurb"), optimumStudy.CurrentAsset.RefurbishTimePointUI, TranslationManager.GetTranslation("Lifespan.Autostatement.Scenario.OptimumStrategyRefurbFollowedRTF")));
                            }
                            else
                            {
                                rawObservations.Add(String.Format("{0} [TS] {1} {2} [TS] {3}", TranslationManager.GetTranslation("Lifespan.Autostatement.Scenario.OptimumStrategyRefurb"), optimumStudy.CurrentAsset.RefurbishTimePointUI, TranslationManager.GetTranslation("Lifespan.Autostatement.Scenario.OptimumStrategyRefurbFollowed"), optimumStudy.SelectedCurrentAssetReplacementIntervalUI));
                            }
                        }                        
                        else
                        {
                            if (optimumStudy.HasPreCyclicRTF(SampleRangeValueType.Expected) && (optimumStudy.SelectedCurrentAssetReplacementInterval >= optimumStudy.GetPreCyclicRTF(SampleRangeValueType.Expected) || MathTools.ApproximatelyEquals(optimumStudy.SelectedCurrentAssetReplacementInterval, optimumStudy.GetPreCyclicRTF(SampleRangeValueType.Expected))))
                            {
                                rawObservations.Add(TranslationManager.GetTranslation("Lifespan.Autostatement.Scenario.OptimumStrategyNotRefurbRTF"));
                            }
                            else
                            {
                                // Among these wordings, only this one passes the UI interval
                                // through HybridRound.
                                rawObservations.Add(String.Format("{0} [TS] {1}", TranslationManager.GetTranslation("Lifespan.Autostatement.Scenario.OptimumStrategyNotRefurb"), MathTools.HybridRound(optimumStudy.SelectedCurrentAssetReplacementIntervalUI)));
                            }
                        }
                    }
                    break;
                default:
                    // Every other decision type simply names the optimum scenario.
                    if (optimumStrategy != null)
                    {
                        rawObservations.Add(TranslationManager.GetTranslation("Lifespan.Autostatement.Scenario.OptimumStrategy", new object[] { optimumStrategy.Name }));
                    }
                    break;
            }

            return rawObservations;
        }
        
        /// <summary>
        /// Called by AutoStatementGenerator in FinalConclusion.
        /// </summary>
        /// <returns>list of observations in ordered columns.</returns>
        public override List<string> GetRawConclusionObservations(bool includeMinMax = true, bool includeImpact = true, bool useBase = false)
        {
            // The list is built from the selected scenario's study only. With no selected
            // scenario, only the base observations are returned.
            List<string> observations = new List<string>();

            if (SelectedScenario != null)
            {
                LifespanStudy selectedStudy = SelectedScenario.Study as LifespanStudy;

                if (selectedStudy.RefurbishmentWillOccur)
                {
                    observations.Add(String.Format("{0} [TS] {1}.", TranslationManager.GetTranslation("Lifespan.Autostatement.Conclusion.RefurbishAt"), selectedStudy.CurrentAsset.RefurbishTimePointUI));
                }

                if (selectedStudy.HasCurrentAsset)
                {
                    // useBase swaps in the study's BaseInterval for the selected replacement
                    // interval, in both the run-to-failure test and the printed value.
                    double replaceInterval = (useBase ? selectedStudy.BaseInterval : selectedStudy.SelectedCurrentAssetReplacementInterval);
                    if (selectedStudy.HasPreCyclicRTF(SampleRangeValueType.Expected) && (replaceInterval >= selectedStudy.GetPreCyclicRTF(SampleRangeValueType.Expected) || MathTools.ApproximatelyEquals(replaceInterval, selectedStudy.GetPreCyclicRTF(SampleRangeValueType.Expected))))
                    {
                        observations.Add(TranslationManager.GetTranslation("Lifespan.Autostatement.Conclusion.ReplaceCurrentAtRTF"));
                    }
                    else
                    {
                        // For an interval of 7 the text shows HybridRound(8).
                        observations.Add(String.Format("{0} [TS] {1};", TranslationManager.GetTranslation("Lifespan.Autostatement.Conclusion.ReplaceCurrentAt"), MathTools.HybridRound(replaceInterval + 1)));  //add 1 to indicate when the budget is required

                        if (includeMinMax)
                        {
                            // Earliest and latest are shown together when both bounds exist,
                            // otherwise whichever one exists. The bounds are printed without
                            // rounding.
                            if (selectedStudy.SelectedMinCurrentAssetReplacementInterval != null && selectedStudy.SelectedMaxCurrentAssetReplacementInterval != null)
                            {
                                observations.Add(String.Format("({0}: [TS] {1}, {2}: [TS] {3}).", TranslationManager.GetTranslation("General.Misc.Fragments.Earliest"), selectedStudy.SelectedMinCurrentAssetReplacementInterval, TranslationManager.GetTranslation("General.Misc.Fragments.Latest"), selectedStudy.SelectedMaxCurrentAssetReplacementInterval));
                            }
                            else if (selectedStudy.SelectedMinCurrentAssetReplacementInterval != null)
                            {
                                observations.Add(String.Format("({0}: [TS] {1}).", TranslationManager.GetTranslation("General.Misc.Fragments.Earliest"), selectedStudy.SelectedMinCurrentAssetReplacementInterval));
                            }
                            else if (selectedStudy.SelectedMaxCurrentAssetReplacementInterval != null)
                            {
                                observations.Add(String.Format("({0}: [TS] {1}).", TranslationManager.GetTranslation("General.Misc.Fragments.Latest"), selectedStudy.SelectedMaxCurrentAssetReplacementInterval));
                            }
                        }
                    }
                }

                // For the new asset, BaseInterval replaces the cyclic interval only when useBase
                // is set and there is no current asset. With a current asset, the selected cyclic
                // interval is used whatever useBase is.
                double newInterval = (useBase && !selectedStudy.HasCurrentAsset) ? selectedStudy.BaseInterval : selectedStudy.SelectedCyclicInterval;

                // Because && binds tighter than ||, the run-to-failure wording is chosen in two
                // cases. One is when the asset has unplanned replaces and the interval reaches the
                // expected RTF interval. The other is when the two values are approximately equal,
                // whether or not there are unplanned replaces.
                if (selectedStudy.NewAsset.HasUnplannedReplaces && newInterval >= selectedStudy.NewAsset.RTFInterval.Expected || MathTools.ApproximatelyEquals(newInterval, selectedStudy.NewAsset.RTFInterval.Expected))
                {
                    observations.Add(TranslationManager.GetTranslation("Lifespan.Autostatement.Conclusion.NewAssetLifecycleRTF"));
                }
                else
                {
                    observations.Add(String.Format("{0} {1} [T].", TranslationManager.GetTranslation("Lifespan.Autostatement.Conclusion.NewAssetLifecycle"), MathTools.HybridRound(newInterval)));

                    if (includeMinMax)
                    {
                        if (selectedStudy.SelectedMinCyclicInterval != null && selectedStudy.SelectedMaxCyclicInterval != null)
                        {
                            observations.Add(String.Format("({0}: {1} [T], {2}: {3} [T]).", TranslationManager.GetTranslation("Batch.Misc.CSV.Fragments.Min"), selectedStudy.SelectedMinCyclicInterval, TranslationManager.GetTranslation("Batch.Misc.CSV.Fragments.Max"), selectedStudy.SelectedMaxCyclicInterval));
                        }
                        else if (selectedStudy.SelectedMinCyclicInterval != null)
                        {
                            observations.Add(String.Format("({0}: {1} [T]).", TranslationManager.GetTranslation("Batch.Misc.CSV.Fragments.Min"), selectedStudy.SelectedMinCyclicInterval));
                        }
                        else if (selectedStudy.SelectedMaxCyclicInterval != null)
                        {
                            observations.Add(String.Format("({0}: {1} [T]).", TranslationManager.GetTranslation("Batch.Misc.CSV.Fragments.Max"), selectedStudy.SelectedMaxCyclicInterval));
                        }
                    }
                }
            }

            // With a current asset, the total impact is labelled as NPV. Otherwise it carries the
            // per-[TS] suffix. Either way it is rounded to 3 decimals.
            if (includeImpact && SelectedScenario != null)
            {
                LifespanStudy Study = SelectedScenario.Study as LifespanStudy;

                if (Study.HasCurrentAsset)
                {
                    observations.Add(String.Format("{0} {1}([C]){2}.", TranslationManager.GetTranslation("Lifespan.Autostatement.Conclusion.TotalImpact"), TranslationManager.GetTranslation("General.Misc.Fragments.NPV"), MathTools.Round(SelectedScenario.GetTotalImpact(false, false), 3)));
                }
                else
                {
                    observations.Add(String.Format("{0} ([C]){1}/[TS].", TranslationManager.GetTranslation("Lifespan.Autostatement.Conclusion.TotalImpact"), MathTools.Round(SelectedScenario.GetTotalImpact(false, false), 3)));
                }

                Scenario optimumStrategy = GetLowestImpactScenario(false);
                // The difference starts at 0, so no difference line appears when there is no
                // optimum scenario. It is reported only when positive: a selected impact of 1200
                // against an optimum of 1000 reports 200, and a selected scenario that is itself
                // the optimum reports nothing.
                double? differenceToOptimum = 0;
                if (optimumStrategy != null && SelectedScenario != null)
                {
                    differenceToOptimum = SelectedScenario.GetTotalImpact(false, false) - optimumStrategy.GetTotalImpact(false, false);
                }

                if (differenceToOptimum > 0)
                {
                    if (Study.HasCurrentAsset)
                    {
                        observations.Add(String.Format("{0} {1}([C]){2}.", TranslationManager.GetTranslation("Lifespan.Autostatement.Conclusion.DifferenceToOptimum"), TranslationManager.GetTranslation("General.Misc.Fragments.NPV"), MathTools.HybridRound(differenceToOptimum)));
                    }
                    else
                    {
                        observations.Add(String.Format("{0} ([C]){1}/[TS].", TranslationManager.GetTranslation("Lifespan.Autostatement.Conclusion.DifferenceToOptimum"), MathTools.HybridRound(differenceToOptimum)));
                    }
                }
            }

            // The base observations follow the lifespan ones.
            observations.AddRange(base.GetRawConclusionObservations());
            return observations;
        }

        public override List<string> GetForecastObservations()
        {
            // Describes the predicted scenario: its name, when the current asset is replaced, the
            // new asset's lifecycle, its impact, and its difference from the selected scenario.
            // With no predicted scenario, only the base observations are returned.
            List<string> observations = new List<string>();

            if (PredictedScenario != null)
            {
                LifespanStudy study = PredictedScenario.Study as LifespanStudy;
                observations.Add(TranslationManager.GetTranslation("General.Autostatement.Scenario.ForecastStrategy", new object[] { PredictedScenario?.Name }));

                // Without a current asset, the new asset's own predicted interval is used. With
                // one, the study's selected cyclic interval takes its place.
                double? newAssetInterval = study.NewAsset.PredictedInterval;
                if (study.HasCurrentAsset)
                {
                    newAssetInterval = study.SelectedCyclicInterval;
                }

                if (study.HasCurrentAsset)
                {
                    // The current-asset line needs either a predicted interval or
                    // PredictedValueIsRTF. The run-to-failure wording wins when
                    // PredictedValueIsRTF is set or when the predicted interval reaches the
                    // expected pre-cyclic run-to-failure point. Otherwise the predicted interval
                    // plus 1 is shown, so a prediction of 10 shows 11.
                    if (study.CurrentAsset.PredictedInterval != null || PredictedValueIsRTF)
                    {
                        if (PredictedValueIsRTF || (study.HasPreCyclicRTF(SampleRangeValueType.Expected) && (study.CurrentAsset.PredictedInterval >= study.GetPreCyclicRTF(SampleRangeValueType.Expected) || MathTools.ApproximatelyEquals((double)study.CurrentAsset.PredictedInterval, study.GetPreCyclicRTF(SampleRangeValueType.Expected)))))
                        {
                            observations.Add(TranslationManager.GetTranslation("Lifespan.Autostatement.Conclusion.ReplaceCurrentAtRTF"));
                        }
                        else
                        {
                            observations.Add(String.Format("{0} [TS] {1};", TranslationManager.GetTranslation("Lifespan.Autostatement.Conclusion.ReplaceCurrentAt"), MathTools.HybridRound(study.CurrentAsset.PredictedInterval + 1)));  //add 1 to indicate when the budget is required
                        }
                    }
                }

                // A new-asset line needs an interval, or else no current asset together with
                // PredictedValueIsRTF. A null interval can reach the inner test only through that
                // second case, where the first term is already true, so the cast to double is
                // never applied to null.
                if (newAssetInterval != null || (!study.HasCurrentAsset && PredictedValueIsRTF))
                {
                    // As in the conclusion text, && binds tighter than ||, so approximate equality
                    // with the expected RTF interval alone selects the run-to-failure wording.
                    if (!study.HasCurrentAsset && PredictedValueIsRTF || (study.NewAsset.HasUnplannedReplaces && newAssetInterval >= study.NewAsset.RTFInterval.Expected) || MathTools.ApproximatelyEquals((double)newAssetInterval, study.NewAsset.RTFInterval.Expected))
                    {
                        observations.Add(TranslationManager.GetTranslation("Lifespan.Autostatement.Conclusion.NewAssetLifecycleRTF"));
                    }
                    else
                    {
                        observations.Add(String.Format("{0} {1} [T].", TranslationManager.GetTranslation("Lifespan.Autostatement.Conclusion.NewAssetLifecycle"), MathTools.HybridRound(newAssetInterval)));
                    }
                }

                if ((!study.HasCurrentAsset || study.CurrentAsset.PredictedInterval != null) && newAssetInterval != null || PredictedValueIsRTF)      //we need to be sure a prediction took place before reporting the forecast
                {
                    // Impact lines also need the predicted study to be calculated and a non-null
                    // total from GetTotalImpact(true, false).
                    if (study.IsCalculated)
                    {
                        double? totalImpact = PredictedScenario.GetTotalImpact(true, false);

                        if (totalImpact != null)
                        {
                            if (study.HasCurrentAsset)
                            {
                                observations.Add(String.Format("{0} {1}([C]){2}.", TranslationManager.GetTranslation("Lifespan.Autostatement.Conclusion.TotalImpact"), TranslationManager.GetTranslation("General.Misc.Fragments.NPV"), MathTools.Round(totalImpact, 3)));
                            }
                            else
                            {
                                observations.Add(String.Format("{0} ([C]){1}/[TS].", TranslationManager.GetTranslation("Lifespan.Autostatement.Conclusion.TotalImpact"), MathTools.Round(totalImpact, 3)));
                            }


                            // The difference is reported only when the selected scenario's study
                            // is calculated, and for any nonzero value, positive or negative. A
                            // predicted impact of 900 against a selected impact of 1000 reports
                            // -100.
                            if (SelectedScenario?.Study?.IsCalculated == true)
                            {
                                double? differenceToSelected = totalImpact - SelectedScenario.GetTotalImpact(false, false);

                                if (differenceToSelected.HasValue && differenceToSelected.Value != 0)
                                {
                                    if (study.HasCurrentAsset)
                                    {
                                        observations.Add(String.Format("{0} {1}([C]){2}.", TranslationManager.GetTranslation("General.Autostatement.Conclusion.DifferenceToSelected"), TranslationManager.GetTranslation("General.Misc.Fragments.NPV"), MathTools.HybridRound(differenceToSelected)));
                                    }
                                    else
                                    {
                                        observations.Add(String.Format("{0} ([C]){1}/[TS].", TranslationManager.GetTranslation("General.Autostatement.Conclusion.DifferenceToSelected"), MathTools.HybridRound(differenceToSelected)));
                                    }
                                }
                            }
                        }
                    }
                }
            }

            observations.AddRange(base.GetForecastObservations());

            return observations;
        }

        #endregion

        #region IScheduleFeeder Members

        public string SchedulePlannedTaskID
        {
            get
            {
                // Gives an empty string when no lifespan study is found.
                if (SelectedLifespanStudy != null)
                {
                    return SelectedLifespanStudy.PlannedTaskID;
                }

                return string.Empty;
            }
        }

        public string FeederUniqueID
        {
            get
            {
                // With a study, the ID joins the decision ref, version ref, decision name, study
                // name and selected scenario Oid with hyphens. Without a study, the decision's own
                // Oid takes the last place and there are four parts. When the study comes from the
                // first-scenario fallback, SelectedScenario is null and the fifth part is empty.
                if (SelectedLifespanStudy != null)
                {
                    return string.Format("{0}-{1}-{2}-{3}-{4}", DecisionRef, VersionRef, DecisionName, SelectedLifespanStudy?.Name, SelectedScenario?.Oid);
                }

                return string.Format("{0}-{1}-{2}-{3}", DecisionRef, VersionRef, DecisionName, Oid);
            }
        }

        /// <summary>
        /// False when no study is found. True only when the selected study has a current asset.
        /// </summary>
        public bool HasIndependentFirstEvent => SelectedLifespanStudy?.HasCurrentAsset ?? false;

        /// <summary>
        /// Comparing the nullable result with false makes this false when no study is found. It is
        /// true only for a study that has no current asset.
        /// </summary>
        public bool FirstEventDueImmediatelyIfNewInPlan => SelectedLifespanStudy?.HasCurrentAsset == false;

        public int ScheduleEarliestUpgrade
        {
            get
            {
                // A positive minimum interval wins. A null or zero minimum falls back to the
                // asset's CalculateStartPeriod. Convert.ToInt32 rounds halves to even, so 2.5
                // gives 2 and 3.5 gives 4. With no study the result is 1.
                if (SelectedLifespanStudy != null)
                {
                    if (SelectedLifespanStudy.HasCurrentAsset)
                    {
                        if (SelectedLifespanStudy.SelectedMinCurrentAssetReplacementInterval != null && SelectedLifespanStudy.SelectedMinCurrentAssetReplacementInterval > 0)
                        {
                            return Convert.ToInt32(SelectedLifespanStudy.SelectedMinCurrentAssetReplacementInterval);
                        }
                        else
                        {
                            return Convert.ToInt32(SelectedLifespanStudy.CurrentAsset.CalculateStartPeriod);
                        }
                    }
                    else
                    {
                        if (SelectedLifespanStudy.SelectedMinCyclicInterval != null && SelectedLifespanStudy.SelectedMinCyclicInterval > 0)
                        {
                            return Convert.ToInt32(SelectedLifespanStudy.SelectedMinCyclicInterval);
                        }
                        else
                        {
                            return Convert.ToInt32(SelectedLifespanStudy.NewAsset.CalculateStartPeriod);
                        }
                    }
                }
                else
                {
                    return 1;   //1 period
                }
            }
        }

        public int ScheduleLatestUpgrade
        {
            get
            {
                // A positive maximum interval wins. Otherwise the start period plus nine intervals
                // is used: a start of 2 and an interval of 4 give 2 + 9 × 4 = 38. With no study
                // the result is 1.
                if (SelectedLifespanStudy != null)
                {
                    if (SelectedLifespanStudy.HasCurrentAsset)
                    {
                        if (SelectedLifespanStudy.SelectedMaxCurrentAssetReplacementInterval != null && SelectedLifespanStudy.SelectedMaxCurrentAssetReplacementInterval > 0)
                        {
                            return Convert.ToInt32(SelectedLifespanStudy.SelectedMaxCurrentAssetReplacementInterval);
                        }
                        else
                        {
                            return Convert.ToInt32(SelectedLifespanStudy.CurrentAsset.CalculateStartPeriod + (10 - 1) * SelectedLifespanStudy.CurrentAsset.CalculateInterval);
                        }
                    }
                    else
                    {
                        if (SelectedLifespanStudy.SelectedMaxCyclicInterval != null && SelectedLifespanStudy.SelectedMaxCyclicInterval > 0)
                        {
                            return Convert.ToInt32(SelectedLifespanStudy.SelectedMaxCyclicInterval);
                        }
                        else
                        {
                            return Convert.ToInt32(SelectedLifespanStudy.NewAsset.CalculateStartPeriod + (10 - 1) * SelectedLifespanStudy.NewAsset.CalculateInterval);
                        }
                    }
                }
                else
                {
                    return 1; //1 period 
                }
            }
        }


        /// <summary>
        /// Optional.
        /// </summary>
        public int? SchedulePreferredInitialEventTiming
        {
            get
            {
                // A current asset uses the selected replacement interval as shown in the UI, and
                // otherwise the selected cyclic interval is used. Without a study this defers to
                // ScheduleCurrentInitialEventTiming, which also needs a study, so the result is
                // then null.
                if (SelectedLifespanStudy != null)
                {
                    if (SelectedLifespanStudy.HasCurrentAsset)
                    {
                        return Convert.ToInt32(SelectedLifespanStudy.SelectedCurrentAssetReplacementIntervalUI);
                    }
                    else
                    {
                        return Convert.ToInt32(SelectedLifespanStudy.SelectedCyclicInterval);
                    }
                }
                else
                {
                    return ScheduleCurrentInitialEventTiming;
                }
            }
        }

        public int? ScheduleCurrentInitialEventTiming
        {
            get
            {
                // Gives the time left on the current asset: its current interval minus its age, so
                // 15 − 9 = 6. An age beyond the interval gives a negative value, such as −3 for an
                // age of 18. The result is null without a current asset or without a current
                // interval.
                if (SelectedLifespanStudy != null && SelectedLifespanStudy.HasCurrentAsset)
                {
                    if (SelectedLifespanStudy.CurrentAsset.CurrentInterval != null)
                    {
                        return Convert.ToInt32(SelectedLifespanStudy.CurrentAsset.CurrentInterval.Value - SelectedLifespanStudy.CurrentAsset.CurrentAge);
                    }
                }

                return null;
            }
        }

        public int? ScheduleMaxInitialEventTimingConstraint
        {
            get
            {
                // The current asset's maximum interval is reported only when that asset has
                // constraints switched on and a maximum is set.
                if (SelectedLifespanStudy != null && SelectedLifespanStudy.HasCurrentAsset && SelectedLifespanStudy.CurrentAsset.HasConstraints)
                {
                    if (SelectedLifespanStudy.CurrentAsset.MaxInterval != null)
                    {
                        return Convert.ToInt32(SelectedLifespanStudy.CurrentAsset.MaxInterval.Value);
                    }
                }                
                
                return null;
            }
        }

        public int ScheduleMinInterval
        {
            get
            {
                // Order of choice: first a positive minimum cyclic interval. Next, for a
                // calculated new asset, half the smaller of the selected cyclic interval and a
                // positive current interval. Next, half the current interval. Last, 1. A cyclic
                // interval of 10 and a current interval of 7 give 7 × 0.5 = 3.5, which
                // Convert.ToInt32 rounds to 4.
                if (SelectedLifespanStudy != null)
                {
                    if (SelectedLifespanStudy.SelectedMinCyclicInterval != null && SelectedLifespanStudy.SelectedMinCyclicInterval > 0)
                    {
                        return Convert.ToInt32(SelectedLifespanStudy.SelectedMinCyclicInterval);
                    }
                    else
                    {
                        if (SelectedLifespanStudy.IsNewAssetCalculated)
                        {
                            // The cyclic interval is rounded to an int before halving, so 9.6
                            // becomes 10 and then 5.
                            int val = Convert.ToInt32(SelectedLifespanStudy.SelectedCyclicInterval);

                            if (SelectedLifespanStudy.NewAsset.CurrentInterval != null && SelectedLifespanStudy.NewAsset.CurrentInterval.Value > 0)
                            {
                                val = Math.Min(val, Convert.ToInt32(SelectedLifespanStudy.NewAsset.CurrentInterval.Value));
                            }

                            return Convert.ToInt32(val * 0.5);
                        }

                        if (SelectedLifespanStudy.NewAsset.CurrentInterval != null && SelectedLifespanStudy.NewAsset.CurrentInterval.Value > 0)
                        {
                            return Convert.ToInt32(SelectedLifespanStudy.NewAsset.CurrentInterval.Value * 0.5);
                        }
                    }
                }

                return 1; //Good a value as any
            }
        }

        public int ScheduleMaxInterval
        {
            get
            {
                // Order of choice: first a positive maximum cyclic interval, capped by a positive
                // constraint maximum when constraints are on. Next, that constraint maximum alone.
                // Next, for a calculated new asset, twice the larger of the cyclic interval and a
                // positive current interval. Last, twice the current interval. A cyclic interval
                // of 10 with a current interval of 12 gives 24, and a maximum cyclic interval of
                // 30 with a constraint of 25 gives 25.
                if (SelectedLifespanStudy != null)
                {
                    if (SelectedLifespanStudy.SelectedMaxCyclicInterval != null && SelectedLifespanStudy.SelectedMaxCyclicInterval > 0)
                    {
                        if (SelectedLifespanStudy.NewAsset.HasConstraints && SelectedLifespanStudy.NewAsset.MaxInterval != null && SelectedLifespanStudy.NewAsset.MaxInterval > 0)
                        {
                            return Convert.ToInt32(Math.Min(SelectedLifespanStudy.NewAsset.MaxInterval.Value, SelectedLifespanStudy.SelectedMaxCyclicInterval.Value));
                        }

                        return Convert.ToInt32(SelectedLifespanStudy.SelectedMaxCyclicInterval);
                    }
                    else
                    {
                        if (SelectedLifespanStudy.NewAsset.HasConstraints && SelectedLifespanStudy.NewAsset.MaxInterval != null && SelectedLifespanStudy.NewAsset.MaxInterval > 0)
                        {
                            return Convert.ToInt32(SelectedLifespanStudy.NewAsset.MaxInterval.Value);

                        }

                        if (SelectedLifespanStudy.IsNewAssetCalculated)
                        {
                            int val = Convert.ToInt32(SelectedLifespanStudy.SelectedCyclicInterval);

                            if (SelectedLifespanStudy.NewAsset.CurrentInterval != null && SelectedLifespanStudy.NewAsset.CurrentInterval.Value > 0)
                            {
                                val = Math.Max(val, Convert.ToInt32(SelectedLifespanStudy.NewAsset.CurrentInterval.Value));
                            }

                            return Convert.ToInt32(val * 2);
                        }

                        if (SelectedLifespanStudy.NewAsset.CurrentInterval != null && SelectedLifespanStudy.NewAsset.CurrentInterval.Value > 0)
                        {
                            return Convert.ToInt32(SelectedLifespanStudy.NewAsset.CurrentInterval.Value * 2);
                        }
                    }
                }

                return 2; //Good a value as any (after taking into account minimum value of 1)
            }
        }

        public int? SchedulePreferredInterval
        {
            get
            {
                // Rounds the selected cyclic interval. Without a study it defers to
                // ScheduleCurrentInterval, which then returns null.
                if (SelectedLifespanStudy != null)
                {
                    return Convert.ToInt32(SelectedLifespanStudy.SelectedCyclicInterval);
                }
                else
                {
                    return ScheduleCurrentInterval;
                }
            }
        }

        public int? ScheduleCurrentInterval
        {
            get
            {
                // Gives the new asset's current interval rounded to an int, or null when the
                // interval or the study is absent.
                if (SelectedLifespanStudy != null)
                {
                    if (SelectedLifespanStudy.NewAsset.CurrentInterval != null)
                    {
                        return Convert.ToInt32(SelectedLifespanStudy.NewAsset.CurrentInterval.Value);
                    }
                }

                return null;
            }
        }

        public int? ScheduleMaxIntervalConstraint
        {
            get
            {
                // Reported only when the new asset's constraints are on and a maximum is set.
                if (SelectedLifespanStudy != null && SelectedLifespanStudy.NewAsset.HasConstraints)
                {
                    if (SelectedLifespanStudy.NewAsset.MaxInterval != null)
                    {
                        return Convert.ToInt32(SelectedLifespanStudy.NewAsset.MaxInterval);
                    }
                }

                return null;
            }
        }


        public double SchedulePlannedCost
        {
            get
            {
                // Gives the expected value of the new asset's direct cost, or 0 without a study.
                if (SelectedLifespanStudy != null)
                {
                    return SelectedLifespanStudy.NewAsset.DirectCosts.GetCost().Expected;
                }
                else
                {
                    return 0.0;
                }
            }
        }

        public double ScheduleOneOffCosts
        {
            get
            {
                //There are no OneOffCosts in the Lifespan Decision
                return 0;
            }
        }

        public double ScheduleRestoreFailureCost
        {
            get
            {
                //There are no RestoreFailureCost in the Lifespan Decision
                return 0;
            }
        }

        public double ScheduleShutdownDuration
        {
            get
            {
                if (SelectedLifespanStudy != null)
                {
                    // Gives the expected downtime duration of the new asset, or 0 without a study.
                    return SelectedLifespanStudy.NewAsset.DowntimePenaltyCosts.Duration.GetCost().Expected;
                }
                else
                {
                    return 0.0;
                }
            }
        }

        public double ScheduleOneOffShutdownDuration
        {
            get
            {
                //There is no OneOffShutdown Duration in the Lifespan Decision
                return 0;
            }
        }

        public string ScheduleAssetGroupID
        {
            get
            {
                // Gives an empty string when the decision has no asset group. The name below
                // follows the same rule.
                if (AssetGroup != null)
                {
                    return AssetGroup.GroupId;
                }

                return string.Empty;
            }
        }

        public string ScheduleAssetGroupName
        {
            get
            {
                if (AssetGroup != null)
                {
                    return AssetGroup.Name;
                }

                return string.Empty;
            }
        }

        public string ScheduleDecisionName
        {
            get
            {
                return DecisionName;
            }
        }

        public string ScheduleDecisionReference
        {
            get
            {
                return DecisionRef;
            }
        }

        public string ScheduleDecisionVersion
        {
            get
            {
                return VersionRef;
            }
        }

        public string SchedulePlannedTaskName
        {
            get
            {
                // A fixed task name, not taken from the study or the decision.
                return "Lifespan";
            }
        }

        public bool ScheduleFeederIsCalculated
        {
            get
            {
                // True only when a study is found and that study reports itself calculated.
                return SelectedLifespanStudy != null && SelectedLifespanStudy.IsCalculated;
            }
        }

        public bool ScheduleFeederHasOpportunityInterval
        {
            get
            {
                // Needs a study whose opportunity interval is non-null and greater than zero.
                if (SelectedLifespanStudy != null)
                {
                    if (SelectedLifespanStudy.OpportunityInterval != null)
                    {
                        return SelectedLifespanStudy.OpportunityInterval.Value > 0;
                    }
                }

                return false;
            }
        }

        public bool ScheduleFeederHasADiscountRate => true;

        public double ScheduleDiscountRatePercentPerYear
        {
            get
            {
                // This flag is always true, so the selected study's rate is returned, or the
                // decision's own rate when there is no study.
                if (ScheduleFeederHasADiscountRate)
                {
                    return SelectedLifespanStudy?.DiscountRatePercentPerYear ?? DiscountRatePercentPerYear;
                }
                else
                {
                    return 0;
                }
            }
        }

        public double ScheduleCustomTimeUnitsPerYear
        {
            get
            {
                // Custom returns its rate when it is zero or above, and 1 otherwise. A rate of 0
                // is returned as it is, even though ValidateDefaults flags it. Month gives 12 per
                // year.
                if (TimeUnit == LifespanTimeUnitEnum.Custom)
                {
                    return CustomTimeUnitsPerYear >= 0 ? CustomTimeUnitsPerYear : 1.0; //Yearly
                }
                else if (TimeUnit == LifespanTimeUnitEnum.Month)
                {
                    return 12;
                }
                else
                {
                    // User TimeUnit is always measured in years
                    return 1.0;
                }
            }
        }

        public string ScheduleCurrencyUnit
        { 
            get
            {
                return DefaultCurrencySymbol;
            }
        }

        public double ScheduleDowntimeUnitsPerYear
        {
            get
            {
                // Delegates to CommonUtilities using the decision's default downtime unit.
                return CommonUtilities.GetDowntimeUnitsPerYear(DefaultAssetDowntimeUnitEnum);
            }
        }

        #endregion

        #region ISchedulableStamp Members

        public double StampPlannedCostDirect1
        {
            get
            {
                // Periodic direct costs are summed over the planning horizon from the lumpy
                // schedule, giving 0 when there is no such schedule. Any other cost type uses the
                // expected single cost.
                if (SelectedLifespanStudy != null)
                {
                    if (SelectedLifespanStudy.NewAsset?.DirectCosts?.CostType == CostsTypeEnum.Periodic)
                    {
                        return SelectedLifespanStudy.NewAsset.DirectCostLumpy?.GetSum(PlanningHorizon) ?? 0.0;
                    }

                    return SelectedLifespanStudy.NewAsset.DirectCosts.GetCost().Expected;
                }
                else
                {
                    return 0.0;
                }
            }
        }

        public double StampPlannedCostDirect2
        {
            get
            {
                return 0;
            }
        }

        public double StampPlannedCostDirect3
        {
            get
            {
                return 0;
            }
        }

        public double StampPlannedCostPenalty
        {   
            get
            {
                if (SelectedLifespanStudy != null)
                {
                    // Same pattern as StampPlannedCostDirect1, applied to penalty costs.
                    if (SelectedLifespanStudy.NewAsset?.PenaltyCosts?.CostType == CostsTypeEnum.Periodic)
                    {
                        return SelectedLifespanStudy.NewAsset.PenaltyCostLumpy?.GetSum(PlanningHorizon) ?? 0.0;
                    }

                    return SelectedLifespanStudy.NewAsset.PenaltyCosts.GetCost().Expected;
                }
                else
                {
                    return 0.0;
                }
            }
        }

        public double StampPlannedCostDowntime
        {
            get
            {
                if (SelectedLifespanStudy != null)
                {
                    // The study's loaded state is initialised before its downtime values are read.
                    if (!SelectedLifespanStudy.IsLoaded)
                    {
                        SelectedLifespanStudy.SetLoaded(false); // Is loaded needs to be initialised.
                    }

                    // Periodic downtime is summed over the horizon and multiplied by a rate. The
                    // rate is either the planned default rate looked up for that summed duration
                    // or the asset's own expected rate, so 40 summed units at a rate of 250 give
                    // 10000. Other cost types return the expected total directly.
                    if (SelectedLifespanStudy.NewAsset.DowntimePenaltyCosts.Duration.CostType == CostsTypeEnum.Periodic)
                    {
                        double val = SelectedLifespanStudy.NewAsset.DowntimeLumpy.GetSum(PlanningHorizon);

                        if (SelectedLifespanStudy.NewAsset.DowntimePenaltyCosts.UseDefaultRate)
                        {
                            val *= DefaultDowntimeRatesPlanned.GetRate(val);
                        }
                        else
                        {
                            val *= SelectedLifespanStudy.NewAsset.DowntimePenaltyCosts.Rate.Cost.GetValue(SampleRangeValueType.Expected);
                        }

                        return val;
                    }

                    return SelectedLifespanStudy.NewAsset.DowntimePenaltyCosts.Total.Expected;
                }
                else
                {
                    return 0.0;
                }
            }
        }

        public double StampPlannedDowntimeDuration
        {
            get
            {
                if (SelectedLifespanStudy != null)
                {
                    // Duration counterpart of StampPlannedCostDowntime, with no rate applied.
                    if (SelectedLifespanStudy.NewAsset.DowntimePenaltyCosts.Duration.CostType == CostsTypeEnum.Periodic)
                    {
                        return SelectedLifespanStudy.NewAsset.DowntimeLumpy.GetSum(PlanningHorizon);
                    }

                    return SelectedLifespanStudy.NewAsset.DowntimePenaltyCosts.Duration.GetCost().Expected;
                }
                else
                {
                    return 0.0;
                }
            }
        }

        public double StampEndOfLife
        {
            get
            {
                return 0;
            }
        }

        public double StampContinuousOperatingCost
        {
            get
            {
                //NYI in Lifespan Module
                return 0;
            }
        }

        public double StampDiscreteOperatingCost
        {
            get
            {
                // The new asset's lumpy cashflow schedules are summed from 0 to the planning
                // horizon. Without such schedules, or without a study, the result is 0.
                LifespanStudy lifespanStudy = SelectedLifespanStudy;
                if (lifespanStudy == null)
                    return 0;

                if (lifespanStudy.NewAsset.HasLumpyCashflows)
                {    //'Lumpy' in OperatingCosts == LumpyCashflowSchedules in the Lifespan module
                    return lifespanStudy.NewAsset.GetLumpySumStamp(0, PlanningHorizon, null);
                }
                else
                    return 0;
            }
        }

        public double StampPerformanceCost
        {
            get
            {
                //NYI in Lifespan module
                return 0;
            }
        }

        public double StampContinuousOperatingBenefit
        {
            get
            {
                //No ContinuousBenefits in the LifespanDecision
                return 0;
            }
        }

        public double StampDiscreteOperatingBenefit
        {
            get
            {
                //No Discrete Benefits in the LifespanDecision
                return 0;
            }
        }


        public double StampRiskCostDirect1
        {
            get
            {
                // Adds the direct-cost stamps of every unplanned-replace and patch-continue entry
                // on the new asset. With neither present, the total stays 0.
                LifespanStudy Study = SelectedLifespanStudy;
                if (Study == null)
                    return 0;

                double total = 0;

                if (Study.NewAsset.HasUnplannedReplaces)
                {
                    foreach (var ur in Study.NewAsset.UnplannedReplaces)
                    {
                        total += ur.GetTotalCostDirect1Stamp();
                    }
                }

                if (Study.NewAsset.HasPatchContinues)
                {
                    foreach (var pc in Study.NewAsset.PatchContinues)
                    {
                        total += pc.GetTotalCostDirect1Stamp();
                    }
                }

                return total;
            }
        }

        public double StampRiskCostDirect2
        {
            get
            {
                //No PF1 Costs in the Lifespan Decision
                return 0;
            }
        }

        public double StampRiskCostDirect3
        {
            get
            {
                //No PF2 Costs in the Lifespan Decision
                return 0;
            }
        }

        public double StampRiskCostPenalty
        {
            get
            {
                // Same summation as StampRiskCostDirect1, applied to penalty costs.
                LifespanStudy Study = SelectedLifespanStudy;
                if (Study == null)
                    return 0;

                double total = 0;

                if (Study.NewAsset.HasUnplannedReplaces)
                {
                    foreach (var ur in Study.NewAsset.UnplannedReplaces)
                    {
                        total += ur.GetTotalCostPenaltyStamp();
                    }
                }

                if (Study.NewAsset.HasPatchContinues)
                {
                    foreach (var pc in Study.NewAsset.PatchContinues)
                    {
                        total += pc.GetTotalCostPenaltyStamp();
                    }
                }

                return total;
            }
        }

        public double StampRiskCostDowntime
        {
            get
            {
                // Same summation as StampRiskCostDirect1, applied to downtime costs.
                LifespanStudy Study = SelectedLifespanStudy;
                if (Study == null)
                    return 0;

                double total = 0;

                if (Study.NewAsset.HasUnplannedReplaces)
                {
                    foreach (var ur in Study.NewAsset.UnplannedReplaces)
                    {
                        total += ur.GetTotalCostDowntimeStamp();
                    }
                }

                if (Study.NewAsset.HasPatchContinues)
                {
                    foreach (var pc in Study.NewAsset.PatchContinues)
                    {
                        total += pc.GetTotalCostDowntimeStamp();
                    }
                }

                return total;
            }
        }

        /// <summary>
        /// NYI
        /// </summary>
        public DateTime? ScheduleDateLastDone
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// NYI
        /// </summary>
        public DateTime? ScheduleDateNextDue
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// NYI
        /// </summary>
        public DateTime? ScheduleEarliestDate
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// NYI
        /// </summary>
        public DateTime? ScheduleLatestDate
        {
            get
            {
                return null;
            }
        }

        public bool HasConditionGrade
        {
            get
            {
                // Mirrors the inherited ConditionGradeInUse setting.
                return ConditionGradeInUse;
            }
        }

        public byte GetConditionGrade(double virtualAge, double timeUnitsPerYear)
        {
            // Delegates to the study with true as the first argument. Without a study, grade 1 is
            // returned.
            if (SelectedLifespanStudy != null)
            {
                return SelectedLifespanStudy.GetConditionGrade(true, virtualAge, timeUnitsPerYear);
            }

            return 1;
        }

        public DateTime GetLastDoneFromConditionGrade(int conditionGrade, DateTime asAtDate)
        {
            // Without a study, the given date is returned unchanged.
            if (SelectedLifespanStudy != null)
            {
                return SelectedLifespanStudy.GetLastDoneFromConditionGrade(true, conditionGrade, asAtDate);
            }

            return asAtDate;
        }

        public bool HasRunToFailure
        {
            get
            {
                // True only when a study is found whose new asset has unplanned replaces.
                return SelectedLifespanStudy?.NewAsset?.HasUnplannedReplaces == true;
            }
        }
            
        public bool HasRunToFailureFirstEvent
        {
            get
            {
                // Derived from ScheduleRunToFailureIntervalFirstEvent, so it needs a current asset
                // with an expected pre-cyclic run-to-failure point.
                return ScheduleRunToFailureIntervalFirstEvent != null;
            }
        }

        public int? ScheduleRunToFailureInterval
        {
            get
            {
                // Gives the new asset's expected RTF interval, rounded by Convert.ToInt32, so 12.5
                // gives 12.
                if (HasRunToFailure)
                {
                    return Convert.ToInt32(SelectedLifespanStudy.NewAsset.RTFInterval.Expected);
                }
                else
                {
                    return null;
                }
            }
        }

        public int? ScheduleRunToFailureIntervalFirstEvent
        {
            get
            {
                // Converts the expected pre-cyclic run-to-failure point with
                // CommonUtilities.ConvertToInt rather than Convert.ToInt32.
                if (SelectedLifespanStudy != null && SelectedLifespanStudy.HasCurrentAsset && SelectedLifespanStudy.HasPreCyclicRTF(SampleRangeValueType.Expected))
                {
                    return CommonUtilities.ConvertToInt(SelectedLifespanStudy.GetPreCyclicRTF(SampleRangeValueType.Expected));
                }

                return null;
            }
        }

        public bool IsStampCompatible => true;

        public double ScheduleStudyAge
        {
            get
            {
                // Gives the current asset's age, or 0 without a current asset.
                if (SelectedLifespanStudy != null && SelectedLifespanStudy.HasCurrentAsset)
                {
                    return SelectedLifespanStudy.CurrentAsset.CurrentAge;
                }

                return 0;
            }
        }

        public double? SchedulePreEventTiming 
        {
            get
            {
                // The refurbish time point is reported only when the study has both a current
                // asset and a refurbished current asset.
                if (SelectedLifespanStudy != null && SelectedLifespanStudy.HasCurrentAsset && SelectedLifespanStudy.HasRefurbishedCurrentAsset)
                {
                    return SelectedLifespanStudy.CurrentAsset.RefurbishTimePoint;
                }

                return null;
            }
        }

        #endregion
    }
}
