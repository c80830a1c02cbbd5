using System.ComponentModel;

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// A plain (not persistent) object that reports its property changes.
    /// </summary>
    public abstract class SimpleNotifyObject : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
