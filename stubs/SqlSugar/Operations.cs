// Stand-in for the SqlSugar ORM: writes. Only properties that are columns of T's table are written;
// identity columns are left to the database; updates and deletes by entity match on the key columns.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using MySql.Data.MySqlClient;

namespace SqlSugar
{
    public class Insertable<T>
    {
        readonly SqlSugarClient db; readonly List<T> rows;
        internal Insertable(SqlSugarClient db, List<T> rows) { this.db = db; this.rows = rows; }

        /// <summary>Inserts the rows; returns the rows affected.</summary>
        public int ExecuteCommand() => (int)Run(false);

        /// <summary>Inserts the rows; returns the identity the database gave the last one.</summary>
        public int ExecuteReturnIdentity() => (int)Run(true);

        long Run(bool identity)
        {
            if (rows.Count == 0) return 0;
            var props = db.ColumnProps(typeof(T)).Where(p => !Mapping.IsIdentity(p)).ToList();
            string head = "INSERT INTO " + Mapping.Q(Mapping.Table(typeof(T))) + " (" + string.Join(", ", props.Select(p => Mapping.Q(p.Name))) + ") VALUES (";
            return db.Use(cmd =>
            {
                long result = 0;
                foreach (var row in rows)
                {
                    var pars = new List<MySqlParameter>();
                    string values = string.Join(", ", props.Select(p => Mapping.AddParam(pars, p.GetValue(row))));
                    SqlSugarClient.Prepare(cmd, head + values + ")", pars);
                    int n = cmd.ExecuteNonQuery();
                    result = identity ? cmd.LastInsertedId : result + n;
                }
                return result;
            });
        }
    }

    public class Updateable<T>
    {
        readonly SqlSugarClient db; readonly List<T> rows;
        List<string> only;
        LambdaExpression set, where;
        internal Updateable(SqlSugarClient db, List<T> rows) { this.db = db; this.rows = rows; }

        /// <summary>Only these columns: it => it.X or it => new { it.X, it.Y }.</summary>
        public Updateable<T> UpdateColumns(Expression<Func<T, object>> columns) { only = SqlTranslator.MemberNames(columns); return this; }
        /// <summary>Updateable&lt;T&gt;().SetColumns(it => new T { X = v }).Where(…): sets columns on the matching rows.</summary>
        public Updateable<T> SetColumns(Expression<Func<T, T>> columns) { set = columns; return this; }
        public Updateable<T> Where(Expression<Func<T, bool>> condition) { where = condition; return this; }

        /// <summary>Returns the rows matched.</summary>
        public int ExecuteCommand()
        {
            string table = Mapping.Q(Mapping.Table(typeof(T)));
            if (set != null)
            {
                var pars = new List<MySqlParameter>();
                var tr = new SqlTranslator(pars, set, null);
                string sets = string.Join(", ", SqlTranslator.Assignments(set).Select(a => Mapping.Q(a.Key) + " = " + tr.Sql(a.Value)));
                string cond = where == null ? "" : " WHERE " + new SqlTranslator(pars, where, null).Cond(where.Body);
                return db.Execute("UPDATE " + table + " SET " + sets + cond, pars);
            }
            if (rows.Count == 0) return 0;
            var props = db.ColumnProps(typeof(T));
            var keys = props.Where(Mapping.IsKey).ToList();
            if (keys.Count == 0) throw new InvalidOperationException("SqlSugar stand-in: " + typeof(T).Name + " has no primary key to update by.");
            var cols = props.Where(p => !Mapping.IsKey(p) && !Mapping.IsIdentity(p) &&
                (only == null || only.Contains(p.Name, StringComparer.OrdinalIgnoreCase))).ToList();
            if (cols.Count == 0) return 0;
            return db.Use(cmd => rows.Sum(row =>
            {
                var pars = new List<MySqlParameter>();
                string sets = string.Join(", ", cols.Select(p => Mapping.Q(p.Name) + " = " + Mapping.AddParam(pars, p.GetValue(row))));
                SqlSugarClient.Prepare(cmd, "UPDATE " + table + " SET " + sets + " WHERE " + KeyMatch.Sql(keys, row, pars), pars);
                return cmd.ExecuteNonQuery();
            }));
        }
    }

