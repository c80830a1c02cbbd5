/*
 * Holds one failure prediction for an inspection study as an XPO persistent object: how a measured
 * value deteriorates toward failure, where failure is declared, and what it costs at a permissible
 * limit or at operational failure. Property setters keep linked settings consistent and raise
 * change notifications, and owned cost and range objects forward their own changes through
 * OnObjectChanged. Validate checks the measurement, deterioration and failure settings in that
 * order, and GetCalcStructure flattens the object into FailurePredictionS for one sensitivity run.
 * ProcessRawDeteriorationRecords and FitLogNormal turn raw readings into a fitted log-normal rate,
 * and the binary and XML paths each write and read values in one fixed order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using DevExpress.Xpo;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Inspection.Properties;
using ALVERO.SALVO.Maths;

namespace ALVERO.SALVO.Inspection
{
    /// <summary>
    /// Serializable two ways: through ISerializable (GetObjectData plus the SerializationInfo
    /// constructor) and through IXmlSerializable (WriteXml plus ReadXml). In each pair the writer
    /// and the reader must list values in the same order, so a field added to one side must be
    /// added at the same position on the other.
    /// </summary>
    [Serializable]
    public class FailurePrediction : Model, ISerializable, IXmlSerializable
    {
        #region Fields

        private string deteriorationMode;
        private string deteriorationSymptoms;
        /// <summary>
        /// The six Basic and Downtime cost objects serve the financial case, where nf is null.
        /// Costs for each non-financial decision live in fpOpCosts and fpPermLimitCosts instead.
        /// </summary>
        private BasicCosts permissibleLimitDirectCosts;
        private BasicCosts permissibleLimitPenaltyCosts;
        private DowntimeCosts permissibleLimitDowntimePenaltyCosts;
        /// <summary>
        /// The two LumpSum custom costs are created and hooked, but they take no part in
        /// GetCalcStructure, validation, the IsLoaded cascade or the binary output. The XML path
        /// writes them as null.
        /// </summary>
        private LumpSum permissibleLimitCustomCosts;
        private BasicCosts operationalFailureDirectCosts;
        private BasicCosts operationalFailurePenaltyCosts;
        private DowntimeCosts operationalFailureDowntimePenaltyCosts;
        private LumpSum operationalFailureCustomCosts;
        private string measurementDescription;
        /// <summary>
        /// Raw unit text. The MeasurementUnit getter falls back to "Munit" when this is null or
        /// empty.
        /// </summary>
        private string measurementUnit;
        /// <summary>
        /// Direction of deterioration, true when the reading rises toward failure. Many getters,
        /// setters and validation branches mirror each other on this flag.
        /// </summary>
        private bool measurementIncreaseToFailure;
        private double measurementAccuracy;
        private int measurementNumberOfAssets;
        /// <summary>
        /// Stored flag only. The DeteriorationAlreadyStarted getter can report true from the
        /// measurements even while this field is false.
        /// </summary>
        private bool deteriorationAlreadyStarted;
        /// <summary>
        /// Stored flag only. The getter masks it to false once deterioration has already started.
        /// </summary>
        private bool deteriorationRandomInitiation;
        private double deteriorationNominalMeasurement;
        private double deteriorationCurrentMeasurement;
        private bool deteriorationSingleStart;
        /// <summary>
        /// Used when random initiation is on. While loaded, turning random initiation off or
        /// removing the permissible limit resets it to 0.
        /// </summary>
        private double deteriorationThreshouldOfDiagnosis;
        /// <summary>
        /// The three ranges are read at a single sample mode in GetCalcStructure. Each may hold a
        /// range rather than one value, which IsRange reports.
        /// </summary>
        private SampleRange deteriorationInitiationFrequency;
        private SampleRange deteriorationAverage;
        private SampleRange deteriorationExtremeCase;
        /// <summary>
        /// Percentage checked against 0.1 to 25 and against a bound derived from three CalcMuSigma
        /// runs in ValidateDeterioration.
        /// </summary>
        private double deteriorationExtremeExceededPercentage;
        /// <summary>
        /// Created lazily by RawDeteriorationRecords.
        /// </summary>
        private XPCollection<InspectionDeteriorationRecord> rawDeteriorationRecords;
        /// <summary>
        /// Written by FitLogNormal from the natural logs of the processed rates.
        /// </summary>
        private double deteriorationProgressionLogNormalMu;
        private double deteriorationProgressionLogNormalVariance;
        private bool failureHasPermissibleLimit;
        /// <summary>
        /// Checked only while failureHasPermissibleLimit is set, and it must sit on the safe side
        /// of the current measurement.
        /// </summary>
        private double failurePermissibleLimit;
        private string failurePermissibleLimitReason;
        private bool failureHasCostsIfPassingLimit;
        /// <summary>
        /// Stored choice only. The getter ANDs it with FailureFailureByPermissibleLimitAllowed.
        /// </summary>
        private bool failureIsFailureByPermissibleLimit;
        private double failureFailurePointUncertaintyFactor;
        /// <summary>
        /// Used by the average-uncertainty failure model. ValidateFailure range-checks it to 0
        /// through 9999999.
        /// </summary>
        private double failureAveragePointOfFailure;
        private double failureAveragePointOfFailureUncertainty;
        /// <summary>
        /// Created lazily by FPOpCosts and FPPermLimitCosts. Both hold InspectionDetailedCost
        /// entries for non-financial decisions.
        /// </summary>
        private DetailedCostBaseCollection<InspectionDetailedCost> fpOpCosts;
        private DetailedCostBaseCollection<InspectionDetailedCost> fpPermLimitCosts;
        private double failureStandardDeviation;
        private double failureMean;
        private double measureStandardDeviation;
        private double failureInitiation;

        #endregion Fields

        /// <summary>
        /// Copies the prediction into the flat calculation structure for one sensitivity run.
        /// Scalar settings are copied as they are. The three deterioration ranges and the six cost
        /// curves are read at a single sample mode: ShortLong sensitivity uses the inverted mode,
        /// while MinMax and None use mode unchanged. Any other enum value
        /// leaves those ranges and curves unset.
        /// </summary>
        internal static FailurePredictionS GetCalcStructure(FailurePrediction failurePrediction, SensitivityTypeEnum senstivityType, SampleRangeValueType mode, DecisionNonFinancial nf)
        {
            // Computed up front on every call, though only the ShortLong branch reads it.
            SampleRangeValueType invertedMode = SampleRange.GetInvertedMode(mode);

            // Scalars are copied through the public getters, so derived values are what arrive.
            // DeteriorationRandomInitiation arrives as false whenever DeteriorationAlreadyStarted
            // is true, and FailureIsFailureByPermissibleLimit arrives already masked by its
            // allowed check.
            FailurePredictionS s = new FailurePredictionS();
            s.MeasurementAccuracy = failurePrediction.MeasurementAccuracy;
            s.MeasurementIncreaseToFailure = failurePrediction.MeasurementIncreaseToFailure;
            s.MeasurementNumberOfAssets = failurePrediction.MeasurementNumberOfAssets;
            s.MeasureStandardDeviation = failurePrediction.MeasureStandardDeviation;
            s.DeteriorationCurrentMeasurement = failurePrediction.DeteriorationCurrentMeasurement;
            // The curve is built from s at this point, after the measurement fields above are set
            // and before the remaining deterioration and failure fields are copied in.
            s.DeteriorationCurve = new DeteriorationRateDistributionCurve(s);
            s.DeteriorationExtremeExceededPercentage = failurePrediction.DeteriorationExtremeExceededPercentage;
            s.DeteriorationRandomInitiation = failurePrediction.DeteriorationRandomInitiation;
            s.DeteriorationSingleStart = failurePrediction.DeteriorationSingleStart;
            s.DeteriorationThreshouldOfDiagnosis = failurePrediction.DeteriorationThreshouldOfDiagnosis;
            s.FailureAveragePointOfFailure = failurePrediction.FailureAveragePointOfFailure;
            s.FailureAveragePointOfFailureUncertainty = failurePrediction.FailureAveragePointOfFailureUncertainty;
            s.FailureFailurePointUncertaintyFactor = failurePrediction.FailureFailurePointUncertaintyFactor;
            s.FailureHasCostsIfPassingLimit = failurePrediction.FailureHasCostsIfPassingLimit;
            s.FailureHasPermissibleLimit = failurePrediction.FailureHasPermissibleLimit;
            s.FailureInitiation = failurePrediction.FailureInitiation;
            s.FailureIsFailureByPermissibleLimit = failurePrediction.FailureIsFailureByPermissibleLimit;
            s.FailureMean = failurePrediction.FailureMean;
            s.FailurePermissibleLimit = failurePrediction.FailurePermissibleLimit;
            s.FailureStandardDeviation = failurePrediction.FailureStandardDeviation;

            // With nf null, both sources wrap this object's own cost objects. Otherwise each comes
            // from the matching detailed-cost collection for that decision, so the six curves
            // below differ per non-financial decision.
            IDetailedCostBase opCost = failurePrediction.GetOperationalFailureCost(nf);
            IDetailedCostBase permLimitCost = failurePrediction.GetPermissibleLimitCost(nf);

            // Each branch fills the same nine members, three range values and six cost curves;
            // only the mode passed in differs.
            switch (senstivityType)
            {
                case SensitivityTypeEnum.MinMax:
                    s.DeteriorationInitiationFrequency = failurePrediction.DeteriorationInitiationFrequency.GetValue(mode);
                    s.DeteriorationAverage = failurePrediction.DeteriorationAverage.GetValue(mode);
                    s.DeteriorationExtremeCase = failurePrediction.DeteriorationExtremeCase.GetValue(mode);
                    s.OperationalFailureDirectCostsCurve = opCost.DirectCosts1.GetCurve(mode);
                    s.OperationalFailureDowntimePenaltyCostsCurve = opCost.DowntimePenaltyCosts.GetCurve(mode);
                    s.OperationalFailurePenaltyCostsCurve = opCost.PenaltyCosts.GetCurve(mode);
                    s.PermissibleLimitDirectCostsCurve = permLimitCost.DirectCosts1.GetCurve(mode);
                    s.PermissibleLimitDowntimePenaltyCostsCurve = permLimitCost.DowntimePenaltyCosts.GetCurve(mode);
                    s.PermissibleLimitPenaltyCostsCurve = permLimitCost.PenaltyCosts.GetCurve(mode);
                    break;

                // Ranges and curves are read at whatever GetInvertedMode returned for mode, rather
                // than at mode itself.
                case SensitivityTypeEnum.ShortLong:
                    s.DeteriorationInitiationFrequency = failurePrediction.DeteriorationInitiationFrequency.GetValue(invertedMode);
                    s.DeteriorationAverage = failurePrediction.DeteriorationAverage.GetValue(invertedMode);
                    s.DeteriorationExtremeCase = failurePrediction.DeteriorationExtremeCase.GetValue(invertedMode);
                    s.OperationalFailureDirectCostsCurve = opCost.DirectCosts1.GetCurve(invertedMode);
                    s.OperationalFailureDowntimePenaltyCostsCurve = opCost.DowntimePenaltyCosts.GetCurve(invertedMode);
                    s.OperationalFailurePenaltyCostsCurve = opCost.PenaltyCosts.GetCurve(invertedMode);
                    s.PermissibleLimitDirectCostsCurve = permLimitCost.DirectCosts1.GetCurve(invertedMode);
                    s.PermissibleLimitDowntimePenaltyCostsCurve = permLimitCost.DowntimePenaltyCosts.GetCurve(invertedMode);
                    s.PermissibleLimitPenaltyCostsCurve = permLimitCost.PenaltyCosts.GetCurve(invertedMode);
                    break;

                // Same reads as MinMax, kept as a separate identical block.
                case SensitivityTypeEnum.None:
                    s.DeteriorationInitiationFrequency = failurePrediction.DeteriorationInitiationFrequency.GetValue(mode);
                    s.DeteriorationAverage = failurePrediction.DeteriorationAverage.GetValue(mode);
                    s.DeteriorationExtremeCase = failurePrediction.DeteriorationExtremeCase.GetValue(mode);
                    s.OperationalFailureDirectCostsCurve = opCost.DirectCosts1.GetCurve(mode);
                    s.OperationalFailureDowntimePenaltyCostsCurve = opCost.DowntimePenaltyCosts.GetCurve(mode);
                    s.OperationalFailurePenaltyCostsCurve = opCost.PenaltyCosts.GetCurve(mode);
                    s.PermissibleLimitDirectCostsCurve = permLimitCost.DirectCosts1.GetCurve(mode);
                    s.PermissibleLimitDowntimePenaltyCostsCurve = permLimitCost.DowntimePenaltyCosts.GetCurve(mode);
                    s.PermissibleLimitPenaltyCostsCurve = permLimitCost.PenaltyCosts.GetCurve(mode);
                    break;
            }

            // For a sensitivity type not listed above, the nine members keep whatever new
            // FailurePredictionS() gave them.
            return s;
        }

        #region Constructors

        /// <summary>
        /// Minimal constructor that creates only the three sample ranges. The cost objects stay
        /// null until assigned, which is why the IsLoaded setter null-checks them.
        /// </summary>
        public FailurePrediction(Session session)
            : base(session)
        {
            CommonInitialise();
        }

        /// <summary>
        /// Full constructor for a new object. It creates every owned cost object and sets the
        /// defaults, and the flag decides the final loaded state.
        /// </summary>
        public FailurePrediction(Session session, bool initialise)
            : base(session)
        {
            // Ranges come first, then the defaults. Each default goes through its property setter,
            // so change notifications are raised for it.
            CommonInitialise();

            DeteriorationMode = string.Empty;

            // Six cost objects plus two LumpSum objects. Each setter also hooks the new object to
            // OnObjectChanged.
            PermissibleLimitDirectCosts = new BasicCosts(Session, true);
            PermissibleLimitPenaltyCosts = new BasicCosts(Session, true);
            PermissibleLimitDowntimePenaltyCosts = new DowntimeCosts(Session, true);
            PermissibleLimitCustomCosts = new LumpSum(Session);
            OperationalFailureDirectCosts = new BasicCosts(Session, true);
            OperationalFailurePenaltyCosts = new BasicCosts(Session, true);
            OperationalFailureDowntimePenaltyCosts = new DowntimeCosts(Session, true);
            OperationalFailureCustomCosts = new LumpSum(Session);

            MeasurementNumberOfAssets = 1;
            // Copies the current-measurement field as it stands at this point in construction;
            // nothing in this constructor has assigned it yet.
            DeteriorationNominalMeasurement = deteriorationCurrentMeasurement;

            DeteriorationSingleStart = true;

            // The default comes from user settings. ValidateFailure requires it to lie between 0.1
            // and 0.9 when failure is by permissible limit.
            FailureFailurePointUncertaintyFactor = UserSettings.Default.FailurePointUncertaintyFactor;
            // Assigned last so the IsLoaded cascade reaches the cost objects created above. The
            // setters run earlier in this constructor apply their IsLoaded-gated side effects only
            // if the base already reported loaded.
            IsLoaded = initialise;
        }

        private void CommonInitialise()
        {
            // Assigned through the setters so each range is hooked to OnObjectChanged. IsRange,
            // GetCalcStructure and ValidateDeterioration all dereference these three without null
            // checks.
            DeteriorationInitiationFrequency = new SampleRange(Session);
            DeteriorationAverage = new SampleRange(Session);
            DeteriorationExtremeCase = new SampleRange(Session);
        }

        #endregion Constructors

        /// <summary>
        /// Adds nothing to the base XPO hook.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        public bool IsRange
        {
            get
            {
                // True when any of the three deterioration ranges reports IsRange.
                return DeteriorationInitiationFrequency.IsRange || DeteriorationAverage.IsRange || DeteriorationExtremeCase.IsRange;
            }
        }

        /// <summary>
        /// Overrides the base flag so the loaded state also reaches the owned cost objects.
        /// </summary>
        public override bool IsLoaded
        {
            get
            {
                return base.IsLoaded;
            }
            set
            {
                // Loaded state is pushed down to the six Basic and Downtime cost objects and to
                // every detailed cost. The two LumpSum custom costs and the three sample ranges
                // are not touched.
                base.IsLoaded = value;

                if (PermissibleLimitDirectCosts != null)
                {
                    PermissibleLimitDirectCosts.IsLoaded = value;
                }

                if (PermissibleLimitPenaltyCosts != null)
                {
                    PermissibleLimitPenaltyCosts.IsLoaded = value;
                }

                if (PermissibleLimitDowntimePenaltyCosts != null)
                {
                    PermissibleLimitDowntimePenaltyCosts.IsLoaded = value;
                }

                if (OperationalFailureDirectCosts != null)
                {
                    OperationalFailureDirectCosts.IsLoaded = value;
                }

                if (OperationalFailurePenaltyCosts != null)
                {
                    OperationalFailurePenaltyCosts.IsLoaded = value;
                }

                if (OperationalFailureDowntimePenaltyCosts != null)
                {
                    OperationalFailureDowntimePenaltyCosts.IsLoaded = value;
                }

                // The collection getters create their collection on first access, so these checks
                // always pass, and reading them here can create an empty collection.
                if (FPPermLimitCosts != null)
                {
                    foreach (var item in FPPermLimitCosts)
                    {
                        item.IsLoaded = value;
                    }
                }

                if (FPOpCosts != null)
                {
                    foreach (var item in FPOpCosts)
                    {
                        item.IsLoaded = value;
                    }
                }
            }
        }

        #region XPO

        [Association("FPOpCost", typeof(InspectionDetailedCost))]
        public DetailedCostBaseCollection<InspectionDetailedCost> FPOpCosts
        {
            get
            {
                if (fpOpCosts == null)
                {
                    // Created on first read from the XPO association member. The factory builds an
                    // InspectionDetailedCost already linked back through FailurePredictionOpCost,
                    // so entries it produces belong to this prediction.
                    fpOpCosts = new DetailedCostBaseCollection<InspectionDetailedCost>(Session, this, this.ClassInfo.GetMember("FPOpCosts"),
                        () => new InspectionDetailedCost(this.Session, true) { FailurePredictionOpCost = this }
                    );
                }

                return fpOpCosts;
            }
        }

        /// <summary>
        /// Returns the operational-failure costs for one decision, or for the financial case when
        /// nf is null.
        /// </summary>
        public IDetailedCostBase GetOperationalFailureCost(DecisionNonFinancial nf = null)
        {
            // The financial case returns a wrapper over this object's own three operational cost
            // objects, with NonFinancial left null.
            if (nf == null)
            {
                return new DetailedCostBaseNonPersistent()
                {
                    DirectCosts1 = this.OperationalFailureDirectCosts,
                    DowntimePenaltyCosts = this.OperationalFailureDowntimePenaltyCosts,
                    PenaltyCosts = this.OperationalFailurePenaltyCosts,
                    NonFinancial = null
                };
            }
            else
            {
                // For a decision, the lookup is left to DetailedCostBaseCollection.GetDetailCost.
                return this.FPOpCosts.GetDetailCost(nf);
            }
        }

        [Association("FPPermLimitCost", typeof(InspectionDetailedCost))]
        public DetailedCostBaseCollection<InspectionDetailedCost> FPPermLimitCosts
        {
            get
            {
                if (fpPermLimitCosts == null)
                {
                    // Mirror of FPOpCosts for costs at the permissible limit, linked back through
                    // FailurePredictionPermLimitCost.
                    fpPermLimitCosts = new DetailedCostBaseCollection<InspectionDetailedCost>(Session, this, this.ClassInfo.GetMember("FPPermLimitCosts"),
                        () => new InspectionDetailedCost(this.Session, true) { FailurePredictionPermLimitCost = this }
                    );
                }

                return fpPermLimitCosts;
            }
        }

        public IDetailedCostBase GetPermissibleLimitCost(DecisionNonFinancial nf = null)
        {
            // Same split as GetOperationalFailureCost, applied to the permissible-limit cost
            // objects and to FPPermLimitCosts.
            if (nf == null)
            {
                return new DetailedCostBaseNonPersistent()
                {
                    DirectCosts1 = this.PermissibleLimitDirectCosts,
                    DowntimePenaltyCosts = this.PermissibleLimitDowntimePenaltyCosts,
                    PenaltyCosts = this.PermissibleLimitPenaltyCosts,
                    NonFinancial = null
                };
            }
            else
            {
                return this.FPPermLimitCosts.GetDetailCost(nf);
            }
        }

        /// <summary>
        /// Links the change events of the owned cost objects and detailed costs to this object
        /// again (after loading), so a changed cost reaches the study.
        /// </summary>
        public void SetupCostsOnChangedEvents()
        {
            // Passing the same object as both old and new detaches the handler and then reattaches
            // it. Repeated calls therefore leave one subscription per object rather than piling up
            // duplicates. The LumpSum custom costs and the sample ranges are not re-hooked here.
            Hook(permissibleLimitDirectCosts, permissibleLimitDirectCosts);
            Hook(permissibleLimitPenaltyCosts, permissibleLimitPenaltyCosts);
            Hook(permissibleLimitDowntimePenaltyCosts, permissibleLimitDowntimePenaltyCosts);
            Hook(operationalFailureDirectCosts, operationalFailureDirectCosts);
            Hook(operationalFailurePenaltyCosts, operationalFailurePenaltyCosts);
            Hook(operationalFailureDowntimePenaltyCosts, operationalFailureDowntimePenaltyCosts);
            // Concat walks both collections in one pass, and the getters create either collection
            // if it has not been read yet.
            foreach (InspectionDetailedCost cost in FPOpCosts.Concat(FPPermLimitCosts))
            {
                Hook(cost, cost);
            }
        }

        /// <summary>
        /// Moves this object's handler from an owned object to the one replacing it.
        /// </summary>
        private void Hook(System.ComponentModel.INotifyPropertyChanged oldValue, System.ComponentModel.INotifyPropertyChanged newValue)
        {
            // Null is allowed on either side, so a first assignment (old null) and a clearing (new
            // null) need no special case.
            if (oldValue != null)
                oldValue.PropertyChanged -= OnObjectChanged;
            if (newValue != null)
                newValue.PropertyChanged += OnObjectChanged;
        }

        /// <summary>
        /// These setters have no equality check. Assigning the same object unhooks and rehooks it
        /// and still raises the property change.
        /// </summary>
        public BasicCosts PermissibleLimitDirectCosts { get { return permissibleLimitDirectCosts; } set { Hook(permissibleLimitDirectCosts, value); permissibleLimitDirectCosts = value; OnPropertyChanged("PermissibleLimitDirectCosts"); } }
        public BasicCosts PermissibleLimitPenaltyCosts { get { return permissibleLimitPenaltyCosts; } set { Hook(permissibleLimitPenaltyCosts, value); permissibleLimitPenaltyCosts = value; OnPropertyChanged("PermissibleLimitPenaltyCosts"); } }
        public DowntimeCosts PermissibleLimitDowntimePenaltyCosts { get { return permissibleLimitDowntimePenaltyCosts; } set { Hook(permissibleLimitDowntimePenaltyCosts, value); permissibleLimitDowntimePenaltyCosts = value; OnPropertyChanged("PermissibleLimitDowntimePenaltyCosts"); } }
        public LumpSum PermissibleLimitCustomCosts { get { return permissibleLimitCustomCosts; } set { Hook(permissibleLimitCustomCosts, value); permissibleLimitCustomCosts = value; OnPropertyChanged("PermissibleLimitCustomCosts"); } }

        public BasicCosts OperationalFailureDirectCosts { get { return operationalFailureDirectCosts; } set { Hook(operationalFailureDirectCosts, value); operationalFailureDirectCosts = value; OnPropertyChanged("OperationalFailureDirectCosts"); } }
        public BasicCosts OperationalFailurePenaltyCosts { get { return operationalFailurePenaltyCosts; } set { Hook(operationalFailurePenaltyCosts, value); operationalFailurePenaltyCosts = value; OnPropertyChanged("OperationalFailurePenaltyCosts"); } }
        public DowntimeCosts OperationalFailureDowntimePenaltyCosts { get { return operationalFailureDowntimePenaltyCosts; } set { Hook(operationalFailureDowntimePenaltyCosts, value); operationalFailureDowntimePenaltyCosts = value; OnPropertyChanged("OperationalFailureDowntimePenaltyCosts"); } }
        public LumpSum OperationalFailureCustomCosts { get { return operationalFailureCustomCosts; } set { Hook(operationalFailureCustomCosts, value); operationalFailureCustomCosts = value; OnPropertyChanged("OperationalFailureCustomCosts"); } }

        public string DeteriorationMode
        {
            get
            {
                return deteriorationMode;
            }
            set
            {
                // Text settings raise OnPropertyChanged in the three-flag form. Numeric and
                // boolean settings use the five-flag form with every flag true.
                if (deteriorationMode != value)
                {
                    deteriorationMode = value;
                    OnPropertyChanged("DeteriorationMode", true, false, true);
                }
            }
        }

        public string DeteriorationSymptoms
        {
            get
            {
                return deteriorationSymptoms;
            }
            set
            {
                if (deteriorationSymptoms != value)
                {
                    deteriorationSymptoms = value;
                    OnPropertyChanged("DeteriorationSymptoms", true, false, true);
                }
            }
        }

        /// <summary>
        /// FailureStandardDeviation, FailureMean, MeasureStandardDeviation and FailureInitiation
        /// are copied into FailurePredictionS by GetCalcStructure. This class neither validates nor
        /// serializes them.
        /// </summary>
        public double FailureStandardDeviation
        {
            get
            {
                return failureStandardDeviation;
            }
            set
            {
                if (failureStandardDeviation != value)
                {
                    failureStandardDeviation = value;
                    OnPropertyChanged("FailureStandardDeviation", true, true, true, true, true);
                }
            }
        }

        public double FailureMean
        {
            get
            {
                return failureMean;
            }
            set
            {
                if (failureMean != value)
                {
                    failureMean = value;
                    OnPropertyChanged("FailureMean", true, true, true, true, true);
                }
            }
        }

        public double MeasureStandardDeviation
        {
            get
            {
                return measureStandardDeviation;
            }
            set
            {
                if (measureStandardDeviation != value)
                {
                    measureStandardDeviation = value;
                    OnPropertyChanged("MeasureStandardDeviation", true, true, true, true, true);
                }
            }
        }

        public double FailureInitiation
        {
            get
            {
                return failureInitiation;
            }
            set
            {
                if (failureInitiation != value)
                {
                    failureInitiation = value;
                    OnPropertyChanged("FailureInitiation", true, true, true, true, true);
                }
            }
        }

        #region Measurement

        public string MeasurementDescription
        {
            get
            {
                return measurementDescription;
            }
            set
            {
                if (measurementDescription != value)
                {
                    measurementDescription = value;
                    OnPropertyChanged("MeasurementDescription", true, false, true);
                }
            }
        }

        public string MeasurementUnit
        {
            get
            {
                // Null or empty falls back to the literal "Munit". Because WriteXml and
                // GetObjectData read this getter, the fallback is what gets saved when no unit was
                // set.
                if (string.IsNullOrEmpty(measurementUnit))
                {
                    return "Munit";
                }

                return measurementUnit;
            }

            set
            {
                if (measurementUnit != value)
                {
                    measurementUnit = value;
                    OnPropertyChanged("MeasurementUnit", true, false, true);
                }
            }
        }

        public bool MeasurementIncreaseToFailure
        {
            get
            {
                return measurementIncreaseToFailure;
            }
            set
            {
                if (measurementIncreaseToFailure != value)
                {
                    measurementIncreaseToFailure = value;
                    OnPropertyChanged("MeasurementIncreaseToFailure", true, true, true, true, true);
                    // Also raised because FailureFailureByPermissibleLimitAllowed is computed from
                    // this flag. A change here can flip it and, through it,
                    // FailureIsFailureByPermissibleLimit.
                    OnPropertyChanged("FailureFailureByPermissibleLimitAllowed", true, false, false);
                }
            }
        }

        public double MeasurementAccuracy
        {
            get
            {
                return measurementAccuracy;
            }
            set
            {
                if (measurementAccuracy != value)
                {
                    measurementAccuracy = value;
                    OnPropertyChanged("MeasurementAccuracy", true, true, true, true, true);
                }
            }
        }

        public int MeasurementNumberOfAssets
        {
            get
            {
                return measurementNumberOfAssets;
            }
            set
            {
                if (measurementNumberOfAssets != value)
                {
                    measurementNumberOfAssets = value;
                    // ValidateMeasurement accepts 1 to 100, and the full constructor starts it at
                    // 1.
                    OnPropertyChanged("MeasurementNumberOfAssets", true, true, true, true, true);
                }
            }
        }

        [Association(typeof(InspectionDeteriorationRecord))]
        public XPCollection<InspectionDeteriorationRecord> RawDeteriorationRecords
        {
            get
            {
                if (rawDeteriorationRecords == null)
                {
                    // Set on first access: removing a record from this XPO collection also deletes
                    // the record object.
                    rawDeteriorationRecords = GetCollection<InspectionDeteriorationRecord>("RawDeteriorationRecords");
                    rawDeteriorationRecords.DeleteObjectOnRemove = true;
                }

                return rawDeteriorationRecords;
            }
        }

        public double DeteriorationProgressionLogNormalMu
        {
            get
            {
                return deteriorationProgressionLogNormalMu;
            }
            set
            {
                if (deteriorationProgressionLogNormalMu != value)
                {
                    deteriorationProgressionLogNormalMu = value;
                    // Set by FitLogNormal. No setter in this class recomputes the average or the
                    // extreme case from this value.
                    OnPropertyChanged("DeteriorationProgressionLogNormalMu", true, true, true, true, true);
                }
            }
        }

        public double DeteriorationProgressionLogNormalVariance
        {
            get
            {
                return deteriorationProgressionLogNormalVariance;
            }
            set
            {
                if (deteriorationProgressionLogNormalVariance != value)
                {
                    deteriorationProgressionLogNormalVariance = value;
                    OnPropertyChanged("DeteriorationProgressionLogNormalVariance", true, true, true, true, true);
                }
            }
        }

        #endregion Measurement

        #region Deterioration

        public bool DeteriorationAlreadyStarted
        {
            get
            {
                // The measurements override the stored flag. Rising to failure, nominal 10 and
                // current 12 give true, while current 9 falls back to the stored flag. Falling to
                // failure, nominal 10 and current 8 give true.
                if (MeasurementIncreaseToFailure)
                {
                    if (DeteriorationCurrentMeasurement > DeteriorationNominalMeasurement)
                    {
                        return true;
                    }
                }
                else
                {
                    if (DeteriorationCurrentMeasurement < DeteriorationNominalMeasurement)
                    {
                        return true;
                    }
                }

                // A measurement at nominal or on the safe side leaves the stored flag as the
                // answer.
                return deteriorationAlreadyStarted;
            }
            set
            {
                if (deteriorationAlreadyStarted != value)
                {
                    deteriorationAlreadyStarted = value;
                    OnPropertyChanged("DeteriorationAlreadyStarted", true, true, true, true, true);
                    // DeteriorationRandomInitiation is raised too, because its getter reads this
                    // flag.
                    OnPropertyChanged("DeteriorationRandomInitiation", true, true, false);
                }
            }
        }

        public bool DeteriorationRandomInitiation
        {
            get
            {
                // A deterioration already under way cannot start at random, so the stored flag is
                // masked.
                if (DeteriorationAlreadyStarted)
                {
                    return false;
                }

                return deteriorationRandomInitiation;
            }
            set
            {
                // Compared with the raw field, not the masked getter.
                if (deteriorationRandomInitiation != value)
                {
                    deteriorationRandomInitiation = value;

                    // Only for a loaded object, the diagnosis threshold follows the switch.
                    // Turning random initiation on seeds it with the current measurement, and
                    // turning it off clears it to 0.
                    if (IsLoaded)
                    {
                        if (deteriorationRandomInitiation)
                        {
                            DeteriorationThreshouldOfDiagnosis = DeteriorationCurrentMeasurement;
                        }
                        else
                        {
                            DeteriorationThreshouldOfDiagnosis = 0;
                        }
                    }

                    OnPropertyChanged("DeteriorationRandomInitiation", true, true, true, true, true);
                }
            }
        }

        public double DeteriorationNominalMeasurement
        {
            get
            {
                return deteriorationNominalMeasurement;
            }
            set
            {
                if (deteriorationNominalMeasurement != value)
                {
                    // Current follows nominal only while the two were equal, tested against the
                    // old nominal before it is replaced. With both at 10, setting nominal to 12
                    // also moves current to 12; with current at 11, current stays 11.
                    if (IsLoaded)
                    {
                        if (deteriorationCurrentMeasurement == deteriorationNominalMeasurement)
                        {
                            DeteriorationCurrentMeasurement = value;
                        }
                    }

                    deteriorationNominalMeasurement = value;

                    if (IsLoaded)
                    {
                        // Raised because the AlreadyStarted getter compares current with nominal.
                        OnPropertyChanged("DeteriorationAlreadyStarted", true, true, false);
                    }

                    OnPropertyChanged("DeteriorationNominalMeasurement", true, true, true, true, true);
                }
            }
        }

        public double DeteriorationCurrentMeasurement
        {
            get
            {
                return deteriorationCurrentMeasurement;
            }
            set
            {
                if (deteriorationCurrentMeasurement != value)
                {
                    deteriorationCurrentMeasurement = value;

                    if (IsLoaded)
                    {
                        // Passing nominal in the failure direction turns the stored flag on.
                        // Rising to failure with nominal 5, setting current to 7 gives true.
                        // Nothing here turns the flag off again, so moving back to 4 leaves it
                        // true.
                        if (deteriorationCurrentMeasurement > DeteriorationNominalMeasurement && MeasurementIncreaseToFailure)
                        {
                            DeteriorationAlreadyStarted = true;
                        }
                        else if (deteriorationCurrentMeasurement < DeteriorationNominalMeasurement && !MeasurementIncreaseToFailure)
                        {
                            DeteriorationAlreadyStarted = true;
                        }

                        // Both derived flags are raised whether or not the stored flag changed,
                        // because their getters read the measurements directly.
                        OnPropertyChanged("DeteriorationAlreadyStarted", true, true, false);
                        OnPropertyChanged("DeteriorationRandomInitiation", true, true, false);
                    }

                    OnPropertyChanged("DeteriorationCurrentMeasurement", true, true, true, true, true);
                }
            }
        }

        public bool DeteriorationSingleStart
        {
            get
            {
                return deteriorationSingleStart;
            }
            set
            {
                if (deteriorationSingleStart != value)
                {
                    deteriorationSingleStart = value;
                    OnPropertyChanged("DeteriorationSingleStart", true, true, true, true, true);
                }
            }
        }

        public double DeteriorationThreshouldOfDiagnosis
        {
            get
            {
                return deteriorationThreshouldOfDiagnosis;
            }
            set
            {
                if (deteriorationThreshouldOfDiagnosis != value)
                {
                    deteriorationThreshouldOfDiagnosis = value;
                    OnPropertyChanged("DeteriorationThreshouldOfDiagnosis", true, true, true, true, true);
                }
            }
        }

        /// <summary>
        /// Hooked like the cost objects so edits inside a range reach OnObjectChanged. Like those
        /// setters, it has no equality check.
        /// </summary>
        public SampleRange DeteriorationInitiationFrequency { get { return deteriorationInitiationFrequency; } set { Hook(deteriorationInitiationFrequency, value); deteriorationInitiationFrequency = value; OnPropertyChanged("DeteriorationInitiationFrequency"); } }

        public SampleRange DeteriorationAverage { get { return deteriorationAverage; } set { Hook(deteriorationAverage, value); deteriorationAverage = value; OnPropertyChanged("DeteriorationAverage"); } }

        public SampleRange DeteriorationExtremeCase { get { return deteriorationExtremeCase; } set { Hook(deteriorationExtremeCase, value); deteriorationExtremeCase = value; OnPropertyChanged("DeteriorationExtremeCase"); } }

        /// <summary>
        /// ValidateDeterioration accepts 0.1 to 25, and FitLogNormal sets it to 5.
        /// </summary>
        public double DeteriorationExtremeExceededPercentage
        {
            get
            {
                return deteriorationExtremeExceededPercentage;
            }
            set
            {
                if (deteriorationExtremeExceededPercentage != value)
                {
                    deteriorationExtremeExceededPercentage = value;
                    OnPropertyChanged("DeteriorationExtremeExceededPercentage", true, true, true, true, true);
                }
            }
        }

        #endregion Deterioration

        #region Failure

        public bool FailureHasPermissibleLimit
        {
            get
            {
                return failureHasPermissibleLimit;
            }
            set
            {
                if (failureHasPermissibleLimit != value)
                {
                    failureHasPermissibleLimit = value;

                    // While loaded, enabling a limit also selects failure by limit. Disabling it
                    // clears the passing-limit costs flag and resets the diagnosis threshold to 0.
                    // The selection only takes effect while the measurement falls to failure,
                    // because of the getter's gate.
                    if (IsLoaded)
                    {
                        if (failureHasPermissibleLimit)
                        {
                            FailureIsFailureByPermissibleLimit = true;
                        }
                        else
                        {
                            FailureHasCostsIfPassingLimit = false;
                            DeteriorationThreshouldOfDiagnosis = 0;
                        }
                    }

                    OnPropertyChanged("FailureHasPermissibleLimit", true, true, true, true, true);
                    OnPropertyChanged("FailureFailureByPermissibleLimitAllowed", true, false, false);
                }
            }
        }

        public double FailurePermissibleLimit
        {
            get
            {
                return failurePermissibleLimit;
            }
            set
            {
                if (failurePermissibleLimit != value)
                {
                    failurePermissibleLimit = value;
                    OnPropertyChanged("FailurePermissibleLimit", true, true, true, true, true);
                }
            }
        }

        [Size(250)]
        public string FailurePermissibleLimitReason
        {
            get
            {
                return failurePermissibleLimitReason;
            }
            set
            {
                if (failurePermissibleLimitReason != value)
                {
                    failurePermissibleLimitReason = value;
                    OnPropertyChanged("FailurePermissibleLimitReason", true, false, true);
                }
            }
        }

        public bool FailureHasCostsIfPassingLimit
        {
            get
            {
                return failureHasCostsIfPassingLimit;
            }
            set
            {
                if (failureHasCostsIfPassingLimit != value)
                {
                    failureHasCostsIfPassingLimit = value;
                    OnPropertyChanged("FailureHasCostsIfPassingLimit", true, true, true, true, true);
                    OnPropertyChanged("FailureHasPermissibleLimit", true, true, true, true, true);
                }
            }
        }

        public bool FailureIsFailureByPermissibleLimit
        {
            get
            {
                // The stored choice counts only when allowed. With a limit set and a falling
                // measurement, the stored value is returned. With a rising measurement the result
                // is false, and FailureIsFailureByAverageUncertainty turns true.
                return FailureFailureByPermissibleLimitAllowed && failureIsFailureByPermissibleLimit;
            }
            set
            {
                if (failureIsFailureByPermissibleLimit != value)
                {
                    // The field is compared, so setting true while not allowed still stores true.
                    // It takes effect once allowed becomes true.
                    failureIsFailureByPermissibleLimit = value;
                    OnPropertyChanged("FailureIsFailureByPermissibleLimit", true, true, true, true, true);
                    OnPropertyChanged("FailureIsFailureByAverageUncertainty", true, true, true, true, true);
                    OnPropertyChanged("FailureHasPermissibleLimit", true, true, true, true, true);
                }
            }
        }

        [NonPersistent]
        public bool FailureFailureByPermissibleLimitAllowed
        {
            get
            {
                // Failure by permissible limit is possible only with a limit and a measurement
                // that falls toward failure.
                return FailureHasPermissibleLimit && !MeasurementIncreaseToFailure;
            }
        }

        /// <summary>
        /// The opposite of the gated FailureIsFailureByPermissibleLimit, so exactly one failure model
        /// is in use.
        /// </summary>
        [NonPersistent]
        public bool FailureIsFailureByAverageUncertainty
        {
            get
            {
                return !FailureIsFailureByPermissibleLimit;
            }
        }

        public double FailureFailurePointUncertaintyFactor
        {
            get
            {
                return failureFailurePointUncertaintyFactor;
            }
            set
            {
                if (failureFailurePointUncertaintyFactor != value)
                {
                    failureFailurePointUncertaintyFactor = value;
                    OnPropertyChanged("FailureFailurePointUncertaintyFactor", true, true, true, true, true);
                }
            }
        }

        public double FailureAveragePointOfFailure
        {
            get
            {
                return failureAveragePointOfFailure;
            }
            set
            {
                if (failureAveragePointOfFailure != value)
                {
                    failureAveragePointOfFailure = value;
                    OnPropertyChanged("FailureAveragePointOfFailure", true, true, true, true, true);
                }
            }
        }

        public double FailureAveragePointOfFailureUncertainty
        {
            get
            {
                return failureAveragePointOfFailureUncertainty;
            }
            set
            {
                if (failureAveragePointOfFailureUncertainty != value)
                {
                    failureAveragePointOfFailureUncertainty = value;
                    OnPropertyChanged("FailureAveragePointOfFailureUncertainty", true, true, true, true, true);
                }
            }
        }

        #endregion Failure

        #endregion XPO

        #region Validation

        /// <summary>
        /// Base checks run first, then measurement, deterioration and failure. Each sub-check
        /// clears its own keys before adding errors, so each can also be called on its own.
        /// </summary>
        public override void Validate()
        {
            base.Validate();

            ValidateMeasurement();
            ValidateDeterioration();
            ValidateFailure();
        }

        /// <summary>
        /// Checks the three permissible-limit cost objects and each decision's detailed costs.
        /// ValidateFailure calls it last.
        /// </summary>
        public void ValidatePLCosts()
        {
            // Errors are cleared even when the flag below is off, so switching the costs off
            // removes stale errors.
            ClearErrors("PermissibleLimitDirectCosts");
            ClearErrors("PermissibleLimitPenaltyCosts");
            ClearErrors("PermissibleLimitDowntimePenaltyCosts");
            ClearErrors("FPPermLimitCosts");

            // Checked only when costs apply after passing the limit. Every detailed-cost error
            // lands under the one key FPPermLimitCosts, told apart by the decision name appended
            // in brackets.
            if (FailureHasCostsIfPassingLimit)
            {
                Validate(PermissibleLimitDirectCosts, "PermissibleLimitDirectCosts", TranslationManager.GetTranslation("Inspection.FailurePrediction.Failure.PermissibleLimitDirectCosts.FieldName"));
                Validate(PermissibleLimitPenaltyCosts, "PermissibleLimitPenaltyCosts", TranslationManager.GetTranslation("Inspection.FailurePrediction.Failure.PermissibleLimitPenaltyCosts.FieldName"));
                Validate(PermissibleLimitDowntimePenaltyCosts, "PermissibleLimitDowntimePenaltyCosts", TranslationManager.GetTranslation("Inspection.FailurePrediction.Failure.PermissibleLimitDowntimePenaltyCosts.FieldName"));

                foreach (var item in FPPermLimitCosts)
                {
                    Validate(item.DirectCosts1, "FPPermLimitCosts", TranslationManager.GetTranslation("Inspection.FailurePrediction.Failure.PermissibleLimitDirectCosts.FieldName") + " (" + item.NonFinancialName + ")");
                    Validate(item.PenaltyCosts, "FPPermLimitCosts", TranslationManager.GetTranslation("Inspection.FailurePrediction.Failure.PermissibleLimitPenaltyCosts.FieldName") + " (" + item.NonFinancialName + ")");
                    Validate(item.DowntimePenaltyCosts, "FPPermLimitCosts", TranslationManager.GetTranslation("Inspection.FailurePrediction.Failure.PermissibleLimitDowntimePenaltyCosts.FieldName") + " (" + item.NonFinancialName + ")");
                }
            }
        }

        /// <summary>
        /// Checks the operational-failure costs, both the financial ones and those for each
        /// decision.
        /// </summary>
        public void ValidateOpCosts()
        {
            ClearErrors("OperationalFailureDirectCosts");
            ClearErrors("OperationalFailurePenaltyCosts");
            ClearErrors("OperationalFailureDowntimePenaltyCosts");

            // Operational failure costs are always checked; no flag gates them.
            Validate(OperationalFailureDirectCosts, "OperationalFailureDirectCosts", TranslationManager.GetTranslation("Inspection.FailurePrediction.Failure.OperationalFailureDirectCosts.FieldName"));
            Validate(OperationalFailurePenaltyCosts, "OperationalFailurePenaltyCosts", TranslationManager.GetTranslation("Inspection.FailurePrediction.Failure.OperationalFailurePenaltyCosts.FieldName"));
            Validate(OperationalFailureDowntimePenaltyCosts, "OperationalFailureDowntimePenaltyCosts", TranslationManager.GetTranslation("Inspection.FailurePrediction.Failure.OperationalFailureDowntimePenaltyCosts.FieldName"));

            // Detailed-cost errors are cleared here, after the three checks above. They are then
            // gathered under FPOpCosts with the decision name in brackets.
            ClearErrors("FPOpCosts");
            foreach (var item in FPOpCosts)
            {
                Validate(item.DirectCosts1, "FPOpCosts", TranslationManager.GetTranslation("Inspection.FailurePrediction.Failure.OperationalFailureDirectCosts.FieldName") + " (" + item.NonFinancialName + ")");
                Validate(item.PenaltyCosts, "FPOpCosts", TranslationManager.GetTranslation("Inspection.FailurePrediction.Failure.OperationalFailurePenaltyCosts.FieldName") + " (" + item.NonFinancialName + ")");
                Validate(item.DowntimePenaltyCosts, "FPOpCosts", TranslationManager.GetTranslation("Inspection.FailurePrediction.Failure.OperationalFailureDowntimePenaltyCosts.FieldName") + " (" + item.NonFinancialName + ")");
            }
        }

        /// <summary>
        /// Checks only the accuracy and the asset count; the other measurement fields are not
        /// validated.
        /// </summary>
        public void ValidateMeasurement()
        {
            ClearErrors("MeasurementAccuracy");
            ClearErrors("MeasurementNumberOfAssets");

            // Accuracy must be strictly positive, so 0 is rejected.
            if (MeasurementAccuracy <= 0)
            {
                AddErrorLocalised("MeasurementAccuracy", "Inspection.Validation.FailurePredictionMeasurement.MeasurementAccuracyGZero", false);
            }

            // 0 or 101 assets gives an error, while 1 and 100 pass.
            if (MeasurementNumberOfAssets < 1 || MeasurementNumberOfAssets > 100)
            {
                AddErrorLocalised("MeasurementNumberOfAssets", "Inspection.Validation.FailurePredictionMeasurement.NumberOfAssetsRange", false);
            }
        }

        /// <summary>
        /// Reads the failure settings as well as the deterioration ones, so its result depends on
        /// the same inputs as ValidateFailure.
        /// </summary>
        public void ValidateDeterioration()
        {
            ClearErrors("DeteriorationNominalMeasurement");
            ClearErrors("DeteriorationCurrentMeasurement");
            ClearErrors("DeteriorationExtremeCase");
            ClearErrors("DeteriorationAverage");
            ClearErrors("DeteriorationInitiationFrequency");
            ClearErrors("DeteriorationExtremeExceededPercentage");
            ClearErrors("DeteriorationThreshouldOfDiagnosis");

            // Only a negative nominal is rejected; 0 passes.
            if (DeteriorationNominalMeasurement < 0)
            {
                AddErrorLocalised("DeteriorationNominalMeasurement", "Inspection.Validation.FailurePredictionDeterioration.NominalMeasurement", false);
            }

            // Extreme case runs its own checks, then the absolute range 0.000001 to 999999. If
            // both it and the average are valid, it also gets a lower bound taken from
            // DeteriorationAverage.ForCalc().
            DeteriorationExtremeCase.Validate();
            DeteriorationExtremeCase.ValidateInRange(0.000001, 999999, "", "");
            if (DeteriorationExtremeCase.IsValid && DeteriorationAverage.IsValid)
            {
                DeteriorationExtremeCase.ValidateInRange(DeteriorationAverage.ForCalc(), 999999, true, false, TranslationManager.GetTranslation("Inspection.FailurePrediction.Deterioration.DeteriorationAverage.FieldName"), "");
            }
            // Errors gathered on the range object are copied onto this object under the range's
            // property key.
            AddErrorRangeLocalised(DeteriorationExtremeCase.ValidationErrors, "DeteriorationExtremeCase", "Inspection.FailurePrediction.Deterioration.DeteriorationExtremeCase.FieldName", false);

            DeteriorationAverage.Validate();
            DeteriorationAverage.ValidateInRange(0.000001, 999999, "", "");
            AddErrorRangeLocalised(DeteriorationAverage.ValidationErrors, "DeteriorationAverage", "Inspection.FailurePrediction.Deterioration.DeteriorationAverage.FieldName", false);

            // Initiation frequency and the diagnosis threshold matter only for random initiation.
            // The getter already returns false once deterioration has started, so the second test
            // agrees with the first.
            if (DeteriorationRandomInitiation && !DeteriorationAlreadyStarted)
            {
                DeteriorationInitiationFrequency.Validate();
                // The range is compared with the user-setting floor through SampleRange's own
                // comparison with a double. A value at or below the floor is an error.
                if (DeteriorationInitiationFrequency <= UserSettings.Default.InitiationFrequencyInf)
                {
                    AddErrorLocalised("DeteriorationInitiationFrequency", "Inspection.Validation.FailurePredictionDeterioration.InitiationFrequencyGMin", false, UserSettings.Default.InitiationFrequencyInf);
                }
                AddErrorRangeLocalised(DeteriorationInitiationFrequency.ValidationErrors, "DeteriorationInitiationFrequency", "Inspection.FailurePrediction.Deterioration.InitiationFrequency.FieldName", false);

                // The threshold must lie in 0 to 999999 inclusive.
                if (DeteriorationThreshouldOfDiagnosis < 0 || DeteriorationThreshouldOfDiagnosis > 999999)
                {
                    AddErrorLocalised("DeteriorationThreshouldOfDiagnosis", "Inspection.Validation.FailurePredictionDeterioration.ThreshouldOfDiagnosisRange", false);
                }
            }

            // The rest enforces ordering along the failure direction. Rising to failure, current
            // must stay below the average failure point. The threshold must stay below the limit
            // or, without a limit, below the average failure point.
            if (MeasurementIncreaseToFailure)
            {
                if (FailureIsFailureByAverageUncertainty)
                {
                    if (DeteriorationCurrentMeasurement >= FailureAveragePointOfFailure)
                    {
                        AddErrorLocalised("DeteriorationCurrentMeasurement", "Inspection.Validation.FailurePredictionDeterioration.CurrentMeasurementLAveragePointOfFailure", false,
                            FailureAveragePointOfFailure
                        );
                    }
                }

                if (DeteriorationRandomInitiation && !DeteriorationAlreadyStarted)
                {
                    // increase measurement
                    if (FailureHasPermissibleLimit)
                    {
                        if (DeteriorationThreshouldOfDiagnosis >= FailurePermissibleLimit)
                        {
                            AddErrorLocalised("DeteriorationThreshouldOfDiagnosis", "Inspection.Validation.FailurePredictionDeterioration.ThreshouldOfDiagnosisLFailurePermissibleLimit", false,
                                FailurePermissibleLimit
                            );
                        }
                    }
                    else
                    {
                        if (FailureIsFailureByAverageUncertainty)
                        {
                            if (DeteriorationThreshouldOfDiagnosis >= FailureAveragePointOfFailure)
                            {
                                AddErrorLocalised("DeteriorationThreshouldOfDiagnosis", "Inspection.Validation.FailurePredictionDeterioration.ThreshouldOfDiagnosisLAveragePointOfFailure", false,
                                    FailureAveragePointOfFailure
                                );
                            }
                        }
                    }
                }
            }
            else
            {
                // Falling to failure mirrors the rising case with the inequalities reversed.
                // Current must also stay above a permissible limit when one exists.
                if (FailureIsFailureByAverageUncertainty)
                {
                    // decrease measurement
                    if (DeteriorationCurrentMeasurement <= FailureAveragePointOfFailure)
                    {
                        AddErrorLocalised("DeteriorationCurrentMeasurement", "Inspection.Validation.FailurePredictionDeterioration.CurrentMeasurementGAveragePointOfFailure", false,
                            FailureAveragePointOfFailure
                        );
                    }
                }

                if (FailureHasPermissibleLimit)
                {
                    // decrease measurement
                    if (DeteriorationCurrentMeasurement <= FailurePermissibleLimit)
                    {
                        AddErrorLocalised("DeteriorationCurrentMeasurement", "Inspection.Validation.FailurePredictionDeterioration.CurrentMeasurementGPermissibleLimit", false);
                    }
                }

                if (DeteriorationRandomInitiation && !DeteriorationAlreadyStarted)
                {
                    if (FailureHasPermissibleLimit)
                    {
                        // decrease measurement
                        if (DeteriorationThreshouldOfDiagnosis <= FailurePermissibleLimit)
                        {
                            AddErrorLocalised("DeteriorationThreshouldOfDiagnosis", "Inspection.Validation.FailurePredictionDeterioration.ThreshouldOfDiagnosisGFailurePermissibleLimit", false,
                                FailurePermissibleLimit
                            );
                        }
                    }
                    else
                    {
                        if (FailureIsFailureByAverageUncertainty)
                        {
                            // decrease measurement
                            if (DeteriorationThreshouldOfDiagnosis <= FailureAveragePointOfFailure)
                            {
                                AddErrorLocalised("DeteriorationThreshouldOfDiagnosis", "Inspection.Validation.FailurePredictionDeterioration.ThreshouldOfDiagnosisGAveragePointOfFailure", false,
                                    FailureAveragePointOfFailure
                                );
                            }
                        }
                    }
                }
            }

            // 0.05 and 30 are rejected, while 0.1 and 25 pass.
            if (DeteriorationExtremeExceededPercentage < 0.1 || DeteriorationExtremeExceededPercentage > 25)
            {
                AddErrorLocalised("DeteriorationExtremeExceededPercentage", "Inspection.Validation.FailurePredictionDeterioration.ExtremeExceededPercentageRange", false);
            }

            // Scratch values filled by CalcMuSigma. The same defaultMu and defaultSigma variables
            // are passed by ref to all three calls, so whatever one call writes there is what the
            // next call receives.
            double defaultMu = 0;
            double defaultSigma = 0;
            double valueMin = 0;
            double valueAverage = 0;
            double valueVeryConservative = 0;
            double valueSigma = 0;

            // Three financial runs (nf null) at Min, Expected and Max, each giving its result in
            // the third ref argument. valueSigma is shared by all three calls and is not read
            // afterwards.
            GetCalcStructure(this, SensitivityTypeEnum.MinMax, SampleRangeValueType.Min, null).CalcMuSigma(ref defaultMu, ref defaultSigma, ref valueMin, ref valueSigma);

            GetCalcStructure(this, SensitivityTypeEnum.MinMax, SampleRangeValueType.Expected, null).CalcMuSigma(ref defaultMu, ref defaultSigma, ref valueAverage, ref valueSigma);

            GetCalcStructure(this, SensitivityTypeEnum.MinMax, SampleRangeValueType.Max, null).CalcMuSigma(ref defaultMu, ref defaultSigma, ref valueVeryConservative, ref valueSigma);

            // Values treated as markers rather than results in the test below.
            const double noModeMarker = -1;
            const double notConvergedMarker = -2;

            // Runs when at least one of the three results is something other than the two markers.
            if ((valueMin != noModeMarker && valueMin != notConvergedMarker) ||
                (valueAverage != noModeMarker && valueAverage != notConvergedMarker) ||
                (valueVeryConservative != noModeMarker && valueVeryConservative != notConvergedMarker))
            {
                // The bound is the smallest positive result, capped at 25 and floored at 0.1. Min
                // 3.2, Expected −1 (a marker) and Max 7 give min(25, 3.2, 7) = 3.2, then max(3.2,
                // 0.1) = 3.2.
                double minDExtremeExceededPercentage = 25;
                if (valueMin > 0)
                {
                    minDExtremeExceededPercentage = Math.Min(minDExtremeExceededPercentage, valueMin);
                }

                if (valueAverage > 0)
                {
                    minDExtremeExceededPercentage = Math.Min(minDExtremeExceededPercentage, valueAverage);
                }

                if (valueVeryConservative > 0)
                {
                    minDExtremeExceededPercentage = Math.Min(minDExtremeExceededPercentage, valueVeryConservative);
                }

                minDExtremeExceededPercentage = Math.Max(minDExtremeExceededPercentage, 0.1);

                if (DeteriorationExtremeExceededPercentage > 0.1)
                {
                    // The error carries the bound after rounding by MathTools.HybridRound(…, 4,
                    // 3).
                    AddErrorLocalised("DeteriorationExtremeExceededPercentage", "Inspection.Validation.FailurePredictionDeterioration.ExtremeExceededPercentageRangeCalc", false,
                        MathTools.HybridRound(minDExtremeExceededPercentage, 4, 3)
                    );
                }
            }
        }

        /// <summary>
        /// Besides its own fields, this also runs both cost validations at the end.
        /// </summary>
        public void ValidateFailure()
        {
            ClearErrors("FailurePermissibleLimit");
            ClearErrors("FailureFailurePointUncertaintyFactor");
            ClearErrors("FailureAveragePointOfFailure");
            ClearErrors("FailureAveragePointOfFailureUncertainty");

            // A negative limit is rejected only when a limit is in use.
            if (FailureHasPermissibleLimit)
            {
                if (FailurePermissibleLimit < 0)
                {
                    AddErrorLocalised("FailurePermissibleLimit", "Inspection.Validation.FailurePredictionFailure.PermissibleLimitGZero", false);
                }
            }

            // The cross-field ordering runs only while the base IsValid holds.
            if (IsValid)
            {
                if (MeasurementIncreaseToFailure)
                {
                    if (FailureHasPermissibleLimit)
                    {
                        if (FailureIsFailureByAverageUncertainty)
                        {
                            // Rising to failure, the limit must be strictly below the average
                            // failure point (average-uncertainty model) and strictly above
                            // current. Current 4, limit 6 and average 8 pass, while limit 8 fails
                            // the first test.
                            if (!(FailurePermissibleLimit < FailureAveragePointOfFailure))
                            {
                                AddErrorLocalised("FailurePermissibleLimit", "Inspection.Validation.FailurePredictionFailure.PermissibleLimitGEAveragePointOfFailure", false,
                                    FailureAveragePointOfFailure
                                );
                            }
                        }

                        if (!(FailurePermissibleLimit > DeteriorationCurrentMeasurement))
                        {
                            AddErrorLocalised("FailurePermissibleLimit", "Inspection.Validation.FailurePredictionFailure.PermissibleLimitLECurrentMeasurement", false,
                                DeteriorationCurrentMeasurement
                            );
                        }
                    }
                }
                else
                {
                    // Falling to failure mirrors this: the limit must be strictly above the
                    // average point and strictly below the current measurement.
                    if (FailureIsFailureByAverageUncertainty)
                    {
                        if (FailureHasPermissibleLimit && !(FailurePermissibleLimit > FailureAveragePointOfFailure))
                        {
                            AddErrorLocalised("FailurePermissibleLimit", "Inspection.Validation.FailurePredictionFailure.PermissibleLimitLEAveragePointOfFailure", false,
                                FailureAveragePointOfFailure
                            );
                        }
                    }

                    if (FailureHasPermissibleLimit && !(FailurePermissibleLimit < DeteriorationCurrentMeasurement))
                    {
                        AddErrorLocalised("FailurePermissibleLimit", "Inspection.Validation.FailurePredictionFailure.PermissibleLimitGECurrentMeasurement", false,
                            DeteriorationCurrentMeasurement
                        );
                    }
                }
            }

            // Only the active failure model's parameters are range-checked: the uncertainty factor
            // to 0.1 through 0.9, or the average point and its uncertainty to 0 through 9999999.
            if (FailureIsFailureByPermissibleLimit)
            {
                if (FailureFailurePointUncertaintyFactor < 0.1 || FailureFailurePointUncertaintyFactor > 0.9)
                {
                    AddErrorLocalised("FailureFailurePointUncertaintyFactor", "Inspection.Validation.FailurePredictionFailure.FailurePointUncertaintyFactorRange", false);
                }
            }
            else
            {
                if (FailureAveragePointOfFailure < 0 || FailureAveragePointOfFailure > 9999999)
                {
                    AddErrorLocalised("FailureAveragePointOfFailure", "Inspection.Validation.FailurePredictionFailure.AveragePointOfFailureRange", false);
                }

                if (FailureAveragePointOfFailureUncertainty < 0 || FailureAveragePointOfFailureUncertainty > 9999999)
                {
                    AddErrorLocalised("FailureAveragePointOfFailureUncertainty", "Inspection.Validation.FailurePredictionFailure.AveragePointOfFailureUncertaintyRange", false);
                }
            }

            // Cost checks come last and clear their own keys.
            ValidateOpCosts();
            ValidatePLCosts();
        }

        #endregion Validation

        #region Tools

        /// <summary>
        /// Links each raw record to the one before it at the same location, then marks which
        /// records are skipped. It returns |DeltaPerTunit| for every unskipped record that has a
        /// value. The order is fixed: sorting and chaining come first, because ReadingDelta and
        /// DeltaPerTunit are read only after PreviousRecord has been set.
        /// </summary>
        public List<double> ProcessRawDeteriorationRecords()
        {
            // A sorted copy used for chaining; the collection itself is not reordered. The later
            // loop walks it in its own order, which is enough because each record is judged only
            // on its own ReadingDelta.
            var sorted = RawDeteriorationRecords
                .OrderBy(record => record.Location)
                .ThenBy(record => record.Date)
                .ToList();

            // With no records both loops do nothing and an empty list is returned.
            if (sorted.Count > 0)
            {
                // The first record has no predecessor, so a link left from an earlier run is
                // dropped, its flag is reset and it is validated.
                sorted[0].PreviousRecord = null;
                sorted[0].WillBeSkipped = false;

                sorted[0].Validate();
            }
            // Every record has WillBeSkipped reset, since sorted holds them all. A (location 1,
            // earlier), B (location 1, later) and C (location 2) give B.PreviousRecord = A and
            // C.PreviousRecord = null.
            for (int i = 1; i < sorted.Count; i++)
            {
                sorted[i].WillBeSkipped = false;
                sorted[i].Validate();

                // The chain breaks where the location changes. The first record of each location
                // has no predecessor.
                if (sorted[i].Location == sorted[i - 1].Location)
                {
                    sorted[i].PreviousRecord = sorted[i - 1];
                }
                else
                {
                    sorted[i].PreviousRecord = null;
                }
            }

            foreach (InspectionDeteriorationRecord record in RawDeteriorationRecords)
            {
                // ReadingDelta is nullable. A record without a delta is never flagged by these
                // tests, since lifted comparisons with null are false.
                if (record.ReadingDelta != null)
                {
                    // A zero change is skipped whichever direction leads to failure.
                    if (record.ReadingDelta.Value == 0)
                    {
                        record.WillBeSkipped = true;
                    }
                }

                // Changes against the failure direction are skipped: negative ones when rising to
                // failure, positive ones when falling.
                if (MeasurementIncreaseToFailure)
                {
                    if (record.ReadingDelta < 0)
                    {
                        record.WillBeSkipped = true;
                        continue;
                    }
                }
                else
                {
                    if (!MeasurementIncreaseToFailure && record.ReadingDelta > 0)
                    {
                        record.WillBeSkipped = true;
                    }
                }
            }

            // Raised once after every flag is set, not per record.
            OnPropertyChanged("RawDeteriorationRecords", true, false, false);

            // Flagged records and records without a rate are left out. Math.Abs makes falling
            // rates positive, which keeps them valid input for the ln in FitLogNormal.
            return RawDeteriorationRecords
                    .Where(record => !record.WillBeSkipped && record.DeltaPerTunit != null)
                    .Select(record => Math.Abs((double)record.DeltaPerTunit))
                    .ToList();
        }

        public void FitLogNormal(List<double> readingsPerTunit)
        {
            // These locals share their names with the fields and shadow them. The fields change
            // only through the property setters below.
            double deteriorationProgressionLogNormalMu = 0.0;
            double deteriorationProgressionLogNormalVariance = 0.0;

            // An empty list leaves mu, variance, average, extreme case and the exceeded percentage
            // untouched.
            if (readingsPerTunit.Any())
            {
                foreach (double value in readingsPerTunit)
                {
                    // Math.Log returns NaN for a negative value and negative infinity for 0,
                    // either of which would carry into every result below.
                    deteriorationProgressionLogNormalMu += Math.Log(value);
                }
                deteriorationProgressionLogNormalMu /= readingsPerTunit.Count;

                foreach (double value in readingsPerTunit)
                {
                    deteriorationProgressionLogNormalVariance += Math.Pow(Math.Log(value) - deteriorationProgressionLogNormalMu, 2);
                }
                // Divides by n, not n − 1 (population variance). Rates 1 and e give logs 0 and 1,
                // so mu is 0.5 and variance is (0.25 + 0.25) / 2 = 0.25.
                deteriorationProgressionLogNormalVariance /= readingsPerTunit.Count;

                // Both values are rounded before they are stored and before the average and
                // extreme case are derived from them.
                deteriorationProgressionLogNormalMu = MathTools.HybridRound(deteriorationProgressionLogNormalMu, 4, 3);
                deteriorationProgressionLogNormalVariance = MathTools.HybridRound(deteriorationProgressionLogNormalVariance, 4, 3);

                DeteriorationProgressionLogNormalMu = deteriorationProgressionLogNormalMu;
                DeteriorationProgressionLogNormalVariance = deteriorationProgressionLogNormalVariance;

                // Log-normal mean e^(mu + variance / 2). Mu 0.5 and variance 0.25 give e^0.625 ≈
                // 1.868.
                double average = Math.Pow(Math.E, DeteriorationProgressionLogNormalMu + 0.5 * DeteriorationProgressionLogNormalVariance);
                DeteriorationAverage.Reset(MathTools.HybridRound(average, 4, 3));

                // Fixed at 5, paired with the 0.95 passed below, and replaces any value set
                // earlier.
                DeteriorationExtremeExceededPercentage = 5;

                // The spread argument is the square root of the rounded variance; for the example
                // variance of 0.25 that is 0.5.
                double extremeCase = MathTools.LogNInverseCDF(
                    0.95,
                    deteriorationProgressionLogNormalMu,
                    Math.Sqrt(deteriorationProgressionLogNormalVariance)
                );
                DeteriorationExtremeCase.Reset(MathTools.HybridRound(extremeCase, 4, 3));
            }
        }

        #region Serialization

        #region BinarySerialization

        /// <summary>
        /// Binary form for ISerializable. The streaming context can swap in one decision's costs or
        /// drop the decision lists.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            // Values go out in sequence with no names, so this order must match the
            // SerializationInfo constructor read for read.
            SerializationWriter writer = SerializationWriter.GetWriter();

            writer.Write(DeteriorationMode);
            writer.Write(DeteriorationSymptoms);

            // When a DataPackForSerializer carries NfOverride, that decision's permissible-limit
            // costs are written in place of the financial ones. A reader therefore gets them back
            // as plain cost objects.
            if (ctxt.Context != null && ctxt.Context is DataPackForSerializer && (ctxt.Context as DataPackForSerializer).NfOverride != null)
            {
                var failureCosts = GetPermissibleLimitCost((ctxt.Context as DataPackForSerializer).NfOverride);
                writer.WriteObject(failureCosts.DirectCosts1);
                writer.WriteObject(failureCosts.PenaltyCosts);
                writer.WriteObject(failureCosts.DowntimePenaltyCosts);
            }
            else
            {
                writer.WriteObject(PermissibleLimitDirectCosts);
                writer.WriteObject(PermissibleLimitPenaltyCosts);
                writer.WriteObject(PermissibleLimitDowntimePenaltyCosts);
            }

            // With IgnoreNFLists, a null takes the collection's place. The slot is kept, so the
            // reader stays aligned.
            if (ctxt.Context != null && ctxt.Context is DataPackForSerializer && (ctxt.Context as DataPackForSerializer).IgnoreNFLists)
            {
                writer.WriteObject((object)null);
            }
            else
            {
                writer.WriteObject(FPPermLimitCosts);
            }

            if (ctxt.Context != null && ctxt.Context is DataPackForSerializer && (ctxt.Context as DataPackForSerializer).NfOverride != null)
            {
                var failureCosts = GetOperationalFailureCost((ctxt.Context as DataPackForSerializer).NfOverride);
                writer.WriteObject(failureCosts.DirectCosts1);
                writer.WriteObject(failureCosts.PenaltyCosts);
                writer.WriteObject(failureCosts.DowntimePenaltyCosts);
            }
            else
            {
                writer.WriteObject(OperationalFailureDirectCosts);
                writer.WriteObject(OperationalFailurePenaltyCosts);
                writer.WriteObject(OperationalFailureDowntimePenaltyCosts);
            }

            if (ctxt.Context != null && ctxt.Context is DataPackForSerializer && (ctxt.Context as DataPackForSerializer).IgnoreNFLists)
            {
                writer.WriteObject((object)null);
            }
            else
            {
                writer.WriteObject(FPOpCosts);
            }

            // Flags are written through their getters, so derived values are saved.
            // DeteriorationAlreadyStarted is stored as true when the measurements imply it, and
            // FailureIsFailureByPermissibleLimit is stored masked.
            writer.Write(MeasurementDescription);
            writer.Write(MeasurementUnit);
            writer.Write(MeasurementIncreaseToFailure);
            writer.Write(MeasurementAccuracy);
            writer.Write(MeasurementNumberOfAssets);
            writer.Write(DeteriorationAlreadyStarted);
            writer.Write(DeteriorationRandomInitiation);
            writer.Write(DeteriorationNominalMeasurement);
            writer.Write(DeteriorationCurrentMeasurement);
            writer.Write(DeteriorationSingleStart);
            writer.Write(DeteriorationThreshouldOfDiagnosis);
            writer.WriteObject(DeteriorationInitiationFrequency);
            writer.WriteObject(DeteriorationAverage);
            writer.WriteObject(DeteriorationExtremeCase);
            writer.Write(DeteriorationExtremeExceededPercentage);
            writer.Write(FailureHasPermissibleLimit);
            writer.Write(FailurePermissibleLimit);
            writer.Write(FailureHasCostsIfPassingLimit);
            writer.Write(FailureIsFailureByPermissibleLimit);
            writer.Write(FailureFailurePointUncertaintyFactor);
            writer.Write(FailureAveragePointOfFailure);
            writer.Write(FailureAveragePointOfFailureUncertainty);

            // Written last, and the reader reads it last.
            writer.Write(FailurePermissibleLimitReason);

            writer.AddToInfo(info);
        }

        /// <summary>
        /// The Session comes from the streaming context; the as-cast yields null if the context
        /// holds anything else.
        /// </summary>
        public FailurePrediction(SerializationInfo info, StreamingContext ctxt)
            : base(ctxt.Context as Session)
        {
            // The ranges are created first, then replaced by the ones read below.
            CommonInitialise();

            SerializationReader reader = SerializationReader.GetReader(info);

            DeteriorationMode = reader.ReadString();
            DeteriorationSymptoms = reader.ReadString();

            // Read values go through the property setters, so each assignment raises change
            // notifications and hooks the cost and range objects. A slot whose object does not
            // cast to the expected type becomes null.
            PermissibleLimitDirectCosts = reader.ReadObject(Session) as BasicCosts;
            PermissibleLimitPenaltyCosts = reader.ReadObject(Session) as BasicCosts;
            PermissibleLimitDowntimePenaltyCosts = reader.ReadObject(Session) as DowntimeCosts;

            // Entries are read into the collection obtained from the getter, which creates it
            // first.
            reader.ReadXPCollection<InspectionDetailedCost>(Session, FPPermLimitCosts);

            OperationalFailureDirectCosts = reader.ReadObject(Session) as BasicCosts;
            OperationalFailurePenaltyCosts = reader.ReadObject(Session) as BasicCosts;
            OperationalFailureDowntimePenaltyCosts = reader.ReadObject(Session) as DowntimeCosts;

            reader.ReadXPCollection<InspectionDetailedCost>(Session, FPOpCosts);

            MeasurementDescription = reader.ReadString();
            MeasurementUnit = reader.ReadString();
            MeasurementIncreaseToFailure = reader.ReadBoolean();
            MeasurementAccuracy = reader.ReadDouble();
            MeasurementNumberOfAssets = reader.ReadInt32();
            DeteriorationAlreadyStarted = reader.ReadBoolean();
            DeteriorationRandomInitiation = reader.ReadBoolean();
            DeteriorationNominalMeasurement = reader.ReadDouble();
            DeteriorationCurrentMeasurement = reader.ReadDouble();
            DeteriorationSingleStart = reader.ReadBoolean();
            DeteriorationThreshouldOfDiagnosis = reader.ReadDouble();
            DeteriorationInitiationFrequency = reader.ReadObject(Session) as SampleRange;
            DeteriorationAverage = reader.ReadObject(Session) as SampleRange;
            DeteriorationExtremeCase = reader.ReadObject(Session) as SampleRange;
            DeteriorationExtremeExceededPercentage = reader.ReadDouble();
            FailureHasPermissibleLimit = reader.ReadBoolean();
            FailurePermissibleLimit = reader.ReadDouble();
            FailureHasCostsIfPassingLimit = reader.ReadBoolean();
            FailureIsFailureByPermissibleLimit = reader.ReadBoolean();
            FailureFailurePointUncertaintyFactor = reader.ReadDouble();
            FailureAveragePointOfFailure = reader.ReadDouble();
            FailureAveragePointOfFailureUncertainty = reader.ReadDouble();

            FailurePermissibleLimitReason = reader.ReadString();

            // Set only after every value is read. It also pushes the loaded state to the cost
            // objects and detailed costs just read.
            IsLoaded = true;
        }

        #endregion BinarySerialization

        #region XML Serializatoin

        public XmlSchema GetSchema()
        {
            // Null, as IXmlSerializable expects when no schema is supplied.
            return null;
        }

        /// <summary>
        /// Reads the elements WriteXml produces, in the same order, and marks the object loaded.
        /// </summary>
        public void ReadXml(XmlReader reader)
        {
            // Nothing is read, and IsLoaded is left alone, unless the reader lands on an element.
            if (reader.MoveToContent() == XmlNodeType.Element)
            {
                DeteriorationMode = XmlSerializerExtension.ReadString(reader, "DeteriorationMode", "");

                DeteriorationSymptoms = XmlSerializerExtension.ReadString(reader, "DeteriorationSymptoms", "");

                PermissibleLimitDirectCosts = XmlSerializerExtension.ReadObject<BasicCosts>(reader, Session, "PermissibleLimitDirectCosts");
                PermissibleLimitPenaltyCosts = XmlSerializerExtension.ReadObject<BasicCosts>(reader, Session, "PermissibleLimitPenaltyCosts");
                PermissibleLimitDowntimePenaltyCosts = XmlSerializerExtension.ReadObject<DowntimeCosts>(reader, Session, "PermissibleLimitDowntimePenaltyCosts");
                // Custom cost slots are read and discarded; WriteXml always writes null for them.
                XmlSerializerExtension.ReadObject<LumpSum>(reader, Session, "PermissibleLimitCustomCosts");

                OperationalFailureDirectCosts = XmlSerializerExtension.ReadObject<BasicCosts>(reader, Session, "OperationalFailureDirectCosts");
                OperationalFailurePenaltyCosts = XmlSerializerExtension.ReadObject<BasicCosts>(reader, Session, "OperationalFailurePenaltyCosts");
                OperationalFailureDowntimePenaltyCosts = XmlSerializerExtension.ReadObject<DowntimeCosts>(reader, Session, "OperationalFailureDowntimePenaltyCosts");
                XmlSerializerExtension.ReadObject<LumpSum>(reader, Session, "OperationalFailureCustomCosts");

                // Element order follows WriteXml. Unlike the binary layout, both detailed-cost
                // collections come last.
                MeasurementDescription = XmlSerializerExtension.ReadString(reader, "MeasurementDescription", "");
                MeasurementUnit = XmlSerializerExtension.ReadString(reader, "MeasurementUnit", "");
                MeasurementIncreaseToFailure = XmlSerializerExtension.ReadBoolean(reader, "MeasurementIncreaseToFailure", false);
                MeasurementAccuracy = XmlSerializerExtension.ReadDouble(reader, "MeasurementAccuracy");
                MeasurementNumberOfAssets = XmlSerializerExtension.ReadInt32(reader, "MeasurementNumberOfAssets");
                
                DeteriorationAlreadyStarted = XmlSerializerExtension.ReadBoolean(reader, "DeteriorationAlreadyStarted", false);
                DeteriorationRandomInitiation = XmlSerializerExtension.ReadBoolean(reader, "DeteriorationRandomInitiation", false);
                DeteriorationNominalMeasurement = XmlSerializerExtension.ReadDouble(reader, "DeteriorationNominalMeasurement");
                DeteriorationCurrentMeasurement = XmlSerializerExtension.ReadDouble(reader, "DeteriorationCurrentMeasurement");
                DeteriorationSingleStart = XmlSerializerExtension.ReadBoolean(reader, "DeteriorationSingleStart", false);
                DeteriorationThreshouldOfDiagnosis = XmlSerializerExtension.ReadDouble(reader, "DeteriorationThreshouldOfDiagnosis");
                DeteriorationInitiationFrequency = XmlSerializerExtension.ReadObject<SampleRange>(reader, Session, "DeteriorationInitiationFrequency");
                DeteriorationAverage = XmlSerializerExtension.ReadObject<SampleRange>(reader, Session, "DeteriorationAverage");
                DeteriorationExtremeCase = XmlSerializerExtension.ReadObject<SampleRange>(reader, Session, "DeteriorationExtremeCase");
                DeteriorationExtremeExceededPercentage = XmlSerializerExtension.ReadDouble(reader, "DeteriorationExtremeExceededPercentage");

                FailureHasPermissibleLimit = XmlSerializerExtension.ReadBoolean(reader, "FailureHasPermissibleLimit", false);
                FailurePermissibleLimit = XmlSerializerExtension.ReadDouble(reader, "FailurePermissibleLimit");
                FailureHasCostsIfPassingLimit = XmlSerializerExtension.ReadBoolean(reader, "FailureHasCostsIfPassingLimit", false);
                FailureIsFailureByPermissibleLimit = XmlSerializerExtension.ReadBoolean(reader, "FailureIsFailureByPermissibleLimit", false);
                FailureFailurePointUncertaintyFactor = XmlSerializerExtension.ReadDouble(reader, "FailureFailurePointUncertaintyFactor");
                FailureAveragePointOfFailure = XmlSerializerExtension.ReadDouble(reader, "FailureAveragePointOfFailure");
                FailureAveragePointOfFailureUncertainty = XmlSerializerExtension.ReadDouble(reader, "FailureAveragePointOfFailureUncertainty");

                FailurePermissibleLimitReason = XmlSerializerExtension.ReadString(reader, "FailurePermissibleLimitReason", "");

                // Operational costs first, then permissible limit, matching WriteXml. The binary
                // layout puts each collection right after its matching cost objects instead.
                XmlSerializerExtension.ReadXPCollection<InspectionDetailedCost>(reader, FPOpCosts, "FPOpCosts");
                XmlSerializerExtension.ReadXPCollection<InspectionDetailedCost>(reader, FPPermLimitCosts, "FPPermLimitCosts");


                IsLoaded = true;
            }
        }

        /// <summary>
        /// Writes every persisted value as a named element, in the order ReadXml reads them.
        /// </summary>
        public void WriteXml(XmlWriter writer)
        {
            // Values are written through the getters, so the "Munit" fallback and the derived
            // flags are what end up in the XML.
            XmlSerializerExtension.Write(writer, "DeteriorationMode", DeteriorationMode);
            XmlSerializerExtension.Write(writer, "DeteriorationSymptoms", DeteriorationSymptoms);

            XmlSerializerExtension.WriteObject(writer, "PermissibleLimitDirectCosts", PermissibleLimitDirectCosts);
            XmlSerializerExtension.WriteObject(writer, "PermissibleLimitPenaltyCosts", PermissibleLimitPenaltyCosts);
            XmlSerializerExtension.WriteObject(writer, "PermissibleLimitDowntimePenaltyCosts", PermissibleLimitDowntimePenaltyCosts);
            XmlSerializerExtension.WriteObject(writer, "PermissibleLimitCustomCosts", null);

            XmlSerializerExtension.WriteObject(writer, "OperationalFailureDirectCosts", OperationalFailureDirectCosts);
            XmlSerializerExtension.WriteObject(writer, "OperationalFailurePenaltyCosts", OperationalFailurePenaltyCosts);
            XmlSerializerExtension.WriteObject(writer, "OperationalFailureDowntimePenaltyCosts", OperationalFailureDowntimePenaltyCosts);
            XmlSerializerExtension.WriteObject(writer, "OperationalFailureCustomCosts", null);

            XmlSerializerExtension.Write(writer, "MeasurementDescription", MeasurementDescription);
            XmlSerializerExtension.Write(writer, "MeasurementUnit", MeasurementUnit);
            XmlSerializerExtension.Write(writer, "MeasurementIncreaseToFailure", MeasurementIncreaseToFailure);
            XmlSerializerExtension.Write(writer, "MeasurementAccuracy", MeasurementAccuracy);
            XmlSerializerExtension.Write(writer, "MeasurementNumberOfAssets", MeasurementNumberOfAssets);

            XmlSerializerExtension.Write(writer, "DeteriorationAlreadyStarted", DeteriorationAlreadyStarted);
            XmlSerializerExtension.Write(writer, "DeteriorationRandomInitiation", DeteriorationRandomInitiation);
            XmlSerializerExtension.Write(writer, "DeteriorationNominalMeasurement", DeteriorationNominalMeasurement);
            XmlSerializerExtension.Write(writer, "DeteriorationCurrentMeasurement", DeteriorationCurrentMeasurement);
            XmlSerializerExtension.Write(writer, "DeteriorationSingleStart", DeteriorationSingleStart);
            XmlSerializerExtension.Write(writer, "DeteriorationThreshouldOfDiagnosis", DeteriorationThreshouldOfDiagnosis);
            XmlSerializerExtension.WriteObject(writer, "DeteriorationInitiationFrequency", DeteriorationInitiationFrequency);
            XmlSerializerExtension.WriteObject(writer, "DeteriorationAverage", DeteriorationAverage);
            XmlSerializerExtension.WriteObject(writer, "DeteriorationExtremeCase", DeteriorationExtremeCase);
            XmlSerializerExtension.Write(writer, "DeteriorationExtremeExceededPercentage", DeteriorationExtremeExceededPercentage);

            XmlSerializerExtension.Write(writer, "FailureHasPermissibleLimit", FailureHasPermissibleLimit);
            XmlSerializerExtension.Write(writer, "FailurePermissibleLimit", FailurePermissibleLimit);
            XmlSerializerExtension.Write(writer, "FailureHasCostsIfPassingLimit", FailureHasCostsIfPassingLimit);
            XmlSerializerExtension.Write(writer, "FailureIsFailureByPermissibleLimit", FailureIsFailureByPermissibleLimit);
            XmlSerializerExtension.Write(writer, "FailureFailurePointUncertaintyFactor", FailureFailurePointUncertaintyFactor);
            XmlSerializerExtension.Write(writer, "FailureAveragePointOfFailure", FailureAveragePointOfFailure);
            XmlSerializerExtension.Write(writer, "FailureAveragePointOfFailureUncertainty", FailureAveragePointOfFailureUncertainty);

            XmlSerializerExtension.Write(writer, "FailurePermissibleLimitReason", FailurePermissibleLimitReason);

            // There is no IgnoreNFLists or NfOverride handling here; both collections are always
            // written in full.
            XmlSerializerExtension.Write<InspectionDetailedCost>(writer, "FPOpCosts", FPOpCosts);
            XmlSerializerExtension.Write<InspectionDetailedCost>(writer, "FPPermLimitCosts", FPPermLimitCosts);
        }
        #endregion

        #endregion
        #endregion
    }
}
