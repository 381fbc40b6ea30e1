using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace CentralCompumateCS.net
{
    /// <summary>
    /// Cursor over a DataTable filled from the data service, in the style of an ADO recordset:
    /// OpenService loads the rows and places the cursor on the first one, MoveNext walks them and EOF
    /// turns true past the last. Field&lt;T&gt; (ExtensionMethods.MyExtensions) reads the row at
    /// AbsolutePosition.
    /// It also builds the column and value lists of INSERT and UPDATE statements: Clear, then Add
    /// each column, then Insert or Update gives the text that follows "INSERT INTO table" or
    /// "UPDATE table".
    /// </summary>
    public class Recordset
    {
        #region Campos
        private DataTable fDataTable = new DataTable();
        // -1 = before the first row, RecordCount = past the last row.
        private int fPosicao;
        private bool fEOF = true;
        private int fState;
        // Column name and the value as SQL text, in the order they were added.
        private readonly List<KeyValuePair<string, string>> fCampos = new List<KeyValuePair<string, string>>();
        #endregion

        #region Propriedades
        /// <summary>
        /// The rows. Setting it places the cursor on the first row (EOF when there is none).
        /// </summary>
        public DataTable DataTable
        {
            get { return fDataTable; }
            set
            {
                fDataTable = value;
                MoveFirst();
            }
        }

        /// <summary>
        /// True when the cursor is past the last row (or before the first, after MovePrevious),
        /// when there are no rows, and after a failed load.
        /// </summary>
        public bool EOF
        {
            get { return fEOF; }
            set { fEOF = value; }
        }

        /// <summary>
        /// 0-based index of the current row. Past the end it stays on the last row and before the
        /// start on the first, so Field still reads a row after a loop has reached EOF.
        /// </summary>
        public int AbsolutePosition
        {
            get
            {
                if (fPosicao >= RecordCount)
                    return Math.Max(RecordCount - 1, 0);
                if (fPosicao < 0)
                    return 0;
                return fPosicao;
            }
        }

        public int RecordCount
        {
            get { return fDataTable == null ? 0 : fDataTable.Rows.Count; }
        }

        /// <summary>
        /// The SQL the rows were loaded from; "" until a load succeeds.
        /// </summary>
        public string Source { get; set; } = "";

        /// <summary>
        /// 1 while rows are loaded (open), 0 before the first load and after Close.
        /// </summary>
        public int State
        {
            get { return fState; }
        }

        /// <summary>
        /// The raw value (DBNull when NULL) of a column of the current row.
        /// </summary>
        public object this[string byCampo]
        {
            get { return fDataTable.Rows[AbsolutePosition][byCampo]; }
        }
        #endregion

        #region Field
        /// <summary>
        /// A column of the current row converted to T, as ExtensionMethods.MyExtensions.Field
        /// (for the files that do not import ExtensionMethods).
        /// </summary>
        public T Field<T>(string byCampo)
        {
            return ExtensionMethods.MyExtensions.Field<T>(this, byCampo);
        }

        public T Field<T>(int byCampo)
        {
            return ExtensionMethods.MyExtensions.Field<T>(this, byCampo);
        }
        #endregion

        #region OpenService
        /// <summary>
        /// Loads the result of bySql, run on database byBase, through Funcoes.glServico. On
        /// failure the message is shown and EOF is set.
        /// </summary>
        public void OpenService(string bySql, string byTabela, string byBase = "GERAL")
        {
            ExtensionMethods.MyExtensions.OpenService(this, bySql, byTabela, byBase);
        }

        public void Close()
        {
            fDataTable = new DataTable();
            fPosicao = 0;
            fEOF = true;
            fState = 0;
        }
        #endregion

        #region Navegacao
        public void MoveFirst()
        {
            fPosicao = 0;
            fEOF = RecordCount == 0;
        }

        public void MoveNext()
        {
            if (fPosicao < RecordCount)
                fPosicao++;
            fEOF = fPosicao < 0 || fPosicao >= RecordCount;
        }

        public void MovePrevious()
        {
            if (fPosicao >= 0)
                fPosicao--;
            fEOF = fPosicao < 0 || fPosicao >= RecordCount;
        }

        /// <summary>
        /// The .NET type name of a column's values, e.g. "Decimal", "Int32", "String".
        /// </summary>
        public string FieldsType(string byCampo)
        {
            return fDataTable.Columns[byCampo].DataType.Name;
        }
        #endregion

        #region Payload
        /// <summary>
        /// The service's answer is the Base64 text of the payload in UTF-8 bytes.
        /// </summary>
        public string GetString(byte[] byValor)
        {
            return Encoding.UTF8.GetString(byValor);
        }

        /// <summary>
        /// Loads the rows from the payload text: Base64 of the GZip-compressed XML of a DataTable
        /// written with its schema (DataTable.WriteXml with XmlWriteMode.WriteSchema), so the
        /// columns keep their types. The cursor goes to the first row.
        /// </summary>
        public void SetXMLDecompress(string byXML)
        {
            byte[] vCompactado = Convert.FromBase64String(byXML);
            var vTabela = new DataTable();
            using (var vEntrada = new MemoryStream(vCompactado))
            using (var vGZip = new GZipStream(vEntrada, CompressionMode.Decompress))
            {
                vTabela.ReadXml(vGZip);
            }
            fState = 1;
            DataTable = vTabela;
        }
        #endregion

        #region Add/Insert/Update
        /// <summary>
        /// Empties the column list of Add.
        /// </summary>
        public void Clear()
        {
            fCampos.Clear();
        }

        /// <summary>
        /// Adds a column and its value to the list that Insert and Update write. A column added
        /// again takes the new value in its old place. With byLiteral the value is written as is
        /// (GETDATE(), null, @Controle); otherwise it is written as SQL: text in quotes with ''
        /// doubled, dates as 'yyyy-MM-dd HH:mm:ss', numbers with a dot, bool as 1/0, null as NULL.
        /// </summary>
        public void Add(string byCampo, object byValor, bool byLiteral = false)
        {
            string vValor = byLiteral ? Convert.ToString(byValor, CultureInfo.InvariantCulture) : ValorSQL(byValor);
            for (int i = 0; i < fCampos.Count; i++)
            {
                if (string.Equals(fCampos[i].Key, byCampo, StringComparison.OrdinalIgnoreCase))
                {
                    fCampos[i] = new KeyValuePair<string, string>(fCampos[i].Key, vValor);
                    return;
                }
            }
            fCampos.Add(new KeyValuePair<string, string>(byCampo, vValor));
        }

        /// <summary>
        /// Adds every column of the current row with its value, so a row can be copied with a few
        /// columns changed by Add afterwards.
        /// </summary>
        public void EndAdd()
        {
            DataRow vLinha = fDataTable.Rows[AbsolutePosition];
            foreach (DataColumn vColuna in fDataTable.Columns)
                Add(vColuna.ColumnName, vLinha[vColuna]);
        }

        /// <summary>
        /// "(c1, c2, ...) VALUES (v1, v2, ...)" of the columns added. The list is kept.
        /// byOpcao is the flag of the maker's signature; the callers pass true and false in the
        /// same situations and the text is the same for both.
        /// </summary>
        public string Insert(bool byOpcao = false)
        {
            var vColunas = new StringBuilder();
            var vValores = new StringBuilder();
            foreach (var vCampo in fCampos)
            {
                if (vColunas.Length > 0)
                {
                    vColunas.Append(", ");
                    vValores.Append(", ");
                }
                vColunas.Append(vCampo.Key);
                vValores.Append(vCampo.Value);
            }
            return "(" + vColunas + ") VALUES (" + vValores + ")";
        }

        /// <summary>
        /// " SET c1 = v1, c2 = v2" of the columns added, beginning with a space as the callers'
        /// "UPDATE " + table + Update(false) expects. The list is kept. byOpcao as in Insert.
        /// </summary>
        public string Update(bool byOpcao = false)
        {
            var vSet = new StringBuilder();
            foreach (var vCampo in fCampos)
            {
                vSet.Append(vSet.Length == 0 ? " SET " : ", ");
                vSet.Append(vCampo.Key).Append(" = ").Append(vCampo.Value);
            }
            return vSet.ToString();
        }

        /// <summary>
        /// A value written as T-SQL text: text in quotes with '' doubled, dates as
        /// 'yyyy-MM-dd HH:mm:ss', numbers with a dot, bool as 1/0, bytes as 0x..., null and DBNull
        /// as NULL.
        /// </summary>
        public static string ValorSQL(object byValor)
        {
            if (byValor == null || byValor is DBNull)
                return "NULL";
            if (byValor is bool vBool)
                return vBool ? "1" : "0";
            if (byValor is DateTime vData)
                return "'" + vData.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "'";
            if (byValor is byte[] vBytes)
                return "0x" + BitConverter.ToString(vBytes).Replace("-", "");
            if (byValor is Enum)
                return Convert.ToInt64(byValor, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
            switch (Type.GetTypeCode(byValor.GetType()))
            {
                case TypeCode.Byte:
                case TypeCode.SByte:
                case TypeCode.Int16:
                case TypeCode.UInt16:
                case TypeCode.Int32:
                case TypeCode.UInt32:
                case TypeCode.Int64:
                case TypeCode.UInt64:
                case TypeCode.Decimal:
                    return Convert.ToString(byValor, CultureInfo.InvariantCulture);
                case TypeCode.Single:
                    return ((float)byValor).ToString("R", CultureInfo.InvariantCulture);
                case TypeCode.Double:
                    return ((double)byValor).ToString("R", CultureInfo.InvariantCulture);
            }
            return "'" + Convert.ToString(byValor, CultureInfo.InvariantCulture).Replace("'", "''") + "'";
        }
        #endregion
    }
}
