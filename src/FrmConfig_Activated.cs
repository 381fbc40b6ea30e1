/*
 * Sets the shared fAtivo flag on the first activation; later activations leave it unchanged.
 */
using System;
using System.Windows.Forms;

namespace PedidoLojas.Net
{
    public partial class FrmConfig : Form
    {
        private void FrmConfig_Activated(object sender, EventArgs e)
        {
            if (!fAtivo)
            {
                fAtivo = true;
            }
        }
    }
}
