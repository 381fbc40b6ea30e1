// Stand-in for the CNPJ look-up web API that src/CNPJService.cs calls (GET .../consultacnpj/consulta/<cnpj>,
// JSON answer). A console HTTP server on 127.0.0.1 (HttpListener) that answers from a local data
// file: the establishment, company and Simples parts are built from the file's row for the
// requested CNPJ; an invalid CNPJ (check digits) or one not in the file gets Erro = "ERRO".
// Usage: mono CNPJServidor.exe [port] [data file]   (defaults: 8091, cnpj.csv beside the program)
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.Json;

namespace CNPJServidor
{
    internal static class Program
    {
        private const string fCaminho = "/consultacnpj/consulta/";

        private static int Main(string[] args)
        {
            int vPorta = args.Length > 0 ? int.Parse(args[0], CultureInfo.InvariantCulture) : 8091;
            string vArquivo = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "cnpj.csv");

            HttpListener vServidor = new HttpListener();
            vServidor.Prefixes.Add("http://127.0.0.1:" + vPorta.ToString(CultureInfo.InvariantCulture) + "/");
            vServidor.Start();
            Console.WriteLine("CNPJServidor em http://127.0.0.1:" + vPorta + fCaminho + "  dados: " + vArquivo);

            while (true)
            {
                HttpListenerContext vContexto = vServidor.GetContext();
                try
                {
                    Responder(vContexto, vArquivo);
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine(ex);
                    try { vContexto.Response.StatusCode = 500; vContexto.Response.Close(); } catch { }
                }
            }
        }

        private static void Responder(HttpListenerContext byContexto, string byArquivo)
        {
            string vCaminho = byContexto.Request.Url.AbsolutePath;
            int vStatus = 200;
            object vResposta;

            if (byContexto.Request.HttpMethod != "GET" || !vCaminho.StartsWith(fCaminho, StringComparison.OrdinalIgnoreCase))
            {
                vStatus = 404;
                vResposta = Erro("Recurso não encontrado: " + vCaminho);
            }
            else
            {
                string vCnpj = new string(vCaminho.Substring(fCaminho.Length).Where(char.IsDigit).ToArray());
                vResposta = Consultar(vCnpj, byArquivo);
            }

            byte[] vCorpo = Encoding.UTF8.GetBytes(JsonSerializer.Serialize(vResposta));
            byContexto.Response.StatusCode = vStatus;
            byContexto.Response.ContentType = "application/json; charset=utf-8";
            byContexto.Response.ContentLength64 = vCorpo.Length;
            byContexto.Response.OutputStream.Write(vCorpo, 0, vCorpo.Length);
            byContexto.Response.Close();
            Console.WriteLine(DateTime.Now.ToString("HH:mm:ss") + " " + vCaminho + " -> " + vStatus);
        }

        private static object Consultar(string byCnpj, string byArquivo)
        {
            if (!CnpjValido(byCnpj))
                return Erro("CNPJ inválido: " + byCnpj);

            Dictionary<string, string> vLinha = Procurar(byCnpj, byArquivo);
            if (vLinha == null)
                return Erro("CNPJ não encontrado: " + byCnpj);

            DateTime vAlteracao = File.GetLastWriteTime(byArquivo);
            string vBasico = byCnpj.Substring(0, 8);
            string vOrdem = byCnpj.Substring(8, 4);
            DateTime vDataSituacao = Data(V(vLinha, "DataSituacao"), vAlteracao);
            DateTime vDataInicio = Data(V(vLinha, "DataInicioAtividade"), vAlteracao);
            bool vSimples = V(vLinha, "OpcaoSimples") == "S";
            bool vMei = V(vLinha, "OpcaoMei") == "S";

            var vBrasil = new Dictionary<string, object> { ["Codigo"] = 105, ["Descricao"] = "BRASIL", ["DataAlt"] = vAlteracao };

