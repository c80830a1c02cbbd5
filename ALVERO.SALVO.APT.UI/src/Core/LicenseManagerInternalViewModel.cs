/*
 * View model for the internal License Manager screen. It sets a translated header caption when
 * constructed and reports whether the app runs standalone by reading the static flag on
 * LicenseManagerLimitedView.
 */
using ALVERO.SALVO.Common;
using ALVERO.SALVO.APT.UI.Core.Properties;
using ALVERO.SALVO.Licensing;
using ALVERO.SALVO.Utils;
using System.Windows;

namespace ALVERO.SALVO.APT.UI.Core
{
    public class LicenseManagerInternalViewModel : ViewModelBase
    {
        #region Constructors

        public LicenseManagerInternalViewModel()
        {
            HeaderCaption = TranslationManager.NeedsTranslation("License Manager");
        }
        #endregion

        #region Fields
        bool runningStandalone { get; set; } = false;
        #endregion

        #region Properties
        public bool RunningStandalone
        {
            get
            {
                return LicenseManagerLimitedView.isLM;
            }
        }
        #endregion

    }

}
