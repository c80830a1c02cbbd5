/*
 * Abstract base for patch-and-continue failure modes tied to a LifespanAsset. It is stored in the
 * parent table and declares the cyclic and pre-cyclic subclasses for XML serialization. Its
 * constructors set the IsLoaded flag, and its XML and equality members pass straight through to
 * FailureModePatchContinue.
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
    [Serializable]
    [MapInheritance(MapInheritanceType.ParentTable)]
    [XmlInclude(typeof(CyclicPatchContinue))]
    [XmlInclude(typeof(PreCyclicPatchContinue))]
    public abstract class PatchContinue : FailureModePatchContinue, IEquatable<PatchContinue>
    {
        /// <summary>
        /// XPO association field linking this failure mode to its owning asset.
        /// </summary>
        [Association]
        public LifespanAsset LifespanAsset;

        protected PatchContinue() { }

        protected PatchContinue(Session session) : base(session) { }
        /// <summary>
        /// Named construction always asks the base to initialise and marks the object as loaded
        /// before returning.
        /// </summary>
        protected PatchContinue(Session session, string internalName, string displayName)
            : base(session, true)
        {
            this.DisplayName = displayName;
            this.InternalName = internalName;

            this.IsLoaded = true;
        }

        /// <summary>
        /// IsLoaded follows the initialise argument, so an uninitialised instance stays marked as
        /// not loaded.
        /// </summary>
        protected PatchContinue(Session session, bool initialise) :
            base(session, initialise)
        {
            this.IsLoaded = initialise;
        }

        #region Xml Serialization
        protected PatchContinue(SerializationInfo info, StreamingContext ctxt)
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

        public bool Equals(PatchContinue other)
        {
            return base.Equals(other);
        }

    }
}
