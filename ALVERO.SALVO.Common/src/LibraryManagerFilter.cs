using System.ComponentModel;

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// Base of the library manager's filter values (boolean, integer, date range): a notifying
    /// object with a name and an on/off switch.
    /// </summary>
    public class LibraryManagerFilter : ValidateAndNotifyObject
    {
        private string filterName;
        private bool isEnabled;

        public string FilterName
        {
            get { return filterName; }
            set { filterName = value; OnPropertyChanged(nameof(FilterName)); }
        }

        public bool IsEnabled
        {
            get { return isEnabled; }
            set { isEnabled = value; OnPropertyChanged(nameof(IsEnabled)); }
        }
    }
}
