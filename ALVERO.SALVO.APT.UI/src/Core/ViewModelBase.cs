using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Threading;

namespace ALVERO.SALVO.APT.UI.Core
{
    /// <summary>
    /// Base of the program's view models: change notification, the caption shown on the view's
    /// tab and the save icon that the tab shows. Dispose lets a view model let go of what it holds
    /// when its view closes.
    /// </summary>
    public class ViewModelBase : INotifyPropertyChanged, IDisposable
    {
        private string headerCaption;

        public ViewModelBase()
        {
            UIDispatcher = Application.Current?.Dispatcher ?? Dispatcher.CurrentDispatcher;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The dispatcher of the UI thread: work off that thread that touches bound values is sent
        /// through it.
        /// </summary>
        public Dispatcher UIDispatcher { get; protected set; }

        /// <summary>
        /// The caption shown for the view model (tab header, pane title).
        /// </summary>
        public virtual string HeaderCaption
        {
            get { return headerCaption; }
            set
            {
                if (headerCaption != value)
                {
                    headerCaption = value;
                    OnPropertyChanged(nameof(HeaderCaption));
                }
            }
        }

        /// <summary>
        /// The icon of the save button; a view model with nothing to save shows none.
        /// </summary>
        public virtual string SaveIcon
        {
            get { return null; }
        }

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        protected void RaisePropertyChanged(string propertyName)
        {
            OnPropertyChanged(propertyName);
        }

        /// <summary>
        /// Raises the change of the property the expression reads, e.g. () => Name.
        /// </summary>
        protected void RaisePropertyChanged<T>(Expression<Func<T>> property)
        {
            OnPropertyChanged(((MemberExpression)property.Body).Member.Name);
        }

        protected void OnPropertyChanged<T>(Expression<Func<T>> property)
        {
            RaisePropertyChanged(property);
        }

        /// <summary>
        /// Set once Dispose has run; the views test it on unloading to release their controls.
        /// </summary>
        public bool isDisposed;

        public virtual void Dispose()
        {
            isDisposed = true;
        }
    }
}
