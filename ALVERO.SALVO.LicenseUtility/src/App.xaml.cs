using System.Windows;

namespace ALVERO.SALVO.LicenseUtility
{
    /// <summary>
    /// The licence utility's start: opens the licence utility window. StartupUri names the window
    /// from the assembly's root (its markup is under src/).
    /// </summary>
    public partial class App : Application
    {
    }
}
