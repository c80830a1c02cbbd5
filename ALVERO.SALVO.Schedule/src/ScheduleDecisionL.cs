/*
 * Checks at construction that a machine license covers ScheduleDecision, and provides IsLicensed
 * to test this without throwing.
 */
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Licensing;
using ALVERO.SALVO.Licensing.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;


namespace ALVERO.SALVO.Schedule
{
    [LicenseProvider(typeof(MachineLicenseProvider))]
    public sealed class ScheduleDecisionL : ILicence
    {
        public ScheduleDecisionL()
        {
            CheckLicense();
        }

        public ClientLicense License { get; set; }
        public void CheckLicense()
        {
            LicenseManager.Validate(typeof(ALVERO.SALVO.Schedule.ScheduleDecision), this);
        }

        /// <summary>
        /// Returns false on a LicenseException, or on an InvalidOperationException whose message
        /// contains "Dictionary cannot be modified". Any other InvalidOperationException is
        /// rethrown.
        /// </summary>
        public static Boolean IsLicensed()
        {
            try
            {
                new ScheduleDecisionL();
            }
            catch (LicenseException)
            {
                return false;
            }
            catch (System.InvalidOperationException Exc)
            {
                if (Exc.Message.Contains("Dictionary cannot be modified"))
                {
                    return false;
                }
                else
                {
                    throw;
                }
            }
            return true;
        }
    }
}
