using DevExpress.Xpo;

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// A criterion by which asset groups are grouped in the library (made by the asset group
    /// context view, purged with the other deleted objects).
    /// </summary>
    public class AssetGroupCriteria : Model
    {
        private AssetGroup assetGroup;

        public AssetGroupCriteria()
        {
        }

        public AssetGroupCriteria(Session session) : base(session)
        {
        }

        [Association("AssetGroupGroupingCriteria")]
        public AssetGroup AssetGroup
        {
            get { return assetGroup; }
            set { SetPropertyValue(nameof(AssetGroup), ref assetGroup, value); }
        }
    }
}
