using ALVERO.SALVO.Licensing.Models;
using ALVERO.SALVO.Utils;
using LANTENO.Utils.Identity.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace ALVERO.SALVO.Licensing
{
    /// <summary>
    /// Licence provider named by the studies, batches and decisions ([LicenseProvider]). It grants
    /// a class when this machine's licence (registry, encrypted with this machine's system info
    /// code) holds a licence for the class's module that is not revoked and is in date today, and,
    /// where the licence asks for it, the licence server confirms it. Otherwise it refuses:
    /// LicenseException when exceptions are allowed, else null.
    /// </summary>
    public class MachineLicenseProvider : LicenseProvider
    {
        /// <summary>
        /// The module each licensed class (by name, as the classes live in parts above this one)
        /// needs. A class not listed is refused.
        /// </summary>
        private static readonly Dictionary<string, ModulesEnum> ClassModules = new Dictionary<string, ModulesEnum>
        {
            { "LifespanStudy", ModulesEnum.Lifespan },
            { "MaintenanceStudy", ModulesEnum.Maintenance },
            { "InspectionStudy", ModulesEnum.Inspection },
            { "InventoryOptimiserStudy", ModulesEnum.InventoryOptimiser },
            { "ChangeEvaluatorStudy", ModulesEnum.Project },
            { "ScheduleDecision", ModulesEnum.Schedule },
            { "StampDecision", ModulesEnum.StAMP },
            { "LifespanBatch", ModulesEnum.LifespanBatch },
            { "InspectionBatch", ModulesEnum.InspectionBatch },
            { "MaintenanceBatch", ModulesEnum.MaintenanceBatch },
            { "ProjectBatch", ModulesEnum.ProjectBatch },
            { "InventoryOptimiserBatch", ModulesEnum.InventoryOptimiserBatch },
            { "CreateLicensesLimitedL", ModulesEnum.CreateLicensesLimited },
        };

        private static readonly object cacheLock = new object();
        private static string cachedEncrypted;
        private static MachineLicenseContainer cachedContainer;

        public override License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions)
        {
            ClientLicense license = null;
            if (type != null && ClassModules.TryGetValue(type.Name, out ModulesEnum module))
                license = GetModuleLicense(module);

            if (license == null && allowExceptions)
                throw new LicenseException(type, instance, "No valid licence for " + (type == null ? "this component" : type.Name) + " on this machine.");
            return license;
        }

        /// <summary>
        /// This machine's licence for the module: in the registry, not revoked, in date today and, where
        /// the licence asks for it, confirmed by the licence server; null otherwise.
        /// </summary>
        public static ClientLicense GetModuleLicense(ModulesEnum module)
        {
            string encrypted = RegistryUtilities.ReadFromRegistry(Settings.Default.LicenseKey, Settings.Default.LicenseKeyValueName, false);
            MachineLicenseContainer mlc = GetMachineLicense(encrypted);
            if (mlc == null || (mlc.InternetCheckRequired && !LicenseUtilities.RemoteValidateLicense(mlc.PublicKey, encrypted)))
                return null;
            DateTime now = DateTime.Now;
            return mlc.Licenses.Concat(new[] { mlc.CreateLicensesLicense })
                .FirstOrDefault(l => l != null && l.Module == module && !l.Revoked && l.ActivationDate <= now && now <= l.ExpiryDate);
        }

        /// <summary>
        /// Decrypts the registry licence with this machine's code; null when there is none or it
        /// doesn't decrypt or parse. The result is kept while the registry text stays the same.
        /// </summary>
        private static MachineLicenseContainer GetMachineLicense(string encrypted)
        {
            if (string.IsNullOrWhiteSpace(encrypted))
                return null;
            lock (cacheLock)
            {
                if (encrypted != cachedEncrypted)
                {
                    MachineLicenseContainer mlc = null;
                    try
                    {
                        var xml = CryptoUtilities.Decrypt(encrypted, LicenseUtilities.SystemInfo);
                        if (!string.IsNullOrEmpty(xml))
                            mlc = MachineLicenseContainer.FromXML(xml);
                    }
                    catch (Exception)
                    {
                    }
                    cachedContainer = mlc;
                    cachedEncrypted = encrypted;
                }
                return cachedContainer;
            }
        }
    }
}
