/*
 * Code-behind for a license utility panel that lets the user send a hardware fingerprint through a
 * mail link stored in settings. It also shows an enterprise popup when the enterprise defaults
 * report managed mode. The email button's enabled state is set once in the constructor from the
 * stored setting, and the popup opens on its own Loaded event and closes only through its button.
 */
using System;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Licensing;
using ALVERO.SALVO.LicenseUtility.Properties;
using Process = System.Diagnostics.Process;

namespace ALVERO.SALVO.LicenseUtility
{
    /// <summary>
    /// Interaction logic for DBLicenseUtilityView.xaml
    /// </summary>
    public partial class DBLicenseUtilityView : UserControl
    {
        public DBLicenseUtilityView()
        {
            this.InitializeComponent();

            // Insert code required on object creation below this point.
            systemInfoTextBox.FontSize = systemInfoLabel.FontSize + 4d;

            // A bare "mailto:?" has no recipient, so it counts as unset, like an empty value.
            emailButton.IsEnabled = !string.IsNullOrEmpty(Settings.Default.Email) && !"mailto:?".Equals(Settings.Default.Email);
        }

        private void emailButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The fingerprint is appended as raw text after " SI:" to the configured link,
                // which is then opened by its default handler.
                Process.Start(Settings.Default.Email + " SI:" + HardwareInfo.GetHardwareFingerprint());
            }
            catch (Exception)
            {
                // ignore errors when user doesn't have a mail client associated with their mail links
            }

        }

        public bool IsEnterpriseManaged
        {
            get
            {
                return DefaultManager.EnterpriseDefaults.IsEnterpriseManaged;
            }
        }

        private void Popup_Loaded(object sender, RoutedEventArgs e)
        {
            if (IsEnterpriseManaged)
            {
                EnterprisePopup.IsOpen = true;
            }
        }

        private void ClosePopupButton_Click(object sender, RoutedEventArgs e)
        {
            EnterprisePopup.IsOpen = false;
        }
    }
}
