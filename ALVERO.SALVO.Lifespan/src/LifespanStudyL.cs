/*
 * Validates a machine license through LicenseManager and the declared MachineLicenseProvider
 * whenever an instance is built; IsLicensed turns a failed check into false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Licensing;
using ALVERO.SALVO.Licensing.Models;
using System.ComponentModel;
using ALVERO.SALVO.Lifespan;

namespace ALVERO.SALVO.Lifespan
{
    [LicenseProvider(typeof(ALVERO.SALVO.Licensing.MachineLicenseProvider))]
    public sealed class LifespanStudyL: ILicence
    {
        public LifespanStudyL()
        {
            // Runs in the constructor, so a failed check throws before any instance exists.
            CheckLicense();
        }
        public ClientLicense License { get; set; }
        public void CheckLicense()
        {
            LicenseManager.Validate(typeof(LifespanStudy), this);
        }

        public static bool IsLicensed()
        {
            try
            {
                var eq = new LifespanStudyL();
            }
            catch (System.ComponentModel.LicenseException)
            {
                return false;
            }
            catch (InvalidOperationException e)
            {
                // Only this message counts as unlicensed; any other InvalidOperationException is
                // rethrown.
                if (e.Message.Contains("Dictionary cannot be modified"))
                {
                    return false;
                }
                throw;
            }

            // Reaching here means construction, and thus validation, succeeded.
            return true;
        }
    }
}
