/*
 * Lets the user change an order's status, keeps the order's receivable titles in step with that
 * status, prints the order, and handles a few grid, total and menu events of the quick-sale form.
 * CmdStatusPedido_Click checks that the order can be changed and opens FrmStatusPedido, which is
 * handed this form. It then compares fStatusPedido with the status read before the dialog. On a
 * change it reads the new status's settings, compares installments through
 * RetornaTotalParcelamentoPedido, records history, and then removes titles or recreates them
 * through GravaTituloNoContas. The scratch recordsets fTbl and fTbl2 and the string fCmdSQL are
 * shared by every method here, and each call overwrites what the previous one loaded. Printing
 * goes through Imprimir, which checks permissions and then calls the NFC-e routine or
 * PDFPedido_Generico; that method stores the branch logo with GerarRTFdeJpeg and fills the RTF
 * template through the TransformaTexto procedure.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CentralCompumateCS.net;
using ExtensionMethods;
using Namtuk;
using PedidoLojas.Net.UserControls;
using TextBox.Net;
using MessageBox = System.Windows.Forms.MessageBox;

namespace PedidoLojas.Net.Telas
{
    public partial class FrmVendaRapida : Form, Interfaces.IOperacoes
    {
        #region ###################### Status ###################### 

        // ---------------------------------------------------------------------
        // Ação: Clique no botão de Status do Pedido
        // Regra: Abre a tela de edição/consulta do status do pedido.
        // ---------------------------------------------------------------------
        private void CmdStatusPedido_Click(object sender, EventArgs e)
        {
            // loTbl700 is a local scratch recordset used as a column builder for the log insert
            // and the Movimento updates below; it is cleared before each use so columns from an
            // earlier statement do not leak into the next.
            CentralCompumateCS.net.Recordset loTbl700 = new CentralCompumateCS.net.Recordset();

            // The button stays disabled while the dialog and the queries run, so a second click
            // cannot start a parallel change; every early return below turns it back on.
            cmdStatusPedido.Enabled = false;

            // An unfinished order is refused first, but only when AlteraStatusPedidoFinalizado is
            // "1". Otherwise a non-empty fTipo, such as "N" while a new order is being entered,
            // means unsaved edits, and the user must save first.
            if (fTblMov.Field<int>("PedidoFinalizado") == 0 && Funcoes.glPedidoLojasConfig.AlteraStatusPedidoFinalizado == "1")
            {
                MessageBox.Show("Necessário FINALIZAR pedido !", "Vendix", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                cmdStatusPedido.Enabled = true;
                return;
            }
            else if (fTipo != "")
            {
                MessageBox.Show("Necessário SALVAR pedido !", "Vendix", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                cmdStatusPedido.Enabled = true;
                return;
            }

            // With no current order row there is nothing to change.
            if (fTblMov.EOF) { cmdStatusPedido.Enabled = true; return; }

            // liStatusPedidoTemp keeps the status code from before the dialog. liStatusPedidoTipo
            // keeps the row's StatusPedidoTipo, which the type 3 and type 6 tests below use to
            // describe the previous status.
            int liStatusPedidoTemp = fTblMov.Field<int>("StatusPedido");

            int liStatusPedidoTipo = fTblMov.Field<int>("StatusPedidoTipo");

            // Starting fStatusPedido at the current value means that, if the dialog leaves it
            // untouched, the comparison below sees no change and only the refresh at the end runs.
            fStatusPedido = fTblMov.Field<int>("StatusPedido");

            FrmStatusPedido loFrmStatusPedido = new FrmStatusPedido();
            loFrmStatusPedido.pbCtrlMov = fCtrlMovimento;
            loFrmStatusPedido.pbStatusOrigem = fTblMov.Field<int>("StatusPedido");
            loFrmStatusPedido.pbFrmVendaRapida = this;
            // The dialog is modal, so the code below runs only after it closes.
            loFrmStatusPedido.ShowDialog();

            // piTipo stays 0 when the chosen status code is not found in StatusPedido.
            int piTipo = 0;
            if (liStatusPedidoTemp != fStatusPedido)
            {
                // Verifica o Tipo e NaoCriarTitulo do Status Pedido
                fTbl2.OpenService("SELECT Tipo, NaoCriarTitulo, Nome FROM StatusPedido WHERE Codigo = " + fStatusPedido.ToString(), "StatusPedido");
                // fTbl2 now holds the new status's row; its NaoCriarTitulo is read below, before
                // fTbl2 is reused for the bank slip query.
                if (!fTbl2.EOF) piTipo = fTbl2.Field<int>("Tipo");

                // Verifica os parcelamentos
                if (piTipo == 2)
                {
                    // For a type 2 status, the installment total is compared with the order total.
                    // For example, installments of 100.00 against a ValorTotal of 120.00 ask for
                    // confirmation, while an order with no installments (total 0) skips the check.
                    decimal ldParcelas = RetornaTotalParcelamentoPedido(fCtrlMovimento);
                    decimal ldValorNota = fTblMov.Field<decimal>("ValorTotal");

                    if (ldParcelas > 0 && ldParcelas != ldValorNota)
                    {
                        if (MessageBox.Show("Valor do parcelamento não confere com o valor da nota. Continuar Assim Mesmo ?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            cmdStatusPedido.Enabled = true;
                            return;
                        }

                        // When the user continues, the mismatch is logged to LogCompumate with the
                        // invoice number, the control, and both values. Data is today's date with
                        // the time stripped by the dd/MM/yyyy round trip.
                        loTbl700.Clear();
                        loTbl700.Add("Data", Convert.ToDateTime(DateTime.Now.ToString("dd/MM/yyyy")));
                        loTbl700.Add("Obs", "Parcelamento não confere com valor da nota (nota=" + fTblMov.Field<string>("Nota") + ")(controle=" + fCtrlMovimento + ") (valornota=" + ldValorNota + ") (valortitulos=" + ldParcelas + ") Status Pedido", false);
                        Funcoes.glCommander.AtribuirDataOperador(loTbl700);
                        Funcoes.ExecuteService("INSERT INTO LogCompumate " + loTbl700.Insert(false), "GERAL", Guid.NewGuid());
                    }
                }

                // Remove Título e Parcelamento
                if (fTbl2.Field<int>("NaoCriarTitulo") == 1)
                {
                    // This query finds bank movements linked to this order's titles whose
                    // MovtoBanco.Situacao is not 4 or 7. Any row blocks the change outright, with
                    // no option to continue.
                    fCmdSQL = "";
                    fCmdSQL += " SELECT Titulo.Titulo FROM MovtoBancoTitulos";
                    fCmdSQL += " INNER JOIN MovtoBanco ON MovtoBancoTitulos.Codigo = MovtoBanco.Codigo";
                    fCmdSQL += " INNER JOIN CRP0001..TituloParcelas AS TituloParcelas ON MovtoBancoTitulos.ControleParcela = TituloParcelas.Controle";
                    fCmdSQL += " INNER JOIN CRP0001..Titulo AS Titulo ON Titulo.Controle = TituloParcelas.ControleTitulo";
                    fCmdSQL += " WHERE MovtoBanco.Situacao NOT IN (4, 7) AND Titulo.ControleNota = " + fCtrlMovimento.ToString();

                    // This overwrites fTbl2, so the new status's row is no longer available after
                    // this point.
                    fTbl2.OpenService(fCmdSQL, "#temp");
                    if (!fTbl2.EOF)
                    {
                        MessageBox.Show("Não é permitido alterar para esse Status porque já há boleto emitido e o Status está configurado para remover título.", "Vendix", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        cmdStatusPedido.Enabled = true;
                        return;
                    }

                    // A Nota greater than 0 means an invoice number exists. Unlike the bank slip
                    // check, this only warns and lets the user continue.
                    fTbl.OpenService("SELECT Nota FROM Movimento WHERE Nota > 0 AND Controle = " + fCtrlMovimento.ToString(), "Movimento");
                    if (!fTbl.EOF)
                    {
                        if (MessageBox.Show("Pedido já tem NF emitida e novo status está configurado para REMOVER TITULO/PARCELAMENTO! Continuar assim mesmo ?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            cmdStatusPedido.Enabled = true;
                            return;
                        }
                    }
                }

                // Histórico do Pedido
                fCmdSQL = "";
                // Both procedures go in one batch: the history record comes first, then the
                // automatic status check for the new status. The values are concatenated straight
                // into the SQL text.
                fCmdSQL += " EXEC GravaHistoricoPedido " + Funcoes.glOperCodigo + ", " + Funcoes.glTerminalCodigo + ", " + fCtrlMovimento + ", " + fStatusPedido + ", 0, ''";
                fCmdSQL += " EXEC VerificaStatusPedidoAutomatico " + fCtrlMovimento + ", " + fStatusPedido + ", 'PedidoLojas', '', " + Funcoes.glOperCodigo;
                Funcoes.ExecuteService(fCmdSQL, "GERAL", Guid.NewGuid());

                // This reloads the order row into fTbl together with the customer name. fTblMov is
                // not reloaded here, so the tests below compare this fresh row with the values
                // fTblMov loaded earlier.
                fTbl.OpenService("SELECT Movimento.*, ISNULL(Forcli.Nome,'') AS Nome FROM Movimento LEFT JOIN Forcli ON Movimento.Forcli = Forcli.Codigo WHERE Controle = " + fCtrlMovimento, "Movimento");

                if (!fTbl.EOF)
                {
                    if (piTipo == 3)
                    {
                        // Type 3 removes the receivables only when nothing has been paid yet. Any
                        // other type recreates the receivable below, but only if the previous
                        // status was type 3.
                        if (!Funcoes.JaTemPagamento(fCtrlMovimento, fTblMov.Field<string>("Nivel")))
                        {
                            // Exclusao is asked to delete the CRP0001 Titulo rows whose
                            // ControleNota is this order; the ControleNota > 0 clause keeps a zero
                            // control from matching unrelated titles.
                            Funcoes.ExecuteService("EXEC Exclusao 'CRP0001', 'Titulo', ' WHERE ControleNota > 0 AND ControleNota = " + fCtrlMovimento + "', " + Funcoes.glOperCodigo + ", 1", "GERAL", Guid.NewGuid());
                        }
                    }
                    else
                    {
                            if (liStatusPedidoTipo == 3)
                            {
                                // Titles are recreated only when the configuration
                                // GravaPedidoContasReceber is "1" or the order already has an
                                // invoice number.
                                if (Funcoes.glNotaSaidaConfig.GravaPedidoContasReceber == "1" || fTblMov.Field<int>("Nota") > 0)
                                {
                                    // The negated pair reduces to "IndiceFormapgto is 2 or 5", so
                                    // this branch is taken when Parcelas > 0 and IndiceFormapgto
                                    // is 2, 5 or 8. For example, Parcelas 3 with IndiceFormapgto 5
                                    // takes the term path, but only if CondPgtoTipoContas > 0.
                                    // Parcelas 0 falls to the else branch, which passes
                                    // CondPgtoTipoContas as the type. The returned title control
                                    // is not used here.
                                    if (fTblMov.Field<int>("Parcelas") > 0 && (!(fTblMov.Field<byte>("IndiceFormapgto") != 2 && fTblMov.Field<byte>("IndiceFormapgto") != 5) || fTblMov.Field<byte>("IndiceFormapgto") == 8))
                                    {
                                        if (fTblMov.Field<int>("CondPgtoTipoContas") > 0)
                                            GravaTituloNoContas(fCtrlMovimento, true, 0);
                                    }
                                    else
                                        GravaTituloNoContas(fCtrlMovimento, false, fTblMov.Field<int>("CondPgtoTipoContas"));
                                }
                            }

                            // Checked against the customer name joined into fTbl. Both
                            // spellings are tested because the name may be stored with or without
                            // the cedilla.
                            if (fTbl.Field<string>("Nome").IndexOf("ORCAMENTO") >= 0 || fTbl.Field<string>("Nome").IndexOf("ORÇAMENTO") >= 0)
                            {
                                // An order without an invoice number is marked with Especie "ORC".
                                if (fTblMov.Field<int>("Nota") == 0)
                                {
                                    loTbl700.Clear();
                                    loTbl700.Add("Especie", "ORC", false);
                                    Funcoes.glCommander.AtribuirDataOperador(loTbl700);
                                    Funcoes.ExecuteService("UPDATE Movimento " + loTbl700.Update(false) + " WHERE Controle = " + fCtrlMovimento, "GERAL", Guid.NewGuid());
                                }

                                // When the previous status was type 6, the order is redated to
                                // today. DataEntrega and DataBase move only when they equal the
                                // DataPedido held in fTblMov.
                                if (liStatusPedidoTipo == 6)
                                {
                                    loTbl700.Clear();
                                    loTbl700.Add("DataPedido", Convert.ToDateTime(DateTime.Now.ToString("dd/MM/yyyy")));
                                    loTbl700.Add("Data", Convert.ToDateTime(DateTime.Now.ToString("dd/MM/yyyy")));

                                    // Especie is read from fTblMov, which still holds the values
                                    // from before this method ran.
                                    if (fTblMov.Field<string>("Especie") == "ORC")
                                        loTbl700.Add("Especie", "", false);

                                    if (fTbl.Field<DateTime>("DataEntrega") == fTblMov.Field<DateTime>("DataPedido"))
                                        loTbl700.Add("DataEntrega", Convert.ToDateTime(DateTime.Now.ToString("dd/MM/yyyy")));

                                    if (fTbl.Field<DateTime>("DataBase") == fTblMov.Field<DateTime>("DataPedido"))
                                    {
                                        // DataBase is bracketed because it is a reserved word in
                                        // SQL Server. When it moves, the installments are redated
                                        // too: each new due date is today plus that row's Prazo in
                                        // days, so Prazo 30 gives a due date thirty days from
                                        // today.
                                        loTbl700.Add("[DataBase]", Convert.ToDateTime(DateTime.Now.ToString("dd/MM/yyyy")));
                                        Funcoes.ExecuteService("UPDATE NotaSaidaParcela SET Data = " + Funcoes.DataPesquisa(DateTime.Now) + ", DataVcto = DATEADD(d, Prazo, " + Funcoes.DataPesquisa(DateTime.Now) + "), DataAlt = GETDATE(), DataTransmissao = GETDATE() WHERE Controle = " + fCtrlMovimento, "GERAL", Guid.NewGuid());
                                    }

                                    Funcoes.glCommander.AtribuirDataOperador(loTbl700);
                                    Funcoes.ExecuteService("UPDATE Movimento " + loTbl700.Update(false) + " WHERE Controle = " + fCtrlMovimento, "GERAL", Guid.NewGuid());
                                }
                            }
                    }
                }
            }

            // This runs whether or not the status changed, so the form shows the row as it now
            // stands in the database.
            AtualizarDadosPedido();

            cmdStatusPedido.Enabled = true;
        }

        // ---------------------------------------------------------------------
        // Ação: GravaTituloNoContas
        // Regra: Grava o título no contas e retorna o controle do título
        // ---------------------------------------------------------------------
        private double GravaTituloNoContas(double byCtrlNota, bool byPrazo = true, int byTipo = 0)
        {
            // The whole batch declares @Mensagem, runs the procedure, and selects the message back
            // as a one-row result so it can be read through fTbl2.
            fCmdSQL = "";
            fCmdSQL += " DECLARE @Mensagem NVARCHAR(4000)";

            // The two calls differ only in the third argument: 1 when byPrazo is true and 0
            // otherwise.
            if (byPrazo)
                fCmdSQL += @" EXEC GravaTituloNoContas CRP0001, " + byCtrlNota + ", 1, @Mensagem OUTPUT, " + byTipo + ", " + Funcoes.glOperCodigo + ", " + Funcoes.glTerminalCodigo;
            else
                fCmdSQL += @" EXEC GravaTituloNoContas CRP0001, " + byCtrlNota + ", 0, @Mensagem OUTPUT, " + byTipo + ", " + Funcoes.glOperCodigo + ", " + Funcoes.glTerminalCodigo;

            fCmdSQL += " SELECT @Mensagem AS Mensagem";

            fTbl2.OpenService(fCmdSQL, "#temp");

            if (!fTbl2.EOF)
            {
                // An empty message means success. Any text is treated as a failure: it is logged
                // against the order, shown to the user, and 0 is returned.
                if (fTbl2.Field<string>("Mensagem").Trim() != "")
                {
                    CentralCompumateCS.net.Recordset loTbl700 = new CentralCompumateCS.net.Recordset();

                    loTbl700.Clear();
                    // ControleMovto ties the log entry to the order whose title failed.
                    loTbl700.Add("ControleMovto", byCtrlNota);
                    loTbl700.Add("Obs", fTbl2.Field<string>("Mensagem"), false);
                    loTbl700.Add("Data", Funcoes.CDate(DateTime.Now.ToString("dd/MM/yyyy")));
                    Funcoes.glCommander.AtribuirDataOperador(loTbl700);
                    Funcoes.ExecuteService("INSERT INTO LogCompumate " + loTbl700.Insert(false), "GERAL", Guid.NewGuid());
                    MessageBox.Show(fTbl2.Field<string>("Mensagem"), "Vendix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                    return 0;
                }
            }

            // The Movimento row decides which control the title was recorded under. When Origem is
            // 4 and Nivel is 1, the title is looked up by ControleOrigem; in every other case it
            // is looked up by the row's own Controle.
            fTbl2.OpenService("SELECT Controle, ControleOrigem, Nivel, Origem FROM Movimento WHERE Controle = " + byCtrlNota, "Movimento");

            if (!fTbl2.EOF)
            {
                // Not fTbl: CmdStatusPedido_Click reads the order's row from it after this call.
                CentralCompumateCS.net.Recordset loTblTitulo = new CentralCompumateCS.net.Recordset();
                if (fTbl2.Field<int>("Origem") == 4 && fTbl2.Field<int>("Nivel") == 1)
                    loTblTitulo.OpenService("SELECT Controle FROM Titulo WHERE ControleNota = " + fTbl2.Field<string>("ControleOrigem"), "Titulo", "CRP0001");
                else
                    loTblTitulo.OpenService("SELECT Controle FROM Titulo WHERE ControleNota = " + fTbl2.Field<string>("Controle"), "Titulo", "CRP0001");

                // Returns 0 when no title is found, the same value used for the failure above, so
                // callers cannot tell the two cases apart from the result.
                if (!loTblTitulo.EOF)
                    return loTblTitulo.Field<double>("Controle");
            }

            return 0;
        }

        // ---------------------------------------------------------------------
        // Ação: RetornaTotalParcelamentoPedido
        // Regra: Retorna o valor total do parcelamento do pedido
        // ---------------------------------------------------------------------
        private decimal RetornaTotalParcelamentoPedido(double byCtrl)
        {
            fCmdSQL = "";
            // Valor adds the rows whose TipoContas is 3 or more, each multiplied by SomaDuplicata,
            // to the plain TipoContas 1 rows. Other types are not counted, and ISNULL turns "no
            // rows" into 0. For example, (type 1, 50) plus (type 3, 30, SomaDuplicata 1) plus
            // (type 3, 20, SomaDuplicata 0) gives 80.
            fCmdSQL += " SELECT ISNULL(SUM(CASE WHEN NotaSaidaParcela.TipoContas >= 3 THEN NotaSaidaParcela.Valor * SomaDuplicata END), 0) + ISNULL(SUM(CASE WHEN NotaSaidaParcela.TipoContas = 1 THEN NotaSaidaParcela.Valor END), 0) AS Valor, SUM(CASE WHEN NotaSaidaParcela.TipoContas = CondicoesPgto.TipoContasJuroFin THEN NotaSaidaParcela.Valor END) AS ValorJuros";
            fCmdSQL += " FROM NotaSaidaParcela";
            fCmdSQL += " INNER JOIN TipoContasGeral ON NotaSaidaParcela.TipoContas = TipoContasGeral.Codigo";
            fCmdSQL += " INNER JOIN Movimento ON Movimento.Controle = NotaSaidaParcela.Controle";
            fCmdSQL += " LEFT JOIN CondicoesPgto ON Movimento.FormaPgto = CondicoesPgto.Codigo";
            fCmdSQL += " WHERE NotaSaidaParcela.Controle = " + byCtrl;

            // This overwrites fTbl; CmdStatusPedido_Click reloads fTbl only after calling this
            // method, so nothing it needs is lost.
            fTbl.OpenService(fCmdSQL, "#temp");

            if (!fTbl.EOF)
                return fTbl.Field<decimal>("Valor");
            else
                return 0;
        }

        // ---------------------------------------------------------------------
        // Ação: MostrarStatus
        // Regra: Preenche a lista de Status do Pedido mostrando os valores cadastrados
        // ---------------------------------------------------------------------
        private void MostrarStatus()
        {
            // An empty Source means no order query has been loaded yet.
            if (fTblMov.Source == "") return;
            if (fTblMov.EOF) return;

            cmdStatusPedido.Visible = true;

            CentralCompumateCS.net.Recordset loTbl700 = new CentralCompumateCS.net.Recordset();
            // The status is looked up by the code in the current order row; ISNULL makes a missing
            // color come back as 0.
            loTbl700.OpenService("SELECT Codigo, Nome, ISNULL(Cor, 0) AS Cor, Tipo FROM StatusPedido WHERE Codigo = " + fTblMov.Field<string>("StatusPedido"), "StatusPedido");
            fDicaComponente.SetToolTip(cmdStatusPedido, "Status do Pedido");

            // The status name and color are shown only when the status exists and the order field
            // holds something other than its default value.
            if (!loTbl700.EOF && txtPedido.Text != txtPedido.ValorPadrao)
            {
                fDicaComponente.SetToolTip(cmdStatusPedido, loTbl700.Field<string>("Codigo") + " - " + loTbl700.Field<string>("Nome"));
                cmdStatusPedido.Text = loTbl700.Field<string>("Nome");

                // The color is applied only when Cor yields digits; otherwise the button keeps
                // whatever colors it already had.
                if (Funcoes.SoNumeros(loTbl700.Field<string>("Cor"), "", false) != "")
                {
                    cmdStatusPedido.BackColor = Funcoes.ConverterCorDecimal(loTbl700.Field<string>("Cor"));
                    cmdStatusPedido.BackColorDisabled = Funcoes.ConverterCorDecimal(loTbl700.Field<string>("Cor"));
                    cmdStatusPedido.BackColorDown = Funcoes.ConverterCorDecimal(loTbl700.Field<string>("Cor"));
                    cmdStatusPedido.BackColorFocus = Funcoes.ConverterCorDecimal(loTbl700.Field<string>("Cor"));
                    cmdStatusPedido.BackColorOver = Funcoes.ConverterCorDecimal(loTbl700.Field<string>("Cor"));
                }
            }
            else
            {
                // All five button states are reset to white so no color from a previously shown
                // order remains.
                cmdStatusPedido.BackColor = Color.White;
                cmdStatusPedido.BackColorDisabled = Color.White;
                cmdStatusPedido.BackColorDown = Color.White;
                cmdStatusPedido.BackColorFocus = Color.White;
                cmdStatusPedido.BackColorOver = Color.White;

                // Status code 0 is shown as "NÃO INFORMADO". A nonzero code that was not displayed
                // above (not found, or the order field at its default) hides the button instead.
                if (fTblMov.Field<int>("StatusPedido") == 0)
                {
                    fDicaComponente.SetToolTip(cmdStatusPedido, fTblMov.Field<string>("StatusPedido") + " - NÃO INFORMADO");
                    cmdStatusPedido.Text = "NÃO INFORMADO";
                }
                else
                {
                    cmdStatusPedido.Text = "";
                    cmdStatusPedido.Visible = false;
                }
            }
        }

        #endregion

        // ---------------------------------------------------------------------
        // Ação: Clique no botão Desfazer
        // Regra: Desfaz uma inclusão/alteração não salva.
        // ---------------------------------------------------------------------
        private void CmdDesfazer_Click(object sender, EventArgs e)
        {
            DesfazerInclusaoAlteracao();
        }

        // ---------------------------------------------------------------------
        // Ação: Desfazer inclusão/alteração
        // Regra: Limpa o pedido não salvo e volta a tela para consulta.
        // ---------------------------------------------------------------------
        private void DesfazerInclusaoAlteracao()
        {
            // The unsaved order's data is deleted and the fields cleared only when
            // IniciarVendaCorpoPedido is "0" and the item grid is empty.
            if (Funcoes.glPedidoLojasConfig.IniciarVendaCorpoPedido == "0" && fGridItem.RowCount == 0)
            {
                VendaExcluirDados();
                LimparCampos();
            }

            fLiberadoPeloOperador = false;
            // Clearing fTipo ends edit mode; CmdStatusPedido_Click refuses to run while fTipo is
            // not empty.
            fTipo = "";
            AtivarModoConsulta();
            AtualizarDadosPedido();
            cmdDesfazer.Enabled = false;
            txtPedido.Focus();
        }

        // ---------------------------------------------------------------------
        // Ação: Clique em célula da lista de vendas
        // Regra: Se não houver registros, não faz nada.
        // ---------------------------------------------------------------------
        private void FGridLista_CellContentClick(object sender,
                                                 DataGridViewCellEventArgs e)
        {
            DataGridView loGrid = (DataGridView)sender;
            if (loGrid.Columns[e.ColumnIndex] is DataGridViewButtonColumn)
            {
                // RowIndex is -1 for a header cell.
                if (e.RowIndex < 0) return;
                if (fGridLista.RowCount == 0) return;
            }
        }

        #region ###################### Imprimir ###################### 

        // ---------------------------------------------------------------------
        // Ação: Clique no botão de Imprimir
        // Regra: Chama a rotina principal de impressão da tela.
        // ---------------------------------------------------------------------
        private void CmdPDF_Click(object sender, EventArgs e)
        {
            Imprimir();
        }

        // ---------------------------------------------------------------------
        // Ação: Imprimir pedido/cupom atual
        // Regra: Valida condicional, escolhe o modelo de impressão e despacha a rotina correta.
        // ---------------------------------------------------------------------
        private void Imprimir()
        {
            if (fTblMov.EOF) return;

            // Because && binds tighter than ||, this reads as (finalized, or TipoOperacaoCod 3
            // with BloquearAlteracaoCondicional "1") and operator not 99999. For example, a
            // finalized order opened by operator 99999 skips every check.
            if ((fTblMov.Field<int>("PedidoFinalizado") == 1 || fTblMov.Field<int>("TipoOperacaoCod") == 3 && Funcoes.glVendaRapidaConfig.BloquearAlteracaoCondicional == "1") && Funcoes.glOperCodigo != 99999)
            {
                // Solicita senha do operador caso seja condicional já impresso
                if (fTblMov.Field<int>("TipoOperacaoCod") == 3 && fTblMov.Field<int>("Impresso") != 0)
                {
                    // Character 14 of the permission string (index 13) being "1" lets the operator
                    // print without a password.
                    if (Funcoes.glOperPermissao.Substring(13, 1) != "1")
                    {
                        MessageBox.Show("Impressão bloqueada, CONDICIONAL já impresso !", "Vendix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        // fRespSenha is reset before the dialog, so closing it without a
                        // successful answer leaves the request denied; the dialog is handed this
                        // form.
                        fRespSenha = false;
                        FrmSenha loFrmSenha = new FrmSenha();
                        loFrmSenha.pbProduto = 0;
                        loFrmSenha.pbTitulo = "Permissão para Alterar";
                        loFrmSenha.pbOperacao = "PEDIDO FINALIZADO";
                        loFrmSenha.pbCtrlMov = fCtrlMovimento;
                        loFrmSenha.pbFormOrigemDescricao = "VendaRapida";
                        loFrmSenha.pbFrmVendaRapida = this;
                        loFrmSenha.ShowDialog();

                        if (!fRespSenha)
                        {
                            MessageBox.Show("Operador não tem acesso a esta função !", "Vendix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            txtFiltro.Focus();
                            return;
                        }
                    }
                }
            }

            // Disabled only after the permission checks, so the early returns above never leave
            // the button off.
            cmdPDF.Enabled = false;

            bool lbret = false;

            // Only the exact value "NFC-e" takes the NFC-e routine; any other setting produces the
            // generic PDF.
            switch (Funcoes.glVendaRapidaConfig.ImpressaoVendaRapida)
            {
                case "NFC-e":
                    lbret = ImpressaoPedidoNFCe(fTblMov.Field<double>("Controle"), false);
                    break;

                default:
                    lbret = PDFPedido_Generico();
                    break;
            }

            if (lbret)
            {
                // Only after a successful print, and only with this setting on, Impresso is set to
                // 9. fTbl2 is used here as a column builder, so its previous contents are lost.
                if (Funcoes.glPedidoLojasConfig.NaoMostrarPedidoImpressoNoImpCupom == "1")
                {
                    fTbl2.Clear();
                    fTbl2.Add("Impresso", 9);
                    Funcoes.glCommander.AtribuirDataOperador(fTbl2);
                    Funcoes.ExecuteService("UPDATE Movimento " + fTbl2.Update(false) + " WHERE Controle = " + fTblMov.Field<string>("Controle"), "GERAL", Guid.NewGuid());
                }
            }

            cmdPDF.Enabled = true;
        }

        // ---------------------------------------------------------------------
        // Ação: PDFPedido_Generico
        // Regra: Gera o PDF do pedido usando o modelo padrão cadastrado
        // ---------------------------------------------------------------------
        private bool PDFPedido_Generico()
        {
            CentralCompumateCS.net.Recordset loTbl700 = new CentralCompumateCS.net.Recordset();
            // The template is found by the fixed name 'PEDIDO SMART'; its columns supply every
            // argument of TransformaTexto.
            loTbl700.OpenService("SELECT * FROM ImpressaoRTF WHERE Nome = 'PEDIDO SMART'", "TransformaTexto");

            if (!loTbl700.EOF)
            {

                var origem = loTbl700.Field<string>("Origem");
                // Line breaks are turned into spaces because these texts are pasted inside
                // single-line SQL string literals.
                var comandoFrom = loTbl700.Field<string>("ComandoFrom").Replace("\r\n", " ");
                var comandoWhere = loTbl700.Field<string>("ComandoWHERE").Replace("\r\n", " ");
                var charTag = loTbl700.Field<string>("CharTag");
                var camposRemover =  loTbl700.Field<string>("CamposRemoverLinha");
                string parametrosJson = loTbl700.Field<string>("ParametrosJson");

                // The cut happens only when a closing brace sits after index 0; with no brace at
                // all, the whole text is kept and extended.
                int i = parametrosJson.IndexOf("}");
                if (i > 0)
                {
                    parametrosJson = parametrosJson.Substring(0, i); 
                }
                // adiciona chave RTF
                Guid key = loTbl700.Field<Guid>("Controle");
                parametrosJson += (parametrosJson.Trim().EndsWith("{") ? "" : ",") + "\"GuidRTF\":\"" + key.ToString() + "\"";

                // The template's JSON is cut at its first closing brace so GuidRTF and Filial can
                // be appended, each preceded by a comma unless the object is still empty, and the
                // closing brace is then added back. For example '{"A":1}' becomes
                // '{"A":1,"GuidRTF":"…","Filial":7}'.
                parametrosJson += ",\"Filial\":" + txtFilial.Text;
                parametrosJson += "}";

                // Single quotes are doubled because the template text is placed inside an N'...'
                // literal.
                string textoRTF = loTbl700.Field<string>("TextoRTF").Replace("'", "''");

                // The logo path comes from an entry named after the branch padded to six digits,
                // so branch 7 looks up LogoFilial000007.
                string arquivoFotoLogoFilial = Funcoes.BuscaEntradaPadrao("LogoFilial" + Funcoes.CInt(txtFilial.Text).ToString("D6"));
                if (!string.IsNullOrEmpty(textoRTF) && textoRTF.Contains("[IMGLogoFilial]"))
                {
                    // The image is stored under the tag "[IMGLogoFilial" plus the branch number
                    // plus "]", such as [IMGLogoFilial7], for this terminal. The returned RTF is
                    // discarded because the procedure reads the image from its table.
                    GerarRTFdeJpeg("[IMGLogoFilial" + txtFilial.Text + "]", arquivoFotoLogoFilial, Funcoes.glTerminalCodigo.ToString());
                }

                // The whole WHERE text is uppercased before <CHAVE> is replaced with the order
                // control, so the placeholder matches in any letter case.
                comandoWhere = comandoWhere.ToUpper().Replace("<CHAVE>", fCtrlMovimento.ToString());

                fCmdSQL = "";
                fCmdSQL += " DECLARE @Retorno NVARCHAR(MAX)";
                // Only the template text and the JSON have their quotes doubled; origem,
                // comandoFrom, comandoWhere, charTag and camposRemover go into the literals as
                // they are.
                fCmdSQL += " EXEC TransformaTexto N'" + textoRTF + "', '" + origem + "', '" + comandoFrom + "', '" + comandoWhere + "', '" + charTag + "', @Retorno OUTPUT, '" + camposRemover + "', '" + parametrosJson.Replace("'", "''") + "'";
                fCmdSQL += " SELECT @Retorno AS Retorno";

                fTbl.OpenService(fCmdSQL, "TransformaTexto");

                if (!fTbl.EOF)
                {
                    // The filled RTF returned by the procedure is converted to a PDF, and the
                    // resulting path is passed to Process.Start.
                    string PDFDestino = fCompTool.ConverteRTF_PDF("", fTbl.Field<string>("Retorno"));
                    System.Diagnostics.Process.Start(PDFDestino);
                    return true;
                }
            }
            else
            {
                MessageBox.Show("Não foi localizado o Cadastro Impressão RTF: 'PEDIDO SMART' !" + Environment.NewLine +
                                "Contate Suporte Vendix", "Vendix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            // False is returned when the template is missing or the procedure returned no row, so
            // Imprimir does not mark the order as printed.
            return false;
        }

        // ---------------------------------------------------------------------
        // Ação: GerarRTFdeJpeg
        // Regra: RTF de Jpeg (Imagens)
        // ---------------------------------------------------------------------
        public string GerarRTFdeJpeg(string byChaveTag, string byArquivoImagem, string byTerminal)
        {
            // 1) Ler bytes da imagem
            byte[] imagemBytes;
            // An unreadable file returns an empty string instead of throwing, so printing
            // continues without the logo.
            try
            {
                imagemBytes = System.IO.File.ReadAllBytes(byArquivoImagem);
            }
            catch
            {
                return "";
            }

            if (imagemBytes == null || imagemBytes.Length == 0)
                return "";

            // 2) Converte para Hex
            string hexImg = BytesToHex(imagemBytes);

            // 3) Defaults de dimensões
            int widthPx = 0;
            int heightPx = 0;

            try
            {
                // The file is opened a second time to read its pixel size; a file that cannot be
                // decoded as an image also returns an empty string.
                using (System.Drawing.Image img = System.Drawing.Image.FromFile(byArquivoImagem))
                {
                    widthPx = img.Width;
                    heightPx = img.Height;
                }
            }
            catch
            {
                return "";
            }

            // 4) Converte pixels → twips (1 pixel = 15 twips)
            int widthTwips = widthPx * 15;
            int heightTwips = heightPx * 15;

            // 5) Montagem do RTF com PNG e tamanho informado
            string rtfPict =
                @"{\pict\pngblip" +
                @"\picw" + widthPx.ToString() +
                @"\pich" + heightPx.ToString() +
                @"\picwgoal" + widthTwips.ToString() +
                @"\pichgoal" + heightTwips.ToString() + " " +
                hexImg +
                @"}";

            // 6) Grava em ImpressaoRTFImagem
            if (!string.IsNullOrEmpty(byChaveTag))
            {
                // Deleting before inserting keeps a single row per tag and terminal, and quotes
                // are doubled in both values.
                Funcoes.ExecuteService("DELETE FROM ImpressaoRTFImagem WHERE ChaveTag = '" + byChaveTag.Replace("'", "''") + "' AND TerminalID = '" + (byTerminal ?? "").Replace("'", "''") + "'", "GERAL", Guid.NewGuid());

                // fTbl2 is reused as a column builder here, so whatever a caller had loaded in it
                // is lost.
                fTbl2.Clear();
                fTbl2.Add("ChaveTag", byChaveTag, false);
                fTbl2.Add("Conteudo", rtfPict, false);
                fTbl2.Add("TerminalID", byTerminal, false);
                Funcoes.glCommander.AtribuirDataOperador(fTbl2);
                Funcoes.ExecuteService("INSERT INTO ImpressaoRTFImagem " + fTbl2.Insert(false), "GERAL", Guid.NewGuid());
            }

            return rtfPict;
        }

        /// <summary>
        /// Each byte becomes two uppercase hex digits, so { 0x0A, 0xFF } gives "0AFF"; the builder
        /// is sized at twice the byte count up front.
        /// </summary>
        public string BytesToHex(byte[] byBytes)
        {
            System.Text.StringBuilder hex = new System.Text.StringBuilder(byBytes.Length * 2);
            for (int i = 0; i < byBytes.Length; i++)
            {
                hex.Append(byBytes[i].ToString("X2"));
            }
            return hex.ToString();
        }

        #endregion


        // ---------------------------------------------------------------------
        // Ação: Sair do campo de data do pedido
        // Regra: Se ficar vazio em modo novo, preenche com atual.
        // ---------------------------------------------------------------------
        private void UcDataPedido_Leave(object sender, EventArgs e)
        {
            // "__/__/____" is the empty date mask. It is filled with today only for a new order
            // (fTipo "N"), so existing orders keep an empty date.
            if (fTipo == "N" && ucDataPedido.GetData() == "__/__/____")
                ucDataPedido.SetData(fHoje.ToString("dd/MM/yyyy"));
        }

        // ---------------------------------------------------------------------
        // Ação: Clique duplo na grade do corpo do pedido
        // Regra: Abre a edição do item selecionado.
        // ---------------------------------------------------------------------
        private void FGridItem_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a header double click.
            if (e.RowIndex < 0) return;

            double controle = Funcoes.CDbl(fGridItem.Rows[e.RowIndex].Cells["Controle"].Value.ToString());
            string produto = fGridItem.Rows[e.RowIndex].Cells["Produto"].Value.ToString();
            string un = "";
            // The UN cell is read only when the unit column exists, that is, when its index is
            // greater than 0; otherwise an empty unit is passed.
            if (fColIndexUN > 0) un = fGridItem.Rows[e.RowIndex].Cells["UN"].Value.ToString();

            frmVendaRapidaItem loFrmVendaRapidaItem = new frmVendaRapidaItem();
            loFrmVendaRapidaItem.pbMovCtrl = fCtrlMovimento;
            loFrmVendaRapidaItem.pbMovItemCtrl = controle;
            loFrmVendaRapidaItem.pbProduto = Convert.ToInt32(produto);
            // "A" opens the item dialog in edit mode for the existing item control.
            loFrmVendaRapidaItem.pbTipo = "A";
            loFrmVendaRapidaItem.pbFilialVenda = fFilialPadrao;
            loFrmVendaRapidaItem.pbVendaRapida = this;
            loFrmVendaRapidaItem.pbListaPreco = fListaPreco;
            loFrmVendaRapidaItem.pbUNSelecionada = un;
            loFrmVendaRapidaItem.ShowDialog();

            // The grid and totals are reloaded after the modal dialog closes, so any change made
            // in it shows up.
            AtualizarGridItens();
            CarregarTotais();
        }

        // ---------------------------------------------------------------------
        // Ação: Carregar totais da NF/Pedido
        // Regra: Preenche Total Itens, Desconto, Acrescimo, Devolução e Nota.
        // ---------------------------------------------------------------------
        private void CarregarTotais()
        {
            // Every total is reset first, so when no order is loaded the fields do not keep the
            // previous order's values.
            txtTotalBruto.SetaPadrao();
            txtTotalDesconto.SetaPadrao();
            txtTotalJuroFinanc.SetaPadrao();
            txtTotalDevolucao.SetaPadrao();
            txtValorNota.SetaPadrao();

            if (fTblMov.Source != "")
            {
                // Rerunning fTblMov's own Source query reloads the order row, so the totals
                // reflect items saved since it was last loaded.
                fTblMov.OpenService(fTblMov.Source, "#temp");
                txtTotalBruto.Text = fTblMov.Field<decimal>("ValorProdutos").ToString("N2");
                txtTotalDesconto.Text = fTblMov.Field<decimal>("ValorDesconto").ToString("N2");
                txtTotalJuroFinanc.Text = fTblMov.Field<decimal>("ValorAcrescimo").ToString("N2");

                // The literal "0,00" matches the comma-decimal format that ToString("N2") produces
                // elsewhere in this method.
                if (Funcoes.glPedidoLojasConfig.NAOMostrarSubstrairDevolucao == "1")
                    txtTotalDevolucao.Text = "0,00";
                else
                {
                    // fTbl is overwritten with the result of the ConsultaValorDevolucao table
                    // function; if it returns no row, the field keeps its default.
                    fTbl.OpenService(string.Format("SELECT ValorDevolvido FROM ConsultaValorDevolucao({0})", fCtrlMovimento), "Movimento");
                    if (!fTbl.EOF) txtTotalDevolucao.Text = fTbl.Field<decimal>("ValorDevolvido").ToString("N2");
                }

                txtValorNota.Text = fTblMov.Field<decimal>("ValorTotal").ToString("N2");
            }
        }

        // ---------------------------------------------------------------------
        // Ação: Clique na seta do botão "NF"
        // Regra: Monta o menu de ações fiscais disponíveis.
        // ---------------------------------------------------------------------
        private void CmdNF_ClickDropDown(object sender, EventArgs e)
        {
            // The menu is rebuilt on every click, so its items never pile up across clicks; it
            // opens just below the button.
            fMenuNF.Items.Clear();
            fMenuNF.Items.Add("Tela Impressão Cupons/Nota");
            fMenuNF.Items.Add(new ToolStripSeparator());
            fMenuNF.Items.Add("Visualizar NF");
            fMenuNF.Items.Add("Cancelar NF");
            fMenuNF.Items.Add("Transmitir NF");
            fMenuNF.Items.Add("Status NF");
            fMenuNF.Items.Add(new ToolStripSeparator());
            fMenuNF.Items.Add("Cancelar TEF");

            fMenuNF.Show(cmdNF, new Point(0, cmdNF.Height));
        }

        private void VisualizarPDF_NF()
        {
            string sql = "";

            // Filial is joined for the document number used in the folder path; the PDF table is
            // left-joined, so a missing NF-e PDF record does not drop the row.
            sql += " SELECT MovimentoNFE.Controle, MovimentoNFE.DANFE, MovimentoNFE.DataNFE, MovimentoNFE.FilialNFE,";
            sql += " MovimentoNFE.SerieNFE, MovimentoNFE.NotaNFE, MovimentoNFE.Chave,";
            sql += " PDF.Controle AS PDFControle, Filial.Documento";
            sql += " FROM MovimentoNFE";
            sql += " INNER JOIN CRP0001..Filial AS Filial ON MovimentoNFE.FilialNFE = Filial.Codigo";
            sql += " LEFT JOIN DOCE..PDF AS PDF ON MovimentoNFE.Controle = PDF.ControleOrigem AND PDF.Tipo = 'NF-e'";
            sql += string.Format(" WHERE MovimentoNFE.Controle = {0}", fCtrlMovimento);

            fTbl.OpenService(sql, "MovimentoNFE");

            if (!fTbl.EOF)
            {
                #region PDF da Nota
                // Arquivo PDF
                var documento = Funcoes.SoNumeros(fTbl.Field<string>("Documento"));
                var data = fTbl.Field<DateTime>("DataNFE").ToString("yyyy-MM");
                var nomeArquivo = fTbl.Field<string>("Chave");
                var repositorio = Funcoes.GetCurrentPathExeOrCreate("Repositorio");
                // The path is Repositorio\digits of the branch document\yyyy-MM of
                // DataNFE\NF-e\Chave.pdf; for example, document digits 12345 and key ABC give
                // Repositorio\12345\yyyy-MM\NF-e\ABC.pdf.
                var caminhoPDF = repositorio + "\\" + documento + "\\" + data + "\\NF-e" + "\\" + nomeArquivo;

                caminhoPDF += ".pdf";
                string caminhoPDFShow = caminhoPDF;
                // The path is passed by ref, so the call may replace it.
                Funcoes.DOCE_PDF_MergedShow(ref caminhoPDFShow, fCtrlMovimento.ToString(), repositorio);
                #endregion
            }
        }
    }
}
