/*
 * Unplanned-replacement failure mode for pre-cyclic assets. New named instances start with no
 * burn-in, and its survival and hazard curves are the pre-cyclic variants. Its chart horizon is
 * stretched from the deterioration start period rather than taken from gamma alone.
 */
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Licensing;
using System;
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
    public class PreCyclicUnplannedReplace : UnplannedReplace
    {
        protected PreCyclicUnplannedReplace() { }
        protected PreCyclicUnplannedReplace(Session session) : base(session) { }
        public PreCyclicUnplannedReplace(Session session, bool initialise) : base(session, initialise) { }

        public PreCyclicUnplannedReplace(Session session, string internalName, string displayName)
          : base(session, internalName, displayName)
        {
            // Only the named constructor zeroes burn-in; other constructors keep whatever the base
            // sets or loads.
            this.BurnInTime = 0;
        }

        #region Xml Serialization
        public PreCyclicUnplannedReplace(SerializationInfo info, StreamingContext ctxt)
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

        /// <summary>
        /// Created on first access and cached in the inherited field, so later reads share one
        /// curve instance; the hazard curve below works the same way.
        /// </summary>
        public override RestoreFailureSurvivalCurve SurvivalCurve
        {
            get
            {

                if (this.survivalCurve == null)
                {
                    this.survivalCurve = new PreCyclicRestoreFailureSurvivalCurve(this);
                }
                return this.survivalCurve;
            }
        }

        public override RestoreFailureHazardCurve HazardCurve
        {
            get
            {
                if (this.hazardCurve == null)
                {
                    this.hazardCurve = new PreCyclicRestoreFailureHazardCurve(this);
                }
                return this.hazardCurve;
            }
        }

        /// <summary>
        /// Replaces the base rule of 1.2 times the larger of gamma and burn-in. Here the span past
        /// the deterioration start is scaled by 1.7: gamma 10 and start 4 give 4 + 6 × 1.7 = 14.2.
        /// Burn-in plays no part.
        /// </summary>
        public override double GetFailureDenstityMaxInterval(double gamma, double burnInTime = 0, double ageRelatedDeteriorationStartPeriod = 0)
        {
            return ageRelatedDeteriorationStartPeriod + (gamma - ageRelatedDeteriorationStartPeriod) * 1.7;
        }
    }
}
