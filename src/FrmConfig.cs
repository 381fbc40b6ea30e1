/*
 * Declares the state behind the FrmConfig form: two lookup tables that tie controls and radio
 * buttons to string keys, a grid reference that is fixed once the form is built, a settable
 * back-reference to FrmPrincipal, and a long list of control fields. The control fields are
 * grouped by name prefix. Pedido, Cliente, Boletim, Extrato and Term match the tab and page fields
 * they are declared next to, and the digits in names such as Config1 or Dev2 match the numbered
 * sub-pages. None of these fields is initialized at its declaration. Each holds null until it is
 * assigned, so code that reads a dictionary or a control before then throws
 * NullReferenceException.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using CentralCompumateCS.net;
using Microsoft.VisualBasic;
using CompumateTools;
using CentralNFe.Net;
using CentralPix.Net;

namespace PedidoLojas.Net
{
    public partial class FrmConfig : Form
    {
        #region Dicionarios
        /// <summary>
        /// Keyed by Control reference. Control does not override Equals, so lookups match the exact
        /// control instance and not one with the same name or text. Two controls can map to the
        /// same string, but one control can hold only one entry. Dictionary.Add throws on a
        /// repeated key, while the indexer setter replaces the earlier value.
        /// </summary>
        private Dictionary<Control, string> fConfigMapa;
        /// <summary>
        /// Dicionário indexado pelo campo,
        /// retorna um dicionário de radiobuttons indexado pelo valor do campo
        /// </summary>
        private Dictionary<string, Dictionary<string, RadioButton>> fRadioMapa;
        /// <summary>
        /// Being readonly, this reference can only be set in its declaration or in a FrmConfig
        /// constructor. The grid's rows and columns can still change afterwards; only the field
        /// cannot be pointed at another grid.
        /// </summary>
        private readonly DataGridView fGridPedidoDev2;
        #endregion

        #region Properties
        /// <summary>
        /// Propriedade da tela principal
        /// </summary>
        public FrmPrincipal pbPrincipal
        {
            // Returns the stored reference as it is, with no check. It gives null until a caller
            // assigns the setter.
            get => fPrincipal;
            // Stores whatever is passed, including null, with no validation and no event. Code
            // that uses fPrincipal must therefore handle the null case itself.
            set => fPrincipal = value;
        }

        #endregion

        /// <summary>
        /// Backing field for pbPrincipal. Reading or writing the property and this field are
        /// equivalent, because neither accessor adds logic.
        /// </summary>
        private FrmPrincipal fPrincipal;

        #region Controles
        /// <summary>
        /// Declared internal, unlike most private fields here. Other classes in the same assembly
        /// can reach it, so renaming or retyping it can break code outside this class. The same
        /// holds for every internal control field below.
        /// </summary>
        internal Namtuk.MyCommandButtonNET cmdFechar;
        /// <summary>
        /// Outermost tab container of the shown hierarchy. tabPedido and tabCliente follow, and
        /// tabControl2 with the Pedido sub-pages is declared after them, so page fields are grouped
        /// under the container declared just before them.
        /// </summary>
        private TabControl tabControl1;
        private TabPage tabPedido;
        private TabPage tabCliente;
        /// <summary>
        /// Second-level TabControl whose pages, tabPedidoGeral through tabExtrato and tabPedidoImp,
        /// carry the Pedido prefix matching the check boxes and combo boxes declared after them.
        /// </summary>
        private TabControl tabControl2;
        private TabPage tabPedidoGeral;
        private TabPage tabPedidoProduto;
        private TabPage tabBoletim;
        private TabPage tabExtrato;
        private CheckBox chkPedidoProdutosBloquearItensDuplicados;
        private CheckBox chkPedidoProdutosMostrarQtdeEntregaFutura;
        private CheckBox chkPedidoProdutosGravarUtilidadeDescricaoProduto;
        private TabPage tabPedidoImp;
        private CheckBox chkPedidoImpNaoImprimirDiretoNFCe;
        internal Label label14;
        private ComboBox cmbPedidoImpTipoImpressao;
        /// <summary>
        /// TextBoxEx comes from the TextBox.Net namespace. Because that namespace starts with the
        /// identifier TextBox, the plain Windows Forms text boxes in this list are written with the
        /// full System.Windows.Forms prefix, and shortening them to TextBox would not compile.
        /// </summary>
        internal TextBox.Net.TextBoxEx txtPedidoImpCondViasImp;
        internal Label label6;
        internal TextBox.Net.TextBoxEx txtPedidoImpNumVias;
        internal Label label4;
        private CheckBox chkPedidoImpImprimirPedidoSemAssinaturas;
        private CheckBox chkPedidoImpDestacarQtdeTotalProdNFCe;
        private GroupBox groupBox3;
        private CheckBox chkPedidoImpImprimirAbaixoItemNFCe;
        /// <summary>
        /// Together with cmdPedidoImpAddDown, these two buttons sit beside
        /// chkListPedidoImpCamposAddImpres in the declarations. Their names pair them with that
        /// list, whose entries hold both an order and a checked state.
        /// </summary>
        internal Namtuk.MyCommandButtonNET cmdPedidoImpAddUp;
        internal Namtuk.MyCommandButtonNET cmdPedidoImpAddDown;
        /// <summary>
        /// A CheckedListBox keeps a separate checked flag for each item, in item order. Reordering
        /// items therefore also moves their checked state, because the checked indices follow the
        /// items.
        /// </summary>
        private CheckedListBox chkListPedidoImpCamposAddImpres;
        private CheckBox chkPedidoImpSolicitarImpOrc;
        private CheckBox chkPedidoImpSolicitarImpPedidoPrazo;
        private CheckBox chkPedidoImpSolicitarImpCupom;
        private CheckBox chkPedidoImpSolicitarImpPedido;
        internal Label label8;
        private ComboBox cmbPedidoProdutosCustoProduto;
        private CheckBox chkPedidoProdutosAddUNDescricao;
        private CheckBox chkExtratoTarifaCartaoDataVcto;
        private TabPage tabPedidoCC;
        private CheckBox chkPedidoCCBloquearVendaClienteTituloVencido;
        private CheckBox chkPedidoCCGravarContasReceberPedidosNFEmitida;
        private CheckBox chkPedidoCCGravarCONTASRECEBERPedidosAVista;
        internal TextBox.Net.TextBoxEx txtPedidoCCNumDiasBloqVendCliente;
        internal Label label10;
        private CheckBox chkPedidoCCMesmoDiaParcelamentos;
        /// <summary>
        /// Third TabControl, holding the three numbered tabGeralConfig pages. The Config1, Config2
        /// and Config3 parts of the field names below match those pages.
        /// </summary>
        private TabControl tabControlGeral;
        private TabPage tabGeralConfig1;
        private CheckBox chkPedidoConfig1IniciarVendasCorpoPedido;
        private CheckBox chkPedidoConfig1FinalizacaoPedidoCaixaCred;
        private CheckBox chkPedidoConfig1NaoPermitirAlterarFormaPagVincCliente;
        private CheckBox chkPedidoConfig1BloquearFreteMultiplasFormasPgto;
        private CheckBox chkPedidoConfig1BloquearDescTotaisFinalizar;
        private CheckBox chkPedidoConfig1SolicitarSenhaLiberarVendaLimiteCredExced;
        private CheckBox chkPedidoConfig1PermitirAlterarCampoFilial;
        private CheckBox chkPedidoConfig1SolicitarSenhaExclusao;
        private CheckBox chkPedidoConfig1FiltrarInconsPedidosOper;
        private CheckBox chkPedidoConfig1BloquearVendaPrazoClienteSemDoc;
        private CheckBox chkPedidoConfig1UtilizarTelaRazãoSocialCliente;
        private CheckBox chkPedidoConfig1SolicitarSenhaLiberarVenda;
        private CheckBox chkPedidoConfig1NaoGravarPedidoFinalizado;
        private CheckBox chkPedidoConfig1PermFormaPgtoCondOutrasOper;
        private CheckBox chkPedidoConfig1NaoLimparPesquisa;
        private CheckBox chkPedidoConfig1InfoObsEntrega;
        private CheckBox chkPedidoConfig1BloquearAltTipoOperCOND;
        private CheckBox chkPedidoConfig1MostrarUnidadesLista;
        private CheckBox chkPedidoConfig1NaoUsarListaPreco;
        private CheckBox chkPedidoConfig1PesquisarSomenteInício;
        private TabPage tabGeralConfig2;
        /// <summary>
        /// Declared internal like cmdFechar.
        /// </summary>
        internal Namtuk.MyCommandButtonNET cmdSalvar;
        private CheckBox chkPedidoImpOcultarDescValorUnit;
        private CheckBox chkPedidoImpImprimirNotaPromissoria;
        private CheckBox chkPedidoImpPreencherNotaPromissoria;
        internal Label label13;
        private ComboBox cmbPedidoImpFiador;
        private CheckBox chkPedidoImpOrcQuandoPedido;
        private CheckBox chkPedidoImpNFCEImpAssoc;
        private CheckBox chkPedidoImpImprimirRazaoSocial;
        private CheckBox chkPedidoImpLinhaBrancoProdutos;
        private CheckBox chkPedidoImpNFCEImpObsFormaPgto;
        private CheckBox chkPedidoImpImprimirDataUltParcelaNotaPromis;
        private CheckBox chkPedidoImpPerguntarDesejaImpParcelamento;
        private CheckBox chkPedidoImpLinhaBrancoParcelas;
        internal Label label16;
        private ComboBox cmbPedidoImpTermoCompromisso;
        internal TextBox.Net.TextBoxEx txtPedidoImpNomeGrupo;
        internal Namtuk.MyCommandButtonNET cmdPedidoImpListaGrupo;
        internal TextBox.Net.TextBoxEx txtPedidoImpGrupo;
        internal Label label15;
        internal Label label17;
        /// <summary>
        /// Spelled as a fully qualified Windows Forms text box because the short name TextBox
        /// resolves to the TextBox.Net namespace in this file.
        /// </summary>
        private System.Windows.Forms.TextBox txtPedidoImpTextoTermoComprom;
        internal TextBox.Net.TextBoxEx txtPedidoConfig2MostrarPedDiasAtras;
        internal Label label18;
        private CheckBox chkPedidoConfig1DataEntregaDiaSeguinte;
        private CheckBox chkPedidoConfig1RelacPedNotaSaidaImpCup;
        private CheckBox chkPedidoConfig1NaoMostrarPedImpresspImpCup;
        internal Label label19;
        private ComboBox cmbPedidoConfig2SugerirFilialImpCupom;
        internal Label label12;
        /// <summary>
        /// Second CheckedListBox, on the Config2 page. Its checked indices are separate from those
        /// of the printing-fields list above.
        /// </summary>
        private CheckedListBox chkListPedidoConfig2BloquearVendaCadastro;
        internal TextBox.Net.TextBoxEx txtPedidoConfig2BloquearVendaQtdeDias;
        internal Label label11;
        internal Label label9;
        private ComboBox cmbPedidoConfig2SugerirFilialCad;
        /// <summary>
        /// The txtPedidoConfig2 fields from here to label5 form trios for status, payment form and
        /// price list: a code text box (for example txtPedidoConfig2StatusPedido), a name text box
        /// and a Lista button. Renaming one member of a trio breaks the name match with the other
        /// two.
        /// </summary>
        internal TextBox.Net.TextBoxEx txtPedidoConfig2NomeStatusInicial;
        internal Namtuk.MyCommandButtonNET cmdPedidoConfig2ListaStatusInicial;
        internal TextBox.Net.TextBoxEx txtPedidoConfig2NomeFormaPgtoPadrao;
        internal Namtuk.MyCommandButtonNET cmdPedidoConfig2ListaFormaPgtoPadrao;
        internal TextBox.Net.TextBoxEx txtPedidoConfig2NomeListaPreco;
        internal Namtuk.MyCommandButtonNET cmdPedidoConfig2ListaListaPreco;
        internal TextBox.Net.TextBoxEx txtPedidoConfig2StatusPedido;
        internal Label label7;
        internal TextBox.Net.TextBoxEx txtPedidoConfig2FormaPgto;
        internal Label label2;
        internal TextBox.Net.TextBoxEx txtPedidoConfig2ListaPreco;
        internal Label label5;
        private CheckBox chkPedidoConfig1NaoMostrarSubtrairValorDev;
        private CheckBox chkPedidoConfig1OperAcessaSomentePed;
        private CheckBox chkPedidoConfig1SolicValorRecebTrocoImpCupom;
        internal Label label20;
        private System.Windows.Forms.TextBox txtPedidoConfig2GrupoEmissaoNFProdRural;
        internal Label label21;
        internal Label label22;
        private ComboBox cmbPedidoConfig2BloquearSemEstoqueInsuficiente;
        private CheckBox chkPedidoConfig1CriaObsSemInformDataHora;
        private CheckBox chkPedidoImpPerguntarImpPromissoria;
        private CheckBox chkPedidoConfig1AlterarStatusPedidoFinaliz;
        private CheckBox chkPedidoProdutosLimitarDescDescSugLimite;
        private CheckBox chkPedidoProdutosBloquearVendaEstoqueInsuficiente;
        private CheckBox chkPedidoConfig1PermitirCondPgtoCartaoPIX;
        internal Label label23;
        private ComboBox cmbPedidoConfig2TipoFrete;
        private CheckBox chkPedidoProdutosDescAcresConfigProdCat4;
        private GroupBox groupBox1;
        /// <summary>
        /// The two Extrato radio buttons follow groupBox1. They exclude each other automatically
        /// only if both sit in the same parent container and keep AutoCheck enabled. The same rule
        /// applies to the Dev2 pair further down.
        /// </summary>
        private RadioButton rdbExtratoContaContabilCaixa;
        private RadioButton rdbExtratoContaContabilClientes;
        private TabPage tabGeralConfig3;
        private GroupBox groupBox2;
        private CheckBox chkPedidoConfig3PDVImpLimiteCreditoComp;
        private CheckBox chkPedidoConfig1SolicitarTransportadora;
        internal Label label24;
        private ComboBox cmbPedidoConfig2ModoSolicitacaoSenhaAutorizarDesc;
        internal TextBox.Net.TextBoxEx txtExtratoMultaTermoReconhecimentoDivida;
        internal Label label25;
        private CheckBox chkExtratoZerarContaContabilDebJurosTituloRec;
        private CheckBox chkExtratoFilialOrigemParcTituloAPagar;
        /// <summary>
        /// ucData is a user control from PedidoLojas.Net.UserControls, not a standard Windows Forms
        /// control. Its behaviour is defined by that type, not here.
        /// </summary>
        private PedidoLojas.Net.UserControls.ucData ucExtratoDataPedido;
        internal Label label26;
        private CheckBox chkExtratoUtilizarTelaRazaoSocialCliente;
        private CheckBox chkExtratoImprimirSaldoRecibo;
        private CheckBox chkExtratoImprimirAutorizados;
        private CheckBox chkExtratoPortadorObrigatorioPgto;
        private CheckBox chkExtratoPermitirRenegociacaoNotasPedidos;
        private CheckBox chkPedidoConfig3PDVImpUnicoCompParcLiq;
        private CheckBox chkExtratoTarifaCartaoLiquidacao;
        private CheckBox chkExtratoNaoSugerirTipoPgto;
        private GroupBox groupBox6;
        /// <summary>
        /// Another code, list-button and name trio, this one for the Extrato page. It keeps the
        /// same pairing by name as the Config2 trios.
        /// </summary>
        internal TextBox.Net.TextBoxEx txtExtratoNomeDindin;
        internal Namtuk.MyCommandButtonNET cmdExtratoListaDindin;
        internal TextBox.Net.TextBoxEx txtExtratoTipoPgtoDindin;
        internal Label label30;
        private CheckBox chkExtratoUtilizarLiquidMultipla;
        private CheckBox chkExtratoPermitirLancamentoAcrescDesc;
        internal Label label31;
        private ComboBox cmbExtratoLiqMultPadraoTrocoJuro;
        private CheckBox chkExtratoSolicitarFilialOrigemLiquid;
        internal Label label32;
        private ComboBox cmbExtratoFilialSugerida;
        private CheckBox chkExtratoJuntarCompNaoFiscalConformeDataPgto;
        /// <summary>
        /// Fully qualified Windows Forms text box, like the other plain text boxes, because the
        /// short name TextBox resolves to the TextBox.Net namespace.
        /// </summary>
        private System.Windows.Forms.TextBox txtPedidoConfig2FilialLimiteCred;
        internal Label label33;
        private CheckBox chkPedidoConfig1TransportadoraObrigatorio;
        internal TextBox.Net.TextBoxEx txtPedidoConfig2CondPgtoFarmPopular;
        internal Label label38;
        internal TextBox.Net.TextBoxEx txtPedidoConfig2CondPgtoFrete;
        internal Label label37;
        internal TextBox.Net.TextBoxEx txtPedidoConfig2CondPgtoEntrada;
        internal Label label36;
        internal TextBox.Net.TextBoxEx txtPedidoConfig2CondPgtoValeCredito;
        internal Label label35;
        internal TextBox.Net.TextBoxEx txtPedidoConfig2CondPgtoDevolucao;
        internal Label label34;
        private CheckBox chkPedidoConfig1PermitirInforValeCredValor;
        private CheckBox chkPedidoConfig3NAOSugerirValeCreditoTelaGerarNota;
        private CheckBox chkPedidoConfig3NaoSugerirValeCreditoDisp;
        /// <summary>
        /// Devolution settings get their own nested TabControl, tabControl4, with two pages. Fields
        /// with the Dev1 and Dev2 prefixes correspond to tabDevConfig1 and tabDevConfig2.
        /// </summary>
        private TabPage tabPedidoDev;
        private TabControl tabControl4;
        private TabPage tabDevConfig1;
        private TabPage tabDevConfig2;
        private CheckBox chkPedidoDev1BloquearCFOPFinalidadeGeracao;
        private CheckBox chkPedidoDev1AplicarDescontoProdutosItemDevolvidos;
        private CheckBox chkPedidoDev1NAOAplicarDescontoPedidoItemDevolvido;
        private CheckBox chkPedidoDev1OpcaoBaixarValorTituloAtiva;
        internal Label label55;
        private ComboBox cmbPedidoDev1DevolucaoOpcaoFinanceiro;
        internal TextBox.Net.TextBoxEx txtPedidoDev1CodTexto;
        internal Label label43;
        internal TextBox.Net.TextBoxEx txtPedidoDev1DevStatusDevConferir;
        internal Label label39;
        private GroupBox groupBox8;
        internal TextBox.Net.TextBoxEx txtPedidoDev1COTipoContasDev;
        internal Label label54;
        internal TextBox.Net.TextBoxEx txtPedidoDev1COTipoContas;
        internal Label label53;
        private Label label56;
        private GroupBox groupBox4;
        private CheckBox chkPedidoDev2VCNaoGerarValeCreditoDevMercadoria;
        internal Label label29;
        private ComboBox cmbPedidoDev2ValeCreditoModImp;
        private CheckBox chkPedidoDev2VCImprimirObservacaoVale;
        internal Label label28;
        /// <summary>
        /// Both vale-crédito text fields are multiline-capable Windows Forms text boxes rather than
        /// TextBoxEx, so any TextBoxEx-specific members cannot be used on them.
        /// </summary>
        private System.Windows.Forms.TextBox txtPedidoDev2ValeCreditoTextoPresente;
        internal Label label27;
        private System.Windows.Forms.TextBox txtPedidoDev2ValeCreditoTextoGeral;
        private GroupBox groupBox7;
        internal Label label50;
        internal Label label51;
        internal TextBox.Net.TextBoxEx txtPedidoDev2CondTipoVendaCond;
        internal Label label52;
        internal Label label47;
        internal Label label48;
        internal TextBox.Net.TextBoxEx txtPedidoDev2CondTipoRetornoCond;
        internal Label label49;
        internal Label label46;
        internal Label label45;
        internal TextBox.Net.TextBoxEx txtPedidoDev2CondTipoCond;
        internal Label label44;
        internal TextBox.Net.TextBoxEx txtPedidoDev2CondCFOPVenda;
        internal Label label42;
        internal TextBox.Net.TextBoxEx txtPedidoDev2CondCFOPDev;
        internal Label label40;
        private CheckBox chkPedidoDev1NaoGerarDevolucaoValorFrete;
        private CheckBox chkPedidoDev1NaoGerarDevolucaoValorSeguro;
        private CheckBox chkPedidoDev1NaoGerarDevolucaoValorOutros;
        private CheckBox chkPedidoDev1NaoGerarDevolucaoValorAcrescimo;
        private CheckBox chkPedidoDev2VCSomenteValorPagoTransmitido;
        internal Label label57;
        internal TextBox.Net.TextBoxEx txtPedidoCCNumDiasFechamentoFatura;
        internal TextBox.Net.TextBoxEx txtPedidoConfig2CondPgtoEntregaFutura;
        internal Label label58;
        private CheckBox chkPedidoProdutosValidarNumSerieSaidaProdContrSerie;
        private CheckBox chkPedidoDev2VCImpValeCreditoDevolucaoVenda;
        internal TextBox.Net.TextBoxEx txtPedidoConfig3CupomFiscal;
        internal Label label59;
        internal TextBox.Net.TextBoxEx txtPedidoConfig3CupomFiscalAlter;
        internal Label label60;
        internal TextBox.Net.TextBoxEx txtPedidoConfig3CupomFiscalCanc;
        internal Label label61;
        private CheckBox chkPedidoConfig3PDVImpNFCeOutrasFiliais;
        private GroupBox groupBox5;
        internal Label label63;
        private ComboBox cmbPedidoConfig3TEFQuestionarImprimirViaCliente;
        private CheckBox chkPedidoConfig3TEFImpCabRodComp;
        private CheckBox chkPedidoConfig3TEFImprimirViaEstabelecimento;
        private CheckBox chkPedidoConfig3TEFNaoImprimirCupomAoSelecionarNao;
        internal Label label62;
        private ComboBox cmbPedidoConfig3TEFOperacaoPix;
        /// <summary>
        /// The TEF product fields repeat the code, list-button and name pattern twice, once for
        /// payment of a title and once for phone recharge.
        /// </summary>
        internal TextBox.Net.TextBoxEx txtPedidoConfig3TEFNomeProdutoPgtoTitulo;
        internal Namtuk.MyCommandButtonNET cmdPedidoConfig3TEFListaProdutoPgtoTitulo;
        internal TextBox.Net.TextBoxEx txtPedidoConfig3TEFProdutoPgtoTitulo;
        internal Label label64;
        internal TextBox.Net.TextBoxEx txtPedidoConfig3TEFNomeProdutoRecargaCelular;
        internal Namtuk.MyCommandButtonNET cmdPedidoConfig3TEFListaProdutoRecargaCelular;
        internal TextBox.Net.TextBoxEx txtPedidoConfig3TEFProdutoRecargaCelular;
        internal Label label65;
        private CheckBox chkPedidoConfig3TEFImpCupomOperacoes;
        private CheckBox chkClienteAtualizarDataRevisaoCadastroSalvar;
        internal Label label66;
        private ComboBox cmbClienteClassificacao;
        private GroupBox groupBox9;
        private CheckBox chkExtratoUtilizarOpcaoPadraoJuroMulta;
        internal Label label68;
        private ComboBox cmbExtratoPadraoJurosMulta;
        private CheckBox chkPedidoProdutosConsiderarInclusaoItemBaixaEstoquePedidoNaoBaixa;
        private CheckBox chkPedidoDev1PermitirBaixarTítuloTipoVinculadoCondCartao;
        private CheckBox chkPedidoProdutosObrigatInfLoteProdContrLote;
        private CheckBox chkPedidoProdutosSolicOperPermitirIncluirProdInfoLote;
        internal TextBox.Net.TextBoxEx txtExtratoTipoBaixaVC;
        internal Label label69;
        private CheckBox chkExtratoNaoGravarPortadorDuplicataPagam;
        internal TextBox.Net.TextBoxEx txtExtratoTipoJurosAberto;
        internal Label label70;
        private CheckBox chkExtratoExibirTelaCalculoTroco;
        internal Label label71;
        private ComboBox cmbBoletimModeloComprovante;
        private CheckBox chkPedidoConfig3PermitirDescCopiarPedido;
        /// <summary>
        /// Another trio for the status applied when copying. It sits next to
        /// chkPedidoConfig3PermitirDescCopiarPedido, which shares its Config3 and Copiar name
        /// parts.
        /// </summary>
        internal TextBox.Net.TextBoxEx txtPedidoConfig3NomeNovoStatusCopiar;
        internal Namtuk.MyCommandButtonNET cmdPedidoConfig3ListaNovoStatusCopiar;
        internal TextBox.Net.TextBoxEx txtPedidoConfig3NovoStatusCopiar;
        internal Label label72;
        private CheckBox chkPedidoConfig3TEFHabilitarPegarAutomaticamenteOperadoraCartao;
        internal TextBox.Net.TextBoxEx txtClienteNomeGrupo;
        internal Namtuk.MyCommandButtonNET cmdClienteListaGrupo;
        internal TextBox.Net.TextBoxEx txtClienteGrupoPadrao;
        internal Label label73;
        private GroupBox groupBox10;
        private GroupBox groupBox11;
        /// <summary>
        /// Second radio pair, for vale-crédito validity. It sits next to
        /// txtPedidoDev2VCDiasValidade and is declared after groupBox10 and groupBox11, so which
        /// group box actually contains it depends on where the pair is added.
        /// </summary>
        private RadioButton rdbPedidoDev2VCDiasValidadeNovoVcto;
        private RadioButton rdbPedidoDev2VCDiasValidadeMsmVcto;
        internal TextBox.Net.TextBoxEx txtPedidoDev2VCDiasValidade;
        internal Label label74;
        private CheckBox chkPedidoDev2VCBloquearValeCreditoOutraFilial;
        private CheckBox chkBoletimECFObrigatorioGeracao;
        private CheckBox chkBoletimCaixaUnificadoTodasFiliais;
        private CheckBox chkBoletimECF0;
        private CheckBox chkBoletimBloquearAlteracoesDiasAnteriores;
        private CheckBox chkBoletimAtualizarTodasFiliais;
        private CheckBox chkBoletimUsarFilialTitulo;
        internal Label label75;
        private ComboBox cmbBoletimCaixaData;
        private CheckBox chkBoletimNaoIncluirECFZEROGeracaoBoletim;
        private CheckBox chkBoletimNaoConsiderarTitulosOutrasFiliais;
        private CheckBox chkBoletimConferirValorMovimentoTitulo;
        private GroupBox groupBox12;
        private CheckBox chkBoletimConfImprimirRazaoSocial;
        private CheckBox chkBoletimConfMostrarDataAlt;
        private CheckBox chkBoletimBuscarCaixaConformeTerminalECF;
        private CheckBox chkBoletimConfSepararLancParcela;
        private CheckBox chkBoletimConfInserirCodMatrCliente;
        private CheckBox chkPedidoConfig1NovoModoPegaNumero;
        private CheckBox chkPedidoImpNaoImpObsEntregaNota;
        private GroupBox groupBox14;
        /// <summary>
        /// A second save button, distinct from cmdSalvar. It sits in groupBox14 with the non-fiscal
        /// printer combo box, whose Term prefix sets it apart from the Pedido, Cliente, Boletim and
        /// Extrato settings.
        /// </summary>
        internal Namtuk.MyCommandButtonNET cmdPedidoTermSalvarTerminal;
        private Label label1;
        private ComboBox cmbPedidoTermImpressoraNaoFiscal;
        private Label label3;
        private CheckBox chkClienteBloquearAlteracaoDocumento;
        private CheckBox chkClienteNaoProtestarPadraoClienteNovo;
        private CheckBox chkClienteObrigaEmailFornecedor;
        private CheckBox chkClienteObrigaEmailCliente;
        private GroupBox groupBox17;
        /// <summary>
        /// Client defaults repeat the code, list-button and name trio for the payment condition,
        /// followed by plain TextBoxEx fields for credit limit and CEP.
        /// </summary>
        internal TextBox.Net.TextBoxEx txtClienteNomePadraoCondPgto;
        internal Namtuk.MyCommandButtonNET cmdClienteListaPadraoCondPgto;
        internal TextBox.Net.TextBoxEx txtClientePadraoCondPgto;
        internal Label label87;
        internal TextBox.Net.TextBoxEx txtClienteLimiteCredito;
        internal Label label92;
        internal TextBox.Net.TextBoxEx txtClienteCEPPadrao;
        internal Label label93;
        internal Label label94;
        private ComboBox cmbClienteSugerirDoc;
        internal Label label95;
        private ComboBox cmbPedidoConfig3LayoutImpNFE;
        /// <summary>
        /// Search controls: cmdLocalizar, cmdAnterior, cmdProximo and the lblContadorBusca label.
        /// Their names suggest moving through matches, and the label is the only display field
        /// among them.
        /// </summary>
        internal Namtuk.MyCommandButtonNET cmdLocalizar;
        internal Namtuk.MyCommandButtonNET cmdAnterior;
        internal Namtuk.MyCommandButtonNET cmdProximo;
        private Label lblContadorBusca;
        private CheckBox chkPedidoConfig1MovimentarProdutoAdicional;
        private CheckBox chkPedidoConfig1GravarDataHoraEntregaObservaçãoTela;
        private CheckBox chkPedidoConfig1NaoImprCompItemNota;
        private GroupBox groupBox13;
        internal TextBox.Net.TextBoxEx txtPedidoConfig3ValorLimiteCPF;
        internal Label label76;
        private CheckBox chkPedidoConfig3UsarCadClientesExclusCheques;
        private CheckBox chkPedidoConfig3MoverFocoCampoValorDepoisCheque;
        internal TextBox.Net.TextBoxEx txtPedidoConfig3ValorMaximoCheque;
        internal Label label77;
        private CheckBox chkPedidoConfig1AnalisePedidosPendentes;
        private CheckBox chkPedidoConfig1PedidosPendentes;
        internal Label label78;
        private ComboBox cmbPedidoProdutosDescontoItem;
        private Label label41;
        /// <summary>
        /// UcGrid is a user control from PedidoLojas.Net.UserControls. It is a different type from
        /// the readonly DataGridView fGridPedidoDev2, so the two grids cannot be swapped for each
        /// other.
        /// </summary>
        private PedidoLojas.Net.UserControls.UcGrid ucGridPedidoDev1;
        private ComboBox cmbPedidoDev2DestinoVendCond;
        internal Label label79;
        /// <summary>
        /// Combo box for the CC page declared after the devolution controls. Its name prefix, not
        /// its position in this list, ties it to tabPedidoCC.
        /// </summary>
        private ComboBox cmbPedidoCCBloquearFormaPgto;
        internal Label label67;
        #endregion
    }
}
