// Stand-in for the SCPC/CDL credit bureau client library (CDLAPIClient.Logic.ConsultaSCPC,
// CDLAPIClient.Logic.FamiliaSCPC, CDLAPIClient.Static.CompumateStatic) that Telas/FrmSCPC.cs calls.
// No bureau is reached: Consultar_VB6 looks the document up in a local data file (appSetting
// "CDLAPIClientDados"; default scpc.csv beside this library, one person per line, ';'-separated,
// first line the column names) and builds the answer JSON from that record and the request.
// OpenBrowser_* write the text they get into a local HTML page and open it with the shell.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Text;

namespace CDLAPIClient.Logic
{
    /// <summary>
    /// Consulta SCPC (CDL) de um documento.
    /// </summary>
    public class ConsultaSCPC
    {
        /// <summary>
        /// Answer JSON for the document: Identificacao and SPCLocal.IdentificacaoPessoa filled from
        /// the data file when the document is there; otherwise a "not found" answer. Missing login
        /// data (associate code or password) gives an error answer, as the bureau would.
        /// </summary>
        public string Consultar_VB6(string byCodigoAssociado, string byCodigoCDL, string byCodigoFilial, string bySenha,
                                    string byDocumento, string byTipoDocumento, string byOcorrencia, string byOperacao,
                                    string byUsuario, string byRazaoSocial, string byDDD, string byTelefone, string byBanco,
                                    string byCodigoAgencia, string byContaCorrente, string byNumeroCheque, string byQuantidadeCheques,
                                    string byConsultaCreditoNacional, string byConsultaChequeNacional, string byConsultaBanrisul,
                                    string byUsarEnderecoProducao)
        {
            string vDocumento = SoNumeros(byDocumento);
            Json vJson = new Json();
            vJson.Abrir();
            vJson.Campo("Protocolo", DateTime.Now.ToString("yyyyMMddHHmmss") + vDocumento);
            vJson.Campo("DataConsulta", DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture));
            vJson.Campo("Ambiente", byUsarEnderecoProducao == "1" ? "PRODUCAO" : "HOMOLOGACAO");
            vJson.Campo("Documento", vDocumento);
            vJson.Campo("TipoDocumento", byTipoDocumento ?? "");
            vJson.Campo("Ocorrencia", byOcorrencia ?? "");

            if (string.IsNullOrEmpty(byCodigoAssociado) || string.IsNullOrEmpty(bySenha))
            {
                vJson.Campo("Erro", "ERRO");
                vJson.Campo("Mensagem", "Código de associado ou senha não informados.");
                vJson.Fechar();
                return vJson.ToString();
            }

            Dictionary<string, string> vPessoa = Dados.Procurar(vDocumento);
            if (vPessoa == null)
            {
                vJson.Campo("Resultado", "DOCUMENTO NAO ENCONTRADO");
                vJson.Fechar();
                return vJson.ToString();
            }

            int vOcorrencias;
            int.TryParse(Dados.Valor(vPessoa, "Ocorrencias"), out vOcorrencias);
            vJson.Campo("Resultado", vOcorrencias > 0 ? "CONSTA " + vOcorrencias.ToString() + " OCORRENCIA(S)" : "NADA CONSTA");

            vJson.Objeto("Identificacao");
            vJson.Campo("Documento", vDocumento);
            vJson.Campo("NomeMae", Dados.Valor(vPessoa, "NomeMae"));
            vJson.Campo("NumeroRG", Dados.Valor(vPessoa, "TipoDocumento") == "1" ? Dados.Valor(vPessoa, "NumeroDocumento") : "");
            vJson.Campo("DataEmissaoRG", Dados.Valor(vPessoa, "DataEmissaoRG"));
            vJson.Campo("UnidadeFederativaRG", Dados.Valor(vPessoa, "UFRG"));
            vJson.Campo("OrgaoEmissor", Dados.Valor(vPessoa, "OrgaoEmissor"));
            vJson.Campo("DataNascimento", Dados.Valor(vPessoa, "DataNascimento"));
            vJson.Campo("SexoConsultado", Dados.Valor(vPessoa, "Sexo"));
            vJson.Campo("TituloEleitor", Dados.Valor(vPessoa, "TituloEleitor"));
            vJson.Campo("NumeroDependentes", Dados.Valor(vPessoa, "NumeroDependentes"));
            vJson.Campo("Obito", Dados.Valor(vPessoa, "Obito"));
            vJson.Fechar();

            vJson.Objeto("SPCLocal");
            vJson.Campo("QuantidadeOcorrencias", vOcorrencias.ToString());
            vJson.Objeto("IdentificacaoPessoa");
            vJson.Campo("NumeroDocumento", Dados.Valor(vPessoa, "NumeroDocumento"));
            vJson.Campo("NomePessoa", Dados.Valor(vPessoa, "Nome"));
            vJson.Objeto("TipoDocumento");
            vJson.Campo("Codigo", Dados.Valor(vPessoa, "TipoDocumento"));
            vJson.Fechar();
            vJson.Campo("SexoPessoa", Dados.Valor(vPessoa, "Sexo"));
            vJson.Campo("NomeMae", Dados.Valor(vPessoa, "NomeMae"));
            vJson.Campo("DataNascimentoPessoa", Dados.Valor(vPessoa, "DataNascimento"));
            vJson.Fechar();
            vJson.Fechar();

