// Stand-in of the store's registry look-up server (the service that asks SEFAZ / Receita for a party's registration
// queued in GERAL..ForcliConsultaCadastro and writes the answer to ForcliConsultaCadastroRetorno), part of
// stubs/Servico, run by Trabalhos.cs. In the plainest form FrmConsultaSEFAZReceita reads: a queued request (Status 0)
// is answered from the party with that CNPJ/CPF (or State registration) in GERAL..Forcli, or else from the row of
// that CNPJ in the public registry's data that stubs/CNPJ serves (stubs/CNPJ/cnpj.csv): one answer row with its
// data and the request Status 3; with no such party, Status 2 and the reason in MensagemErro.
using System;
using System.Data;
using System.IO;
using System.Linq;

namespace Servico
{
    public static class ConsultaCadastro
    {
        public static void Trabalhar(Sessao s)
        {
            var vFila = Trabalhos.Ler(s, "SELECT Controle, CPF, CNPJ, IE, UF FROM ForcliConsultaCadastro WHERE Status = 0");
            if (vFila.Rows.Count == 0) return;
            var vPartes = Trabalhos.Ler(s, "SELECT * FROM Forcli");
            foreach (DataRow vPedido in vFila.Rows)
            {
                double vControle = Trabalhos.Numero(vPedido, "Controle");
                string vDoc = Trabalhos.Digitos(Trabalhos.Texto(vPedido, "CNPJ") + Trabalhos.Texto(vPedido, "CPF"));
                string vIE = Trabalhos.Digitos(Trabalhos.Texto(vPedido, "IE"));
                var vParte = vPartes.Rows.Cast<DataRow>().FirstOrDefault(r => vDoc != "" ? Trabalhos.Digitos(Trabalhos.Texto(r, "Documento")) == vDoc
                                                                                         : vIE != "" && Trabalhos.Digitos(Trabalhos.Texto(r, "IE")) == vIE) ?? Receita(vDoc);
                DateTime vAgora = DateTime.Now;
                if (vParte == null)
                {
                    Trabalhos.Executar(s, "UPDATE ForcliConsultaCadastro SET Status = 2, MensagemErro = 'Cadastro nao encontrado', DataAlt = @p0 WHERE Controle = @p1", vAgora, vControle);
                    continue;
                }
                string T(string c) => Trabalhos.Texto(vParte, c);
                string vDocParte = Trabalhos.Digitos(T("Documento"));
                Trabalhos.Executar(s, "INSERT INTO ForcliConsultaCadastroRetorno (Controle, ControleConsulta, xNome, xFant, xLgr, nro, xCpl, xBairro, CEP, xMun, UF, IE, CNAE, DBaixa,"
                                      + " CNPJ, cSit, indCredNFe, indCredCTe, xRegApur, dIniAtiv, dUltSit, DataAlt, OperadorAlt, DataTransmissao)"
                                      + " VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, NULL, @p13, @p14, '', '', '', @p15, @p15, @p16, 0, @p16)",
                                   new Interpretador(s).NovoControle(), vControle, T("RazaoSocial") == "" ? T("Nome") : T("RazaoSocial"), T("Nome"), T("Endereco"),
                                   T("NumeroEndereco"), T("EnderecoComplemento"), T("Bairro"), T("CEP"), T("Cidade"), T("UF"), T("IE"), T("CodigoCNAE"),
                                   vDocParte, Trabalhos.Numero(vParte, "Inativo") == 0 ? 1 : 0,
                                   Trabalhos.Texto(vParte, "DataCadastro") == "" ? "" : FuncoesSqlite.ParaData(T("DataCadastro"))?.ToString("yyyy-MM-dd"), vAgora);
                Trabalhos.Executar(s, "UPDATE ForcliConsultaCadastro SET Status = 3, Nome = @p0, RazaoSocial = @p1, Documento = @p2, Endereco = @p3, NumeroEndereco = @p4,"
                                      + " Bairro = @p5, Cidade = @p6, CEP = @p7, MensagemErro = '', DataAlt = @p8 WHERE Controle = @p9",
                                   T("Nome"), T("RazaoSocial"), vDocParte, T("Endereco"), T("NumeroEndereco"), T("Bairro"), T("Cidade"), T("CEP"), vAgora, vControle);
            }
        }

        // The registry's row of a CNPJ, under the names of Forcli's columns; null when the file has none.
        static DataRow Receita(string byDoc)
        {
            string vArquivo = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "CNPJ", "cnpj.csv");
            if (byDoc == "" || !File.Exists(vArquivo)) return null;
            string[] vLinhas = File.ReadAllLines(vArquivo);
            string[] vColunas = vLinhas[0].Split(';');
            string[] vValores = vLinhas.Skip(1).Select(l => l.Split(';')).FirstOrDefault(v => v[0] == byDoc);
            if (vValores == null) return null;
            string V(string c) => vValores[Array.IndexOf(vColunas, c)];
            var vTabela = new DataTable();
            foreach (string c in new[] { "RazaoSocial", "Nome", "Endereco", "NumeroEndereco", "EnderecoComplemento", "Bairro", "CEP", "Cidade", "UF", "CodigoCNAE", "Documento", "Inativo", "DataCadastro" })
                vTabela.Columns.Add(c);
            return vTabela.Rows.Add(V("RazaoSocial"), V("NomeFantasia"), (V("TipoLogradouro") + " " + V("Logradouro")).Trim(), V("Numero"), V("Complemento"), V("Bairro"),
                                    V("Cep"), V("MunicipioDescricao"), V("Uf"), V("CnaePrincipal"), byDoc, V("SituacaoCodigo") == "2" ? "0" : "1", V("DataInicioAtividade"));
        }
    }
}
