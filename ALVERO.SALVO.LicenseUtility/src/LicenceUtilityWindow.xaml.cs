using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Globalization;
using System.Windows.Markup;
using ALVERO.SALVO.LicenseUtility.Properties;

namespace ALVERO.SALVO.LicenseUtility
{
    /// <summary>
    /// Interaction logic for LicenceUtilityWindow.xaml
    /// </summary>
    public partial class LicenceUtilityWindow : Window
    {
        /// <summary>
        /// Builds the main view model and its single content view model, then binds the inner view
        /// directly so its bindings resolve before first render.
        /// </summary>
        public LicenceUtilityWindow()
        {
            this.InitializeComponent();

            // Insert code required on object creation below this point.
            // For localization support, you need to tag all UI elements
            // with a Uid.
            FrameworkElement.LanguageProperty.OverrideMetadata(
                typeof(FrameworkElement),
                new FrameworkPropertyMetadata(
                    XmlLanguage.GetLanguage(CultureInfo.CurrentCulture.IetfLanguageTag)));

            // The main view model becomes the window's data context; ContentRendered casts
            // DataContext back to this type, so it must stay the same.
            var mvm = new LicenceUtilityMainViewModel();
            DataContext = mvm;

            // instantiate the single content - the tabs are dynamically created from resources
            // this also ensures that the data context is set for each tab
            var luVm = new LicenseUtilityViewModel();
            // Must be assigned before ShowDebug is set below, which goes through SelectedContent.
            mvm.SelectedContent = luVm;

            // set data context now we have data bound the view
            licenceUtilityView.DataContext = luVm;

            // this shows & hides the grid containing the hidden button
            mvm.SelectedContent.ShowDebug = true;
        }

        /// <summary>
        /// Runs after first render so the window is visible while the hardware-based refresh blocks
        /// the UI thread under a wait cursor.
        /// </summary>
        private void LicenceUtilityWindow_ContentRendered(object sender, EventArgs e)
        {
            // update hardware based data
            this.Cursor = Cursors.Wait;
            ((LicenceUtilityMainViewModel)DataContext).SelectedContent.RefreshViewCommand.Execute(null);
            // If the refresh throws, the cursor stays on Wait.
            this.Cursor = Cursors.Arrow;
        }

        private void Window_Closed(object sender, EventArgs e)
        {
            // Persists user settings on close so changes survive the next start.
            Settings.Default.Save();
        }

        private void About_Click(object sender, RoutedEventArgs e)
        {
            var about = new LicenceUtilityAboutBox(this);
            about.ShowDialog();
        }
    }
}
