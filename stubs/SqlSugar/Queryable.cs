// Stand-in for the SqlSugar ORM: queries. Queryable<T>() reads T's table; Queryable<T1..Tn>((a, b, …) => cond)
// joins the tables on cond (inner join). Select<TResult>() fills TResult from same-named columns.
// The n-table classes carry the n-parameter Where/Select only where callers use them.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using MySql.Data.MySqlClient;

namespace SqlSugar
{
    internal class QueryState
    {
        internal readonly SqlSugarClient Db;
        internal readonly List<Type> Types = new List<Type>();
        internal readonly List<string> Aliases = new List<string>();
        internal readonly List<string> Conds = new List<string>();
        internal readonly List<string> Orders = new List<string>();
        internal readonly List<MySqlParameter> Pars = new List<MySqlParameter>();
        internal string SelectSql;

        internal QueryState(SqlSugarClient db, params Type[] types)
        {
            Db = db;
            for (int i = 0; i < types.Length; i++) { Types.Add(types[i]); Aliases.Add("t" + i); }
        }

        internal static QueryState Join(SqlSugarClient db, LambdaExpression on, params Type[] types)
        {
            var s = new QueryState(db, types);
            s.AddWhere(on);
            return s;
        }

        SqlTranslator Tr(LambdaExpression e) => new SqlTranslator(Pars, e, Aliases);

        internal void AddWhere(LambdaExpression e) => Conds.Add(Tr(e).Cond(e.Body));
        internal void AddOrder(LambdaExpression e, OrderByType type) => Orders.Add(Tr(e).Sql(e.Body) + (type == OrderByType.Desc ? " DESC" : " ASC"));

        internal void SelectLambda(LambdaExpression e)
        {
            var tr = Tr(e);
            SelectSql = string.Join(", ", SqlTranslator.Assignments(e).Select(a => tr.Sql(a.Value) + " AS " + Mapping.Q(a.Key)));
        }

        /// <summary>Select&lt;TResult&gt;(): each settable property of TResult from the first joined table that has that column.</summary>
        internal void SelectByName(Type result)
        {
            if (Types.Count == 1) return; // SELECT * and map by name
            var sets = Types.Select(t => Db.ColumnSet(Mapping.Table(t))).ToList();
            var cols = new List<string>();
            foreach (var name in Mapping.Settable(result).Keys)
            {
                int i = sets.FindIndex(s => s.Contains(name));
                if (i >= 0) cols.Add(Aliases[i] + "." + Mapping.Q(name) + " AS " + Mapping.Q(name));
            }
            SelectSql = cols.Count > 0 ? string.Join(", ", cols) : "t0.*";
        }

        internal string Sql(string select, bool first)
        {
            var sql = "SELECT " + (select ?? SelectSql ?? (Types.Count == 1 ? "*" : "t0.*")) + " FROM " +
                string.Join(", ", Types.Select((t, i) => Mapping.Q(Mapping.Table(t)) + " " + Aliases[i]));
            if (Conds.Count > 0) sql += " WHERE " + string.Join(" AND ", Conds);
            if (Orders.Count > 0) sql += " ORDER BY " + string.Join(", ", Orders);
            return first ? sql + " LIMIT 1" : sql;
        }
    }

    public class SugarQueryable<T>
    {
        internal readonly QueryState S;
        internal SugarQueryable(QueryState s) { S = s; }

        public SugarQueryable<T> Where(Expression<Func<T, bool>> where) { S.AddWhere(where); return this; }
        public SugarQueryable<T> OrderBy(Expression<Func<T, object>> column, OrderByType type = OrderByType.Asc) { S.AddOrder(column, type); return this; }

        public SugarQueryable<TResult> Select<TResult>() { S.SelectByName(typeof(TResult)); return new SugarQueryable<TResult>(S); }
        public SugarQueryable<TResult> Select<TResult>(Expression<Func<T, TResult>> select) { S.SelectLambda(select); return new SugarQueryable<TResult>(S); }

        public List<T> ToList() => S.Db.QueryList<T>(S.Sql(null, false), S.Pars);
        public DataTable ToDataTable() => S.Db.QueryTable(S.Sql(null, false), S.Pars);
        /// <summary>The first row, or null/default when nothing matches.</summary>
        public T First() => S.Db.QueryList<T>(S.Sql(null, true), S.Pars).FirstOrDefault();
        public T First(Expression<Func<T, bool>> where) => Where(where).First();
        public int Count() => Convert.ToInt32(S.Db.QueryTable(S.Sql("COUNT(*)", false), S.Pars).Rows[0][0]);
    }

    /// <summary>The forms with explicit type arguments that decompiled callers write: Where&lt;T&gt;(…), First&lt;T&gt;(), ToList&lt;T&gt;().</summary>
    public static class SugarQueryableExtensions
    {
        public static SugarQueryable<T> Where<T>(this SugarQueryable<T> q, Expression<Func<T, bool>> where) => q.Where(where);
        public static T First<T>(this SugarQueryable<T> q) => q.First();
        public static List<T> ToList<T>(this SugarQueryable<T> q) => q.ToList();
        public static Deleteable<T> Where<T>(this Deleteable<T> d, Expression<Func<T, bool>> where) => d.Where(where);
    }

    public class SugarQueryable<T1, T2> : SugarQueryable<T1>
    {
        internal SugarQueryable(QueryState s) : base(s) { }
        public SugarQueryable<T1, T2> Where(Expression<Func<T1, T2, bool>> where) { S.AddWhere(where); return this; }
        public SugarQueryable<TResult> Select<TResult>(Expression<Func<T1, T2, TResult>> select) { S.SelectLambda(select); return new SugarQueryable<TResult>(S); }
    }

    public class SugarQueryable<T1, T2, T3> : SugarQueryable<T1>
    {
        internal SugarQueryable(QueryState s) : base(s) { }
    }

    public class SugarQueryable<T1, T2, T3, T4> : SugarQueryable<T1>
    {
        internal SugarQueryable(QueryState s) : base(s) { }
    }

    public class SugarQueryable<T1, T2, T3, T4, T5> : SugarQueryable<T1>
    {
        internal SugarQueryable(QueryState s) : base(s) { }
        public SugarQueryable<T1, T2, T3, T4, T5> Where(Expression<Func<T1, T2, T3, T4, T5, bool>> where) { S.AddWhere(where); return this; }
        public SugarQueryable<TResult> Select<TResult>(Expression<Func<T1, T2, T3, T4, T5, TResult>> select) { S.SelectLambda(select); return new SugarQueryable<TResult>(S); }
    }

    public class SugarQueryable<T1, T2, T3, T4, T5, T6, T7> : SugarQueryable<T1>
    {
        internal SugarQueryable(QueryState s) : base(s) { }
        public SugarQueryable<T1, T2, T3, T4, T5, T6, T7> Where(Expression<Func<T1, T2, T3, T4, T5, T6, T7, bool>> where) { S.AddWhere(where); return this; }
    }

    public class SugarQueryable<T1, T2, T3, T4, T5, T6, T7, T8> : SugarQueryable<T1>
    {
        internal SugarQueryable(QueryState s) : base(s) { }
    }
}
