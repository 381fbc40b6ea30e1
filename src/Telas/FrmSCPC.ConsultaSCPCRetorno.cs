/*
 * Loads a stored SCPC response and formatted document number from the history table by control
 * number, then uses the person identification in that response to fill blank fields of the
 * matching forcli customer rows. Every field follows the same pattern: the shared fSQL builder is
 * cleared, given one column, passed to glCommander.AtribuirDataOperador and turned into an UPDATE
 * limited to rows whose documento matches and whose column is still empty. The method returns true
 * once any such update has been sent, and false when the document is not numeric, the JSON cannot
 * be parsed, or no usable value is found.
 */
using System;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Runtime.Serialization.Json;
using System.Text.Json;
using System.Windows.Forms;
using ExtensionMethods;

namespace PedidoLojas.Net.Telas
{
    public partial class FrmSCPC : Form
    {
        private bool CDL_ConsultaSCPC_GravaHistorico_ProcessaRetorno(double bycontrole, string byTipoConsulta, string byJson = "")
        {
            // Starts from byJson, but a history row found below replaces it with the stored JSON.
            string lJson;
            string lCPF = "";
            dynamic mObj = null;
            bool lErro = false;
            bool lRetorno = false;

            lJson = byJson;

            // busca o histórico gravado
            mTbl.OpenService("Select Json,DocumentoFormatado from DIVERSOS..CDLConsultaSCPCHistorico where controle = " + bycontrole, "CDLConsultaSCPCHistorico", "DIVERSOS");

            // With no history row, lCPF stays empty, so the document check or the test below ends
            // the method without any update.
            if (!mTbl.EOF)
            {
                lJson = mTbl.Field<string>("json");
                lCPF = Funcoes.ValNull(mTbl.Field<string>("DocumentoFormatado"), "");
            }

            // lRetSPC holds the digits-only document here and is then reused as the scratch holder
            // for each value read from the response.
            string lRetSPC = Funcoes.SoNumeros(lCPF);

            // validação se o documento é numérico
            if (!Funcoes.IsNumeric(lRetSPC)){ return false; }

            if (lJson != "" && lCPF != "")
            {

                // transforma o retorno em objeto
                try
                {
                    // A parse failure is logged and the method returns false before any update is
                    // sent.
                    mObj = ParseJson(lJson);
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Erro no mObj da ConsultaSCPC" + ex.Message);
                    lErro = true;
                }

                if(lErro) { return false; }

                // Doubling single quotes keeps the document inside the quoted literal of each
                // WHERE clause below.
                string lCPFSql = lCPF.Replace("'", "''");

                try
                {
                    // aproveita algumas informações do retorno no cadastro
                    if (mObj["SPCLocal"]["IdentificacaoPessoa"] != null)
                    {

                        // Every later read hangs off IdentificacaoPessoa, so the checks at each
                        // level decide whether any update is attempted.
                        if (mObj["SPCLocal"]["IdentificacaoPessoa"]["NomePessoa"] != null)
                        {
                           
                            lRetSPC = Funcoes.ValNull<object>(mObj["SPCLocal"]["IdentificacaoPessoa"]["NomePessoa"], "");

                            if (lRetSPC != "")
                            {

                                // A name containing " FICTICIO" in any letter case, such as "Maria
                                // Ficticio", skips every update for this response.
                                if (lRetSPC.ToUpper().Contains(" FICTICIO") == false) {
                                    lRetSPC = Funcoes.ValNull<object>(mObj["SPCLocal"]["IdentificacaoPessoa"]["TipoDocumento"]["Codigo"], "");

                                    // Code "1" fills RG and "2" fills TituloEleitor; any other
                                    // code writes no document number, but birth date, sex and
                                    // mother's name are still processed.
                                    switch(lRetSPC)
                                    {

                                        case "1":
                                            lRetSPC = Funcoes.ValNull<object>(mObj["SPCLocal"]["IdentificacaoPessoa"]["NumeroDocumento"], "");

                                            // valida se é o RG mesmo e não tem nada salvo
                                            if (Funcoes.IsNumeric(lRetSPC)) {

                                                // fSQL is shared by every update, so it is cleared
                                                // first to keep the previous column out of this
                                                // statement.
                                                fSQL.Clear();
                                                fSQL.Add("RG", lRetSPC);
                                                Funcoes.glCommander.AtribuirDataOperador(fSQL);
                                                // isnull(RG,'')='' stops an existing RG from being
                                                // overwritten; lRetorno records that the update was
                                                // sent, not that a row changed.
                                                Funcoes.ExecuteService("update forcli " + fSQL.Update(false) + "where documento like '" + lCPFSql + "' and isnull(RG,'')=''", "GERAL", Guid.NewGuid());
                                                lRetorno = true;
                                            }
                                                break;
                                        case "2":
                                            lRetSPC = Funcoes.ValNull<object>(mObj["SPCLocal"]["IdentificacaoPessoa"]["NumeroDocumento"], "");

                                            // valida se é o título de eleitor mesmo e não tem nada salvo
                                            if (Funcoes.IsNumeric(lRetSPC))
                                            {
                                                fSQL.Clear();
                                                fSQL.Add("TituloEleitor", lRetSPC);
                                                Funcoes.glCommander.AtribuirDataOperador(fSQL);
                                                // Same rule as the RG case: only a blank
                                                // TituloEleitor is filled.
                                                Funcoes.ExecuteService("update forcli " + fSQL.Update(false) + "where documento like '" + lCPFSql + "' and isnull(TituloEleitor,'')=''", "GERAL", Guid.NewGuid());
                                                lRetorno = true;
                                            }
                                            break;

                                    }

                                    lRetSPC = "";

                                    lRetSPC = Funcoes.ValNull<object>(mObj["SPCLocal"]["IdentificacaoPessoa"]["DataNascimentoPessoa"], "");
                                    lRetSPC = lRetSPC.Trim();
                                    // Only a value that passes the date check is written, and only
                                    // where DataNasc is still null.
                                    if (Funcoes.IsDate(lRetSPC)) { 
                                        // atualiza a data de nascimento no cadastro da forcli
                                        fSQL.Clear();
                                        fSQL.Add("DataNasc", lRetSPC);
                                        Funcoes.glCommander.AtribuirDataOperador(fSQL);
                                        Funcoes.ExecuteService("update forcli " + fSQL.Update(false) + "where documento like '"+ lCPFSql +"' and DataNasc is null", "GERAL", Guid.NewGuid());
                                        lRetorno = true;
                                    }

                                    lRetSPC = "";

                                    lRetSPC = Funcoes.ValNull<object>(mObj["SPCLocal"]["IdentificacaoPessoa"]["SexoPessoa"], "");
                                    lRetSPC = lRetSPC.Trim();
                                    if (Funcoes.IsNumeric(lRetSPC))
                                    {
                                        // "0" maps to M and "1" to F; any other numeric value,
                                        // such as "2", leaves Sexo untouched.
                                        if (lRetSPC == "0") {

                                            fSQL.Clear();
                                            fSQL.Add("Sexo", "M");
                                            Funcoes.glCommander.AtribuirDataOperador(fSQL);
                                            Funcoes.ExecuteService("update forcli " + fSQL.Update(false) + "where documento like '" + lCPFSql + "' and isnull(Sexo,'') = '' ", "GERAL", Guid.NewGuid());
                                            lRetorno = true;
                                        }

                                        if (lRetSPC == "1")
                                        {

                                            fSQL.Clear();
                                            fSQL.Add("Sexo", "F");
                                            Funcoes.glCommander.AtribuirDataOperador(fSQL);
                                            Funcoes.ExecuteService("update forcli " + fSQL.Update(false) + "where documento like '" + lCPFSql + "' and isnull(Sexo,'') = '' ", "GERAL", Guid.NewGuid());
                                            lRetorno = true;
                                        }
                                    }

                                    lRetSPC = "";

                                    lRetSPC = Funcoes.ValNull<object>(mObj["SPCLocal"]["IdentificacaoPessoa"]["NomeMae"], "");
                                    // atualiza o nome da mãe
                                    lRetSPC = lRetSPC.Trim();

                                    // A mother's name that is empty after trimming sends no
                                    // update; otherwise only a blank Mae is filled.
                                    if (lRetSPC.Length > 0)
                                    {

                                        fSQL.Clear();
                                        fSQL.Add("Mae", lRetSPC);
                                        Funcoes.glCommander.AtribuirDataOperador(fSQL);
                                        Funcoes.ExecuteService("update forcli " + fSQL.Update(false) + "where documento like '" + lCPFSql + "' and isnull(Mae,'') = ''", "GERAL", Guid.NewGuid());
                                        lRetorno = true;
                                    }
                                
                                }

                            }
                        }
                    }
                }
                    catch (Exception ex)
                    {
                        // An exception anywhere in the block stops the remaining steps, while
                        // updates already sent stay applied and lRetorno keeps its value.
                        Console.WriteLine("Erro em fazer as conversões: " + ex.Message);
                    
                    }

            }

            // True only if at least one update statement was sent during this call.
            return lRetorno;

        }



    }



}
