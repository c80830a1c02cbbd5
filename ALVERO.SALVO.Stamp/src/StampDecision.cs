/*
 * Holds a stamp's decision, tasks, cashflows, timings, scenarios and notes as strings, and checks
 * the licence for the StampDecision type. Constructing StampDecisionL runs
 * LicenseManager.Validate, so IsLicensed tries one construction and turns the expected failures
 * into false.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using ALVERO.SALVO.Common;
using ALVERO.SALVO.Licensing;
using ALVERO.SALVO.Licensing.Models;

namespace ALVERO.SALVO.Stamp
{
    public class StampJsonObject
    {
        public string StampDecision { get; set; }
        public string Tasks { get; set; }
        public string Cashflows { get; set; }
        public string Timings { get; set; }
        public List<string> Scenarios { get; set; }
        public string Notes { get; set; }
    }

    [LicenseProvider(typeof(MachineLicenseProvider))]
    public sealed class StampDecisionL : ILicence
    {
        public StampDecisionL()
        { CheckLicense(); }

        public ClientLicense License { get; set; }

        public void CheckLicense()
        {
            LicenseManager.Validate(typeof(StampDecision), this);
        }

        public static bool IsLicensed()
        {
            try { new StampDecisionL(); }
            catch (LicenseException) { return false; }
            catch (InvalidOperationException ex)
            {
                // An InvalidOperationException whose message mentions a dictionary that cannot be
                // modified also counts as unlicensed; any other one is rethrown.
                if ((ex.Message != null) && ex.Message.Contains("Dictionary cannot be modified"))
                    return false;
                else
                    throw;
            }

            return true;
        }
    }
}
