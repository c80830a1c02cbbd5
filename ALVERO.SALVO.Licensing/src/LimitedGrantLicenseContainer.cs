using ALVERO.SALVO.Licensing.Models;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Security.Cryptography.X509Certificates;

namespace ALVERO.SALVO.Licensing
{
    /// <summary>
    /// A container for holding multiple licenses
    /// </summary>
    [Serializable]
    public class LimitedGrantLicenseContainer : License, ILicenseContainer
    {
        #region Fields
        
        /// <summary>
        /// Unique Key used to identify the license
        /// </summary>
        private Guid publicKey = default(Guid);

        /// <summary>
        /// Customer Name
        /// </summary>
        private string name;

        /// <summary>
        /// the customer
        /// </summary>
        private Customer customer = null;

        /// <summary>
        /// The license that are being managed
        /// </summary>
        private ObservableCollection<ClientLicense> licenses;
        #endregion


        /// <summary>
        /// Gets or sets the public key.
        /// </summary>
        /// <value>The public key.</value>
        public Guid PublicKey
        {
            // Guid.Empty until set; nothing here assigns one.
            get { return publicKey; }
            set { publicKey = value; }
        }

        /// <summary>
        /// customer name
        /// </summary>
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// Gets or sets the customer.
        /// </summary>
        /// <value>The customer.</value>
        public Customer Customer
        {
            get { return customer; }
            set { customer = value; }
        }

        /// <summary>
        /// timestamp
        /// </summary>
        public long IssueDateTicks { get; set; }

        /// <summary>
        /// Gets or sets the licenses.
        /// </summary>
        /// <value>The licenses.</value>
        public ObservableCollection<ClientLicense> Licenses
        {
            get { return licenses; }
            set { licenses = value; }
        }

        #region LICENSE CONTAINER METHODS

        /// <summary>
        /// Initializes a new instance of the <see cref="LimitedGrantLicenseContainer"/> class.
        /// </summary>
        public LimitedGrantLicenseContainer()
        {
            // Licenses starts empty rather than null. XmlSerializer also uses this parameterless
            // constructor.
            Licenses = new ObservableCollection<ClientLicense>();
        }

        /// <summary>
        /// Converts the license container into an XML document
        /// </summary>
        /// <returns></returns>
        public XmlDocument ToXML()
        {
            XmlDocument doc = new XmlDocument();
            string xml = ToXMLString();
            doc.LoadXml(xml);
            return doc;
        }

        /// <summary>
        /// equivalent to ToXML, but saves it as a String variable instead of storing it into an XmlDocument
        /// </summary>
        /// <returns></returns>
        public String ToXMLString()
        {
            // A member type the serializer cannot handle makes this constructor throw
            // InvalidOperationException.
            XmlSerializer container = new XmlSerializer(typeof(LimitedGrantLicenseContainer));
            MemoryStream stream = new MemoryStream();
            XmlTextWriter writer = new XmlTextWriter(stream, Encoding.UTF8);
            // Only public read-write members are written; LicenseKey has no setter and is left
            // out.
            container.Serialize(stream, this);
            string s = Encoding.UTF8.GetString(stream.ToArray());
            return s;
        }

        /// <summary>
        /// Converts a license file (xml) into the corresponding license container
        /// object. 
        /// </summary>
        /// <param name="xmlString">The license xml</param>
        /// <returns></returns>
        public static LimitedGrantLicenseContainer FromXML(string xmlString)
        {
            LimitedGrantLicenseContainer container = new LimitedGrantLicenseContainer();
            XmlSerializer xs = new XmlSerializer(typeof(LimitedGrantLicenseContainer));
            MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(xmlString));
            XmlTextReader xtr = new XmlTextReader(stream);
            // Input with a DOCTYPE throws XmlException rather than having its DTD processed.
            xtr.DtdProcessing = DtdProcessing.Prohibit;
            // Malformed XML surfaces as InvalidOperationException wrapping the parse error.
            container = (LimitedGrantLicenseContainer)xs.Deserialize(xtr);
            xtr.Close();
            stream.Close();
            return container;
        }
        #endregion

        /// <summary>
        /// Releases all resources used by this <see cref="T:System.Runtime.Serialization.ISerializable"/> instance.
        /// </summary>
        public override void Dispose()
        {
        }

        /// <summary>
        /// Gets a License Key that will identify this license.
        /// </summary>
        /// <value></value>
        /// <returns>A <see cref="T:System.String"/> that contains a license key.
        /// </returns>
        public override string LicenseKey
        {
            // Always empty, so this key cannot tell containers apart; PublicKey identifies them.
            get { return string.Empty; }
        }

        /// <summary>
        /// Validates
        /// </summary>
        public void Validate()
        {
        }
    }
}
