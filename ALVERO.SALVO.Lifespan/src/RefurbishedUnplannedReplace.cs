/*
 * Unplanned-replacement failure mode for refurbished assets. It inherits all behaviour of the
 * cyclic variant, including the curves and chart horizon from UnplannedReplace, and adds only
 * type-specific equality and pass-through serialization members.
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
    /// Kept in its own table, separate from the cyclic parent's table; the cyclic parent's
    /// XmlInclude covers this type for XML.
    /// </summary>
    [Serializable]
    [MapInheritance(MapInheritanceType.OwnTable)]
    public class RefurbishedUnplannedReplace : CyclicUnplannedReplace, IEquatable<RefurbishedUnplannedReplace>
    {
        protected RefurbishedUnplannedReplace() { }
        protected RefurbishedUnplannedReplace(Session session) : base(session) { }
        public RefurbishedUnplannedReplace(Session session, bool initialise) : base(session, initialise) { }

        public RefurbishedUnplannedReplace(Session session, string internalName, string displayName)
            : base(session, internalName, displayName)
        { }

        #region Xml Serialization
        public RefurbishedUnplannedReplace(SerializationInfo info, StreamingContext ctxt)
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
        /// Equality is whatever the base chain defines; no refurbished-specific fields take part.
        /// </summary>
        public bool Equals(RefurbishedUnplannedReplace other)
        {
            return base.Equals(other);
        }
    }
}
