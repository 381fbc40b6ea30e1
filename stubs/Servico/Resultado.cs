// Stand-in of SQL Server (part of stubs/Servico): turns a SQLite result into the typed DataTable SQL Server's
// adapter would give (int/long, decimal, double, DateTime, string, byte[] from the declared column type or,
// for expressions, from the values; duplicate names made unique as Name, Name1, Name2...), and packs it as the
// payload the program's Recordset reads: XML with schema, GZip, Base64 text, UTF-8 bytes.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Text;
using Mono.Data.Sqlite;

namespace Servico
{
    public static class Resultado
    {
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        public static Type TipoDeclarado(string byDecl)
        {
            if (string.IsNullOrEmpty(byDecl)) return null;
            string u = byDecl.ToUpperInvariant();
            int p = u.IndexOf('(');
            if (p > 0) u = u.Substring(0, p);
            u = u.Trim();
            p = u.IndexOf(' ');
            if (p > 0) u = u.Substring(0, p);   // DECIMAL REAL (Ddl.cs)
            switch (u)
            {
                // TINYINT, SMALLINT and BIT all become int in this stub, while SQL Server's
                // SqlDataAdapter gives byte, short and bool for those column types.
                case "INT": case "INTEGER": case "SMALLINT": case "TINYINT": case "BIT": return typeof(int);
                case "BIGINT": return typeof(long);
                case "DECIMAL": case "NUMERIC": case "MONEY": case "SMALLMONEY": return typeof(decimal);
                // REAL becomes double here, while SQL Server's adapter gives float (System.Single)
                // for a REAL column; only FLOAT maps to double there.
                case "FLOAT": case "REAL": case "DOUBLE": return typeof(double);
                case "DATETIME": case "DATE": case "SMALLDATETIME": case "DATETIME2": return typeof(DateTime);
                case "VARBINARY": case "BINARY": case "IMAGE": case "BLOB": return typeof(byte[]);
                case "UNIQUEIDENTIFIER": return typeof(Guid);
                // Every type not listed, TIME and DATETIMEOFFSET among them, comes back as string
                // here, while SQL Server's adapter gives TimeSpan and DateTimeOffset for those
                // two.
                default: return typeof(string);
            }
        }

        /// <summary>The scale of a DECIMAL / NUMERIC (p, s) declared type (s, 0 without it), MONEY's 4, or -1 for other types.</summary>
        public static int Escala(string byDecl)
        {
            if (TipoDeclarado(byDecl) != typeof(decimal)) return -1;
            var m = System.Text.RegularExpressions.Regex.Match(byDecl, @",\s*(\d+)\s*\)");
            return m.Success ? int.Parse(m.Groups[1].Value) : byDecl.ToUpperInvariant().Contains("MONEY") ? 4 : 0;
        }

        public static DataTable Ler(SqliteDataReader r)
        {
            var vTab = new DataTable("Table");
            int n = r.FieldCount;
            var vNomes = new string[n];
            var vDecl = new Type[n];
            var vUsados = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            for (int i = 0; i < n; i++)
            {
                string vNome = r.GetName(i);
                if (string.IsNullOrEmpty(vNome)) vNome = "Column" + (i + 1);
                string vFinal = vNome;
                for (int k = 1; vUsados.Contains(vFinal); k++) vFinal = vNome + k;
                vUsados.Add(vFinal);
                vNomes[i] = vFinal;
                string d = "";
                try { d = r.GetDataTypeName(i); } catch { }
                vDecl[i] = TipoDeclarado(d);
            }
            var vLinhas = new List<object[]>();
            while (r.Read())
            {
                var vLinha = new object[n];
                for (int i = 0; i < n; i++)
                {
                    object v;
                    try { v = r.GetValue(i); }
                    catch
                    {
                        try { v = r.GetString(i); } catch { v = DBNull.Value; }
                    }
                    vLinha[i] = v;
                }
                vLinhas.Add(vLinha);
            }
            for (int i = 0; i < n; i++)
            {
                Type t = vDecl[i] ?? Inferir(vLinhas, i);
                if (t == typeof(int))
                {
                    foreach (var l in vLinhas)
                        if (l[i] is long x && (x > int.MaxValue || x < int.MinValue)) { t = typeof(long); break; }
                        else if (l[i] is double) { t = vDecl[i] == null ? typeof(double) : t; }
                }
                vTab.Columns.Add(vNomes[i], t);
            }
            foreach (var l in vLinhas)
            {
                var vRow = vTab.NewRow();
                for (int i = 0; i < n; i++) vRow[i] = ConverterValor(l[i], vTab.Columns[i].DataType);
                vTab.Rows.Add(vRow);
            }
            return vTab;
        }

