using System.Windows.Forms;
using TextBox.Net;

namespace PedidoLojas.Net
{
    public static partial class Funcoes
    {
        #region Pesquisa
        private static FrmPesquisa fPesquisar;

        /// <summary>
        /// The search list window (FrmPesquisa) the program shares; made on first use, and anew
        /// by ZeraVariaveisGlobais.
        /// </summary>
        public static FrmPesquisa Pesquisar
        {
            get
            {
                if (fPesquisar == null || fPesquisar.IsDisposed)
                    fPesquisar = new FrmPesquisa();
                return fPesquisar;
            }
            set { fPesquisar = value; }
        }

        /// <summary>
        /// Opens the search list of a code box (byListaPesquisa, or the box's ListaPesquisa when
        /// empty) on the box's Base, filtered by byWhere, and puts the code chosen in the box.
        /// With byProcuraCadastro other than 0 the code is looked up at once (ProcuraCadastro),
        /// filling the name, Existe and Tabela; with 0 the box's own leave handling does it.
        /// </summary>
        public static void ProcuraCadastroGeral(TextBoxEx byTextBox, string byListaPesquisa = "", int byProcuraCadastro = 1, string byWhere = "")
        {
            // Cleared first, so the main window's F4 does not open the list a second time after
            // the form's own F4 has.
            glControl = null;
            if (byTextBox == null || byTextBox.ReadOnly || !byTextBox.Enabled)
                return;

            string vLista = string.IsNullOrEmpty(byListaPesquisa) ? byTextBox.ListaPesquisa : byListaPesquisa;
            if (string.IsNullOrEmpty(vLista))
                return;

            if (Pesquisar.MontaListaSQL(vLista, byWhere ?? "", byTextBox.Base))
            {
                byTextBox.Text = Pesquisar.pbCodigo;
                byTextBox.Existe = false;
                if (byProcuraCadastro != 0)
                    byTextBox.ProcuraCadastro();
            }

            if (byTextBox.CanFocus)
                byTextBox.Focus();
            // The box is F4's box again once the key that opened the list has been handled by
            // every window that previews it.
            if (byTextBox.IsHandleCreated)
                byTextBox.BeginInvoke((MethodInvoker)(() =>
                {
                    if (byTextBox.Focused)
                        glControl = byTextBox;
                }));
        }
        #endregion
    }
}
