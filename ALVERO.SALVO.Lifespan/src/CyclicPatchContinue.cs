/*
 * Patch-and-continue failure mode for cyclic assets that keeps the first failure-pattern item in
 * step with the initial replacement period. Changing either that period or the continue-failure
 * type pushes the period into the first pattern item, unless the object is loading. Reading from
 * XML re-runs the period hook after the base has read its data, so a loaded object goes through
 * the same syncing.
 */
using DevExpress.Xpo;
using ALVERO.SALVO.Common;
using System;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using ALVERO.SALVO.Maths;
using ALVERO.SALVO.Licensing;

namespace ALVERO.SALVO.Lifespan
{
    /// <summary>
    /// Mapped to its own table; the XmlInclude lets the XML serializer accept the refurbished
    /// subclass wherever this type is declared.
    /// </summary>
    [Serializable]
    [MapInheritance(MapInheritanceType.OwnTable)]
    [XmlInclude(typeof(RefurbishedPatchContinue))]
    public class CyclicPatchContinue : PatchContinue, IEquatable<CyclicPatchContinue>
    {
        protected CyclicPatchContinue() { }

        protected CyclicPatchContinue(Session session) : base(session) { }
        public CyclicPatchContinue(Session session, bool initialise) : base(session, initialise)
        { }

        public CyclicPatchContinue(Session session, string internalName, string displayName)
            : base(session, internalName, displayName)
        {
        }

        /// <summary>
        /// Runs the base setter first, then copies the new period into the first item of whichever
        /// pattern list is active: ByExample resets TimeRate1's condition to the whole range, while
        /// ByFailuresInPeriods sets only TimePeriodRate1's FromPeriod to the expected value. Null
        /// or empty lists are left alone, and equal values are not rewritten.
        /// </summary>
        protected override void SetInitialReplacementPeriod(SampleRange value)
        {
            base.SetInitialReplacementPeriod(value);
            if (!this.IsLoading)
            {
                switch (this.ContinueFailureType)
                {
                    case ContinueFailuresType.ByExample:
                        if (this.FailurePatternsByExample != null && this.FailurePatternsByExample.Count > 0)
                        {
                            TimeRate tr1 = this.TimeRate1;
                            if (!tr1.Condition.Equals(value))
                            {
                                tr1.Condition.Reset(value);
                            }
                        }
                        break;
                    case ContinueFailuresType.ByFailuresInPeriods:
                        if (this.FailurePatternsBySpecifiedPeriods != null && this.FailurePatternsBySpecifiedPeriods.Count > 0)
                        {
                            TimePeriodRate fp1 = this.TimePeriodRate1;
                            if (!fp1.FromPeriod.Equals(value.Expected))
                            {
                                fp1.FromPeriod = value.Expected;
                            }
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Only a switch to ByExample does anything here: if example patterns exist and TimeRate1's
        /// condition differs from the initial replacement period, the period is assigned and a
        /// change for TimeRate1 is raised.
        /// </summary>
        protected override void SetContinueFailureType(ContinueFailuresType value)
        {
            base.SetContinueFailureType(value);
            if (!this.IsLoading)
            {
                switch (this.ContinueFailureType)
                {
                    case ContinueFailuresType.ByExample:
                        if (GetFailurePatternsByExample() is XPCollection<TimeRate> tr
                            && tr != null
                            && tr.Count > 0
                            && !this.TimeRate1.Condition.Equals(InitialReplacementPeriod))
                        {
                            this.TimeRate1.Condition = InitialReplacementPeriod;

                            OnPropertyChanged(nameof(TimeRate1));
                        }
                        break;
                }
            }
        }

        #region Xml Serialization
        public CyclicPatchContinue(SerializationInfo info, StreamingContext ctxt)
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
                // Re-applies the period just read so the first pattern item is aligned with it, as
                // it would be after a normal property change.
                SetInitialReplacementPeriod(this.InitialReplacementPeriod);
            }
        }

        public override void WriteXml(XmlWriter writer)
        {
            base.WriteXml(writer);
        }

        #endregion //XML Serialization

        /// <summary>
        /// Equality is left to the base chain; no cyclic-specific state takes part.
        /// </summary>
        public bool Equals(CyclicPatchContinue other)
        {
            return base.Equals(other);
        }
    }
}
