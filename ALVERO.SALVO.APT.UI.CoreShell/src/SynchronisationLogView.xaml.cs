/*
 * Code-behind for a log user control whose output text box keeps scrolling to its newest text.
 */
namespace ALVERO.SALVO.APT.UI.CoreShell
{
    using ALVERO.SALVO.APT.UI.Core;
    using System.Windows;
    using System.Windows.Controls;




    /// <summary>
    /// Interaction logic for SynchronisationLogView.xaml
    /// </summary>
    public partial class SynchronisationLogView : System.Windows.Controls.UserControl
    {
        public SynchronisationLogView()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Runs on every change to the box's text, so after each update the last line stays visible
        /// as the text grows.
        /// </summary>
        private void outputTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            outputTextBox.ScrollToEnd();
        }
    }
    
   

}
