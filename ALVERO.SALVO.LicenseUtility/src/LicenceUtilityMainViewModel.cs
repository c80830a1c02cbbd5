/*
 * A bindable holder for one LicenseUtilityViewModel. A bound window can swap its content by
 * assigning SelectedContent, which raises PropertyChanged.
 */
using System.ComponentModel;

namespace ALVERO.SALVO.LicenseUtility
{
    /// <summary>
    /// The licence utility window's view model: holds the single content view model.
    /// </summary>
    public class LicenceUtilityMainViewModel : INotifyPropertyChanged
    {
        private LicenseUtilityViewModel selectedContent;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The null-conditional call skips raising when nothing is subscribed. The method is
        /// public, so callers outside the setter can also announce a change.
        /// </summary>
        public void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public LicenseUtilityViewModel SelectedContent
        {
            get
            {
                return selectedContent;
            }
            set
            {
                // Compared by reference, so assigning the same instance, or null over null, raises
                // no notification.
                if (selectedContent != value)
                {
                    selectedContent = value;
                    OnPropertyChanged("SelectedContent");
                }
            }
        }
    }
}
