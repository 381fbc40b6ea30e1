/*
 * Fills the third grid of the order-splitting form with the items of movements whose origin items
 * belong to the order in fCtrlPedido, placing a text header row before each movement's items.
 * MontarGrid3 builds the seven columns in a fixed order. AtualizarGrid3 queries the rows, writes
 * the headers and hands each record to AddLinhaGrid3, which adds the values by position. The
 * columns must therefore exist, in that order, before AtualizarGrid3 runs, and Dispose releases
 * the form's components.
 */
using System;
using CentralCompumateCS.net;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ExtensionMethods;

namespace PedidoLojas.Net.Telas
{
    public partial class FrmFragmentar : Form
    {
        #region Grid

        /// <summary>
        /// Rebuilds fGrid3 from scratch for the order in fCtrlPedido. Rows come back sorted by
        /// movement date, order, movement and item, and each new movement Controle gets one header
        /// row before its item rows, so the sort must keep rows of one movement together.
        /// </summary>
        public void AtualizarGrid3(string byProduto)
        {
            // Every refresh starts from an empty grid, so header and item rows from an earlier
            // order or product never stay behind.
            if (fGrid3.RowCount > 0) fGrid3.Rows.Clear();

            String vSql = "";
            vSql += " SELECT Movimento.Controle, Movimento.Data, Movimento.Pedido, Movimento.Nota, Movimento.Natureza, Movimento.ValorNota, MovimentoItem.Produto,";
            vSql += " MovimentoItem.Descricao, MovimentoItem.UN, MovimentoItem.TotalItem, TipoES.Sigla AS TipoSigla,";
            // When a box quantity is set, quantity and unit value are per box; otherwise per unit.
            // For example, TotalItem 120 with QuantidadeCaixa 10 gives Qtde 10 and ValorUnitario
            // 12, and with QuantidadeCaixa 0 and Quantidade 24 gives Qtde 24 and ValorUnitario 5.
            vSql += " CASE WHEN QuantidadeCaixa > 0 THEN QuantidadeCaixa ELSE Quantidade END AS Qtde,";
            vSql += " CASE WHEN QuantidadeCaixa > 0 THEN (TotalItem / QuantidadeCaixa) ELSE (TotalItem / Quantidade) END AS ValorUnitario";
            vSql += " FROM MovimentoItem";
            vSql += " INNER JOIN Movimento ON MovimentoItem.ItemControle = Movimento.Controle";
            vSql += " INNER JOIN TipoES ON MovimentoItem.Tipo = TipoES.Codigo";
            vSql += " WHERE MovimentoItem.ControleOrigemItem IN (";
            // The subquery collects the Controle of every item of this order, and the outer query
            // keeps the items that name one of them as ControleOrigemItem.
            vSql += "     SELECT Controle FROM MovimentoItem AS MI WHERE ItemControle = " + fCtrlPedido.ToString();
            vSql += " )";
            if (!chkTodosRelacionados.Checked)
            {
                // With a null, blank or non-numeric product, the filter becomes "= NULL", which
                // matches no row in SQL, so the grid stays empty; " 0123 " is trimmed to "0123"
                // and kept.
                string vProdutoFiltro = (byProduto ?? string.Empty).Trim();
                if (vProdutoFiltro.Length == 0 || !vProdutoFiltro.All(c => c >= '0' && c <= '9'))
                    vProdutoFiltro = "NULL";
                vSql += " AND MovimentoItem.Produto = " + vProdutoFiltro;
            }
            // The header logic depends on this ordering. Controle keeps the items of two movements
            // sharing a date and order apart, so no Controle gets a second header row.
            vSql += " ORDER BY Movimento.Data, Movimento.Pedido, Movimento.Controle, MovimentoItem.Item";

            // Results land in fTbl, which is read forward through EOF and MoveNext.
            fTbl.OpenService(vSql, "MovimentoItem", "GERAL");

            if (!fTbl.EOF)
            {
                // Starting empty means the first record gets a header unless its Controle also
                // reads as empty.
                string vControlePreVenda = string.Empty;
                string vHeadPreVenda = string.Empty;

                while (!fTbl.EOF)
                {
                    // A new header is written only when Controle differs from the previous
                    // record's, which relies on the ORDER BY keeping a movement's items together.
                    if (vControlePreVenda != fTbl.Field<string>("Controle"))
                    {
                        vControlePreVenda = fTbl.Field<string>("Controle");
                        // The header is one line of text, giving the date as day/month/year and
                        // the note total with two decimals.
                        vHeadPreVenda = "Data: " +
                                            fTbl.Field<DateTime>("Data").ToString("dd/MM/yyyy") +
                                        " - Pedido: " +
                                            fTbl.Field<string>("Pedido") +
                                        " - Nota: " +
                                            fTbl.Field<string>("Nota") +
                                        " - Natureza: " +
                                            fTbl.Field<string>("Natureza") +
                                        " - R$ Total: " +
                                            fTbl.Field<decimal>("ValorNota").ToString("N2");

                        // Only one value is passed, so the text goes into the first column
                        // (Produto) and the other cells of the header row stay empty.
                        var vRowIndex = fGrid3.Rows.Add(vHeadPreVenda);
                        // The Tag marks this as a group header; item rows added by AddLinhaGrid3
                        // get no Tag.
                        fGrid3.Rows[vRowIndex].Tag = "Agrupamento";
                    }
                    // An item row follows for every record, including the one that just produced a
                    // header.
                    AddLinhaGrid3(fTbl);
                    fTbl.MoveNext();
                }
            }
        }

