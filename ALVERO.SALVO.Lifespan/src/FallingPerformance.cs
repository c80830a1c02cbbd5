using System;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;
using DevExpress.Xpo;
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.Lifespan
{
    /// <summary>
    /// Used to intialise a falling performance curve (that occurs prior to a replacement/LCP end) for generation of a FT for example.
    /// </summary>
    [Serializable]
    [MapInheritance(MapInheritanceType.ParentTable)]
    public class FallingPerformance : FallingPerformanceActuals, IEquatable<FallingPerformance>, ISerializable, IXmlSerializable
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FallingPerformance"/> class.
        /// For XPO and Xml Serialization.
        /// </summary>
        protected FallingPerformance() : base()
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="FallingPerformance"/> class.
        /// </summary>
        /// <param name="session">The session.</param>
        public FallingPerformance(Session session) : base(session)
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="FallingPerformance"/> class.
        /// </summary>
        /// <param name="session">The session.</param>
        /// <param name="initialise">if set to <c>true</c> [initialise].</param>
        public FallingPerformance(Session session, bool initialise) : base(session, initialise)
        { }

        /// <summary>
        /// Gets the curve.
        /// </summary>
        /// <value>The curve.</value>
        public override BasicFallingPerformanceCurve Curve
        {
            get
            {
                if (curve == null)
                {
                    // Created lazily and cached, so repeated reads return the same curve bound to
                    // this instance.
                    curve = new FallingPerformanceCurve(this);
                }
                return curve;
            }
        }

        #region Serialization methods

        /// <summary>
        /// Initialises a new instance of the <see cref="FallingPerformance"/> class deserializing the state of the model.
        /// Used for Binary Serialization for this class.
        /// </summary>
        /// <param name="info">The serialziation info containing the state of the object.</param>
        /// <param name="ctxt">The context of the stream cast to an <see cref="Session"/></param>
        public FallingPerformance(SerializationInfo info, StreamingContext ctxt) : base(info, ctxt)
        { }

        #endregion Serialization methods

        #region Xml Serialization Methods

        /// <summary>
        /// This method is reserved and should not be used. When implementing the
        /// interface declare this method for serialisation.
        /// </summary>
        public override XmlSchema GetSchema()
        {
            return null;
        }

        /// <summary>
        /// Generates a class from its XML representation.
        /// </summary>
        /// <param name="reader">
        /// The <see cref="XmlReader"/> stream from which the object is deserialized.
        /// </param>
        public override void ReadXml(System.Xml.XmlReader reader)
        {
            if (reader.MoveToContent() != System.Xml.XmlNodeType.Element)
                return;

            base.ReadXml(reader);
        }

        /// <summary>
        /// Converts a class into its XML representation.
        /// </summary>
        /// <param name="writer">
        /// The <see cref="XmlWriter"/> stream to which the object is serialized.
        /// </param>
        public override void WriteXml(System.Xml.XmlWriter writer)
        {
            base.WriteXml(writer);
        }
        #endregion
        #region IEquatable
        public bool Equals(FallingPerformance other)
        {
            return base.Equals(other);
        }
        #endregion       
    }
}
