/*
 * Declares the grid fields and activation flag shared by the FrmConfig partial files.
 */
using System.Windows.Forms;
using PedidoLojas.Net.UserControls;

namespace PedidoLojas.Net
{
    public partial class FrmConfig : Form
    {

        private readonly DataGridView fGridPedidoDev2;

        private UcGrid ucGridPedidoDev1;

        bool fAtivo;
    }
}
