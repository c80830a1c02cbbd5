/*
 * Shows the about window over its owner, with the product name and version read from the executing
 * assembly; OK closes it.
 */
using System.Reflection;
using System.Windows;

namespace ALVERO.SALVO.LicenseUtility
{
    /// <summary>
    /// Interaction logic for LicenceUtilityAboutBox.xaml: the utility's name and version.
    /// </summary>
    public partial class LicenceUtilityAboutBox : Window
    {
        public LicenceUtilityAboutBox(Window owner)
        {
            this.InitializeComponent();
            Owner = owner;

            AssemblyName assembly = Assembly.GetExecutingAssembly().GetName();
            productTextBlock.Text = assembly.Name;
            // The "Version " prefix is fixed text, not looked up through translation.
            versionTextBlock.Text = "Version " + assembly.Version;
        }

        private void okButton_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
