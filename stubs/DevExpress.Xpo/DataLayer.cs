// Stand-in for DevExpress XPO written for this project: data stores and data layers
// (DevExpress.Xpo.DB), XpoDefault, and the results of ExecuteQuery. Only SQLite is a working
// store; it runs through System.Data.SQLite.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.DB.Helpers;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo.DB
{
    public enum AutoCreateOption
    {
        DatabaseAndSchema,
        SchemaOnly,
        None,
        SchemaAlreadyExists
    }

    /// <summary>
    /// Declares only AutoCreateOption in this stub, while the XPO interface also declares
    /// SelectData, ModifyData and UpdateSchema, so no store can be queried through IDataStore here.
    /// </summary>
    public interface IDataStore
    {
        AutoCreateOption AutoCreateOption { get; }
    }

    /// <summary>
    /// XPO's IDataLayer also declares SelectData, ModifyData and UpdateSchema, but this stub keeps
    /// only the provider and the dictionary.
    /// </summary>
    public interface IDataLayer : IDisposable
    {
        IDataStore ConnectionProvider { get; }
        XPDictionary Dictionary { get; }
    }

    public abstract class ConnectionProviderSql : IDataStore, IDisposable
    {
        protected ConnectionProviderSql(IDbConnection connection, AutoCreateOption autoCreateOption)
        {
            Connection = connection;
            AutoCreateOption = autoCreateOption;
        }

        public IDbConnection Connection { get; }
        public AutoCreateOption AutoCreateOption { get; }

        internal abstract SqliteStore Store { get; }

        public virtual void Dispose() => Connection?.Dispose();
    }

    public class SQLiteConnectionProvider : ConnectionProviderSql
    {
        readonly SqliteStore store;

        public SQLiteConnectionProvider(IDbConnection connection, AutoCreateOption autoCreateOption) : base(connection, autoCreateOption)
        {
            store = new SqliteStore((SQLiteConnection)connection, autoCreateOption);
        }

        internal override SqliteStore Store => store;

        public override void Dispose()
        {
            store.Disposed = true;
            base.Dispose();
        }
    }

    /// <summary>Plain stand-in: holds its connection, but no SQL Server is reachable here, so any data access throws.</summary>
    public class MSSqlConnectionProvider : ConnectionProviderSql
    {
        public MSSqlConnectionProvider(IDbConnection connection, AutoCreateOption autoCreateOption) : base(connection, autoCreateOption) { }

        internal override SqliteStore Store => throw new NotSupportedException("SQL Server data stores are not available in this build.");
    }

    public abstract class BaseDataLayer : IDataLayer
    {
        protected BaseDataLayer(XPDictionary dictionary, IDataStore provider)
        {
            Dictionary = dictionary ?? new ReflectionDictionary();
            ConnectionProvider = provider;
        }

        public IDataStore ConnectionProvider { get; }
        public XPDictionary Dictionary { get; }

        internal SqliteStore Store => ((ConnectionProviderSql)ConnectionProvider).Store;

        public void Dispose() => (ConnectionProvider as IDisposable)?.Dispose();
    }

    public class SimpleDataLayer : BaseDataLayer
    {
        public SimpleDataLayer(IDataStore provider) : base(null, provider) { }
        public SimpleDataLayer(XPDictionary dictionary, IDataStore provider) : base(dictionary, provider) { }
    }

    /// <summary>Every database call is made under the store's lock, so sessions on several threads may share it.</summary>
    public class ThreadSafeDataLayer : BaseDataLayer
    {
        public ThreadSafeDataLayer(XPDictionary dictionary, IDataStore provider) : base(dictionary, provider) { }
    }

    public class SelectedData
    {
        public SelectedData(params SelectStatementResult[] resultSet) { ResultSet = resultSet; }
        public SelectStatementResult[] ResultSet { get; }
    }

    public class SelectStatementResult
    {
        public SelectStatementResult(SelectStatementResultRow[] rows) { Rows = rows; }
        public SelectStatementResultRow[] Rows { get; }
    }

    public class SelectStatementResultRow
    {
        public SelectStatementResultRow(object[] values) { Values = values; }
        public object[] Values { get; }
    }
}

