/*
 * Runs the options menu of the quick-sale screen and several field events of the same partial
 * form. MenuOpçoes rebuilds six fixed entries each time the options button is clicked.
 * FMenuOpcoes_ItemClicked dispatches on the clicked text, and for one entry on its position, and
 * opens modal dialogs that receive this form. After each dialog closes it reads form fields such
 * as fRespSenha, fControleFragmentado and fCtrlInconsistencia. VerificarInconsistencias fills the
 * temporary table named by fTempInco with labelled order controls from several SQL checks, then
 * lets the user pick one to load through fCtrlMovimento and LostFocusPedido. The remaining
 * handlers react to keys, focus and text changes on the customer, price list, payment condition
 * and operation type fields, and most act only when fTecla is Return.
 */
using ExtensionMethods;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CentralCompumateCS.net;
using PedidoLojas.Net.Interfaces;
using System.Data;
using CDLAPIClient;
using System.Data.SqlClient;

namespace PedidoLojas.Net.Telas
{
    public partial class FrmVendaRapida: Form, IOperacoes
    {
        /// <summary>
        /// Each branch is a separate if tested on the same click. The first two branches leave the
        /// whole handler through return when no order is loaded, that is, when fCtrlMovimento is 0.
        /// </summary>
        private void FMenuOpcoes_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Position of the clicked entry. Only the order-split branch matches on it, so it
            // relies on MenuOpçoes adding "Devolver/Desmembrar Pedido" fourth, at index 3.
            int itemIDX = fMenuOpcoes.Items.IndexOf(e.ClickedItem);

            if (e.ClickedItem.Text == "Liberar Pedido Bloqueado")
            {
                if (fCtrlMovimento == 0)
                    return;

                // Release is refused while the alter or save button is enabled.
                if (cmdVendaAlterar.Enabled || cmdVendaSalvar.Enabled)
                    return;

                AtualizarLblTexto();

                string vMotivo = "";

                // The second test overrides the first. fPedidoBloqueado 1 with
                // fLiberadoPeloOperador false gives "PEDIDO FINALIZADO". Any case with
                // fLiberadoPeloOperador true, or with fPedidoBloqueado 2, gives "ALTERAÇÃO APÓS
                // EMISSÃO". Any other value leaves the text empty.
                if (fPedidoBloqueado == 1 || fLiberadoPeloOperador)
                    vMotivo = "PEDIDO FINALIZADO";
                if (fPedidoBloqueado == 2 || fLiberadoPeloOperador)
                    vMotivo = "ALTERAÇÃO APÓS EMISSÃO";
                

                // Cleared before the dialog, so the release counts as refused unless fRespSenha
                // becomes true while FrmSenha is open.
                fRespSenha = false;
                // The dialog receives this form through pbFrmVendaRapida, together with the order
                // control and the reason text. The outcome is read from fRespSenha once ShowDialog
                // returns.
                FrmSenha opPedido = new FrmSenha
                {
                    pbProduto = 0,
                    pbTitulo = "Liberar Pedido Bloqueado",
                    pbOperacao = vMotivo,
                    pbCtrlMov = fCtrlMovimento,
                    pbFormOrigemDescricao = "VendaRapida",
                    pbFrmVendaRapida = this
                };

                opPedido.ShowDialog();

                if (fRespSenha)
                {
                    // Besides re-enabling the alter, delete and PDF buttons, this flag feeds the
                    // two reason tests above on any later release of the same session.
                    fLiberadoPeloOperador = true;

                    cmdVendaAlterar.Enabled = true;
                    cmdVendaExcluir.Enabled = true;
                    cmdPDF.Enabled = true;

                    #region Gravando Motivo, Quem e qdo

                    // Builds the column list for a single UPDATE: PedidoFinalizado back to 0, then
                    // LiberadoEst and StatusPedido. AtribuirDataOperador is applied to the same
                    // list before Update(false) turns it into the SET text.
                    Recordset vTblAtualiza = new Recordset();

                    vTblAtualiza.Clear();
                    vTblAtualiza.Add("PedidoFinalizado", 0);

                    // An order with a note number gets LiberadoEst 1, otherwise 2. For example,
                    // Nota 0 gives 2.
                    if (fTblMov.Field<int>("Nota") > 0)
                        vTblAtualiza.Add("LiberadoEst", 1);
                    else
                        vTblAtualiza.Add("LiberadoEst", 2);

                    // The status code looked up with arguments 9 and 0 is both written to the
                    // order and passed to GravaHistoricoPedido, so both receive the same value.
                    int vStatusPedido = Funcoes.BuscaCodigoStatusTipo(9, 0);
                    vTblAtualiza.Add("StatusPedido", vStatusPedido);

                    Funcoes.glCommander.AtribuirDataOperador(vTblAtualiza);

                    fCmdSQL = "";
                    // The UPDATE and the history procedure call are concatenated into one batch
                    // and sent in a single ExecuteService call on the GERAL connection.
                    fCmdSQL += " UPDATE Movimento " + vTblAtualiza.Update(false)
                             + " WHERE Controle = " + fCtrlMovimento.ToString();
                    fCmdSQL += " EXEC GravaHistoricoPedido "
                             + Funcoes.glOperCodigo.ToString() + ", "
                             + Funcoes.glTerminalCodigo.ToString() + ", "
                             + fCtrlMovimento.ToString() + ", "
                             + vStatusPedido.ToString() + ", 0, ''";

                    Funcoes.ExecuteService(fCmdSQL, "GERAL", Guid.NewGuid());

                    // Reopening fTblMov with its own Source re-reads the order after the update,
                    // before the screen refresh calls below. The reopen is skipped when no query
                    // has been loaded.
                    if (fTblMov.Source != "")
                        fTblMov.OpenService(fTblMov.Source, "Movimento", "GERAL");

                    AtualizarDadosPedido();
                    AtualizarLblTexto();

                    #endregion Gravando Motivo, Quem e qdo
                }
            }

