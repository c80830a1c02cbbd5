using DevExpress.Xpo;
using ALVERO.SALVO.Common;
using System;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace ALVERO.SALVO.Lifespan
{
    [Serializable]
    [MapInheritance(MapInheritanceType.ParentTable)]
    public class LumpyCashflowSchedule : BasicLumpyCashflowSchedule, IEquatable<LumpyCashflowSchedule>, ISerializable, IXmlSerializable
    {
        [Association]
        public LifespanAsset LifeSpanAsset;
        /// <summary>
        /// Parameterless constructor for XPO and XML serialisation.
        /// </summary>
        protected LumpyCashflowSchedule()
            : base()
        {
            //needed for XPO and Xml Serialisation
        }

        public LumpyCashflowSchedule(Session session)
            : base(session)
        { }

        public LumpyCashflowSchedule(Session session, bool initialise)
            : base(session, initialise)
        {
            IsLoaded = initialise;
        }

        public bool Equals(LumpyCashflowSchedule other)
        {
            return base.Equals(other);
        }

        #region Serialization methods

        /// <summary>
        /// Initialises a new instance of the <see cref="LumpyCashflowSchedule"/> class deserializing the state of the model.
        /// </summary>
        /// <param name="info">The serialziation info containing the state of the object.</param>
        /// <param name="ctxt">The context of the stream cast to an <see cref="Session"/></param>
        public LumpyCashflowSchedule(SerializationInfo info, StreamingContext ctxt) : base(info, ctxt)
        { }

        #endregion Serialization methods
        public override XmlSchema GetSchema()
        {
            return null;
        }

        public override void ReadXml(System.Xml.XmlReader reader)
        {
            if (reader.MoveToContent() != System.Xml.XmlNodeType.Element)
                return;

            base.ReadXml(reader);
            // The post-231 fields follow the base fields in both read and write, and the two
            // orders must match.
            base.ReadXmlPost231(reader);
        }

        public override void WriteXml(System.Xml.XmlWriter writer)
        {
            base.WriteXml(writer);
            base.WriteXmlPost231(writer);
        }
    }
}
