using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using DevExpress.Xpo;
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.Stamp
{
    /// <summary>
    /// A pretty simple persisted data object describing who made changes to the decision and what was changed.
    /// </summary>
    [Serializable]
    [MapInheritance(MapInheritanceType.ParentTable)]
    public class StampDecisionAudit : DecisionAudit, IXmlSerializable, IStampPersistBase
    {
        // Reference to owning decision
        [Association(typeof(StampDecision))]
        public StampDecision StampDecision;

        #region Constructors

        /// <summary>
        /// XPO Constructor does nothing special.
        /// </summary>
        public StampDecisionAudit()
        { 
        }


        /// <summary>
        /// XPO Constructor creates a new decision audit item that has no values loaded.
        /// </summary>
        /// <param name="session"></param>
        public StampDecisionAudit(Session session) : base(session) { }

        /// <summary>
        /// XPO Constructor allows specific creation of or avoidance of initialising values.
        /// </summary>
        /// <param name="session"></param>
        /// <param name="initialise"></param>
        public StampDecisionAudit(Session session, bool initialise)
            : base(session, initialise)
        { }


        /// <summary>
        /// Main constructor to use when creating a new decision audit item.
        /// </summary>
        /// <param name="session"></param>
        /// <param name="auditType"></param>
        /// <param name="prevValue"></param>
        /// <param name="newValue"></param>
        /// <param name="user"></param>
        /// <param name="approver"></param>
        /// <param name="comment"></param>
        /// <param name="date"></param>
        /// <param name="isDefaultEntry"></param>
        public StampDecisionAudit(Session session, AuditFieldEnum auditType, string prevValue, string newValue, string user, string approver, string comment, DateTime? date, bool isDefaultEntry = false)
            : base(session, auditType, prevValue, newValue, user, approver, comment, date, isDefaultEntry)
        {
        }
        #endregion

        #region IXmlSerialisable Methods

        /// <summary>
        /// Required implementation of the IXmlSerializable interface, but this method is a no-op in SALVO.
        /// </summary>
        /// <returns></returns>
        public override XmlSchema GetSchema()
        {
            // No schema is supplied, so XmlSerializer relies entirely on ReadXml and WriteXml for
            // this type.
            return null;
        }


        /// <summary>
        /// Method to read the persisted Xml of the Stamp decision audit.
        /// </summary>
        /// <param name="reader"></param>
        public override void ReadXml(XmlReader reader)
        {
            // Adds no fields of its own, so reading defers wholly to the base decision audit; the
            // StampDecision association is not read from the XML here.
            base.ReadXml(reader);
        }


        /// <summary>
        /// Method to write the persisted Xml of the Stamp decision audit.
        /// </summary>
        /// <param name="writer"></param>
        public override void WriteXml(XmlWriter writer)
        {
            // Writes only what the base audit writes, so the owning StampDecision reference is not
            // part of the XML and must be restored by XPO association.
            base.WriteXml(writer);
        }
        #endregion
    }
}
