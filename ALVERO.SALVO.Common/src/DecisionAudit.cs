/*
 * Holds one audit entry for a decision field change: the field, its previous and new values, the
 * user, the approver, a comment, a date and a default-entry flag. Each constructor except the
 * parameterless one attaches the object to an XPO Session through the Model base. The
 * DecisionVersion and InventoryOptimiserBatch fields link an entry to its owner. WriteXml and
 * ReadXml turn the value fields into and back from XML elements through XmlSerializerExtension,
 * and both sides use the same element names.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using DevExpress.Xpo;

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// Audit record of one decision field change, persisted through XPO and also serialisable to
    /// XML.
    /// </summary>
    public class DecisionAudit : Model, IXmlSerializable
    {
        #region Constructors

        /// <summary>
        /// Gives XmlSerializer the public parameterless constructor it needs to create an instance
        /// before calling ReadXml, so this instance has no session.
        /// </summary>
        public DecisionAudit()
        {
            
        }

        public DecisionAudit(Session session) : base(session)
        {
        }

        /// <summary>
        /// The initialise flag is ignored.
        /// </summary>
        public DecisionAudit(Session session, bool initialise) : base(session)
        {
        }

        /// <summary>
        /// Leaves Approver and Comment unset, so both keep their default values.
        /// </summary>
        public DecisionAudit(Session session, AuditFieldEnum auditType, string prevValue, string newValue, string user, DateTime? date, bool isDefaultEntry = false) : base(session)
        {
            AuditType = auditType;
            PreviousValue = prevValue;
            NewValue = newValue;
            User = user;
            AuditDate = date;
            IsDefaultEntry = isDefaultEntry;
        }

        public DecisionAudit(Session session, AuditFieldEnum auditType, string prevValue, string newValue, string user, string approver, string comment, DateTime? date, bool isDefaultEntry = false) : base(session)
        {
            AuditType = auditType;
            PreviousValue = prevValue;
            NewValue = newValue;
            User = user;
            // Approver is cut to 100 characters; a 120-character name keeps its first 100.
            Approver = approver?.Length > 100 ? approver.Substring(0, 100) : approver;
            Comment = comment;
            AuditDate = date;
            IsDefaultEntry = isDefaultEntry;
        }

        /// <summary>
        /// Copies every value field into a new session but not the DecisionVersion or
        /// InventoryOptimiserBatch associations.
        /// </summary>
        public DecisionAudit(Session session, DecisionAudit other) : base(session)
        {
            AuditType = other.AuditType;
            PreviousValue = other.PreviousValue;
            NewValue = other.NewValue;
            Approver = other.Approver;
            User = other.User;
            Comment = other.Comment;
            AuditDate = other.AuditDate;
            IsDefaultEntry = other.IsDefaultEntry;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// No constructor sets either association, and the copy constructor does not carry them
        /// over, so the caller must link a new or copied entry to its owner.
        /// </summary>
        [Association]
        public DecisionVersion DecisionVersion;

        [Association]
        public InventoryOptimiserBatch InventoryOptimiserBatch;

        public AuditFieldEnum AuditType { get; set; }

        public string PreviousValue { get; set; }

        public string NewValue { get; set; }

        public string Approver { get; set; }

        public string User { get; set; }

        /// <summary>
        /// Only Comment has unlimited size; the other string properties use XPO's default column
        /// size.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        public string Comment { get; set; }

        public DateTime? AuditDate { get; set; }

        public bool IsDefaultEntry { get; set; }

        #endregion

        #region Public Methods

        public virtual System.Xml.Schema.XmlSchema GetSchema()
        {
            // Returns no schema, so serialisation depends only on ReadXml and WriteXml.
            return null;
        }

        /// <summary>
        /// AuditType is read last, so XML written without it still reads and keeps the default.
        /// </summary>
        public virtual void ReadXml(XmlReader reader)
        {
            // Reads nothing unless the reader is positioned on an element.
            if (reader.MoveToContent() != XmlNodeType.Element) return;
            PreviousValue = XmlSerializerExtension.ReadString(reader, @"PreviousValue", "");
            NewValue = XmlSerializerExtension.ReadString(reader, @"NewValue", "");
            // Unlike the constructor, this path does not cut Approver, so a value longer than 100
            // characters from XML is kept whole.
            Approver = XmlSerializerExtension.ReadString(reader, @"Approver", "");
            User = XmlSerializerExtension.ReadString(reader, @"User", "");
            Comment = XmlSerializerExtension.ReadString(reader, @"Comment", "");
            AuditDate = XmlSerializerExtension.ReadNullableDate(reader, @"AuditDate");
            IsDefaultEntry = XmlSerializerExtension.ReadBoolean(reader, @"IsDefaultEntry", false);
            // WriteXml stores AuditType as its integer value, and ReadEnum is given the enum type
            // to turn that element back into an AuditFieldEnum.
            AuditType = XmlSerializerExtension.ReadEnum(reader, typeof(AuditFieldEnum), @"AuditType", AuditType);
        }

        public virtual void WriteXml(XmlWriter writer)
        {
            // These element names must match the names ReadXml looks up, so renaming one side
            // means changing the other as well.
            XmlSerializerExtension.Write(writer, @"PreviousValue", PreviousValue);
            XmlSerializerExtension.Write(writer, @"NewValue", NewValue);
            XmlSerializerExtension.Write(writer, @"Approver", Approver);
            XmlSerializerExtension.Write(writer, @"User", User);
            XmlSerializerExtension.Write(writer, @"Comment", Comment);
            // AuditDate may be null here, and ReadXml reads it back with ReadNullableDate.
            XmlSerializerExtension.Write(writer, @"AuditDate", AuditDate);
            XmlSerializerExtension.Write(writer, @"IsDefaultEntry", IsDefaultEntry);
            XmlSerializerExtension.Write(writer, @"AuditType", (int)AuditType);
        }

        #endregion
    }
}
