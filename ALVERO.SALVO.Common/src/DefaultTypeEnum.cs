/*
 * Default kinds: Enterprise at 0 and the rest numbered 1 to 5.
 */
namespace ALVERO.SALVO.Common
{
    public enum DefaultTypeEnum
    {
        Enterprise = 0, User, EnterpriseDefault, EnterpriseLevel, WorkingDefault, GeneralDefaults
    }
}
