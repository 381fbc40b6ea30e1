namespace PedidoLojas.Net {
    
    
    public partial class FrmConfig {
        
        #region Windows Form Designer generated code
        
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.cmdFechar = new Namtuk.MyCommandButtonNET();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPedido = new System.Windows.Forms.TabPage();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPedidoGeral = new System.Windows.Forms.TabPage();
            this.tabControlGeral = new System.Windows.Forms.TabControl();
            this.tabGeralConfig1 = new System.Windows.Forms.TabPage();
            this.chkPedidoConfig1PedidosPendentes = new System.Windows.Forms.CheckBox();
            this.chkPedidoConfig1AnalisePedidosPendentes = new System.Windows.Forms.CheckBox();
            this.chkPedidoConfig1NaoImprCompItemNota = new System.Windows.Forms.CheckBox();
            this.chkPedidoConfig1GravarDataHoraEntregaObservaçãoTela = new System.Windows.Forms.CheckBox();
            this.chkPedidoConfig1MovimentarProdutoAdicional = new System.Windows.Forms.CheckBox();
            this.chkPedidoConfig1NovoModoPegaNumero = new System.Windows.Forms.CheckBox();
            this.chkPedidoConfig1PermitirInforValeCredValor = new System.Windows.Forms.CheckBox();
            this.chkPedidoConfig1TransportadoraObrigatorio = new System.Windows.Forms.CheckBox();
            this.chkPedidoConfig1SolicitarTransportadora = new System.Windows.Forms.CheckBox();
            this.chkPedidoConfig1PermitirCondPgtoCartaoPIX = new System.Windows.Forms.CheckBox();
            this.chkPedidoConfig1AlterarStatusPedidoFinaliz = new System.Windows.Forms.CheckBox();
            this.chkPedidoConfig1CriaObsSemInformDataHora = new System.Windows.Forms.CheckBox();
            this.chkPedidoConfig1SolicValorRecebTrocoImpCupom = new System.Windows.Forms.CheckBox();
            this.chkPedidoConfig1OperAcessaSomentePed = new System.Windows.Forms.CheckBox();
            this.chkPedidoConfig1NaoMostrarSubtrairValorDev = new System.Windows.Forms.CheckBox();
            this.chkPedidoConfig1NaoMostrarPedImpresspImpCup = new System.Windows.Forms.CheckBox();
            this.chkPedidoConfig1RelacPedNotaSaidaImpCup = new System.Windows.Forms.CheckBox();
            this.chkPedidoConfig1DataEntregaDiaSeguinte = new System.Windows.Forms.CheckBox();
            this.chkPedidoConfig1IniciarVendasCorpoPedido = new System.Windows.Forms.CheckBox();
            this.chkPedidoConfig1FinalizacaoPedidoCaixaCred = new System.Windows.Forms.CheckBox();
            this.chkPedidoConfig1NaoPermitirAlterarFormaPagVincCliente = new System.Windows.Forms.CheckBox();
            this.chkPedidoConfig1BloquearFreteMultiplasFormasPgto = new System.Windows.Forms.CheckBox();
            this.chkPedidoConfig1BloquearDescTotaisFinalizar = new System.Windows.Forms.CheckBox();
            this.chkPedidoConfig1SolicitarSenhaLiberarVendaLimiteCredExced = new System.Windows.Forms.CheckBox();
            this.chkPedidoConfig1PermitirAlterarCampoFilial = new System.Windows.Forms.CheckBox();
            this.chkPedidoConfig1SolicitarSenhaExclusao = new System.Windows.Forms.CheckBox();
            this.chkPedidoConfig1FiltrarInconsPedidosOper = new System.Windows.Forms.CheckBox();
            this.chkPedidoConfig1BloquearVendaPrazoClienteSemDoc = new System.Windows.Forms.CheckBox();
            this.chkPedidoConfig1UtilizarTelaRazãoSocialCliente = new System.Windows.Forms.CheckBox();
            this.chkPedidoConfig1SolicitarSenhaLiberarVenda = new System.Windows.Forms.CheckBox();
            this.chkPedidoConfig1NaoGravarPedidoFinalizado = new System.Windows.Forms.CheckBox();
            this.chkPedidoConfig1PermFormaPgtoCondOutrasOper = new System.Windows.Forms.CheckBox();
            this.chkPedidoConfig1NaoLimparPesquisa = new System.Windows.Forms.CheckBox();
            this.chkPedidoConfig1InfoObsEntrega = new System.Windows.Forms.CheckBox();
            this.chkPedidoConfig1BloquearAltTipoOperCOND = new System.Windows.Forms.CheckBox();
            this.chkPedidoConfig1MostrarUnidadesLista = new System.Windows.Forms.CheckBox();
            this.chkPedidoConfig1NaoUsarListaPreco = new System.Windows.Forms.CheckBox();
            this.chkPedidoConfig1PesquisarSomenteInício = new System.Windows.Forms.CheckBox();
            this.tabGeralConfig2 = new System.Windows.Forms.TabPage();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.cmdPedidoTermSalvarTerminal = new Namtuk.MyCommandButtonNET();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbPedidoTermImpressoraNaoFiscal = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtPedidoConfig2CondPgtoEntregaFutura = new TextBox.Net.TextBoxEx();
            this.label58 = new System.Windows.Forms.Label();
            this.txtPedidoConfig2CondPgtoFarmPopular = new TextBox.Net.TextBoxEx();
            this.label38 = new System.Windows.Forms.Label();
            this.txtPedidoConfig2CondPgtoFrete = new TextBox.Net.TextBoxEx();
            this.label37 = new System.Windows.Forms.Label();
            this.txtPedidoConfig2CondPgtoEntrada = new TextBox.Net.TextBoxEx();
            this.label36 = new System.Windows.Forms.Label();
            this.txtPedidoConfig2CondPgtoValeCredito = new TextBox.Net.TextBoxEx();
            this.label35 = new System.Windows.Forms.Label();
            this.txtPedidoConfig2CondPgtoDevolucao = new TextBox.Net.TextBoxEx();
            this.label34 = new System.Windows.Forms.Label();
            this.txtPedidoConfig2FilialLimiteCred = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.cmbPedidoConfig2ModoSolicitacaoSenhaAutorizarDesc = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.cmbPedidoConfig2TipoFrete = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.cmbPedidoConfig2BloquearSemEstoqueInsuficiente = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.txtPedidoConfig2GrupoEmissaoNFProdRural = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.cmbPedidoConfig2SugerirFilialImpCupom = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.chkListPedidoConfig2BloquearVendaCadastro = new System.Windows.Forms.CheckedListBox();
            this.txtPedidoConfig2BloquearVendaQtdeDias = new TextBox.Net.TextBoxEx();
            this.label11 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.cmbPedidoConfig2SugerirFilialCad = new System.Windows.Forms.ComboBox();
            this.txtPedidoConfig2NomeStatusInicial = new TextBox.Net.TextBoxEx();
            this.cmdPedidoConfig2ListaStatusInicial = new Namtuk.MyCommandButtonNET();
            this.txtPedidoConfig2NomeFormaPgtoPadrao = new TextBox.Net.TextBoxEx();
            this.cmdPedidoConfig2ListaFormaPgtoPadrao = new Namtuk.MyCommandButtonNET();
            this.txtPedidoConfig2NomeListaPreco = new TextBox.Net.TextBoxEx();
            this.cmdPedidoConfig2ListaListaPreco = new Namtuk.MyCommandButtonNET();
            this.txtPedidoConfig2StatusPedido = new TextBox.Net.TextBoxEx();
            this.label7 = new System.Windows.Forms.Label();
            this.txtPedidoConfig2FormaPgto = new TextBox.Net.TextBoxEx();
            this.label2 = new System.Windows.Forms.Label();
            this.txtPedidoConfig2ListaPreco = new TextBox.Net.TextBoxEx();
            this.label5 = new System.Windows.Forms.Label();
            this.txtPedidoConfig2MostrarPedDiasAtras = new TextBox.Net.TextBoxEx();
            this.label18 = new System.Windows.Forms.Label();
            this.tabGeralConfig3 = new System.Windows.Forms.TabPage();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.txtPedidoConfig3ValorMaximoCheque = new TextBox.Net.TextBoxEx();
            this.label77 = new System.Windows.Forms.Label();
            this.chkPedidoConfig3MoverFocoCampoValorDepoisCheque = new System.Windows.Forms.CheckBox();
            this.txtPedidoConfig3ValorLimiteCPF = new TextBox.Net.TextBoxEx();
            this.label76 = new System.Windows.Forms.Label();
            this.chkPedidoConfig3UsarCadClientesExclusCheques = new System.Windows.Forms.CheckBox();
            this.txtPedidoConfig3NomeNovoStatusCopiar = new TextBox.Net.TextBoxEx();
            this.cmdPedidoConfig3ListaNovoStatusCopiar = new Namtuk.MyCommandButtonNET();
            this.txtPedidoConfig3NovoStatusCopiar = new TextBox.Net.TextBoxEx();
            this.label72 = new System.Windows.Forms.Label();
            this.chkPedidoConfig3PermitirDescCopiarPedido = new System.Windows.Forms.CheckBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.chkPedidoConfig3TEFHabilitarPegarAutomaticamenteOperadoraCartao = new System.Windows.Forms.CheckBox();
            this.chkPedidoConfig3TEFImpCupomOperacoes = new System.Windows.Forms.CheckBox();
            this.txtPedidoConfig3TEFNomeProdutoRecargaCelular = new TextBox.Net.TextBoxEx();
            this.cmdPedidoConfig3TEFListaProdutoRecargaCelular = new Namtuk.MyCommandButtonNET();
            this.txtPedidoConfig3TEFProdutoRecargaCelular = new TextBox.Net.TextBoxEx();
            this.label65 = new System.Windows.Forms.Label();
            this.txtPedidoConfig3TEFNomeProdutoPgtoTitulo = new TextBox.Net.TextBoxEx();
            this.cmdPedidoConfig3TEFListaProdutoPgtoTitulo = new Namtuk.MyCommandButtonNET();
            this.txtPedidoConfig3TEFProdutoPgtoTitulo = new TextBox.Net.TextBoxEx();
            this.label64 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.cmbPedidoConfig3TEFQuestionarImprimirViaCliente = new System.Windows.Forms.ComboBox();
            this.chkPedidoConfig3TEFImpCabRodComp = new System.Windows.Forms.CheckBox();
            this.chkPedidoConfig3TEFImprimirViaEstabelecimento = new System.Windows.Forms.CheckBox();
            this.chkPedidoConfig3TEFNaoImprimirCupomAoSelecionarNao = new System.Windows.Forms.CheckBox();
            this.label62 = new System.Windows.Forms.Label();
            this.cmbPedidoConfig3TEFOperacaoPix = new System.Windows.Forms.ComboBox();
            this.txtPedidoConfig3CupomFiscalCanc = new TextBox.Net.TextBoxEx();
            this.label61 = new System.Windows.Forms.Label();
            this.txtPedidoConfig3CupomFiscalAlter = new TextBox.Net.TextBoxEx();
            this.label60 = new System.Windows.Forms.Label();
            this.txtPedidoConfig3CupomFiscal = new TextBox.Net.TextBoxEx();
            this.label59 = new System.Windows.Forms.Label();
            this.chkPedidoConfig3NaoSugerirValeCreditoDisp = new System.Windows.Forms.CheckBox();
            this.chkPedidoConfig3NAOSugerirValeCreditoTelaGerarNota = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label95 = new System.Windows.Forms.Label();
            this.cmbPedidoConfig3LayoutImpNFE = new System.Windows.Forms.ComboBox();
            this.chkPedidoConfig3PDVImpNFCeOutrasFiliais = new System.Windows.Forms.CheckBox();
            this.chkPedidoConfig3PDVImpUnicoCompParcLiq = new System.Windows.Forms.CheckBox();
            this.chkPedidoConfig3PDVImpLimiteCreditoComp = new System.Windows.Forms.CheckBox();
            this.tabPedidoCC = new System.Windows.Forms.TabPage();
            this.cmbPedidoCCBloquearFormaPgto = new System.Windows.Forms.ComboBox();
            this.label67 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.txtPedidoCCNumDiasFechamentoFatura = new TextBox.Net.TextBoxEx();
            this.chkPedidoCCMesmoDiaParcelamentos = new System.Windows.Forms.CheckBox();
            this.txtPedidoCCNumDiasBloqVendCliente = new TextBox.Net.TextBoxEx();
            this.label10 = new System.Windows.Forms.Label();
            this.chkPedidoCCGravarCONTASRECEBERPedidosAVista = new System.Windows.Forms.CheckBox();
            this.chkPedidoCCGravarContasReceberPedidosNFEmitida = new System.Windows.Forms.CheckBox();
            this.chkPedidoCCBloquearVendaClienteTituloVencido = new System.Windows.Forms.CheckBox();
            this.tabPedidoImp = new System.Windows.Forms.TabPage();
            this.chkPedidoImpNaoImpObsEntregaNota = new System.Windows.Forms.CheckBox();
            this.chkPedidoImpPerguntarImpPromissoria = new System.Windows.Forms.CheckBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtPedidoImpTextoTermoComprom = new System.Windows.Forms.TextBox();
            this.txtPedidoImpNomeGrupo = new TextBox.Net.TextBoxEx();
            this.cmdPedidoImpListaGrupo = new Namtuk.MyCommandButtonNET();
            this.txtPedidoImpGrupo = new TextBox.Net.TextBoxEx();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.cmbPedidoImpTermoCompromisso = new System.Windows.Forms.ComboBox();
            this.chkPedidoImpLinhaBrancoParcelas = new System.Windows.Forms.CheckBox();
            this.chkPedidoImpPerguntarDesejaImpParcelamento = new System.Windows.Forms.CheckBox();
            this.chkPedidoImpImprimirDataUltParcelaNotaPromis = new System.Windows.Forms.CheckBox();
            this.chkPedidoImpNFCEImpObsFormaPgto = new System.Windows.Forms.CheckBox();
            this.chkPedidoImpLinhaBrancoProdutos = new System.Windows.Forms.CheckBox();
            this.chkPedidoImpImprimirRazaoSocial = new System.Windows.Forms.CheckBox();
            this.chkPedidoImpNFCEImpAssoc = new System.Windows.Forms.CheckBox();
            this.chkPedidoImpOrcQuandoPedido = new System.Windows.Forms.CheckBox();
            this.label13 = new System.Windows.Forms.Label();
            this.cmbPedidoImpFiador = new System.Windows.Forms.ComboBox();
            this.chkPedidoImpPreencherNotaPromissoria = new System.Windows.Forms.CheckBox();
            this.chkPedidoImpImprimirNotaPromissoria = new System.Windows.Forms.CheckBox();
            this.chkPedidoImpOcultarDescValorUnit = new System.Windows.Forms.CheckBox();
            this.chkPedidoImpNaoImprimirDiretoNFCe = new System.Windows.Forms.CheckBox();
            this.label14 = new System.Windows.Forms.Label();
            this.cmbPedidoImpTipoImpressao = new System.Windows.Forms.ComboBox();
            this.txtPedidoImpCondViasImp = new TextBox.Net.TextBoxEx();
            this.label6 = new System.Windows.Forms.Label();
            this.txtPedidoImpNumVias = new TextBox.Net.TextBoxEx();
            this.label4 = new System.Windows.Forms.Label();
            this.chkPedidoImpImprimirPedidoSemAssinaturas = new System.Windows.Forms.CheckBox();
            this.chkPedidoImpDestacarQtdeTotalProdNFCe = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.chkPedidoImpImprimirAbaixoItemNFCe = new System.Windows.Forms.CheckBox();
            this.cmdPedidoImpAddUp = new Namtuk.MyCommandButtonNET();
            this.cmdPedidoImpAddDown = new Namtuk.MyCommandButtonNET();
            this.chkListPedidoImpCamposAddImpres = new System.Windows.Forms.CheckedListBox();
            this.chkPedidoImpSolicitarImpOrc = new System.Windows.Forms.CheckBox();
            this.chkPedidoImpSolicitarImpPedidoPrazo = new System.Windows.Forms.CheckBox();
            this.chkPedidoImpSolicitarImpCupom = new System.Windows.Forms.CheckBox();
            this.chkPedidoImpSolicitarImpPedido = new System.Windows.Forms.CheckBox();
            this.tabPedidoProduto = new System.Windows.Forms.TabPage();
            this.label78 = new System.Windows.Forms.Label();
            this.cmbPedidoProdutosDescontoItem = new System.Windows.Forms.ComboBox();
            this.chkPedidoProdutosSolicOperPermitirIncluirProdInfoLote = new System.Windows.Forms.CheckBox();
            this.chkPedidoProdutosObrigatInfLoteProdContrLote = new System.Windows.Forms.CheckBox();
            this.chkPedidoProdutosConsiderarInclusaoItemBaixaEstoquePedidoNaoBaixa = new System.Windows.Forms.CheckBox();
            this.chkPedidoProdutosValidarNumSerieSaidaProdContrSerie = new System.Windows.Forms.CheckBox();
            this.chkPedidoProdutosDescAcresConfigProdCat4 = new System.Windows.Forms.CheckBox();
            this.chkPedidoProdutosLimitarDescDescSugLimite = new System.Windows.Forms.CheckBox();
            this.chkPedidoProdutosBloquearVendaEstoqueInsuficiente = new System.Windows.Forms.CheckBox();
            this.chkPedidoProdutosAddUNDescricao = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbPedidoProdutosCustoProduto = new System.Windows.Forms.ComboBox();
            this.chkPedidoProdutosGravarUtilidadeDescricaoProduto = new System.Windows.Forms.CheckBox();
            this.chkPedidoProdutosMostrarQtdeEntregaFutura = new System.Windows.Forms.CheckBox();
            this.chkPedidoProdutosBloquearItensDuplicados = new System.Windows.Forms.CheckBox();
            this.tabPedidoDev = new System.Windows.Forms.TabPage();
            this.tabControl4 = new System.Windows.Forms.TabControl();
            this.tabDevConfig1 = new System.Windows.Forms.TabPage();
            this.label41 = new System.Windows.Forms.Label();
            this.ucGridPedidoDev1 = new PedidoLojas.Net.UserControls.UcGrid();
            this.chkPedidoDev1PermitirBaixarTítuloTipoVinculadoCondCartao = new System.Windows.Forms.CheckBox();
            this.chkPedidoDev1NaoGerarDevolucaoValorAcrescimo = new System.Windows.Forms.CheckBox();
            this.chkPedidoDev1NaoGerarDevolucaoValorFrete = new System.Windows.Forms.CheckBox();
            this.chkPedidoDev1NaoGerarDevolucaoValorSeguro = new System.Windows.Forms.CheckBox();
            this.chkPedidoDev1NaoGerarDevolucaoValorOutros = new System.Windows.Forms.CheckBox();
            this.label55 = new System.Windows.Forms.Label();
            this.cmbPedidoDev1DevolucaoOpcaoFinanceiro = new System.Windows.Forms.ComboBox();
            this.txtPedidoDev1CodTexto = new TextBox.Net.TextBoxEx();
            this.label43 = new System.Windows.Forms.Label();
            this.txtPedidoDev1DevStatusDevConferir = new TextBox.Net.TextBoxEx();
            this.label39 = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.txtPedidoDev1COTipoContasDev = new TextBox.Net.TextBoxEx();
            this.label54 = new System.Windows.Forms.Label();
            this.txtPedidoDev1COTipoContas = new TextBox.Net.TextBoxEx();
            this.label53 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.chkPedidoDev1BloquearCFOPFinalidadeGeracao = new System.Windows.Forms.CheckBox();
            this.chkPedidoDev1AplicarDescontoProdutosItemDevolvidos = new System.Windows.Forms.CheckBox();
            this.chkPedidoDev1NAOAplicarDescontoPedidoItemDevolvido = new System.Windows.Forms.CheckBox();
            this.chkPedidoDev1OpcaoBaixarValorTituloAtiva = new System.Windows.Forms.CheckBox();
            this.tabDevConfig2 = new System.Windows.Forms.TabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.chkPedidoDev2VCBloquearValeCreditoOutraFilial = new System.Windows.Forms.CheckBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.rdbPedidoDev2VCDiasValidadeNovoVcto = new System.Windows.Forms.RadioButton();
            this.rdbPedidoDev2VCDiasValidadeMsmVcto = new System.Windows.Forms.RadioButton();
            this.txtPedidoDev2VCDiasValidade = new TextBox.Net.TextBoxEx();
            this.label74 = new System.Windows.Forms.Label();
            this.chkPedidoDev2VCImpValeCreditoDevolucaoVenda = new System.Windows.Forms.CheckBox();
            this.chkPedidoDev2VCSomenteValorPagoTransmitido = new System.Windows.Forms.CheckBox();
            this.chkPedidoDev2VCNaoGerarValeCreditoDevMercadoria = new System.Windows.Forms.CheckBox();
            this.label29 = new System.Windows.Forms.Label();
            this.cmbPedidoDev2ValeCreditoModImp = new System.Windows.Forms.ComboBox();
            this.chkPedidoDev2VCImprimirObservacaoVale = new System.Windows.Forms.CheckBox();
            this.label28 = new System.Windows.Forms.Label();
            this.txtPedidoDev2ValeCreditoTextoPresente = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.txtPedidoDev2ValeCreditoTextoGeral = new System.Windows.Forms.TextBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.cmbPedidoDev2DestinoVendCond = new System.Windows.Forms.ComboBox();
            this.label79 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.txtPedidoDev2CondTipoVendaCond = new TextBox.Net.TextBoxEx();
            this.label52 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.txtPedidoDev2CondTipoRetornoCond = new TextBox.Net.TextBoxEx();
            this.label49 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.txtPedidoDev2CondTipoCond = new TextBox.Net.TextBoxEx();
            this.label44 = new System.Windows.Forms.Label();
            this.txtPedidoDev2CondCFOPVenda = new TextBox.Net.TextBoxEx();
            this.label42 = new System.Windows.Forms.Label();
            this.txtPedidoDev2CondCFOPDev = new TextBox.Net.TextBoxEx();
            this.label40 = new System.Windows.Forms.Label();
            this.tabCliente = new System.Windows.Forms.TabPage();
            this.label94 = new System.Windows.Forms.Label();
            this.cmbClienteSugerirDoc = new System.Windows.Forms.ComboBox();
            this.txtClienteCEPPadrao = new TextBox.Net.TextBoxEx();
            this.label93 = new System.Windows.Forms.Label();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.txtClienteLimiteCredito = new TextBox.Net.TextBoxEx();
            this.label92 = new System.Windows.Forms.Label();
            this.txtClienteNomePadraoCondPgto = new TextBox.Net.TextBoxEx();
            this.cmdClienteListaPadraoCondPgto = new Namtuk.MyCommandButtonNET();
            this.txtClientePadraoCondPgto = new TextBox.Net.TextBoxEx();
            this.label87 = new System.Windows.Forms.Label();
            this.chkClienteObrigaEmailFornecedor = new System.Windows.Forms.CheckBox();
            this.chkClienteObrigaEmailCliente = new System.Windows.Forms.CheckBox();
            this.chkClienteNaoProtestarPadraoClienteNovo = new System.Windows.Forms.CheckBox();
            this.chkClienteBloquearAlteracaoDocumento = new System.Windows.Forms.CheckBox();
            this.txtClienteNomeGrupo = new TextBox.Net.TextBoxEx();
            this.cmdClienteListaGrupo = new Namtuk.MyCommandButtonNET();
            this.txtClienteGrupoPadrao = new TextBox.Net.TextBoxEx();
            this.label73 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.cmbClienteClassificacao = new System.Windows.Forms.ComboBox();
            this.chkClienteAtualizarDataRevisaoCadastroSalvar = new System.Windows.Forms.CheckBox();
            this.tabBoletim = new System.Windows.Forms.TabPage();
            this.chkBoletimBuscarCaixaConformeTerminalECF = new System.Windows.Forms.CheckBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.chkBoletimConfInserirCodMatrCliente = new System.Windows.Forms.CheckBox();
            this.chkBoletimConfSepararLancParcela = new System.Windows.Forms.CheckBox();
            this.chkBoletimConfImprimirRazaoSocial = new System.Windows.Forms.CheckBox();
            this.chkBoletimConfMostrarDataAlt = new System.Windows.Forms.CheckBox();
            this.chkBoletimConferirValorMovimentoTitulo = new System.Windows.Forms.CheckBox();
            this.chkBoletimNaoConsiderarTitulosOutrasFiliais = new System.Windows.Forms.CheckBox();
            this.chkBoletimNaoIncluirECFZEROGeracaoBoletim = new System.Windows.Forms.CheckBox();
            this.label75 = new System.Windows.Forms.Label();
            this.cmbBoletimCaixaData = new System.Windows.Forms.ComboBox();
            this.chkBoletimUsarFilialTitulo = new System.Windows.Forms.CheckBox();
            this.chkBoletimAtualizarTodasFiliais = new System.Windows.Forms.CheckBox();
            this.chkBoletimBloquearAlteracoesDiasAnteriores = new System.Windows.Forms.CheckBox();
            this.chkBoletimECF0 = new System.Windows.Forms.CheckBox();
            this.chkBoletimCaixaUnificadoTodasFiliais = new System.Windows.Forms.CheckBox();
            this.chkBoletimECFObrigatorioGeracao = new System.Windows.Forms.CheckBox();
            this.label71 = new System.Windows.Forms.Label();
            this.cmbBoletimModeloComprovante = new System.Windows.Forms.ComboBox();
            this.tabExtrato = new System.Windows.Forms.TabPage();
            this.chkExtratoExibirTelaCalculoTroco = new System.Windows.Forms.CheckBox();
            this.txtExtratoTipoJurosAberto = new TextBox.Net.TextBoxEx();
            this.label70 = new System.Windows.Forms.Label();
            this.chkExtratoNaoGravarPortadorDuplicataPagam = new System.Windows.Forms.CheckBox();
            this.txtExtratoTipoBaixaVC = new TextBox.Net.TextBoxEx();
            this.label69 = new System.Windows.Forms.Label();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.label68 = new System.Windows.Forms.Label();
            this.cmbExtratoPadraoJurosMulta = new System.Windows.Forms.ComboBox();
            this.chkExtratoUtilizarOpcaoPadraoJuroMulta = new System.Windows.Forms.CheckBox();
            this.chkExtratoJuntarCompNaoFiscalConformeDataPgto = new System.Windows.Forms.CheckBox();
            this.label32 = new System.Windows.Forms.Label();
            this.cmbExtratoFilialSugerida = new System.Windows.Forms.ComboBox();
            this.chkExtratoSolicitarFilialOrigemLiquid = new System.Windows.Forms.CheckBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label31 = new System.Windows.Forms.Label();
            this.cmbExtratoLiqMultPadraoTrocoJuro = new System.Windows.Forms.ComboBox();
            this.chkExtratoPermitirLancamentoAcrescDesc = new System.Windows.Forms.CheckBox();
            this.chkExtratoUtilizarLiquidMultipla = new System.Windows.Forms.CheckBox();
            this.txtExtratoNomeDindin = new TextBox.Net.TextBoxEx();
            this.cmdExtratoListaDindin = new Namtuk.MyCommandButtonNET();
            this.txtExtratoTipoPgtoDindin = new TextBox.Net.TextBoxEx();
            this.label30 = new System.Windows.Forms.Label();
            this.chkExtratoNaoSugerirTipoPgto = new System.Windows.Forms.CheckBox();
            this.chkExtratoTarifaCartaoLiquidacao = new System.Windows.Forms.CheckBox();
            this.chkExtratoPermitirRenegociacaoNotasPedidos = new System.Windows.Forms.CheckBox();
            this.chkExtratoPortadorObrigatorioPgto = new System.Windows.Forms.CheckBox();
            this.chkExtratoImprimirAutorizados = new System.Windows.Forms.CheckBox();
            this.chkExtratoImprimirSaldoRecibo = new System.Windows.Forms.CheckBox();
            this.chkExtratoUtilizarTelaRazaoSocialCliente = new System.Windows.Forms.CheckBox();
            this.ucExtratoDataPedido = new PedidoLojas.Net.UserControls.ucData();
            this.label26 = new System.Windows.Forms.Label();
            this.chkExtratoFilialOrigemParcTituloAPagar = new System.Windows.Forms.CheckBox();
            this.chkExtratoZerarContaContabilDebJurosTituloRec = new System.Windows.Forms.CheckBox();
            this.txtExtratoMultaTermoReconhecimentoDivida = new TextBox.Net.TextBoxEx();
            this.label25 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rdbExtratoContaContabilCaixa = new System.Windows.Forms.RadioButton();
            this.rdbExtratoContaContabilClientes = new System.Windows.Forms.RadioButton();
            this.chkExtratoTarifaCartaoDataVcto = new System.Windows.Forms.CheckBox();
            this.cmdSalvar = new Namtuk.MyCommandButtonNET();
            this.cmdLocalizar = new Namtuk.MyCommandButtonNET();
            this.cmdAnterior = new Namtuk.MyCommandButtonNET();
            this.cmdProximo = new Namtuk.MyCommandButtonNET();
            this.lblContadorBusca = new System.Windows.Forms.Label();
            this.tabControl1.SuspendLayout();
            this.tabPedido.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPedidoGeral.SuspendLayout();
            this.tabControlGeral.SuspendLayout();
            this.tabGeralConfig1.SuspendLayout();
            this.tabGeralConfig2.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.tabGeralConfig3.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabPedidoCC.SuspendLayout();
            this.tabPedidoImp.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabPedidoProduto.SuspendLayout();
            this.tabPedidoDev.SuspendLayout();
            this.tabControl4.SuspendLayout();
            this.tabDevConfig1.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.tabDevConfig2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.tabCliente.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.tabBoletim.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.tabExtrato.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmdFechar
            // 
            this.cmdFechar.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecThreeDimensional;
            this.cmdFechar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.cmdFechar.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.cmdFechar.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdFechar.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.cmdFechar.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdFechar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdFechar.BorderColor = System.Drawing.Color.Gray;
            this.cmdFechar.Depth = ((short)(2));
            this.cmdFechar.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecShadow;
            this.cmdFechar.DropDownPicture = null;
            this.cmdFechar.DropDownWidth = ((short)(18));
            this.cmdFechar.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdFechar.ForeColor = System.Drawing.Color.White;
            this.cmdFechar.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdFechar.ForeColorDown = System.Drawing.Color.White;
            this.cmdFechar.ForeColorFocus = System.Drawing.Color.White;
            this.cmdFechar.ForeColorOver = System.Drawing.Color.White;
            this.cmdFechar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdFechar.Image = null;
            this.cmdFechar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdFechar.ImageDisabled = null;
            this.cmdFechar.ImageDown = null;
            this.cmdFechar.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNormal;
            this.cmdFechar.ImageFocus = null;
            this.cmdFechar.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdFechar.ImageOver = null;
            this.cmdFechar.Location = new System.Drawing.Point(885, 584);
            this.cmdFechar.Name = "cmdFechar";
            this.cmdFechar.Size = new System.Drawing.Size(80, 31);
            this.cmdFechar.TabIndex = 12;
            this.cmdFechar.Text = "Fechar";
            this.cmdFechar.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNormal;
            this.cmdFechar.TextEffectSize = 2F;
            this.cmdFechar.TextFadeCycle = -1;
            this.cmdFechar.TextFadeSpeed = 10;
            this.cmdFechar.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdFechar.UseVisualStyleBackColor = false;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPedido);
            this.tabControl1.Controls.Add(this.tabCliente);
            this.tabControl1.Controls.Add(this.tabBoletim);
            this.tabControl1.Controls.Add(this.tabExtrato);
            this.tabControl1.Location = new System.Drawing.Point(2, 2);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(970, 580);
            this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl1.TabIndex = 23;
            // 
            // tabPedido
            // 
            this.tabPedido.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPedido.Controls.Add(this.tabControl2);
            this.tabPedido.Location = new System.Drawing.Point(4, 24);
            this.tabPedido.Name = "tabPedido";
            this.tabPedido.Padding = new System.Windows.Forms.Padding(3);
            this.tabPedido.Size = new System.Drawing.Size(962, 552);
            this.tabPedido.TabIndex = 0;
            this.tabPedido.Text = "Pedido";
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPedidoGeral);
            this.tabControl2.Controls.Add(this.tabPedidoCC);
            this.tabControl2.Controls.Add(this.tabPedidoImp);
            this.tabControl2.Controls.Add(this.tabPedidoProduto);
            this.tabControl2.Controls.Add(this.tabPedidoDev);
            this.tabControl2.Location = new System.Drawing.Point(2, 2);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(958, 548);
            this.tabControl2.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl2.TabIndex = 0;
            // 
            // tabPedidoGeral
            // 
            this.tabPedidoGeral.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPedidoGeral.Controls.Add(this.tabControlGeral);
            this.tabPedidoGeral.Location = new System.Drawing.Point(4, 24);
            this.tabPedidoGeral.Name = "tabPedidoGeral";
            this.tabPedidoGeral.Padding = new System.Windows.Forms.Padding(3);
            this.tabPedidoGeral.Size = new System.Drawing.Size(950, 520);
            this.tabPedidoGeral.TabIndex = 0;
            this.tabPedidoGeral.Text = "Geral";
            // 
            // tabControlGeral
            // 
            this.tabControlGeral.Controls.Add(this.tabGeralConfig1);
            this.tabControlGeral.Controls.Add(this.tabGeralConfig2);
            this.tabControlGeral.Controls.Add(this.tabGeralConfig3);
            this.tabControlGeral.Location = new System.Drawing.Point(2, 2);
            this.tabControlGeral.Name = "tabControlGeral";
            this.tabControlGeral.SelectedIndex = 0;
            this.tabControlGeral.Size = new System.Drawing.Size(946, 516);
            this.tabControlGeral.TabIndex = 10117;
            // 
            // tabGeralConfig1
            // 
            this.tabGeralConfig1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabGeralConfig1.Controls.Add(this.chkPedidoConfig1PedidosPendentes);
            this.tabGeralConfig1.Controls.Add(this.chkPedidoConfig1AnalisePedidosPendentes);
            this.tabGeralConfig1.Controls.Add(this.chkPedidoConfig1NaoImprCompItemNota);
            this.tabGeralConfig1.Controls.Add(this.chkPedidoConfig1GravarDataHoraEntregaObservaçãoTela);
            this.tabGeralConfig1.Controls.Add(this.chkPedidoConfig1MovimentarProdutoAdicional);
            this.tabGeralConfig1.Controls.Add(this.chkPedidoConfig1NovoModoPegaNumero);
            this.tabGeralConfig1.Controls.Add(this.chkPedidoConfig1PermitirInforValeCredValor);
            this.tabGeralConfig1.Controls.Add(this.chkPedidoConfig1TransportadoraObrigatorio);
            this.tabGeralConfig1.Controls.Add(this.chkPedidoConfig1SolicitarTransportadora);
            this.tabGeralConfig1.Controls.Add(this.chkPedidoConfig1PermitirCondPgtoCartaoPIX);
            this.tabGeralConfig1.Controls.Add(this.chkPedidoConfig1AlterarStatusPedidoFinaliz);
            this.tabGeralConfig1.Controls.Add(this.chkPedidoConfig1CriaObsSemInformDataHora);
            this.tabGeralConfig1.Controls.Add(this.chkPedidoConfig1SolicValorRecebTrocoImpCupom);
            this.tabGeralConfig1.Controls.Add(this.chkPedidoConfig1OperAcessaSomentePed);
            this.tabGeralConfig1.Controls.Add(this.chkPedidoConfig1NaoMostrarSubtrairValorDev);
            this.tabGeralConfig1.Controls.Add(this.chkPedidoConfig1NaoMostrarPedImpresspImpCup);
            this.tabGeralConfig1.Controls.Add(this.chkPedidoConfig1RelacPedNotaSaidaImpCup);
            this.tabGeralConfig1.Controls.Add(this.chkPedidoConfig1DataEntregaDiaSeguinte);
            this.tabGeralConfig1.Controls.Add(this.chkPedidoConfig1IniciarVendasCorpoPedido);
            this.tabGeralConfig1.Controls.Add(this.chkPedidoConfig1FinalizacaoPedidoCaixaCred);
            this.tabGeralConfig1.Controls.Add(this.chkPedidoConfig1NaoPermitirAlterarFormaPagVincCliente);
            this.tabGeralConfig1.Controls.Add(this.chkPedidoConfig1BloquearFreteMultiplasFormasPgto);
            this.tabGeralConfig1.Controls.Add(this.chkPedidoConfig1BloquearDescTotaisFinalizar);
            this.tabGeralConfig1.Controls.Add(this.chkPedidoConfig1SolicitarSenhaLiberarVendaLimiteCredExced);
            this.tabGeralConfig1.Controls.Add(this.chkPedidoConfig1PermitirAlterarCampoFilial);
            this.tabGeralConfig1.Controls.Add(this.chkPedidoConfig1SolicitarSenhaExclusao);
            this.tabGeralConfig1.Controls.Add(this.chkPedidoConfig1FiltrarInconsPedidosOper);
            this.tabGeralConfig1.Controls.Add(this.chkPedidoConfig1BloquearVendaPrazoClienteSemDoc);
            this.tabGeralConfig1.Controls.Add(this.chkPedidoConfig1UtilizarTelaRazãoSocialCliente);
            this.tabGeralConfig1.Controls.Add(this.chkPedidoConfig1SolicitarSenhaLiberarVenda);
            this.tabGeralConfig1.Controls.Add(this.chkPedidoConfig1NaoGravarPedidoFinalizado);
            this.tabGeralConfig1.Controls.Add(this.chkPedidoConfig1PermFormaPgtoCondOutrasOper);
            this.tabGeralConfig1.Controls.Add(this.chkPedidoConfig1NaoLimparPesquisa);
            this.tabGeralConfig1.Controls.Add(this.chkPedidoConfig1InfoObsEntrega);
            this.tabGeralConfig1.Controls.Add(this.chkPedidoConfig1BloquearAltTipoOperCOND);
            this.tabGeralConfig1.Controls.Add(this.chkPedidoConfig1MostrarUnidadesLista);
            this.tabGeralConfig1.Controls.Add(this.chkPedidoConfig1NaoUsarListaPreco);
            this.tabGeralConfig1.Controls.Add(this.chkPedidoConfig1PesquisarSomenteInício);
            this.tabGeralConfig1.Location = new System.Drawing.Point(4, 24);
            this.tabGeralConfig1.Name = "tabGeralConfig1";
            this.tabGeralConfig1.Padding = new System.Windows.Forms.Padding(3);
            this.tabGeralConfig1.Size = new System.Drawing.Size(938, 488);
            this.tabGeralConfig1.TabIndex = 0;
            this.tabGeralConfig1.Text = "Config. 1";
            // 
            // chkPedidoConfig1PedidosPendentes
            // 
            this.chkPedidoConfig1PedidosPendentes.AutoSize = true;
            this.chkPedidoConfig1PedidosPendentes.Location = new System.Drawing.Point(502, 360);
            this.chkPedidoConfig1PedidosPendentes.Name = "chkPedidoConfig1PedidosPendentes";
            this.chkPedidoConfig1PedidosPendentes.Size = new System.Drawing.Size(412, 19);
            this.chkPedidoConfig1PedidosPendentes.TabIndex = 10220;
            this.chkPedidoConfig1PedidosPendentes.Text = "Pedidos Pendentes (Usar Configuração dos Status do Estoque Disponivel)";
            this.chkPedidoConfig1PedidosPendentes.UseVisualStyleBackColor = true;
            // 
            // chkPedidoConfig1AnalisePedidosPendentes
            // 
            this.chkPedidoConfig1AnalisePedidosPendentes.AutoSize = true;
            this.chkPedidoConfig1AnalisePedidosPendentes.Location = new System.Drawing.Point(15, 410);
            this.chkPedidoConfig1AnalisePedidosPendentes.Name = "chkPedidoConfig1AnalisePedidosPendentes";
            this.chkPedidoConfig1AnalisePedidosPendentes.Size = new System.Drawing.Size(411, 19);
            this.chkPedidoConfig1AnalisePedidosPendentes.TabIndex = 10219;
            this.chkPedidoConfig1AnalisePedidosPendentes.Text = "Mostrar Somatório dos Pedidos ainda não faturados (Pedidos Pendentes)";
            this.chkPedidoConfig1AnalisePedidosPendentes.UseVisualStyleBackColor = true;
            // 
            // chkPedidoConfig1NaoImprCompItemNota
            // 
            this.chkPedidoConfig1NaoImprCompItemNota.AutoSize = true;
            this.chkPedidoConfig1NaoImprCompItemNota.Location = new System.Drawing.Point(15, 260);
            this.chkPedidoConfig1NaoImprCompItemNota.Name = "chkPedidoConfig1NaoImprCompItemNota";
            this.chkPedidoConfig1NaoImprCompItemNota.Size = new System.Drawing.Size(266, 19);
            this.chkPedidoConfig1NaoImprCompItemNota.TabIndex = 10217;
            this.chkPedidoConfig1NaoImprCompItemNota.Text = "Não Imprimir Complemento do Item na Nota";
            this.chkPedidoConfig1NaoImprCompItemNota.UseVisualStyleBackColor = true;
            // 
            // chkPedidoConfig1GravarDataHoraEntregaObservaçãoTela
            // 
            this.chkPedidoConfig1GravarDataHoraEntregaObservaçãoTela.AutoSize = true;
            this.chkPedidoConfig1GravarDataHoraEntregaObservaçãoTela.Location = new System.Drawing.Point(15, 135);
            this.chkPedidoConfig1GravarDataHoraEntregaObservaçãoTela.Name = "chkPedidoConfig1GravarDataHoraEntregaObservaçãoTela";
            this.chkPedidoConfig1GravarDataHoraEntregaObservaçãoTela.Size = new System.Drawing.Size(292, 19);
            this.chkPedidoConfig1GravarDataHoraEntregaObservaçãoTela.TabIndex = 10216;
            this.chkPedidoConfig1GravarDataHoraEntregaObservaçãoTela.Text = "Gravar Data, Hora e Entrega na Observação da Tela";
            this.chkPedidoConfig1GravarDataHoraEntregaObservaçãoTela.UseVisualStyleBackColor = true;
            // 
            // chkPedidoConfig1MovimentarProdutoAdicional
            // 
            this.chkPedidoConfig1MovimentarProdutoAdicional.AutoSize = true;
            this.chkPedidoConfig1MovimentarProdutoAdicional.Location = new System.Drawing.Point(502, 385);
            this.chkPedidoConfig1MovimentarProdutoAdicional.Name = "chkPedidoConfig1MovimentarProdutoAdicional";
            this.chkPedidoConfig1MovimentarProdutoAdicional.Size = new System.Drawing.Size(190, 19);
            this.chkPedidoConfig1MovimentarProdutoAdicional.TabIndex = 10215;
            this.chkPedidoConfig1MovimentarProdutoAdicional.Text = "Movimentar Produto Adicional";
            this.chkPedidoConfig1MovimentarProdutoAdicional.UseVisualStyleBackColor = true;
            // 
            // chkPedidoConfig1NovoModoPegaNumero
            // 
            this.chkPedidoConfig1NovoModoPegaNumero.AutoSize = true;
            this.chkPedidoConfig1NovoModoPegaNumero.Location = new System.Drawing.Point(502, 410);
            this.chkPedidoConfig1NovoModoPegaNumero.Name = "chkPedidoConfig1NovoModoPegaNumero";
            this.chkPedidoConfig1NovoModoPegaNumero.Size = new System.Drawing.Size(163, 19);
            this.chkPedidoConfig1NovoModoPegaNumero.TabIndex = 10214;
            this.chkPedidoConfig1NovoModoPegaNumero.Text = "Novo Modo PegaNumero";
            this.chkPedidoConfig1NovoModoPegaNumero.UseVisualStyleBackColor = true;
            // 
            // chkPedidoConfig1PermitirInforValeCredValor
            // 
            this.chkPedidoConfig1PermitirInforValeCredValor.AutoSize = true;
            this.chkPedidoConfig1PermitirInforValeCredValor.Location = new System.Drawing.Point(15, 459);
            this.chkPedidoConfig1PermitirInforValeCredValor.Name = "chkPedidoConfig1PermitirInforValeCredValor";
            this.chkPedidoConfig1PermitirInforValeCredValor.Size = new System.Drawing.Size(233, 19);
            this.chkPedidoConfig1PermitirInforValeCredValor.TabIndex = 10191;
            this.chkPedidoConfig1PermitirInforValeCredValor.Text = "Permitir Informar Vale Crédito por Valor";
            this.chkPedidoConfig1PermitirInforValeCredValor.UseVisualStyleBackColor = true;
            // 
            // chkPedidoConfig1TransportadoraObrigatorio
            // 
            this.chkPedidoConfig1TransportadoraObrigatorio.AutoSize = true;
            this.chkPedidoConfig1TransportadoraObrigatorio.Location = new System.Drawing.Point(502, 459);
            this.chkPedidoConfig1TransportadoraObrigatorio.Name = "chkPedidoConfig1TransportadoraObrigatorio";
            this.chkPedidoConfig1TransportadoraObrigatorio.Size = new System.Drawing.Size(170, 19);
            this.chkPedidoConfig1TransportadoraObrigatorio.TabIndex = 10190;
            this.chkPedidoConfig1TransportadoraObrigatorio.Text = "Transportadora Obrigatório";
            this.chkPedidoConfig1TransportadoraObrigatorio.UseVisualStyleBackColor = true;
            // 
            // chkPedidoConfig1SolicitarTransportadora
            // 
            this.chkPedidoConfig1SolicitarTransportadora.AutoSize = true;
            this.chkPedidoConfig1SolicitarTransportadora.Location = new System.Drawing.Point(502, 435);
            this.chkPedidoConfig1SolicitarTransportadora.Name = "chkPedidoConfig1SolicitarTransportadora";
            this.chkPedidoConfig1SolicitarTransportadora.Size = new System.Drawing.Size(154, 19);
            this.chkPedidoConfig1SolicitarTransportadora.TabIndex = 10173;
            this.chkPedidoConfig1SolicitarTransportadora.Text = "Solicitar Transportadora ";
            this.chkPedidoConfig1SolicitarTransportadora.UseVisualStyleBackColor = true;
            // 
            // chkPedidoConfig1PermitirCondPgtoCartaoPIX
            // 
            this.chkPedidoConfig1PermitirCondPgtoCartaoPIX.AutoSize = true;
            this.chkPedidoConfig1PermitirCondPgtoCartaoPIX.Location = new System.Drawing.Point(502, 335);
            this.chkPedidoConfig1PermitirCondPgtoCartaoPIX.Name = "chkPedidoConfig1PermitirCondPgtoCartaoPIX";
            this.chkPedidoConfig1PermitirCondPgtoCartaoPIX.Size = new System.Drawing.Size(392, 19);
            this.chkPedidoConfig1PermitirCondPgtoCartaoPIX.TabIndex = 10169;
            this.chkPedidoConfig1PermitirCondPgtoCartaoPIX.Text = "Permitir alterar Condição Pgto em pedidos com Condição Cartão/PIX";
            this.chkPedidoConfig1PermitirCondPgtoCartaoPIX.UseVisualStyleBackColor = true;
            // 
            // chkPedidoConfig1AlterarStatusPedidoFinaliz
            // 
            this.chkPedidoConfig1AlterarStatusPedidoFinaliz.AutoSize = true;
            this.chkPedidoConfig1AlterarStatusPedidoFinaliz.Location = new System.Drawing.Point(502, 310);
            this.chkPedidoConfig1AlterarStatusPedidoFinaliz.Name = "chkPedidoConfig1AlterarStatusPedidoFinaliz";
            this.chkPedidoConfig1AlterarStatusPedidoFinaliz.Size = new System.Drawing.Size(299, 19);
            this.chkPedidoConfig1AlterarStatusPedidoFinaliz.TabIndex = 10168;
            this.chkPedidoConfig1AlterarStatusPedidoFinaliz.Text = "Só alterar Status quando Pedido já estiver Finalizado";
            this.chkPedidoConfig1AlterarStatusPedidoFinaliz.UseVisualStyleBackColor = true;
            // 
            // chkPedidoConfig1CriaObsSemInformDataHora
            // 
            this.chkPedidoConfig1CriaObsSemInformDataHora.AutoSize = true;
            this.chkPedidoConfig1CriaObsSemInformDataHora.Location = new System.Drawing.Point(502, 285);
            this.chkPedidoConfig1CriaObsSemInformDataHora.Name = "chkPedidoConfig1CriaObsSemInformDataHora";
            this.chkPedidoConfig1CriaObsSemInformDataHora.Size = new System.Drawing.Size(411, 19);
            this.chkPedidoConfig1CriaObsSemInformDataHora.TabIndex = 10167;
            this.chkPedidoConfig1CriaObsSemInformDataHora.Text = "Criar observação mesmo não informando Data/Hora de Entrega/Retirada";
            this.chkPedidoConfig1CriaObsSemInformDataHora.UseVisualStyleBackColor = true;
            // 
            // chkPedidoConfig1SolicValorRecebTrocoImpCupom
            // 
            this.chkPedidoConfig1SolicValorRecebTrocoImpCupom.AutoSize = true;
            this.chkPedidoConfig1SolicValorRecebTrocoImpCupom.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.chkPedidoConfig1SolicValorRecebTrocoImpCupom.Location = new System.Drawing.Point(502, 260);
            this.chkPedidoConfig1SolicValorRecebTrocoImpCupom.Name = "chkPedidoConfig1SolicValorRecebTrocoImpCupom";
            this.chkPedidoConfig1SolicValorRecebTrocoImpCupom.Size = new System.Drawing.Size(323, 19);
            this.chkPedidoConfig1SolicValorRecebTrocoImpCupom.TabIndex = 10166;
            this.chkPedidoConfig1SolicValorRecebTrocoImpCupom.Text = "Solicitar Valor Recebido / Troco na Impressão do Cupom";
            this.chkPedidoConfig1SolicValorRecebTrocoImpCupom.UseVisualStyleBackColor = false;
            // 
            // chkPedidoConfig1OperAcessaSomentePed
            // 
            this.chkPedidoConfig1OperAcessaSomentePed.AutoSize = true;
            this.chkPedidoConfig1OperAcessaSomentePed.Location = new System.Drawing.Point(502, 235);
            this.chkPedidoConfig1OperAcessaSomentePed.Name = "chkPedidoConfig1OperAcessaSomentePed";
            this.chkPedidoConfig1OperAcessaSomentePed.Size = new System.Drawing.Size(373, 19);
            this.chkPedidoConfig1OperAcessaSomentePed.TabIndex = 10165;
            this.chkPedidoConfig1OperAcessaSomentePed.Text = "Operador Acessa Somente seus Pedidos (exceto Caixa/Crediarista)";
            this.chkPedidoConfig1OperAcessaSomentePed.UseVisualStyleBackColor = true;
            // 
            // chkPedidoConfig1NaoMostrarSubtrairValorDev
            // 
            this.chkPedidoConfig1NaoMostrarSubtrairValorDev.AutoSize = true;
            this.chkPedidoConfig1NaoMostrarSubtrairValorDev.Location = new System.Drawing.Point(502, 210);
            this.chkPedidoConfig1NaoMostrarSubtrairValorDev.Name = "chkPedidoConfig1NaoMostrarSubtrairValorDev";
            this.chkPedidoConfig1NaoMostrarSubtrairValorDev.Size = new System.Drawing.Size(242, 19);
            this.chkPedidoConfig1NaoMostrarSubtrairValorDev.TabIndex = 10164;
            this.chkPedidoConfig1NaoMostrarSubtrairValorDev.Text = "Não Mostrar/Subtrair Valor de Devolução";
            this.chkPedidoConfig1NaoMostrarSubtrairValorDev.UseVisualStyleBackColor = true;
            // 
            // chkPedidoConfig1NaoMostrarPedImpresspImpCup
            // 
            this.chkPedidoConfig1NaoMostrarPedImpresspImpCup.AutoSize = true;
            this.chkPedidoConfig1NaoMostrarPedImpresspImpCup.Location = new System.Drawing.Point(502, 185);
            this.chkPedidoConfig1NaoMostrarPedImpresspImpCup.Name = "chkPedidoConfig1NaoMostrarPedImpresspImpCup";
            this.chkPedidoConfig1NaoMostrarPedImpresspImpCup.Size = new System.Drawing.Size(355, 19);
            this.chkPedidoConfig1NaoMostrarPedImpresspImpCup.TabIndex = 10163;
            this.chkPedidoConfig1NaoMostrarPedImpresspImpCup.Text = "Não Mostrar Pedido Impresso na Tela Impressão Cupons/Nota";
            this.chkPedidoConfig1NaoMostrarPedImpresspImpCup.UseVisualStyleBackColor = true;
            // 
            // chkPedidoConfig1RelacPedNotaSaidaImpCup
            // 
            this.chkPedidoConfig1RelacPedNotaSaidaImpCup.AutoSize = true;
            this.chkPedidoConfig1RelacPedNotaSaidaImpCup.Location = new System.Drawing.Point(502, 160);
            this.chkPedidoConfig1RelacPedNotaSaidaImpCup.Name = "chkPedidoConfig1RelacPedNotaSaidaImpCup";
            this.chkPedidoConfig1RelacPedNotaSaidaImpCup.Size = new System.Drawing.Size(392, 19);
            this.chkPedidoConfig1RelacPedNotaSaidaImpCup.TabIndex = 10162;
            this.chkPedidoConfig1RelacPedNotaSaidaImpCup.Text = "Relacionar Pedidos do Nota de Saida na Tela de Impressão de Cupons";
            this.chkPedidoConfig1RelacPedNotaSaidaImpCup.UseVisualStyleBackColor = true;
            // 
            // chkPedidoConfig1DataEntregaDiaSeguinte
            // 
            this.chkPedidoConfig1DataEntregaDiaSeguinte.AutoSize = true;
            this.chkPedidoConfig1DataEntregaDiaSeguinte.Location = new System.Drawing.Point(502, 35);
            this.chkPedidoConfig1DataEntregaDiaSeguinte.Name = "chkPedidoConfig1DataEntregaDiaSeguinte";
            this.chkPedidoConfig1DataEntregaDiaSeguinte.Size = new System.Drawing.Size(268, 19);
            this.chkPedidoConfig1DataEntregaDiaSeguinte.TabIndex = 10161;
            this.chkPedidoConfig1DataEntregaDiaSeguinte.Text = "Bloquear DATAS DE ENTREGA no Dia Seguinte";
            this.chkPedidoConfig1DataEntregaDiaSeguinte.UseVisualStyleBackColor = true;
            // 
            // chkPedidoConfig1IniciarVendasCorpoPedido
            // 
            this.chkPedidoConfig1IniciarVendasCorpoPedido.AutoSize = true;
            this.chkPedidoConfig1IniciarVendasCorpoPedido.Location = new System.Drawing.Point(15, 10);
            this.chkPedidoConfig1IniciarVendasCorpoPedido.Name = "chkPedidoConfig1IniciarVendasCorpoPedido";
            this.chkPedidoConfig1IniciarVendasCorpoPedido.Size = new System.Drawing.Size(217, 19);
            this.chkPedidoConfig1IniciarVendasCorpoPedido.TabIndex = 10158;
            this.chkPedidoConfig1IniciarVendasCorpoPedido.Text = "Iniciar Vendas pelo Corpo do Pedido";
            this.chkPedidoConfig1IniciarVendasCorpoPedido.UseVisualStyleBackColor = true;
            // 
            // chkPedidoConfig1FinalizacaoPedidoCaixaCred
            // 
            this.chkPedidoConfig1FinalizacaoPedidoCaixaCred.AutoSize = true;
            this.chkPedidoConfig1FinalizacaoPedidoCaixaCred.Location = new System.Drawing.Point(502, 10);
            this.chkPedidoConfig1FinalizacaoPedidoCaixaCred.Name = "chkPedidoConfig1FinalizacaoPedidoCaixaCred";
            this.chkPedidoConfig1FinalizacaoPedidoCaixaCred.Size = new System.Drawing.Size(325, 19);
            this.chkPedidoConfig1FinalizacaoPedidoCaixaCred.TabIndex = 10139;
            this.chkPedidoConfig1FinalizacaoPedidoCaixaCred.Text = "FINALIZAÇÃO do Pedido somente pelo Caixa/Crediarista";
            this.chkPedidoConfig1FinalizacaoPedidoCaixaCred.UseVisualStyleBackColor = true;
            // 
            // chkPedidoConfig1NaoPermitirAlterarFormaPagVincCliente
            // 
            this.chkPedidoConfig1NaoPermitirAlterarFormaPagVincCliente.AutoSize = true;
            this.chkPedidoConfig1NaoPermitirAlterarFormaPagVincCliente.Location = new System.Drawing.Point(502, 60);
            this.chkPedidoConfig1NaoPermitirAlterarFormaPagVincCliente.Name = "chkPedidoConfig1NaoPermitirAlterarFormaPagVincCliente";
            this.chkPedidoConfig1NaoPermitirAlterarFormaPagVincCliente.Size = new System.Drawing.Size(368, 19);
            this.chkPedidoConfig1NaoPermitirAlterarFormaPagVincCliente.TabIndex = 10138;
            this.chkPedidoConfig1NaoPermitirAlterarFormaPagVincCliente.Text = "Não Permitir Alterar a Forma de Pagamento Vinculada ao Cliente";
            this.chkPedidoConfig1NaoPermitirAlterarFormaPagVincCliente.UseVisualStyleBackColor = true;
            // 
            // chkPedidoConfig1BloquearFreteMultiplasFormasPgto
            // 
            this.chkPedidoConfig1BloquearFreteMultiplasFormasPgto.AutoSize = true;
            this.chkPedidoConfig1BloquearFreteMultiplasFormasPgto.Location = new System.Drawing.Point(502, 85);
            this.chkPedidoConfig1BloquearFreteMultiplasFormasPgto.Name = "chkPedidoConfig1BloquearFreteMultiplasFormasPgto";
            this.chkPedidoConfig1BloquearFreteMultiplasFormasPgto.Size = new System.Drawing.Size(261, 19);
            this.chkPedidoConfig1BloquearFreteMultiplasFormasPgto.TabIndex = 10137;
            this.chkPedidoConfig1BloquearFreteMultiplasFormasPgto.Text = "Bloquear Frete nas Múltiplas Formas de Pgto";
            this.chkPedidoConfig1BloquearFreteMultiplasFormasPgto.UseVisualStyleBackColor = true;
            // 
            // chkPedidoConfig1BloquearDescTotaisFinalizar
            // 
            this.chkPedidoConfig1BloquearDescTotaisFinalizar.AutoSize = true;
            this.chkPedidoConfig1BloquearDescTotaisFinalizar.Location = new System.Drawing.Point(502, 110);
            this.chkPedidoConfig1BloquearDescTotaisFinalizar.Name = "chkPedidoConfig1BloquearDescTotaisFinalizar";
            this.chkPedidoConfig1BloquearDescTotaisFinalizar.Size = new System.Drawing.Size(245, 19);
            this.chkPedidoConfig1BloquearDescTotaisFinalizar.TabIndex = 10136;
            this.chkPedidoConfig1BloquearDescTotaisFinalizar.Text = "Bloquear Desconto nos Totais do Finalizar";
            this.chkPedidoConfig1BloquearDescTotaisFinalizar.UseVisualStyleBackColor = true;
            // 
            // chkPedidoConfig1SolicitarSenhaLiberarVendaLimiteCredExced
            // 
            this.chkPedidoConfig1SolicitarSenhaLiberarVendaLimiteCredExced.AutoSize = true;
            this.chkPedidoConfig1SolicitarSenhaLiberarVendaLimiteCredExced.Location = new System.Drawing.Point(15, 435);
            this.chkPedidoConfig1SolicitarSenhaLiberarVendaLimiteCredExced.Name = "chkPedidoConfig1SolicitarSenhaLiberarVendaLimiteCredExced";
            this.chkPedidoConfig1SolicitarSenhaLiberarVendaLimiteCredExced.Size = new System.Drawing.Size(416, 19);
            this.chkPedidoConfig1SolicitarSenhaLiberarVendaLimiteCredExced.TabIndex = 10135;
            this.chkPedidoConfig1SolicitarSenhaLiberarVendaLimiteCredExced.Text = "Solicitar Senha para LIBERAR A VENDA quando Limite de Crédito Excedido";
            this.chkPedidoConfig1SolicitarSenhaLiberarVendaLimiteCredExced.UseVisualStyleBackColor = true;
            // 
            // chkPedidoConfig1PermitirAlterarCampoFilial
            // 
            this.chkPedidoConfig1PermitirAlterarCampoFilial.AutoSize = true;
            this.chkPedidoConfig1PermitirAlterarCampoFilial.Location = new System.Drawing.Point(15, 385);
            this.chkPedidoConfig1PermitirAlterarCampoFilial.Name = "chkPedidoConfig1PermitirAlterarCampoFilial";
            this.chkPedidoConfig1PermitirAlterarCampoFilial.Size = new System.Drawing.Size(175, 19);
            this.chkPedidoConfig1PermitirAlterarCampoFilial.TabIndex = 10133;
            this.chkPedidoConfig1PermitirAlterarCampoFilial.Text = "Permitir Alterar Campo Filial";
            this.chkPedidoConfig1PermitirAlterarCampoFilial.UseVisualStyleBackColor = true;
            // 
            // chkPedidoConfig1SolicitarSenhaExclusao
            // 
            this.chkPedidoConfig1SolicitarSenhaExclusao.AutoSize = true;
            this.chkPedidoConfig1SolicitarSenhaExclusao.Location = new System.Drawing.Point(15, 360);
            this.chkPedidoConfig1SolicitarSenhaExclusao.Name = "chkPedidoConfig1SolicitarSenhaExclusao";
            this.chkPedidoConfig1SolicitarSenhaExclusao.Size = new System.Drawing.Size(177, 19);
            this.chkPedidoConfig1SolicitarSenhaExclusao.TabIndex = 10132;
            this.chkPedidoConfig1SolicitarSenhaExclusao.Text = "Solicitar Senha para Exclusão";
            this.chkPedidoConfig1SolicitarSenhaExclusao.UseVisualStyleBackColor = true;
            // 
            // chkPedidoConfig1FiltrarInconsPedidosOper
            // 
            this.chkPedidoConfig1FiltrarInconsPedidosOper.AutoSize = true;
            this.chkPedidoConfig1FiltrarInconsPedidosOper.Location = new System.Drawing.Point(15, 335);
            this.chkPedidoConfig1FiltrarInconsPedidosOper.Name = "chkPedidoConfig1FiltrarInconsPedidosOper";
            this.chkPedidoConfig1FiltrarInconsPedidosOper.Size = new System.Drawing.Size(274, 19);
            this.chkPedidoConfig1FiltrarInconsPedidosOper.TabIndex = 10130;
            this.chkPedidoConfig1FiltrarInconsPedidosOper.Text = "Filtrar Inconsistências de Pedidos por Operador";
            this.chkPedidoConfig1FiltrarInconsPedidosOper.UseVisualStyleBackColor = true;
            // 
            // chkPedidoConfig1BloquearVendaPrazoClienteSemDoc
            // 
            this.chkPedidoConfig1BloquearVendaPrazoClienteSemDoc.AutoSize = true;
            this.chkPedidoConfig1BloquearVendaPrazoClienteSemDoc.Location = new System.Drawing.Point(15, 310);
            this.chkPedidoConfig1BloquearVendaPrazoClienteSemDoc.Name = "chkPedidoConfig1BloquearVendaPrazoClienteSemDoc";
            this.chkPedidoConfig1BloquearVendaPrazoClienteSemDoc.Size = new System.Drawing.Size(298, 19);
            this.chkPedidoConfig1BloquearVendaPrazoClienteSemDoc.TabIndex = 10129;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
            InitializeComponentPart7();
            InitializeComponentPart8();
        }
        
        #endregion
    }
}
