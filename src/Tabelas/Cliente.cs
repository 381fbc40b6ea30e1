/*
 * Loads, saves and deletes one row of the Forcli table together with its ForcliTipo type rows and
 * its combined phone text, working through Recordset queries and Funcoes service calls against the
 * "GERAL" service. Carregar fills the public properties from a single joined SELECT plus a second
 * query for the type codes, and gives every property a blank or zero value when the code is not
 * found. Salvar writes those same properties back, choosing INSERT or UPDATE from pbStatus, then
 * rebuilds the ForcliTipo rows from the comma-separated RelacaoTipoForcli and recomputes
 * Forcli.Tipo from them. GravarFone reads the Telefone rows through BuscarFones and stores the
 * joined text in the Fone and FAX columns. Salvar, Excluir and GravarFone act on whatever Codigo
 * currently holds, so that value must be loaded or set before they are called.
 */
using System;
using CentralCompumateCS.net;
using ExtensionMethods;

namespace PedidoLojas.Net.Tabelas
{
    internal class Cliente
    {
        /// <summary>
        /// Used by no method shown here; its presence alone costs one Recordset per instance.
        /// </summary>
        private readonly Recordset fTbl = new Recordset();
        /// <summary>
        /// Column set reused by GravarFone for its two UPDATE statements. Carregar and BuscarFones
        /// declare a local string with the same name, which hides this field inside those methods.
        /// </summary>
        private readonly Recordset mSQL = new Recordset();
        /// <summary>
        /// One identifier per instance, passed to the main Forcli insert, update and delete and to
        /// the default payment-condition insert. The type-row, Tipo and phone writes pass a fresh
        /// Guid.NewGuid() on each call instead.
        /// </summary>
        private Guid Guid = Guid.NewGuid();
        /// <summary>
        /// Salvar takes the INSERT path only when this is exactly "N". Any other value, including
        /// the initial "", takes the UPDATE path.
        /// </summary>
        public string pbStatus = "";

        public Cliente() { }

        public int TipoEmpresaConfiguracao { get; set; }
        public int Codigo { get; set; }
        public string Nome { get; set; }
        public string RazaoSocial { get; set; }
        public byte TipoDocumento { get; set; }
        public string Documento { get; set; }
        public string RG { get; set; }
        public string IE { get; set; }
        public string IM { get; set; }
        public string INCRA { get; set; }
        public int ClassificacaoICMS { get; set; }
        public bool TipoCliente { get; set; }
        public bool TipoFornecedor { get; set; }
        public bool TipoDespesa { get; set; }
        public bool TipoSeguradora { get; set; }
        public bool TipoOutros { get; set; }
        public bool TipoAssistencia { get; set; }
        public string CEP { get; set; }
        public string Endereco { get; set; }
        public string NumeroEndereco { get; set; }
        public string Bairro { get; set; }
        public string EnderecoComplemento { get; set; }
        public int Cidade { get; set; }
        public string CidadeNome { get; set; }
        public string UF { get; set; }
        public int UFRegiao { get; set; }
        public int Pais { get; set; }
        public string PaisNome { get; set; }
        public string Fone { get; set; }
        public string Contato { get; set; }
        public decimal LimiteCredito { get; set; }
        public int BloquearVenda { get; set; }
        public string DataRevisaoCad { get; set; }
        public string DataCadastro { get; set; }
        public int NaoProtestar { get; set; }
        public int Inativo { get; set; }
        public int Convenio { get; set; }
        public string ConvenioNome { get; set; }
        public string Natureza { get; set; }
        public string NaturezaNome { get; set; }
        public int NaturezaInativo { get; set; }
        public int Filial { get; set; }
        public string FilialNome { get; set; }
        public int CondicaoPgto { get; set; }
        public string CondicaoPgtoNome { get; set; }
        public int SituacaoCC { get; set; }
        public string SituacaoCCNome { get; set; }
        public int Transportadora { get; set; }
        public string TransportadoraNome { get; set; }
        public int Banco { get; set; }
        public string BancoNome { get; set; }
        public int Rota { get; set; }
        public string RotaNome { get; set; }
        public int Vendedor { get; set; }
        public string VendedorNome { get; set; }
        public int Grupo { get; set; }
        public string GrupoNome { get; set; }
        public int EnderecoEnt { get; set; }
        public string EnderecoEntNome { get; set; }
        public int EnderecoCob { get; set; }
        public string EnderecoCobNome { get; set; }
        public int EnderecoRed { get; set; }
        public string EnderecoRedNome { get; set; }
        public int TextoNF { get; set; }
        public string TextoNFNome { get; set; }
        public string ObservacoesNF { get; set; }
        public string Nascionalidade { get; set; }
        public string Naturalidade { get; set; }
        public string Sexo { get; set; }
        public string Pai { get; set; }
        public string Mae { get; set; }
        public int EstadoCivil { get; set; }
        public int Conjuge { get; set; }
        public string ConjugeNome { get; set; }
        public string ConjNome { get; set; }
        public string ConjCPF { get; set; }
        public string ConjRG { get; set; }
        public string ConjProfissao { get; set; }
        public string ConjFone { get; set; }
        public string ConjDataNasc { get; set; }
        public string DataNasc { get; set; }
        public string ReferPessoais { get; set; }
        public string ReferComerciais { get; set; }
        public string ReferBancarias { get; set; }
        public string RelacaoTipoForcli { get; set; }
        public int TipoForcli { get; set; }
        public DateTime? DataLimiteCredito { get; set; }

