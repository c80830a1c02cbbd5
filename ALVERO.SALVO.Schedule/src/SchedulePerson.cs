/*
 * Stores a Person in the parent class's table, linked to one ScheduleDecision by an XPO
 * association. Binary serialization goes through the GetObjectData and SerializationInfo
 * constructor pair, and XML through IXmlSerializable, all forwarding unchanged to Person.
 */
using System;

using DevExpress.Xpo;
using DevExpress.Xpo.DB;

using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;

using System.Runtime.Serialization;

using ALVERO.SALVO.Common;
using ALVERO.SALVO.Maintenance;

namespace ALVERO.SALVO.Schedule
{
    [Serializable]
    [MapInheritance(MapInheritanceType.ParentTable)]
    public class SchedulePerson : Person, ISerializable, IXmlSerializable
    {
        #region Relations
        [Association(typeof(ScheduleDecision))]
        public ScheduleDecision ScheduleDecision;

        #region Auto-generated
        /// <summary>
        /// XmlSerializer needs this public parameterless constructor to create an instance before
        /// ReadXml runs.
        /// </summary>
        public SchedulePerson() { }

        public SchedulePerson(Session session) : base(session) { }

        public SchedulePerson(Session session, bool initialise) : base(session, initialise) { }

        /// <summary>
        /// Virtual so subclasses can add entries; this level adds none, so the ScheduleDecision
        /// link is not written here.
        /// </summary>
        public virtual void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            base.GetObjectData(info, ctxt);
        }

        /// <summary>
        /// Rebuilds the object from the entries GetObjectData wrote; the two must stay matched.
        /// </summary>
        public SchedulePerson(SerializationInfo info, StreamingContext ctxt) : base(info, ctxt) { }

        /// <summary>
        /// Custom XML Serialzation
        /// </summary>
        /// <returns></returns>
        public override XmlSchema GetSchema() { return null; }

        /// <summary>
        /// Custom XML Serialzation
        /// </summary>
        /// <param name="reader"></param>
        public override void ReadXml(XmlReader reader)
        {
            base.ReadXml(reader);
        }

        /// <summary>
        /// Custom XML Serialzation
        /// </summary>
        /// <param name="writer"></param>
        public override void WriteXml(XmlWriter writer)
        {
            base.WriteXml(writer);
        }
        #endregion
        #endregion
    }
}
