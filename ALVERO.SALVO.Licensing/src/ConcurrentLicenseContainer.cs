using System;
using System.IO;
using System.Text;
using System.Xml.Serialization;

namespace ALVERO.SALVO.Licensing
{
    /// <summary>
    /// What a ConcurrentLicenseRequest carries: the licence's public key and the time the request
    /// was made, so a request can't be replayed later.
    /// </summary>
    [Serializable]
    public class ConcurrentLicenseContainer
    {
        public ConcurrentLicenseContainer()
        {
            TimestampTicks = DateTime.UtcNow.Ticks;
        }

        public Guid PublicKey { get; set; }

        /// <summary>
        /// UTC ticks of creation.
        /// </summary>
        public long TimestampTicks { get; set; }

        public String ToXMLString()
        {
            XmlSerializer container = new XmlSerializer(typeof(ConcurrentLicenseContainer));
            MemoryStream stream = new MemoryStream();
            container.Serialize(stream, this);
            return Encoding.UTF8.GetString(stream.ToArray());
        }
    }
}
