/*
 * Patch-and-continue failure mode for pre-cyclic assets. It pins the initial replacement period to
 * zero and rejects period patterns whose first period starts after zero. PreCalculate clears the
 * period before the base calculation, and Validate adds type-specific errors after the base
 * checks; both act only while the mode is in use.
 */
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Licensing;
using System;
using System.Linq;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using DevExpress.Xpo;
using System.Security.Cryptography;
using System.Runtime.Serialization;
using System.Security;
using ALVERO.SALVO.Maths;

namespace ALVERO.SALVO.Lifespan
{
    [Serializable]
    [MapInheritance(MapInheritanceType.OwnTable)]
    public class PreCyclicPatchContinue : PatchContinue, IEquatable<PreCyclicPatchContinue>
    {
        protected PreCyclicPatchContinue() { }
        protected PreCyclicPatchContinue(Session session) : base(session) { }
        public PreCyclicPatchContinue(Session session, bool initialise) : base(session, initialise) { }

        public PreCyclicPatchContinue(Session session, string internalName, string displayName)
            : base(session, internalName, displayName)
        {
        }

        /// <summary>
        /// The zero reset must happen before base.PreCalculate so that the base works from a zero
        /// initial period; a null period is skipped.
        /// </summary>
        public override void PreCalculate()
        {
            if (this.InUse && this.InitialReplacementPeriod != null)
            {
                this.InitialReplacementPeriod.Reset(0);
            }
            base.PreCalculate();
        }

        public bool Equals(PreCyclicPatchContinue other)
        {
            return base.Equals(other);
        }

        /// <summary>
        /// Base errors are kept and these are appended; nothing more is checked when the mode is
        /// not in use.
        /// </summary>
        public override void Validate()
        {
            base.Validate();

            if (this.InUse)
            {
                switch (this.ContinueFailureType)
                {
                    case ContinueFailuresType.ByFailuresInPeriods:
                        {
                            // A first period with FromPeriod above zero is invalid: 3 fails, while
                            // 0 or -2 pass. A missing TimePeriodRate1 is not reported.
                            if (this.TimePeriodRate1 != null && this.TimePeriodRate1.FromPeriod > 0)
                            {
                                string errtxt = string.Format("{0} {1} {2} '{3}', {4} ",
                                    TranslationManager.GetTranslation("General.Misc.Fragments.InvalidValue"),
                                    TranslationManager.GetTranslation("General.Misc.Fragments.InPatternIn"),
                                    title,
                                    string.Join(";", GetFailureModesActualsDescription()),
                                    TranslationManager.GetTranslation("General.Validation.Fragments.FirstTimePeriod"));
                                // Appends a range description from double.MinValue to 0 with the
                                // offending value. The same text is then recorded on the pattern
                                // item's FromPeriod and on the parent's
                                // FailurePatternsBySpecifiedPeriods.
                                errtxt += LanguageUtilities.InRange(double.MinValue, 0, false, false, this.TimePeriodRate1.FromPeriod, this.title);
                                this.TimePeriodRate1.AddError("FromPeriod", errtxt, false);
                                this.AddError("FailurePatternsBySpecifiedPeriods", errtxt, false);
                            }
                            break;
                        }

                    case ContinueFailuresType.ByExample:
                        //no action needed
                        break;

                    // Any continue-failure type other than the two handled above is reported as
                    // unsupported on ContinueFailureType.
                    default:
                        this.AddError("ContinueFailureType", $"{TranslationManager.GetTranslation("General.Misc.Fragments.InvalidValue")} in {title} '{string.Join(";", GetFailureModesActualsDescription())}',  the Patch & Continue Failure type is not supported.", false);
                        break;
                }
            }
        }

        #region Xml Serialization
        public PreCyclicPatchContinue(SerializationInfo info, StreamingContext ctxt)
            : base(info, ctxt)
        { }

        public override XmlSchema GetSchema()
        {
            return (null);
        }

        public override void ReadXml(XmlReader reader)
        {
            if (reader.MoveToContent() == XmlNodeType.Element)
            {
                base.ReadXml(reader);
            }
        }

        public override void WriteXml(XmlWriter writer)
        {
            base.WriteXml(writer);
        }

        #endregion //XML Serialization
    }
}
