/*
 * Keeps concurrent-license request data, flattens license containers into a compact XML form, and
 * maintains a tamper-evident, encrypted log of license events. LicenseContainerEventLite copies a
 * machine or database container's client licenses into tick-based entries and round-trips them
 * through XML. In SecureLicenseEventLogger, each LicenseEvent's SHA-256 hash covers the previous
 * event's hash. Append reads the whole list, extends that chain and rewrites the file as JSON
 * holding an AES-CBC ciphertext with an HMAC-SHA256 tag, both keys derived from one master key.
 * Reads go through a five-minute in-memory list shared by Append, ReadEvents, ReadAndVerify and
 * the export. The logger also stores the latest hash in the registry and issues and checks
 * time-windowed challenge codes.
 */
using ALVERO.SALVO.Licensing;
using ALVERO.SALVO.Licensing.Models;
using ALVERO.SALVO.Utils;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace ALVERO.SALVO.Licensing
{
    #region Requests

    /// <summary>
    /// Pairs a license's public key with an encrypted license payload.
    /// </summary>
    [Serializable]
    public class ConcurrentLicenseRequest
    {
        /// <summary>
        /// the Public Key of the Concurrent License
        /// </summary>
        private Guid publicKey = default(Guid);

        /// <summary>
        /// Encrypted String of ConcurrentLicense (which contains a timestamp)
        /// </summary>
        public String license = string.Empty;

        /// <summary>
        /// Constructor for proper Request
        /// </summary>
        /// <param name="concurrentLicense"></param>
        /// <param name="systemInfo"></param>
        public ConcurrentLicenseRequest(ConcurrentLicenseContainer concurrentLicense, string systemInfo)
        {
            this.PublicKey = concurrentLicense.PublicKey;
            // The container's XML is encrypted with systemInfo as the key argument, so reading the
            // payload back needs the same systemInfo string.
            License = CryptoUtilities.Encrypt(concurrentLicense.ToXMLString(), systemInfo);
        }

        /// <summary>
        /// Constructor for raw strings from the web
        /// </summary>
        /// <param name="publicKey"></param>
        /// <param name="encString"></param>
        public ConcurrentLicenseRequest(Guid publicKey, string encString)
        {
            // Takes an already encrypted payload unchanged; nothing is encrypted or checked here.
            this.PublicKey = publicKey;
            License = encString;
        }

        public Guid PublicKey
        {
            get { return publicKey; }
            set { publicKey = value; }
        }

        public String License
        {
            get { return license; }
            set { license = value; }
        }
    }

    /// <summary>
    /// Dates are kept as raw tick counts, so the XML carries them as plain integers without any
    /// DateTimeKind.
    /// </summary>
    [Serializable]
    public class LicenseEventLite
    {
        public Models.ModulesEnum Module;
        public long ActivationDateTicks;
        public long ExpiryDateTicks;
        public int MaxConcurrentUsers;
    }

    [Serializable]
    public class LicenseContainerEventLite
    {
        /// <summary>
        /// Starts as an empty list so the ToXMLString builders can add entries straight away.
        /// </summary>
        public List<LicenseEventLite> Licenses = new List<LicenseEventLite>();
        public String SICode;
        public bool IsDemoLicense = false;
        public String Name;

        /// <summary>
        /// Copies the demo flag and name, plus one entry per client license, into a new lite
        /// object, then serializes it to UTF-8 XML through an in-memory stream.
        /// </summary>
        public static string ToXMLString(string siCode, MachineLicenseContainer mlc)
        {
            LicenseContainerEventLite clicense = new LicenseContainerEventLite
            {
                IsDemoLicense = mlc.IsDemoLicense,
                SICode = siCode,
                Name = mlc.Name,
            };
            foreach (ClientLicense cl in mlc.Licenses)
            {
                clicense.Licenses.Add(new LicenseEventLite
                {
                    Module = cl.Module,
                    ActivationDateTicks = cl.ActivationDate.Ticks,
                    ExpiryDateTicks = cl.ExpiryDate.Ticks,
                    MaxConcurrentUsers = cl.MaxConcurrentUsers,
                });
            }
            XmlSerializer container = new XmlSerializer(typeof(LicenseContainerEventLite));
            MemoryStream stream = new MemoryStream();
            XmlTextWriter writer = new XmlTextWriter(stream, Encoding.UTF8);
            container.Serialize(stream, clicense);
            string s = Encoding.UTF8.GetString(stream.ToArray());
            return s;
        }
        /// <summary>
        /// Same as the machine variant, except that IsDemoLicense is always written as false.
        /// </summary>
        public static string ToXMLString(string siCode, DBConcurrentLicenseContainer dblc)
        {
            LicenseContainerEventLite clicense = new LicenseContainerEventLite
            {
                SICode = siCode,
                Name = dblc.Name,
                IsDemoLicense = false,
            };
            foreach (ClientLicense cl in dblc.Licenses)
            {
                clicense.Licenses.Add(new LicenseEventLite
                {
                    Module = cl.Module,
                    ActivationDateTicks = cl.ActivationDate.Ticks,
                    ExpiryDateTicks = cl.ExpiryDate.Ticks,
                    MaxConcurrentUsers = cl.MaxConcurrentUsers,
                });
            }
            XmlSerializer container = new XmlSerializer(typeof(LicenseContainerEventLite));
            MemoryStream stream = new MemoryStream();
            XmlTextWriter writer = new XmlTextWriter(stream, Encoding.UTF8);
            container.Serialize(stream, clicense);
            string s = Encoding.UTF8.GetString(stream.ToArray());
            return s;
        }
        /// <summary>
        /// Prohibiting DTD processing makes any document with a DOCTYPE throw during parsing
        /// instead of being expanded.
        /// </summary>
        public static LicenseContainerEventLite FromXML(string xmlString)
        {
            LicenseContainerEventLite container = new LicenseContainerEventLite();
            XmlSerializer xs = new XmlSerializer(typeof(LicenseContainerEventLite));
            MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(xmlString));
            XmlTextReader xtr = new XmlTextReader(stream);
            xtr.DtdProcessing = DtdProcessing.Prohibit;
            container = (LicenseContainerEventLite)xs.Deserialize(xtr);
            xtr.Close();
            stream.Close();
            return container;
        }
        /// <summary>
        /// Builds the lite object by serializing the machine container and parsing the result
        /// again, so it holds exactly what the XML form carries.
        /// </summary>
        public static LicenseContainerEventLite FromMLC(string siCode, MachineLicenseContainer mlc)
        {
            LicenseContainerEventLite container = LicenseContainerEventLite.FromXML(LicenseContainerEventLite.ToXMLString(siCode, mlc));
            return container;
        }
    }

    /// <summary>
    /// One entry in the hash chain; Hash is SHA-256 over PreviousHash, the tick bytes, the event
    /// type name, SICode and Data, in that order.
    /// </summary>
    [Serializable]
    internal class LicenseEvent
    {
        public long TimestampTicks;        // required for DateTime
        public LicenseEventTypeEnum EventType;
        public string SICode;
        public string Data;            // CSV values
        public byte[] PreviousHash;
        public byte[] Hash;

        /// <summary>
        /// Ticks are read as UTC; Append and Reset fill them from DateTime.UtcNow.Ticks.
        /// </summary>
        internal DateTime TimestampUtc => new DateTime(TimestampTicks, DateTimeKind.Utc);
        /// <summary>
        /// Each event becomes its own separately encrypted CSV row, using a fixed export key
        /// string.
        /// </summary>
        internal string ToEncCSV()
        {
            StringBuilder sb = new StringBuilder();
            WriteCSV(sb);

            return CryptoUtilities.Encrypt(sb.ToString(), "REPLACE-WITH-LOG-EXPORT-KEY");
        }
        /// <summary>
        /// Machine and user names are taken from the process doing the export, not recorded at
        /// event time. Every one of the six cells, including the last, is followed by a comma.
        /// </summary>
        internal void WriteCSV(StringBuilder sb)
        {
            string delimiter = ",";
            sb.Append(GetCSVCellValue(Environment.MachineName) + delimiter);
            sb.Append(GetCSVCellValue(Environment.UserName) + delimiter);
            sb.Append(GetCSVCellValue(TimestampUtc.ToString("O")) + delimiter);
            sb.Append(GetCSVCellValue(EventType.ToString()) + delimiter);
            sb.Append(GetCSVCellValue(SICode) + delimiter);
            sb.Append(GetCSVCellValue(Data) + delimiter);
        }
        /// <summary>
        /// A null value becomes an empty cell. Inner quotes are backslash-escaped, so a"b becomes
        /// "a\"b" in quotes. A round-trip ("O") timestamp contains hyphens, so it is always quoted.
        /// </summary>
        internal static string GetCSVCellValue(string raw)
        {
            if (raw == null) return string.Empty;
            // values containing quotes, commas or "-" are wrapped in quotes
            if (raw.Contains("\"") || raw.Contains(",") || raw.Contains("-"))
                return string.Format("\"{0}\"", raw.Replace("\"", "\\\""));
            return raw;
        }
    }

    /// <summary>
    /// The JSON shape of the log file on disk; Hmac covers IV followed by CipherText.
    /// </summary>
    [Serializable]
    internal class EncryptedLicenseLogFile
    {
        public byte[] IV;
        public byte[] CipherText;
        public byte[] Hmac;
    }

    #endregion

    #region ConcurrentLicenseManager

    public class SecureLicenseEventLogger
    {
        private readonly string _filePath;
        private readonly byte[] _encKey;
        private readonly byte[] _hmacKey;
        private readonly System.Web.Script.Serialization.JavaScriptSerializer _serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
        // cache, read again after 5 minutes
        private List<LicenseEvent> cacheEvents = null;
        /// <summary>
        /// Only takes effect once cacheEvents is set; the cache expires five minutes after this
        /// time.
        /// </summary>
        private DateTime cacheDate = DateTime.UtcNow;

        public SecureLicenseEventLogger(
            string filePath,
            byte[] masterKey)
        {
            _filePath = filePath;
            // The path is checked and the file created before the keys are derived, so a bad path
            // throws before any key work.
            SetupLogFile(filePath);

            using (var sha = System.Security.Cryptography.SHA256.Create())
            {
                // Two separate 32-byte keys come from hashing the master key with different
                // suffixes. The ENC key gives AES-256 in Encrypt and Decrypt, and the HMAC key is
                // used only for the file tag.
                _encKey = sha.ComputeHash(LicenseUtilities.Combine(
                    masterKey,
                    Encoding.UTF8.GetBytes("ENC")));

                _hmacKey = sha.ComputeHash(LicenseUtilities.Combine(
                    masterKey,
                    Encoding.UTF8.GetBytes("HMAC")));
            }
        }
        /// <summary>
        /// The path must be non-blank and include a folder: a bare "log.dat" has no directory part
        /// and throws. Failing to hide the folder is ignored. A newly created file is empty, and
        /// ReadInternal treats that as an empty log.
        /// </summary>
        private static void SetupLogFile(string filePath)
        {
            if (string.IsNullOrWhiteSpace(filePath))
                throw new ArgumentException(nameof(filePath));

            string folder = Path.GetDirectoryName(filePath);
            if (string.IsNullOrEmpty(folder))
                throw new InvalidOperationException("Invalid log file path");

            if (!Directory.Exists(folder))
                Directory.CreateDirectory(folder);

            // Optional hidden attribute
            try
            {
                var dir = new DirectoryInfo(folder);
                if (!dir.Attributes.HasFlag(FileAttributes.Hidden))
                    dir.Attributes |= FileAttributes.Hidden;
            }
            catch (Exception)
            {
            }

            // Create file if missing
            if (!File.Exists(filePath))
            {
                using (var fs = File.Create(filePath))
                {
                }
            }
        }

        /// <summary>
        /// The file's HMAC is checked on load, but the hash chain is not. The first event links to
        /// 32 zero bytes and later ones to the last event's Hash. The whole list is re-encrypted
        /// and rewritten, so each append costs time in proportion to the log size.
        /// </summary>
        internal void Append(LicenseEventTypeEnum eventType, string siCode, string data)
        {
            var events = ReadInternal();

            byte[] prevHash =
                events.Count == 0
                    ? new byte[32]
                    : events[events.Count - 1].Hash;

            var e = new LicenseEvent
            {
                TimestampTicks = DateTime.UtcNow.Ticks,
                EventType = eventType,
                SICode = siCode,
                Data = data,
                PreviousHash = prevHash
            };

            e.Hash = ComputeEventHash(e);

            // The list may be the cached instance itself, so this also updates the cache before
            // the write.
            events.Add(e);

            WriteInternal(events, e.Hash);
        }
        /// <summary>
        /// Returns events without checking the chain; the file's HMAC is still verified whenever
        /// the file is loaded from disk.
        /// </summary>
        internal IReadOnlyList<LicenseEvent> ReadEvents()
        {
            return ReadInternal();
        }
        /// <summary>
        /// Checks that the first event links to 32 zero bytes, that each PreviousHash equals the
        /// prior event's Hash, and that each Hash recomputes. For example, changing event 2's Data
        /// alters its recomputed hash, so the check throws "Event tampered". Within the cache
        /// window the in-memory list is checked, not the file.
        /// </summary>
        internal IReadOnlyList<LicenseEvent> ReadAndVerify()
        {
            var events = ReadInternal();

            for (int i = 0; i < events.Count; i++)
            {
                byte[] expectedPrev =
                    i == 0
                        ? new byte[32]
                        : events[i - 1].Hash;

                if (events[i].PreviousHash == null)
                    throw new System.Security.Cryptography.CryptographicException("Hash chain broken");
                if (!LicenseUtilities.Compare(events[i].PreviousHash, expectedPrev))
                    throw new System.Security.Cryptography.CryptographicException(
                        "Hash chain broken");
                var recalculated = ComputeEventHash(events[i]);
                if (!LicenseUtilities.Compare(events[i].Hash, recalculated))
                    throw new System.Security.Cryptography.CryptographicException("Event tampered");
            }

            return events;
        }

        private List<LicenseEvent> ReadInternal()
        {
            // cacheDate is refreshed only on a disk load, not by WriteInternal, so the five
            // minutes count from the last read of the file.
            if (cacheEvents != null && DateTime.UtcNow < cacheDate.AddMinutes(5))
            {
                return cacheEvents;
            }

            // A missing or empty file yields a new empty list that is not cached.
            if (!File.Exists(_filePath))
                return new List<LicenseEvent>();
            if (new FileInfo(_filePath).Length == 0)
                return new List<LicenseEvent>();

            var json = File.ReadAllText(_filePath);
            var enc = _serializer.Deserialize<EncryptedLicenseLogFile>(json);

            // The tag is checked before decrypting, so any change to IV or ciphertext throws
            // before decryption is tried.
            VerifyHmac(enc);

            string plaintext = Decrypt(enc);

            cacheEvents = _serializer.Deserialize<List<LicenseEvent>>(plaintext);
            cacheDate = DateTime.UtcNow;
            
            return cacheEvents;
        }
        /// <summary>
        /// Serializes the events, encrypts them with a fresh IV, overwrites the file, replaces the
        /// cache, and then stores lastHash in the registry; lastHash is used only for that registry
        /// entry.
        /// </summary>
        private void WriteInternal(List<LicenseEvent> events, byte[] lastHash)
        {
            string json = _serializer.Serialize(events);

            var enc = Encrypt(json);

            File.WriteAllText(_filePath, _serializer.Serialize(enc));

            cacheEvents = events;
            
            SaveLastHash(lastHash);
        }
        /// <summary>
        /// Opens the file in append mode, so each call adds another header row followed by every
        /// event. Each line is encrypted on its own, header included.
        /// </summary>
        internal void WriteLogEncrypted(string fileFullPath)
        {
            using (var sw = new StreamWriter(fileFullPath, true))
            {
                var events = ReadInternal();
                string st = CryptoUtilities.Encrypt("MachineName,MachineUser,Timestamp,EventType,Code,Data", "REPLACE-WITH-LOG-EXPORT-KEY");
                sw.WriteLine(st);
                foreach (var e in events)
                {
                    sw.WriteLine(e.ToEncCSV());
                }
            }
        }
        /// <summary>
        /// The order and encoding of these fields define the hash. Reordering them would make every
        /// existing log fail ReadAndVerify. BitConverter uses the machine's byte order for the
        /// ticks.
        /// </summary>
        private byte[] ComputeEventHash(LicenseEvent e)
        {
            using (var sha = System.Security.Cryptography.SHA256.Create())
            {
                var hash = sha.ComputeHash(LicenseUtilities.Combine(
                    e.PreviousHash,
                    BitConverter.GetBytes(e.TimestampTicks),
                    Encoding.UTF8.GetBytes(e.EventType.ToString()),
                    Encoding.UTF8.GetBytes(e.SICode),
                    Encoding.UTF8.GetBytes(e.Data)));
                return hash;
            }
        }
        /// <summary>
        /// A new random IV on every write makes identical plaintexts encrypt differently. The MAC
        /// is then computed over the IV and the ciphertext.
        /// </summary>
        private EncryptedLicenseLogFile Encrypt(string plaintext)
        {
            using (var aes = System.Security.Cryptography.Aes.Create())
            {
                aes.Key = _encKey;
                aes.Mode = System.Security.Cryptography.CipherMode.CBC;
                aes.Padding = System.Security.Cryptography.PaddingMode.PKCS7;
                aes.GenerateIV();

                byte[] cipher;

                using (var encryptor = aes.CreateEncryptor())
                {
                    byte[] plainBytes = Encoding.UTF8.GetBytes(plaintext);
                    cipher = encryptor.TransformFinalBlock(
                        plainBytes,
                        0,
                        plainBytes.Length);
                }

                var mac = ComputeHmac(aes.IV, cipher);

                return new EncryptedLicenseLogFile
                {
                    IV = aes.IV,
                    CipherText = cipher,
                    Hmac = mac
                };
            }
        }
        /// <summary>
        /// Uses the IV stored in the file. A wrong key or damaged ciphertext surfaces as a padding
        /// error from TransformFinalBlock.
        /// </summary>
        private string Decrypt(EncryptedLicenseLogFile enc)
        {
            using (var aes = System.Security.Cryptography.Aes.Create())
            {
                aes.Key = _encKey;
                aes.IV = enc.IV;
                aes.Mode = System.Security.Cryptography.CipherMode.CBC;
                aes.Padding = System.Security.Cryptography.PaddingMode.PKCS7;

                using (var decryptor = aes.CreateDecryptor())
                {
                    byte[] plain = decryptor.TransformFinalBlock(
                        enc.CipherText,
                        0,
                        enc.CipherText.Length);

                    return Encoding.UTF8.GetString(plain);
                }
            }
        }
        /// <summary>
        /// Recomputes the tag from the stored IV and ciphertext, and throws if it differs from the
        /// stored one.
        /// </summary>
        private void VerifyHmac(EncryptedLicenseLogFile enc)
        {
            var expected = ComputeHmac(enc.IV, enc.CipherText);

            if (!LicenseUtilities.Compare(enc.Hmac, expected))
                throw new System.Security.Cryptography.CryptographicException("Log file integrity check failed");
        }
        private byte[] ComputeHmac(byte[] iv, byte[] cipher)
        {
            using (var hmac = new System.Security.Cryptography.HMACSHA256(_hmacKey))
            {
                return hmac.ComputeHash(
                    LicenseUtilities.Combine(iv, cipher));
            }
        }

        /// <summary>
        /// Stores the hash as Base64 under the value name "LVH" beneath LimitedLicenseManager.Key.
        /// </summary>
        public static void SaveLastHash(byte[] hash)
        {
            StringBuilder stringBuilder = new StringBuilder();
            string s = Convert.ToBase64String(hash);
            RegistryUtilities.WriteToRegistry(LimitedLicenseManager.Key, 
                    "LVH", 
                    s, 
                    ref stringBuilder,
                    false);

        }
        /// <summary>
        /// Returns null when the registry value is absent; a value that is not valid Base64 makes
        /// Convert.FromBase64String throw.
        /// </summary>
        public static byte[] LoadLastHash()
        {
            string value = RegistryUtilities.ReadFromRegistry(LimitedLicenseManager.Key,
                    "LVH",
                    false);

            if (value != null)
            {
                return Convert.FromBase64String(value);
            }
            return null;
        }

        /// <summary>
        /// Both GenerateChallenge and ValidateResponse key their HMAC with these same bytes.
        /// </summary>
        private static readonly byte[] SharedSecret =
            Encoding.UTF8.GetBytes("REPLACE-WITH-CHALLENGE-SECRET");
        /// <summary>
        /// The payload is an 8-byte window number plus 16 random GUID bytes (24 bytes), followed by
        /// a 32-byte HMAC, 56 bytes Base32-encoded. For example, a 10-minute validity is
        /// 6,000,000,000 ticks per window. A zero validity causes division by zero.
        /// </summary>
        public static string GenerateChallenge(TimeSpan validity)
        {
            // Time window counter (changes every validity interval)
            long window = DateTime.UtcNow.Ticks / validity.Ticks;

            byte[] random = Guid.NewGuid().ToByteArray();

            byte[] payload = LicenseUtilities.Combine(
                BitConverter.GetBytes(window),
                random);

            byte[] signature;

            using (var hmac = new System.Security.Cryptography.HMACSHA256(SharedSecret))
            {
                signature = hmac.ComputeHash(payload);
            }

            return LicenseUtilities.ToBase32(
                LicenseUtilities.Combine(payload, signature));
        }
        public static bool ValidateResponse(
            string challenge,
            string response,
            TimeSpan validity)
        {
            if (string.IsNullOrWhiteSpace(challenge))
                return false;

            // The decoded bytes hold the payload followed by its signature; the window is read
            // from the first 8 bytes.
            byte[] decoded = LicenseUtilities.FromBase32(challenge);

            // Extract window
            long challengeWindow =
                BitConverter.ToInt64(decoded, 0);

            long currentWindow =
                DateTime.UtcNow.Ticks / validity.Ticks;

            // Allow 1-window skew
            if (Math.Abs(currentWindow - challengeWindow) > 1)
                return false;

            using (var hmac = new System.Security.Cryptography.HMACSHA256(SharedSecret))
            {
                // The expected response is the first 8 Base32 characters of an HMAC over all the
                // decoded bytes, signature included, and it is compared through SecureEquals.
                string expected =
                    LicenseUtilities.ToBase32(
                        hmac.ComputeHash(decoded)).Substring(0,8);

                return LicenseUtilities.SecureEquals(
                    expected,
                    response);
            }
        }

        /// <summary>
        /// Discards all earlier events and starts a new chain with a single Reset event linked to
        /// 32 zero bytes. Its Data holds the current UTC time. The file and the registry hash are
        /// both overwritten.
        /// </summary>
        internal void Reset()
        {
            var events = new List<LicenseEvent>();
            cacheEvents = null;
            byte[] prevHash = new byte[32];
            var e = new LicenseEvent
            {
                TimestampTicks = DateTime.UtcNow.Ticks,
                EventType = LicenseEventTypeEnum.Reset,
                SICode = string.Empty,
                Data = DateTime.UtcNow.ToString("O"),
                PreviousHash = prevHash
            };
            e.Hash = ComputeEventHash(e);
            events.Add(e);

            WriteInternal(events, e.Hash);
        }

    }
    #endregion

}