            if (e.ClickedItem.Text == "Observação de Entrega")
            {
                if (fCtrlMovimento == 0)
                    return;

                FrmObservacaoEntrega opObsEntrega = new FrmObservacaoEntrega();

                opObsEntrega.pbCtrlMov = fCtrlMovimento;
                // The customer box text becomes the customer code given to the delivery-note
                // dialog, together with the order control.
                opObsEntrega.pbForcli = Convert.ToInt32(txtCliente.Text);

                opObsEntrega.ShowDialog();
            }

            if (e.ClickedItem.Text == "Pedidos Não Finalizados")
            {
                // Runs only the not-finished check (mode 1). This handler ignores the boolean
                // result.
                VerificarInconsistencias(1);
            }

            if (itemIDX == 3)
            {
                // Cleared before the split dialog, so only values set while it is open decide the
                // follow-up below.
                fControleFragmentado = 0;
                fTipoFragmentado = "";

                int vArquivo;

                // vArquivo is passed as pbFragmentar: 0 when the operation name contains "ENTREGA
                // FUTURA", 2 when it contains "CONDICIONAL", 1 otherwise, and -1 when fTblMov has
                // no current row. The future-delivery test comes first, so a name containing both
                // words yields 0.
                if (!fTblMov.EOF)
                {
                    if (fTblMov.Field<string>("TipoOperacaoNome").Contains("ENTREGA FUTURA"))
                        vArquivo = 0;
                    else if (fTblMov.Field<string>("TipoOperacaoNome").Contains("CONDICIONAL"))
                        vArquivo = 2;
                    else
                        vArquivo = 1;
                }
                else
                    vArquivo = -1;

                DateTime vDataPedido = DateTime.Now;
                // The empty mask "__/__/____" keeps the current date and time. Any other text is
                // converted with Funcoes.CDate.
                if (ucDataPedido.GetData() != "__/__/____")
                    vDataPedido = Funcoes.CDate(ucDataPedido.GetData());

                FrmFragmentar opFragmentar = new FrmFragmentar
                {
                    pbFragmentar = vArquivo,
                    pbCliente = Funcoes.CInt(txtCliente.Text),
                    pbPedido = Funcoes.CInt(txtPedido.Text),
                    pbDataPedido = vDataPedido,
                    pbCtrlMov = fCtrlMovimento,
                    pbFrmVendaRapida = this
                };
                opFragmentar.ShowDialog();

                // When the dialog reports a new control of one of the three listed kinds, that
                // control becomes the current order, is loaded and is then finalized. If loading
                // returns false, nothing more happens. Any other outcome just reloads the order
                // fCtrlMovimento already points to.
                if (fControleFragmentado != 0 && (fTipoFragmentado == "DESMEMBRAR" || fTipoFragmentado == "ENTREGA FUTURA" || fTipoFragmentado == "CONDICIONAL VENDA"))
                {
                    fCtrlMovimento = fControleFragmentado;

                    if (LostFocusPedido() == false)
                        return;

                    FinalizarClick();
                }

                else
                    LostFocusPedido();
            }

            if (e.ClickedItem.Text == "TEF Dedicado - Administrativo")
            {
                // A filial of 0 falls back to filial 1 before the TEF object is loaded and its
                // menu is shown.
                int codFilialParaOperacionalizarTEF = Funcoes.CInt(txtFilial.Text);
                if (codFilialParaOperacionalizarTEF == 0)
                    codFilialParaOperacionalizarTEF = 1;

                TEFNovo opTEFDedicado = new TEFNovo();
                opTEFDedicado.TEFNovoCarrega(codFilialParaOperacionalizarTEF);
                opTEFDedicado.TEFNovoMenu();
            }

