/*
 * Manages a limited grant of license modules and keeps a hash-chained event log of the licenses
 * issued under it. The constructor opens the log store, checks it against the hash saved on the
 * last run, then loads the grant from the registry and rebuilds usage from the log. Any mismatch
 * puts the manager into a degraded state: it clears the stored grant and makes every Can* check
 * refuse. The Record* methods append events to the log. The Can* methods check requested module
 * dates and counts against the grant state before issuing.
 */
using System.Collections.Generic;
using System.Text;
using ALVERO.SALVO.Licensing.Models;
using ALVERO.SALVO.Utils;
using System.ComponentModel;
using LANTENO.Utils.Identity.Properties;
using System;
using System.IO;

namespace ALVERO.SALVO.Licensing
{
    public class LimitedLicenseManager : INotifyPropertyChanged
    {
        /// <summary>
        /// Per-module grant state built from the grant container; its usage counts are rebuilt from
        /// the log by ReadLogUsage.
        /// </summary>
        public LimitedLicenseState LimitedLicenseState;
        /// <summary>
        /// Null when no grant is stored in the registry or it could not be parsed; HasGrant reports
        /// exactly this.
        /// </summary>
        private LimitedGrantLicenseContainer licenseContainer;
        /// <summary>
        /// Set only by SecureStoreInit; CheckTampering and every Record* method depend on it being
        /// non-null.
        /// </summary>
        private SecureLicenseEventLogger secureLicenseEventLogger;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged only when someone has subscribed; HandleTampering uses it to
        /// announce IsDegraded.
        /// </summary>
        public void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        #region public members

        // constructor - load and init grant permissions

        public LimitedLicenseManager()
        {
            // Must run first: CheckTampering dereferences the logger, and a NullReferenceException
            // would not be caught by its CryptographicException handler.
            SecureStoreInit();
            // Its result is ignored here; on a mismatch it already sets isDegraded and clears the
            // stored grant before the fetch below.
            CheckTampering();

            // After a tamper reset the registry value is the empty string, which
            // FetchLimitedGrantLicense reads back as null.
            licenseContainer = FetchLimitedGrantLicense();
            this.LimitedLicenseState = new LimitedLicenseState(licenseContainer);
            if (!IsDegraded)
            {
                // Usage is only read from a log that passed verification; a degraded manager keeps
                // the state built from the container alone.
                this.LimitedLicenseState.ReadLogUsage(secureLicenseEventLogger);
            }
        }

        private void SecureStoreInit()
        {
            // The log lives under the local application data folder, so each Windows user profile
            // has its own store.
            var storePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "ALVERO", "Data", "dstll.dat");
            var seed = Encoding.UTF8.GetBytes("LOG_SEED_PLACEHOLDER");
            secureLicenseEventLogger = new SecureLicenseEventLogger(storePath, seed);
        }

        /// <summary>
        /// Returns true when the log verifies and its last event hash matches the one saved on the
        /// previous run; otherwise it degrades the manager and returns false.
        /// </summary>
        private bool CheckTampering()
        {
            try
            {
                var events = secureLicenseEventLogger.ReadAndVerify(); // throws on any tamper
                var expect = SecureLicenseEventLogger.LoadLastHash();

                // A non-empty log saves its last hash on every successful check, so the next check
                // expects exactly that event to still be last.
                if (events.Count > 0)
                {
                    // hash of the last event in the *active* file
                    var current = events[events.Count - 1].Hash;

                    /* if we HAVE a saved hash and it doesn’t match → logfile was swapped */
                    if (expect != null && !LicenseUtilities.SecureEquals(current, expect))
                        throw new System.Security.Cryptography.CryptographicException("Log replaced since last run");

                    /* first run (expect == null) **or** normal rotation → record hash */
                    SecureLicenseEventLogger.SaveLastHash(current);
                }
                else
                {
                    /* started fresh after a Reset system */
                    if (expect != null && !LicenseUtilities.SecureEquals(new byte[32], expect))
                        throw new System.Security.Cryptography.CryptographicException("Log replaced since last run");
                }
                // On success with an empty log nothing is saved, so the stored hash is left
                // unchanged.
                return true;
            }
            catch (System.Security.Cryptography.CryptographicException)
            {
                // Only CryptographicException is turned into the degraded state; any other
                // exception from the logger propagates to the caller.
                HandleTampering();
                return false;
            }
        }

