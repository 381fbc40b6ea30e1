/*
 * Holds the program's settings read from the key/value table GERAL..ConfigRelatorio, with one
 * object per configuration tab. Five static fields each hold one instance of a nested settings
 * class. Static field initializers create those instances, so they exist before any code reads
 * them. Every setting is a string auto-property that stays null until a loader assigns it.
 * BuscarConfiguracoesDEVOLUCAO builds one SELECT for a fixed list of keys and runs it once through
 * Recordset.OpenService. It then fills glDevolucaoConfig one property at a time through
 * RetornarDado, passing the same recordset each time, so a reader of these values has to run after
 * that loader.
 */
using CentralCompumateCS.net;

namespace PedidoLojas.Net
{
    /// <summary>
    /// Objetos de configuração lidos de GERAL..ConfigRelatorio pelos BuscarConfiguracoes*.
    /// Cada propriedade guarda, como texto, o que RetornarDado devolve para a sua chave;
    /// enquanto o método da aba não roda, vale null.
    /// </summary>
    public static partial class Funcoes
    {
        #region Objetos
        /// <summary>
        /// These fields are public, static and not readonly. One instance per tab is shared by the
        /// whole program, and any code may replace it or change its properties, so a read returns
        /// whatever the last loader or writer left. The initializer gives a non-null object, so an
        /// access such as glGERALConfig.ChequesCliente does not throw before loading; it just
        /// yields null.
        /// </summary>
        public static ConfiguracoesGERAL glGERALConfig = new ConfiguracoesGERAL();
        public static ConfiguracoesPedidoLojas glPedidoLojasConfig = new ConfiguracoesPedidoLojas();
        public static ConfiguracoesVendaRapida glVendaRapidaConfig = new ConfiguracoesVendaRapida();
        public static ConfiguracoesNotaSaida glNotaSaidaConfig = new ConfiguracoesNotaSaida();
        /// <summary>
        /// This is the only object this file fills. BuscarConfiguracoesDEVOLUCAO assigns all ten of
        /// its properties on each call instead of creating a new instance, so code holding a
        /// reference to it sees the new values.
        /// </summary>
        public static ConfiguracoesDevolucao glDevolucaoConfig = new ConfiguracoesDevolucao();
        #endregion

