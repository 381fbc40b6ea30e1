/*
 * Runs a dialog for adding or editing one item of a quick sale that belongs to the FrmVendaRapida
 * window held in fVendaRapida. On load it sets which buttons are visible from the parent's pbTipo
 * and fMovCtrl. It then runs one SQL batch that reads company, operator, nature and Movimento data
 * into fields, and closes the form if an aliquot or nature alert comes back. Changing the unit
 * recomputes the unit quantity, the description and the table price through stored procedures.
 * Saving creates the Movimento through the parent when fMovCtrl is zero, writes the item,
 * recomputes the header totals, hands the control back to the parent and closes. The single fTbl
 * recordset is reopened by every query, so each result must be read right after its OpenService
 * call.
 */
using CentralCompumateCS.net;
using ExtensionMethods;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using TextBox.Net;

namespace PedidoLojas.Net.Telas
{
    public partial class frmVendaRapidaItem : Form
    {
        readonly Recordset fTblProduto = new Recordset();
        readonly Recordset fTblProdImg = new Recordset();
        /// <summary>
        /// Shared by the unit-change handler, CarregarVariaveisTela and AtualizarTotaisNota; each
        /// OpenService replaces the previous result, so no query's fields survive the next query.
        /// </summary>
        readonly Recordset fTbl = new Recordset();
        bool fRespSenha = false;
        FrmVendaRapida fVendaRapida;
        string fTipo = "";
        string fMovTexto = "";
        /// <summary>
        /// Zero means the sale has no Movimento row yet. Load, CarregarVariaveisTela and Salvar
        /// each branch on this value to take the new-sale path.
        /// </summary>
        double fMovCtrl = 0;
        /// <summary>
        /// When nonzero, CarregarVariaveisTela reads MAX(Item) from MovimentoItem rows whose
        /// Controle equals this value and stores it in fItem.
        /// </summary>
        double fMovItemCtrl = 0;
        int fProduto = 0;
        public int fProdutoSemelhante = 0;
        public string fProdutoDescricao = "";
        public string fUNSelecionada = "";
        public string fUtilidade = "";
        public double fValorUnitario = 0;
        public double fQtdeAtual = 0;
        public int fFilialVenda = 1;
        public int fListaPreco = 1;
        public bool fUsaListaPreco = false;
        public int fForcli = 0;
        public int fFormaPgto = 0;
        public bool fSerieLancou = false;
        public double fTotalItem = 0;

        string fSql = "";
        /// <summary>
        /// Last character typed, cast from KeyPress.KeyChar. The shown code compares it only with
        /// Keys.Return, which matches the carriage-return code 13, and with Keys.None, which the
        /// focus handlers use to clear it.
        /// </summary>
        Keys fTecla = Keys.None;
        string fUnidadeCadastro = "";
        /// <summary>
        /// Filled from Empresa.CasasDecimais; the query falls back to 2 when that column is null.
        /// </summary>
        byte fCasasDecimais = 0;
        int fTipoOperacao = 0;
        int fTipoOperacaoTipoESMov = 0;
        int fMovForcli = 0;
        int fMovVendedor = 0;
        int fConvenio = 0;
        int fMovFormaPgto = 0;
        string fMovCFOP = "";
        double fValorTabela = 0;
        int fForcliCidade = 0;
        string fForcliUF = "";
        int fListaPromocional = 0;
        /// <summary>
        /// Digit taken from position 2 of Funcoes.glOperPermissao in CarregarVariaveisTela.
        /// </summary>
        int fOperPermiteDesconto = 0;
        /// <summary>
        /// Digit taken from position 0 of Funcoes.glOperPermissao in CarregarVariaveisTela.
        /// </summary>
        int fOperAlterarPreco = 0;
        readonly ToolTip fDicaComponente = new ToolTip();
        string fAliqTributario = "";
        bool fAtivo;
        long fTipoES = 0;
        double fProdutoArquivoCtrl = 0;
        string fProdutoArquivoNome = "";
        /// <summary>
        /// Holds the first nonzero table price found: the unit-change handler only assigns it while
        /// it is still 0, so later unit changes do not overwrite it.
        /// </summary>
        double fPrecoTabela = 0;
        double fPrecoDeLista = 0;
        int fEstoqueFilialVer = 0;
        int fNumImg = 0;
        int fItem = 0;
        int fPedido = 0;
        int fCFOPTipoES = 0;
        Boolean fIgnorarEnter = false;
        decimal fItemSalvoQtde = 0;
        int fLimiteDesconto = 0;
        string fSerie = "";
        int fClienteObrigatorio = 0;
        string fClienteDoc = "";
        Boolean fAlterouUnidade = false;
        DateTime fDataPedido = DateTime.MinValue;
        /// <summary>
        /// While 0, each unit change queries BuscaValorUnitario for the table or promotion price.
        /// Any other value skips that lookup.
        /// </summary>
        int fIgnorarPromocao = 0;
        string fCmdSQL = "";
        string fBalancaTipo = "";
        double fProdutoAliq;
        string fCFOP;
        DateTime fHoje;