        static readonly System.Text.RegularExpressions.Regex RxDataIso = new System.Text.RegularExpressions.Regex(@"^\d{4}-\d{2}-\d{2} \d{2}:\d{2}:\d{2}$");

        static Type Inferir(List<object[]> byLinhas, int i)
        {
            bool vInt = false, vDouble = false, vTexto = false, vBlob = false, vData = true, vAlgum = false;
            foreach (var l in byLinhas)
            {
                var v = l[i];
                if (v == null || v is DBNull) continue;
                vAlgum = true;
                if (v is long || v is int || v is short || v is byte || v is bool) vInt = true;
                else if (v is double || v is float) vDouble = true;
                else if (v is decimal) vDouble = true;
                else if (v is byte[]) vBlob = true;
                else if (v is DateTime) { }
                else
                {
                    vTexto = true;
                    if (!(v is string s && RxDataIso.IsMatch(s))) vData = false;
                }
                if (!(v is string) && !(v is DateTime)) vData = false;
            }
            if (!vAlgum) return typeof(string);
            if (vBlob) return typeof(byte[]);
            if (vTexto) return vData && !vInt && !vDouble ? typeof(DateTime) : typeof(string);
            if (vDouble) return typeof(double);
            if (vInt) return typeof(int);
            return vData ? typeof(DateTime) : typeof(string);
        }

        static object ConverterValor(object v, Type t)
        {
            if (v == null || v is DBNull) return DBNull.Value;
            try
            {
                if (t == typeof(string))
                {
                    if (v is byte[] b) return Encoding.UTF8.GetString(b);
                    if (v is DateTime d) return FuncoesSqlite.Iso(d);
                    return FuncoesSqlite.ParaTexto(v);
                }
                if (t == typeof(DateTime))
                {
                    var d = FuncoesSqlite.ParaData(v);
                    return d == null ? (object)DBNull.Value : d.Value;
                }
                if (t == typeof(byte[]))
                    return v is byte[] ? v : Encoding.UTF8.GetBytes(FuncoesSqlite.ParaTexto(v));
                if (t == typeof(Guid))
                    return v is Guid ? v : Guid.TryParse(FuncoesSqlite.ParaTexto(v), out var g) ? (object)g : DBNull.Value;
                if (v is string s)
                {
                    var n = FuncoesSqlite.ParaNumero(s);
                    if (n == null) return DBNull.Value;
                    v = n.Value;
                }
                if (v is bool bo) v = bo ? 1 : 0;
                if (t == typeof(int) && v is double dd) return (int)Math.Truncate(dd);
                if (t == typeof(long) && v is double d2) return (long)Math.Truncate(d2);
                return Convert.ChangeType(v, t, Inv);
            }
            catch
            {
                // A value that cannot be turned into the column's type becomes null in this stub,
                // while SQL Server holds each value of a typed column in that type, so its adapter
                // never gives such a null.
                return DBNull.Value;
            }
        }

        /// <summary>The payload: the DataTable as XML with its schema, GZip-compressed, as Base64 text in UTF-8 bytes.</summary>
        public static byte[] Empacotar(DataTable byTabela, string byNome)
        {
            byTabela.TableName = string.IsNullOrWhiteSpace(byNome) ? "Table" : byNome;
            byte[] vXml;
            using (var ms = new MemoryStream())
            {
                byTabela.WriteXml(ms, XmlWriteMode.WriteSchema);
                vXml = ms.ToArray();
            }
            using (var ms = new MemoryStream())
            {
                using (var gz = new GZipStream(ms, CompressionMode.Compress))
                    gz.Write(vXml, 0, vXml.Length);
                return Encoding.UTF8.GetBytes(Convert.ToBase64String(ms.ToArray()));
            }
        }

        /// <summary>The reverse of Empacotar (used by the self-test).</summary>
        public static DataTable Desempacotar(byte[] byDados)
        {
            var vGz = Convert.FromBase64String(Encoding.UTF8.GetString(byDados));
            using (var ms = new MemoryStream(vGz))
            using (var gz = new GZipStream(ms, CompressionMode.Decompress))
            {
                var vTab = new DataTable();
                vTab.ReadXml(gz);
                return vTab;
            }
        }
    }
}
