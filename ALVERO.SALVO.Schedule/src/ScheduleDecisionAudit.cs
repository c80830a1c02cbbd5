/*
 * Stores audit entries for schedule decisions as DecisionAudit rows in the parent class's table,
 * each linked to one ScheduleDecision through an XPO association. The constructors and XML members
 * all pass straight to DecisionAudit, so this type adds only the link field.
 */
using System;

using DevExpress.Xpo;
using DevExpress.Xpo.DB;

using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;

using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.Schedule
{
    [Serializable]
    [MapInheritance(MapInheritanceType.ParentTable)]
    public class ScheduleDecisionAudit : DecisionAudit, IXmlSerializable
    {
        #region Relations
        /// <summary>
        /// Holds the decision that owns this entry; it stays null until a decision is assigned.
        /// </summary>
        [Association(typeof(ScheduleDecision))]
        public ScheduleDecision ScheduleDecision;

        #region Auto-generated Defaults
        public ScheduleDecisionAudit() { }

        public ScheduleDecisionAudit(Session session) : base(session) { }

        public ScheduleDecisionAudit(Session session, bool initialise) : base(session, initialise) { }

        /// <summary>
        /// Builds a filled entry in one call; date may be null and isDefaultEntry defaults to
        /// false, both passed unchanged to DecisionAudit.
        /// </summary>
        public ScheduleDecisionAudit(Session session, AuditFieldEnum auditType, string prevValue, string newValue, string user, string approver, string comment, DateTime? date, bool isDefaultEntry = false) : base(session, auditType, prevValue, newValue, user, approver, comment, date, isDefaultEntry) { }

        public override XmlSchema GetSchema()
        {
            return null;
        }

        public override void ReadXml(XmlReader reader)
        {
            base.ReadXml(reader);
        }

        public override void WriteXml(XmlWriter writer)
        {
            base.WriteXml(writer);
        }
        #endregion
        #endregion
    }
}