        public Comando DelegateComando;

        internal Label label13;
        internal TextBoxEx txtNomeProduto;
        internal TextBoxEx txtProduto;
        internal Label label1;
        internal TextBoxEx txtUtilidade;
        internal Label label6;
        internal Label label7;
        internal Label label8;
        internal Label label9;
        internal Label label11;
        internal TextBoxEx txtTotalItem;
        internal TextBoxEx txtValorDesconto;
        internal TextBoxEx txtPercDesconto;
        internal TextBoxEx txtValorUnitario;
        private ComboBox cmbUnidade;
        internal TextBoxEx txtQuantidadeCaixa;
        internal Namtuk.MyCommandButtonNET cmdFechar;
        internal Namtuk.MyCommandButtonNET cmdSalvar;
        private PictureBox picProduto;
        internal Label lblQtdUN;
        internal TextBoxEx txtQuantidadeUn;
        private Label lblEstoqueMinimo;
        private Label lblUnidadeNaoConfigurada;
        internal Label label2;
        internal TextBoxEx txtQtdAtual;
        internal Namtuk.MyCommandButtonNET cmdLiberarDesconto;
        private Label lblPromocao;
        private Label lblImagemNum;
        internal Namtuk.MyCommandButtonNET cmdImgCima;
        internal Namtuk.MyCommandButtonNET cmdImgBaixo;
        private DataGridView gridEstoque;
        internal Namtuk.MyCommandButtonNET cmdSalvarVenda;
        internal Namtuk.MyCommandButtonNET cmdSemelhante;
        internal Label lblCusto;
        internal Label lblValorCusto;
        internal Label lblEntregaFutura;


        /// <summary>
        /// Each pb property reads and writes its backing field with no checks. Values that Load
        /// derives from these fields are not recomputed when a property is set afterwards.
        /// </summary>
        public string pbTipo
        {
            get
            {
                return fTipo;
            }

            set
            {
                fTipo = value;
            }
        }

        public string pbMovTexto
        {
            get
            {
                return fMovTexto;
            }

            set
            {
                fMovTexto = value;
            }
        }

        public bool pbRespSenha
        {
            get
            {
                return fRespSenha;
            }

            set
            {
                fRespSenha = value;
            }
        }

        /// <summary>
        /// Must be set before the form loads: Load reads fVendaRapida.pbTipo, and both save buttons
        /// write back to this form, so a null here throws NullReferenceException.
        /// </summary>
        public FrmVendaRapida pbVendaRapida
        {
            get
            {
                return fVendaRapida;
            }

            set
            {
                fVendaRapida = value;
            }
        }

        public double pbMovCtrl
        {
            get
            {
                return fMovCtrl;
            }

            set
            {
                fMovCtrl = value;
            }
        }

        public double pbMovItemCtrl
        {
            get
            {
                return fMovItemCtrl;
            }

            set
            {
                fMovItemCtrl = value;
            }
        }

        public int pbProduto
        {
            get
            {
                return fProduto;
            }

            set
            {
                fProduto = value;
            }
        }

        /// <summary>
        /// Cleared before the similar-product dialog opens. A nonzero value after that dialog
        /// closes is taken as the chosen replacement product.
        /// </summary>
        public int pbProdutoSemelhante
        {
            get
            {
                return fProdutoSemelhante;
            }

            set
            {
                fProdutoSemelhante = value;
            }
        }

        public string pbProdutoDescricao
        {
            get
            {
                return fProdutoDescricao;
            }

            set
            {
                fProdutoDescricao = value;
            }
        }

        public string pbUNSelecionada
        {
            get
            {
                return fUNSelecionada;
            }

            set
            {
                fUNSelecionada = value;
            }
        }

        public string pbUtilidade
        {
            get
            {
                return fUtilidade;
            }

            set
            {
                fUtilidade = value;
            }
        }

        public double pbValorUnitario
        {
            get
            {
                return fValorUnitario;
            }

            set
            {
                fValorUnitario = value;
            }
        }

