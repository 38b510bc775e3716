// Stand-in for the SqlSugar ORM (not available here). It turns the calls the program makes into
// MySQL SQL with parameters and runs them through MySql.Data (MariaDB). Only what src calls.
// This file: the client, Ado (raw SQL + transactions), DbMaintenance, and the shared helpers for
// table mapping, parameters and value conversion.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Text;
using MySql.Data.MySqlClient;

namespace SqlSugar
{
    public class SqlSugarClient : IDisposable
    {
        internal readonly string ConnStr;
        internal MySqlConnection TranConn;
        internal MySqlTransaction Tran;

        public SqlSugarClient(ConnectionConfig config)
        {
            CurrentConnectionConfig = config;
            // Old Guids: CHAR(36) columns come back as strings (dtemplate.id); zero dates read as MinValue.
            var b = new MySqlConnectionStringBuilder(config.ConnectionString) { OldGuids = true, ConvertZeroDateTime = true };
            ConnStr = b.ConnectionString;
            Ado = new AdoProvider(this);
            DbMaintenance = new DbMaintenanceProvider(this);
        }

        public ConnectionConfig CurrentConnectionConfig { get; }
        public AdoProvider Ado { get; }
        public DbMaintenanceProvider DbMaintenance { get; }

        public SugarQueryable<T> Queryable<T>() => new SugarQueryable<T>(new QueryState(this, typeof(T)));
        public SugarQueryable<T1, T2> Queryable<T1, T2>(Expression<Func<T1, T2, bool>> on) => new SugarQueryable<T1, T2>(QueryState.Join(this, on, typeof(T1), typeof(T2)));
        public SugarQueryable<T1, T2, T3> Queryable<T1, T2, T3>(Expression<Func<T1, T2, T3, bool>> on) => new SugarQueryable<T1, T2, T3>(QueryState.Join(this, on, typeof(T1), typeof(T2), typeof(T3)));
        public SugarQueryable<T1, T2, T3, T4> Queryable<T1, T2, T3, T4>(Expression<Func<T1, T2, T3, T4, bool>> on) => new SugarQueryable<T1, T2, T3, T4>(QueryState.Join(this, on, typeof(T1), typeof(T2), typeof(T3), typeof(T4)));
        public SugarQueryable<T1, T2, T3, T4, T5> Queryable<T1, T2, T3, T4, T5>(Expression<Func<T1, T2, T3, T4, T5, bool>> on) => new SugarQueryable<T1, T2, T3, T4, T5>(QueryState.Join(this, on, typeof(T1), typeof(T2), typeof(T3), typeof(T4), typeof(T5)));
        public SugarQueryable<T1, T2, T3, T4, T5, T6, T7> Queryable<T1, T2, T3, T4, T5, T6, T7>(Expression<Func<T1, T2, T3, T4, T5, T6, T7, bool>> on) => new SugarQueryable<T1, T2, T3, T4, T5, T6, T7>(QueryState.Join(this, on, typeof(T1), typeof(T2), typeof(T3), typeof(T4), typeof(T5), typeof(T6), typeof(T7)));
        public SugarQueryable<T1, T2, T3, T4, T5, T6, T7, T8> Queryable<T1, T2, T3, T4, T5, T6, T7, T8>(Expression<Func<T1, T2, T3, T4, T5, T6, T7, T8, bool>> on) => new SugarQueryable<T1, T2, T3, T4, T5, T6, T7, T8>(QueryState.Join(this, on, typeof(T1), typeof(T2), typeof(T3), typeof(T4), typeof(T5), typeof(T6), typeof(T7), typeof(T8)));

        public Insertable<T> Insertable<T>(T entity) => new Insertable<T>(this, new List<T> { entity });
        public Insertable<T> Insertable<T>(List<T> entities) => new Insertable<T>(this, entities);
        public Updateable<T> Updateable<T>() => new Updateable<T>(this, null);
        public Updateable<T> Updateable<T>(T entity) => new Updateable<T>(this, new List<T> { entity });
        public Deleteable<T> Deleteable<T>() => new Deleteable<T>(this, null);
        public Deleteable<T> Deleteable<T>(T entity) => new Deleteable<T>(this, new List<T> { entity });
        public Storageable<T> Storageable<T>(T entity) => new Storageable<T>(this, new List<T> { entity });
        public Storageable<T> Storageable<T>(List<T> entities) => new Storageable<T>(this, entities);

        public void Dispose() { Ado.RollbackTran(); }

        // ---- execution: inside a transaction on the held connection, otherwise one connection per call ----
        internal TR Use<TR>(Func<MySqlCommand, TR> work)
        {
            if (TranConn != null)
            {
                using (var cmd = TranConn.CreateCommand()) { cmd.Transaction = Tran; return work(cmd); }
            }
            using (var conn = new MySqlConnection(ConnStr))
            {
                conn.Open();
                using (var cmd = conn.CreateCommand()) return work(cmd);
            }
        }

        internal static void Prepare(MySqlCommand cmd, string sql, List<MySqlParameter> pars)
        {
            cmd.CommandText = sql;
            cmd.Parameters.Clear();
            if (pars != null) foreach (var p in pars) cmd.Parameters.Add(p);
        }

