/*
 * Lists the operators who may approve an authorization and records a pending request for the one
 * picked, or for every operator listed. pbAutorizacaoCodigo and pbChave need to be set before the
 * dialog loads, because Load builds the grid columns and then runs a query that depends on them.
 * The code text chooses the query. Discount requests filter by a permission flag and the maximum
 * discount, and other requests filter by the operator's authorization rows. Each way of choosing
 * inserts through Solicitar, then shows a confirmation and closes the dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CentralCompumateCS.net;
using ExtensionMethods;

namespace PedidoLojas.Net.Telas
{
    public partial class FrmSenhaAutorizadores : Form
    {
        #region Variáveis
        /// <summary>
        /// This is the grid inside ucGrid1, fetched once in the constructor. Its Codigo and Nome
        /// columns are read back by the request handlers.
        /// </summary>
        private readonly DataGridView fGrid;
        /// <summary>
        /// The same Recordset is reused on each AtualizarGrid call, and its DataTable becomes the
        /// grid's data source.
        /// </summary>
        private readonly Recordset fTbl = new Recordset();
        private string fCmdSQL = "";
        #endregion

        #region Propriedades
        private string fAutorizacaoCodigo = "";
        public string pbAutorizacaoCodigo
        {
            get { return fAutorizacaoCodigo; }
            set { fAutorizacaoCodigo = value; }
        }

        private string fChave = "";
        public string pbChave
        {
            get { return fChave; }
            set { fChave = value; }
        }
        #endregion

        #region Construtor
        public FrmSenhaAutorizadores()
        {
            InitializeComponent();
            fGrid = ucGrid1.GetDataGridView();
            ucGrid1.SetOcultarNavegacao();
            fGrid.CellDoubleClick += new DataGridViewCellEventHandler(FGrid_CellDoubleClick);
            this.Load += new EventHandler(FrmSenhaAutorizadores_Load);
            this.KeyDown += new KeyEventHandler(FrmSenhaAutorizadores_KeyDown);
            this.cmdSolicitar.Click += new EventHandler(CmdSolicitar_Click);
            this.cmdSolicitarTodos.Click += new EventHandler(CmdSolicitarTodos_Click);
            this.cmdFechar.Click += new EventHandler(CmdFechar_Click);
        }
        #endregion

        #region Eventos
        private void FrmSenhaAutorizadores_Load(object sender, EventArgs e)
        {
            // The columns must exist before binding. With AutoGenerateColumns off, only the
            // columns made in MontarGrid show data.
            MontarGrid();
            AtualizarGrid();
        }

        private void FrmSenhaAutorizadores_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) this.Close();
        }

        private void FGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the column header, which is ignored.
            if (e.RowIndex < 0) return;
            SolicitarSelecionado();
        }

        private void CmdSolicitar_Click(object sender, EventArgs e)
        {
            SolicitarSelecionado();
        }

        private void CmdSolicitarTodos_Click(object sender, EventArgs e)
        {
            // An empty list returns without a message and leaves the dialog open.
            if (fGrid.RowCount == 0) return;
            // One insert is made per listed operator, so the count in the message equals the rows
            // written.
            foreach (DataGridViewRow vLinha in fGrid.Rows)
                Solicitar(Funcoes.CInt(vLinha.Cells["Codigo"].Value.ToString()));
            MessageBox.Show("Solicitação enviada para " + fGrid.RowCount.ToString() + " operador(es).", "Autorização", MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.Close();
        }

        private void CmdFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region Funções
        private void SolicitarSelecionado()
        {
            // Nothing is sent when the list is empty or no row is current. With MultiSelect off,
            // the current row is the single target.
            if (fGrid.RowCount == 0 || fGrid.CurrentRow == null) return;
            Solicitar(Funcoes.CInt(fGrid.CurrentRow.Cells["Codigo"].Value.ToString()));
            MessageBox.Show("Solicitação enviada para " + fGrid.CurrentRow.Cells["Nome"].Value.ToString() + ".", "Autorização", MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.Close();
        }

        /// <summary>
        /// A code that starts with "Desconto Maior Que" carries the discount percent from its
        /// 21st character and is stored under authorization code 0, as FrmSenha reads it back.
        /// </summary>
        private bool EhDesconto()
        {
            // "Desconto Maior Que" is 18 characters long. Clamping the length lets shorter codes
            // compare unequal instead of throwing.
            return fAutorizacaoCodigo.Substring(0, Math.Min(fAutorizacaoCodigo.Length, 18)) == "Desconto Maior Que";
        }

        /// <summary>
        /// Writes a pending request (Resposta 0) to the chosen operator. FrmSenha polls these rows
        /// by code, key and requesting operator and shows the answer.
        /// </summary>
        private void Solicitar(int byOperador)
        {
            Recordset vRec = new Recordset();
            vRec.Clear();
            // The time is formatted to the minute before conversion, so seconds are dropped.
            vRec.Add("DataSolicitacao", Funcoes.CDate(DateTime.Now.ToString("dd/MM/yyyy HH:mm")));
            vRec.Add("OperadorSolicitante", Funcoes.glOperCodigo);
            vRec.Add("OperadorSolicitado", byOperador);
            vRec.Add("ChaveAutorizacao", fChave, false);
            // Only a discount request carries its full code text, percent included. Other requests
            // write an empty string.
            vRec.Add("infoAdicional", EhDesconto() ? fAutorizacaoCodigo : "", false);
            vRec.Add("Resposta", 0);
            vRec.Add("Obs", txtObs.Text, false);
            // A code that is neither a discount nor numeric leaves CodigoAutorizacao out of the
            // insert.
            if (EhDesconto()) vRec.Add("CodigoAutorizacao", 0);
            else if (Funcoes.IsNumeric(fAutorizacaoCodigo)) vRec.Add("CodigoAutorizacao", Funcoes.CInt(fAutorizacaoCodigo));
            vRec.Add("Controle", "@Controle", false);
            Funcoes.glCommander.AtribuirDataOperador(vRec);
            // Insert renders the value as the quoted text '@Controle'. The Replace strips the
            // quotes so the statement refers to @Controle by name.
            Funcoes.ExecuteServiceID("INSERT INTO OperadorAutorizacaoMov " + vRec.Insert(false).Replace("'@Controle'", "@Controle"), "GERAL", Guid.NewGuid());
        }

        /// <summary>
        /// Lists the active operators who may approve the request: for a discount, those allowed
        /// to give discounts up to the asked percent; otherwise those holding the authorization
        /// with a non-zero value.
        /// </summary>
        private void AtualizarGrid()
        {
            fCmdSQL = "";
            if (EhDesconto())
            {
                // The percent text starts at index 20 and is capped at 10 characters. For
                // "Desconto Maior Que: 12.5" it is "12.5", and a code of 20 characters or fewer
                // gives "0".
                string vPerc = fAutorizacaoCodigo.Length > 20 ? fAutorizacaoCodigo.Substring(20, Math.Min(fAutorizacaoCodigo.Length - 20, 10)) : "0";
                // The dot becomes a comma before Funcoes.CDec. The result is written with
                // invariant culture, so the SQL literal uses '.' as its decimal separator.
                fCmdSQL += " DECLARE @Desconto DECIMAL(18, 4) = " + Funcoes.CDec(vPerc.Replace(".", ",")).ToString(System.Globalization.CultureInfo.InvariantCulture) + ";";
                // @Operador excludes the requesting operator from the list.
                fCmdSQL += " DECLARE @Operador INT = " + Funcoes.CInt(Funcoes.glOperCodigo.ToString()).ToString() + ";";
                fCmdSQL += " SELECT Codigo, Nome FROM Operador";
                // Admits active operators whose third Permitir flag is '1' and whose
                // DescontoMaximo is either 0 or at least the asked percent.
                fCmdSQL += " WHERE Inativo = 0 AND Codigo <> @Operador AND SUBSTRING(Permitir, 3, 1) = '1' AND (DescontoMaximo = 0 OR DescontoMaximo >= @Desconto)";
            }
            else
            {
                // A numeric code is matched against CodigoAutorizacao and any other text against
                // NomeAutorizacao. That text is quote-escaped by TextoSql before it goes into the
                // literal.
                if (Funcoes.IsNumeric(fAutorizacaoCodigo))
                    fCmdSQL += " DECLARE @Codigo INT = " + Funcoes.CInt(fAutorizacaoCodigo).ToString() + ";";
                else
                    fCmdSQL += " DECLARE @Autorizacao VARCHAR(100) = '" + TextoSql(fAutorizacaoCodigo) + "';";
                fCmdSQL += " DECLARE @Operador INT = " + Funcoes.CInt(Funcoes.glOperCodigo.ToString()).ToString() + ";";
                // DISTINCT keeps one row per operator even when several of that operator's
                // authorization rows match.
                fCmdSQL += " SELECT DISTINCT Operador.Codigo, Operador.Nome FROM OperadorAutorizacao";
                fCmdSQL += " INNER JOIN Operador ON OperadorAutorizacao.Operador = Operador.Codigo";
                fCmdSQL += " WHERE Operador.Inativo = 0 AND Operador.Codigo <> @Operador AND OperadorAutorizacao.Valor <> 0";
                if (Funcoes.IsNumeric(fAutorizacaoCodigo))
                    fCmdSQL += " AND OperadorAutorizacao.CodigoAutorizacao = @Codigo";
                else
                    fCmdSQL += " AND OperadorAutorizacao.NomeAutorizacao = @Autorizacao";
            }
            // Both branches share this clause, so each query string has to end in its WHERE
            // clause.
            fCmdSQL += " ORDER BY Nome";
            fTbl.OpenService(fCmdSQL, "Operador", "GERAL");
            fGrid.DataSource = fTbl.DataTable;
        }

        private void MontarGrid()
        {
            // Clearing first keeps a repeated call from adding the two columns twice.
            fGrid.Columns.Clear();
            fGrid.RowsDefaultCellStyle.BackColor = Color.White;
            fGrid.RowsDefaultCellStyle.Font = new Font("Segoe UI", 9F, FontStyle.Regular);
            fGrid.AlternatingRowsDefaultCellStyle.BackColor = Color.Gainsboro;
            fGrid.ForeColor = Color.Black;
            fGrid.AutoGenerateColumns = false;
            fGrid.AllowUserToAddRows = false;
            fGrid.AllowUserToDeleteRows = false;
            fGrid.ReadOnly = true;
            fGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            fGrid.DefaultCellStyle.SelectionBackColor = Color.FromArgb(15, 86, 130);
            fGrid.RowHeadersVisible = false;
            fGrid.MultiSelect = false;
            fGrid.Dock = DockStyle.Fill;

            // The column names Codigo and Nome are the keys the request handlers read.
            // DataPropertyName binds each one to the query column of the same name.
            fGrid.Columns.Add("Codigo", "Código");
            fGrid.Columns["Codigo"].DataPropertyName = "Codigo";
            fGrid.Columns["Codigo"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            fGrid.Columns["Codigo"].Width = 60;

            fGrid.Columns.Add("Nome", "Operador");
            fGrid.Columns["Nome"].DataPropertyName = "Nome";
            fGrid.Columns["Nome"].Width = 260;
        }

        private static string TextoSql(string byValor)
        {
            // Doubles single quotes for a T-SQL string literal, and null becomes empty text.
            return (byValor ?? "").Replace("'", "''");
        }
        #endregion
    }
}
