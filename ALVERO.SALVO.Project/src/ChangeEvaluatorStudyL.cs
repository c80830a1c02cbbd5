using ALVERO.SALVO.Licensing;
using ALVERO.SALVO.Licensing.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace ALVERO.SALVO.Project
{
    /// <summary>
    /// MachineLicenseProvider supplies the licence that LicenseManager.Validate checks, so the
    /// licence is bound to the machine.
    /// </summary>
    [LicenseProvider(typeof(MachineLicenseProvider))]
    public sealed class ChangeEvaluatorStudyL : Common.ILicence
    {

        public ChangeEvaluatorStudyL()
        {
            // Constructing the object validates the licence, so a failed check throws out of the
            // constructor and no instance is returned.
            this.CheckLicense();
        }

        public ALVERO.SALVO.Licensing.Models.ClientLicense License { get; set; }

        public void CheckLicense()
        {
            // Validates against the ChangeEvaluatorStudy type rather than this wrapper class, so
            // the licence is keyed to the study itself.
            LicenseManager.Validate(typeof(ChangeEvaluatorStudy), this);
        }

        /// <summary>
        /// Probes the licence by creating a throwaway instance; a LicenseException, or the specific
        /// InvalidOperationException, means the study is not licensed.
        /// </summary>
        public static bool IsLicensed()
        {
            try
            {
                new ChangeEvaluatorStudyL();
            }
            catch(LicenseException)
            {
                return false;
            }
            catch(InvalidOperationException woe)
            {
                // .NET throws an exception here when the LicenseProvider raises
                // an exception and we're created from InternalGetCreationComponent...
                // it won't throw the right exception- and it won't say that the
                // Dictionary can't be modified... unless that is the faulting message.
                if (woe.Message.Contains("Dictionary cannot be modified"))
                    return false;
                else
                    throw;
            }
            // Reached only when the constructor finished without throwing.
            return true;
        }
    }


}
