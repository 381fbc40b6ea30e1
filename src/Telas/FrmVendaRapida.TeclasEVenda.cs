/*
 * Handles the quick-sale form's keyboard shortcuts and its include, alter and delete flows for the
 * sale held in fCtrlMovimento. The KeyDown handler routes function keys to the same methods the
 * buttons call, and Ctrl plus a digit switches the active price list and reprices the saved items.
 * The mode is kept in fTipo ("" consult, "N" new, "A" alter); AtualizaCmdStyle shows it, and
 * LiberarCampos or BloquearCampos enable the header fields to match. The shared recordsets fTbl
 * and fTblMov carry query results between methods, and fTbl is reused for each lookup.
 * CarregarVariaveisTela loads the screen settings from configuration and one batched query.
 */
using System;
using System.Data.Common;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using CentralCompumateCS.net;
using CentralNFe.Net;
using CompumateTools;
using ExtensionMethods;
using PedidoLojas.Net.Interfaces;
using Namtuk;
using TextBox.Net;
using NFEImp;
using Microsoft.VisualBasic;

namespace PedidoLojas.Net.Telas
{
    public partial class FrmVendaRapida : Form, IOperacoes
    {
        private void FrmVendaRapida_KeyDown(object sender, KeyEventArgs e)
        {
            // The key is kept in fTecla so TxtPedido_LostFocus can tell whether focus left the
            // order box through Return.
            fTecla = e.KeyCode;
            if (fTecla == Keys.Up)
            {
                // Up arrow acts as Shift+Tab, but only on the order-data tab and only when the
                // active control is neither a TextBoxEx nor a ucData.
                if (!(ActiveControl is TextBoxEx || ActiveControl is UserControls.ucData))
                {
                    if (tabControl1.SelectedTab == tabDadosPedido)
                        SendKeys.Send("+{TAB}");
                }
            }

            // Each function key acts only while its button is enabled, so the keyboard obeys the
            // same mode rules as the buttons.
            if (e.KeyCode == Keys.F2 && cmdVendaIncluir.Enabled)
                VendaIncluir();
            if (e.KeyCode == Keys.F3 && cmdVendaSalvar.Enabled)
                VerificarDados();

            // F4 opens a lookup for the active TextBoxEx. Nothing happens when focus is on any
            // other control type.
            if (e.KeyCode == Keys.F4)
            {
                TextBoxEx txtAtivo = ActiveControl as TextBoxEx;
                if (txtAtivo != null)
                {
                    if (txtAtivo.Name == "txtPedido")
                    {
                        // The search returns a Movimento Controle value, not an order number. It
                        // is parsed as a number and used to fetch the order number before the sale
                        // is loaded.
                        if (Funcoes.Pesquisar.MontaListaSQL(txtPedido.ListaPesquisa, "", txtPedido.Base))
                        {
                            txtPedido.Text = Funcoes.Pesquisar.pbCodigo;
                            double controlePesquisado;
                            if (double.TryParse(txtPedido.Text, out controlePesquisado))
                            {
                                fTbl.OpenService("SELECT Pedido FROM Movimento WHERE Controle = " + controlePesquisado, "Movimento");
                                if (!fTbl.EOF)
                                {
                                    // fCtrlMovimento is set only when the Controle exists. The box
                                    // then shows the order number, and LostFocusPedido reloads the
                                    // sale.
                                    fCtrlMovimento = controlePesquisado;
                                    txtPedido.Text = fTbl.Field<string>("Pedido");
                                    LostFocusPedido();
                                }
                            }
                        }
                        txtPedido.SelecionaTexto();
                    }
                    else
                    {
                        // Every other TextBoxEx uses the generic registration lookup.
                        Funcoes.ProcuraCadastroGeral(txtAtivo, "", 1, "");
                    }
                }
            }
            if (e.KeyCode == Keys.F5 && cmdVendaAlterar.Enabled)
                VendaAlterar();
            if (e.KeyCode == Keys.F6 && cmdVendaExcluir.Enabled)
                VendaExcluir();
            if (e.KeyCode == Keys.F7)
            {
                // F7 opens the simplified customer form as a modal dialog and passes this form as
                // its origin.
                FrmClienteSimplificado frmForm = new FrmClienteSimplificado { pbTipo = "N", pbFrmOrigemDescricao = "VendaRapida", pbFrmVendaRapida = this };
                frmForm.ShowDialog();
            }

            if (e.KeyCode == Keys.F9 && cmdNF.Enabled)
                CupomClick();

            if (e.KeyCode == Keys.F1)
            {
                // F1 switches between the two tabs. It does nothing while cmdStyle is YellowGreen.
                if (cmdStyle.BackColor != Color.YellowGreen)
                {
                    if (tabControl1.SelectedTab == tabProdutos)
                    {
                        tabControl1.SelectedTab = tabDadosPedido;
                        // Focus goes to the first enabled field in the order Filial, Vendedor,
                        // Cliente; if none is enabled, it goes to the order box.
                        if (txtFilial.Enabled) txtFilial.Focus();
                        else if (txtVendedor.Enabled) txtVendedor.Focus();
                        else if (txtCliente.Enabled) txtCliente.Focus();
                        else txtPedido.Focus();
                    }
                    else
                    {
                        tabControl1.SelectedTab = tabProdutos;
                        ucGridLista.setGridFocus();
                    }

                    TrocarTituloTab();
                }
            }
            
            // fCtrlNAtivo blocks re-entry while NovoPedidoMesmoDados is still running. e.Handled
            // marks the key as consumed.
            if (e.Control && e.KeyCode == Keys.N && !fCtrlNAtivo)
            {
                e.Handled = true;
                fCtrlNAtivo = true;
                NovoPedidoMesmoDados();
                fCtrlNAtivo = false;
            }
            else if (e.Control)
            {
                // Ctrl plus a digit picks a price list, but only when the screen is in price-list
                // mode. Ctrl+4 leaves at once without changing anything.
                if (fUsaListaPreco)
                {
                    if (e.KeyCode == Keys.D4) return;
                    // The previous list is saved so it can be restored if the new code is not
                    // found in ListaPreco.
                    fListaPrecoAnt = fListaPreco;
                    if (e.KeyCode == Keys.D1) fListaPreco = 1;
                    if (e.KeyCode == Keys.D2) fListaPreco = 2;
                    if (e.KeyCode == Keys.D3) fListaPreco = 3;
                    if (e.KeyCode == Keys.D5) fListaPreco = 5;
                    if (e.KeyCode == Keys.D6) fListaPreco = 6;
                    if (e.KeyCode == Keys.D7) fListaPreco = 7;
                    if (e.KeyCode == Keys.D8) fListaPreco = 8;
                    if (e.KeyCode == Keys.D9) fListaPreco = 9;
                    if (e.KeyCode == Keys.D0) fListaPreco = fLimiteTempoLeitorMs;
                    // The query runs when the list changed, or when Ctrl+1 is pressed in promotion
                    // mode. Example: with fSomentePromocao=1 and fListaPreco=1, Ctrl+1 re-reads
                    // list 1; if that list has TabelaPromocional 0, promotion mode is switched
                    // off.
                    if (fListaPreco != fListaPrecoAnt || (fSomentePromocao == 1 && fListaPreco == 1))
                    {
                        AtualizarStatus(lblStatus, "Aguarde... alterando para Lista Preço " + fListaPreco);
                        fTbl.OpenService("SELECT Codigo, TabelaPromocional FROM ListaPreco WHERE Codigo = " + fListaPreco, "ListaPreco");
                        if (fTbl.EOF)
                        {
                            // An unknown list code restores the previous list, and no repricing is
                            // done.
                            fListaPreco = fListaPrecoAnt;
                        }
                        else
                        {
                            Funcoes.CursorMousePensando();
                            // A promotional table forces list 1 and sets promotion mode.
                            if (fTbl.Field<byte>("TabelaPromocional") == 1)
                            {
                                fSomentePromocao = 1; fListaPreco = 1;
                            }
                            else fSomentePromocao = 0;
                            // fAtivo is cleared while the product list SQL and grid are rebuilt,
                            // and set again afterwards.
                            fAtivo = false;
                            MontaListaSQL("VendaRapida", "");
                            AtualizarGrid(fSelectGrid);
                            fAtivo = true;
                            // The stored procedure reprices the sale's saved items for the default
                            // filial, promotion flag and new list. The item grid and totals are
                            // reloaded only after it runs, so they show the new prices.
                            Funcoes.ExecuteService("EXEC AjustarPrecoDosItens " + fCtrlMovimento + ", " + fFilialPadrao + ", " + fIgnorarPromocao + ", " + fListaPreco, "GERAL", Guid.NewGuid());
                            AtualizarGridItens();
                            CarregarTotais();
                            lblPrecoUsado.Text = "Lista Preço " + fListaPreco;
                            lblPrecoUsado.Refresh();
                            // In promotion mode the label text overrides the list number.
                            if (fSomentePromocao == 1)
                            {
                                lblPrecoUsado.Text = "Em Promoção";
                                lblPrecoUsado.Refresh();
                            }
                            Funcoes.CursorMouseDefault();
                        }

                        // The status panel is hidden whether or not the list was found.
                        pnlStatus.Visible = false;
                    }
                }
            }            
        }

