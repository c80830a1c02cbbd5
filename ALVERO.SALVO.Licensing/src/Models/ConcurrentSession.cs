/*
 * Models a customer-level concurrent license for one module and the client sessions registered
 * against it, with an XML round trip for the license. ToXMLString serializes the whole object with
 * XmlSerializer into a memory buffer and decodes the bytes as UTF-8. FromXML reverses this through
 * an XmlTextReader that prohibits DTDs and has no resolver. Each ConcurrentSession points back to
 * its license both by id and by navigation property.
 */
using ALVERO.SALVO.Licensing.Models;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Text;

namespace ALVERO.SALVO.Licensing.Models
{
    public class ClientConcurrentLicense : License
    {
        public int ClientConcurrentLicenseId { get; set; }
        public DateTime ActivationDate { get; set; }
        public DateTime ExpiryDate { get; set; }

        public int ModuleInt { get; set; }

        public ModulesEnum Module
        {
            get
            {
                return (ModulesEnum)ModuleInt;
            }
            set
            {
                ModuleInt = (int)value;
            }
        }

        public int ConcurrentLimit { get; set; }

        public bool AllowOfflineConcurrentUse { get; set; }

        public bool Revoked { get; set; }
        public int CustomerId { get; set; }
        public Customer Customer { get; set; }
        public ObservableCollection<ConcurrentSession> ConcurrentSessions { get; set; }

        public string ToXMLString()
        {
            System.Xml.Serialization.XmlSerializer xs = new System.Xml.Serialization.XmlSerializer(typeof(ALVERO.SALVO.Licensing.Models.ClientConcurrentLicense));
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            // Create a new XmlTextWriter instance
            System.Xml.XmlTextWriter xtw = new System.Xml.XmlTextWriter(ms, Encoding.UTF8);

            xs.Serialize(ms, this);
            string result = Encoding.UTF8.GetString(ms.ToArray());
            return result;
        }

        public static ALVERO.SALVO.Licensing.Models.ClientConcurrentLicense FromXML(string xmlString)
        {
            ALVERO.SALVO.Licensing.Models.ClientConcurrentLicense cl = new ALVERO.SALVO.Licensing.Models.ClientConcurrentLicense();
            System.Xml.Serialization.XmlSerializer xs = new System.Xml.Serialization.XmlSerializer(typeof(ALVERO.SALVO.Licensing.Models.ClientConcurrentLicense));
            System.IO.MemoryStream ms = new System.IO.MemoryStream(Encoding.UTF8.GetBytes(xmlString));
            // Create a new XmlTextReader instance
            System.Xml.XmlTextReader xtw = new System.Xml.XmlTextReader(ms);
            // Prohibiting DTDs and clearing the resolver stop the reader from expanding entities
            // or fetching external resources while it parses the incoming string.
            xtw.DtdProcessing = System.Xml.DtdProcessing.Prohibit;
            xtw.XmlResolver = null;

            // The result replaces the empty instance created above. If the XML does not describe
            // this type, XmlSerializer throws InvalidOperationException.
            cl = (ALVERO.SALVO.Licensing.Models.ClientConcurrentLicense)xs.Deserialize(xtw);
            xtw.Close();
            ms.Close();
            return cl;
        }

        public override void Dispose()
        {
        }

        /// <summary>
        /// Concurrent licenses carry no key string, so the base LicenseKey is overridden to return
        /// empty.
        /// </summary>
        public override string LicenseKey { get { return string.Empty; } }
    }

    public class ConcurrentSession
    {
        public int ConcurrentSessionId { get; set; }
        public DateTime Registered { get; set; }
        public DateTime LastUpdated { get; set; }
        public bool OfflineUseEnabled { get; set; }
        public Client Client { get; set; }       
        /// <summary>
        /// Foreign key value that pairs with the ClientConcurrentLicense navigation property below.
        /// </summary>
        public int ClientConcurrentLicenseId { get; set; }
        public virtual ClientConcurrentLicense ClientConcurrentLicense { get; set; }
    }
}