        #region Classes
        /// <summary>
        /// Valores (Dado de GERAL..ConfigRelatorio) da Aba Geral: BuscarConfiguracoesGERAL (Funcoes.ConfiguracoesGERAL.cs).
        /// </summary>
        public class ConfiguracoesGERAL
        {
            /// <summary>
            /// Every member is a string auto-property, so the class does no parsing and sets no
            /// defaults. Flags, counts of days, codes and free text all arrive as the text
            /// RetornarDado returns, and a property that was never assigned is null.
            /// </summary>
            public string AnaliseCreditoClienteMostrarPedidosPendentes { get; set; }
            public string BloquearAlteracaoDocumento { get; set; }
            public string BoletimCaixaImpressaoComprovante { get; set; }
            public string BoletimCaixaMostrarDataAlt { get; set; }
            public string CamposObrigatorioIgnorarOperadores_Cliente { get; set; }
            public string ChequesCliente { get; set; }
            public string ClienteCEPPadrao { get; set; }
            public string ClienteCodigoGrupo { get; set; }
            public string ClienteINCLUSAOCLIENTEFILIAL { get; set; }
            public string ClienteNaoProtestarPadraoClienteNovo { get; set; }
            public string ClienteObrigaEmailCliente { get; set; }
            public string ClienteObrigaEmailFornecedor { get; set; }
            public string ClientePROXIMOCLIENTE { get; set; }
            public string ClientePadraoCondPgto { get; set; }
            public string ClientePadraoLimite { get; set; }
            public string ClienteSimplificadoNaoAbrirTelaFone { get; set; }
            public string ClienteSugerirClassificacaoIcms { get; set; }
            public string ClienteSugerirDoc { get; set; }
            public string ClientechkAtualizarRevisaoCadastro { get; set; }
            public string CodTipoESCupomFiscal { get; set; }
            public string CodTipoESCupomFiscalAlt { get; set; }
            public string CondPgtoDevolucao { get; set; }
            public string CondPgtoEntrada { get; set; }
            public string CondPgtoFreteAVista { get; set; }
            public string CondPgtoFreteFarmPopular { get; set; }
            public string CondPgtoValeCredito { get; set; }
            public string CondicaoPgtoPedidoGeradoPorEntregaFutura { get; set; }
            public string ConsiderarPedidoBaixaEstoque { get; set; }
            public string DescontoItemUtilizarDescAcre { get; set; }
            /// <summary>
            /// Names in this group start with the same "DevolucaoPedido" prefix that
            /// BuscarConfiguracoesDEVOLUCAO puts before its keys.
            /// DevolucaoPedidochkGerarDevolucaoSobreItensComDesconto even spells out the key that
            /// fills glDevolucaoConfig.chkGerarDevolucaoSobreItensComDesconto. That loader assigns
            /// only the glDevolucaoConfig property, so these are separate slots and setting one
            /// leaves the other as it was.
            /// </summary>
            public string DevolucaoPedidoCFOPVendaCondicional { get; set; }
            public string DevolucaoPedidoCodigoTexto { get; set; }
            public string DevolucaoPedidoCondPgtoNAOValeCredito { get; set; }
            public string DevolucaoPedidoConsiderarCondCartao { get; set; }
            public string DevolucaoPedidoGerarBloquearCFOPFinalidade { get; set; }
            public string DevolucaoPedidoImprimirCreditoDevolucao { get; set; }
            public string DevolucaoPedidoNaoGerarDevolucaoAcrescimo { get; set; }
            public string DevolucaoPedidoNaoGerarDevolucaoFrete { get; set; }
            public string DevolucaoPedidoNaoGerarDevolucaoOutros { get; set; }
            public string DevolucaoPedidoNaoGerarDevolucaoSeguro { get; set; }
            public string DevolucaoPedidoNaoGerarValeCredito { get; set; }
            public string DevolucaoPedidoOpcaoFinanceiro { get; set; }
            public string DevolucaoPedidoTipoCondicional { get; set; }
            public string DevolucaoPedidoTipoContasContratoObra { get; set; }
            public string DevolucaoPedidoTipoContasContratoObraDevolucao { get; set; }
            public string DevolucaoPedidoTipoDevolucaoDinheiro { get; set; }
            public string DevolucaoPedidoTipoDevolucaoEstorno { get; set; }
            public string DevolucaoPedidoTipoRetornoCondicional { get; set; }
            public string DevolucaoPedidoTipoVendaCondicional { get; set; }
            public string DevolucaoPedidochkBaixarTitulo { get; set; }
            public string DevolucaoPedidochkGerarDevolucaoSobreItensComDesconto { get; set; }
            public string DevolucaoPedidochkGerarDevolucaoSobreValorTituloSemDesconto { get; set; }
            public string DevolucaoPedidotxtCFOPCondPadrao { get; set; }
            public string DevolucaoPedidotxtStatusConferir { get; set; }
            public string DevolucaoValeCreditoSomenteValorPago { get; set; }
            public string EmpresaControlePorSerieProduto { get; set; }
            public string EmpresaIncluirProdutoSemLote { get; set; }
            public string EmpresaObrigatorioInformarLote { get; set; }
            public string ExtratoClienteChkTelaTroco { get; set; }
            public string ExtratoClienteCmbJurosMulta { get; set; }
            public string ExtratoClienteDataInicial { get; set; }
            public string ExtratoClienteImprimirAutorizados { get; set; }
            public string ExtratoClienteImprimirSaldoRecibo { get; set; }
            public string ExtratoClienteLimparOutrosFiltros { get; set; }
            public string ExtratoClienteNaoBuscarDataInicialConformePrimeiroTituloEmAberto { get; set; }
            public string ExtratoClientePadraoTrocoJuro { get; set; }
            public string ExtratoClientePermiteAcrescimoDesconto { get; set; }
            public string ExtratoClienteRazaoSocialNaTela { get; set; }
            public string ExtratoClienteSolicitarFilialOrigem { get; set; }
            public string ExtratoClienteSugerirFilialLiquidacao { get; set; }
            public string ExtratoClienteTarifaCartaoLiquidacao { get; set; }
            public string ExtratoClienteVerProduto { get; set; }
            public string ExtratoClientechkJuntarComprovanteNaoFiscalConformeDataPgto { get; set; }
            public string FiliaisLimiteCredito { get; set; }
            public string FinalizarVendaNAOSugerirValeCreditoDisponivel { get; set; }
            public string FinalizarVendaNAOSugerirValeCreditoOrigemGeraNotaCupom { get; set; }
            public string FrenteMercadoDiasFechamentoFatura { get; set; }
            public string GravarDataHoraEntregaNaOBS { get; set; }
            public string HabilitadoCartaoVinculoTEFTransacao { get; set; }
            public string ImpCupomTodosECFs { get; set; }
            public string LiquidacaoCHKCmbJurosMulta { get; set; }
            public string LiquidacaoCmbJurosMulta { get; set; }
            public string LiquidacaoJuroDescontoCTB { get; set; }
            public string LiquidacaoMultiplaDeTitulos { get; set; }
            public string LiquidacaochkNaoSugerirIntegracao { get; set; }
            public string LiquidacaochkNaoSugerirPgto { get; set; }
            public string LiquidacaochkZeraContaJuroRec { get; set; }
            public string LiquidarBoletoInformadoSemRetorno { get; set; }
            public string ListaPesquisaConfig { get; set; }
            public string NFEImpressaoGNRENaoImprimeJuntoComANota { get; set; }
            public string NaoConsiderarComoDescontoLiquidacaoBoletoParcial { get; set; }
            public string NaoGravarPortadorDuplicataNoPagamento { get; set; }
            public string NotaSaidaIgnorarComplItemNaNota { get; set; }
            public string NotaSaidaNovoModoPegaNumero { get; set; }
            public string NotaSaidaNovoStatusComDados { get; set; }
            public string NotaSaidaPermitirDescontoNovoComDados { get; set; }
            public string OperadorGeralModoAutorizarDesconto { get; set; }
            public string PedidosPendentesStatusEstoqueDisponivel { get; set; }
            public string PermitirInformarValeCreditoPorValor { get; set; }
            public string PermitirRenogiciacaoNotasPedidos { get; set; }
            public string ProdutoConfigStatus { get; set; }
            public string ReconhecimentoDividaMulta { get; set; }
            public string RetornoBoletoNaoDarMensagemLiquidacaoMenor { get; set; }
            public string SocioProximoClienteSTRVA { get; set; }
            public string StatusPedidoSomenteStatusPossiveis { get; set; }
            public string TerminalPDVComprovantePresenteTexto { get; set; }
            public string TerminalPDVImprimirCabecalhoRodapeComprovanteTEF { get; set; }
            public string TerminalPDVImprimirCupomOperacoesTEF { get; set; }
            public string TerminalPDVImprimirNFCeOutrasFiliais { get; set; }
            public string TerminalPDVLayoutImpressaoNFe { get; set; }
            public string TerminalPDVLimiteDeCredito { get; set; }
            public string TerminalPDVPerguntarSeUsaComPIX { get; set; }
            public string TerminalPDVProdutoPgtoTitulo { get; set; }
            public string TerminalPDVProdutoRecargaCelular { get; set; }
            public string TerminalPDVQuestionarImprimirViaClienteTEF { get; set; }
            public string TerminalPDVTEFImprimirViaEstabelecimento { get; set; }
            public string TerminalPDVTEFNaoImprimirCupomAoSelecionarNao { get; set; }
            public string TerminalPDVUnicoComprovanteParcelasLiquidadas { get; set; }
            public string TipoBaixaValeCredito { get; set; }
            public string TipoCupomFiscalCancelado { get; set; }
            public string TipoJuroAberto { get; set; }
            public string TipoPgtoDinheiro { get; set; }
            public string TituloPortadorObrigatorioNoPgto { get; set; }
            public string TitulochkFilialOrigemTitulo { get; set; }
            public string TransportadoraObrigatorio { get; set; }
            public string ValeCreditoBloquearValeOutraFilial { get; set; }
            public string ValeCreditoConfiguraModoImpressao { get; set; }
            public string ValeCreditoDiasValidade { get; set; }
            public string ValeCreditoImprimirObservacao { get; set; }
            public string ValeCreditoModoVctoNovoVale { get; set; }
            public string ValeCreditoTextoImprimir { get; set; }
            public string ValeCreditoTextoImprimirPresente { get; set; }
        }

