// Stand-in for the data side of DevExpress XtraReports (DevExpress is not served on NuGet): the rows a
// report or detail report band runs over, column values by data member path, and the small expression
// language of calculated fields, formatting rules and expression bindings.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;

namespace DevExpress.XtraReports.UI
{
    internal static class Data
    {
        public static IList Rows(XtraReportBase rb, RowContext parent)
        {
            object ds = rb.DataSource;
            string dm = rb.DataMember ?? "";
            var prow = parent?.Current;
            if (prow is DataRowView prv) prow = prv.Row;
            if (rb is DetailReportBand && prow != null && dm.Length > 0 && (ds == null || prow is DataRow pr0 && ds == pr0.Table.DataSet))
            {
                var segs = dm.Split('.').ToList();
                if (prow is DataRow pr)
                {
                    var pm = parent.Owner.DataMember ?? "";
                    if (pm.Length > 0 && dm.StartsWith(pm + ".")) segs = dm.Substring(pm.Length + 1).Split('.').ToList();
                    else if (segs.Count > 1 && segs[0] == pr.Table.TableName) segs.RemoveAt(0);
                    if (segs.Count == 1 && pr.Table.ChildRelations.Contains(segs[0])) return pr.GetChildRows(segs[0]).Cast<object>().ToList();
                }
                else
                {
                    var prop = TypeDescriptor.GetProperties(prow).Find(segs.Last(), true);
                    if (prop != null) return List(prop.GetValue(prow));
                }
            }
            if (ds == null) for (var p = rb.Parent; p != null && ds == null; p = p.Parent) if (p is XtraReportBase pb) ds = pb.DataSource;
            if (ds == null) return new List<object>();
            if (ds is DataSet set)
            {
                if (set.Tables.Count == 0) return new List<object>();
                if (dm.Length == 0) return List(set.Tables[0]);
                if (set.Tables.Contains(dm)) return List(set.Tables[dm]);
                var segs = dm.Split('.');
                if (segs.Length > 1 && set.Relations.Contains(segs[segs.Length - 1])) return List(set.Relations[segs[segs.Length - 1]].ChildTable);
                return set.Tables.Contains(segs[0]) ? List(set.Tables[segs[0]]) : new List<object>();
            }
            if (ds is DataTable || ds is DataView) return List(ds);
            if (ds is IListSource ls) ds = ls.GetList();
            if (dm.Length > 0 && !(ds is IEnumerable))
            {
                var prop = TypeDescriptor.GetProperties(ds).Find(dm, true);
                if (prop != null) return List(prop.GetValue(ds));
            }
            return List(ds);
        }

        static IList List(object o)
        {
            switch (o)
            {
                case null: return new List<object>();
                case DataTable t: return List(t.DefaultView);
                case DataView v: return v.Cast<DataRowView>().Select(r => (object)r.Row).ToList();
                case string s: return new List<object> { s };
                case IEnumerable e: return e.Cast<object>().ToList();
                default: return new List<object> { o };
            }
        }

        public static object Value(XtraReport root, RowContext ctx, object row, string member) => Value(root, ctx, row, member, out _);

        public static object Value(XtraReport root, RowContext ctx, object row, string member, out bool found)
        {
            found = false;
            if (string.IsNullOrEmpty(member)) return null;
            for (var c = ctx; c != null; c = c.Parent)
            {
                var r = c == ctx ? row : c.Current;
                var dm = c.Owner?.DataMember ?? "";
                string rest = member;
                if (dm.Length > 0 && member.StartsWith(dm + ".")) rest = member.Substring(dm.Length + 1);
                else if (r is DataRow dr && member.StartsWith(dr.Table.TableName + ".")) rest = member.Substring(dr.Table.TableName.Length + 1);
                var v = FromRow(root, c, r, rest, out found);
                if (found) return v;
                if (rest != member)
                {
                    v = FromRow(root, c, r, member, out found);
                    if (found) return v;
                }
            }
            if (member.Contains("."))
            {
                string last = member.Substring(member.LastIndexOf('.') + 1);
                for (var c = ctx; c != null; c = c.Parent)
                {
                    var v = FromRow(root, c, c == ctx ? row : c.Current, last, out found);
                    if (found) return v;
                }
            }
            return null;
        }

        [ThreadStatic] static HashSet<CalculatedField> evaluating;

