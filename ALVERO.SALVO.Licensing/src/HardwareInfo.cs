using LANTENO.Utils.IdentifyComputer;

namespace ALVERO.SALVO.Licensing
{
    /// <summary>
    /// Caches the machine fingerprint per process.
    /// </summary>
    public class HardwareInfo
    {
        private static string hardwareFingerprint = null;
        internal static string HardwareFingerprint
        {
            get
            {
                // The fingerprint is recomputed while the cached value is null or empty, so an
                // empty result is never cached.
                return string.IsNullOrEmpty(hardwareFingerprint) ? GetHardwareFingerprint() : hardwareFingerprint;
            }
        }

        /// <summary>
        /// Update: MAC is a bad choice, can change whenever. Fingerprint seems better...
        /// 
        /// that's because to describe a hardware id we should use the baseboard serial and other info but not the mac address. 
        /// barcode scanner are registered as a network adapters and therefore have a mac address which can be unpredictable if for example the driver is registered the first time the scanner is plugged. 
        /// 
        /// see: https://stackoverflow.com/questions/3026959/c-sharp-get-hardware-id-set-to-mac-address
        /// </summary>
        /// <returns></returns>
        public static string GetHardwareFingerprint()
        {
            // Assigning the static field also refreshes the cache whenever this is called
            // directly.
            hardwareFingerprint = Fingerprint.Value(false);

            return hardwareFingerprint;
        }



    }
}
