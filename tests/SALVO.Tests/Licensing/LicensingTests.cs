/*
 * Provides the shared licence-store fixture and the licensing tests that use it. The tests cover
 * refusing grants and machine licences not made for this machine, the limited grant manager's
 * reading of its issued-licence event log, and the date, module, seat and user limits of a grant.
 * LicenceStore points the settings' licence key at a fresh per-run registry key and moves the real
 * grant log aside, so tests read and write only their own data. The key setting and the log path
 * are process-wide, so the collection definition shares one fixture among all classes in the
 * collection and runs them one at a time.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using ALVERO.SALVO.Licensing;
using ALVERO.SALVO.Licensing.Models;
using ALVERO.SALVO.Utils;
using LANTENO.Utils.Identity.Properties;
using Microsoft.Win32;
using Xunit;

namespace SALVO.Tests.Licensing
{
    /// <summary>
    /// Points the licence registry key at a key of its own and moves any existing grant event log
    /// aside for the run, putting it back afterwards.
    /// </summary>
    public sealed class LicenceStore : IDisposable
    {
        /// <summary>
        /// The GUID suffix gives each run its own key, so a key left over from an interrupted run
        /// is never read.
        /// </summary>
        public readonly string Key = @"Software\ALVERO\SALVO.Tests." + Guid.NewGuid().ToString("N");
        /// <summary>
        /// The grant log's path is fixed under the local application data folder and cannot be
        /// redirected. The fixture moves the real file aside instead.
        /// </summary>
        public readonly string LogPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "ALVERO", "Data", "dstll.dat");
        private readonly string saved, folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "ALVERO");
        /// <summary>
        /// keyExisted is read in a field initializer and folderExisted in the constructor, both
        /// before anything is written. Dispose therefore removes the parent key and the folder only
        /// when this run created them.
        /// </summary>
        private readonly bool folderExisted, keyExisted = RegistryUtilities.HasRegistryKey(@"Software\ALVERO");

        public LicenceStore()
        {
            // Points the settings' licence key at the run's own key, the same key that Clear
            // deletes and Write fills.
            Settings.Default["LicenseKey"] = Key;
            folderExisted = Directory.Exists(folder);
            saved = LogPath + ".testsaved";
            // The real log is moved, not copied, so the tests start with no log; Dispose moves it
            // back.
            if (File.Exists(LogPath))
                File.Move(LogPath, saved);
        }

        public void Clear()
        {
            // Passing false means a missing key is not an error, so Clear can run before anything
            // has been written.
            Registry.CurrentUser.DeleteSubKeyTree(Key, false);
            File.Delete(LogPath);
        }

        public void Write(string valueName, string value)
        {
            var sb = new StringBuilder();
            // The message builder is required by the call and is not read afterwards.
            RegistryUtilities.WriteToRegistry(Key, valueName, value, ref sb, false);
        }

        public void Dispose()
        {
            // Clear deletes the test log first, so the saved file can be moved back onto a free
            // path; File.Move does not overwrite an existing file.
            Clear();
            if (File.Exists(saved))
                File.Move(saved, LogPath);
            else if (!folderExisted)
                Directory.Delete(folder, true);
            if (!keyExisted)
                Registry.CurrentUser.DeleteSubKeyTree(@"Software\ALVERO", false);
        }
    }

    /// <summary>
    /// DisableParallelization stops this collection from running alongside any other test
    /// collection.
    /// </summary>
    [CollectionDefinition("Licence store", DisableParallelization = true)]
    public class LicenceStoreCollection : ICollectionFixture<LicenceStore> { }

    [Collection("Licence store")]
    public class LicensingTests
    {
        private readonly LicenceStore store;

        public LicensingTests(LicenceStore store)
        {
            this.store = store;
            store.Clear();
        }

        /// <summary>
        /// Builds a licence for "user" with one module, active from today for a year.
        /// </summary>
        private static MachineLicenseContainer Licence(ModulesEnum module) =>
            new MachineLicenseContainer { Name = "user", Licenses = { new ClientLicense { Module = module, ActivationDate = DateTime.Today, ExpiryDate = DateTime.Today.AddYears(1) } } };

        [Theory]
        [InlineData("not a grant")]
        [InlineData("made for another machine")]
        public void GrantNotMadeForThisMachineIsRefused(string kind)
        {
            // The second case encrypts an empty grant for a code other than this machine's
            // fingerprint.
            var text = kind == "not a grant" ? "%%garbage%%" : CryptoUtilities.Encrypt(new LimitedGrantLicenseContainer().ToXMLString(), "0000-0000-0000-0000-0000-0000-0000-0000");
            var sb = new StringBuilder();
            LimitedLicenseManager.ImportLicense(text, ref sb);

            LimitedGrantLicenseContainer grant = null;
            // The unreadable text may make the fetch throw FormatException instead of returning
            // null. Either outcome counts as no grant.
            try { grant = LimitedLicenseManager.FetchLimitedGrantLicense(); } catch (FormatException) { }
            Assert.Null(grant);
        }

        [Fact]
        public void WithoutGrantNoModuleIsIssuable()
        {
            // Starts from a reset grant, so the new manager finds none.
            LimitedLicenseManager.ResetGrantLicense(true);
            var manager = new LimitedLicenseManager();

            Assert.False(manager.HasGrant);
            Assert.False(manager.IsDegraded);
            // No module in the enum may be issuable, and Lifespan's status text must report it as
            // not available.
            Assert.DoesNotContain(Enum.GetValues(typeof(ModulesEnum)).Cast<ModulesEnum>(), m => manager.LimitedLicenseState.HasModule(m));
            Assert.Equal("ALVERO Lifespan Evaluator not available.", manager.LimitedLicenseState.GetStatus(ModulesEnum.Lifespan, false, false));
        }

        [Theory]
        [InlineData("none", false)]
        [InlineData("edited", true)]
        [InlineData("swapped for an older log", true)]
        [InlineData("emptied", true)]
        public void TamperedEventLogLocksIssuing(string tamper, bool degraded)
        {
            var first = new LimitedLicenseManager();
            // Two revocations are recorded through the same manager. The log text saved between
            // them is used for the rollback case, which restores a log that was valid earlier.
            Assert.True(first.RecordRevokeUserLicense("SI-1", Licence(ModulesEnum.Lifespan)));
            var older = File.ReadAllText(store.LogPath);
            Assert.True(first.RecordRevokeUserLicense("SI-2", Licence(ModulesEnum.Lifespan)));

            if (tamper == "edited")
                File.WriteAllText(store.LogPath, Regex.Replace(File.ReadAllText(store.LogPath), @"""CipherText"":\[(\d+)", m => "\"CipherText\":[" + (int.Parse(m.Groups[1].Value) + 1) % 256));
            else if (tamper == "swapped for an older log")
                File.WriteAllText(store.LogPath, older);
            else if (tamper == "emptied")
                File.WriteAllText(store.LogPath, "");

            // A fresh manager rereads the log. Only the untouched log leaves it not degraded. A
            // degraded manager refuses user issues, concurrency issues and further recording
            // alike.
            var manager = new LimitedLicenseManager();
            Assert.Equal(degraded, manager.IsDegraded);
            Assert.Equal(!degraded, manager.CanCreateUserLicense("SI-3", Licence(ModulesEnum.Lifespan), out string reason));
            Assert.Equal(!degraded, manager.CanCreateDBConcurrencyLicense(new DBConcurrentLicenseContainer { Name = "db" }, out reason));
            Assert.Equal(!degraded, manager.RecordRevokeUserLicense("SI-3", Licence(ModulesEnum.Lifespan)));
            if (degraded)
            {
                Assert.StartsWith("Grant degraded", reason);
                // An unlock with a made-up code fails, and a brand-new manager still reads the log
                // as degraded.
                Assert.False(manager.AttemptUnlock(manager.GetDegradedUnlockCode(), "AAAAAAAA", TimeSpan.FromDays(1)));
                Assert.True(new LimitedLicenseManager().IsDegraded);
            }
        }

        [Theory]
        [InlineData(ModulesEnum.Lifespan, 10, 300, 1, true)]
        [InlineData(ModulesEnum.Lifespan, 10, 400, 1, false)]   // expires after the grant
        [InlineData(ModulesEnum.Maintenance, 10, 300, 1, false)] // module not granted
        [InlineData(ModulesEnum.Lifespan, 10, 300, 2, false)]   // no seat left
        [InlineData(ModulesEnum.Lifespan, 2, 300, 1, false)]    // starts before the grant
        public void IssueOutsideTheGrantIsRefused(ModulesEnum module, int activationDays, int expiryDays, int active, bool allowed)
        {
            // The grant covers Lifespan only, from day 5 to day 365, with two seats. Days 10 to
            // 300 with one seat taken fit the grant. Expiry on day 400 is past 365, activation on
            // day 2 is before 5, and two active users fill both seats.
            var grant = new LimitedGrantStatus
            {
                LimitedGrant = new ClientLicense { Module = ModulesEnum.Lifespan, ActivationDate = DateTime.Today.AddDays(5), ExpiryDate = DateTime.Today.AddDays(365), MaxConcurrentUsers = 2 },
                NumActive = active,
            };

            Assert.Equal(allowed, grant.ValidateIssue(module, DateTime.Today.AddDays(activationDays), DateTime.Today.AddDays(expiryDays), false));
            // The last argument lifts only the seat check. With it, the full-seats case passes,
            // while the date and module cases still fail.
            Assert.Equal(allowed || active == 2, grant.ValidateIssue(module, DateTime.Today.AddDays(activationDays), DateTime.Today.AddDays(expiryDays), true));
        }

        [Theory]
        [InlineData(60, true)]
        [InlineData(61, false)]
        public void ConcurrencyIssueOverTheUserLimitIsRefused(int users, bool allowed)
        {
            // With a grant of 10 concurrent users, 60 users is the most a 30-day concurrency
            // licence may carry; 61 is refused.
            var grant = new LimitedGrantStatus { LimitedGrant = new ClientLicense { Module = ModulesEnum.Project, ActivationDate = DateTime.Today, ExpiryDate = DateTime.Today.AddDays(365), MaxConcurrentUsers = 10 } };

            Assert.Equal(allowed, grant.ValidateDBConcurrencyIssue(ModulesEnum.Project, DateTime.Today, DateTime.Today.AddDays(30), users));
        }

        [Theory]
        [InlineData(null)]
        [InlineData("%%garbage%%")]
        [InlineData("QUFBQUFBQUFBQUFBQUFBQUFBQUFBQUFBQUFBQUFBQUFBQUFBQUFBQUFBQUFBQUFBQUFBQUFBQUFBQUFBQUFBQUFBQUFBQUFBQUFBQUFBQUFBQUFBQUFBQUFBQUFBQUFBQUFBQUFBQUFBQUFBQUFBQUFBQUFBQUFB")]
        public void MachineWithoutItsLicenceIsRefused(string registryValue)
        {
            // A null value leaves the licence value unset; the other cases store values that are
            // not a licence for this machine.
            if (registryValue != null)
                store.Write(Settings.Default.LicenseKeyValueName, registryValue);

            // Both the class's own static check and the framework's LicenseManager.Validate must
            // refuse the machine.
            Assert.False(CreateLicensesLimitedL.IsLicensed());
            Assert.Throws<LicenseException>(() => LicenseManager.Validate(typeof(CreateLicensesLimitedL), null));
        }
    }
}