        public double pbQtdeAtual
        {
            get
            {
                return fQtdeAtual;
            }

            set
            {
                fQtdeAtual = value;
            }
        }

        public int pbFilialVenda
        {
            get
            {
                return fFilialVenda;
            }

            set
            {
                fFilialVenda = value;
            }
        }

        public int pbListaPreco
        {
            get
            {
                return fListaPreco;
            }

            set
            {
                fListaPreco = value;
            }
        }

        public bool pbUsaListaPreco
        {
            get
            {
                return fUsaListaPreco;
            }

            set
            {
                fUsaListaPreco = value;
            }
        }

        public int pbForcli
        {
            get
            {
                return fForcli;
            }

            set
            {
                fForcli = value;
            }
        }

        public int pbFormaPgto
        {
            get
            {
                return fFormaPgto;
            }

            set
            {
                fFormaPgto = value;
            }
        }

        public bool pbSerieLancou
        {
            get
            {
                return fSerieLancou;
            }

            set
            {
                fSerieLancou = value;
            }
        }
        public double pbTotalItem
        {
            get
            {
                return fTotalItem;
            }

            set
            {
                fTotalItem = value;
            }
        }

        /// <summary>
        /// Events are attached here after InitializeComponent, so the designer-created controls
        /// already exist when they are subscribed.
        /// </summary>
        public frmVendaRapidaItem()
        {
            InitializeComponent();
            Activated += FrmVendaRapidaItem_Activated;
            KeyDown += FrmVendaRapidaItem_KeyDown;
            KeyPress += FrmVendaRapidaItem_KeyPress;

            txtQuantidadeCaixa.GotFocus += TxtQuantidadeCaixa_GotFocus;
            txtQuantidadeCaixa.LostFocus += TxtQuantidadeCaixa_LostFocus;
            txtQuantidadeCaixa.TextChanged += TxtQuantidadeCaixa_TextChanged;

            cmbUnidade.GotFocus += CmbUnidade_GotFocus;
            cmbUnidade.LostFocus += CmbUnidade_LostFocus;
            cmbUnidade.SelectedValueChanged += CmbUnidade_SelectedValueChanged;

            txtValorUnitario.GotFocus += TxtValorUnitario_GotFocus;
            txtValorUnitario.TextChanged += TxtValorUnitario_TextChanged;
            txtValorUnitario.LostFocus += TxtValorUnitario_LostFocus;

            txtPercDesconto.GotFocus += TxtPercDesconto_GotFocus;
            txtPercDesconto.TextChanged += TxtPercDesconto_TextChanged;

            txtValorDesconto.GotFocus += TxtValorDesconto_GotFocus;
            txtValorDesconto.LostFocus += TxtValorDesconto_LostFocus;

            txtTotalItem.GotFocus += TxtTotalItem_GotFocus;

            cmdImgCima.Click += CmdImgCima_Click;
            cmdImgBaixo.Click += CmdImgBaixo_Click;

            cmdLiberarDesconto.Click += CmdLiberarDesconto_Click;
            cmdSemelhante.Click += CmdSemelhante_Click;
            cmdSalvar.Click += CmdSalvar_Click;
            cmdSalvarVenda.Click += CmdSalvarVenda_Click;
            cmdFechar.Click += CmdFechar_Click;

            // Captured once when the form is built and not refreshed later.
            fHoje = DateTime.Now;
        }

        private void TxtQuantidadeCaixa_GotFocus(object sender, EventArgs e)
        {
            // Copies the current scale weight into the box quantity only when a terminal scale
            // model is configured, the reading is stable and the product's scale type is "P".
            // Otherwise the typed text is left unchanged.
            if (Funcoes.glTermBalancaModelo != "" && Funcoes.glBalancaEstavel && fBalancaTipo == "P")
            {
                txtQuantidadeCaixa.Text = Funcoes.glPesoBalanca;
            }
        }

        private void CmbUnidade_GotFocus(object sender, EventArgs e)
        {
            // Set on every focus, even if the user leaves the unit unchanged.
            fAlterouUnidade = true;

            // When the combo was reached by pressing Enter and offers a single unit, focus skips
            // ahead to the price box, or to the total box if the price is disabled. If neither is
            // enabled, focus stays on the combo.
            if (fTecla == Keys.Return)
            {
                if (cmbUnidade.Items.Count == 1)
                {
                    if (txtValorUnitario.Enabled)
                        txtValorUnitario.Focus();
                    else
                    {
                        if (txtTotalItem.Enabled)
                            txtTotalItem.Focus();
                    }
                }
            }
        }

