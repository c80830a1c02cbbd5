using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.Lifespan
{
    /// <summary>
    /// The choices made when a Lifespan decision is defined: whether there is a current asset,
    /// whether the new asset is like for like and whether the current asset may be refurbished.
    /// </summary>
    public class LifespanModuleOptions : ModuleOptions
    {
        private bool hasCurrentAsset = true;
        private bool likeForLike;
        private bool allowRefurbishedCurrentAsset;

        public bool HasCurrentAsset
        {
            get { return hasCurrentAsset; }
            set { hasCurrentAsset = value; OnPropertyChanged(nameof(HasCurrentAsset)); }
        }

        public bool LikeForLike
        {
            get { return likeForLike; }
            set { likeForLike = value; OnPropertyChanged(nameof(LikeForLike)); }
        }

        public bool AllowRefurbishedCurrentAsset
        {
            get { return allowRefurbishedCurrentAsset; }
            set { allowRefurbishedCurrentAsset = value; OnPropertyChanged(nameof(AllowRefurbishedCurrentAsset)); }
        }
    }
}
