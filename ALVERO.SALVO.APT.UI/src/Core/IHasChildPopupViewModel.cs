namespace ALVERO.SALVO.APT.UI.Core
{
    // Used by VMs of child popups from tree (e.g. Optimisation Runs) to provide the host open/close service.
    public interface IHasChildPopupViewModel
    {
        /// <summary>
        /// The host uses these calls to open and close the child popup.
        /// </summary>
        void ShowPopup();
        void ClosePopup();
    }
}