        private void CmdSemelhante_Click(object sender, EventArgs e)
        {
            fProdutoSemelhante = 0;
            // The dialog gets the typed product code and a reference to this form through
            // pbFrmItem.
            var formProdutoSemelhante = new FrmProdutoSemelhante
            {
                pbProduto = txtProduto.Text,
                pbFrmItem = this
            };
            formProdutoSemelhante.ShowDialog();

            if (fProdutoSemelhante != 0)
            {
                // The chosen product replaces the current one, and BuscarProduto then
                // MostrarDadosProduto run in that order to reload its data.
                fProduto = fProdutoSemelhante;
                BuscarProduto();
                MostrarDadosProduto();
            }
        }

        private void FrmVendaRapidaItem_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The character code is cast straight to Keys. This is exact for Enter (13) but not
            // for letters in general; for example 'a' (97) becomes Keys.NumPad1.
            fTecla = (Keys)e.KeyChar;
            if (fTecla == Keys.Return)
            {
                // Enter keeps its default behaviour inside TextBoxEx and ucData controls. Anywhere
                // else it is swallowed and sent as Tab, which moves focus to the next control.
                if (this.ActiveControl is TextBoxEx || this.ActiveControl is PedidoLojas.Net.UserControls.ucData)
                {
                    // Não faz nada e permite o comportamento padrão
                }
                else
                {
                    e.Handled = true;
                    SendKeys.Send("{TAB}");
                }
            }
        }

        private void CmbUnidade_SelectedValueChanged(object sender, EventArgs e)
        {
            // Load sets fAtivo to false, and while it stays false unit changes trigger no queries
            // or recalculation.
            if (!fAtivo)
                return;

            fTecla = Keys.None;
            byte fEhF = 0;
            if (fTblProduto.Field<int>("CondPgtoPermitiPromo") == 0)
                fEhF = 1;

            // The unit code is the text before " - c/". For example, "CX - c/12" gives fPos 2 and
            // fUnidadeCadastro "CX". A match at index 0 or no match keeps the whole trimmed text.
            fUnidadeCadastro = cmbUnidade.Text.Trim();
            var fPos = cmbUnidade.Text.IndexOf(" - c/");
            if (fPos > 0)
            {
                fUnidadeCadastro = cmbUnidade.Text.Trim().Substring(0, fPos);
            }

            //calcular a qtd minima e a qtd caixa para a unidade em reais
            txtQuantidadeUn.Text = Funcoes.CalcularQtdeConformeUnidade(Funcoes.SoNumeros(txtProduto.Text), fUnidadeCadastro, Convert.ToDouble(txtQuantidadeCaixa.Text)).ToString();

            //concatenar descrição com a unidade de medida
            if (Funcoes.glNotaSaidaConfig.ConcatenarUnidades == "1")
            {
                // The description is rebuilt only when the name box is read-only. Single quotes in
                // the unit are doubled so they stay inside the SQL string literal, and the name
                // changes only if the procedure returns a row.
                if (txtNomeProduto.ReadOnly)
                {
                    fSql = "";
                    fSql += " DECLARE @Descricao VARCHAR(MAX) SET @Descricao = ''";
                    fSql += " EXEC ConcatenaTextoDescricaoProduto " + Funcoes.SoNumeros(txtProduto.Text) + ", '" + fUnidadeCadastro.Replace("'", "''") + "', @Descricao OUTPUT";
                    fSql += " SELECT @Descricao AS Descricao";

                    fTbl.OpenService(fSql, "Produto", "GERAL");
                    if (!fTbl.EOF)
                    {
                        txtNomeProduto.Text = fTbl.Field<string>("Descricao");
                    }
                }
            }

            //calcula promoção
            if (fIgnorarPromocao == 0)
            {
                fCmdSQL = "";
                fCmdSQL += " DECLARE @ValorUnit MONEY;";
                fCmdSQL += " DECLARE @ListaPromocional MONEY;";

                // With a customer on the Movimento, its code, city and UF are passed to
                // BuscaValorUnitario. Without one, those arguments are sent as 0 and empty
                // strings.
                if (fMovForcli != 0)
                    fCmdSQL += " EXEC BuscaValorUnitario " + Funcoes.SoNumeros(txtProduto.Text) + ", " + fListaPreco + ", '" + fUnidadeCadastro.Replace("'", "''") + "', '" + fDataPedido.ToString("yyyy/MM/dd") + "', " + fTipoOperacaoTipoESMov + ", " + fMovForcli + ", " + fMovVendedor + ", 0, " + fFilialVenda + ", " + fMovFormaPgto + ", " + fForcliCidade + ", '', '" + fForcliUF + "', " + fIgnorarPromocao + ", 0, " + Convert.ToDecimal(txtQuantidadeCaixa.Text).ToString().Replace(",", ".") + ", 0, 0, 0, @ValorUnit output;";
                else
                    fCmdSQL += " EXEC BuscaValorUnitario " + Funcoes.SoNumeros(txtProduto.Text) + ", " + fListaPreco + ", '" + fUnidadeCadastro.Replace("'", "''") + "', '" + fDataPedido.ToString("yyyy/MM/dd") + "', " + fTipoOperacaoTipoESMov + ", 0, " + fMovVendedor + ", 0, " + fFilialVenda + ", " + fMovFormaPgto + ", 0, '', '', " + fIgnorarPromocao + ", 0, " + Convert.ToDecimal(txtQuantidadeCaixa.Text).ToString().Replace(",", ".") + ", 0, 0, 0, @ValorUnit output;";

                // ISNULL turns a missing price into 0, so fValorTabela becomes 0 rather than
                // failing when no price is found.
                fCmdSQL += " SELECT ISNULL(@ValorUnit, 0) AS ValorUnitario, ISNULL(@ListaPromocional, 0) AS ListaPromocional;";

                fTbl.OpenService(fCmdSQL, "Produto", "GERAL");
                if (!fTbl.EOF)
                {
                    fValorTabela = fTbl.Field<double>("ValorUnitario");
                    fListaPromocional = fTbl.Field<int>("ListaPromocional");
                }

                if (fPrecoTabela == 0)
                    fPrecoTabela = fValorTabela;
            }
            txtValorUnitario.SetaPadrao();
        }

