/*
 * Records the settlement of one title installment and then edits the form's payment fields.
 * SalvarLancamento checks that the installment and its title exist and match. It gathers the due
 * date, competence date, holder, status, comment, card operator and integration centre. It then
 * inserts the payment row in TituloParcelas, plus optional interest, discount and loss rows, and
 * links the new row to a temporary table, to TEF transactions and to card billing. Every early
 * return happens before the first insert, so a false result writes nothing. The form fields fSQL,
 * fTbl and fCmdSQL are reused by each query and insert. fPrimeiroControle, fTextoTitulos, fCliente
 * and fNumVale carry state between calls. The event handlers fill the accounts from the chosen
 * history and check the settlement type, per duplicate type and per operator, before VerificarPIX
 * runs.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CentralCompumateCS.net;

using TextBox.Net;
using PedidoLojas.Net.UserControls;
using ExtensionMethods;

namespace PedidoLojas.Net.Telas
{
    public partial class FrmLiquidar : Form
    {
        #region [ Métodos ]
        
        /// <summary>
        /// Returns false, with a warning, when the installment is missing, when its title number
        /// differs from byTitulo, or when a loss entry already exists. Otherwise it writes all rows
        /// and returns true. byProtocoloBanco is stored on the payment row. byControleTEFTransacao
        /// is a comma-separated list of TEF transaction controls to link to it.
        /// </summary>
        private bool SalvarLancamento(double byControle, decimal byValor, decimal byDesconto, decimal byJuro, decimal bySaldoParcela, double byTitulo, string byProtocoloBanco = "", string byControleTEFTransacao = "")
        {
            // In renegotiation the interest and discount are folded back into the paid value, so
            // no separate interest or discount rows are written. Example: value 100, interest 10,
            // discount 5 gives a single row of 95.
            if(fRenegociacao)
            {
                byValor = byValor - byJuro + byDesconto;
                byJuro = 0;
                byDesconto = 0;
            }

            Recordset wtbTitulo = new Recordset();

            // byControle selects one installment row. Its ControleTitulo then leads to the parent
            // title and its client.
            wtbTitulo.OpenService("SELECT * FROM TituloParcelas WHERE Controle = " + byControle.ToString(), "TituloParcelas", "CRP0001");

            if (wtbTitulo.EOF)
            {
                System.Windows.Forms.MessageBox.Show("Parcela não encontrada, Processo Cancelado !", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            Recordset wtbForcli = new Recordset();

            // Joins the installment's title to the client table in the GERAL database to get the
            // client code, title number, branch and series used further down.
            wtbForcli.OpenService("SELECT Forcli.Codigo, Titulo.Titulo, Titulo.Filial, Titulo.Serie FROM Titulo " +
                                  "INNER JOIN GERAL.dbo.Forcli AS Forcli ON Titulo.Forcli = Forcli.Codigo " +
                                  "WHERE Titulo.Controle = " + wtbTitulo.Field<string>("ControleTitulo"), "#temp", "CRP0001");

            // Guards against liquidating an installment that belongs to a different title than the
            // one the caller expects.
            if (wtbForcli.Field<double>("Titulo") != byTitulo)
            {
                System.Windows.Forms.MessageBox.Show("Problemas ao tentar liquidar titulo n." + byTitulo.ToString() + ". Titulo não liquidado !", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // Kept only on the first call while it is still 0, so across several installments it
            // holds the first title's control.
            if (fPrimeiroControle == 0)
                fPrimeiroControle = wtbTitulo.Field<double>("ControleTitulo");

            // Appends "title/installment, " for each installment saved, building a running list
            // across calls.
            fTextoTitulos += wtbForcli.Field<string>("Titulo") + "/" + wtbTitulo.Field<string>("Parcela") + ", ";
            fCliente = wtbForcli.Field<long>("Codigo");
            int byParcela = wtbTitulo.Field<int>("Parcela");
            double byTituloControle = wtbTitulo.Field<double>("ControleTitulo");
            DateTime wbDataVcto = wtbTitulo.Field<DateTime>("DataVcto");
            int wSituacao = wtbTitulo.Field<int>("Situacao");
            // Config value "0" means the installment's own holder is copied onto the payment. Any
            // other value leaves it 0 unless txtPortador overrides it below.
            int wPortador = 0;
            if (Funcoes.glGERALConfig.NaoGravarPortadorDuplicataNoPagamento == "0")
                wPortador = wtbTitulo.Field<int>("Portador");
            else
                wPortador = 0;

            // Joins the existing comment and the typed text, then trims, so an empty part leaves
            // no stray space.
            string wcComentario = (wtbTitulo.Field<string>("Comentario") + " " + txtComentario.Text).Trim();
            
            int wCartaoOperadora = 0;
            // With a card chosen on the form, the card's name is appended to the comment and its
            // code is used. The code is only taken when the Cartao row exists; otherwise it stays
            // 0.
            if (pbCartaoOperadora > 0)
            {
                fTbl.OpenService("SELECT * FROM Cartao WHERE Codigo = " + pbCartaoOperadora.ToString(), "Cartao", "GERAL");
                if (!fTbl.EOF)
                {
                    if (wcComentario != "")
                        wcComentario += " - " + fTbl.Field<string>("Nome");
                    else
                        wcComentario = fTbl.Field<string>("Nome");
                    wCartaoOperadora = pbCartaoOperadora;
                }
            }
            else
            {
                // Without a chosen card, the operator code is taken from the installment's Grupo 1
                // row for the same title and installment, when that row has one above zero.
                fCmdSQL = "";
                fCmdSQL += " SELECT CodigoOperadoraCartao FROM TituloParcelas";
                fCmdSQL += " INNER JOIN TipoContas ON TituloParcelas.Tipo = TipoContas.Codigo";
                fCmdSQL += " WHERE TipoContas.Grupo = 1 AND TituloParcelas.CodigoOperadoraCartao > 0 AND Parcela = " + byParcela.ToString() + " AND ControleTitulo = " + byTituloControle.ToString();

                fTbl.OpenService(fCmdSQL, "#temp", "CRP0001");
                if (!fTbl.EOF)
                    wCartaoOperadora = fTbl.Field<int>("CodigoOperadoraCartao");
            }

            int wCI = 0;
            // Finds the highest CentroIntegracao among Grupo 2 rows of this installment on the
            // payment date. The new rows take that value plus one, or 0 when none exist. Example:
            // existing centres 0 and 1 give 2.
            fTbl.OpenService("SELECT CentroIntegracao, Controle FROM TituloParcelas INNER JOIN TipoContas ON TituloParcelas.Tipo = TipoContas.Codigo " +
                             "WHERE TipoContas.Grupo = 2 AND Data = " + Funcoes.DataPesquisa(ucDataPgto.GetData()) + " AND ControleTitulo = " + byTituloControle.ToString() + " AND Parcela = " + byParcela.ToString() + "" +
                             " ORDER BY CentroIntegracao DESC", "#temp", "CRP0001");
            // Separa CentroIntegração para que todas as parcelas de pagamento fiquem em conjunto
            if (!fTbl.EOF)
                wCI = (int)fTbl.Field<int>("CentroIntegracao") + 1;

            // Positive values typed in the portador and situation boxes override those taken from
            // the installment.
            if (Funcoes.CInt(txtPortador.Text) > 0)
                wPortador = Funcoes.CInt(txtPortador.Text);

            if (Funcoes.CInt(txtSituacao.Text) > 0)
                wSituacao = Funcoes.CInt(txtSituacao.Text);

            string wData = "";
            
            // The competence date is the Grupo 1 row's DataCompetencia when set, else its Data.
            // wData stays empty when no Grupo 1 row exists.
            fTbl.OpenService("SELECT Data, DataCompetencia FROM TituloParcelas INNER JOIN TipoContas ON TituloParcelas.Tipo = TipoContas.Codigo WHERE ControleTitulo = " + byTituloControle + " AND Parcela = " + byParcela.ToString() + " AND TipoContas.Grupo = 1", "#temp", "CRP0001");
            if (!fTbl.EOF)
            {
                if (!Funcoes.IsNull(fTbl.Field<DateTime?>("DataCompetencia")))
                    wData = fTbl.Field<string>("DataCompetencia");
                else
                    wData = fTbl.Field<string>("Data");
            }

            // For a loss, looks for rows of this installment already posted with the settlement
            // type and with the second type. The SQL variables start at 0, so a 0 title in the
            // result means no such row.
            if(chkPerda.Checked)
            {
                fCmdSQL = "";
                fCmdSQL += " DECLARE @Titulo INT, @DataParc DATETIME, @Titulo2 INT, @DataParc2 DATETIME";
                fCmdSQL += " SET @Titulo = 0 SET @DataParc = '1900-01-01'";
                fCmdSQL += " SET @Titulo2 = 0 SET @DataParc2 = '1900-01-01'";
                fCmdSQL += " SELECT @Titulo = Titulo, @DataParc = Data";
                fCmdSQL += " FROM Titulo";
                fCmdSQL += " INNER JOIN TituloParcelas ON Titulo.Controle = TituloParcelas.ControleTitulo";
                fCmdSQL += " WHERE ControleTitulo = " + byTituloControle + " AND Parcela = " + byParcela.ToString() + " AND Tipo = " + Funcoes.CInt(txtTipo.Text);
                fCmdSQL += " SELECT @Titulo2 = Titulo, @DataParc2 = Data";
                fCmdSQL += " FROM Titulo";
                fCmdSQL += " INNER JOIN TituloParcelas ON Titulo.Controle = TituloParcelas.ControleTitulo";
                fCmdSQL += " WHERE ControleTitulo = " + byTituloControle + " AND Parcela = " + byParcela.ToString() + " AND Tipo = " + Funcoes.CInt(txtTipo2.Text);
                fCmdSQL += " SELECT @Titulo AS Titulo, @DataParc AS DataParc, @Titulo2 AS Titulo2, @DataParc2 AS DataParc2";

                fTbl.OpenService(fCmdSQL, "#temp", "CRP0001");
                if (!fTbl.EOF)
                {
                    // An existing row of the settlement type always blocks the loss. The
                    // second-type check applies only when txtTipo2 holds a positive type.
                    if (fTbl.Field<int>("Titulo") != 0)
                    {
                        System.Windows.Forms.MessageBox.Show("Lançamento de Perda já efetuado para o titulo " + fTbl.Field<string>("Titulo") + " no dia " + fTbl.Field<DateTime>("DataParc").ToString("dd/MM/yyyy"), "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                    if (Funcoes.CInt(txtTipo2.Text) > 0)
                    {
                        if (fTbl.Field<int>("Titulo2") != 0)
                        {
                            System.Windows.Forms.MessageBox.Show("DUPLICATA PERDA já existe para o titulo " + fTbl.Field<string>("Titulo2") + " no dia " + fTbl.Field<DateTime>("DataParc2").ToString("dd/MM/yyyy"), "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return false;
                        }
                    }
                }
            }

            // Builds the main payment row. Data and DataContabil are both the payment date, while
            // DataVcto keeps the installment's due date.
            fSQL.Clear();
            fSQL.Add("ControleTitulo", byTituloControle);
            fSQL.Add("Parcela", byParcela);
            fSQL.Add("Tipo", Funcoes.CInt(txtTipo.Text));
            fSQL.Add("ProtocoloBanco", byProtocoloBanco, false);
            fSQL.Add("Situacao", wSituacao);
            fSQL.Add("Portador", wPortador);
            fSQL.Add("Comentario", wcComentario, false);
            fSQL.Add("Valor", byValor);
            fSQL.Add("Data", Funcoes.CDate(ucDataPgto.GetData()));
            fSQL.Add("DataVcto", wbDataVcto);
            fSQL.Add("DataContabil", Funcoes.CDate(ucDataPgto.GetData()));
            fSQL.Add("DataCompetencia", Funcoes.CDate(wData));
            fSQL.Add("CodHistoricoCTB", Funcoes.CInt(txtHistorico.Text));
            fSQL.Add("Debito", Funcoes.CInt(txtContaD.Text));
            fSQL.Add("Credito", Funcoes.CInt(txtContaC.Text));
            // Config "1" takes the branch from the combo. Otherwise the checkbox picks between the
            // form's default branch and the title's own branch. The interest, discount and loss
            // rows repeat this choice.
            if (Funcoes.glGERALConfig.ExtratoClienteSolicitarFilialOrigem == "1")
                fSQL.Add("FilialOrigem", Funcoes.CInt(cmbFilial.Text));
            else
            {
                if (!chkFilialOrigem.Checked)
                    fSQL.Add("FilialOrigem", fFilialPadrao);
                else
                    fSQL.Add("FilialOrigem", wtbForcli.Field<int>("Filial"));
            }
            fSQL.Add("ECF", 0);
            fSQL.Add("Terminal", Funcoes.glTerminalCodigo);

            // Set when the payable debit account comes from BuscarContaForcli with 5. It later
            // decides the credit account of the interest and discount rows.
            bool wbTarifaCartao = false;
            if (gbContabilidade.Visible)
            {
                if (!wtbForcli.EOF)
                {
                    // pbRecPag 0 works on the credit side: when the credit box still holds its
                    // default, the highest debit of the installment's Grupo 1 rows is used,
                    // falling back to BuscarContaForcli with 1 for the client. The other branch
                    // mirrors this on the debit side.
                    if (pbRecPag == 0)
                    {
                        if (txtContaC.Text == txtContaC.ValorPadrao)
                        {
                            fTbl.OpenService("SELECT ISNULL(MAX(Debito), 0) AS Debito FROM TituloParcelas INNER JOIN TipoContas ON TituloParcelas.Tipo = TipoContas.Codigo " +
                                             "WHERE ControleTitulo = " + byTituloControle + " AND Parcela = " + byParcela.ToString() + " AND TipoContas.Grupo = 1", "#temp", "CRP0001");
                            if (fTbl.Field<int>("Debito") > 0)
                                fSQL.Add("Credito", fTbl.Field<int>("Debito"));
                            else
                                fSQL.Add("Credito", Funcoes.BuscarContaForcli(1, (int)wtbForcli.Field<int>("Codigo"), 0));
                        }
                    }
                    else
                    {
                        if (txtContaD.Text == txtContaD.ValorPadrao)
                        {
                            fTbl.OpenService("SELECT ISNULL(MAX(Credito), 0) AS Credito FROM TituloParcelas INNER JOIN TipoContas ON TituloParcelas.Tipo = TipoContas.Codigo " +
                                             "WHERE ControleTitulo = " + byTituloControle + " AND Parcela = " + byParcela.ToString() + " AND TipoContas.Grupo = 1", "#temp", "CRP0001");
                            if (fTbl.Field<int>("Credito") > 0)
                                fSQL.Add("Debito", fTbl.Field<int>("Credito"));
                            else
                            {
                                // Tries BuscarContaForcli with 5 first and falls back to 4 only
                                // when that returns 0.
                                long partidaContabil = Funcoes.BuscarContaForcli(5, (int)wtbForcli.Field<int>("Codigo"), 0);
                                if (partidaContabil > 0)
                                    wbTarifaCartao = true;
                                if (partidaContabil == 0)
                                    partidaContabil = Funcoes.BuscarContaForcli(4, (int)wtbForcli.Field<int>("Codigo"), 0);

                                fSQL.Add("Debito", partidaContabil);
                            }
                        }
                    }
                }
            }

            // A Pix value is added only when the combo holds an option other than "Não Usar" and
            // is not empty.
            if (cmbPix.Text != "Não Usar" && cmbPix.Text != "")
                fSQL.Add("Pix", cmbPix.Text.Substring(200, 11).Trim(), false);

            fSQL.Add("CentroIntegracao", wCI);
            // fNumVale is stored as the origin control and reset to 0 right after the insert, so a
            // later call does not reuse it.
            fSQL.Add("ControleOrigemParcela", fNumVale);
            fSQL.Add("CodigoOperadoraCartao", wCartaoOperadora);

            Funcoes.glCommander.AtribuirDataOperador(fSQL);

            // Added unquoted so the statement can refer to the @Controle variable. The Replace
            // below unquotes any quoted form left in the generated text.
            fSQL.Add("Controle", "@Controle", false);

            // The returned control of the new payment row is used below to link the temporary
            // table, the TEF transactions and the card billing to this row.
            decimal wControlePgto = (decimal)Funcoes.ExecuteServiceID("INSERT INTO TituloParcelas " + fSQL.Insert(true).Replace("'@Controle'", "@Controle"), "CRP0001", Guid.NewGuid());

            fNumVale = 0;

            //Grava parcelas na tabela temporária
            if (fTempCtrlsTitulosPagos != "")
            {
                // When a temporary table name is set, the new payment control is recorded there on
                // the TEMPORARIO service.
                fSQL.Clear();
                fSQL.Add("ControlePgto", wControlePgto);

                Funcoes.ExecuteServiceID("INSERT INTO " + fTempCtrlsTitulosPagos + fSQL.Insert(false), "TEMPORARIO", Guid.NewGuid());
            }

            if (byControleTEFTransacao != "")
            {
                // Inserts one link row in TEFTransacaoTituloParcelas, in GERAL, for each
                // comma-separated TEF transaction control.
                string[] wVetControles = byControleTEFTransacao.Split(',');
                for (int i = 0; i < wVetControles.Length; i++)
                {
                    fSQL.Clear();
                    fSQL.Add("TEFTransacaoControle", wVetControles[i], false);
                    fSQL.Add("TituloParcelasControle", wControlePgto);
                    Funcoes.glCommander.AtribuirDataOperador(fSQL);

                    Funcoes.ExecuteService("INSERT INTO TEFTransacaoTituloParcelas " + fSQL.Insert(false), "GERAL", Guid.NewGuid());
                }
            }

            // Interest gets its own row, with the same installment, dates, holder, comment and
            // integration centre as the payment. Type 65 is added first. For series REN the code
            // also adds the code of the first active type whose name matches the
            // renegotiation-interest pattern.
            if (byJuro > 0)
            {
                fSQL.Clear();
                fSQL.Add("ControleTitulo", byTituloControle);
                fSQL.Add("Parcela", byParcela);
                fSQL.Add("Tipo", 65);
                if(wtbForcli.Field<string>("Serie") == "REN")
                {
                    fTbl.OpenService("SELECT Codigo, Nome FROM TipoContasGeral WHERE Inativo = 0 AND TipoAcao = 1 AND Nome LIKE 'JURO%RENEGOCIA%'", "TipoContasGeral", "GERAL");
                    if (!fTbl.EOF)
                        fSQL.Add("Tipo", fTbl.Field<int>("Codigo"));
                }
                fSQL.Add("Situacao", wSituacao);
                fSQL.Add("Portador", wPortador);
                fSQL.Add("Comentario", wcComentario, false);
                fSQL.Add("Valor", byJuro);
                fSQL.Add("Data", Funcoes.CDate(ucDataPgto.GetData()));
                fSQL.Add("DataVcto", wbDataVcto);
                fSQL.Add("DataContabil", Funcoes.CDate(ucDataPgto.GetData()));
                fSQL.Add("DataCompetencia", Funcoes.CDate(wData));

                if (Funcoes.glGERALConfig.ExtratoClienteSolicitarFilialOrigem == "1")
                    fSQL.Add("FilialOrigem", cmbFilial.Text, false);
                else
                {
                    if (!chkFilialOrigem.Checked)
                        fSQL.Add("FilialOrigem", fFilialPadrao);
                    else
                        fSQL.Add("FilialOrigem", wtbForcli.Field<int>("Filial"));
                }
                fSQL.Add("ECF", 0);
                fSQL.Add("Terminal", Funcoes.glTerminalCodigo);

                // The accounts depend on fRecPag and on two config keys. The receivable side uses
                // the company's ContaJuroR account and the payable side ContaJuroP.
                // LiquidacaoJuroDescontoCTB picks which form account box fills the other side.
                // LiquidacaochkZeraContaJuroRec other than "0" adds a zero account.
                if (fRecPag == 0)
                {
                    fSQL.Add("Debito", txtContaD.Text, false);
                    fSQL.Add("Credito", fTblEmpCRP.Field<int>("ContaJuroR"));
                    if (Funcoes.glGERALConfig.LiquidacaoJuroDescontoCTB == "0")
                        fSQL.Add("Debito", txtContaC.Text, false);
                    else
                        fSQL.Add("Debito", txtContaD.Text, false);
                    if(Funcoes.glGERALConfig.LiquidacaochkZeraContaJuroRec != "0")
                        fSQL.Add("Debito", 0);
                }
                else
                {
                    fSQL.Add("Debito", fTblEmpCRP.Field<int>("ContaJuroP"));
                    fSQL.Add("Credito", txtContaD.Text, false);
                    if (Funcoes.glGERALConfig.LiquidacaoJuroDescontoCTB == "0")
                        fSQL.Add("Credito", txtContaD.Text, false);
                    else
                        fSQL.Add("Credito", txtContaC.Text, false);
                    // When the payable debit came from BuscarContaForcli with 5, the credit box's
                    // account is added as credit.
                    if (wbTarifaCartao)
                        fSQL.Add("Credito", txtContaC.Text, false);
                    if (Funcoes.glGERALConfig.LiquidacaochkZeraContaJuroRec != "0")
                        fSQL.Add("Credito", 0);
                }
                fSQL.Add("CentroIntegracao", wCI);
                fSQL.Add("CodigoOperadoraCartao", wCartaoOperadora);

                Funcoes.glCommander.AtribuirDataOperador(fSQL);

                fSQL.Add("Controle", "@Controle", false);

                Funcoes.ExecuteServiceID("INSERT INTO TituloParcelas " + fSQL.Insert(true).Replace("'@Controle'", "@Controle"), "CRP0001", Guid.NewGuid());
            }

            // The discount row takes its type from txtTipo2 and adds type 60 when that box is "0".
            if (byDesconto > 0)
            {
                fSQL.Clear();
                fSQL.Add("ControleTitulo", byTituloControle);
                fSQL.Add("Parcela", byParcela);
                fSQL.Add("Tipo", txtTipo2.Text, false);
                if (txtTipo2.Text == "0")
                    fSQL.Add("Tipo", 60);
                fSQL.Add("Situacao", wSituacao);
                fSQL.Add("Portador", wPortador);
                fSQL.Add("Comentario", wcComentario, false);
                fSQL.Add("Valor", byDesconto);
                fSQL.Add("Data", Funcoes.CDate(ucDataPgto.GetData()));
                fSQL.Add("DataVcto", wbDataVcto);
                fSQL.Add("DataContabil", Funcoes.CDate(ucDataPgto.GetData()));
                fSQL.Add("DataCompetencia", Funcoes.CDate(wData));

                if (Funcoes.glGERALConfig.ExtratoClienteSolicitarFilialOrigem == "1")
                    fSQL.Add("FilialOrigem", cmbFilial.Text, false);
                else
                {
                    if (!chkFilialOrigem.Checked)
                        fSQL.Add("FilialOrigem", fFilialPadrao);
                    else
                        fSQL.Add("FilialOrigem", wtbForcli.Field<int>("Filial"));
                }
                fSQL.Add("ECF", 0);
                fSQL.Add("Terminal", Funcoes.glTerminalCodigo);

                // Accounts are set on the discount row only when an active Integracao entry with
                // DiretoDoContas 0 exists for the second type. Otherwise no Debito or Credito is
                // added.
                fTbl.OpenService("SELECT Codigo FROM Integracao WHERE Inativo = 0 AND DiretoDoContas = 0 AND TipoTitulo = " + Funcoes.CInt(txtTipo2.Text), "Integracao", "GERAL");
                if (!fTbl.EOF)
                {
                    if (fRecPag == 0)
                    {
                        fSQL.Add("Debito", txtContaD.Text, false);
                        fSQL.Add("Credito", fTblEmpCRP.Field<int>("ContaJuroR"));
                        if (Funcoes.glGERALConfig.LiquidacaoJuroDescontoCTB == "0")
                            fSQL.Add("Debito", txtContaC.Text, false);
                        else
                            fSQL.Add("Debito", txtContaD.Text, false);
                        if (Funcoes.glGERALConfig.LiquidacaochkZeraContaJuroRec != "0")
                            fSQL.Add("Debito", 0);
                    }
                    else
                    {
                        fSQL.Add("Debito", fTblEmpCRP.Field<int>("ContaJuroP"));
                        fSQL.Add("Credito", txtContaD.Text, false);
                        if (Funcoes.glGERALConfig.LiquidacaoJuroDescontoCTB == "0")
                            fSQL.Add("Credito", txtContaD.Text, false);
                        else
                            fSQL.Add("Credito", txtContaC.Text, false);
                        if (wbTarifaCartao)
                            fSQL.Add("Credito", txtContaC.Text, false);
                        if(Funcoes.glGERALConfig.LiquidacaochkZeraContaJuroRec != "0")
                            fSQL.Add("Credito", 0);
                    }
                    
                }
                fSQL.Add("CentroIntegracao", wCI);
                fSQL.Add("CodigoOperadoraCartao", wCartaoOperadora);

                Funcoes.glCommander.AtribuirDataOperador(fSQL);

                fSQL.Add("Controle", "@Controle", false);

                Funcoes.ExecuteServiceID("INSERT INTO TituloParcelas " + fSQL.Insert(true).Replace("'@Controle'", "@Controle"), "CRP0001", Guid.NewGuid());
            }

            // A loss with a positive second type adds a row of the full paid value under that
            // type, alongside the payment row.
            if (chkPerda.Checked && Funcoes.CInt(txtTipo2.Text) > 0)
            {
                fSQL.Clear();
                fSQL.Add("ControleTitulo", byTituloControle);
                fSQL.Add("Parcela", byParcela);
                fSQL.Add("Tipo", txtTipo2.Text, false);
                fSQL.Add("Situacao", wSituacao);
                fSQL.Add("Portador", wPortador);
                fSQL.Add("Comentario", wcComentario, false);
                fSQL.Add("Valor", byValor);
                fSQL.Add("Data", Funcoes.CDate(ucDataPgto.GetData()));
                fSQL.Add("DataVcto", wbDataVcto);
                fSQL.Add("DataContabil", Funcoes.CDate(ucDataPgto.GetData()));
                fSQL.Add("DataCompetencia", Funcoes.CDate(wData));
                if (Funcoes.glGERALConfig.ExtratoClienteSolicitarFilialOrigem == "1")
                    fSQL.Add("FilialOrigem", Funcoes.CInt(cmbFilial.Text));
                else
                {
                    if (!chkFilialOrigem.Checked)
                        fSQL.Add("FilialOrigem", fFilialPadrao);
                    else
                        fSQL.Add("FilialOrigem", wtbForcli.Field<int>("Filial"));
                }
                fSQL.Add("ECF", 0);
                fSQL.Add("Terminal", Funcoes.glTerminalCodigo);
                fSQL.Add("CentroIntegracao", wCI);
                fSQL.Add("CodigoOperadoraCartao", wCartaoOperadora);

                Funcoes.glCommander.AtribuirDataOperador(fSQL);

                fSQL.Add("Controle", "@Controle", false);

                Funcoes.ExecuteServiceID("INSERT INTO TituloParcelas " + fSQL.Insert(true).Replace("'@Controle'", "@Controle"), "CRP0001", Guid.NewGuid());
            }

            fSQL.Clear();
            fSQL.Add("DataVcto", wbDataVcto);
            Funcoes.glCommander.AtribuirDataOperador(fSQL);

            // Rows of this installment whose due date differs from the installment's are set to
            // it, so every row of the installment shares one due date.
            Funcoes.ExecuteService("UPDATE TituloParcelas " + fSQL.Update(false) + " WHERE ControleTitulo = " + byTituloControle + " AND Parcela = " + byParcela.ToString() + " AND DataVcto <> " + Funcoes.DataPesquisa(wbDataVcto), "CRP0001", Guid.NewGuid());

            #region [ Data da tarifa dos cartões igual a data da baixa ]
            //Data da tarifa dos cartões igual a data da baixa
            if (Funcoes.glPedidoLojasConfig.TarifaCartaoDataVcto == "1")
            {
                // With TarifaCartaoDataVcto "1", a card-tariff row of this installment takes the
                // payment date. Only the row the result points to is updated.
                fTbl.OpenService("SELECT Controle FROM TituloParcelas WHERE ControleTitulo = " + byTituloControle + " AND Parcela = " + byParcela.ToString() +
                                 " AND Tipo IN (SELECT TipoContasTarifaCartao FROM GERAL..CondicoesPgto)", "TituloParcelas", "CRP0001");
                if (!fTbl.EOF)
                {
                    fSQL.Clear();
                    fSQL.Add("Data", Funcoes.CDate(ucDataPgto.GetData()));
                    Funcoes.glCommander.AtribuirDataOperador(fSQL);

                    Funcoes.ExecuteService("UPDATE TituloParcelas " + fSQL.Update(false) + " WHERE Controle = " + fTbl.Field<string>("Controle"), "CRP0001", Guid.NewGuid());
                }
            }
            #endregion

            #region [ Cartões de Credito ]
            // Cartoes de Credito
            if (txtTipo.Tabela.Field<short>("FormaPgtoVinculada") > 0)
            {
                // With a card operator in fCartaoOperadora, the value is split into fNumParcCartao
                // billing entries dated from fVetDataCartao. Without one, a single entry for the
                // full value comes from the payment type's linked condition. Both paths run only
                // when the type has a linked payment form.
                if (fCartaoOperadora > 0)
                {
                    decimal xValorCarne;
                    decimal xControleJaLancado;
                    xValorCarne = 0;
                    xControleJaLancado = 0;
                    fTbl.OpenService($"SELECT Forcli, TipoContas, TipoTarifa, Taxa FROM Cartao WHERE Codigo = {fCartaoOperadora} AND ForCli > 0 AND TipoContas > 0" , "Cartao", "GERAL");
                    if (!fTbl.EOF)
                    {
                        // Each share is rounded to two decimals, and the last share takes the
                        // remainder so the total matches. Example: 100 over 3 gives 33.33, 33.33
                        // and 33.34.
                        xValorCarne = Funcoes.CDec((byValor / fNumParcCartao).ToString("N2"));
                        DateTime xData;
                        for (int i = 0; i < fNumParcCartao; i++)
                        {
                            xData = Funcoes.CDate(fVetDataCartao[i]);
                            if (i == fNumParcCartao - 1)
                                xValorCarne = byValor - xControleJaLancado;
                            // Numbers go into the procedure text with any comma turned into a dot,
                            // so a culture that writes decimal commas still produces a valid SQL
                            // number.
                            Funcoes.ExecuteService($"EXEC GravaTituloClienteFaturamento 'CRP0001', {Funcoes.glOperCodigo}, {Funcoes.glTerminalCodigo}, {wControlePgto}, {fTbl.Field<string>("Forcli")}, {fTbl.Field<string>("TipoContas")}, {Funcoes.CInt(txtTipo.Text)}, {fTbl.Field<string>("TipoTarifa")}, {fTbl.Field<string>("Taxa").Replace(",", ".")}, {xValorCarne.ToString().Replace(",", ".")}, 0, 1, '{xData.ToString().Replace("/", "")}', {pbCartaoOperadora}", "GERAL", Guid.NewGuid());
                            // Running total of shares already sent, which the last iteration
                            // subtracts from byValor.
                            xControleJaLancado += xValorCarne;
                        }
                    }
                }
                else
                {
                    // Uses the payment condition linked to the type only when it names a billing
                    // client and a billing type. With no match, no billing entry is written.
                    fTbl.OpenService("SELECT CondicoesPgto.* FROM CondicoesPgto " +
                                     "INNER JOIN TipoContasGeral ON CondicoesPgto.Codigo = TipoContasGeral.FormaPgtoVinculada " +
                                     "WHERE TipoContasGeral.Codigo = " + Funcoes.CInt(txtTipo.Text) + " AND CondicoesPgto.ClienteParaFaturamento > 0 AND CondicoesPgto.TipoContasClienteParaFaturamento > 0", "CondicoesPgto", "GERAL");
                    if (!fTbl.EOF)
                    {
                        Funcoes.ExecuteService("EXEC GravaTituloClienteFaturamento 'CRP0001'," + Funcoes.glOperCodigo.ToString() + "," + Funcoes.glTerminalCodigo.ToString() + "," + wControlePgto.ToString() + "," + fTbl.Field<string>("ClienteParaFaturamento") + "," + fTbl.Field<string>("TipoContasClienteParaFaturamento") + "," +
                                               Funcoes.CInt(txtTipo.Text) + "," + fTbl.Field<string>("TipoContasTarifaCartao") + "," + fTbl.Field<string>("PercTarifaCartao").Replace(",", ".") + "," + byValor.ToString().Replace(",", ".") + ", 0, 0, '', " + pbCartaoOperadora.ToString(), "GERAL", Guid.NewGuid());
                    }
                }
            }
            #endregion
            return true;
        }
        #endregion

        #region [ Eventos ]

        /// <summary>
        /// All the saving work goes through Salvar.
        /// </summary>
        private void CmdConfirma_Click(object sender, EventArgs e)
        {
            Salvar();
        }

        /// <summary>
        /// When the history code exists, its positive debit and credit accounts replace the form's
        /// accounts and are looked up again. A zero account leaves that box unchanged.
        /// </summary>
        private void TxtHistorico_LostFocus(object sender, EventArgs e)
        {
            if (txtHistorico.Existe)
            {
                if (txtHistorico.Tabela.Field<int>("ContaDebito") > 0)
                {
                    txtContaD.Text = txtHistorico.Tabela.Field<string>("ContaDebito");
                    txtContaD.ProcuraCadastro();
                }
                if (txtHistorico.Tabela.Field<int>("ContaCredito") > 0)
                {
                    txtContaC.Text = txtHistorico.Tabela.Field<string>("ContaCredito");
                    txtContaC.ProcuraCadastro();
                }
            }
        }

        /// <summary>
        /// Runs after the type is looked up, then three checks follow. A type outside group 2 needs
        /// the user's confirmation: "No" returns focus to the type box, "Yes" moves to the date
        /// when it is enabled. A failed check resets the type to its default and stops, so
        /// VerificarPIX runs only when every check passes.
        /// </summary>
        private void TxtTipo_LostFocus(object sender, EventArgs e)
        {
            txtTipo.ProcuraCadastro();
            if (txtTipo.Existe)
            {
                if(txtTipo.Tabela.Field<byte>("Grupo") != 2)
                {
                    if(System.Windows.Forms.MessageBox.Show("Tipo de CONTA não pertence aos PAGAMENTOS !" + Environment.NewLine + "Continuar assim mesmo ?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        txtTipo.Focus();
                        return;
                    }
                    else
                    {
                        if (ucDataPgto.Enabled)
                            ucDataPgto.Focus();
                    }
                }
            }

            if(fTipoDuplicada > 0)
            {
                // The duplicate-type check applies only when the settlement type appears in some
                // association. Such a type must then be associated with fTipoDuplicada, while a
                // type with no associations passes.
                fTbl.OpenService("SELECT TipoPgto FROM TipoContasAssociacao WHERE TipoPgto = " + Funcoes.CInt(txtTipo.Text), "TipoContasAssociacao", "GERAL");
                if(!fTbl.EOF)
                {
                    fTbl.OpenService("SELECT TipoDupl FROM TipoContasAssociacao WHERE TipoDupl = " + fTipoDuplicada.ToString() + " AND TipoPgto = " + Funcoes.CInt(txtTipo.Text), "TipoContasAssociacao", "GERAL");
                    if (fTbl.EOF)
                    {
                        System.Windows.Forms.MessageBox.Show("Tipo Baixa não pode ser usado para esta duplicata. Confira as associações da Duplicata", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtTipo.SetaPadrao();
                        txtTipo.ProcuraCadastro();
                        return;
                    }
                }
            }

            // An operator with no rows in OperadorTipoContas may use any type. An operator with
            // rows is limited to the types listed for them.
            fTbl.OpenService("SELECT CodOperador FROM OperadorTipoContas WHERE CodOperador = " + Funcoes.glOperCodigo.ToString(), "OperadorTipoContas", "GERAL");
            if(!fTbl.EOF)
            {
                fTbl.OpenService("SELECT CodOperador FROM OperadorTipoContas WHERE CodOperador = " + Funcoes.glOperCodigo.ToString() + " AND TipoContas = " + Funcoes.CInt(txtTipo.Text), "OperadorTipoContas", "GERAL");
                if(fTbl.EOF)
                {
                    System.Windows.Forms.MessageBox.Show("Operador não tem permissão para usar este TIPO DE BAIXA !", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtTipo.SetaPadrao();
                    txtTipo.ProcuraCadastro();
                    return;
                }
            }

            VerificarPIX();
        }

        #endregion
    }
}
