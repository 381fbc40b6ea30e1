// Stand-in of SQL Server (part of stubs/Servico): the T-SQL built-in functions SQLite lacks, and the accent-
// insensitive collation, registered as SQLite functions under the names the rewriter (Reescrita.cs) gives them.
using System;
using System.Globalization;
using System.Linq;
using Mono.Data.Sqlite;

namespace Servico
{
    public static class FuncoesSqlite
    {
        static bool fRegistradas;

        public static void Registrar()
        {
            if (fRegistradas) return;
            fRegistradas = true;
            foreach (var vTipo in typeof(FuncoesSqlite).GetNestedTypes())
                if (typeof(SqliteFunction).IsAssignableFrom(vTipo))
                    SqliteFunction.RegisterFunction(vTipo);
        }

        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        /// <summary>The interpreter running the current statement (for functions of db/*.sql).</summary>
        [ThreadStatic] public static Interpretador Atual;

        [SqliteFunction(Name = "udf", Arguments = -1, FuncType = FunctionType.Scalar)]
        public class FUdf : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                var vInt = Atual;
                var v = vInt.ExecutarFuncaoEscalar(Convert.ToString(a[0]), a.Skip(1).Select(x => x is DBNull ? null : x).ToList());
                Atual = vInt;
                return v;
            }
        }

        /// <summary>A date value (ISO text, DateTime or number of days) as DateTime.</summary>
        public static DateTime? ParaData(object v)
        {
            if (v == null || v is DBNull) return null;
            if (v is DateTime d) return d;
            if (v is string s)
            {
                string n = Reescrita.NormalizarData(s.Trim());
                if (n != null) return DateTime.ParseExact(n, "yyyy-MM-dd HH:mm:ss", Inv);
                if (DateTime.TryParse(s, Inv, DateTimeStyles.None, out var r)) return r;
                return null;
            }
            try { return new DateTime(1900, 1, 1).AddDays(Convert.ToDouble(v, Inv)); } catch { return null; }
        }

        public static string Iso(DateTime d) => d.ToString("yyyy-MM-dd HH:mm:ss", Inv);

        public static double? ParaNumero(object v)
        {
            if (v == null || v is DBNull) return null;
            if (v is string s)
            {
                if (double.TryParse(s.Trim(), NumberStyles.Float, Inv, out var r)) return r;
                if (double.TryParse(s.Trim(), NumberStyles.Float, new CultureInfo("pt-BR"), out r)) return r;
                return null;
            }
            try { return Convert.ToDouble(v, Inv); } catch { return null; }
        }

        public static string ParaTexto(object v)
        {
            if (v == null || v is DBNull) return null;
            if (v is double d) return d == Math.Floor(d) && Math.Abs(d) < 1e15 ? ((long)d).ToString(Inv) : d.ToString("0.############", Inv);
            if (v is decimal m) return m.ToString(Inv);
            if (v is DateTime t) return Iso(t);
            if (v is byte[] b) return System.Text.Encoding.UTF8.GetString(b);
            return Convert.ToString(v, Inv);
        }

        /// <summary>SQL Server's accent-insensitive collations (Latin1_General_CI_AI): "SAO PAULO" equals "São Paulo".</summary>
        [SqliteFunction(Name = "SEMACENTO", FuncType = FunctionType.Collation)]
        public class CSemAcento : SqliteFunction
        {
            internal static string Base(string s) => new string(s.Normalize(System.Text.NormalizationForm.FormD).Where(c => CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark).ToArray());
            public override int Compare(string a, string b) => string.Compare(Base(a), Base(b), StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>The text without accents: LIKE under an accent-insensitive collation (Reescrita.Nomes) compares both sides so.</summary>
        [SqliteFunction(Name = "semacento", Arguments = 1, FuncType = FunctionType.Scalar)]
        public class FSemAcento : SqliteFunction
        {
            public override object Invoke(object[] a) { var s = ParaTexto(a[0]); return s == null ? null : CSemAcento.Base(s); }
        }

        [SqliteFunction(Name = "normdate", Arguments = 1, FuncType = FunctionType.Scalar)]
        public class FNormDate : SqliteFunction
        {
            public override object Invoke(object[] a) { var d = ParaData(a[0]); return d == null ? (object)null : Iso(d.Value); }
        }

        [SqliteFunction(Name = "normdia", Arguments = 1, FuncType = FunctionType.Scalar)]
        public class FNormDia : SqliteFunction
        {
            public override object Invoke(object[] a) { var d = ParaData(a[0]); return d == null ? (object)null : Iso(d.Value.Date); }
        }

        [SqliteFunction(Name = "sqltexto", Arguments = 1, FuncType = FunctionType.Scalar)]
        public class FTexto : SqliteFunction
        {
            public override object Invoke(object[] a) => ParaTexto(a[0]);
        }

        /// <summary>A DECIMAL(p, s) value as SQL Server keeps it: rounded to s decimals (9.999999999999986 is 10).</summary>
        public static double Decimal(double d, int s) => Math.Abs(d) < 1e15 ? (double)Math.Round((decimal)d, s, MidpointRounding.AwayFromZero) : d;

        [SqliteFunction(Name = "sqldecimal", Arguments = 2, FuncType = FunctionType.Scalar)]
        public class FDecimal : SqliteFunction
        {
            public override object Invoke(object[] a) => a[0] is double d ? Decimal(d, Convert.ToInt32(a[1])) : a[0];
        }

        /// <summary>CONVERT(VARCHAR, x) of a DECIMAL(p, s) column or variable: with its s decimals ("2.10").</summary>
        [SqliteFunction(Name = "sqltexto", Arguments = 2, FuncType = FunctionType.Scalar)]
        public class FTextoDecimal : SqliteFunction
        {
            public override object Invoke(object[] a) => a[0] is double || a[0] is long ? Decimal(Convert.ToDouble(a[0]), Convert.ToInt32(a[1])).ToString("F" + a[1], Inv) : ParaTexto(a[0]);
        }

        /// <summary>SUM added as decimals, as SQL Server adds DECIMAL values: 32.01 + 50 + 17.99 is 100, not 99.99999999999999.</summary>
        [SqliteFunction(Name = "sum", Arguments = 1, FuncType = FunctionType.Aggregate)]
        public class FSoma : SqliteFunction
        {
            public override void Step(object[] a, int n, ref object c)
            {
                if (a[0] is long i && !(c is decimal)) c = (c is long s ? s : 0L) + i;
                else if (!(a[0] is DBNull)) c = (c is long l ? l : c is decimal m ? m : 0m) + (decimal)(ParaNumero(a[0]) ?? 0);
            }

            public override object Final(object c) => c is decimal m ? (double)m : c;
        }

        [SqliteFunction(Name = "sqlint", Arguments = 1, FuncType = FunctionType.Scalar)]
        public class FInt : SqliteFunction
        {
            public override object Invoke(object[] a) { var d = ParaNumero(a[0]); return d == null ? (object)null : (long)Math.Truncate(d.Value); }
        }

        [SqliteFunction(Name = "sqllen", Arguments = 1, FuncType = FunctionType.Scalar)]
        public class FLen : SqliteFunction
        {
            public override object Invoke(object[] a) { var s = ParaTexto(a[0]); return s == null ? (object)null : (long)s.TrimEnd(' ').Length; }
        }

        [SqliteFunction(Name = "sqlleft", Arguments = 2, FuncType = FunctionType.Scalar)]
        public class FLeft : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                var s = ParaTexto(a[0]); var n = ParaNumero(a[1]);
                if (s == null || n == null) return null;
                // A negative length gives an empty string in this stub, while SQL Server's LEFT
                // and RIGHT raise an invalid length error for a negative length.
                int k = Math.Max(0, (int)n.Value);
                return k >= s.Length ? s : s.Substring(0, k);
            }
        }

        [SqliteFunction(Name = "sqlright", Arguments = 2, FuncType = FunctionType.Scalar)]
        public class FRight : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                var s = ParaTexto(a[0]); var n = ParaNumero(a[1]);
                if (s == null || n == null) return null;
                int k = Math.Max(0, (int)n.Value);
                return k >= s.Length ? s : s.Substring(s.Length - k);
            }
        }

        [SqliteFunction(Name = "sqlceiling", Arguments = 1, FuncType = FunctionType.Scalar)]
        public class FCeiling : SqliteFunction
        {
            public override object Invoke(object[] a) { var d = ParaNumero(a[0]); return d == null ? (object)null : Math.Ceiling(d.Value); }
        }

        [SqliteFunction(Name = "sqlfloor", Arguments = 1, FuncType = FunctionType.Scalar)]
        public class FFloor : SqliteFunction
        {
            public override object Invoke(object[] a) { var d = ParaNumero(a[0]); return d == null ? (object)null : Math.Floor(d.Value); }
        }

        [SqliteFunction(Name = "charindex", Arguments = -1, FuncType = FunctionType.Scalar)]
        public class FCharIndex : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                var p = ParaTexto(a[0]); var s = ParaTexto(a[1]);
                if (p == null || s == null) return null;
                int vIni = a.Length > 2 ? Math.Max(0, (int)(ParaNumero(a[2]) ?? 1) - 1) : 0;
                if (vIni > s.Length) return 0L;
                return (long)(s.IndexOf(p, vIni, StringComparison.OrdinalIgnoreCase) + 1);
            }
        }

        [SqliteFunction(Name = "isnumeric", Arguments = 1, FuncType = FunctionType.Scalar)]
        public class FIsNumeric : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                if (a[0] == null || a[0] is DBNull) return 0L;
                if (!(a[0] is string s)) return 1L;
                // Lone signs and currency text such as '-' or '$' give 0 in this stub, while SQL
                // Server's ISNUMERIC gives 1 for them.
                return double.TryParse(s.Trim(), NumberStyles.Float | NumberStyles.AllowThousands, Inv, out _) ? 1L : 0L;
            }
        }

        [SqliteFunction(Name = "isdate", Arguments = 1, FuncType = FunctionType.Scalar)]
        public class FIsDate : SqliteFunction
        {
            public override object Invoke(object[] a) => a[0] is string s && Reescrita.NormalizarData(s.Trim()) != null ? 1L : 0L;
        }

        [SqliteFunction(Name = "replicate", Arguments = 2, FuncType = FunctionType.Scalar)]
        public class FReplicate : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                var s = ParaTexto(a[0]); var n = ParaNumero(a[1]);
                if (s == null || n == null) return null;
                var sb = new System.Text.StringBuilder();
                // A negative count gives an empty string in this stub, while SQL Server's
                // REPLICATE returns NULL for a negative count.
                for (int i = 0; i < (int)n.Value; i++) sb.Append(s);
                return sb.ToString();
            }
        }

        [SqliteFunction(Name = "space", Arguments = 1, FuncType = FunctionType.Scalar)]
        public class FSpace : SqliteFunction
        {
            /// <summary>
            /// A negative count gives an empty string in this stub, while SQL Server's SPACE
            /// returns NULL for a negative count.
            /// </summary>
            public override object Invoke(object[] a) { var n = ParaNumero(a[0]); return n == null ? null : new string(' ', Math.Max(0, (int)n.Value)); }
        }

        [SqliteFunction(Name = "newid", Arguments = 0, FuncType = FunctionType.Scalar)]
        public class FNewId : SqliteFunction
        {
            public override object Invoke(object[] a) => Guid.NewGuid().ToString().ToUpperInvariant();
        }

        [SqliteFunction(Name = "concat", Arguments = -1, FuncType = FunctionType.Scalar)]
        public class FConcat : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                var sb = new System.Text.StringBuilder();
                foreach (var v in a) sb.Append(ParaTexto(v));
                return sb.ToString();
            }
        }

        [SqliteFunction(Name = "format", Arguments = 2, FuncType = FunctionType.Scalar)]
        public class FFormat : SqliteFunction
        {
            /// <summary>
            /// This stub takes exactly two arguments and always formats under the invariant
            /// culture, while SQL Server's FORMAT also takes an optional culture argument and
            /// otherwise follows the session language.
            /// </summary>
            public override object Invoke(object[] a)
            {
                var f = ParaTexto(a[1]);
                if (a[0] is string s) { var d = ParaData(s); if (d != null) return d.Value.ToString(f, Inv); }
                var n = ParaNumero(a[0]);
                return n == null ? null : n.Value.ToString(f, Inv);
            }
        }

        [SqliteFunction(Name = "year", Arguments = 1, FuncType = FunctionType.Scalar)]
        public class FYear : SqliteFunction
        {
            public override object Invoke(object[] a) { var d = ParaData(a[0]); return d == null ? (object)null : (long)d.Value.Year; }
        }

        [SqliteFunction(Name = "month", Arguments = 1, FuncType = FunctionType.Scalar)]
        public class FMonth : SqliteFunction
        {
            public override object Invoke(object[] a) { var d = ParaData(a[0]); return d == null ? (object)null : (long)d.Value.Month; }
        }

        [SqliteFunction(Name = "day", Arguments = 1, FuncType = FunctionType.Scalar)]
        public class FDay : SqliteFunction
        {
            public override object Invoke(object[] a) { var d = ParaData(a[0]); return d == null ? (object)null : (long)d.Value.Day; }
        }

        static string Parte(object p) => (ParaTexto(p) ?? "").ToLowerInvariant();

        [SqliteFunction(Name = "dateadd", Arguments = 3, FuncType = FunctionType.Scalar)]
        public class FDateAdd : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                var n = ParaNumero(a[1]); var d = ParaData(a[2]);
                if (n == null || d == null) return null;
                int k = (int)n.Value;
                DateTime r;
                switch (Parte(a[0]))
                {
                    case "year": case "yy": case "yyyy": r = d.Value.AddYears(k); break;
                    case "month": case "mm": case "m": r = d.Value.AddMonths(k); break;
                    case "week": case "wk": case "ww": r = d.Value.AddDays(7 * k); break;
                    case "hour": case "hh": r = d.Value.AddHours(k); break;
                    case "minute": case "mi": case "n": r = d.Value.AddMinutes(k); break;
                    case "second": case "ss": case "s": r = d.Value.AddSeconds(k); break;
                    // Any other part, quarter and millisecond included, adds days in this stub,
                    // while SQL Server adds three months per quarter and rejects a part it does
                    // not know.
                    default: r = d.Value.AddDays(k); break;
                }
                return Iso(r);
            }
        }

        [SqliteFunction(Name = "datediff", Arguments = 3, FuncType = FunctionType.Scalar)]
        public class FDateDiff : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                var x = ParaData(a[1]); var y = ParaData(a[2]);
                if (x == null || y == null) return null;
                DateTime d1 = x.Value, d2 = y.Value;
                switch (Parte(a[0]))
                {
                    case "year": case "yy": case "yyyy": return (long)(d2.Year - d1.Year);
                    case "month": case "mm": case "m": return (long)((d2.Year - d1.Year) * 12 + d2.Month - d1.Month);
                    case "hour": case "hh": return (long)Math.Floor((new DateTime(d2.Year, d2.Month, d2.Day, d2.Hour, 0, 0) - new DateTime(d1.Year, d1.Month, d1.Day, d1.Hour, 0, 0)).TotalHours);
                    case "minute": case "mi": case "n": return (long)Math.Floor((d2.AddSeconds(-d2.Second) - d1.AddSeconds(-d1.Second)).TotalMinutes);
                    case "second": case "ss": case "s": return (long)Math.Floor((d2 - d1).TotalSeconds);
                    // Week and any other part count whole days in this stub, while SQL Server's
                    // DATEDIFF with week counts the week boundaries crossed, so it gives 1 from a
                    // Saturday to the next day.
                    default: return (long)(d2.Date - d1.Date).TotalDays;
                }
            }
        }

        [SqliteFunction(Name = "datepart", Arguments = 2, FuncType = FunctionType.Scalar)]
        public class FDatePart : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                var x = ParaData(a[1]);
                if (x == null) return null;
                var d = x.Value;
                switch (Parte(a[0]))
                {
                    case "year": case "yy": case "yyyy": return (long)d.Year;
                    case "month": case "mm": case "m": return (long)d.Month;
                    case "hour": case "hh": return (long)d.Hour;
                    case "minute": case "mi": case "n": return (long)d.Minute;
                    case "second": case "ss": case "s": return (long)d.Second;
                    // Sunday is always 1 in this stub, as SQL Server gives it under the default US
                    // setting DATEFIRST 7, but SQL Server shifts the number after SET DATEFIRST.
                    case "weekday": case "dw": return (long)d.DayOfWeek + 1;
                    case "dayofyear": case "dy": case "y": return (long)d.DayOfYear;
                    // Quarter, week and any other part give the day of the month in this stub,
                    // while SQL Server gives the quarter number or the week of the year for those
                    // parts.
                    default: return (long)d.Day;
                }
            }
        }

        [SqliteFunction(Name = "datename", Arguments = 2, FuncType = FunctionType.Scalar)]
        public class FDateName : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                var x = ParaData(a[1]);
                if (x == null) return null;
                // Month and weekday names are always Brazilian Portuguese in this stub, while SQL
                // Server's DATENAME uses the session language.
                var c = new CultureInfo("pt-BR");
                switch (Parte(a[0]))
                {
                    case "month": case "mm": case "m": return x.Value.ToString("MMMM", c);
                    case "weekday": case "dw": return x.Value.ToString("dddd", c);
                    default: return new FDatePart().Invoke(a)?.ToString();
                }
            }
        }
    }
}
