/*
 * Models a customer organisation with its contact details and licensing flags, and holds the
 * clients and concurrent licenses it owns.
 */
using System.Collections.ObjectModel;

namespace ALVERO.SALVO.Licensing.Models
{
    [System.Serializable]
    public class Customer
    {
        /// <summary>
        /// Both collections start empty rather than null, so callers can add items straight away.
        /// The public setters can still replace them, including with null.
        /// </summary>
        public Customer()
        {
            Clients = new ObservableCollection<Client>();
            ClientConcurrentLicenses = new ObservableCollection<ClientConcurrentLicense>();
        }
        /// <summary>
        /// Primary key
        /// </summary>
        public int CustomerId { get; set; }
        /// <summary>
        /// The customers organisation/buisness name
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Contact email
        /// </summary>
        public string ContactEmail { get; set; }

        public bool NetworkCheckRequired { get; set; }

        public bool ConcurrentLicensesAllowed { get; set; }
        public int LicenseCacheLength { get; set; }

        public ObservableCollection<Client> Clients { get; set; }
        public ObservableCollection<ClientConcurrentLicense> ClientConcurrentLicenses { get; set; }

    }
}
