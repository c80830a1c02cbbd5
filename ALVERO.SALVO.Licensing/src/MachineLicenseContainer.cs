using ALVERO.SALVO.Licensing.Models;
using LANTENO.Utils.Identity.Properties;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace ALVERO.SALVO.Licensing
{
    /// <summary>
    /// The licence of one machine: its module licences and, for an issuer, the licence-issuing
    /// right, which is kept outside Licenses. It reaches the machine encrypted with the machine's
    /// system info code and is kept in the registry (GetLicenseRegistryKeyString).
    /// </summary>
    [Serializable]
    public class MachineLicenseContainer : License, ILicenseContainer
    {
        /// <summary>
        /// Each new container gets its own key; XmlSerializer then overwrites it with the stored one.
        /// </summary>
        public MachineLicenseContainer()
        {
            PublicKey = Guid.NewGuid();
            Licenses = new ObservableCollection<ClientLicense>();
        }

        public Guid PublicKey { get; set; }

        /// <summary>
        /// user or customer name
        /// </summary>
        public string Name { get; set; }

        public ObservableCollection<ClientLicense> Licenses { get; set; }

        /// <summary>
        /// The licence-issuing right, or null.
        /// </summary>
        public ClientLicense CreateLicensesLicense { get; set; }

        public bool IsDemoLicense { get; set; }

        public bool IsCitrixLicense { get; set; }

        /// <summary>
        /// The licence holds only while the licence server confirms it.
        /// </summary>
        public bool InternetCheckRequired { get; set; }

        public int DaysBetweenInternetCheck { get; set; }

        /// <summary>
        /// Set when a limited issuer (not GARLARIX itself) made the licence.
        /// </summary>
        public bool InternalCreated { get; set; }

        public XmlDocument ToXML()
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(ToXMLString());
            return doc;
        }

        public String ToXMLString()
        {
            XmlSerializer container = new XmlSerializer(typeof(MachineLicenseContainer));
            MemoryStream stream = new MemoryStream();
            container.Serialize(stream, this);
            return Encoding.UTF8.GetString(stream.ToArray());
        }

        /// <summary>
        /// Malformed XML throws InvalidOperationException; a DOCTYPE throws rather than being
        /// processed.
        /// </summary>
        public static MachineLicenseContainer FromXML(string xmlString)
        {
            XmlSerializer xs = new XmlSerializer(typeof(MachineLicenseContainer));
            using (MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(xmlString)))
            using (XmlTextReader xtr = new XmlTextReader(stream))
            {
                xtr.DtdProcessing = DtdProcessing.Prohibit;
                xtr.XmlResolver = null;
                return (MachineLicenseContainer)xs.Deserialize(xtr);
            }
        }

        /// <summary>
        /// The lines of a .reg file that put the encrypted licence into this machine's registry,
        /// under the key and value name the licence provider reads.
        /// </summary>
        public static string GetLicenseRegistryKeyString(string encryptedInfo)
        {
            return Environment.NewLine + "[HKEY_CURRENT_USER\\" + Settings.Default.LicenseKey + "]" + Environment.NewLine +
                "\"" + Settings.Default.LicenseKeyValueName + "\"=\"" + encryptedInfo + "\"" + Environment.NewLine;
        }

        /// <summary>
        /// A licence needs a name. The ArgumentException names the parameter.
        /// </summary>
        public void Validate()
        {
            if (string.IsNullOrWhiteSpace(Name))
                throw new ArgumentException("Name is required.", "Name");
        }

        public override void Dispose()
        {
        }

        /// <summary>
        /// Always empty; PublicKey identifies the container.
        /// </summary>
        public override string LicenseKey
        {
            get { return string.Empty; }
        }
    }
}