        internal int Execute(string sql, List<MySqlParameter> pars) =>
            Use(cmd => { Prepare(cmd, sql, pars); return cmd.ExecuteNonQuery(); });

        internal DataTable QueryTable(string sql, List<MySqlParameter> pars) => Use(cmd =>
        {
            Prepare(cmd, sql, pars);
            var dt = new DataTable();
            using (var r = cmd.ExecuteReader())
            {
                for (int i = 0; i < r.FieldCount; i++)
                {
                    string name = r.GetName(i), n = name;
                    for (int k = 1; dt.Columns.Contains(n); k++) n = name + k;
                    dt.Columns.Add(n, r.GetFieldType(i));
                }
                var vals = new object[r.FieldCount];
                while (r.Read())
                {
                    for (int i = 0; i < vals.Length; i++) vals[i] = ReadValue(r, i) ?? DBNull.Value;
                    dt.Rows.Add(vals);
                }
            }
            return dt;
        });

        internal List<T> QueryList<T>(string sql, List<MySqlParameter> pars) => Use(cmd =>
        {
            Prepare(cmd, sql, pars);
            var list = new List<T>();
            using (var r = cmd.ExecuteReader())
            {
                var props = new PropertyInfo[r.FieldCount];
                var map = Mapping.Settable(typeof(T));
                for (int i = 0; i < props.Length; i++)
                {
                    map.TryGetValue(r.GetName(i), out props[i]);
                    if (Array.IndexOf(props, props[i], 0, i) >= 0) props[i] = null; // first column of a name wins
                }
                while (r.Read())
                {
                    var o = Activator.CreateInstance<T>();
                    for (int i = 0; i < props.Length; i++)
                        if (props[i] != null) props[i].SetValue(o, Mapping.ConvertTo(ReadValue(r, i), props[i].PropertyType));
                    list.Add(o);
                }
            }
            return list;
        });

        static object ReadValue(IDataRecord r, int i)
        {
            try { return r.IsDBNull(i) ? null : r.GetValue(i); } catch { return null; }
        }

        // ---- table columns, read from information_schema once per table (cleared by raw SQL, which may alter tables) ----
        static readonly ConcurrentDictionary<string, List<DbColumnInfo>> columnCache = new ConcurrentDictionary<string, List<DbColumnInfo>>();

        internal List<DbColumnInfo> ReadColumns(string table, bool cache = true)
        {
            string key = ConnStr + "|" + table.ToLowerInvariant();
            if (cache && columnCache.TryGetValue(key, out var cached)) return cached;
            var pars = new List<MySqlParameter> { new MySqlParameter("@t", table) };
            var dt = QueryTable("SELECT COLUMN_NAME, COLUMN_COMMENT FROM information_schema.COLUMNS " +
                "WHERE TABLE_SCHEMA = DATABASE() AND LOWER(TABLE_NAME) = LOWER(@t) ORDER BY ORDINAL_POSITION", pars);
            var list = dt.Rows.Cast<DataRow>().Select(row => new DbColumnInfo { DbColumnName = row[0].ToString(), ColumnDescription = row[1].ToString() }).ToList();
            columnCache[key] = list;
            return list;
        }

        internal HashSet<string> ColumnSet(string table) =>
            new HashSet<string>(ReadColumns(table).Select(c => c.DbColumnName), StringComparer.OrdinalIgnoreCase);

        internal static void ClearColumnCache() => columnCache.Clear();

        /// <summary>Public readable properties of T that are columns of T's table.</summary>
        internal List<PropertyInfo> ColumnProps(Type t)
        {
            var cols = ColumnSet(Mapping.Table(t));
            return Mapping.Props(t).Where(p => cols.Contains(p.Name)).ToList();
        }
    }

    public class AdoProvider
    {
        readonly SqlSugarClient db;
        internal AdoProvider(SqlSugarClient db) { this.db = db; }

        /// <summary>Runs the SQL as given (multi-statement scripts too); returns the rows affected.</summary>
        public int ExecuteCommand(string sql)
        {
            SqlSugarClient.ClearColumnCache();
            return db.Execute(sql, null);
        }

        public void BeginTran()
        {
            if (db.TranConn != null) return;
            db.TranConn = new MySqlConnection(db.ConnStr);
            db.TranConn.Open();
            db.Tran = db.TranConn.BeginTransaction();
        }

        public void CommitTran() => EndTran(true);
        public void RollbackTran() => EndTran(false);

        void EndTran(bool commit)
        {
            if (db.TranConn == null) return;
            try { if (commit) db.Tran.Commit(); else db.Tran.Rollback(); }
            finally { db.TranConn.Dispose(); db.TranConn = null; db.Tran = null; }
        }
    }

    public class DbMaintenanceProvider
    {
        readonly SqlSugarClient db;
        internal DbMaintenanceProvider(SqlSugarClient db) { this.db = db; }

