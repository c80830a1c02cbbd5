/*
 * Code-behind for a WPF user control that moves keyboard focus from a combo box to the refresh
 * button when Enter is released.
 */
using System.Windows.Controls;
using System.Windows.Input;

namespace ALVERO.SALVO.APT.UI.Core
{
    /// <summary>
    /// Interaction logic for DatabaseConfigurationView.xaml
    /// </summary>
    public partial class DatabaseConfigurationView : UserControl
    {
        public DatabaseConfigurationView()
        {
            InitializeComponent();
        }

        private void ComboBox_KeyUp(object sender, KeyEventArgs e)
        {
            // Only Return reacts, and the event is not marked handled.
            if (e.Key == Key.Return)
            {
                refreshButton.Focus();
            }
        }
    }
}
