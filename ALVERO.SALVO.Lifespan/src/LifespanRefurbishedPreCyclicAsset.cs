/*
 * Specialises LifespanAsset and is mapped into its parent's table, with round trips through both
 * binary ISerializable and XML. Binary reading and writing pass through the base section, then the
 * Post1195 and Post231 sections, in matching order. XML follows the same pattern with a Post231
 * step after the base. New instances get two refurbished unplanned-replace items and three
 * refurbished patch-continue items. The validator properties create refurbished-specific
 * validators once and then reuse them. Validate adds lumpy, falling-performance, smooth-cashflow
 * and reliability checks after base validation.
 */
using DevExpress.Xpo;
using ALVERO.SALVO.Common;
using System;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace ALVERO.SALVO.Lifespan
{
    ///'	Asset class for defining an asset in terms of a %PatchContinue% - %UnplannedReplace% - %Replace% lifespan,
    ///'	and a corresponding lifespan cashflow.
    [Serializable(), MapInheritance(MapInheritanceType.ParentTable)]
    public class LifespanRefurbishedPreCyclicAsset : LifespanAsset, ISerializable, IXmlSerializable
    {
        #region Constructors

        protected LifespanRefurbishedPreCyclicAsset()
            : base()
        {
        }

        public LifespanRefurbishedPreCyclicAsset(Session session)
            : base(session)
        {
        }

        public LifespanRefurbishedPreCyclicAsset(Session session, bool initialise)
            : this(session, initialise, false)
        {
        }

        /// <summary>
        /// The base always receives true for its initialise argument; the caller's flag only sets
        /// IsLoaded afterwards.
        /// </summary>
        public LifespanRefurbishedPreCyclicAsset(Session session, bool initialise, bool serialising)
            : base(session, true, serialising)
        {
            IsLoaded = initialise;
        }

        /// <summary>
        /// The sections must be read in exactly the order GetObjectData writes them, since each
        /// read continues from the same reader. LifespanAssetOnLoaded runs last, once all data is
        /// in place.
        /// </summary>
        public LifespanRefurbishedPreCyclicAsset(SerializationInfo info, StreamingContext ctxt)
            : base(info, ctxt)
        {
            SerializationReader reader = ReadObjectData(info, ctxt);
            ReadObjectDataPost1195(reader, info, ctxt);
            ReadObjectPost231(reader, info, ctxt);
            LifespanAssetOnLoaded();
        }

        #endregion Constructors

        #region ISerializable members

        /// <summary>
        /// Writes the base section, then the Post1195 and Post231 sections, into one writer. The
        /// writer is copied into info only at the end, so every section must be written before
        /// AddToInfo.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            SerializationWriter writer = WriteObjectData(info, ctxt);
            WriteObjectDataPost1195(writer);
            WriteObjectDataPost231(writer);
            writer.AddToInfo(info);
        }

        #endregion ISerializable members

        #region IXmlSerializable Members

        ///'	Required in order to fully implement the IXmlSerializable interface.
        public override XmlSchema GetSchema()
        {
            return null;
        }

        ///'	Override that is required in order to customise our XML output.
        public override void ReadXml(XmlReader reader)
        {
            // MoveToContent skips leading non-content nodes; if the reader is not on an element,
            // nothing is read. Base data comes first, then the Post231 data, and only then is the
            // patch-continue pattern order set.
            if (reader.MoveToContent() == XmlNodeType.Element)
            {
                base.ReadXml(reader);
                base.ReadPost231Xml(reader);
                SetPatchContinuePatternOrder();

                // For each patch continue with exactly three example failure patterns, the first
                // rate's time point becomes the expected initial replacement period. Likewise,
                // exactly three specified-period patterns move the first period rate's FromPeriod
                // to that value.
                foreach (PatchContinue pc in PatchContinues)
                {
                    if (pc.FailurePatternsByExample != null && pc.FailurePatternsByExample.Count == 3)
                        pc.TimeRate1.TimePoint = pc.InitialReplacementPeriod.Expected;
                    if (pc.FailurePatternsBySpecifiedPeriods != null && pc.FailurePatternsBySpecifiedPeriods.Count == 3)
                        pc.TimePeriodRate1.FromPeriod = pc.InitialReplacementPeriod.Expected;
                }
            }
        }

        ///'	Override that is required in order to customise our XML output.
        public override void WriteXml(XmlWriter writer)
        {
            // Writes base content, then the Post231 content, in the same order ReadXml reads them
            // back.
            base.WriteXml(writer);
            WritePost231Xml(writer);
        }

        #endregion IXmlSerializable Members

        #region Overrides

        /// <summary>
        /// Runs after the base has created the collections. It adds fixed keys such as
        /// "UnplannedReplace1" and display labels made from the translated singular name plus the
        /// same digit, so the second patch continue is labelled with the PatchContinueSingular
        /// translation followed by "2".
        /// </summary>
        protected override void SetupCollections()
        {
            base.SetupCollections();

            UnplannedReplaces.Add(
                new RefurbishedUnplannedReplace(Session,
                    "UnplannedReplace1",
                    $"{TranslationManager.GetTranslation("Lifespan.Generic.UnplannedReplaceSingular")}1"));
            UnplannedReplaces.Add(
                new RefurbishedUnplannedReplace(Session,
                    "UnplannedReplace2",
                    $"{TranslationManager.GetTranslation("Lifespan.Generic.UnplannedReplaceSingular")}2"));

            PatchContinues.Add(
                new RefurbishedPatchContinue(Session,
                    "PatchContinue1",
                    $"{TranslationManager.GetTranslation("Lifespan.Generic.PatchContinueSingular")}1"));
            PatchContinues.Add(
                new RefurbishedPatchContinue(Session,
                    "PatchContinue2",
                    $"{TranslationManager.GetTranslation("Lifespan.Generic.PatchContinueSingular")}2"));
            PatchContinues.Add(
                new RefurbishedPatchContinue(Session,
                    "PatchContinue3",
                    $"{TranslationManager.GetTranslation("Lifespan.Generic.PatchContinueSingular")}3"));
        }

        /// <summary>
        /// Each of these validator properties creates its refurbished-specific validator on first
        /// access and stores it in the inherited field, so later calls return that same instance.
        /// </summary>
        public override BasicOperatingCostsValidator SmoothCashflowValidator
        {
            get
            {
                if (smoothCashflowValidator == null)
                {
                    smoothCashflowValidator = new RefurbishedPreCyclicSmoothCashflowValidator(this);
                }

                return smoothCashflowValidator;
            }
        }

        public override UnplannedReplaceValidator UnplannedReplaceValidator
        {
            get
            {
                if (unplannedReplaceValidator == null)
                {
                    unplannedReplaceValidator = new RefurbishedUnplannedReplaceValidator(this);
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
                    fallingPerformanceValidator = new RefurbishedFallingPerformanceValidator(this);
                }

                return fallingPerformanceValidator;
            }
        }

        ///'	Base model validation.
        public override void Validate()
        {
            // Base errors are gathered first; the checks below only add to them.
            base.Validate();

            // A lumpy-cashflow flag with a null collection is reported as an empty collection.
            if (HasLumpyCashflows)
            {
                if (LumpyCashflows == null)
                {
                    AddErrorLocalised("LumpyCashflows", "Lifespan.Validation.LumpyCashflows.NotEmpty");
                }
            }

            if (HasFallingPerformanceCashflows)
            {
                FallingPerformance.Validate();
                AddErrorRange(FallingPerformance.ValidationErrors, "FallingPerformance", "General.Performance.FallingPerformance.FieldName");
            }

            // A null schedule collection and an empty one produce the same NotEmpty error. The
            // null test below keeps the loop from running on a null collection after that error
            // has been added.
            if (HasSmoothOperatingCashflows)
            {
                if (SmoothCashflowSchedules == null)
                {
                    AddErrorLocalised("SmoothCashflowSchedules", "Lifespan.Validation.SmoothCashflows.NotEmpty");
                }
                else if (SmoothCashflowSchedules.Count < 1)
                {
                    AddErrorLocalised("SmoothCashflowSchedules", "Lifespan.Validation.SmoothCashflows.NotEmpty");
                }

                if (SmoothCashflowSchedules != null)
                foreach (SmoothCashflowSchedule schedule in SmoothCashflowSchedules)
                {
                    // Each schedule is validated with the translated schedule label and fragment
                    // keys. Its errors are then copied under a label made of that name, a dash and
                    // the schedule's description.
                    schedule.Validate(TranslationManager.GetTranslation("Lifespan.Generic.SmoothCashflowScheduleSingular"), "Lifespan.Misc.Fragments.TimeSinceRefurb", "General.Validation.Fragments.Cashflow");
                    AddErrorRange(schedule.ValidationErrors, "SmoothCashflowSchedules", TranslationManager.GetTranslation("Lifespan.Generic.SmoothCashflowScheduleSingular") + " - " + schedule.Description);
                }
            }

            if (HasReliabilityCashflows)
            {
                foreach (FailureMode f in FailureModes)
                {
                    f.Validate();
                    AddErrorRange(f.ValidationErrors, "FailureModes",
                        string.Format("{0} - {1}", TranslationManager.GetTranslation("Lifespan.Generic.FailureModeSingular"), f.Description));
                }

                // The collection's own Validate fills each item's ValidationErrors, which the loop
                // then copies in, labelled with CommonUtilities.Ordinal of the item's position and
                // the translated singular name.
                PatchContinues.Validate();

                int i = 1;

                foreach (PatchContinue pc in PatchContinues)
                {
                    AddErrorRange(pc.ValidationErrors, "PatchContinues",
                        $"{CommonUtilities.Ordinal(i)} {TranslationManager.GetTranslation("Lifespan.Generic.PatchContinueSingular")}");
                    i++;
                }

                UnplannedReplaces.Validate();

                // The counter restarts at 1 so unplanned replaces are numbered from the first
                // again.
                i = 1;

                foreach (UnplannedReplace fr in UnplannedReplaces)
                {
                    AddErrorRange(fr.ValidationErrors, "UnplannedReplaces",
                        $"{CommonUtilities.Ordinal(i)} {TranslationManager.GetTranslation("Lifespan.Generic.UnplannedReplaceSingular")}");
                    i++;
                }
            }
            else
            {
                // With reliability cashflows off, patch-continue and unplanned-replace messages
                // from an earlier validation are cleared so they are not left on the items.
                foreach (PatchContinue pc in PatchContinues)
                    pc.ClearErrorsAndWarnings();
                foreach (UnplannedReplace ur in UnplannedReplaces)
                    ur.ClearErrorsAndWarnings();
            }
        }

        #endregion Overrides
    }
}
