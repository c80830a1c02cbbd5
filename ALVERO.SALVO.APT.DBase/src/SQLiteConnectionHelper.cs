using System;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;

namespace ALVERO.SALVO.APT.DBase
{
    /// <summary>
    /// Connection to a SQLite database file, given to SALVODbUtilities.InitXPODatabase (or
    /// InitSecondaryXPODatabase) to create or open that file.
    /// </summary>
    public class SQLiteConnectionHelper : IConnectionHelper
    {
        public SQLiteConnectionHelper(string databaseFile)
        {
            ConnectionString = new System.Data.Common.DbConnectionStringBuilder { ["XpoProvider"] = "SQLite", ["Data Source"] = databaseFile }.ConnectionString;
        }

        public string ConnectionString { get; set; }

        /// <summary>
        /// Makes the file the default store of XPO (XpoDefault.DataLayer); the default session is
        /// made again over it when next used.
        /// </summary>
        public void Connect(AutoCreateOption autoCreateOption)
        {
            XpoDefault.DataLayer = GetDataLayer(autoCreateOption);
            XpoDefault.Session = null;
        }

        public IDataStore GetConnectionProvider(AutoCreateOption autoCreateOption)
        {
            return XpoDefault.GetConnectionProvider(ConnectionString, autoCreateOption);
        }

        public IDataStore GetConnectionProvider(AutoCreateOption autoCreateOption, out IDisposable[] objectsToDisposeOnDisconnect)
        {
            return XpoDefault.GetConnectionProvider(ConnectionString, autoCreateOption, out objectsToDisposeOnDisconnect);
        }

        public IDataLayer GetDataLayer(AutoCreateOption autoCreateOption)
        {
            return XpoDefault.GetDataLayer(ConnectionString, autoCreateOption);
        }
    }
}
