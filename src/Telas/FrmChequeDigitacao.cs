/*
 * A Windows Forms dialog for entering the cheques, and cash entries, that pay an order (level 1)
 * or one title parcel (level 2). On load it takes the expected amount from the order values set by
 * the caller, or queries it from TituloParcelas, then builds and fills the grid. The grid is
 * filled from the Cheques rows that match Nivel and ControleExterno. Incluir validates the typed
 * cheque and checks it against the expected total and the configured limits, asking FrmSenha for a
 * password when needed. It then inserts the row and reloads the grid. Since Load reads the pb
 * properties, the caller must set them before showing the form.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using CentralCompumateCS.net;
using ExtensionMethods;

namespace PedidoLojas.Net.Telas
{
    public partial class FrmChequeDigitacao : Form
    {
        #region Variáveis
        /// <summary>
        /// Formats every amount shown on screen with a comma as the decimal separator, e.g. 1234.5
        /// shows as 1.234,50.
        /// </summary>
        private static readonly CultureInfo fCultura = new CultureInfo("pt-BR");
        private readonly DataGridView fGrid;
        /// <summary>
        /// One recordset serves the parcel lookup, the issuer-limit sum and the grid's data source,
        /// so each query replaces the previous result.
        /// </summary>
        private readonly Recordset fTbl = new Recordset();
        /// <summary>
        /// Collects the column and value pairs for the INSERT into Cheques; it is cleared at the
        /// start of each inclusion.
        /// </summary>
        private readonly Recordset fSQL = new Recordset();
        private string fCmdSQL = "";
        /// <summary>
        /// The amount the typed cheques should add up to: the order value at level 1, or the
        /// parcel's Valor at level 2. If it stays 0, the over-total check is skipped.
        /// </summary>
        private decimal fValorEsperado = 0;
        /// <summary>
        /// Set only from the parcel lookup, so at level 1 every cheque is inserted with Forcli 0.
        /// </summary>
        private int fForcli = 0;
        #endregion

        #region Propriedades
        private string fNomeCliente = "";
        public string pbNomeCliente
        {
            get { return fNomeCliente; }
            set { fNomeCliente = value; }
        }

        private double fControle = 0;
        /// <summary>
        /// ControleExterno of the cheques: the order's Controle at level 1, the title parcel's
        /// Controle (TituloParcelas) at level 2.
        /// </summary>
        public double pbControle
        {
            get { return fControle; }
            set { fControle = value; }
        }

        /// <summary>
        /// Selects the mode: 1 means order cheques, and any other value follows the parcel path in
        /// Load. It is also written to Cheques.Nivel, so it scopes the grid query.
        /// </summary>
        private int fNivel = 2;
        public int pbNivel
        {
            get { return fNivel; }
            set { fNivel = value; }
        }

        private DateTime fDataVcto = DateTime.Now;
        public DateTime pbDataVcto
        {
            get { return fDataVcto; }
            set { fDataVcto = value; }
        }

        private decimal fValorEntrada = 0;
        public decimal pbValorEntrada
        {
            get { return fValorEntrada; }
            set { fValorEntrada = value; }
        }

        private decimal fValorParcelas = 0;
        public decimal pbValorParcelas
        {
            get { return fValorParcelas; }
            set { fValorParcelas = value; }
        }

        private decimal fValorPedido = 0;
        public decimal pbValorPedido
        {
            get { return fValorPedido; }
            set { fValorPedido = value; }
        }

        private byte fRecPag = 0;
        public byte pbRecPag
        {
            get { return fRecPag; }
            set { fRecPag = value; }
        }

        private int fOpcaoCheque = 0;
        public int pbOpcaoCheque
        {
            get { return fOpcaoCheque; }
            set { fOpcaoCheque = value; }
        }

        /// <summary>
        /// Answer of the password dialog. It is read back after FrmSenha closes, and inside this
        /// form only PedirSenha writes it, always to false.
        /// </summary>
        private bool fRespSenha = false;
        public bool pbRespSenha
        {
            get { return fRespSenha; }
            set { fRespSenha = value; }
        }

        /// <summary>
        /// Reset before the client dialog opens and read after it closes to decide whether to
        /// confirm a new issuer; this form itself never sets it to true.
        /// </summary>
        private bool fNovoCliente = false;
        public bool pbNovoCliente
        {
            get { return fNovoCliente; }
            set { fNovoCliente = value; }
        }
        #endregion

        #region Construtor
        public FrmChequeDigitacao()
        {
            InitializeComponent();
            // The inner DataGridView of the user control is kept so MontarGrid, AtualizarGrid and
            // TotalDigitado can work on it directly.
            fGrid = ucGrid1.GetDataGridView();
            ucGrid1.SetOcultarNavegacao();
            this.Load += new EventHandler(FrmChequeDigitacao_Load);
            this.KeyDown += new KeyEventHandler(FrmChequeDigitacao_KeyDown);
            this.cmdIncluir.Click += new EventHandler(CmdIncluir_Click);
            this.cmdExcluir.Click += new EventHandler(CmdExcluir_Click);
            this.cmdCadastrarEmitente.Click += new EventHandler(CmdCadastrarEmitente_Click);
            this.cmdFechar.Click += new EventHandler(CmdFechar_Click);
        }
        #endregion

        #region Eventos
        private void FrmChequeDigitacao_Load(object sender, EventArgs e)
        {
            if (fNivel == 1)
            {
                // Cheques of an order: the down payment is entered as "Entrada", the rest as
                // post-dated cheques.
                fValorEsperado = fValorPedido;
                lblInfo.Text = "Cliente: " + fNomeCliente;
                lblValores.Text = "Pedido: " + fValorPedido.ToString("N2", fCultura) + "   Entrada: " + fValorEntrada.ToString("N2", fCultura) + "   Parcelas: " + fValorParcelas.ToString("N2", fCultura);
                // Index 0 is Entrada (stored as 'E') and index 1 is Cheque-Pre ('P'). With pedido
                // 1000, entrada 200 and parcelas 800, the dialog opens on Entrada with 200,00
                // typed.
                cmbFinalidade.SelectedIndex = fValorEntrada > 0 ? 0 : 1;
                txtValor.Text = (fValorEntrada > 0 ? fValorEntrada : fValorParcelas).ToString("N2", fCultura);
            }
            else
            {
                fCmdSQL = "";
                // InvariantCulture keeps a '.' decimal point in the SQL text; pt-BR formatting
                // would write a comma and break the statement.
                fCmdSQL += " DECLARE @Controle FLOAT = " + fControle.ToString(CultureInfo.InvariantCulture) + ";";
                fCmdSQL += " SELECT TituloParcelas.Valor, TituloParcelas.DataVcto, TituloParcelas.Parcela, Titulo.Titulo, Titulo.Forcli, ISNULL(Forcli.Nome, '') AS Nome";
                fCmdSQL += " FROM TituloParcelas";
                fCmdSQL += " INNER JOIN Titulo ON TituloParcelas.ControleTitulo = Titulo.Controle";
                fCmdSQL += " LEFT JOIN GERAL..Forcli AS Forcli ON Forcli.Codigo = Titulo.Forcli";
                fCmdSQL += " WHERE TituloParcelas.Controle = @Controle";
                fTbl.OpenService(fCmdSQL, "TituloParcelas", "CRP0001");
                // If no parcel is found, the expected value and Forcli stay 0 and the labels keep
                // their design text.
                if (!fTbl.EOF)
                {
                    fValorEsperado = fTbl.Field<decimal>("Valor");
                    fDataVcto = fTbl.Field<DateTime>("DataVcto");
                    fForcli = fTbl.Field<int>("Forcli");
                    // A name passed in by the caller takes precedence over the one stored for the
                    // title's Forcli.
                    if (fNomeCliente == "") fNomeCliente = fTbl.Field<string>("Nome");
                    lblInfo.Text = "Cliente: " + fNomeCliente;
                    lblValores.Text = "Título: " + fTbl.Field<string>("Titulo") + "   Parcela: " + fTbl.Field<string>("Parcela") + "   Valor: " + fValorEsperado.ToString("N2", fCultura)
                                      + "   Vencimento: " + fDataVcto.ToString("dd/MM/yyyy");
                }
                // Parcel cheques are always post-dated, so the type is fixed to Cheque-Pre and
                // cannot be changed.
                cmbFinalidade.SelectedIndex = 1;
                cmbFinalidade.Enabled = false;
            }
            // A date in 1900 or earlier is treated as unset, and today's date is suggested
            // instead.
            if (fDataVcto.Year > 1900) ucVencimento.SetData(fDataVcto.ToString("dd/MM/yyyy"));
            else ucVencimento.SetData(DateTime.Now.ToString("dd/MM/yyyy"));

            // Columns must be defined before the first binding; with AutoGenerateColumns off, only
            // these columns appear.
            MontarGrid();
            AtualizarGrid();

            // A configuration flag picks the first field: "1" starts on the amount, anything else
            // starts on the bank.
            if (Funcoes.glPedidoLojasConfig.ChequesFocoValor == "1") txtValor.Focus();
            else txtBanco.Focus();
        }

        private void FrmChequeDigitacao_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) this.Close();
        }

        private void CmdIncluir_Click(object sender, EventArgs e)
        {
            Incluir();
        }

        private void CmdExcluir_Click(object sender, EventArgs e)
        {
            if (fGrid.RowCount == 0 || fGrid.CurrentRow == null) return;
            if (MessageBox.Show("Confirma exclusão do cheque selecionado ?", "Cheques", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
            // Deletes by the hidden Controle column of the selected row, then reloads so the total
            // label follows.
            Funcoes.glCommander.Exclusao("Cheques", "WHERE Controle = " + Funcoes.CDbl(fGrid.CurrentRow.Cells["Controle"].Value).ToString(CultureInfo.InvariantCulture), new Connection(), "GERAL");
            AtualizarGrid();
        }

        private void CmdCadastrarEmitente_Click(object sender, EventArgs e)
        {
            fNovoCliente = false;
            FrmClienteSimplificado vFrm = new FrmClienteSimplificado();
            vFrm.pbFrmChequeDigitacao = this;
            vFrm.pbFrmOrigemDescricao = "ChequeDigitacao";
            // The typed CPF/CNPJ is passed as digits only, so the client form opens with the
            // document filled in.
            vFrm.pbDocumento = Funcoes.SoNumeros(txtCPF.Text);
            vFrm.ShowDialog();
            if (fNovoCliente)
                MessageBox.Show("Emitente cadastrado.", "Cheques", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void CmdFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region Funções
        private void Incluir()
        {
            decimal vValor = Funcoes.CDec(txtValor.Text);
            if (vValor <= 0)
            {
                MessageBox.Show("Informe o valor !", "Cheques", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtValor.Focus();
                return;
            }
            if (!Funcoes.IsDate(ucVencimento.GetData()))
            {
                MessageBox.Show("Vencimento inválido !", "Cheques", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                ucVencimento.Focus();
                return;
            }
            // A cheque number of 0 records cash ("Dinheiro"), which needs no bank data.
            bool vDinheiro = Funcoes.CDbl(txtCheque.Text) == 0;
            if (!vDinheiro && (txtBanco.Text.Trim() == "" || txtAgencia.Text.Trim() == "" || txtConta.Text.Trim() == ""))
            {
                MessageBox.Show("Informe banco, agência e conta do cheque !", "Cheques", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtBanco.Focus();
                return;
            }
            if (!vDinheiro && Funcoes.glPedidoLojasConfig.ChequesObrigatorioEmitente == "1" && txtEmitente.Text.Trim() == "")
            {
                MessageBox.Show("Emitente é obrigatório !", "Cheques", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtEmitente.Focus();
                return;
            }

            // The running total comes from the grid rows, i.e. the cheques saved so far. Example:
            // expected 1000, saved 800, new 300 gives 1100 > 1000, so the user must confirm.
            decimal vTotal = TotalDigitado();
            if (fValorEsperado > 0 && vTotal + vValor > fValorEsperado)
            {
                if (MessageBox.Show("Total dos cheques (" + (vTotal + vValor).ToString("N2", fCultura) + ") maior que o valor (" + fValorEsperado.ToString("N2", fCultura) + "). Continuar ?", "Cheques", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;
            }

            // Above the configured maximum per cheque, or above the limit for the issuer's
            // document, a supervisor's password is asked for.
            if (!vDinheiro)
            {
                decimal vMaximo = Funcoes.CDec(Funcoes.glPedidoLojasConfig.ChequesValorMaximoCheque);
                if (vMaximo > 0 && vValor > vMaximo)
                {
                    if (!PedirSenha("Cheque acima do valor máximo (" + vMaximo.ToString("N2", fCultura) + ")")) return;
                }
                decimal vLimiteCPF = Funcoes.CDec(Funcoes.glPedidoLojasConfig.ChequesValorLimiteCPF);
                string vDocumento = Funcoes.SoNumeros(txtCPF.Text);
                // Both a positive limit and a document are needed; a cheque without CPF/CNPJ skips
                // this check.
                if (vLimiteCPF > 0 && vDocumento != "")
                {
                    fCmdSQL = "";
                    fCmdSQL += " DECLARE @Documento VARCHAR(20) = '" + TextoSql(vDocumento) + "';";
                    fCmdSQL += " DECLARE @Hoje DATETIME = " + Funcoes.DataPesquisa(DateTime.Now.ToString("dd/MM/yyyy")) + ";";
                    fCmdSQL += " SELECT ISNULL(SUM(Valor), 0) AS Valor FROM Cheques WHERE CPFCNPJ = @Documento AND DataVcto >= @Hoje";
                    fTbl.OpenService(fCmdSQL, "Cheques", "GERAL");
                    // SUM without GROUP BY always returns one row, and ISNULL turns "no cheques"
                    // into 0. With limit 5000, outstanding 4500 and a new 600, 5100 > 5000 asks
                    // for the password.
                    if (fTbl.Field<decimal>("Valor") + vValor > vLimiteCPF)
                    {
                        if (!PedirSenha("Cheques do emitente acima do limite (" + vLimiteCPF.ToString("N2", fCultura) + ")")) return;
                    }
                }
            }

            fSQL.Clear();
            fSQL.Add("Nivel", fNivel);
            fSQL.Add("ControleExterno", fControle);
            fSQL.Add("RecPag", (int)fRecPag);
            // Maps the combo index to the stored code that AtualizarGrid turns back into text.
            fSQL.Add("Finalidade", cmbFinalidade.SelectedIndex == 0 ? "E" : "P", false);
            // Formatting now as dd/MM/yyyy and converting back keeps only the date, so no time is
            // stored.
            fSQL.Add("Data", Funcoes.CDate(DateTime.Now.ToString("dd/MM/yyyy")));
            fSQL.Add("Filial", Funcoes.glTblEmp.Field<int>("Codigo"));
            fSQL.Add("Forcli", fForcli);
            fSQL.Add("Banco", txtBanco.Text.Trim(), false);
            fSQL.Add("Agencia", txtAgencia.Text.Trim(), false);
            fSQL.Add("Conta", txtConta.Text.Trim(), false);
            fSQL.Add("Cheque", Funcoes.CDbl(txtCheque.Text));
            fSQL.Add("Emitente", txtEmitente.Text.Trim(), false);
            fSQL.Add("CPFCNPJ", Funcoes.SoNumeros(txtCPF.Text), false);
            fSQL.Add("DataVcto", Funcoes.CDate(ucVencimento.GetData()));
            fSQL.Add("Valor", vValor);
            Funcoes.glCommander.AtribuirDataOperador(fSQL);
            // Insert wraps text values in quotes; the Replace then strips them, so the statement
            // refers to the SQL variable @Controle rather than the literal text.
            fSQL.Add("Controle", "@Controle", false);
            Funcoes.ExecuteServiceID("INSERT INTO Cheques " + fSQL.Insert(false).Replace("'@Controle'", "@Controle"), "GERAL", Guid.NewGuid());

            AtualizarGrid();

            // Advances the cheque number for the next leaf of the same book, e.g. 123 becomes 124;
            // a 0 (cash) stays 0.
            txtCheque.Text = (Funcoes.CDbl(txtCheque.Text) > 0 ? (Funcoes.CDbl(txtCheque.Text) + 1).ToString(CultureInfo.InvariantCulture) : "0");
            // Computed after the reload, so it includes the cheque just saved. Once the total
            // reaches or passes the expected value, 0,00 is suggested.
            decimal vFalta = fValorEsperado - TotalDigitado();
            txtValor.Text = (vFalta > 0 ? vFalta : 0).ToString("N2", fCultura);
            // After the first cheque, further ones default to Cheque-Pre; at level 2 the combo is
            // already locked.
            if (cmbFinalidade.Enabled) cmbFinalidade.SelectedIndex = 1;
            txtValor.Focus();
        }

        /// <summary>
        /// Opens FrmSenha with this form as its origin and returns true only if fRespSenha is true
        /// when the dialog closes; the flag is cleared first, so an earlier approval is not reused.
        /// </summary>
        private bool PedirSenha(string byTitulo)
        {
            fRespSenha = false;
            FrmSenha vFrmSenha = new FrmSenha()
            {
                pbTitulo = byTitulo,
                pbOperacao = "CHEQUE",
                pbCtrlMov = fNivel == 1 ? fControle : 0,
                pbFormOrigemDescricao = "ChequeDigitacao",
                pbFrmChequeDigitacao = this
            };
            vFrmSenha.ShowDialog();
            return fRespSenha;
        }

        /// <summary>
        /// Sums the Valor cells of the rows currently bound to the grid, so the result reflects the
        /// last AtualizarGrid, not unsaved input.
        /// </summary>
        private decimal TotalDigitado()
        {
            decimal vTotal = 0;
            foreach (DataGridViewRow vLinha in fGrid.Rows)
                vTotal += Funcoes.CDec(vLinha.Cells["Valor"].Value);
            return vTotal;
        }

        /// <summary>
        /// Reloads the cheques for this level and Controle in insertion order and refreshes the
        /// total label. Finalidade 'E' shows as Entrada and anything else as Cheque-Pre; cheque
        /// number 0 shows as Dinheiro.
        /// </summary>
        private void AtualizarGrid()
        {
            fCmdSQL = "";
            fCmdSQL += " DECLARE @Nivel INT = " + fNivel.ToString() + ";";
            fCmdSQL += " DECLARE @Controle FLOAT = " + fControle.ToString(CultureInfo.InvariantCulture) + ";";
            fCmdSQL += " SELECT Controle, CASE Finalidade WHEN 'E' THEN 'Entrada' ELSE 'Cheque-Pre' END AS TipoCheque,";
            fCmdSQL += " Banco, Agencia, Conta, CASE Cheque WHEN 0 THEN 'Dinheiro' ELSE CONVERT(VARCHAR(10), Cheque) END AS Cheque, Emitente, DataVcto, Valor";
            fCmdSQL += " FROM Cheques";
            fCmdSQL += " WHERE Nivel = @Nivel AND ControleExterno = @Controle";
            fCmdSQL += " ORDER BY Controle";
            fTbl.OpenService(fCmdSQL, "Cheques", "GERAL");
            // Rebinding replaces the rows; the columns built by MontarGrid bind by
            // DataPropertyName.
            fGrid.DataSource = fTbl.DataTable;
            lblTotal.Text = "Total digitado: " + TotalDigitado().ToString("N2", fCultura);
        }

        private void MontarGrid()
        {
            // Clearing first stops repeated calls from adding the nine columns twice.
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

            // Width 0 hides Controle but keeps it bound, so the delete button can read it from the
            // selected row.
            AdicionarColuna("Controle", "Controle", 0, DataGridViewContentAlignment.MiddleRight, "");
            AdicionarColuna("TipoCheque", "Tipo", 80, DataGridViewContentAlignment.MiddleLeft, "");
            AdicionarColuna("Banco", "Banco", 50, DataGridViewContentAlignment.MiddleLeft, "");
            AdicionarColuna("Agencia", "Agência", 60, DataGridViewContentAlignment.MiddleLeft, "");
            AdicionarColuna("Conta", "Conta", 80, DataGridViewContentAlignment.MiddleLeft, "");
            AdicionarColuna("Cheque", "Cheque", 70, DataGridViewContentAlignment.MiddleRight, "");
            AdicionarColuna("Emitente", "Emitente", 160, DataGridViewContentAlignment.MiddleLeft, "");
            AdicionarColuna("DataVcto", "Vencimento", 80, DataGridViewContentAlignment.MiddleCenter, "dd/MM/yyyy");
            AdicionarColuna("Valor", "Valor", 80, DataGridViewContentAlignment.MiddleRight, "N2");
        }

        /// <summary>
        /// The column name is also its DataPropertyName, so each name must match an alias selected
        /// in AtualizarGrid. A width of 0 hides the column, and an empty format keeps the default
        /// display.
        /// </summary>
        private void AdicionarColuna(string byNome, string byTitulo, int byLargura, DataGridViewContentAlignment byAlinhamento, string byFormato)
        {
            fGrid.Columns.Add(byNome, byTitulo);
            fGrid.Columns[byNome].DataPropertyName = byNome;
            fGrid.Columns[byNome].DefaultCellStyle.Alignment = byAlinhamento;
            if (byFormato != "") fGrid.Columns[byNome].DefaultCellStyle.Format = byFormato;
            if (byLargura == 0) fGrid.Columns[byNome].Visible = false;
            else fGrid.Columns[byNome].Width = byLargura;
        }

        /// <summary>
        /// Makes a value fit inside a quoted SQL literal: null becomes empty and each quote is
        /// doubled, e.g. ab'c becomes ab''c.
        /// </summary>
        private static string TextoSql(string byValor)
        {
            return (byValor ?? "").Replace("'", "''");
        }
        #endregion
    }
}