        private void TxtPedido_LostFocus(object sender, EventArgs e)
        {
            // This path acts only on Return. The F4 path sets fCtrlMovimento before it calls
            // LostFocusPedido, but this path clears it, along with lblTexto and the
            // operator-release flag.
            if (fTecla == Keys.Return)
            {
                fCtrlMovimento = 0;
                lblTexto.Text = "";
                fLiberadoPeloOperador = false;
                LostFocusPedido();
            }
        }

        /// <summary>
        /// Focus returns to the order box either way. The return value reports whether
        /// AtualizarDadosPedido succeeded.
        /// </summary>
        private bool LostFocusPedido()
        {
            if(!AtualizarDadosPedido()) { txtPedido.Focus(); return false;}
            txtPedido.Focus();
            return true;
        }

        private void CmdVendaExcluir_Click(object sender, EventArgs e)
        {
            VendaExcluir();
        }

        /// <summary>
        /// The checks run in order: button enabled, a sale loaded, block reason, fiscal document,
        /// finalized by another operator, existing payment, password, then confirmation. The first
        /// failing check returns false and nothing is deleted.
        /// </summary>
        public bool VendaExcluir()
        {
            if (!cmdVendaExcluir.Enabled) return false;
            if (fCtrlMovimento == 0) return false;

            AtualizarLblTexto();

            // AtualizarLblTexto fills lblTexto with a reason; if the text is not empty, deletion
            // is refused and shows that reason.
            if (lblTexto.Text != "")
            {
                MessageBox.Show("Exclusão não permitida! " + lblTexto.Text, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                txtFiltro.Focus();
                return false;
            }

            // fTblMov is reopened from its Source so the checks read the sale's current state.
            // With a note number and species 65, deletion is refused only when a MovimentoNFE row
            // exists. Every other species with a note is sent to coupon cancellation.
            if (fTblMov.Source != "")
            {
                fTblMov.OpenService(fTblMov.Source, "#temp");
                if (fTblMov.Field<int>("Nota") > 0)
                {
                    if (fTblMov.Field<string>("Especie") == "65")
                    {
                        fTbl.OpenService("SELECT Controle FROM MovimentoNFE WHERE Controle = " + fTblMov.Field<string>("Controle"), "MovimentoNFE");
                        if (!fTbl.EOF)
                        {
                            MessageBox.Show("Use o CANCELAMENTO DA MANUTENÇÃO DE NFC-E!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return false;
                        }

                    }
                    else
                    {
                        MessageBox.Show("Use o CANCELAMENTO DE CUPOM FISCAL !", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }


                }
            }
            if (fTblMov.Field<int>("PedidoFinalizado") > 0)
            {
                MessageBox.Show("Exclusão não permitida! Pedido finalizado por outro operador !", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            if (Funcoes.JaTemPagamento(fCtrlMovimento, ""))
            {
                MessageBox.Show("Exclusão não permitida! Titulo já tem pagamento.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // The password check comes before the Yes/No prompt. Answering No returns false with
            // no changes.
            if (!SenhaExclusao(0)) return false;
            if (MessageBox.Show("Deseja excluir a venda selecionada ?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return false;

            // After the delete the screen returns to consult mode, and the item grid and fields
            // are cleared.
            VendaExcluirDados();

            AtivarModoConsulta();
            AtualizarGridItens();
            LimparCampos();
            return true;
        }

        private void VendaExcluirDados()
        {
            // Without a loaded sale record this does nothing.
            if (fTblMov.Source == "")
                return;

            if (fTblMov.EOF)
                return;

            // Vouchers redeemed by this sale are released before the sale rows are deleted.
            if (fTblMov.Field<double>("ValorVale") > 0)
                ExcluirValeCredito(fCtrlMovimento);

            // Deletes, in order, the items, the sale header, the receivable titles with Nivel 7
            // and the cheques with Nivel 1. Each deletion goes through the Exclusao procedure with
            // the current operator code.
            Funcoes.ExecuteService("EXEC Exclusao 'GERAL', 'MovimentoItem', 'WHERE ItemControle = " + fCtrlMovimento + "', " + Funcoes.glOperCodigo + ", 1", "GERAL", Guid.NewGuid());
            Funcoes.ExecuteService("EXEC Exclusao 'GERAL', 'Movimento', 'WHERE Controle = " + fCtrlMovimento + "', " + Funcoes.glOperCodigo + ", 1", "GERAL", Guid.NewGuid());
            Funcoes.ExecuteService("EXEC Exclusao 'CRP0001', 'Titulo', 'WHERE Nivel = 7 AND ControleNota = " + fCtrlMovimento + "', " + Funcoes.glOperCodigo + ", 1", "GERAL", Guid.NewGuid());
            Funcoes.ExecuteService("EXEC Exclusao 'GERAL', 'Cheques', 'WHERE Nivel = 1 AND ControleExterno = " + fCtrlMovimento + "', " + Funcoes.glOperCodigo + ", 1", "GERAL", Guid.NewGuid());
        }

        /// <summary>
        /// When the sale was paid with the voucher-credit condition and a voucher is linked to it,
        /// that voucher's return fields are reset. Vouchers issued by this sale are then deleted.
        /// </summary>
        private void ValeTrocoRestaurar()
        {
            Recordset qEXistsTroco = new Recordset();
            fCmdSQL = "";
            fCmdSQL += " SELECT MovCond.ItemControle";
            fCmdSQL += " FROM MovimentoCondicaoPgto AS MovCond";
            fCmdSQL += " INNER JOIN ValeTroco ON MovCond.ItemControle = ValeTroco.ControleNotaRetorno";
            fCmdSQL += " WHERE MovCond.ItemControle = " + fCtrlMovimento + " AND MovCond.CondicaoPgto = " + Funcoes.glGERALConfig.CondPgtoValeCredito;
            fTbl.OpenService(fCmdSQL, "MovimentoCondicaoPgto");

            if (!fTbl.EOF)
            {
                qEXistsTroco.Clear();
                qEXistsTroco.Add("DataRetorno", "null", true);
                qEXistsTroco.Add("CaixaRetorno", 0);
                qEXistsTroco.Add("FilialRetorno", 0);
                qEXistsTroco.Add("OperadorRetorno", 0);
                qEXistsTroco.Add("ControleNotaRetorno", 0);
                qEXistsTroco.Add("ValorUtilizado", 0);
                Funcoes.glCommander.AtribuirDataOperador(qEXistsTroco);
                Funcoes.ExecuteService("UPDATE ValeTroco " + qEXistsTroco.Update(false) + " WHERE ControleNotaRetorno = " + fTbl.Field<string>("ItemControle"), "GERAL", Guid.NewGuid());
            }

            Funcoes.ExecuteService("EXEC Exclusao 'GERAL', 'ValeTroco', 'WHERE ControleNotaEmissao = " + fCtrlMovimento + "', " + Funcoes.glOperCodigo + ", 1", "GERAL", Guid.NewGuid());
        }

        /// <summary>
        /// Walks fTbl through every voucher whose return points at byCtrlMov and resets its return
        /// fields by NumVale. The loop also runs the deletion of the vouchers this sale issued,
        /// using the same condition on each pass.
        /// </summary>
        private void ExcluirValeCredito(Double byCtrlMov = 0)
        {
            Recordset qEXistsTroco = new Recordset();
            fTbl.OpenService("SELECT NumVale FROM ValeTroco WHERE ControleNotaRetorno = " + byCtrlMov + " ORDER BY NumVale", "ValeTroco");
            if (!fTbl.EOF)
            {
                // MoveFirst and the do-while run only after the EOF check, so an empty result
                // skips the loop.
                fTbl.MoveFirst();
                do
                {
                    qEXistsTroco.Clear();
                    qEXistsTroco.Add("DataRetorno", "null", true);
                    qEXistsTroco.Add("CaixaRetorno", 0);
                    qEXistsTroco.Add("FilialRetorno", 0);
                    qEXistsTroco.Add("OperadorRetorno", 0);
                    qEXistsTroco.Add("ControleNotaRetorno", 0);
                    qEXistsTroco.Add("ValorUtilizado", 0);
                    Funcoes.glCommander.AtribuirDataOperador(qEXistsTroco);
                    Funcoes.ExecuteService("UPDATE ValeTroco " + qEXistsTroco.Update(false) + " WHERE NumVale = " + fTbl.Field<string>("NumVale"), "GERAL", Guid.NewGuid());
                    Funcoes.ExecuteService("EXEC Exclusao 'GERAL', 'ValeTroco', 'WHERE ControleNotaEmissao = " + byCtrlMov + "', " + Funcoes.glOperCodigo + ", 1", "GERAL", Guid.NewGuid());
                    fTbl.MoveNext();
                } while (!fTbl.EOF);
            }
        }

        private void CmdVendaAlterar_Click(object sender, EventArgs e)
        {
            VendaAlterar();
        }

        /// <summary>
        /// Alteration needs an enabled button, a loaded sale, finalization checks passed, no block
        /// reason and no fiscal note. Any failure returns false before the mode changes.
        /// </summary>
        public bool VendaAlterar()
        {
            if (!cmdVendaAlterar.Enabled) return false;
            if (fTblMov.Source == "") return false;
            if (fTblMov.EOF) return false;

            if (!VerificarPedidoFinalizado())
                return false;

            AtualizarLblTexto();

            if (lblTexto.Text != "")
            {
                MessageBox.Show("Alteração não permitida! " + lblTexto.Text, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                txtFiltro.Focus();
                return false;
            }

            if (fTblMov.Field<int>("Nota") > 0)
            {
                MessageBox.Show("Alteração não permitida após emissão da Nota Fiscal !", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                txtFiltro.Focus();
                return false;
            }

            bool liberadoSenhaCondicional = false;
            // A password is required only when all of these hold: the sale is finalized, or it is
            // operation type 3 with BloquearAlteracaoCondicional set to "1"; the status type is 2;
            // the operator code is not 99999; and position 13 of the operator's permission string
            // is not "1".
            if ((fTblMov.Field<int>("PedidoFinalizado") == 1 || (fTblMov.Field<int>("TipoOperacaoCod") == 3 && Funcoes.glVendaRapidaConfig.BloquearAlteracaoCondicional == "1")) && Funcoes.glOperCodigo != 99999 && fTblMov.Field<int>("StatusPedidoTipo") == 2)
            {
                if (Funcoes.glOperPermissao.Substring(13, 1) != "1")
                {
                    // FrmSenha reports back through fRespSenha on this form. The field is reset
                    // first so an earlier true result is not reused.
                    fRespSenha = false;
                    var frmForm = new FrmSenha();
                    frmForm.pbProduto = 0;
                    frmForm.pbTitulo = "Permissão para Alterar";
                    frmForm.pbOperacao = "PEDIDO FINALIZADO";
                    frmForm.pbCtrlMov = fTblMov.Field<double>("Controle");
                    frmForm.pbFormOrigemDescricao = "VendaRapida";
                    frmForm.pbFrmVendaRapida = this;
                    frmForm.ShowDialog();
                    if (!fRespSenha) {
                        MessageBox.Show("Operador não tem acesso a esta função !", "Vendas Exemplo", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        txtFiltro.Focus();
                        return false;
                    }
                    liberadoSenhaCondicional = true;                 
                }
            }

            // The generic authorization check with code "26" runs only when the password route did
            // not already release the sale.
            if (!liberadoSenhaCondicional)
            {
                bool resultado;
                resultado = Funcoes.VerificarAutorizacao_Alterar_Excluir("26", fCtrlMovimento.ToString(), "Alterar", "Autorização para alterar pedido: " + txtPedido.Text, "VendaRapida", true);
                if (!resultado) return false;
            }

            fTipo = "A";
            AtualizaCmdStyle(fTipo);

            fJaPerguntouSobreListaPreco = false;
            fVendaAlterada = false;
            txtPedido.Enabled = false;
            cmdListaPedido.Enabled = false;
            // While alter mode is on, the order box's SQL is limited to Nivel 7 and the default
            // filial.
            txtPedido.Sql = "SELECT Pedido, Nota, Forcli FROM Movimento WHERE Nivel = 7 AND Filial = " + fFilialPadrao + " AND Pedido = ?";

            cmdVendaIncluir.Enabled = false;
            cmdVendaAlterar.Enabled = false;
            cmdVendaSalvar.Enabled = true;
            cmdVendaExcluir.Enabled = false;
            cmdDesfazer.Enabled = true;
            cmdPDF.Enabled = true;
            cmdUltimo.Visible = false;

            // The finalize button is shown only when fExigeFinalizacao is set.
            if (fExigeFinalizacao)
            {
                cmdFinalizar.Visible = true;
            }
            LiberarCampos();

            if (tabControl1.SelectedTab == tabDadosPedido)
            {
                if (txtFilial.Enabled) txtFilial.Focus();
                else cmbTipoOperacao.Focus();
            }
            else fGridLista.Focus();
            
            return true;
        }

        /// <summary>
        /// Example: "A" shows "VENDA" in the alter button's colour. Any other value leaves the text
        /// and colour unchanged, but the disabled colour is still copied from BackColor.
        /// </summary>
        private void AtualizaCmdStyle(string byTipo)
        {
            switch (byTipo)
            {
                case "":
                    cmdStyle.Text = "CONSULTA";
                    cmdStyle.BackColor = Color.FromArgb(15, 86, 130);
                    break;
                case "N":
                    cmdStyle.Text = "VENDA";
                    cmdStyle.BackColor = cmdVendaIncluir.BackColor;
                    break;
                case "A":
                    cmdStyle.Text = "VENDA";
                    cmdStyle.BackColor = cmdVendaAlterar.BackColor;
                    break;
            }
            cmdStyle.BackColorDisabled = cmdStyle.BackColor;
        }

        /// <summary>
        /// Recurses only into controls that are not MyCommandButtonNET and have children. Buttons
        /// with the listed names keep their own colours, and every other state colour is set to the
        /// same value.
        /// </summary>
        private void TrocarCoresDosBotoes(Control parent, Color color)
        {
            foreach (Control childControl in parent.Controls)
            {
                if (childControl is MyCommandButtonNET)
                {
                    if (childControl.Name != "cmdVendaIncluir" && childControl.Name != "cmdVendaGravar" && childControl.Name != "cmdVendaAlterar" && childControl.Name != "cmdVendaExcluir" && childControl.Name != "cmdPDF" && childControl.Name != "cmdVoltar" && childControl.Name != "cmdCupom")
                    {
                        MyCommandButtonNET btn = ((MyCommandButtonNET)childControl);
                        btn.BackColor = color;
                        btn.BackColorDisabled = btn.BackColor;
                        btn.BackColorDown = btn.BackColor;
                        btn.BackColorFocus = btn.BackColor;
                        btn.BackColorOver = btn.BackColor;
                    }
                }
                else if (childControl.HasChildren)
                {
                    TrocarCoresDosBotoes(childControl, color);
                }
            }
        }

        private void LiberarCampos()
        {
            // The filial stays editable only for operator 99999 or when
            // PermiteAlterarFilialPedidoLojas is "1". The other header fields are always enabled.
            if (Funcoes.glOperCodigo == 99999 || Funcoes.glPedidoLojasConfig.PermiteAlterarFilialPedidoLojas == "1")
            {
                txtFilial.Enabled = true;
                cmdListaFilial.Enabled = true;
            }
            else
            {
                txtFilial.Enabled = false;
                cmdListaFilial.Enabled = false;
            }

            txtCliente.Enabled = true;
            cmdListaCliente.Enabled = true;
            txtFormaPgto.Enabled = true;
            cmdListaFormaPgto.Enabled = true;
            txtListaPreco.Enabled = true;
            cmdListaListaPreco.Enabled = true;
            txtVendedor.Enabled = true;
            cmdListaVendedor.Enabled = true;
            cmbTipoOperacao.Enabled = true;
            ucDataPedido.Enabled = true;
            cmdFormaPgtoMais.Enabled = true;
        }

        /// <summary>
        /// Disables the same controls that LiberarCampos enables, including the filial.
        /// </summary>
        private void BloquearCampos()
        {
            txtFilial.Enabled = false;
            cmdListaFilial.Enabled = false;
            txtCliente.Enabled = false;
            cmdListaCliente.Enabled = false;
            txtFormaPgto.Enabled = false;
            cmdListaFormaPgto.Enabled = false;
            txtListaPreco.Enabled = false;
            cmdListaListaPreco.Enabled = false;
            txtVendedor.Enabled = false;
            cmdListaVendedor.Enabled = false;
            cmbTipoOperacao.Enabled = false;
            ucDataPedido.Enabled = false;
            cmdFormaPgtoMais.Enabled = false;
        }

        private bool VerificarPedidoFinalizado()
        {
            // Blocks the action only while a sale is being edited (fTipo not empty), finalization
            // is not done at the cashier, fModoCaixa is not 1, and the finalize button is visible.
            if (fTipo != "" && Funcoes.glPedidoLojasConfig.FinalizacaoPeloCaixa == "0" && !(fModoCaixa == 1))
            {
                if (cmdFinalizar.Visible)
                {
                    MessageBox.Show("Finalize o Pedido !", "Vendas Exemplo", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
            }
            return true;
        }

        private void CmdVendaIncluir_Click(object sender, EventArgs e)
        {
            VendaIncluir();
        }

        /// <summary>
        /// Starting a new sale requires the button enabled, the finalization check passed and
        /// VerificarInconsistencias(0) returning false.
        /// </summary>
        public bool VendaIncluir()
        {
            if (!cmdVendaIncluir.Enabled) return false;

            if (!VerificarPedidoFinalizado())
                return false;

            if (VerificarInconsistencias(0))
                return false;

            fTipo = "N";
            AtualizaCmdStyle(fTipo);

            fVendaAlterada = false;
            fLiberadoPeloOperador = false;
            fListaPrecosF4 = false;
            fJaPerguntouSobreListaPreco = false;
            txtPedido.Enabled = false;
            cmdListaPedido.Enabled = false;

            // LimparCampos runs after the flags are reset and before the suggested payment
            // condition is filled in.
            LimparCampos();

            cmdVendaIncluir.Enabled = false;
            cmdVendaAlterar.Enabled = false;
            cmdVendaSalvar.Enabled = true;
            cmdVendaExcluir.Enabled = false;
            cmdDesfazer.Enabled = true;
            cmdPDF.Enabled = false;
            cmdUltimo.Visible = false;

            // The configured payment condition is written in and resolved through ProcuraCadastro.
            txtFormaPgto.Text = Funcoes.glVendaRapidaConfig.SugerirCondicaoPgto;
            txtFormaPgto.ProcuraCadastro();

            LiberarCampos();

            MostrarStatus();

            // The IniciarVendaCorpoPedido setting decides the start tab: the product grid unless
            // it is "1".
            if (Funcoes.glPedidoLojasConfig.IniciarVendaCorpoPedido != "1")
            {
                tabControl1.SelectedTab = tabProdutos;
                ucGridLista.setGridFocus();
            }
            else
            {
                tabControl1.SelectedTab = tabDadosPedido;
                if (txtFilial.Enabled) txtFilial.Focus();
                else cmbTipoOperacao.Focus();
            }
                
            return true;
        }



        bool CarregarVariaveisTela()
        {
            // A blank or "0" suggested condition is replaced by "1" in the global configuration
            // itself, so the SQL below always has a code.
            if (Funcoes.glVendaRapidaConfig.SugerirCondicaoPgto == "" || Funcoes.glVendaRapidaConfig.SugerirCondicaoPgto == "0")
                Funcoes.glVendaRapidaConfig.SugerirCondicaoPgto = "1";

            fListaPrecoUtilizar = Funcoes.glVendaRapidaConfig.UtilizarListaPreco;
            if (fListaPrecoUtilizar == "")
                fListaPrecoUtilizar = "1";

            string sql = "";
            // The batch gathers every setting into variables and returns them as one row. ISNULL
            // supplies defaults for missing rows. The two variables without ISNULL are set to 0
            // first, so the row never contains NULL in those columns.
            sql += "DECLARE @ListaPrecoRegZero INTEGER;";
            sql += "DECLARE @PermitePrecoPromo INTEGER;";
            sql += "DECLARE @Empresa INTEGER;";
            sql += "DECLARE @OperadorFilial INTEGER;";
            sql += "DECLARE @ListaPrecoUtilizada INTEGER;";
            sql += "DECLARE @FormaPgtoVincCond INTEGER;";
            sql += "DECLARE @CodTipoESPedidoVenda INTEGER;";
            sql += "DECLARE @TemForcliContatosTipo INTEGER;";
            sql += "DECLARE @ListaPrecoPDVTerminal INTEGER;";
            sql += "DECLARE @Feriado INTEGER;";
            sql += "SET @TemForcliContatosTipo = 0;";
            sql += "SET @ListaPrecoPDVTerminal = 0;";
            sql += "SELECT @ListaPrecoRegZero = COUNT(*) FROM ListaPreco WHERE TabelaPromocional = 0;";
            sql += "SELECT @PermitePrecoPromo = PermitirPrecoPromocional FROM CondicoesPgto WHERE Codigo = " + Funcoes.glVendaRapidaConfig.SugerirCondicaoPgto + ";";
            sql += "SELECT @Empresa = Codigo, @CodTipoESPedidoVenda = CodTipoESPedidoVenda FROM Empresa;";
            sql += "SELECT @OperadorFilial = Filial FROM Operador WHERE Codigo = " + Funcoes.glOperCodigo + ";";
            sql += "SELECT @ListaPrecoUtilizada = Codigo FROM ListaPreco WHERE Codigo = " + fListaPrecoUtilizar + ";";
            sql += "SELECT @FormaPgtoVincCond = FormaPgto FROM TipoOperacao WHERE FormaPgto > 0 AND Codigo = 3;";
            sql += "SELECT @TemForcliContatosTipo = Codigo FROM ForcliContatosTipo;";
            sql += "SELECT @ListaPrecoPDVTerminal = ListaPreco FROM PDVTerminal WHERE ListaPreco > 0 AND FormsValidos IN (1,3) AND Codigo = " + Funcoes.glTerminalCodigo;
            // Feriado counts holidays dated on yesterday's date.
            sql += "SELECT @Feriado = COUNT(*) FROM FeriadoGeral WHERE Data = CAST(GETDATE() - 1 AS DATE)";
            sql += "SELECT ISNULL(@ListaPrecoRegZero, 0) AS ListaPrecoRegZero, ISNULL(@PermitePrecoPromo, 0) AS PermitirPrecoPromocional, ISNULL(@Empresa, 1) AS Empresa, ISNULL(@OperadorFilial, 1) AS OperadorFilial, ISNULL(@ListaPrecoUtilizada, 0) AS ListaPrecoUtilizada, ISNULL(@FormaPgtoVincCond, 0) AS FormaPgtoVincCond, ISNULL(@CodTipoESPedidoVenda, 0) AS CodTipoESPedidoVenda, @TemForcliContatosTipo AS TemForcliContatosTipo, @ListaPrecoPDVTerminal AS ListaPrecoPDVTerminal, @Feriado AS Feriado;";
            fTbl.OpenService(sql, "#Temp");

            if (!fTbl.EOF)
            {
                // Price-list mode is on when more than one non-promotional list exists and the
                // configuration allows it. Example: three lists with NAOUsarListaPreco "0" gives
                // list mode; if the configured code is not found, ListaPrecoUtilizada is 0 and
                // list 1 is used.
                if (fTbl.Field<int>("ListaPrecoRegZero") > 1 && (Funcoes.glVendaRapidaConfig.NAOUsarListaPreco == "0" || Funcoes.glVendaRapidaConfig.MostrarPorUnidadesNaLista == "1"))
                {
                    fUsaListaPreco = true;
                    fListaPreco = fTbl.Field<byte>("ListaPrecoUtilizada");
                    fListaPrecoUtilizadaConfig = fListaPreco;
                    if (fListaPreco == 0) fListaPreco = 1;
                    lblPrecoUsado.Text = "Lista Preço " + fListaPreco;
                }
                else
                {
                    fUsaListaPreco = false;
                    // Outside list mode the configured string is converted straight to a byte.
                    fListaPreco = Convert.ToByte(fListaPrecoUtilizar);
                }
                if (fListaPreco == 0) fListaPreco = 1;

                if (fTbl.Field<int>("PermitirPrecoPromocional") == 0) fIgnorarPromocao = 1; else fIgnorarPromocao = 0;
                fFilialPadrao = 1;

                // The filial defaults to 1. SugerirFilial "1" takes the terminal's filial, and "2"
                // takes the operator's filial when it is not 0.
                if (Funcoes.glPedidoLojasConfig.SugerirFilial == "1") fFilialPadrao = Funcoes.glTermFilial;
                if (Funcoes.glPedidoLojasConfig.SugerirFilial == "2")
                {
                    if (fTbl.Field<int>("OperadorFilial") != 0) fFilialPadrao = fTbl.Field<int>("OperadorFilial");
                }

                fFormaPgtoVincCond = fTbl.Field<int>("FormaPgtoVincCond");
                fCodTipoESPedidoVenda = fTbl.Field<int>("CodTipoESPedidoVenda");
                fTemForcliContatosTipo = fTbl.Field<int>("TemForcliContatosTipo");
                fListaPrecoPDVTerminal = fTbl.Field<int>("ListaPrecoPDVTerminal");
                fOntemFoiFeriado = fTbl.Field<bool>("Feriado");
            }

            // The product list SQL is rebuilt even when the settings query returned no row.
            MontaListaSQL("VendaRapida", "");

            return true;
        }

        private void CmdIgnorarPesquisa_Click(object sender, EventArgs e)
        {
            lblIgnorarPesquisa.Text = "";
            // InputBox returns an empty string on cancel, which hides the label. The grid is
            // refreshed in both cases.
            lblIgnorarPesquisa.Text = Interaction.InputBox("Ignorar os produtos que possuem o texto:", "Ignorar");
            if (lblIgnorarPesquisa.Text == "")
                lblIgnorarPesquisa.Visible = false;
            else
                lblIgnorarPesquisa.Visible = true;

            AtualizarGrid(fSelectGrid);
        }
    }
}