        /// <summary>
        /// In this stub, isCache is ignored and information_schema is queried on every call.
        /// SqlSugar itself, with isCache true, answers from its cached table list.
        /// </summary>
        public bool IsAnyTable(string tableName, bool isCache = true)
        {
            var pars = new List<MySqlParameter> { new MySqlParameter("@t", tableName) };
            return Convert.ToInt64(db.Use(cmd =>
            {
                SqlSugarClient.Prepare(cmd, "SELECT COUNT(*) FROM information_schema.TABLES WHERE TABLE_SCHEMA = DATABASE() AND LOWER(TABLE_NAME) = LOWER(@t)", pars);
                return cmd.ExecuteScalar();
            })) > 0;
        }

        /// <summary>The table's columns in table order, with their comments as ColumnDescription.</summary>
        public List<DbColumnInfo> GetColumnInfosByTableName(string tableName, bool isCache = true) =>
            db.ReadColumns(tableName, isCache).ToList();
    }

    /// <summary>Reflection helpers: table names, keys, property maps, parameter values and reading conversion.</summary>
    internal static class Mapping
    {
        static readonly ConcurrentDictionary<Type, PropertyInfo[]> props = new ConcurrentDictionary<Type, PropertyInfo[]>();
        static readonly ConcurrentDictionary<Type, Dictionary<string, PropertyInfo>> settable = new ConcurrentDictionary<Type, Dictionary<string, PropertyInfo>>();

        /// <summary>The table of T: [SugarTable] on T or its nearest base class, else T's class name.</summary>
        internal static string Table(Type t)
        {
            for (var c = t; c != null && c != typeof(object); c = c.BaseType)
            {
                var a = (SugarTable)Attribute.GetCustomAttribute(c, typeof(SugarTable), false);
                if (a != null) return a.TableName;
            }
            return t.Name;
        }

        internal static PropertyInfo[] Props(Type t) => props.GetOrAdd(t, x => x.GetProperties(BindingFlags.Public | BindingFlags.Instance)
            .Where(p => p.CanRead && p.GetIndexParameters().Length == 0 && p.GetGetMethod() != null)
            .GroupBy(p => p.Name, StringComparer.OrdinalIgnoreCase).Select(g => g.First()).ToArray());

        internal static Dictionary<string, PropertyInfo> Settable(Type t) => settable.GetOrAdd(t, x =>
        {
            var d = new Dictionary<string, PropertyInfo>(StringComparer.OrdinalIgnoreCase);
            foreach (var p in x.GetProperties(BindingFlags.Public | BindingFlags.Instance))
                if (p.GetSetMethod() != null && p.GetIndexParameters().Length == 0 && !d.ContainsKey(p.Name)) d[p.Name] = p;
            return d;
        });

        static SugarColumn Col(PropertyInfo p) => (SugarColumn)Attribute.GetCustomAttribute(p, typeof(SugarColumn), true);
        internal static bool IsKey(PropertyInfo p) => Col(p)?.IsPrimaryKey == true;
        internal static bool IsIdentity(PropertyInfo p) => Col(p)?.IsIdentity == true;

        internal static string Q(string name) => "`" + name.Replace("`", "``") + "`";

        internal static string AddParam(List<MySqlParameter> pars, object value)
        {
            string name = "@p" + pars.Count;
            pars.Add(new MySqlParameter(name, DbValue(value)));
            return name;
        }

        internal static object DbValue(object v)
        {
            if (v == null) return DBNull.Value;
            if (v is Enum) return Convert.ToInt64(v);
            if (v is bool b) return b ? 1 : 0;
            if (v is Guid || v is char) return v.ToString();
            return v;
        }

        /// <summary>Converts a read value to the property's type; a value that does not fit gives the type's default.</summary>
        internal static object ConvertTo(object v, Type t)
        {
            var u = Nullable.GetUnderlyingType(t) ?? t;
            object dflt = t.IsValueType && Nullable.GetUnderlyingType(t) == null ? Activator.CreateInstance(t) : null;
            if (v == null || v is DBNull) return dflt;
            if (u.IsInstanceOfType(v)) return v;
            try
            {
                if (v is MySql.Data.Types.MySqlDateTime md) v = md.IsValidDateTime ? md.GetDateTime() : DateTime.MinValue;
                if (u == typeof(string)) return v is byte[] bytes ? Encoding.UTF8.GetString(bytes) : Convert.ToString(v, CultureInfo.InvariantCulture);
                if (u == typeof(byte[])) return v is string s1 ? Encoding.UTF8.GetBytes(s1) : dflt;
                if (u == typeof(Guid)) return Guid.Parse(v.ToString());
                if (u.IsEnum) return Enum.ToObject(u, Convert.ToInt64(v));
                if (u == typeof(bool) && v is string s2) return s2 == "1" || s2.Equals("true", StringComparison.OrdinalIgnoreCase);
                if (u == typeof(DateTime) && v is string s3) return DateTime.Parse(s3, CultureInfo.CurrentCulture);
                if (v is TimeSpan ts) v = ts.Ticks;
                return Convert.ChangeType(v, u, CultureInfo.InvariantCulture);
            }
            catch { return dflt; }
        }
    }
}
