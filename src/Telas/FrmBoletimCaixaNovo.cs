using System;
using System.Windows.Forms;
using CentralCompumateCS.net;
using ExtensionMethods;

namespace PedidoLojas.Net.Telas
{
    public partial class FrmBoletimCaixaNovo : Form
    {
        #region Variáveis
        private readonly Recordset fSQL = new Recordset();
        #endregion

        #region Propriedades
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
        }
        #endregion

        #region Eventos
        private void FrmBoletimCaixaNovo_Load(object sender, EventArgs e)
        {
            lblInfo.Text = "Data: " + fData.ToString("dd/MM/yyyy") + "   Filial: " + fFilial.ToString() + "   Tipo: " + fTipo;
            cmbES.SelectedIndex = 0;
            cmbES.Focus();
        }

        private void FrmBoletimCaixaNovo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) this.Close();
        }

        private void CmdFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void CmdSalvar_Click(object sender, EventArgs e)
        {
            if (txtDescricao.Text.Trim() == "")
            {
                MessageBox.Show("Descrição é obrigatória !", "Boletim de Caixa", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtDescricao.Focus();
                return;
            }
            if (Funcoes.CDec(txtValor.Text) <= 0)
            {
                MessageBox.Show("Valor deve ser maior que zero !", "Boletim de Caixa", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtValor.Focus();
                return;
            }
            Gravar();
            this.Close();
        }
        #endregion

        #region Funções
        /// <summary>
        /// A manual line is stored with Informado 1 (so the bulletin screen lets it be deleted)
        /// and Codigo 0. With the terminal filter the line goes to the chosen terminal; with the
        /// group filter, to this terminal.
        /// </summary>
        private void Gravar()
        {
            int vTerminal = fECF;
            if (fECFTerminal == 1) vTerminal = Funcoes.CInt(Funcoes.glTerminalCodigo.ToString());

            fSQL.Clear();
            fSQL.Add("Data", fData);
            fSQL.Add("Filial", fFilial);
            fSQL.Add("ECF", 0);
            fSQL.Add("Terminal", vTerminal);
            fSQL.Add("Codigo", 0);
            fSQL.Add("Descricao", txtDescricao.Text.Trim(), false);
            fSQL.Add("Valor", Funcoes.CDec(txtValor.Text));
            fSQL.Add("ES", cmbES.SelectedIndex);
            fSQL.Add("Tipo", fTipo, false);
            fSQL.Add("Informado", 1);
            Funcoes.glCommander.AtribuirDataOperador(fSQL);
            fSQL.Add("Controle", "@Controle", false);
            Funcoes.ExecuteServiceID("INSERT INTO GERAL..BoletimCaixa " + fSQL.Insert(false).Replace("'@Controle'", "@Controle"), "GERAL", Guid.NewGuid());
        }
        #endregion
    }
}
