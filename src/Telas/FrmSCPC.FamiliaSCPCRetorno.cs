/*
 * Reads a credit-bureau JSON reply for one history record, identified by byControle, and writes
 * its results back to the history table and to the customer register. The JSON comes from byJson
 * or, when that is empty, from the Json column of the history row, read through the shared mTbl
 * field. After one ParseJson call, three separate try blocks run in order: document extraction,
 * score and probability writes, and customer field updates. A failure in one block is logged to
 * the console and the next block still runs. Each customer update clears the shared fSQL builder,
 * fills it, stamps it with AtribuirDataOperador and turns it into the SET clause.
 */
using CentralCompumateCS;
using Namtuk;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;
using System.Text.Json;
using System.Text.Json.Serialization;
using Microsoft.VisualBasic.Logging;
namespace PedidoLojas.Net.Telas
{
    public partial class FrmSCPC : System.Windows.Forms.Form
    {
        /// <summary>
        /// Returns false when no JSON is found, when it fails to parse, or when the third block
        /// issues no customer update. The score and probability writes in the second block never
        /// change the result. It returns true as soon as any customer update call in the third
        /// block has completed, whatever the number of rows it touched.
        /// </summary>
        private bool CDL_FamiliaSCPC_GravaHistorico_ProcessaRetorno(double byControle, string byTipoConsulta, string byJson = "")
        {
            string vsJson;
            dynamic vObjJson = null;
            bool teveErro = false;
            double vntProb1;
            string vsCampo;
            // Filled by the first try block and reused as the Documento match in every Forcli
            // update. If it stays empty, the whole third block is skipped by its own empty check.
            string vsDocumento = "";
            // This is the return value. It is set only inside the third block, after a customer
            // update call returns without throwing.
            bool vbAtualizaDadosCliente = false;
            vsJson = byJson;
            //caso nao informe json, pegar do historico informado
            if (vsJson == "")
            {
                // The query text is built by concatenating byControle, so 1234 gives "WHERE
                // Controle= 1234". The result lands in the form's shared mTbl field, and only its
                // current row is read.
                ExtensionMethods.MyExtensions.OpenService(mTbl, "SELECT Json FROM DIVERSOS..CDLFamiliaSCPCHistorico WHERE Controle= " + byControle, "CDLFamiliaSCPCHistorico", "DIVERSOS");
                // When no history row matches, vsJson stays empty, every later step is skipped and
                // the method returns false.
                if (!mTbl.EOF)
                {
                    vsJson = mTbl.Field<string>("json");
                }
            }
            // Empty JSON skips all parsing and updates, so the method falls straight through to
            // return false.
            if (vsJson != "")
            {
                try
                {
                    vObjJson = ParseJson(vsJson);
                }
                catch (Exception)
                {
                    teveErro = true;
                }
                // A parse failure stops here, before any database write.
                if (teveErro) { return false; }
                try
                {
                    // The casts to bool are needed because comparisons on the dynamic result are
                    // themselves dynamic.
                    if ((bool)(vObjJson["Identificacao"] != null))
                    {
                        if ((bool)(vObjJson["Identificacao"]["Documento"] != null))
                        {
                            vsDocumento = vObjJson["Identificacao"]["Documento"].ToString();
                            if (!string.IsNullOrEmpty(vsDocumento))
                            {
                                //verificar se é cpf
                                if (Funcoes.CDbl(vsDocumento) > 0)
                                {
                                    vsDocumento = FormatarCPF(Convert.ToDouble(vsDocumento));
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    System.Console.WriteLine("Erro para converter o documento: " + ex.Message);
                    // A failure here leaves vsDocumento as it was, either empty or the raw text,
                    // and the later blocks still run with that value.
                    teveErro = true;
                }
                
                //Obter o tipo de score
                try
                {
                    // ContainsKey is called on the dynamic object, so the parsed root must expose
                    // a dictionary-style ContainsKey, or the call throws into the catch below.
                    if ((bool)(vObjJson.ContainsKey("ScoreClassificacaoVariosModelos")))
                    {
                        if ((bool)(vObjJson["ScoreClassificacaoVariosModelos"] != null && vObjJson["ScoreClassificacaoVariosModelos"] is IEnumerable<object>))
                        {
                            // Each list entry is expected to be a Dictionary<string, object>.
                            // Entries of any other type become null at the next step and skip the
                            // score part.
                            IEnumerable<object> listaScores = vObjJson["ScoreClassificacaoVariosModelos"] as IEnumerable<object>;
                            foreach (object scoreVariosFaixas in listaScores)
                            {
                                var scoreClassificao = scoreVariosFaixas as Dictionary<string, object>;
                                if (scoreClassificao != null)
                                {
                                    // Only entries that carry a non-null ClassificacaoAlfabetica
                                    // reach the score check.
                                    if (scoreClassificao.ContainsKey("ClassificacaoAlfabetica") && scoreClassificao["ClassificacaoAlfabetica"] != null)
                                    {
                                        
                                            // The entry must also have TipoScore "1". TipoScore
                                            // and ModeloScore are compared as strings, so a
                                            // numeric 1 from the JSON also matches, through
                                            // ToString.
                                            if (scoreClassificao["TipoScore"]?.ToString() == "1")
                                            {
                                                string CodigoRetornoScore = scoreClassificao["ModeloScore"]?.ToString();
                                                //salvar score para historico com indice 1
                                                if (CodigoRetornoScore == "73")
                                                {
                                                    // The score is converted to double and then cast to
                                                    // int, which truncates it: 512.9 is stored as 512.
                                                    vntProb1 = Convert.ToDouble(scoreClassificao["Score"]);
                                                    // Writes the score and the result time into the
                                                    // history row for this Controle.
                                                    Funcoes.ExecuteService($"UPDATE DIVERSOS..CDLFamiliaSCPCHistorico SET ResultadoScore73 = {(int)vntProb1}, " +
                                                        $"DataResultado = getdate() where Controle = " + byControle, "DIVERSOS", System.Guid.NewGuid());
                                                    //atualizar cadastro do cliente
                                                    if (Funcoes.CDbl(Funcoes.SoNumeros(vsDocumento)) > 0)
                                                    {
                                                        Funcoes.ExecuteService($"update Forcli set PontuacaoSPC = {(int)vntProb1}, DataConsultaSPC = getdate(), DataAlt = getdate() " +
                                                            $"where Documento like '{vsDocumento.Replace("'", "''")}'", "GERAL", System.Guid.NewGuid());
                                                    }
                                                }
                                                // Model "63" performs the same two writes into the
                                                // same columns as "73". If both appear in the list,
                                                // the one that comes later in list order is the
                                                // value left in the row.
                                                if (CodigoRetornoScore == "63")
                                                {
                                                    vntProb1 = Convert.ToDouble(scoreClassificao["Score"]);
                                                    Funcoes.ExecuteService($"UPDATE DIVERSOS..CDLFamiliaSCPCHistorico SET ResultadoScore73 = {(int)vntProb1}, " +
                                                        $"DataResultado = getdate() where Controle = " + byControle, "DIVERSOS", System.Guid.NewGuid());
                                                    //atualizar cadastro do cliente
                                                    if (Funcoes.CDbl(Funcoes.SoNumeros(vsDocumento)) > 0)
                                                    {
                                                        Funcoes.ExecuteService($"update Forcli set PontuacaoSPC = {(int)vntProb1}, DataConsultaSPC = getdate(), DataAlt = getdate() " +
                                                            $"where Documento like '{vsDocumento.Replace("'", "''")}'", "GERAL", System.Guid.NewGuid());
                                                    }
                                                }
                                            }
                                      
                                    }
                                }
                                //Obter a Probabilidade de inadimplencia
                                if (scoreClassificao.ContainsKey("Probabilidade"))
                                {
                                    if (scoreClassificao["Probabilidade"] != null)
                                    {
                                        // The probability is stored as text inside quotes, with
                                        // any single quotes doubled.
                                        vsCampo = scoreClassificao["Probabilidade"].ToString();
                                        //salvar probab inadimplencia para consulta no campo 
                                        Funcoes.ExecuteService("update DIVERSOS..CDLFamiliaSCPCHistorico set Probabilidade = '" + vsCampo.Replace("'", "''") +
                                            "', DataResultado = getdate() where Controle = " + byControle, "DIVERSOS", System.Guid.NewGuid());
                                        //atualizar cadastro do cliente
                                        if (Funcoes.CDbl(Funcoes.SoNumeros(vsDocumento)) > 0)
                                        {
                                            Funcoes.ExecuteService($"update Forcli set ProbInadimplencia = '" + vsCampo.Replace("'", "''") +
                                                $"', DataConsultaSPC = getdate(), DataAlt = getdate() where Documento like '{vsDocumento.Replace("'", "''")}'",
                                                "GERAL", System.Guid.NewGuid());
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // An exception here also skips the remaining list entries, but the customer
                    // field block below still runs.
                    System.Console.WriteLine("Erro no update da Probabilidade e TipoScore: " + ex.Message);
                    teveErro = true;
                }
                
                //Atualizar os possíveis campos : (Nome da Mãe), (RG e Dados RG), (Data de Nascimento), (Sexo), (Titulo de Eleitor), (Números de Dependentes), (Falecido)
                try
                {
                    string Dados;
                    // Either a Documento or a NomeMae is enough to enter this branch. Without a
                    // document, however, vsDocumento is empty and the next check stops the branch
                    // anyway.
                    if ((bool)(vObjJson["Identificacao"] != null && (vObjJson["Identificacao"]["Documento"] != null || vObjJson["Identificacao"]["NomeMae"] != null)))
                    {
                        if (vsDocumento != "")
                        {
                            if (Funcoes.CDbl(Funcoes.SoNumeros(vsDocumento)) > 0)
                            {
                                // Each field below has its own guarded update, and every WHERE
                                // clause requires the column to be empty, so values already in the
                                // register are never overwritten.
                                vbAtualizaDadosCliente = false;
                                //Obter o Nome da Mae
                                Dados = CentralCompumateCS.Funcoes.ValNull<object>(vObjJson["Identificacao"]["NomeMae"], "");
                                Dados = Dados.Trim();
                                if (Dados != "")
                                {
                                    // The builder is cleared so that columns added for an earlier
                                    // field are not written again in this update.
                                    fSQL.Clear();
                                    fSQL.Add("Mae", Dados, false);
                                    Funcoes.glCommander.AtribuirDataOperador(fSQL);
                                    Funcoes.ExecuteService($"update forcli " + fSQL.Update(false) +
                                        $"where documento like '{vsDocumento.Replace("'", "''")}' and isnull(Mae, '') = ''", "GERAL", System.Guid.NewGuid());
                                    // The flag is set once the call returns. No affected-row count
                                    // is checked, so it is true even when the mother's name was
                                    // already filled and nothing changed.
                                    vbAtualizaDadosCliente = true;
                                }
                                //Obter o RG e Data Expedição do RG
                                Dados = CentralCompumateCS.Funcoes.ValNull<object>(vObjJson["Identificacao"]["NumeroRG"], "");
                                Dados = Dados.Trim();
                                // The issue date, state and issuing body are added to the same
                                // update only when an RG number is present. All of them are
                                // written together, and only when RG is still empty.
                                if (Dados != "")
                                {
                                    fSQL.Clear();
                                    fSQL.Add("RG", Dados, false);
                                    Dados = CentralCompumateCS.Funcoes.ValNull<object>(vObjJson["Identificacao"]["DataEmissaoRG"], "");
                                    // The issue date is not trimmed and must be exactly 8
                                    // characters. Example: "15081999" becomes "15/08/1999", and it
                                    // is added only if IsDate accepts it.
                                    if (Dados.Length == 8)
                                    {
                                        Dados = Dados.Substring(0, 2) + "/" + Dados.Substring(2, 2) + "/" + Dados.Substring(4, 4);
                                        if (Funcoes.IsDate(Dados))
                                        {
                                            fSQL.Add("RGDataExpedicao", Dados, false);
                                        }
                                    }
                                    Dados = CentralCompumateCS.Funcoes.ValNull<object>(vObjJson["Identificacao"]["UnidadeFederativaRG"], "");
                                    // The state and the issuing body are added only when they are
                                    // not empty. Unlike the RG number, they are not trimmed.
                                    if (Dados != "")
                                    {
                                        fSQL.Add("RGUF", Dados, false);
                                    }
                                    Dados = CentralCompumateCS.Funcoes.ValNull<object>(vObjJson["Identificacao"]["OrgaoEmissor"], "");
                                    if (Dados != "")
                                    {
                                        fSQL.Add("RGOrgaoExpedidor", Dados, false);
                                    }
                                    Funcoes.glCommander.AtribuirDataOperador(fSQL);
                                    Funcoes.ExecuteService($"update forcli " + fSQL.Update(false) +
                                        $"where documento like '{vsDocumento.Replace("'", "''")}' and LEN(isnull(RG,'')) = 0", "GERAL", System.Guid.NewGuid());
                                    vbAtualizaDadosCliente = true;
                                }
                                //Obter a Data de Nascimento
                                Dados = CentralCompumateCS.Funcoes.ValNull<object>(vObjJson["Identificacao"]["DataNascimento"], "");
                                Dados = Dados.Trim();
                                // The birth date uses the same 8-character day-month-year form and
                                // fills DataNasc only where it is still null.
                                if (Dados.Length == 8)
                                {
                                    Dados = Dados.Substring(0, 2) + "/" + Dados.Substring(2, 2) + "/" + Dados.Substring(4, 4);
                                    if (Funcoes.IsDate(Dados))
                                    {
                                        fSQL.Clear();
                                        fSQL.Add("DataNasc", Dados, false);
                                        Funcoes.glCommander.AtribuirDataOperador(fSQL);
                                        Funcoes.ExecuteService($"update forcli " + fSQL.Update(false) +
                                            $"where documento like '{vsDocumento.Replace("'", "''")}' and DataNasc is null", "GERAL", System.Guid.NewGuid());
                                        vbAtualizaDadosCliente = true;
                                    }
                                }
                                //Obter o Sexo
                                Dados = CentralCompumateCS.Funcoes.ValNull<object>(vObjJson["Identificacao"]["SexoConsultado"], "");
                                Dados = Dados.Trim();
                                if (Dados != "")
                                {
                                    // Only the numeric codes "1" and "2" are mapped, to M and F.
                                    // Any other numeric value, and any non-numeric text, leaves
                                    // Sexo untouched.
                                    if (Funcoes.IsNumeric(Dados))
                                    {
                                        switch (Dados)
                                        {
                                            case "1":
                                                Dados = "M";
                                                fSQL.Clear();
                                                fSQL.Add("Sexo", Dados, false);
                                                Funcoes.glCommander.AtribuirDataOperador(fSQL);
                                                Funcoes.ExecuteService($"update forcli " + fSQL.Update(false) +
                                                    $"where documento like '{vsDocumento.Replace("'", "''")}' and isnull(sexo,'')=''", "GERAL", System.Guid.NewGuid());
                                                vbAtualizaDadosCliente = true;
                                                break;
                                            case "2":
                                                Dados = "F";
                                                fSQL.Clear();
                                                fSQL.Add("Sexo", Dados, false);
                                                Funcoes.glCommander.AtribuirDataOperador(fSQL);
                                                Funcoes.ExecuteService($"update forcli " + fSQL.Update(false) +
                                                    $"where documento like '{vsDocumento.Replace("'", "''")}' and isnull(sexo,'')=''", "GERAL", System.Guid.NewGuid());
                                                vbAtualizaDadosCliente = true;
                                                break;
                                        }
                                    }
                                }
                                //Obter o Título de Eleitor
                                Dados = CentralCompumateCS.Funcoes.ValNull<object>(vObjJson["Identificacao"]["TituloEleitor"], "");
                                Dados = Dados.Trim();
                                if (Dados != "")
                                {
                                    if (Funcoes.IsNumeric(Dados))
                                    {
                                        // A voter number whose numeric value is zero or less is
                                        // ignored.
                                        if (Funcoes.CDbl(Dados) > 0)
                                        {
                                            fSQL.Clear();
                                            fSQL.Add("TituloEleitor", Dados, false);
                                            Funcoes.glCommander.AtribuirDataOperador(fSQL);
                                            Funcoes.ExecuteService($"update forcli " + fSQL.Update(false) +
                                                $"where documento like '{vsDocumento.Replace("'", "''")}' and isnull(TituloEleitor,'')=''", "GERAL", System.Guid.NewGuid());
                                            vbAtualizaDadosCliente = true;
                                        }
                                    }
                                }
                                //Obter o Número de Dependentes
                                Dados = CentralCompumateCS.Funcoes.ValNull<object>(vObjJson["Identificacao"]["NumeroDependentes"], "");
                                Dados = Dados.Trim();
                                if (Dados != "")
                                {
                                    if (Funcoes.IsNumeric(Dados))
                                    {
                                        if (Funcoes.CDbl(Dados) > 0)
                                        {
                                            fSQL.Clear();
                                            fSQL.Add("NumDependentes", Dados, false);
                                            Funcoes.glCommander.AtribuirDataOperador(fSQL);
                                            Funcoes.ExecuteService($"update forcli " + fSQL.Update(false) +
                                                $"where documento like '{vsDocumento.Replace("'", "''")}' and NumDependentes = 0", "GERAL", System.Guid.NewGuid());
                                            vbAtualizaDadosCliente = true;
                                        }
                                    }
                                }
                                //Obter o Óbito
                                Dados = CentralCompumateCS.Funcoes.ValNull<object>(vObjJson["Identificacao"]["Obito"], "");
                                Dados = Dados.Trim();
                                if (Dados != "")
                                {
                                    if (Funcoes.IsNumeric(Dados))
                                    {
                                        if (Funcoes.CDbl(Dados) > 0)
                                        {
                                            // The death value is the date of death in the same 8
                                            // digits, day-month-year, as the RG issue and birth
                                            // dates: "05032020" becomes "05/03/2020". It must pass
                                            // the numeric, positive and date checks before the
                                            // customer is marked Inativo 2, and only if it is
                                            // still active (inativo 0).
                                            Dados = Dados.Substring(0, 2) + "/" + Dados.Substring(2, 2) + "/" + Dados.Substring(4, 4);
                                            if (Funcoes.IsDate(Dados))
                                            {
                                                fSQL.Clear();
                                                // This is the one builder entry added with two
                                                // arguments instead of three.
                                                fSQL.Add("Inativo", 2);
                                                Funcoes.glCommander.AtribuirDataOperador(fSQL);
                                                Funcoes.ExecuteService($"update forcli " + fSQL.Update(false) +
                                                    $"where documento like '{vsDocumento.Replace("'", "''")}' and inativo = 0", "GERAL", System.Guid.NewGuid());

                                                // The builder is cleared again, so the Inativo
                                                // column is not carried into the auxiliary-table
                                                // update.
                                                fSQL.Clear();
                                                // The exit date is the date of death.
                                                fSQL.Add("DataSaida", Dados, false);
                                                Funcoes.glCommander.AtribuirDataOperador(fSQL);
                                                // The exit date is set on every forcliaux row whose
                                                // forcli is the codigo of a customer with this
                                                // document, and only where DataSaida is still null.
                                                Funcoes.ExecuteService($"update forcliaux " + fSQL.Update(false) +
                                                    $" where forcli in (Select codigo from Forcli where documento like '{vsDocumento.Replace("'", "''")}') and DataSaida is null", "GERAL", System.Guid.NewGuid());
                                                vbAtualizaDadosCliente = true;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // This catch does not touch the flag, so updates that completed before the
                    // exception still make the method return true.
                    System.Console.WriteLine($"Erro na conversão dos possiveis campos : (Nome da Mãe), (RG e Dados RG), (Data de Nascimento), " +
                        $"(Sexo), (Titulo de Eleitor), (Números de Dependentes), (Falecido): " + ex.Message);
                }
            }
            // The value here reflects only the customer field block. Score and probability writes,
            // or errors logged in the first two blocks, do not change it.
            return vbAtualizaDadosCliente;
        }
    }
}
