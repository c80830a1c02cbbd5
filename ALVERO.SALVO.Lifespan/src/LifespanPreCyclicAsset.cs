/*
 * Models an asset that has not yet entered its replacement cycle, with a current age, one-off
 * costs and a refurbishment point. It fills its default patch-continue and unplanned-replace
 * items, checks its settings and collects each child's errors under its own fields. It can also be
 * copied into a refurbished or cyclic asset, moving every time value onto the new asset's
 * timeline. Binary and XML persistence must read fields in exactly the order they are written.
 * While IsLoaded is false, changes to CurrentAge do not reach the unplanned replaces.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using DevExpress.Xpo;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Maths;

namespace ALVERO.SALVO.Lifespan
{
    [Serializable]
    [MapInheritance(MapInheritanceType.ParentTable)]
    public partial class LifespanPreCyclicAsset : LifespanAsset, IEquatable<LifespanPreCyclicAsset>, ISerializable, IXmlSerializable
    {
        /// <summary>
        /// Backing field for OneOffCosts; it stays null until that property is first read.
        /// </summary>
        private XPCollection<LifespanOneOffCost> oneOffCosts;

        /// <summary>
        /// When set, HasOneOffCosts reports false even if costs exist, so one-off costs are left
        /// out of a calculation without deleting them.
        /// </summary>
        internal bool oneOffCostsDisabledForCalc;

        #region "Constructors"
        protected LifespanPreCyclicAsset() { }

        public LifespanPreCyclicAsset(Session session)
            : base(session)
        { }

        public LifespanPreCyclicAsset(Session session, bool initialise)
            : this(session, initialise, false)
        { }

        /// <summary>
        /// The serialising flag skips the loaded hook because the deserialisation constructor calls
        /// it itself after all fields are read.
        /// </summary>
        public LifespanPreCyclicAsset(Session session, bool initialise, bool serialising)
            : base(session, initialise, serialising)
        {
            Initialise();
            // Zero-based start period; through CalculateStartPeriodUI this shows as period 1.
            CalculateStartPeriod = 0.0;
            if (!serialising) LifespanPreCyclicAssetOnLoaded();
            // Setting IsLoaded here also pushes the same value to every one-off cost, through the
            // override below.
            IsLoaded = initialise;
        }

        private void Initialise()
        { }
        #endregion

        #region LifespanAsset overrides and XPO callbacks
        protected override void OnLoaded()
        {
		    base.OnLoaded();
            LifespanPreCyclicAssetOnLoaded();
        }

        protected override void SetupCollections()
        {
            base.SetupCollections();
            // Each item gets a fixed key ("UnplannedReplace1") and a display name made of the
            // translated singular noun plus the same number, e.g. "<singular>1"; two unplanned
            // replaces and three patch continues are created.
            UnplannedReplaces.Add(new PreCyclicUnplannedReplace(Session, "UnplannedReplace1", string.Format("{0}1", TranslationManager.GetTranslation("Lifespan.Generic.UnplannedReplaceSingular"))));
            UnplannedReplaces.Add(new PreCyclicUnplannedReplace(Session, "UnplannedReplace2", string.Format("{0}2", TranslationManager.GetTranslation("Lifespan.Generic.UnplannedReplaceSingular"))));
            PatchContinues.Add(new PreCyclicPatchContinue(Session, "PatchContinue1", string.Format("{0}1", TranslationManager.GetTranslation("Lifespan.Generic.PatchContinueSingular"))));
            PatchContinues.Add(new PreCyclicPatchContinue(Session, "PatchContinue2", string.Format("{0}2", TranslationManager.GetTranslation("Lifespan.Generic.PatchContinueSingular"))));
            PatchContinues.Add(new PreCyclicPatchContinue(Session, "PatchContinue3", string.Format("{0}3", TranslationManager.GetTranslation("Lifespan.Generic.PatchContinueSingular"))));
        }

        public override bool IsLoaded
        {
            get
            {
                return base.IsLoaded;
            }
            set
            {
                base.IsLoaded = value;
                // Reading OneOffCosts creates the collection if it is still null, so this loop
                // never meets a null collection.
                foreach (LifespanOneOffCost oneOffCost in OneOffCosts)
                {
                    oneOffCost.IsLoaded = value;
                }
            }
        }
        #endregion

        double currentAge;
        public double CurrentAge
        {
            get
            {
                return currentAge;
            }
            set
            {
                // Equal values do nothing, so no change notification fires and commence times are
                // not rewritten.
                if (currentAge != value)
                {
                    currentAge = value;
                    // While loading, the value is only stored; neither the children nor listeners
                    // are told.
                    if (!IsLoading)
                    {
                        if (IsLoaded)
                        {
                            if (UnplannedReplaces != null)
                            {
                                foreach (UnplannedReplace unplannedReplace in UnplannedReplaces)
                                {
                                    // Commence time is the negative of the age, e.g. CurrentAge 5
                                    // gives CommenceTime -5, putting the start of deterioration
                                    // five units before time zero.
                                    unplannedReplace.CommenceTime = -currentAge;
                                }
                            }
                        }
                        // The notification fires whenever loading is over, even when IsLoaded is
                        // false and the commence times were left unchanged.
                        OnPropertyChanged("CurrentAge");
                    }
                }
            }
        }

        [NonPersistent]
        public double RefurbishTimePointUI
        {
            // One-based view of the zero-based RefurbishTimePoint: stored 0 shows as 1.
            get { return RefurbishTimePoint + 1; }
            set
            {
                // UI values below 1 clamp to stored 0, e.g. UI 3 stores 2 and UI 0.5 stores 0, so
                // the stored value is never negative through this path.
                if (value >= 1.0)
                {
                    RefurbishTimePoint = value - 1;
                }
                else
                {
                    RefurbishTimePoint = 0;
                }
            }
        }

        [NonPersistent]
        public double CalculateStartPeriodUI
        {
            // Same one-based mapping as RefurbishTimePointUI: stored 0 shows as period 1, UI 4
            // stores 3, and UI values below 1 store 0.
            get { return CalculateStartPeriod + 1; }
            set
            {
                if (value >= 1.0)
                {
                    CalculateStartPeriod = value - 1;
                }
                else
                {
                    CalculateStartPeriod = 0;
                }
            }
        }

        [Association]
        public XPCollection<LifespanOneOffCost> OneOffCosts
        {
            get
            {
                // Created lazily from the XPO association on first access and cached in the field.
                if (oneOffCosts == null)
                    oneOffCosts = GetCollection<LifespanOneOffCost>("OneOffCosts");
                return oneOffCosts;
            }
        }
        public bool HasOneOffCosts
        {
            // Reads the backing field rather than the property, so it is false if OneOffCosts has
            // never been accessed and no collection exists yet.
            get { return !oneOffCostsDisabledForCalc && oneOffCosts != null && 0 < oneOffCosts.Count; }
        }

        internal override void PreCalculate(LifespanTimeUnitEnum timeUnit, double customTimeUnitsPerYear)
        {
            // Unplanned replaces are prepared before the base asset runs its own preparation.
            foreach (UnplannedReplace ur in UnplannedReplaces)
                ur.PreCalculate();

            base.PreCalculate(timeUnit, customTimeUnitsPerYear);
        }

        #region IEquatable<LifespanPreCyclicAsset> Members
        public bool Equals(LifespanPreCyclicAsset other)
        {
            return base.Equals(other);
        }
        #endregion

        #region Validation of asset
        public override BasicOperatingCostsValidator SmoothCashflowValidator
        {
            get
            {
                // Each validator is created once, as the pre-cyclic variant bound to this asset,
                // and cached in the field the base class holds.
                if (smoothCashflowValidator == null)
                {
                    smoothCashflowValidator = new PreCyclicSmoothCashflowValidator(this);
                }
                return smoothCashflowValidator;
            }
        }

        public override PatchContinueValidator PatchContinueValidator
        {
            get
            {
                if (patchContinueValidator == null)
                {
                    patchContinueValidator = new PreCyclicPatchContinueValidator(this);
                }
                return patchContinueValidator;
            }
        }

        public override UnplannedReplaceValidator UnplannedReplaceValidator
        {
            get
            {
                if (unplannedReplaceValidator == null)
                {
                    unplannedReplaceValidator = new PreCyclicUnplannedReplaceValidator(this);
                }
                return unplannedReplaceValidator;
            }
        }

        public override FallingPerformanceValidator FallingPerformanceValidator
        {
            get
            {
                if (fallingPerformanceValidator == null)
                {
                    fallingPerformanceValidator = new PreCyclicFallingPerformanceValidator(this);
                }
                return fallingPerformanceValidator;
            }
        }

        public override void Validate()
        {
            base.Validate();

            // The error text is built as a range message from 0 to double.MaxValue with the
            // current age as the offending value.
            if (CurrentAge < 0.0)
                AddError("CurrentAge", LanguageUtilities.InRange(0.0, double.MaxValue, false, false, CurrentAge, TranslationManager.GetTranslation("Lifespan.Validation.Fragments.CurrentAssetsAge")), false);

            // Ticking lumpy cashflows requires a schedule collection to be present.
            if (HasLumpyCashflows && LumpyCashflows == null)
                AddErrorLocalised("LumpyCashflows", "Lifespan.Validation.LumpyCashflows.NotEmpty", false);

            if (HasFallingPerformanceCashflows)
            {
                FallingPerformance.Validate();
                // Performance errors are copied into this asset under the FallingPerformance field
                // with a localised field label.
                AddErrorRangeLocalised(FallingPerformance.ValidationErrors, "FallingPerformance", "General.Performance.FallingPerformance.FieldName", false);
            }
            if (HasSmoothOperatingCashflows)
            {
                // A missing collection and an empty one raise the same NotEmpty error.
                if (SmoothCashflowSchedules == null)
                {
                    AddErrorLocalised("SmoothCashflowSchedules", "Lifespan.Validation.SmoothCashflows.NotEmpty", false);
                }
                else if (SmoothCashflowSchedules.Count < 1)
                {
                    AddErrorLocalised("SmoothCashflowSchedules", "Lifespan.Validation.SmoothCashflows.NotEmpty", false);
                }
                if (SmoothCashflowSchedules != null)
                foreach (SmoothCashflowSchedule smoothCashflowSchedule in SmoothCashflowSchedules)
                {
                    // Each schedule validates itself; its errors are then added under
                    // SmoothCashflowSchedules, labelled "<schedule singular> - <description>".
                    smoothCashflowSchedule.Validate(TranslationManager.GetTranslation("Lifespan.Generic.SmoothCashflowScheduleSingular"), "Lifespan.Validation.Fragments.Time", "General.Validation.Fragments.Cashflow");
                    AddErrorRange(smoothCashflowSchedule.ValidationErrors, "SmoothCashflowSchedules", TranslationManager.GetTranslation("Lifespan.Generic.SmoothCashflowScheduleSingular") + " - " + smoothCashflowSchedule.Description, false);
                }
            }

            if (HasReliabilityCashflows)
            {
                foreach (FailureMode fm in FailureModes)
                {
                    fm.Validate();
                    AddErrorRange(fm.ValidationErrors, "FailureModes", string.Format("{0} - {1}", TranslationManager.GetTranslation("Lifespan.Generic.FailureModeSingular"), fm.Description), false);
                }

                // The collection validates all of its items first; the loop then only gathers each
                // item's errors, labelled by position through CommonUtilities.Ordinal(1),
                // Ordinal(2) and so on.
                PatchContinues.Validate();
                int fmpcCount = 1;
                foreach (PatchContinue patchContinue in PatchContinues)
                {
                    AddErrorRange(patchContinue.ValidationErrors, "PatchContinues", string.Format("{0} {1}", CommonUtilities.Ordinal(fmpcCount), TranslationManager.GetTranslation("Lifespan.Generic.PatchContinueSingular")), false);
                    fmpcCount++;
                }
                UnplannedReplaces.Validate();
                int fmurCount = 1;
                foreach (UnplannedReplace unplannedReplace in UnplannedReplaces)
                {
                    AddErrorRange(unplannedReplace.ValidationErrors, "UnplannedReplaces", string.Format("{0} {1}", CommonUtilities.Ordinal(fmurCount), TranslationManager.GetTranslation("Lifespan.Generic.UnplannedReplaceSingular")), false);
                    fmurCount++;
                }
            }
            else
            { //clear errors because they may have arisen from previous option
                // Without reliability cashflows these items are not checked, so leftover errors
                // are cleared to keep them from showing against the asset.
                foreach (PatchContinue patchContinue in PatchContinues)
                {
                    patchContinue.ClearErrorsAndWarnings();
                }
                foreach (UnplannedReplace unplannedReplace in UnplannedReplaces)
                {
                    unplannedReplace.ClearErrorsAndWarnings();
                }
            }

            // These sub-checks each clear their own fields before rechecking, so CurrentAge errors
            // added above are replaced by the one from ValidateCurrentAssetDetails.
            ValidateCurrentAssetDetails();
            ValidateRefurbParameters();
            ValidateShineAndConstraints();
            ValidateCalculationParameters();
        }

        /// <summary>
        /// Checks only apply when the related option is on and the value is set: MaxInterval must
        /// be above 0, MaxProbability must lie in [0, 1], and PreferredIntervalForShine must be 0
        /// or more.
        /// </summary>
        public virtual void ValidateShineAndConstraints()
        {
            const string MaxIntervalFieldName = "MaxInterval";
            const string MaxProbabilityFieldName = "MaxProbability";
            const string PreferredIntervalForShineFieldName = "PreferredIntervalForShine";
            // Clearing first makes each call replace this field's errors instead of piling up
            // duplicates.
            ClearErrors(MaxIntervalFieldName);
            ClearErrors(MaxProbabilityFieldName);
            ClearErrors(PreferredIntervalForShineFieldName);

            if (HasConstraints && MaxInterval.HasValue)
                if (MaxInterval.Value <= 0)
                    AddErrorLocalised(MaxIntervalFieldName, "Lifespan.Validation.Compliance.MaxAgeGZero");
            if (HasConstraints && MaxProbability.HasValue)
                if (MaxProbability.Value < 0.0 || MaxProbability.Value > 1.0)
                    AddErrorLocalised(MaxProbabilityFieldName, "Lifespan.Validation.Compliance.MaxPermittedFailureRange");
            if (HasShine && PreferredIntervalForShine.HasValue)
                if (PreferredIntervalForShine.Value < 0)
                    AddErrorLocalised(PreferredIntervalForShineFieldName, "Lifespan.Validation.Compliance.PreferredIntervalGEZero");
        }

        public void ValidateRefurbParameters()
        {
            const string RefurbishTimePointFieldName = "RefurbishTimePoint";
            const string RefurbishCostAtTimePointFieldName = "RefurbishCostAtTimePoint";
            ClearErrors(RefurbishTimePointFieldName);
            ClearErrors(RefurbishCostAtTimePointFieldName);
            // The cost object holds its own errors on its Expected field, so they are cleared and
            // added there as well as on the asset.
            RefurbishCostAtTimePoint.ClearErrors("Expected");

            if (RefurbishTimePoint < 0)
                AddErrorLocalised(RefurbishTimePointFieldName, "Lifespan.Validation.Refurb.RefurbishmentTimeGEZero");
            if (RefurbishCostAtTimePoint.Expected < 0)
            {
                AddErrorLocalised(RefurbishCostAtTimePointFieldName, "Lifespan.Validation.Refurb.RefurbishmentCostGEZero");
                RefurbishCostAtTimePoint.AddErrorLocalised("Expected", "Lifespan.Validation.Refurb.RefurbishmentCostGEZero");
            }
        }

        public void ValidateCurrentAssetDetails()
        {
            const string CurrentIntervalFieldName = "CurrentInterval";
            const string PredictedIntervalFieldName = "PredictedInterval";
            const string CurrentAgeFieldName = "CurrentAge";
            ClearErrors(CurrentIntervalFieldName);
            ClearErrors(PredictedIntervalFieldName);
            ClearErrors(CurrentAgeFieldName);

            // A current interval must be above 0 while a predicted interval may be 0; both are
            // checked only when they have a value.
            if (CurrentInterval.HasValue && CurrentInterval.Value <= 0)
                AddErrorLocalised(CurrentIntervalFieldName, "Lifespan.Validation.Asset.DesignLifeGZero");
            if (PredictedInterval.HasValue && PredictedInterval.Value < 0)
                AddErrorLocalised(PredictedIntervalFieldName, "Lifespan.Validation.Asset.PredictedReplacementGZero");
            if (CurrentAge < 0)
                AddErrorLocalised(CurrentAgeFieldName, "Lifespan.Validation.Asset.AgeGEZero");
        }

        public void ValidateCalculationParameters()
        {
            const string CalculateIntervalFieldName = "CalculateInterval";
            const string CalculateStartPeriodUIFieldName = "CalculateStartPeriodUI";
            ClearErrors(CalculateIntervalFieldName);
            ClearErrors(CalculateStartPeriodUIFieldName);

            if (CalculateInterval <= 0)
                AddErrorLocalised(CalculateIntervalFieldName, "Lifespan.Validation.Study.PreCyclicCalculateIntervalGZero");
            // Testing the one-based UI value means a stored CalculateStartPeriod must be at least
            // 0.
            if (CalculateStartPeriodUI < 1)
                AddErrorLocalised(CalculateStartPeriodUIFieldName, "Lifespan.Validation.Study.PreCyclicCalculateStartPeriodGZero");
        }

        /// <summary>
        /// Validate does not call this method. Each cost validates itself and its errors are
        /// gathered under OneOffCosts, labelled with the cost's name.
        /// </summary>
        public void ValidateOneOffCosts()
        {
            const string OneOffCostsFieldName = "OneOffCosts";
            ClearErrors(OneOffCostsFieldName);

            foreach (LifespanOneOffCost oneOffCost in OneOffCosts)
            {
                oneOffCost.Cost.Validate();
                AddErrorRange(oneOffCost.Cost.ValidationErrors, OneOffCostsFieldName, oneOffCost.Name, false);
            }
        }
        #endregion

        /// <summary>
        /// Copies this asset into a refurbished asset and moves every time value back by
        /// RefurbishTimePoint, so the refurbishment point becomes time zero on the new timeline.
        /// </summary>
        public void CopyTo(LifespanRefurbishedPreCyclicAsset asset, double planningHorizon)
        {
            CopyTo(asset);

            double shiftTime = -RefurbishTimePoint;

            // Turned off while times are shifted and back on once they are consistent, so items
            // that react to IsLoaded do not act on half-shifted values.
            asset.IsLoaded = false;
            asset.PatchContinues.ShiftFailureTimeBy(shiftTime, -100, true);
            asset.UnplannedReplaces.ShiftDeteriorationTimeBy(shiftTime);
            foreach (LumpyCashflowSchedule lcf in asset.LumpyCashflows)
            {
                foreach (TimeRate tr in lcf.Cashflows)
                {
                    // Shifted points that land before zero are moved past the horizon with a zero
                    // rate, e.g. RefurbishTimePoint 4 and horizon 20: a cashflow at 2 becomes -2,
                    // then 19, and pays nothing.
                    tr.Condition.Add(shiftTime);
                    if (tr.Condition < 0)
                    {
                        tr.Condition.Add(planningHorizon + 1);
                        tr.Rate.Reset(0);
                    }
                }
            }
            foreach (SmoothCashflowSchedule scs in asset.SmoothCashflowSchedules)
            {
                foreach (TimeRate tr in scs.Cashflows)
                {
                    // Smooth cashflow points are shifted with no clamp, so they may become
                    // negative.
                    tr.Condition.Add(shiftTime);
                }
            }
            if (asset.HasFallingPerformanceCashflows)
            {
                asset.FallingPerformance.BitingPointPeriod.Add(shiftTime);
                asset.FallingPerformance.BitingPointPeriodBy.Add(shiftTime);
                foreach (TimeRate tr in asset.FallingPerformance.Pattern)
                {
                    tr.Condition.Add(shiftTime);
                }
                // After shifting, the first pattern point is forced back to (0, 0) so the pattern
                // still starts at the origin.
                asset.FallingPerformance.Pattern[0].Reset(0, 0);
            }

            foreach (PatchContinue patchContinue in asset.PatchContinues)
            {
                // Only items holding exactly three example patterns or three specified periods get
                // their first point set to the expected initial replacement period.
                if (patchContinue.FailurePatternsByExample != null && patchContinue.FailurePatternsByExample.Count == 3)
                {
                    patchContinue.TimeRate1.TimePoint = patchContinue.InitialReplacementPeriod.Expected;
                }
                if (patchContinue.FailurePatternsBySpecifiedPeriods != null && patchContinue.FailurePatternsBySpecifiedPeriods.Count == 3)
                {
                    patchContinue.TimePeriodRate1.FromPeriod = patchContinue.InitialReplacementPeriod.Expected;
                }
            }

            // The flags are copied after the shifting, so the loops above run whether or not the
            // options are on.
            asset.HasLumpyCashflows = this.HasLumpyCashflows;
            asset.HasSmoothOperatingCashflows = this.HasSmoothOperatingCashflows;

            asset.IsLoaded = true;
            asset.Validate();
        }

        /// <summary>
        /// Copies this asset into a cyclic asset using CurrentAge as the offset between the two
        /// timelines; lumpy cashflows move by -CurrentAge, while the other times move by
        /// +CurrentAge.
        /// </summary>
        public void CopyTo(LifespanCyclicAsset asset, double planningHorizon)
        {
            CopyTo(asset);

            // A cyclic asset's start period is made at least 1.
            if (asset.CalculateStartPeriod <= 0)
                asset.CalculateStartPeriod = 1;

            asset.IsLoaded = false;
            asset.PatchContinues.ShiftFailureTimeBy(CurrentAge, 0, true);
            asset.UnplannedReplaces.ShiftDeteriorationTimeBy(CurrentAge);
            foreach (LumpyCashflowSchedule lcf in asset.LumpyCashflows)
            {
                foreach (TimeRate tr in lcf.Cashflows)
                {
                    // E.g. CurrentAge 3 and horizon 20: a lumpy cashflow at 1 becomes -2, is moved
                    // to 19 and has its rate set to 0.
                    tr.Condition.Add(-CurrentAge);
                    if (tr.Condition < 0)
                    {
                        tr.Condition.Add(planningHorizon + 1);
                        tr.Rate.Reset(0);
                    }
                }
            }
            foreach (SmoothCashflowSchedule scs in asset.SmoothCashflowSchedules)
            {
                foreach (TimeRate tr in scs.Cashflows)
                {
                    tr.Condition.Add(CurrentAge);
                }
                // Whatever the shift gave, the first smooth cashflow point is pinned to 0.
                scs.TimeRate1.TimePoint = 0; // cyclical asset
            }
            if (asset.HasFallingPerformanceCashflows)
            {
                asset.FallingPerformance.BitingPointPeriod.Add(CurrentAge);
                asset.FallingPerformance.BitingPointPeriodBy.Add(CurrentAge);
                foreach (TimeRate tr in asset.FallingPerformance.Pattern)
                {
                    tr.Condition.Add(CurrentAge);
                }
                // The first performance pattern point is reset to (0, 0) after the shift, as in
                // the refurbished copy.
                asset.FallingPerformance.Pattern[0].Reset(0, 0);
            }

            foreach (PatchContinue patchContinue in asset.PatchContinues)
            {
                if (patchContinue.FailurePatternsByExample != null && patchContinue.FailurePatternsByExample.Count == 3)
                {
                    patchContinue.TimeRate1.TimePoint = patchContinue.InitialReplacementPeriod.Expected;
                }
                if (patchContinue.FailurePatternsBySpecifiedPeriods != null && patchContinue.FailurePatternsBySpecifiedPeriods.Count == 3)
                {
                    patchContinue.TimePeriodRate1.FromPeriod = patchContinue.InitialReplacementPeriod.Expected;
                }
            }

            asset.HasLumpyCashflows = this.HasLumpyCashflows;
            asset.HasSmoothOperatingCashflows = this.HasSmoothOperatingCashflows;

            asset.IsLoaded = true;
            asset.Validate();
        }

        #region ISerializable and XmlSerializable methods
        // The special constructor is used to deserialize values.
        public LifespanPreCyclicAsset(SerializationInfo info, StreamingContext ctxt)
            : base(info, ctxt)
        {
            // Values must be read in exactly the order GetObjectData writes them: base data,
            // CurrentAge, one-off costs, the two post blocks, then PredictedInterval.
            SerializationReader reader = ReadObjectData(info, ctxt);
            this.CurrentAge = reader.ReadDouble();
            reader.ReadXPCollection(Session, OneOffCosts);
            ReadObjectDataPost1195(reader, info, ctxt);
            ReadObjectPost231(reader, info, ctxt);
            this.PredictedInterval = reader.ReadNullableDouble();

            // The loaded hooks run only after every field is read, base first and then this
            // class's own.
            LifespanAssetOnLoaded();
            LifespanPreCyclicAssetOnLoaded();
        }

        //Implement this method to serialize data. The method is called on serialization.
        public override void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            // The write order here must stay in step with the read order in the deserialisation
            // constructor; adding a field means adding it at the same place in both.
            SerializationWriter writer = WriteObjectData(info, ctxt);
            writer.Write(CurrentAge);
            writer.WriteObject(OneOffCosts);
            WriteObjectDataPost1195(writer);
            WriteObjectDataPost231(writer);
            writer.WriteNullableDouble(PredictedInterval);
            writer.AddToInfo(info);
        }

        public override XmlSchema GetSchema()
        {
            // IXmlSerializable implementations are expected to return null here.
            return null; // as per http://msdn.microsoft.com/en-us/library/2bcctcet.aspx;
        }

        public override void ReadXml(XmlReader reader)
        {
            // Nothing is read unless the reader is positioned on an element.
            if (reader.MoveToContent() == XmlNodeType.Element)
            {
                base.ReadXml(reader);
                CurrentAge = reader.ReadDouble("CurrentAge");
                try
                {
                    // If reading as an XPO collection fails, the same element is read again as
                    // NamedCost items.
                    reader.ReadXPCollection(OneOffCosts, "OneOffCosts");
                }
                catch (ApplicationException)
                { //old format - try for it.
                    try
                    {
                        IEnumerable<NamedCost> ncs = reader.ReadICollection<NamedCost>(Session, "OneOffCosts");
                        foreach (NamedCost nc in ncs)
                        {
                            // Each NamedCost becomes a new LifespanOneOffCost that copies its cost
                            // and non-financial link.
                            LifespanOneOffCost lfOneOffCost = new LifespanOneOffCost(Session, true);
                            lfOneOffCost.Cost.Reset(nc.Cost);
                            lfOneOffCost.NonFinancial = nc.NonFinancial;
                            OneOffCosts.Add(lfOneOffCost);
                        }
                    }
                    catch (ApplicationException ex)
                    { // not worried - must be new format of blog
                        string.Concat("Failed to read any xml OneOffCosts. ", ex.ToString());
                    }
                }
                // The post-231 block is read even when both cost reads failed, so the following
                // fields still line up.
                base.ReadPost231Xml(reader);
                PredictedInterval = reader.ReadNullableDouble("PredictedInterval");
                // Patch-continue pattern order is set only after all fields have been read.
                SetPatchContinuePatternOrder();
            }
        }

        public override void WriteXml(XmlWriter writer)
        {
            // The element order matches ReadXml: base data, CurrentAge, OneOffCosts, post-231
            // data, PredictedInterval.
            base.WriteXml(writer);
            writer.Write("CurrentAge", CurrentAge);
            writer.Write("OneOffCosts", OneOffCosts);
            base.WritePost231Xml(writer);
            writer.Write("PredictedInterval", PredictedInterval);
        }
        #endregion

        internal override void RewireDecisionNonFinancials(XPCollection<DecisionNonFinancial> availableNonFinancials)
        {
            base.RewireDecisionNonFinancials(availableNonFinancials);
            if (availableNonFinancials != null)
            {
                // Skipped when no list is supplied, so the one-off costs keep their current links.
                RewireDecisionNonFinancialsForOneOffCosts(this.OneOffCosts, availableNonFinancials);
            }
        }

        private void RewireDecisionNonFinancialsForOneOffCosts(IEnumerable<LifespanOneOffCost> oneOffCosts, XPCollection<DecisionNonFinancial> availableNonFinancials)
        {
            foreach (var oneOffCost in oneOffCosts)
            {
                // Matches by the stored name; the first match wins when names repeat, and no match
                // sets the link to null.
                oneOffCost.NonFinancial = availableNonFinancials.FirstOrDefault(dnf => dnf.Name == oneOffCost.tempDecisionNonFinancialName);
            }
        }
    }
}
