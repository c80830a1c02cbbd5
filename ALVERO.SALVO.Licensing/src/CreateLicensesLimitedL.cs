using System.ComponentModel;

namespace ALVERO.SALVO.Licensing
{
    /// <summary>
    /// Licence check of the limited licence-issuing right (ModulesEnum.CreateLicensesLimited).
    /// Constructing it validates through MachineLicenseProvider and throws when not licensed.
    /// </summary>
    [LicenseProvider(typeof(MachineLicenseProvider))]
    public sealed class CreateLicensesLimitedL
    {
        private CreateLicensesLimitedL()
        {
            LicenseManager.Validate(typeof(CreateLicensesLimitedL), this);
        }

        public static bool IsLicensed()
        {
            try
            {
                new CreateLicensesLimitedL();
            }
            catch (LicenseException)
            {
                return false;
            }
            return true;
        }
    }
}