            // The Simples and MEI option dates here are simply the start-of-activity date, and any
            // date the file lacks becomes the file's last write time, whereas the registry keeps
            // each of these dates on its own.
            return new Dictionary<string, object>
            {
                ["Erro"] = "",
                ["Mensagem"] = "Consulta realizada em " + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"),
                ["DataAtualizacao"] = new Dictionary<string, object> { ["Compumate"] = DateTime.Now, ["Receita"] = vAlteracao },
                ["CNAESecundarios"] = new object[0],
                ["Estabelecimento"] = new Dictionary<string, object>
                {
                    ["Cnpj"] = byCnpj,
                    ["CnpjBasico"] = vBasico,
                    ["CnpjOrdem"] = vOrdem,
                    ["CnpjDv"] = byCnpj.Substring(12, 2),
                    ["IdentificadorMatrizFilial"] = CodigoDescricao(vOrdem == "0001" ? 1 : 2, vOrdem == "0001" ? "MATRIZ" : "FILIAL"),
                    ["NomeFantasia"] = V(vLinha, "NomeFantasia"),
                    ["SituacaoCadastral"] = CodigoDescricao(Inteiro(V(vLinha, "SituacaoCodigo")), V(vLinha, "SituacaoDescricao")),
                    ["DataSituacaoCadastral"] = vDataSituacao,
                    ["DataSituacaoCadastralFileTime"] = vDataSituacao.ToFileTime(),
                    ["MotivoSituacaoCadastral"] = CodigoDescricao(0, "SEM MOTIVO"),
                    ["NomeCidadeNoExterior"] = "",
                    ["Pais"] = vBrasil,
                    ["DataInicioAtividade"] = vDataInicio,
                    ["DataInicioAtividadeFileTime"] = vDataInicio.ToFileTime(),
                    ["CnaeFiscalPrincipal"] = V(vLinha, "CnaePrincipal"),
                    ["CnaeFiscalSecundaria"] = "",
                    ["TipoLogradouro"] = V(vLinha, "TipoLogradouro"),
                    ["Logradouro"] = V(vLinha, "Logradouro"),
                    ["Numero"] = V(vLinha, "Numero"),
                    ["Complemento"] = V(vLinha, "Complemento"),
                    ["Bairro"] = V(vLinha, "Bairro"),
                    ["Cep"] = V(vLinha, "Cep"),
                    ["Uf"] = V(vLinha, "Uf"),
                    ["Municipio"] = new Dictionary<string, object> { ["Codigo"] = Inteiro(V(vLinha, "MunicipioCodigo")), ["Descricao"] = V(vLinha, "MunicipioDescricao"), ["DataAlt"] = vAlteracao },
                    ["Ddd1"] = V(vLinha, "Ddd"),
                    ["Telefone1"] = V(vLinha, "Telefone"),
                    ["Ddd2"] = "",
                    ["Telefone2"] = "",
                    ["DddFax"] = "",
                    ["Fax"] = "",
                    ["CorreioEletronico"] = V(vLinha, "Email"),
                    ["SituacaoEspecial"] = "",
                    ["DataSituacaoEspecial"] = "",
                    ["DataSituacaoEspecialFileTime"] = 0L,
                    ["DataAlt"] = vAlteracao
                },
                ["Empresa"] = new Dictionary<string, object>
                {
                    ["CnpjBasico"] = vBasico,
                    ["RazaoSocial"] = V(vLinha, "RazaoSocial"),
                    ["NaturezaJuridica"] = CodigoDescricao(Inteiro(V(vLinha, "NaturezaCodigo")), V(vLinha, "NaturezaDescricao")),
                    ["QualificacaoDoResponsavel"] = CodigoDescricao(49, "SOCIO-ADMINISTRADOR"),
                    ["CapitalSocial"] = decimal.Parse(V(vLinha, "CapitalSocial") == "" ? "0" : V(vLinha, "CapitalSocial"), CultureInfo.InvariantCulture),
                    ["PorteDaEmpresa"] = new Dictionary<string, object> { ["Codigo"] = Inteiro(V(vLinha, "PorteCodigo")), ["Descricao"] = V(vLinha, "PorteDescricao") },
                    ["EnteFederativoResponsavel"] = "",
                    ["DataAlt"] = vAlteracao
                },
                ["Simples"] = new Dictionary<string, object>
                {
                    ["CnpjBasico"] = vBasico,
                    ["OpcaoPeloSimples"] = vSimples ? "S" : "N",
                    ["DataOpcaoPeloSimples"] = vSimples ? vDataInicio.ToString("yyyy-MM-dd") : "",
                    ["DataOpcaoPeloSimplesFileTime"] = vSimples ? vDataInicio.ToFileTime() : 0L,
                    ["DataDeExclusaoDoSimples"] = "",
                    ["DataDeExclusaoDoSimplesFileTime"] = 0L,
                    ["OpcaoPeloMei"] = vMei ? "S" : "N",
                    ["DataOpcaoPeloMei"] = vMei ? vDataInicio.ToString("yyyy-MM-dd") : "",
                    ["DataOpcaoPeloMeiFileTime"] = vMei ? vDataInicio.ToFileTime() : 0L,
                    ["DataDeExclusaodoMei"] = "",
                    ["DataDeExclusaodoMeiFileTime"] = 0L,
                    ["DataAlt"] = vAlteracao
                },
                ["Socios"] = new object[0],
                ["SituacaoTributaria"] = null
            };
        }

