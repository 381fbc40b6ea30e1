/*
 * Holds process-wide static state for the application and loads configuration into it; this part
 * of the partial class declares service clients, scale readings and a few session fields, while
 * the rest of the fields it resets live in other parts. ZeraVariaveisGlobais puts every field it
 * names back to zero, empty, false or null, except for two objects it builds fresh. The three
 * Buscar loaders follow one pattern. Each builds a SELECT with an IN-list of keys against
 * GERAL..ConfigRelatorio, opens it through a Recordset with OpenService, and then copies each
 * key's value into a config object through RetornarDado. Because everything is static, every form
 * reads the same values, so a reset followed by the loaders leaves shared state in a freshly
 * loaded condition.
 */
using CentralCompumateCS.net;
using ExtensionMethods;
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace PedidoLojas.Net
{
    public static partial class Funcoes
    {
        /// <summary>
        /// Shared service client; ZeraVariaveisGlobais sets this one back to null, so code that
        /// runs after a reset must assign it again before any call goes through it.
        /// </summary>
        public static CompumateServico.ServicoClient glServico;
        /// <summary>
        /// Second service client; unlike glServico, ZeraVariaveisGlobais does not touch it, so it
        /// keeps its value across a reset.
        /// </summary>
        public static CompumateServico.ServicoClient glServCompumate;
        /// <summary>
        /// Both values start at the int default of 0 and are set back to 0 by ZeraVariaveisGlobais.
        /// </summary>
        public static int glFilialPadrao, glRegsPorPaginaGrid;
        /// <summary>
        /// Cleared to an empty string, not null, on reset, so readers can use string methods on it
        /// without a null check after ZeraVariaveisGlobais has run.
        /// </summary>
        public static string glUltimoAcesso;
        /// <summary>
        /// Shared control and principal object references; both are set back to null on reset, so
        /// any consumer must check for null before use.
        /// </summary>
        public static Control glControl;
        /// <summary>
        /// Typed as object, so callers must cast it to the concrete type they expect; it is null
        /// after a reset.
        /// </summary>
        public static object glPrincipal;
        /// <summary>
        /// The field initializer uses a fixed DateTime, but ZeraVariaveisGlobais assigns new
        /// DateTime(), which is DateTime.MinValue, so after a reset this field holds a different
        /// "empty" value than at startup and comparisons must accept both.
        /// </summary>
        public static DateTime glTermNFCeDataEstado = new DateTime(1899, 12, 30);
        /// <summary>
        /// Stability flag for the scale reading; false both at startup and after a reset.
        /// </summary>
        public static bool glBalancaEstavel = false;
        /// <summary>
        /// Separate stability flag for the SelfCheckoutX reading path, kept apart from
        /// glBalancaEstavel so the two paths do not overwrite each other.
        /// </summary>
        public static bool glBalancaEstavelSelfCheckoutX = false;
        /// <summary>
        /// The scale weight is kept as a string, not a number, and starts empty; readers must parse
        /// it and must handle the empty value.
        /// </summary>
        public static string glPesoBalanca = "";
        /// <summary>
        /// String weight for the SelfCheckoutX path, paired with glBalancaEstavelSelfCheckoutX, and
        /// also cleared to empty on reset.
        /// </summary>
        public static string glPesoBalancaSelfCheckoutX = "";
        /// <summary>
        /// No initializer, so it holds DateTime.MinValue, the same value that ZeraVariaveisGlobais
        /// assigns with new DateTime().
        /// </summary>
        public static DateTime glData;
        /// <summary>
        /// Connection type; ZeraVariaveisGlobais does not reset it, so it keeps its value across a
        /// reset.
        /// </summary>
        public static EnumTipoConexao glTipoConexao;

        /// <summary>
        /// Win32 import from user32. It returns the handle of a window's system menu. Passing
        /// bRevert true restores the default menu instead of returning a usable handle.
        /// </summary>
        [DllImport("user32", EntryPoint = "GetSystemMenu")]
        public static extern IntPtr GetSystemMenu(IntPtr hWnd, bool bRevert);

        /// <summary>
        /// Win32 import from user32. It takes a menu handle such as the one from GetSystemMenu,
        /// plus an item identifier and flags that enable, disable or gray that item.
        /// </summary>
        [DllImport("user32", EntryPoint = "EnableMenuItem")]
        public static extern bool EnableMenuItem(IntPtr hMenu, uint itemId, uint uEnable);

        /// <summary>
        /// Restores the shared fields to their empty state. Numbers become 0, strings become "",
        /// flags become false, and references and service clients become null. Fields it does not
        /// name, such as glServCompumate and glTipoConexao, keep their current values.
        /// </summary>
        public static void ZeraVariaveisGlobais()
        {
            glServico = null;
            // A new Commander is built here rather than set to null, so code that runs right after
            // a reset can use glCommander immediately; any state held by the previous instance is
            // dropped.
            glCommander = new CentralCompumateCS.net.Commander();
            // A new FrmPesquisa instance replaces the old one; the previous form object is no
            // longer referenced from here.
            Pesquisar = new FrmPesquisa();
            glOperCodigo = 0;
            glOperNome = "";
            glOperSenha = "";
            glOperVendedor = 0;
            glOperadorQueLiberou = 0;
            glOperCC = "";
            glOperFilial = 0;
            glOperNaoPermitirLiquidacaoSemJuros = 0;
            glOperTipoForcliPermitido = "";
            glURL = "";
            glURLImagens = "";
            glFilialPadrao = 0;
            glRegsPorPaginaGrid = 0;
            glCodCupomAlternativo = 0;
            glRetorno = 0;
            glTroco = 0;
            // Unlike the other strings, access type is reset to the four-character value "0000"
            // rather than to an empty string, so code that reads it by position still finds four
            // characters.
            glTipoAcesso = "0000";
            glAutorizado = "";
            glUltimoAcesso = "";
            glSql1 = "";
            glSql2 = "";
            glSqlPesquisaAvancada = "";
            glPrincipal_STRING = "";
            glSql3 = "";
            glOperSuperUsuario = 0;
            glOperPermissao = "";
            glOperDescMax = 0;
            // Written as a decimal literal, 0.00m, because the field is decimal; most of the other
            // numeric fields here take a plain 0.
            glOperDescMaxLiquidacao = 0.00m;
            glOperRenegValorBaixo = 0;
            glOperRenegMaxParc = 0;
            glAtualizarAposComando = false;
            glSetor = 0;
            glControl = null;
            glPrincipal = null;
            glProdutoImagem = 0;
            glTerminalCodigo = 0;
            glTermFilial = 0;
            glTermFilialDoc = "";
            glTermListaPreco = 0;
            glTermProtocolo = 0;
            glTermDigitosProdutoBalanca = 0;
            glTermMsgCupom = "";
            glTermImpressoraComprovantePgto = "";
            glTermImpressoraNaoFiscal = "";
            glTermTEFDedicado = 0;
            glTermTEFDiscado = 0;
            glTermTEFBanrisul = 0;
            glTermTEFSicredi = 0;
            glTermTEFDedicadoIP = "";
            glTermTEFDedicadoPorta = 0;
            glTermTEFDedicadoCodigoEmpresa = "";
            glTermTEFDedicadoIdentificacaoTerminal = "";
            glTermTEFCNPJAutomacao = "";
            glTermTEFAdmUsuario = "";
            glTermTEFAdmSenha = "";
            glTermInativo = 0;
            glTermViasComprovantePgto = 0;
            glTermNFCeTipoEmissao = 0;
            glTermNFCeAmbiente = 0;
            glTermNFCeVersao = "";
            glTermNFCeNota = 0;
            glTermNFCeSerie = "";
            glTermNFCeEstado = "";
            // Assigns DateTime.MinValue, which differs from the field's startup initializer.
            glTermNFCeDataEstado = new DateTime();
            glTermTipoImpressaoNFCe = 0;
            glNFCeTipoImpressao = 0;
            glBalancaEstavel = false;
            glBalancaEstavelSelfCheckoutX = false;
            glPesoBalanca = "";
            glPesoBalancaSelfCheckoutX = "";
            glFilialNome = "";
            glFilialCidade = "";
            glFilialUF = "";
            glFilialDoc = "";
            glFilialIE = "";
            glFilialEndereco = "";
            glFilialEndNum = "";
            glFilialBairro = "";
            glFilialFone = "";
            glFilialLogoBase64 = "";
            glNumValesUtilizados = "";
            glMultiplasFormasPgto = false;
            glEntrega = false;
            glImprimirCupom = false;
            glMensagemTela = "";
            glViasComprovantePresente = 0;
            glImpConv = 0;
            glImpProdutosNoComprovante = false;
            glConvenio = 0;
            glNomeConvenio = "";
            glValorConvenio = 0;
            glDocumentoECF = "";
            glAPrazo = false;
            glCupom = 0;
            glPago = 0;
            glAcrescimo = 0;
            glDesconto = 0;
            glValorAPrazo = 0;
            glValorEntrada = 0;
            glImpCartao = 0;
            // glData returns to DateTime.MinValue, the same value it has before any assignment.
            glData = new DateTime();
            glMovCtrl = 0;
            glPedido = 0;
            glContador = 0;
            glSenhaRespInt = 0;
            glOperSenhaLiberou = "";
            glOperadorValidado = false;
            glCodigoOperadorValidado = 0;
            // Last field reset; any new global added to the partial class must also be added to
            // this list, or it will survive a reset.
            glConfigAdmin = false;
        }

        #region Buscar Configurações Aba PedidoLojas
        /// <summary>
        /// Utilizado para passar as configurações das abas
        /// portanto existir a chave de busca esta hardcodada 
        /// ex:
        /// "&& chave = 'PedidoLojaschkBloquearRemoverQtd'
        /// ";
        /// </summary>
        public static void BuscarConfiguracoesPedidoLojas()
        {
            // Aba is used only once in this method, to build the 'PedidoLojasStatusInicial' key
            // inside the query. The matching read uses the same text written out as a literal.
            string Aba = "PedidoLojas";

            // A new Recordset per call, so each loader works on its own result set and does not
            // depend on any earlier query.
            CentralCompumateCS.net.Recordset Temp = new CentralCompumateCS.net.Recordset();

            string Sql = "";
            // Only keys named in this IN-list come back in Temp. Any key passed to RetornarDado
            // below must also appear here, with exactly the same text, or its setting will not be
            // read from this query.
            Sql += @" SELECT Chave, Dado FROM GERAL..ConfigRelatorio";
            // Each quoted key ends with a comma except the last one before the closing
            // parenthesis. A new key added at the end must move the final comma, or the SQL will
            // not parse.
            Sql += @" WHERE Chave IN (";
            Sql += @"'PedidoLojaschkBloquearRemoverQtd',";
            Sql += @"'PedidoLojaschkSugerirCFOP',";
            Sql += @"'PedidoLojaschkRemover',";
            Sql += @"'PedidoLojaschkVincularBloquear',";
            // A few keys, such as this one and the next three, have no PedidoLojas prefix. They
            // are still read into glPedidoLojasConfig by their exact names.
            Sql += @"'DesmembraNotaNAOFreteOutrosSeguro',";
            Sql += @"'NovoStatusPedidoDesmTotal',";
            Sql += @"'PedidoLojaschkBloquearComNota',";
            Sql += @"'SolicitarTransportadora',";
            // Aba + "StatusInicial" becomes 'PedidoLojasStatusInicial'.
            Sql += @"'" + Aba + @"StatusInicial',";
            Sql += @"'PedidoLojasCustoProdutoTelaItens',";            
            Sql += @"'PedidoLojasUltimaCFOPUsadaDesmembrar',";            
            Sql += @"'PedidoLojasUsarRazaoSocial',";            
            Sql += @"'PedidoLojasBloquearAPrazoSemDocumento',";            
            Sql += @"'PedidoLojasFiltrarInconsistenciasPedido',";            
            Sql += @"'PedidoLojasSenhaExclusao',";            
            Sql += @"'PedidoLojasPermiteAlterarFilialPedidoLojas',";            
            // This single key is read twice below, into SugerirFilial and into OutraFilial, so
            // both properties always hold the same value.
            Sql += @"'PedidoLojasOutraFilial',";            
            Sql += @"'PedidoLojasLimitarDescontoPedidoLojas',";            
            Sql += @"'PedidoLojasTarifaCartaoDataVcto',";            
            Sql += @"'PedidoLojasBloquearComTituloVencido',";            
            Sql += @"'PedidoLojasSolicitarSenhaparaLiberarVenda',";            
            Sql += @"'PedidoLojasGRAVATITULOPEDIDOLOJAS',";            
            Sql += @"'PedidoLojasBloqueiaDescontoFinalizar',";            
            Sql += @"'PedidoLojasBloquearVendaClienteDesatualizado',";            
            Sql += @"'PedidoLojasBloquearFreteMaisFormas',";            
            Sql += @"'PedidoLojasNaoAlteraFormaPgto',";            
            Sql += @"'PedidoLojasDiretoNosProdutos',";            
            Sql += @"'PedidoLojasBloquearVendaQtdeDias',";            
            Sql += @"'PedidoLojasBloquearVendaCadastro',";            
            Sql += @"'PedidoLojasFinalizacaoPeloCaixa',";            
            Sql += @"'PedidoLojasExigirFinalizarPedidoVenda',";            
            Sql += @"'PedidoLojasOcultaDesconto',";            
            Sql += @"'PedidoLojasImprimirNotaPromissoria',";            
            Sql += @"'PedidoLojasPreencherNotaPromissoria',";            
            Sql += @"'PedidoLojasImprimirSemDescontoGrupoCliente',";            
            Sql += @"'PedidoLojasImprimirPalavraOrcamentoNoPedido',";            
            Sql += @"'PedidoLojasImprimirAssociado',";            
            Sql += @"'PedidoLojasImprimirRazaoSocial',";            
            Sql += @"'PedidoLojasLinhaEmBrancoEntreProdutos',";            
            Sql += @"'PedidoLojasImprimirObsFormaPgto',";            
            Sql += @"'PedidoLojasImprimirDataUltimaParcelaNotaPromissoria',";            
            Sql += @"'PedidoLojasPerguntarSeQuerImprimirParcelamento',";            
            Sql += @"'PedidoLojasParcelamentoEspacoEntreLinhas',";            
            Sql += @"'PedidoLojasImpressaoTermoCompromisso',";            
            Sql += @"'PedidoLojasTextoTermoCompromisso',";            
            Sql += @"'PedidoLojasImpCupomMostrarPedidoDiasAtras',";            
            Sql += @"'PedidoLojasAtualizarLista',";            
            Sql += @"'PedidoLojasOutraFilialImpCupom',";            
            Sql += @"'PedidoLojasImpressaoCupomFilial',";            
            Sql += @"'PedidoLojasDataEntregaDiaSeguinte',";            
            Sql += @"'PedidoLojasRelacionarPedidosNotaSaida',";            
            Sql += @"'PedidoLojasNaoMostrarPedidoImpressoNoImpCupom',";            
            // The slash is part of the stored key text. It is safe inside the quoted literal, and
            // the read below uses the same text.
            Sql += @"'PedidoLojasNAOMostrar/SubstrairDevolucao',";            
            Sql += @"'PedidoLojasOperadorAcessaSomenteSeusPedidos',";            
            Sql += @"'PedidoLojasSolicitarValorRecebidoCupom',";            
            Sql += @"'PedidoLojasGruposExigemNFe',";            
            Sql += @"'PedidoLojasNaoDeixarEmitirCupomEstoqueNegativo',";            
            Sql += @"'PedidoLojasParcelamentoAutomatico',";
            Sql += @"'PedidoLojasIniciarVendaCorpoPedido',";            
            Sql += @"'PedidoLojaschkCriaObsSemInformarDataHora',";
            Sql += @"'PedidoLojasAlteraStatusPedidoFinalizado',";
            Sql += @"'PedidoLojasPerguntarSeQuerImprimirPromissoria',";
            Sql += @"'PedidoLojasQtdeNegativa',";
            Sql += @"'PedidoLojasAlteraCondicaoCartaoPIX',";            
            // The cheque settings come from keys with the frmCheques and Cheques prefixes, yet
            // they are stored in glPedidoLojasConfig.
            Sql += @"'frmChequesFocoValor',";            
            Sql += @"'ChequesValorLimiteCPF',";            
            Sql += @"'ChequesValorMaximoCheque',";
            Sql += @"'PedidoLojasImprimirFreteNOCUPOM',";            
            Sql += @"'PedidoLojasCondicaoParaBloquearVenda',";
            Sql += @"'PedidoLojasPermitirDigitacaoChequeSemTitulo',";
            Sql += @"'PedidoLojasValoresOutros',";
            Sql += @"'frmChequesObrigatorioEmitente',";
            // Final key of the list, so it carries no trailing comma before " )".
            Sql += @"'PedidoLojasMostrarJanelaVERMELHAEmAberto'";
            Sql += @" )";

            // Runs the query, passing the table name and "Geral" as extra arguments. All the
            // RetornarDado calls below read from this one result in Temp.
            Temp.OpenService(Sql, "ConfigRelatorio", "Geral");           

            // Each RetornarDado call receives the Recordset by ref and looks up one key. Its
            // result goes straight into the matching property, with no type conversion here, so
            // every setting is stored exactly as returned.
            glPedidoLojasConfig.UltimaCFOPUsadaDesmembrar = RetornarDado(ref Temp, "PedidoLojasUltimaCFOPUsadaDesmembrar");
            glPedidoLojasConfig.DesmembrarBloquearComNota = RetornarDado(ref Temp, "PedidoLojaschkBloquearComNota");
            glPedidoLojasConfig.DesmembrarBloquearRemoverQtd= RetornarDado(ref Temp, "PedidoLojaschkBloquearRemoverQtd");
            glPedidoLojasConfig.DesmembrarRemover= RetornarDado(ref Temp, "PedidoLojaschkRemover");
            glPedidoLojasConfig.DesmembrarVincularBloquear= RetornarDado(ref Temp, "PedidoLojaschkVincularBloquear");
            glPedidoLojasConfig.DesmembrarNotaNAOFreteOutrosSeguro = RetornarDado(ref Temp, "DesmembraNotaNAOFreteOutrosSeguro");
            glPedidoLojasConfig.DesmembrarNovoStatusPedidoDesmTotal= RetornarDado(ref Temp, "NovoStatusPedidoDesmTotal");
            glPedidoLojasConfig.DesmembrarSugerirCFOP= RetornarDado(ref Temp, "PedidoLojaschkSugerirCFOP");
            glPedidoLojasConfig.SenhaExclusao = RetornarDado(ref Temp, "PedidoLojasSenhaExclusao");
            glPedidoLojasConfig.PermiteAlterarFilialPedidoLojas= RetornarDado(ref Temp, "PedidoLojasPermiteAlterarFilialPedidoLojas");
            glPedidoLojasConfig.ChequesFocoValor = RetornarDado(ref Temp, "frmChequesFocoValor");
            glPedidoLojasConfig.ChequesValorLimiteCPF = RetornarDado(ref Temp, "ChequesValorLimiteCPF");
            glPedidoLojasConfig.ChequesValorMaximoCheque = RetornarDado(ref Temp, "ChequesValorMaximoCheque");
            glPedidoLojasConfig.FiltrarInconsistenciasPedido= RetornarDado(ref Temp, "PedidoLojasFiltrarInconsistenciasPedido");
            glPedidoLojasConfig.StatusInicial = RetornarDado(ref Temp, "PedidoLojasStatusInicial");
            glPedidoLojasConfig.BloquearAPrazoSemDocumento= RetornarDado(ref Temp, "PedidoLojasBloquearAPrazoSemDocumento");
            glPedidoLojasConfig.UsarRazaoSocial= RetornarDado(ref Temp, "PedidoLojasUsarRazaoSocial");
            glPedidoLojasConfig.TarifaCartaoDataVcto= RetornarDado(ref Temp, "PedidoLojasTarifaCartaoDataVcto");
            glPedidoLojasConfig.CustoProdutoTelaItens= RetornarDado(ref Temp, "PedidoLojasCustoProdutoTelaItens");
            glPedidoLojasConfig.BloquearComTituloVencido= RetornarDado(ref Temp, "PedidoLojasBloquearComTituloVencido");
            // SugerirFilial and OutraFilial, further down, both come from
            // 'PedidoLojasOutraFilial'.
            glPedidoLojasConfig.SugerirFilial= RetornarDado(ref Temp, "PedidoLojasOutraFilial");
            glPedidoLojasConfig.LimitarDescontoPedidoLojas= RetornarDado(ref Temp, "PedidoLojasLimitarDescontoPedidoLojas");
            glPedidoLojasConfig.SolicitarSenhaParaLiberarVenda= RetornarDado(ref Temp, "PedidoLojasSolicitarSenhaparaLiberarVenda");
            glPedidoLojasConfig.GravaTituloPedidoLojas= RetornarDado(ref Temp, "PedidoLojasGRAVATITULOPEDIDOLOJAS");
            glPedidoLojasConfig.BloqueiaDescontoFinalizar= RetornarDado(ref Temp, "PedidoLojasBloqueiaDescontoFinalizar");
            glPedidoLojasConfig.BloquearFreteMaisFormas= RetornarDado(ref Temp, "PedidoLojasBloquearFreteMaisFormas");
            glPedidoLojasConfig.BloquearVendaClienteDesatualizado= RetornarDado(ref Temp, "PedidoLojasBloquearVendaClienteDesatualizado");
            glPedidoLojasConfig.ParcelamentoAutomatico= RetornarDado(ref Temp, "PedidoLojasParcelamentoAutomatico");
            glPedidoLojasConfig.NaoAlteraFormaPgto= RetornarDado(ref Temp, "PedidoLojasNaoAlteraFormaPgto");
            glPedidoLojasConfig.BloquearVendaQtdeDias= RetornarDado(ref Temp, "PedidoLojasBloquearVendaQtdeDias");
            glPedidoLojasConfig.BloquearVendaCadastro= RetornarDado(ref Temp, "PedidoLojasBloquearVendaCadastro");
            glPedidoLojasConfig.FinalizacaoPeloCaixa = RetornarDado(ref Temp, "PedidoLojasFinalizacaoPeloCaixa");
            glPedidoLojasConfig.ExigirFinalizarPedidoVenda = RetornarDado(ref Temp, "PedidoLojasExigirFinalizarPedidoVenda");
            glPedidoLojasConfig.AlteraCondicaoCartaoPIX = RetornarDado(ref Temp, "PedidoLojasAlteraCondicaoCartaoPIX");
            glPedidoLojasConfig.OutraFilial= RetornarDado(ref Temp, "PedidoLojasOutraFilial");
            glPedidoLojasConfig.OcultaDesconto= RetornarDado(ref Temp, "PedidoLojasOcultaDesconto");
            glPedidoLojasConfig.ImprimirDataUltimaParcelaNotaPromissoria= RetornarDado(ref Temp, "PedidoLojasImprimirDataUltimaParcelaNotaPromissoria");
            glPedidoLojasConfig.ImprimirSemDescontoGrupoCliente= RetornarDado(ref Temp, "PedidoLojasImprimirSemDescontoGrupoCliente");
            glPedidoLojasConfig.ImprimirPalavraOrcamentoNoPedido= RetornarDado(ref Temp, "PedidoLojasImprimirPalavraOrcamentoNoPedido");
            glPedidoLojasConfig.ImprimirAssociado= RetornarDado(ref Temp, "PedidoLojasImprimirAssociado");
            glPedidoLojasConfig.ImprimirRazaoSocial= RetornarDado(ref Temp, "PedidoLojasImprimirRazaoSocial");
            glPedidoLojasConfig.LinhaEmBrancoEntreProdutos= RetornarDado(ref Temp, "PedidoLojasLinhaEmBrancoEntreProdutos");
            glPedidoLojasConfig.ImprimirObsFormaPgto= RetornarDado(ref Temp, "PedidoLojasImprimirObsFormaPgto");
            glPedidoLojasConfig.PerguntarSeQuerImprimirParcelamento= RetornarDado(ref Temp, "PedidoLojasPerguntarSeQuerImprimirParcelamento");
            glPedidoLojasConfig.ParcelamentoEspacoEntreLinhas= RetornarDado(ref Temp, "PedidoLojasParcelamentoEspacoEntreLinhas");
            glPedidoLojasConfig.ImpressaoTermoCompromisso= RetornarDado(ref Temp, "PedidoLojasImpressaoTermoCompromisso");
            glPedidoLojasConfig.ImprimirNotaPromissoria= RetornarDado(ref Temp, "PedidoLojasImprimirNotaPromissoria");
            glPedidoLojasConfig.TextoTermoCompromisso= RetornarDado(ref Temp, "PedidoLojasTextoTermoCompromisso");
            glPedidoLojasConfig.ImpCupomMostrarPedidoDiasAtras= RetornarDado(ref Temp, "PedidoLojasImpCupomMostrarPedidoDiasAtras");
            glPedidoLojasConfig.AtualizarLista= RetornarDado(ref Temp, "PedidoLojasAtualizarLista");
            glPedidoLojasConfig.OutraFilialImpCupom= RetornarDado(ref Temp, "PedidoLojasOutraFilialImpCupom");
            glPedidoLojasConfig.ImpressaoCupomFilial= RetornarDado(ref Temp, "PedidoLojasImpressaoCupomFilial");
            glPedidoLojasConfig.PreencherNotaPromissoria= RetornarDado(ref Temp, "PedidoLojasPreencherNotaPromissoria");
            glPedidoLojasConfig.RelacionarPedidosNotaSaida= RetornarDado(ref Temp, "PedidoLojasRelacionarPedidosNotaSaida");
            glPedidoLojasConfig.NaoMostrarPedidoImpressoNoImpCupom= RetornarDado(ref Temp, "PedidoLojasNaoMostrarPedidoImpressoNoImpCupom");
            // The property name drops the slash that the key contains; the lookup still has to use
            // the key exactly as stored.
            glPedidoLojasConfig.NAOMostrarSubstrairDevolucao= RetornarDado(ref Temp, "PedidoLojasNAOMostrar/SubstrairDevolucao");
            glPedidoLojasConfig.OperadorAcessaSomenteSeusPedidos= RetornarDado(ref Temp, "PedidoLojasOperadorAcessaSomenteSeusPedidos");
            glPedidoLojasConfig.SolicitarValorRecebidoCupom= RetornarDado(ref Temp, "PedidoLojasSolicitarValorRecebidoCupom");
            glPedidoLojasConfig.GruposExigemNFe= RetornarDado(ref Temp, "PedidoLojasGruposExigemNFe");
            glPedidoLojasConfig.NaoDeixarEmitirCupomEstoqueNegativo= RetornarDado(ref Temp, "PedidoLojasNaoDeixarEmitirCupomEstoqueNegativo");
            glPedidoLojasConfig.ImprimirFreteNOCUPOM= RetornarDado(ref Temp, "PedidoLojasImprimirFreteNOCUPOM");
            glPedidoLojasConfig.ValoresOutros= RetornarDado(ref Temp, "PedidoLojasValoresOutros");
            glPedidoLojasConfig.PermitirDigitacaoChequeSemTitulo= RetornarDado(ref Temp, "PedidoLojasPermitirDigitacaoChequeSemTitulo");
            glPedidoLojasConfig.IniciarVendaCorpoPedido= RetornarDado(ref Temp, "PedidoLojasIniciarVendaCorpoPedido");
            glPedidoLojasConfig.chkCriaObsSemInformarDataHora= RetornarDado(ref Temp, "PedidoLojaschkCriaObsSemInformarDataHora");
            glPedidoLojasConfig.PerguntarSeQuerImprimirPromissoria= RetornarDado(ref Temp, "PedidoLojasPerguntarSeQuerImprimirPromissoria");
            glPedidoLojasConfig.AlteraStatusPedidoFinalizado= RetornarDado(ref Temp, "PedidoLojasAlteraStatusPedidoFinalizado");
            glPedidoLojasConfig.QtdeNegativa= RetornarDado(ref Temp, "PedidoLojasQtdeNegativa");
            glPedidoLojasConfig.DataEntregaDiaSeguinte = RetornarDado(ref Temp, "PedidoLojasDataEntregaDiaSeguinte");
            // Read into glPedidoLojasConfig even though the key itself has no PedidoLojas prefix.
            glPedidoLojasConfig.SolicitarTransportadora = RetornarDado(ref Temp, "SolicitarTransportadora");
            glPedidoLojasConfig.MostrarJanelaVERMELHAEmAberto = RetornarDado(ref Temp, "PedidoLojasMostrarJanelaVERMELHAEmAberto");
            glPedidoLojasConfig.ChequesObrigatorioEmitente = RetornarDado(ref Temp, "frmChequesObrigatorioEmitente");
            // Unlike the Venda Rápida loader, this method applies no defaults after reading, so
            // any property whose key has no row keeps whatever RetornarDado gives back for a
            // missing key.
            glPedidoLojasConfig.CondicaoParaBloquearVenda = RetornarDado(ref Temp, "PedidoLojasCondicaoParaBloquearVenda");
        }
        #endregion

        #region Buscar Configurações Aba Venda Rápida
        /// <summary>
        /// Utilizado para passar as configurações das abas
        /// portanto existir a chave de busca esta hardcodada 
        /// ex:
        /// "&& chave = 'PedidoLojaschkBloquearRemoverQtd'
        /// ";
        /// </summary>
        public static void BuscarConfiguracoesVendaRapida()
        {
            // Aba is concatenated with suffixes in several reads below. For example, Aba +
            // "PesquisarInicio" gives 'VendaRapidaPesquisarInicio', which matches the literal in
            // the IN-list.
            string Aba = "VendaRapida";

            // Fresh result set for the Venda Rápida keys, separate from the ones used by the other
            // loaders.
            Recordset Temp = new Recordset();

            string Sql = "";
            Sql += @" SELECT Chave, Dado FROM GERAL..ConfigRelatorio";
            Sql += @" WHERE Chave IN (";
            Sql += @"'VendaRapidaPesquisarInicio',";
            Sql += @"'VendaRapidaMostrarPorUnidadesNaLista',";
            Sql += @"'VendaRapidaUtilizarListaPreco',";
            Sql += @"'VendaRapidaNAOUsarListaPreco',";
            Sql += @"'VendaRapidaSugerirCondicaoPgto',";
            Sql += @"'VendaRapidaMostrarQuantidadeEmEntregaFutura',";
            Sql += @"'VendaRapidaBloquearItensDuplicados',";
            Sql += @"'VendaRapidaGravarUtilidadenaDescricaoDoProduto',";
            Sql += @"'VendaRapidaBloquearAlteracaoCondicional',";
            Sql += @"'VendaRapidaObservacaoEntrega',";
            Sql += @"'VendaRapidaNovoModoAdiantamento',";
            Sql += @"'VendaRapidaNaoLimparPesquisa',";
            // The key contains an accented character. The read below must use the same spelling,
            // because only an exact match of the text finds the row.
            Sql += @"'VendaRapidaNãoMostrarInativos',";
            Sql += @"'VendaRapidaSolicitarImpressao',";
            Sql += @"'VendaRapidaSolicitarImpressaoCupom',";
            // A key without the VendaRapida prefix, but stored in
            // glVendaRapidaConfig.UltimoPedidoLojas.
            Sql += @"'UltimoPedidoLojas',";
            Sql += @"'VendaRapidaSolicitarImpressaoSomenteAPrazo',";
            Sql += @"'VendaRapidaSolicitarImpressaoOrcamento',";
            // This key is spelled exactly as it is stored. The read at the matching line uses the
            // identical text, so the two must change together.
            Sql += @"'PermitirFormaPgtoCondicionalEmOutrasOpeacoes',";
            Sql += @"'VendaRapidaBloquearEntradaParcelamento',";
            Sql += @"'VendaRapidaNaoGravarPedidoFinalizado',";
            Sql += @"'VendaRapidaCamposAdicionaisImpressao',";
            Sql += @"'VendaRapidaCamposAdicionaisImpressaoAbaixoDosItens',";
            Sql += @"'VendaRapidaImprimirComplemento',";
            Sql += @"'VendaRapidaDestacarQtdeTotalProdutos',";
            // Accented key matched by the read into SemDeclaração; the property name keeps the
            // accents as well.
            Sql += @"'VendaRapidaSemDeclaração',";
            Sql += @"'VendaRapidaNumViaCondicional',";
            Sql += @"'VendaRapidaNumViasImpressao',";
            Sql += @"'VendaRapidaNaoImprimirNFCE',";
            Sql += @"'VendaRapidaImpressaoVendaRapida',";
            Sql += @"'VendaRapidaAssinaturaFiador',";
            // Last key, with no trailing comma before the closing parenthesis.
            Sql += @"'VendaRapidaSolicitarSenhaparaLiberarVenda'";
            Sql += @" )";

            // The query is executed the same way as in the PedidoLojas loader, with the same table
            // and base arguments.
            Temp.OpenService(Sql, "ConfigRelatorio", "Geral");

            // Some reads build the key as Aba plus a suffix and others write the full literal.
            // Both forms resolve to the same strings listed in the query.
            glVendaRapidaConfig.UltimoPedidoLojas = RetornarDado(ref Temp, "UltimoPedidoLojas");
            glVendaRapidaConfig.PesquisarInicio = RetornarDado(ref Temp, Aba + "PesquisarInicio");
            glVendaRapidaConfig.NAOUsarListaPreco = RetornarDado(ref Temp, Aba + "NAOUsarListaPreco");
            glVendaRapidaConfig.MostrarPorUnidadesNaLista = RetornarDado(ref Temp, "VendaRapidaMostrarPorUnidadesNaLista");
            glVendaRapidaConfig.UtilizarListaPreco = RetornarDado(ref Temp, Aba + "UtilizarListaPreco");
            glVendaRapidaConfig.SugerirCondicaoPgto = RetornarDado(ref Temp, Aba + "SugerirCondicaoPgto");
            // The property is named MostrarQtdeEntregaFutura, but the key it reads uses the longer
            // wording 'VendaRapidaMostrarQuantidadeEmEntregaFutura'.
            glVendaRapidaConfig.MostrarQtdeEntregaFutura= RetornarDado(ref Temp, Aba + "MostrarQuantidadeEmEntregaFutura");
            glVendaRapidaConfig.BloquearItensDuplicados= RetornarDado(ref Temp, Aba + "BloquearItensDuplicados");
            glVendaRapidaConfig.GravarUtilidadeDescricaoProduto= RetornarDado(ref Temp, Aba + "GravarUtilidadenaDescricaoDoProduto");
            glVendaRapidaConfig.BloquearAlteracaoCondicional = RetornarDado(ref Temp, "VendaRapidaBloquearAlteracaoCondicional");
            glVendaRapidaConfig.NaoLimparPesquisa = RetornarDado(ref Temp, "VendaRapidaNaoLimparPesquisa");
            glVendaRapidaConfig.NaoMostrarInativos= RetornarDado(ref Temp, "VendaRapidaNãoMostrarInativos");
            glVendaRapidaConfig.InformarObservacaoEntrega= RetornarDado(ref Temp, "VendaRapidaObservacaoEntrega");
            glVendaRapidaConfig.SolicitarImpressao= RetornarDado(ref Temp, "VendaRapidaSolicitarImpressao");
            glVendaRapidaConfig.SolicitarImpressaoCupom= RetornarDado(ref Temp, "VendaRapidaSolicitarImpressaoCupom");
            glVendaRapidaConfig.SolicitarImpressaoSomenteAPrazo= RetornarDado(ref Temp, "VendaRapidaSolicitarImpressaoSomenteAPrazo");
            glVendaRapidaConfig.SolicitarImpressaoOrcamento= RetornarDado(ref Temp, "VendaRapidaSolicitarImpressaoOrcamento");
            // The property name differs from its key,
            // 'PermitirFormaPgtoCondicionalEmOutrasOpeacoes', which is used here exactly as
            // spelled in the query.
            glVendaRapidaConfig.PermitirCondicionalOutrasOperacoes= RetornarDado(ref Temp, "PermitirFormaPgtoCondicionalEmOutrasOpeacoes");
            glVendaRapidaConfig.SolicitarSenhaParaLiberarVenda= RetornarDado(ref Temp, "VendaRapidaSolicitarSenhaparaLiberarVenda");
            glVendaRapidaConfig.BloquearEntradaParcelamento= RetornarDado(ref Temp, "VendaRapidaBloquearEntradaParcelamento");
            glVendaRapidaConfig.NaoGravarPedidoFinalizado= RetornarDado(ref Temp, "VendaRapidaNaoGravarPedidoFinalizado");
            glVendaRapidaConfig.CamposAdicionaisImpressao= RetornarDado(ref Temp, "VendaRapidaCamposAdicionaisImpressao");
            glVendaRapidaConfig.CamposAdicionaisImpressaoAbaixoDosItens= RetornarDado(ref Temp, "VendaRapidaCamposAdicionaisImpressaoAbaixoDosItens");
            glVendaRapidaConfig.ImprimirComplemento= RetornarDado(ref Temp, "VendaRapidaImprimirComplemento");
            glVendaRapidaConfig.DestacarQtdeTotalProdutos= RetornarDado(ref Temp, "VendaRapidaDestacarQtdeTotalProdutos");
            glVendaRapidaConfig.SemDeclaração= RetornarDado(ref Temp, "VendaRapidaSemDeclaração");
            glVendaRapidaConfig.NumViaCondicional= RetornarDado(ref Temp, "VendaRapidaNumViaCondicional");
            glVendaRapidaConfig.NumViasImpressao= RetornarDado(ref Temp, "VendaRapidaNumViasImpressao");
            glVendaRapidaConfig.ImpressaoVendaRapida = RetornarDado(ref Temp, "VendaRapidaImpressaoVendaRapida");
            glVendaRapidaConfig.NaoImprimirNFCE = RetornarDado(ref Temp, "VendaRapidaNaoImprimirNFCE");
            glVendaRapidaConfig.AssinaturaFiador = RetornarDado(ref Temp, "VendaRapidaAssinaturaFiador");

            // Only these three settings get a default. If RetornarDado yields null for one of
            // them, the property becomes "0"; for example, with no 'VendaRapidaUtilizarListaPreco'
            // row returning null, UtilizarListaPreco ends up as "0". The other Venda Rápida
            // properties stay as returned.
            if (glVendaRapidaConfig.NAOUsarListaPreco == null)
            { 
                glVendaRapidaConfig.NAOUsarListaPreco = "0"; 
            }

            // Same null-to-"0" default, so UtilizarListaPreco always ends up with a string once
            // this method finishes.
            if (glVendaRapidaConfig.UtilizarListaPreco == null)
            {
                glVendaRapidaConfig.UtilizarListaPreco = "0";
            }

            // Last defaulted setting; SugerirCondicaoPgto is "0" whenever the lookup gave null.
            if (glVendaRapidaConfig.SugerirCondicaoPgto == null)
            {
                glVendaRapidaConfig.SugerirCondicaoPgto = "0";
            }
        }
        #endregion


        #region Buscar Configurações Aba Nota Saída
        /// <summary>
        /// Utilizado para passar as configurações das abas
        /// portanto existir a chave de busca esta hardcodada 
        /// ex:
        /// "&& chave = 'PedidoLojaschkBloquearRemoverQtd'
        /// ";
        /// </summary>
        public static void BuscarConfiguracoesNotaSaida()
        {
            // This loader declares no Aba variable, so every key is written out in full, both in
            // the query and in the reads.
            Recordset Temp = new Recordset();

            string Sql = "";
            Sql += @" SELECT Chave, Dado FROM GERAL..ConfigRelatorio";
            Sql += @" WHERE Chave IN (";
            // The query names eight keys, and each is read exactly once below.
            Sql += @"'NotaSaidaTipoFretePadrao',";
            Sql += @"'NotaSaidachkNaoBloquearPedidoRelacionado',";
            Sql += @"'NotaSaidachkNaoImprimirOBSEntregaNota',";
            Sql += @"'NotaSaidaGRAVAPEDCONTASRECEBER',";
            Sql += @"'NotaSaidaManterDiaParcelamento',";
            Sql += @"'NotaSaidaFormaCalculoDescontoItem',";
            Sql += @"'NotaSaidaConcatenarUnidades',";
            // Final key of the list, without a trailing comma before " )".
            Sql += @"'NotaSaidachkDescontoSomenteCategoria4'";
            Sql += @" )";

            // Same OpenService call pattern as the other loaders, with the same table and base
            // arguments.
            Temp.OpenService(Sql, "ConfigRelatorio", "Geral");

            // The reads follow a different order from the query list; order does not matter,
            // because each lookup is by key.
            glNotaSaidaConfig.TipoFretePadrao = RetornarDado(ref Temp, "NotaSaidaTipoFretePadrao");
            glNotaSaidaConfig.DescontoSomenteCategoria4 = RetornarDado(ref Temp, "NotaSaidachkDescontoSomenteCategoria4");
            glNotaSaidaConfig.chkNaoImprimirOBSEntregaNota= RetornarDado(ref Temp, "NotaSaidachkNaoImprimirOBSEntregaNota");
            glNotaSaidaConfig.GravaPedidoContasReceber= RetornarDado(ref Temp, "NotaSaidaGRAVAPEDCONTASRECEBER");
            glNotaSaidaConfig.NaoBloquearPedidoRelacionado= RetornarDado(ref Temp, "NotaSaidachkNaoBloquearPedidoRelacionado");
            glNotaSaidaConfig.ManterDiaParcelamento= RetornarDado(ref Temp, "NotaSaidaManterDiaParcelamento");
            glNotaSaidaConfig.FormaCalculoDescontoItem= RetornarDado(ref Temp, "NotaSaidaFormaCalculoDescontoItem");
            // No defaults are applied after these reads, so each glNotaSaidaConfig property holds
            // exactly what RetornarDado returned for its key.
            glNotaSaidaConfig.ConcatenarUnidades= RetornarDado(ref Temp, "NotaSaidaConcatenarUnidades");
        }
        #endregion

    }

}
