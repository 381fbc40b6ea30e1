/*
 * Sets up fGrid as a payment list: it clears existing columns, applies look and interaction
 * settings, then adds columns one by one. Each data column is bound to a source field through
 * DataPropertyName. Only Controle and the two button columns sit ahead of the visible code, name,
 * NSU, DadosRec and Valor columns. A tail of hidden columns keeps the rest of each row's fields
 * reachable through its cells. The Valor format depends on glTblEmp, so that table must be loaded
 * before this runs.
 */
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Text.Json;
using System.Windows.Forms;
using System.Xml.Serialization;
using static PedidoLojas.Net.Funcoes;

namespace PedidoLojas.Net
{
    public partial class FrmFinalizarVenda : Form
    {
        private void MontarGrid()
        {
            ucGrid1.SetOcultarNavegacao();

            // Clearing first makes the method safe to call again: without it, a second call would
            // stack a second full set of columns after the first.
            fGrid.Columns.Clear();
            fGrid.RowsDefaultCellStyle.BackColor = Color.White;
            fGrid.RowsDefaultCellStyle.Font = new Font("Segoe UI", 13.75f, FontStyle.Regular);
            fGrid.AlternatingRowsDefaultCellStyle.BackColor = Color.Gainsboro;
            fGrid.ForeColor = Color.Black;
            // With automatic generation on, binding a data source would add a column for every
            // source field on top of the ones defined here; off, only fields with a matching
            // DataPropertyName column appear.
            fGrid.AutoGenerateColumns = false;
            fGrid.AllowUserToAddRows = false;
            fGrid.AllowUserToDeleteRows = false;
            fGrid.AllowUserToResizeRows = false;
            fGrid.AllowUserToResizeColumns = true;
            fGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            fGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            // No grid-wide autosizing, so the fixed Width values below hold; Valor is the only
            // column switched to fill, at the end.
            fGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;

            fGrid.TopLeftHeaderCell.Style.ForeColor = Color.Blue;
            fGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // Only cell selection colour is overridden; selected text keeps the default selection
            // foreground.
            fGrid.DefaultCellStyle.SelectionBackColor = Color.FromArgb(15, 86, 130);
            fGrid.RowHeadersVisible = false;
            fGrid.MultiSelect = false;
            fGrid.Dock = DockStyle.Fill;

            // Controle is bound and read-only but hidden, so its value travels with the row
            // without being shown.
            fGrid.Columns.Add("Controle", "Controle");
            fGrid.Columns["Controle"].ReadOnly = true;
            fGrid.Columns["Controle"].DataPropertyName = "Controle";
            fGrid.Columns["Controle"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["Controle"].Visible = false;
            // Button columns have no DataPropertyName, so they are unbound. With
            // UseColumnTextForButtonValue false, each button shows its own cell value instead of
            // Text, and that value is empty unless set elsewhere.
            DataGridViewButtonColumn buttonColumn = new DataGridViewButtonColumn {
                Name = "btExcluir",
                Text = "",
                UseColumnTextForButtonValue = false,
                HeaderText = ""
            };
            // Inserting at ColumnCount appends, so the columns end up in order: Controle at 0,
            // btExcluir at 1, btEditar at 2.
            fGrid.Columns.Insert(fGrid.ColumnCount, buttonColumn);
            // The column just appended is the last one, so ColumnCount - 1 reaches it without a
            // name lookup.
            fGrid.Columns[fGrid.ColumnCount - 1].Width = 40;
            buttonColumn = new DataGridViewButtonColumn {
                Name = "btEditar",
                Text = "",
                UseColumnTextForButtonValue = false,
                HeaderText = ""
            };
            fGrid.Columns.Insert(fGrid.ColumnCount, buttonColumn);
            fGrid.Columns[fGrid.ColumnCount - 1].Width = 40;
            // Visible data columns are read-only, so rows cannot be edited by typing in the grid.
            fGrid.Columns.Add("CondicaoPgto", "Código");
            fGrid.Columns["CondicaoPgto"].ReadOnly = true;
            fGrid.Columns["CondicaoPgto"].DataPropertyName = "CondicaoPgto";
            fGrid.Columns["CondicaoPgto"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["CondicaoPgto"].Width = 80;
            fGrid.Columns.Add("NomeCond", "Forma Pgto");
            fGrid.Columns["NomeCond"].ReadOnly = true;
            fGrid.Columns["NomeCond"].DataPropertyName = "NomeCond";
            fGrid.Columns["NomeCond"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["NomeCond"].Width = 290;
            fGrid.Columns.Add("NSU", "NSU");
            fGrid.Columns["NSU"].ReadOnly = true;
            fGrid.Columns["NSU"].DataPropertyName = "NSU";
            fGrid.Columns["NSU"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["NSU"].Width = 140;

            fGrid.Columns.Add("DadosRec", "DadosRec");
            fGrid.Columns["DadosRec"].ReadOnly = true;
            fGrid.Columns["DadosRec"].DataPropertyName = "DadosRec";
            fGrid.Columns["DadosRec"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["DadosRec"].Width = 113;            
            fGrid.Columns.Add("Valor", "Valor");
            fGrid.Columns["Valor"].ReadOnly = true;
            fGrid.Columns["Valor"].DataPropertyName = "Valor";
            fGrid.Columns["Valor"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            fGrid.Columns["Valor"].Width = 160;
            // The format string is built from the company's decimal-places field. For example, "2"
            // gives "N2", so 1234.5 shows with two decimals and group separators according to the
            // current culture. A null field leaves plain "N", which falls back to the culture's
            // default digit count.
            fGrid.Columns["Valor"].DefaultCellStyle.Format = "N" + glTblEmp.Field<string>("CasasDecimais");

            // Hidden columns are not marked read-only, but being invisible the user cannot reach
            // them. They exist so these source fields can be read from row cells by column name.
            fGrid.Columns.Add("ValorDesconto", "ValorDesconto");
            fGrid.Columns["ValorDesconto"].DataPropertyName = "ValorDesconto";
            fGrid.Columns["ValorDesconto"].Visible = false;
            fGrid.Columns.Add("ValorAcrescimo", "ValorAcrescimo");
            fGrid.Columns["ValorAcrescimo"].DataPropertyName = "ValorAcrescimo";
            fGrid.Columns["ValorAcrescimo"].Visible = false;
            fGrid.Columns.Add("IndiceFormaPgto", "IndiceFormaPgto");
            fGrid.Columns["IndiceFormaPgto"].DataPropertyName = "IndiceFormaPgto";
            fGrid.Columns["IndiceFormaPgto"].Visible = false;
            fGrid.Columns.Add("Parcelas", "Parcelas");
            fGrid.Columns["Parcelas"].DataPropertyName = "Parcelas";
            fGrid.Columns["Parcelas"].Visible = false;
            fGrid.Columns.Add("TipoContas", "TipoContas");
            fGrid.Columns["TipoContas"].DataPropertyName = "TipoContas";
            fGrid.Columns["TipoContas"].Visible = false;
            fGrid.Columns.Add("TipoContasEntrada", "TipoContasEntrada");
            fGrid.Columns["TipoContasEntrada"].DataPropertyName = "TipoContasEntrada";
            fGrid.Columns["TipoContasEntrada"].Visible = false;
            fGrid.Columns.Add("TipoContasJuroFin", "TipoContasJuroFin");
            fGrid.Columns["TipoContasJuroFin"].DataPropertyName = "TipoContasJuroFin";
            fGrid.Columns["TipoContasJuroFin"].Visible = false;

            fGrid.Columns.Add("NaoPermitirDesconto", "NaoPermitirDesconto");
            fGrid.Columns["NaoPermitirDesconto"].DataPropertyName = "NaoPermitirDesconto";
            fGrid.Columns["NaoPermitirDesconto"].Visible = false;
            fGrid.Columns.Add("ClienteParaFaturamento", "ClienteParaFaturamento");
            fGrid.Columns["ClienteParaFaturamento"].DataPropertyName = "ClienteParaFaturamento";
            fGrid.Columns["ClienteParaFaturamento"].Visible = false;
            fGrid.Columns.Add("Indice", "Indice");
            fGrid.Columns["Indice"].DataPropertyName = "Indice";
            fGrid.Columns["Indice"].Visible = false;
            fGrid.Columns.Add("ValorAdicionalParcela", "ValorAdicionalParcela");
            fGrid.Columns["ValorAdicionalParcela"].DataPropertyName = "ValorAdicionalParcela";
            fGrid.Columns["ValorAdicionalParcela"].Visible = false;
            fGrid.Columns.Add("CodigoCartao", "CodigoCartao");
            fGrid.Columns["CodigoCartao"].DataPropertyName = "CodigoCartao";
            fGrid.Columns["CodigoCartao"].Visible = false;
            fGrid.Columns.Add("ParcelamentoAutomatico", "ParcelamentoAutomatico");
            fGrid.Columns["ParcelamentoAutomatico"].DataPropertyName = "ParcelamentoAutomatico";
            fGrid.Columns["ParcelamentoAutomatico"].Visible = false;
            fGrid.Columns.Add("ClienteNaoObrigatorio", "ClienteNaoObrigatorio");
            fGrid.Columns["ClienteNaoObrigatorio"].DataPropertyName = "ClienteNaoObrigatorio";
            fGrid.Columns["ClienteNaoObrigatorio"].Visible = false;
            // Set after every column exists: Valor now takes whatever width the fixed columns
            // leave. Because fGrid is docked to fill its parent, this keeps the grid from showing
            // an empty strip at the right.
            fGrid.Columns["Valor"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }
    }
}
