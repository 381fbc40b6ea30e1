/*
 * Sets up the customer form's state, wiring and first load, and fills the contacts grid. The
 * constructor attaches the handlers and takes the grid inside ucGridCont; Load then sets combo
 * defaults, loads the lists and grid, and branches on pbTipo. GridAtualizarContato adds one query
 * column for each code in fArrTipo, so the type columns it shows depend on what fArrTipo holds
 * when it runs.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using CentralCompumateCS.net;
using ExtensionMethods;

namespace PedidoLojas.Net.Tabelas
{
    public partial class FrmClienteBeta : Form
    {
        #region "Variaveis Privadas"
        private IContainer components = null;
        private Cliente fCliente = new Cliente();
        private Recordset fTbl = new Recordset();
        private DataGridView fGridCont;
        /// <summary>
        /// Grid taken from ucGridCont in the constructor; GridAtualizarContato reads its rows after
        /// ucGridCont reloads them.
        /// </summary>
        private int fCodigo = 0;
        private string fTipo = "";
        private Keys fTecla = Keys.None;
        private string[] fTipoForcliVetor = new string[999];
        private int fPrimeiroTipo = 0;
        private string fTipoCont = "";
        /// <summary>
        /// Starts empty, so until it is filled the contacts query adds no TipoN columns.
        /// </summary>
        private string[] fArrTipo = new string[0];
        private int fUFRegiao = 0;
        #endregion

        #region "Propriedades"
        /// <summary>Code of the record to show; 0 for a new one.</summary>
        public int pbCodigo { get { return fCodigo; } set { fCodigo = value; } }
        /// <summary>"N" opens a new record, "A" the record in pbCodigo for editing.</summary>
        public string pbTipo { get { return fTipo; } set { fTipo = value; } }
        #endregion

        public FrmClienteBeta()
        {
            // Controls are created here, so this must run before the handlers below are attached
            // and before ucGridCont is read.
            InitializeComponent();

            Load += FrmClienteBeta_Load;
            KeyDown += FrmClienteBeta_KeyDown;
            txtDocumento.GotFocus += TxtDocumento_GotFocus;
            cmdSalvar.Click += CmdSalvar_Click;

            //------- GRID ------------------------------
            fGridCont = ucGridCont.GetDataGridView();
            //-------------------------------------------
        }

        private void FrmClienteBeta_Load(object sender, EventArgs e)
        {
            // Indexes follow the designer lists: "2-CPF", "0-Contribuinte do ICMS", "0-Não" and
            // "Solteiro(a)".
            cmbTipoDoc.SelectedIndex = 1;
            cmbClassICMS.SelectedIndex = 0;
            cmbBloquearVenda.SelectedIndex = 0;
            cmbEstadoCivil.SelectedIndex = 0;

            CarregarListas();
            CarregarListTipo();
            GridMontarContato();

            // Any pbTipo other than "N", including an empty one, takes the edit branch.
            if (fTipo == "N")
            {
                ControleTotal("NOVO");
                txtCodigo.Text = GerarNovoCodigo().ToString();
                // A new customer starts with the state (UF) of the company row in
                // Funcoes.glTblEmp.
                txtUF.Text = Funcoes.glTblEmp.Field<string>("UF");
                txtDataCadastro.Text = DateTime.Now.ToString("dd/MM/yyyy");
            }
            else
            {
                ControleTotal("ALTERAR");
            }
        }

        // ---------- Grid Contato ----------
        /// <summary>
        /// Loads the record's contacts; each contact type comes as a bound TipoN column (1 when
        /// the contact has that type) and ticks the check box column added beside it.
        /// </summary>
        private void GridAtualizarContato()
        {
            string vSql = "";
            // fCodigo is an int, so this gives a plain literal, e.g. 12 gives "DECLARE @Codigo INT
            // = 12;".
            vSql += " DECLARE @Codigo INT = " + fCodigo.ToString() + ";";
            vSql += " SELECT Contato.Controle, Contato.Email, Contato.DDD, Contato.Fone, Contato.Contato";
            for (int i = 0; i < fArrTipo.Length; i++)
            {
                // Each type code becomes a 0/1 column; codes "3" and "7" give columns Tipo3 and
                // Tipo7.
                vSql += ", CASE WHEN EXISTS (SELECT 1 FROM ContatoTipo WHERE ContatoTipo.ContatoControle = Contato.Controle AND ContatoTipo.Tipo = " + Funcoes.CInt(fArrTipo[i]).ToString() + ") THEN 1 ELSE 0 END AS Tipo" + Funcoes.CInt(fArrTipo[i]).ToString();
            }
            vSql += " FROM Contato WHERE Contato.OrigemTabela = 'Forcli' AND Contato.OrigemCodigo = @Codigo";

            ucGridCont.SetAtualizarGrid(vSql, "Contato", "GERAL", Funcoes.glRegsPorPaginaGrid, " ORDER BY Contato.DataAlt");

            for (int vLinha = 0; vLinha < fGridCont.RowCount; vLinha++)
            {
                for (int i = 0; i < fArrTipo.Length; i++)
                {
                    DataGridViewColumn vColTipo = fGridCont.Columns["Tipo" + Funcoes.CInt(fArrTipo[i]).ToString()];
                    // A type with no column in the grid is skipped instead of failing the lookup.
                    if (vColTipo == null) continue;
                    // The check box column sits right after its TipoN column (GridMontarContato).
                    fGridCont.Rows[vLinha].Cells[vColTipo.Index + 1].Value = Funcoes.CInt(Convert.ToString(fGridCont.Rows[vLinha].Cells[vColTipo.Index].Value)) == 1;
                }
            }
        }
    }
}
