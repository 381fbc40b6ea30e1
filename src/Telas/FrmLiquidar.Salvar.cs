/*
 * Completes a liquidation of installments. Salvar validates the form, checks the operator's
 * permissions and that each selected installment is still open, writes one payment per selected
 * row of the temporary table named by fTemp, and prints receipts. In renegotiation mode it also
 * creates a new title with its installments, a commission movement and card billing. Most queries
 * go through the shared recordset fTbl, which each OpenService call refills, so a value read from
 * it holds only until the next query. The selected rows sit in rs and are walked twice, rewound
 * with MoveFirst, and a check that fails shows a message and returns before any payment is
 * written.
 */
using CDLAPIClient;
using CentralCompumateCS.net;
using CentralNFe.Net;
using ExtensionMethods;
using System;
using System.Data;
using System.Drawing.Imaging;
using System.IO.Compression;
using System.Net;
using System.Text.Json;
using System.Windows.Forms;
using TEF;
using static System.Net.WebRequestMethods;

namespace PedidoLojas.Net.Telas
{
    public partial class FrmLiquidar : Form
    {








        /// <summary>
        /// The order is fixed: field checks, permission checks, a re-check that titles are still
        /// open, payment writes per row, then the renegotiation writes. The returns inside the
        /// renegotiation card handling come after inserts, so a save stopped there keeps what was
        /// already written.
        /// </summary>
        private void Salvar()
        {

            // An empty fTemp means no temporary table of installments was prepared, so there is
            // nothing to liquidate and the method returns without a message.
            if (fTemp == "") return;

            if (!txtTipo.Verifica()) return;

            // The date control returns its mask text "__/__/____" when no date was typed, so that
            // literal is the empty test used for both date fields here.
            if (ucDataPgto.GetData() == "__/__/____")
            {
                MessageBox.Show("Data Pgto é obrigatório !", "Lumeno", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                ucDataPgto.Focus();
                return;
            }

            // Renegotiation needs a valid installment count and a first due date no earlier than
            // the payment date. For example, payment 10/05/2024 with due date 01/05/2024 is
            // refused, while a due date of 10/05/2024 passes because only a strictly earlier date
            // fails.
            if (fRenegociacao == true)
            {

                if (!txtParcelas.Verifica()) return;

                if (ucDataVcto.GetData() == "__/__/____")
                {
                    MessageBox.Show("Data Vcto é obrigatório !", "Lumeno", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    ucDataVcto.Focus();
                    return;
                }

                if (ucDataPgto.GetData() == "__/__/____")
                {
                    MessageBox.Show("Data Pgto é obrigatório !", "Lumeno", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    ucDataPgto.Focus();
                    return;
                }

                if (Funcoes.CDate(ucDataVcto.GetData()) < Funcoes.CDate(ucDataPgto.GetData()))
                {
                    MessageBox.Show("Data Vcto não pode ser menor que a Data da Baixa !", "Lumeno", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

            }

            // A portador code above zero has been looked up, so its row is available in Tabela;
            // Inativo is read as a byte and 1 stops the save.
            if (Funcoes.CInt(txtPortador.Text) > 0)
            {
                if (txtPortador.Tabela.Field<byte>("Inativo") == 1)
                {
                    MessageBox.Show("Portador Inativo !", "Lumeno", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtPortador.Focus();
                    return;
                }
            }

            // SE CONFIGURADO EM CONFIG.INI OBRIGA A INFORMAR PORTADOR
            if (Funcoes.glGERALConfig.TituloPortadorObrigatorioNoPgto == "1")
            {
                // When the configuration makes the portador mandatory, the text "0" counts as no
                // portador chosen.
                if (txtPortador.Text == "0")
                {
                    MessageBox.Show("Portador Obrigatório !", "Lumeno", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtPortador.Focus();
                    return;
                }
            }

            if (Funcoes.CInt(txtTipo.Text) > 0)
            {
                // Only account types whose Grupo is 2 are accepted as the payment type; a type
                // code of zero skips this check.
                if (txtTipo.Tabela.Field<byte>("Grupo") != 2)
                {
                    MessageBox.Show("Tipo de CONTA não pertence aos PAGAMENTOS !", "Lumeno", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtTipo.Focus();
                    return;
                }
            }

            // Interest and discount may each be entered, but a save with both above zero is
            // refused on this screen.
            if (fValorJuro > 0 && fValorDesconto > 0)
            {
                MessageBox.Show("Não é permitido informar DESCONTO E JURO ao mesmo tempo nesta tela de liquidação !", "Lumeno", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // A loss write-off or a renegotiation needs the second type; in renegotiation it
            // becomes the type of every new installment written below.
            if (chkPerda.Checked == true || fRenegociacao == true)
            {
                if (txtTipo2.Text == "0")
                {
                    MessageBox.Show("Informe o TIPO DE DUPLICATA", "Lumeno", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtTipo2.Focus();
                    return;
                }
            }

            if (fRenegociacao == true)
            {
                if (txtParcelas.Text == "0")
                {
                    MessageBox.Show("Informe o número de parcelas", "Lumeno", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtParcelas.Focus();
                    return;
                }
            }

            //***************************
            // VERIFICA DESCONTO E TIPO PGTO
            if (fValorDesconto > 0 && txtTipo2.Visible == true)
            {
                if (txtTipo2.Text == "0")
                {
                    MessageBox.Show("Informe o codigo do TIPO DE DESCONTO que será gravado !", "Lumeno", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtTipo2.Focus();
                    return;
                }

                if (txtTipo.Text == txtTipo2.Text)
                {
                    MessageBox.Show("Tipo do Desconto não pode ser igual ao tipo do Pgto", "Lumeno", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtTipo2.Focus();
                    return;
                }

                // TipoAcao -1 marks a type set up as a discount. Any other value only asks for
                // confirmation, and during renegotiation the question is not asked at all, since
                // txtTipo2 then serves as the installment type.
                if (txtTipo2.Tabela.Field<int>("TipoAcao") != -1 && fRenegociacao == false)
                {
                    if (MessageBox.Show("Este tipo não está configurado como DESCONTO! Continuar mesmo assim ?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        txtTipo2.Focus();
                        return;
                    }
                }
            }
            //***************************

            fTbl.OpenService($"SELECT * FROM OperadorTipoContas WHERE CodOperador = {Funcoes.glOperCodigo}", "OperadorTipoContas", "GERAL");
            // An operator with no rows in OperadorTipoContas may use any type. Once an operator
            // has at least one row, only the listed types pass; for example, rows for types 3 and
            // 7 make type 5 fail.
            if (fTbl.EOF == false)
            {
                fTbl.OpenService($"SELECT * FROM OperadorTipoContas WHERE CodOperador = {Funcoes.glOperCodigo} AND TipoContas = {Funcoes.CInt(txtTipo.Text)}", "OperadorTipoContas", "GERAL");
                if (fTbl.EOF == true)
                {
                    MessageBox.Show("Operador não tem permissão para usar este TIPO DE BAIXA !", "Lumeno", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            // VERFICA SE FOI MARCADO ALGUM DOCUMENTO PARA PAGTO
            Recordset rs = new Recordset();
            // rs keeps only rows with an amount to pay, in screen order (Ordem). It drives the
            // open-title check, the payment writes and the per-row receipts below.
            rs.OpenService($"SELECT * FROM {fTemp} WHERE APagar > 0 ORDER BY Ordem", fTemp, "TEMPORARIO");
            // With no amount entered, the warning is shown and nothing is written, since all the
            // remaining work sits in the else branch.
            if (rs.EOF == true)
            {
                MessageBox.Show("Nenhum valor informado na coluna A PAGAR", "Lumeno", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // VERIFICA PERMISSÃO NAS FILIAIS ANTES DE GERAR RENEGOCIAÇÃO
                fTbl.OpenService($"SELECT DISTINCT Filial FROM {fTemp} WHERE APagar > 0", fTemp, "TEMPORARIO");
                // Each distinct filial among the rows to pay must pass both the operator's filial
                // permission and VerificaDataBase for the payment date. The first failure stops
                // the save, and VerificaDataBase's failure shows no message from this method.
                while (fTbl.EOF == false)
                {
                    if (Funcoes.OperadorPermissaoFilial(Funcoes.glOperCodigo, fTbl.Field<int>("Filial")) == false)
                    {
                        MessageBox.Show($"Operador não tem permissão para liquidar titulos da filial {fTbl.Field<int>("Filial").ToString()}", "Lumeno", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    if (!Funcoes.VerificaDataBase(fTbl.Field<int>("Filial"), 2, ucDataPgto.GetData(), 1))
                    {
                        // Focus goes back to the payment date only when that field can be edited.
                        if (ucDataPgto.Enabled == true) ucDataPgto.Focus();
                        return;
                    }

                    fTbl.MoveNext();
                }
                int xFilialRen = fTbl.Field<int>("Filial");

                //***************************
                // VERFICA SEF OI MARCADO ALGUM TIPO INATIVO
                if (txtTipo.Text != txtTipo.ValorPadrao)
                {
                    if (txtTipo.Tabela.Field<byte>("Inativo") == 1)          // VERIFICA SE TIPO PGTOS É INATIVO
                    {
                        MessageBox.Show($"Tipo {txtTipo.Text} Inativo !", "Lumeno", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtTipo.Focus();
                        return;
                    }
                }
                if (txtTipo2.Text != txtTipo2.ValorPadrao)
                {
                    if (txtTipo2.Tabela.Field<byte>("Inativo") == 1)          // VERIFICA SE TIPO PGTOS É INATIVO
                    {
                        MessageBox.Show($"Tipo {txtTipo2.Text} Inativo !", "Lumeno", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtTipo2.Focus();
                        return;
                    }
                }
                if (txtTipo3.Text != txtTipo3.ValorPadrao)
                {
                    if (txtTipo3.Tabela.Field<byte>("Inativo") == 1)          // VERIFICA SE TIPO PGTOS É INATIVO
                    {
                        MessageBox.Show($"Tipo {txtTipo3.Text} Inativo !", "Lumeno", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtTipo3.Focus();
                        return;
                    }
                }
                //****************************

                //*********************
                // SE RENEGOCIAÇÃO
                if (fRenegociacao == true)
                {

                    //*******************
                    // verifica se operador não está usando desconto acima do permitido
                    if (Funcoes.CDec(txtValor.Text) < fValorSelecao)
                    {
                        // A renegotiated value below the open selection is refused only when
                        // glOperRenegValorBaixo is exactly 1. For example, typing 900 over a
                        // selection of 1000 is refused with the flag at 1 and accepted with it at
                        // 2.
                        if (Funcoes.glOperRenegValorBaixo == 1)
                        {
                            MessageBox.Show("Operador não tem permissão para renegociar com valor menor do que o valor que está em aberto. Operação cancelada.", "Lumeno", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }
                    //*******************
                    // verifica renegocicaão:
                    if (Funcoes.glOperRenegValorBaixo > 0)
                    {
                        // When glOperRenegValorBaixo is above zero, an installment count over
                        // glOperRenegMaxParc needs another operator's password.
                        if (Funcoes.CInt(txtParcelas.Text) > Funcoes.glOperRenegMaxParc)
                        {
                            MessageBox.Show("Operador não tem permissão para renegociar com essa quantidade de parcelas.", "Lumeno", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                            // glSenhaRespInt is preset to 2 so that only a value of 1, read back
                            // after the password dialog, counts as released; any other value ends
                            // the save.
                            Funcoes.glSenhaRespInt = 2;
                            FrmSenha frm = new FrmSenha
                            {
                                pbTitulo = "Permissão para Desconto na Liquidação",
                                pbOperacao = "Permissão para Desconto na Liquidação",
                                pbFormOrigemDescricao = "Liquidar",
                            };
                            frm.ShowDialog();
                            if (Funcoes.glSenhaRespInt == 1)
                            {
                                // The limit of the operator who gave the password,
                                // glOperSenhaLiberou, then applies, and 0 means no limit. With 12
                                // installments, a limit of 10 blocks while 0 or 12 passes, and if
                                // that operator row is missing the save continues.
                                fTbl.OpenService($"SELECT ISNULL(NParcelasMaxReneg, 0) AS MaxParc FROM Operador WHERE Codigo = {Funcoes.glOperSenhaLiberou}", "Operador", "GERAL");
                                if (fTbl.EOF == false)
                                {
                                    if (fTbl.Field<int>("MaxParc") > 0 && Funcoes.CInt(txtParcelas.Text) > fTbl.Field<int>("MaxParc"))
                                    {
                                        MessageBox.Show("Operador não tem permissão para renegociar com essa quantidade de parcelas.", "Lumeno", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        return;
                                    }
                                }
                            }
                            else
                                return;
                        }
                    }
                    //*******************
                }
                //*********************

                // PAGAMENTOS COM TEF ATIVOS
                fCartaoOperadora = 0;
                // fCartaoOperadora is cleared first, and the card dialogs below receive this form
                // through pbFrmLiquidar, so this method reads the card code afterwards. A new
                // temporary table with a single ControlePgto column is created for this save. Its
                // name gets the TEMPORARIO database prefix so that renegotiation can later read it
                // and mark the installments it replaces.
                fTempCtrlsTitulosPagos = Funcoes.SelectTempID("(ControlePgto FLOAT)", true);
                fTempCtrlsTitulosPagos = $"TEMPORARIO..{fTempCtrlsTitulosPagos}";
                // Only payment types linked to a payment form are checked for cards.
                // ObterTipoCartaoDebCre's NULL becomes -1, meaning no card handling. -2 stops the
                // save, and any other value opens the card dialog with that value as the
                // debit/credit kind.
                if (txtTipo.Tabela.Field<short>("FormaPgtoVinculada") > 0)
                {
                    fTbl.OpenService($"SELECT ISNULL(dbo.ObterTipoCartaoDebCre({txtTipo.Tabela.Field<short>("FormaPgtoVinculada")}), -1) AS TipoCartaoDebCre", "#temp", "GERAL");
                    if (fTbl.EOF == false)
                    {
                        // For receivables (fRecPag 0) with the TEF link setting on, any linked
                        // payment form is refused here, before the card kind is even examined.
                        if (fRecPag == 0)
                        {
                            if (Funcoes.glGERALConfig.HabilitadoCartaoVinculoTEFTransacao == "1")
                            {
                                MessageBox.Show($"Para liquidar titulos usando cartão, quando há TEF ativo, é necessário usar a tela padrão de liquidação.{Environment.NewLine}(Não use a Liquidação Avançada)", "Lumeno", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                        }

                        if (fTbl.Field<int>("TipoCartaoDebCre") == -2)
                        {
                            MessageBox.Show("Tipo de Pgto Cartão sem cadastro de Cartões Ativo !", "Lumeno", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                        if (fTbl.Field<int>("TipoCartaoDebCre") != -1)
                        {
                            if (Funcoes.glGERALConfig.HabilitadoCartaoVinculoTEFTransacao == "1")
                            {
                                MessageBox.Show($"Para liquidar titulos usando cartão, quando há TEF ativo, é necessário usar a tela padrão de liquidação.{Environment.NewLine}(Não use a Liquidação Avançada)", "Lumeno", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }

                            // The dialog gets the type name, the payment date and pbPagto 1. Its
                            // result is not checked here, and the save continues after it closes.
                            FrmCartaoOperadora frmCartaoOperadora = new FrmCartaoOperadora
                            {
                                pbNomeCondicao = $"Tipo: {txtNomeTipo.Text}",
                                pbTipoDebCre = fTbl.Field<byte>("TipoCartaoDebCre"),
                                pbDataPgto = Funcoes.CDate(ucDataPgto.GetData()),
                                pbPagto = 1,
                                pbFrmLiquidar = this,
                            };
                            frmCartaoOperadora.ShowDialog();
                        }
                    }
                }

                // Rewinds rs and re-checks every row just before writing, so a title paid on
                // another terminal after this screen was loaded is not paid twice.
                // ValorTituloEmAberto returning 0 means nothing is left open, and that aborts the
                // save before any payment is written.
                rs.MoveFirst();

                // VERIFICA SE TITULOS ESTÃO EM ABERTO, EVITAR LIQUIDAR 2 VEZES
                while (rs.EOF == false)
                {
                    // A row with ControleBoleto above zero stands for a bank slip. Every
                    // installment linked to it through MovtoBancoTitulos is checked instead of the
                    // row's own title.
                    if (rs.Field<decimal>("ControleBoleto") > 0)
                    {
                        fTbl.OpenService($"SELECT TituloParcelas.ControleTitulo, TituloParcelas.Parcela, Titulo FROM GERAL..MovtoBancoTitulos AS MovtoBancoTitulos INNER JOIN TituloParcelas ON TituloParcelas.Controle = MovtoBancoTitulos.ControleParcela WHERE Codigo = {rs.Field<string>("ControleBoleto")}", "#temp", "CRP0001");
                        while (fTbl.EOF == false)
                        {
                            if (Funcoes.ValorTituloEmAberto(Funcoes.CDec(fTbl.Field<string>("ControleTitulo")), fTbl.Field<int>("Parcela")) == 0)
                            {
                                MessageBox.Show($"Titulo {fTbl.Field<string>("Titulo")}/{fTbl.Field<string>("Parcela")} liquidado em outro terminal !", "Lumeno", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                            fTbl.MoveNext();
                        }
                    }
                    else
                        if (Funcoes.ValorTituloEmAberto(Funcoes.CDec(rs.Field<string>("ControleTitulo")), rs.Field<int>("Parcela")) == 0)
                        {
                            MessageBox.Show($"Titulo {rs.Field<string>("Titulo")}/{rs.Field<string>("Parcela")} liquidado em outro terminal !", "Lumeno", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                    rs.MoveNext();
                }

                // fNumValeJaUtilizado collects the vale numbers already handed out in this save as
                // a comma list, so that each row takes a different vale.
                fNumValeJaUtilizado = "";
                string textoComprovante = "";
                // The client's name and credit limit are read once, before the loop, and used by
                // every receipt printed per row.
                Recordset forcli = new Recordset();
                forcli.OpenService($"SELECT Nome, LimiteCredito FROM Forcli WHERE Codigo = {fForcli}", "Forcli", "GERAL");
                rs.MoveFirst();
                while (rs.EOF == false)
                {
                    // In this pass, only rows without a bank slip get a payment entry and
                    // receipts.
                    if (rs.Field<decimal>("ControleBoleto") > 0)
                    {
                    }
                    else
                    {
                        fNumVale = 0;
                        // When change vales were used, the row takes the first vale not yet handed
                        // out, ordered by Valor and then by ValorUtilizado descending; otherwise
                        // fNumVale stays 0. For example, with vales 5 and 8 where 5 sorts first:
                        // the first row takes 5 and the list becomes "5", the second row's query
                        // excludes 5 and takes 8, and a third row gets 0.
                        if (Funcoes.glNumValesUtilizados != "")
                        {
                            string xFiltroVales = fNumValeJaUtilizado != "" ? $" AND NumVale NOT IN ({fNumValeJaUtilizado})" : "";
                            fTbl.OpenService($"SELECT * FROM ValeTroco WHERE ControleNotaRetorno = 0 AND NumVale IN ({Funcoes.glNumValesUtilizados}){xFiltroVales} ORDER BY Valor, ValorUtilizado DESC", "ValeTroco", "GERAL");
                            if (fTbl.EOF == false)
                            {
                                fNumVale = fTbl.Field<double>("NumVale");
                                fNumValeJaUtilizado = fNumValeJaUtilizado == "" ? $"{fNumVale}" : $"{fNumValeJaUtilizado}, {fNumVale}";
                            }
                        }
                        // Records this row's payment from its Controle, amount to pay, discount,
                        // interest, balance, title and bank protocol; fNumVale was set just above
                        // for this row.
                        SalvarLancamento(rs.Field<double>("Controle"), rs.Field<decimal>("APagar"), rs.Field<decimal>("Desconto"), rs.Field<decimal>("Juro"), rs.Field<decimal>("SaldoParcela"), rs.Field<double>("Titulo"), rs.Field<string>("ProtocoloBanco"));
                        if (fForcli > 0 && fRenegociacao == false)
                        {
                            // IMPRIME COMPROVANTE NÃO FISCAL
                            if (fRecPag == 0)
                            {
                                // Receipts are printed only for receivables with a client, outside
                                // renegotiation. Non-fiscal receipts per row print
                                // fViasComprovante times, but only when the terminal prints
                                // payment receipts and grouping by payment date is off; the
                                // grouped case is handled after the loop.
                                if (Funcoes.glTermImpressoraComprovantePgto == "1" && Funcoes.glGERALConfig.ExtratoClientechkJuntarComprovanteNaoFiscalConformeDataPgto == "0")
                                {
                                    for (int i = 1; i <= fViasComprovante; i++)
                                    {
                                        Funcoes.ImprimirComprovantePgtoNaoFiscal(fFilialPadrao, rs.Field<decimal>("APagar"), rs.Field<decimal>("Titulo"), rs.Field<int>("Parcela"), fForcli, forcli.Field<string>("Nome"), ucDataPgto.GetData(), rs.Field<string>("Vcto"), rs.Field<decimal>("Juro"), rs.Field<decimal>("Desconto"));
                                    }
                                }

                                // With the single-receipt setting off, each installment gets its
                                // own receipt. With it on, the row is appended to textoComprovante
                                // and printed once after the loop.
                                if (Funcoes.glGERALConfig.TerminalPDVUnicoComprovanteParcelasLiquidadas == "0") Funcoes.ImprimirComprovantePgtoParcela(fForcli, forcli.Field<string>("Nome"), forcli.Field<decimal>("LimiteCredito"), rs.Field<decimal>("Titulo"), rs.Field<int>("Parcela"), fFilialPadrao, rs.Field<string>("Vcto"), ucDataPgto.GetData(), rs.Field<decimal>("APagar"), "", rs.Field<decimal>("Juro"), 0, -1, 0);
                                else
                                {
                                    // Each appended block has six lines: title/installment with
                                    // filial, due date, payment date, installment, interest and
                                    // paid amount, followed by a line of 40 dashes. Pago is APagar
                                    // plus Juro, so 100.00 and 2.50 give 102.50, formatted with
                                    // thousands grouping and two decimals.
                                    textoComprovante += string.Format(@"Titulo....: {0}/{1}    Filial: {2}", rs.Field<string>("Titulo"), rs.Field<string>("Parcela"), fFilialPadrao) + Environment.NewLine;
                                    textoComprovante += @"Data Vcto.: " + rs.Field<DateTime>("Vcto").ToString("dd/MM/yyyy") + Environment.NewLine;
                                    textoComprovante += @"Data Pgto.: " + ucDataPgto.GetData() + Environment.NewLine;
                                    textoComprovante += @"R$ Parcela: " + String.Format(@"{0:#,##0.00}", rs.Field<decimal>("APagar")) + Environment.NewLine;
                                    textoComprovante += @"R$ Juros..: " + String.Format(@"{0:#,##0.00}", rs.Field<decimal>("Juro")) + Environment.NewLine;
                                    textoComprovante += @"R$ Pago...: " + String.Format(@"{0:#,##0.00}", rs.Field<decimal>("APagar") + rs.Field<decimal>("Juro")) + Environment.NewLine;
                                    textoComprovante += new string('-', 40) + Environment.NewLine;
                                }
                            }
                        }
                    }
                    rs.MoveNext();
                }

                // SE TIVER RENEGOCIAÇÃO, LANÇA NOVO TITULO E PARCELAS CONFORME CAMPO Nº DE PARCELAS
                double nCtrlTitulo = 0;
                long nNroTitulo = 0;
                string sSerie = "";
                DateTime pDataVcto;

                // pDataVcto holds the first due date of the new installments. Without a typed date
                // it is DateTime.MinValue, but the renegotiation branch that uses it already
                // required a date.
                if (ucDataVcto.GetData() != "__/__/____")
                    pDataVcto = Funcoes.CDate(ucDataVcto.GetData());
                else
                    pDataVcto = DateTime.MinValue;

                //******************************
                // Funcções da Renegociação 
                if (fRenegociacao == true)
                {
                    //******************************
                    if (chkTransferirDivida.Checked == true && Funcoes.CInt(txtForcli.Text) > 0)
                    {
                        // Transferring the debt copies the typed client code into pbForcli and
                        // fCliente, but only when a code above zero was typed.
                        pbForcli = Funcoes.CInt(txtForcli.Text);
                        fCliente = Funcoes.CLng(txtForcli.Text);
                    }

                    //***************************
                    // VERIFICA SE NÚMERO É FORNECIDO OU SE GERA AUTOMATICO
                    if (txtTitulo.Text != txtTitulo.ValorPadrao)
                    {
                        // A typed title number is checked against existing titles of series REN
                        // and REP, and the user may accept a duplicate or go back. Without a typed
                        // number, the next number is the highest REN/REP receivable number plus
                        // one: 57 gives 58, and an empty table gives 1.
                        fTbl.OpenService($"SELECT Controle FROM Titulo WHERE Titulo = {Funcoes.CLng(txtTitulo.Text)} AND (Serie = 'REN' OR Serie = 'REP')", "Titulo", "CRP0001");
                        if (fTbl.EOF == false)
                        {
                            if (MessageBox.Show($"Já existe um titulo com o mesmo Número e série, Deseja Continuar ?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                nNroTitulo = Funcoes.CLng(txtTitulo.Text);
                            else
                            {
                                if (txtTitulo.Enabled == true) txtTitulo.Focus();
                                return;
                            }
                        }
                        else
                            nNroTitulo = Funcoes.CLng(txtTitulo.Text);
                    }
                    else
                    {
                        fTbl.OpenService($"SELECT ISNULL(MAX(Titulo), 0) AS Titulo FROM Titulo WHERE (Serie = 'REN' OR Serie = 'REP') AND RecPag = 0", "Titulo", "CRP0001");
                        nNroTitulo = fTbl.Field<long>("Titulo") + 1;
                    }
                    //***************************

                    if (Funcoes.CDec(txtValor.Text) > fValorSelecao)
                        fValorJuro = fValorJuro + (Funcoes.CDec(txtValor.Text) - fValorSelecao);

                    // Any excess over the selection was just added to fValorJuro; for example,
                    // 1000 selected and 1100 typed adds 100. The typed value then becomes the
                    // title total, also when it is lower than the selection.
                    fValorSelecao = Funcoes.CDec(txtValor.Text);

                    // fSQL is a shared column/value builder, so every insert starts with Clear.
                    // The quotes around the "@Controle" marker are stripped from the generated
                    // INSERT so the service fills the key, and ExecuteServiceID returns the new
                    // Controle.
                    fSQL.Clear();
                    fSQL.Add("ControleNota", 0);
                    fSQL.Add("RecPag", fRecPag);
                    fSQL.Add("Filial", fFilialPadrao);
                    fSQL.Add("Titulo", nNroTitulo);
                    fSQL.Add("Forcli", fForcli);
                    fSQL.Add("ValorTitulo", fValorSelecao);
                    fSQL.Add("Parcelas", txtParcelas.Text, false);
                    fSQL.Add("Nivel", 0);
                    fSQL.Add("Vendedor", 0);

                    // Series REP is chosen only when fContabil is set and fNumRegPedidos is above
                    // zero; otherwise the series is REN. The success message at the end shows the
                    // series chosen here.
                    sSerie = "REN";
                    if (fContabil == true)
                        if(fNumRegPedidos > 0)
                            sSerie = "REP";

                    fSQL.Add("Serie", sSerie, false);
                    Funcoes.glCommander.AtribuirDataOperador(fSQL);
                    fSQL.Add("Controle", "@Controle", false);

                    // nCtrlTitulo, the new title's Controle, links every later write in this
                    // branch: installments, movement, commission and card billing.
                    nCtrlTitulo = Funcoes.ExecuteServiceID($"INSERT INTO Titulo {fSQL.Insert(false).Replace("'@Controle'", "@Controle")}", "CRP0001", Guid.NewGuid());

                    // atualiza parcelas que foram renegociadas, para saber quem está no extrato
                    if (fTempCtrlsTitulosPagos != "")
                    {
                        // Each ControlePgto in the temporary table gets ControleOrigemParcela set
                        // to the new title, which ties the paid installments to the renegotiation
                        // that replaced them.
                        fTbl.OpenService($"SELECT * FROM {fTempCtrlsTitulosPagos}", fTempCtrlsTitulosPagos, "TEMPORARIO");
                        while (fTbl.EOF == false)
                        {
                            fSQL.Clear();
                            fSQL.Add("ControleOrigemParcela", nCtrlTitulo);

                            Funcoes.glCommander.AtribuirDataOperador(fSQL);

                            Funcoes.ExecuteService($"UPDATE TituloParcelas {fSQL.Update(false)} WHERE Controle = {fTbl.Field<string>("ControlePgto")}", "CRP0001", Guid.NewGuid());

                            fTbl.MoveNext();
                        }
                    }

                    // The installment value is rounded to two places through its N2 text, and the
                    // rounding remainder is added to installment 1. For example, 100.00 over 3
                    // with no down payment gives 33.33 each, a total of 99.99 and fDif 0.01, so
                    // installment 1 is 33.34. With a 10.00 down payment, the remaining 90.00 gives
                    // 30.00 exactly, and fDif is not assigned.
                    if (Funcoes.CDec(txtValorEntrada.Text) != 0)
                    {
                        fValorParcela = Funcoes.CDec(((fValorSelecao - Funcoes.CDec(txtValorEntrada.Text)) / Funcoes.CDec(txtParcelas.Text)).ToString("N2"));
                        fTotal = fValorParcela * Funcoes.CDec(txtParcelas.Text);
                        if (fTotal != fValorSelecao - Funcoes.CDec(txtValorEntrada.Text))
                            fDif = (fValorSelecao - Funcoes.CDec(txtValorEntrada.Text)) - fTotal;
                    }
                    else
                    {
                        fValorParcela = Funcoes.CDec((fValorSelecao / Funcoes.CDec(txtParcelas.Text)).ToString("N2"));
                        fTotal = fValorParcela * Funcoes.CDec(txtParcelas.Text);
                        if (fTotal != fValorSelecao)
                            fDif = fValorSelecao - fTotal;
                    }

                    // When there is interest and a third type is chosen, the interest is stored as
                    // its own installment 1 under txtTipo3. It is dated at the payment date and
                    // due at the first due date.
                    if (fValorJuro > 0 && Funcoes.CDec(txtTipo3.Text) > 0)
                    {
                        fSQL.Clear();
                        fSQL.Add("ControleTitulo", nCtrlTitulo);
                        fSQL.Add("Parcela", 1);
                        fSQL.Add("Tipo", txtTipo3.Text, false);
                        fSQL.Add("Valor", fValorJuro);
                        fSQL.Add("Data", Convert.ToDateTime(ucDataPgto.GetData()));
                        fSQL.Add("DataVcto", Convert.ToDateTime(pDataVcto.ToString("dd/MM/yyyy")));

                        // With ExtratoClienteSolicitarFilialOrigem on, the filial text chosen in
                        // cmbFilial is stored as the origin; otherwise the default filial is
                        // stored. The same rule repeats for every installment below.
                        if (Funcoes.glGERALConfig.ExtratoClienteSolicitarFilialOrigem == "1")
                            fSQL.Add("FilialOrigem", cmbFilial.Text, false);
                        else
                            fSQL.Add("FilialOrigem", fFilialPadrao);

                        fSQL.Add("Situacao", txtSituacaoParcela.Text, false);
                        fSQL.Add("Portador", txtPortadorParcela.Text, false);
                        fSQL.Add("Comentario", txtComentarioRen.Text, false);
                        fSQL.Add("ECF", 0);
                        fSQL.Add("Terminal", Funcoes.glTerminalCodigo);

                        Funcoes.glCommander.AtribuirDataOperador(fSQL);
                        fSQL.Add("Controle", "@Controle", false);

                        Funcoes.ExecuteServiceID($"INSERT INTO TituloParcelas {fSQL.Insert(false).Replace("'@Controle'", "@Controle")}", "CRP0001", Guid.NewGuid());
                    }

                    // GRAVA ENTRADA NA PARCELA 001
                    if (Funcoes.CDec(txtValorEntrada.Text) > 0)
                    {
                        // A positive down payment is also stored as installment 1, with the entry
                        // type when one was chosen or type 1 otherwise, and with the same dates
                        // and origin rules.
                        fSQL.Clear();
                        fSQL.Add("ControleTitulo", nCtrlTitulo);
                        fSQL.Add("Parcela", 1);
                        if (txtTipoEntrada.Text != txtTipoEntrada.ValorPadrao)
                            fSQL.Add("Tipo", txtTipoEntrada.Text, false);
                        else
                            fSQL.Add("Tipo", 1);
                        fSQL.Add("Valor", Funcoes.CDec(txtValorEntrada.Text));
                        fSQL.Add("Data", Convert.ToDateTime(ucDataPgto.GetData()));
                        fSQL.Add("DataVcto", Convert.ToDateTime(pDataVcto.ToString("dd/MM/yyyy")));

                        if (Funcoes.glGERALConfig.ExtratoClienteSolicitarFilialOrigem == "1")
                            fSQL.Add("FilialOrigem", cmbFilial.Text, false);
                        else
                            fSQL.Add("FilialOrigem", fFilialPadrao);

                        fSQL.Add("Situacao", txtSituacaoParcela.Text, false);
                        fSQL.Add("Portador", txtPortadorParcela.Text, false);
                        fSQL.Add("Comentario", txtComentarioRen.Text, false);
                        fSQL.Add("ECF", 0);
                        fSQL.Add("Terminal", Funcoes.glTerminalCodigo);

                        Funcoes.glCommander.AtribuirDataOperador(fSQL);
                        fSQL.Add("Controle", "@Controle", false);

                        Funcoes.ExecuteServiceID($"INSERT INTO TituloParcelas {fSQL.Insert(false).Replace("'@Controle'", "@Controle")}", "CRP0001", Guid.NewGuid());
                    }

                    // Regular installments are numbered from 1 up to the typed count, all with
                    // txtTipo2, and the first also carries fDif. After each insert,
                    // CalcularDataVcto is called with the current due date and 30 to get the next
                    // one, so installment 1 falls due on the typed date.
                    for (int i = 1; i <= Funcoes.CInt(txtParcelas.Text); i++)
                    {
                        fSQL.Clear();
                        fSQL.Add("ControleTitulo", nCtrlTitulo);
                        fSQL.Add("Parcela", i);
                        fSQL.Add("Tipo", Funcoes.CInt(txtTipo2.Text));
                        if (i == 1)
                            fSQL.Add("Valor", (fValorParcela + fDif));
                        else
                            fSQL.Add("Valor", fValorParcela);
                        fSQL.Add("Data", Funcoes.CDate(ucDataPgto.GetData()));
                        fSQL.Add("DataVcto", Funcoes.CDate(pDataVcto.ToString("dd/MM/yyyy")));

                        if (Funcoes.glGERALConfig.ExtratoClienteSolicitarFilialOrigem == "1")
                            fSQL.Add("FilialOrigem", cmbFilial.Text, false);
                        else
                            fSQL.Add("FilialOrigem", fFilialPadrao);

                        fSQL.Add("Situacao", txtSituacaoParcela.Text, false);
                        fSQL.Add("Portador", txtPortadorParcela.Text, false);
                        fSQL.Add("Comentario", txtComentarioRen.Text, false);
                        fSQL.Add("ECF", 0);
                        fSQL.Add("Terminal", Funcoes.glTerminalCodigo);

                        Funcoes.glCommander.AtribuirDataOperador(fSQL);
                        fSQL.Add("Controle", "@Controle", false);

                        Funcoes.ExecuteServiceID($"INSERT INTO TituloParcelas {fSQL.Insert(false).Replace("'@Controle'", "@Controle")}", "CRP0001", Guid.NewGuid());

                        pDataVcto = CalcularDataVcto(pDataVcto, 30, pDataVcto);
                    }

                    // CRIA MOVIMENTO PARA RENEGOCIAÇÃO, PARA CALCULAR COMISSÃO CONFORME PERCENTAUL DO VENDEDOR NA RENEGOCIAÇÃO

                    fSQL.Clear();
                    // A Movimento row is created with the new title as its origin, the
                    // renegotiated total as ValorNota and the title number as Pedido. Data and
                    // DataPedido are today, with the time dropped by going through date-only text.
                    fSQL.Add("ControleOrigem", nCtrlTitulo);
                    fSQL.Add("Data", Funcoes.CDate(DateTime.Now.ToString("dd/MM/yyyy")));
                    fSQL.Add("DataPedido", Funcoes.CDate(DateTime.Now.ToString("dd/MM/yyyy")));
                    fSQL.Add("Natureza", "5102", false);
                    fSQL.Add("FormaPgto", 1);
                    fSQL.Add("Nivel", 1);
                    fSQL.Add("Forcli", fForcli);
                    fSQL.Add("ValorNota", fValorSelecao);
                    fSQL.Add("Filial", fFilialPadrao);
                    fSQL.Add("Pedido", nNroTitulo);
                    fSQL.Add("Observacao1", "Movimento para calcular comissão na RENEGOCIAÇÃO", false);
                    Funcoes.glCommander.AtribuirDataOperador(fSQL);
                    fSQL.Add("Controle", "@Controle", false);
                    double nCtrlMovimento = Funcoes.ExecuteServiceID($"INSERT INTO Movimento {fSQL.Insert(false).Replace("'@Controle'", "@Controle")}", "GERAL", Guid.NewGuid());

                    // Pointing Titulo.ControleNota at this movement lets the commission joins,
                    // which go through ControleNota, reach the renegotiation's vendor rows.
                    Funcoes.ExecuteService($"UPDATE Titulo SET ControleNota = {nCtrlMovimento} WHERE Controle = {nCtrlTitulo}", "CRP0001", Guid.NewGuid());

                    // ******************************
                    // Campo tabela MovimentoVendedor.BaseProporcional
                    // Exemplo: Titulo total (pedido todo R$ 100,00) 100%
                    // Título 1 parte 60% do titulo: R$ 60,00   -> Proporcional será R$ 100,00
                    // Título 2 parte 40% do titulo: R$ 40,00   -> Proporcional será R$ 100,00
                    // O rateio do vendedor será aplicado sobre o valor proporcional.
                    // ******************************

                    fTbl.OpenService($"SELECT COUNT(DISTINCT MovimentoVendedor.Vendedor) AS QtdeVendedores FROM GERAL..MovimentoVendedor INNER JOIN Titulo ON Titulo.ControleNota = MovimentoVendedor.ItemControle WHERE Titulo.Controle IN (SELECT ControleTitulo FROM {fTemp})", "#temp", "CRP0001");
                    // Counts the distinct vendors on the original titles listed in fTemp, found
                    // through each title's ControleNota. With a count of zero, no vendor rows are
                    // written.
                    int nQtdVendedores = fTbl.Field<int>("QtdeVendedores");
                    // This total and title count stay in fTbl while the vendor loop runs. That is
                    // why the vendors are read through the separate recordset rsVendedores:
                    // reopening fTbl inside the loop would replace QtdVendas.
                    fTbl.OpenService($"SELECT SUM(Valor) AS Valor, COUNT(DISTINCT ControleTitulo) AS QtdVendas FROM {fTemp}", "#temp", "TEMPORARIO");
                    if (nQtdVendedores > 0)
                    {
                        Recordset rsVendedores = new Recordset();
                        // Groups all rows of fTemp, not only those with APagar above zero, by
                        // vendor. Valor is summed as that vendor's base, and the highest
                        // commission rate is kept.
                        rsVendedores.OpenService($"SELECT SUM(Valor) AS Valor, MovimentoVendedor.Vendedor, MAX(MovimentoVendedor.Comissao) AS Comissao, ISNULL(MAX(BaseProporcional), 0) AS BaseProporcional FROM {fTemp} AS TEMP INNER JOIN Titulo ON Titulo.Controle = Temp.ControleTitulo INNER JOIN GERAL..Movimento ON Movimento.Controle = Titulo.ControleNota INNER JOIN GERAL..MovimentoVendedor ON MovimentoVendedor.ItemControle = Titulo.ControleNota GROUP BY MovimentoVendedor.Vendedor", "#temp", "CRP0001");
                        while (rsVendedores.EOF == false)
                        {
                            decimal nComissaoRenegociacao = 0;

                            // With a single original sale, the vendor's rate is copied. With
                            // several, the rate is rebuilt from the commission amount over the
                            // vendor's value, and in both cases it is stored rounded to two
                            // places.
                            if (fTbl.Field<int>("QtdVendas") == 1)
                                nComissaoRenegociacao = rsVendedores.Field<decimal>("Comissao");
                            else
                            {
                                nComissaoRenegociacao = rsVendedores.Field<decimal>("Valor") * (rsVendedores.Field<decimal>("Comissao") / 100);
                                nComissaoRenegociacao = nComissaoRenegociacao / rsVendedores.Field<decimal>("Valor") * 100;
                            }

                            fSQL.Clear();
                            fSQL.Add("ItemControle", nCtrlMovimento);
                            fSQL.Add("Vendedor", rsVendedores.Field<int>("Vendedor"));
                            fSQL.Add("Comissao", Funcoes.CDec(nComissaoRenegociacao.ToString("N2")));
                            // BaseProporcional gets the vendor's summed value from the original
                            // titles, as in the example above, and every vendor written here is
                            // marked Principal 1.
                            fSQL.Add("BaseProporcional", rsVendedores.Field<decimal>("Valor"));
                            fSQL.Add("Principal", 1);

                            Funcoes.glCommander.AtribuirDataOperador(fSQL);
                            fSQL.Add("Controle", "@Controle", false);

                            Funcoes.ExecuteServiceID($"INSERT INTO MovimentoVendedor {fSQL.Insert(false).Replace("'@Controle'", "@Controle")}", "GERAL", Guid.NewGuid());

                            rsVendedores.MoveNext();
                        }
                    }

                    // salva tipo cartão no titulo, se caso tiver
                    if (txtTipo2.Text != txtTipo2.ValorPadrao)
                    {
                        // When an active card uses the installment type, the card dialog lets the
                        // operator pick a card. GravaTituloClienteFaturamento then runs for the
                        // new title with that card's client, account type, fee kind and rate; the
                        // TEF link setting stops the save before the dialog opens.
                        fTbl.OpenService($"SELECT Codigo FROM Cartao WHERE ISNULL(Inativo, 0) = 0 AND TipoContas = {Funcoes.CInt(txtTipo2.Text)}", "Cartao", "GERAL");
                        if (fTbl.EOF == false)
                        {
                            if (Funcoes.glGERALConfig.HabilitadoCartaoVinculoTEFTransacao == "1")
                            {
                                MessageBox.Show($"Para liquidar titulos usando cartão, quando há TEF ativo, é necessário usar a tela padrão de liquidação.{Environment.NewLine}(Não use a Liquidação Avançada)", "Lumeno", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }

                            FrmCartaoOperadora frmCartaoOperadora = new FrmCartaoOperadora
                            {
                                pbTipoDebCre = 0,
                                pbDataPgto = Funcoes.CDate(ucDataPgto.GetData()),
                                pbPagto = 1,
                                pbFrmLiquidar = this,
                            };
                            frmCartaoOperadora.ShowDialog();
                            // fCartaoOperadora is read after the dialog closes. A card without a
                            // client or account type yields no row, and billing is skipped.
                            fTbl.OpenService($"SELECT Forcli, TipoContas, TipoTarifa, Taxa FROM Cartao WHERE Codigo = {fCartaoOperadora} AND ForCli > 0 AND TipoContas > 0", "Cartao", "GERAL");
                            // Taxa and the title value have commas replaced by dots so the numbers
                            // are valid in the EXEC text; pbCartaoOperadora is passed as the last
                            // argument.
                            if (fTbl.EOF == false)
                                Funcoes.ExecuteService($"EXEC GravaTituloClienteFaturamento 'CRP0001',{Funcoes.glOperCodigo},{Funcoes.glTerminalCodigo},{nCtrlTitulo},{fTbl.Field<string>("Forcli")},{fTbl.Field<string>("TipoContas")},{Funcoes.CInt(txtTipo2.Text)},{fTbl.Field<string>("TipoTarifa")},{fTbl.Field<string>("Taxa").Replace(",", ".")},{fValorSelecao.ToString().Replace(",", ".")}, 0, 0, '', {pbCartaoOperadora}", "GERAL", Guid.NewGuid());
                        }
                        else
                        {
                            // If no active card uses that type directly, the same dialog and
                            // billing still run when at least one card exists and a payment
                            // condition with IndiceFormaPgto 8 uses the type.
                            fTbl.OpenService($"SELECT Codigo FROM Cartao", "Cartao", "GERAL");
                            if (fTbl.EOF == false)
                            {
                                fTbl.OpenService($"SELECT Codigo FROM CondicoesPgto WHERE IndiceFormaPgto = 8 AND TipoContas = {Funcoes.CInt(txtTipo2.Text)}", "Cartao", "GERAL");
                                if (fTbl.EOF == false)
                                {
                                    if (Funcoes.glGERALConfig.HabilitadoCartaoVinculoTEFTransacao == "1")
                                    {
                                        MessageBox.Show($"Para liquidar titulos usando cartão, quando há TEF ativo, é necessário usar a tela padrão de liquidação.{Environment.NewLine}(Não use a Liquidação Avançada)", "Lumeno", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        return;
                                    }

                                    FrmCartaoOperadora frmCartaoOperadora = new FrmCartaoOperadora
                                    {
                                        pbTipoDebCre = 0,
                                        pbDataPgto = Funcoes.CDate(ucDataPgto.GetData()),
                                        pbPagto = 1,
                                        pbFrmLiquidar = this,
                                    };
                                    frmCartaoOperadora.ShowDialog();
                                    fTbl.OpenService($"SELECT Forcli, TipoContas, TipoTarifa, Taxa FROM Cartao WHERE Codigo = {fCartaoOperadora} AND ForCli > 0 AND TipoContas > 0", "Cartao", "GERAL");
                                    if (fTbl.EOF == false)
                                        Funcoes.ExecuteService($"EXEC GravaTituloClienteFaturamento 'CRP0001',{Funcoes.glOperCodigo},{Funcoes.glTerminalCodigo},{nCtrlTitulo},{fTbl.Field<string>("Forcli")},{fTbl.Field<string>("TipoContas")},{Funcoes.CInt(txtTipo2.Text)},{fTbl.Field<string>("TipoTarifa")},{fTbl.Field<string>("Taxa").Replace(",", ".")},{fValorSelecao.ToString().Replace(",", ".")}, 0, 0, '', {pbCartaoOperadora}", "GERAL", Guid.NewGuid());
                                }
                            }
                        }
                    }

                    // The down-payment type gets the same card handling, but the dialog is opened
                    // with pbPagto 0 instead of 1.
                    if (txtTipoEntrada.Text != txtTipoEntrada.ValorPadrao)
                    {
                        fTbl.OpenService($"SELECT Codigo FROM Cartao WHERE ISNULL(Inativo, 0) = 0 AND TipoContas = {Funcoes.CInt(txtTipoEntrada.Text)}", "Cartao", "GERAL");
                        if (fTbl.EOF == false)
                        {
                            if (Funcoes.glGERALConfig.HabilitadoCartaoVinculoTEFTransacao == "1")
                            {
                                MessageBox.Show($"Para liquidar titulos usando cartão, quando há TEF ativo, é necessário usar a tela padrão de liquidação.{Environment.NewLine}(Não use a Liquidação Avançada)", "Lumeno", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }

                            FrmCartaoOperadora frmCartaoOperadora = new FrmCartaoOperadora
                            {
                                pbTipoDebCre = 0,
                                pbDataPgto = Funcoes.CDate(ucDataPgto.GetData()),
                                pbPagto = 0,
                                pbFrmLiquidar = this,
                            };
                            frmCartaoOperadora.ShowDialog();
                            fTbl.OpenService($"SELECT Forcli, TipoContas, TipoTarifa, Taxa FROM Cartao WHERE Codigo = {fCartaoOperadora} AND ForCli > 0 AND TipoContas > 0", "Cartao", "GERAL");
                            if (fTbl.EOF == false)
                                Funcoes.ExecuteService($"EXEC GravaTituloClienteFaturamento 'CRP0001',{Funcoes.glOperCodigo},{Funcoes.glTerminalCodigo},{nCtrlTitulo},{fTbl.Field<string>("Forcli")},{fTbl.Field<string>("TipoContas")},{Funcoes.CInt(txtTipoEntrada.Text)},{fTbl.Field<string>("TipoTarifa")},{fTbl.Field<string>("Taxa").Replace(",", ".")},{fValorSelecao.ToString().Replace(",", ".")}, 0, 0, '', {pbCartaoOperadora}", "GERAL", Guid.NewGuid());
                        }
                    }
                }
                //*********************************

                //*********************************
                // IMPRIME COMPROVANTE AGRUPADO
                if (fForcli > 0 && fRenegociacao == false)
                {
                    // The grouped receipt prints when either the single-receipt setting or the
                    // group-by-date setting is on, using textoComprovante built in the loop. Its
                    // total is the selected value minus the discount, and the number of copies is
                    // passed through fViasComprovante.
                    if (Funcoes.glGERALConfig.TerminalPDVUnicoComprovanteParcelasLiquidadas == "1" || Funcoes.glGERALConfig.ExtratoClientechkJuntarComprovanteNaoFiscalConformeDataPgto == "1")
                    {
                        // IMPRIME COMPROVANTE NÃO FISCAL
                        if (fRecPag == 0)
                        {
                            // The client row is read again into fTbl here, because fTbl has been
                            // refilled many times since the first read.
                            fTbl.OpenService($"SELECT Nome, LimiteCredito FROM Forcli WHERE Codigo = {fForcli}", "Forcli", "GERAL");
                            Funcoes.ImprimirComprovantePgtoParcela(fForcli, fTbl.Field<string>("Nome"), fTbl.Field<decimal>("LimiteCredito"), 0, 0, 0, "", "", Funcoes.CDec(txtValorSelecionado.Text) - fValorDesconto, textoComprovante, fValorJuro, fValorDesconto, fViasComprovante);
                        }
                    }
                }
                //*********************************

                //*********************************
                // FAZ PRINT DE RECONHECIMENTO DE DIVIDA 
                if (fRenegociacao == true)
                {
                    // The debt acknowledgement document is offered only for receivables, and it is
                    // built from the new title's Controle and the client.
                    if (fRecPag == 0)
                    {
                        if (MessageBox.Show($"Deseja imprimir o Termo de Reconhecimento de Divida ?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            ReconhecimentoDivida(nCtrlTitulo, fForcli);
                        }
                    }

                    // After a renegotiation, confirm is disabled and the acknowledgement button is
                    // enabled. The generated title number and series are then shown.
                    cmdConfirma.Enabled = false;
                    cmdReconhecimentoDivida.Enabled = true;

                    MessageBox.Show($"Renegociação gerada com sucesso.{Environment.NewLine}Titulo: {nNroTitulo}{Environment.NewLine}Série: {sSerie}", "Lumeno", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                //*********************************

                fFrmExtrato.pbRetorno = true;
                Close();
            }
        }







    }
}