        static object FromRow(XtraReport root, RowContext ctx, object row, string path, out bool found)
        {
            found = false;
            if (row is DataRowView rv) row = rv.Row;
            var calc = root?.CalculatedFields[path];
            if (evaluating == null) evaluating = new HashSet<CalculatedField>();
            if (calc != null && !evaluating.Contains(calc))
            {
                found = true;
                evaluating.Add(calc);
                try { return new Expr(root, ctx).Eval(calc.Expression); }
                catch (Exception) { return null; }
                finally { evaluating.Remove(calc); }
            }
            if (row == null) return null;
            if (row is DataRow dr)
            {
                if (dr.Table.Columns.Contains(path))
                {
                    found = true;
                    return dr[path];
                }
                int dot = path.IndexOf('.');
                if (dot < 0) return null;
                string rel = path.Substring(0, dot), rest = path.Substring(dot + 1);
                DataRow next = null;
                if (dr.Table.ParentRelations.Contains(rel)) next = dr.GetParentRow(rel);
                else if (dr.Table.ChildRelations.Contains(rel)) next = dr.GetChildRows(rel).FirstOrDefault();
                else return null;
                if (next == null)
                {
                    found = true;
                    return null;
                }
                return FromRow(root, ctx, next, rest, out found);
            }
            object o = row;
            foreach (var seg in path.Split('.'))
            {
                if (o == null)
                {
                    found = true;
                    return null;
                }
                var prop = TypeDescriptor.GetProperties(o).Find(seg, true);
                if (prop == null) return null;
                o = prop.GetValue(o);
            }
            found = true;
            return o;
        }

        public static int Compare(object a, object b)
        {
            if (a is DBNull) a = null;
            if (b is DBNull) b = null;
            if (a == null || b == null) return a == null ? (b == null ? 0 : -1) : 1;
            if (Expr.IsNumber(a) && Expr.IsNumber(b)) return Convert.ToDecimal(a).CompareTo(Convert.ToDecimal(b));
            if (a.GetType() == b.GetType() && a is IComparable ca) return ca.CompareTo(b);
            return string.Compare(Convert.ToString(a), Convert.ToString(b), StringComparison.Ordinal);
        }
    }

    /// <summary>Evaluates report expressions: [field], ?param, literals, + - * / %, comparisons, and/or/not, Iif and a few functions.</summary>
    internal class Expr
    {
        readonly XtraReport root;
        readonly RowContext ctx;
        List<string> toks;
        int pos;

        public Expr(XtraReport root, RowContext ctx)
        {
            this.root = root;
            this.ctx = ctx;
        }

        public object Eval(string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return null;
            toks = Lex(text);
            pos = 0;
            var v = Or();
            if (pos < toks.Count) throw new FormatException("Unexpected " + toks[pos]);
            return v;
        }

        /// <summary>
        /// The lexer has no rule for the # that encloses date constants in the DevExpress criteria
        /// language, such as #2024-01-31#. A # becomes a one-character token, which Primary then
        /// resolves as a field name.
        /// </summary>
        static List<string> Lex(string s)
        {
            var list = new List<string>();
            int i = 0;
            while (i < s.Length)
            {
                char c = s[i];
                if (char.IsWhiteSpace(c))
                {
                    i++;
                    continue;
                }
                int st = i;
                if (c == '[')
                {
                    i = s.IndexOf(']', i) + 1;
                    if (i == 0) throw new FormatException("]");
                }
                else if (c == '\'' || c == '"')
                {
                    i++;
                    while (i < s.Length && (s[i] != c || (i + 1 < s.Length && s[i + 1] == c && ++i > 0))) i++;
                    i++;
                }
                else if (char.IsDigit(c) || c == '.' && i + 1 < s.Length && char.IsDigit(s[i + 1]))
                {
                    while (i < s.Length && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                    if (i < s.Length && "mMdDfF".IndexOf(s[i]) >= 0) i++;
                }
                else if (char.IsLetter(c) || c == '_' || c == '?')
                {
                    i++;
                    while (i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '.')) i++;
                }
                else if (i + 1 < s.Length && new[] { "==", "!=", "<>", "<=", ">=", "&&", "||" }.Contains(s.Substring(i, 2))) i += 2;
                else i++;
                list.Add(s.Substring(st, i - st));
            }
            return list;
        }

        string Peek => pos < toks.Count ? toks[pos] : null;
        bool Take(params string[] ops)
        {
            if (Peek != null && ops.Any(o => string.Equals(o, Peek, StringComparison.OrdinalIgnoreCase)))
            {
                pos++;
                return true;
            }
            return false;
        }

        object Or()
        {
            var a = And();
            while (Take("or", "||"))
            {
                var b = And();
                a = Bool(a) || Bool(b);
            }
            return a;
        }
        object And()
        {
            var a = Not();
            while (Take("and", "&&"))
            {
                var b = Not();
                a = Bool(a) && Bool(b);
            }
            return a;
        }
        object Not() => Take("not", "!") ? (object)!Bool(Not()) : Cmp();

        object Cmp()
        {
            var a = Add();
            var op = Peek;
            if (!Take("=", "==", "!=", "<>", "<", ">", "<=", ">=")) return a;
            var b = Add();
            int c = Data.Compare(a, b);
            switch (op)
            {
                case "=": case "==": return c == 0;
                case "!=": case "<>": return c != 0;
                case "<": return c < 0;
                case ">": return c > 0;
                case "<=": return c <= 0;
                default: return c >= 0;
            }
        }