        /// <summary>
        /// Valores (Dado de GERAL..ConfigRelatorio) da Aba PedidoLojas: BuscarConfiguracoesPedidoLojas (Funcoes.cs).
        /// </summary>
        public class ConfiguracoesPedidoLojas
        {
            /// <summary>
            /// Same shape as ConfiguracoesGERAL: string auto-properties that are null until loaded.
            /// The names are kept in ordinal order, where names starting with a capital sort before
            /// those starting with lowercase, such as chkCriaObsSemInformarDataHora at the end. A
            /// new property is placed by that same order.
            /// </summary>
            public string AlteraCondicaoCartaoPIX { get; set; }
            public string AlteraStatusPedidoFinalizado { get; set; }
            public string AtualizarLista { get; set; }
            public string BloquearAPrazoSemDocumento { get; set; }
            public string BloquearComTituloVencido { get; set; }
            public string BloquearFreteMaisFormas { get; set; }
            public string BloquearVendaCadastro { get; set; }
            public string BloquearVendaClienteDesatualizado { get; set; }
            public string BloquearVendaQtdeDias { get; set; }
            public string BloqueiaDescontoFinalizar { get; set; }
            public string ChequesFocoValor { get; set; }
            public string ChequesObrigatorioEmitente { get; set; }
            public string ChequesValorLimiteCPF { get; set; }
            public string ChequesValorMaximoCheque { get; set; }
            public string CondicaoParaBloquearVenda { get; set; }
            public string CustoProdutoTelaItens { get; set; }
            public string DataEntregaDiaSeguinte { get; set; }
            public string DesmembrarBloquearComNota { get; set; }
            public string DesmembrarBloquearRemoverQtd { get; set; }
            public string DesmembrarNotaNAOFreteOutrosSeguro { get; set; }
            public string DesmembrarNovoStatusPedidoDesmTotal { get; set; }
            public string DesmembrarRemover { get; set; }
            public string DesmembrarSugerirCFOP { get; set; }
            public string DesmembrarVincularBloquear { get; set; }
            public string ExigirFinalizarPedidoVenda { get; set; }
            public string FiltrarInconsistenciasPedido { get; set; }
            public string FinalizacaoPeloCaixa { get; set; }
            public string GravaTituloPedidoLojas { get; set; }
            public string GruposExigemNFe { get; set; }
            public string ImpCupomMostrarPedidoDiasAtras { get; set; }
            public string ImpressaoCupomFilial { get; set; }
            public string ImpressaoTermoCompromisso { get; set; }
            public string ImprimirAssociado { get; set; }
            public string ImprimirDataUltimaParcelaNotaPromissoria { get; set; }
            public string ImprimirFreteNOCUPOM { get; set; }
            public string ImprimirNotaPromissoria { get; set; }
            public string ImprimirObsFormaPgto { get; set; }
            public string ImprimirPalavraOrcamentoNoPedido { get; set; }
            public string ImprimirRazaoSocial { get; set; }
            public string ImprimirSemDescontoGrupoCliente { get; set; }
            public string IniciarVendaCorpoPedido { get; set; }
            public string LimitarDescontoPedidoLojas { get; set; }
            public string LinhaEmBrancoEntreProdutos { get; set; }
            public string MostrarJanelaVERMELHAEmAberto { get; set; }
            public string NAOMostrarSubstrairDevolucao { get; set; }
            public string NaoAlteraFormaPgto { get; set; }
            public string NaoDeixarEmitirCupomEstoqueNegativo { get; set; }
            public string NaoMostrarPedidoImpressoNoImpCupom { get; set; }
            public string OcultaDesconto { get; set; }
            public string OperadorAcessaSomenteSeusPedidos { get; set; }
            public string OutraFilial { get; set; }
            public string OutraFilialImpCupom { get; set; }
            public string ParcelamentoAutomatico { get; set; }
            public string ParcelamentoEspacoEntreLinhas { get; set; }
            public string PerguntarSeQuerImprimirParcelamento { get; set; }
            public string PerguntarSeQuerImprimirPromissoria { get; set; }
            public string PermiteAlterarFilialPedidoLojas { get; set; }
            public string PermitirDigitacaoChequeSemTitulo { get; set; }
            public string PreencherNotaPromissoria { get; set; }
            public string QtdeNegativa { get; set; }
            public string RelacionarPedidosNotaSaida { get; set; }
            public string SenhaExclusao { get; set; }
            public string SolicitarSenhaParaLiberarVenda { get; set; }
            public string SolicitarTransportadora { get; set; }
            public string SolicitarValorRecebidoCupom { get; set; }
            public string StatusInicial { get; set; }
            public string SugerirFilial { get; set; }
            public string TarifaCartaoDataVcto { get; set; }
            public string TextoTermoCompromisso { get; set; }
            public string UltimaCFOPUsadaDesmembrar { get; set; }
            public string UsarRazaoSocial { get; set; }
            public string ValoresOutros { get; set; }
            public string chkCriaObsSemInformarDataHora { get; set; }
        }