        private void TxtTotalItem_GotFocus(object sender, EventArgs e)
        {
            fTecla = Keys.None;
        }

        private void TxtPercDesconto_GotFocus(object sender, EventArgs e)
        {
            fTecla = Keys.None;
        }

        private void CmdSalvarVenda_Click(object sender, EventArgs e)
        {
            // Sets the parent flag to true before saving. The plain save button sets the same flag
            // to false.
            fVendaRapida.pbIniciarVenda = true;
            Salvar();
        }

        private void FrmVendaRapidaItem_Load(object sender, EventArgs e)
        {
            fAtivo = false;
            fIgnorarEnter = true;

            // When the parent's pbTipo is empty, save-item and release-discount are hidden, and
            // save-and-start-sale is shown only if no Movimento exists yet. With a nonempty
            // pbTipo, only the plain save button is shown.
            if (fVendaRapida.pbTipo == "")
            {
                cmdSalvar.Visible = false;
                cmdLiberarDesconto.Visible = false;

                if (fMovCtrl == 0)
                    cmdSalvarVenda.Visible = true;
            }
            else
            {
                cmdSalvar.Visible = true;
                cmdSalvarVenda.Visible = false;
            }

            // Times are in milliseconds: each tip stays 5 seconds and appears after 250 ms.
            // ShowAlways lets tips appear even when the form is not the active window.
            fDicaComponente.AutoPopDelay = 5000;
            fDicaComponente.InitialDelay = 250;
            fDicaComponente.ReshowDelay = 250;
            fDicaComponente.ShowAlways = true;
            fDicaComponente.SetToolTip(cmdSalvar, "Salvar Produto na Venda");
            fDicaComponente.SetToolTip(cmdFechar, "Cancelar Inclusão/Alteração");
            fDicaComponente.SetToolTip(cmdLiberarDesconto, "Habilitar Campos para Desconto");
            fDicaComponente.SetToolTip(cmdImgCima, "Próxima Imagem");
            fDicaComponente.SetToolTip(cmdImgBaixo, "Imagem Anterior");

            // Its boolean result is not checked here.
            CarregarVariaveisTela();
        }

