/*
 * Collects one contact for an owning record, checks it and inserts it. The caller sets
 * pbTabelaOrigem, pbCodigo and pbCodigoPais before showing the dialog. Salvar runs Validar, then
 * Gravar, then closes the dialog. Fechar or Escape closes it without writing. The single fSQL
 * builder is cleared and refilled for each insert.
 */
using System;
using System.Windows.Forms;
using CentralCompumateCS.net;
using ExtensionMethods;

namespace PedidoLojas.Net
{
    public partial class FrmContato : Form
    {
        #region Variáveis
        /// <summary>
        /// Reused for both inserts in Gravar, so each insert starts with Clear; without it the
        /// Contato columns would be carried into the Telefone statement.
        /// </summary>
        private readonly Recordset fSQL = new Recordset();
        #endregion

        #region Propriedades
        private int fCodigo = 0;
        /// <summary>
        /// Code of the owning record; written as OrigemCodigo on the contact and as Codigo on the
        /// phone row.
        /// </summary>
        public int pbCodigo
        {
            get { return fCodigo; }
            set { fCodigo = value; }
        }

        private string fTabelaOrigem = "";
        /// <summary>
        /// Table of the owning record; stored as OrigemTabela on the contact and TabelaOrigem on
        /// the phone.
        /// </summary>
        public string pbTabelaOrigem
        {
            get { return fTabelaOrigem; }
            set { fTabelaOrigem = value; }
        }

        private int fCodigoPais = 0;
        /// <summary>
        /// Country of the owning record; 0 or the company's own CodPais makes Validar check the
        /// phone length, any other positive code skips that check.
        /// </summary>
        public int pbCodigoPais
        {
            get { return fCodigoPais; }
            set { fCodigoPais = value; }
        }
        #endregion

        #region Construtor
        public FrmContato()
        {
            InitializeComponent();
            this.Load += new EventHandler(FrmContato_Load);
            this.KeyDown += new KeyEventHandler(FrmContato_KeyDown);
            this.cmdSalvar.Click += new EventHandler(CmdSalvar_Click);
            this.cmdFechar.Click += new EventHandler(CmdFechar_Click);
        }
        #endregion

        #region Eventos
        private void FrmContato_Load(object sender, EventArgs e)
        {
            txtContato.Focus();
        }

        private void FrmContato_KeyDown(object sender, KeyEventArgs e)
        {
            // Same effect as Fechar: nothing is written.
            if (e.KeyCode == Keys.Escape) this.Close();
        }

        private void CmdFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void CmdSalvar_Click(object sender, EventArgs e)
        {
            // Validar has already shown its message and focused the field, so the dialog stays
            // open with nothing saved.
            if (!Validar()) return;
            Gravar();
            this.Close();
        }
        #endregion

