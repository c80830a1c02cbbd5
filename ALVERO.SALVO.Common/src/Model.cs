using DevExpress.Xpo;

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// Persistent model object: a SimpleModel. Maps to no table of its own.
    /// </summary>
    [NonPersistent]
    [System.Serializable]
    public abstract class Model : SimpleModel
    {
        protected Model()
        {
        }

        protected Model(Session session)
            : base(session)
        {
        }
    }
}