        /// <summary>
        /// Reads the client with code byCodigo into the properties. A found row overwrites the
        /// mapped properties, and the code-level type flags come from ForcliTipo. A missing row
        /// resets every property to empty, zero or null so that values from a previous load don't
        /// remain.
        /// </summary>
        public void Carregar(int byCodigo)
        {
            Recordset Tbl = new Recordset();
            Recordset mTbl = new Recordset();
            // One SELECT with LEFT JOINs, so the Forcli row comes back even when a lookup row is
            // missing. Each looked-up name is wrapped in ISNULL and arrives as '' in that case.
            var mSQL = @" SELECT Forcli.Codigo, Forcli.Nome, Forcli.RazaoSocial, Forcli.TipoDocumento, Forcli.Documento, Forcli.RG, Forcli.IE,";
            mSQL += " Forcli.IM, Forcli.INCRA, Forcli.ClassificacaoICMS, Forcli.CEP, Forcli.Endereco, Forcli.NumeroEndereco, Forcli.Bairro, Forcli.EnderecoComplemento,";
            mSQL += " Forcli.CodigoCidade, Forcli.CodPais, Forcli.UF, Forcli.Fone, Forcli.Contato, Forcli.LimiteCredito, Forcli.BloquearVenda, Forcli.DataRevisaoCadastro,";
            mSQL += " Forcli.DataCadastro, Forcli.NaoProtestar, Forcli.Inativo, Forcli.Convenio, Forcli.Natureza, Forcli.Filial, Forcli.Tipo,";
            mSQL += " Forcli.CondicaoPgto, Forcli.SituacaoCC, Forcli.Transportadora, Forcli.Banco, Forcli.Rota, Forcli.Vendedor, Forcli.Grupo,";
            mSQL += " Forcli.EnderecoEnt, Forcli.EnderecoCob, Forcli.EnderecoRed, Forcli.TextoNF, Forcli.ObservacoesNF, Forcli.Nacionalidade,";
            mSQL += " Forcli.Naturalidade, Forcli.Sexo, Forcli.Pai, Forcli.Mae, Forcli.EstadoCivil, Forcli.ConjugeCodigo, Forcli.Conjuge, Forcli.ConjugeCPF,";
            mSQL += " Forcli.ConjugeRG, Forcli.ConjugeProfissao, Forcli.ConjugeFone, Forcli.ConjugeDataNasc, Forcli.DataNasc, Forcli.RefPessoais,";
            mSQL += " Forcli.RefComerciais, Forcli.RefBancarias, ISNULL(UF.Regiao, '-1') AS UFRegiao, Forcli.DataAltLimiteCredito,";
            //CIDADE
            mSQL += " ISNULL(Cidade.Nome, '') AS CidadeNome,";
            //PAISES
            mSQL += " ISNULL(LivPaises.Nome, '') AS LivPaisesNome,";
            //CONVENIO
            mSQL += " ISNULL(Convenio.Nome, '') AS ConvenioNome,";
            //OPERAÇÃO FISCAL
            mSQL += " ISNULL(OperacoesFiscais.Nome, '') AS OperacoesFiscaisNome,";
            mSQL += " ISNULL(OperacoesFiscais.Inativo, '') AS OperacoesFiscaisInativo,";
            //FILIAL
            mSQL += " ISNULL(Filial.Nome, '') AS FilialNome,";
            //CONDIÇÃO PGTO
            mSQL += " ISNULL(CondicoesPgto.Nome, '') AS CondicoesPgtoNome,";
            //SITUACAO DO CREDITO EM CRM
            mSQL += " ISNULL(Situacao.Nome, '') AS SituacaoNome,";
            //TRANSPORTADORA
            mSQL += " ISNULL(Transportadora.Nome, '') AS TransportadoraNome,";
            //BANCO
            mSQL += " ISNULL(Banco.Nome, '') AS BancoNome,";
            //ROTA
            mSQL += " ISNULL(Rota.Nome, '') AS RotaNome,";
            //VENDEDOR
            mSQL += " ISNULL(Vendedor.Nome, '') AS VendedorNome,";
            //FORCLI GRUPO
            mSQL += " ISNULL(Grupo.Nome, '') AS GrupoNome,";
            //ENDERECO - ENTREGA
            mSQL += " ISNULL(Entrega.Nome, '') AS EntregaNome,";
            //ENDERECO - COBRANCA
            mSQL += " ISNULL(Cobranca.Nome, '') AS CobrancaNome,";
            //ENDERECO - REDESPACHO
            mSQL += " ISNULL(Redespacho.Nome, '') AS RedespachoNome,";
            //TEXTO NF
            mSQL += " ISNULL(Textos.Nome, '') AS TextosNome,";
            //CONJUGE
            mSQL += " ISNULL(Forcli.Conjuge, '') AS ConjugeNome";

            // Filial is joined from the CRP0001 database. Banco is compared as text after CONVERT.
            // UF.Regiao comes from the UFRegiao table, matched on the state code.
            mSQL += " FROM Forcli";
            //CEP
            mSQL += " LEFT JOIN CEP ON Forcli.CEP = CEP.Codigo";
            //CIDADE
            mSQL += " LEFT JOIN Cidade ON Forcli.CodigoCidade = Cidade.Codigo";
            //PAISES
            mSQL += " LEFT JOIN LivPaises ON Forcli.CodPais = LivPaises.Codigo";
            //CONVENIO
            mSQL += " LEFT JOIN Convenio ON Forcli.Convenio = Convenio.Codigo";
            //OPERAÇÃO FISCAL
            mSQL += " LEFT JOIN OperacoesFiscais ON Forcli.Natureza = OperacoesFiscais.Codigo";
            //FILIAL
            mSQL += " LEFT JOIN CRP0001..Filial AS Filial ON Forcli.Filial = Filial.Codigo";
            //CONDIÇÃO PGTO
            mSQL += " LEFT JOIN CondicoesPgto ON Forcli.CondicaoPgto = CondicoesPgto.Codigo";
            //SITUACAO DO CREDITO EM CRM
            mSQL += " LEFT JOIN Situacao ON Forcli.SituacaoCC = Situacao.Codigo";
            //TRANSPORTADORA
            mSQL += " LEFT JOIN Transportadora ON Forcli.Transportadora = Transportadora.Codigo";
            //BANCO
            mSQL += " LEFT JOIN Banco ON CONVERT(VARCHAR(MAX), Forcli.Banco) = Banco.Codigo";
            //ROTA
            mSQL += " LEFT JOIN Rota ON Forcli.Rota = Rota.Codigo";
            //VENDEDOR
            mSQL += " LEFT JOIN Vendedor ON Forcli.Vendedor = Vendedor.Codigo";
            //FORCLI GRUPO
            mSQL += " LEFT JOIN GrupoForcli AS Grupo ON Forcli.Grupo = Grupo.Codigo";
            //ENDERECO - ENTREGA
            mSQL += " LEFT JOIN Endereco AS Entrega ON Forcli.EnderecoENT = Entrega.Codigo";
            //ENDERECO - COBRANCA
            mSQL += " LEFT JOIN Endereco AS Cobranca ON Forcli.EnderecoCOB = Cobranca.Codigo";
            //ENDERECO - REDESPACHO
            mSQL += " LEFT JOIN Endereco AS Redespacho ON Forcli.EnderecoRED = Redespacho.Codigo";
            //TEXTO NF
            mSQL += " LEFT JOIN Textos ON Forcli.TextoNF = Textos.Codigo";
            //UFREGIAO
            mSQL += " LEFT JOIN UFRegiao AS UF ON Forcli.UF = UF.Estado";
            // byCodigo is an int, so the concatenated filter can only contain a number.
            mSQL += " WHERE Forcli.Codigo = " + byCodigo;

            Tbl.OpenService(mSQL, "Forcli", "GERAL");
            // EOF right after opening means no row matched the code, and the else branch below
            // runs.
            if (!Tbl.EOF)
            {
                Codigo = Tbl.Field<int>("Codigo");
                Nome = Tbl.Field<string>("Nome");
                RazaoSocial = Tbl.Field<string>("RazaoSocial");
                TipoDocumento = Tbl.Field<byte>("TipoDocumento");
                Documento = Tbl.Field<string>("Documento");
                RG = Tbl.Field<string>("RG");
                IE = Tbl.Field<string>("IE");
                IM = Tbl.Field<string>("IM");
                INCRA = Tbl.Field<string>("INCRA");
                ClassificacaoICMS = Tbl.Field<int>("ClassificacaoICMS");
                CEP = Tbl.Field<string>("CEP");
                Endereco = Tbl.Field<string>("Endereco");
                NumeroEndereco = Tbl.Field<string>("NumeroEndereco");
                Bairro = Tbl.Field<string>("Bairro");
                EnderecoComplemento = Tbl.Field<string>("EnderecoComplemento");
                Cidade = Tbl.Field<int>("CodigoCidade");
                CidadeNome = Tbl.Field<string>("CidadeNome");
                UF = Tbl.Field<string>("UF");
                // The query turns a missing region into -1, and this clamps every value at or
                // below zero to 0. For example, a null Regiao gives -1 and then 0, while a Regiao
                // of 3 stays 3.
                if (Tbl.Field<int>("UFRegiao") > 0) UFRegiao = Tbl.Field<int>("UFRegiao"); else UFRegiao = 0;
                Pais = Tbl.Field<int>("CodPais");
                PaisNome = Tbl.Field<string>("LivPaisesNome");
                Fone = Tbl.Field<string>("Fone");
                Contato = Tbl.Field<string>("Contato");
                LimiteCredito = Tbl.Field<decimal>("LimiteCredito");
                // A null DataAltLimiteCredito column becomes a null property rather than a default
                // DateTime.
                DataLimiteCredito = Convert.IsDBNull(Tbl["DataAltLimiteCredito"]) ? (DateTime?)null : Tbl.Field<DateTime>("DataAltLimiteCredito");
                BloquearVenda = Tbl.Field<int>("BloquearVenda");
                // Both dates are kept as dd/MM/yyyy strings. Salvar turns them back into dates
                // with Funcoes.CDate.
                DataRevisaoCad = Tbl.Field<DateTime>("DataRevisaoCadastro").ToString("dd/MM/yyyy");
                DataCadastro = Tbl.Field<DateTime>("DataCadastro").ToString("dd/MM/yyyy");
                NaoProtestar = Tbl.Field<int>("NaoProtestar");
                Inativo = Tbl.Field<int>("Inativo");

                TipoForcli = Tbl.Field<int>("Tipo");
                // The six flags and the relation string are cleared before reading ForcliTipo, so
                // a client with no type rows ends with all flags false and RelacaoTipoForcli "".
                TipoCliente = false;
                TipoFornecedor = false;
                TipoDespesa = false;
                TipoSeguradora = false;
                TipoOutros = false;
                TipoAssistencia = false;
                RelacaoTipoForcli = "";
                // Lists this client's type codes in ascending order. Each returned row sets one
                // flag below and is appended to RelacaoTipoForcli.
                mSQL = "SELECT TipoForcli FROM ForcliTipo WHERE Forcli = " + byCodigo + " ORDER BY TipoForcli";
                mTbl.OpenService(mSQL, "ForcliTipo", "GERAL");
                if (!mTbl.EOF)
                {
                    while (!mTbl.EOF)
                    {
                        // Codes 0 to 5 each set their own flag, and any other code also sets
                        // TipoOutros. A code of 7, for example, leaves TipoOutros true.
                        switch (mTbl.Field<int>("TipoForcli"))
                        {
                            //CLIENTE
                            case 0:
                                TipoCliente = true;
                                break;
                            //FORNECEDOR
                            case 1:
                                TipoFornecedor = true;
                                break;
                            //DESPESA
                            case 2:
                                TipoDespesa = true;
                                break;
                            //SEGURADORA
                            case 3:
                                TipoSeguradora = true;
                                break;
                            //OUTROS
                            case 4:
                                TipoOutros = true;
                                break;
                            //ASSITENCIAVEL
                            case 5:
                                TipoAssistencia = true;
                                break;
                            default:
                                TipoOutros = true;
                                break;
                        }

                        // Every code is followed by a comma, so rows 0 and 4 build "0,4," before
                        // the trim below.
                        RelacaoTipoForcli += mTbl.Field<string>("TipoForcli") + ",";
                        mTbl.MoveNext();
                    }

                    // Drops the final comma, turning "0,4," into "0,4". This runs only when at
                    // least one row was read, so Substring never sees an empty string.
                    RelacaoTipoForcli = RelacaoTipoForcli.Substring(0, RelacaoTipoForcli.Length - 1);
                }

                Convenio = Tbl.Field<int>("Convenio");
                ConvenioNome = Tbl.Field<string>("ConvenioNome");
                Natureza = Tbl.Field<string>("Natureza");
                NaturezaNome = Tbl.Field<string>("OperacoesFiscaisNome");
                NaturezaInativo = Tbl.Field<int>("OperacoesFiscaisInativo");
                Filial = Tbl.Field<int>("Filial");
                FilialNome = Tbl.Field<string>("FilialNome");
                CondicaoPgto = Tbl.Field<int>("CondicaoPgto");
                CondicaoPgtoNome = Tbl.Field<string>("CondicoesPgtoNome");
                SituacaoCC = Tbl.Field<int>("SituacaoCC");
                SituacaoCCNome = Tbl.Field<string>("SituacaoNome");
                Transportadora = Tbl.Field<int>("Transportadora");
                TransportadoraNome = Tbl.Field<string>("TransportadoraNome");
                Banco = Tbl.Field<int>("Banco");
                BancoNome = Tbl.Field<string>("BancoNome");
                Rota = Tbl.Field<int>("Rota");
                RotaNome = Tbl.Field<string>("RotaNome");
                Vendedor = Tbl.Field<int>("Vendedor");
                VendedorNome = Tbl.Field<string>("VendedorNome");
                Grupo = Tbl.Field<int>("Grupo");
                GrupoNome = Tbl.Field<string>("GrupoNome");
                EnderecoEnt = Tbl.Field<int>("EnderecoEnt");
                EnderecoEntNome = Tbl.Field<string>("EntregaNome");
                EnderecoCob = Tbl.Field<int>("EnderecoCob");
                EnderecoCobNome = Tbl.Field<string>("CobrancaNome");
                EnderecoRed = Tbl.Field<int>("EnderecoRed");
                EnderecoRedNome = Tbl.Field<string>("RedespachoNome");
                TextoNF = Tbl.Field<int>("TextoNF");
                TextoNFNome = Tbl.Field<string>("TextosNome");
                ObservacoesNF = Tbl.Field<string>("ObservacoesNF");
                Nascionalidade = Tbl.Field<string>("Nacionalidade");
                Naturalidade = Tbl.Field<string>("Naturalidade");
                Sexo = Tbl.Field<string>("Sexo");
                Pai = Tbl.Field<string>("Pai");
                Mae = Tbl.Field<string>("Mae");
                EstadoCivil = Tbl.Field<int>("EstadoCivil");
                Conjuge = Tbl.Field<int>("ConjugeCodigo");
                ConjNome = Tbl.Field<string>("Conjuge");
                ConjCPF = Tbl.Field<string>("ConjugeCPF");
                ConjRG = Tbl.Field<string>("ConjugeRG");
                ConjProfissao = Tbl.Field<string>("ConjugeProfissao");
                ConjFone = Tbl.Field<string>("ConjugeFone");
                // When the stored date formats as 01/01/0001, which is DateTime.MinValue, the
                // property is not assigned. This branch does not clear these two properties, so
                // they keep whatever value they held before the call.
                if (Tbl.Field<DateTime>("ConjugeDataNasc").ToString("dd/MM/yyyy") != "01/01/0001") ConjDataNasc = Tbl.Field<DateTime>("ConjugeDataNasc").ToString("dd/MM/yyyy");
                if (Tbl.Field<DateTime>("DataNasc").ToString("dd/MM/yyyy") != "01/01/0001") DataNasc = Tbl.Field<DateTime>("DataNasc").ToString("dd/MM/yyyy");
                ReferPessoais = Tbl.Field<string>("RefPessoais");
                ReferComerciais = Tbl.Field<string>("RefComerciais");
                ReferBancarias = Tbl.Field<string>("RefBancarias");
            }
            else
            {
                // The not-found branch leaves TipoDocumento at 1.
                Codigo = 0;
                // Codigo 0 marks that no client is loaded. The other assignments mirror the found
                // branch with blank values, and DataLimiteCredito goes back to null.
                TipoForcli = 0;
                RelacaoTipoForcli = "";
                EstadoCivil = 0;
                Nome = "";
                RazaoSocial = "";
                TipoDocumento = 1;
                Documento = "";
                RG = "";
                IE = "";
                IM = "";
                INCRA = "";
                ClassificacaoICMS = 0;
                CEP = "";
                Endereco = "";
                NumeroEndereco = "";
                Bairro = "";
                EnderecoComplemento = "";
                Cidade = 0;
                CidadeNome = "";
                UF = "";
                UFRegiao = 0;
                Pais = 0;
                PaisNome = "";
                Fone = "";
                Contato = "";
                LimiteCredito = 0.0m;
                BloquearVenda = 0;
                DataRevisaoCad = "";
                DataCadastro = "";
                NaoProtestar = 0;
                Inativo = 0;
                TipoCliente = false;
                TipoFornecedor = false;
                TipoDespesa = false;
                TipoSeguradora = false;
                TipoOutros = false;
                TipoAssistencia = false;
                Convenio = 0;
                ConvenioNome = "";
                Natureza = "";
                NaturezaNome = "";
                NaturezaInativo = 0;
                Filial = 0;
                FilialNome = "";
                CondicaoPgto = 0;
                CondicaoPgtoNome = "";
                SituacaoCC = 0;
                SituacaoCCNome = "";
                Transportadora = 0;
                TransportadoraNome = "";
                Banco = 0;
                BancoNome = "";
                Rota = 0;
                RotaNome = "";
                Vendedor = 0;
                VendedorNome = "";
                Grupo = 0;
                GrupoNome = "";
                EnderecoEnt = 0;
                EnderecoEntNome = "";
                EnderecoCob = 0;
                EnderecoCobNome = "";
                EnderecoRed = 0;
                EnderecoRedNome = "";
                TextoNF = 0;
                TextoNFNome = "";
                ObservacoesNF = "";
                Nascionalidade = "";
                Naturalidade = "";
                Sexo = "";
                Pai = "";
                Mae = "";
                Conjuge = 0;
                ConjugeNome = "";
                ConjNome = "";
                ConjCPF = "";
                ConjRG = "";
                ConjProfissao = "";
                ConjFone = "";
                ConjDataNasc = "";
                DataNasc = "";
                ReferPessoais = "";
                ReferComerciais = "";
                ReferBancarias = "";
                DataLimiteCredito = null;
            }
        }

