/*
 * Holds a ClientLicense and declares a parameterless CheckLicense method.
 */
using ALVERO.SALVO.Licensing;
using ALVERO.SALVO.Licensing.Models;

namespace ALVERO.SALVO.Common
{
    public interface ILicence
    {
        ClientLicense License { get; set; }

        void CheckLicense();
    }
}
