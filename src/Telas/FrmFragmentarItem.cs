/*
 * A form for adding loose product rows to the movement keyed by pbGuid: the user types or picks a
 * product code and a quantity, and each save inserts one row into MovimentoDesmembrar. Load wires
 * the product field's lookup. When the product field loses focus, the code is resolved and the
 * name filled in, and with auto-include checked an Enter keystroke saves at once. Save and Enter
 * share the same Gravar path, which clears the fields for the next item. The fTecla field carries
 * the last key between the key handlers and the focus handlers.
 */
using ExtensionMethods;
using Microsoft.VisualBasic;
using Namtuk;
using PedidoLojas.Net;
using System;
using System.Data;
using System.Windows.Forms;

namespace PedidoLojas.Net.Telas
{
    public partial class FrmFragmentarItem : Form
    {
        /// <summary>
        /// Written into ChaveOrigem on every inserted row, so callers must set pbGuid before the
        /// user saves.
        /// </summary>
        private string fGuid;
        public string pbGuid
        {
            get
            {
                return fGuid;
            }

            set
            {
                fGuid = value;
            }
        }

        /// <summary>
        /// Shared by every lookup in the form, so each result is read right after its query is
        /// opened.
        /// </summary>
        private readonly CentralCompumateCS.net.Recordset fTbl = new CentralCompumateCS.net.Recordset();
        private readonly CentralCompumateCS.net.Recordset fSQL = new CentralCompumateCS.net.Recordset();
        /// <summary>
        /// Ensures Activated applies the configuration only on the first activation, not each time
        /// the form regains focus.
        /// </summary>
        private bool fAtivo = false;
        /// <summary>
        /// Last key seen. KeyPress casts the character, so Enter (char 13) also yields Keys.Return
        /// (13), just as KeyDown does.
        /// </summary>
        private Keys fTecla = Keys.None;

        public FrmFragmentarItem()
        {
            InitializeComponent();

            this.Load += FrmDevolucaoProd_Load;
            this.Activated += FrmDevolucaoProd_Activated;
            this.KeyDown += FrmDevolucaoProd_KeyDown;
            this.KeyPress += FrmDevolucaoProd_KeyPress;
            txtProduto.GotFocus += TxtProduto_GotFocus;
            txtProduto.LostFocus += TxtProduto_LostFocus;
            chkIncluirAuto.Click += ChkIncluirAuto_Click;
            cmdSalvar.Click += CmdSalvar_Click;
            cmdCancelar.Click += CmdCancelar_Click;
        }

        private void TxtProduto_GotFocus(object sender, EventArgs e)
        {
            // Clearing the key on entry keeps a stale Enter from an earlier field from triggering
            // an automatic save.
            fTecla = Keys.None;
        }

        private void FrmDevolucaoProd_KeyPress(object sender, KeyPressEventArgs e)
        {
            fTecla = (Keys)e.KeyChar;
        }

        private void ChkIncluirAuto_Click(object sender, EventArgs e)
        {
            // Persists the choice as "1" or "0" each time the box is clicked.
            if (chkIncluirAuto.Checked)
                Funcoes.GravaEntradaPadrao("DevolucaoPedidoIncluirAutomatico", "1");
            else
                Funcoes.GravaEntradaPadrao("DevolucaoPedidoIncluirAutomatico", "0");
        }

        private void CmdCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void CmdSalvar_Click(object sender, EventArgs e)
        {
            Gravar();
        }

        private void Gravar()
        {
            fSQL.Clear();
            fSQL.Add("Obs", "Produto Avulso", false);
            fSQL.Add("ChaveOrigem", fGuid, false);
            fSQL.Add("Produto", txtProduto.Text, false);
            fSQL.Add("Qtde", txtQtde.Text, false);
            fSQL.Add("QtdeNova", txtQtde.Text, false);
            // The price comes from the record loaded by the product lookup, whose query is set in
            // Load to select EXPrecoVenda.
            fSQL.Add("ValorUnitario", txtProduto.Tabela.Field<decimal>("EXPrecoVenda"));
            long vProduto;
            // Non-numeric text leaves vProduto at 0, which is then passed to the stock function.
            long.TryParse(txtProduto.Text, out vProduto);
            fTbl.OpenService(string.Format("SELECT TOP 1 EstoqueDisponivel FROM GERAL.dbo.EstoqueDisponivelFUNC('{0}', {1}, '', {2}, '', '')", DateTime.Now.ToString("MM/dd/yyyy"), vProduto, Funcoes.glTerminalCodigo), "EstoqueDisponivel", "GERAL");
            // With no stock row, QtdeDisponivel is left out of the insert.
            if (!fTbl.EOF)
                fSQL.Add("QtdeDisponivel", fTbl.Field<decimal>("EstoqueDisponivel"));
            Funcoes.glCommander.AtribuirDataOperador(fSQL);
            Funcoes.ExecuteService("INSERT INTO MovimentoDesmembrar " + fSQL.Insert(false), "GERAL", Guid.NewGuid());
            // Prepares the form for the next item: product set to "0", quantity back to 1, focus
            // on the product field.
            txtProduto.Text = "0";
            txtProduto.ProcuraCadastro();
            txtQtde.Text = "1";
            txtProduto.Focus();
        }

