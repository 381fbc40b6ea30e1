/*
 * Session state lives in public static fields of the partial class Funcoes, so every form and
 * helper in the process reads and writes one shared copy, without locking or change notification.
 * Strings start as "" rather than null, so they can be concatenated, compared or measured before
 * login; numbers start at 0 and bools at false. Nothing here checks values: the last writer of a
 * field wins, and the order in which screens fill and read the fields decides what a reader sees.
 */
using System;

namespace PedidoLojas.Net
{
    /// <summary>
    /// Globais da sessão: operador, terminal e filial (preenchidos pelo FrmLogin), a venda e a
    /// impressão do cupom em curso, e os textos SQL compartilhados entre telas.
    /// ZeraVariaveisGlobais (Funcoes.cs) devolve todos ao valor de sessão encerrada.
    /// </summary>
    public static partial class Funcoes
    {
        #region Operador
        /// <summary>
        /// Stays 0 until an operator is stored, so 0 is what any reader gets before login or after
        /// the session is reset.
        /// </summary>
        public static int glOperCodigo;
        public static string glOperNome = "";
        public static string glOperSenha = "";
        /// <summary>
        /// An int rather than a bool, so it is read by comparing numbers; its default is 0.
        /// </summary>
        public static int glOperSuperUsuario;
        /// <summary>
        /// Uma posição "0"/"1" por permissão; lido por Substring/índice.
        /// </summary>
        public static string glOperPermissao = "";
        /// <summary>
        /// glOperDescMax is a double and glOperDescMaxLiquidacao a decimal; C# has no implicit
        /// conversion between them, so comparing or combining the two needs an explicit cast.
        /// </summary>
        public static double glOperDescMax;
        public static decimal glOperDescMaxLiquidacao;
        public static string glOperCC = "";
        public static int glOperFilial;
        public static int glOperNaoPermitirLiquidacaoSemJuros;
        public static string glOperTipoForcliPermitido = "";
        public static int glOperRenegValorBaixo;
        public static int glOperRenegMaxParc;
        public static int glOperVendedor;
        /// <summary>
        /// Quatro posições "0"/"1" do tipo de acesso ao formulário (SetarTipoAcesso).
        /// </summary>
        public static string glTipoAcesso = "0000";
        #endregion

        #region Autorização (FrmSenha)
        /// <summary>
        /// Empty until a password screen stores an authorization, so testing it for "" is how a
        /// caller can tell nothing has been set yet.
        /// </summary>
        public static string glAutorizado = "";
        public static int glOperadorQueLiberou;
        public static string glOperSenhaLiberou = "";
        public static bool glOperadorValidado;
        public static int glCodigoOperadorValidado;
        /// <summary>
        /// Resposta da tela de senha: 0 nenhuma, 1 senha correta, 2 cancelada/negada.
        /// </summary>
        public static int glSenhaRespInt;
        public static bool glConfigAdmin;
        #endregion

        #region Terminal
        public static int glTerminalCodigo;
        public static int glTermFilial;
        public static string glTermFilialDoc = "";
        public static int glTermListaPreco;
        public static int glTermDigitosProdutoBalanca;
        public static string glTermMsgCupom = "";
        public static int glTermProtocolo;
        public static int glTermInativo;
        public static string glTermImpressoraNaoFiscal = "";
        public static string glTermImpressoraComprovantePgto = "";
        public static int glTermViasComprovantePgto;
        public static int glTermTEFDedicado;
        public static int glTermTEFDiscado;
        public static int glTermTEFBanrisul;
        public static int glTermTEFSicredi;
        /// <summary>
        /// These text settings start as "" rather than null, so building a connection string or
        /// message from them never throws on a missing value, but it can silently yield an empty
        /// host or user.
        /// </summary>
        public static string glTermTEFDedicadoIP = "";
        public static int glTermTEFDedicadoPorta;
        public static string glTermTEFDedicadoCodigoEmpresa = "";
        public static string glTermTEFDedicadoIdentificacaoTerminal = "";
        public static string glTermTEFCNPJAutomacao = "";
        public static string glTermTEFAdmUsuario = "";
        public static string glTermTEFAdmSenha = "";
        public static int glTermNFCeTipoEmissao;
        public static int glTermNFCeAmbiente;
        public static string glTermNFCeVersao = "";
        public static int glTermNFCeNota;
        public static string glTermNFCeSerie = "";
        public static string glTermNFCeEstado = "";
        /// <summary>
        /// glTermTipoImpressaoNFCe and glNFCeTipoImpressao are two separate fields; writing one
        /// never changes the other.
        /// </summary>
        public static int glTermTipoImpressaoNFCe;
        public static int glNFCeTipoImpressao;
        #endregion

