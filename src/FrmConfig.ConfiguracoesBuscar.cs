/*
 * Loads the stored settings into the controls of the FrmConfig form. A map from controls to
 * setting keys and a map from setting keys to radio buttons are rebuilt first. Their key names are
 * merged into one distinct list, and a single call fetches the stored values for all of them. That
 * one result is then applied to each mapped control and afterwards to the radio groups, with
 * selected text boxes running ProcuraCadastro on their new values in between. Both maps are kept
 * in fields, so they outlive the call, and the grid refresh and printer combo load run last.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace PedidoLojas.Net
{
    public partial class FrmConfig
    {

        /// <summary>
        /// Fills the whole form in a fixed order: build the maps, fetch every needed key in one
        /// call, load the mapped controls, run ProcuraCadastro on chosen text boxes, set the radio
        /// groups, then refresh the grid and the printer list. It has to run after the designer
        /// controls exist. A control that is still null would be a null dictionary key, and
        /// Dictionary throws ArgumentNullException on a null key while the map is being built. Each
        /// call replaces both map fields with new instances, so a second call rebuilds them rather
        /// than adding to the old ones.
        /// </summary>
        public void Configuracoes_Buscar()
        {
            // Pairs each control with the name of the setting it shows. The controls are of
            // several kinds (check boxes, text boxes, combo boxes, checked lists and one user
            // control), but every one is stored as a plain Control. Any difference in how each
            // kind is filled is therefore left to Configuracoes_Carregar. Control keys use
            // reference equality, so each entry stands for one control instance. With
            // indexer-style initializers, listing the same control twice does not throw; the later
            // entry quietly replaces the earlier one. Two controls may share a setting name,
            // because the values are not required to be unique.
            fConfigMapa = new Dictionary<Control, string>
            {
                [chkPedidoConfig1IniciarVendasCorpoPedido] = "PedidoLojasIniciarVendaCorpoPedido",
                [chkPedidoConfig1NaoUsarListaPreco] = "VendaRapidaNAOUsarListaPreco",
                [chkPedidoConfig1MostrarUnidadesLista] = "VendaRapidaMostrarPorUnidadesNaLista",
                [chkPedidoConfig1BloquearAltTipoOperCOND] = "VendaRapidaBloquearAlteracaoCondicional",
                [chkPedidoConfig1InfoObsEntrega] = "VendaRapidaObservacaoEntrega",
                [chkPedidoConfig1GravarDataHoraEntregaObservaçãoTela] = "GravarDataHoraEntregaNaOBS",
                [chkPedidoConfig1NaoLimparPesquisa] = "VendaRapidaNaoLimparPesquisa",
                [chkPedidoConfig1PermFormaPgtoCondOutrasOper] = "PermitirFormaPgtoCondicionalEmOutrasOpeacoes",
                [chkPedidoConfig1NaoGravarPedidoFinalizado] = "VendaRapidaNaoGravarPedidoFinalizado",
                [chkPedidoConfig1SolicitarSenhaLiberarVenda] = "VendaRapidaSolicitarSenhaparaLiberarVenda",
                [chkPedidoConfig1NaoImprCompItemNota] = "NotaSaidaIgnorarComplItemNaNota",
                [chkPedidoConfig1UtilizarTelaRazãoSocialCliente] = "PedidoLojasUsarRazaoSocial",
                [chkPedidoConfig1BloquearVendaPrazoClienteSemDoc] = "PedidoLojasBloquearAPrazoSemDocumento",
                [chkPedidoConfig1FiltrarInconsPedidosOper] = "PedidoLojasFiltrarInconsistenciasPedido",
                [chkPedidoConfig1SolicitarSenhaExclusao] = "PedidoLojasSenhaExclusao",
                [chkPedidoConfig1PermitirAlterarCampoFilial] = "PedidoLojasPermiteAlterarFilialPedidoLojas",
                [chkPedidoConfig1SolicitarSenhaLiberarVendaLimiteCredExced] = "PedidoLojasSolicitarSenhaparaLiberarVenda",
                [chkPedidoConfig1PermitirInforValeCredValor] = "PermitirInformarValeCreditoPorValor",
                [chkPedidoConfig1AnalisePedidosPendentes] = "AnaliseCreditoClienteMostrarPedidosPendentes",
                [chkPedidoConfig1PedidosPendentes] = "PedidosPendentesStatusEstoqueDisponivel",
                [chkPedidoConfig1FinalizacaoPedidoCaixaCred] = "PedidoLojasFinalizacaoPeloCaixa",
                [chkPedidoConfig1DataEntregaDiaSeguinte] = "PedidoLojasDataEntregaDiaSeguinte",
                [chkPedidoConfig1NaoPermitirAlterarFormaPagVincCliente] = "PedidoLojasNaoAlteraFormaPgto",
                [chkPedidoConfig1BloquearFreteMultiplasFormasPgto] = "PedidoLojasBloquearFreteMaisFormas",
                [chkPedidoConfig1BloquearDescTotaisFinalizar] = "PedidoLojasBloqueiaDescontoFinalizar",
                [chkPedidoConfig1PesquisarSomenteInício] = "VendaRapidaPesquisarInicio",
                [chkPedidoConfig1RelacPedNotaSaidaImpCup] = "PedidoLojasRelacionarPedidosNotaSaida",
                [chkPedidoConfig1NaoMostrarPedImpresspImpCup] = "PedidoLojasNaoMostrarPedidoImpressoNoImpCupom",
                [chkPedidoConfig1NaoMostrarSubtrairValorDev] = "PedidoLojasNAOMostrar/SubstrairDevolucao",
                [chkPedidoConfig1OperAcessaSomentePed] = "PedidoLojasOperadorAcessaSomenteSeusPedidos",
                [chkPedidoConfig1SolicValorRecebTrocoImpCupom] = "PedidoLojasSolicitarValorRecebidoCupom",
                [chkPedidoConfig1CriaObsSemInformDataHora] = "PedidoLojaschkCriaObsSemInformarDataHora",
                [chkPedidoConfig1AlterarStatusPedidoFinaliz] = "PedidoLojasAlteraStatusPedidoFinalizado",
                [chkPedidoConfig1PermitirCondPgtoCartaoPIX] = "PedidoLojasAlteraCondicaoCartaoPIX",
                [chkPedidoConfig1NovoModoPegaNumero] = "PedidoLojasNovoModoPegaNumero",
                [chkPedidoConfig1SolicitarTransportadora] = "SolicitarTransportadora",
                [chkPedidoConfig1TransportadoraObrigatorio] = "TransportadoraObrigatorio",
                [chkPedidoConfig1MovimentarProdutoAdicional] = "NotaSaidaMovimentarProdutoAdicional",
                [txtPedidoConfig2MostrarPedDiasAtras] = "PedidoLojasImpCupomMostrarPedidoDiasAtras",
                [txtPedidoConfig2GrupoEmissaoNFProdRural] = "PedidoLojasGruposExigemNFe",
                [cmbPedidoConfig2BloquearSemEstoqueInsuficiente] = "PedidoLojasNaoDeixarEmitirCupomEstoqueNegativo",
                [cmbPedidoConfig2ModoSolicitacaoSenhaAutorizarDesc] = "OperadorGeralModoAutorizarDesconto",
                [txtPedidoConfig2FilialLimiteCred] = "FiliaisLimiteCredito",
                [cmbPedidoConfig2SugerirFilialImpCupom] = "PedidoLojasOutraFilialImpCupom",
                [txtPedidoConfig2ListaPreco] = "VendaRapidaUtilizarListaPreco",
                [txtPedidoConfig2FormaPgto] = "VendaRapidaSugerirCondicaoPgto",
                [txtPedidoConfig2StatusPedido] = "PedidoLojasStatusInicial",
                [cmbPedidoConfig2SugerirFilialCad] = "PedidoLojasOutraFilial",
                [cmbPedidoConfig2TipoFrete] = "NotaSaidaTipoFretePadrao",
                [chkListPedidoConfig2BloquearVendaCadastro] = "PedidoLojasBloquearVendaCadastro",
                [txtPedidoConfig2BloquearVendaQtdeDias] = "PedidoLojasBloquearVendaQtdeDias",
                [txtPedidoConfig2CondPgtoEntregaFutura] = "CondicaoPgtoPedidoGeradoPorEntregaFutura",
                [txtPedidoConfig2CondPgtoValeCredito] = "CondPgtoValeCredito",
                [txtPedidoConfig2CondPgtoDevolucao] = "CondPgtoDevolucao",
                [txtPedidoConfig2CondPgtoEntrada] = "CondPgtoEntrada",
                [txtPedidoConfig2CondPgtoFrete] = "CondPgtoFreteAVista",
                [txtPedidoConfig2CondPgtoFarmPopular] = "CondPgtoFarmPopular",
                [chkPedidoConfig3PDVImpLimiteCreditoComp] = "TerminalPDVLimiteDeCredito",
                [chkPedidoConfig3PDVImpUnicoCompParcLiq] = "TerminalPDVUnicoComprovanteParcelasLiquidadas",
                [chkPedidoConfig3PDVImpNFCeOutrasFiliais] = "TerminalPDVImprimirNFCeOutrasFiliais",
                [cmbPedidoConfig3LayoutImpNFE] = "TerminalPDVLayoutImpresaoNFe",
                [chkPedidoConfig3TEFImpCupomOperacoes] = "TerminalPDVImprimirCupomOperacoesTEF",
                [chkPedidoConfig3TEFNaoImprimirCupomAoSelecionarNao] = "TerminalPDVTEFNaoImprimirCupomAoSelecionarNao",
                [chkPedidoConfig3TEFImprimirViaEstabelecimento] = "TerminalPDVTEFImprimirViaEstabelecimento",
                [chkPedidoConfig3TEFImpCabRodComp] = "TerminalPDVImprimirCabecalhoRodapeComprovanteTEF",
                [chkPedidoConfig3TEFHabilitarPegarAutomaticamenteOperadoraCartao] = "HabilitadoCartaoVinculoTEFTransacao",
                [cmbPedidoConfig3TEFOperacaoPix] = "TerminalPDVPerguntarSeUsaTEFComPIX",
                [cmbPedidoConfig3TEFQuestionarImprimirViaCliente] = "TerminalPDVQuestionarImprimirViaClienteTEF",
                [txtPedidoConfig3TEFProdutoPgtoTitulo] = "TerminalPDVProdutoPgtoTitulo",
                [txtPedidoConfig3TEFProdutoRecargaCelular] = "TerminalPDVProdutoRecargaCelular",
                [txtPedidoConfig3NovoStatusCopiar] = "NotaSaidaNovoStatusComDados",
                [chkPedidoConfig3PermitirDescCopiarPedido] = "NotaSaidaPermitirDescontoNovoComDados",
                [chkPedidoConfig3NaoSugerirValeCreditoDisp] = "FinalizarVendaNAOSugerirValeCreditoDisponivel",
                [chkPedidoConfig3NAOSugerirValeCreditoTelaGerarNota] = "FinalizarVendaNAOSugerirValeCreditoOrigemGeraNotaCupom",
                [txtPedidoConfig3CupomFiscal] = "CodTipoESCupomFiscal",
                [txtPedidoConfig3CupomFiscalAlter] = "CodTipoESCupomFiscalAlt",
                [chkPedidoConfig3UsarCadClientesExclusCheques] = "ChequesChequesCliente",
                [txtPedidoConfig3ValorLimiteCPF] = "ChequesValorLimiteCPF",
                [txtPedidoConfig3ValorMaximoCheque] = "ChequesValorMaximoCheque",
                [chkPedidoConfig3MoverFocoCampoValorDepoisCheque] = "frmChequesFocoValor",                
                [chkPedidoCCBloquearVendaClienteTituloVencido] = "PedidoLojasBloquearComTituloVencido",
                [chkPedidoCCGravarContasReceberPedidosNFEmitida] = "NotaSaidaGRAVAPEDCONTASRECEBER",
                [chkPedidoCCGravarCONTASRECEBERPedidosAVista] = "PedidoLojasGRAVATITULOPEDIDOLOJAS",
                [chkPedidoCCMesmoDiaParcelamentos] = "PedidoLojasManterDiaParcelamento",
                [txtPedidoCCNumDiasBloqVendCliente] = "PedidoLojasBloquearVendaClienteDesatualizado",
                [txtPedidoCCNumDiasFechamentoFatura] = "FrenteMercadoDiasFechamentoFatura",
                [cmbPedidoCCBloquearFormaPgto] = "PedidoLojasCondicaoParaBloquearVenda",

                [cmbPedidoImpTipoImpressao] = "VendaRapidaImpressaoVendaRapida",
                [chkPedidoImpSolicitarImpPedido] = "VendaRapidaSolicitarImpressao",
                [chkPedidoImpSolicitarImpCupom] = "VendaRapidaSolicitarImpressaoCupom",
                [chkPedidoImpSolicitarImpOrc] = "VendaRapidaSolicitarImpressaoOrcamento",
                [chkPedidoImpSolicitarImpPedidoPrazo] = "VendaRapidaSolicitarImpressaoSomenteAPrazo",

                [chkPedidoImpDestacarQtdeTotalProdNFCe] = "VendaRapidaDestacarQtdeTotalProdutos",
                [chkPedidoImpNaoImprimirDiretoNFCe] = "VendaRapidaNaoImprimirNFCE",
                [chkPedidoImpNFCEImpAssoc] = "PedidoLojasImprimirAssociado",
                [chkPedidoImpNFCEImpObsFormaPgto] = "PedidoLojasImprimirObsFormaPgto",
                [chkPedidoImpImprimirRazaoSocial] = "PedidoLojasImprimirRazaoSocial",
                [chkPedidoImpImprimirPedidoSemAssinaturas] = "VendaRapidaSemDeclaração",
                [chkPedidoImpOcultarDescValorUnit] = "PedidoLojasOcultaDesconto",
                [chkPedidoImpImprimirNotaPromissoria] = "PedidoLojasImprimirNotaPromissoria",
                [chkPedidoImpPreencherNotaPromissoria] = "PedidoLojasPreencherNotaPromissoria",
                [chkPedidoImpImprimirDataUltParcelaNotaPromis] = "PedidoLojasImprimirDataUltimaParcelaNotaPromissoria",
                [chkPedidoImpPerguntarImpPromissoria] = "PedidoLojasPerguntarSeQuerImprimirPromissoria",
                [chkPedidoImpPerguntarDesejaImpParcelamento] = "PedidoLojasPerguntarSeQuerImprimirParcelamento",
                [chkPedidoImpLinhaBrancoParcelas] = "PedidoLojasParcelamentoEspacoEntreLinhas",
                [chkPedidoImpNaoImpObsEntregaNota] = "NotaSaidachkNaoImprimirOBSEntregaNota",
                [chkPedidoImpOrcQuandoPedido] = "PedidoLojasImprimirPalavraOrcamentoNoPedido",
                [chkPedidoImpLinhaBrancoProdutos] = "PedidoLojasLinhaEmBrancoEntreProdutos",

                [chkListPedidoImpCamposAddImpres] = "VendaRapidaCamposAdicionaisImpressao",
                [chkPedidoImpImprimirAbaixoItemNFCe] = "VendaRapidaCamposAdicionaisImpressaoAbaixoDosItens",

                [txtPedidoImpNumVias] = "VendaRapidaNumViasImpressao",
                [txtPedidoImpCondViasImp] = "VendaRapidaNumViaCondicional",
                [cmbPedidoImpFiador] = "VendaRapidaAssinaturaFiador",
                [cmbPedidoImpTermoCompromisso] = "PedidoLojasImpressaoTermoCompromisso",
                [txtPedidoImpTextoTermoComprom] = "PedidoLojasTextoTermoCompromisso",
                [txtPedidoImpGrupo] = "PedidoLojasImprimirSemDescontoGrupoCliente",

                [chkPedidoProdutosBloquearItensDuplicados] = "VendaRapidaBloquearItensDuplicados",
                [chkPedidoProdutosMostrarQtdeEntregaFutura] = "VendaRapidaMostrarQuantidadeEmEntregaFutura",
                [chkPedidoProdutosGravarUtilidadeDescricaoProduto] = "VendaRapidaGravarUtilidadenaDescricaoDoProduto",
                [chkPedidoProdutosAddUNDescricao] = "NotaSaidaConcatenarUnidades",
                [chkPedidoProdutosBloquearVendaEstoqueInsuficiente] = "PedidoLojasQtdeNegativa",
                [chkPedidoProdutosLimitarDescDescSugLimite] = "PedidoLojasLimitarDescontoPedidoLojas",
                [chkPedidoProdutosValidarNumSerieSaidaProdContrSerie] = "EmpresaControlePorSerieProduto",
                [chkPedidoProdutosConsiderarInclusaoItemBaixaEstoquePedidoNaoBaixa] = "ConsiderarPedidoBaixaEstoque",
                [chkPedidoProdutosObrigatInfLoteProdContrLote] = "EmpresaObrigatorioInformarLote",
                [chkPedidoProdutosSolicOperPermitirIncluirProdInfoLote] = "EmpresaIncluirProdutoSemLote",
                [chkPedidoProdutosDescAcresConfigProdCat4] = "NotaSaidachkDescontoSomenteCategoria4",
                [cmbPedidoProdutosCustoProduto] = "PedidoLojasCustoProdutoTelaItens",
                [cmbPedidoProdutosDescontoItem] = "NotaSaidaFormaCalculoDescontoItem",

                [chkPedidoDev1OpcaoBaixarValorTituloAtiva] = "DevolucaoPedidochkBaixarTitulo",
                [chkPedidoDev1NAOAplicarDescontoPedidoItemDevolvido] = "DevolucaoPedidoGerarDevolucaoSobreItensSemDesconto",
                [chkPedidoDev1AplicarDescontoProdutosItemDevolvidos] = "DevolucaoPedidochkGerarDevolucaoSobreItensComDesconto",
                [chkPedidoDev1BloquearCFOPFinalidadeGeracao] = "DevolucaoPedidoGerarBloquearCFOPFinalidade",
                [chkPedidoDev1NaoGerarDevolucaoValorFrete] = "DevolucaoPedidoNaoGerarDevolucaoFrete",
                [chkPedidoDev1NaoGerarDevolucaoValorSeguro] = "DevolucaoPedidoNaoGerarDevolucaoSeguro",
                [chkPedidoDev1NaoGerarDevolucaoValorOutros] = "DevolucaoPedidoNaoGerarDevolucaoOutros",
                [chkPedidoDev1NaoGerarDevolucaoValorAcrescimo] = "DevolucaoPedidoNaoGerarDevolucaoAcrescimo",
                [chkPedidoDev1PermitirBaixarTítuloTipoVinculadoCondCartao] = "DevolucaoPedidoConsiderarCondCartao",
                [txtPedidoDev1DevStatusDevConferir] = "DevolucaoPedidotxtStatusConferir",
                [txtPedidoDev1CodTexto] = "DevolucaoPedidoCodigotexto",
                [cmbPedidoDev1DevolucaoOpcaoFinanceiro] = "DevolucaoPedidoOpcaoFinanceiro",
                [txtPedidoDev1COTipoContas] = "DevolucaoPedidoTipoContasContratoObra",
                [txtPedidoDev1COTipoContasDev] = "DevolucaoPedidoTipoContasContratoObraDevolucao",

                [txtPedidoDev2CondCFOPDev] = "DevolucaoPedidotxtCFOPCondPadrao",
                [txtPedidoDev2CondCFOPVenda] = "DevolucaoPedidoCFOPVendaCondicional",
                [txtPedidoDev2CondTipoCond] = "DevolucaoPedidoTipoCondicional",
                [txtPedidoDev2CondTipoRetornoCond] = "DevolucaoPedidoTipoRetornoCondicional",
                [txtPedidoDev2CondTipoVendaCond] = "DevolucaoPedidoTipoVendaCondicional",
                [txtPedidoDev2ValeCreditoTextoGeral] = "ValeCreditoTextoImprimir",
                [txtPedidoDev2ValeCreditoTextoPresente] = "ValeCreditoTextoImprimirPresente",
                [cmbPedidoDev2ValeCreditoModImp] = "ValeCreditoConfiguraModoImpressao",
                [chkPedidoDev2VCNaoGerarValeCreditoDevMercadoria] = "DevolucaoPedidoNaoGerarValeCredito",
                [chkPedidoDev2VCSomenteValorPagoTransmitido] = "DevolucaoValeCreditoSomenteValorPago",
                [chkPedidoDev2VCImpValeCreditoDevolucaoVenda] = "DevolucaoPedidoImprimirCreditoDevolucao",
                [chkPedidoDev2VCImprimirObservacaoVale] = "DevolucaoPedidoImprimirObservacao",
                [chkPedidoDev2VCBloquearValeCreditoOutraFilial] = "ValeCreditoBloquearValeOutraFilial",
                [txtPedidoDev2VCDiasValidade] = "ValeCreditoDiasValidade",
                [cmbPedidoDev2DestinoVendCond] = "DevolucaoPedidoTelaVendaCondicional",

                [chkClienteAtualizarDataRevisaoCadastroSalvar] = "ClientechkAtualizarRevisaoCadastro",
                [chkClienteObrigaEmailCliente] = "ClienteObrigaEmailCliente",
                [chkClienteObrigaEmailFornecedor] = "ClienteObrigaEmailFornecedor",
                [txtClienteGrupoPadrao] = "ClienteCodigoGrupo",
                [cmbClienteClassificacao] = "ClienteSugerirClassificacaoIcms",
                [chkClienteBloquearAlteracaoDocumento] = "ClienteBloquearAlteracaoDocumento",                
                [chkClienteNaoProtestarPadraoClienteNovo] = "ClienteNaoProtestarPadraoClienteNovo",
                [txtClientePadraoCondPgto] = "ClientePadraoCondPgto",
                [txtClienteLimiteCredito] = "ClientePadraoLimite",
                [txtClienteCEPPadrao] = "ClientetxtCepPadrao",
                [cmbClienteSugerirDoc] = "ClienteSugerirDocumento",

                [chkBoletimECFObrigatorioGeracao] = "BoletimCaixaECFObrigatorio",
                [chkBoletimCaixaUnificadoTodasFiliais] = "BoletimCaixaCaixaUnificadoTodasFiliais",
                [chkBoletimECF0] = "BoletimCaixaECF0",
                [chkBoletimBloquearAlteracoesDiasAnteriores] = "BoletimCaixaBloquearAlteracoesEmDiasAnteriores",
                [chkBoletimAtualizarTodasFiliais] = "BoletimCaixaPermitirFilialZero",
                [chkBoletimUsarFilialTitulo] = "BoletimCaixaBuscarPorFilialTitulo",
                [chkBoletimNaoIncluirECFZEROGeracaoBoletim] = "BoletimCaixaNaoIncluirECFZero",
                [chkBoletimNaoConsiderarTitulosOutrasFiliais] = "BoletimCaixaNaoConsiderarTitulosDeOutrasFiliais",
                [chkBoletimConferirValorMovimentoTitulo] = "BoletimCaixachkConferirMovtoTitulo",
                [chkBoletimBuscarCaixaConformeTerminalECF] = "BoletimCaixaBuscarCaixaConformeTerminalECF",

                [cmbBoletimCaixaData] = "BoletimDataGerar",

                [cmbBoletimModeloComprovante] = "BoletimCaixaImpressaoComprovante ",
                [chkBoletimConfImprimirRazaoSocial] = "BoletimCaixaImprimirRazaoSocial",
                [chkBoletimConfMostrarDataAlt] = "BoletimCaixaMostrarDataAlt",
                [chkBoletimConfSepararLancParcela] = "BoletimCaixaSepararLancamentosParcela",
                [chkBoletimConfInserirCodMatrCliente] = "BoletimCaixaInserirCodigoConferencia",

                [chkExtratoTarifaCartaoDataVcto] = "PedidoLojasTarifaCartaoDataVcto",
                [chkExtratoZerarContaContabilDebJurosTituloRec] = "LiquidacaochkZeraContaJuroRec",
                [chkExtratoFilialOrigemParcTituloAPagar] = "TitulochkFilialOrigemTitulo",
                [chkExtratoUtilizarTelaRazaoSocialCliente] = "ExtratoClienteRazaoSocialNaTela",
                [chkExtratoImprimirSaldoRecibo] = "ExtratoClienteImprimirSaldoRecibo",
                [chkExtratoImprimirAutorizados] = "ExtratoClienteImprimirAutorizados",
                [chkExtratoPortadorObrigatorioPgto] = "TituloPortadorObrigatorioNoPgto",
                [chkExtratoPermitirRenegociacaoNotasPedidos] = "PermitirRenogiciacaoNotasPedidos",
                [chkExtratoTarifaCartaoLiquidacao] = "ExtratoClienteTarifaCartaoLiquidacao",
                [chkExtratoNaoSugerirTipoPgto] = "LiquidacaochkNaoSugerirPgto",
                [chkExtratoSolicitarFilialOrigemLiquid] = "ExtratoClienteSolicitarFilialOrigem",
                [chkExtratoJuntarCompNaoFiscalConformeDataPgto] = "ExtratoClientechkJuntarComprovanteNaoFiscalConformeDataPgto",
                [chkExtratoNaoGravarPortadorDuplicataPagam] = "NaoGravarPortadorDuplicataNoPagamento",
                [chkExtratoExibirTelaCalculoTroco] = "ExtratoClientechkTelaTroco",
                [txtExtratoMultaTermoReconhecimentoDivida] = "ReconhecimentoDividaMulta",
                [ucExtratoDataPedido] = "ExtratoClienteDATAINICIAL",
                [cmbExtratoFilialSugerida] = "ExtratoClienteSugerirFilialLiquidacao",
                [txtExtratoTipoBaixaVC] = "TIPOBAIXAVALECREDITO",
                [txtExtratoTipoJurosAberto] = "TIPOJUROABERTO",
                [chkExtratoUtilizarLiquidMultipla] = "LiquidacaoMultiplaDeTitulos",
                [txtExtratoTipoPgtoDindin] = "TIPOPGTODINHEIRO",
                [chkExtratoPermitirLancamentoAcrescDesc] = "ExtratoClientePermiteAcrescimoDesconto",
                [cmbExtratoLiqMultPadraoTrocoJuro] = "ExtratoClientePadraoTrocoJuro",
                [chkExtratoUtilizarOpcaoPadraoJuroMulta] = "LiquidacaochkCmbJurosMulta",
                [cmbExtratoPadraoJurosMulta] = "LiquidacaoCmbJurosMulta"
            };

            // Handles settings whose stored value picks one radio button out of a group. The outer
            // key is the setting name, and the inner dictionary maps a stored value string to the
            // button for that value. For example, a value of "1" under
            // "ValeCreditoModoVctoNovoVale" selects rdbPedidoDev2VCDiasValidadeNovoVcto, and "0"
            // selects rdbPedidoDev2VCDiasValidadeMsmVcto. These buttons are not in fConfigMapa, so
            // they are filled only by the later AplicarRadioGrupo call, not by the per-control
            // loop.
            fRadioMapa = new Dictionary<string, Dictionary<string, RadioButton>>
            {

                ["ValeCreditoModoVctoNovoVale"] = new Dictionary<string, RadioButton>
                {
                    ["0"] = rdbPedidoDev2VCDiasValidadeMsmVcto,
                    ["1"] = rdbPedidoDev2VCDiasValidadeNovoVcto
                },
                ["LiquidacaoJuroDescontoCTB"] = new Dictionary<string, RadioButton>
                {
                    ["0"] = rdbExtratoContaContabilClientes,
                    ["1"] = rdbExtratoContaContabilCaixa
                }
            };

            // Takes the setting names from the control map, which means the dictionary values
            // rather than the controls used as keys.
            var fConfigKeys = fConfigMapa.Values;
            // For the radio map the setting names are the outer keys, since the inner dictionaries
            // only hold value-to-button pairs.
            var fRadioKeys = fRadioMapa.Keys;
            // Merges both name sets into one list. Distinct drops repeats, so a name used by
            // several controls is asked for only once. The two radio setting names do not appear
            // among the control map's values, so they add two entries to the list. ToList builds
            // the list once, so the fetch below gets a fixed list instead of a lazy query that
            // would be evaluated again each time it is enumerated.
            var fChaves = fConfigKeys.Concat(fRadioKeys).Distinct().ToList();
            // Fetches every needed setting in one call, before any control is touched. The same
            // fConfigs result is then shared by the control loop and by AplicarRadioGrupo, so both
            // read from the same snapshot. Any key added to either map is included in this fetch
            // automatically through fChaves.
            var fConfigs = CarregarConfiguracoesSelecionadas(fChaves);

            // Loads each mapped control on its own, passing the control, its setting name and the
            // shared fetch result. No entry depends on another, so a problem loading one control
            // does not change the input given to the others.
            foreach (var item in fConfigMapa)
                Configuracoes_Carregar(item.Key, item.Value, fConfigs);

            // The ProcuraCadastro calls come after the loop on purpose. Each of these text boxes
            // has just received its stored value, and calling it earlier would act on whatever the
            // box held before this load. Only the text boxes listed here get this step; the other
            // mapped text boxes are filled with their value and nothing more.
            txtPedidoConfig2ListaPreco.ProcuraCadastro();
            // Same follow-up step, run on the text box that was just filled from
            // "VendaRapidaSugerirCondicaoPgto".
            txtPedidoConfig2FormaPgto.ProcuraCadastro();
            // Same follow-up step, run on the loaded value of "PedidoLojasStatusInicial".
            txtPedidoConfig2StatusPedido.ProcuraCadastro();
            // Same follow-up step, run on the loaded value of "NotaSaidaNovoStatusComDados".
            txtPedidoConfig3NovoStatusCopiar.ProcuraCadastro();
            // Same follow-up step, run on the loaded value of "TerminalPDVProdutoPgtoTitulo".
            txtPedidoConfig3TEFProdutoPgtoTitulo.ProcuraCadastro();
            // Same follow-up step, run on the loaded value of "TerminalPDVProdutoRecargaCelular".
            txtPedidoConfig3TEFProdutoRecargaCelular.ProcuraCadastro();
            // Same follow-up step, run on the loaded value of
            // "PedidoLojasImprimirSemDescontoGrupoCliente".
            txtPedidoImpGrupo.ProcuraCadastro();

            // Same follow-up step for the client tab, run on the loaded value of
            // "ClienteCodigoGrupo".
            txtClienteGrupoPadrao.ProcuraCadastro();
            // Same follow-up step, run on the loaded value of "ClientePadraoCondPgto".
            txtClientePadraoCondPgto.ProcuraCadastro();

            // Same follow-up step for the statement tab, run on the loaded value of
            // "TIPOPGTODINHEIRO". The other statement text boxes, such as txtExtratoTipoBaixaVC
            // and txtExtratoTipoJurosAberto, are loaded in the loop but are not listed for this
            // step.
            txtExtratoTipoPgtoDindin.ProcuraCadastro();

            // Sets the radio groups from the same fetch result that the loop used. This must stay
            // after the fetch, because the radio setting names only reach fConfigs through
            // fChaves.
            AplicarRadioGrupo(fRadioMapa, fConfigs);
            // Runs only after every mapped control and radio group has been loaded. Nothing is
            // passed in, so any grid content it builds comes from state that already exists at
            // this point.
            AtualizarGrid();
            // Fills cmbPedidoTermImpressoraNaoFiscal. That combo is not in fConfigMapa and gets no
            // value from fConfigs here, so this is its only step in this method.
            CarregarImpressorasNaoFiscais(cmbPedidoTermImpressoraNaoFiscal);
        }
    }
}
