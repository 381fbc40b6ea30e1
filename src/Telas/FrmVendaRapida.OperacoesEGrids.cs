using System;
using System.Drawing;
using System.Windows.Forms;
using CentralCompumateCS.net;
using ExtensionMethods;
using PedidoLojas.Net.Interfaces;
using PedidoLojas.Net.UserControls;
using TextBox.Net;

namespace PedidoLojas.Net.Telas
{
    public partial class FrmVendaRapida : Form, IOperacoes
    {
        /// <summary>
        /// Lookup of the order field in query mode; VendaAlterar narrows it while editing and
        /// AtivarModoConsulta puts it back.
        /// </summary>
        private const string cSqlPedido = "SELECT Pedido, Nota, Forcli FROM Movimento WHERE Nivel = 7 AND Pedido = ?";

        #region IOperacoes (menu Arquivo do FrmPrincipal)

        public void Incluir()
        {
            VendaIncluir();
        }

        public void Salvar()
        {
            VerificarDados();
        }

        public void Alterar()
        {
            VendaAlterar();
        }

        public void Excluir()
        {
            VendaExcluir();
        }

        #endregion

        #region Eventos do Formulário

        private void FrmVendaRapida_Activated1(object sender, EventArgs e)
        {
            // Activated runs on every return to the screen; the start-up work runs once, after
            // Load has read the configuration and built the lists and grids.
            if (fAtivo) return;

            fBarraProduto = "";
            AtivarModoConsulta();
            // An order passed in pbCtrlMovimento (FrmListaPedido "Abrir Pedido") is loaded once
            // the screen is clean.
            double vCtrlInicial = fCtrlMovimento;
            LimparCampos();
            TrocarTituloTab();
            if (fSelectGrid != "") AtualizarGrid(fSelectGrid);
            fAtivo = true;
            if (vCtrlInicial != 0)
            {
                fCtrlMovimento = vCtrlInicial;
                LostFocusPedido();
            }

            // The scale is started only for terminals set to use it (VerificarBalanca reads
            // glTermUsarBalancaPDV).
            VerificarBalanca();

            txtPedido.Focus();
        }

        private void FrmVendaRapida_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter moves to the next field, except in TextBoxEx and ucData, which handle Enter
            // themselves, and in the grids, whose own handlers launch or edit the item.
            if (e.KeyChar == (char)Keys.Return)
            {
                if (ActiveControl is TextBoxEx || ActiveControl is ucData || ActiveControl is UcGrid) return;

                e.Handled = true;
                SendKeys.Send("{TAB}");
            }
        }

        private void TabControl1_MouseClick(object sender, MouseEventArgs e)
        {
            TrocarTituloTab();

            // The same focus order as F1.
            if (tabControl1.SelectedTab == tabProdutos) ucGridLista.setGridFocus();
            else if (txtFilial.Enabled) txtFilial.Focus();
            else if (txtVendedor.Enabled) txtVendedor.Focus();
            else if (txtCliente.Enabled) txtCliente.Focus();
            else txtPedido.Focus();
        }

        /// <summary>
        /// Names the tab that F1 leads to: the tab on screen shows its plain name and the other
        /// one the "F1 - " prefix.
        /// </summary>
        private void TrocarTituloTab()
        {
            if (tabControl1.SelectedTab == tabProdutos)
            {
                tabProdutos.Text = "Produtos";
                tabDadosPedido.Text = "F1 - Dados do Pedido";
            }
            else
            {
                tabDadosPedido.Text = "Dados do Pedido";
                tabProdutos.Text = "F1 - Produtos";
            }
        }

        #endregion

        #region Eventos dos Controles

        private void TxtPedido_GotFocus(object sender, EventArgs e)
        {
            txtPedido.SelecionaTexto();
        }

        private void TxtFiltro_GotFocus(object sender, EventArgs e)
        {
            // The filter is typed on the product grid (FGridLista_KeyPress adds the keys to it),
            // where the bar-code reader is also told apart, so the focus goes back to the grid.
            ucGridLista.setGridFocus();
        }

        private void ChkSomenteComQtde_Click(object sender, EventArgs e)
        {
            AtualizarGrid(fSelectGrid);
            ucGridLista.setGridFocus();
        }

        private void FGridLista_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on a column header makes that column the search column, as Left/Right do
            // from the keyboard.
            if (e.RowIndex >= 0 || e.ColumnIndex < 0) return;
            if (e.ColumnIndex >= cmbPesquisarPor.Items.Count) return;