        private static Dictionary<string, object> Erro(string byMensagem)
        {
            return new Dictionary<string, object> { ["Erro"] = "ERRO", ["Mensagem"] = byMensagem };
        }

        private static Dictionary<string, object> CodigoDescricao(int byCodigo, string byDescricao)
        {
            return new Dictionary<string, object> { ["Codigo"] = byCodigo, ["Descricao"] = byDescricao, ["DataAlt"] = null };
        }

        private static Dictionary<string, string> Procurar(string byCnpj, string byArquivo)
        {
            if (!File.Exists(byArquivo))
                return null;
            string[] vLinhas = File.ReadAllLines(byArquivo, Encoding.UTF8);
            if (vLinhas.Length == 0)
                return null;
            string[] vColunas = vLinhas[0].Split(';');
            foreach (string vLinha in vLinhas.Skip(1))
            {
                string[] vValores = vLinha.Split(';');
                if (vValores[0].Trim() != byCnpj)
                    continue;
                Dictionary<string, string> vRegistro = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                for (int i = 0; i < vColunas.Length; i++)
                    vRegistro[vColunas[i].Trim()] = i < vValores.Length ? vValores[i].Trim() : "";
                return vRegistro;
            }
            return null;
        }

        private static string V(Dictionary<string, string> byLinha, string byColuna)
        {
            string vValor;
            return byLinha.TryGetValue(byColuna, out vValor) ? vValor : "";
        }

        private static int Inteiro(string byTexto)
        {
            int vValor;
            return int.TryParse(byTexto, out vValor) ? vValor : 0;
        }

        private static DateTime Data(string byTexto, DateTime byPadrao)
        {
            DateTime vData;
            return DateTime.TryParseExact(byTexto, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out vData) ? vData : byPadrao;
        }

        /// <summary>
        /// 14 digits whose two check digits match (module 11).
        /// </summary>
        private static bool CnpjValido(string byCnpj)
        {
            if (byCnpj.Length != 14 || byCnpj.Distinct().Count() == 1)
                return false;
            int[] vPesos1 = { 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2 };
            int[] vPesos2 = { 6, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2 };
            return Digito(byCnpj, vPesos1) == byCnpj[12] - '0' && Digito(byCnpj, vPesos2) == byCnpj[13] - '0';
        }

        private static int Digito(string byCnpj, int[] byPesos)
        {
            int vSoma = 0;
            for (int i = 0; i < byPesos.Length; i++)
                vSoma += (byCnpj[i] - '0') * byPesos[i];
            int vResto = vSoma % 11;
            return vResto < 2 ? 0 : 11 - vResto;
        }
    }
}