        /// <summary>
        /// Writes the properties to Forcli, replaces the client's ForcliTipo rows and recomputes
        /// Forcli.Tipo. Returns false only when the main INSERT or UPDATE fails. Failures of the
        /// later statements do not change the result.
        /// </summary>
        public bool Salvar()
        {
            Recordset mTbl = new Recordset();
            Recordset mTbl2 = new Recordset();
            // mTbl2 gathers column/value pairs that Insert and Update later turn into SQL text. It
            // is cleared and refilled for each statement further down.
            mTbl2.Clear();
            mTbl2.Add("Nome", Nome, false);
            mTbl2.Add("TipoDocumento", TipoDocumento);
            mTbl2.Add("Documento", Documento, false);
            mTbl2.Add("RG", RG, false);
            mTbl2.Add("IE", IE, false);
            mTbl2.Add("IM", IM, false);
            mTbl2.Add("INCRA", INCRA, false);
            mTbl2.Add("ClassificacaoICMS", ClassificacaoICMS);
            mTbl2.Add("RazaoSocial", RazaoSocial, false);
            mTbl2.Add("CEP", CEP, false);
            mTbl2.Add("Endereco", Endereco, false);
            mTbl2.Add("NumeroEndereco", NumeroEndereco, false);
            mTbl2.Add("Bairro", Bairro, false);
            mTbl2.Add("EnderecoComplemento", EnderecoComplemento, false);
            mTbl2.Add("CodigoCidade", Cidade);
            mTbl2.Add("Cidade", CidadeNome, false);
            mTbl2.Add("UF", UF, false);
            mTbl2.Add("CodPais", Pais);
            mTbl2.Add("Fone", Fone, false);
            mTbl2.Add("Contato", Contato, false);
            mTbl2.Add("LimiteCredito", LimiteCredito);
            mTbl2.Add("BloquearVenda", BloquearVenda);
            // Tipo is written here with the current property value and then overwritten by the
            // separate UPDATE near the end of the method.
            mTbl2.Add("Tipo", TipoForcli);

            DateTime mDate = DateTime.Now;
            // For a new record, an empty date or the unfilled "__/__/____" mask becomes today's
            // date. For an existing record only the mask is replaced, so an empty string goes to
            // Funcoes.CDate unchanged.
            if (pbStatus == "N")
            {
                if (DataRevisaoCad.Trim() == "" || DataRevisaoCad.Trim() == "__/__/____") DataRevisaoCad = mDate.ToString("dd/MM/yyyy");
                mTbl2.Add("DataRevisaoCadastro", Funcoes.CDate(DataRevisaoCad));
            }
            else
            {
                if (DataRevisaoCad == "__/__/____")
                {
                    DataRevisaoCad = mDate.ToString("dd/MM/yyyy");
                    mTbl2.Add("DataRevisaoCadastro", Funcoes.CDate(DataRevisaoCad));
                }
                else
                {
                    mTbl2.Add("DataRevisaoCadastro", Funcoes.CDate(DataRevisaoCad));
                }
            }
            // DataCadastro has no default here and is always passed through Funcoes.CDate as the
            // caller left it.
            mTbl2.Add("DataCadastro", Funcoes.CDate(DataCadastro));
            mTbl2.Add("NaoProtestar", NaoProtestar);
            mTbl2.Add("Inativo", Inativo);
            mTbl2.Add("Convenio", Convenio);
            mTbl2.Add("Natureza", Natureza, false);
            mTbl2.Add("Filial", Filial);
            mTbl2.Add("CondicaoPgto", CondicaoPgto);
            mTbl2.Add("SituacaoCC", SituacaoCC);
            mTbl2.Add("Transportadora", Transportadora);
            mTbl2.Add("Banco", Banco);
            mTbl2.Add("Rota", Rota);
            mTbl2.Add("Vendedor", Vendedor);
            mTbl2.Add("Grupo", Grupo);
            mTbl2.Add("EnderecoEnt", EnderecoEnt);
            mTbl2.Add("EnderecoCob", EnderecoCob);
            mTbl2.Add("EnderecoRed", EnderecoRed);
            mTbl2.Add("TextoNF", TextoNF);
            mTbl2.Add("ObservacoesNF", ObservacoesNF, false);
            mTbl2.Add("Nacionalidade", Nascionalidade, false);
            mTbl2.Add("Naturalidade", Naturalidade, false);
            mTbl2.Add("Pai", Pai, false);
            mTbl2.Add("Mae", Mae, false);
            mTbl2.Add("Sexo", Sexo, false);
            mTbl2.Add("EstadoCivil", EstadoCivil);
            mTbl2.Add("ConjugeCodigo", Conjuge);
            mTbl2.Add("Conjuge", ConjNome, false);
            mTbl2.Add("ConjugeCPF", ConjCPF, false);
            mTbl2.Add("ConjugeRG", ConjRG, false);
            mTbl2.Add("ConjugeProfissao", ConjProfissao, false);
            mTbl2.Add("ConjugeFone", ConjFone, false);
            // An empty or unfilled birth date leaves the column out of the statement entirely, so
            // an UPDATE keeps the value already stored.
            if (ConjDataNasc != "" && ConjDataNasc != "__/__/____") mTbl2.Add("ConjugeDataNasc", Funcoes.CDate(ConjDataNasc));
            if (DataNasc != "" && DataNasc != "__/__/____") mTbl2.Add("DataNasc", Funcoes.CDate(DataNasc));
            mTbl2.Add("RefPessoais", ReferPessoais, false);
            mTbl2.Add("RefComerciais", ReferComerciais, false);
            mTbl2.Add("RefBancarias", ReferBancarias, false);
            // Applied to the full column set once, before both the INSERT and the UPDATE branch.
            Funcoes.glCommander.AtribuirDataOperador(mTbl2);

            if (pbStatus == "N")
            {
                // Codigo is sent only on INSERT, so the caller must assign the new code before
                // saving a new record. For an UPDATE it only selects the row in the WHERE clause.
                mTbl2.Add("Codigo", Codigo);
                if (!Funcoes.ExecuteService("INSERT INTO GERAL..Forcli " + mTbl2.Insert(false), "GERAL", Guid)) return false;
                // A default payment condition from the GERAL configuration is linked only when it
                // is neither "0" nor empty.
                if (Funcoes.glGERALConfig.ClientePadraoCondPgto != "0" && Funcoes.glGERALConfig.ClientePadraoCondPgto != "")
                {
                    mTbl2.Clear();
                    mTbl2.Add("Controle", "@Controle", false);
                    mTbl2.Add("CondicaoPgto", Funcoes.glGERALConfig.ClientePadraoCondPgto, false);
                    mTbl2.Add("Forcli", Codigo);
                    Funcoes.glCommander.AtribuirDataOperador(mTbl2);
                    // Insert quotes the value as '@Controle'. The Replace strips those quotes so
                    // the statement refers to @Controle as a SQL variable rather than a string
                    // literal. The result of this call is not checked.
                    Funcoes.ExecuteServiceID("INSERT INTO ForcliCondicaoPgto " + mTbl2.Insert(false).Replace("'@Controle'", "@Controle"), "GERAL", Guid);
                }
            }
            else
            {
                // Only the UPDATE path writes DataAltLimiteCredito. A null property is sent as
                // Funcoes.CDate("01/01/0001").
                mTbl2.Add("DataAltLimiteCredito", DataLimiteCredito ?? Funcoes.CDate(DateTime.MinValue.ToString("dd/MM/yyyy")));
                if (!Funcoes.ExecuteService("UPDATE Forcli " + mTbl2.Update(true) + " WHERE Codigo = " + Codigo, "GERAL", Guid)) return false;
            }

            // Every ForcliTipo row for the client is deleted and then rebuilt from
            // RelacaoTipoForcli. The result of this DELETE is not checked.
            Funcoes.ExecuteService("DELETE FROM ForcliTipo WHERE Forcli = " + Codigo, "GERAL", Guid.NewGuid());
            String mrRS = RelacaoTipoForcli;
            // Splitting keeps empty entries. "1,2" gives two entries, while "" gives one empty
            // entry.
            String[] mArr = mrRS.Split(new[] { "," }, StringSplitOptions.None);
            Boolean mCliente = false;
            Boolean mFornecedor = false;
            Boolean mAssistencia = false;
            String mTipo = "0", mPrimeiroTipo = "0";
            for (Int32 X = 0; X < mArr.Length; X++)
            {
                if (mArr[X] != null)
                {
                    //valores
                    mTbl2.Clear();
                    mTbl2.Add("Controle", "@Controle", false);
                    mTbl2.Add("Forcli", Codigo);

                    mTipo = mArr[X];
                    // An empty entry still produces an INSERT carrying only Controle, Forcli and
                    // the data from AtribuirDataOperador, with no TipoForcli column.
                    if (mTipo != "")
                    {
                        mTbl2.Add("TipoForcli", Convert.ToInt32(mTipo));
                        // Only codes 1, 2 and 5 influence the Tipo computed below. Convert.ToInt32
                        // above throws on any entry that is not numeric.
                        if (mTipo == "1") mCliente = true;
                        if (mTipo == "2") mFornecedor = true;
                        if (mTipo == "5") mAssistencia = true;

                        // Records the code of the first entry only when that entry is non-empty,
                        // so mPrimeiroTipo stays "0" otherwise.
                        if (X == 0) mPrimeiroTipo = mTipo;
                    }
                    Funcoes.glCommander.AtribuirDataOperador(mTbl2);
                    Funcoes.ExecuteServiceID("INSERT INTO GERAL..ForcliTipo " + mTbl2.Insert(false).Replace("'@Controle'", "@Controle"), "GERAL", Guid.NewGuid());
                }
            }

            mTbl2.Clear();
            // TipoEmpresaConfiguracao is read from Funcoes.glTblEmp, not from this class's
            // property of the same name. With value 11 and a code 5 present, Tipo becomes 5
            // whatever other codes appear.
            if (Funcoes.glTblEmp.Field<int>("TipoEmpresaConfiguracao") == 11 & mAssistencia == true)
            {
                mTbl2.Add("Tipo", 5);
            }
            else
            {
                // Exactly one of these four lines adds Tipo. "1,2" gives 3, "1,4" gives 1, "2,4"
                // gives 2, and "4,0" gives the first code, 4.
                if (mCliente & mFornecedor) mTbl2.Add("Tipo", 3);
                if (mCliente & mFornecedor == false) mTbl2.Add("Tipo", 1);
                if (mCliente == false & mFornecedor) mTbl2.Add("Tipo", 2);
                if (mCliente == false & mFornecedor == false) mTbl2.Add("Tipo", Convert.ToInt32(mPrimeiroTipo));
            }
            // This UPDATE must run after the main INSERT or UPDATE so that the recomputed Tipo
            // replaces the value written there. No AtribuirDataOperador call is made for this
            // statement.
            Funcoes.ExecuteService("UPDATE Forcli " + mTbl2.Update(false) + " WHERE Codigo = " + Codigo, "GERAL", Guid.NewGuid());

            // Only after a new record has been saved, its code is stored under both default entry
            // names through Funcoes.GravaEntradaPadrao.
            if (pbStatus == "N")
            {
                Funcoes.GravaEntradaPadrao("ClientePROXIMOCLIENTE", Convert.ToString(Codigo));
                Funcoes.GravaEntradaPadrao("ClienteUltimoCadastro", Convert.ToString(Codigo));
            }
            return true;
        }

