using ALVERO.SALVO.Common;
using DevExpress.Xpo;
using System;


using System.Runtime.Serialization;

using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace ALVERO.SALVO.Stamp {
	/// <summary>
	/// Contains the Stamp information for the Person
	/// </summary> 
	/// <xml>
	/// <section name="SSStampPersons">
	///   <subsection name="SSStampPerson" multiple="Yes">
	///     <field name="Oid" info="Unique identifying id for the person" />
	///     <field name="Forename"  info="Forename for the person"/>
	///     <field name="Forename2"  info="Forename2 for the person"/>
	///     <field name="Forename3"  info="Forename3 for the person"/>
	///     <field name="LastName"  info="LastName for the person"/>
	///     <field name="IdReference"  info="NI Number for the person"/>
	///     <field name="Postcode"  info="Address Postcode for the person"/>
	///     <field name="StampDecision"  info="Link to the Stamping Decision for this person"/>
	///   </subsection>
	/// </section>
	/// </xml>
	/// <ManualCoded/>
	[Serializable]
	[MapInheritance(MapInheritanceType.ParentTable)]
	public class StampPerson : Person, ISerializable, IXmlSerializable, IStampPersistBase {
		/// <summary>
		/// Link to the stamping decision for the person
		/// </summary>
		[Association(typeof(StampDecision))]
		public StampDecision StampDecision;
		/// <summary>
		/// Default Constructor
		/// </summary>
		public StampPerson() : base() { }
		/// <summary>
		/// Constructor with Session
		/// </summary>
		public StampPerson(Session session) : base(session) { }
		/// <summary>
		/// Constructor with option to init the Object
		/// </summary>
		public StampPerson(Session session, bool initialise) : base(session, initialise) { }
		/// <summary>
		/// Adds no fields of its own, so the base person data is all that is written; the
		/// StampDecision link is not added to the serialization info here.
		/// </summary>
		public virtual void GetObjectData(SerializationInfo info, StreamingContext ctxt) {
			base.GetObjectData(info, ctxt);
		}
		/// <summary>
		/// Constructor with Serialisation Info
		/// </summary> 
		public StampPerson(SerializationInfo info, StreamingContext ctxt) : base(info, ctxt) { }
		/// <summary>
		/// Returning null is the usual IXmlSerializable convention; the XML shape comes from
		/// ReadXml and WriteXml, not from a schema.
		/// </summary>
		public override XmlSchema GetSchema() {
			return null;
		}
		/// <summary>
		/// Reads only what the base person reads, so StampDecision is not restored from XML and
		/// stays unset after loading.
		/// </summary>
		public override void ReadXml(XmlReader reader) {
			base.ReadXml(reader);
		}
		/// <summary>
		/// Writes only the base person fields, which keeps output readable by ReadXml; the decision
		/// link is not written.
		/// </summary>
		public override void WriteXml(XmlWriter writer) {
			base.WriteXml(writer);
		}
	}
}