        /* --------------  degraded-state support  -------------- */
        private bool isDegraded = false;
        /// <summary>
        /// Degrades the manager: it writes an empty grant with errors suppressed, then notifies
        /// listeners.
        /// </summary>
        private void HandleTampering()
        {
            isDegraded = true;
            ResetGrantLicense(false);
            OnPropertyChanged(nameof(IsDegraded));
        }

        // public API if you want to show a UI or allow unlock
        public bool IsDegraded => isDegraded;

        /// <summary>
        /// Called by UI when user clicks “Show unlock code”
        /// </summary>
        public string GetDegradedUnlockCode()
        {
            // The challenge is built with a one-day validity; AttemptUnlock is given its own
            // validity by the caller.
            return SecureLicenseEventLogger.GenerateChallenge(TimeSpan.FromDays(1));
        }

        /// <summary>
        /// Called by UI when user entered the response GARLARIX gave them
        /// </summary>
        public bool AttemptUnlock(string challenge, string response, TimeSpan validity)
        {
            // Only the log is reset on success; isDegraded on this instance is not cleared, so the
            // Can* methods keep refusing until the manager is rebuilt.
            if (SecureLicenseEventLogger.ValidateResponse(challenge, response, validity))
            {
                secureLicenseEventLogger.Reset();   // wipe & fresh grant state
                return true;
            }
            return false;
        }

        public bool HasGrant
        {
            get { return (licenseContainer != null); }
        }