            if (e.ClickedItem.Text == "Imprimir Boleto")
            {
                // A boleto is generated only when an order query is open, positioned on a row,
                // marked TemBoleto = 1 and carrying a nonzero note number. Otherwise the click
                // does nothing.
                if (fTblMov.Source != "")
                {
                    if (!fTblMov.EOF)
                    {
                        if (fTblMov.Field<int>("TemBoleto") == 1 && fTblMov.Field<int>("Nota") != 0)
                            GerarBoleto(fCtrlMovimento.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Clicking the arrow or the button body opens the same freshly built menu.
        /// </summary>
        private void CmdOpcoes_ClickDropDown(object sender, EventArgs e)
        {
            MenuOpçoes();
        }

        private void CmdOpcoes_Click(object sender, EventArgs e)
        {
            MenuOpçoes();
        }

        /// <summary>
        /// Clearing and re-adding on every open keeps entries from accumulating and keeps the
        /// fourth entry at index 3, which FMenuOpcoes_ItemClicked depends on. The menu drops down
        /// at the button's bottom edge.
        /// </summary>
        private void MenuOpçoes()
        {
            fMenuOpcoes.Items.Clear();

            fMenuOpcoes.Items.Add("Liberar Pedido Bloqueado");
            fMenuOpcoes.Items.Add("Observação de Entrega");
            fMenuOpcoes.Items.Add("Pedidos Não Finalizados");
            fMenuOpcoes.Items.Add("Devolver/Desmembrar Pedido");
            fMenuOpcoes.Items.Add("TEF Dedicado - Administrativo");
            fMenuOpcoes.Items.Add("Imprimir Boleto");

            fMenuOpcoes.Show(cmdOpcoes, new Point(0, cmdOpcoes.Height));
        }

        /// <summary>
        /// Mode 0 runs every check; mode 1 runs only the "Pedido não finalizado" check. Each check
        /// inserts (Agrupamento, Controle) rows into fTempInco, and the collected rows are then
        /// listed in FrmInconsistencia. Returns true only when the user picks an order there, which
        /// is then loaded into this form.
        /// </summary>
        private bool VerificarInconsistencias(byte byModo)
        {
            string SQLDataInc = "";
            // SQLDataInc limits most checks to recent orders. On a Monday it reaches back 5 days
            // whether or not fOntemFoiFeriado is set. On other days it reaches back 3 days after a
            // holiday and 1 day otherwise. For example, on a Wednesday after a holiday it becomes
            // Movimento.Data >= the previous Sunday.
            if (fOntemFoiFeriado)
            {
                if (DateTime.Now.DayOfWeek == DayOfWeek.Monday)
                {
                    SQLDataInc += " AND Movimento.Data >= " + Funcoes.DataPesquisa(DateTime.Now.AddDays(-5));
                }
                else
                {
                    SQLDataInc += " AND Movimento.Data >= " + Funcoes.DataPesquisa(DateTime.Now.AddDays(-3));
                }
            }
            else
            {
                if (DateTime.Now.DayOfWeek == DayOfWeek.Monday)
                {
                    SQLDataInc += " AND Movimento.Data >= " + Funcoes.DataPesquisa(DateTime.Now.AddDays(-5));
                }
                else
                {
                    SQLDataInc += " AND Movimento.Data >= " + Funcoes.DataPesquisa(DateTime.Now.AddDays(-1));
                }
            }

            //Limpar o Temporario
            Funcoes.ExecuteService(
                "DELETE FROM " + fTempInco, "TEMPORARIO", Guid.NewGuid());

            #region Titulo Separado / Pedidos sem Parcelamento

            if (byModo == 0)
            {
                // Searched only when GravaTituloPedidoLojas is "1". Matches current-branch orders
                // with Nivel 7, TipoOperacaoCod 1, ECFStatus outside 1, 11 and 14, a payment
                // condition with IndiceFormaPgto 2, a status type other than 3, and no
                // NotaSaidaParcela row.
                if (Funcoes.glPedidoLojasConfig.GravaTituloPedidoLojas == "1")
                {
                    fCmdSQL = "";

                    fCmdSQL += " INSERT INTO " + fTempInco + " (Agrupamento, Controle)";
                    fCmdSQL += " SELECT 'Pedido sem Parcelamento', Movimento.Controle FROM Movimento";

                    fCmdSQL += " INNER JOIN CondicoesPgto ON Movimento.FormaPgto = CondicoesPgto.Codigo";
                    fCmdSQL += " INNER JOIN StatusPedido on StatusPedido.Codigo = Movimento.StatusPedido";
                    
                    fCmdSQL += " WHERE Filial = " + fFilialPadrao.ToString()
                            +  " AND Movimento.Nivel = 7 AND Movimento.ECFStatus NOT IN (1,11,14) AND TipoOperacaoCod = 1 AND CondicoesPgto.IndiceFormaPgto = 2 AND StatusPedido.Tipo <> 3";
                    fCmdSQL += SQLDataInc;
                    fCmdSQL += " AND Movimento.Controle NOT IN (SELECT Controle FROM NotaSaidaParcela)";

                    // With GravaPedidoContasReceber "0", only orders that already carry a note
                    // number are flagged.
                    if (Funcoes.glNotaSaidaConfig.GravaPedidoContasReceber == "0")
                    {
                        fCmdSQL += " AND Nota <> 0";
                    }

                    // The order must be finished, or, when finishing is not required, last changed
                    // in an earlier hour. DATEDIFF(hh) counts hour boundaries crossed, so DataAlt
                    // 10:59 and GETDATE() 11:00 already give 1.
                    if (Funcoes.glPedidoLojasConfig.ExigirFinalizarPedidoVenda == "1")
                        fCmdSQL += " AND Movimento.PedidoFinalizado > 0";
                    else
                        fCmdSQL += " AND DATEDIFF(hh, Movimento.DataAlt, GETDATE()) > 0";
                    

                    // Narrows the list to the current operator's orders only when the permission
                    // character at position 12 is "0" and the operator code is not 99999. The same
                    // test guards each operator filter below.
                    if (Funcoes.glPedidoLojasConfig.FiltrarInconsistenciasPedido != "0"
                        && Funcoes.glOperPermissao.Substring(12, 1) == "0"
                        && Funcoes.glOperCodigo != 99999)
                        fCmdSQL += " AND Movimento.Operador = " + Funcoes.glOperCodigo;

                    if (Funcoes.glPedidoLojasConfig.OperadorAcessaSomenteSeusPedidos == "1"
                        && Funcoes.glOperPermissao.Substring(12, 1) == "0"
                        && Funcoes.glOperCodigo != 99999)
                        fCmdSQL += " AND Movimento.Operador = " + Funcoes.glOperCodigo;

                    Funcoes.ExecuteService(fCmdSQL, "GERAL", Guid.NewGuid());
                }
            }
            #endregion Titulo Separado / Pedidos sem Parcelamento

            #region Pedidos não finalizados (Aberto)

            // Flags orders with PedidoFinalizado 0 and no note number that were last changed in an
            // earlier hour and whose operation type has NaoFinaliza 0. This is the only check that
            // also runs in mode 1.
            if (byModo == 0 || byModo == 1)
            {
                fCmdSQL = "";

                fCmdSQL += " INSERT INTO " + fTempInco + " (Agrupamento, Controle)";
                fCmdSQL += " SELECT 'Pedido não finalizado', Movimento.Controle"
                    + " FROM Movimento"
                    + " INNER JOIN StatusPedido ON Movimento.StatusPedido = StatusPedido.Codigo AND StatusPedido.Tipo <> 3"
                    + " INNER JOIN TipoOperacao ON Movimento.TipoOperacaoCod = TipoOperacao.Codigo AND TipoOperacao.NaoFinaliza = 0"
                    + " WHERE Filial = " + fFilialPadrao.ToString()
                    + " AND Movimento.Nivel = 7 AND Movimento.TipoOperacaoCod = 1 AND Movimento.ECFStatus NOT IN (1,11,14)"
                    + " AND Movimento.PedidoFinalizado = 0"
                    + " AND DATEDIFF(hh, Movimento.DataAlt, GETDATE()) > 0"
                    + SQLDataInc;

                fCmdSQL += " AND Movimento.Nota = 0";

                if (Funcoes.glPedidoLojasConfig.FiltrarInconsistenciasPedido != "0"
                    && Funcoes.glOperPermissao.Substring(12, 1) == "0"
                    && Funcoes.glOperCodigo != 99999)
                    fCmdSQL += " AND Movimento.Operador = " + Funcoes.glOperCodigo;

                if (Funcoes.glPedidoLojasConfig.OperadorAcessaSomenteSeusPedidos == "1"
                    && Funcoes.glOperPermissao.Substring(12, 1) == "0"
                    && Funcoes.glOperCodigo != 99999)
                    fCmdSQL += " AND Movimento.Operador = " + Funcoes.glOperCodigo;

                Funcoes.ExecuteService(fCmdSQL, "GERAL", Guid.NewGuid());
            }

            #endregion Pedidos não finalizados (Aberto)

            #region Pedidos sem itens

            if (byModo == 0)
            {
                fCmdSQL = "";

                fCmdSQL += " INSERT INTO " + fTempInco + " (Agrupamento, Controle)";
                fCmdSQL += " SELECT 'Pedido sem itens', Movimento.Controle FROM Movimento";
                fCmdSQL += " WHERE Filial = " + fFilialPadrao.ToString() + " AND Movimento.Nivel = 7 AND Movimento.TipoOperacaoCod = 1 AND Movimento.ECFStatus NOT IN (1,11,14)" +
                           " AND Movimento.PedidoFinalizado = 0" +
                           " AND DATEDIFF(hh, Movimento.DataAlt, GETDATE()) > 0" + SQLDataInc;
                // An order counts as having no items when no MovimentoItem row carries its control
                // in ItemControle.
                fCmdSQL += " AND Controle NOT IN (SELECT ItemControle FROM MovimentoItem WHERE ItemControle > 0)";

                fCmdSQL += " AND Movimento.Nota = 0";

                if (Funcoes.glPedidoLojasConfig.FiltrarInconsistenciasPedido != "0"
                    && Funcoes.glOperPermissao.Substring(12, 1) == "0"
                    && Funcoes.glOperCodigo != 99999)
                    fCmdSQL += " AND Movimento.Operador = " + Funcoes.glOperCodigo;

                if (Funcoes.glPedidoLojasConfig.OperadorAcessaSomenteSeusPedidos == "1"
                    && Funcoes.glOperPermissao.Substring(12, 1) == "0"
                    && Funcoes.glOperCodigo != 99999)
                    fCmdSQL += " AND Movimento.Operador = " + Funcoes.glOperCodigo;

                Funcoes.ExecuteService(fCmdSQL, "GERAL", Guid.NewGuid());
            }

            #endregion Pedidos sem itens

            #region Titulos em Aberto

            // Every check from here to the end of the region runs only in mode 0.
            if (byModo == 0)
            {
                fCmdSQL = "";
                // Before any title check, this query selects titles still in series 'P' that
                // belong to unblocked orders with a note number from the last three days. This
                // window uses a strict > and does not use SQLDataInc. Each selected title is then
                // rewritten one by one.
                fCmdSQL += " SELECT Movimento.Nota, Movimento.Duplicata, Movimento.Serie, Titulo.Controle";
                fCmdSQL += " FROM Movimento";
                fCmdSQL += " INNER JOIN CRP0001..Titulo AS Titulo ON Movimento.Controle = Titulo.ControleNota";
                fCmdSQL += " WHERE Movimento.Nota > 0 AND Titulo.Serie = 'P'";
                fCmdSQL += " AND Movimento.Filial = " + fFilialPadrao.ToString();
                fCmdSQL += " AND Movimento.Data > " + Funcoes.DataPesquisa(DateTime.Now.AddDays(-3));

                if (Funcoes.glPedidoLojasConfig.OperadorAcessaSomenteSeusPedidos == "1"
                    && Funcoes.glOperPermissao.Substring(12, 1) == "0"
                    && Funcoes.glOperCodigo != 99999)
                    fCmdSQL += " AND Movimento.Operador = " + Funcoes.glOperCodigo;

                fCmdSQL += " AND ISNULL(Titulo.Bloqueado, 0) = 0";

                // fTbl is reused by the card query and by the final temporary-table read, so each
                // later OpenService replaces this result set.
                fTbl.OpenService(fCmdSQL, "Movimento", "GERAL");

                while (!fTbl.EOF) //Movimento
                {
                    fTbl2.Clear();

                    // The title number takes the order's Duplicata when positive, otherwise its
                    // note number. For example, Duplicata 0 and Nota 1520 writes Titulo 1520. The
                    // series is copied from the order, so the title leaves this Serie = 'P'
                    // selection unless that series is also 'P'.
                    if (fTbl.Field<int>("Duplicata") > 0)
                        fTbl2.Add("Titulo", fTbl.Field<int>("Duplicata"));
                    else
                        fTbl2.Add("Titulo", fTbl.Field<int>("Nota"));

                    if (fTbl.Field<int>("Serie") > 0)
                        fTbl2.Add("Serie", fTbl.Field<string>("Serie"), false);
                    else
                        fTbl2.Add("Serie", fTbl.Field<string>("Serie"), false);

                    Funcoes.glCommander.AtribuirDataOperador(fTbl2);

                    Funcoes.ExecuteService("UPDATE CRP0001..Titulo " + fTbl2.Update(false)
                              + " WHERE Controle = " + fTbl.Field<string>("Controle"), "GERAL", Guid.NewGuid());

                    // Advancing ends the loop. Each row is updated in its own ExecuteService call.
                    fTbl.MoveNext(); //Movimento
                }

                // The card check runs only if at least one Cartao row has TipoContas > 0.
                fTbl.OpenService("SELECT Codigo FROM Cartao WHERE TipoContas > 0", "Cartao", "GERAL");

                if (!fTbl.EOF)
                {
                    fCmdSQL = "";
                    fCmdSQL += " INSERT INTO " + fTempInco + " (Agrupamento, Controle)";
                    // Flags card-paid orders, meaning IndiceFormaPgto 8 on a condition linked to
                    // an active card with TipoContas > 0. The order must have a title, but none
                    // whose ForCli differs from the order's customer. This check filters by
                    // FilialInclusao instead of Filial.
                    fCmdSQL += " SELECT 'Pedido sem titulo para operadora de cartão', Movimento.Controle FROM Movimento";
                    fCmdSQL += " INNER JOIN CRP0001..Titulo AS Titulo ON Movimento.Controle = Titulo.ControleNota";
                    fCmdSQL += " INNER JOIN MovimentoCondicaoPgto on Movimento.Controle = MovimentoCondicaoPgto.ItemControle AND MovimentoCondicaoPgto.CodigoCartao IN (SELECT Codigo FROM Cartao WHERE TipoContas > 0 AND Inativo = 0)";
                    fCmdSQL += " INNER JOIN CondicoesPgto on MovimentoCondicaoPgto.CondicaoPgto = CondicoesPgto.Codigo";
                    fCmdSQL += " WHERE Movimento.Controle > 0";
                    fCmdSQL += SQLDataInc;
                    fCmdSQL += " AND Movimento.Nivel = 7 AND Movimento.ECFStatus NOT IN (1,11,14) AND TipoOperacaoCod = 1 AND CondicoesPgto.IndiceFormaPgto = 8" +
                               " AND Movimento.Controle NOT IN (SELECT ControleNota FROM CRP0001..Titulo WHERE ControleNota = Movimento.Controle and ForCli <> Movimento.ForCli)";

                    if (Funcoes.glPedidoLojasConfig.FiltrarInconsistenciasPedido != "0"
                        && Funcoes.glOperPermissao.Substring(12, 1) == "0"
                        && Funcoes.glOperCodigo != 99999)
                        fCmdSQL += " AND Movimento.Operador = " + Funcoes.glOperCodigo;

                    if (Funcoes.glPedidoLojasConfig.OperadorAcessaSomenteSeusPedidos == "1"
                        && Funcoes.glOperPermissao.Substring(12, 1) == "0"
                        && Funcoes.glOperCodigo != 99999)
                        fCmdSQL += " AND Movimento.Operador = " + Funcoes.glOperCodigo;

                    fCmdSQL += " AND Movimento.FilialInclusao = " + fFilialPadrao.ToString();

                    Funcoes.ExecuteService(fCmdSQL, "GERAL", Guid.NewGuid());
                }

                fCmdSQL = "";
                fCmdSQL += " INSERT INTO " + fTempInco + " (Agrupamento, Controle)";
                // Groups titles by order, filial and title number and keeps groups with more than
                // one row whose ForCli values differ and whose smallest is 0. For example, two
                // titles numbered 1520 for one order with ForCli 0 and 345 give Reg 2 and
                // MinForcli 0 ≠ MaxForcli 345, so that order is flagged.
                fCmdSQL += " SELECT 'Pedidos com titulos em duplicidade', Controle";
                fCmdSQL += " FROM (";
                fCmdSQL += "     SELECT COUNT(0) AS Reg, Movimento.Controle, Titulo.Filial, Titulo,";
                fCmdSQL += "     MIN(Titulo.Forcli) AS MinForcli, MAX(Titulo.Forcli) AS MaxForcli";
                fCmdSQL += "     FROM CRP0001..Titulo AS Titulo";
                fCmdSQL += "     INNER JOIN GERAL..Movimento AS Movimento ON Movimento.Controle = Titulo.ControleNota";
                fCmdSQL += "     INNER JOIN GERAL..CondicoesPgto AS CondicoesPgto ON Movimento.FormaPgto = CondicoesPgto.Codigo";
                fCmdSQL += "     LEFT JOIN GERAL..Forcli AS Forcli ON Movimento.Forcli = Forcli.Codigo";
                fCmdSQL += "     WHERE Movimento.Controle > 0";
                fCmdSQL += SQLDataInc;
                fCmdSQL += "     AND FilialInclusao = " + fFilialPadrao.ToString();
                fCmdSQL += "     AND Movimento.Nivel = 7 AND Movimento.ECFStatus NOT IN (1,11,14) AND TipoOperacaoCod = 1";

                if (Funcoes.glPedidoLojasConfig.OperadorAcessaSomenteSeusPedidos == "1"
                    && Funcoes.glOperPermissao.Substring(12, 1) == "0"
                    && Funcoes.glOperCodigo != 99999)
                    fCmdSQL += " AND Movimento.Operador = " + Funcoes.glOperCodigo;

                // Titles whose ForCli is the billing client of any payment condition, or belongs
                // to a card, are removed before grouping.
                fCmdSQL += "     AND Titulo.Forcli NOT IN (SELECT ClienteParaFaturamento FROM CondicoesPgto)";
                fCmdSQL += "     AND Titulo.Forcli NOT IN (SELECT Forcli FROM Cartao)";
                fCmdSQL += "     GROUP BY Movimento.Controle, Titulo.Filial, Titulo";
                fCmdSQL += "     HAVING COUNT(0) > 1 AND MIN(Titulo.Forcli) <> MAX(Titulo.Forcli) AND MIN(Titulo.Forcli) = 0";
                fCmdSQL += " ) AS TempSelect";

                Funcoes.ExecuteService(fCmdSQL, "GERAL", Guid.NewGuid());

                #region FiltroData

                if (Funcoes.glPedidoLojasConfig.GravaTituloPedidoLojas == "1")
                {
                    fCmdSQL = "";

                    fCmdSQL += " INSERT INTO " + fTempInco + " (Agrupamento, Controle)";
                    // Flags orders that have a NotaSaidaParcela row, joined at their smallest
                    // Prazo, but no title at all with that ControleNota. Only operation types with
                    // NaoCriarTitulo 0 are included.
                    fCmdSQL += " SELECT 'Pedido sem Parcelamento (Título)', Movimento.Controle FROM Movimento";
                    fCmdSQL += " INNER JOIN CondicoesPgto ON Movimento.FormaPgto = CondicoesPgto.Codigo";
                    fCmdSQL += " INNER JOIN NotaSaidaParcela ON Movimento.Controle = NotaSaidaParcela.Controle AND NotaSaidaParcela.Prazo IN (SELECT MIN(Prazo) FROM NotaSaidaParcela WHERE Controle = Movimento.Controle)";
                    fCmdSQL += " INNER JOIN StatusPedido ON StatusPedido.Codigo = Movimento.StatusPedido";
                    fCmdSQL += " INNER JOIN TipoOperacao ON Movimento.TipoOperacaoCod = TipoOperacao.Codigo AND TipoOperacao.NaoCriarTitulo = 0";

                    fCmdSQL += " WHERE Filial = " + fFilialPadrao.ToString()
                            +  " AND Movimento.Nivel = 7 AND Movimento.ECFStatus NOT IN (1,11,14) AND TipoOperacaoCod = 1 AND CondicoesPgto.IndiceFormaPgto = 2 AND StatusPedido.Tipo <> 3";
                    fCmdSQL += SQLDataInc;
                    fCmdSQL += " AND Movimento.Controle NOT IN (SELECT ControleNota FROM CRP0001..Titulo WHERE ControleNota > 0)";

                    if (Funcoes.glNotaSaidaConfig.GravaPedidoContasReceber == "0")
                    {
                        fCmdSQL += " AND Nota <> 0";
                    }

                    if (Funcoes.glPedidoLojasConfig.ExigirFinalizarPedidoVenda == "1")
                        fCmdSQL += " AND Movimento.PedidoFinalizado > 0";
                    else
                        fCmdSQL += " AND DATEDIFF(hh, Movimento.DataAlt, GETDATE()) > 0";

                    if (Funcoes.glPedidoLojasConfig.FiltrarInconsistenciasPedido != "0"
                        && Funcoes.glOperPermissao.Substring(12, 1) == "0" && Funcoes.glOperCodigo != 99999)
                        fCmdSQL += " AND Movimento.Operador = " + Funcoes.glOperCodigo;

                    if (Funcoes.glPedidoLojasConfig.OperadorAcessaSomenteSeusPedidos == "1"
                        && Funcoes.glOperPermissao.Substring(12, 1) == "0" && Funcoes.glOperCodigo != 99999)
                        fCmdSQL += " AND Movimento.Operador = " + Funcoes.glOperCodigo;

                    Funcoes.ExecuteService(fCmdSQL, "GERAL", Guid.NewGuid());
                }

                #endregion FiltroData

                #region Inconistencias Pendentes

                if (Funcoes.glPedidoLojasConfig.GravaTituloPedidoLojas == "1")
                {
                    fCmdSQL = "";

                    fCmdSQL += " INSERT INTO " + fTempInco + " (Agrupamento, Controle)";
                    // Flags orders with a customer whose title has ForCli 0 and at least one
                    // TituloParcelas row.
                    fCmdSQL += " SELECT 'Título sem Cliente Informado', Movimento.Controle";
                    fCmdSQL += " FROM CRP0001..Titulo AS Titulo";
                    fCmdSQL += " INNER JOIN Movimento ON Titulo.ControleNota = Movimento.Controle";
                    fCmdSQL += " INNER JOIN CRP0001..TituloParcelas AS TituloParcelas ON Titulo.Controle = TituloParcelas.ControleTitulo";
                    fCmdSQL += " INNER JOIN StatusPedido ON StatusPedido.Codigo = Movimento.StatusPedido";
                    fCmdSQL += " INNER JOIN CondicoesPgto ON Movimento.FormaPgto = CondicoesPgto.Codigo";

                    fCmdSQL += " WHERE Titulo.Forcli = 0 AND Movimento.Forcli <> 0 AND Movimento.Filial = " + fFilialPadrao.ToString()
                            +  " AND Movimento.Nivel = 7 AND Movimento.ECFStatus NOT IN (1,11,14)" + " AND Movimento.TipoOperacaoCod = 1" + " AND StatusPedido.Tipo <> 3";
                    fCmdSQL += SQLDataInc;

                    if (Funcoes.glPedidoLojasConfig.ExigirFinalizarPedidoVenda == "1")
                        fCmdSQL += " AND Movimento.PedidoFinalizado > 0";
                    else
                        fCmdSQL += " AND DATEDIFF(hh, Movimento.DataAlt, GETDATE()) > 0";

                    if (Funcoes.glPedidoLojasConfig.FiltrarInconsistenciasPedido != "0"
                        && Funcoes.glOperPermissao.Substring(12, 1) == "0"
                        && Funcoes.glOperCodigo != 99999)
                        fCmdSQL += " AND Movimento.Operador = " + Funcoes.glOperCodigo;

                    if (Funcoes.glPedidoLojasConfig.OperadorAcessaSomenteSeusPedidos == "1"
                        && Funcoes.glOperPermissao.Substring(12, 1) == "0"
                        && Funcoes.glOperCodigo != 99999)
                        fCmdSQL += " AND Movimento.Operador = " + Funcoes.glOperCodigo;

                    Funcoes.ExecuteService(fCmdSQL, "GERAL", Guid.NewGuid());
                }

                #endregion Inconistencias Pendentes
            }

            #endregion Titulos em Aberto

            var reLoadInconsistencia = false;

            #region Atualiza Temporario

            // Every row collected above, from any check, is read back on the TEMPORARIO
            // connection.
            fTbl.OpenService("SELECT * FROM " + fTempInco, "fTempInco", "TEMPORARIO");

            if (!fTbl.EOF)
            {
                // Cleared before FrmInconsistencia opens. A nonzero value afterwards is the chosen
                // order, which becomes fCtrlMovimento and is loaded through LostFocusPedido.
                fCtrlInconsistencia = 0;

                FrmInconsistencia opInconsistencia = new FrmInconsistencia
                {
                    pbTemp = fTempInco,
                    pbFrmVendaRapida = this
                };

                opInconsistencia.ShowDialog();

                if (fCtrlInconsistencia != 0)
                {
                    fCtrlMovimento = fCtrlInconsistencia;
                    LostFocusPedido();
                    reLoadInconsistencia = true;
                }
            }
            #endregion
            return reLoadInconsistencia;
        }

        #region Click Último Pedido Lojas
        private void CmdUltimo_Click(object sender, EventArgs e)
        {
            // Acts only when fTipo is empty and the button has text. It loads the control stored
            // in UltimoPedidoLojas, parsed as a double, if that setting is not empty. The button
            // is hidden afterwards even when no control was stored.
            if (fTipo != "") return;

            if (cmdUltimo.Text == "")
                return;

            if (Funcoes.glVendaRapidaConfig.UltimoPedidoLojas != "")
            {
                fCtrlMovimento = Convert.ToDouble(Funcoes.glVendaRapidaConfig.UltimoPedidoLojas);
                LostFocusPedido();
            }

            cmdUltimo.Visible = false;
        }
        #endregion

        #region Cliente Autorizado
        private void TxtCliente_TextChanged(object sender, EventArgs e)
        {
            // Any change to the customer text resets the authorized-person field to its default,
            // re-runs its lookup, and hides its button and name label.
            txtAutorizado.SetaPadrao();
            txtAutorizado.ProcuraCadastro();

            cmdAutorizado.Visible = false;
            txtNomeAutorizado.Visible = false;
        }


        #endregion Cliente Autorizado

        private void CmdFinanceiro_Click(object sender, EventArgs e)
        {
            // Skipped while the customer box shows its default value. Any open FrmExtratoCliente
            // is closed first, then a borderless one for this customer is hosted inside the main
            // form.
            if (txtCliente.Text == txtCliente.ValorPadrao)
                return;

            fFrmPrincipal.FecharTelaEspecifica("FrmExtratoCliente");

            FrmExtratoCliente opExtratoCliente = new FrmExtratoCliente
            {
                pbAtivo = false,
                pbCliente = Funcoes.CInt(txtCliente.Text),
                pbFrmPrincpal = fFrmPrincipal
            };

            opExtratoCliente.FormBorderStyle = FormBorderStyle.None;
            fFrmPrincipal.AbrirAjustarFormulario(opExtratoCliente);
        }

        private void TxtListaPreco_KeyDown(object sender, KeyEventArgs e)
        {
            // Tests the form field fTecla, not e.KeyCode, and does nothing unless it is Return.
            if (fTecla != Keys.Return) return;

            // fListaPrecosF4 is false unless the user confirms. On Yes both flags are set before
            // FinalizarClick runs. On No the order data tab is shown with focus on the filial box.
            fListaPrecosF4 = false;

            if (MessageBox.Show("Confirma Dados ?", "Gestor Vendas", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                tabControl1.SelectedTab = tabDadosPedido;

                txtFilial.Focus();
            }
            else
            {
                fListaPrecosF4 = true;
                fListaPrecosFinalizando = true;
                FinalizarClick();
            }
        }

        private void TxtFormaPgto_LostFocus(object sender, EventArgs e)
        {
            // Acts only when fTecla is Return and a non-default payment condition is chosen.
            // IndiceFormaPgto is read from the row loaded into txtFormaPgto.Tabela.
            if (fTecla != Keys.Return) return;

            if (txtFormaPgto.Text != txtFormaPgto.ValorPadrao)
            {
                // IndiceFormaPgto 0 is reported as an inactive condition, and focus returns to the
                // box when it is enabled.
                if (txtFormaPgto.Tabela.Field<byte>("IndiceFormaPgto") == 0)
                {
                    MessageBox.Show("Condição de Pgto está INATIVA. Não pode ser usada.", "Gestor Vendas", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                    if (txtFormaPgto.Enabled)
                        txtFormaPgto.Focus();
                }
                else if (txtFormaPgto.Tabela.Field<byte>("IndiceFormaPgto") == 5)
                {
                    // For index 5, fConvenio comes from the selected customer when there is one.
                    // pbRelacionadoCliente is true only when that customer value is nonzero. Focus
                    // moves to the price list after FrmConvenio closes.
                    var lbASolicitouConvenio = false;

                    fConvenio = 0;

                    if (txtCliente.Text != txtCliente.ValorPadrao)
                    {
                        fConvenio = txtCliente.Tabela.Field<Int16>("Convenio");

                        if (fConvenio != 0)
                            lbASolicitouConvenio = true;
                    }

                    FrmConvenio opConvenio = new FrmConvenio
                    {
                        pbConvenio = fConvenio,
                        pbRelacionadoCliente = lbASolicitouConvenio,
                        pbCtrlMov = fCtrlMovimento,
                        pbFrmVendaRapida = this
                    };
                    
                    opConvenio.ShowDialog();

                    txtListaPreco.Focus();
                }
            }
        }

        private void CmbTipoOperacao_LostFocus(object sender, EventArgs e)
        {
            // Operation type data is reloaded every time the combo loses focus, whether or not the
            // selection changed.
            CarregarDadosTipoOperacao();
        }

        private void CmbTipoOperacao_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
    }
}
