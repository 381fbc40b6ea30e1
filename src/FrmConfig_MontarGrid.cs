/*
 * Configures fGridPedidoDev2 as a read-only list of codes and names with one editable check-box
 * column, and hides the navigation on ucGridPedidoDev1. The columns must exist before
 * AtualizarGrid adds rows, because its values fill Sel, Codigo and Nome by position.
 */
using System.Drawing;
using System.Windows.Forms;

namespace PedidoLojas.Net
{
    public partial class FrmConfig
    {
        private void MontarGrid()
        {
            ucGridPedidoDev1.SetOcultarNavegacao();

            // Clearing first lets repeated calls rebuild the same three columns instead of
            // appending duplicates.
            fGridPedidoDev2.Columns.Clear();
            fGridPedidoDev2.RowsDefaultCellStyle.BackColor = Color.White;
            fGridPedidoDev2.AlternatingRowsDefaultCellStyle.BackColor = Color.Gainsboro;
            fGridPedidoDev2.ForeColor = Color.Black;                           //linhas texto
            // Columns are defined by hand below, so nothing is generated from a data source.
            fGridPedidoDev2.AutoGenerateColumns = false;
            fGridPedidoDev2.AllowUserToAddRows = false;
            fGridPedidoDev2.AllowUserToDeleteRows = false;
            fGridPedidoDev2.AllowUserToResizeRows = false;
            fGridPedidoDev2.AllowUserToResizeColumns = true;
            fGridPedidoDev2.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            fGridPedidoDev2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            fGridPedidoDev2.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            fGridPedidoDev2.TopLeftHeaderCell.Style.ForeColor = Color.Blue;   //topleft header
            fGridPedidoDev2.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            fGridPedidoDev2.DefaultCellStyle.SelectionBackColor = Color.FromArgb(15, 86, 130);
            fGridPedidoDev2.RowHeadersVisible = false; // Define que o cabeçalho das linhas não é visível  
            fGridPedidoDev2.MultiSelect = false;
            fGridPedidoDev2.Dock = DockStyle.Fill;
            //Define o cabeçalho da coluna 1  
            DataGridViewCheckBoxColumn dgvCheckbox = new DataGridViewCheckBoxColumn();
            dgvCheckbox.Name = "Sel";
            dgvCheckbox.HeaderText = "Sel";
            // Inserting at ColumnCount right after the clear places the check box at index 0,
            // which the Width line below and the row value at index 0 rely on.
            fGridPedidoDev2.Columns.Insert(fGridPedidoDev2.ColumnCount, dgvCheckbox);
            fGridPedidoDev2.Columns[ 0 ].Width = 26;

            fGridPedidoDev2.Columns.Add("Codigo", "Código");
            fGridPedidoDev2.Columns[ "Codigo" ].ReadOnly = true;
            fGridPedidoDev2.Columns[ "Codigo" ].DataPropertyName = "Codigo";
            fGridPedidoDev2.Columns[ "Codigo" ].Width = 60;                                                //Tam coluna

            fGridPedidoDev2.Columns.Add("Nome", "Descrição");
            fGridPedidoDev2.Columns[ "Nome" ].ReadOnly = true;
            fGridPedidoDev2.Columns[ "Nome" ].DataPropertyName = "Nome";
            fGridPedidoDev2.Columns[ "Nome" ].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGridPedidoDev2.Columns[ "Nome" ].Width = 133;                                                 //Tam coluna
            // Nome stretches to take the remaining grid width, while Sel and Codigo keep their
            // fixed widths.
            fGridPedidoDev2.Columns[ "Nome" ].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }
    }
}
