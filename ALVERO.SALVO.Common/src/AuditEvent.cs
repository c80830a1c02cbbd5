using System;
using DevExpress.Xpo;

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// One entry of the audit log: who did what (log in, open, save, calculate ...) from which
    /// system, in which session, on which module and reference. SALVODbUtilities.WriteLog adds
    /// one per event.
    /// </summary>
    public class AuditEvent : Model
    {
        public AuditEvent()
        {
        }

        public AuditEvent(Session session) : base(session)
        {
        }

        public AuditEvent(Session session, string clientSystemId, string userName, Guid? sessionId, AuditEventTypeEnum eventType, ModuleTypeEnum module, string reference) : base(session)
        {
            ClientSystemId = clientSystemId;
            UserName = userName;
            SessionId = sessionId;
            EventType = eventType;
            Module = module;
            Reference = reference;
            EventTime = CommonUtilities.GetCurrentTime();
        }

        public string ClientSystemId { get; set; }

        public string UserName { get; set; }

        public Guid? SessionId { get; set; }

        public AuditEventTypeEnum EventType { get; set; }

        public ModuleTypeEnum Module { get; set; }

        public string Reference { get; set; }

        public DateTime EventTime { get; set; }

        /// <summary>
        /// Stores the event with its session's next commit.
        /// </summary>
        public void SaveEvent()
        {
            Save();
        }
    }
}
