/*
 * Gates use of the inspection study on a license: constructing the class validates it through the
 * license manager, and the static check turns validation failures into a false result instead of
 * an exception.
 */
using System.ComponentModel;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Licensing;
using ALVERO.SALVO.Licensing.Models;

namespace ALVERO.SALVO.Inspection
{
    [LicenseProvider(typeof(MachineLicenseProvider))]
    public sealed class InspectionStudyL : ILicence
    {
        public InspectionStudyL()
        {
            CheckLicense();
        }

        public ClientLicense License { get; set; }

        public void CheckLicense()
        {
            //check license, will throw exception if not licensed
            LicenseManager.Validate(typeof(InspectionStudy), this);
        }

        public static bool IsLicensed()
        {
            try
            {
                // Only the constructor's validation matters here; the instance is discarded.
                var isLicensed = new InspectionStudyL();
            }
            catch (LicenseException)
            {
                //if exception is thrown then license is invalid
                return false;
            }
            catch (System.InvalidOperationException e)
            {
                // This particular invalid-operation message is also reported as unlicensed, while
                // any other invalid-operation error is rethrown.
                if (e.Message.Contains("Dictionary cannot be modified"))
                    return false;
                throw;
            }

            return true;
        }
    }
}
