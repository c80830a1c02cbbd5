/*
 * Tests the licence utility's view model against the registry key and grant log owned by the
 * shared LicenceStore fixture. The constructor clears both, so every test starts with no licence
 * installed. Each test then runs one view-model action (refresh, file import, concurrency import
 * or create) and checks the status text it leaves. Most tests also check that nothing reached the
 * store. The collection attribute puts this class in the same non-parallel collection as the
 * licensing tests, so no two tests ever touch the key or the log at once.
 */
using System.IO;
using ALVERO.SALVO.LicenseUtility;
using ALVERO.SALVO.Licensing;
using ALVERO.SALVO.Utils;
using LANTENO.Utils.Identity.Properties;
using SALVO.Tests.Licensing;
using Xunit;

namespace SALVO.Tests.LicenseUtility
{
    [Collection("Licence store")]
    public class LicenseUtilityTests
    {
        /// <summary>
        /// Licences are encrypted with this code rather than the machine's own fingerprint, so this
        /// machine must refuse them as made for another machine.
        /// </summary>
        private const string OtherCode = "0000-0000-0000-0000-0000-0000-0000-0000";
        private readonly LicenceStore store;

        /// <summary>
        /// xUnit builds a new instance of the class for each test, while the fixture lives for the
        /// whole collection. Clearing here stops a licence written by one test from being read by
        /// the next.
        /// </summary>
        public LicenseUtilityTests(LicenceStore store)
        {
            this.store = store;
            store.Clear();
        }

        // An unnamed licence without modules: refused wherever it is opened.
        private static string EmptyLicenceFor(string code) => CryptoUtilities.Encrypt(new MachineLicenseContainer().ToXMLString(), code);

        [Theory]
        [InlineData(null, "No licence is installed on this machine.")]
        [InlineData("%%garbage%%", "The installed licence is refused: The licence is not valid - ")]
        public void RefreshReadsThisMachinesIdentificationAndLicence(string installed, string info)
        {
            // A null value leaves the licence value absent, which gives the "no licence" text. Any
            // other value is written raw as the installed licence.
            if (installed != null)
                store.Write(Settings.Default.LicenseKeyValueName, installed);
            var main = new LicenceUtilityMainViewModel { SelectedContent = new LicenseUtilityViewModel() };

            main.SelectedContent.RefreshViewCommand.Execute(null);

            // The identification must be eight groups of four upper-case hex digits and must equal
            // the hardware fingerprint. Neither case gives the machine the right to create
            // licences.
            Assert.Matches("^[0-9A-F]{4}(-[0-9A-F]{4}){7}$", main.SelectedContent.SystemInfo);
            Assert.Equal(HardwareInfo.GetHardwareFingerprint(), main.SelectedContent.SystemInfo);
            // StartsWith, because the refused text ends with a detail that depends on why the
            // licence could not be read.
            Assert.StartsWith(info, main.SelectedContent.CurrentLicenseInfo);
            Assert.False(main.SelectedContent.CanCreateLicenses);
        }

        [Theory]
        [InlineData("", "No licence given.")]
        [InlineData("%%garbage%%", "The licence is not valid - ")]
        [InlineData("for another machine", "The licence was not made for this machine.")]
        public void BadLicenceImportIsRefused(string licence, string reason)
        {
            // The temp file always exists, so the empty case reaches the import as empty content,
            // not as a missing file.
            var file = Path.GetTempFileName();
            File.WriteAllText(file, licence == "for another machine" ? EmptyLicenceFor(OtherCode) : licence);
            var vm = new LicenseUtilityViewModel();
            try
            {
                Assert.False(vm.ImportLicense(file));
            }
            finally
            {
                // The file is deleted in finally, so a failed assertion does not leave it behind.
                // The status message stays on the view model and is checked after the delete.
                File.Delete(file);
            }

            Assert.StartsWith("Licence not imported: " + reason, vm.StatusMessage);
            // A refused import must leave no value under the licence key.
            Assert.Null(RegistryUtilities.ReadFromRegistry(Settings.Default.LicenseKey, Settings.Default.LicenseKeyValueName));
        }

        [Theory]
        [InlineData("db-2", "Concurrency licence refused: The concurrency licence is not valid for this database.")]
        [InlineData(" ", "Concurrency licence refused: A database ID is required.")]
        public void ConcurrencyLicenceForAnotherDatabaseIsRefused(string databaseId, string message)
        {
            // The licence text is encrypted for "db-1", so "db-2" is a mismatch. A whitespace-only
            // ID gets its own message, separate from the mismatch one.
            var vm = new LicenseUtilityViewModel { DatabaseId = databaseId, DBLicenseText = CryptoUtilities.Encrypt(new DBConcurrentLicenseContainer().ToXMLString(), "db-1") };

            // Both cases must be refused and leave DBLicense unset.
            Assert.False(vm.ImportDBLicense(null));
            Assert.Null(vm.DBLicense);
            Assert.Equal(message, vm.StatusMessage);
        }

        [Fact]
        public void CreateWithoutTheIssuingRightMakesNoLicence()
        {
            var vm = new LicenseUtilityViewModel { NewLicenseName = "user", NewLicenseCode = OtherCode };
            // Every proposed licence is marked not revoked, so the only remaining obstacle is the
            // machine's missing right to issue.
            foreach (var license in vm.NewLicenses)
                license.Revoked = false;

            vm.CreateLicenseCommand.Execute(null);

            Assert.Null(vm.CreatedLicenseText);
            Assert.Equal("Licence not created: This machine is not licensed to create licences.", vm.StatusMessage);
            // A refused creation must not write the grant event log.
            Assert.False(File.Exists(store.LogPath));
        }
    }
}
