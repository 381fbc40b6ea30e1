/*
 * Implements the load setup and the save-time checks of a quick-sale order form. On load it reads
 * four configuration groups, fills the lists, the operation combo and four grids, sets the button
 * tooltips and stores a temporary table name in fTempInco. Saving goes through VerificarDados,
 * which either sends the user back to the order-data tab or calls FinalizarClick. Verificar_Campos
 * runs an ordered chain of checks: the first one that fails switches to the order-data tab, resets
 * both tab captions, focuses the field and returns false. The database checks share the fTbl
 * recordset and the fCmdSQL string, so each query replaces the previous one's result.
 */
using CentralCompumateCS.net;
using CentralNFe.Net;
using Namtuk;
using PedidoLojas.Net.Interfaces;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using CompumateTools;
using System.Timers;
using System.Net.NetworkInformation;
using PedidoLojas.Net.UserControls;
using Microsoft.VisualBasic;
using TextBox.Net;
using System.ComponentModel.Design;
using ExtensionMethods;
using System.Globalization;

namespace PedidoLojas.Net.Telas
{
    public partial class FrmVendaRapida : Form, IOperacoes
    {
        #region Funções
        /// <summary>
        /// Returns true (allow) unless a stock check fails. If byTipoES is not a TipoES with Acao =
        /// -1, or movement byCtrl has no items, it returns at once. Otherwise each item is checked
        /// with VerificaSaldoItem.
        /// </summary>
        private bool Verificar_SaldoTipoAlterado(double byCtrl, long byTipoES)
        {
            //Verificar se Tipo está OK
            fTbl.OpenService("SELECT Codigo FROM TipoES WHERE Acao = -1 AND Codigo = " + byTipoES, "TipoES", "GERAL");
            // EOF here means byTipoES is not an Acao = -1 type, so no balance check applies.
            if (fTbl.EOF) return true;

            fCmdSQL = "";
            fCmdSQL += " SELECT Produto, Quantidade, Produto.Nome as NomeProduto, Tipo";
            fCmdSQL += " FROM MovimentoItem";
            fCmdSQL += " INNER JOIN Produto ON MovimentoItem.Produto = Produto.Codigo";
            fCmdSQL += " WHERE MovimentoItem.ItemControle = " + byCtrl;
            // This replaces whatever fTbl held before; the loop below walks these item rows.
            fTbl.OpenService( fCmdSQL, "#temp", "GERAL");
            if (fTbl.EOF) return true;

            // Only the first item row's Tipo is compared, before the loop moves the cursor. A
            // configured value of 0 or less skips this shortcut.
            if (Convert.ToInt32(Funcoes.glGERALConfig.DevolucaoPedidoTipoVendaCondicional) > 0)
            {
                if (fTbl.Field<int>("Tipo") == Convert.ToInt32(Funcoes.glGERALConfig.DevolucaoPedidoTipoVendaCondicional)) return true;
            }

            // A separate recordset keeps fTbl's cursor on the item rows while the per-item queries
            // run.
            Recordset tmpTbl = new Recordset();
            do
            {
                //Verificar tipo ES é de saida com baixa de estoque e se saldo OK
                tmpTbl.OpenService("SELECT Codigo FROM TipoES WHERE Acao != -1 AND Codigo = " + fTbl.Field<string>("Tipo"), "TipoES", "GERAL");
                if (tmpTbl.EOF) return true;

                fCmdSQL = "";
                fCmdSQL += " DECLARE @Msg VARCHAR(MAX)";
                fCmdSQL += " DECLARE @Retorno INT";
                fCmdSQL += " SET @Msg = ''";
                fCmdSQL += " SET @Retorno = 0";
                // The quantity uses InvariantCulture so a value such as 2.5 is written "2.5" and
                // not "2,5", which would add an extra argument to the EXEC list. byTipoES is
                // passed in two argument positions.
                fCmdSQL += " EXEC VerificaSaldoItem " + fFilialPadrao + ", " + fTbl.Field<string>("Produto") + ", " + fTbl.Field<double>("Quantidade").ToString(CultureInfo.InvariantCulture) + ", " + byTipoES + ", " + byTipoES + ", 0, '', " + Funcoes.glOperCodigo + ", 0, @Msg OUTPUT, @Retorno OUTPUT";
                fCmdSQL += " SELECT @Msg AS Msg, @Retorno AS Retorno";

                tmpTbl.OpenService(fCmdSQL, "#temp", "GERAL");
                if (!tmpTbl.EOF)
                {
                    // Retorno 0 means the procedure refused the item. Its Msg is shown and the
                    // method stops at this first failing item.
                    if (tmpTbl.Field<int>("Retorno") == 0)
                    {
                        MessageBox.Show(tmpTbl.Field<string>("Msg"), "Compumate", MessageBoxButtons.OK);
                        return false;
                    }
                }
                // The do-while does not need a check on entry, because EOF was already tested
                // before the loop.
                fTbl.MoveNext();
            } while (!fTbl.EOF);

            return true;
        }

