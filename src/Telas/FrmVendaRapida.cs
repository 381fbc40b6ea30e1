/*
 * Drives an order-entry Windows Forms screen. The constructor connects each control event to a
 * handler in this class and takes the inner DataGridView out of each UcGrid wrapper, so later code
 * works on plain grids. The handlers share private fields rather than passing data to each other.
 * fCtrlMovimento identifies the order being worked on: it keys the cheque queries and is replaced
 * when a linked order is picked. fTblMov holds the loaded order, and its operation name decides
 * the wording of the options menu. A timer polls the scale while pbBalanca is 1, and closing
 * checks for unsaved changes before the scale is shut down.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using CentralCompumateCS.net;
using ExtensionMethods;
using PedidoLojas.Net.Interfaces;
using PedidoLojas.Net.UserControls;
using static PedidoLojas.Net.Funcoes;

namespace PedidoLojas.Net.Telas
{
    /// <summary>
    /// Tela de venda rápida (realizar pedido) do PDV Pedido (Lojas)
    /// </summary>
    public partial class FrmVendaRapida : Form, IOperacoes
    {
        #region  Atributos
        private CompumateTools.CompumateToolsCL fCompTool     = new CompumateTools.CompumateToolsCL ( ) ;
        #endregion

        #region  Propriedades
        /// <summary>
        /// Each pb property here wraps an f field with a plain getter and setter and no checks, so
        /// setting one only stores the value and raises no event or refresh. The one exception is
        /// pbCtrlMovExtratoCliente, whose setter also updates fCtrlMovimento.
        /// </summary>
        private bool fRespSenha;
        public bool pbRespSenha
        {
            get { return fRespSenha; }
            set { fRespSenha = value; }
        }

        /// <summary>
        /// Control number of the order on screen. CmdCheque_Click uses it as the key in the Titulo
        /// and NotaSaidaParcela queries, and CmdVinculado_Click overwrites it before reloading the
        /// order.
        /// </summary>
        private double fCtrlMovimento;
        public double pbCtrlMovimento
        {
            get { return fCtrlMovimento; }
            set { fCtrlMovimento = value; }
        }

        private double fCtrlInconsistencia;
        public double pbCtrlInconsistencia
        {
            get { return fCtrlInconsistencia; }
            set { fCtrlInconsistencia = value; }
        }

        private int fConvenio = 0;
        public int pbConvenio
        {
            get { return fConvenio; }
            set { fConvenio = value; }
        }

        private bool fFinalizou;
        public bool pbFinalizou
        {
            get { return fFinalizou; }
            set { fFinalizou = value; }
        }

        private bool fIniciarVenda = false;
        public bool pbIniciarVenda
        {
            get { return fIniciarVenda; }
            set { fIniciarVenda = value; }
        }

        private string fTipo;
        public string pbTipo
        {
            get { return fTipo; }
            set { fTipo = value; }
        }

        private int fStatusPedido;
        public int pbStatusPedido
        {
            get { return fStatusPedido; }
            set { fStatusPedido = value; }
        }

        /// <summary>
        /// Holds the value as text. Its setter also converts that text with Funcoes.CDbl into
        /// fCtrlMovimento, so assigning this property changes the order that the cheque queries and
        /// the reload code use.
        /// </summary>
        private string fCtrlMovExtratoCliente = "";
        public string pbCtrlMovExtratoCliente
        {
            get { return fCtrlMovExtratoCliente; }
            // The statement's "Ir Venda": the screen opens on that order (loaded on activation).
            set { fCtrlMovExtratoCliente = value; fCtrlMovimento = Funcoes.CDbl(value); }
        }

        private double fCtrlPedidoNovo = 0;
        public double pbCtrlPedidoNovo
        {
            get { return fCtrlPedidoNovo; }
            set { fCtrlPedidoNovo = value; }
        }

        private bool fAtualizouPreco = false;
        public bool pbAtualizouPreco
        {
            get { return fAtualizouPreco; }
            set { fAtualizouPreco = value; }
        }

        private bool fAtivo;
        public bool pbAtivo
        {
            get { return fAtivo; }
            set { fAtivo = value; }
        }

        public int fDescontoLiberado = 0;
        public int pbDescontoLiberado
        {
            get { return fDescontoLiberado; }
            set { fDescontoLiberado = value; }
        }

        public double fControleFragmentado = 0;
        public double pbControleFragmentado
        {
            get { return fControleFragmentado; }
            set { fControleFragmentado = value; }
        }

        public string fTipoFragmentado = "";
        public string pbTipoFragmentado
        {
            get { return fTipoFragmentado; }
            set { fTipoFragmentado = value; }
        }

        /// <summary>
        /// Holds a public field next to its property. CmdVinculado_Click reads 0 as "no linked
        /// order chosen" and leaves the current order in place.
        /// </summary>
        public double fControleVinculado = 0;
        public double pbControleVinculado
        {
            get { return fControleVinculado; }
            set { fControleVinculado = value; }
        }

        public double fNovoCodigo = 0;
        public double pbNovoCodigo
        {
            get { return fNovoCodigo; }
            set { fNovoCodigo = value; }
        }

        private string fMotivoErro;
        public string pbMotivoErro
        {
            get { return fMotivoErro; }
            set { fMotivoErro = value; }
        }

        FrmPrincipal fFrmPrincipal;
        public FrmPrincipal pbFrmPrincpal
        {
            get { return fFrmPrincipal; }
            set { fFrmPrincipal = value; }
        }

        private const int fLimiteTempoLeitorMs = 10;
        private DateTime fHorarioUltLecla;
        private string fColunaFiltro;
        private readonly DataGridView fGridLista;
        private readonly DataGridView fGridItem;
        private readonly DataGridView fGridPgto;
        private readonly DataGridView fGridCheque;
        private readonly DataGridView fGridInfo;
        private int fFilialPadrao;
        private DateTime fUltTempoTecla;
        private bool fEntradaDoLeitor;
        private string fBarraProduto;
        private double fBarraProdutoValor;
        private System.Windows.Forms.Timer TimerFiltro;

        readonly ContextMenuStrip fMenuNF = new System.Windows.Forms.ContextMenuStrip();
        /// <summary>
        /// FMenuOpcoes_Opening rewrites the text of this menu's fourth item (index 3) each time the
        /// menu opens, so the menu must already hold at least four items by then.
        /// </summary>
        readonly ContextMenuStrip fMenuOpcoes = new System.Windows.Forms.ContextMenuStrip();
        readonly ContextMenuStrip fMenuNovo = new System.Windows.Forms.ContextMenuStrip();
        StringBuilder fEntradaLeitor = new StringBuilder();
        Stopwatch fKeyTimer = new Stopwatch();

        Dictionary<string, string> fDctVendaOriginal = new Dictionary<string, string>();
        /// <summary>
        /// Recomputed on every close attempt from VerificarPedidoAlterado. A close is cancelled
        /// only when this is true and fRespAlteracaoDetectada is Cancel.
        /// </summary>
        bool fAlteracaoPendente = false;
        /// <summary>
        /// Starts as None, which never cancels a close. Only the value Cancel stops the form from
        /// closing in FrmVendaRapida_FormClosing.
        /// </summary>
        DialogResult fRespAlteracaoDetectada = DialogResult.None;

        byte fSegundos = 0;
        bool fTimerAtivo = false;

        string fNomeLista = "";

        /// <summary>
        /// CmdVinculado_Click resets this to Keys.None right before it calls LostFocusPedido for
        /// the chosen linked order.
        /// </summary>
        private Keys fTecla = Keys.None;
        string fSelectGrid = "", fWhere = "", fGroup = "", fOrder = "";

        string fBASE = "";
        string fTabela = "";
        string fCampo = "";

        bool fUsaListaPreco = false;
        byte fListaPreco = 0;               //Lista de preço selecionada
        byte fListaPrecoAnt = 0;
        int fListaPrecoUtilizadaConfig = 0; //0 - Normal 1 - Cliente 2 - Atributo da venda

        byte fSomentePromocao = 0;
        int fIgnorarPromocao = 0;
        private readonly string[] ArrayCampos = new string[200];

        private string[] fvtColHead = new string[999];
        private string[] fvtColField = new string[999];
        private string[] fvtNameField = new string[999];
        private string[] fvtColLargura = new string[999];
        private bool[] fvtDesabilitaPesquisa = new bool[999];

        private string[] fArrayFiltro = new string[0];
        private string[] fArrayFiltroDescricao = new string[0];
        private string[] fArrayFiltroCampo = new string[0];

        private int fColIndexCodigo = 0, fColIndexUN = 0;
        /// <summary>
        /// fTblMov holds the loaded order. FMenuOpcoes_Opening reads its TipoOperacaoNome field
        /// when it is not at EOF and falls back to the default menu text otherwise.
        /// </summary>
        readonly CentralCompumateCS.net.Recordset fTbl = new CentralCompumateCS.net.Recordset(),
                fTbl2 = new CentralCompumateCS.net.Recordset(),
                fTblMov = new CentralCompumateCS.net.Recordset(),
                fTblReg = new CentralCompumateCS.net.Recordset(),
                fTblTipoOperacao = new CentralCompumateCS.net.Recordset();

        bool fVendaAlterada = false;

        bool fAPrazo = false;

        int fPermitirPrecoPromocional = 0, fFormaPgtoVincCond = 0, fCodTipoESPedidoVenda = 0,
            fTemForcliContatosTipo = 0;

        bool fAlteracaoImportanteCrediario = false, fRefazer = false;

        string fRefazerTexto = "";

        bool fVendaAutorizada = false;

        double fCtrlTitulo = 0;

        readonly ToolTip fDicaComponente = new ToolTip ( ) ;

        bool fTemNFE = false;

        int fPedidoBloqueado = 0;

        bool fLiberadoPeloOperador = false;
        int fPedido = 0;

        bool fListaPrecosF4 = false, fListaPrecosFinalizando = false;
        long fListaPrecoPDVTerminal = 0;

        bool fJaPerguntouSobreListaPreco = false, fCtrlNAtivo = false;

        int fModoCaixa = 0;
        bool fExigeFinalizacao = false;

        string fListaPrecoUtilizar = "";

        string fCFOPSetar = "5102";

        bool fOntemFoiFeriado = false;
        /// <summary>
        /// Assigned once, at the end of the constructor, from DateTime.Now. It therefore keeps the
        /// date and time the form was created, even if the form stays open past midnight.
        /// </summary>
        readonly DateTime fHoje;

        string fTempInco = "";

        string fControlesVinculados = "";
        int fControlesVinculadosTag = 0;
        #endregion

        #region  Controles
        private System.ComponentModel.IContainer components = null;
        internal Namtuk.MyCommandButtonNET cmdVendaSalvar;
        internal Namtuk.MyCommandButtonNET cmdVendaExcluir;
        internal Namtuk.MyCommandButtonNET cmdVendaAlterar;
        internal Namtuk.MyCommandButtonNET cmdVendaIncluir;
        internal Namtuk.MyCommandButtonNET cmdNF;
        internal Namtuk.MyCommandButtonNET cmdStyle;
        private TabControl tabControl1;
        private TabPage tabProdutos;
        private TabPage tabDadosPedido;
        private Label lblPrecoUsado;
        private Label lblGrupoNome;
        internal global::TextBox.Net.TextBoxEx txtGrupo;
        internal Namtuk.MyCommandButtonNET cmdGrupo;
        private CheckBox chkSomenteComQtde;
        internal Namtuk.MyCommandButtonNET cmdIgnorarPesquisa;
        private Label lblIgnorarPesquisa;
        internal global::TextBox.Net.TextBoxEx txtFiltro;
        private PictureBox pictureBox1;
        private ComboBox cmbPesquisarPor;
        internal Label label4;
        private ucData ucDataPedido;
        internal global::TextBox.Net.TextBoxEx txtNomeListaPreco;
        internal global::TextBox.Net.TextBoxEx txtListaPreco;
        internal Label label5;
        internal Namtuk.MyCommandButtonNET cmdListaListaPreco;
        internal global::TextBox.Net.TextBoxEx txtNomeFormaPgto;
        internal global::TextBox.Net.TextBoxEx txtFormaPgto;
        internal Label label1;
        internal Namtuk.MyCommandButtonNET cmdListaFormaPgto;
        internal global::TextBox.Net.TextBoxEx txtNomeCliente;
        internal global::TextBox.Net.TextBoxEx txtCliente;
        internal Label label3;
        internal Namtuk.MyCommandButtonNET cmdListaCliente;
        internal global::TextBox.Net.TextBoxEx txtNomeVendedor;
        internal global::TextBox.Net.TextBoxEx txtVendedor;
        internal Label Label12;
        internal Namtuk.MyCommandButtonNET cmdListaVendedor;
        internal Label label2;
        internal Label label14;
        private ComboBox cmbTipoOperacao;
        internal Label label7;
        internal global::TextBox.Net.TextBoxEx txtTotalBruto;
        internal Label label11;
        internal global::TextBox.Net.TextBoxEx txtTotalJuroFinanc;
        internal Label label10;
        internal global::TextBox.Net.TextBoxEx txtTotalParc;
        internal Label label8;
        internal global::TextBox.Net.TextBoxEx txtTotalDesconto;
        private TabControl tabControl2;
        private TabPage tabPage3;
        private UcGrid ucGridPgto;
        private TabPage tabPage4;
        internal Namtuk.MyCommandButtonNET cmdCheque;
        private UcGrid ucGridCheque;
        private TabPage tabPage5;
        private UcGrid ucGrid3;
        internal Namtuk.MyCommandButtonNET cmdFormaPgtoMais;
        private UcGrid ucGridProdutos;
        internal Label label15;
        internal global::TextBox.Net.TextBoxEx txtTotalDevolucao;
        internal global::TextBox.Net.TextBoxEx txtNomePedido;
        internal Namtuk.MyCommandButtonNET cmdListaPedido;
        internal global::TextBox.Net.TextBoxEx txtPedido;
        internal Label label13;
        internal Namtuk.MyCommandButtonNET cmdFinalizar;
        private Label lblTexto;
        private Label lblAdvertencia;
        internal global::TextBox.Net.TextBoxEx txtNomeFilial;
        internal global::TextBox.Net.TextBoxEx txtFilial;
        internal Label label16;
        internal Namtuk.MyCommandButtonNET cmdListaFilial;
        private Label lblObs;
        internal Namtuk.MyCommandButtonNET cmdPDF;
        private System.Drawing.Printing.PrintDocument printDoc;
        private PrintDialog printDialog;
        private UcGrid ucGridLista;
        private Panel panel1;
        internal Label label9;
        internal global::TextBox.Net.TextBoxEx txtValorNota;
        internal Namtuk.MyCommandButtonNET cmdDesfazer;
        internal Namtuk.MyCommandButtonNET cmdStatusPedido;
        private NotifyIcon notifyIcon1;
        private FileSystemWatcher fileSystemWatcher1;
        private Label lblLimite;
        internal Namtuk.MyCommandButtonNET cmdFinanceiro;
        internal Namtuk.MyCommandButtonNET cmdAutorizado;
        internal global::TextBox.Net.TextBoxEx txtNomeAutorizado;
        internal global::TextBox.Net.TextBoxEx txtAutorizado;
        internal Namtuk.MyCommandButtonNET cmdUltimo;
        internal Namtuk.MyCommandButtonNET cmdVinculado;
        internal Namtuk.MyCommandButtonNET cmdOpcoes;
        private System.Windows.Forms.Timer tmrBalanca;
        private Label lblBalanca;
        private Panel pnlStatus;
        private Label lblStatus;
        internal Namtuk.MyCommandButtonNET cmdDadosCliente;
        #endregion

        #region  Métodos

        private string fCmdSQL = "";

        /// <summary>
        /// Despite the pb prefix, this is a private int. The value 1 turns on both the reading in
        /// TmrBalanca_Tick and the shutdown in FrmVendaRapida_FormClosing; any other value,
        /// including the initial 0, makes both do nothing.
        /// </summary>
        private int pbBalanca = 0;

        /// <summary>
        /// Construtor
        /// </summary>
        public FrmVendaRapida ( )
        {
            // Must run before anything else: every control used below is created here. fGridLista
            // and the other grid fields are readonly, so this constructor is the only place they
            // can be assigned.
            InitializeComponent ( ) ;
            //Eventos
            KeyPreview = true ;
            // KeyPreview, set just above, makes the form's KeyDown and KeyPress handlers run
            // before those of the focused control, so form-level keys are seen wherever the focus
            // is.
            Activated += FrmVendaRapida_Activated1 ;
            KeyDown += FrmVendaRapida_KeyDown ;
            KeyPress += FrmVendaRapida_KeyPress ;
            FormClosing += FrmVendaRapida_FormClosing ;
            cmbPesquisarPor.SelectedIndexChanged += CmbPesquisarPor_SelectedIndexChanged ;
            txtFiltro.TextChanged += TxtFiltro_TextChanged ;
            txtFiltro.GotFocus += TxtFiltro_GotFocus ;
            cmdVendaIncluir.Click += CmdVendaIncluir_Click ;
            cmdVendaIncluir.ClickDropDown += CmdVendaIncluir_ClickDropDown ;
            fMenuNovo.ItemClicked += FMenuNovo_ItemClicked ;
            cmdVendaSalvar.Click += CmdVendaSalvar_Click ;
            cmdVendaAlterar.Click += CmdVendaAlterar_Click ;
            cmdVendaExcluir.Click += CmdVendaExcluir_Click ;
            cmdPDF.Click += CmdPDF_Click ;
            cmdDesfazer.Click += CmdDesfazer_Click ;
            cmdNF.Click += CmdNF_Click ;
            cmdNF.ClickDropDown += CmdNF_ClickDropDown ;
            fMenuNF.ItemClicked += FMenuNF_ItemClicked ;
            cmdOpcoes.Click += CmdOpcoes_Click ;
            cmdOpcoes.ClickDropDown += CmdOpcoes_ClickDropDown ;
            fMenuOpcoes.ItemClicked += FMenuOpcoes_ItemClicked ;
            fMenuOpcoes.Opening += FMenuOpcoes_Opening ;
            cmdFinanceiro.Click += CmdFinanceiro_Click ;
            cmdVinculado.Click += CmdVinculado_Click ;
            cmdUltimo.Click += CmdUltimo_Click ;
            cmdCheque.Click += CmdCheque_Click ;
            txtPedido.LostFocus += TxtPedido_LostFocus ;
            txtPedido.GotFocus += TxtPedido_GotFocus ;
            // The handlers below are attached to the DataGridView inside the UcGrid wrapper, not
            // to the wrapper itself. The same pattern fills fGridItem, fGridPgto, fGridCheque and
            // fGridInfo.
            fGridLista = ucGridLista.GetDataGridView ( ) ;
            // The product list is read only: a key typed on it goes to the search
            // (FGridLista_KeyPress), not into an editor of the current cell.
            fGridLista.ReadOnly = true ;
            fGridLista.CellContentClick += FGridLista_CellContentClick ;
            fGridLista.CellClick += FGridLista_CellClick ;
            fGridLista.KeyDown += FGridLista_KeyDown ;
            fGridLista.KeyPress += FGridLista_KeyPress ;
            ucGridLista.SetMostrarImagem ( ) ;
            // The position is computed once, from sizes at construction. The first argument is the
            // grid top plus 40. The second is the form width minus the picture width minus 40; for
            // a width of 1000 and a picture 200 wide that gives 760. Later resizing does not
            // recompute it here.
            ucGridLista.SetImagemPosicao ( fGridLista.Top + 40 , Width - ucGridLista.GetPictureBox ( ).Width - 40 ) ;
            chkSomenteComQtde.Click += ChkSomenteComQtde_Click ;
            cmdIgnorarPesquisa.Click += CmdIgnorarPesquisa_Click ;
            cmdFinalizar.Click += CmdFinalizar_Click ;
            fGridItem = ucGridProdutos.GetDataGridView ( ) ;
            fGridItem.CellPainting += FGridItem_CellPainting ;
            fGridItem.CellClick += FGridItem_CellClick ;
            fGridItem.CellDoubleClick += FGridItem_CellDoubleClick ;
            fGridPgto = ucGridPgto.GetDataGridView ( ) ;
            fGridCheque = ucGridCheque.GetDataGridView ( ) ;
            fGridInfo = ucGrid3.GetDataGridView ( ) ;
            cmbTipoOperacao.SelectedIndexChanged += CmbTipoOperacao_SelectedIndexChanged ;
            cmbTipoOperacao.KeyDown += CmbTipoOperacao_KeyDown ;
            cmbTipoOperacao.GotFocus += CmbTipoOperacao_GotFocus ;
            cmbTipoOperacao.LostFocus += CmbTipoOperacao_LostFocus ;
            txtCliente.LostFocus += TxtCliente_LostFocus ;
            txtCliente.TextChanged += TxtCliente_TextChanged ;
            txtVendedor.GotFocus += TxtVendedor_GotFocus ;
            txtFormaPgto.GotFocus += TxtFormaPgto_GotFocus ;
            txtFormaPgto.LostFocus += TxtFormaPgto_LostFocus ;
            txtListaPreco.KeyDown += TxtListaPreco_KeyDown ;
            txtListaPreco.GotFocus += TxtListaPreco_GotFocus ;
            cmdFormaPgtoMais.Click += CmdFormaPgtoMais_Click ;

            tabControl1.MouseClick += TabControl1_MouseClick ;

            tabControl1.Selecting += TabControl1_Selecting ;

            ucDataPedido.Leave += UcDataPedido_Leave ;
            cmdStatusPedido.Click += CmdStatusPedido_Click ;

            cmdDadosCliente.Click += CmdDadosCliente_Click ;

            tmrBalanca.Tick += TmrBalanca_Tick ;

            // Placed at the end so the timestamp is taken after the controls and handlers are set
            // up.
            fHoje = DateTime.Now ;
        }

        private void CmdDadosCliente_Click ( object sender , EventArgs e )
        {
            // A customer code of "0" means no customer is selected, so no dialog opens. Any other
            // text is converted with CLng and passed to FrmDadosCliente, which is shown modally.
            if ( txtCliente.Text == "0" ) return ;

            FrmDadosCliente frmDadosCliente = new FrmDadosCliente
            { pbForcli = CLng ( txtCliente.Text ) };
            frmDadosCliente.ShowDialog ( ) ;
        }


        private void FGridLista_PreviewKeyDown ( object sender , PreviewKeyDownEventArgs e )
        {
            if ( e.KeyCode == Keys.Enter ) e.IsInputKey = true ;
        }

        /// <summary>
        /// The local fTbl hides the form field of the same name, so these queries never move the
        /// shared recordset that other handlers read.
        /// </summary>
        private void CmdCheque_Click ( object sender , EventArgs e )
        {
            Recordset fTbl = new Recordset ( ) ;
            string vNomeCliente = "";
            decimal vdblEntrada = 0, vdblParcelas = 0;

            // Looks for a title whose ControleNota is this order. Only the first row read is used:
            // cheques are entered against that title's Controle through VerificarChequeDigitacao,
            // and the cheque grid is then refreshed.
            fTbl.OpenService ( "SELECT Controle FROM Titulo WHERE ControleNota = " + fCtrlMovimento.ToString ( ) , "Titulo" , "CRP0001" ) ;
            if ( ! fTbl.EOF )
            {
                VerificarChequeDigitacao ( fTbl.Field<double> ( "Controle" ) , 0 , 0d ) ;
                AtualizarGridCheque ( ) ;
            }
            else
            {
                // With no title, cheques can be typed only when this setting is exactly the string
                // "1". For any other value the click does nothing.
                if ( glPedidoLojasConfig.PermitirDigitacaoChequeSemTitulo == "1" )
                {
                    // On credit, entrada sums installments with TipoContas 1, and parcelas sums
                    // those with TipoContas above 2, so TipoContas 2 is in neither sum. For
                    // example, rows of 1/100, 3/200 and 4/300 give an entrada of 100 and parcelas
                    // of 500.
                    if ( fAPrazo )
                    {
                        fTbl.OpenService ( "SELECT SUM(Valor) AS Valor FROM NotaSaidaParcela WHERE TipoContas = 1 AND Controle = " + fCtrlMovimento.ToString ( ) , "NotaSaidaParcela" , "GERAL" ) ;
                        vdblEntrada = fTbl.Field<decimal> ( "Valor" ) ;
                        fTbl.OpenService ( "SELECT SUM(Valor) AS Valor FROM NotaSaidaParcela WHERE TipoContas > 2 AND Controle = " + fCtrlMovimento.ToString ( ) , "NotaSaidaParcela" , "GERAL" ) ;
                        vdblParcelas = fTbl.Field<decimal> ( "Valor" ) ;
                    }
                    else vdblParcelas = Convert.ToDecimal ( txtTotalBruto.Text ) ;

                    // The name stays empty unless txtCliente reports an existing customer, so the
                    // dialog may receive a blank name.
                    if ( txtCliente.Existe ) vNomeCliente = txtNomeCliente.Text ;
                    // The due date is the order date from ucDataPedido, and the order value is the
                    // gross total box again, taken independently of the credit branch.
                    FrmChequeDigitacao frmChequeDigitacao = new FrmChequeDigitacao ( ) { pbNomeCliente = vNomeCliente ,
                        pbControle = fCtrlMovimento ,
                        pbNivel = 1 , //Nível do título
                        pbDataVcto = Convert.ToDateTime ( ucDataPedido.GetData ( ) ) ,
                        pbValorEntrada = vdblEntrada , //Valor Total das entradas
                        pbValorParcelas = vdblParcelas , //Total em parcelas se legenda = 1 se for legenda = 4 grava no 2 do cheque
                        pbValorPedido = Convert.ToDecimal ( txtTotalBruto.Text ) //Valor Total Pedido
                    } ;
                    frmChequeDigitacao.ShowDialog ( ) ;
                }
            }
        }

        /// <summary>
        /// Each tick reads the scale into lblBalanca only when pbBalanca is 1; otherwise the tick
        /// does nothing and the timer keeps running.
        /// </summary>
        private void TmrBalanca_Tick ( object sender , EventArgs e )
        {
            if ( pbBalanca == 1 )
            {
                Balanca.BuscarDadosBalanca ( lblBalanca , glTermBalancaDivisao , false ) ;
            }
        }

        private void FrmVendaRapida_FormClosing ( object sender , FormClosingEventArgs e )
        {
            //Solicitar para alterar o pedido ao fechar
            fAlteracaoPendente = VerificarPedidoAlterado ( ) ;
            // The pending-change check runs on every close attempt. The scale is finalized only
            // when this handler lets the close go ahead, so a cancelled close leaves it running.
            if ( fAlteracaoPendente && fRespAlteracaoDetectada == DialogResult.Cancel )
            {
                e.Cancel = true ;
            }
            else if ( pbBalanca == 1 ) Balanca.FinalizarBalanca ( tmrBalanca , this , false ) ;
        }


        private void TabControl1_Selecting ( object sender , TabControlCancelEventArgs e )
        {
        }

        private void TxtFormaPgto_GotFocus ( object sender , EventArgs e )
        {
            //Se estiver em branco sugere a condição 1
            if ( txtFormaPgto.Text == txtFormaPgto.ValorPadrao )
            {
                // A value the user already typed is left alone; only a box still holding
                // ValorPadrao is filled. The suggested code comes from
                // glVendaRapidaConfig.SugerirCondicaoPgto, and ProcuraCadastro runs right after so
                // the box's lookup runs for the new code. Each focus on a box still at its default
                // repeats this.
                txtFormaPgto.Text = glVendaRapidaConfig.SugerirCondicaoPgto ;
                txtFormaPgto.ProcuraCadastro ( ) ;
            }
        }

        private void CmdVinculado_Click ( object sender , EventArgs e )
        {
            // The dialog receives the list in fControlesVinculados and a reference to this form;
            // that reference is how it sends its choice back.
            FrmVinculados frmVinculados = new FrmVinculados ( ) { pbRelacaoCtrls = fControlesVinculados , pbFrmVendaRapida = this };
            frmVinculados.ShowDialog ( ) ;
            // Stops the button's fading text once the modal dialog has closed, whatever was chosen
            // in it.
            cmdVinculado.TextFading_Stop ( ) ;
            // FrmVinculados writes the chosen control back through pbFrmVendaRapida into
            // fControleVinculado. A non-zero value replaces the current movement control and
            // reloads the order. If it stays 0, the current order remains on screen. The key that
            // loaded the current order is forgotten, so leaving the order number keeps the chosen one.
            if ( fControleVinculado != 0 )
            {
                // Setting fCtrlMovimento before LostFocusPedido makes the reload use the linked
                // control instead of the order that was on screen.
                fCtrlMovimento = fControleVinculado;
                fTecla = Keys.None;
                LostFocusPedido ( ) ;
            }
        }

        /// <summary>
        /// The text of item 3 is set again on every opening, so it always matches the order
        /// currently in fTblMov rather than the one shown the last time the menu opened.
        /// </summary>
        private void FMenuOpcoes_Opening ( object sender , CancelEventArgs e )
        {
            //Se o pedido for de entrega futura pode entregar, se for de condicional pode devolver, nos demais pode desmembrar
            if ( ! fTblMov.EOF )
            {
                // The checks run in order and Contains is case-sensitive. A name such as "VENDA
                // ENTREGA FUTURA" gives "Entregar Pedido", and a name containing both phrases also
                // gets that text, because this check comes first.
                if ( fTblMov.Field<string> ( "TipoOperacaoNome" ).Contains ( "ENTREGA FUTURA" ) ) fMenuOpcoes.Items [ 3 ].Text = "Entregar Pedido" ;
                else
                {
                    // Reached only when "ENTREGA FUTURA" is absent. Any operation name without
                    // either phrase falls through to the devolver/desmembrar text, the same text
                    // used when no order is loaded.
                    if ( fTblMov.Field<string> ( "TipoOperacaoNome" ).Contains ( "CONDICIONAL" ) ) fMenuOpcoes.Items [ 3 ].Text = "Condicional Retorno" ;
                    else fMenuOpcoes.Items [ 3 ].Text = "Devolver/Desmembrar Pedido" ;
                }
            }
            else fMenuOpcoes.Items [ 3 ].Text = "Devolver/Desmembrar Pedido" ;
        }
        #endregion

    }
}
