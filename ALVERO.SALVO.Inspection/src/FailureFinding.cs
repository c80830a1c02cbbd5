/*
 * Holds the inputs of a failure-finding task: six SampleRange inputs, a found-failed time, three
 * base cost objects and a collection of InspectionDetailedCost entries that GetFFCost looks up per
 * DecisionNonFinancial. GetCalcStructure flattens these into a FailureFindingS for one sensitivity
 * scenario, taking each range value in the given mode or its inverse. Property setters route
 * through Hook, so OnObjectChanged moves from a replaced child object to its replacement, and
 * setting IsLoaded passes the flag down to every cost object. Validate checks each input against
 * fixed or cross-field limits and then validates the costs. Binary and XML serialization write and
 * read the members in one fixed sequence.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml;
using System.Runtime.Serialization;
using ALVERO.SALVO.Common;
using DevExpress.Xpo;

namespace ALVERO.SALVO.Inspection
{
    /// <summary>
    /// Persisted through the XPO Session it is built with, and serializable both through
    /// ISerializable and through IXmlSerializable.
    /// </summary>
    [Serializable()]
    public class FailureFinding : Model, ISerializable, IXmlSerializable
    {
        #region Fields

        /// <summary>
        /// The SampleRange inputs are replaced only through their properties, so each replacement
        /// moves the change handler to the new range.
        /// </summary>
        SampleRange introducedRiskPercent;
        SampleRange detectionProbabilityPercent;
        SampleRange rateCallOnSystem;
        SampleRange foundFailedPercentage;
        /// <summary>
        /// A plain double, so its setter has nothing to hook.
        /// </summary>
        double foundFailedByTime;
        BasicCosts directCosts;
        BasicCosts penaltyCosts;
        DowntimeCosts downtimePenaltyCosts;
        LumpSum customCosts;
        SampleRange reductionInRiskPercentage;
        SampleRange periodOfReducedRisk;
        bool secondaryOrBackupSystemInstalled;
        /// <summary>
        /// Written by neither GetObjectData nor WriteXml, so it does not survive serialization.
        /// </summary>
        ProbabilityOfFailureCurve failureProbabilityCurve;

        /// <summary>
        /// Created on first read of FFCosts, never by the constructors.
        /// </summary>
        DetailedCostBaseCollection<InspectionDetailedCost>   ffCosts;

        #endregion

        #region Internal Methods

        /// <summary>
        /// Percent inputs keep their scale except IntroducedRisk, which becomes a fraction.
        /// Whatever the sensitivity type, ReductionInRiskPercentage and PeriodOfReducedRisk always
        /// use the inverted mode and IntroducedRisk always uses the given mode. The switch picks
        /// the mode for the remaining inputs and cost curves; any sensitivity value outside the
        /// three cases leaves those members at their defaults. FoundFailedByTime is a single
        /// double, so it is the same in every case.
        /// </summary>
        internal static FailureFindingS GetCalcStructure(FailureFinding failureFinding, SensitivityTypeEnum senstivityType,
                                        SampleRangeValueType mode, DecisionNonFinancial nf)
        {

            SampleRangeValueType invert = SampleRange.GetInvertedMode(mode);

            FailureFindingS structure = new FailureFindingS();

            IDetailedCostBase costs;

            structure.ReductionInRiskPercentage = failureFinding.ReductionInRiskPercentage.GetValue(invert);
            structure.PeriodOfReducedRisk = failureFinding.PeriodOfReducedRisk.GetValue(invert);

            // Example: an introduced risk of 5 in the chosen mode gives 0.05.
            structure.IntroducedRisk = failureFinding.IntroducedRiskPercent.GetValue(mode) / 100;
           
            // With a null nf this wraps the base cost objects; otherwise it returns the detailed
            // cost entry for that non-financial decision.
            costs = failureFinding.GetFFCost(nf);

            switch (senstivityType)
            {
                case SensitivityTypeEnum.MinMax:
                    structure.FoundFailedByTime = failureFinding.FoundFailedByTime;
                    structure.FoundFailedPercentage = failureFinding.FoundFailedPercentage.GetValue(mode);
                    structure.DetectionProbabilityPercent = failureFinding.DetectionProbabilityPercent.GetValue(mode);
                    structure.RateCallOnSystem = failureFinding.RateCallOnSystem.GetValue(mode);
                    structure.DirectCostsCurve = costs.DirectCosts1.GetCurve(mode);
                    structure.DowntimePenaltyCostsCurve = costs.DowntimePenaltyCosts.GetCurve(mode);
                    structure.PenaltyCostsCurve = costs.PenaltyCosts.GetCurve(mode);
                    break;
                // Every input and curve here uses the inverted mode, unlike MinMax, which uses the
                // given mode throughout.
                case SensitivityTypeEnum.ShortLong:
                    structure.FoundFailedByTime = failureFinding.FoundFailedByTime;
                    structure.FoundFailedPercentage = failureFinding.FoundFailedPercentage.GetValue(invert);
                    structure.DetectionProbabilityPercent = failureFinding.DetectionProbabilityPercent.GetValue(invert);
                    structure.RateCallOnSystem = failureFinding.RateCallOnSystem.GetValue(invert);
                    structure.DirectCostsCurve = costs.DirectCosts1.GetCurve(invert);
                    structure.DowntimePenaltyCostsCurve = costs.DowntimePenaltyCosts.GetCurve(invert);
                    structure.PenaltyCostsCurve = costs.PenaltyCosts.GetCurve(invert);
                    break;
                // Under None, only detection probability is inverted. Every other input and every
                // cost curve follows the given mode.
                case SensitivityTypeEnum.None:
                    structure.FoundFailedByTime = failureFinding.FoundFailedByTime;
                    structure.FoundFailedPercentage = failureFinding.FoundFailedPercentage.GetValue(mode);
                    structure.DetectionProbabilityPercent = failureFinding.DetectionProbabilityPercent.GetValue(invert);
                    structure.RateCallOnSystem = failureFinding.RateCallOnSystem.GetValue(mode);
                    structure.DirectCostsCurve = costs.DirectCosts1.GetCurve(mode);
                    structure.DowntimePenaltyCostsCurve = costs.DowntimePenaltyCosts.GetCurve(mode);
                    structure.PenaltyCostsCurve = costs.PenaltyCosts.GetCurve(mode);
                    break;
            }

            return structure;
        }

        #endregion
        #region Constructors

        /// <summary>
        /// Creates only the empty SampleRange inputs. The cost objects stay null until a setter,
        /// the deserializer or ReadXml assigns them.
        /// </summary>
        public FailureFinding(Session session) :
            base(session)
        {
            CommonInitialise();
        }

        /// <summary>
        /// Builds a new task with starting values and fresh cost objects. The initialise flag only
        /// decides IsLoaded, which is set last so the setter can pass it down to the cost objects
        /// created above.
        /// </summary>
        public FailureFinding(Session session, bool initialise) :
            base(session)
        {
            CommonInitialise();

            // These defaults pass Validate. Detection 100 is inside 50..100, FoundFailedByTime
            // 0.01 is the lowest value it allows, and 0.01 percent is inside 0.00001..49.
            DetectionProbabilityPercent.Reset(100);
            FoundFailedByTime = 0.01;
            FoundFailedPercentage.Reset(0.01);
            DirectCosts = new BasicCosts(this.Session, true);
            penaltyCosts = new BasicCosts(this.Session, true);

            downtimePenaltyCosts = new DowntimeCosts(this.Session, true);
            this.IsLoaded = initialise;
        }

        /// <summary>
        /// Assigns through the properties, so each new range is hooked at once. Later reads in the
        /// deserializer and ReadXml replace these ranges through the same setters, which unhooks
        /// them again.
        /// </summary>
        private void CommonInitialise()
        {
            IntroducedRiskPercent = new SampleRange(Session);
            DetectionProbabilityPercent = new SampleRange(Session);
            RateCallOnSystem = new SampleRange(Session);
            FoundFailedPercentage = new SampleRange(Session);
            ReductionInRiskPercentage = new SampleRange(Session);
            PeriodOfReducedRisk = new SampleRange(Session);
        }
        #endregion

        #region Overrides

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        /// <summary>
        /// The setter copies the flag to each cost object and each detailed cost. The null checks
        /// are needed because the session-only constructor leaves the cost objects null. Reading
        /// FFCosts here creates the collection if it does not exist yet.
        /// </summary>
        public override bool IsLoaded
        {
            get
            {
                return base.IsLoaded;
            }
            set
            {
                base.IsLoaded = value;

                if (this.DirectCosts != null)
                {
                    this.DirectCosts.IsLoaded = value;
                }

                if (this.PenaltyCosts != null)
                {
                    this.PenaltyCosts.IsLoaded = value;
                }
                if (this.DowntimePenaltyCosts != null)
                {
                    this.DowntimePenaltyCosts.IsLoaded = value;
                }
                if (FFCosts != null)
                {
                    foreach (InspectionDetailedCost cost in FFCosts)
                    {
                        cost.IsLoaded = value;
                    }
                }
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets the introduced risk percent.
        /// </summary>
        /// <value>The introduced risk percent.</value>
        public SampleRange IntroducedRiskPercent
        {
            get
            {
                return introducedRiskPercent;
            }
            set
            {
                // Assigning the same value does nothing. Any other value has the handler moved
                // from the old range to the new one before the change is raised; the other hooked
                // properties follow the same pattern.
                if (introducedRiskPercent != value)
                {
                    Hook(introducedRiskPercent, value);
                    introducedRiskPercent = value;
                    OnPropertyChanged("IntroducedRiskPercent");
                }
            }

        }
        /// <summary>
        /// Gets the detection probability percent.
        /// </summary>
        /// <value>The detection probability percent.</value>
        public SampleRange DetectionProbabilityPercent
        {
            get
            {
                return detectionProbabilityPercent;
            }
            set
            {
                if (detectionProbabilityPercent != value)
                {
                    Hook(detectionProbabilityPercent, value);
                    detectionProbabilityPercent = value;
                    OnPropertyChanged("DetectionProbabilityPercent");
                }
            }
        }
        /// <summary>
        /// Gets the rate call on system.
        /// </summary>
        /// <value>The rate call on system.</value>
        public SampleRange RateCallOnSystem
        {
            get
            {
                return rateCallOnSystem;
            }
            set
            {
                if (rateCallOnSystem != value)
                {
                    Hook(rateCallOnSystem, value);
                    rateCallOnSystem = value;
                    OnPropertyChanged("RateCallOnSystem");
                }
            }
        }
        /// <summary>
        /// Gets the found failed percentage.
        /// </summary>
        /// <value>The found failed percentage.</value>
        public SampleRange FoundFailedPercentage
        {
            get
            {
                return foundFailedPercentage;
            }
            set
            {
                if (foundFailedPercentage != value)
                {
                    Hook(foundFailedPercentage, value);
                    foundFailedPercentage = value;
                    OnPropertyChanged("FoundFailedPercentage");
                }
            }
        }
        /// <summary>
        /// Gets or sets the found failed by time.
        /// </summary>
        /// <value>The found failed by time.</value>
        public double FoundFailedByTime
        {
            get
            {
                return foundFailedByTime;
            }
            set
            {
                if (foundFailedByTime != value)
                {
                    foundFailedByTime = value;
                    OnPropertyChanged("FoundFailedByTime");
                }
            }
        }
        /// <summary>
        /// Gets the reduction in risk percentage.
        /// </summary>
        /// <value>The reduction in risk percentage.</value>
        public SampleRange ReductionInRiskPercentage
        {
            get
            {
                return reductionInRiskPercentage;
            }
            set
            {
                if (reductionInRiskPercentage != value)
                {
                    Hook(reductionInRiskPercentage, value);
                    reductionInRiskPercentage = value;
                    OnPropertyChanged("ReductionInRiskPercentage");
                }
            }
        }
        /// <summary>
        /// Gets the period of reduced risk.
        /// </summary>
        /// <value>The period of reduced risk.</value>
        public SampleRange PeriodOfReducedRisk
        {
            get
            {
                return periodOfReducedRisk;
            }
            set
            {
                if (periodOfReducedRisk != value)
                {
                    Hook(periodOfReducedRisk, value);
                    periodOfReducedRisk = value;
                    OnPropertyChanged("PeriodOfReducedRisk");
                }
            }
        }
        /// <summary>
        /// Gets or sets a value indicating whether [secondary or backup system installed].
        /// </summary>
        /// <value>
        /// <c>true</c> if [secondary or backup system installed]; otherwise, <c>false</c>.
        /// </value>
        public bool SecondaryOrBackupSystemInstalled
        {
            get
            {
                return secondaryOrBackupSystemInstalled;
            }
            set
            {
                // Cost types are adjusted only while IsLoaded is true. During deserialization and
                // ReadXml the flag is read before IsLoaded is set to true at the end, so only the
                // flag itself changes there.
                if (secondaryOrBackupSystemInstalled != value)
                {
                    secondaryOrBackupSystemInstalled = value;
                    if (this.IsLoaded && secondaryOrBackupSystemInstalled)
                    {
                        // With a backup installed, all three costs are set to CostsTypeEnum.None
                        // and the downtime cost falls back to its default rate.
                        DirectCosts.CostType = CostsTypeEnum.None;
                        DowntimePenaltyCosts.Duration.CostType = CostsTypeEnum.None;
                        DowntimePenaltyCosts.UseDefaultRate = true;
                        PenaltyCosts.CostType = CostsTypeEnum.None;
                    }
                    else if (this.IsLoaded && !secondaryOrBackupSystemInstalled) 
                    {
                        // Reset 
                        if (DirectCosts.CostType == CostsTypeEnum.None)
                        {
                            SampleRangeCalc c = DirectCosts.GetCost();
                            if (!c.IsRange && c.Expected == 0)
                            {
                                DirectCosts.CostType = CostsTypeEnum.LumpSum;
                            }
                        }
                        if (PenaltyCosts.CostType == CostsTypeEnum.None)
                        {
                            SampleRangeCalc c = PenaltyCosts.GetCost();
                            if (!c.IsRange && c.Expected == 0)
                            {
                                PenaltyCosts.CostType = CostsTypeEnum.LumpSum;
                            }
                        }
                        if (DowntimePenaltyCosts.Duration.CostType == CostsTypeEnum.None)
                        {
                            SampleRangeCalc c = DowntimePenaltyCosts.Duration.GetCost();
                            if (!c.IsRange && c.Expected == 0)
                            {
                                DowntimePenaltyCosts.Duration.CostType = CostsTypeEnum.LumpSum;
                            }
                        }
                    }
                    OnPropertyChanged("SecondaryOrBackupSystemInstalled");
                }
            }
        }
        /// <summary>
        /// DetailedCost
        /// </summary>
        [Association(typeof(InspectionDetailedCost))]
        public DetailedCostBaseCollection<InspectionDetailedCost> FFCosts
        {
            get
            {
                if (ffCosts == null)
                {
                    // Each entry the collection creates is built with initialise true and linked
                    // back to this FailureFinding.
                    ffCosts = new DetailedCostBaseCollection<InspectionDetailedCost>(Session, this, ClassInfo.GetMember("FFCosts"), delegate {return new InspectionDetailedCost(Session,true) { FailureFinding = this}; });
                }

                return ffCosts;
            }
        }

        /// <summary>
        /// With no decision, this returns a new non-persistent wrapper on each call. The wrapper
        /// refers to the same base cost objects, so changes made through it change this object's
        /// costs.
        /// </summary>
        public IDetailedCostBase GetFFCost(DecisionNonFinancial nf = null)
        {
            if (nf == null)
            {
                return new DetailedCostBaseNonPersistent() { DirectCosts1 = DirectCosts, DowntimePenaltyCosts = DowntimePenaltyCosts, PenaltyCosts = PenaltyCosts, NonFinancial = null };
            }
            else
            {
                return FFCosts.GetDetailCost(nf);
            }
        }

        /// <summary>
        /// Links the change events of the owned cost objects and detailed costs to this object
        /// again (after loading), so a changed cost reaches the study.
        /// </summary>
        public void SetupCostsOnChangedEvents()
        {
            // Passing the same object as old and new removes the handler and then adds it back.
            // For a standard event, this keeps repeated calls from attaching it twice.
            Hook(directCosts, directCosts);
            Hook(penaltyCosts, penaltyCosts);
            Hook(downtimePenaltyCosts, downtimePenaltyCosts);
            foreach (InspectionDetailedCost cost in FFCosts)
            {
                Hook(cost, cost);
            }
        }

        /// <summary>
        /// Moves this object's handler from an owned object to the one replacing it.
        /// </summary>
        private void Hook(System.ComponentModel.INotifyPropertyChanged oldValue, System.ComponentModel.INotifyPropertyChanged newValue)
        {
            // Either argument may be null: a null old value attaches only, and a null new value
            // detaches only.
            if (oldValue != null)
                oldValue.PropertyChanged -= OnObjectChanged;
            if (newValue != null)
                newValue.PropertyChanged += OnObjectChanged;
        }
       
        /// <summary>
        /// Gets the direct costs.
        /// </summary>
        /// <value>The direct costs.</value>
        public BasicCosts DirectCosts
        {
            get
            {
                return directCosts;
            }
            set
            {
                if (directCosts != value)
                {
                    Hook(directCosts, value);
                    directCosts = value;
                    OnPropertyChanged("DirectCosts");
                }
            }
        }
        /// <summary>
        /// Gets the penalty costs.
        /// </summary>
        /// <value>The penalty costs.</value>
        public BasicCosts PenaltyCosts
        {
            get
            {
                return penaltyCosts;
            }
            set
            {
                if (penaltyCosts != value)
                {
                    Hook(penaltyCosts, value);
                    penaltyCosts = value;
                    OnPropertyChanged("PenaltyCosts");
                }
            }
        }
        /// <summary>
        /// Gets the downtime penalty costs.
        /// </summary>
        /// <value>The downtime penalty costs.</value>
        public DowntimeCosts DowntimePenaltyCosts
        {
            get
            {
                return downtimePenaltyCosts;
            }
            set
            {
                if (downtimePenaltyCosts != value)
                {
                    Hook(downtimePenaltyCosts, value);
                    downtimePenaltyCosts = value;
                    OnPropertyChanged("DowntimePenaltyCosts");
                }
            }
        }
        /// <summary>
        /// Has no setter. ReadXml reads and discards the CustomCosts element, and WriteXml writes a
        /// new LumpSum in its place.
        /// </summary>
        [Aggregated]
        [Obsolete]
        public LumpSum CustomCosts
        {
            get
            {
                return customCosts;
            }
        }
        /// <summary>
        /// Gets a value indicating whether this instance is range.
        /// </summary>
        /// <value><c>true</c> if this instance is range; otherwise, <c>false</c>.</value>
        public bool IsRange
        {
            get
            {
                // True when any of the six SampleRange inputs is a range. Costs and
                // FoundFailedByTime are not considered.
                return (IntroducedRiskPercent.IsRange ||
                        DetectionProbabilityPercent.IsRange ||
                        RateCallOnSystem.IsRange ||
                        FoundFailedPercentage.IsRange ||
                        ReductionInRiskPercentage.IsRange ||
                        PeriodOfReducedRisk.IsRange);
            }
        }

        [XmlIgnore()]
        public ProbabilityOfFailureCurve FailureProbabilityCurve
        {
            get
            {
                return failureProbabilityCurve;
            }
            set
            {
                failureProbabilityCurve = value;
            }
        }

        #endregion

        #region public Methods

        /// <summary>
        /// Compares only seven members. ReductionInRiskPercentage, PeriodOfReducedRisk,
        /// DowntimePenaltyCosts, the backup flag and FFCosts are ignored. other must be non-null,
        /// since its members are read directly.
        /// </summary>
        public bool Equals(FailureFinding other)
        {
            return (
                    (   this.DetectionProbabilityPercent.Equals(other.DetectionProbabilityPercent) &&
                        this.DirectCosts.Equals(other.DirectCosts) &&
                        this.FoundFailedByTime.Equals(other.FoundFailedByTime) &&
                        this.FoundFailedPercentage.Equals(other.FoundFailedPercentage) &&
                        this.IntroducedRiskPercent.Equals(other.IntroducedRiskPercent) &&
                        this.PenaltyCosts.Equals(other.PenaltyCosts) &&
                        this.RateCallOnSystem.Equals(other.RateCallOnSystem)
                    )
                   );
        }
        /// <summary>
        /// Each range input is validated on its own, then checked against limits, and its errors
        /// are copied under the property name with a localised field label.
        /// </summary>
        public override void Validate()
        {
            base.Validate();

            #region Introduced Risk Percent



            IntroducedRiskPercent.Validate();
            IntroducedRiskPercent.ValidateInRange(0, 100);
            AddErrorRangeLocalised(IntroducedRiskPercent.ValidationErrors, "IntroducedRiskPercent", "Inspection.FailureFinding.IntroducedRiskPercent.FieldName");

            #endregion
            #region Detection Probability Percent

            DetectionProbabilityPercent.Validate();
            // Detection probability must lie between 50 and 100 percent.
            DetectionProbabilityPercent.ValidateInRange(50, 100);
            AddErrorRangeLocalised(DetectionProbabilityPercent.ValidationErrors, "DetectionProbabilityPercent", "Inspection.FailureFinding.DetectionProbabilityPercent.FieldName");

            #endregion
            #region Rate Call On System

            RateCallOnSystem.Validate();
            // Rate call on system must lie between 0 and 9999.
            RateCallOnSystem.ValidateInRange(0, 9999);            
            AddErrorRangeLocalised(RateCallOnSystem.ValidationErrors, "RateCallOnSystem", "Inspection.FailureFinding.RateCallOnSystem.FieldName");

            #endregion
            #region Found Failed Percentage

            FoundFailedPercentage.Validate();
            FoundFailedPercentage.ValidateInRange(0.00001, 49);
            // Only when both inputs are valid is FoundFailedPercentage checked again, this time
            // with IntroducedRiskPercent.ForCalc() as its lower bound.
            if (FoundFailedPercentage.IsValid && IntroducedRiskPercent.IsValid)
            {
                FoundFailedPercentage.ValidateInRange(IntroducedRiskPercent.ForCalc(), 49, true, false, TranslationManager.GetTranslation("Inspection.FailureFinding.IntroducedRiskPercent.FieldName"));
            }
            // Adds an error when ranges overlap. Example: introduced risk 2..5 and found failed
            // 4..10 give Min 4 <= Max 5, so an error is added. Found failed 6..10 passes.
            if (FoundFailedPercentage.IsValid && IntroducedRiskPercent.IsValid && FoundFailedPercentage.Min <= IntroducedRiskPercent.Max)
            {
                FoundFailedPercentage.AddErrorLocalised("FoundFailedPercentage", "Inspection.Validation.FailureFinding.FoundFailedIntroducedRisk");
            }

            AddErrorRangeLocalised(FoundFailedPercentage.ValidationErrors, "FoundFailedPercentage", "Inspection.FailureFinding.FoundFailedPercentage.FieldName");

            #endregion
            #region Reduction In Risk Percentage

            ReductionInRiskPercentage.Validate();
            // Reduction in risk must lie between 0 and 99.99.
            ReductionInRiskPercentage.ValidateInRange(0, 99.99);
            AddErrorRangeLocalised(ReductionInRiskPercentage.ValidationErrors, "ReductionInRiskPercentage", "Inspection.FailureFinding.ReductionInRiskPercentage.FieldName");

            #endregion
            #region Period of Reduced Risk

            PeriodOfReducedRisk.Validate();
            PeriodOfReducedRisk.ValidateInRange(0, 100000000);

            // FoundFailedByTime must lie within 0.01..100000000. Only when it does are the period
            // checks below run.
            if (FoundFailedByTime < 0.01 || FoundFailedByTime > 100000000)
            {
                AddErrorLocalised("FoundFailedByTime", "Inspection.Validation.FailureFinding.FailedByRange");
            }
            else if (PeriodOfReducedRisk.IsValid && ReductionInRiskPercentage > 0 && PeriodOfReducedRisk.Min > (FoundFailedByTime / 2))
            {
                AddErrorLocalised("PeriodOfReducedRisk", "Inspection.Validation.FailureFinding.ReducedRiskLTDetectionPeriod");
            }
            else if (PeriodOfReducedRisk.IsValid && ReductionInRiskPercentage > 0 && PeriodOfReducedRisk.Expected > (FoundFailedByTime / 2))
            {
                AddErrorLocalised("PeriodOfReducedRisk", "Inspection.Validation.FailureFinding.ReducedRiskLTDetectionPeriod");
            }
            else if (PeriodOfReducedRisk.IsValid && ReductionInRiskPercentage > 0 && PeriodOfReducedRisk.Max > (FoundFailedByTime / 2))
            {
                AddErrorLocalised("PeriodOfReducedRisk", "Inspection.Validation.FailureFinding.ReducedRiskLTDetectionPeriod");
            }

            // The errors added above go on this object directly. This line copies only the range's
            // own validation errors.
            AddErrorRangeLocalised(PeriodOfReducedRisk.ValidationErrors, "PeriodOfReducedRisk", "Inspection.FailureFinding.PeriodOfReducedRisk.FieldName");

            #endregion

            ValidateCosts();
        }

        /// <summary>
        /// Validates the three base costs, then each detailed cost. Every detailed-cost error goes
        /// under the single "FFCosts" key, with a label that ends in the non-financial name in
        /// brackets, such as "(Name)".
        /// </summary>
        public void ValidateCosts()
        {
            
            DirectCosts.Validate();
            AddErrorRangeLocalised(DirectCosts.ValidationErrors, "DirectCosts", "Inspection.FailureFinding.DirectCosts.FieldName");

            DowntimePenaltyCosts.Validate();
            AddErrorRangeLocalised(DowntimePenaltyCosts.ValidationErrors, "DowntimePenaltyCosts", "Inspection.FailureFinding.DowntimePenaltyCost.FieldName");

            PenaltyCosts.Validate();
            AddErrorRangeLocalised(PenaltyCosts.ValidationErrors, "PenaltyCosts", "Inspection.FailureFinding.PerOccasionPenaltyCosts.FieldName");

            // Cleared before the loop because every detailed cost reports under this one key.
            ClearErrors("FFCosts");
                    
                    foreach (InspectionDetailedCost ffcost in FFCosts)
            {
                Validate(ffcost.DirectCosts1, "FFCosts", TranslationManager.GetTranslation("Inspection.FailureFinding.DirectCosts.FieldName") + " (" +  ffcost.NonFinancialName + ")");
                Validate(ffcost.PenaltyCosts, "FFCosts", TranslationManager.GetTranslation("Inspection.FailureFinding.PerOccasionPenaltyCosts.FieldName") + " (" + ffcost.NonFinancialName + ")");
                Validate(ffcost.DowntimePenaltyCosts, "FFCosts", TranslationManager.GetTranslation("Inspection.FailureFinding.DowntimePenaltyCosts.FieldName") + " (" + ffcost.NonFinancialName + ")");
                    
            }
        }


        #region Serializable
        /// <summary>
        /// The write sequence must match the deserializing constructor exactly: double, bool, four
        /// ranges, three costs, the FFCosts slot, two ranges.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            SerializationWriter writer = SerializationWriter.GetWriter();

            writer.Write(FoundFailedByTime);
            writer.Write(SecondaryOrBackupSystemInstalled);
            writer.WriteObject(IntroducedRiskPercent);
            writer.WriteObject(DetectionProbabilityPercent);
            writer.WriteObject(RateCallOnSystem);
            writer.WriteObject(FoundFailedPercentage);

            // When the context is a DataPackForSerializer with NfOverride set, that decision's
            // costs are written in the base-cost slots. Reading them back therefore makes them the
            // base costs.
            if (ctxt.Context != null && ctxt.Context is DataPackForSerializer && (ctxt.Context as DataPackForSerializer).NfOverride != null)
            {
                IDetailedCostBase cost = GetFFCost((ctxt.Context as DataPackForSerializer).NfOverride);
                writer.WriteObject(cost.DirectCosts1);
                writer.WriteObject(cost.PenaltyCosts);
                writer.WriteObject(cost.DowntimePenaltyCosts);
            }
            else
            {
                writer.WriteObject(DirectCosts);
                writer.WriteObject(PenaltyCosts);
                writer.WriteObject(DowntimePenaltyCosts);
            }
            // With IgnoreNFLists, a null fills the collection slot so the positions of the
            // following members stay the same.
            if (ctxt.Context != null && ctxt.Context is DataPackForSerializer && (ctxt.Context as DataPackForSerializer).IgnoreNFLists)
            {
                writer.WriteObject(null);
            }
            else
            {
                writer.WriteObject(FFCosts);
            }
            writer.WriteObject(ReductionInRiskPercentage);
            writer.WriteObject(PeriodOfReducedRisk);
            writer.AddToInfo(info);
        }

        /// <summary>
        /// The Session comes from the streaming context; any other context object gives the base
        /// constructor null. CommonInitialise runs first so every range exists before the reads
        /// replace them through the hooked setters.
        /// </summary>
        public FailureFinding(SerializationInfo info, StreamingContext ctxt)
            : base(ctxt.Context as Session)
        {
            CommonInitialise();
            SerializationReader reader = SerializationReader.GetReader(info);

            FoundFailedByTime = reader.ReadDouble();
            SecondaryOrBackupSystemInstalled = reader.ReadBoolean();
            IntroducedRiskPercent = reader.ReadObject(Session) as SampleRange;
            DetectionProbabilityPercent = reader.ReadObject(Session) as SampleRange;
            RateCallOnSystem = reader.ReadObject(Session) as SampleRange;
            FoundFailedPercentage = reader.ReadObject(Session) as SampleRange;
            DirectCosts = reader.ReadObject(Session) as BasicCosts;
            PenaltyCosts = reader.ReadObject(Session) as BasicCosts;
            DowntimePenaltyCosts = reader.ReadObject(Session) as DowntimeCosts;
            // Reads into the FFCosts collection itself, which the getter creates on first access.
            reader.ReadXPCollection(Session, FFCosts);
            ReductionInRiskPercentage = reader.ReadObject(Session) as SampleRange;
            PeriodOfReducedRisk = reader.ReadObject(Session) as SampleRange;

            // Set last so the cascade reaches the cost objects and detailed costs just read.
            IsLoaded = true;

        }
        #endregion
        #endregion
        #region Implementation of IXmlSerializable
        /// <summary>
        /// Returns null, as IXmlSerializable implementations do when they supply no schema.
        /// </summary>
        public XmlSchema GetSchema()
        {
            return null;
        }

        /// <summary>
        /// Does nothing unless the reader's content is an element. Elements are read in the same
        /// sequence WriteXml writes them.
        /// </summary>
        public void ReadXml(XmlReader reader)
        {
            if (reader.MoveToContent() == XmlNodeType.Element)
            {
                FoundFailedByTime = reader.ReadDouble("FoundFailedByTime");

                SecondaryOrBackupSystemInstalled = reader.ReadBoolean("SecondaryOrBackupSystemInstalled");

                IntroducedRiskPercent = reader.ReadObject<SampleRange>(Session, "IntroducedRiskPercent");

                DetectionProbabilityPercent = reader.ReadObject<SampleRange>(Session, "DetectionProbabilityPercent");

                RateCallOnSystem = reader.ReadObject<SampleRange>(Session, "RateCallOnSystem");

                FoundFailedPercentage = reader.ReadObject<SampleRange>(Session, "FoundFailedPercentage");

                DirectCosts = reader.ReadObject<BasicCosts>(Session, "DirectCosts");

                PenaltyCosts = reader.ReadObject<BasicCosts>(Session, "PenaltyCosts");

                DowntimePenaltyCosts = reader.ReadObject<DowntimeCosts>(Session, "DowntimePenaltyCosts");
                
                // Read only to consume the element; the value is discarded.
                reader.ReadObject<LumpSum>(Session, "CustomCosts");

                ReductionInRiskPercentage = reader.ReadObject<SampleRange>(Session, "ReductionInRiskPercentage");

                PeriodOfReducedRisk = reader.ReadObject<SampleRange>(Session, "PeriodOfReducedRisk");

                reader.ReadXPCollection(FFCosts, "FFCosts");


                IsLoaded = true;
            }
        }

        /// <summary>
        /// Always writes the base costs and the full FFCosts collection, unlike GetObjectData,
        /// which honours the DataPackForSerializer options.
        /// </summary>
        public void WriteXml(XmlWriter writer)
        {
            writer.Write("FoundFailedByTime", FoundFailedByTime);

            writer.Write("SecondaryOrBackupSystemInstalled", SecondaryOrBackupSystemInstalled);

            writer.WriteObject("IntroducedRiskPercent", IntroducedRiskPercent);

            writer.WriteObject("DetectionProbabilityPercent", DetectionProbabilityPercent);

            writer.WriteObject("RateCallOnSystem", RateCallOnSystem);

            writer.WriteObject("FoundFailedPercentage", FoundFailedPercentage);

            writer.WriteObject("DirectCosts", DirectCosts);

            writer.WriteObject("PenaltyCosts", PenaltyCosts);

            writer.WriteObject("DowntimePenaltyCosts", DowntimePenaltyCosts);
            
            // Keeps a CustomCosts element in the output by writing an empty LumpSum.
            writer.WriteObject("CustomCosts",new LumpSum());

            writer.WriteObject("ReductionInRiskPercentage", ReductionInRiskPercentage);

            writer.WriteObject("PeriodOfReducedRisk", PeriodOfReducedRisk);

            
            // NonFinancial 
            writer.Write("FFCosts", FFCosts);

        }
        #endregion
    }
}
