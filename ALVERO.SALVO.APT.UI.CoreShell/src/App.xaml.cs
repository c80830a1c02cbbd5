using System.IO;
using System.Windows;
using ALVERO.SALVO.APT.DBase;
using ALVERO.SALVO.APT.DBase.Properties;

namespace ALVERO.SALVO.APT.UI.CoreShell
{
    /// <summary>
    /// The program's start: creates the main view model, which opens the database, then the main
    /// window with its docking shell.
    /// </summary>
    public partial class App : Application
    {
        /// <summary>
        /// Opens the database file named by the DBase settings before the main window shows. A
        /// file not there yet is created with its schema and seeded (deployed). A user then signs
        /// in (PostDBCheck); the docking host loads its tool panes (the synchronisation log) and
        /// the main window shows it.
        /// </summary>
        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);

            var mainVM = new MainViewModel();
            bool deployDb = !File.Exists(MainViewModel.DatabasePath(Settings.Default.DatabaseFile));
            mainVM.InitDatabase(deployDb, null);

            // The sign-in window is the only one open while it asks; the program ends only when
            // the sign-in is cancelled.
            ShutdownMode = ShutdownMode.OnExplicitShutdown;
            mainVM.PostDBCheck();
            if (mainVM.LoggedInUser == null)
                return;
            ShutdownMode = ShutdownMode.OnLastWindowClose;

            mainVM.DockingHost.LoadPanes();

            MainWindow = new MainWindow { DataContext = mainVM };
            MainWindow.Show();
        }

        protected override void OnExit(ExitEventArgs e)
        {
            SALVODbUtilities.DisposeXPODatabase();
            base.OnExit(e);
        }
    }
}
