/*
 * Lists the authorized people linked to one client (fCliente) in a grid and lets the user add,
 * edit or delete them. On Load, MontaGrid defines fixed bound columns and AtualizaGrid runs one
 * query twice: once into the grid control and once into mTblAutorizados, which the Edit, Delete
 * and double-click handlers check before acting. Add and Edit open frmAutorizados as a modal
 * dialog in mode "N" or "A"; Delete calls a server-side deletion routine. Every action ends with
 * AtualizaGrid, so grid and recordset are reloaded together. pbCliente must be set before the form
 * loads, because the query filters on it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CentralCompumateCS.net;
using ExtensionMethods;
using PedidoLojas.Net;

namespace PedidoLojas.Net.Telas
{
    public partial class frmListaAutorizados : Form
    {
        #region Variáveis

        /// <summary>
        /// Variável representa a segunda parte da tela uma grid com os dados da Socio.
        /// </summary>
        readonly DataGridView fGrid;

        /// <summary>
        /// Client code used in the WHERE clause of AtualizaGrid and handed to frmAutorizados as
        /// ForCli.
        /// </summary>
        private int fCliente;
        /// <summary>
        /// Set by the caller before showing the form; changing it later has no effect until the
        /// next AtualizaGrid.
        /// </summary>
        public int pbCliente
        {
            get { return fCliente; }
            set { fCliente = value; }
        }

        /// <summary>
        /// Second read of the grid query; its Source and EOF tell the handlers whether a list has
        /// been loaded and has rows.
        /// </summary>
        private Recordset mTblAutorizados = new Recordset();

        #endregion

        #region Construtores

        public frmListaAutorizados()
        {
            // Must come first, since ucGrid only exists after InitializeComponent and fGrid is
            // taken from it.
            InitializeComponent();

            // Interface
            this.Load += new System.EventHandler(this.FrmListaAutorizados_Load);


            // Grid principal
            fGrid = ucGrid.GetDataGridView();

            // Eventos dos botões
            this.cmdNovo.Click += new System.EventHandler(this.CmdNovo_Click);
            this.cmdEditar.Click += new System.EventHandler(this.CmdEditar_Click);
            this.cmdExcluir.Click += new System.EventHandler(this.CmdExcluir_Click);

            // A double-click on a cell runs the same path as the Edit button, guards included.
            this.fGrid.CellDoubleClick += new DataGridViewCellEventHandler(this.FGrid_CellDoubleClick);

        }

        private void FGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Does nothing until AtualizaGrid has given the recordset a query, or when that query
            // returned no rows.
            if (mTblAutorizados.Source == "")
                return;
            if (mTblAutorizados.EOF)
                return;

            this.cmdEditar.PerformClick();
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Evento Load
        /// </summary>
        private void FrmListaAutorizados_Load(object sender, EventArgs e)
        {
            // Columns must exist before the data is loaded, because AutoGenerateColumns is off and
            // binding goes by DataPropertyName.
            this.MontaGrid();
            this.AtualizaGrid();
        }

        /// <summary>
        /// Evento do botão excluir
        /// </summary>
        private void CmdExcluir_Click(object sender, System.EventArgs e)
        {
            // Same guards as Edit: nothing loaded, no rows, or no selected row means nothing to
            // delete.
            if (mTblAutorizados.Source == "")
                return;
            if (mTblAutorizados.EOF)
                return;
            if (fGrid.SelectedRows.Count == 0)
                return;

            // MultiSelect is off and selection is by full row, so index 0 is the single selected
            // row.
            DataGridViewRow Selecionado = this.fGrid.SelectedRows[0];
            if (Selecionado.IsNewRow)
                return;

            // Reads by column name, so the names given in MontaGrid must stay "Codigo" and "Nome".
            int Codigo = Convert.ToInt32(Selecionado.Cells["Codigo"].Value);
            string Nome = Convert.ToString(Selecionado.Cells["Nome"].Value);

            // Answering No leaves the record and the grid unchanged.
            if (MessageBox.Show("Deseja excluir " + Nome + " ?", "Pergunta", MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==  DialogResult.No)
                return;            

            // Runs the Exclusao routine on the GERAL connection, passing the table name, a WHERE
            // clause built from the selected code, the logged-in operator code and 1, with a fresh
            // Guid per call.
            Funcoes.ExecuteService("EXEC Exclusao 'GERAL', 'ForcliAutorizados', ' WHERE Codigo = " + Codigo.ToString() + "', " + Funcoes.glOperCodigo.ToString()+ ", 1", "GERAL", Guid.NewGuid());

            // Reloads so the deleted row disappears and mTblAutorizados reflects the new row
            // count.
            this.AtualizaGrid();
        }


        /// <summary>
        /// Evento do botão editar
        /// </summary>
        private void CmdEditar_Click(object sender, System.EventArgs e)
        {
            if (mTblAutorizados.Source == "")
                return;
            if (mTblAutorizados.EOF)
                return;
            if (fGrid.SelectedRows.Count == 0)
                return;

            // Pega o row selecionado
            DataGridViewRow Selecionado = this.fGrid.SelectedRows[0];
            if (Selecionado.IsNewRow)
                return;

            // The code is the only thing passed to the edit form; it is placed in its txtCodigo
            // box before the form is shown.
            int Codigo = Convert.ToInt32(Selecionado.Cells["Codigo"].Value);

            Telas.frmAutorizados oFrmAutorizados = new Telas.frmAutorizados();
            // Mode "A" opens frmAutorizados on an existing record; CmdNovo uses "N" for a new one.
            oFrmAutorizados.wsTipo = "A";
            oFrmAutorizados.txtCodigo.Text = Codigo.ToString();
            oFrmAutorizados.ForCli = fCliente;
            // ShowDialog blocks, so the refresh below runs only after the user closes the edit
            // form.
            oFrmAutorizados.ShowDialog();

            this.AtualizaGrid();
        }

        /// <summary>
        /// Evento do botão novo
        /// </summary>
        private void CmdNovo_Click(object sender, System.EventArgs e)
        {
            Recordset rs = new Recordset();

            if(Funcoes.glTblEmp.Field<int>("tipoempresaconfiguracao") == 16)
            {
            }
            else
            {
                Telas.frmAutorizados oFrmAutorizados = new Telas.frmAutorizados();
                // New records are tied to the current client through ForCli, the same value the
                // list is filtered by.
                oFrmAutorizados.wsTipo = "N";
                oFrmAutorizados.ForCli = fCliente;
                oFrmAutorizados.ShowDialog();
            }

            // Reloads after the dialog closes, whether or not anything was saved.
            this.AtualizaGrid();
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Método que Atualiza a Grid
        /// </summary>
        private void AtualizaGrid()
        {
            string Sql;

            // Configuration type 16 joins Forcli through Socio, taking Nome, Documento, DataNasc
            // and DataCadastro from the linked Forcli row; other types read every column of
            // ForcliAutorizados. Grid columns the query does not return, such as Parentesco in the
            // joined query, have nothing to bind to.
            if (Funcoes.glTblEmp.Field<int>("tipoempresaconfiguracao") == 16)
                Sql = "select ForcliAutorizados.Codigo, ForcliAutorizados.Socio, Forcli.Nome, Forcli.Documento, Forcli.DataNasc, Forcli.DataCadastro from ForcliAutorizados " +
                    "INNER JOIN FORCLI ON Forcli.Codigo = ForcliAutorizados.Socio where forcli = " + fCliente.ToString() + " order by Forcli.NOME";
            else
                Sql = "select * from ForcliAutorizados where forcli = " + fCliente.ToString() + " order by NOME";
                
            // Called before SetAtualizarGrid so that the load just below uses the grid control's
            // waiting behaviour.
            ucGrid.SetUsarAguarde();
            ucGrid.SetAtualizarGrid(Sql, "ForcliAutorizados", "GERAL", 99999L, "");

            // Reopens the same SQL separately, so the handler guards see the state of this latest
            // reload.
            mTblAutorizados.OpenService(Sql, "ForcliAutorizados", "GERAL");
        }

        /// <summary>
        /// Método que monta a grid.
        /// </summary>
        private void MontaGrid()
        {
            // Hides the grid control's own navigation; the form's buttons are the only way to act
            // on rows.
            ucGrid.SetOcultarNavegacao();

            // Estilo da Grid principal
            this.fGrid.RowsDefaultCellStyle.BackColor = Color.White;
            this.fGrid.AlternatingRowsDefaultCellStyle.BackColor = Color.LightSteelBlue;
            this.fGrid.ForeColor = Color.Black;
            this.fGrid.GridColor = Color.White;
            // With AutoGenerateColumns off, only the six columns below are shown, whatever else
            // the query returns.
            this.fGrid.AutoGenerateColumns = false;
            this.fGrid.AllowUserToAddRows = false;
            this.fGrid.AllowUserToDeleteRows = false;
            this.fGrid.AllowUserToResizeRows = false;
            this.fGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.fGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.fGrid.TopLeftHeaderCell.Style.ForeColor = Color.Transparent;
            this.fGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.fGrid.RowHeadersVisible = false;
            // Keeps SelectedRows at one row at most, which the handlers depend on.
            this.fGrid.MultiSelect = false;

            // Colunas
            this.fGrid.Columns.Clear();

            this.fGrid.Columns.Add("Codigo", "Código");
            this.fGrid.Columns["Codigo"].ReadOnly = true;
            this.fGrid.Columns["Codigo"].DataPropertyName = "Codigo";
            this.fGrid.Columns["Codigo"].Width = 60;
            this.fGrid.Columns["Codigo"].Visible = true;
            this.fGrid.Columns["Codigo"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.fGrid.Columns["Codigo"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            this.fGrid.Columns.Add("Nome", "Nome");
            this.fGrid.Columns["Nome"].ReadOnly = true;
            this.fGrid.Columns["Nome"].DataPropertyName = "Nome";
            this.fGrid.Columns["Nome"].Width = 233;
            this.fGrid.Columns["Nome"].Visible = true;
            this.fGrid.Columns["Nome"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.fGrid.Columns["Nome"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            this.fGrid.Columns.Add("Parentesco", "Parentesco");
            this.fGrid.Columns["Parentesco"].ReadOnly = true;
            this.fGrid.Columns["Parentesco"].DataPropertyName = "Parentesco";
            this.fGrid.Columns["Parentesco"].Width = 170;
            this.fGrid.Columns["Parentesco"].Visible = true;
            this.fGrid.Columns["Parentesco"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.fGrid.Columns["Parentesco"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            this.fGrid.Columns.Add("DataNasc", "DataNasc");

            // The header reads "Vcto" only when the form Text is exactly "Lincenças" at load time;
            // the designer sets "Autorizados", so a caller must change Text before showing the
            // form.
            if(this.Text == "Lincenças")
                this.fGrid.Columns["DataNasc"].HeaderText = "Vcto";
            else
                this.fGrid.Columns["DataNasc"].HeaderText = "DataNasc";

            this.fGrid.Columns["DataNasc"].ReadOnly = true;
            this.fGrid.Columns["DataNasc"].DataPropertyName = "DataNasc";
            this.fGrid.Columns["DataNasc"].Width = 170;
            this.fGrid.Columns["DataNasc"].Visible = true;
            this.fGrid.Columns["DataNasc"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.fGrid.Columns["DataNasc"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            this.fGrid.Columns.Add("Documento", "Documento");
            this.fGrid.Columns["Documento"].ReadOnly = true;
            this.fGrid.Columns["Documento"].DataPropertyName = "Documento";
            this.fGrid.Columns["Documento"].Width = 100;
            this.fGrid.Columns["Documento"].Visible = true;
            this.fGrid.Columns["Documento"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.fGrid.Columns["Documento"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            this.fGrid.Columns.Add("DataCadastro", "Data Cadastro");
            this.fGrid.Columns["DataCadastro"].ReadOnly = true;
            this.fGrid.Columns["DataCadastro"].DataPropertyName = "DataCadastro";
            this.fGrid.Columns["DataCadastro"].Width = 100;
            this.fGrid.Columns["DataCadastro"].Visible = true;
            this.fGrid.Columns["DataCadastro"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.fGrid.Columns["DataCadastro"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

        }

        /// <summary>
        /// Finds the first unused code at or above the highest code in the allowed range, probing
        /// one code at a time.
        /// </summary>
        private long ProximoAutorizado()
        {
            // Buscar o numero do próximo autorizado
            Recordset tblMax = new Recordset();
            Recordset tblExiste = new Recordset();
            long ProximoNumero;
            string MainSql;
            long lnIni, lnFim;



            // With the CLIENTEINCLUSAOCLIENTEFILIAL entry set to "1", each company gets its own
            // block of 100000 codes: company code 3 gives 300000 to 399999. Otherwise the range is
            // 0 to 9999999.
            if (Funcoes.BuscaEntradaPadrao("CLIENTEINCLUSAOCLIENTEFILIAL") == "1")
            {
                long lnEmpCodigo = Funcoes.glTblEmp.Field<long>("Codigo");
                lnIni = lnEmpCodigo * 100000;
                lnFim = lnEmpCodigo * 100000 + 99999;
            }
            else
            {
                lnIni = 0;
                lnFim = Convert.ToInt64("9999999");
            }
            Cursor.Current = Cursors.WaitCursor;
            // ISNULL makes an empty range return 0 instead of NULL.
            tblMax.OpenService("SELECT ISNULL(MAX(codigo),0) AS codigo FROM forcliautorizados WHERE codigo BETWEEN " + lnIni.ToString() + " AND " + lnFim.ToString(),"forcliautorizados", "GERAL");

            ProximoNumero = tblMax.Field<long>("Codigo");
            // No codes in the range yet, so the search starts at the bottom of the block, e.g.
            // 300000 for company 3.
            if (ProximoNumero == 0)
                ProximoNumero = lnIni;

            // With a maximum of 300042, the first probe finds 300042, the next finds nothing, and
            // 300043 is returned. Each step is a separate query, and nothing stops the result from
            // passing lnFim.
            while (true)
            {
                tblExiste.OpenService("SELECT codigo FROM forcliautorizados WHERE codigo = " + ProximoNumero.ToString(), "forcliautorizados", "GERAL");
                if (tblExiste.EOF)
                    break;
                ProximoNumero = ProximoNumero + 1;
            }
            return ProximoNumero;
           

        }


        #endregion


    }
}
