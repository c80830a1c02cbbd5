using System.Windows;

namespace ALVERO.SALVO.APT.UI.CoreShell
{
    /// <summary>
    /// The program's start: opens the main window.
    /// </summary>
    public partial class App : Application
    {
    }
}