        private void FrmDevolucaoProd_KeyDown(object sender, KeyEventArgs e)
        {
            // Recorded before the F4 and Escape checks, so LostFocus can see which key ended the
            // edit.
            fTecla = e.KeyCode;
            if (e.KeyCode == Keys.F4)
            {
                var txt = ActiveControl as TextBox.Net.TextBoxEx;
                if (txt != null)
                    Funcoes.ProcuraCadastroGeral(txt);
            }

            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private void TxtProduto_LostFocus(object sender, EventArgs e)
        {
            // Text that is not numeric, and the placeholder "0", need no lookup.
            if (!Funcoes.IsNumeric(txtProduto.Text))
                return;
            if (txtProduto.Text == "0")
                return;
            string vSQL;
            vSQL = "";
            vSQL += " DECLARE @Lista INT";
            vSQL += " DECLARE @EAN VARCHAR(20)";
            vSQL += " DECLARE @CodigoProduto INT";
            // Single quotes are doubled so the typed text stays inside the SQL literal.
            vSQL += " EXEC ProcuraProduto 1, '" + txtProduto.Text.Replace("'", "''") + "', @CodigoProduto OUTPUT, @Lista OUTPUT, @EAN OUTPUT";
            vSQL += " SELECT @CodigoProduto AS Produto, @Lista AS Lista, @EAN AS EAN";
            fTbl.OpenService(vSQL, "Produto", "GERAL");
            if (!fTbl.EOF)
            {
                // Only when Lista comes back 0 does the resolved code replace the typed text.
                if (fTbl.Field<int>("Lista") == 0)
                    txtProduto.Text = fTbl.Field<string>("Produto");
            }

            long vCodigo;
            long.TryParse(txtProduto.Text, out vCodigo);
            fTbl.OpenService("SELECT Nome FROM Produto WHERE Codigo = " + vCodigo.ToString(System.Globalization.CultureInfo.InvariantCulture), "Produto", "GERAL");
            if (!fTbl.EOF)
                txtNomeProduto.Text = fTbl.Field<string>("Nome");
            else
                txtProduto.Focus();
            // Tab or a mouse click leaves fTecla at something other than Return, so only Enter
            // with the box checked saves automatically.
            if (fTecla == Keys.Return)
            {
                if (chkIncluirAuto.Checked)
                    Gravar();
            }
        }

        private void FrmDevolucaoProd_Activated(object sender, EventArgs e)
        {
            if (fAtivo)
                return;
            // A null setting leaves the checkbox in its designer state, unchecked.
            if (!Funcoes.IsNull(Funcoes.glDevolucaoConfig.IncluirAutomatico))
            {
                if (Funcoes.CInt(Funcoes.glDevolucaoConfig.IncluirAutomatico) == 1)
                    chkIncluirAuto.Checked = true;
                else
                    chkIncluirAuto.Checked = false;
            }

            fAtivo = true;
        }

        private void FrmDevolucaoProd_Load(object sender, EventArgs e)
        {
            fAtivo = false;
            txtProduto.Sql = "SELECT Codigo, Nome, EXPrecoVenda FROM Produto WHERE Codigo = ?";
            txtProduto.txtNome = txtNomeProduto;
            txtProduto.Base = "GERAL";
            txtProduto.Service = Funcoes.glServico;
            txtProduto.TextChanged += (s, ev) =>
            {
                // Any edit marks the product as not yet confirmed until a lookup runs again.
                txtProduto.Existe = false;
            };

            txtProduto.Leave += (s, ev) =>
            {
                txtProduto.ProcuraCadastroLocal("geral", true);
            };

            cmdListaProduto.Click += (s, ev) =>
            {
                // Prefers the PRODUTOSPRECO search list when it exists, otherwise falls back to
                // PRODUTOS.
                fTbl.OpenService("SELECT Codigo FROM ListaPesquisa WHERE NomeLista = 'PRODUTOSPRECO'", "ListaPesquisa", "GERAL");
                if (!fTbl.EOF)
                {
                    txtProduto.ListaPesquisa = "PRODUTOSPRECO";
                }
                else
                {
                    txtProduto.ListaPesquisa = "PRODUTOS";
                }

                Funcoes.ProcuraCadastroGeral(txtProduto);
                if (txtProduto.Text != "0" && txtProduto.Text != "")
                {
                    int vPos;
                    // Picked values may carry a suffix after a hyphen. For "123-X", InStr gives 4,
                    // Left takes 3 characters, and the code becomes "123".
                    vPos = Strings.InStr(1, txtProduto.Text, "-");
                    if (vPos > 0)
                    {
                        txtProduto.Text = Funcoes.SoNumeros(Strings.Left(txtProduto.Text, vPos - 1));
                    }
                }
            };
        }
    }
}