        /// <summary>
        /// Valores (Dado de GERAL..ConfigRelatorio) da Aba Venda Rápida: BuscarConfiguracoesVendaRapida (Funcoes.cs).
        /// </summary>
        public class ConfiguracoesVendaRapida
        {
            /// <summary>
            /// Counts such as NumViasImpressao and NumViaCondicional are text here like everything
            /// else. Nothing in this class checks that they parse as numbers, so the code that uses
            /// them has to convert them and handle null.
            /// </summary>
            public string AssinaturaFiador { get; set; }
            public string BloquearAlteracaoCondicional { get; set; }
            public string BloquearEntradaParcelamento { get; set; }
            public string BloquearItensDuplicados { get; set; }
            public string CamposAdicionaisImpressao { get; set; }
            public string CamposAdicionaisImpressaoAbaixoDosItens { get; set; }
            public string DestacarQtdeTotalProdutos { get; set; }
            public string GravarUtilidadeDescricaoProduto { get; set; }
            public string ImpressaoVendaRapida { get; set; }
            public string ImprimirComplemento { get; set; }
            public string InformarObservacaoEntrega { get; set; }
            public string MostrarPorUnidadesNaLista { get; set; }
            public string MostrarQtdeEntregaFutura { get; set; }
            public string NAOUsarListaPreco { get; set; }
            public string NaoGravarPedidoFinalizado { get; set; }
            public string NaoImprimirNFCE { get; set; }
            public string NaoLimparPesquisa { get; set; }
            public string NaoMostrarInativos { get; set; }
            public string NumViaCondicional { get; set; }
            public string NumViasImpressao { get; set; }
            public string PermitirCondicionalOutrasOperacoes { get; set; }
            public string PermitirFormaPgtoCondOutrasOperacoes { get; set; }
            public string PesquisarInicio { get; set; }
            public string SemDeclaração { get; set; }
            public string SolicitarImpressao { get; set; }
            public string SolicitarImpressaoCupom { get; set; }
            public string SolicitarImpressaoOrcamento { get; set; }
            public string SolicitarImpressaoSomenteAPrazo { get; set; }
            /// <summary>
            /// SolicitarSenhaParaLiberarVenda also exists in ConfiguracoesPedidoLojas. They are
            /// different properties on different shared objects, and each one is only as current as
            /// its own tab's last load.
            /// </summary>
            public string SolicitarSenhaParaLiberarVenda { get; set; }
            public string SugerirCondicaoPgto { get; set; }
            public string UltimoPedidoLojas { get; set; }
            public string UtilizarListaPreco { get; set; }
        }

