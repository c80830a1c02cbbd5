/*
 * Empty options type; every member comes from ValidateAndNotifyObject.
 */
namespace ALVERO.SALVO.Common
{
    public class ModuleOptions : ValidateAndNotifyObject
    {
        public ModuleOptions()
        {
        }
    }
}
