/*
 * Shows a party's account statement in a grid and drives its settlement. Marking, totals and
 * interest sharing all act on the ExtratoCC rows whose IDTerminal is fRandom: each handler updates
 * those rows and then calls AtualizaGrid and UpdateTotal to reread them. The settlement screens
 * receive fRandom, a temporary table or voucher data. After they close, shared fields such as
 * fRetorno, fPgtoAteValor and fValeCredito decide what is reset or reloaded. Scanned barcodes
 * build a comma list of installment controls in fConsultaBarra, from which the party is found when
 * no code is typed. A pie chart is built from four of the statement's total boxes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CentralCompumateCS.net;
using ExtensionMethods;
using PedidoLojas.Net.UserControls;

namespace PedidoLojas.Net.Telas
{
    public partial class FrmExtratoCliente : Form
    {
        #region "Propriedades Privadas"
        /// <summary>
        /// Codes passed to VerificaPermissao; here Bloquear_Liquidacao is checked before advanced
        /// settlement.
        /// </summary>
        private enum fPermissaoUsuario
        {
            Bloquear_Liquidacao = 1,
            Bloquear_Consulta_Fornecedores = 2,
            Bloquear_Consulta_Outros = 3,
        }
        #endregion

        #region "Variaveis Privadas"
        private IContainer components = null;
        private ContextMenuStrip fMenuLiquidar;
        private ContextMenuStrip fMenuOpcoes;
        private DataGridView fGrid;
        /// <summary>
        /// Shared recordset that UpdateTotal reopens on each call, replacing whatever it held.
        /// </summary>
        private Recordset fTbl = new Recordset();
        private Recordset fSQL = new Recordset();
        private readonly ToolTip fDicaComponente = new ToolTip();
        private FrmPrincipal fFrmPrincipal;
        /// <summary>
        /// Shared SQL buffer; MarcarTodos and UpdateTotal reset it to "" before building, and
        /// MarcarTodos executes it before calling UpdateTotal, which rebuilds it.
        /// </summary>
        private string fCmdSQL = "";
        private bool fAtivo = false;
        private int fCliente = 0;
        /// <summary>
        /// Terminal key that scopes ExtratoCC rows to this form; every statement query here filters
        /// IDTerminal on it, declared as FLOAT in the SQL.
        /// </summary>
        private long fRandom = 0;
        private Keys fTecla = Keys.None;
        /// <summary>
        /// Temporary table name handed to FrmLiquidar as pbTemp after CarregarTempLiquidacao runs.
        /// </summary>
        private string fTemp = "";
        /// <summary>
        /// Voucher lines handed to FrmLiquidacao by LiquidarVale.
        /// </summary>
        private string fTempVale = "";
        /// <summary>
        /// Cleared to 0 once the voucher settlement dialog closes.
        /// </summary>
        private decimal fValeCredito = 0;
        /// <summary>
        /// Sent to FrmLiquidar as 1 or 0.
        /// </summary>
        private bool fComJuro = false;
        private bool fNaoPermitirLiquidacaoSemJuros = false;
        /// <summary>
        /// Cleared after every AbrirLiquidacao, so the next settlement starts without an "até
        /// valor" amount.
        /// </summary>
        private int fPgtoAteValor = 0;
        /// <summary>
        /// Comma-separated installment controls, e.g. "101,205". BuscarForcliBarra places the text
        /// as it stands inside an SQL IN list.
        /// </summary>
        private string fConsultaBarra = "";
        /// <summary>
        /// Party found by BuscarForcliBarra; ForcliConsulta falls back to it when the party box
        /// gives 0.
        /// </summary>
        private int fForcliBarra = 0;
        /// <summary>
        /// Raw SQL appended after MarcarTodos' WHERE clause, so it has to continue that clause,
        /// e.g. " AND ...".
        /// </summary>
        private string fOutrosFiltros = "";
        private string fSeriesMarcadas = "";
        private string fTiposMarcados = "";
        private bool fRespSenha = false;
        /// <summary>
        /// Cleared before FrmLiquidar opens; the statement is reloaded only if it is true once that
        /// dialog returns.
        /// </summary>
        private bool fRetorno = false;
        /// <summary>
        /// Sent as the payment date, formatted dd/MM/yyyy, for each slip paid in LiquidarBloquetos.
        /// </summary>
        private DateTime fDataPgto;
        private int fContaJuroR = 0;
        /// <summary>
        /// Passed as pbContabil to both settlement screens; fCRPEmpresaCTB goes with it to
        /// FrmLiquidacao.
        /// </summary>
        private bool fContabilidade = false;
        private int fCRPEmpresaCTB = 0;
        private int fFilialPadrao = 0;
        private int fDiasMulta = 0;
        private int fCarencia = 0;
        private int fVinculadoACheques = 0;
        #endregion

        #region "Propriedades"
        /// <summary>
        /// Each property reads or writes its field directly, so a form holding this one can change
        /// the state the handlers below read.
        /// </summary>
        public int pbCliente { get { return fCliente; } set { fCliente = value; } }
        public bool pbAtivo { get { return fAtivo; } set { fAtivo = value; } }
        public FrmPrincipal pbFrmPrincpal { get { return fFrmPrincipal; } set { fFrmPrincipal = value; } }
        public decimal pbValeCredito { get { return fValeCredito; } set { fValeCredito = value; } }
        public bool pbRespSenha { get { return fRespSenha; } set { fRespSenha = value; } }
        public string pbOutrosFiltros { get { return fOutrosFiltros; } set { fOutrosFiltros = value; } }
        public string pbSeriesMarcadas { get { return fSeriesMarcadas; } set { fSeriesMarcadas = value; } }
        public string pbTiposMarcados { get { return fTiposMarcados; } set { fTiposMarcados = value; } }
        public string pbConsultaBarra { get { return fConsultaBarra; } set { fConsultaBarra = value; } }
        public int pbForcliBarra { get { return fForcliBarra; } set { fForcliBarra = value; } }
        public bool pbRetorno { get { return fRetorno; } set { fRetorno = value; } }
        #endregion

        public FrmExtratoCliente()
        {
            // Runs before any handler is attached, since the fields used below are the designer's
            // controls.
            InitializeComponent();

            Load += FrmExtratoCliente_Load;
            Activated += FrmExtratoCliente_Activated;

            //------- GRID ------------------------------
            fGrid = ucGrid.GetDataGridView();
            // fGrid is the DataGridView inside ucGrid, and its events are hooked on it directly.
            fGrid.CellFormatting += FGrid_CellFormatting;
            fGrid.CellContentClick += FGrid_CellContentClick;
            fGrid.CurrentCellDirtyStateChanged += FGrid_CurrentCellDirtyStateChanged;
            //-------------------------------------------

            fMenuLiquidar = new ContextMenuStrip();
            // The handler compares the clicked item's Text, so the captions "Liquidação Avançada"
            // and "Imprimir Termo" must match exactly.
            fMenuLiquidar.ItemClicked += FMenuLiquidar_ItemClicked;
            fMenuOpcoes = new ContextMenuStrip();
            fMenuOpcoes.ItemClicked += FMenuOpcoes_ItemClicked;

            //----------- BOTÕES ------------------------
            cmdConsultar.Click += CmdConsultar_Click;
            cmdAteValor.Click += CmdAteValor_Click;
            cmdLiquidar.Click += CmdLiquidar_Click;
            // One button has two entry points: Click runs LiquidacaoMultipla, and ClickDropDown
            // has its own handler.
            cmdLiquidar.ClickDropDown += CmdLiquidar_ClickDropDown;
            cmdOpcoes.ClickDropDown += CmdOpcoes_ClickDropDown;
            cmdValeCredito.Click += CmdValeCredito_Click;
            cmdOutrosFiltros.Click += CmdOutrosFiltros_Click;
            cmdBarra.Click += CmdBarra_Click;
            cmdBarraFechar.Click += CmdBarraFechar_Click;
            cmdBarraLimpar.Click += CmdBarraLimpar_Click;
            cmdFecharInformacao.Click += CmdFecharInformacao_Click;
            cmdTodos.Click += CmdTodos_Click;
            cmdNenhum.Click += CmdNenhum_Click;
            cmdRatearJuro.Click += CmdRatearJuro_Click;
            cmdMovimento.Click += CmdMovimento_Click;
            //-------------------------------------------

            chkSomenteAberto.Click += ChkSomenteAberto_Click;
            chkComProduto.Click += ChkComProduto_Click;
            txtDocumento.KeyDown += TxtDocumento_KeyDown;
            txtDocumento.KeyPress += TxtDocumento_KeyPress;
        }

        private void CmdLiquidar_Click(object sender, EventArgs e)
        {
            LiquidacaoMultipla();
        }

        private void FMenuLiquidar_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Closed first so the menu is not left open behind the modal dialog below.
            fMenuLiquidar.Close();

            // Advanced settlement: the marked installments go to a temporary table and FrmLiquidar
            // works on it (settlement, renegotiation); it sets pbRetorno when it settled.
            if (e.ClickedItem.Text == "Liquidação Avançada")
            {
                // A true result means the operator is blocked.
                if (VerificaPermissao(fPermissaoUsuario.Bloquear_Liquidacao, "ExtratoCliente", Funcoes.glOperCodigo))
                {
                    MessageBox.Show("Operador não tem permissão para Liquidação", "Gestão Comercial", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Proceeds only when the check answers "TITULOS"; any other answer stops silently.
                if (VerificarTituloEBoletos() != "TITULOS")
                    return;

                CarregarTempLiquidacao();

                // Reset so that a true value left from an earlier run cannot trigger a reload.
                fRetorno = false;
                // Dialogs opened with ShowDialog are not disposed on close, so the using block
                // disposes it.
                using (FrmLiquidar vFrmLiquidar = new FrmLiquidar
                {
                    pbTemp = fTemp,
                    pbForcli = ForcliConsulta(),
                    pbRecPag = cmbRecPag.SelectedIndex,
                    pbContabil = fContabilidade,
                    pbComJuro = fComJuro ? 1 : 0,
                    pbValorSelecao = Funcoes.CDec(lblTotalLiquidar.Text),
                    pbViasComprovante = Funcoes.CInt(txtVias.Text),
                    pbFrmExtrato = this
                })
                {
                    vFrmLiquidar.ShowDialog();
                }

                if (fRetorno)
                    Consultar();
            }

            // Debt acknowledgement term of the title on the current row.
            if (e.ClickedItem.Text == "Imprimir Termo")
            {
                // Without a current cell there is no title to print.
                if (fGrid.CurrentCell == null)
                    return;

                double vControle = Funcoes.CDbl(fGrid.Rows[fGrid.CurrentCell.RowIndex].Cells["Controle"].Value.ToString());
                // A Controle of 0 means the row has no title, so nothing is printed.
                if (vControle == 0)
                    return;

                // The form is only a host for ReconhecimentoDivida; it is never shown, and it is
                // disposed afterwards.
                using (FrmLiquidar vFrmLiquidar = new FrmLiquidar())
                {
                    vFrmLiquidar.ReconhecimentoDivida(vControle, ForcliConsulta());
                }
            }
        }

        /// <summary>
        /// The party being consulted: the code typed, or the one found through the barcode.
        /// </summary>
        private int ForcliConsulta()
        {
            int vForcli = Funcoes.CInt(txtForcli.Text);
            // The typed code wins: "12" gives 12 even after a scan. Only a box giving 0, with a
            // scanned party 57, gives 57.
            if (vForcli == 0 && fForcliBarra > 0) vForcli = fForcliBarra;
            return vForcli;
        }

        /// <summary>
        /// Enter in the CPF/CNPJ box: the party whose document has the digits typed (stored with
        /// or without its dots, dash and slash) is put in the party box and consulted.
        /// </summary>
        private void ConsultarDocumento()
        {
            // Keeps digits only, e.g. "12.345/6-7" becomes "1234567", so typed punctuation does
            // not matter.
            string vDocumento = Funcoes.SoNumeros(txtDocumento.Text, "", false);
            if (vDocumento == "")
                return;

            Recordset vTbl = new Recordset();
            // The REPLACE chain strips the same punctuation from the stored column so it compares
            // with the digits, and ORDER BY Codigo makes the lowest code win when parties share a
            // document.
            vTbl.OpenService(" DECLARE @Documento VARCHAR(20) = " + Recordset.ValorSQL(vDocumento) + ";"
                + " SELECT Codigo FROM Forcli WHERE REPLACE(REPLACE(REPLACE(Documento, '.', ''), '-', ''), '/', '') = @Documento ORDER BY Codigo", "Forcli", "GERAL");
            if (vTbl.EOF)
            {
                MessageBox.Show("Documento não encontrado !", "Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtDocumento.Focus();
                return;
            }

            txtForcli.Text = vTbl.Field<int>("Codigo").ToString();
            txtForcli.ProcuraCadastro();
            Consultar();
        }

        /// <summary>
        /// Opens the liquidation screen on the amounts marked in ExtratoCC for this terminal.
        /// </summary>
        private void AbrirLiquidacao(bool byBoleto)
        {
            // fRandom lets the screen work on the same ExtratoCC rows marked here. A checked "no
            // receipt" box turns printing off.
            FrmLiquidacao vLiq = new FrmLiquidacao(this)
            {
                pbRandom = fRandom,
                pbBoleto = byBoleto,
                pbImpComprovante = !chkComprovanteNao.Checked,
                pbViasComprovante = Funcoes.CInt(txtVias.Text),
                pbCRPEmpresaCTB = fCRPEmpresaCTB,
                pbContabil = fContabilidade
            };
            // Modal; the reset below happens only after the screen closes.
            vLiq.ShowDialog();
            fPgtoAteValor = 0;
        }

        private void Liquidar()
        {
            AbrirLiquidacao(false);
        }

        /// <summary>
        /// Settles the marked instalments as slips: each slip (MovtoBanco) of a marked instalment is
        /// then paid with what the settlement paid of its instalments, their payments now less those
        /// the statement showed.
        /// </summary>
        private void LiquidarBloquetos()
        {
            // The dialog runs first, so the query below sees the payments it recorded.
            AbrirLiquidacao(true);

            Recordset vTbl = new Recordset();
            // For each slip it sums, over its marked installments, the TituloParcelas amounts
            // whose TipoContas.TipoAcao is negative, minus the ValorPago the statement held.
            // Example: 30 paid before, 100 paid now gives 70 for that slip.
            vTbl.OpenService(" DECLARE @IDTerminal FLOAT = " + fRandom.ToString() + ";"
                + " SELECT MovtoBancoTitulos.Codigo, SUM(ISNULL((SELECT SUM(TituloParcelas.Valor) FROM TituloParcelas"
                + " INNER JOIN TipoContas ON TituloParcelas.Tipo = TipoContas.Codigo WHERE TipoContas.TipoAcao < 0"
                + " AND TituloParcelas.ControleTitulo = ExtratoCC.ControleTitulo AND TituloParcelas.Parcela = ExtratoCC.Parcela), 0)"
                + " - ISNULL(ExtratoCC.ValorPago, 0)) AS ValorPago"
                + " FROM ExtratoCC INNER JOIN GERAL..MovtoBancoTitulos AS MovtoBancoTitulos ON MovtoBancoTitulos.ControleParcela = ExtratoCC.ControleTituloParcelas"
                + " WHERE ExtratoCC.IDTerminal = @IDTerminal AND (ExtratoCC.PgtoComJuro <> 0 OR ExtratoCC.PgtoSemJuro <> 0)"
                + " GROUP BY MovtoBancoTitulos.Codigo", "ExtratoCC", "CRP0001");
            // A slip is posted only when its new amount is above zero; zero or negative totals are
            // skipped.
            for (; !vTbl.EOF; vTbl.MoveNext())
                if (vTbl.Field<decimal>("ValorPago") > 0)
                    GravarPgtoBoleto(vTbl.Field<long>("Codigo"), vTbl.Field<decimal>("ValorPago"), fDataPgto.ToString("dd/MM/yyyy"), "");
        }

        /// <summary>
        /// Settles the installments covered by the store credit voucher chosen in FrmValeCredito
        /// (its numbers and values are in fTempVale), then reloads the statement.
        /// </summary>
        private void LiquidarVale()
        {
            // pbValeCredito = 1 and pbTempVale put the screen in voucher mode on this terminal's
            // rows.
            FrmLiquidacao vLiq = new FrmLiquidacao(this)
            {
                pbRandom = fRandom,
                pbTempVale = fTempVale,
                pbValeCredito = 1,
                pbImpComprovante = !chkComprovanteNao.Checked,
                pbViasComprovante = Funcoes.CInt(txtVias.Text),
                pbCRPEmpresaCTB = fCRPEmpresaCTB,
                pbContabil = fContabilidade
            };
            vLiq.ShowDialog();
            // The voucher amount is cleared and the statement reloaded whatever the dialog did.
            fValeCredito = 0;
            Consultar();
        }

        /// <summary>
        /// Marks every open installment of this terminal's statement as paid with interest and
        /// refreshes the grid and the total.
        /// </summary>
        private void MarcarTodos()
        {
            fCmdSQL = "";
            fCmdSQL += " DECLARE @IDTerminal FLOAT = " + fRandom.ToString() + ";";
            // APagar = 0 drops any amount set by interest sharing, so the total falls back to the
            // balance with interest. Rows with no positive SaldoParcela are left unmarked.
            fCmdSQL += " UPDATE ExtratoCC SET APagar = 0, PgtoComJuro = 1, PgtoSemJuro = 0 WHERE IDTerminal = @IDTerminal AND SaldoParcela > 0";
            // Extra filter text narrows the UPDATE to the rows the current filters show.
            if (fOutrosFiltros != "") fCmdSQL += fOutrosFiltros;
            // Each call gets a new Guid.
            Funcoes.ExecuteService(fCmdSQL, "CRP0001", Guid.NewGuid());

            // The grid is refreshed before the total, and both reread the updated rows.
            AtualizaGrid();
            UpdateTotal();
        }

        private void CmdTodos_Click(object sender, EventArgs e)
        {
            MarcarTodos();
        }

        /// <summary>
        /// Unmarks every installment of this terminal's statement: nothing is left to pay.
        /// </summary>
        private void CmdNenhum_Click(object sender, EventArgs e)
        {
            // Unlike MarcarTodos there is no balance condition, so every row of the terminal is
            // cleared.
            Funcoes.ExecuteService(" DECLARE @IDTerminal FLOAT = " + fRandom.ToString() + ";"
                + " UPDATE ExtratoCC SET APagar = 0, PgtoComJuro = 0, PgtoSemJuro = 0 WHERE IDTerminal = @IDTerminal", "CRP0001", Guid.NewGuid());

            AtualizaGrid();
            UpdateTotal();
        }

        /// <summary>
        /// Spreads the interest typed (proposed: the late interest of the installments marked to be
        /// paid with it) over those installments in proportion to their own late interest: each is
        /// to pay its balance without interest plus its share, the last one what is left of it.
        /// </summary>
        private void CmdRatearJuro_Click(object sender, EventArgs e)
        {
            // Only rows marked with interest and carrying positive late interest take part.
            // Ordering by due date makes the latest-due row the last one, which takes the
            // remainder.
            Recordset vTbl = new Recordset();
            vTbl.OpenService(" DECLARE @IDTerminal FLOAT = " + fRandom.ToString() + ";"
                + " SELECT AutoNumero, SaldoParcela, JuroAtraso FROM ExtratoCC WHERE IDTerminal = @IDTerminal AND PgtoComJuro <> 0 AND JuroAtraso > 0"
                + " ORDER BY DataVcto, AutoNumero", "ExtratoCC", "CRP0001");
            // The proposed default is the sum of those rows' late interest; with none there is
            // nothing to share.
            decimal vJuros = vTbl.DataTable.Rows.Cast<DataRow>().Sum(r => Convert.ToDecimal(r["JuroAtraso"]));
            if (vJuros <= 0)
                return;

            string vTexto = Microsoft.VisualBasic.Interaction.InputBox("Juro a ratear nas parcelas PG c/Juro:", "Ratear Juro", vJuros.ToString("N2"));
            // Text that is not numeric ends here with nothing changed.
            if (!Funcoes.IsNumeric(vTexto))
                return;

            // A dot typed as decimal separator is read as a comma, e.g. "12.50" as "12,50".
            decimal vRatear = Funcoes.CDec(vTexto.Replace(".", ","));
            decimal vResta = vRatear;
            for (; !vTbl.EOF; vTbl.MoveNext())
            {
                // Share by weight, e.g. 20 to share over interests 10 and 20 (total 30): the first
                // gets round(20×10/30, 2) = 6.67, the last the rest, 13.33. The shares always add
                // up to exactly 20.
                decimal vParte = vTbl.AbsolutePosition == vTbl.RecordCount - 1 ? vResta : Math.Round(vRatear * vTbl.Field<decimal>("JuroAtraso") / vJuros, 2);
                vResta -= vParte;
                // Each row's amount is its balance minus its interest plus its share, e.g. 110 −
                // 10 + 6.67 = 106.67, written by one update per row.
                Funcoes.ExecuteService(" DECLARE @IDTerminal FLOAT = " + fRandom.ToString() + ";"
                    + " DECLARE @AutoNumero INT = " + vTbl.Field<int>("AutoNumero").ToString() + ";"
                    + " DECLARE @APagar DECIMAL(18,2) = " + Recordset.ValorSQL(vTbl.Field<decimal>("SaldoParcela") - vTbl.Field<decimal>("JuroAtraso") + vParte) + ";"
                    + " UPDATE ExtratoCC SET APagar = @APagar WHERE IDTerminal = @IDTerminal AND AutoNumero = @AutoNumero", "CRP0001", Guid.NewGuid());
            }

            AtualizaGrid();
            UpdateTotal();
        }

        /// <summary>
        /// Opens the order screen in the main window on the order of the current row's title.
        /// </summary>
        private void CmdMovimento_Click(object sender, EventArgs e)
        {
            if (fGrid.CurrentRow == null)
                return;

            Recordset vTbl = new Recordset();
            // The control is formatted "0" so no decimals reach the SQL literal.
            vTbl.OpenService(" DECLARE @Controle FLOAT = " + Funcoes.CDbl(fGrid.CurrentRow.Cells["Controle"].Value.ToString()).ToString("0") + ";"
                + " SELECT ISNULL(ControleNota, 0) AS ControleNota FROM Titulo WHERE Controle = @Controle", "Titulo", "CRP0001");
            // A title without a linked order opens nothing.
            if (vTbl.EOF || vTbl.Field<double>("ControleNota") == 0)
                return;

            // Any open FrmVendaRapida is closed first, so the order opens in a new instance.
            fFrmPrincipal.FecharTelaEspecifica("FrmVendaRapida");
            // ControleNota is checked as a number above but passed as text here.
            FrmVendaRapida vFrm = new FrmVendaRapida { pbFrmPrincpal = fFrmPrincipal, pbCtrlMovExtratoCliente = vTbl.Field<string>("ControleNota") };
            vFrm.FormBorderStyle = FormBorderStyle.None;
            fFrmPrincipal.AbrirAjustarFormulario(vFrm);
        }

        /// <summary>
        /// Total to settle and number of marked installments: the amount set by "até valor" when
        /// there is one, otherwise the balance with or without the late interest.
        /// </summary>
        private void UpdateTotal()
        {
            // Per marked row: APagar when set, else the balance, or the balance less late interest
            // when paid without it. Example: balance 110, interest 10, unmarked for interest gives
            // 100.
            fCmdSQL = "";
            fCmdSQL += " DECLARE @IDTerminal FLOAT = " + fRandom.ToString() + ";";
            fCmdSQL += " SELECT ISNULL(SUM(CASE WHEN APagar > 0 THEN APagar WHEN PgtoComJuro <> 0 THEN SaldoParcela ELSE SaldoParcela - JuroAtraso END), 0) AS Total,";
            fCmdSQL += " COUNT(0) AS Qtde";
            fCmdSQL += " FROM ExtratoCC WHERE IDTerminal = @IDTerminal AND (PgtoComJuro <> 0 OR PgtoSemJuro <> 0)";
            fTbl.OpenService(fCmdSQL, "ExtratoCC", "CRP0001");

            // Labels are reset first, so an empty result shows 0,00 and no count.
            lblTotalLiquidar.Text = "0,00";
            lblSel.Text = "";
            if (!fTbl.EOF)
            {
                lblTotalLiquidar.Text = fTbl.Field<decimal>("Total").ToString("N2");
                // The count label is filled only when at least one row is marked.
                if (fTbl.Field<int>("Qtde") > 0)
                    InformarQtdeSelecionada(fTbl.Field<int>("Qtde"));
            }
        }

        /// <summary>
        /// True when the operator has no restriction on party types, or the party has one of the
        /// types allowed in the operator's record.
        /// </summary>
        private bool VerificarTipoForcliPermitido(long byForcli)
        {
            // With no restriction, or no party code, the answer is true without querying.
            if (Funcoes.glOperTipoForcliPermitido == "" || byForcli == 0)
                return true;

            Recordset vTbl = new Recordset();
            // The operator's allowed types go straight into the IN list, so the text is a comma
            // list of codes such as "1,3".
            vTbl.OpenService(" DECLARE @Forcli INT = " + byForcli.ToString() + ";"
                + " SELECT Forcli FROM ForcliTipo WHERE Forcli = @Forcli AND TipoForcli IN (" + Funcoes.glOperTipoForcliPermitido + ")", "ForcliTipo", "GERAL");
            // Any matching row means the party has an allowed type.
            return !vTbl.EOF;
        }

        /// <summary>
        /// "Fornecedor" for a supplier (Tipo 2), "Cliente" otherwise.
        /// </summary>
        private string TipoForcli(int byForcli)
        {
            Recordset vTbl = new Recordset();
            vTbl.OpenService(" DECLARE @Forcli INT = " + byForcli.ToString() + ";"
                + " SELECT Tipo FROM Forcli WHERE Codigo = @Forcli", "Forcli", "GERAL");
            // A party that is not found also reads as "Cliente".
            if (!vTbl.EOF && vTbl.Field<int>("Tipo") == 2)
                return "Fornecedor";
            return "Cliente";
        }

        /// <summary>
        /// Adds the installment of the scanned barcode (the installment's control number) to the
        /// barcode list used by the query, once.
        /// </summary>
        private void AdicionarBarra()
        {
            string vBarra = Funcoes.SoNumeros(txtBarra.Text, "", false);
            // The box is emptied before any check, so the next scan starts blank even when this
            // one is rejected.
            txtBarra.Text = "";
            if (vBarra == "")
                return;

            Recordset vTbl = new Recordset();
            // The digits are turned into a whole number for the lookup; an unknown control adds
            // nothing.
            vTbl.OpenService(" DECLARE @Controle FLOAT = " + Funcoes.CDbl(vBarra).ToString("0") + ";"
                + " SELECT Controle FROM TituloParcelas WHERE Controle = @Controle", "TituloParcelas", "CRP0001");
            if (vTbl.EOF)
                return;

            // Formatted "0" the same way as the rest of the list, so the membership test below
            // compares like with like.
            string vControle = vTbl.Field<decimal>("Controle").ToString("0");
            // Wrapping in commas makes the match exact: with list "12,123", code "12" is found in
            // ",12,123,", while code "1" is not.
            if (("," + fConsultaBarra + ",").Contains("," + vControle + ","))
                return;

            // The first control is stored without a leading comma, so the list stays valid inside
            // an IN clause.
            if (fConsultaBarra == "")
                fConsultaBarra = vControle;
            else
                fConsultaBarra += "," + vControle;
        }

        /// <summary>
        /// The party that owns the scanned installments, used when no code was typed.
        /// </summary>
        private void BuscarForcliBarra()
        {
            // An empty list would give "IN ()", so no query is run.
            if (fConsultaBarra == "")
                return;

            Recordset vTbl = new Recordset();
            // Ordered by party so the lowest code wins when the scans span several parties.
            vTbl.OpenService("SELECT Titulo.Forcli FROM Titulo INNER JOIN TituloParcelas ON Titulo.Controle = TituloParcelas.ControleTitulo"
                + " WHERE TituloParcelas.Controle IN (" + fConsultaBarra + ") ORDER BY Titulo.Forcli", "Titulo", "CRP0001");
            // When nothing is found, fForcliBarra keeps its previous value.
            if (!vTbl.EOF)
                fForcliBarra = vTbl.Field<int>("Forcli");
        }

        /// <summary>
        /// Pie of how the purchases were paid: on time, late, overdue and still to fall due.
        /// </summary>
        private void CriarGraficoPizza()
        {
            var vSerie = chart1.Series[0];
            // Cleared so repeated calls do not stack points.
            vSerie.Points.Clear();

            // Each slice takes its name from a label's caption and its size from the paired box.
            AdicionarFatia(vSerie, label13.Text, txtVal3.Text);
            AdicionarFatia(vSerie, label9.Text, txtVal4.Text);
            AdicionarFatia(vSerie, label14.Text, txtVal5.Text);
            AdicionarFatia(vSerie, label15.Text, txtVal6.Text);
        }

        private void AdicionarFatia(System.Windows.Forms.DataVisualization.Charting.Series bySerie, string byTexto, string byValor)
        {
            decimal vValor = Funcoes.CDec(byValor);
            // Zero or negative values add no slice, so the pie shows no empty parts.
            if (vValor <= 0)
                return;

            // A caption's ":" is removed for the slice and legend names.
            int vPonto = bySerie.Points.AddXY(byTexto.Replace(":", ""), vValor);
            // The slice shows its amount with two decimals.
            bySerie.Points[vPonto].Label = vValor.ToString("N2");
            bySerie.Points[vPonto].LegendText = byTexto.Replace(":", "");
        }

        /// <summary>
        /// Designer controls; label9, label13 to label15 and txtVal3 to txtVal6 feed the pie above.
        /// </summary>
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label6;
        private Label label7;
        private Label label9;
        private Label label10;
        private Label label11;
        private Label label12;
        private Label label13;
        private Label label14;
        private Label label15;
        private Label label19;
        private Label lblFilial;
        private Label lblForcli;
        private Label lblInfoCliente;
        private Label lblInformacao;
        private Label lblSaldoLimite;
        private Label lblSel;
        private Label lblTituloBloqueto;
        private Label lblTotalLiquidar;
        private Label lblValeCredito;
        private CheckBox chkComProduto;
        private CheckBox chkComprovanteNao;
        private CheckBox chkSomenteAberto;
        private ComboBox cmbJurosMulta;
        private ComboBox cmbRecPag;
        private ComboBox cmbTipoDoc;
        private ComboBox cmbTituloBloqueto;
        private GroupBox gbTotais;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart1;
        private System.Windows.Forms.TextBox txtInfoCliente;
        private Namtuk.MyCommandButtonNET cmdAteValor;
        private Namtuk.MyCommandButtonNET cmdBarra;
        private Namtuk.MyCommandButtonNET cmdBarraFechar;
        private Namtuk.MyCommandButtonNET cmdBarraLimpar;
        private Namtuk.MyCommandButtonNET cmdConsultar;
        private Namtuk.MyCommandButtonNET cmdFecharInformacao;
        private Namtuk.MyCommandButtonNET cmdGraficoPeriodo;
        private Namtuk.MyCommandButtonNET cmdGraficoTotal;
        private Namtuk.MyCommandButtonNET cmdLiquidar;
        private Namtuk.MyCommandButtonNET cmdListaFilial;
        private Namtuk.MyCommandButtonNET cmdListaForcli;
        private Namtuk.MyCommandButtonNET cmdMovimento;
        private Namtuk.MyCommandButtonNET cmdNenhum;
        private Namtuk.MyCommandButtonNET cmdOpcoes;
        private Namtuk.MyCommandButtonNET cmdOutrosFiltros;
        private Namtuk.MyCommandButtonNET cmdRatearJuro;
        private Namtuk.MyCommandButtonNET cmdStyle;
        private Namtuk.MyCommandButtonNET cmdTodos;
        private Namtuk.MyCommandButtonNET cmdValeCredito;
        private Namtuk.MyCommandButtonNET myCommandButtonNET6;
        private TextBox.Net.TextBoxEx txtBarra;
        private TextBox.Net.TextBoxEx txtCont0;
        private TextBox.Net.TextBoxEx txtCont1;
        private TextBox.Net.TextBoxEx txtCont2;
        private TextBox.Net.TextBoxEx txtCont3;
        private TextBox.Net.TextBoxEx txtCont4;
        private TextBox.Net.TextBoxEx txtCont5;
        private TextBox.Net.TextBoxEx txtCont6;
        private TextBox.Net.TextBoxEx txtVal0;
        private TextBox.Net.TextBoxEx txtVal1;
        private TextBox.Net.TextBoxEx txtVal2;
        private TextBox.Net.TextBoxEx txtVal3;
        private TextBox.Net.TextBoxEx txtVal4;
        private TextBox.Net.TextBoxEx txtVal5;
        private TextBox.Net.TextBoxEx txtVal6;
        private TextBox.Net.TextBoxEx txtDocumento;
        private TextBox.Net.TextBoxEx txtFilial;
        private TextBox.Net.TextBoxEx txtForcli;
        private TextBox.Net.TextBoxEx txtLimiteCredito;
        private TextBox.Net.TextBoxEx txtNomeFilial;
        private TextBox.Net.TextBoxEx txtNomeForcli;
        private TextBox.Net.TextBoxEx txtSaldoLimite;
        private TextBox.Net.TextBoxEx txtValeCredito;
        private TextBox.Net.TextBoxEx txtVias;
        private ucData ucDataF;
        private ucData ucDataI;
        private UcGrid ucGrid;
    }
}