        /// <summary>
        /// Valores (Dado de GERAL..ConfigRelatorio) da Aba Nota Saída: BuscarConfiguracoesNotaSaida (Funcoes.cs).
        /// </summary>
        public class ConfiguracoesNotaSaida
        {
            /// <summary>
            /// The smallest tab object. Like the others, it is filled only by assignment from
            /// outside, and its members read null until then.
            /// </summary>
            public string ConcatenarUnidades { get; set; }
            public string DescontoSomenteCategoria4 { get; set; }
            public string FormaCalculoDescontoItem { get; set; }
            public string GravaPedidoContasReceber { get; set; }
            public string ManterDiaParcelamento { get; set; }
            public string NaoBloquearPedidoRelacionado { get; set; }
            public string TipoFretePadrao { get; set; }
            public string chkNaoImprimirOBSEntregaNota { get; set; }
        }

        /// <summary>
        /// Valores (Dado de GERAL..ConfigRelatorio) da Devolução de pedido: BuscarConfiguracoesDEVOLUCAO (abaixo).
        /// </summary>
        public class ConfiguracoesDevolucao
        {
            /// <summary>
            /// The ten properties here are exactly the ones BuscarConfiguracoesDEVOLUCAO assigns.
            /// Each key is "DevolucaoPedido" followed by the property name with its case unchanged;
            /// for example, PermiteGerarValeValorEmAberto is read from
            /// 'DevolucaoPedidoPermiteGerarValeValorEmAberto'. A new property needs a matching key,
            /// a new IN entry and a new assignment line.
            /// </summary>
            public string FinalidadePadrao { get; set; }
            public string GerarDevolucaoSobreItensSemDesconto { get; set; }
            public string IncluirAutomatico { get; set; }
            public string LiquidarTitulosQuandoCondicional { get; set; }
            public string PermiteAlterarValorDevolucaoDinheiro { get; set; }
            public string PermiteGerarValeValorEmAberto { get; set; }
            public string SomenteOperadorCaixaFazDevolucao { get; set; }
            public string Tipo { get; set; }
            public string ValorDevolucaoEmDinheiroSeraValorDevolucao { get; set; }
            public string chkGerarDevolucaoSobreItensComDesconto { get; set; }
        }
        #endregion