        #region Funções
        /// <summary>
        /// The same checks the contacts screen makes: an e-mail or a phone with area code, and
        /// for the company's own country a phone of 8, 9 or 11 digits.
        /// </summary>
        private bool Validar()
        {
            if (txtContato.Text.Trim() == "")
            {
                MessageBox.Show("Informe o nome do contato !", "Contato", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtContato.Focus();
                return false;
            }
            // An e-mail alone is enough; without one, both DDD and phone are needed, so a filled
            // DDD with an empty phone is rejected.
            if (txtEmail.Text.Trim() == "" && (txtDDD.Text.Trim() == "" || txtFone.Text.Trim() == ""))
            {
                MessageBox.Show("Email ou DDD e Fone não informados para o contato: " + txtContato.Text, "Contato", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtFone.Focus();
                return false;
            }
            // The untouched mask text and a blank value both count as no date; only a filled,
            // invalid date stops the save.
            if (ucDataNasc.GetData() != "__/__/____" && ucDataNasc.GetData().Trim() != "" && !Funcoes.IsDate(ucDataNasc.GetData()))
            {
                MessageBox.Show("Data de Nascimento Inválida !", "Contato", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                ucDataNasc.Focus();
                return false;
            }
            // Example: fCodigoPais 0, or equal to the company's CodPais, checks the length; a
            // different positive code skips it.
            if (txtFone.Text.Trim() != "" && !(fCodigoPais != Funcoes.glTblEmp.Field<int>("CodPais") && fCodigoPais > 0))
            {
                int vDigitos = Funcoes.SoNumeros(txtFone.Text).Length;
                if (vDigitos != 8 && vDigitos != 9 && vDigitos != 11)
                {
                    MessageBox.Show("Número do telefone deve conter 8, 9 ou 11 números !", "Contato", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtFone.Focus();
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Writes the contact, its phone (Telefone, no type) and its e-mail. The contacts screen
        /// rebuilds the record's phone and e-mail summary after the dialog closes.
        /// </summary>
        private void Gravar()
        {
            // Computed once and reused by the contact insert, the phone insert and the condition
            // that decides whether a phone row is written.
            string vFone = Funcoes.SoNumeros(txtFone.Text);
            string vDDD = Funcoes.SoNumeros(txtDDD.Text);

            fSQL.Clear();
            // Passed as text and then unquoted by the Replace on the insert, so the statement
            // refers to the name @Controle instead of storing a literal.
            fSQL.Add("Controle", "@Controle", false);
            fSQL.Add("OrigemTabela", fTabelaOrigem, false);
            fSQL.Add("OrigemCodigo", fCodigo);
            fSQL.Add("Contato", Limitar(txtContato.Text.Trim(), 50), false);
            fSQL.Add("Classificacao", Limitar(txtClassificacao.Text.Trim(), 50), false);
            fSQL.Add("DDI", Funcoes.SoNumeros(txtDDI.Text), false);
            fSQL.Add("DDD", vDDD, false);
            fSQL.Add("Fone", vFone, false);
            fSQL.Add("Email", txtEmail.Text.Trim(), false);
            // With no valid date the DataNasc column is left out of the insert.
            if (Funcoes.IsDate(ucDataNasc.GetData()))
                fSQL.Add("DataNasc", Funcoes.CDate(ucDataNasc.GetData()));
            // Receives fSQL after every column is added and before Insert builds the statement, so
            // whatever it adds goes into the same insert.
            Funcoes.glCommander.AtribuirDataOperador(fSQL);
            Funcoes.ExecuteServiceID("INSERT INTO Contato " + fSQL.Insert(false).Replace("'@Controle'", "@Controle"), "GERAL", Guid.NewGuid());

            // A contact with only an e-mail gets no Telefone row.
            if (vDDD != "" && vFone != "")
            {
                fSQL.Clear();
                fSQL.Add("Controle", "@Controle", false);
                fSQL.Add("Tipo", "", false);
                fSQL.Add("DDD", vDDD, false);
                fSQL.Add("Fone", vFone, false);
                fSQL.Add("Contato", Limitar(txtContato.Text.Trim(), 50), false);
                fSQL.Add("Codigo", fCodigo);
                fSQL.Add("TabelaOrigem", fTabelaOrigem, false);
                Funcoes.glCommander.AtribuirDataOperador(fSQL);
                Funcoes.ExecuteServiceID("INSERT INTO Telefone " + fSQL.Insert(false).Replace("'@Controle'", "@Controle"), "GERAL", Guid.NewGuid());
            }

            // Runs only for a non-blank e-mail, after both inserts.
            if (txtEmail.Text.Trim() != "")
                Funcoes.ConverterEmail(fCodigo, "", txtEmail.Text.Trim());
        }

        /// <summary>
        /// Returns the first byTamanho characters; shorter text comes back unchanged, e.g. a
        /// 60-character name keeps its first 50.
        /// </summary>
        private static string Limitar(string byTexto, int byTamanho)
        {
            return byTexto.Length > byTamanho ? byTexto.Substring(0, byTamanho) : byTexto;
        }
        #endregion
    }
}
