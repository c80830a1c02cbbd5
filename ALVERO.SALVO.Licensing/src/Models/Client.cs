using System;

namespace ALVERO.SALVO.Licensing.Models
{
    /// <summary>
    /// A licensed client machine of a customer. ClientLicense and ConcurrentSession point to it
    /// as a navigation property; ClientLicense.ClientId holds its key.
    /// </summary>
    [System.Serializable]
    public class Client
    {
        /// <summary>
        /// Primary key
        /// </summary>
        public Guid ClientId { get; set; }
    }
}