    public class Deleteable<T>
    {
        readonly SqlSugarClient db; readonly List<T> rows;
        LambdaExpression where;
        internal Deleteable(SqlSugarClient db, List<T> rows) { this.db = db; this.rows = rows; }

        public Deleteable<T> Where(Expression<Func<T, bool>> condition) { where = condition; return this; }

        /// <summary>Deletes the rows matching Where, or the given entities by key; returns the rows deleted.</summary>
        public int ExecuteCommand()
        {
            string table = Mapping.Q(Mapping.Table(typeof(T)));
            if (rows == null)
            {
                var pars = new List<MySqlParameter>();
                string cond = where == null ? "1=1" : new SqlTranslator(pars, where, null).Cond(where.Body);
                return db.Execute("DELETE FROM " + table + " WHERE " + cond, pars);
            }
            if (rows.Count == 0) return 0;
            var keys = db.ColumnProps(typeof(T)).Where(Mapping.IsKey).ToList();
            if (keys.Count == 0) throw new InvalidOperationException("SqlSugar stand-in: " + typeof(T).Name + " has no primary key to delete by.");
            return db.Use(cmd => rows.Sum(row =>
            {
                var pars = new List<MySqlParameter>();
                SqlSugarClient.Prepare(cmd, "DELETE FROM " + table + " WHERE " + KeyMatch.Sql(keys, row, pars), pars);
                return cmd.ExecuteNonQuery();
            }));
        }
    }

    /// <summary>Insert-or-update by primary key: rows whose key is stored are updated, the others inserted.</summary>
    public class Storageable<T>
    {
        readonly SqlSugarClient db; readonly List<T> rows;
        internal Storageable(SqlSugarClient db, List<T> rows) { this.db = db; this.rows = rows; }

        public int ExecuteCommand()
        {
            var s = ToStorage();
            return s.AsInsertable.ExecuteCommand() + s.AsUpdateable.ExecuteCommand();
        }

        public StorageableResult<T> ToStorage()
        {
            var keys = db.ColumnProps(typeof(T)).Where(Mapping.IsKey).ToList();
            string table = Mapping.Q(Mapping.Table(typeof(T)));
            var inserts = new List<T>(); var updates = new List<T>();
            db.Use(cmd =>
            {
                foreach (var row in rows)
                {
                    bool stored = false;
                    if (keys.Count > 0)
                    {
                        var pars = new List<MySqlParameter>();
                        SqlSugarClient.Prepare(cmd, "SELECT COUNT(*) FROM " + table + " WHERE " + KeyMatch.Sql(keys, row, pars), pars);
                        stored = Convert.ToInt64(cmd.ExecuteScalar()) > 0;
                    }
                    (stored ? updates : inserts).Add(row);
                }
                return 0;
            });
            return new StorageableResult<T>
            {
                AsInsertable = new Insertable<T>(db, inserts), AsUpdateable = new Updateable<T>(db, updates)
            };
        }
    }

    public class StorageableResult<T>
    {
        public Insertable<T> AsInsertable { get; internal set; }
        public Updateable<T> AsUpdateable { get; internal set; }
    }

    internal static class KeyMatch
    {
        internal static string Sql<T>(List<PropertyInfo> keys, T row, List<MySqlParameter> pars) =>
            string.Join(" AND ", keys.Select(k =>
            {
                object v = k.GetValue(row);
                return v == null ? Mapping.Q(k.Name) + " IS NULL" : Mapping.Q(k.Name) + " = " + Mapping.AddParam(pars, v);
            }));
    }
}
