/*
 * Records one manual line in the cash bulletin. The caller sets the pb properties before showing
 * the form, and Load prints them in the header. On Salvar, the code is checked against the active
 * BoletimCaixaCad items of the same Tipo; only items with no ComandoSQL are accepted. A
 * description and a positive value are also required. Gravar then inserts the line, taking E/S
 * from the item, and the form closes.
 */
using System;
using System.Windows.Forms;
using CentralCompumateCS.net;
using ExtensionMethods;

namespace PedidoLojas.Net.Telas
{
    public partial class FrmBoletimCaixaNovo : Form
    {
        #region Variáveis
        /// <summary>
        /// This one instance is reused by every Gravar call, so Gravar clears it first to keep
        /// stale fields out of the INSERT.
        /// </summary>
        private readonly Recordset fSQL = new Recordset();
        #endregion

        #region Propriedades
        /// <summary>
        /// Load reads this for the header label, so set it before the form is shown.
        /// </summary>
        private DateTime fData = DateTime.Now;
        public DateTime pbData
        {
            get { return fData; }
            set { fData = value; }
        }

        private int fECFTerminal = 0;
        /// <summary>
        /// The bulletin screen's terminal filter: 0 = by terminal, 1 = by terminal group.
        /// </summary>
        public int pbECFTerminal
        {
            get { return fECFTerminal; }
            set { fECFTerminal = value; }
        }

        /// <summary>
        /// Used as the terminal of the saved line only when pbECFTerminal is not 1.
        /// </summary>
        private int fECF = 0;
        public int pbECF
        {
            get { return fECF; }
            set { fECF = value; }
        }

        private int fFilial = 0;
        public int pbFilial
        {
            get { return fFilial; }
            set { fFilial = value; }
        }

        /// <summary>
        /// Filters the item lookup in CmdSalvar_Click and is stored in the Tipo column, so both
        /// must use the same text.
        /// </summary>
        private string fTipo = "";
        public string pbTipo
        {
            get { return fTipo; }
            set { fTipo = value; }
        }
        #endregion

        #region Construtor
        public FrmBoletimCaixaNovo()
        {
            InitializeComponent();
            this.Load += new EventHandler(FrmBoletimCaixaNovo_Load);
            this.KeyDown += new KeyEventHandler(FrmBoletimCaixaNovo_KeyDown);
            this.cmdSalvar.Click += new EventHandler(CmdSalvar_Click);
            this.cmdFechar.Click += new EventHandler(CmdFechar_Click);
            // Every edit marks the typed code as not confirmed.
            this.txtCodigo.TextChanged += (s, ev) => { txtCodigo.Existe = false; };
            this.txtCodigo.Leave += new EventHandler(TxtCodigo_Leave);
        }
        #endregion

        #region Eventos
        private void FrmBoletimCaixaNovo_Load(object sender, EventArgs e)
        {
            // Built once at load, so changing the properties afterwards does not refresh the
            // label.
            lblInfo.Text = "Data: " + fData.ToString("dd/MM/yyyy") + "   Filial: " + fFilial.ToString() + "   Tipo: " + fTipo;
            txtCodigo.Service = Funcoes.glServico;
            txtCodigo.Focus();
        }

        private void FrmBoletimCaixaNovo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) this.Close();
            // The list offers the items entered by hand, those without SQL, as the period
            // report's code filter does.
            if (e.KeyCode == Keys.F4 && this.ActiveControl == txtCodigo)
                Funcoes.ProcuraCadastroGeral(txtCodigo, "", 1, " CONVERT(VARCHAR, ComandoSQL) = '' ");
        }

        private void TxtCodigo_Leave(object sender, EventArgs e)
        {
            txtCodigo.ProcuraCadastroLocal("GERAL", true);
        }

        private void CmdFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void CmdSalvar_Click(object sender, EventArgs e)
        {
            Recordset vItem = new Recordset();
            // Inactive is tested with ISNULL, so a row with NULL Inativo counts as active.
            vItem.OpenService("DECLARE @Codigo INT = " + Funcoes.CInt(txtCodigo.Text).ToString() + "; DECLARE @Tipo VARCHAR(50) = " + Recordset.ValorSQL(fTipo) + ";" +
                " SELECT ES, ComandoSQL FROM BoletimCaixaCad WHERE Codigo = @Codigo AND Tipo = @Tipo AND ISNULL(Inativo, 0) = 0", "BoletimCaixaCad", "GERAL");
            // A code that does not exist, or whose item has a ComandoSQL, is refused, since those
            // lines are produced automatically.
            if (vItem.EOF || vItem.Field<string>("ComandoSQL").Trim() != "")
            {
                MessageBox.Show("Informe um código do Boletim de Caixa [" + fTipo + "] lançado pelo operador !", "Boletim de Caixa", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtCodigo.Focus();
                return;
            }
            if (txtDescricao.Text.Trim() == "")
            {
                MessageBox.Show("Descrição é obrigatória !", "Boletim de Caixa", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtDescricao.Focus();
                return;
            }
            // The default "0,00" converts to 0 and is refused, as are negative amounts.
            if (Funcoes.CDec(txtValor.Text) <= 0)
            {
                MessageBox.Show("Valor deve ser maior que zero !", "Boletim de Caixa", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtValor.Focus();
                return;
            }
            // E/S is not typed by the user. It comes from the item's ES column.
            Gravar(vItem.Field<int>("ES"));
            this.Close();
        }
        #endregion

        #region Funções
        /// <summary>
        /// A manual line is stored with Informado 1 (so the bulletin screen lets it be deleted)
        /// under the code of its item and the item's E/S: Codigo 0 with ES 0 is the bulletin's
        /// SALDO ANTERIOR, and the period report leaves out other code 0 lines. With the terminal
        /// filter the line goes to the chosen terminal; with the group filter, to this terminal.
        /// </summary>
        private void Gravar(int byES)
        {
            // Any pbECFTerminal value other than 1, including unexpected ones such as 2, keeps the
            // chosen terminal.
            int vTerminal = fECF;
            if (fECFTerminal == 1) vTerminal = Funcoes.CInt(Funcoes.glTerminalCodigo.ToString());

            fSQL.Clear();
            fSQL.Add("Data", fData);
            fSQL.Add("Filial", fFilial);
            // ECF is always stored as 0; the terminal goes in its own column.
            fSQL.Add("ECF", 0);
            fSQL.Add("Terminal", vTerminal);
            fSQL.Add("Codigo", Funcoes.CInt(txtCodigo.Text));
            fSQL.Add("Descricao", txtDescricao.Text.Trim(), false);
            fSQL.Add("Valor", Funcoes.CDec(txtValor.Text));
            fSQL.Add("ES", byES);
            fSQL.Add("Tipo", fTipo, false);
            fSQL.Add("Informado", 1);
            // Runs before Controle is added, so any fields it appends come before Controle in the
            // INSERT.
            Funcoes.glCommander.AtribuirDataOperador(fSQL);
            fSQL.Add("Controle", "@Controle", false);
            // Insert quotes "@Controle" as a text value. The Replace removes the quotes so the
            // statement refers to the SQL variable instead of the literal string.
            Funcoes.ExecuteServiceID("INSERT INTO GERAL..BoletimCaixa " + fSQL.Insert(false).Replace("'@Controle'", "@Controle"), "GERAL", Guid.NewGuid());
        }
        #endregion
    }
}