            cmbPesquisarPor.SelectedIndex = e.ColumnIndex;
        }

        private void CmbTipoOperacao_GotFocus(object sender, EventArgs e)
        {
            if (cmbTipoOperacao.SelectedIndex < 0 && cmbTipoOperacao.Items.Count > 0)
                cmbTipoOperacao.SelectedIndex = 0;
        }

        private void CmbTipoOperacao_KeyDown(object sender, KeyEventArgs e)
        {
            // Up moves to the previous field (form KeyDown), so the arrows do not change the
            // operation unless the list is open.
            if ((e.KeyCode == Keys.Up || e.KeyCode == Keys.Down) && !cmbTipoOperacao.DroppedDown)
                e.Handled = true;
        }

        private void TxtListaPreco_GotFocus(object sender, EventArgs e)
        {
            // Blank list: the terminal's list when it has one, otherwise the list in use on the
            // screen.
            if (txtListaPreco.Text == txtListaPreco.ValorPadrao)
            {
                if (fListaPrecoPDVTerminal > 0) txtListaPreco.Text = fListaPrecoPDVTerminal.ToString();
                else txtListaPreco.Text = fListaPreco.ToString();
                txtListaPreco.ProcuraCadastro();
            }
        }

        private void CmdFinalizar_Click(object sender, EventArgs e)
        {
            FinalizarPedido(true);
        }

        private void CmdFormaPgtoMais_Click(object sender, EventArgs e)
        {
            FinalizarPedido(true);
        }

        private void CmdNF_Click(object sender, EventArgs e)
        {
            CupomClick();
        }

        private void CmdAutorizado_Click(object sender, EventArgs e)
        {
            if (txtCliente.Text == txtCliente.ValorPadrao) return;

            frmListaAutorizados vFrmListaAutorizados = new frmListaAutorizados { pbCliente = Funcoes.CInt(txtCliente.Text) };
            vFrmListaAutorizados.ShowDialog();

            // The list may have been emptied or filled, so the button follows it, as on leaving
            // the customer field.
            fTbl.OpenService("DECLARE @Forcli INT = " + Funcoes.CInt(txtCliente.Text).ToString() + "; SELECT Forcli FROM ForcliAutorizados WHERE Forcli = @Forcli", "ForcliAutorizados", "GERAL");
            cmdAutorizado.Visible = !fTbl.EOF;
            txtNomeAutorizado.Visible = !fTbl.EOF;
        }

        private void CmdGrupo_Click(object sender, EventArgs e)
        {
            Funcoes.ProcuraCadastroGeral(txtGrupo, "");
            txtGrupo.ProcuraCadastro();
            lblGrupoNome.Text = "";
            if (txtGrupo.Text != txtGrupo.ValorPadrao && txtGrupo.Existe) lblGrupoNome.Text = txtGrupo.Tabela.Field<string>("Nome");

            AtualizarGrid(fSelectGrid);
            ucGridLista.setGridFocus();
        }

        #endregion

        #region Filtro

        private void TimerFiltroAtivar()
        {
            fSegundos = 0;
            fTimerAtivo = true;
            TimerFiltro.Start();
        }

        private void TimerFiltroDesativar()
        {
            TimerFiltro.Stop();
            fTimerAtivo = false;
            fSegundos = 0;
        }

        private void TimerFiltro_Tick(object sender, EventArgs e)
        {
            // Each key sets fSegundos back to 0 (TxtFiltro_TextChanged), so the grid is searched
            // once typing has paused for two ticks of the timer.
            fSegundos++;
            if (fSegundos < 2) return;

            TimerFiltroDesativar();
            AtualizarGrid(fSelectGrid);
        }

        #endregion

        #region Nota Fiscal / Cupom

        private void FMenuNF_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The texts are the ones CmdNF_ClickDropDown adds.
            fMenuNF.Close();
            switch (e.ClickedItem.Text)
            {
                case "Tela Impressão Cupons/Nota":
                    TelaImpCupom();
                    return;

                case "Visualizar NF":
                    if (!TemNotaEletronica()) return;
                    // Model 55 (NF-e) has its DANFE in the document repository; the NFC-e is built
                    // from its XML.
                    if (fTbl.Field<int>("ModeloNFE") == 55) VisualizarPDF_NF();
                    else Funcoes.MontarPDFCupom(fCtrlMovimento, true);
                    return;

                case "Cancelar NF":
                    if (!TemNotaEletronica()) return;
                    if (fTbl.Field<int>("ModeloNFE") == 55)
                    {
                        // NF-e: the reason is asked here and the cancellation goes to the server
                        // through MovimentoNFE.StatusCancelar.
                        fMotivoErro = "";
                        FrmErroDigitacao vFrmErroDigitacao = new FrmErroDigitacao
                        {
                            pbCtrlMov = fCtrlMovimento,
                            pbFilial = Funcoes.CInt(txtFilial.Text),
                            pbFrmVendaRapida = this,
                            pbRelacaoNotas = "NF-e: " + fTblMov.Field<string>("Nota")
                        };
                        vFrmErroDigitacao.ShowDialog();
                        if (fMotivoErro != "") MostrarStatus(fCtrlMovimento);
                    }
                    else
                    {
                        // NFC-e: cancelled in the NFC-e maintenance (VendaExcluir points there).
                        FrmManutencaoNFCe vFrmManutencaoNFCe = new FrmManutencaoNFCe();
                        vFrmManutencaoNFCe.ShowDialog();
                    }
                    break;

                case "Transmitir NF":
                    FrmManutencaoNFCe vFrmManutencao = new FrmManutencaoNFCe();
                    vFrmManutencao.ShowDialog();
                    break;

                case "Status NF":
                    if (!TemNotaEletronica()) return;
                    FrmStatusNFCe vFrmStatusNFCe = new FrmStatusNFCe { pbControle = fCtrlMovimento };
                    vFrmStatusNFCe.ShowDialog();
                    break;

                case "Cancelar TEF":
                    if (fCtrlMovimento == 0) return;
                    if (MessageBox.Show("Cancelar a transação TEF do pedido " + txtPedido.Text + " ?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
                    TEFNovo vTEFNovo = new TEFNovo();
                    vTEFNovo.TEFNovoCancelar(fCtrlMovimento.ToString());
                    break;

                default:
                    return;
            }

            if (fCtrlMovimento != 0 && fTipo == "") AtualizarDadosPedido();
        }

        /// <summary>
        /// True when the loaded order has an NF-e/NFC-e row; fTbl is left on it (ModeloNFE).
        /// </summary>
        private bool TemNotaEletronica()
        {
            if (fCtrlMovimento == 0) return false;
            fTbl.OpenService("DECLARE @Controle FLOAT = " + Convert.ToInt64(fCtrlMovimento).ToString() + "; SELECT Controle, ModeloNFE FROM MovimentoNFE WHERE Controle = @Controle", "MovimentoNFE", "GERAL");
            if (fTbl.EOF)
            {
                MessageBox.Show("Pedido sem NF-e/NFC-e emitida !", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            return true;
        }

        /// <summary>
        /// F9 / NF button: a saved (and, when the counter finalizes, finalized) order goes to the
        /// coupon screen.
        /// </summary>
        private void CupomClick()
        {
            if (!VerificarPedidoFinalizado()) return;
            if (fTipo != "")
            {
                MessageBox.Show("Salve o Pedido antes de imprimir !", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            TelaImpCupom();
        }

        /// <summary>
        /// Opens the coupon/invoice screen on the loaded order; it prints through ImprimirCupom of
        /// this form (pbFrmVendaRapida).
        /// </summary>
        private void TelaImpCupom()
        {
            FrmImpCupom vFrmImpCupom = new FrmImpCupom
            {
                pbCtrlMov = fCtrlMovimento,
                pbFrmVendaRapida = this
            };
            vFrmImpCupom.ShowDialog();

            if (fCtrlMovimento != 0 && fTipo == "") AtualizarDadosPedido();
        }

        #endregion

        #region Finalizar

        /// <summary>
        /// F3 / Salvar / Enter on the price list: saves the order being typed and finalizes it.
        /// </summary>
        private void FinalizarClick()
        {
            FinalizarPedido(false);
        }

        /// <summary>
        /// Saves an order being included or changed (SalvarVenda), goes back to query mode and,
        /// while the order still shows "F3 - Finalizar", opens FrmFinalizarVenda for the payment
        /// forms. When the cashier finalizes (FinalizacaoPeloCaixa) the save leaves it for the
        /// cashier, unless byAbrirFinalizacao (Finalizar / + Forma Pagamento buttons). The order
        /// is then offered for printing (ImprimirVenda).
        /// </summary>
        private void FinalizarPedido(bool byAbrirFinalizacao)
        {
            bool vSalvou = false;

            if (fTipo != "")
            {
                if (!SalvarVenda())
                {
                    fListaPrecosFinalizando = false;
                    return;
                }
                vSalvou = true;
                // The "0000" button brings back the last order saved on this screen.
                Funcoes.glVendaRapidaConfig.UltimoPedidoLojas = fCtrlMovimento.ToString();

                AtivarModoConsulta();
                AtualizarDadosPedido();
            }
            fListaPrecosFinalizando = false;

            if (fCtrlMovimento == 0 || fTblMov.Source == "" || fTblMov.EOF) return;

            fFinalizou = false;
            if (cmdFinalizar.Visible)
            {
                if (!byAbrirFinalizacao && Funcoes.glPedidoLojasConfig.FinalizacaoPeloCaixa == "1" && fModoCaixa != 1)
                {
                    txtPedido.Focus();
                    return;
                }

                FrmFinalizarVenda vFrmFinalizarVenda = new FrmFinalizarVenda
                {
                    pbFrmVendaRapida = this,
                    pbCtrlMov = fCtrlMovimento,
                    pbForcli = Funcoes.CLng(txtCliente.Text),
                    pbVendedor = Funcoes.CInt(txtVendedor.Text),
                    pbDescontoLiberado = fDescontoLiberado,
                    pbVendaAutorizada = fVendaAutorizada,
                    pbTipo = fTipo
                };
                vFrmFinalizarVenda.ShowDialog();

                // A finalized order is marked as such (the coupon screen lists only those); with
                // the setting "Não Gravar Pedido Finalizado" on, that blocks it (AtualizarLblTexto).
                if (fFinalizou)
                    Funcoes.ExecuteServiceID("DECLARE @Controle FLOAT = " + Convert.ToInt64(fCtrlMovimento).ToString() + "; UPDATE Movimento SET PedidoFinalizado = 1 WHERE Controle = @Controle", "GERAL", Guid.NewGuid());

                AtualizarDadosPedido();
                if (!fFinalizou)
                {
                    txtPedido.Focus();
                    return;
                }
            }

            if (vSalvou || fFinalizou) ImprimirVenda();
            txtPedido.Focus();
        }

        /// <summary>
        /// Writes the items' sum as the order's product and note value (as the item screen does),
        /// then shows the totals again.
        /// </summary>
        private void AtualizarTotaisNota()
        {
            string vDeclare = "DECLARE @Controle FLOAT = " + Convert.ToInt64(fCtrlMovimento).ToString() + ";";
            fTbl.OpenService(vDeclare + " SELECT ISNULL(SUM(TotalItem), 0) AS TotalItem FROM MovimentoItem WHERE ItemControle = @Controle", "MovimentoItem", "GERAL");
            if (fTbl.EOF) return;

            fTbl2.Clear();
            fTbl2.Add("ValorProdutos", fTbl.Field<double>("TotalItem"));
            fTbl2.Add("ValorNota", fTbl.Field<double>("TotalItem"));
            Funcoes.glCommander.AtribuirDataOperador(fTbl2);
            Funcoes.ExecuteService(vDeclare + " UPDATE GERAL..Movimento " + fTbl2.Update(false) + " WHERE Controle = @Controle", "GERAL", Guid.NewGuid());

            CarregarTotais();
        }

        #endregion

        #region Modo da Tela

        /// <summary>
        /// Query mode: no order being typed, header locked, order field open, buttons for the
        /// loaded order (if any).
        /// </summary>
        private void AtivarModoConsulta()
        {
            fTipo = "";
            AtualizaCmdStyle(fTipo);
            BloquearCampos();

            txtPedido.Enabled = true;
            cmdListaPedido.Enabled = true;
            txtPedido.Sql = cSqlPedido;

            bool vTemPedido = fCtrlMovimento != 0 && fTblMov.Source != "" && !fTblMov.EOF;
            cmdVendaIncluir.Enabled = true;
            cmdVendaSalvar.Enabled = false;
            cmdVendaAlterar.Enabled = vTemPedido;
            cmdVendaExcluir.Enabled = vTemPedido;
            cmdPDF.Enabled = vTemPedido;
            cmdDesfazer.Enabled = false;
            cmdUltimo.Visible = Funcoes.glVendaRapidaConfig.UltimoPedidoLojas != "";

            AtualizarLblTexto();
        }

        /// <summary>
        /// Shows in lblTexto why the loaded order cannot be changed or deleted (VendaAlterar and
        /// VendaExcluir refuse while it has text) and sets fPedidoBloqueado for "Liberar Pedido
        /// Bloqueado": 1 = finalized order with "Não Gravar Pedido Finalizado" set, 2 = NF
        /// cancelled after issue. An order released by the operator is not blocked.
        /// </summary>
        private void AtualizarLblTexto()
        {
            lblTexto.Text = "";
            fPedidoBloqueado = 0;

            if (fTblMov.Source != "" && !fTblMov.EOF && !fLiberadoPeloOperador)
            {
                if (fTblMov.Field<int>("PedidoFinalizado") == 1 && Funcoes.glVendaRapidaConfig.NaoGravarPedidoFinalizado == "1")
                {
                    fPedidoBloqueado = 1;
                    lblTexto.Text = "PEDIDO FINALIZADO";
                }
                if (fTblMov.Field<double>("ControleNFE") > 0 && fTblMov.Field<int>("NFEStatusCancelar") == 4)
                {
                    fPedidoBloqueado = 2;
                    lblTexto.Text = "NF CANCELADA";
                }
            }

            lblTexto.Visible = lblTexto.Text != "";
            if (fPedidoBloqueado != 0 && fTipo == "")
            {
                cmdVendaAlterar.Enabled = false;
                cmdVendaExcluir.Enabled = false;
            }
        }

        /// <summary>
        /// Empties the screen for a new order or after one is deleted or not found: header back to
        /// its defaults (today's date for a new order), totals, grids and warnings cleared, no
        /// order loaded.
        /// </summary>
        private void LimparCampos()
        {
            fCtrlMovimento = 0;
            // An empty Source is what the screen reads as "no order loaded" (VendaExcluirDados,
            // MostrarStatus, CarregarTotais, VendaAlterar).
            fTblMov.Source = "";

            fPedido = 0;
            fConvenio = 0;
            fRefazer = false;
            fRefazerTexto = "";
            fAlteracaoImportanteCrediario = false;
            fDescontoLiberado = 0;
            fVendaAutorizada = false;
            fPedidoBloqueado = 0;
            fTemNFE = false;
            fControlesVinculados = "";
            fControlesVinculadosTag = 0;
            fAlteracaoPendente = false;
            fRespAlteracaoDetectada = DialogResult.None;
            fDctVendaOriginal.Clear();

            txtPedido.SetaPadrao();
            txtFilial.Text = fFilialPadrao.ToString();
            txtFilial.ProcuraCadastro();
            txtVendedor.SetaPadrao();
            txtVendedor.ProcuraCadastro();
            txtCliente.SetaPadrao();
            txtCliente.ProcuraCadastro();
            txtNomeCliente.BackColor = Color.White;
            txtFormaPgto.SetaPadrao();
            txtFormaPgto.Tag = null;
            txtFormaPgto.ProcuraCadastro();
            txtListaPreco.SetaPadrao();
            txtListaPreco.ProcuraCadastro();
            txtAutorizado.SetaPadrao();
            txtAutorizado.ProcuraCadastro();
            cmdAutorizado.Visible = false;
            txtNomeAutorizado.Visible = false;

            if (fTipo == "N") ucDataPedido.SetData(fHoje.ToString("dd/MM/yyyy"));
            else ucDataPedido.SetData("");

            if (cmbTipoOperacao.Items.Count > 0)
            {
                cmbTipoOperacao.SelectedIndex = 0;
                CarregarDadosTipoOperacao();
            }

            txtTotalBruto.SetaPadrao();
            txtTotalDesconto.SetaPadrao();
            txtTotalJuroFinanc.SetaPadrao();
            txtTotalDevolucao.SetaPadrao();
            txtTotalParc.SetaPadrao();
            txtValorNota.SetaPadrao();

            lblTexto.Text = "";
            lblTexto.Visible = false;
            lblObs.Text = "";
            lblObs.Visible = false;
            lblAdvertencia.Text = "";
            lblAdvertencia.Visible = false;
            lblLimite.Visible = false;

            cmdFinalizar.Visible = false;
            cmdFormaPgtoMais.Visible = false;
            cmdVinculado.Visible = false;
            cmdStatusPedido.Visible = false;

            ucGridProdutos.SetNull();
            ucGridPgto.SetNull();
            ucGridCheque.SetNull();
            ucGrid3.SetNull();

            if (fTipo == "")
            {
                cmdVendaAlterar.Enabled = false;
                cmdVendaExcluir.Enabled = false;
                cmdPDF.Enabled = false;
            }
        }

        #endregion

        #region Listas

        /// <summary>
        /// Wires each lookup field to its table and search list, and the list buttons of the
        /// header; called once from Load.
        /// </summary>
        private void CarregarListas()
        {
            txtPedido.ListaPesquisa = "PedidoVendaCupom";
            txtPedido.Sql = cSqlPedido;
            txtPedido.Base = "GERAL";
            txtPedido.Service = Funcoes.glServico;

            txtFilial.ListaPesquisa = "FILIAL";
            txtFilial.Sql = "SELECT Codigo, Nome, UF FROM CRP0001..Filial WHERE Codigo = ?";
            txtFilial.txtNome = txtNomeFilial;
            txtFilial.Base = "CRP0001";
            txtFilial.Service = Funcoes.glServico;
            txtFilial.TextChanged += delegate { txtFilial.Existe = false; };
            txtFilial.Leave += delegate { txtFilial.ProcuraCadastroLocal("CRP0001", true); };
            cmdListaFilial.Click += delegate { Funcoes.ProcuraCadastroGeral(txtFilial, ""); };

            txtVendedor.ListaPesquisa = "VENDEDOR";
            txtVendedor.Sql = "SELECT Codigo, Nome, ISNULL(PercComissao, 0) AS PercComissao FROM Vendedor WHERE Codigo = ?";
            txtVendedor.txtNome = txtNomeVendedor;
            txtVendedor.Base = "GERAL";
            txtVendedor.Service = Funcoes.glServico;
            txtVendedor.TextChanged += delegate { txtVendedor.Existe = false; };
            txtVendedor.Leave += delegate { txtVendedor.ProcuraCadastroLocal("geral", true); };
            cmdListaVendedor.Click += delegate { Funcoes.ProcuraCadastroGeral(txtVendedor, ""); };

            // The customer is looked up by TxtCliente_LostFocus, which also runs its checks.
            txtCliente.ListaPesquisa = "FORCLI";
            txtCliente.txtNome = txtNomeCliente;
            txtCliente.Base = "GERAL";
            txtCliente.Service = Funcoes.glServico;
            if (Funcoes.glOperTipoForcliPermitido == "")
            {
                txtCliente.Sql = "SELECT Codigo, Nome, RazaoSocial, ISNULL(CodigoCidade, 0) AS CodigoCidade, UF, ISNULL(DataCadastro, '') AS DataCadastro, ISNULL(DataRevisaoCadastro, '') AS DataRevisaoCadastro, LimiteCredito, Inativo, BloquearVenda, EnderecoRed, EnderecoEnt, Observacoes, ClassificacaoICMS, DataNasc, Documento, TipoDocumento, Endereco, Tipo, Convenio, CondicaoPgto, RamoAtividade FROM Forcli WHERE Codigo = ?";
                cmdListaCliente.Click += delegate { Funcoes.ProcuraCadastroGeral(txtCliente, ""); };
            }
            else
            {
                txtCliente.Sql = "SELECT Codigo, Nome, RazaoSocial, ISNULL(CodigoCidade, 0) AS CodigoCidade, UF, ISNULL(DataCadastro, '') AS DataCadastro, ISNULL(DataRevisaoCadastro, '') AS DataRevisaoCadastro, LimiteCredito, Inativo, BloquearVenda, EnderecoRed, EnderecoEnt, Observacoes, ClassificacaoICMS, DataNasc, Documento, TipoDocumento, Endereco, Tipo, Convenio, CondicaoPgto, RamoAtividade FROM Forcli WHERE Codigo = ? AND Codigo IN(SELECT Forcli FROM ForcliTipo WHERE TipoForcli IN (" + Funcoes.glOperTipoForcliPermitido + "))";
                cmdListaCliente.Click += delegate { Funcoes.ProcuraCadastroGeral(txtCliente, "", 1, " Codigo IN (SELECT Forcli FROM ForcliTipo WHERE TipoForcli IN (" + Funcoes.glOperTipoForcliPermitido + "))"); };
            }

            txtFormaPgto.ListaPesquisa = "CONDICAOPGTO";
            txtFormaPgto.Sql = "SELECT Codigo, Nome, IndiceFormaPgto, ISNULL(PermitirPrecoPromocional, 0) PermitirPrecoPromocional, ISNULL(ClienteNaoObrigatorio, 0) AS ClienteNaoObrigatorio, Parcelas, TipoContas, TipoContasEntrada, TipoContasJuroFin FROM CondicoesPgto WHERE Codigo = ?";
            txtFormaPgto.txtNome = txtNomeFormaPgto;
            txtFormaPgto.Base = "GERAL";
            txtFormaPgto.Service = Funcoes.glServico;
            txtFormaPgto.TextChanged += delegate { txtFormaPgto.Existe = false; };
            txtFormaPgto.Leave += delegate { txtFormaPgto.ProcuraCadastroLocal("geral", true); };
            cmdListaFormaPgto.Click += delegate { Funcoes.ProcuraCadastroGeral(txtFormaPgto, ""); };

            txtListaPreco.ListaPesquisa = "LISTAPRECO";
            txtListaPreco.Sql = "SELECT Codigo, Nome FROM ListaPreco WHERE Codigo = ?";
            txtListaPreco.txtNome = txtNomeListaPreco;
            txtListaPreco.Base = "GERAL";
            txtListaPreco.Service = Funcoes.glServico;
            txtListaPreco.TextChanged += delegate { txtListaPreco.Existe = false; };
            txtListaPreco.Leave += delegate { txtListaPreco.ProcuraCadastroLocal("geral", true); };
            cmdListaListaPreco.Click += delegate { Funcoes.ProcuraCadastroGeral(txtListaPreco, ""); };

            // Authorised buyer of the customer ("PA"); the code field is hidden, its name shows.
            txtAutorizado.Sql = "SELECT Codigo, Nome FROM ForcliAutorizados WHERE Codigo = ?";
            txtAutorizado.txtNome = txtNomeAutorizado;
            txtAutorizado.Base = "GERAL";
            txtAutorizado.Service = Funcoes.glServico;
            cmdAutorizado.Click += CmdAutorizado_Click;

            // Product group filter of the catalogue (AtualizarGrid); the code field is hidden.
            txtGrupo.ListaPesquisa = "GRUPOPRODUTO";
            txtGrupo.Sql = "SELECT Codigo, Nome FROM GrupoProduto WHERE Codigo = ?";
            txtGrupo.Base = "GERAL";
            txtGrupo.Service = Funcoes.glServico;
            cmdGrupo.Click += CmdGrupo_Click;
        }

        #endregion

        #region Grids

        /// <summary>
        /// Common look of the screen's grids (as in FrmFinalizarVenda/FrmFragmentar): bound
        /// columns only, one whole row selected, no editing.
        /// </summary>
        private void PrepararGrid(UcGrid byUcGrid, DataGridView byGrid)
        {
            byUcGrid.SetOcultarNavegacao();

            byGrid.Columns.Clear();
            byGrid.RowsDefaultCellStyle.BackColor = Color.White;
            byGrid.AlternatingRowsDefaultCellStyle.BackColor = Color.Gainsboro;
            byGrid.ForeColor = Color.Black;
            byGrid.AutoGenerateColumns = false;
            byGrid.AllowUserToAddRows = false;
            byGrid.AllowUserToDeleteRows = false;
            byGrid.AllowUserToResizeRows = false;
            byGrid.AllowUserToResizeColumns = true;
            byGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            byGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            byGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            byGrid.TopLeftHeaderCell.Style.ForeColor = Color.Blue;
            byGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            byGrid.DefaultCellStyle.SelectionBackColor = Color.FromArgb(15, 86, 130);
            byGrid.RowHeadersVisible = false;
            byGrid.MultiSelect = false;
            byGrid.ReadOnly = true;
        }

        /// <summary>
        /// Adds a read-only column bound to the field of the same name; width 0 hides it.
        /// </summary>
        private void AdicionarColuna(DataGridView byGrid, string byCampo, string byTitulo, int byLargura, DataGridViewContentAlignment byAlinhamento, string byFormato = "")
        {
            byGrid.Columns.Add(byCampo, byTitulo);
            byGrid.Columns[byCampo].ReadOnly = true;
            byGrid.Columns[byCampo].DataPropertyName = byCampo;
            byGrid.Columns[byCampo].DefaultCellStyle.Alignment = byAlinhamento;
            if (byFormato != "") byGrid.Columns[byCampo].DefaultCellStyle.Format = byFormato;
            if (byLargura == 0) byGrid.Columns[byCampo].Visible = false;
            else byGrid.Columns[byCampo].Width = byLargura;
        }

        /// <summary>
        /// Items of the order (AtualizarGridItens); the first column deletes the item.
        /// </summary>
        private void MontarGridItem()
        {
            PrepararGrid(ucGridProdutos, fGridItem);

            DataGridViewButtonColumn vBotao = new DataGridViewButtonColumn
            {
                Name = "btExcluir",
                Text = "",
                UseColumnTextForButtonValue = false,
                HeaderText = ""
            };
            fGridItem.Columns.Add(vBotao);
            fGridItem.Columns["btExcluir"].Width = 30;

            AdicionarColuna(fGridItem, "Controle", "Controle", 0, DataGridViewContentAlignment.MiddleLeft);
            AdicionarColuna(fGridItem, "Item", "Item", 40, DataGridViewContentAlignment.MiddleRight);
            AdicionarColuna(fGridItem, "Produto", "Produto", 70, DataGridViewContentAlignment.MiddleRight);
            AdicionarColuna(fGridItem, "Descricao", "Descrição", 330, DataGridViewContentAlignment.MiddleLeft);
            AdicionarColuna(fGridItem, "UN", "UN", 40, DataGridViewContentAlignment.MiddleLeft);
            AdicionarColuna(fGridItem, "Quantidade", "Qtde", 70, DataGridViewContentAlignment.MiddleRight, "N3");
            AdicionarColuna(fGridItem, "ValorUnitario", "R$ Unitário", 90, DataGridViewContentAlignment.MiddleRight, "N2");
            AdicionarColuna(fGridItem, "ValorDescontoCASE", "R$ Desconto", 90, DataGridViewContentAlignment.MiddleRight);
            AdicionarColuna(fGridItem, "TotalItem", "R$ Total", 90, DataGridViewContentAlignment.MiddleRight, "N2");
            fGridItem.Columns["TotalItem"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        /// <summary>
        /// Installments of the order (AtualizarGridPgto, NotaSaidaParcela).
        /// </summary>
        private void MontarGridPgto()
        {
            PrepararGrid(ucGridPgto, fGridPgto);

            AdicionarColuna(fGridPgto, "Parcela", "Parcela", 60, DataGridViewContentAlignment.MiddleRight);
            AdicionarColuna(fGridPgto, "TipoContasNome", "Tipo", 250, DataGridViewContentAlignment.MiddleLeft);
            AdicionarColuna(fGridPgto, "Prazo", "Dias", 60, DataGridViewContentAlignment.MiddleRight);
            AdicionarColuna(fGridPgto, "DataVcto", "Vencimento", 100, DataGridViewContentAlignment.MiddleCenter, "dd/MM/yyyy");
            AdicionarColuna(fGridPgto, "Valor", "R$ Valor", 100, DataGridViewContentAlignment.MiddleRight, "N2");
            fGridPgto.Columns["Valor"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        /// <summary>
        /// Cheques of the order (AtualizarGridCheque).
        /// </summary>
        private void MontarGridPgtoCheque()
        {
            PrepararGrid(ucGridCheque, fGridCheque);

            AdicionarColuna(fGridCheque, "TipoCheque", "Tipo", 90, DataGridViewContentAlignment.MiddleLeft);
            AdicionarColuna(fGridCheque, "Banco", "Banco", 60, DataGridViewContentAlignment.MiddleRight);
            AdicionarColuna(fGridCheque, "Agencia", "Agência", 70, DataGridViewContentAlignment.MiddleRight);
            AdicionarColuna(fGridCheque, "Conta", "Conta", 100, DataGridViewContentAlignment.MiddleRight);
            AdicionarColuna(fGridCheque, "Cheque", "Cheque", 80, DataGridViewContentAlignment.MiddleRight);
            AdicionarColuna(fGridCheque, "DataVcto", "Bom Para", 90, DataGridViewContentAlignment.MiddleCenter, "dd/MM/yyyy");
            AdicionarColuna(fGridCheque, "Valor", "R$ Valor", 100, DataGridViewContentAlignment.MiddleRight, "N2");
            fGridCheque.Columns["Valor"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        /// <summary>
        /// Texts of the order (AtualizarGridInfo, MovimentoTexto); a double click opens the text.
        /// </summary>
        private void MontarGridInfo()
        {
            PrepararGrid(ucGrid3, fGridInfo);

            AdicionarColuna(fGridInfo, "Controle", "Controle", 0, DataGridViewContentAlignment.MiddleLeft);
            AdicionarColuna(fGridInfo, "TipoOBS", "TipoOBS", 0, DataGridViewContentAlignment.MiddleLeft);
            AdicionarColuna(fGridInfo, "Informado", "Informado", 0, DataGridViewContentAlignment.MiddleLeft);
            AdicionarColuna(fGridInfo, "CodTexto", "CodTexto", 0, DataGridViewContentAlignment.MiddleLeft);
            AdicionarColuna(fGridInfo, "OrigemDoTexto", "Origem", 130, DataGridViewContentAlignment.MiddleLeft);
            AdicionarColuna(fGridInfo, "TipoObsTexto", "Tipo", 170, DataGridViewContentAlignment.MiddleLeft);
            AdicionarColuna(fGridInfo, "InfoTexto", "Informado", 70, DataGridViewContentAlignment.MiddleCenter);
            AdicionarColuna(fGridInfo, "Texto", "Texto", 300, DataGridViewContentAlignment.MiddleLeft);
            fGridInfo.Columns["Texto"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            fGridInfo.CellDoubleClick += FGridInfo_CellDoubleClick;
        }

        public void AtualizarGridPgto()
        {
            ucGridPgto.SetUsarAguarde();
            string cmdSQL = "";
            cmdSQL += " DECLARE @Controle FLOAT = " + Convert.ToInt64(fCtrlMovimento).ToString() + ";";
            cmdSQL += " SELECT NotaSaidaParcela.Parcela, NotaSaidaParcela.TipoContas, ISNULL(TipoContasGeral.Nome, '') AS TipoContasNome,";
            cmdSQL += " NotaSaidaParcela.Prazo, NotaSaidaParcela.DataVcto, NotaSaidaParcela.Valor";
            cmdSQL += " FROM NotaSaidaParcela";
            cmdSQL += " LEFT JOIN TipoContasGeral ON NotaSaidaParcela.TipoContas = TipoContasGeral.Codigo";
            cmdSQL += " WHERE NotaSaidaParcela.Controle = @Controle";
            cmdSQL += " ORDER BY NotaSaidaParcela.Prazo, NotaSaidaParcela.Parcela";
            // Read whole (no pages): the batch starts with its DECLARE.
            ucGridPgto.SetAtualizarGrid(cmdSQL, "NotaSaidaParcela", "GERAL", 0, "");
            ucGridPgto.SetOcultarAguarde();

            txtTotalParc.Text = RetornaTotalParcelamentoPedido(fCtrlMovimento).ToString("N2");
        }

        private void FGridItem_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex != fGridItem.Columns["btExcluir"].Index) return;

            e.Paint(e.CellBounds, DataGridViewPaintParts.All);
            e.Graphics.DrawImage(Properties.Resources.cancel_16_red, Convert.ToInt32(e.CellBounds.Width / 2 - Properties.Resources.cancel_16_red.Width / 2) + e.CellBounds.X, Convert.ToInt32(e.CellBounds.Height / 2 - Properties.Resources.cancel_16_red.Height / 2) + e.CellBounds.Y, 16, 16);
            e.Handled = true;
        }

        /// <summary>
        /// The delete button of an item: only while the order is being included or changed. The
        /// payment forms and installments are removed as when an item is added, since the total
        /// changes.
        /// </summary>
        private void FGridItem_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex != fGridItem.Columns["btExcluir"].Index) return;

            if (fTipo == "")
            {
                MessageBox.Show("Para excluir o item, ALTERE o pedido !", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            double vControle = Funcoes.CDbl(fGridItem.Rows[e.RowIndex].Cells["Controle"].Value.ToString());
            string vDescricao = Convert.ToString(fGridItem.Rows[e.RowIndex].Cells["Descricao"].Value);
            if (MessageBox.Show("Deseja excluir o item " + vDescricao + " ?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;

            Funcoes.ValeTrocoRestaurar(fCtrlMovimento, Convert.ToInt32(Funcoes.glGERALConfig.CondPgtoValeCredito));

            string vCmdSQL = "";
            vCmdSQL += " DECLARE @ControleItem FLOAT = " + Convert.ToInt64(vControle).ToString() + ";";
            vCmdSQL += " DECLARE @Controle FLOAT = " + Convert.ToInt64(fCtrlMovimento).ToString() + ";";
            vCmdSQL += " DECLARE @Operador INT = " + Funcoes.glOperCodigo.ToString() + ";";
            vCmdSQL += " DECLARE @Where VARCHAR(100);";
            vCmdSQL += " SET @Where = 'WHERE Controle = ' + CONVERT(VARCHAR(20), CONVERT(BIGINT, @ControleItem));";
            vCmdSQL += " EXEC Exclusao 'GERAL', 'MovimentoItem', @Where, @Operador, 1;";
            vCmdSQL += " SET @Where = ' WHERE ItemControle = ' + CONVERT(VARCHAR(20), CONVERT(BIGINT, @Controle));";
            vCmdSQL += " EXEC Exclusao 'GERAL', 'MovimentoCondicaoPgto', @Where, @Operador, 1;";
            vCmdSQL += " SET @Where = ' WHERE Controle = ' + CONVERT(VARCHAR(20), CONVERT(BIGINT, @Controle));";
            vCmdSQL += " EXEC Exclusao 'GERAL', 'NotaSaidaParcela', @Where, @Operador, 1;";
            vCmdSQL += " UPDATE Movimento SET ValorAcrescimo = 0 WHERE Controle = @Controle;";
            Funcoes.ExecuteService(vCmdSQL, "GERAL", Guid.NewGuid());

            AtualizarTotaisNota();
            AtualizarGridItens();
            AtualizarGridPgto();
        }

        private void FGridInfo_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;

            DataGridViewRow vLinha = fGridInfo.Rows[e.RowIndex];
            frmTextosObservacao vFrmTextos = new frmTextosObservacao
            {
                fTipo = "A",
                fControleMovimento = fCtrlMovimento,
                fControleTexto = Funcoes.CDbl(vLinha.Cells["Controle"].Value),
                fTextoOriginal = Convert.ToString(vLinha.Cells["Texto"].Value),
                fInformado = Funcoes.CInt(vLinha.Cells["Informado"].Value),
                fCodTexto = Funcoes.CInt(vLinha.Cells["CodTexto"].Value),
                TipoOBS = Funcoes.CInt(vLinha.Cells["TipoOBS"].Value)
            };
            vFrmTextos.txtOrdem.Text = Convert.ToString(((System.Data.DataRowView)vLinha.DataBoundItem)["Ordem"]);
            vFrmTextos.ShowDialog();

            AtualizarGridInfo();
        }

        #endregion
    }
}