        object Add()
        {
            var a = Mul();
            while (Peek == "+" || Peek == "-")
            {
                var op = toks[pos++];
                var b = Mul();
                if (op == "+" && (a is string || b is string)) a = Convert.ToString(a) + Convert.ToString(b);
                else a = Num(a, b, (x, y) => op == "+" ? x + y : x - y);
            }
            return a;
        }

        object Mul()
        {
            var a = Unary();
            while (Peek == "*" || Peek == "/" || Peek == "%")
            {
                var op = toks[pos++];
                var b = Unary();
                a = Num(a, b, (x, y) => op == "*" ? x * y : op == "/" ? x / y : x % y);
            }
            return a;
        }

        object Unary() => Take("-") ? Num(0m, Unary(), (x, y) => x - y) : Take("+") ? Unary() : Primary();

        object Primary()
        {
            var t = Peek ?? throw new FormatException("end");
            pos++;
            if (t == "(")
            {
                var v = Or();
                Expect(")");
                return v;
            }
            if (t[0] == '\'' || t[0] == '"') return t.Substring(1, t.Length - 2).Replace(new string(t[0], 2), t[0].ToString());
            if (char.IsDigit(t[0]) || t[0] == '.') return decimal.Parse(t.TrimEnd('m', 'M', 'd', 'D', 'f', 'F'), CultureInfo.InvariantCulture);
            if (t[0] == '?') return root?.Parameters[t.Substring(1)]?.Value;
            if (t[0] == '[')
            {
                var name = t.Substring(1, t.Length - 2);
                if (name.StartsWith("Parameters.")) return root?.Parameters[name.Substring(11)]?.Value;
                return Field(name);
            }
            if (Peek == "(")
            {
                pos++;
                var args = new List<object>();
                if (!Take(")"))
                {
                    do args.Add(Or());
                    while (Take(","));
                    Expect(")");
                }
                return Call(t.ToLowerInvariant(), args);
            }
            switch (t.ToLowerInvariant())
            {
                case "true": return true;
                case "false": return false;
                case "null": case "?": return null;
            }
            return Field(t);
        }

        object Field(string name)
        {
            var v = Data.Value(root, ctx, ctx?.Current, name);
            return v is DBNull ? null : v;
        }

        void Expect(string s) { if (!Take(s)) throw new FormatException("Expected " + s); }

        static object Call(string f, List<object> a)
        {
            switch (f)
            {
                case "iif":
                    for (int i = 0; i + 1 < a.Count; i += 2) if (Bool(a[i])) return a[i + 1];
                    return a.Count % 2 == 1 ? a[a.Count - 1] : null;
                case "trim": return Convert.ToString(a[0]).Trim();
                case "len": return Convert.ToString(a[0]).Length;
                case "upper": return Convert.ToString(a[0]).ToUpperInvariant();
                case "lower": return Convert.ToString(a[0]).ToLowerInvariant();
                case "tostr": return Convert.ToString(a[0]);
                case "concat": return string.Concat(a.Select(Convert.ToString));
                case "isnull": return a.Count == 1 ? (object)(a[0] == null) : a[0] ?? a[1];
                case "isnullorempty": return string.IsNullOrEmpty(Convert.ToString(a[0]));
                case "abs": return a[0] == null ? null : (object)Math.Abs(Convert.ToDecimal(a[0]));
                case "round": return a[0] == null ? null : (object)Math.Round(Convert.ToDecimal(a[0]), a.Count > 1 ? Convert.ToInt32(a[1]) : 0, MidpointRounding.AwayFromZero);
                case "substring":
                {
                    var s = Convert.ToString(a[0]);
                    int st = Convert.ToInt32(a[1]);
                    return a.Count > 2 ? s.Substring(st, Convert.ToInt32(a[2])) : s.Substring(st);
                }
                case "contains": return Convert.ToString(a[0]).Contains(Convert.ToString(a[1]));
                case "startswith": return Convert.ToString(a[0]).StartsWith(Convert.ToString(a[1]));
                case "today": return DateTime.Today;
                case "now": return DateTime.Now;
                // Any other function name throws NotSupportedException in this stub. The
                // DevExpress criteria language has many more functions, such as GetYear or
                // AddDays.
                default: throw new NotSupportedException("Function " + f);
            }
        }

        internal static bool IsNumber(object o) => o is int || o is long || o is short || o is byte || o is decimal || o is double || o is float || o is uint || o is ulong || o is ushort || o is sbyte;

        static bool Bool(object o) => o is bool b ? b : o != null && !(o is DBNull) && IsNumber(o) && Convert.ToDecimal(o) != 0;

        static object Num(object a, object b, Func<decimal, decimal, decimal> op)
        {
            if (a == null || b == null || a is DBNull || b is DBNull) return null;
            return op(Convert.ToDecimal(a, CultureInfo.InvariantCulture), Convert.ToDecimal(b, CultureInfo.InvariantCulture));
        }
    }
}
