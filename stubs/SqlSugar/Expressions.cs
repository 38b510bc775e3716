// Stand-in for the SqlSugar ORM: turns the lambdas the program writes into MySQL SQL.
// Whatever does not depend on the row parameters is evaluated in C# and sent as a parameter.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using MySql.Data.MySqlClient;

namespace SqlSugar
{
    internal class SqlTranslator
    {
        readonly List<MySqlParameter> pars;
        readonly Dictionary<ParameterExpression, string> aliases = new Dictionary<ParameterExpression, string>();

        /// <summary>aliases[i] names the table of the lambda's i-th parameter (null: unqualified columns).</summary>
        internal SqlTranslator(List<MySqlParameter> pars, LambdaExpression lambda, IList<string> aliasNames)
        {
            this.pars = pars;
            for (int i = 0; i < lambda.Parameters.Count; i++)
                aliases[lambda.Parameters[i]] = aliasNames == null ? null : aliasNames[i];
        }

        /// <summary>A boolean expression as a WHERE condition.</summary>
        internal string Cond(Expression e)
        {
            e = Strip(e);
            if (!Depends(e)) return Equals(Eval(e), true) ? "1=1" : "1=0";
            if (e.NodeType == ExpressionType.Not) return "NOT (" + Cond(((UnaryExpression)e).Operand) + ")";
            if (e.Type == typeof(bool) && (e is MemberExpression || e.NodeType == ExpressionType.Convert)) return "(" + Sql(e) + " = 1)";
            return Sql(e);
        }

        /// <summary>A value expression (column, parameter or comparison).</summary>
        internal string Sql(Expression e)
        {
            e = Strip(e);
            if (!Depends(e)) return Mapping.AddParam(pars, Eval(e));
            switch (e)
            {
                case UnaryExpression u when u.NodeType == ExpressionType.Convert || u.NodeType == ExpressionType.ConvertChecked:
                    return Sql(u.Operand);
                case UnaryExpression u when u.NodeType == ExpressionType.Not:
                    return "NOT (" + Cond(u.Operand) + ")";
                case MemberExpression m when m.Expression is ParameterExpression p && aliases.ContainsKey(p):
                    return Column(p, m.Member.Name);
                case MemberExpression m when m.Member.Name == "Value" && Nullable.GetUnderlyingType(m.Expression.Type) != null:
                    return Sql(m.Expression);
                case BinaryExpression b:
                    return Binary(b);
                case MethodCallExpression mc:
                    return Call(mc);
            }
            // Arithmetic, conditional and other unlisted node kinds reach this throw in this stub,
            // whereas SqlSugar translates arithmetic such as it.X + 1 into SQL.
            throw new NotSupportedException("SqlSugar stand-in cannot translate: " + e);
        }

        internal string Column(ParameterExpression p, string name)
        {
            string alias = aliases[p];
            return alias == null ? Mapping.Q(name) : alias + "." + Mapping.Q(name);
        }

        string Binary(BinaryExpression b)
        {
            switch (b.NodeType)
            {
                case ExpressionType.AndAlso: return "(" + Cond(b.Left) + " AND " + Cond(b.Right) + ")";
                case ExpressionType.OrElse: return "(" + Cond(b.Left) + " OR " + Cond(b.Right) + ")";
                case ExpressionType.Equal:
                case ExpressionType.NotEqual:
                    string not = b.NodeType == ExpressionType.Equal ? "" : "NOT ";
                    if (IsNull(b.Right)) return "(" + Sql(b.Left) + " IS " + not + "NULL)";
                    if (IsNull(b.Left)) return "(" + Sql(b.Right) + " IS " + not + "NULL)";
                    return "(" + Sql(b.Left) + (not == "" ? " = " : " <> ") + Sql(b.Right) + ")";
            }
            string op;
            switch (b.NodeType)
            {
                case ExpressionType.LessThan: op = " < "; break;
                case ExpressionType.LessThanOrEqual: op = " <= "; break;
                case ExpressionType.GreaterThan: op = " > "; break;
                case ExpressionType.GreaterThanOrEqual: op = " >= "; break;
                default: throw new NotSupportedException("SqlSugar stand-in cannot translate operator: " + b);
            }
            return "(" + Sql(b.Left) + op + Sql(b.Right) + ")";
        }

