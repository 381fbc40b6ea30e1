using System;
using System.IO;

namespace CentralCompumateCS.net
{
    /// <summary>
    /// The logged operator's helper for writes: stamps the audit columns onto a Recordset's
    /// column list, deletes through the Exclusao procedure and writes trace lines to a file.
    /// Funcoes.glCommander holds the session's instance.
    /// </summary>
    public class Commander
    {
        #region Propriedades
        /// <summary>
        /// Code of the logged operator (set at login).
        /// </summary>
        public int Operador { get; set; }

        /// <summary>
        /// Folder of the program, where the trace log and reports are written.
        /// </summary>
        public string Path { get; set; } = AppDomain.CurrentDomain.BaseDirectory;
        #endregion

        #region AtribuirDataOperador
        /// <summary>
        /// Adds the audit columns to the Recordset's column list: OperadorAlt (the operator),
        /// DataAlt and DataTransmissao (now). A column already added is overwritten.
        /// </summary>
        public void AtribuirDataOperador(Recordset byRecordset)
        {
            DateTime vAgora = DateTime.Now;
            byRecordset.Add("OperadorAlt", Operador);
            byRecordset.Add("DataAlt", vAgora);
            byRecordset.Add("DataTransmissao", vAgora);
        }
        #endregion

        #region Exclusao
        /// <summary>
        /// Deletes the rows of byTabela matching byWhere ("WHERE ...") on database byBase through
        /// the Exclusao procedure, which also logs the deletion under the operator.
        /// </summary>
        public void Exclusao(string byTabela, string byWhere, Connection byConexao, string byBase)
        {
            string vSql = "EXEC Exclusao " + Recordset.ValorSQL(byBase) + ", " + Recordset.ValorSQL(byTabela) + ", " + Recordset.ValorSQL(byWhere) + ", " + Operador.ToString() + ", 1";
            PedidoLojas.Net.Funcoes.ExecuteService(vSql, byBase, Guid.NewGuid());
        }
        #endregion

        #region GravarLog
        /// <summary>
        /// Appends byTexto as a line to the trace file byArquivo ("" = PedidoLojas.log) in folder
        /// byPasta ("" = Path), prefixed with the date and time when byDataHora is true.
        /// </summary>
        public void GravarLog(string byTexto, bool byDataHora, string byArquivo, string byPasta)
        {
            try
            {
                string vPasta = string.IsNullOrEmpty(byPasta) ? Path : byPasta;
                string vArquivo = string.IsNullOrEmpty(byArquivo) ? "PedidoLojas.log" : byArquivo;
                string vLinha = (byDataHora ? DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss") + " " : "") + byTexto + Environment.NewLine;
                File.AppendAllText(System.IO.Path.Combine(vPasta, vArquivo), vLinha);
            }
            catch (Exception)
            {
                // A trace line that cannot be written is dropped; the caller goes on.
            }
        }
        #endregion
    }
}
