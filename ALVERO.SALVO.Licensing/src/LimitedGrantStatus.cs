/*
 * Tracks how one licensed module grant is being used. It pairs the grant with a count of active
 * machine licenses and the SI codes holding them, and derives the seats still free. It checks
 * whether a requested issue fits the grant's module, dates and seats, and formats a status text.
 * Callers fill NumActive and ActiveSICodes; nothing here updates them.
 */
using ALVERO.SALVO.Licensing.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ALVERO.SALVO.Licensing
{
    /// <summary>
    /// Container for LimitedGrants
    /// </summary>
    public class LimitedGrantStatus
    {

        // Individual Grant
        public ClientLicense LimitedGrant;

        public int NumActive;
        /// <summary>
        /// Kept between 0 and MaxConcurrentUsers: with 5 seats and 7 active, Min(5, -2) gives -2,
        /// which Max lifts to 0.
        /// </summary>
        public int NumRemaining { get { 
                return Math.Max(0, Math.Min(LimitedGrant.MaxConcurrentUsers, LimitedGrant.MaxConcurrentUsers - NumActive)); 
            } }

        /// <summary>
        /// Helpers for tracking the status of a single license.
        /// </summary>
        public List<string> ActiveSICodes = new List<string>();
        public bool ValidateIssue(ModulesEnum module, DateTime activationDate, DateTime expiryDate, bool simpleDateCheck)
        {
            // The simple check skips the free-seat test. Any activation date before now passes; a
            // later one must not precede the grant's own.
            if (simpleDateCheck)
                return LimitedGrant.Module == module && (activationDate < DateTime.Now || activationDate >= LimitedGrant.ActivationDate) && expiryDate <= LimitedGrant.ExpiryDate;
            else
                return NumRemaining > 0 && LimitedGrant.Module == module && (activationDate < DateTime.Now || activationDate >= LimitedGrant.ActivationDate) && expiryDate <= LimitedGrant.ExpiryDate;
        }

        public bool ValidateDBConcurrencyIssue(ModulesEnum module, DateTime activationDate, DateTime expiryDate, int numUsers)
        {
            // Here the activation date must never precede the grant's, and the user count is
            // compared against a ceiling of at least 60.
            return LimitedGrant.Module == module  && activationDate >= LimitedGrant.ActivationDate && expiryDate <= LimitedGrant.ExpiryDate && Math.Max(60, LimitedGrant.MaxConcurrentUsers) >= numUsers;
        }

        public string GetStatus(bool oneLine, bool detailed)
        {
            string nLine = "\r\n";
            if (oneLine) nLine = (";");
            string output = LicenseUtilities.GetEnumDescription(LimitedGrant.Module);

            output += "    (Valid Issue Dates " + LimitedGrant.ActivationDate.ToShortDateString() + " - " + LimitedGrant.ExpiryDate.ToShortDateString() + ")";

            output += string.Format("{0}        {1}/{2} Active today. ({3} Remaining).", nLine, NumActive, LimitedGrant.MaxConcurrentUsers, NumRemaining);
            if (detailed)
                output += nLine + "        Active SICodes: " + string.Join(", ", ActiveSICodes.OrderBy(si => si));

            return output;
        }
    }

}