        string Call(MethodCallExpression mc)
        {
            var m = mc.Method;
            if (m.DeclaringType == typeof(string) && mc.Object != null && mc.Arguments.Count == 1)
            {
                string col = Sql(mc.Object), arg = Sql(mc.Arguments[0]);
                switch (m.Name)
                {
                    case "Contains": return "(" + col + " LIKE CONCAT('%', " + arg + ", '%'))";
                    case "StartsWith": return "(" + col + " LIKE CONCAT(" + arg + ", '%'))";
                    case "EndsWith": return "(" + col + " LIKE CONCAT('%', " + arg + "))";
                    case "Equals": return "(" + col + " = " + arg + ")";
                }
            }
            // list.Any(s => condition on the row and s): one condition per element of the local list, ORed.
            if (m.DeclaringType == typeof(Enumerable) && m.Name == "Any" && mc.Arguments.Count == 2 && !Depends(mc.Arguments[0]))
            {
                var lambda = (LambdaExpression)Strip(mc.Arguments[1]);
                var parts = new List<string>();
                foreach (var item in (IEnumerable)Eval(mc.Arguments[0]) ?? new object[0])
                {
                    var body = new Replacer(lambda.Parameters[0], Expression.Constant(item, lambda.Parameters[0].Type)).Visit(lambda.Body);
                    parts.Add(Cond(body));
                }
                return parts.Count == 0 ? "1=0" : "(" + string.Join(" OR ", parts) + ")";
            }
            // Method calls other than the four string ones above and Any over a local list throw
            // here; SqlSugar also turns, for example, a local list's Contains(it.X) into an IN
            // list, which this stub does not.
            throw new NotSupportedException("SqlSugar stand-in cannot translate method: " + mc);
        }

        bool IsNull(Expression e) => !Depends(e) && Eval(e) == null;

        static Expression Strip(Expression e)
        {
            while (e.NodeType == ExpressionType.Quote) e = ((UnaryExpression)e).Operand;
            return e;
        }

        bool Depends(Expression e)
        {
            var f = new ParamFinder(aliases);
            f.Visit(e);
            return f.Found;
        }

        /// <summary>Evaluates a row-independent expression in C#.</summary>
        internal static object Eval(Expression e)
        {
            switch (e)
            {
                case ConstantExpression c: return c.Value;
                case MemberExpression m when m.Expression == null || m.Expression is ConstantExpression || m.Expression is MemberExpression:
                    object o = m.Expression == null ? null : Eval(m.Expression);
                    return m.Member is FieldInfo fi ? fi.GetValue(o) : ((PropertyInfo)m.Member).GetValue(o);
            }
            return Expression.Lambda(e).Compile().DynamicInvoke();
        }

        class ParamFinder : ExpressionVisitor
        {
            readonly Dictionary<ParameterExpression, string> ps;
            internal bool Found;
            internal ParamFinder(Dictionary<ParameterExpression, string> ps) { this.ps = ps; }
            protected override Expression VisitParameter(ParameterExpression node)
            {
                if (ps.ContainsKey(node)) Found = true;
                return node;
            }
        }

        class Replacer : ExpressionVisitor
        {
            readonly ParameterExpression from; readonly Expression to;
            internal Replacer(ParameterExpression from, Expression to) { this.from = from; this.to = to; }
            protected override Expression VisitParameter(ParameterExpression node) => node == from ? to : node;
        }

        /// <summary>Member names a column-list lambda names: it => it.X or it => new { it.X, it.Y }.</summary>
        internal static List<string> MemberNames(LambdaExpression lambda)
        {
            var body = Strip(lambda.Body);
            if (body.NodeType == ExpressionType.Convert) body = ((UnaryExpression)body).Operand;
            if (body is MemberExpression me) return new List<string> { me.Member.Name };
            if (body is NewExpression ne) return ne.Arguments.Select(a => ((MemberExpression)Strip(a)).Member.Name).ToList();
            throw new NotSupportedException("SqlSugar stand-in cannot read columns from: " + lambda);
        }

        /// <summary>(target member, value expression) pairs of new X { A = …, B = … } or new { A = …, it.B }.</summary>
        internal static List<KeyValuePair<string, Expression>> Assignments(LambdaExpression lambda)
        {
            var body = Strip(lambda.Body);
            if (body is MemberInitExpression mi)
                return mi.Bindings.Cast<MemberAssignment>().Select(b => new KeyValuePair<string, Expression>(b.Member.Name, b.Expression)).ToList();
            if (body is NewExpression ne && ne.Members != null)
                return ne.Members.Select((mem, i) => new KeyValuePair<string, Expression>(mem.Name, ne.Arguments[i])).ToList();
            throw new NotSupportedException("SqlSugar stand-in cannot read a projection from: " + lambda);
        }
    }
}