        /// <summary>
        /// Returns true when the sale must be blocked. This only happens for operation type 3 with
        /// a positive BloquearVendaQtdeDias, when an older conditional order from the same filial
        /// is still open. That order must differ from txtPedido and have no Embarque.
        /// </summary>
        private bool BloquearVendaCOND(int byTipoOperacao, double byVendedor, double byCliente)
        {
            if (byTipoOperacao == 3)
            {
                // n is the day limit; 0 or a negative value disables the whole check.
                long n = Convert.ToInt64(Funcoes.glPedidoLojasConfig.BloquearVendaQtdeDias);
                string tmpCmdSQL = "";
                if (n > 0)
                {
                    fCmdSQL = "";
                    fCmdSQL += " SELECT Movimento.Pedido, Movimento.DataPedido, SUM(CASE WHEN MovimentoItem.QuantidadeCaixa > 0 THEN MovimentoItem.QuantidadeCaixa ELSE MovimentoItem.Quantidade END) AS Qtde, SUM(ISNULL(Vendido.QtdeDev, 0)) AS QtdeDev";
                    fCmdSQL += " FROM GERAL.DBO.Movimento AS Movimento";
                    fCmdSQL += " INNER JOIN GERAL.DBO.MovimentoItem AS MovimentoItem ON Movimento.Controle = MovimentoItem.ItemControle";
                    // For each origin item, Vendido sums the linked items of the conditional-sale
                    // and conditional-return types, using QtdVinculo when it is positive and
                    // Quantidade otherwise.
                    fCmdSQL += " LEFT JOIN (SELECT MovimentoItemVinculo.ControleDoItemOrigem AS ControleOrigem, ISNULL(SUM(CASE WHEN QtdVinculo > 0 THEN QtdVinculo ELSE Quantidade END), 0) AS QtdeDev";
                    fCmdSQL += "          From MovimentoItem";
                    fCmdSQL += "          INNER JOIN MovimentoItemVinculo ON MovimentoItem.Controle = MovimentoItemVinculo.ControleDoItem";
                    fCmdSQL += "          INNER JOIN Movimento ON MovimentoItem.ItemControle = Movimento.Controle";
                    fCmdSQL += "          WHERE MovimentoItem.Tipo IN (" + Funcoes.glGERALConfig.DevolucaoPedidoTipoVendaCondicional + "," + Funcoes.glGERALConfig.DevolucaoPedidoTipoRetornoCondicional + ")";
                    fCmdSQL += "          GROUP BY MovimentoItemVinculo.ControleDoItemOrigem) AS Vendido";
                    fCmdSQL += "       ON MovimentoItem.Controle = Vendido.ControleOrigem";
                    fCmdSQL += " WHERE (TipoOperacaoCod = 3 OR Especie = 'COND') AND Pedido <> " + Convert.ToInt64(txtPedido.Text);
                    fCmdSQL += " AND ISNULL(Movimento.Embarque, 0) = 0";
                    // With n = 30, only movements dated 30 or more days before fHoje qualify.
                    fCmdSQL += " AND Movimento.Data <= " + Funcoes.DataPesquisa(fHoje.AddDays(n * -1));
                    fCmdSQL += " AND MovimentoItem.Tipo = " + Funcoes.glGERALConfig.DevolucaoPedidoTipoCondicional + " AND Movimento.Filial = " + fTblMov.Field<string>("Filial");
                    // An item counts as open while its quantity (QuantidadeCaixa when positive) is
                    // greater than the linked quantity. For example, 5 taken and 3 linked is still
                    // open.
                    fCmdSQL += " AND CASE WHEN MovimentoItem.QuantidadeCaixa > 0 THEN MovimentoItem.QuantidadeCaixa ELSE MovimentoItem.Quantidade END > ISNULL(Vendido.QtdeDev, 0)";

                    // The setting is matched by substring, including the trailing comma
                    // ("Vendedor," / "Cliente,"). A seller or client id of 0 adds no clause.
                    if (Funcoes.glPedidoLojasConfig.BloquearVendaCadastro != "")
                    {
                        tmpCmdSQL = "(";
                        if (Strings.InStr(Funcoes.glPedidoLojasConfig.BloquearVendaCadastro, "Vendedor,") > 0)
                        {
                            if (byVendedor > 0) tmpCmdSQL += " Movimento.Representante = " + byVendedor;
                        }
                        if (Strings.InStr(Funcoes.glPedidoLojasConfig.BloquearVendaCadastro, "Cliente,") > 0)
                        {
                            if (byCliente > 0)
                            {
                                // OR is added only when the seller clause is already present, so
                                // both filters match orders of either the seller or the client.
                                if (tmpCmdSQL != "(") tmpCmdSQL += " OR ";
                                tmpCmdSQL += " Movimento.Forcli = " + byCliente;
                            }
                        }
                        // With no clause built, the parentheses are dropped and any open
                        // conditional in the filial counts.
                        tmpCmdSQL = tmpCmdSQL != "(" ? tmpCmdSQL + " )" : "";
                    }
                    if (tmpCmdSQL != "") fCmdSQL += " AND " + tmpCmdSQL;

                    fCmdSQL += " GROUP BY Movimento.Pedido, Movimento.DataPedido";
                    // Ordering by DataPedido makes the first row the oldest open conditional, the
                    // only one tested below.
                    fCmdSQL += " ORDER BY DataPedido";
                    fTbl.OpenService( fCmdSQL, "#temp", "GERAL");
                    if (!fTbl.EOF)
                    {
                        // This second test uses DataPedido, while the SQL filtered on
                        // Movimento.Data. The fractional days must strictly exceed n, so a row
                        // that passed the SQL can still fall through to false.
                        if ((fHoje - fTbl.Field<DateTime>("DataPedido")).TotalDays > n)
                        {
                            MessageBox.Show("Já existe o condicional (" + fTbl.Field<string>("Pedido") + ") que está aberto a " + (fHoje - fTbl.Field<DateTime>("DataPedido")).TotalDays + " dias !", "Compumate", MessageBoxButtons.OK);

                            // The form shows the order-data tab with its usual captions, the same
                            // reset the validation failures use.
                            tabControl1.SelectedTab = tabDadosPedido;
                            tabDadosPedido.Text = "Dados do Pedido";
                            tabProdutos.Text = "F1 - Produtos";
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Sets the list and table names, then loads the GERAL, VendaRapida, PedidoLojas and
        /// NotaSaida configurations before building lists, the operation combo, grids and screen
        /// variables.
        /// </summary>
        private void FrmVendaRapida_Load(object sender, EventArgs e)
        {
            fNomeLista = "VendaRapida";
            fTabela = "VendaRapida";

            Funcoes.BuscarConfiguracoesGERAL();
            Funcoes.BuscarConfiguracoesVendaRapida();
            Funcoes.BuscarConfiguracoesPedidoLojas();
            Funcoes.BuscarConfiguracoesNotaSaida();

            CarregarListas();
            CarregarComboTipoOperacao();

            MontarGridItem();
            MontarGridPgto();
            MontarGridPgtoCheque();
            MontarGridInfo();

            CarregarVariaveisTela();

            // Delays are in milliseconds: tips stay 5 s and appear after 250 ms. ShowAlways
            // displays them even when the form is not active.
            fDicaComponente.AutoPopDelay = 5000;
            fDicaComponente.InitialDelay = 250;
            fDicaComponente.ReshowDelay = 250;
            fDicaComponente.ShowAlways = true;
            fDicaComponente.SetToolTip(cmdStatusPedido, "0 - NÃO INFORMADO");
            fDicaComponente.SetToolTip(cmdVendaIncluir, "F2 - NOVO Pedido");
            fDicaComponente.SetToolTip(cmdVendaSalvar, "F3 - SALVAR Pedido");
            fDicaComponente.SetToolTip(cmdVendaAlterar, "F5 - ALTERAR Pedido");
            fDicaComponente.SetToolTip(cmdVendaExcluir, "F6 - EXCLUIR Pedido");
            fDicaComponente.SetToolTip(cmdPDF, "VISUALIZAR Pedido");
            fDicaComponente.SetToolTip(cmdDesfazer, "DESFAZER Inclusão/Alteração");
            fDicaComponente.SetToolTip(cmdNF, "F9 - Imprimir NFC-e/NF-e");
            fDicaComponente.SetToolTip(cmdFinanceiro, "Acessar Tela Extrato CC");
            fDicaComponente.SetToolTip(cmdUltimo, "Carregar Último Pedido");
            fDicaComponente.SetToolTip(cmdDadosCliente, "Verificar Dados Cliente");
            fDicaComponente.SetToolTip(txtTotalJuroFinanc, "Valor Acréscimo (Juros Finan.) + Valor Outros + Valor Frete");

            // The column definition is passed to SelectTempID and the returned name is prefixed
            // "TEMPORARIO.." to give a database-qualified name with the default schema.
            fTempInco = Funcoes.SelectTempID("(Auto Int Identity Primary Key, Agrupamento varchar(50), Controle float)", true);
            fTempInco = "TEMPORARIO.." + fTempInco;
        }

        #region Balança
        /// <summary>
        /// Clears glBalancaEstavel and reads the terminal scale setting into pbBalanca. Any
        /// exception while reading gives 0, and only the value 1 starts the scale with tmrBalanca.
        /// Start errors are shown with HResult and message, not rethrown.
        /// </summary>
        private void VerificarBalanca()
        {
            Funcoes.glBalancaEstavel = false;
            try
            {
                pbBalanca = Funcoes.glTermUsarBalancaPDV;
            }
            catch
            {
                pbBalanca = 0;
            }
            if (pbBalanca == 1)
            {
                try
                {
                    Balanca.IniciarBalanca(tmrBalanca, this);
                }
                catch (System.Exception ex)
                {
                    MessageBox.Show(string.Format("Erro Iniciando Balança\n{0}\n{1}", ex.HResult, ex.Message), "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        #endregion Balança

        /// <summary>
        /// The boolean result of VerificarDados is not used by the button.
        /// </summary>
        private void CmdVendaSalvar_Click(object sender, EventArgs e)
        {
            VerificarDados();
        }

        /// <summary>
        /// Returns false when the save button is disabled or fTipo is empty. On the products tab it
        /// never returns true: with no rows it warns, and with IniciarVendaCorpoPedido "1" it calls
        /// FinalizarClick and still returns false. Otherwise it moves to the order data. On any
        /// other tab it returns true after FinalizarClick, whatever that call does.
        /// </summary>
        public bool VerificarDados()
        {
            if (!cmdVendaSalvar.Enabled) return false;
            if (fTipo == "") return false;

            //Verifica se permite finalizar pela tela de corpo do pedido
            if (tabControl1.SelectedTab == tabProdutos && ucGridProdutos.GetRowCount() == 0)
            {
                MessageBox.Show("Antes da Finalização, Informe os Produtos !", "Compumate", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            if (tabControl1.SelectedTab == tabProdutos)
            {
                if (Funcoes.glPedidoLojasConfig.IniciarVendaCorpoPedido == "1")
                {
                    FinalizarClick();
                    return false;
                }
                else
                {
                    tabControl1.SelectedTab = tabDadosPedido;
                    tabDadosPedido.Text = "Dados do Pedido";
                    tabProdutos.Text = "F1 - Produtos";

                    // Focus goes to the first editable field of the order data: the filial when
                    // enabled, else the seller.
                    if (txtFilial.Enabled) txtFilial.Focus();
                    else txtVendedor.Focus();

                    return false;
                }
            }
            else
            {
                FinalizarClick();
                return true;
            }
        }

        /// <summary>
        /// Runs the checks in order and stops at the first failure. Later steps assume earlier ones
        /// passed; for example, txtFormaPgto.Text is converted to a number only after
        /// txtFormaPgto.Verifica succeeded.
        /// </summary>
        private bool Verificar_Campos()
        {
            if ((txtFilial.Verifica() == false))
            {
                tabControl1.SelectedTab = tabDadosPedido;
                tabDadosPedido.Text = "Dados do Pedido";
                tabProdutos.Text = "F1 - Produtos";
                txtFilial.Focus();
                return false;
            }
            // The seller is validated only when its field is enabled.
            if (txtVendedor.Enabled)
            {
                if ((txtVendedor.Verifica() == false))
                {
                    tabControl1.SelectedTab = tabDadosPedido;
                    tabDadosPedido.Text = "Dados do Pedido";
                    tabProdutos.Text = "F1 - Produtos";
                    txtVendedor.Focus();
                    return false;
                }
            }
            if ((txtCliente.Verifica() == false))
            {
                tabControl1.SelectedTab = tabDadosPedido;
                tabDadosPedido.Text = "Dados do Pedido";
                tabProdutos.Text = "F1 - Produtos";
                txtCliente.Focus();
                return false;
            }
            if ((txtFormaPgto.Verifica() == false))
            {
                tabControl1.SelectedTab = tabDadosPedido;
                tabDadosPedido.Text = "Dados do Pedido";
                tabProdutos.Text = "F1 - Produtos";
                txtFormaPgto.Focus();
                return false;
            }
            // Payment form 0 skips the inactive test; IndiceFormaPgto 0 is reported as inactive.
            if (Convert.ToInt32(txtFormaPgto.Text) > 0)
            {
                if (txtFormaPgto.Tabela.Field<byte>("IndiceFormaPgto") == 0)
                {
                    MessageBox.Show("Forma Pgto Inativa !", "Compumate", MessageBoxButtons.OK);
                    tabControl1.SelectedTab = tabDadosPedido;
                    tabDadosPedido.Text = "Dados do Pedido";
                    tabProdutos.Text = "F1 - Produtos";
                    txtFormaPgto.Focus();
                    return false;
                }
            }
            // Applies when the character at index 12 of glOperPermissao is "0". A seller with rows
            // in VendedorCondicoesPgto may only use those forms; a seller with none is
            // unrestricted.
            if (txtVendedor.Enabled && Funcoes.glOperPermissao.Substring(12, 1) == "0")
            {
                this.fTbl.OpenService("SELECT Vendedor FROM VendedorCondicoesPgto WHERE Vendedor = " + Convert.ToInt64(txtVendedor.Text), "VendedorCondicoesPgto", "GERAL");
                if (!this.fTbl.EOF)
                {
                    this.fTbl.OpenService("SELECT Vendedor FROM VendedorCondicoesPgto WHERE Vendedor = " + Convert.ToInt64(txtVendedor.Text) + " AND CondicaoPgto = " + Convert.ToInt64(txtFormaPgto.Text), "VendedorCondicoesPgto", "GERAL");
                    if (this.fTbl.EOF)
                    {
                        MessageBox.Show("Vendedor não tem permissão para usar esta Forma Pgto !", "Compumate", MessageBoxButtons.OK);
                        tabControl1.SelectedTab = tabDadosPedido;
                        tabDadosPedido.Text = "Dados do Pedido";
                        tabProdutos.Text = "F1 - Produtos";
                        txtVendedor.Focus();
                        return false;
                    }
                }
            }
            //Data
            if (ucDataPedido.GetData() == "__/__/____")
            {
                // "__/__/____" is the empty date mask, meaning no date was typed.
                MessageBox.Show("Data do Pedido deve ser informada !", "Compumate", MessageBoxButtons.OK);
                tabControl1.SelectedTab = tabDadosPedido;
                tabDadosPedido.Text = "Dados do Pedido";
                tabProdutos.Text = "F1 - Produtos";
                ucDataPedido.Focus();
                return false;
            }

            // When the payment form disallows promotional prices, the check looks for current
            // items sold below PrecoVenda (PrecoVenda greater than ValorUnitario). If any exist,
            // fPermitirPrecoPromocional is set to 1 and Verificar_CondicaoPgto must pass.
            if (txtFormaPgto.Tabela.Field<byte>("PermitirPrecoPromocional") == 0)
            {
                fCmdSQL = "";
                fCmdSQL += " SELECT Produto.Codigo, Produto.Nome, MovimentoItem.PrecoVenda, MovimentoItem.ValorUnitario";
                fCmdSQL += " FROM MovimentoItem";
                fCmdSQL += " INNER JOIN Produto ON MovimentoItem.Produto = Produto.Codigo";
                fCmdSQL += " WHERE MovimentoItem.PrecoVenda > MovimentoItem.ValorUnitario and ItemControle = " + fCtrlMovimento;
                fTbl.OpenService( fCmdSQL, "MovimentoItem", "GERAL");

                if (!fTbl.EOF)
                {
                    //Atualizar permissão
                    fPermitirPrecoPromocional = 1;
                    if (!Verificar_CondicaoPgto()) return false;
                }
            }

            // Operation type 3 requires a payment form named CONDICIONAL, compared in upper case,
            // and a client other than 0.
            if ((cmbTipoOperacao.SelectedValue.ToString()== "3"))
            {
                if (Strings.UCase(txtNomeFormaPgto.Text) != "CONDICIONAL")
                {
                    tabControl1.SelectedTab = tabDadosPedido;
                    tabDadosPedido.Text = "Dados do Pedido";
                    tabProdutos.Text = "F1 - Produtos";
                    MessageBox.Show("Forma Pgto deve ser CONDICIONAL", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    if (txtFormaPgto.Enabled) txtFormaPgto.Focus();
                    return false;
                }
                if (txtCliente.Text == "0")
                {
                    tabControl1.SelectedTab = tabDadosPedido;
                    tabDadosPedido.Text = "Dados do Pedido";
                    tabProdutos.Text = "F1 - Produtos";
                    MessageBox.Show("Cliente deve ser informado quando CONDICIONAL", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    if (txtCliente.Enabled) txtCliente.Focus();
                    return false;
                }
            }
            else
            {
                // For other operation types, when PermitirCondicionalOutrasOperacoes is "0", the
                // form in fFormaPgtoVincCond (if positive) is refused.
                if (Funcoes.glVendaRapidaConfig.PermitirCondicionalOutrasOperacoes == "0")
                {
                    if (fFormaPgtoVincCond > 0)
                    {
                        if (fFormaPgtoVincCond == Convert.ToInt32(txtFormaPgto.Text))
                        {
                            tabControl1.SelectedTab = tabDadosPedido;
                            tabDadosPedido.Text = "Dados do Pedido";
                            tabProdutos.Text = "F1 - Produtos";
                            MessageBox.Show("Forma Pgto só pode ser usada com Tipo Operação CONDICIONAL!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                            return false;
                        }
                    }
                }
            }

            // fAPrazo is kept in the field. A credit sale needs a client unless the payment form
            // has ClienteNaoObrigatorio set.
            fAPrazo = Testar_APrazo();
            if (txtFormaPgto.Tabela.Field<byte>("ClienteNaoObrigatorio") == 0)
            {
                if (fAPrazo && txtCliente.Text == "0")
                {
                    tabControl1.SelectedTab = tabDadosPedido;
                    tabDadosPedido.Text = "Dados do Pedido";
                    tabProdutos.Text = "F1 - Produtos";
                    MessageBox.Show("Cliente deve ser informado quando venda A Prazo!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    txtCliente.Focus();
                    return false;
                }
            }

            //Verificar Condições Pgto do Cliente
            string tmpCondPgtoCli = "";
            bool tmpAche = false;
            // The client's allowed forms are the ForcliCondicaoPgto rows UNION the client's own
            // CondicaoPgto, with 0 excluded. If that list is empty, any form passes.
            if (Funcoes.glPedidoLojasConfig.NaoAlteraFormaPgto == "1")
            {
                // The default client is not restricted.
                if (txtCliente.Text != txtCliente.ValorPadrao)
                {
                    this.fTbl.OpenService("SELECT CondicaoPgto FROM (SELECT CondicaoPgto FROM ForcliCondicaoPgto WHERE Forcli = " + Convert.ToInt64(txtCliente.Text) + " UNION SELECT " + txtCliente.Tabela.Field<short>("CondicaoPgto") + " AS CondicaoPgto) AS X WHERE CondicaoPgto > 0", "ForcliCondicaoPgto", "GERAL");
                    while (!fTbl.EOF)
                    {
                        // Codes are collected with a leading comma that Substring(1) removes, so
                        // ",2,5" is shown as "2,5". The loop stops at the first match.
                        tmpCondPgtoCli += "," + fTbl.Field<string>("CondicaoPgto");
                        if (Convert.ToInt64(txtFormaPgto.Text) == fTbl.Field<int>("CondicaoPgto"))
                        {
                            tmpAche = true;
                            break;
                        }
                        fTbl.MoveNext();
                    }
                    if (!tmpAche && tmpCondPgtoCli != "")
                    {
                        tabControl1.SelectedTab = tabDadosPedido;
                        tabDadosPedido.Text = "Dados do Pedido";
                        tabProdutos.Text = "F1 - Produtos";
                        MessageBox.Show("Permitido apenas Condições de Pgto informadas no Cliente: " + tmpCondPgtoCli.Substring(1), "Compumate", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txtFormaPgto.Focus();
                        return false;
                    }
                }
            }

            // The price list is validated first, then the client when its code is positive.
            if (!Validar_ListaPreco()) return false;

            if (Convert.ToInt32(txtCliente.Text) > 0)
            {
                if (!ClienteOK(true)) return false;
            }

            // fTblReg is read as already loaded. Retorno 0 with a "?" in Msg asks the user, and No
            // aborts; Retorno 0 without "?" continues without a prompt.
            if (!fTblReg.EOF)
            {
                if (fTblReg.Field<int>("Retorno") == 0)
                {
                    if (Strings.InStr(fTblReg.Field<string>("Msg").Trim(), "?") > 0)
                    {
                        if (MessageBox.Show(fTblReg.Field<string>("Msg"), "Compumate", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // When permission character 11 is "0", a password dialog is required.
                            if (Funcoes.glOperPermissao.Substring(11, 1) == "0")
                            {
                                // fRespSenha is reset before the dialog, so only a value set while
                                // it is open lets the sale continue.
                                fRespSenha = false;

                                FrmSenha TelaSenha = new FrmSenha()
                                {
                                    pbProduto = 0,
                                    pbTitulo = "Senha para Permissão de Venda",
                                    pbOperacao = "ESTOQUE NEGATIVO",
                                    pbCtrlMov = fCtrlMovimento,
                                    pbFormOrigemDescricao = "VendaRapida",
                                    pbFrmVendaRapida = this
                                };
                                TelaSenha.ShowDialog();
                                if (!fRespSenha)
                                {
                                    MessageBox.Show("Ops! Operador sem permissão !", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                                    return false;
                                }
                            }
                        }
                        else return false;
                    }
                }
            }

            if (!fTblMov.EOF)
            {
                // For a movement with TemBoleto 1 and a non-default client, the client's boleto
                // data must be complete.
                if (txtCliente.Text != txtCliente.ValorPadrao && fTblMov.Field<int>("TemBoleto") == 1)
                {
                    if (!Funcoes.BoletoVerificaClienteCompleto(Funcoes.CLng(txtCliente.Text))) return false;
                }
            }

            //Ajustar DadosVenda
            string tmpAux1 = "";
            string tmpAux2 = "";

            // tmpAux1 is a SQL string expression listing parameter names and types separated by
            // CHAR(27). tmpAux2 holds the values in the same order, so both must be changed
            // together.
            tmpAux1 = "";
            tmpAux1 += " '@Controle float ' + CHAR(27) ";
            tmpAux1 += " + '@Filial int ' + CHAR(27) ";
            tmpAux1 += " + '@DataPedido Date ' + CHAR(27) ";
            tmpAux1 += " + '@Forcli int ' + CHAR(27) ";
            tmpAux1 += " + '@FormaPgto int ' + CHAR(27) ";
            tmpAux1 += " + '@ListadePreco int ' + CHAR(27) ";
            tmpAux1 += " + '@Representante int ' + CHAR(27) ";
            tmpAux1 += " + '@TipoOperacaoCod int ' + CHAR(27) ";

            tmpAux2 = "";
            tmpAux2 += string.Format(" '{0}' + CHAR(27) ", fCtrlMovimento);
            // Single quotes are doubled so typed text stays inside the SQL literal.
            tmpAux2 += " + '" + txtFilial.Text.Replace("'", "''") + "' + CHAR(27) ";
            // The date is written as yyyy/MM/dd regardless of the entry format.
            tmpAux2 += string.Format(" + '{0:yyyy/MM/dd}' + CHAR(27) ", Funcoes.CDate(ucDataPedido.GetData()));
            tmpAux2 += " + '" + txtCliente.Text.Replace("'", "''") + "' + CHAR(27) ";
            tmpAux2 += " + '" + txtFormaPgto.Text.Replace("'", "''") + "' + CHAR(27) ";
            tmpAux2 += " + '" + txtListaPreco.Text.Replace("'", "''") + "' + CHAR(27) ";
            tmpAux2 += " + '" + txtVendedor.Text.Replace("'", "''") + "' + CHAR(27) ";
            tmpAux2 += string.Format(" + '{0}' + CHAR(27) ", cmbTipoOperacao.SelectedValue);
            // ValidarCamposSP gets a new GUID, the movement id, "PedidoCadastro", the operator and
            // fTipo with both lists. A false result aborts the save.
            if (!ValidarCampos.ValidarCamposSP(Guid.NewGuid().ToString(), fCtrlMovimento.ToString(), "PedidoCadastro", 1, Funcoes.glOperCodigo, fTipo, tmpAux1, tmpAux2)) return false;

            return true;
        }
        #endregion
    }
}
