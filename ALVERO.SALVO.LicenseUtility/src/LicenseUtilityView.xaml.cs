/*
 * Code-behind that follows the LicenseUtilityViewModel set as DataContext and copies its state
 * into controls the model does not bind. A DataContext change moves the PropertyChanged
 * subscription to the new model and repaints the concurrency licence rows. Later DBLicense or
 * SystemInfo changes repaint the rows again, and CreatedLicenseText changes switch the save
 * button. The buttons open file dialogs. They either hand the chosen path to the model's import
 * commands or write the created licence text to disk.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using ALVERO.SALVO.Licensing.Models;
using Microsoft.Win32;

namespace ALVERO.SALVO.LicenseUtility
{
    /// <summary>
    /// Interaction logic for LicenseUtilityView.xaml
    /// </summary>
    public partial class LicenseUtilityView : UserControl
    {
        /// <summary>
        /// The model currently subscribed to, kept so its handler can be removed when DataContext
        /// changes again.
        /// </summary>
        private LicenseUtilityViewModel lvm;

        public LicenseUtilityView()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Follows the view model so the concurrency licence view and the save button show its
        /// state.
        /// </summary>
        private void control_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Detaching from the old model first stops a replaced view model from still repainting
            // this view.
            if (lvm != null)
                lvm.PropertyChanged -= Lvm_PropertyChanged;
            lvm = DataContext as LicenseUtilityViewModel;
            if (lvm != null)
                lvm.PropertyChanged += Lvm_PropertyChanged;
            // Called even when the new DataContext is not a LicenseUtilityViewModel. The rows are
            // then cleared rather than left showing the previous model's licence.
            ShowDBLicense();
        }

        private void Lvm_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(LicenseUtilityViewModel.DBLicense):
                case nameof(LicenseUtilityViewModel.SystemInfo):
                    ShowDBLicense();
                    break;
                case nameof(LicenseUtilityViewModel.CreatedLicenseText):
                    // The button is enabled only while there is non-empty text to write.
                    saveLicenseButton.IsEnabled = !string.IsNullOrEmpty(lvm.CreatedLicenseText);
                    break;
            }
        }

        /// <summary>
        /// Fills the concurrency licence view's module rows from the checked licence: a module is
        /// ticked when its licence is in date.
        /// </summary>
        private void ShowDBLicense()
        {
            var view = dbLicenseUtilityView;
            // Each tuple ties a module to its tick box, expiry box and maximum-users box in the
            // concurrency licence view. A module not listed here is never shown.
            var rows = new (ModulesEnum Module, CheckBox Licensed, TextBox Expiry, TextBox MaxUsers)[]
            {
                (ModulesEnum.Inspection, view.inspectionCheckBox, view.inspectionExpTextBox, view.inspectionMaxUsersTextBox),
                (ModulesEnum.Maintenance, view.maintenanceCheckBox, view.maintenanceExpTextBox, view.maintenanceMaxUsersTextBox),
                (ModulesEnum.Project, view.projectCheckBox, view.projectExpTextBox, view.projectMaxUsersTextBox),
                (ModulesEnum.Lifespan, view.lifespanCheckBox, view.lifespanExpTextBox, view.lifespanMaxUsersTextBox),
                (ModulesEnum.InventoryOptimiser, view.invOptCheckBox, view.invOptExpTextBox, view.invOptMaxUsersTextBox),
                (ModulesEnum.Schedule, view.scheduleCheckBox, view.scheduleExpTextBox, view.scheduleMaxUsersTextBox),
                (ModulesEnum.StAMP, view.stampCheckBox, view.stampExpTextBox, view.stampMaxUsersTextBox),
                (ModulesEnum.InspectionBatch, view.inspectionBatchCheckBox, view.inspectionBatchExpTextBox, view.inspectionBatchMaxUsersTextBox),
                (ModulesEnum.MaintenanceBatch, view.maintenanceBatchCheckBox, view.maintenanceBatchExpTextBox, view.maintenanceBatchMaxUsersTextBox),
                (ModulesEnum.ProjectBatch, view.projectBatchCheckBox, view.projectBatchExpTextBox, view.projectBatchMaxUsersTextBox),
                (ModulesEnum.LifespanBatch, view.lifespanBatchCheckBox, view.lifespanBatchExpTextBox, view.lifespanBatchMaxUsersTextBox),
                (ModulesEnum.InventoryOptimiserBatch, view.invOptBatchCheckBox, view.invOptBatchExpTextBox, view.invOptBatchMaxUsersTextBox),
            };

            // Null when there is no model or no loaded concurrency licence. Every row then gets no
            // licence, an InDate result for null, and blank text.
            var licenses = lvm?.DBLicense?.Licenses;
            foreach (var row in rows)
            {
                // Revoked entries are skipped. If a module appears more than once, the last live
                // entry in the list wins. When none exists, license is null and that null goes to
                // InDate.
                ClientLicense license = licenses?.LastOrDefault(l => l.Module == row.Module && !l.Revoked);
                row.Licensed.IsChecked = LicenseUtilityViewModel.InDate(license);
                // Formatted with the current culture's short date pattern, so the same expiry
                // reads differently on differently configured machines.
                row.Expiry.Text = license?.ExpiryDate.ToShortDateString() ?? "";
                row.MaxUsers.Text = license?.MaxConcurrentUsers.ToString() ?? "";
            }
            view.systemInfoTextBox.Text = lvm?.SystemInfo ?? "";
        }

        private void importLicenseButton_Click(object sender, RoutedEventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog { Filter = "License Files (*.lic)|*.lic|All Files (*.*)|*.*" };
            // ShowDialog returns a nullable bool, so a cancel (false) or a null result skips the
            // import. Execute is called directly with the chosen path.
            if (lvm != null && dlg.ShowDialog() == true)
                lvm.ImportLicenseCommand.Execute(dlg.FileName);
        }

        private void importDBLicenseButton_Click(object sender, RoutedEventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog { Filter = "Concurrency License Files (*.dbl)|*.dbl|All Files (*.*)|*.*" };
            if (lvm != null && dlg.ShowDialog() == true)
                lvm.ImportDBLicenseCommand.Execute(dlg.FileName);
        }

        /// <summary>
        /// Writes the created licence: .dbl for a concurrency licence, .lic for a machine licence.
        /// </summary>
        private void saveLicenseButton_Click(object sender, RoutedEventArgs e)
        {
            // Returns before any dialog opens when there is no model or nothing has been created.
            if (lvm == null || string.IsNullOrEmpty(lvm.CreatedLicenseText)) return;

            SaveFileDialog dlg = new SaveFileDialog { FileName = lvm.NewLicenseName ?? "" };
            // The flag picks the only filter offered and the extension added when the user types a
            // name without one.
            if (lvm.NewLicenseIsDBConcurrency)
            {
                dlg.Filter = "Concurrency License Files (*.dbl)|*.dbl";
                dlg.DefaultExt = ".dbl";
            }
            else
            {
                dlg.Filter = "License Files (*.lic)|*.lic";
                dlg.DefaultExt = ".lic";
            }

            if (dlg.ShowDialog() == true)
            {
                try
                {
                    // Overwrites any existing file at that path. A failure, such as a denied or
                    // invalid path, is reported in a message box and nothing else changes.
                    File.WriteAllText(dlg.FileName, lvm.CreatedLicenseText);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Unable to save the licence - " + ex.Message, "Licence not saved");
                }
            }
        }
    }
}
