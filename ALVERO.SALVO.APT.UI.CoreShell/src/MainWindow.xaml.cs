using System.Windows;

namespace ALVERO.SALVO.APT.UI.CoreShell
{
    /// <summary>
    /// The program's main window: the commands of the main view model (its DataContext) and its
    /// docking host, whose documents show as tabs and whose tool panes show beside them.
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
        }
    }
}
