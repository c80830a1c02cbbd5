using DevExpress.Xpo;

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// A default setting stored for a user, purged with the other deleted objects.
    /// </summary>
    public class UserDefaultSetting : Model
    {
        public UserDefaultSetting()
        {
        }

        public UserDefaultSetting(Session session) : base(session)
        {
        }
    }
}