        /// <summary>
        /// Describes the most recent logged event for siCode, e.g. "S1:(demo)\r\nModule A
        /// (01/02/2024-01/02/2025)" using the current culture's short date format.
        /// </summary>
        public string GetActiveLicenseInfo(string siCode)
        {
            if (!IsDegraded)
            {
                var mostRecent = this.LimitedLicenseState.GetLatestEvent(siCode, this.secureLicenseEventLogger);

                var msg = "No active license found for " + siCode;
                if (mostRecent == null)
                {
                    return msg;
                }

                // Any other event type, such as a revocation, falls through and returns the "No
                // active license found" text.
                if (mostRecent.EventType == LicenseEventTypeEnum.IssueMachineLicense)
                {
                    try
                    {
                        // If the XML fails to parse, the empty catch leaves msg as "siCode:" plus
                        // any lines appended before the failure.
                        msg = siCode + ":";
                        var mlc = LicenseContainerEventLite.FromXML(mostRecent.Data);
                        if (mlc != null)
                        {
                            if (mlc.IsDemoLicense)
                            {
                                msg += "(demo)";
                            }
                            foreach (var lic in mlc.Licenses)
                            {
                                msg += "\r\n" + lic.Module.GetEnumDescription() + " (" + new DateTime(lic.ActivationDateTicks).Date.ToShortDateString() + "-" + new DateTime(lic.ExpiryDateTicks).Date.ToShortDateString() + ")";
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
                return msg;
            }
            return "Not available.";
        }

        /// <summary>
        /// Checks every container against the grant. First it checks each module's dates, then the
        /// combined allowance. Modules the grant does not hold are skipped and never block
        /// creation.
        /// </summary>
        public bool CanCreateUserLicenses(Dictionary<string, MachineLicenseContainer> mlcs, out string reason)
        {
            reason = "";
            bool canCreate = true;

            if (IsDegraded)
            {
                reason = "Grant degraded - please contact GARLARIX support with unlock code";
                return false;
            }

            if (mlcs == null)
            {
                reason = "No licenses to check";
                return false;
            }

            // Used only as a set of keys: it keeps one reason line per module even when several
            // containers fail on that module.
            var modulesFailed = new Dictionary<ModulesEnum, string>();
            foreach (MachineLicenseContainer mlc in mlcs.Values)
            {
                foreach (ClientLicense lic in mlc.Licenses)
                {
                    if (this.LimitedLicenseState.HasModule(lic.Module))
                    {
                        if (!LimitedLicenseState.GrantStatuses[lic.Module].ValidateIssue(lic.Module, lic.ActivationDate, lic.ExpiryDate, true))
                        {
                            if (!modulesFailed.ContainsKey(lic.Module))
                            {
                                reason += "\r\n Module " + lic.Module.GetEnumDescription() + " unavailable for dates (" + lic.ActivationDate.ToShortDateString() + "-" + lic.ExpiryDate.ToShortDateString() + ")";
                                modulesFailed.Add(lic.Module, "");
                            }
                            canCreate = false;
                        }
                    }
                }
            }

            if (canCreate)
            {
                // The allowance check runs only when every date check passed. Its message replaces
                // any earlier reason.
                if (!LimitedLicenseState.CanIssueLicenses(secureLicenseEventLogger, mlcs, out string rsn))
                {
                    reason = "Creating licenses would exceed module allowances." + "\r\n" + rsn + ".";
                    return false;
                }
            }
            return canCreate;
        }

        /// <summary>
        /// Same checks as CanCreateUserLicenses for one container. A date failure can still be
        /// allowed when the log shows this is a replacement for siCode.
        /// </summary>
        public bool CanCreateUserLicense(string siCode, MachineLicenseContainer mlc, out string reason)
        {
            reason = "";
            bool canCreate = true;

            if (IsDegraded)
            {
                reason = "Grant degraded - please contact GARLARIX support with unlock code";
                return false;
            }

            if (mlc == null)
            {
                reason = "No license to check";
                return false;
            }

            foreach (ClientLicense lic in mlc.Licenses)
            {
                if (this.LimitedLicenseState.HasModule(lic.Module))
                {
                    if (!LimitedLicenseState.GrantStatuses[lic.Module].ValidateIssue(lic.Module, lic.ActivationDate, lic.ExpiryDate, true))
                    {
                        // No de-duplication here: each failing license adds its own line, even for
                        // a repeated module.
                        reason += "\r\n Module " + lic.Module.GetEnumDescription() + " unavailable for dates (" + lic.ActivationDate.ToShortDateString() + "-" + lic.ExpiryDate.ToShortDateString() + ")";
                        canCreate = false;
                    }
                }
            }

            if (!canCreate)
            {
                if (LimitedLicenseState.CanIssueReplcement(siCode, mlc, secureLicenseEventLogger))
                {
                    canCreate = true;
                }
            }

            if (canCreate)
            {
                // Wraps the single container in a dictionary keyed by siCode so the same allowance
                // check as the batch method applies.
                if (!LimitedLicenseState.CanIssueLicenses(secureLicenseEventLogger, new Dictionary<string, MachineLicenseContainer> { { siCode, mlc } }, out string rsn))
                {
                    reason = "Creating license would exceed module allowances." + "\r\n" + rsn + ".";
                    return false;
                }
            }
            return canCreate;
        }

        /// <summary>
        /// Checks each module's dates and concurrent-user count only; unlike the user-license
        /// checks, no allowance check against the log follows.
        /// </summary>
        public bool CanCreateDBConcurrencyLicense(DBConcurrentLicenseContainer dblc, out string reason)
        {
            reason = "";
            bool canCreate = true;

            if (IsDegraded)
            {
                reason = "Grant degraded - please contact GARLARIX support with unlock code";
                return false;
            }

            if (dblc == null)
            {
                reason = "No license to check";
                return false;
            }

            foreach (var lic in dblc.Licenses)
            {
                if (this.LimitedLicenseState.HasModule(lic.Module))
                {
                    if (!LimitedLicenseState.GrantStatuses[lic.Module].ValidateDBConcurrencyIssue(lic.Module, lic.ActivationDate, lic.ExpiryDate, lic.MaxConcurrentUsers))
                    {
                        reason += string.Format("\r\n Module {0} unavailable for {1} concurrent users.", lic.Module.GetEnumDescription(), lic.MaxConcurrentUsers);
                        canCreate = false;
                    }
                }
            }
            return canCreate;
        }

        /// <summary>
        /// The first check refuses to append to a log that fails verification. The second check
        /// re-saves the last hash so it points at the event just appended. Without it, the next
        /// check would see the old saved hash and degrade the manager.
        /// </summary>
        public bool RecordCreateUserLicense(string siCode, MachineLicenseContainer mlc)
        {
            if (CheckTampering())
            {
                this.secureLicenseEventLogger.Append(LicenseEventTypeEnum.IssueMachineLicense, siCode, LicenseContainerEventLite.ToXMLString(siCode, mlc));
                this.LimitedLicenseState.ReadLogUsage(secureLicenseEventLogger);
                return CheckTampering();
            }
            return false;
        }

        public bool RecordCreateDBLicense(string siCode, DBConcurrentLicenseContainer dblc)
        {
            // Appends without the tamper checks or usage refresh that the user-license Record*
            // methods perform, and always reports true.
            this.secureLicenseEventLogger.Append(LicenseEventTypeEnum.IssueDBConcurrecyLicense, siCode, LicenseContainerEventLite.ToXMLString(siCode, dblc));
            return true;
        }

        /// <summary>
        /// Same check, append, refresh and re-check sequence as RecordCreateUserLicense, with a
        /// revocation event.
        /// </summary>
        public bool RecordRevokeUserLicense(string siCode, MachineLicenseContainer mlc)
        {
            if (CheckTampering())
            {
                this.secureLicenseEventLogger.Append(LicenseEventTypeEnum.RevokeMachineLicense, siCode, LicenseContainerEventLite.ToXMLString(siCode, mlc));
                this.LimitedLicenseState.ReadLogUsage(secureLicenseEventLogger);
                return CheckTampering();
            }
            return false;
        }

        /// <summary>
        /// Overwrites the file with one encrypted line per module status, then lets the logger
        /// write its own data to the same path.
        /// </summary>
        public void WriteLogEncrypted(string fileFullPath)
        {
            // The writer is disposed at the end of this block, which releases the file before the
            // logger opens the same path.
            using (var sw = new StreamWriter(fileFullPath, false))
            {
                foreach (var grant in this.LimitedLicenseState.GrantStatuses)
                {
                    var grantStat = grant.Key.GetEnumDescription() + ",\"" + grant.Value.GetStatus(true, true) + "\"";
                    sw.WriteLine(CryptoUtilities.Encrypt(grantStat, "EXPORT_PASSWORD_PLACEHOLDER"));
                }
            }
            if(this.secureLicenseEventLogger != null)
            {
                secureLicenseEventLogger.WriteLogEncrypted(fileFullPath);
            }
        }
        #endregion

        #region static members
        public static string Key
        {
            get { return Settings.Default.LicenseKey; }
        }

        public static string KeyValueName
        {
            get { return Settings.Default.LicenseKeyLValueName; }
        }

        /// <summary>
        /// Clears the stored grant by importing an empty string; with throwOnError false, registry
        /// errors are swallowed.
        /// </summary>
        public static void ResetGrantLicense(bool throwOnError)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                ImportLicense("", ref sb);
            }
            catch (System.Exception)
            {
                if (throwOnError)
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// sb collects progress text for the caller; ImportLicense only appends to it.
        /// </summary>
        public static void ImportLicense(string encryptedLicense, ref StringBuilder sb)
        {
            sb.AppendLine("07: Writing to registry");

            RegistryUtilities.WriteToRegistry(Key, KeyValueName, encryptedLicense, ref sb, false);
            LicenseUtilities.UpdateAccessedInfo(ref sb);
        }

        /// <summary>
        /// Returns null when the key or value is missing, blank, decrypts to empty, or fails to
        /// parse. Decrypt runs outside the try, so its exceptions reach the caller.
        /// </summary>
        public static LimitedGrantLicenseContainer FetchLimitedGrantLicense()
        {
            if (RegistryUtilities.HasRegistryKey(Key, false))
            {
                var encrypted = RegistryUtilities.ReadFromRegistry(Key, KeyValueName, false);
                if (!string.IsNullOrWhiteSpace(encrypted))
                {
                    // The decryption key comes from LicenseUtilities.SystemInfo, so the stored
                    // value only decrypts when that value matches the one used to encrypt it.
                    var xml = CryptoUtilities.Decrypt(encrypted, LicenseUtilities.SystemInfo);
                    if (!string.IsNullOrEmpty(xml))
                    {
                        LimitedGrantLicenseContainer li = null;
                        try
                        {
                            li = LimitedGrantLicenseContainer.FromXML(xml);
                            return li;
                        }
                        catch (Exception)
                        {
                            return null;
                        }
                    }
                }
            }
            return null;
        }

        #endregion
    }
}
