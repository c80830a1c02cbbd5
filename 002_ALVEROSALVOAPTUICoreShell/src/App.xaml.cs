using System;
using System.IO;
using System.Windows;
using ALVERO.SALVO.APT.DBase;
using ALVERO.SALVO.APT.DBase.Properties;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;

namespace ALVERO.SALVO.APT.UI.CoreShell
{
    /// <summary>
    /// The program's start: opens the database, then the main window.
    /// </summary>
    public partial class App : Application
    {
        /// <summary>
        /// Opens the database file named by the DBase settings before the main window (StartupUri)
        /// shows the library. A file not there yet is created with its schema and seeded (deployed).
        /// </summary>
        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);

            string databaseFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Settings.Default.DatabaseFile);
            bool deployDb = !File.Exists(databaseFile);
            SALVODbUtilities.InitXPODatabase(new SQLiteConnectionHelper(databaseFile), AutoCreateOption.DatabaseAndSchema, deployDb);
            using (UnitOfWork uow = SALVODbUtilities.GetNewUnitOfWork())
            {
                SALVODbUtilities.InitDBDataIfMissing(uow);
                SALVODbUtilities.InitialiseLibrary(uow);
            }
        }

        protected override void OnExit(ExitEventArgs e)
        {
            SALVODbUtilities.DisposeXPODatabase();
            base.OnExit(e);
        }
    }
}
