using System.ComponentModel;

namespace ALVERO.SALVO.APT.UI.Core
{
    /// <summary>
    /// A plain object shown in the views (result rows, chart rows) that reports its property
    /// changes.
    /// </summary>
    public class ObservableObject : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
