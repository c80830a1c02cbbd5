/*
 * Hosts the view for an AsynchCommandController supplied through the AsynchCommandController
 * dependency property, and forwards its Close button to that controller's CloseWindow.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using Xceed.Wpf.Toolkit;
using System.Windows.Markup;






namespace ALVERO.SALVO.APT.UI.Core
{
    /// <summary>
    /// Interaction logic for AsynchCommandSimpleControl.xaml
    /// </summary>
    public partial class AsynchCommandSimpleControl : UserControl, INotifyPropertyChanged
    {

        /// <summary>
        /// Plain property with a null default, not two-way by default; the control does nothing
        /// with it until a value is set.
        /// </summary>
        public static DependencyProperty AsynchCommandControllerProperty = DependencyProperty.Register("AsynchCommandController", typeof(AsynchCommandController), typeof(AsynchCommandSimpleControl), new PropertyMetadata(null));

        public AsynchCommandSimpleControl()
        {
            InitializeComponent();
        }

        public AsynchCommandController AsynchCommandController
        {
            get { return (AsynchCommandController)GetValue(AsynchCommandControllerProperty); }
            set { SetValue(AsynchCommandControllerProperty, value); }
        }

        /// <summary>
        /// Hides the progress, as a run that keeps its window open on completion leaves it.
        /// </summary>
        private void Close_Click(object sender, RoutedEventArgs e)
        {
            // The null-conditional call makes Close a no-op while no controller is assigned.
            AsynchCommandController?.CloseWindow();
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged for the given name, reading the handler once so the null check
        /// and the call see the same delegate.
        /// </summary>
        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }


    }

}