namespace DevExpress.Xpo.DB.Exceptions
{
    /// <summary>The row was changed or deleted by someone else since it was read (optimistic locking).</summary>
    public class LockingException : Exception
    {
        public LockingException() : base("Cannot persist the object. It was modified or deleted (purged) by another application.") { }
        public LockingException(string message) : base(message) { }
    }

    public class SqlExecutionErrorException : Exception
    {
        public SqlExecutionErrorException(string sql, string parameters, Exception innerException)
            : base("Executing Sql '" + sql + "' with parameters '" + parameters + "' exception '" + innerException?.Message + "'", innerException) { }
    }
}

namespace DevExpress.Xpo.DB.Helpers
{
    /// <summary>Splits "XpoProvider=…;…" into the provider name and the connection string left for the driver.</summary>
    public static class ConnectionStringParser
    {
        public static string GetProvider(string connectionString, out string driverConnectionString)
        {
            var builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
            string provider = builder.TryGetValue("XpoProvider", out object value) ? Convert.ToString(value) : null;
            builder.Remove("XpoProvider");
            driverConnectionString = builder.ConnectionString;
            return provider;
        }
    }
}

namespace DevExpress.Xpo
{
    public static class XpoDefault
    {
        static Session session;

        public static IDataLayer DataLayer { get; set; }

        /// <summary>The session used by objects made without one. Made on first use over DataLayer.</summary>
        public static Session Session
        {
            get => session ?? (session = new Session());
            set => session = value;
        }

        /// <summary>"XpoProvider=SQLite;Data Source=…" (or a plain SQLite connection string) gives a SQLite store; "MSSqlServer" the plain stand-in.</summary>
        public static IDataStore GetConnectionProvider(string connectionString, AutoCreateOption defaultAutoCreateOption)
        {
            string provider = ConnectionStringParser.GetProvider(connectionString, out string driverConnectionString);
            if (string.Equals(provider, "MSSqlServer", StringComparison.OrdinalIgnoreCase))
                return new MSSqlConnectionProvider(new System.Data.SqlClient.SqlConnection(driverConnectionString), defaultAutoCreateOption);
            // Only SQLite and MSSqlServer are recognized here. Other XpoProvider names that XPO
            // accepts, such as MySql or Postgres, throw NotSupportedException. A string with no
            // XpoProvider part is opened as SQLite.
            if (provider != null && !string.Equals(provider, "SQLite", StringComparison.OrdinalIgnoreCase))
                throw new NotSupportedException("Provider '" + provider + "' is not available in this build.");
            return new SQLiteConnectionProvider(new SQLiteConnection(driverConnectionString), defaultAutoCreateOption);
        }

        public static IDataStore GetConnectionProvider(string connectionString, AutoCreateOption defaultAutoCreateOption, out IDisposable[] objectsToDisposeOnDisconnect)
        {
            var provider = GetConnectionProvider(connectionString, defaultAutoCreateOption);
            objectsToDisposeOnDisconnect = new IDisposable[] { (IDisposable)provider };
            return provider;
        }

        public static IDataLayer GetDataLayer(string connectionString, AutoCreateOption defaultAutoCreateOption) =>
            new SimpleDataLayer(GetConnectionProvider(connectionString, defaultAutoCreateOption));

        /// <summary>Layer for sessions made without one while no DataLayer is set: an in-memory SQLite database.</summary>
        internal static IDataLayer GetFallbackLayer()
        {
            if (DataLayer != null)
                return DataLayer;
            lock (typeof(XpoDefault))
                return fallbackLayer ?? (fallbackLayer = GetDataLayer("XpoProvider=SQLite;Data Source=:memory:", AutoCreateOption.DatabaseAndSchema));
        }

        static IDataLayer fallbackLayer;
    }
}