        #region Balança do terminal
        public static int glTermUsarBalancaPDV;
        public static int glTermBalancaDivisao;
        public static string glTermBalancaModelo = "";
        public static string glTermPortaSerialBalanca = "";
        public static int glTermPortaSerialBalancaVeloc;
        public static int glTermPortaSerialBalancaParidade;
        public static int glTermPortaSerialBalancaBitsDados;
        public static int glTermPortaSerialBalancaBitsParada;
        public static int glTermPortaSerialBalancaControleFLuxo;
        /// <summary>
        /// The SelfCheckout fields repeat the serial-port settings above as an independent set;
        /// each set is filled on its own, and setting one does not touch the other.
        /// </summary>
        public static string glTermBalancaModeloSelfCheckout = "";
        public static string glTermPortaSerialBalancaSelfCheckout = "";
        public static int glTermPortaSerialBalancaVelocSelfCheckout;
        public static int glTermPortaSerialBalancaParidadeSelfCheckout;
        public static int glTermPortaSerialBalancaBitsDadosSelfCheckout;
        public static int glTermPortaSerialBalancaBitsParadaSelfCheckout;
        public static int glTermPortaSerialBalancaControleFLuxoSelfCheckout;
        #endregion

        #region Filial do terminal
        public static string glFilialNome = "";
        public static string glFilialDoc = "";
        public static string glFilialIE = "";
        public static string glFilialEndereco = "";
        public static string glFilialEndNum = "";
        public static string glFilialBairro = "";
        public static string glFilialCidade = "";
        public static string glFilialUF = "";
        public static string glFilialFone = "";
        public static string glFilialLogoBase64 = "";
        public static bool glTemContabilidade;
        #endregion

        #region Endereços
        public static string glURL = "";
        public static string glURLImagens = "";
        /// <summary>
        /// Pasta (local ou de rede) onde ficam os arquivos anexados.
        /// </summary>
        public static string glURLArquivo = "";
        #endregion

        #region Venda e cupom em curso
        public static int glVendaEspecie;
        public static bool glImprimirCupom;
        public static bool glEntrega;
        public static bool glAPrazo;
        public static bool glMultiplasFormasPgto;
        public static string glMensagemTela = "";
        public static int glViasComprovantePresente;
        public static string glNumValesUtilizados = "";
        public static int glCodCupomAlternativo;
        public static int glCupom;
        /// <summary>
        /// glTroco is a double while glPago, glAcrescimo, glDesconto and the other money fields
        /// here are decimal, so mixing them needs a cast, as in glPago - (decimal)glTroco.
        /// </summary>
        public static double glTroco;
        public static decimal glPago;
        public static decimal glAcrescimo;
        public static decimal glDesconto;
        public static decimal glValorAPrazo;
        public static decimal glValorEntrada;
        public static int glImpCartao;
        public static int glImpConv;
        public static bool glImpProdutosNoComprovante;
        public static int glConvenio;
        public static string glNomeConvenio = "";
        public static decimal glValorConvenio;
        public static string glDocumentoECF = "";
        /// <summary>
        /// A double, unlike the int counters below, so it can hold fractions and does not overflow
        /// where an int would.
        /// </summary>
        public static double glMovCtrl;
        public static int glPedido;
        public static int glContador;
        #endregion

        #region Diversos
        /// <summary>
        /// SQL text shared between screens: a value stays until another screen overwrites it or the
        /// session is reset, so a reader running after a different writer gets that writer's query.
        /// </summary>
        public static string glSql1 = "";
        public static string glSql2 = "";
        public static string glSql3 = "";
        public static string glSqlPesquisaAvancada = "";
        public static string glPrincipal_STRING = "";
        /// <summary>
        /// Starts false, so nothing that checks it acts until some code sets it to true.
        /// </summary>
        public static bool glAtualizarAposComando;
        public static int glSetor;
        public static int glProdutoImagem;
        /// <summary>
        /// Starts at 0; a caller reading it after another screen gets whatever that screen left
        /// there.
        /// </summary>
        public static int glRetorno;
        #endregion
    }
}
