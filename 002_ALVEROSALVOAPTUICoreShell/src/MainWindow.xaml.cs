using System.Windows;

namespace ALVERO.SALVO.APT.UI.CoreShell
{
    /// <summary>
    /// The program's main window.
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
        }
    }
}
