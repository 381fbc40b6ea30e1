/*
 * Drives a returns-and-sales screen over the stored movements (Movimento and MovimentoItem).
 * PesquisarClick checks the filter fields, builds a SQL query from them and warns when a movement
 * already has a return. It then loads each match into the table named by fTemp, on the TEMPORARIO
 * service, through CarregarTemp. The mark and unmark buttons rewrite QtdeDev in that table,
 * refresh the grid and recompute the totals from it, so a search has to fill the table before
 * marking means anything. The fTbl recordset is shared and reopened by several steps, so each
 * query replaces whatever it held before.
 */
using CentralCompumateCS.net;
using ExtensionMethods;
using Microsoft.VisualBasic.CompilerServices;
using PedidoLojas.Net.UserControls;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace PedidoLojas.Net.Telas
{
    public partial class FrmDevolucao : Form
    {
        /// <summary>
        /// Fills QtdeDev for every row in the fTemp table, then refreshes the grid and the totals.
        /// With the "Novo" profile only rows with a positive QtdDiferenca get a quantity. Otherwise
        /// each row gets what is still left to return, e.g. Qtde 5 and QtdeDevolvida 2 give QtdeDev
        /// 3.
        /// </summary>
        private void CmdMarcar_Click(object sender, EventArgs e)
        {
            if (fPerfilCondicional == "Novo")
            {
                // Zeroes every row first, because the next statement only touches rows with
                // QtdDiferenca > 0 and would leave older values in the rest.
                Funcoes.ExecuteService("UPDATE " + fTemp + " SET QtdeDev = 0", "TEMPORARIO", Guid.NewGuid());
                Funcoes.ExecuteService("UPDATE " + fTemp + " SET QtdeDev = QtdDiferenca WHERE QtdDiferenca > 0", "TEMPORARIO", Guid.NewGuid());
            }
            else
            {
                Funcoes.ExecuteService("UPDATE " + fTemp + " SET QtdeDev = Qtde - QtdeDevolvida", "TEMPORARIO", Guid.NewGuid());
            }

            // The grid is refreshed before the totals, which read the same table again on their
            // own.
            AtualizaGridFiltros();
            CalcTotaisGridFiltro();
        }

        /// <summary>
        /// Sums Valor × QtdeDev and QtdeDev over rows with QtdeDev &gt; 0, e.g. rows (10.00, 2) and
        /// (5.50, 1) give 25.50 and 3. The labels change only when the value total is positive, so
        /// a zero total leaves the previous texts on screen.
        /// </summary>
        private void CalcTotaisGridFiltro()
        {
            decimal decValorTotal = 0m;
            decimal decQtdeTotal = 0m;

            // Reopens the shared fTbl, so anything it held before is lost.
            fTbl.OpenService("SELECT * FROM " + fTemp + " WHERE QtdeDev > 0", fTemp, "TEMPORARIO");

            while (!fTbl.EOF)
            {
                decValorTotal += fTbl.Field<decimal>("Valor") * fTbl.Field<decimal>("QtdeDev");
                decQtdeTotal += fTbl.Field<decimal>("QtdeDev");
                fTbl.MoveNext();
            }

            if (decValorTotal > 0m)
            {
                // The "#,##0.00" format uses the current culture, e.g. 1234.5 shows as "1.234,50"
                // under pt-BR.
                this.cmdValorDevolucaoTotal.Text = decValorTotal.ToString("#,##0.00");
                this.cmdQtdeDevolucaoTotal.Text = decQtdeTotal.ToString();
            }
        }

        /// <summary>
        /// Clears every QtdeDev and refreshes. Because CalcTotaisGridFiltro skips zero totals, the
        /// total labels keep their last values here.
        /// </summary>
        private void CmdDesmarca_Click(object sender, EventArgs e)
        {
            Funcoes.ExecuteService("UPDATE " + fTemp + " SET QtdeDev = 0", "TEMPORARIO", Guid.NewGuid());
            AtualizaGridFiltros();
            CalcTotaisGridFiltro();
        }

        /// <summary>
        /// In the CUPOMSMART base there is no order filter, and the sale key is typed as
        /// alphanumeric because the search compares Controle as text there. The grid is emptied so
        /// rows found in another base do not stay shown.
        /// </summary>
        private void CmbBase_Click(object sender, EventArgs e)
        {
            if (cmbBase.Text == "CUPOMSMART")
            {
                txtPedido.Enabled = false;
                cmdListaPedido.Enabled = false;
                txtChaveVenda.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.gCharAlfaNum;
            }
            else
            {
                txtPedido.Enabled = true;
                cmdListaPedido.Enabled = true;
                txtChaveVenda.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.gCharInteiro;
            }

            fGridFiltro.DataSource = null;
        }

        private void OptCondVenda_Click(object sender, EventArgs e)
        {
            this.cmdMarcar.Text = "VENDER";
            fGridFiltro.Columns["QtdeDev"].HeaderText = "Qtde Venda";
            this.lblVendaDevValor.Text = "R$ Venda:";
            this.lblVendaDevQtde.Text = "Qtde Venda:";
        }

        /// <summary>
        /// Tipo "2" in the return configuration labels the quantity column as a return-to-stock
        /// quantity instead of a devolution quantity.
        /// </summary>
        private void OptCondDevolucao_Click(object sender, EventArgs e)
        {
            this.cmdMarcar.Text = "DEVOLVER";
            if (Funcoes.glDevolucaoConfig.Tipo != "2")
                fGridFiltro.Columns["QtdeDev"].HeaderText = "Qtde Devolução";
            else
                fGridFiltro.Columns["QtdeDev"].HeaderText = "Qtde Retorno";

            this.lblVendaDevValor.Text = "R$ Devolução:";
            this.lblVendaDevQtde.Text = "Qtde Devolução:";
        }

        private void CmdPesquisar_Click(object sender, EventArgs e)
        {
            PesquisarClick();
        }

        /// <summary>
        /// Trims the text (null counts as empty) and accepts only an optionally signed integer that
        /// fits in a long. For example, " 42 " passes, while "4,2", "" and values past the long
        /// range fail.
        /// </summary>
        private static bool EhInteiro(string texto)
        {
            long valor;
            return long.TryParse((texto ?? "").Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out valor);
        }

        /// <summary>
        /// Runs the search. It checks the order and CFOP lists, then either hands condition-return
        /// searches to RetornarCondicional or builds fCmdSQL from the filters. It warns about
        /// existing returns and reloads the fTemp table row by row through CarregarTemp.
        /// </summary>
        private void PesquisarClick()
        {
            Recordset rusTemp;
            bool pesqPedidos;

            if (txtPedido.Text != "")
            {
                try
                {
                    // Only digits, commas and spaces get through, e.g. "12, 15". The probe query
                    // on the next line then rejects lists such as "1,,2" in SQL before they reach
                    // the real search.
                    if (txtPedido.Text.Any(c => !char.IsDigit(c) && c != ',' && c != ' '))
                        throw new FormatException("Informe apenas números separados por vírgula.");

                    fTbl.OpenService("SELECT 1 AS X WHERE 1 IN (" + txtPedido.Text + ")", "#temp", "GERAL");
                }
                catch (Exception e)
                {
                    MessageBox.Show("Erro nas informações de pedidos!" + Environment.NewLine + e.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    if (txtPedido.Enabled)
                        txtPedido.Focus();
                    return;
                }

                // The split keeps any spaces around each entry, so "12, 15" yields "12" and " 15".
                fVetorPedidos = this.txtPedido.Text.Split(',');
            }

            // The zero-valued fields count as unfilled, so an unfiltered search needs explicit
            // confirmation.
            if (this.txtNota.Text == "" && txtPedido.Text == "" &&
                txtForcli.Text == "0" && txtProduto.Text == "" &&
                txtChaveVenda.Text == "0")
            {
                if (MessageBox.Show("Nenhum filtro informado, esse processo pode ser lento! Deseja continuar ?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    if (txtPedido.Enabled && txtPedido.Visible)
                        txtPedido.Focus();
                    else
                        txtNota.Focus();

                    return;
                }
            }

            if (this.ucDataInicial.GetData() == "__/__/____")
            {
                ucDataInicial.SetData("__/__/____");
            }

            if (this.ucDataFinal.GetData() == "__/__/____")
            {
                ucDataFinal.SetData("__/__/____");
            }

            // PESQUISA CFOP
            if (this.txtNatureza.Text != "")
            {
                // Turns a comma list into quoted SQL literals with single quotes doubled, e.g.
                // 5102,1102 becomes '5102','1102'. The probe query below rejects lists that do not
                // form valid SQL.
                fNaturezas = "'" + txtNatureza.Text.Replace("'", "''").Replace(",", "','") + "'";
                // '5206','5207'

                try
                {
                    fTbl.OpenService("SELECT 1 AS X WHERE '1' IN (" + fNaturezas + ")", "#temp", "GERAL");
                }
                catch (Exception e)
                {
                    MessageBox.Show("Erro na relação de CFOPs !" + Environment.NewLine + e.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    if (this.txtNatureza.Enabled)
                        this.txtNatureza.Focus();

                    return;
                }

                // Codes are compared as strings, so '1102' counts as an entry and '5102' as an
                // exit. The result only triggers an informational message and the search still
                // goes on.
                fTbl.OpenService("SELECT COUNT(CASE WHEN Codigo < '5' THEN 1 END) AS Entradas, COUNT(CASE WHEN Codigo >= '5' THEN 1 END) AS Saidas FROM OperacoesFiscais WHERE Codigo IN (" + fNaturezas + ")", "OperacoesFiscais", this.cmbBase.Text);

                if (!fTbl.EOF)
                {
                    if (fTbl.Field<double>("Entradas") == 0 || fTbl.Field<double>("Saidas") == 0)
                        MessageBox.Show("As CFOPs informadas deveriam contemplar CFOPs de entradas e saidas. Verifique!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                fNaturezas = "";
            }

            // Selecting index 3 under the "Novo" profile skips this query entirely and uses
            // RetornarCondicional.
            if (cmbTipoOperacao.SelectedIndex == 3 && this.fPerfilCondicional == "Novo")
            {
                this.RetornarCondicional();
            }
            else
            {
                rusTemp = new Recordset();

                // Client must always be an integer. ECF and sale key are checked only outside
                // CUPOMSMART and only when they differ from their "0"/empty defaults.
                if (!EhInteiro(this.txtForcli.Text) ||
                    (this.cmbBase.Text != "CUPOMSMART" && this.txtECF.Text != "0" && !EhInteiro(this.txtECF.Text)) ||
                    (this.cmbBase.Text != "CUPOMSMART" && txtChaveVenda.Text.Trim() != "0" && txtChaveVenda.Text.Trim() != "" && !EhInteiro(txtChaveVenda.Text)))
                {
                    MessageBox.Show("Informe apenas números nos campos de cliente, ECF e chave da venda.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.txtFilial.Focus();
                    return;
                }

                fCmdSQL = "";

                // DISTINCT is needed because the join to MovimentoItem gives one row per item.
                // CUPOMSMART has no Pedido or Nivel, so constant zeros keep those columns for the
                // code that reads them later.
                fCmdSQL += " SELECT DISTINCT Movimento.Controle, Movimento.Data, Movimento.Nota,";
                if (this.cmbBase.Text != "CUPOMSMART")
                    fCmdSQL += " Movimento.Pedido, Movimento.Nivel,";
                else
                    fCmdSQL += " 0 AS Pedido, 0 AS Nivel,";

                fCmdSQL += " Movimento.Forcli, Forcli.Nome, Movimento.ValorNota, Movimento.Representante";
                fCmdSQL += " FROM Movimento";
                fCmdSQL += " LEFT JOIN GERAL..Forcli AS Forcli ON Movimento.Forcli = Forcli.Codigo";
                fCmdSQL += " INNER JOIN MovimentoItem ON Movimento.Controle = MovimentoItem.ItemControle";
                fCmdSQL += " INNER JOIN GERAL..OperacoesFiscais AS OperacoesFiscais ON Movimento.Natureza = OperacoesFiscais.Codigo";
                fCmdSQL += " WHERE Data BETWEEN " + Funcoes.DataPesquisa(ucDataInicial.GetData()) +
                         " AND " + Funcoes.DataPesquisa(ucDataFinal.GetData());

                if (txtPedido.Text != "" && txtPedido.Text != "0" && 
                    this.cmbBase.Text != "CUPOMSMART")
                    fCmdSQL += " AND Movimento.Pedido IN (SELECT Items FROM GERAL..Split('" + txtPedido.Text.Replace("'", "''") + "', ',') WHERE ISNUMERIC(Items) = 1)";

                if (txtChaveVenda.Text.Trim() != "0" && txtChaveVenda.Text.Trim() != "")
                {
                    // In CUPOMSMART the Controle key is compared as text via CONVERT. Elsewhere it
                    // is compared as a number, which the EhInteiro check above allows.
                    if (cmbBase.Text == "CUPOMSMART")
                        fCmdSQL += " AND CONVERT(VARCHAR(50), Movimento.Controle) = '" + txtChaveVenda.Text.Replace("'", "''") + "'";
                    else
                        fCmdSQL += " AND Movimento.Controle = " + txtChaveVenda.Text;
                }

                if (txtNota.Text != "")
                    fCmdSQL += " AND Movimento.Nota IN (SELECT Items FROM GERAL..Split('" + txtNota.Text.Replace("'", "''") + "', ',') WHERE ISNUMERIC(Items) = 1)";

                if (this.txtECF.Text != "0" && this.cmbBase.Text != "CUPOMSMART")
                    fCmdSQL += " AND Movimento.ECF = " + this.txtECF.Text;

                if (this.txtSerie.Text.Trim() != "")
                    fCmdSQL += " AND Movimento.Serie = '" + this.txtSerie.Text.Replace("'", "''") + "'";

                if (this.txtFilial.Text != "0")
                    fCmdSQL += " AND Movimento.Filial = '" + this.txtFilial.Text.Replace("'", "''") + "'";

                // The client condition is always appended. Outside CUPOMSMART it also matches the
                // billing client column.
                if (this.cmbBase.Text == "CUPOMSMART")
                {
                    fCmdSQL += " AND Movimento.Forcli = " + this.txtForcli.Text;
                }
                else
                {
                    fCmdSQL += " AND (Movimento.Forcli = " + this.txtForcli.Text +
                              " OR Movimento.ClienteParaFaturamento = " + this.txtForcli.Text + ")";
                }

                if (this.txtVendedor.Text != "0")
                    fCmdSQL += " AND Movimento.Representante = '" + this.txtVendedor.Text.Replace("'", "''") + "'";

                if (this.txtProduto.Text != "0" && this.txtProduto.Text != "")
                    fCmdSQL += " AND MovimentoItem.Produto = '" + this.txtProduto.Text.Replace("'", "''") + "'";

                // A positive fEncontrouMov limits the search to that single item Controle.
                if (fEncontrouMov > 0)
                    fCmdSQL += " AND MovimentoItem.Controle = " + fEncontrouMov.ToString();

                fCmdSQL += " AND MovimentoItem.ECFStatusItem = 0";

                if (this.cmbBase.Text != "CUPOMSMART")
                    fCmdSQL += " AND Movimento.TipoOperacaoCod <> 2";

                // Index 0 keeps exit operations (CFOP first digit 5 or more). Index 1 keeps
                // level-2 or entry movements. Index 3 keeps TipoOperacaoCod 3. Index 2 adds no
                // type condition.
                if (this.cmbTipoOperacao.SelectedIndex == 0)
                {
                    if (this.cmbBase.Text != "CUPOMSMART")
                        fCmdSQL += " AND Movimento.Nivel <> 2 AND Movimento.TipoOperacaoCod <> 3";

                    fCmdSQL += " AND LEFT(OperacoesFiscais.Codigo, 1) >= 5 AND OperacoesFiscais.TipoOperacao <> 2";
                }

                if (this.cmbTipoOperacao.SelectedIndex == 1)
                {
                    fCmdSQL += " AND (Movimento.Nivel = 2 OR LEFT(OperacoesFiscais.Codigo, 1) < 5)";
                    fCmdSQL += " AND OperacoesFiscais.TipoOperacao <> 3";
                }

                if (this.fNaturezas != "")
                    fCmdSQL += " AND Movimento.Natureza IN (" + this.fNaturezas + ")";

                if (cmbTipoOperacao.SelectedIndex == 3)
                    fCmdSQL += " AND Movimento.TipoOperacaoCod = 3";

                // A failing query is reported and the search stops without touching the grid or
                // the fTemp table.
                try
                {
                    rusTemp.OpenService(fCmdSQL, "#temp", "GERAL");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Lojamax - Erro na Consulta", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.txtFilial.Focus();
                    return;
                }

                // No match disables include and export and empties the grid. The fTemp table is
                // left as it was.
                if (rusTemp.EOF)
                {
                    MessageBox.Show("Nenhum registro encontrado !", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.txtFilial.Focus();
                    this.cmdProdutoIncluir.Enabled = false;
                    this.cmdExportarExcel.Enabled = false;
                    fGridFiltro.DataSource = null;
                }
                else
                {
                    // A comma after the first character means a list was searched. Only a search
                    // for a single order or invoice number gets the pick-one step below.
                    pesqPedidos = false;

                    if (this.txtPedido.Text.IndexOf(",") > 0)
                        pesqPedidos = true;

                    if (this.txtNota.Text.IndexOf(",") > 0)
                        pesqPedidos = true;

                    // SELECIONAR REGISTROS LOCALIZADOS
                    if (!pesqPedidos && this.cmbBase.Text != "CUPOMSMART" && (this.txtPedido.Text != "" || this.txtNota.Text != ""))
                    {
                        // When one order or invoice number matches several movements, the user
                        // picks one from a list. rusTemp is then replaced by that single movement,
                        // and an empty pick ends the search.
                        if (rusTemp.RecordCount > 1)
                        {
                            MessageBox.Show("Existem " + rusTemp.RecordCount.ToString() + " registros com o mesmo numero. Selecione na lista o item desejado !", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);

                            if (txtPedido.Text != "0")
                            {
                                Funcoes.Pesquisar.MontaListaSQL("MOVIMENTO", " (Movimento.Filial =  '" + txtFilial.Text.Replace("'", "''") + "' OR '" + txtFilial.Text.Replace("'", "''") + "' = '0') AND Pedido = " + Funcoes.SoNumeros(txtPedido.Text, "", false), cmbBase.Text);
                                var tmp = Funcoes.Pesquisar.pbCodigo;
                                if (tmp == "")
                                    return;

                                rusTemp.OpenService("SELECT Controle, Data, Pedido, Forcli, Nivel, ValorNota, ISNULL(Forcli.Nome,'') AS Nome FROM Movimento LEFT JOIN Forcli ON Movimento.Forcli = Forcli.Codigo WHERE Movimento.Controle = " + tmp, "Movimento", cmbBase.Text);
                                if (rusTemp.EOF)
                                {
                                    MessageBox.Show("Pedido Inexistente !", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    this.txtPedido.Focus();
                                    return;
                                }
                            }
                        }
                    }

                    rusTemp.MoveFirst();
                    // Only for index 0, each found movement is checked for a later movement
                    // pointing back to it. Numeric Controle values are matched by ControleOrigem
                    // and others through MovimentoVinculo, with Origem equal to its Nivel. Only
                    // the first linked row is examined.
                    while (!rusTemp.EOF)
                    {
                        // PROTEGER CONTRA DEVOLUCAO DUPLICADA

                        if (cmbTipoOperacao.SelectedIndex == 0)
                        {
                            if (txtNota.Text != "0" || txtPedido.Text != "0")
                            {
                                if (Funcoes.IsNumeric(rusTemp.Field<string>("Controle")))
                                    fTbl.OpenService("SELECT Observacao1, ValorNota FROM Movimento WHERE ControleOrigem = " + rusTemp.Field<string>("Controle") + " AND Origem = " + rusTemp.Field<string>("Nivel"), "Movimento", cmbBase.Text);
                                else
                                    fTbl.OpenService("SELECT Observacao1, ValorNota FROM MovimentoVinculo INNER JOIN Movimento ON MovimentoVinculo.ControleMovimento = Movimento.Controle WHERE MovimentoVinculo.ControleOrigemGuid = '" + rusTemp.Field<string>("Controle") + "' AND Movimento.Origem = " + rusTemp.Field<string>("Nivel"), "Movimento", cmbBase.Text);

                                if (!fTbl.EOF)
                                {
                                    // An Observacao1 starting with "Devol" marks an existing
                                    // return. The user is asked to continue only when that return
                                    // is worth less than the original. Answering No aborts the
                                    // whole search, while otherwise the loop just goes on.
                                    if ((fTbl.Field<string>("Observacao1") ?? "").StartsWith("Devol", StringComparison.Ordinal))
                                    {
                                        MessageBox.Show("Já existe devolução deste pedido !", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        if (fTbl.Field<double>("ValorNota") < rusTemp.Field<double>("ValorNota"))
                                        {
                                            if (MessageBox.Show("Continuar assim mesmo ?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                                            {
                                                return;
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        rusTemp.MoveNext();
                    }

                    // The date and fNumPedido are taken from the first found movement only.
                    rusTemp.MoveFirst();
                    ucData.SetData(rusTemp.Field<string>("Data"));
                    fNumPedido = rusTemp.Field<long>("Pedido");

                    // Leaving the box checked keeps rows from earlier searches, so several
                    // searches can add to one list.
                    if (!chkNaoLimparListaAoPesquisar.Checked)
                        Funcoes.ExecuteService("DELETE FROM " + fTemp, "TEMPORARIO", Guid.NewGuid());

                    // The bar counts one step per found movement, rising to RecordCount before
                    // each CarregarTemp call.
                    barPesquisa.Value = 0;
                    barPesquisa.Minimum = 0;
                    barPesquisa.Maximum = rusTemp.RecordCount;
                    barPesquisa.Visible = true;
                    while (!rusTemp.EOF)
                    {
                        barPesquisa.Value++;
                        CarregarTemp(rusTemp.Field<double>("Controle"));
                        rusTemp.MoveNext();
                    }

                    // Runs after all rows are loaded. Rows with null or zero Valor keep their
                    // ValorTotal, e.g. Valor 12.50 and Qtde 4 give 50.00.
                    Funcoes.ExecuteService("UPDATE " + fTemp + " SET ValorTotal = Valor * Qtde WHERE ISNULL(Valor, 0) <> 0", "TEMPORARIO", Guid.NewGuid());

                    // Only the grid is refreshed here, so the total labels change the next time
                    // marking or unmarking recomputes them.
                    AtualizaGridFiltros();
                    barPesquisa.Visible = false;
                }
            }
        }
    }
}
