/*
 * Models a per-client, per-module license that has its own primary key and links to a Client. Its
 * date setters normalise input: activation drops the time of day, and expiry moves to the last
 * second of its day, so the final day counts in full. The module is stored as an integer, and
 * Module is an enum view over that integer.
 */
using ALVERO.SALVO.Licensing.Models;
using System;
using System.ComponentModel;
using System.Linq;

namespace ALVERO.SALVO.Licensing.Models
{
    [System.Serializable]

    public class ClientLicense : License
    {

        public ClientLicense()
        {
        }

        /// <summary>
        /// Sets up a license that is active from today in UTC, allows one concurrent user and
        /// starts flagged as revoked. The ActivationDate setter removes the time part of the UTC
        /// timestamp.
        /// </summary>
        public ClientLicense(ModulesEnum module)
        {
            Module = module;
            ActivationDate = DateTime.UtcNow;
            ExpiryDate = new System.DateTime(2026, 12, 31);
            Revoked = true;
            MaxConcurrentUsers = 1;
        }
       
        /// <summary>
        /// Primary key
        /// </summary>
        public int ClientLicenseId { get; set; }
        DateTime activationDate;
        DateTime expiryDate;
        /// <summary>
        /// The date from which the program will be licensed
        /// </summary>
        public DateTime ActivationDate
        {
            get
            {
                return activationDate;
            }
            set
            {
                activationDate = value.Date;
            }
        }
        /// <summary>
        /// Can optionally be used to determine validity period of the license
        /// </summary>
        public DateTime ExpiryDate
        {
            get
            {
                return expiryDate;
            }
            set
            {
                // Example: any time on a given day, such as 14:30, becomes 23:59:59 of that same
                // day, because the value steps one second back from the following midnight.
                expiryDate = value.Date.AddDays(1).AddSeconds(-1);
            }
        }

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

        public bool Revoked { get; set; }

        public Guid ClientId { get; set; }
        /// <summary>
        /// Navigation property
        /// </summary>
        public Client Client { get; set; }

        public int MaxConcurrentUsers { get; set; }

        public override void Dispose()
        {            
        }

        public override string LicenseKey { get { return string.Empty; } }
    }
}
