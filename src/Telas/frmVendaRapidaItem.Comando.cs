/*
 * Adds to the partial form a nested delegate type for parameterless void methods.
 */
using System.Windows.Forms;

namespace PedidoLojas.Net.Telas
{
    public partial class frmVendaRapidaItem : Form
    {
        public delegate void Comando();
    }
}