            vJson.Fechar();
            return vJson.ToString();
        }

        private static string SoNumeros(string byTexto)
        {
            StringBuilder vSaida = new StringBuilder();
            foreach (char c in byTexto ?? "")
                if (char.IsDigit(c)) vSaida.Append(c);
            return vSaida.ToString();
        }
    }

    /// <summary>
    /// Consulta "Família SCPC": the program only creates it.
    /// </summary>
    public class FamiliaSCPC
    {
    }

    /// <summary>
    /// The data file, read on each look-up.
    /// </summary>
    internal static class Dados
    {
        public static Dictionary<string, string> Procurar(string byDocumento)
        {
            string vArquivo = ConfigurationManager.AppSettings["CDLAPIClientDados"];
            if (string.IsNullOrEmpty(vArquivo))
                vArquivo = Path.Combine(Path.GetDirectoryName(typeof(Dados).Assembly.Location), "scpc.csv");
            if (!File.Exists(vArquivo) || string.IsNullOrEmpty(byDocumento))
                return null;

            string[] vLinhas = File.ReadAllLines(vArquivo, Encoding.UTF8);
            if (vLinhas.Length == 0)
                return null;

            string[] vColunas = vLinhas[0].Split(';');
            for (int i = 1; i < vLinhas.Length; i++)
            {
                string[] vValores = vLinhas[i].Split(';');
                if (vValores.Length == 0 || vValores[0].Trim() != byDocumento)
                    continue;

                Dictionary<string, string> vPessoa = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                for (int c = 0; c < vColunas.Length; c++)
                    vPessoa[vColunas[c].Trim()] = c < vValores.Length ? vValores[c].Trim() : "";
                return vPessoa;
            }
            return null;
        }

        public static string Valor(Dictionary<string, string> byPessoa, string byColuna)
        {
            string vValor;
            return byPessoa.TryGetValue(byColuna, out vValor) ? vValor : "";
        }
    }

    /// <summary>
    /// A small JSON writer (strings only), enough for the answer.
    /// </summary>
    internal class Json
    {
        private readonly StringBuilder fTexto = new StringBuilder();
        private readonly Stack<bool> fPrimeiro = new Stack<bool>();

        public void Abrir()
        {
            fTexto.Append('{');
            fPrimeiro.Push(true);
        }

        public void Objeto(string byNome)
        {
            Separar();
            fTexto.Append(Texto(byNome)).Append(':');
            Abrir();
        }

        public void Campo(string byNome, string byValor)
        {
            Separar();
            fTexto.Append(Texto(byNome)).Append(':').Append(Texto(byValor));
        }

        public void Fechar()
        {
            fTexto.Append('}');
            fPrimeiro.Pop();
        }

        public override string ToString()
        {
            return fTexto.ToString();
        }

        private void Separar()
        {
            if (!fPrimeiro.Pop()) fTexto.Append(',');
            fPrimeiro.Push(false);
        }

        private static string Texto(string byValor)
        {
            StringBuilder vSaida = new StringBuilder("\"");
            foreach (char c in byValor ?? "")
            {
                switch (c)
                {
                    case '"': vSaida.Append("\\\""); break;
                    case '\\': vSaida.Append("\\\\"); break;
                    case '\n': vSaida.Append("\\n"); break;
                    case '\r': vSaida.Append("\\r"); break;
                    case '\t': vSaida.Append("\\t"); break;
                    default:
                        if (c < ' ') vSaida.Append("\\u").Append(((int)c).ToString("x4"));
                        else vSaida.Append(c);
                        break;
                }
            }
            return vSaida.Append('"').ToString();
        }
    }
}

namespace CDLAPIClient.Static
{
    /// <summary>
    /// Opens the CDL pages in the browser. Here the text received (an answer JSON or the query
    /// parameters) is written into a local HTML page, which the shell opens.
    /// </summary>
    public static class CompumateStatic
    {
        public static void OpenBrowser_CDLConsultaSCPC(string byConteudo)
        {
            Abrir("CDLConsultaSCPC", "Consulta SCPC", byConteudo);
        }

        public static void OpenBrowser_CDLFamiliaSCPC(string byConteudo)
        {
            Abrir("CDLFamiliaSCPC", "Família SCPC", byConteudo);
        }

        private static void Abrir(string byNome, string byTitulo, string byConteudo)
        {
            string vArquivo = Path.Combine(Path.GetTempPath(), byNome + "_" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".html");
            string vHtml = "<html><head><meta charset=\"utf-8\"><title>" + byTitulo + "</title></head><body><h3>" + byTitulo + "</h3><pre>" +
                           System.Net.WebUtility.HtmlEncode(string.IsNullOrEmpty(byConteudo) ? "(sem parâmetros)" : byConteudo) +
                           "</pre></body></html>";
            File.WriteAllText(vArquivo, vHtml, Encoding.UTF8);

            try
            {
                Process.Start(new ProcessStartInfo { FileName = vArquivo, UseShellExecute = true });
            }
            catch (Exception ex)
            {
                Trace.WriteLine("CDLAPIClient: não foi possível abrir " + vArquivo + ": " + ex.Message);
            }
        }
    }
}
