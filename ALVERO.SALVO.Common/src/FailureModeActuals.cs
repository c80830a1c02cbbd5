using DevExpress.Xpo;

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// Recorded actuals of a failure mode, kept beside the failure modes and purged with the other
    /// deleted objects.
    /// </summary>
    public class FailureModeActuals : Model
    {
        public FailureModeActuals()
        {
        }

        public FailureModeActuals(Session session) : base(session)
        {
        }
    }
}