        /// <summary>
        /// Deletes only the Forcli row with the current Codigo. ForcliTipo and Telefone rows are
        /// not touched here. Returns false when ExecuteService reports failure.
        /// </summary>
        public bool Excluir()
        {
            if (!Funcoes.ExecuteService("DELETE GERAL..Forcli WHERE Codigo = " + Codigo, "GERAL", Guid)) return false;
            return true;
        }

        /// <summary>
        /// Rebuilds the Fone and FAX columns from the Telefone table in two separate UPDATEs. Only
        /// the Fone property is refreshed on this object, and neither update's result is checked.
        /// </summary>
        public void GravarFone()
        {
            // With no type filter, every Telefone row for the client goes into Fone, including
            // those whose Tipo is "FAX".
            string mFones = BuscarFones();
            // Text longer than 100 characters is cut at 100, which can split one "(DDD) number"
            // entry in the middle.
            if (mFones.Length > 100) mFones = mFones.Substring(0, 100);
            mSQL.Clear();
            mSQL.Add("Fone", mFones, false);
            Funcoes.glCommander.AtribuirDataOperador(mSQL);
            Funcoes.ExecuteServiceID("UPDATE Forcli " + mSQL.Update(false) + " WHERE Codigo = " + Codigo, "GERAL", Guid.NewGuid());
            Fone = mFones;

            mFones = BuscarFones("FAX");
            if (mFones.Length > 100) mFones = mFones.Substring(0, 100);
            mSQL.Clear();
            mSQL.Add("FAX", mFones, false);
            Funcoes.glCommander.AtribuirDataOperador(mSQL);
            Funcoes.ExecuteServiceID("UPDATE Forcli " + mSQL.Update(false) + " WHERE Codigo = " + Codigo, "GERAL", Guid.NewGuid());
        }

        /// <summary>
        /// Joins the client's Telefone rows, ordered by Controle, as "(DDD) Fone" entries separated
        /// by ", ". For example, two rows become "(11) A, (22) B". No rows gives "".
        /// </summary>
        private string BuscarFones(string byTipo = "")
        {
            var Ordem = new Recordset();

            var mRetorno = "";
            var mSQL = "";
            mSQL = mSQL + " SELECT * FROM Telefone";
            mSQL = mSQL + " WHERE TabelaOrigem = 'Forcli' AND Codigo = " + Codigo;
            if (byTipo != "")
            {
                // Single quotes in byTipo are doubled so the value stays inside the SQL string
                // literal.
                mSQL = mSQL + " AND Tipo = '" + byTipo.Replace("'", "''") + "'";
            }
            mSQL = mSQL + " ORDER BY Controle";
            Ordem.OpenService(mSQL, "Telefone", "GERAL");
            while (!Ordem.EOF)
            {
                if (mRetorno != "") mRetorno += ", ";
                mRetorno = mRetorno + "(" + Ordem.Field<string>("DDD") + ") " + Ordem.Field<string>("Fone");
                Ordem.MoveNext();
            }

            return mRetorno;
        }
    }
}