        #region Buscar Configurações Devolução
        /// <summary>
        /// Carrega glDevolucaoConfig. As chaves são "DevolucaoPedido" + o nome da propriedade,
        /// as mesmas que a tela de configuração e GravaEntradaPadrao gravam
        /// (ex.: 'DevolucaoPedidoIncluirAutomatico').
        /// </summary>
        public static void BuscarConfiguracoesDEVOLUCAO()
        {
            // Aba is the prefix for every key read in the assignments. The IN list writes the full
            // keys out as literals, so changing the prefix here without editing those literals
            // makes each lookup ask for a key the query never fetched.
            string Aba = "DevolucaoPedido";

            // One Recordset holds every row of the query and is handed to each RetornarDado call.
            // It is passed by ref, so the callee may point Temp at another object, and each later
            // call gets whatever Temp refers to at that moment.
            Recordset Temp = new Recordset();

            // The statement is built by appending fragments that each start with a space or follow
            // "(" or ",". For example, " WHERE Chave IN (" followed by "'DevolucaoPedidoTipo',"
            // joins into valid SQL, so a new fragment has to keep that spacing.
            string Sql = "";
            // Every key read below must also appear in this IN list to come back from the database.
            Sql += @" SELECT Chave, Dado FROM GERAL..ConfigRelatorio";
            // The keys are fixed literals written inline rather than passed as parameters. A key
            // spelled here differently from the way it is stored in Chave brings back no row.
            Sql += @" WHERE Chave IN (";
            Sql += @"'DevolucaoPedidochkGerarDevolucaoSobreItensComDesconto',";
            Sql += @"'DevolucaoPedidoGerarDevolucaoSobreItensSemDesconto',";
            Sql += @"'DevolucaoPedidoFinalidadePadrao',";
            Sql += @"'DevolucaoPedidoIncluirAutomatico',";
            Sql += @"'DevolucaoPedidoLiquidarTitulosQuandoCondicional',";
            Sql += @"'DevolucaoPedidoPermiteAlterarValorDevolucaoDinheiro',";
            Sql += @"'DevolucaoPedidoPermiteGerarValeValorEmAberto',";
            Sql += @"'DevolucaoPedidoSomenteOperadorCaixaFazDevolucao',";
            Sql += @"'DevolucaoPedidoTipo',";
            // This is the last entry and the only one without a trailing comma. Adding a key after
            // it means adding a comma to this line, or the statement will not parse.
            Sql += @"'DevolucaoPedidoValorDevolucaoEmDinheiroSeraValorDevolucao'";
            Sql += @" )";

            // The query runs once, before any property is assigned, and all ten assignments read
            // from this one result set. Changing a key means editing the IN entry and the matching
            // assignment; there is no second query to keep in step.
            Temp.OpenService(Sql, "ConfigRelatorio", "Geral");

            // Each line overwrites one property of the shared glDevolucaoConfig with
            // RetornarDado's result for Aba followed by the property's name. Here the key is
            // "DevolucaoPedido" + "chkGerarDevolucaoSobreItensComDesconto", which matches the
            // first IN entry character for character.
            glDevolucaoConfig.chkGerarDevolucaoSobreItensComDesconto = RetornarDado(ref Temp, Aba + "chkGerarDevolucaoSobreItensComDesconto");
            glDevolucaoConfig.GerarDevolucaoSobreItensSemDesconto = RetornarDado(ref Temp, Aba + "GerarDevolucaoSobreItensSemDesconto");
            glDevolucaoConfig.FinalidadePadrao = RetornarDado(ref Temp, Aba + "FinalidadePadrao");
            glDevolucaoConfig.IncluirAutomatico = RetornarDado(ref Temp, Aba + "IncluirAutomatico");
            glDevolucaoConfig.LiquidarTitulosQuandoCondicional = RetornarDado(ref Temp, Aba + "LiquidarTitulosQuandoCondicional");
            glDevolucaoConfig.PermiteAlterarValorDevolucaoDinheiro = RetornarDado(ref Temp, Aba + "PermiteAlterarValorDevolucaoDinheiro");
            glDevolucaoConfig.PermiteGerarValeValorEmAberto = RetornarDado(ref Temp, Aba + "PermiteGerarValeValorEmAberto");
            glDevolucaoConfig.SomenteOperadorCaixaFazDevolucao = RetornarDado(ref Temp, Aba + "SomenteOperadorCaixaFazDevolucao");
            // This is the shortest key in the list: "DevolucaoPedido" + "Tipo" gives
            // 'DevolucaoPedidoTipo', the same text as its entry in the IN list.
            glDevolucaoConfig.Tipo = RetornarDado(ref Temp, Aba + "Tipo");
            glDevolucaoConfig.ValorDevolucaoEmDinheiroSeraValorDevolucao = RetornarDado(ref Temp, Aba + "ValorDevolucaoEmDinheiroSeraValorDevolucao");
        }
        #endregion
    }
}
