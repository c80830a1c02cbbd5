// Stand-in for DevExpress XPO written for this project: the SQLite side. One table per
// persistent class named after it, key column Oid, references stored as the referenced key, the
// root table also holding ObjectType (rows of XPObjectType), GCRecord and OptimisticLockField.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Globalization;
using System.Linq;
using System.Reflection;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo.DB
{
    internal sealed class SqliteStore
    {
        internal const string ObjectTypeColumn = "ObjectType";
        internal const string GCRecordColumn = "GCRecord";
        internal const string LockColumn = "OptimisticLockField";

        readonly SQLiteConnection connection;
        readonly AutoCreateOption option;
        readonly Dictionary<string, HashSet<string>> tableColumns = new Dictionary<string, HashSet<string>>(StringComparer.OrdinalIgnoreCase);
        readonly HashSet<XPClassInfo> ensured = new HashSet<XPClassInfo>();
        readonly Dictionary<Type, int> typeIds = new Dictionary<Type, int>();
        readonly Dictionary<int, Type> typesById = new Dictionary<int, Type>();
        SQLiteTransaction transaction;

        public SqliteStore(SQLiteConnection connection, AutoCreateOption option)
        {
            this.connection = connection;
            this.option = option;
        }

        public object Sync => this;
        /// <summary>Set when its connection provider is disposed: the connection is closed for good.</summary>
        public bool Disposed { get; set; }
        public bool IsOpen => !Disposed && connection.State == ConnectionState.Open;
        bool CanCreate => option == AutoCreateOption.DatabaseAndSchema || option == AutoCreateOption.SchemaOnly;

        public void Open()
        {
            lock (Sync)
                if (connection.State != ConnectionState.Open)
                    connection.Open();
        }

        #region commands

        SQLiteCommand Command(string sql, IList<object> parameters)
        {
            Open();
            var command = connection.CreateCommand();
            command.CommandText = sql;
            command.Transaction = transaction;
            if (parameters != null)
                for (int i = 0; i < parameters.Count; i++)
                    command.Parameters.AddWithValue("@p" + i, parameters[i] ?? DBNull.Value);
            return command;
        }

        SQLiteCommand Command(string sql, string[] names, object[] values)
        {
            var command = Command(sql, (IList<object>)null);
            if (values != null)
                for (int i = 0; i < values.Length; i++)
                {
                    string name = names != null && i < names.Length && !string.IsNullOrEmpty(names[i]) ? names[i] : "p" + i;
                    if (name[0] != '@' && name[0] != ':' && name[0] != '$')
                        name = "@" + name;
                    command.Parameters.AddWithValue(name, ValueConversion.ToDb(values[i]) ?? DBNull.Value);
                }
            return command;
        }

        public List<object[]> Query(string sql, IList<object> parameters = null)
        {
            lock (Sync)
                using (var command = Command(sql, parameters))
                using (var reader = command.ExecuteReader())
                {
                    var rows = new List<object[]>();
                    while (reader.Read())
                        rows.Add(ReadRow(reader));
                    return rows;
                }
        }

        static object[] ReadRow(IDataRecord reader)
        {
            var values = new object[reader.FieldCount];
            for (int i = 0; i < values.Length; i++)
            {
                object v = reader.GetValue(i);
                values[i] = v is DBNull ? null : v;
            }
            return values;
        }

        public int NonQuery(string sql, IList<object> parameters = null)
        {
            lock (Sync)
                using (var command = Command(sql, parameters))
                    return command.ExecuteNonQuery();
        }

        public object Scalar(string sql, IList<object> parameters = null)
        {
            lock (Sync)
                using (var command = Command(sql, parameters))
                {
                    object v = command.ExecuteScalar();
                    return v is DBNull ? null : v;
                }
        }

        public SelectedData ExecuteQuery(string sql, string[] names, object[] values)
        {
            lock (Sync)
                using (var command = Command(sql, names, values))
                using (var reader = command.ExecuteReader())
                {
                    var results = new List<SelectStatementResult>();
                    do
                    {
                        var rows = new List<SelectStatementResultRow>();
                        while (reader.Read())
                            rows.Add(new SelectStatementResultRow(ReadRow(reader)));
                        if (reader.FieldCount > 0)
                            results.Add(new SelectStatementResult(rows.ToArray()));
                    } while (reader.NextResult());
                    return new SelectedData(results.ToArray());
                }
        }

        public object ExecuteScalar(string sql, string[] names, object[] values)
        {
            lock (Sync)
                using (var command = Command(sql, names, values))
                {
                    object v = command.ExecuteScalar();
                    return v is DBNull ? null : v;
                }
        }

        public int ExecuteNonQuery(string sql, string[] names, object[] values)
        {
            lock (Sync)
            {
                // statements the code runs itself may add tables or columns
                tableColumns.Clear();
                using (var command = Command(sql, names, values))
                    return command.ExecuteNonQuery();
            }
        }

        /// <summary>Runs the action in one SQLite transaction (nested calls join the open one).</summary>
        public void InTransaction(Action action)
        {
            lock (Sync)
            {
                if (transaction != null)
                {
                    action();
                    return;
                }
                Open();
                transaction = connection.BeginTransaction();
                try
                {
                    action();
                    transaction.Commit();
                }
                catch
                {
                    try { transaction.Rollback(); } catch { }
                    tableColumns.Clear();
                    ensured.Clear();
                    typeIds.Clear();
                    typesById.Clear();
                    typeIdsOf.Clear();
                    throw;
                }
                finally
                {
                    transaction.Dispose();
                    transaction = null;
                }
            }
        }

        #endregion

        #region schema

        public static string Quote(string name) => "\"" + name.Replace("\"", "\"\"") + "\"";

        HashSet<string> Columns(string table)
        {
            if (tableColumns.TryGetValue(table, out var set))
                return set;
            set = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            foreach (var row in Query("PRAGMA table_info(" + Quote(table) + ")"))
                set.Add(Convert.ToString(row[1]));
            if (set.Count == 0)
                return null;
            tableColumns[table] = set;
            return set;
        }

        public bool TableExists(string table)
        {
            lock (Sync)
                return Columns(table) != null;
        }

        void EnsureTable(string table, string keyColumn, string keyType, bool autoIncrement)
        {
            if (Columns(table) != null)
                return;
            NonQuery("CREATE TABLE IF NOT EXISTS " + Quote(table) + " (" + Quote(keyColumn) + " " + keyType + " PRIMARY KEY" + (autoIncrement ? " AUTOINCREMENT" : "") + ")");
            tableColumns.Remove(table);
        }

        void EnsureColumn(string table, string column, string sqlType)
        {
            var columns = Columns(table);
            if (columns.Contains(column))
                return;
            NonQuery("ALTER TABLE " + Quote(table) + " ADD COLUMN " + Quote(column) + " " + sqlType);
            columns.Add(column);
        }

        static string ColumnDefault(XPMemberInfo member)
        {
            if (!(member.GetAttribute(typeof(ColumnDefaultValueAttribute)) is ColumnDefaultValueAttribute attribute) || attribute.DefaultValue == null)
                return "";
            object value = attribute.DefaultValue;
            if (value is bool flag)
                return " DEFAULT " + (flag ? "1" : "0");
            if (value is Enum)
                return " DEFAULT " + Convert.ToInt64(value);
            if (value is string text)
                return " DEFAULT '" + text.Replace("'", "''") + "'";
            return " DEFAULT " + Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>Creates the tables and columns the class needs, when the store may create them (or when forced by UpdateSchema).</summary>
        public void EnsureClass(XPClassInfo classInfo, bool force = false)
        {
            lock (Sync)
            {
                if (!(force || CanCreate) || ensured.Contains(classInfo) && !force)
                    return;
                var root = classInfo.Root;
                var key = root.KeyProperty;
                string keyType = SqlType(key.MemberType, 0);
                bool auto = root.KeyAutoGenerate && keyType == "INTEGER";
                var lineage = new List<XPClassInfo>();
                for (var c = classInfo; c != null; c = c.BaseClass)
                    lineage.Insert(0, c);
                foreach (var c in lineage)
                {
                    string table = c.TableOwner.TableName;
                    EnsureTable(table, key.MappingField, keyType, auto && c.TableOwner == root);
                    if (c == root)
                    {
                        if (root.HasObjectTypeColumn) EnsureColumn(table, ObjectTypeColumn, "INTEGER");
                        if (root.HasLockColumn) EnsureColumn(table, LockColumn, "INTEGER");
                        if (root.HasGCRecordColumn) EnsureColumn(table, GCRecordColumn, "INTEGER");
                    }
                    foreach (var m in c.OwnMembers.Where(m => m.IsPersistent && !m.IsKey))
                        EnsureColumn(table, m.MappingField, ColumnType(m) + ColumnDefault(m));
                }
                foreach (var m in classInfo.CollectionProperties.Where(m => m.IsManyToMany))
                    EnsureLinkTable(m, force);
                if (classInfo.HasObjectTypeColumn)
                    EnsureObjectTypeTable();
                ensured.Add(classInfo);
            }
        }

        public void EnsureLinkTable(XPMemberInfo collection, bool force = false)
        {
            collection.GetLinkTable(out string table, out string ownerColumn, out string itemColumn);
            if (Columns(table) != null || !(force || CanCreate))
                return;
            EnsureTable(table, "OID", "INTEGER", true);
            EnsureColumn(table, ownerColumn, SqlType(collection.Owner.Root.KeyProperty.MemberType, 0));
            EnsureColumn(table, itemColumn, SqlType(collection.CollectionElementType.Root.KeyProperty.MemberType, 0));
            EnsureColumn(table, LockColumn, "INTEGER");
            EnsureColumn(table, GCRecordColumn, "INTEGER");
        }

        void EnsureObjectTypeTable()
        {
            if (Columns("XPObjectType") != null)
                return;
            NonQuery("CREATE TABLE IF NOT EXISTS \"XPObjectType\" (\"OID\" INTEGER PRIMARY KEY AUTOINCREMENT, \"TypeName\" NVARCHAR(254) UNIQUE, \"AssemblyName\" NVARCHAR(254))");
            tableColumns.Remove("XPObjectType");
        }

        static string ColumnType(XPMemberInfo member) =>
            member.IsReference ? SqlType(member.ReferenceType.Root.KeyProperty.MemberType, 0) : SqlType(member.MemberType, member.Size);

        static string SqlType(Type type, int size)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type == typeof(string)) return size <= 0 ? "TEXT" : "NVARCHAR(" + size + ")";
            if (type == typeof(bool)) return "BIT";
            if (type == typeof(DateTime)) return "DATETIME";
            if (type == typeof(Guid)) return "UNIQUEIDENTIFIER";
            if (type == typeof(decimal)) return "DECIMAL(28,8)";
            if (type == typeof(double) || type == typeof(float) || type == typeof(TimeSpan)) return "DOUBLE";
            if (type == typeof(byte[])) return "BLOB";
            if (type == typeof(char)) return "NCHAR(1)";
            return "INTEGER";
        }

        #endregion

        #region object types

        /// <summary>The XPObjectType row of the class, added when missing.</summary>
        public int GetTypeId(Type type)
        {
            lock (Sync)
            {
                if (typeIds.TryGetValue(type, out int id))
                    return id;
                EnsureObjectTypeTable();
                object found = Scalar("SELECT \"OID\" FROM \"XPObjectType\" WHERE \"TypeName\" = @p0", new object[] { type.FullName });
                if (found == null)
                {
                    NonQuery("INSERT INTO \"XPObjectType\" (\"TypeName\", \"AssemblyName\") VALUES (@p0, @p1)", new object[] { type.FullName, type.Assembly.GetName().Name });
                    found = Scalar("SELECT last_insert_rowid()");
                }
                id = Convert.ToInt32(found);
                typeIds[type] = id;
                typesById[id] = type;
                return id;
            }
        }

        public Type ResolveType(int id)
        {
            lock (Sync)
            {
                if (typesById.TryGetValue(id, out var type))
                    return type;
                var row = Query("SELECT \"TypeName\", \"AssemblyName\" FROM \"XPObjectType\" WHERE \"OID\" = @p0", new object[] { id }).FirstOrDefault();
                if (row == null)
                    return null;
                string typeName = Convert.ToString(row[0]), assemblyName = Convert.ToString(row[1]);
                var assemblies = AppDomain.CurrentDomain.GetAssemblies();
                type = assemblies.Where(a => a.GetName().Name == assemblyName).Select(a => a.GetType(typeName)).FirstOrDefault(t => t != null)
                       ?? assemblies.Select(a => a.GetType(typeName)).FirstOrDefault(t => t != null);
                if (type != null)
                {
                    typesById[id] = type;
                    typeIds[type] = id;
                }
                return type;
            }
        }

        readonly Dictionary<XPClassInfo, List<int>> typeIdsOf = new Dictionary<XPClassInfo, List<int>>();
        long typeRowCount = -1;

        /// <summary>Ids of the stored types that are the class or derive from it (worked out again when XPObjectType gains rows).</summary>
        public List<int> TypeIdsOf(XPClassInfo classInfo)
        {
            lock (Sync)
            {
                EnsureObjectTypeTable();
                long count = Convert.ToInt64(Scalar("SELECT count(*) FROM \"XPObjectType\""));
                if (count != typeRowCount)
                {
                    typeIdsOf.Clear();
                    typeRowCount = count;
                }
                if (typeIdsOf.TryGetValue(classInfo, out var known))
                    return known;
                var ids = new List<int>();
                foreach (var row in Query("SELECT \"OID\" FROM \"XPObjectType\""))
                {
                    int id = Convert.ToInt32(row[0]);
                    var type = ResolveType(id);
                    if (type != null && classInfo.ClassType.IsAssignableFrom(type))
                        ids.Add(id);
                }
                typeIdsOf[classInfo] = ids;
                return ids;
            }
        }

        #endregion
    }

    /// <summary>Conversions between member values and the values SQLite stores.</summary>
    internal static class ValueConversion
    {
        public static object ToDb(object value)
        {
            switch (value)
            {
                case null: return null;
                case Enum e: return Convert.ToInt64(e, CultureInfo.InvariantCulture);
                case TimeSpan t: return t.TotalSeconds;
                case char c: return c.ToString();
                default: return value;
            }
        }

        public static object FromDb(object raw, Type type)
        {
            var t = Nullable.GetUnderlyingType(type) ?? type;
            if (raw == null || raw is DBNull)
                return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
            if (t.IsInstanceOfType(raw))
                return raw;
            if (t.IsEnum)
                return raw is string s ? Enum.Parse(t, s) : Enum.ToObject(t, Convert.ToInt64(raw, CultureInfo.InvariantCulture));
            if (t == typeof(Guid))
                return raw is byte[] bytes ? new Guid(bytes) : Guid.Parse(raw.ToString());
            if (t == typeof(DateTime))
                return raw is string ds ? DateTime.Parse(ds, CultureInfo.InvariantCulture) : Convert.ToDateTime(raw, CultureInfo.InvariantCulture);
            if (t == typeof(TimeSpan))
                return TimeSpan.FromSeconds(Convert.ToDouble(raw, CultureInfo.InvariantCulture));
            if (t == typeof(bool))
                return raw is string bs ? bs == "1" || bool.Parse(bs) : Convert.ToBoolean(raw, CultureInfo.InvariantCulture);
            if (t == typeof(char))
                return raw.ToString().FirstOrDefault();
            return Convert.ChangeType(raw, t, CultureInfo.InvariantCulture);
        }
    }
}
