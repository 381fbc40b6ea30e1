/*
 * Checks whether the customer typed into the quick-sale form may buy, and fills the warning label
 * with the customer's SPC entries, overdue and open parcels, loyalty points and voucher credit. It
 * also checks that some price list applies to the order, decides whether the payment condition
 * counts as on-credit, and reprices items when the condition's promotional flag changes. Hard
 * failures return false at once. Lesser problems raise a local flag, and at the end of ClienteOK
 * the flag either asks for a password or refuses the sale. The methods share fCmdSQL and fTbl as
 * scratch fields, so each call overwrites what the previous one left there. fRespSenha is cleared
 * before each FrmSenha dialog and read after it closes, and the dialog receives this form through
 * pbFrmVendaRapida.
 */
using CentralCompumateCS.net;
using ExtensionMethods;
using Microsoft.VisualBasic;
using PedidoLojas.Net;
using PedidoLojas.Net.UserControls;
using System;
using System.Data;
using System.Windows.Forms;

namespace PedidoLojas.Net.Telas
{
    public partial class FrmVendaRapida : Form, Interfaces.IOperacoes
    {
        #region Métodos

        /// <summary>
        /// Returns false when the sale must stop. When byNotificarUsuario is false, the inactive
        /// check, the block questions and the final password step are skipped, but the
        /// registration-age check can still show its dialog. The order of checks is: early exits,
        /// inactive, registration age, block codes, the aggregate query, then the credit limit and
        /// document checks.
        /// </summary>
        private bool ClienteOK(bool byNotificarUsuario = true)
        {
            // The label is cleared on every call because the later steps only append to it. Each
            // early return therefore leaves it empty and hidden.
            lblAdvertencia.Text = "";
            lblAdvertencia.Visible = false;
            // When no customer is chosen (the default value) or the code does not exist, the
            // method passes. Every later step reads txtCliente.Tabela, so it needs a loaded
            // record.
            if (txtCliente.Text == txtCliente.ValorPadrao)
                return true;

            if (!txtCliente.Existe)
                return true;

            // A customer field that is locked is never rejected as inactive.
            if (txtCliente.Enabled == true)
            {
                // An inactive customer blocks the sale only when notification is on. Otherwise it
                // falls through to the remaining checks.
                if (txtCliente.Tabela.Field<byte>("Inativo") == 1 && byNotificarUsuario == true)
                {
                    MessageBox.Show("Cliente Inativo !", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    tabControl1.SelectedTab = tabDadosPedido;
                    tabDadosPedido.Text = "Dados do Pedido";
                    tabProdutos.Text = "F1 - Produtos";
                    // Resetting the code to "0" and clearing the name makes the user pick a
                    // customer again. Setting fTecla to None drops any pending key shortcut so it
                    // is not acted on afterwards.
                    txtCliente.Text = "0";
                    txtNomeCliente.Text = "";
                    txtCliente.Focus();
                    fTecla = Keys.None;
                    return false;
                }
            }

            // With fVendaAlterada set, every remaining check is skipped and the label stays empty
            // and hidden.
            if (fVendaAlterada)
                return true;

            // This is only a default. It is replaced by the review date when fTipo is not empty.
            DateTime byDataAtualizado = DateTime.Now;
            if (fTipo != "")
            {
                // A customer with no review date is treated as reviewed on 01/01/1900, so any
                // positive day limit marks them as out of date.
                if (txtCliente.Tabela.Field<DateTime?>("DataRevisaoCadastro") != null)
                    byDataAtualizado = txtCliente.Tabela.Field<DateTime?>("DataRevisaoCadastro").Value;
                else
                    byDataAtualizado = Funcoes.CDate("01/01/1900");

                // The registration-age check runs only when a payment condition code above zero is
                // entered.
                if (Funcoes.CInt(txtFormaPgto.Text) > 0)
                {
                    double byDias = 0;

                    // When CondicaoParaBloquearVenda is not "1", the age check applies only to
                    // on-credit sales or operation type "3", and never when IndiceFormaPgto is 8.
                    // When it is "1", the else branch applies it to every payment condition.
                    if (Funcoes.glPedidoLojasConfig.CondicaoParaBloquearVenda != "1")
                    {
                        if ((fAPrazo || cmbTipoOperacao.SelectedValue.ToString() == "3") && txtFormaPgto.Tabela.Field<byte>("IndiceFormaPgto") != 8)
                        {
                            // The day limit comes from configuration. An empty setting leaves
                            // byDias at 0, which turns the check off.
                            if (Funcoes.glPedidoLojasConfig.BloquearVendaClienteDesatualizado != "") byDias = Convert.ToDouble(Funcoes.glPedidoLojasConfig.BloquearVendaClienteDesatualizado);

                            if (byDias > 0)
                            {
                                // Formatting and reparsing today's date drops the time of day.
                                // With byDias = 30, a review exactly 30 days ago reaches today and
                                // blocks the sale, while one 29 days ago passes.
                                if (byDataAtualizado.AddDays(byDias) <= Convert.ToDateTime(DateTime.Now.ToString("dd/MM/yyyy")))
                                {
                                    MessageBox.Show("Cadastro do Cliente Desatualizado. Última Atualização " + byDataAtualizado.ToString("dd/MM/yyyy"), "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    tabControl1.SelectedTab = tabDadosPedido;
                                    tabDadosPedido.Text = "Dados do Pedido";
                                    tabProdutos.Text = "F1 - Produtos";
                                    fTecla = Keys.None;
                                    return false;
                                }
                            }
                        }
                    }
                    else
                    {
                        // This is the same age check as above without the on-credit condition. It
                        // shows its dialog whatever byNotificarUsuario is.
                        if (Funcoes.glPedidoLojasConfig.BloquearVendaClienteDesatualizado != "") byDias = Convert.ToDouble(Funcoes.glPedidoLojasConfig.BloquearVendaClienteDesatualizado);

                        if (byDias > 0)
                        {
                            if (byDataAtualizado.AddDays(byDias) <= Convert.ToDateTime(DateTime.Now.ToString("dd/MM/yyyy")))
                            {
                                MessageBox.Show("Cadastro do Cliente Desatualizado. Última Atualização " + byDataAtualizado.ToString("dd/MM/yyyy"), "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                tabControl1.SelectedTab = tabDadosPedido;
                                tabDadosPedido.Text = "Dados do Pedido";
                                tabProdutos.Text = "F1 - Produtos";
                                fTecla = Keys.None;
                                return false;
                            }
                        }
                    }
                }
            }

            // Set to 1 by problems that a password can override. It is evaluated once in the final
            // step rather than stopping the method at once.
            int byPermitirInformarSenhaVendedor = 0;
            // Block code 1 always adds a label line. The question appears only when fTipo is set
            // and notification is on. Answering Yes moves focus to the payment field and carries
            // on with the other checks.
            if (txtCliente.Tabela.Field<byte>("BloquearVenda") == 1)
            {
                lblAdvertencia.Text = "CLIENTE BLOQUEADO" + Strings.Chr(13).ToString();
                if ((fTipo != "") && (byNotificarUsuario == true))
                {
                    if (MessageBox.Show("Cliente BLOQUEADO. Liberar Venda ?" + Strings.Chr(13).ToString() + "OBS:" + txtCliente.Tabela.Field<string>("Observacoes"), "Dranolix",
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        if (txtCliente.Enabled) txtCliente.Focus();
                        return false;
                    }
                    else
                    {
                        if (txtFormaPgto.Enabled) txtFormaPgto.Focus();
                    }
                }
            }
            else
            {
                // The other block codes are looked at only for on-credit sales with fTipo set.
                if (fTipo != "")
                {
                    if (fAPrazo)
                    {
                        // Codes 2 and 6 warn the user. When SolicitarSenhaParaLiberarVenda is "0"
                        // the sale is refused outright; otherwise a password is asked for here,
                        // right away.
                        if ((txtCliente.Tabela.Field<byte>("BloquearVenda") == 2 || txtCliente.Tabela.Field<byte>("BloquearVenda") == 6) && byNotificarUsuario == true)
                        {
                            MessageBox.Show("Cliente BLOQUEADO. Verifique !", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            byPermitirInformarSenhaVendedor = 1;

                            if (Funcoes.glPedidoLojasConfig.SolicitarSenhaParaLiberarVenda == "0")
                            {
                                if (txtCliente.Enabled) txtCliente.Focus();
                                return false;
                            }
                            else
                            {
                                // Cleared first, so that closing the dialog without approval
                                // counts as a refusal.
                                fRespSenha = false;
                                FrmSenha frm = new FrmSenha
                                {
                                    pbProduto = 0,
                                    pbTitulo = "Senha para Autorização de Venda",
                                    pbOperacao = "Limite de Credito",
                                    pbCtrlMov = fCtrlMovimento,
                                    pbFormOrigemDescricao = "VendaRapida",
                                    pbFrmVendaRapida = this,
                                };
                                frm.ShowDialog();
                                if (fRespSenha == false)
                                {
                                    MessageBox.Show("Ops! Operador sem permissão !", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    if (txtCliente.Enabled) txtCliente.Focus();
                                    return false;
                                }
                                // A granted password clears the flag so this block does not ask
                                // again at the end. Later checks can still set it.
                                byPermitirInformarSenhaVendedor = 0;
                            }
                        }

                        // Code 5 only shows the customer's notes. It never blocks.
                        if (txtCliente.Tabela.Field<byte>("BloquearVenda") == 5 && byNotificarUsuario == true)
                            MessageBox.Show("AVISO Cliente." + Environment.NewLine + "Obs:" + txtCliente.Tabela.Field<string>("Observacoes"), "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }

            // Busca SPC e Parcelas em aberto e Pontos de Fidelidade
            Recordset byRsSQL = new Recordset();

            // Builds one batch that declares five variables set to zero, switches databases with
            // USE between queries, fills each variable and ends with a single-row SELECT. Values
            // not found stay at zero.
            fCmdSQL = "";
            fCmdSQL += " DECLARE @NumSPC INT; DECLARE @NumTituloAtraso INT; DECLARE @NumParcelasEmAberto INT; DECLARE @PontosFidelizacao DECIMAL(24,10); DECLARE @ValeCredito DECIMAL(24,10);";
            fCmdSQL += " SET @NumSPC = 0; SET @NumTituloAtraso = 0; SET @NumParcelasEmAberto = 0; SET @PontosFidelizacao = 0; SET @ValeCredito = 0";

            // Consulta para buscar os totais do SPC
            fCmdSQL += " USE GERAL";
            // Counts SPC records for the customer that have a title number above zero and no
            // exclusion date.
            fCmdSQL += " SELECT @NumSPC = ISNULL(COUNT(Controle), 0) FROM SPC WHERE Titulo > 0 AND DataExclusao IS NULL AND Cliente = " + Funcoes.CLng(txtCliente.Text);

            // Consulta para buscar os totais de Pontos Fidelidade
            fCmdSQL += " SELECT @PontosFidelizacao = SaldoPontosFidelizacao FROM ForcliFilial WHERE Forcli = " + Funcoes.CLng(txtCliente.Text) + " AND Filial = " + Funcoes.CLng(txtFilial.Text);

            // Consulta para buscar os totais de Vale Crédito
            fCmdSQL += " SELECT @ValeCredito = SUM(ValeTroco.Valor)";
            fCmdSQL += " FROM ValeTroco";
            // When DevolucaoPedidotxtStatusConferir is above zero, vouchers are joined to their
            // issuing movement so that those with that order status can be excluded further down.
            if (Funcoes.CInt(Funcoes.glGERALConfig.DevolucaoPedidotxtStatusConferir) > 0)
                fCmdSQL += " INNER JOIN Movimento ON ValeTroco.ControleNotaEmissao = Movimento.Controle";
            fCmdSQL += " WHERE ValeTroco.FilialRetorno = 0 AND ValeTroco.Forcli = " + Funcoes.CLng(txtCliente.Text);
            if (Funcoes.CInt(Funcoes.glGERALConfig.DevolucaoPedidotxtStatusConferir) > 0)
                fCmdSQL += " AND Movimento.StatusPedido <> " + Funcoes.glGERALConfig.DevolucaoPedidotxtStatusConferir;
            // When ValeCreditoBloquearValeOutraFilial is "1", only vouchers from the default
            // branch count, except for operator code 99999.
            if (Funcoes.glGERALConfig.ValeCreditoBloquearValeOutraFilial == "1" && Funcoes.glOperCodigo != 99999)
                fCmdSQL += " AND ValeTroco.Filial = " + fFilialPadrao.ToString();

            // Consulta para buscar os totais de Parcelas em Atraso e em Aberto
            fCmdSQL += " USE CRP0001";

            // Counts overdue (title, parcel) pairs whose signed sum of Valor * TipoAcao is still
            // positive. For example, a parcel of 100 with TipoAcao 1 and a payment of 100 with
            // TipoAcao -1 sums to 0 and is not counted.
            fCmdSQL += " SELECT @NumTituloAtraso = COUNT(*) FROM (";
            fCmdSQL += "     SELECT Titulo.Controle, TituloParcelas.Parcela, Titulo";
            fCmdSQL += "     FROM Titulo";
            fCmdSQL += "     INNER JOIN TituloParcelas ON Titulo.Controle = TituloParcelas.ControleTitulo";
            fCmdSQL += "     INNER JOIN TipoContas ON TituloParcelas.Tipo = TipoContas.Codigo";
            fCmdSQL += "     WHERE Forcli = " + Funcoes.CLng(txtCliente.Text) + " AND TituloParcelas.DataVcto < " + Funcoes.DataPesquisa(DateTime.Now);
            fCmdSQL += "     AND Titulo.RecPag = 0 AND Nivel <> 12";
            fCmdSQL += "     GROUP BY Titulo.Controle, TituloParcelas.Parcela, Titulo HAVING SUM(Valor * TipoContas.TipoAcao) > 0";
            fCmdSQL += " ) AS SubConsulta";

            // Open parcels are counted only when this setting is "1". Otherwise
            // NumParcelasEmAberto stays 0 and adds no label line.
            if (Funcoes.glPedidoLojasConfig.MostrarJanelaVERMELHAEmAberto == "1")
            {
                fCmdSQL += " SELECT @NumParcelasEmAberto = COUNT(*) FROM (";
                fCmdSQL += "     SELECT Titulo.Controle, TituloParcelas.Parcela";
                fCmdSQL += "     FROM Titulo";
                fCmdSQL += "     INNER JOIN TituloParcelas ON Titulo.Controle = TituloParcelas.ControleTitulo";
                fCmdSQL += "     INNER JOIN TipoContas ON TituloParcelas.Tipo = TipoContas.Codigo";
                fCmdSQL += "     WHERE Forcli <> 0 AND Forcli = " + Funcoes.CLng(txtCliente.Text);
                fCmdSQL += "     AND Titulo.RecPag = 0 AND Nivel <> 12";
                fCmdSQL += "     GROUP BY Titulo.Controle, TituloParcelas.Parcela, Titulo";
                fCmdSQL += "     HAVING SUM(Valor * TipoContas.TipoAcao) > 0";
                fCmdSQL += " ) AS SubConsulta2;";
            }

            fCmdSQL += " SELECT @NumSPC AS NumSPC, @NumTituloAtraso AS NumTituloAtraso, @NumParcelasEmAberto AS NumParcelasEmAberto, @PontosFidelizacao AS PontosFidelizacao, @ValeCredito AS ValeCredito";

            // The whole batch runs on GERAL. The USE statements inside it move between GERAL and
            // CRP0001.
            byRsSQL.OpenService(fCmdSQL, "#temp", "GERAL");

            if (!byRsSQL.EOF)
            {
                if (byRsSQL.Field<int>("NumSPC") > 0)
                {
                    lblAdvertencia.Text += byRsSQL.Field<int>("NumSPC") + " título(s) no SPC" + Strings.Chr(13).ToString();
                }

                if (byRsSQL.Field<int>("NumTituloAtraso") > 0)
                {
                    lblAdvertencia.Text += byRsSQL.Field<int>("NumTituloAtraso") + " parcela(s) em Atraso" + Strings.Chr(13).ToString();
                    // Overdue parcels block nothing by themselves. With BloquearComTituloVencido
                    // "1", an on-credit sale, notification on and a positive total, the user is
                    // warned and the flag is raised for the final password step.
                    if (Funcoes.glPedidoLojasConfig.BloquearComTituloVencido == "1")
                    {
                        if (fTipo != "" && fAPrazo)
                        {
                            if (byNotificarUsuario == true && Convert.ToDouble(txtValorNota.Text) > 0)
                            {
                                MessageBox.Show("Cliente possui " + byRsSQL.Field<int>("NumTituloAtraso") + " parcela(s) em Atraso !", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                tabControl1.SelectedTab = tabDadosPedido;
                                tabDadosPedido.Text = "Dados do Pedido";
                                tabProdutos.Text = "F1 - Produtos";
                                txtCliente.Focus();
                                byPermitirInformarSenhaVendedor = 1;
                            }
                        }
                    }
                }

                if (byRsSQL.Field<int>("NumParcelasEmAberto") > 0)
                    lblAdvertencia.Text += byRsSQL.Field<int>("NumParcelasEmAberto") + " parcela(s) em Aberto" + Strings.Chr(13).ToString();

                if (byRsSQL.Field<int>("PontosFidelizacao") > 0)
                    lblAdvertencia.Text += "Saldo Fidelização: " + byRsSQL.Field<int>("PontosFidelizacao").ToString("N0") + " Pontos" + Strings.Chr(13).ToString();

                if (byRsSQL.Field<decimal>("ValeCredito") > 0)
                    lblAdvertencia.Text += "Vale Crédito: " + byRsSQL.Field<decimal>("ValeCredito").ToString("N2") + Strings.Chr(13).ToString();
            }

            // The credit-limit and document checks run only when fTipo is set, the operation type
            // is not "2" and the order total is not zero.
            if (fTipo != "" && cmbTipoOperacao.SelectedValue.ToString() != "2" && Convert.ToDecimal(txtValorNota.Text) != 0)
            {
                if (txtFormaPgto.Text != txtFormaPgto.ValorPadrao)
                {
                    // These checks apply only to payment conditions with IndiceFormaPgto 2 or 5.
                    if (txtFormaPgto.Tabela.Field<byte>("IndiceFormaPgto") == 2 ||
                        txtFormaPgto.Tabela.Field<byte>("IndiceFormaPgto") == 5)
                    {
                        // A credit limit of 0 turns the limit check off.
                        if (txtCliente.Tabela.Field<decimal>("LimiteCredito") > 0 && byNotificarUsuario == true)
                        {
                            // The pending balance comes from BuscarSaldoTitulos. It excludes the
                            // current movement and is limited to the FiliaisLimiteCredito
                            // branches. Example: limit 1000, pending 800 and order 300 give 1100,
                            // which is over 1000, so the check fails.
                            if (BuscarSaldoTitulos(Convert.ToInt64(txtCliente.Text), fCtrlMovimento, true) + Convert.ToDouble(txtValorNota.Text) > Convert.ToDouble(txtCliente.Tabela.Field<decimal>("LimiteCredito")))
                            {
                                decimal byLimiteCredito = txtCliente.Tabela.Field<decimal>("LimiteCredito");
                                decimal byValorNota = Convert.ToDecimal(txtValorNota.Text);
                                // The message recomputes the pending amount through
                                // Funcoes.BuscarSaldo. The excess is pending plus order minus
                                // limit, which is 800 + 300 - 1000 = 100 in the example above.
                                decimal byPendente = Funcoes.BuscarSaldo(Funcoes.CLng(txtCliente.Text), fCtrlMovimento, true);

                                decimal byLimiteExcedido = byPendente + byValorNota - byLimiteCredito;
                                string byMsg = "";
                                byMsg = byMsg + "Limite de Crédito".PadRight(22) + " = " + byLimiteCredito.ToString("###,##0.00") + "\r\n";
                                byMsg = byMsg + "Valor Pendente".PadRight(22) + " = " + byPendente.ToString("###,##0.00") + "\r\n";
                                byMsg = byMsg + "Pedido Atual".PadRight(24) + " = " + byValorNota.ToString("###,##0.00") + "\r\n";
                                byMsg = byMsg + new string('-', 40) + "\r\n";
                                byMsg = byMsg + "Limite Excedido".PadRight(22) + " = " + byLimiteExcedido.ToString("###,##0.00") + "\r\n";

                                MessageBox.Show("LIMITE DE CRÉDITO EXCEDIDO.\r\n" + byMsg, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                tabControl1.SelectedTab = tabDadosPedido;
                                tabDadosPedido.Text = "Dados do Pedido";
                                tabProdutos.Text = "F1 - Produtos";
                                txtCliente.Focus();
                                byPermitirInformarSenhaVendedor = 1;
                            }
                        }
                        // When BloquearAPrazoSemDocumento is "1", empty input masks, all-ones or
                        // all-zeros numbers, an empty string or TipoDocumento 3 all count as
                        // having no document.
                        if (Funcoes.glPedidoLojasConfig.BloquearAPrazoSemDocumento == "1" && byNotificarUsuario == true)
                        {
                            if (txtCliente.Tabela.Field<string>("Documento") == "___.___.___-__" ||
                                       txtCliente.Tabela.Field<string>("Documento") == "__.___.___/____-__" ||
                                       txtCliente.Tabela.Field<byte>("TipoDocumento") == 3 ||
                                       txtCliente.Tabela.Field<string>("Documento") == "111.111.111-11" ||
                                       txtCliente.Tabela.Field<string>("Documento") == "000.000.000-00" ||
                                       txtCliente.Tabela.Field<string>("Documento") == "00.000.000/0000-00" ||
                                       txtCliente.Tabela.Field<string>("Documento") == "")
                            {
                                MessageBox.Show("Cliente não possui DOCUMENTO no cadastro !", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                tabControl1.SelectedTab = tabDadosPedido;
                                tabDadosPedido.Text = "Dados do Pedido";
                                tabProdutos.Text = "F1 - Produtos";
                                txtCliente.Focus();
                                byPermitirInformarSenhaVendedor = 1;
                            }
                        }
                    }
                }
            }

            // The label is shown only if some step appended text to it.
            if (lblAdvertencia.Text == "")
                lblAdvertencia.Visible = false;
            else
                lblAdvertencia.Visible = true;

            // This is the final gate for any raised flag. It applies only when fTipo is set,
            // notification is on and the total is positive. If SolicitarSenhaParaLiberarVenda is
            // "1" a password is asked for; otherwise the sale is refused.
            if (byPermitirInformarSenhaVendedor == 1 && fTipo != "" && byNotificarUsuario == true && Convert.ToDecimal(txtValorNota.Text) > 0)
            {
                if (Funcoes.glPedidoLojasConfig.SolicitarSenhaParaLiberarVenda == "1")
                {
                    double pbCtrlMov = 0;
                    // The control number is read from fTblMov only when it has a source, and stays
                    // 0 otherwise.
                    if (fTblMov.Source != "") pbCtrlMov = fTblMov.Field<double>("Controle");
                    fRespSenha = false;
                    FrmSenha frm = new FrmSenha
                    {
                        pbProduto = 0,
                        pbTitulo = "Senha para Autorização de Venda",
                        pbOperacao = "Limite de Credito",
                        pbCtrlMov = pbCtrlMov,
                        pbFormOrigemDescricao = "VendaRapida",
                        pbFrmVendaRapida = this,
                    };
                    frm.ShowDialog();
                    if (fRespSenha == false)
                    {
                        txtCliente.Focus();
                        return false;
                    }
                    else
                    {
                        // A granted password marks the sale as authorised before returning.
                        fVendaAutorizada = true;
                        return true;
                    }
                }
                else
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Adds up Valor * TipoAcao over every parcel of the customer's titles with RecPag 0. The
        /// result can be limited to a list of branches and can leave out the titles of one note.
        /// Returns 0 when no row comes back. It overwrites fCmdSQL and fTbl.
        /// </summary>
        private double BuscarSaldoTitulos(long byForcli, double byControle = 0, bool byFuncaoLimiteCredito = false)
        {
            string byFiliais = "";
            // The branch filter applies only for the credit-limit check. An empty
            // FiliaisLimiteCredito setting counts every branch.
            if (byFuncaoLimiteCredito)
            {
                byFiliais = Funcoes.glGERALConfig.FiliaisLimiteCredito;
            }

            fCmdSQL = "";
            fCmdSQL += " SELECT ISNULL(SUM(Valor * TipoContas.TipoAcao), 0) AS Saldo";
            fCmdSQL += " FROM Titulo";
            fCmdSQL += " INNER JOIN (TituloParcelas INNER JOIN TipoContas ON TituloParcelas.Tipo = TipoContas.Codigo) ON Titulo.Controle = TituloParcelas.ControleTitulo";
            fCmdSQL += " WHERE Titulo.Forcli = " + byForcli + " AND Titulo.RecPag = 0";
            if (byFiliais != "")
            {
                // The setting is inserted as-is into the IN list, so it must be a comma-separated
                // list of branch codes.
                fCmdSQL += " AND Titulo.Filial IN (" + byFiliais + ")";
            }
            // A byControle of 0 or less leaves every note in the sum. A positive value drops the
            // titles tied to that note.
            if (byControle > 0)
            {
                fCmdSQL += " AND Titulo.ControleNota <> " + byControle;
            }

            fTbl.OpenService(fCmdSQL, "#temp", "CRP0001");
            if (!fTbl.EOF)
            {
                return fTbl.Field<double>("Saldo");
            }

            return 0;
        }

        /// <summary>
        /// Returns true without querying when, in alteration mode, the date, payment condition,
        /// customer, salesperson and list all match the stored movement. It also returns true when
        /// no price list is in use.
        /// </summary>
        private bool Validar_ListaPreco()
        {
            if (fTipo == "A") // Alterar Movimento
            {
                if (ucDataPedido.GetData() == fTblMov.Field<string>("DataPedido") && txtFormaPgto.Text == fTblMov.Field<string>("FormaPgto") && txtCliente.Text == fTblMov.Field<string>("Forcli")
                    && txtVendedor.Text == fTblMov.Field<string>("Vendedor") && txtListaPreco.Text == fTblMov.Field<string>("ListaDePreco"))
                    return true;
            }

            if (fListaPreco == 0 || txtListaPreco.Text == "0")
                return true;
            // With a customer chosen, their city code and state are passed to the filter. Without
            // one, "0" and an empty state are passed.
            if (txtCliente.Text != txtCliente.ValorPadrao)
                fTbl.OpenService(SELECTFiltroListaPreco(Convert.ToDateTime(ucDataPedido.GetData()), txtCliente.Text, txtVendedor.Text, "0", fFilialPadrao.ToString(), txtFormaPgto.Text, Convert.ToString(txtCliente.Tabela.Field<int>("CodigoCidade")), fCFOPSetar, txtCliente.Tabela.Field<string>("UF"), false), "#temp", "GERAL");
            else
                fTbl.OpenService(SELECTFiltroListaPreco(Convert.ToDateTime(ucDataPedido.GetData()), txtCliente.Text, txtVendedor.Text, "0", fFilialPadrao.ToString(), txtFormaPgto.Text, "0", fCFOPSetar, "", false), "#temp", "GERAL");

            // The check passes as soon as the filter returns at least one non-promotional list
            // with a positive code.
            if (fTbl.EOF)
            {
                MessageBox.Show("LISTA DE PREÇO não pode ser usada para as dados informados !", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                tabControl1.SelectedTab = tabDadosPedido;
                tabDadosPedido.Text = "Dados do Pedido";
                tabProdutos.Text = "F1 - Produtos";
                txtFormaPgto.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Builds a query against the FiltroListaPreco table function. The arguments go in this
        /// order: date as yyyy-MM-dd, branch, customer, agreement, salesperson, CFOP, state, city
        /// and payment condition. Numbers go through CLng and text through TextoSQL inside quotes.
        /// </summary>
        private string SELECTFiltroListaPreco(DateTime byData, string byCliente, string byVendedor, string byConvenio, string byFilial, string byCondicaoPgto, string byCidade, string byCFOP, string byUF, bool byIncluirTabelaPromocional)
        {
            string byRetorna = "";
            byRetorna += " SELECT CodigoLista FROM FiltroListaPreco('" + byData.ToString("yyyy-MM-dd") + "', " + Funcoes.CLng(byFilial) + ", " + Funcoes.CLng(byCliente) + ", " + Funcoes.CLng(byConvenio) + ", " + Funcoes.CLng(byVendedor) + ", '" + TextoSQL(byCFOP) + "', '" + TextoSQL(byUF) + "', '" + TextoSQL(byCidade) + "', " + Funcoes.CLng(byCondicaoPgto) + ")";
            byRetorna += " WHERE CodigoLista > 0";
            // Promotional lists are left out unless byIncluirTabelaPromocional is true.
            if (!byIncluirTabelaPromocional)
            {
                byRetorna += " AND TabelaPromocional = 0";
            }
            return byRetorna;
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a SQL string literal, and turns
        /// null into an empty string. For example, a'b becomes a''b.
        /// </summary>
        private static string TextoSQL(string byValor)
        {
            return (byValor ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Returns true only when a condition is chosen, it has more than zero parcels, its
        /// IndiceFormaPgto is 2, 4, 5 or 8, and its TipoContas is above zero. Every other case
        /// returns false.
        /// </summary>
        private bool Testar_APrazo()
        {
            bool byTemp = false;
            if (txtFormaPgto.Text != txtFormaPgto.ValorPadrao)
            {
                if (txtFormaPgto.Tabela.Field<byte>("Parcelas") > 0)
                {
                    if (txtFormaPgto.Tabela.Field<byte>("IndiceFormaPgto") == 2 ||
                        txtFormaPgto.Tabela.Field<byte>("IndiceFormaPgto") == 4 ||
                        txtFormaPgto.Tabela.Field<byte>("IndiceFormaPgto") == 5 ||
                        txtFormaPgto.Tabela.Field<byte>("IndiceFormaPgto") == 8)
                    {
                        if (txtFormaPgto.Tabela.Field<short>("TipoContas") > 0)
                            byTemp = true;
                    }
                }
            }
            return byTemp;
        }

        /// <summary>
        /// Returns false only when no condition is chosen or the user declines the repricing.
        /// fPermitirPrecoPromocional holds the last flag applied, so items are repriced only when
        /// the condition's flag differs from it.
        /// </summary>
        private bool Verificar_CondicaoPgto()
        {
            if (txtFormaPgto.Text == txtFormaPgto.ValorPadrao)
                return false;

            if (fPermitirPrecoPromocional != txtFormaPgto.Tabela.Field<byte>("PermitirPrecoPromocional"))
            {
                // Buscar MovimentoItem com flag NaoPermitirDesconto = 1, precisa aplicar o preço promocional mesmo sem aceitar NOTA
                fCmdSQL = "";
                fCmdSQL += " SELECT MovimentoItem.Controle, MovimentoItem.Produto, MovimentoItem.ValorUnitario, MovimentoItem.UN, MovimentoItem.Quantidade, Movimento.ListaDePreco, Movimento.DataPedido";
                fCmdSQL += " FROM MovimentoItem";
                fCmdSQL += " INNER JOIN Movimento ON Movimento.Controle = MovimentoItem.ItemControle";
                fCmdSQL += " WHERE MovimentoItem.ItemControle = " + fCtrlMovimento + " AND MovimentoItem.NaoPermitirDesconto = 1";
                fTbl.OpenService(fCmdSQL, "MovimentoItem", "GERAL");
                // Nothing needs repricing when the movement has no items flagged
                // NaoPermitirDesconto. Even then, the new flag is still stored below.
                if (!fTbl.EOF)
                {
                    string byMsg;
                    if (txtFormaPgto.Tabela.Field<int>("PermitirPrecoPromocional") == 1)
                        byMsg = "Condição de pagamento permite PROMOÇÃO, será aplicado aos produtos do pedido.";
                    else
                        byMsg = "Condição de pagamento NÃO permite PROMOÇÃO, valor dos produtos será modificado.";

                    if (MessageBox.Show(byMsg + " CONFIRMA ?", "Dranolix", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        // Declining puts back the configured suggested condition and sets its Tag
                        // to match. fPermitirPrecoPromocional is left unchanged, so the next call
                        // will compare again.
                        txtFormaPgto.Text = Funcoes.glVendaRapidaConfig.SugerirCondicaoPgto;
                        txtFormaPgto.Tag = txtFormaPgto.Text;
                        if (txtFormaPgto.Enabled) txtFormaPgto.Focus();
                        return false;
                    }

                    int byCidade = 0;
                    string byUF = "";
                    Recordset byDtsConsulta = new Recordset();
                    Recordset byDtsUnitario = new Recordset();

                    // This passes the inverse of the condition's flag: a flag of 1 sends 0, and
                    // any other value sends 1.
                    int byPrecoPromocional;
                    if (txtFormaPgto.Tabela.Field<int>("PermitirPrecoPromocional") == 1)
                        byPrecoPromocional = 0;
                    else
                        byPrecoPromocional = 1;

                    if (txtCliente.Text != txtCliente.ValorPadrao)
                    {
                        byCidade = txtCliente.Tabela.Field<int>("CodigoCidade");
                        byUF = txtCliente.Tabela.Field<string>("UF");
                    }

                    double byOperacao = 0;
                    // A do-while loop is used because the EOF check above guarantees at least one
                    // item. Each pass prices the current item through BuscaValorUnitario and then
                    // moves to the next row of fTbl.
                    do
                    {
                        byOperacao = 0;

                        fCmdSQL = "";
                        fCmdSQL += " DECLARE @byRetornaPrecoTabela MONEY";
                        fCmdSQL += " DECLARE @byRetornaValorUnitario MONEY";
                        // The quantity is written with the invariant culture so its decimal
                        // separator is always a dot. For example, 1.5 is never written as 1,5.
                        fCmdSQL += " EXEC BuscaValorUnitario " +
                                       fTbl.Field<string>("Produto") + ", " +
                                       fTbl.Field<string>("ListaDePreco") + ", " +
                                       "'" + TextoSQL(fTbl.Field<string>("UN")) + "', " +
                                       "'" + TextoSQL(fTbl.Field<string>("DataPedido")) + "', " +
                                       "0, " +
                                       Funcoes.CLng(txtCliente.Text) + ", " + // Cliente
                                       Funcoes.CLng(txtVendedor.Text) + ", " +
                                       "0, " +
                                       fFilialPadrao + ", " +
                                       Funcoes.CLng(txtFormaPgto.Text) + ", " +
                                        byCidade + ", " +
                                        "'" + TextoSQL(fCFOPSetar) + "', " +
                                        "'" + TextoSQL(byUF) + "', " +
                                        byPrecoPromocional + ", " +
                                        "0, " +
                                        fTbl.Field<double>("Quantidade").ToString(System.Globalization.CultureInfo.InvariantCulture) + ", " +
                                        "0, " +
                                        "0, " +
                                        "@byRetornaPrecoTabela OUTPUT, " +
                                        "@byRetornaValorUnitario OUTPUT";
                        fCmdSQL += " SELECT @byRetornaPrecoTabela AS PrecoTabela, @byRetornaValorUnitario AS ValorUnitario";
                        byDtsConsulta.OpenService(fCmdSQL, "#Temp", "GERAL");
                        if (!byDtsConsulta.EOF)
                            byOperacao = byDtsConsulta.Field<double>("ValorUnitario");

                        // Only a positive price from the procedure updates the item. A zero or a
                        // missing row leaves its stored price as it is.
                        if (byOperacao > 0)
                        {
                            // The recordset is cleared on every pass so fields from the previous
                            // item do not reach this update. TotalItem is the price times the
                            // quantity; for example, 12.50 × 4 gives 50.
                            byDtsUnitario.Clear();
                            byDtsUnitario.Add("ValorUnitario", byOperacao);
                            byDtsUnitario.Add("ValorUnitarioAux", byOperacao);
                            byDtsUnitario.Add("TotalItem", byOperacao * fTbl.Field<double>("Quantidade"));
                            Funcoes.glCommander.AtribuirDataOperador(byDtsUnitario);
                            Funcoes.ExecuteService("UPDATE MovimentoItem SET " + byDtsUnitario.Update(false) + " WHERE Controle = " + fTbl.Field<string>("Controle"), "GERAL", Guid.NewGuid());
                        }
                        fTbl.MoveNext();
                    } while (!fTbl.EOF);
                    // Taxes are worked out again once, after all the items, for the movement.
                    Funcoes.ExecuteService("EXEC CalculaImposto " + fCtrlMovimento, "GERAL", Guid.NewGuid());
                }

                // Storing the flag here means a later call with the same condition skips the
                // repricing.
                fPermitirPrecoPromocional = txtFormaPgto.Tabela.Field<byte>("PermitirPrecoPromocional");
            }

            return true;
        }
        #endregion
    }
}
