/*
 * Validates a return or breakdown request on the form, saves its header values as
 * MovimentoDesmembrarGerar rows keyed by fGuid, and then calls CriarDesmembramento. When financial
 * generation applies, it settles the selected parcels from the temporary title table, can create a
 * money-return title and parcel, and can record and print a credit voucher. Messages collected in
 * fAvisoAoCliente are saved as a MovimentoTexto for fCtrlCriado and shown to the user. The
 * resulting type is then passed to fFrmVendaRapida and the form closes. The fields fCmdSQL, fTbl
 * and fTbl2 are reused step after step, so each step overwrites what the one before it left.
 */
using CentralCompumateCS.net;
using ExtensionMethods;
using Microsoft.VisualBasic;
using PedidoLojas.Net;
using System;
using System.Data;
using System.Windows.Forms;

namespace PedidoLojas.Net.Telas
{
  public partial class FrmFragmentar : Form
  {
      /// <summary>
      /// Every check that fails shows a message and stops before anything is written, either by
      /// returning or by falling into an else branch; the same holds when the user answers No to a
      /// confirmation. The one return that happens after writes is the money-value prompt. From the
      /// point where cmdCriar is disabled, the work depends on fGuid and on fCtrlCriado and
      /// fPedidoCriado, which are read only after CriarDesmembramento has run.
      /// </summary>
      private void CmdCriar_Click(object sender, EventArgs e)
      {
          // A CFOP box that still holds its ValorPadrao counts as no nature selected, so focus
          // goes back to it and nothing else runs.
          if ((txtCFOP.Text == txtCFOP.ValorPadrao))
          {
              MessageBox.Show("Natureza não Encontrada. Processo Cancelado.", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
              txtCFOP.Focus();
          }
          else
          {
              // --- VERIFICAÇÃO DO VALE DO VALOR EM ABERTO ---
              if (Funcoes.glDevolucaoConfig.PermiteGerarValeValorEmAberto == "0")
              {
                  // This open-value rule applies only when the config value is "0" and the
                  // finalidade is neither index 3 nor index 4, the two handled as adjustment and
                  // reversal further down.
                  if (cmbFinalidade.SelectedIndex != 3 && cmbFinalidade.SelectedIndex != 4)
                  {
                      if (Funcoes.CDec(this.txtValorNoPedido.Text) > 0M)
                      {
                          // The rule is enforced only when none of the three ways to use the value
                          // is checked: settle in this order, settle in another order, or return
                          // money.
                          if (!this.chkBaixaNoPedido.Checked && !this.chkBaixaOutroPedido.Checked && !this.chkGerarDevolverDinheiro.Checked)
                          {
                              // The voucher must cover the returned products plus acréscimo,
                              // frete, seguro and outros. For example, with products 100, frete 10
                              // and the others 0, a voucher of 80 is below 110, so creation is
                              // blocked.
                              if (Convert.ToDecimal(this.txtValorVale.Text) < Convert.ToDecimal(this.fTotalProdDevolucao + Convert.ToDecimal(this.txtValorAcrescimo.Text) + Convert.ToDecimal(this.txtValorFrete.Text) + Convert.ToDecimal(this.txtValorSeguro.Text) + Convert.ToDecimal(this.txtValorOutros.Text)))
                              {
                                  MessageBox.Show("Não pode ser gerado Vale do Valor em Aberto. Deve ser marcado para Baixar as Prestações no Pedido.", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                  // Focus moves to the settle-in-order box only when it is
                                  // enabled; either way the method stops here.
                                  if (this.chkBaixaNoPedido.Enabled)
                                  {
                                      this.chkBaixaNoPedido.Focus();
                                      return;
                                  }
                                  else
                                  {
                                      return;
                                  }
                              }
                          }
                      }
                  }
              }

              // A client code of "0" means no client was chosen, and this flow requires one.
              if (txtClienteGerar.Text == "0")
              {
                  MessageBox.Show("Obrigatório informar cliente quando devolução é referente a uma Nota/Cupom Fiscal!", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                  txtClienteGerar.Focus();
              }
              else
              {

                  // --- DEFINIÇÃO DO TIPO DE CONTAS PARA BAIXA ---
                  fTipoContasBaixa = 58;

                  // fTipoContasBaixa starts at the fixed default set just above and is replaced by
                  // the configured code only when that setting is not "0" and the finalidade is
                  // index 3 or 4. For example, a configured "72" with index 4 gives 72, while
                  // index 1 keeps the default.
                  if (Funcoes.glGERALConfig.DevolucaoPedidoTipoDevolucaoEstorno != "0")
                  {
                      if (cmbFinalidade.SelectedIndex == 3 || cmbFinalidade.SelectedIndex == 4)
                      {
                          fTipoContasBaixa = Funcoes.CInt(Funcoes.glGERALConfig.DevolucaoPedidoTipoDevolucaoEstorno);
                      }
                  }

                  // --- CALCULO TOTAIS ---
                  decimal wTotalCalculado = 0;

                  // The order value counts only when settle-in-order is checked, and the
                  // other-order value only when its box is checked. The voucher value always
                  // counts.
                  if (chkBaixaNoPedido.Checked)
                      wTotalCalculado = Funcoes.CDec(txtValorNoPedido.Text);

                  if (chkBaixaOutroPedido.Checked)
                      wTotalCalculado += Funcoes.CDec(txtValorOutrosPedido.Text);

                  wTotalCalculado += Funcoes.CDec(txtValorVale.Text);

                  // For example, order 100 checked plus voucher 30 gives 130. If fTotalDevolucao
                  // is 150 the user sees both totals and may still choose to continue.
                  if (wTotalCalculado != fTotalDevolucao)
                  {
                      string wMsgValores = "";

                      wMsgValores += " R$ Total Devolução ( " + fTotalDevolucao.ToString("N2") + " )" + System.Environment.NewLine;

                      // Only the label changes between money and voucher; the compared total is
                      // the same.
                      if (!chkGerarDevolverDinheiro.Checked)
                          wMsgValores += " R$ Baixa Título + Vale Crédito ( " + wTotalCalculado.ToString("N2") + " )" + System.Environment.NewLine;
                      else
                          wMsgValores += " R$ Baixa Título + Dinheiro ( " + wTotalCalculado.ToString("N2") + " )" + System.Environment.NewLine;

                      wMsgValores += " valores não conferem, Deseja Continuar ?";

                      if (MessageBox.Show(wMsgValores, "Dranolix", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                          return;
                  }


                  // --- VALIDAÇÃO FINALIDADE NFe ---
                  if (cmbFinalidade.Visible)
                  {
                      // Finalidade is required only while the combo is visible. Index -1 means
                      // nothing is selected.
                      if (cmbFinalidade.SelectedIndex == -1)
                      {
                          MessageBox.Show("Obrigatório informar FINALIDADE da NFe", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                          cmbFinalidade.Focus();
                          return;
                      }

                      // Finalidade Ajuste (3)
                      if (cmbFinalidade.SelectedIndex == 3)
                      {
                          // Index 3 is accepted only when the TipoOperacao column of the selected
                          // CFOP row is 3 or 4.
                          if (txtCFOP.Tabela.Field<byte>("TipoOperacao") != 3 && txtCFOP.Tabela.Field<byte>("TipoOperacao") != 4 )
                          {
                              MessageBox.Show("Finalidade incompativel com o tipo de operação da NATUREZA/CFOP", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                              cmbFinalidade.Focus();
                              return;
                          }
                      }

                      // Finalidade Estorno (4)
                      if (cmbFinalidade.SelectedIndex == 4)
                      {
                          // Loads into fTbl the distinct ItemControle values of the movement items
                          // linked to this fGuid's MovimentoDesmembrar rows. More than one row
                          // means the items come from different source documents, and a reversal
                          // covers only one of them.
                          MyExtensions.OpenService(
                              fTbl,
                              $"SELECT MI.ItemControle " +
                              $"FROM MovimentoDesmembrar MD " +
                              $"INNER JOIN MovimentoItem MI ON MD.ControleDoItem = MI.Controle " +
                              $"WHERE MD.ControleDoItem IS NOT NULL AND MD.ChaveOrigem = '{fGuid}' " +
                              $"GROUP BY MI.ItemControle",
                              "MovimentoDesmembrar",
                              "GERAL");

                          // The EOF check comes first so an empty result passes without reading
                          // RecordCount.
                          if (!fTbl.EOF)
                          {
                              if (fTbl.RecordCount > 1)
                              {
                                  MessageBox.Show("Não é permitido fazer ESTORNO de multiplas notas. Faça uma de cada vez.", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                  return;
                              }
                          }
                      }
                  }

                  // --- VALIDAÇÃO UF CLIENTE PARA FINALIDADE DEVOLUÇÃO E ESTORNO ---
                  if (this.txtClienteGerar.Existe)
                  {
                      // Runs only when the client record exists. CFOPs whose first digit is 1 or 5
                      // are expected when the client and the branch share a UF, and any other
                      // first digit when they differ. For example, client and branch both in the
                      // same UF with "6202" prompts, and different UFs with "5202" also prompt.
                      if (txtClienteGerar.Tabela.Field<string>("UF") != txtFilial.Tabela.Field<string>("UF"))
                      {
                          if (txtCFOP.Text.StartsWith("1") || txtCFOP.Text.StartsWith("5"))
                          {
                              if (MessageBox.Show("UF do Cliente incompativel com a CFOP." + System.Environment.NewLine + System.Environment.NewLine + "Continuar assim mesmo ?", "Dranolix", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                                  return;
                          }
                      }
                      else
                      {
                          if (!txtCFOP.Text.StartsWith("1") && !txtCFOP.Text.StartsWith("5"))
                          {
                              if (MessageBox.Show("UF do Cliente incompativel com a CFOP." + System.Environment.NewLine + System.Environment.NewLine + "Continuar assim mesmo ?", "Dranolix", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                                  return;
                          }
                      }
                  }


                  // --- AVISO SE NF SERÁ CRIADA SEM BAIXAR TÍTULOS (FINALIDADE 3 OU 4) ---
                  if (cmbFinalidade.SelectedIndex == 3 || cmbFinalidade.SelectedIndex == 4)
                  {
                      // For finalidade 3 or 4 with no settlement and no money return, a warning
                      // appears only if the order, frete, seguro or outros value is positive,
                      // since those titles would be left open.
                      if (!this.chkGerarDevolverDinheiro.Checked && !this.chkBaixaNoPedido.Checked && !this.chkBaixaOutroPedido.Checked)
                      {
                          if (Convert.ToDecimal(this.txtValorNoPedido.Text) > 0M || Convert.ToDecimal(this.txtValorFrete.Text) > 0M || Convert.ToDecimal(this.txtValorSeguro.Text) > 0M || Convert.ToDecimal(this.txtValorOutros.Text) > 0M)
                          {
                              if (MessageBox.Show("Os titulos da NF de origem NÃO serão baixados. Continuar ?", "Dranolix", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                                  return;
                          }
                      }
                  }


                  // Disabled from here until the end; it is turned back on only just before the
                  // form closes.
                  cmdCriar.Enabled = false;

                  // A single Recordset is cleared and refilled for every insert below.
                  Recordset wRecordset = new Recordset();

                  // fCmdSQL collects the batch of INSERT statements. fAvisoAoCliente collects the
                  // message lines shown and saved at the end.
                  fCmdSQL = "";
                  fAvisoAoCliente = "";


                  // DATA ---------------------------------------------------------------
                  if (ucDataDev.GetData() != "__/__/____")
                  {
                      // Each header value that was filled in becomes one row holding ChaveOrigem
                      // fGuid, Campo and Valor, appended to the batch. The date is skipped when
                      // the mask is still empty ("__/__/____").
                      wRecordset.Clear();
                      wRecordset.Add("ChaveOrigem", fGuid, false);
                      wRecordset.Add("Campo", "Data", false);
                      wRecordset.Add("Valor", Convert.ToDateTime(ucDataDev.GetData()));

                      fCmdSQL += " INSERT INTO MovimentoDesmembrarGerar " + wRecordset.Insert(false);
                  }
                  // --------------------------------------------------------------------

                  // FILIAL ---------------------------------------------------------
                  if (txtFilial.Text != "0")
                  {
                      // Code fields are skipped when they hold "0". The texto field follows the
                      // same rule, so an empty text still produces a row.
                      wRecordset.Clear();
                      wRecordset.Add("ChaveOrigem", fGuid, false);
                      wRecordset.Add("Campo", "Filial", false);
                      wRecordset.Add("Valor", txtFilial.Text, false);

                      fCmdSQL += " INSERT INTO MovimentoDesmembrarGerar " + wRecordset.Insert(false);
                  }

                  // FORMA PAGTO -----------------------------------------------------
                  if (txtFormaPgto.Text != "0")
                  {
                      wRecordset.Clear();
                      wRecordset.Add("ChaveOrigem", fGuid, false);
                      wRecordset.Add("Campo", "FormaPgto", false);
                      wRecordset.Add("Valor", txtFormaPgto.Text, false);

                      fCmdSQL += " INSERT INTO MovimentoDesmembrarGerar " + wRecordset.Insert(false);
                  }

                  // VENDEDOR --------------------------------------------------------
                  if (txtVendedor.Text != "0")
                  {
                      wRecordset.Clear();
                      wRecordset.Add("ChaveOrigem", fGuid, false);
                      wRecordset.Add("Campo", "Vendedor", false);
                      wRecordset.Add("Valor", txtVendedor.Text, false);

                      fCmdSQL += " INSERT INTO MovimentoDesmembrarGerar " + wRecordset.Insert(false);
                  }

                  // CLIENTE -------------------------------------------------------------
                  if (txtClienteGerar.Text != "0")
                  {
                      wRecordset.Clear();
                      wRecordset.Add("ChaveOrigem", fGuid, false);
                      wRecordset.Add("Campo", "Cliente", false);
                      wRecordset.Add("Valor", txtClienteGerar.Text, false);

                      fCmdSQL += " INSERT INTO MovimentoDesmembrarGerar " + wRecordset.Insert(false);
                  }

                  // CFOP ---------------------------------------------------------------
                  if (txtCFOP.Text != "0")
                  {
                      wRecordset.Clear();
                      wRecordset.Add("ChaveOrigem", fGuid, false);
                      wRecordset.Add("Campo", "Natureza", false);
                      wRecordset.Add("Valor", txtCFOP.Text, false);

                      fCmdSQL += " INSERT INTO MovimentoDesmembrarGerar " + wRecordset.Insert(false);
                  }

                  // TEXTO NF -------------------------------------------------------------
                  if (txtTexto.Text != "0")
                  {
                      wRecordset.Clear();
                      wRecordset.Add("ChaveOrigem", fGuid, false);
                      wRecordset.Add("Campo", "Texto", false);
                      wRecordset.Add("Valor", txtTexto.Text, false);

                      fCmdSQL += " INSERT INTO MovimentoDesmembrarGerar " + wRecordset.Insert(false);
                  }


                  // FRETE ------------------------------------------------------------------
                  if (Convert.ToDecimal(txtValorFrete.Text) != 0)
                  {
                      // Monetary fields are skipped when their value is zero. A negative amount is
                      // still written.
                      wRecordset.Clear();
                      wRecordset.Add("ChaveOrigem", fGuid, false);
                      wRecordset.Add("Campo", "ValorFrete", false);
                      wRecordset.Add("Valor", txtValorFrete.Text, false);

                      fCmdSQL += " INSERT INTO MovimentoDesmembrarGerar " + wRecordset.Insert(false);
                  }

                  // SEGURO --------------------------------------------------------------
                  if (Convert.ToDecimal(txtValorSeguro.Text) != 0)
                  {
                      wRecordset.Clear();
                      wRecordset.Add("ChaveOrigem", fGuid, false);
                      wRecordset.Add("Campo", "ValorSeguro", false);
                      wRecordset.Add("Valor", txtValorSeguro.Text, false);

                      fCmdSQL += " INSERT INTO MovimentoDesmembrarGerar " + wRecordset.Insert(false);
                  }

                  // OUTROS ---------------------------------------------------------------
                  if (Convert.ToDecimal(txtValorOutros.Text) != 0)
                  {
                      wRecordset.Clear();
                      wRecordset.Add("ChaveOrigem", fGuid, false);
                      wRecordset.Add("Campo", "ValorOutros", false);
                      wRecordset.Add("Valor", txtValorOutros.Text, false);

                      fCmdSQL += " INSERT INTO MovimentoDesmembrarGerar " + wRecordset.Insert(false);
                  }

                  // DESCONTO TITULO ----------------------------------------------------
                  if (Convert.ToDecimal(txtDescontoTitulo.Text) != 0)
                  {
                      wRecordset.Clear();
                      wRecordset.Add("ChaveOrigem", fGuid, false);
                      wRecordset.Add("Campo", "ValorDesconto", false);
                      wRecordset.Add("Valor", txtDescontoTitulo.Text, false);

                      fCmdSQL += " INSERT INTO MovimentoDesmembrarGerar " + wRecordset.Insert(false);
                  }

                  // ACRESCIMO ---------------------------------------------------------
                  if (Convert.ToDecimal(txtValorAcrescimo.Text) != 0)
                  {
                      // This is the last header row. The batch is then sent in one ExecuteService
                      // call with a new Guid, only when at least one row was added, before
                      // CriarDesmembramento runs.
                      wRecordset.Clear();
                      wRecordset.Add("ChaveOrigem", fGuid, false);
                      wRecordset.Add("Campo", "ValorAcrescimo", false);
                      wRecordset.Add("Valor", txtValorAcrescimo.Text, false);

                      fCmdSQL += " INSERT INTO MovimentoDesmembrarGerar " + wRecordset.Insert(false);
                  }


                  // SALVA DESMEMBRAR GERAR ---------------------------------------------
                  if (fCmdSQL != "")
                      Funcoes.ExecuteService(fCmdSQL, "GERAL", Guid.NewGuid());

                  // Cleared before CriarDesmembramento. Whatever it holds afterwards is what gets
                  // copied into pbTipoFragmentado at the end.
                  fTipoConsulta = "";


                  // CRIA DESMEMBRAMENTO (NOTA OU PEDIDO) -----------------------
                  CriarDesmembramento(false);


                  // GERA TITULOS ----------------------------------------------------

                  int wTemBaixa;
                  // These counters and texts are reset before the financial step. wComentario
                  // keeps the last value set, so the money parcel may inherit the settlement
                  // comment.
                  int wCentroIntegracao;
                  string wComentario;
                  string wMsgGeral;
                  int wQtdTitulo;
                  Decimal wTotalTitulo;


                  // VARIAVEIS --------------------------------------------------------
                  wTemBaixa = 0;
                  wCentroIntegracao = 0;
                  wComentario = "";
                  wQtdTitulo = 0;
                  wTotalTitulo = 0;
                  wMsgGeral = "";
                  // Reset so that fValeCriado reflects only a voucher created in this run, or 0
                  // when none is created.
                  fValeCriado = 0d;

                  // GERAR FINANCEIRO ---------------------------------------------
                  if ((chkGerarFinanceiro.Checked) 
                      && (Funcoes.glDevolucaoConfig.LiquidarTitulosQuandoCondicional == "1" || !rdbCondicional.Checked))
                  {
                      // DEVOLUÇÃO SEMPRE IRA BAIXAR TITULOS -----------------------------
                      if ((cmbFinalidade.SelectedIndex == 3) || (cmbFinalidade.SelectedIndex == 4) || (!cmbFinalidade.Visible))
                      {
                          // Reached only when chkGerarFinanceiro is checked, when condicional is
                          // unchecked or the config allows settling condicionais, and when the
                          // finalidade is 3 or 4 or the combo is hidden. Reads from the temp table
                          // named by fTempTitulo the rows marked Sel with a positive Baixa,
                          // ordered by Tipo.
                          MyExtensions.OpenService(fTbl, " SELECT * FROM " + fTempTitulo + " WHERE Sel <> 0 AND Baixa > 0 ORDER BY Tipo ", "tempTitulo", "GERAL");

                          // Each selected row produces one new TituloParcelas settlement for the
                          // same title and parcel. It uses type fTipoContasBaixa, the Baixa
                          // amount, the original due date, today's date and ControleAux
                          // fCtrlCriado.
                          while (!fTbl.EOF)
                          {
                              wTemBaixa = 1;
                              wCentroIntegracao = 0;
                              wComentario = "Devolução Ref. Ped " + fPedidoCriado.ToString();

                              wRecordset.Clear();
                              wRecordset.Add("ControleTitulo", fTbl.Field<string>("ControleTitulo"), false);
                              wRecordset.Add("Parcela", fTbl.Field<int>("Parcela"));
                              wRecordset.Add("Tipo", fTipoContasBaixa);
                              wRecordset.Add("Valor", fTbl.Field<decimal>("Baixa"));
                              wRecordset.Add("DataVcto", fTbl.Field<DateTime>("DataVcto"));
                              // Today's date goes through a dd/MM/yyyy string so the stored value
                              // has no time part.
                              wRecordset.Add("Data", Funcoes.CDate(DateTime.Now.ToString("dd/MM/yyyy")));
                              wRecordset.Add("FilialOrigem", txtFilial.Text, false);
                              wRecordset.Add("Terminal", Funcoes.glTerminalCodigo);
                              wRecordset.Add("Comentario", wComentario, false);
                              wRecordset.Add("ControleAux", fCtrlCriado);
                              wRecordset.Add("CentroIntegracao", wCentroIntegracao);

                              // For this title and parcel, the query takes the highest
                              // CentroIntegracao among today's parcels whose TipoContas belongs to
                              // Grupo 2, plus the portador and situação of the row with the
                              // highest Portador.
                              fCmdSQL =
                                      @"
                            SELECT Aglutinacao.CentroIntegracao, Aglutinacao.Controle, PortadorInfo.Portador, PortadorInfo.Situacao 
                            FROM TituloParcelas TP
                            OUTER APPLY (
                                SELECT TOP 1 TP1.CentroIntegracao, TP1.Controle 
                                FROM TituloParcelas TP1
                                INNER JOIN TipoContas TC ON TP1.Tipo = TC.Codigo
                                WHERE TP1.ControleTitulo = " + fTbl.Field<string>("ControleTitulo") +
                                @"  AND TP1.Parcela = " + fTbl.Field<string>("Parcela") +
                                @"  AND TC.Grupo = 2
                                    AND TP1.Data = " + Funcoes.DataPesquisa(DateTime.Now.ToString("dd/MM/yyyy")) +
                                @"  ORDER BY TP1.CentroIntegracao DESC
                            ) Aglutinacao
                            OUTER APPLY (
                                SELECT TOP 1 TP2.Portador, TP2.Situacao 
                                FROM TituloParcelas TP2
                                WHERE TP2.ControleTitulo = " + fTbl.Field<string>("ControleTitulo") +
                                @"  AND TP2.Parcela = " + fTbl.Field<string>("Parcela") +
                                @"  ORDER BY TP2.Portador DESC
                            ) PortadorInfo
                            WHERE TP.ControleTitulo = " + fTbl.Field<string>("ControleTitulo") +
                                @"  AND TP.Parcela = " + fTbl.Field<string>("Parcela");

                              MyExtensions.OpenService(fTbl2, fCmdSQL, "TituloParcelas", "CRP0001");

                              if (!fTbl2.EOF)
                              {
                                  // The new parcel gets the next integration number. For example,
                                  // if today's highest is 4, this parcel gets 5.
                                  wCentroIntegracao = fTbl2.Field<int>("CentroIntegracao") + 1;
                                  wRecordset.Add("CentroIntegracao", wCentroIntegracao);
                                  wRecordset.Add("Portador", fTbl2.Field<int>("Portador"));
                                  wRecordset.Add("Situacao", fTbl2.Field<int>("Situacao"));
                              }

                              // When money is returned and a portador is typed on the form, that
                              // portador is added to the parcel.
                              if (chkGerarDevolverDinheiro.Checked && txtPortador.Text != "0")
                              {
                                  wRecordset.Add("Portador", txtPortador.Text, false);
                              }

                              // The quoted @Controle placeholder is unquoted so SQL reads it as a
                              // variable and not as text. ExecuteServiceID returns the generated
                              // value.
                              Funcoes.glCommander.AtribuirDataOperador(wRecordset);
                              wRecordset.Add("Controle", "@Controle", false);

                              Funcoes.ExecuteServiceID("INSERT INTO TituloParcelas " + wRecordset.Insert(false).Replace("'@Controle'", "@Controle"), "CRP0001", Guid.NewGuid());


                              // MENSAGEM AO CLIENTE ---------------------------------------------------
                              wQtdTitulo = wQtdTitulo + 1;
                              // For example, parcels of 120 and 80 from title 1050 leave
                              // wQtdTitulo at 2, wTotalTitulo at 200 and wMsgGeral at "1050/1;
                              // 1050/2; ". The last semicolon is trimmed below.
                              wTotalTitulo += fTbl.Field<decimal>("Baixa");
                              wMsgGeral = wMsgGeral + fTbl.Field<string>("Titulo") + "/" + fTbl.Field<string>("Parcela") + "; ";

                              fTbl.MoveNext();
                          }



                          if (wTemBaixa == 1)
                          {
                              if (wQtdTitulo > 0)
                              {
                                  wMsgGeral = wMsgGeral.Trim();
                                  if (wMsgGeral.EndsWith(";"))
                                      wMsgGeral = wMsgGeral.Substring(0, wMsgGeral.Length - 1);

                                  // The account named in the message depends on the CFOP's first
                                  // digit. For example, "5202" gives Contas a Pagar and "1202"
                                  // gives Contas a Receber.
                                  if (System.Convert.ToInt32(txtCFOP.Text.Substring(0, 1)) >= 5)
                                      fAvisoAoCliente = fAvisoAoCliente + "* TÍTULOS (" + wMsgGeral + ") - " + wQtdTitulo + " parcela(s) foram baixadas por devolução no Contas a Pagar - R$ " + wTotalTitulo.ToString("#,##0.00") + System.Environment.NewLine;
                                  else
                                      fAvisoAoCliente = fAvisoAoCliente + "* TÍTULOS (" + wMsgGeral + ") - " + wQtdTitulo + " parcela(s) foram baixadas por devolução no Contas a Receber - R$ " + wTotalTitulo.ToString("#,##0.00") + System.Environment.NewLine;
                              }
                              else
                              {
                                  MessageBox.Show("Nenhum título foi encontrado para fazer baixa !", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                              }
                          }


                          // GERAR O DINHEIRO NA DEVOLUÇÃO ----------------------------------
                          decimal wValor = 0M;
                          int wTipo_NF;
                          // Money is returned only when the box is checked and the voucher value
                          // is positive. Otherwise wValor stays 0 and no money title is created.
                          if (chkGerarDevolverDinheiro.Checked && Funcoes.CDec(txtValorVale.Text) > 0M)
                          {
                              if (Funcoes.glDevolucaoConfig.PermiteAlterarValorDevolucaoDinheiro != "0" && chkGerarDevolverDinheiro.Checked)
                              {
                                  // InputBox returns an empty string when cancelled, so a cancel
                                  // or a blank answer falls back to the full voucher value.
                                  string wStrResposta = Interaction.InputBox("Valor devolução em dinheiro", "R$ Devolução Dinheiro", txtValorVale.Text, -1, -1);
                                  if (string.IsNullOrWhiteSpace(wStrResposta))
                                      wStrResposta = txtValorVale.Text.ToString();

                                  decimal wDeolucaoEmDinheiro;
                                  if (decimal.TryParse(wStrResposta, out wDeolucaoEmDinheiro) == false)
                                  {
                                      MessageBox.Show("Erro encontrado no valor, processo parcialmente anulado !", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                      // This return comes after the header rows, the breakdown and
                                      // any parcel settlements have already been written, and
                                      // before cmdCriar is enabled again.
                                      return;
                                  }
                                  else
                                  {
                                      // With this setting at "1", the typed value also replaces
                                      // the voucher value. For example, typing 70 against 100
                                      // makes both 70, so no voucher remainder is left later.
                                      if (Funcoes.glDevolucaoConfig.ValorDevolucaoEmDinheiroSeraValorDevolucao == "1")
                                      {
                                          txtValorVale.Text = wDeolucaoEmDinheiro.ToString("N2");
                                          wValor = wDeolucaoEmDinheiro;
                                      }
                                      else
                                      {
                                          // Otherwise the typed value must not exceed the voucher.
                                          // A typed 150 against 100 shows the message and leaves
                                          // wValor at 0, so no money title is created.
                                          if (wDeolucaoEmDinheiro > Funcoes.CDec(txtValorVale.Text))
                                              MessageBox.Show("Valor Devolução em Dinheiro não pode ser maior que " + txtValorVale.Text, "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                          else
                                              wValor = wDeolucaoEmDinheiro;
                                      }
                                  }
                              }
                              else
                                  wValor = Funcoes.CDec(txtValorVale.Text);
                          }

                          if (wValor > 0)
                          {
                              // Creates a blocked, single-parcel payable title (RecPag 0, Serie
                              // "P") numbered by fPedidoCriado for the money amount. Its generated
                              // control is returned in wControleTitulo.
                              wRecordset.Clear();
                              wRecordset.Add("ControleNota", fCtrlCriado);
                              wRecordset.Add("RecPag", 0);
                              wRecordset.Add("Serie", "P", false);
                              wRecordset.Add("Filial", txtFilial.Text, false);
                              wRecordset.Add("Titulo", fPedidoCriado);
                              wRecordset.Add("Forcli", txtClienteGerar.Text, false);
                              wRecordset.Add("Vendedor", 0);
                              wRecordset.Add("ValorTitulo", wValor);
                              wRecordset.Add("Parcelas", 1);
                              wRecordset.Add("Bloqueado", 1);
                              Funcoes.glCommander.AtribuirDataOperador(wRecordset);
                              wRecordset.Add("Controle", "@Controle", false);

                              double wControleTitulo = Funcoes.ExecuteServiceID("INSERT INTO Titulo " + wRecordset.Insert(false).Replace("'@Controle'", "@Controle"), "CRP0001", Guid.NewGuid());

                              wRecordset.Clear();
                              wRecordset.Add("ControleTitulo", wControleTitulo);
                              wRecordset.Add("ControleAux", fCtrlCriado);
                              wRecordset.Add("Parcela", 1);

                              wTipo_NF = 0;

                              // Looks up parcel 1 of the new title the same way as for the
                              // settlements. It also checks whether a parcel of that title has the
                              // contrato-obra type from config.
                              fCmdSQL =
                                      @"
                    SELECT Aglutinacao.CentroIntegracao, Aglutinacao.Controle, PortadorInfo.Portador,
                        PortadorInfo.Situacao, ContratoInfo.ControleTitulo, ContratoInfo.DataVcto,
                        ContratoInfo.Titulo, ContratoInfo.controleNota, ContratoInfo.ValorTitulo,
                        ContratoInfo.Parcela
                    FROM TituloParcelas TP
                    OUTER APPLY (
                        SELECT TOP 1 TP1.CentroIntegracao, TP1.Controle
                        FROM TituloParcelas TP1
                        INNER JOIN TipoContas TC ON TP1.Tipo = TC.Codigo
                        WHERE TP1.ControleTitulo = " + wControleTitulo.ToString() +
                                    @"  AND TP1.Parcela = 1 AND TC.Grupo = 2
                            AND TP1.Data = " + Funcoes.DataPesquisa(DateTime.Now.ToString("dd/MM/yyyy")) +
                                    @"  ORDER BY TP1.CentroIntegracao DESC
                    ) Aglutinacao
                    OUTER APPLY (
                        SELECT TOP 1 TP2.Portador, TP2.Situacao
                        FROM TituloParcelas TP2
                        WHERE TP2.ControleTitulo = " + wControleTitulo.ToString() +
                                    @"  AND TP2.Parcela = 1
                        ORDER BY TP2.Portador DESC
                    ) PortadorInfo
                    OUTER APPLY (
                        SELECT TOP 1 TP3.ControleTitulo, TP3.DataVcto, T.Titulo, T.controleNota, T.ValorTitulo, TP3.Parcela
                        FROM TituloParcelas TP3
                        INNER JOIN Titulo T ON TP3.ControleTitulo = T.Controle
                        WHERE TP3.Tipo = " + Funcoes.CInt(Funcoes.glGERALConfig.DevolucaoPedidoTipoContasContratoObra) +
                                    @"  AND T.Controle = " + wControleTitulo.ToString() +
                                    @"
                    ) ContratoInfo
                    WHERE TP.ControleTitulo = " + wControleTitulo.ToString() +
                                    @"  AND TP.Parcela = 1";

                              MyExtensions.OpenService(fTbl2, fCmdSQL, "TituloParcelas", "CRP0001");

                              if (!fTbl2.EOF)
                              {
                                  wCentroIntegracao = fTbl2.Field<int>("CentroIntegracao") + 1;
                                  wRecordset.Add("Portador", fTbl2.Field<int>("Portador"));
                                  wRecordset.Add("Situacao", fTbl2.Field<int>("Situacao"));

                                  // A contract parcel found while the contrato-obra setting is
                                  // filled in switches the type to the configured contrato-obra
                                  // devolução code.
                                  if (Funcoes.glGERALConfig.DevolucaoPedidoTipoContasContratoObra != "" && fTbl2.Field<double>("ControleTitulo") != 0)
                                      wTipo_NF = Funcoes.CInt(Funcoes.glGERALConfig.DevolucaoPedidoTipoContasContratoObraDevolucao);
                              }

                              if (chkGerarDevolverDinheiro.Checked && txtPortador.Text != "0")
                              {
                                  wRecordset.Add("Portador", txtPortador.Text, false);
                              }

                              // The money-return type from config wins when it is set. Otherwise a
                              // positive contract type is used. With neither, no Tipo column is
                              // added and the comment keeps its earlier value.
                              if (chkGerarDevolverDinheiro.Checked && Funcoes.glGERALConfig.DevolucaoPedidoTipoDevolucaoDinheiro != "0")
                              {
                                  wRecordset.Add("Tipo", Funcoes.glGERALConfig.DevolucaoPedidoTipoDevolucaoDinheiro, false);
                                  wComentario = "DEVOLUÇÃO EM DINHEIRO Ref. Ped " + fPedidoCriado.ToString();
                              }
                              else if (wTipo_NF > 0)
                              {
                                  wRecordset.Add("Tipo", wTipo_NF);
                                  wComentario = "DEVOLUÇÃO CONTRATO OBRA Ref. Ped " + fPedidoCriado.ToString();
                              }

                              wRecordset.Add("Valor", wValor);
                              wRecordset.Add("DataVcto", Funcoes.CDate(DateTime.Now.ToString("dd/MM/yyyy")));
                              wRecordset.Add("Data", Funcoes.CDate(DateTime.Now.ToString("dd/MM/yyyy")));
                              wRecordset.Add("FilialOrigem", txtFilial.Text, false);
                              wRecordset.Add("Terminal", Funcoes.glTerminalCodigo);
                              wRecordset.Add("Comentario", wComentario, false);

                              Funcoes.glCommander.AtribuirDataOperador(wRecordset);
                              wRecordset.Add("Controle", "@Controle", false);

                              Funcoes.ExecuteServiceID("INSERT INTO TituloParcelas " + wRecordset.Insert(false).Replace("'@Controle'", "@Controle"), "CRP0001", Guid.NewGuid());


                              // The money amount is added to the message lines.
                              fAvisoAoCliente = fAvisoAoCliente + "* DEVOLUÇÃO EM DINHEIRO - gerado R$ " + wValor.ToString("N2") + System.Environment.NewLine;
                          }


                          // GERAR O VALE ------------------------------------
                          int wTipoNota;

                          // A voucher is considered only when fNaoGeraValeCredito is 0 and the
                          // contrato-obra devolução setting is "0".
                          if (fNaoGeraValeCredito == 0 && Funcoes.glGERALConfig.DevolucaoPedidoTipoContasContratoObraDevolucao == "0")
                          {
                              // Only CFOPs whose first digit is 3 or lower get a voucher. For
                              // example, "1202" passes and "5202" does not.
                              if (int.TryParse(txtCFOP.Text.Substring(0, 1), out wTipoNota) && wTipoNota <= 3)
                              {
                                  // The voucher is the remainder after the money amount. For
                                  // example, a voucher of 100 with 40 returned in money gives a
                                  // voucher of 60.
                                  if (Convert.ToDecimal(txtValorVale.Text) - wValor > 0)
                                  {
                                      Decimal wValorVale = Funcoes.CDec(txtValorVale.Text) - wValor;
                                      // Money checked but wValor at 0, as after a rejected amount,
                                      // produces only the cash-exit notice and no voucher.
                                      if (chkGerarDevolverDinheiro.Checked && wValor == 0)
                                          MessageBox.Show("Como não foi informado a venda, deve ser lançada uma saida manual no caixa informando o valor da devolução em dinheiro", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                      else
                                      {
                                          // GravarVale receives the remainder, the client,
                                          // fCtrlCriado and the branch. The number it returns is
                                          // kept in fValeCriado and shown in the message lines.
                                          double wControleVale = Funcoes.GravarVale(Convert.ToDouble(wValorVale), Funcoes.CLng(txtClienteGerar.Text), fCtrlCriado, Funcoes.CInt(txtFilial.Text), false);

                                          // VARIAVEL GLOBAL DO VALE
                                          fValeCriado = wControleVale;

                                          fAvisoAoCliente = fAvisoAoCliente + "* VALE CRÉDITO - gerado R$ " + wValorVale.ToString("N2") + System.Environment.NewLine + "Número: " + wControleVale.ToString() + System.Environment.NewLine;


                                          // IMPRIME O CREDITO DE DEVOLUÇÃO AUTOMATICO ----------------
                                          if (Funcoes.glGERALConfig.DevolucaoPedidoImprimirCreditoDevolucao == "1")
                                          {
                                              // The print question is asked only when the
                                              // print-credit setting is "1".
                                              if (MessageBox.Show("Deseja imprimir o Vale Crédito ?", "Dranolix", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                              {
                                                  if (Funcoes.glGERALConfig.DevolucaoPedidoImprimirCreditoDevolucao == "1")
                                                  {
                                                      // Mode "0" or "Matricial" prints through
                                                      // ImprimirCreditoDevolucao, and "2" builds the text
                                                      // through MontarTextoValeCredito. Any other mode
                                                      // prints nothing.
                                                      switch (Funcoes.glGERALConfig.ValeCreditoConfiguraModoImpressao)
                                                      {
                                                          case "0": // "Matricial"
                                                          case "Matricial":
                                                              Funcoes.ImprimirCreditoDevolucao(wControleVale);
                                                              break;
                                                          case "2":
                                                              Funcoes.MontarTextoValeCredito(wControleVale);
                                                              break;
                                                      }
                                                  }
                                              }
                                          }
                                      }
                                  }

                              }
                          }


                      }
                  }


                  // 'ADICIONA TEXTO OBSERVAÇÃO NA NFE SOBRE O VALE -------------------
                  if (!string.IsNullOrEmpty(fAvisoAoCliente))
                  {
                      // Only spaces are trimmed (as VB's Trim), so the cut below drops the last line break and
                      // not the last character of the notice (the voucher's number).
                      fAvisoAoCliente = fAvisoAoCliente.Trim(' ');
                      fAvisoAoCliente = fAvisoAoCliente.Substring(0, fAvisoAoCliente.Length - 1);

                      // The collected message lines are saved as a MovimentoTexto note on
                      // fCtrlCriado, using the same @Controle insert pattern, and then shown to
                      // the user.
                      wRecordset.Clear();
                      wRecordset.Add("ItemControle", fCtrlCriado);
                      wRecordset.Add("Texto", fAvisoAoCliente, false);
                      wRecordset.Add("TipoOBS", "0", false);
                      wRecordset.Add("Informado", 0);
                      wRecordset.Add("OrigemDoTexto", "NF Devolucao Aviso", false);
                      Funcoes.glCommander.AtribuirDataOperador(wRecordset);
                      wRecordset.Add("Controle", "@Controle", false);

                      Funcoes.ExecuteServiceID("INSERT INTO MovimentoTexto " + wRecordset.Insert(false).Replace("'@Controle'", "@Controle"), "GERAL", Guid.NewGuid());

                      MessageBox.Show(fAvisoAoCliente, "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                  }

                  // 'TENTA CONSIDERAR O PEDIDO GERADO ------------------------------------
                  if ((this.txtClienteGerar.Existe))
                  {
                      // Asked only when the client exists and neither devolução nor
                      // condicional-devolvido is selected. Answering No clears
                      // pbControleFragmentado so that no order is opened.
                      if (((!(this.rdbDevolucao.Checked)) && !(this.rdbCondDevolvido.Checked)))
                      {
                          if ((MessageBox.Show("Abrir Pedido que foi gerado ?", "Dranolix", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                                      == System.Windows.Forms.DialogResult.No))
                          {
                              fFrmVendaRapida.pbControleFragmentado = 0;
                          }
                      }
                  }

                  // The type passed on is fTipoConsulta. For CONDICIONAL it is refined by
                  // whichever of devolvido or vendido is checked; if neither is checked it stays
                  // CONDICIONAL.
                  fFrmVendaRapida.pbTipoFragmentado = this.fTipoConsulta;
                  if ((fTipoConsulta == "CONDICIONAL"))
                  {
                      if (this.rdbCondDevolvido.Checked)
                          fFrmVendaRapida.pbTipoFragmentado = "CONDICIONAL DEVOLUÇÃO";
                      if (this.rdbCondVendido.Checked)
                          fFrmVendaRapida.pbTipoFragmentado = "CONDICIONAL VENDA";
                  }

                  // The button is enabled again before the form closes. This is reached only when
                  // every earlier step finished without returning.
                  this.cmdCriar.Enabled = true;
                  this.Close();


              }
          }
      }
  }
}
