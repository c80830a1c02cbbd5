/*
 * Defines the cyclic kind of lifespan asset, kept in the same table as LifespanAsset. When its
 * collections are set up it adds a fixed set of patch-continue and unplanned-replace entries, and
 * it supplies cyclic-specific validators that are built on first use. Validate runs the base
 * checks first, then checks only the cashflow options that are switched on, and finally checks the
 * new-asset, constraint and calculation fields. Binary and XML persistence both write the base
 * blocks and then PredictedInterval, and reading must follow that same order.
 */
using System;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using DevExpress.Xpo;
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.Lifespan
{
    /// <summary>
    /// The new asset of a lifespan study: an asset replaced again and again at the same interval
    /// (the cyclic asset), whose present value to infinity the study computes for each candidate
    /// interval. Its failure data and cashflows are counted from its own installation.
    /// </summary>
    [Serializable]
    [MapInheritance(MapInheritanceType.ParentTable)]
    public class LifespanCyclicAsset : LifespanAsset, IEquatable<LifespanCyclicAsset>, ISerializable, IXmlSerializable
    {
        #region Constructors

        protected LifespanCyclicAsset()
        {
        }

        public LifespanCyclicAsset(Session session)
            : base(session)
        {
        }

        public LifespanCyclicAsset(Session session, bool initialise)
            : this(session, initialise, false)
        {
        }

        public LifespanCyclicAsset(Session session, bool initialise, bool serialising)
            : base(session, initialise, serialising)
        {
            // IsLoaded follows initialise, so an asset built without initialising is not marked as
            // loaded.
            IsLoaded = initialise;
        }

        #endregion Constructors

        #region LifespanAsset overrides

        /// <summary>
        /// Two unplanned-replace and three patch-continue entries, under the fixed internal names
        /// the study's cost-copy codes refer to.
        /// </summary>
        protected override void SetupCollections()
        {
            base.SetupCollections();
            // Each display label is the translated singular word with its position appended
            // directly, with no space, while the internal names stay fixed whatever the language.
            UnplannedReplaces.Add(new CyclicUnplannedReplace(Session, "UnplannedReplace1", string.Format("{0}1", TranslationManager.GetTranslation("Lifespan.Generic.UnplannedReplaceSingular"))));
            UnplannedReplaces.Add(new CyclicUnplannedReplace(Session, "UnplannedReplace2", string.Format("{0}2", TranslationManager.GetTranslation("Lifespan.Generic.UnplannedReplaceSingular"))));
            PatchContinues.Add(new CyclicPatchContinue(Session, "PatchContinue1", string.Format("{0}1", TranslationManager.GetTranslation("Lifespan.Generic.PatchContinueSingular"))));
            PatchContinues.Add(new CyclicPatchContinue(Session, "PatchContinue2", string.Format("{0}2", TranslationManager.GetTranslation("Lifespan.Generic.PatchContinueSingular"))));
            PatchContinues.Add(new CyclicPatchContinue(Session, "PatchContinue3", string.Format("{0}3", TranslationManager.GetTranslation("Lifespan.Generic.PatchContinueSingular"))));
        }

        /// <summary>
        /// The validator is created on the first get, bound to this asset, and the same instance is
        /// returned after that.
        /// </summary>
        public override BasicOperatingCostsValidator SmoothCashflowValidator
        {
            get
            {
                if (smoothCashflowValidator == null)
                {
                    smoothCashflowValidator = new CyclicSmoothCashflowValidator(this);
                }
                return smoothCashflowValidator;
            }
        }

        /// <summary>
        /// Built on first use and then reused, like SmoothCashflowValidator, but as the cyclic
        /// falling-performance validator.
        /// </summary>
        public override FallingPerformanceValidator FallingPerformanceValidator
        {
            get
            {
                if (fallingPerformanceValidator == null)
                {
                    fallingPerformanceValidator = new CyclicFallingPerformanceValidator(this);
                }
                return fallingPerformanceValidator;
            }
        }

        #endregion

        #region IEquatable<LifespanCyclicAsset> Members
        /// <summary>
        /// Adds no comparison of its own; the result is whatever the base class's Equals gives for
        /// other.
        /// </summary>
        public bool Equals(LifespanCyclicAsset other)
        {
            return base.Equals(other);
        }
        #endregion

        #region Validation of asset

        /// <summary>
        /// The base checks run first; each cashflow option below is checked only when its flag is
        /// set, and the three detail checks at the end always run.
        /// </summary>
        public override void Validate()
        {
            base.Validate();

            // Only a null collection is reported here; an empty one passes this check.
            if (HasLumpyCashflows && LumpyCashflows == null)
                AddErrorLocalised("LumpyCashflows", "Lifespan.Validation.LumpyCashflows.NotEmpty", false);

            if (HasFallingPerformanceCashflows)
            {
                // The falling-performance data is validated first so that its ValidationErrors are
                // current when they are copied under the FallingPerformance field.
                FallingPerformance.Validate();
                AddErrorRangeLocalised(FallingPerformance.ValidationErrors, "FallingPerformance", "General.Performance.FallingPerformance.FieldName", false);
            }
            if (HasSmoothOperatingCashflows)
            {
                // A missing or empty schedule list gives one error; otherwise each schedule's
                // errors are labelled with the translated singular word, " - " and the schedule's
                // description.
                if (SmoothCashflowSchedules == null || SmoothCashflowSchedules.Count < 1)
                {
                    AddErrorLocalised("SmoothCashflowSchedules", "Lifespan.Validation.SmoothCashflows.NotEmpty", false);
                }
                else
                {
                    foreach (SmoothCashflowSchedule smoothCashflowSchedule in SmoothCashflowSchedules)
                    {
                        smoothCashflowSchedule.Validate(TranslationManager.GetTranslation("Lifespan.Generic.SmoothCashflowScheduleSingular"), "Lifespan.Validation.Fragments.Age", "General.Validation.Fragments.Cashflow");
                        AddErrorRange(smoothCashflowSchedule.ValidationErrors, "SmoothCashflowSchedules", TranslationManager.GetTranslation("Lifespan.Generic.SmoothCashflowScheduleSingular") + " - " + smoothCashflowSchedule.Description, false);
                    }
                }
            }

            if (HasReliabilityCashflows)
            {
                // Each failure mode is validated on its own, and its errors are labelled with the
                // translated singular word and its description so they can be told apart.
                foreach (FailureMode fm in FailureModes)
                {
                    fm.Validate();
                    AddErrorRange(fm.ValidationErrors, "FailureModes", string.Format("{0} - {1}", TranslationManager.GetTranslation("Lifespan.Generic.FailureModeSingular"), fm.Description), false);
                }

                // The collection is validated as a whole, and then each entry's errors are copied,
                // labelled by position counting from 1 through CommonUtilities.Ordinal.
                PatchContinues.Validate();
                int fmpcCount = 1;
                foreach (PatchContinue patchContinue in PatchContinues)
                {
                    AddErrorRange(patchContinue.ValidationErrors, "PatchContinues", string.Format("{0} {1}", CommonUtilities.Ordinal(fmpcCount), TranslationManager.GetTranslation("Lifespan.Generic.PatchContinueSingular")), false);
                    fmpcCount++;
                }
                // Same pattern as the patch continues, with its own counter starting again at 1.
                UnplannedReplaces.Validate();
                int fmurCount = 1;
                foreach (UnplannedReplace unplannedReplace in UnplannedReplaces)
                {
                    AddErrorRange(unplannedReplace.ValidationErrors, "UnplannedReplaces", string.Format("{0} {1}", CommonUtilities.Ordinal(fmurCount), TranslationManager.GetTranslation("Lifespan.Generic.UnplannedReplaceSingular")), false);
                    fmurCount++;
                }
            }
            else
            {
                // Errors left from an earlier validation of an option now switched off are cleared.
                foreach (PatchContinue patchContinue in PatchContinues)
                {
                    patchContinue.ClearErrorsAndWarnings();
                }
                foreach (UnplannedReplace unplannedReplace in UnplannedReplaces)
                {
                    unplannedReplace.ClearErrorsAndWarnings();
                }
            }

            ValidateNewAssetDetails();
            ValidateShineAndConstraints();
            ValidateCalculationParameters();
        }

        /// <summary>
        /// Each field's old errors are cleared first, so a value that is now valid, or an option
        /// now switched off, leaves no stale error behind.
        /// </summary>
        public virtual void ValidateShineAndConstraints()
        {
            const string MaxIntervalFieldName = "MaxInterval";
            const string MaxProbabilityFieldName = "MaxProbability";
            const string PreferredIntervalForShineFieldName = "PreferredIntervalForShine";
            ClearErrors(MaxIntervalFieldName);
            ClearErrors(MaxProbabilityFieldName);
            ClearErrors(PreferredIntervalForShineFieldName);

            // Checked only when constraints are on and a value is set; 0 is rejected and any
            // positive value passes.
            if (HasConstraints && MaxInterval.HasValue)
                if (MaxInterval.Value <= 0)
                    AddErrorLocalised(MaxIntervalFieldName, "Lifespan.Validation.Compliance.MaxAgeGZero");
            // The bounds are inclusive: 0.0 and 1.0 pass, and 1.01 or -0.1 fail.
            if (HasConstraints && MaxProbability.HasValue)
                if (MaxProbability.Value < 0.0 || MaxProbability.Value > 1.0)
                    AddErrorLocalised(MaxProbabilityFieldName, "Lifespan.Validation.Compliance.MaxPermittedFailureRange");
            // Unlike MaxInterval, zero is allowed here; only negative values fail.
            if (HasShine && PreferredIntervalForShine.HasValue)
                if (PreferredIntervalForShine.Value < 0)
                    AddErrorLocalised(PreferredIntervalForShineFieldName, "Lifespan.Validation.Compliance.PreferredIntervalGEZero");
        }

        /// <summary>
        /// The design life (CurrentInterval) must be above zero and a predicted replacement not
        /// below zero; a new asset has no age to check.
        /// </summary>
        public void ValidateNewAssetDetails()
        {
            const string CurrentIntervalFieldName = "CurrentInterval";
            const string PredictedIntervalFieldName = "PredictedInterval";
            // Clearing first keeps this method safe to call alone as well as from Validate.
            ClearErrors(CurrentIntervalFieldName);
            ClearErrors(PredictedIntervalFieldName);

            // A null value skips the check; for example, CurrentInterval 0 fails while
            // PredictedInterval 0 passes.
            if (CurrentInterval.HasValue && CurrentInterval.Value <= 0)
                AddErrorLocalised(CurrentIntervalFieldName, "Lifespan.Validation.Asset.DesignLifeGZero");
            if (PredictedInterval.HasValue && PredictedInterval.Value < 0)
                AddErrorLocalised(PredictedIntervalFieldName, "Lifespan.Validation.Asset.PredictedReplacementGZero");
        }

        /// <summary>
        /// The replacement intervals the study tries start at CalculateStartPeriod and step by
        /// CalculateInterval; both must be above zero, since a cycle of length zero has no value.
        /// </summary>
        public void ValidateCalculationParameters()
        {
            const string CalculateIntervalFieldName = "CalculateInterval";
            const string CalculateStartPeriodFieldName = "CalculateStartPeriod";
            // Both fields are cleared before checking, so only the current values decide the
            // errors.
            ClearErrors(CalculateIntervalFieldName);
            ClearErrors(CalculateStartPeriodFieldName);

            // These two values are checked without a null test; zero and negative values are both
            // rejected.
            if (CalculateInterval <= 0)
                AddErrorLocalised(CalculateIntervalFieldName, "Lifespan.Validation.Study.CalculateIntervalGZero");
            if (CalculateStartPeriod <= 0)
                AddErrorLocalised(CalculateStartPeriodFieldName, "Lifespan.Validation.Study.CalculateStartPeriodGZero");
        }

        #endregion

        #region ISerializable and XmlSerializable methods

        public LifespanCyclicAsset(SerializationInfo info, StreamingContext ctxt)
            : base(info, ctxt)
        {
            // Blocks are read in the order GetObjectData writes them.
            SerializationReader reader = ReadObjectData(info, ctxt);
            // The Post1195 and Post231 blocks come after the base block, and PredictedInterval is
            // read last because GetObjectData writes it last.
            ReadObjectDataPost1195(reader, info, ctxt);
            ReadObjectPost231(reader, info, ctxt);
            this.PredictedInterval = reader.ReadNullableDouble();
            // Runs only after every value, including PredictedInterval, has been read.
            LifespanAssetOnLoaded();
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            // The write order here must match the read order in the deserialising constructor, or
            // the values would be read into the wrong fields.
            SerializationWriter writer = WriteObjectData(info, ctxt);
            WriteObjectDataPost1195(writer);
            WriteObjectDataPost231(writer);
            writer.WriteNullableDouble(PredictedInterval);
            // The collected values are added to info only after all of them have been written.
            writer.AddToInfo(info);
        }

        public override XmlSchema GetSchema()
        {
            // No schema is supplied for the XML form.
            return null;
        }

        public override void ReadXml(XmlReader reader)
        {
            // If the content is not an element, nothing is read and the asset keeps its current
            // values.
            if (reader.MoveToContent() == XmlNodeType.Element)
            {
                base.ReadXml(reader);
                // This block must follow the base XML and come before PredictedInterval, which is
                // the order WriteXml uses.
                base.ReadPost231Xml(reader);
                PredictedInterval = reader.ReadNullableDouble("PredictedInterval");
                // The pattern order is set only once all XML has been read.
                SetPatchContinuePatternOrder();
            }
        }

        public override void WriteXml(XmlWriter writer)
        {
            // Written in the same order ReadXml reads: base, Post231 block, then
            // PredictedInterval.
            base.WriteXml(writer);
            base.WritePost231Xml(writer);
            writer.Write("PredictedInterval", PredictedInterval);
        }

        #endregion
    }
}
