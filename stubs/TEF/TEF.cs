// Stand-in for the TEF card-terminal library (TEF.TEF, TEF.TEFCondicaoPgto, TEF.TEFDadosTransacao)
// that TEFNovo.cs drives. No terminal or TEF server is reached: each payment sent to EfetuaOperacao
// is approved at once with a transaction built from the request (value, modality, installments,
// origin control), its NSU taken from a counter kept in a local file (appSetting "TEFNSUArquivo",
// default TEFNSU.txt in the program folder). PIX payments get a charge computed here from the PIX
// key and value (txid and "copia e cola" payload); no bank API is called.
// The administrative menu (Menu) asks nothing: it puts the terminal's TEF configuration in the
// library's form and makes an administrative transaction of it (see Menu).
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace TEF
{
    /// <summary>
    /// A payment line handed to EfetuaOperacao.
    /// </summary>
    public class TEFCondicaoPgto
    {
        public string Controle { get; set; }
        public int Codigo { get; set; }
        public string Nome { get; set; }
        public int TipoCartao { get; set; }
        public decimal Valor { get; set; }
        public int QuantidadeParcelas { get; set; }
        public int IndiceFormaPgto { get; set; }
        public int TipoFinanciamento { get; set; }

        /// <summary>
        /// CentralPix.Net.PixParametros of the payment (null without a PIX agreement). Typed as
        /// object because that class lives in the program, which references this library.
        /// </summary>
        public object PixParametros { get; set; }
    }

    /// <summary>
    /// One approved (or cancelled) transaction, with the SQL that records it in TEFTransacao.
    /// </summary>
    public class TEFDadosTransacao
    {
        public string pbControle { get; set; }
        public string pbControleOrigem { get; set; }
        public long pbNSU { get; set; }
        public string pbNumeroControleCancelamento { get; set; }
        public string pbNSUAutorizadorCancelamento { get; set; }
        public string pbPrimeiraVia { get; set; }
        public string pbSegundaVia { get; set; }
        public bool pbChamaSP_AcumulaSmartPDVTituloCartaoOutros { get; set; }

        internal string fNSUAutorizador = "";
        internal string fNumeroControle = "";
        internal string fNomeModalidade = "";
        internal string fNomeInstituicao = "";
        internal int fCodigoAutorizadora;
        internal string fNumeroAutorizacao = "";
        internal string fBandeira = "";
        internal string fCNPJCredenciadora = "";
        internal decimal fValor;
        internal DateTime fDataHora;

        /// <summary>
        /// SQL that records the transaction. A new transaction is an INSERT whose key is the
        /// placeholder @Controle (the caller replaces it with a new ID); a cancellation whose
        /// original the caller found (byControleAnterior) updates that row instead, and one whose
        /// original was not found gives no SQL.
        /// </summary>
        public string RetornaInsertUpdate(string byControleAnterior, bool byApenasTexto)
        {
            // A cancellation whose original transaction is not on record has nothing to update.
            if (!string.IsNullOrEmpty(pbNumeroControleCancelamento) && string.IsNullOrEmpty(byControleAnterior))
                return "";

            StringBuilder vSQL = new StringBuilder();
            vSQL.Append(" DECLARE @vNSU BIGINT = " + pbNSU.ToString(CultureInfo.InvariantCulture) + ";");
            vSQL.Append(" DECLARE @vNSUAutorizador VARCHAR(50) = " + Texto(fNSUAutorizador) + ";");
            vSQL.Append(" DECLARE @vNumeroControle VARCHAR(50) = " + Texto(fNumeroControle) + ";");
            vSQL.Append(" DECLARE @vDataHora DATETIME = " + Texto(fDataHora.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture)) + ";");

            if (!string.IsNullOrEmpty(byControleAnterior))
            {
                vSQL.Append(" DECLARE @vAnterior FLOAT = " + Numero(byControleAnterior) + ";");
                vSQL.Append(" UPDATE TEFTransacao SET NSUCancelamento = @vNSU, NSUAutorizadorCancelamento = @vNSUAutorizador,");
                vSQL.Append(" NumeroControleCancelamento = @vNumeroControle WHERE Controle = @vAnterior");
                return vSQL.ToString();
            }

            vSQL.Append(" DECLARE @vOrigem FLOAT = " + Numero(pbControleOrigem) + ";");
            vSQL.Append(" DECLARE @vValor DECIMAL(18,2) = " + fValor.ToString("0.00", CultureInfo.InvariantCulture) + ";");
            vSQL.Append(" DECLARE @vNomeModalidade VARCHAR(100) = " + Texto(fNomeModalidade) + ";");
            vSQL.Append(" DECLARE @vNomeInstituicao VARCHAR(100) = " + Texto(fNomeInstituicao) + ";");
            vSQL.Append(" DECLARE @vCodigoAutorizadora INT = " + fCodigoAutorizadora.ToString(CultureInfo.InvariantCulture) + ";");
            vSQL.Append(" DECLARE @vNumeroAutorizacao VARCHAR(50) = " + Texto(fNumeroAutorizacao) + ";");
            vSQL.Append(" DECLARE @vBandeira VARCHAR(10) = " + Texto(fBandeira) + ";");
            vSQL.Append(" DECLARE @vCNPJCredenciadora VARCHAR(20) = " + Texto(fCNPJCredenciadora) + ";");
            vSQL.Append(" DECLARE @vPrimeiraVia VARCHAR(MAX) = " + Texto(pbPrimeiraVia) + ";");
            vSQL.Append(" INSERT INTO TEFTransacao (Controle, ControleOrigem, NSU, NSUAutorizador, NumeroControle, DataHoraTransacao, Valor,");
            vSQL.Append(" NomeModalidade, NomeInstituicao, CodigoAutorizadora, NumeroAutorizacaoNFCe, BandeiraNFCe, CNPJCredenciadoraNFCe, PrimeiraVia)");
            vSQL.Append(" VALUES (@Controle, @vOrigem, @vNSU, @vNSUAutorizador, @vNumeroControle, @vDataHora, @vValor,");
            vSQL.Append(" @vNomeModalidade, @vNomeInstituicao, @vCodigoAutorizadora, @vNumeroAutorizacao, @vBandeira, @vCNPJCredenciadora, @vPrimeiraVia)");
            return vSQL.ToString();
        }

        private static string Texto(string byValor)
        {
            return "'" + (byValor ?? "").Replace("'", "''") + "'";
        }

        private static string Numero(string byValor)
        {
            double vValor;
            if (!double.TryParse(byValor, NumberStyles.Float, CultureInfo.InvariantCulture, out vValor) &&
                !double.TryParse(byValor, NumberStyles.Float, CultureInfo.CurrentCulture, out vValor))
                vValor = 0;
            return vValor.ToString("0", CultureInfo.InvariantCulture);
        }
    }

    /// <summary>
    /// The TEF session of one terminal.
    /// </summary>
    public class TEF
    {
        #region Campos
        private int fTEFDedicado;
        private string fCNPJAutomacao = "";
        private string fEmpresaDocumento = "";
        private string fEmpresaNome = "";
        private int fOperador;
        private string fOperadorNome = "";
        private int fTerminal;
        private object fPixParametros;
        private readonly List<TEFDadosTransacao> fTransacoes = new List<TEFDadosTransacao>();
        private static readonly object fTrava = new object();
        #endregion Campos

        #region Propriedades
        public bool AlterouConfiguracoes { get; set; }
        public string IP { get; set; } = "";
        public string CodigoEmpresa { get; set; } = "";
        public string IdentificacaoTerminal { get; set; } = "";
        #endregion Propriedades

        #region Configuracao
        public void CarregaConfiguracao(int byTEFDedicado, int byTEFDiscado, int byTEFBanrisul, int byTEFSicredi, int byReservado,
                                        int byPerguntarSeUsaComPIX, int byNaoImprimirCupomAoSelecionarNao,
                                        string byIP, int byPorta, string byCodigoEmpresa, string byIdentificacaoTerminal,
                                        int byOperador, string byOperadorNome, int byTerminal, int byFilial, int byReservado2,
                                        string byCNPJAutomacao, string byEmpresaDocumento, string byEmpresaNome,
                                        string byAdmUsuario, string byAdmSenha, bool byTemSmartPOS)
        {
            fTEFDedicado = byTEFDedicado;
            IP = byIP ?? "";
            CodigoEmpresa = byCodigoEmpresa ?? "";
            IdentificacaoTerminal = byIdentificacaoTerminal ?? "";
            fOperador = byOperador;
            fOperadorNome = byOperadorNome ?? "";
            fTerminal = byTerminal;
            fCNPJAutomacao = byCNPJAutomacao ?? "";
            fEmpresaDocumento = byEmpresaDocumento ?? "";
            fEmpresaNome = byEmpresaNome ?? "";
        }

        public void CarregaConfiguracaoPixParametros(object byPixParametros)
        {
            fPixParametros = byPixParametros;
        }
        #endregion Configuracao

        #region Operacoes
        /// <summary>
        /// Approves every payment line and keeps one transaction per line. A line without value
        /// is refused and the operation returns Cancel.
        /// </summary>
        public DialogResult EfetuaOperacao(TEFCondicaoPgto[] byCondicoesPgto, string byNota, object byJanela)
        {
            if (byCondicoesPgto == null || byCondicoesPgto.Length == 0)
                return DialogResult.Cancel;

            foreach (TEFCondicaoPgto vCondicao in byCondicoesPgto)
            {
                if (vCondicao == null || vCondicao.Valor <= 0)
                    return DialogResult.Cancel;

                bool vPix = vCondicao.IndiceFormaPgto == 10;
                string vModalidade = vPix ? "PIX" : (vCondicao.TipoCartao == 1 ? "DEBITO" : "CREDITO");
                if (!vPix && vCondicao.QuantidadeParcelas > 1)
                    vModalidade += " PARCELADO " + vCondicao.QuantidadeParcelas.ToString() + "X";

                TEFDadosTransacao vTransacao = NovaTransacao(vCondicao.Valor, vModalidade, vCondicao.Nome);
                vTransacao.pbControleOrigem = vCondicao.Controle;

                List<string> vLinhasExtras = new List<string>();
                if (vPix)
                {
                    object vParametros = vCondicao.PixParametros ?? fPixParametros;
                    string vChave = LerPropriedade(vParametros, "chavePix");
                    string vTxId = ("PDV" + fTerminal.ToString() + "N" + (byNota ?? "") + "S" + vTransacao.pbNSU.ToString()).Replace(" ", "");
                    if (vTxId.Length > 25) vTxId = vTxId.Substring(vTxId.Length - 25);
                    vTransacao.fNumeroAutorizacao = vTxId;
                    vLinhasExtras.Add("TXID: " + vTxId);
                    vLinhasExtras.Add("PIX COPIA E COLA:");
                    string vPayload = PixPayload(vChave, vCondicao.Valor, fEmpresaNome, vTxId);
                    for (int i = 0; i < vPayload.Length; i += 40)
                        vLinhasExtras.Add(vPayload.Substring(i, Math.Min(40, vPayload.Length - i)));
                }
                else
                {
                    vLinhasExtras.Add("PARCELAS: " + Math.Max(1, vCondicao.QuantidadeParcelas).ToString());
                }

                MontarComprovantes(vTransacao, "NOTA: " + (byNota ?? ""), vLinhasExtras);
                fTransacoes.Add(vTransacao);
            }

            return DialogResult.OK;
        }

        public void ConcluirOperacao()
        {
        }

        /// <summary>
        /// The transactions of the current operation, or null when there are none. With byLimpar
        /// the list is emptied after it is returned, so each transaction is handed back once for
        /// printing.
        /// </summary>
        public TEFDadosTransacao[] DadosTransacaoRetorna(bool byLimpar)
        {
            if (fTransacoes.Count == 0)
                return null;

            TEFDadosTransacao[] vRetorno = fTransacoes.ToArray();
            if (byLimpar)
                fTransacoes.Clear();
            return vRetorno;
        }

        public void Abortar(bool byConfirmar)
        {
            fTransacoes.Clear();
        }

        /// <summary>
        /// Cancels the transaction with the given control number; the cancellation is a new
        /// transaction that points at it.
        /// </summary>
        public bool Cancelar(decimal byValor, string byModalidade, string byNumeroControle, string byData)
        {
            if (string.IsNullOrEmpty(byNumeroControle))
                return false;

            TEFDadosTransacao vTransacao = NovaTransacao(byValor, "CANCELAMENTO " + (byModalidade ?? ""), "");
            vTransacao.pbControleOrigem = byNumeroControle;
            vTransacao.pbNumeroControleCancelamento = byNumeroControle;
            vTransacao.pbNSUAutorizadorCancelamento = "";
            MontarComprovantes(vTransacao, "TRANSACAO CANCELADA: " + byNumeroControle, new List<string> { "DATA ORIGINAL: " + (byData ?? "") });
            fTransacoes.Add(vTransacao);
            return true;
        }

        /// <summary>
        /// Payment of a bill or top-up: approved with a transaction without a payment origin, so
        /// the caller records nothing for it but prints its receipt.
        /// </summary>
        public bool PagamentoTitulo(decimal byValor, string byTipoNome, object byJanela)
        {
            if (byValor <= 0)
                return false;

            TEFDadosTransacao vTransacao = NovaTransacao(byValor, "PAGAMENTO " + (byTipoNome ?? ""), byTipoNome);
            MontarComprovantes(vTransacao, "PAGAMENTO DE TITULO", new List<string>());
            fTransacoes.Add(vTransacao);
            return true;
        }

        /// <summary>
        /// The administrative menu of the terminal, run through without questions: its
        /// configuration option gives the TEF server address, company code and terminal id the
        /// form the library keeps (the address trimmed, this machine when none is set, as the
        /// stand-in is the server; the company code as 8 digits; the terminal id as 8 characters,
        /// "PDV" and the terminal number when none is set) and reports a change in
        /// AlterouConfiguracoes; its communication test is an administrative transaction of no
        /// value (origin 0, no payment) whose receipt lists that configuration.
        /// </summary>
        public void Menu()
        {
            string vIP = (IP ?? "").Trim();
            if (vIP == "")
                vIP = "127.0.0.1";

            string vCodigoEmpresa = new string((CodigoEmpresa ?? "").Where(char.IsDigit).ToArray());
            vCodigoEmpresa = vCodigoEmpresa.Length > 8 ? vCodigoEmpresa.Substring(vCodigoEmpresa.Length - 8) : vCodigoEmpresa.PadLeft(8, '0');

            string vIdentificacao = (IdentificacaoTerminal ?? "").Trim().ToUpperInvariant();
            if (vIdentificacao == "")
                vIdentificacao = "PDV" + fTerminal.ToString("00000");
            vIdentificacao = vIdentificacao.Length > 8 ? vIdentificacao.Substring(0, 8) : vIdentificacao.PadRight(8, '0');

            AlterouConfiguracoes = vIP != IP || vCodigoEmpresa != CodigoEmpresa || vIdentificacao != IdentificacaoTerminal;
            IP = vIP;
            CodigoEmpresa = vCodigoEmpresa;
            IdentificacaoTerminal = vIdentificacao;

            TEFDadosTransacao vTransacao = NovaTransacao(0, "ADMINISTRATIVA", "");
            vTransacao.pbControleOrigem = "0";
            MontarComprovantes(vTransacao, "TESTE DE COMUNICACAO", new List<string>
            {
                "SERVIDOR: " + IP,
                "EMPRESA: " + CodigoEmpresa + "  TERMINAL: " + IdentificacaoTerminal,
                AlterouConfiguracoes ? "CONFIGURACAO ALTERADA" : "CONFIGURACAO MANTIDA"
            });
            fTransacoes.Add(vTransacao);
        }
        #endregion Operacoes

        #region Metodos
        private TEFDadosTransacao NovaTransacao(decimal byValor, string byModalidade, string byInstituicao)
        {
            long vNSU = ProximoNSU();
            DateTime vAgora = DateTime.Now;
            TEFDadosTransacao vTransacao = new TEFDadosTransacao
            {
                pbNSU = vNSU,
                pbControle = "",
                fNSUAutorizador = vNSU.ToString("000000000"),
                fNumeroControle = vAgora.ToString("MMdd") + vNSU.ToString("000000"),
                fNumeroAutorizacao = (vNSU * 7919 % 1000000).ToString("000000"),
                fNomeModalidade = byModalidade,
                fNomeInstituicao = byInstituicao ?? "",
                fValor = Math.Round(byValor, 2),
                fDataHora = vAgora,
                fCNPJCredenciadora = fCNPJAutomacao
            };
            return vTransacao;
        }

        private void MontarComprovantes(TEFDadosTransacao byTransacao, string byReferencia, List<string> byLinhasExtras)
        {
            StringBuilder vTexto = new StringBuilder();
            vTexto.AppendLine(fEmpresaNome);
            vTexto.AppendLine("CNPJ: " + fEmpresaDocumento);
            vTexto.AppendLine("TERMINAL: " + fTerminal.ToString() + "  OPERADOR: " + fOperador.ToString() + " " + fOperadorNome);
            vTexto.AppendLine(byTransacao.fDataHora.ToString("dd/MM/yyyy HH:mm:ss"));
            vTexto.AppendLine(byTransacao.fNomeModalidade);
            vTexto.AppendLine(byReferencia);
            vTexto.AppendLine("VALOR: R$ " + byTransacao.fValor.ToString("#,##0.00", new CultureInfo("pt-BR")));
            vTexto.AppendLine("NSU: " + byTransacao.fNSUAutorizador + "  AUT: " + byTransacao.fNumeroAutorizacao);
            vTexto.AppendLine("CONTROLE: " + byTransacao.fNumeroControle);
            foreach (string vLinha in byLinhasExtras)
                vTexto.AppendLine(vLinha);

            byTransacao.pbPrimeiraVia = Base64("VIA DO CLIENTE\n" + vTexto.ToString());
            byTransacao.pbSegundaVia = Base64("VIA DO ESTABELECIMENTO\n" + vTexto.ToString());
        }

        private static string Base64(string byTexto)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(byTexto), Base64FormattingOptions.InsertLineBreaks);
        }

        private static long ProximoNSU()
        {
            string vArquivo = ConfigurationManager.AppSettings["TEFNSUArquivo"];
            if (string.IsNullOrEmpty(vArquivo))
                vArquivo = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TEFNSU.txt");

            lock (fTrava)
            {
                long vNSU = 0;
                if (File.Exists(vArquivo))
                    long.TryParse(File.ReadAllText(vArquivo).Trim(), out vNSU);
                vNSU++;
                File.WriteAllText(vArquivo, vNSU.ToString(CultureInfo.InvariantCulture));
                return vNSU;
            }
        }

        private static string LerPropriedade(object byObjeto, string byNome)
        {
            if (byObjeto == null)
                return "";
            var vPropriedade = byObjeto.GetType().GetProperty(byNome);
            if (vPropriedade != null)
                return Convert.ToString(vPropriedade.GetValue(byObjeto, null)) ?? "";
            var vCampo = byObjeto.GetType().GetField(byNome);
            return vCampo != null ? (Convert.ToString(vCampo.GetValue(byObjeto)) ?? "") : "";
        }

        /// <summary>
        /// The PIX "copia e cola" text (EMV QR code of the Brazilian central bank) for the key and
        /// value, ending with its CRC16.
        /// </summary>
        private static string PixPayload(string byChave, decimal byValor, string byNome, string byTxId)
        {
            string vNome = SemAcento(byNome ?? "");
            if (vNome.Length > 25) vNome = vNome.Substring(0, 25);
            if (vNome == "") vNome = "RECEBEDOR";

            string vConta = Campo("00", "br.gov.bcb.pix") + Campo("01", byChave ?? "");
            string vPayload = Campo("00", "01") + Campo("26", vConta) + Campo("52", "0000") + Campo("53", "986")
                            + Campo("54", byValor.ToString("0.00", CultureInfo.InvariantCulture)) + Campo("58", "BR")
                            + Campo("59", vNome) + Campo("60", "BRASIL") + Campo("62", Campo("05", byTxId)) + "6304";
            return vPayload + Crc16(vPayload).ToString("X4");
        }

        private static string Campo(string byId, string byValor)
        {
            return byId + byValor.Length.ToString("00") + byValor;
        }

        private static int Crc16(string byTexto)
        {
            int vCrc = 0xFFFF;
            foreach (byte vByte in Encoding.UTF8.GetBytes(byTexto))
            {
                vCrc ^= vByte << 8;
                for (int i = 0; i < 8; i++)
                    vCrc = (vCrc & 0x8000) != 0 ? ((vCrc << 1) ^ 0x1021) & 0xFFFF : (vCrc << 1) & 0xFFFF;
            }
            return vCrc;
        }

        private static string SemAcento(string byTexto)
        {
            string vNormal = byTexto.Normalize(NormalizationForm.FormD);
            StringBuilder vSaida = new StringBuilder();
            foreach (char c in vNormal)
                if (CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark)
                    vSaida.Append(c);
            return vSaida.ToString().ToUpperInvariant();
        }
        #endregion Metodos
    }
}
