/*
 * Loads one sales order (a Movimento row) into the quick-sale form and builds the searchable
 * product list beside it. AtualizarDadosPedido looks the order up, fills the header fields and
 * button states, and keeps a snapshot of the header values for change tracking. It then refreshes
 * the items, payment, cheque and text grids, all of which filter by fCtrlMovimento, so that field
 * must be set first. ListarCampos builds the list columns and the parallel filter arrays from
 * field-definition rows. CmbPesquisarPor_SelectedIndexChanged picks the filter column from those
 * arrays, and AtualizarGrid adds the typed filter, group, stock and promotion conditions to the
 * base select.
 */
using System;
using System.Text;
using System.Windows.Forms;
using CentralCompumateCS.net;
using ExtensionMethods;
using Microsoft.VisualBasic;
using PedidoLojas.Net.Interfaces;

namespace PedidoLojas.Net.Telas
{
    public partial class FrmVendaRapida : Form, IOperacoes
    {
        /// <summary>
        /// Returns false and leaves fCtrlMovimento as it was when nothing is loaded. On success
        /// fCtrlMovimento holds the loaded row's Controle, which every grid refresh at the end then
        /// uses.
        /// </summary>
        private bool AtualizarDadosPedido()
        {
            // With no order number typed and no control number held there is nothing to look up,
            // so the form is cleared.
            if (txtPedido.Text == txtPedido.ValorPadrao && fCtrlMovimento == 0)
            {
                LimparCampos();
                return false;
            }

            fCmdSQL = "";
            fCmdSQL += " SELECT Movimento.Controle, Movimento.Pedido, Movimento.Nota, Movimento.Nivel, Movimento.Data, Movimento.DataPedido, Movimento.Forcli, Movimento.Natureza, Movimento.ValorVale, Movimento.Filial, Movimento.ECF, Movimento.DataAlt, Movimento.ECFStatus, Movimento.Autorizado, Filial.UF AS FilialUF,";
            fCmdSQL += " Movimento.ListaDePreco, Movimento.ValorProdutos, Movimento.ValorDesconto, Movimento.ValorAcrescimo + ValorOutros + ValorFrete AS ValorAcrescimo, Movimento.ValorNota as ValorTotal, Movimento.ValorDevolucao, Movimento.Origem, Movimento.Convenio, Movimento.DataSaida, Movimento.Especie, MovimentoNFE.TpEmis AS NFETpEmis,";
            fCmdSQL += " Representante as Vendedor, ISNULL(Filial.Nome, '') AS FilialNome, ISNULL(Vendedor.Nome, '') as VendedorNome, Movimento.Forcli as Cliente, Isnull(Forcli.Nome, '') as ClienteNome, Movimento.LiberadoEst, MovimentoNFE.Controle AS ControleNFE, Movimento.Impresso, MovimentoNFE.Status AS NFEStatus, MovimentoNFE.StatusCancelar AS NFEStatusCancelar, MovimentoNFE.Tentativa AS NFETentativa,";
            fCmdSQL += " Movimento.FormaPgto, ISNULL(CondicoesPgto.NOME, '') AS FormaPgtoNome, CondicoesPgto.Parcelas, CondicoesPgto.IndiceFormaPgto, CondicoesPgto.TipoContas AS CondPgtoTipoContas, Movimento.ListadePreco as ListaPreco, Isnull(ListaPreco.Nome, '') as ListaPrecoNome, Movimento.VolumeQtd, ISNULL(Movimento.StatusPedido, 0) AS StatusPedido,";
            fCmdSQL += " Movimento.DataPedido, Movimento.Natureza, OperacoesFiscais.Nome AS NaturezaNome, Movimento.TipoOperacaoCod, TipoOperacao.Nome AS TipoOperacaoNome, Movimento.PedidoFinalizado, TipoOperacao.NaoFinaliza, TipoOperacao.NaoImprimeCupom, TipoOperacao.Especie AS OperacaoEspecie, ISNULL(StatusPedido.Tipo, 0) AS StatusPedidoTipo,";
            fCmdSQL += " CASE WHEN EXISTS (SELECT 1 FROM CRP0001..Titulo T INNER JOIN CRP0001..TituloParcelas TP ON T.Controle = TP.ControleTitulo INNER JOIN CRP0001..TipoContas TC ON TP.Tipo = TC.Codigo WHERE T.ControleNota = Movimento.Controle AND TC.ImprimeBoleto = 1) THEN 1 ELSE 0 END AS TemBoleto";
            fCmdSQL += " FROM Movimento";
            fCmdSQL += " LEFT JOIN CRP0001..Filial ON Filial.Codigo = Movimento.Filial";
            fCmdSQL += " LEFT JOIN Vendedor ON Vendedor.Codigo = Movimento.Representante";
            fCmdSQL += " LEFT JOIN Forcli ON Forcli.Codigo = Movimento.Forcli";
            fCmdSQL += " LEFT JOIN CondicoesPgto ON CondicoesPgto.Codigo = Movimento.FormaPgto";
            fCmdSQL += " LEFT JOIN ListaPreco ON ListaPreco.Codigo = Movimento.ListadePreco";
            fCmdSQL += " LEFT JOIN OperacoesFiscais ON OperacoesFiscais.Codigo = Movimento.Natureza";
            fCmdSQL += " LEFT JOIN TipoOperacao ON Movimento.TipoOperacaoCod = TipoOperacao.Codigo";
            fCmdSQL += " LEFT JOIN StatusPedido ON Movimento.StatusPedido = StatusPedido.Codigo";
            fCmdSQL += " LEFT JOIN MovimentoNFE ON Movimento.Controle = MovimentoNFE.Controle";
            // A held control number takes precedence over the typed order number. Otherwise the
            // lookup uses the order number with TipoES 1, level 3 or 7 and the default branch.
            // Text that does not parse as a long becomes order 0.
            if (fCtrlMovimento != 0) fCmdSQL += " WHERE Movimento.Controle = " + fCtrlMovimento;
            else fCmdSQL += " WHERE Movimento.TipoES = 1 AND Movimento.Nivel IN (3,7) AND Movimento.Pedido = " + (long.TryParse(txtPedido.Text, out long vPedido) ? vPedido : 0) + " AND Movimento.Filial = " + fFilialPadrao;
            // The operator filter applies only when the own-orders setting is "1", the character
            // at index 12 of the permission string is "0", and the operator code is not 99999.
            if (Funcoes.glPedidoLojasConfig.OperadorAcessaSomenteSeusPedidos == "1" && Funcoes.glOperPermissao.Substring(12, 1) == "0" && Funcoes.glOperCodigo != 99999) fCmdSQL += " AND Movimento.Operador = " + Funcoes.glOperCodigo;
            // Sorting by level descending puts a level-7 row ahead of a level-3 row with the same
            // order number, and only the current row is read below.
            fCmdSQL += " ORDER BY Movimento.Nivel DESC";
            fTblMov.OpenService(fCmdSQL, "Movimento", "GERAL");
            if (fTblMov.EOF)
            {
                // The same three-part test picks the message: under the restriction, a missing row
                // is reported as belonging to another operator, and the form is not cleared.
                if (Funcoes.glPedidoLojasConfig.OperadorAcessaSomenteSeusPedidos == "1" && Funcoes.glOperPermissao.Substring(12, 1) == "0" && Funcoes.glOperCodigo != 99999) MessageBox.Show("Registro não pertence a esse Operador !", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                else
                {
                    MessageBox.Show("Pedido não Encontrado !", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    LimparCampos();
                }
                return false;
            }

            // A level-3 row is refused and the form cleared. Through the order-number query this
            // happens only when no level-7 row matched, because of the sort above.
            if (fTblMov.Field<int>("Nivel") == 3)
            {
                MessageBox.Show("Esse movimento não tem sua origem nessa tela, pertence a outro nível !", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                LimparCampos();
                return false;
            }

            // Editing, deleting and PDF are enabled only when fTipo is empty. Nothing here
            // disables them otherwise.
            if (fTipo == "")
            {
                cmdVendaAlterar.Enabled = true;
                cmdVendaExcluir.Enabled = true;
                cmdPDF.Enabled = true;
            }

            // From here on the row is committed to the form, and fCtrlMovimento is overwritten
            // with its Controle.
            fCtrlMovimento = fTblMov.Field<double>("Controle");
            txtPedido.Text = fTblMov.Field<string>("Pedido");
            txtFilial.Text = fTblMov.Field<string>("Filial");
            txtFilial.ProcuraCadastro();
            txtNomeFilial.Text = fTblMov.Field<string>("FilialNome");
            // FindString matches the start of an item's display text. When nothing matches and the
            // combo has items, the first item is selected instead.
            cmbTipoOperacao.SelectedIndex = cmbTipoOperacao.FindString(fTblMov.Field<string>("TipoOperacaoNome"));
            if (cmbTipoOperacao.SelectedIndex < 0 && cmbTipoOperacao.Items.Count > 0)
                cmbTipoOperacao.SelectedIndex = 0;
            CarregarDadosTipoOperacao();
            // An order date whose year is 1 is skipped, leaving the date control unchanged.
            if (Funcoes.IsDate(fTblMov.Field<DateTime>("DataPedido").ToString("dd/MM/yyyy")))
            {
                if (fTblMov.Field<DateTime>("DataPedido").Year != 1)
                    ucDataPedido.SetData(fTblMov.Field<DateTime>("DataPedido").ToString("dd/MM/yyyy"));
            }

            // Finalize is offered only for an unfinished order whose operation code is not 2,
            // whose status type is not 3 and whose operation type lacks NaoFinaliza, and only when
            // fTipo is empty. The else branch only hides the button.
            if (fTblMov.Field<int>("PedidoFinalizado") == 0 && fTblMov.Field<int>("TipoOperacaoCod") != 2 && fTipo == "" &&
                fTblMov.Field<int>("StatusPedidoTipo") != 3 && fTblMov.Field<int>("NaoFinaliza") == 0)
            {
                cmdFinalizar.Visible = true;
                cmdFinalizar.Enabled = true;
            }
            else cmdFinalizar.Visible = false;

            txtCliente.Text = fTblMov.Field<string>("Cliente");
            txtCliente.ProcuraCadastro();
            txtNomeCliente.Text = fTblMov.Field<string>("ClienteNome");
            txtVendedor.Text = fTblMov.Field<string>("Vendedor");
            txtVendedor.ProcuraCadastro();
            txtNomeVendedor.Text = fTblMov.Field<string>("VendedorNome");
            txtFormaPgto.Text = fTblMov.Field<string>("FormaPgto");
            txtFormaPgto.Tag = fTblMov.Field<string>("FormaPgto");
            txtFormaPgto.ProcuraCadastro();
            txtNomeFormaPgto.Text = fTblMov.Field<string>("FormaPgtoNome");
            txtListaPreco.Text = fTblMov.Field<string>("ListaPreco");
            txtListaPreco.ProcuraCadastro();
            txtNomeListaPreco.Text = fTblMov.Field<string>("ListaPrecoNome");
            fConvenio = fTblMov.Field<int>("Convenio");
            CarregarTotais();

            // LiberadoEst 0 hides the note, 1 shows the change date "after the invoice" and 2
            // shows it "after the block". Any other value leaves lblObs as it was.
            if (fTblMov.Field<int>("LiberadoEst") == 0)
            {
                lblObs.Text = "";
                lblObs.Visible = false;
            }

            if (fTblMov.Field<int>("LiberadoEst") == 1)
            {
                lblObs.Text = "Alterado em " + fTblMov.Field<string>("DataAlt") + " depois da Nota";
                lblObs.Visible = true;
            }

            if (fTblMov.Field<int>("LiberadoEst") == 2)
            {
                lblObs.Text = "Alterado em " + fTblMov.Field<string>("DataAlt") + " depois do Bloqueio";
                lblObs.Visible = true;
            }

            txtAutorizado.Text = fTblMov.Field<string>("Autorizado");
            txtAutorizado.ProcuraCadastro();
            // The authorizer button and name show only when the authorizer field differs from its
            // default value.
            if (txtAutorizado.Text != txtAutorizado.ValorPadrao)
            {
                cmdAutorizado.Visible = true;
                txtNomeAutorizado.Visible = true;
            }
            else
            {
                cmdAutorizado.Visible = false;
                txtNomeAutorizado.Visible = false;
            }

            fTemNFE = false;
            // fTemNFE becomes true only when the joined MovimentoNFE Controle is greater than
            // zero.
            if (fTblMov.Field<double>("ControleNFE") > 0) fTemNFE = true;

            fRefazer = false;
            fRefazerTexto = "";
            fListaPrecosF4 = false;
            
            // The linked-record state is reset before the procedure runs, so links from a
            // previously loaded order never carry over when the procedure returns an empty list.
            cmdVinculado.Visible = false;
            fControlesVinculados = "";
            fControlesVinculadosTag = 0;
            fCmdSQL = "";
            // The procedure's two OUTPUT values are read back by a trailing SELECT in the same
            // batch. ISNULL turns a null list into an empty string for the test below.
            fCmdSQL += " DECLARE @Controles VARCHAR(MAX), @Tag INT;";
            fCmdSQL += " EXEC VerificarRelacionamento @byControle = " + fCtrlMovimento + ", @byControlesVinculados = @Controles OUTPUT, @byTag = @Tag OUTPUT;";
            fCmdSQL += " SELECT ISNULL(@Controles, '') AS ControlesVinculados, @Tag AS Tag;";
            fTbl.OpenService(fCmdSQL, "Movimento", "GERAL");
            if (!fTbl.EOF)
            {
                if (fTbl.Field<string>("ControlesVinculados") != "")
                {
                    cmdVinculado.Visible = true;
                    cmdVinculado.TextFading_Start();
                    fControlesVinculados = fTbl.Field<string>("ControlesVinculados");
                    fControlesVinculadosTag = fTbl.Field<int>("Tag");
                }
            }
            
            // cmdUltimo moves to the right of cmdVinculado while that button shows, and otherwise
            // takes its place, so no gap is left.
            if (cmdVinculado.Visible) cmdUltimo.Left = cmdVinculado.Left + cmdVinculado.Width;
            else cmdUltimo.Left = cmdVinculado.Left;
            
            AtualizarLblTexto();
            
            ClienteOK(false);                
            
            ValoresFinanceirosMaisInfo();

            #region Caixa
            // When the order is not blocked and finalization is required, the extra payment button
            // shows only in cashier mode 2.
            if (fPedidoBloqueado == 0)
            {
                if (fExigeFinalizacao)
                {
                    if (fModoCaixa != 2) cmdFormaPgtoMais.Visible = false;
                    else cmdFormaPgtoMais.Visible = true;
                }
            }
            #endregion

            #region Especifico de TelaCompleta
            // This runs after the cashier rule and overrides it: any unfinished order shows the
            // extra payment button.
            if (fTblMov.Field<int>("PedidoFinalizado") == 0) cmdFormaPgtoMais.Visible = true;

            #endregion

            #region Controle de Alteracao

            // The snapshot holds the header values as shown right after loading. Later comparisons
            // against it decide whether there are pending changes. The operation code is read from
            // SelectedValue, so this step relies on the combo having a selection.
            fAlteracaoPendente = false;
            fDctVendaOriginal.Clear();
            fDctVendaOriginal = new System.Collections.Generic.Dictionary<string, string>
            {
                { "Filial", txtFilial.Text },
                { "TipoOperacaoCod", cmbTipoOperacao.SelectedValue.ToString() },
                { "DataPedido", ucDataPedido.GetData() },
                { "Representante", txtVendedor.Text },
                { "Forcli", txtCliente.Text },
                { "FormaPgto", txtFormaPgto.Text },
                { "ListaPreco", txtListaPreco.Text }
            };
            #endregion

            MostrarStatus();

            // The grids are refreshed last because each query filters by fCtrlMovimento, which was
            // set above.
            AtualizarGridItens();
            AtualizarGridPgto();
            AtualizarGridCheque();
            AtualizarGridInfo();

            return true;
        }

        /// <summary>
        /// Binds the active operation types ordered by code, with Nome displayed and Codigo as the
        /// value. AtualizarDadosPedido relies on this binding when it matches by name with
        /// FindString and reads the code through SelectedValue.
        /// </summary>
        private void CarregarComboTipoOperacao()
        {
            Recordset tbl = new Recordset();
            cmbTipoOperacao.Items.Clear();
            tbl.OpenService("SELECT Codigo, Nome FROM TipoOperacao WHERE Inativo = 0 ORDER BY Codigo", "TipoOperacao", "GERAL");
            cmbTipoOperacao.DataSource = tbl.DataTable;
            cmbTipoOperacao.DisplayMember = "Nome";
            cmbTipoOperacao.ValueMember = "Codigo";
            CarregarDadosTipoOperacao();

        }

        public void AtualizarGridItens()
        {
            // Skipped while the order field still holds its default value.
            if (txtPedido.Text == txtPedido.ValorPadrao) return;
            string cmdSQL = "";
            cmdSQL += " SELECT Movimento.TipoOperacaoCod, Movimento.Forcli, Movimento.ValorProdutos, Movimento.ValorServicos, Movimento.ValorAcrescimo, MovimentoItem.Controle,";
            // A positive box quantity replaces the plain quantity, and a positive auxiliary unit
            // price replaces the unit price.
            cmdSQL += " produto, Descricao, CASE WHEN QuantidadeCaixa > 0 THEN QuantidadeCaixa ELSE Quantidade END Quantidade, MovimentoItem.Item,";
            cmdSQL += " CASE WHEN ValorUnitarioAux > 0 THEN ValorUnitarioAux ELSE ValorUnitario END AS ValorUnitario, TotalItem,";
            // The undiscounted unit price adds the item discount back before dividing. For
            // example, a total of 90, a discount of 10 and a quantity of 4 give (90 + 10) / 4 =
            // 25.
            cmdSQL += " ((Movimentoitem.totalitem + movimentoitem.valordesconto) / CASE WHEN QuantidadeCaixa > 0 THEN QuantidadeCaixa ELSE Quantidade END) as ValorUnitarioSemDesconto,";
            cmdSQL += " MovimentoItem.UN, MovimentoItem.ValorDesconto AS ValorDescontoItem,";
            cmdSQL += " PrecoVenda, valordescontorateio,produto.referencia, Movimento.Origem, Nota, ECF, PedidoFinalizado, DataSaida, DataPedido,";
            cmdSQL += " filial, FilialRetira, Item, ItemControle, Encomendar, FormaPgto, especie, Observacao1, Observacao2, dataentrega, representante, Produto.NCM,";
            cmdSQL += " Movimento.ValorFrete, Movimento.ValorDesconto, Movimento.ValorDevolucao, Movimento.ValorVale, Movimento.ValorNota, Movimento.ListaDePreco, Movimento.Impresso,";
            // ValorDescontoCASE shows a non-zero discount as text with its point turned into a
            // comma, shows "Não Permite" when the item blocks discounts, and otherwise shows "0".
            cmdSQL += " MovimentoItem.PercDesconto, CASE WHEN MovimentoItem.ValorDesconto <> 0 THEN REPLACE(CONVERT(NVARCHAR(15), MovimentoItem.ValorDesconto), '.', ',') ELSE CASE WHEN MovimentoItem.NaoPermitirDesconto = 1 THEN 'Não Permite' ELSE '0' END END ValorDescontoCASE";
            cmdSQL += " FROM MovimentoItem";
            cmdSQL += " INNER JOIN Movimento ON MovimentoItem.ItemControle = Movimento.Controle";
            cmdSQL += " INNER JOIN Produto ON MovimentoItem.Produto = Produto.Codigo";
            cmdSQL += " WHERE MovimentoItem.ItemControle = " + fCtrlMovimento;
            cmdSQL += " ORDER BY MovimentoItem.Item";
            ucGridProdutos.SetUsarAguarde();
            ucGridProdutos.SetAtualizarGrid(cmdSQL, "MovimentoItem", "GERAL", 99999, "");
        }

        /// <summary>
        /// Cheques tied directly to the order (level 1) are tried first. When fGridCheque ends up
        /// with no rows, level-2 cheques are loaded instead: those attached to installments of
        /// titles whose ControleNota is this order.
        /// </summary>
        public void AtualizarGridCheque()
        {
            ucGridCheque.SetUsarAguarde();
            string cmdSQL = "";
            // Finalidade 'E' is shown as "Entrada" and any other value as "Cheque-Pre". A cheque
            // number of 0 is shown as "Dinheiro".
            cmdSQL += " SELECT *, CASE Finalidade WHEN 'E' THEN 'Entrada' ELSE 'Cheque-Pre' END AS TipoCheque, CASE Cheque WHEN 0 THEN 'Dinheiro' ELSE CONVERT(VARCHAR(10), Cheque) END AS Cheque";
            cmdSQL += " FROM Cheques";
            cmdSQL += " WHERE Nivel = 1 AND ControleExterno = " + fCtrlMovimento;
            cmdSQL += " ORDER BY controle";
            ucGridCheque.SetAtualizarGrid(cmdSQL, "Cheques", "GERAL", 99, "");
            if (fGridCheque.RowCount == 0)
            {
                cmdSQL = "";
                cmdSQL += " SELECT *, CASE Finalidade WHEN 'E' THEN 'Entrada' ELSE 'Cheque-Pre' END AS TipoCheque, CASE Cheque WHEN 0 THEN 'Dinheiro' ELSE CONVERT(VARCHAR(10), Cheque) END AS Cheque";
                cmdSQL += " FROM Cheques";
                cmdSQL += " WHERE Nivel = 2 AND ControleExterno IN (SELECT TituloParcelas.Controle FROM CRP0001..TituloParcelas AS TituloParcelas INNER JOIN CRP0001..Titulo AS Titulo ON TituloParcelas.ControleTitulo = Titulo.Controle WHERE Titulo.ControleNota = " + fCtrlMovimento + ")";
                cmdSQL += " ORDER BY controle";
                ucGridCheque.SetAtualizarGrid(cmdSQL, "Cheques", "GERAL", 99, "");
            }
            ucGridCheque.SetOcultarAguarde();
        }

        /// <summary>
        /// Lists the order's text entries. TipoObs values 0 to 7 get a label and any other value
        /// yields a null label. Informado 0 shows empty text, and any other value shows "Sim".
        /// </summary>
        public void AtualizarGridInfo()
        {
            ucGrid3.SetUsarAguarde();
            string cmdSQL = "";
            cmdSQL += " SELECT *,";
            cmdSQL += " CASE TipoObs WHEN 0 THEN 'Não Imprime na NF' WHEN 1 THEN 'Imprime Abaixo dos Itens' WHEN 2 THEN 'Imprime Inf.Complementares'";
            cmdSQL += " WHEN 3 THEN 'Imprime Inf.Fisco' WHEN 4 THEN 'Obs. Pós-Venda' WHEN 5 THEN 'Informação para Representante'";
            cmdSQL += " WHEN 6 THEN 'Informação do Romaneio' WHEN 7 THEN 'LOG WEB' END AS TipoObsTexto, CASE WHEN Informado = 0 THEN '' ELSE 'Sim' END AS InfoTexto";
            cmdSQL += " FROM MovimentoTexto";
            cmdSQL += " WHERE ItemControle = " + fCtrlMovimento;
            cmdSQL += " ORDER BY Controle";
            ucGrid3.SetAtualizarGrid(cmdSQL, "MovimentoTexto", "GERAL", 99, "");
            ucGrid3.SetOcultarAguarde();
        }

        #region Eventos do Controle

        private void CmbPesquisarPor_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignored while fAtivo is false, so changing the selection then runs no query.
            if (!fAtivo) return;
            if (cmbPesquisarPor.SelectedIndex >= 0)
            {
                // The selected description is looked up in fArrayFiltroDescricao, and the column
                // is taken from the same position in fArrayFiltro. ListarCampos appends to both
                // arrays together, which keeps the positions aligned.
                int findInt = Array.IndexOf(fArrayFiltroDescricao, cmbPesquisarPor.Items[cmbPesquisarPor.SelectedIndex].ToString());
                fColunaFiltro = fArrayFiltro[findInt].Trim();
                fOrder = fColunaFiltro + " ";
                AtualizarGrid(fSelectGrid);
                fGridLista.Focus();
            }
        }

        #endregion

        /// <summary>
        /// Adds one read-only grid column per field-definition row, named and bound by its trimmed
        /// DESCRICAO, and appends the visible columns to the search choices.
        /// </summary>
        private void ListarCampos(Recordset mTblListaPesquisa)
        {
            int vCol = 0;
            mTblListaPesquisa.MoveFirst();
            // A BASE ending in "0000" keeps its first three characters and appends the default
            // branch as four digits. For example, "ABC0000" with branch 12 becomes "ABC0012".
            if (Strings.Right(mTblListaPesquisa.Field<string>("BASE"), 4).Equals("0000"))
                fBASE = Strings.Left(mTblListaPesquisa.Field<string>("BASE"), 3) + Funcoes.Format((decimal)Funcoes.glFilialPadrao, "0000");
            // If fBASE is still empty, it falls back to the trimmed BASE and then to "GERAL".
            if (fBASE.Equals("")) fBASE = mTblListaPesquisa.Field<string>("BASE").Trim();
            if (fBASE.Equals("")) fBASE = "GERAL";
            fOrder = mTblListaPesquisa.Field<string>("ORDER");

            int vCabec = 0;
            while (!mTblListaPesquisa.EOF)
            {
                fCampo = Strings.Mid(mTblListaPesquisa.Field<string>("CAMPO").Trim(), 1, 250);
                // A leading digit 1 to 9 is dropped, so "2Valor" becomes "Valor". IndexOf returns
                // 0 for "0", so a leading zero is kept.
                if ("0123456789".IndexOf(Strings.Left(fCampo, 1)) > 0) fCampo = Strings.Mid(fCampo, 2);
                ArrayCampos[vCol] = fCampo;
                fGridLista.Columns.Add(mTblListaPesquisa.Field<string>("DESCRICAO").Trim(), mTblListaPesquisa.Field<string>("DESCRICAO").Trim());
                fGridLista.Columns[vCabec].ReadOnly = true;
                fGridLista.Columns[vCabec].DataPropertyName = mTblListaPesquisa.Field<string>("DESCRICAO").Trim();
                if (mTblListaPesquisa.Field<int>("Tamanho") == 0) fGridLista.Columns[vCabec].Visible = false;
                // The column for the last row fills the remaining width. vCol and vCabec always
                // hold the same value here.
                if (vCol + 1 == mTblListaPesquisa.RecordCount) fGridLista.Columns[vCol].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                if (mTblListaPesquisa.Field<string>("Numero").Trim().Equals("1"))
                {
                    // Numeric fields are right aligned. A positive Decimais value sets the format,
                    // so 2 gives "N2".
                    if (mTblListaPesquisa.Field<int>("Decimais") > 0) fGridLista.Columns[vCabec].DefaultCellStyle.Format = "N" + mTblListaPesquisa.Field<string>("Decimais");
                    fGridLista.Columns[vCabec].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                else
                {
                    fGridLista.Columns[vCabec].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                }

                string sDescricao = mTblListaPesquisa.Field<string>("DESCRICAO").Trim();
                // Only visible columns whose description has no "SUM(" become search choices. The
                // three arrays and the combo are appended together so their positions match.
                if (fGridLista.Columns[vCabec].Visible == true && !sDescricao.Contains("SUM("))
                {
                    Funcoes.Add_String_To_Array(ref fArrayFiltro, fCampo, true);
                    Funcoes.Add_String_To_Array(ref fArrayFiltroDescricao, sDescricao, true);
                    Funcoes.Add_String_To_Array(ref fArrayFiltroCampo, fCampo, true);
                    cmbPesquisarPor.Items.Add(sDescricao);
                }

                vCabec++;
                vCol++;
                mTblListaPesquisa.MoveNext();
            }

            if (cmbPesquisarPor.Items.Count > 0) cmbPesquisarPor.SelectedIndex = 0;
            // A non-empty fSelectGrid gets "Select " in front and loses its last two characters.
            if (!fSelectGrid.Equals("")) fSelectGrid = "Select " + Strings.Left(fSelectGrid, Strings.Len(fSelectGrid) - 2);
        }

        /// <summary>
        /// Builds the query in this order: base select, fWhere, typed filter, group, inactive,
        /// ignore text, stock, promotions, then fGroup. ORDER BY on the filter column is passed to
        /// the grid separately.
        /// </summary>
        public void AtualizarGrid(string bySQL = "")
        {
            Funcoes.CursorMousePensando();
            var cmdSQL = new StringBuilder();
            cmdSQL.Append(bySQL);
            if (!string.IsNullOrWhiteSpace(fWhere)) cmdSQL.Append(fWhere);

            string sFiltro = txtFiltro.Text.Trim();
            txtFiltro.Text = sFiltro;
            if (!string.IsNullOrWhiteSpace(txtFiltro.Text))
            {
                // With PesquisarInicio set to "1" the filter is a prefix match. Otherwise every
                // word must appear somewhere: "ab cd" gives col LIKE '%ab%' AND col LIKE '%cd%'.
                // Single quotes are doubled in both cases.
                if (Funcoes.glVendaRapidaConfig.PesquisarInicio == "1")
                {
                    cmdSQL.Append(string.IsNullOrWhiteSpace(fWhere) ? " WHERE (" : " AND (");
                    cmdSQL.Append(fColunaFiltro + " LIKE '" + txtFiltro.Text.Replace("'", "''") + "%'");
                }
                else
                {
                    string[] palavras = txtFiltro.Text.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

                    StringBuilder whereConditions = new StringBuilder();

                    foreach (string palavra in palavras)
                    {
                        whereConditions.Append($"{fColunaFiltro} LIKE '%{palavra.Replace("'", "''")}%' AND ");
                    }

                    if (whereConditions.Length > 0)
                    {
                        // Removes the trailing " AND " (five characters) left by the loop.
                        whereConditions.Length -= 5;

                        cmdSQL.Append(string.IsNullOrWhiteSpace(fWhere) ? " WHERE ((" : " AND ((");
                        cmdSQL.Append(whereConditions.ToString());
                        cmdSQL.Append(")");
                    }
                }

                // The product-code alternative sits inside the parenthesis opened above and closed
                // below, so its OR stays grouped with the text filter rather than with fWhere. A
                // numeric filter is resolved through ProcurarProduto when no barcode product is
                // held.
                if (fBarraProduto != "") cmdSQL.Append(" OR Produto.Codigo = " + fBarraProduto);
                else
                {
                    if (Funcoes.IsNumeric(txtFiltro.Text)) cmdSQL.Append(" OR Produto.Codigo = " + Funcoes.ProcurarProduto(txtFiltro.Text));
                }

                cmdSQL.Append(")");
            }
            else
            {
                // With no filter text, group "0" and no promotion filter, Produto.Codigo = -1
                // keeps the list empty.
                if (txtGrupo.Text == "0" && fSomentePromocao == 0) cmdSQL.Append(string.IsNullOrWhiteSpace(fWhere) ? " WHERE Produto.Codigo = -1" : " AND Produto.Codigo = -1"); //retorna sempre zerado
            }

            // The group condition uses AND when fWhere or filter text already opened a WHERE, and
            // otherwise starts one.
            if (int.TryParse(txtGrupo.Text, out int vGrupo) && vGrupo > 0)
            {
                cmdSQL.Append(!string.IsNullOrWhiteSpace(fWhere) || !string.IsNullOrWhiteSpace(txtFiltro.Text)
                    ? $" AND Produto.Grupo = {vGrupo}"
                    : $" WHERE Produto.Grupo = {vGrupo}");
            }

            // This condition, the ignore text and the stock condition are always joined with AND,
            // so they rely on a WHERE already being present.
            if (Funcoes.glVendaRapidaConfig.NaoMostrarInativos == "1") cmdSQL.Append(" AND Produto.Inativo = 0");

            if (!string.IsNullOrWhiteSpace(lblIgnorarPesquisa.Text) && lblIgnorarPesquisa.Text != "Ignorar")
            {
                // Spaces become wildcards, so "a b" excludes rows whose column contains "a"
                // followed later by "b". An empty label or the text "Ignorar" skips this
                // condition.
                string vIgnorar = lblIgnorarPesquisa.Text.Replace(" ", "%").Replace("'", "''");
                cmdSQL.Append(" AND " + fColunaFiltro + " NOT LIKE '%" + vIgnorar + "%'");
            }

            if (chkSomenteComQtde.Checked) cmdSQL.Append(" AND QuantidadeAtual > 0");

            // Keeps products from promotional price lists that are valid today and whose
            // validation list includes the current price list, fListaPreco.
            if (fSomentePromocao == 1)
            {
                cmdSQL.Append(!string.IsNullOrWhiteSpace(fWhere) || !string.IsNullOrWhiteSpace(txtFiltro.Text) || vGrupo > 0 ? " AND Produto.Codigo IN " : " WHERE Produto.Codigo IN ");
                cmdSQL.Append("(");
                cmdSQL.Append(" SELECT ListaPrecoItem.Produto FROM ListaPreco INNER JOIN ListaPrecoItem ON ListaPreco.Controle = ListaPrecoItem.ItemControle");
                cmdSQL.Append(" WHERE ListaPreco.TabelaPromocional = 1");
                cmdSQL.Append(" AND " + Funcoes.DataPesquisa(DateTime.Now.ToString("dd/MM/yyyy")) + " BETWEEN ListaPrecoItem.InicioValidade AND ListaPrecoItem.FimValidade");
                cmdSQL.Append($" AND {fListaPreco} IN (SELECT Codigo FROM ListaPrecoValidacao WHERE Tabela = 'GERAL..ListaPreco' AND ListaPrecoValidacao.ItemControle = ListaPreco.Controle)");
                cmdSQL.Append(")");
            }

            if (!string.IsNullOrWhiteSpace(fGroup)) cmdSQL.Append(fGroup);
            ucGridLista.SetAtualizarGrid(cmdSQL.ToString(), fTabela, fBASE, Funcoes.glRegsPorPaginaGrid, " ORDER BY " + fColunaFiltro);
            FormatarColunasLista();
            Funcoes.CursorMouseDefault();
        }

        /// <summary>
        /// Gives the product list's columns the list's headers and widths (MontaListaSQL; the width
        /// in the list's unit, 15 to a pixel): a width of 0 hides the column, as the price-list key
        /// is, and a numeric column, whose header starts with its decimals, is right aligned and
        /// shows them.
        /// </summary>
        private void FormatarColunasLista()
        {
            // Stops at the first empty field name. Fields with no matching grid column are
            // skipped.
            for (int i = 0; !string.IsNullOrEmpty(fvtColField[i]); i++)
            {
                DataGridViewColumn vColuna = fGridLista.Columns[fvtColField[i]];
                if (vColuna == null) continue;
                string vCabecalho = fvtColHead[i];
                if (vCabecalho != "" && char.IsDigit(vCabecalho[0]))
                {
                    vColuna.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    // For example, "2Preço" gives a right-aligned "N2" column titled "Preço".
                    // "0Qtd" is right aligned with no format set.
                    if (vCabecalho[0] != '0') vColuna.DefaultCellStyle.Format = "N" + vCabecalho[0];
                    vCabecalho = vCabecalho.Substring(1);
                }
                vColuna.HeaderText = vCabecalho.Trim();
                vColuna.Visible = Funcoes.CInt(fvtColLargura[i]) > 0;
                // For example, a width of 1500 becomes 100 pixels.
                if (vColuna.Visible) vColuna.Width = Funcoes.CInt(fvtColLargura[i]) / 15;
            }
        }
    }
}
