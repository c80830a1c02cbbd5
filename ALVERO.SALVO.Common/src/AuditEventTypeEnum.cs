/*
 * Kinds of audit event, each with an explicit value. Undefined is -1, so a zero-initialised field
 * reads as UserLogIn rather than Undefined.
 */
namespace ALVERO.SALVO.Common
{
    using DevExpress.Xpo;
    using System.Xml.Serialization;

    public enum AuditEventTypeEnum
    {
        Undefined = -1,
        UserLogIn = 0,
        UserLogOut = 1,
        OpenDecision = 2,
        SaveDecision = 3,
        OpenBatch = 4,
        SaveBatch = 5,
        OpenSchedule = 6,
        SaveSchedule = 7,
        CalculateDecision = 8,
        CalculateBatch = 9,
        OpenStamp = 10,
        SaveStamp = 11
    }
}
