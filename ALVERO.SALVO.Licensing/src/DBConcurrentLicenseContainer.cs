using ALVERO.SALVO.Licensing.Models;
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
    /// A concurrency licence for one database: per module, how many users may work at once
    /// (ClientLicense.MaxConcurrentUsers). It is encrypted with the database ID.
    /// </summary>
    [Serializable]
    public class DBConcurrentLicenseContainer : License, ILicenseContainer
    {
        public DBConcurrentLicenseContainer()
        {
            PublicKey = Guid.NewGuid();
            Licenses = new ObservableCollection<ClientLicense>();
        }

        public Guid PublicKey { get; set; }

        public string Name { get; set; }

        public ObservableCollection<ClientLicense> Licenses { get; set; }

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
            XmlSerializer container = new XmlSerializer(typeof(DBConcurrentLicenseContainer));
            MemoryStream stream = new MemoryStream();
            container.Serialize(stream, this);
            return Encoding.UTF8.GetString(stream.ToArray());
        }

        /// <summary>
        /// Malformed XML throws InvalidOperationException; a DOCTYPE throws rather than being
        /// processed.
        /// </summary>
        public static DBConcurrentLicenseContainer FromXML(string xmlString)
        {
            XmlSerializer xs = new XmlSerializer(typeof(DBConcurrentLicenseContainer));
            using (MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(xmlString)))
            using (XmlTextReader xtr = new XmlTextReader(stream))
            {
                xtr.DtdProcessing = DtdProcessing.Prohibit;
                xtr.XmlResolver = null;
                return (DBConcurrentLicenseContainer)xs.Deserialize(xtr);
            }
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

        public override string LicenseKey
        {
            get { return string.Empty; }
        }
    }
}
