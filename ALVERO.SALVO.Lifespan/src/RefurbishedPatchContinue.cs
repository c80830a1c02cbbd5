/*
 * Refurbished patch-and-continue mode with no state or rules of its own. Its constructors pass
 * straight to CyclicPatchContinue, whose setter overrides align the first failure-pattern item
 * with the initial replacement period. Reading XML fills the fields through the base chain, then
 * calls that setter again. Writing and equality defer to the base.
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
    /// <summary>
    /// Refurbished patch-and-continue, which inherits the cyclic first-item syncing and is stored
    /// in its own table.
    /// </summary>
    [Serializable]
    [MapInheritance(MapInheritanceType.OwnTable)]
    public class RefurbishedPatchContinue : CyclicPatchContinue, IEquatable<RefurbishedPatchContinue>
    {
        protected RefurbishedPatchContinue() { }
        public RefurbishedPatchContinue(Session session) : base(session) { }
        public RefurbishedPatchContinue(Session session, bool initialise) : base(session, initialise) { }

        public RefurbishedPatchContinue(Session session, string internalName, string displayName)
            : base(session, internalName, displayName)
        {
        }

        #region Xml Serialization
        public RefurbishedPatchContinue(SerializationInfo info, StreamingContext ctxt)
            : base(info, ctxt)
        { }

        public override XmlSchema GetSchema()
        {
            return (null);
        }

        public override void ReadXml(XmlReader reader)
        {
            // MoveToContent skips whitespace and comments; if the reader then sits on anything but
            // an element, nothing is read and no resync runs.
            if (reader.MoveToContent() == XmlNodeType.Element)
            {
                // CyclicPatchContinue.ReadXml makes the same resync call, so it runs twice, and
                // the setter's equality checks leave already aligned values unchanged.
                base.ReadXml(reader);
                // Re-syncs the first pattern item after loading, because the sync is skipped while
                // loading.
                SetInitialReplacementPeriod(this.InitialReplacementPeriod);
            }
        }

        public override void WriteXml(XmlWriter writer)
        {
            base.WriteXml(writer);
        }

        #endregion //XML Serialization

        public bool Equals(RefurbishedPatchContinue other)
        {
            return base.Equals(other);
        }
    }
}