        /// <summary>
        /// Reads the current record without moving fTbl; the caller advances it. Values are added
        /// by position, so their order must match the columns built in MontarGrid3.
        /// </summary>
        private void AddLinhaGrid3(Recordset byTbl)
        {
            string vCodigo = byTbl.Field<string>("Produto");
            string vProduto = byTbl.Field<string>("Descricao");
            string vTipo = byTbl.Field<string>("TipoSigla");
            decimal vQuantidade = byTbl.Field<decimal>("Qtde");
            string vUnidade = byTbl.Field<string>("UN");
            decimal vValor = byTbl.Field<decimal>("ValorUnitario");
            decimal vTotal = byTbl.Field<decimal>("TotalItem");

            fGrid3.Rows.Add(
                vCodigo,
                vProduto,
                vTipo,
                vQuantidade,
                vUnidade,
                vValor,
                vTotal);
        }

        private void MontarGrid3()
        {
            ucGrid3.SetOcultarNavegacao();

            // Columns are rebuilt from scratch, so calling this again does not duplicate them.
            fGrid3.Columns.Clear();
            fGrid3.RowsDefaultCellStyle.BackColor = Color.White;
            // Alternate rows take fGrid's background colour, so this grid matches the main one.
            fGrid3.AlternatingRowsDefaultCellStyle.BackColor = fGrid.DefaultCellStyle.BackColor;

            this.fGrid3.ForeColor = Color.Black;
            // Rows are added by hand rather than bound, so the columns are filled by position and
            // DataPropertyName has no effect on what they show.
            this.fGrid3.AutoGenerateColumns = false;
            this.fGrid3.AllowUserToAddRows = false;
            this.fGrid3.AllowUserToDeleteRows = false;
            this.fGrid3.AllowUserToResizeRows = false;
            this.fGrid3.AllowUserToResizeColumns = true;
            this.fGrid3.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.fGrid3.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.fGrid3.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            this.fGrid3.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.fGrid3.DefaultCellStyle.SelectionBackColor = Color.FromArgb(15, 86, 130);
            this.fGrid3.RowHeadersVisible = false;
            this.fGrid3.MultiSelect = false;
            this.fGrid3.Dock = DockStyle.Fill;

            //
            // Produto
            // 100
            //
            this.fGrid3.Columns.Add("Produto", "Produto");
            this.fGrid3.Columns["Produto"].ReadOnly = true;
            this.fGrid3.Columns["Produto"].DataPropertyName = "Produto";
            this.fGrid3.Columns["Produto"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.fGrid3.Columns["Produto"].Width = 100;

            //
            // Descricao
            // 333
            //
            this.fGrid3.Columns.Add("Descricao", "Descrição");
            this.fGrid3.Columns["Descricao"].ReadOnly = true;
            this.fGrid3.Columns["Descricao"].DataPropertyName = "Descricao";
            this.fGrid3.Columns["Descricao"].Width = 333;
            this.fGrid3.Columns["Descricao"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            //
            // TipoSigla
            // 66
            //
            this.fGrid3.Columns.Add("TipoSigla", "Tipo");
            this.fGrid3.Columns["TipoSigla"].ReadOnly = true;
            this.fGrid3.Columns["TipoSigla"].DataPropertyName = "TipoSigla";
            this.fGrid3.Columns["TipoSigla"].Width = 66;
            this.fGrid3.Columns["TipoSigla"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            //
            // Qtde
            // 66
            //
            this.fGrid3.Columns.Add("Qtde", "Qtde");
            this.fGrid3.Columns["Qtde"].ReadOnly = true;
            this.fGrid3.Columns["Qtde"].DataPropertyName = "Qtde";
            this.fGrid3.Columns["Qtde"].Width = 66;
            this.fGrid3.Columns["Qtde"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // N2 shows the decimal quantity with two decimals and thousands separators in the
            // current culture.
            this.fGrid3.Columns["Qtde"].DefaultCellStyle.Format = "N2";

            //
            // UN
            // 33
            //
            this.fGrid3.Columns.Add("UN", "UN");
            this.fGrid3.Columns["UN"].ReadOnly = true;
            this.fGrid3.Columns["UN"].DataPropertyName = "UN";
            this.fGrid3.Columns["UN"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.fGrid3.Columns["UN"].Width = 33;

            // The two value columns use the same N2 format, matching the decimals read in
            // AddLinhaGrid3.
            this.fGrid3.Columns.Add("ValorUnitario", "Valor Unit.");
            this.fGrid3.Columns["ValorUnitario"].ReadOnly = true;
            this.fGrid3.Columns["ValorUnitario"].DataPropertyName = "ValorUnitario";
            this.fGrid3.Columns["ValorUnitario"].Width = 100;
            this.fGrid3.Columns["ValorUnitario"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.fGrid3.Columns["ValorUnitario"].DefaultCellStyle.Format = "N2";

            this.fGrid3.Columns.Add("TotalItem", "Total Item");
            this.fGrid3.Columns["TotalItem"].ReadOnly = true;
            this.fGrid3.Columns["TotalItem"].DataPropertyName = "TotalItem";
            this.fGrid3.Columns["TotalItem"].Width = 100;
            this.fGrid3.Columns["TotalItem"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.fGrid3.Columns["TotalItem"].DefaultCellStyle.Format = "N2";
        }

        #endregion

        #region Disposed

        /// <summary>
        /// Disposes the components container when called from Dispose(), then lets Form release its
        /// own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