        /// <summary>
        /// Builds one T-SQL batch. It fetches the nature through SetarNatureza, the company's
        /// decimal places, the operator's filial, stock view and discount limit, the TipoES of
        /// operation types 1 and 4, and whether the product's aliquot exists in Regiao 1. It then
        /// returns a single row whose source depends on fMovCtrl.
        /// </summary>
        private bool CarregarVariaveisTela()
        {
            // Used as the nature only when the batch returns no row, because fMovCFOP later falls
            // back to fCFOP.
            fCFOP = "NÃO";
            var fCmdSQL = "";

            fCmdSQL += " DECLARE @CasasDecimais INTEGER;";
            fCmdSQL += " DECLARE @OperPermitir VARCHAR(50);";
            fCmdSQL += " DECLARE @OperadorFilial INTEGER;";
            fCmdSQL += " DECLARE @OperEstoqueFilialVer INT;";
            fCmdSQL += " DECLARE @EntregaFuturaTipoES INT;";
            fCmdSQL += " DECLARE @DescontoMaximo INT;";
            fCmdSQL += " DECLARE @Aliquota INT;";
            fCmdSQL += " DECLARE @TemAliquota VARCHAR(10);";
            fCmdSQL += " DECLARE @CFOP_OUT NVARCHAR(10), @CodTipoEs_OUT NVARCHAR(10), @Alerta_OUT NVARCHAR(100);";
            fCmdSQL += " DECLARE @TipoOperacaoTipoES INTEGER;";
            fCmdSQL += " SET @EntregaFuturaTipoES = 0;";
            fCmdSQL += " SET @Aliquota = 0;";
            fCmdSQL += " SET @TemAliquota = 'SIM';";
            fCmdSQL += " EXEC SetarNatureza 1, 0, @CFOP_OUT OUTPUT, @CodTipoEs_OUT OUTPUT, @Alerta_OUT OUTPUT;";
            fCmdSQL += " SELECT @CasasDecimais = CasasDecimais FROM Empresa;";
            fCmdSQL += " SELECT @OperPermitir = Permitir, @OperadorFilial = Filial, @OperEstoqueFilialVer = EstoqueFilialVer, @DescontoMaximo = DescontoMaximo FROM Operador WHERE Codigo = " + Funcoes.glOperCodigo + ";";
            fCmdSQL += " SELECT @TipoOperacaoTipoES = TipoES FROM TipoOperacao WHERE Codigo = 1;";
            fCmdSQL += " SELECT @EntregaFuturaTipoES = TipoES FROM TipoOperacao WHERE Codigo = 4;";
            fCmdSQL += " SELECT @Aliquota = Aliq FROM Produto WHERE Codigo = " + fProduto + ";";
            // @TemAliquota starts as 'SIM'. If no Aliquota row matches, @@ROWCOUNT is 0 and it
            // becomes 'NÃO', which triggers the warning below. A missing product leaves @Aliquota
            // at 0 and is checked the same way.
            fCmdSQL += " SELECT @TemAliquota = ISNULL(Codigo, 'NÃO') FROM Aliquota WHERE Codigo = @Aliquota AND Regiao = 1;";
            fCmdSQL += " IF @@ROWCOUNT = 0 BEGIN SET @TemAliquota = 'NÃO' END;";

            // For a new sale there is no Movimento to read, so the row uses literals: filial 1,
            // operation type 1, no customer or vendor, item 0 and the server's current date as the
            // order date.
            if (fMovCtrl == 0)
                fCmdSQL += " SELECT ISNULL(@CasasDecimais, 2) AS CasasDecimais, @OperPermitir AS OperPermitir, ISNULL(@OperadorFilial, 1) AS OperadorFilial, @OperEstoqueFilialVer AS OperEstoqueFilialVer, @EntregaFuturaTipoES AS EntregaFuturaTipoES, 1 AS TipoOperacao, @TipoOperacaoTipoES AS TipoOperacaoTipoES, 0 AS Forcli, 0 AS Vendedor, 0 AS FormaPgto, 0 AS ForcliCidade, '' AS ForcliUF, 1 AS Filial, 0 AS OperadorDescontoMaximo, 0 AS Item, @CFOP_OUT AS CFOP, @Alerta_OUT AS CFOPAlerta, @TemAliquota AS TemAliquota, '' AS Natureza, '' AS ClienteDoc, GETDATE() AS DataPedido, 0 AS Convenio, @CodTipoEs_OUT AS CFOPTipoES;";
            else
            {
                fCmdSQL += " DECLARE @Filial INTEGER;";
                fCmdSQL += " DECLARE @Forcli INTEGER;";
                fCmdSQL += " DECLARE @Vendedor INTEGER;";
                fCmdSQL += " DECLARE @FormaPgto INTEGER;";
                fCmdSQL += " DECLARE @TipoOperacao INTEGER;";
                fCmdSQL += " DECLARE @ForcliCidade INTEGER;";
                fCmdSQL += " DECLARE @ForcliUF VARCHAR(10);";
                fCmdSQL += " DECLARE @Item INTEGER;";
                fCmdSQL += " DECLARE @Natureza VARCHAR(10);";
                fCmdSQL += " DECLARE @ClienteDoc VARCHAR(20);";
                fCmdSQL += " DECLARE @DataPedido DATETIME;";
                fCmdSQL += " DECLARE @Convenio INT;";
                fCmdSQL += " DECLARE @CFOPTipoES INT;";
                fCmdSQL += " SET @Item = 0; SET @ClienteDoc = ''; SET @CFOPTipoES = 0";
                // For an existing sale, header data comes from Movimento. LEFT JOINs keep the row
                // even when the operation type, fiscal operation or customer is missing, and
                // ISNULL then supplies 0 or 1 defaults.
                fCmdSQL += " SELECT @Filial = Movimento.Filial, @Forcli = Forcli, @Vendedor = Representante, @FormaPgto = Movimento.FormaPgto, @TipoOperacao = ISNULL(TipoOperacao.Codigo, 0), @TipoOperacaoTipoES = ISNULL(TipoOperacao.TipoES, 0),";
                fCmdSQL += " @ForcliCidade = Forcli.CodigoCidade, @ForcliUF = Forcli.UF, @Natureza = Movimento.Natureza, @CFOPTipoES = OperacoesFiscais.CodTipoES, @ClienteDoc = Forcli.Documento, @DataPedido = DataPedido, @Convenio = Movimento.Convenio";
                fCmdSQL += " FROM Movimento";
                fCmdSQL += " LEFT JOIN TipoOperacao ON Movimento.TipoOperacaoCod = TipoOperacao.Codigo";
                fCmdSQL += " LEFT JOIN OperacoesFiscais ON Movimento.Natureza = OperacoesFiscais.Codigo";
                fCmdSQL += " LEFT JOIN Forcli ON Movimento.Forcli = Forcli.Codigo";
                fCmdSQL += " WHERE Movimento.Controle = " + fMovCtrl + ";";

                if (fMovItemCtrl != 0)
                {
                    fCmdSQL += " SELECT @Item = MAX(Item) FROM MovimentoItem WHERE Controle = " + fMovItemCtrl;
                }
                fCmdSQL += " SELECT ISNULL(@Filial, 1) AS Filial, ISNULL(@CasasDecimais, 2) AS CasasDecimais, ISNULL(@TipoOperacao, 0) AS TipoOperacao, ISNULL(@TipoOperacaoTipoES, 0) AS TipoOperacaoTipoES, ISNULL(@Forcli, 0) AS Forcli, ISNULL(@Vendedor, 0) AS Vendedor, @CFOPTipoES AS CFOPTipoES,";
                fCmdSQL += " ISNULL(@FormaPgto, 0) AS FormaPgto, ISNULL(@ForcliCidade, 0) AS ForcliCidade, ISNULL(@ForcliUF, 0) AS ForcliUF, @EntregaFuturaTipoES AS EntregaFuturaTipoES, @TemAliquota AS TemAliquota, @Natureza AS Natureza, @Convenio AS Convenio,";
                fCmdSQL += " @OperPermitir AS OperPermitir, ISNULL(@OperadorFilial, 1) AS OperadorFilial, @OperEstoqueFilialVer AS OperEstoqueFilialVer, @DescontoMaximo AS OperadorDescontoMaximo, @Item AS Item, @CFOP_OUT AS CFOP, @Alerta_OUT AS CFOPAlerta, @ClienteDoc AS ClienteDoc, @DataPedido AS DataPedido";
            }

            fTbl.OpenService(fCmdSQL, "#Temp", "GERAL");
            if (!fTbl.EOF)
            {
                fCasasDecimais = fTbl.Field<byte>("CasasDecimais");
                fTipoOperacao = fTbl.Field<int>("TipoOperacao");
                fTipoOperacaoTipoESMov = fTbl.Field<byte>("TipoOperacaoTipoES");
                fMovCFOP = fTbl.Field<string>("Natureza");

                // Any filial a caller put in fFilialVenda is replaced here. SugerirFilial "1" uses
                // the terminal's filial, "2" uses the operator's filial unless it is 0, and any
                // other value keeps 1.
                fFilialVenda = 1;
                if (Funcoes.glPedidoLojasConfig.SugerirFilial == "1")
                    fFilialVenda = Funcoes.glTermFilial;
                if (Funcoes.glPedidoLojasConfig.SugerirFilial == "2")
                {
                    if (fTbl.Field<int>("OperadorFilial") != 0)
                        fFilialVenda = fTbl.Field<int>("OperadorFilial");
                }

                fMovForcli = fTbl.Field<int>("Forcli");
                fMovVendedor = fTbl.Field<int>("Vendedor");
                fMovFormaPgto = fTbl.Field<int>("FormaPgto");
                fForcliCidade = fTbl.Field<int>("ForcliCidade");
                fForcliUF = fTbl.Field<string>("ForcliUF");

                // Reads single digits from the permission string: position 0 sets price change and
                // position 2 sets discount. For example, "102" gives fOperAlterarPreco 1 and
                // fOperPermiteDesconto 2. A string shorter than 3 characters or a non-digit at
                // those positions throws.
                fOperPermiteDesconto = Convert.ToInt32(Funcoes.glOperPermissao.Substring(2, 1));
                fOperAlterarPreco = Convert.ToInt32(Funcoes.glOperPermissao.Substring(0, 1));
                fEstoqueFilialVer = fTbl.Field<int>("OperEstoqueFilialVer");
                fCFOP = fTbl.Field<string>("CFOP");
                fCFOPTipoES = fTbl.Field<int>("CFOPTipoES");

                fLimiteDesconto = fTbl.Field<int>("OperadorDescontoMaximo");
                fClienteDoc = fTbl.Field<string>("ClienteDoc");
                fDataPedido = fTbl.Field<DateTime>("DataPedido");
                fConvenio = fTbl.Field<int>("Convenio");

                if (fTbl.Field<string>("TemAliquota") == "NÃO")
                {
                    MessageBox.Show("Alíquota Inexistente !", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Close does not end this method, so the remaining fields are still read. Both
                    // warnings can appear one after the other.
                    Close();
                }

                if (fTbl.Field<string>("CFOPAlerta") != "")
                {
                    MessageBox.Show(fTbl.Field<string>("CFOPAlerta"), "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Close();
                }

                fItem = fTbl.Field<int>("Item");
            }

            // An empty Movimento nature falls back to the nature from SetarNatureza. If the batch
            // returned no row, it falls back to the initial "NÃO".
            if (fMovCFOP == "")
                fMovCFOP = fCFOP;

            return true;
        }

        private void CmdSalvar_Click(object sender, EventArgs e)
        {
            fVendaRapida.pbIniciarVenda = false;
            Salvar();
        }

        private void Salvar()
        {
            // A new sale is first created through the parent and then by SalvarMovimento. If
            // SalvarMovimento returns false, nothing else is written and the form stays open.
            if (fMovCtrl == 0)
            {
                fVendaRapida.VendaIncluir();

                if (!SalvarMovimento())
                    return;
            }

            // The header totals are only recomputed after the item is saved successfully, so they
            // include this item.
            if (!SalvarMovimentoItem())
                return;

            AtualizarTotaisNota();

            // The parent receives the Movimento control and type "A". This makes the next item
            // dialog take the nonempty-pbTipo branch of Load.
            fVendaRapida.pbCtrlMovimento = fMovCtrl;
            fVendaRapida.pbTipo = "A";

            // The parent's search filter is cleared when NaoLimparPesquisa is "0" or empty. Any
            // other value keeps it.
            if (Funcoes.glVendaRapidaConfig.NaoLimparPesquisa == "0" || Funcoes.glVendaRapidaConfig.NaoLimparPesquisa == "")
            {
                fVendaRapida.txtFiltro.Text = "";
            }

            Close();
        }

        private void AtualizarTotaisNota()
        {
            // Sums the item totals of this Movimento, matching rows on ItemControle. ISNULL makes
            // the sum 0 when the sale has no items, and the return below is reached only if no row
            // comes back.
            fTbl.OpenService("SELECT ISNULL(SUM(TotalItem), 0) AS TotalItem, ISNULL(SUM(ValorGarantia), 0) AS ValorGarantia FROM MovimentoItem WHERE ItemControle = " + fMovCtrl, "MovimentoItem", "GERAL");
            if (fTbl.EOF) return;
            var fMov = new Recordset();
            fMov.Clear();
            // Both the products value and the note value receive the same item sum. For example,
            // two items of 10.00 and 5.50 set both to 15.50.
            fMov.Add("ValorProdutos", fTbl.Field<double>("TotalItem"));
            fMov.Add("ValorNota", fTbl.Field<double>("TotalItem"));
            Funcoes.glCommander.AtribuirDataOperador(fMov);
            // fMov.Update(false) supplies the text between the table name and the WHERE clause.
            // The database-qualified name GERAL..Movimento targets that database's default schema,
            // and a new Guid is passed on each call.
            Funcoes.ExecuteService("UPDATE GERAL..Movimento " + fMov.Update(false) + " WHERE Controle = " + fMovCtrl, "GERAL", Guid.NewGuid());
        }
    }
}
