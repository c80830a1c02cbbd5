/*
 * Unplanned-replacement failure mode for cyclic assets. It adds no behaviour of its own and
 * forwards construction, serialization and XML reading and writing to UnplannedReplace.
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
    /// Mapped to its own table; the XmlInclude lets XML serialization of this type also handle
    /// RefurbishedUnplannedReplace instances.
    /// </summary>
    [Serializable]
    [MapInheritance(MapInheritanceType.OwnTable)]
    [XmlInclude(typeof(RefurbishedUnplannedReplace))]
    public class CyclicUnplannedReplace : UnplannedReplace
    {
        protected CyclicUnplannedReplace() { }
        protected CyclicUnplannedReplace(Session session) : base(session) { }
        public CyclicUnplannedReplace(Session session, bool initialise) : base(session, initialise) { }

        public CyclicUnplannedReplace(Session session, string internalName, string displayName)
            : base(session, internalName, displayName)
        { }

        #region Xml Serialization
        public CyclicUnplannedReplace(SerializationInfo info, StreamingContext ctxt)
            : base(info, ctxt)
        { }

        public override XmlSchema GetSchema()
        {
            return (null);
        }

        /// <summary>
        /// MoveToContent skips whitespace and comments; the base reader runs only if the reader
        /// then sits on an element, otherwise nothing is read.
        /// </summary>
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
