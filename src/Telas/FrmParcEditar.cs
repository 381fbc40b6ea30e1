/*
 * Shows and edits the installments of one payment condition of a movement. The caller sets
 * pbCtrlMov and pbCtrlCondicao before the form is first activated, because every query and update
 * reads them. On first activation AtualizarGrid loads the installment rows and a TOTAL row into
 * the grid. Cell edits and calendar picks mark each row's Informado flag through
 * AtualizarInformado. The Aplicar, Recalcular, Padrão and Salvar buttons send SQL batches through
 * Funcoes.ExecuteService that end in EXEC CriarParcelamento, then reload the grid. The batch
 * builders share the fSQL and fCmdSQL fields, and each one resets them before use.
 */
using CentralCompumateCS.net;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Data.Common;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using static PedidoLojas.Net.UserControls.UcGrid;
using static ExtensionMethods.MyExtensions;
using System.Net.NetworkInformation;

namespace PedidoLojas.Net.Telas
{
    public class FrmParcEditar : Form
    {
        /// <summary>
        /// Holds the result of the grid query; AtualizarGrid reopens it on every reload and walks
        /// it with EOF and MoveNext.
        /// </summary>
        private readonly Recordset fTbl = new Recordset();
        /// <summary>
        /// Inner DataGridView of ucGrid1, taken in the constructor after InitializeComponent has
        /// created ucGrid1; every handler and MontarGrid works on it.
        /// </summary>
        private readonly DataGridView fGrid;

        /// <summary>
        /// False until the first Activated has loaded the grid, so later activations (after a
        /// message box or the calendar popup closes) do not reload and discard edits; the calendar
        /// handler also checks it before warning about Sundays.
        /// </summary>
        private bool fAtivo = false;
        readonly ToolTip fDicaComponente = new ToolTip();

        //################ SQL
        Recordset fSQL = new Recordset();
        /// <summary>
        /// SQL batch text; each writer resets it to "" before appending, and ReCalcular uses its
        /// emptiness to decide whether anything is sent.
        /// </summary>
        string fCmdSQL = "";

        private System.ComponentModel.IContainer components = null;

        private PedidoLojas.Net.UserControls.UcGrid ucGrid1;
        internal Label lblTotal;
        internal Label lblTotalCondicao;
        internal Label label10;
        internal Label label7;
        internal Namtuk.MyCommandButtonNET myCommandButtonNET1;
        internal TextBox.Net.TextBoxEx txtNomeTipo;
        internal TextBox.Net.TextBoxEx txtTipo;
        private PedidoLojas.Net.UserControls.ucData ucDataVcto;
        private Label label8;
        internal Namtuk.MyCommandButtonNET cmdSalvar;
        internal Namtuk.MyCommandButtonNET cmdFechar;
        internal Namtuk.MyCommandButtonNET cmdRecalcular;
        internal Namtuk.MyCommandButtonNET cmdAplicar;
        private Label label1;
        internal Namtuk.MyCommandButtonNET cmdPadrao;

        /// <summary>
        /// Controle of the movement, used in the DELETE and UPDATE on NotaSaidaParcela.Controle and
        /// as the first argument of CriarParcelamento.
        /// </summary>
        public double pbCtrlMov
        {
            get
            {
                return fCtrlMov;
            }
            set
            {
                fCtrlMov = value;
            }
        }
        /// <summary>
        /// Controle of the MovimentoCondicaoPgto row; the grid query filters NSP.ControleOrigemMC
        /// by it, and AplicarDataVcto and ReCalcular key their updates on it.
        /// </summary>
        public double pbCtrlCondicao
        {
            get
            {
                return fCtrlCondicao;
            }
            set
            {
                fCtrlCondicao = value;
            }
        }

        double fCtrlMov = 0;
        double fCtrlCondicao = 0;
        /// <summary>
        /// Only event wiring happens here; the grid's columns are built later in Load by
        /// MontarGrid, and its rows on first activation.
        /// </summary>
        public FrmParcEditar()
        {

            InitializeComponent();
            Load += FrmParcEditar_Load;
            Activated += FrmParcEditar_Activated;
            KeyDown += FrmParcEditar_KeyDown;
            fGrid = this.ucGrid1.GetDataGridView();
            fGrid.CellEndEdit += new DataGridViewCellEventHandler(FGrid_CellEndEdit);
            fGrid.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(FGrid_EditingControlShowing);
            fGrid.CellContentClick += new DataGridViewCellEventHandler(FGrid_CellContentClick);
            fGrid.CellBeginEdit += new DataGridViewCellCancelEventHandler(FGrid_CellBeginEdit);
            fGrid.RowPrePaint += new DataGridViewRowPrePaintEventHandler(FGrid_RowPrePaint);
            fGrid.CellPainting += new DataGridViewCellPaintingEventHandler(FGrid_CellPainting);


            cmdAplicar.Click += CmdAplicar_Click;
            cmdRecalcular.Click += CmdRecalcular_Click;
            cmdPadrao.Click += CmdPadrao_Click;
            cmdSalvar.Click += CmdSalvar_Click;
            cmdFechar.Click += CmdFechar_Click;
        }

        /// <summary>
        /// Deletes every installment of the movement and has CriarParcelamento rebuild them in the
        /// same batch, which discards all manual edits and Informado marks; the grid is then
        /// reloaded from the database.
        /// </summary>
        private void CmdPadrao_Click(object sender, EventArgs e)
        {
            fCmdSQL = "";
            fCmdSQL += " DELETE FROM NotaSaidaParcela WHERE Controle = " + fCtrlMov.ToString() + ";";
            fCmdSQL += " EXEC CriarParcelamento " + fCtrlMov.ToString()
                + ", " + Funcoes.glOperCodigo.ToString()
                + ", " + Funcoes.glTerminalCodigo.ToString()
                + ", '';";

            Funcoes.ExecuteService(fCmdSQL, "GERAL", Guid.NewGuid());
            AtualizarGrid();
        }

        /// <summary>
        /// Reaches the form before the focused control because InitializeComponent sets KeyPreview
        /// to true.
        /// </summary>
        private void FrmParcEditar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }


        /// <summary>
        /// Validates rows top to bottom and stops at the first failure. Only when the two total
        /// labels match does it persist the edits through ReCalcular and close. A mismatch leaves
        /// the form open with nothing saved.
        /// </summary>
        private void CmdSalvar_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < fGrid.Rows.Count; i++)
            {
                DataGridViewRow row = fGrid.Rows[i];

                // Validar valor maior que zero
                decimal valor;
                // A null cell gives a null string, which fails TryParse and is reported the same
                // way as a zero value.
                if (!decimal.TryParse(row.Cells["Valor"].Value?.ToString(), out valor) || valor == 0)
                {
                    DestacarErro(i, "Parcela com Valor 0 ou inválido.");
                    return;
                }

                // Validar se a Data de Vencimento foi preenchida
                if (row.Cells["DataVcto"].Value?.ToString() != "")
                {
                    DateTime dataVcto;
                    // Reached when the cell is not "", which is how AddLinhaGrid loads interest
                    // and down-payment rows, so those rows skip every date check.
                    if (!DateTime.TryParse(row.Cells["DataVcto"].Value?.ToString(), out dataVcto))
                    {
                        DestacarErro(i, "Data de Vencimento Inválida.");
                        return;
                    }


                    //Validar se Data de Vencimento é maior que a Data
                    DateTime dataParcela = Funcoes.CDate(row.Cells["Data"].Value.ToString());
                    // Compares only the date part with the hidden Data cell, which AddLinhaGrid
                    // fills as dd/MM/yyyy text.
                    if (dataVcto.Date < dataParcela)
                    {
                        DestacarErro(i, "Data de Vencimento menor que a Data da Parcela.");
                        return;
                    }

                    //Validar se Data de Vencimento é maior que a anterior
                    if (i > 0)
                    {
                        // The previous row is compared only when its date parses. After an
                        // interest or down-payment row with an empty date the check is skipped, so
                        // ordering is enforced only between adjacent dated rows.
                        DataGridViewRow anterior = fGrid.Rows[i - 1];
                        if (DateTime.TryParse(anterior.Cells["DataVcto"].Value?.ToString(), out DateTime dataVctoAnterior))
                        {
                            if (dataVcto < dataVctoAnterior)
                            {
                                DestacarErro(i, "Prazo da Parcela menor que o da Anterior.");
                                return;
                            }
                        }
                    }
                }
            }

            // Both labels hold N2 text. lblTotalCondicao is the condition value from the TOTAL
            // row. lblTotal is the sum of grid values, kept current by AtualizarTotal. For example
            // 1.000,00 against 999,99 blocks the save.
            if (Funcoes.CDec(lblTotal.Text) != Funcoes.CDec(lblTotalCondicao.Text))
            {
                // -1 selects no row and shows the message without a parcel number.
                DestacarErro( -1, "Os Valores Totais devem ser Iguais");
            }
            else
            {
                // Persists the rows whose Informado is non-zero before closing; if none changed,
                // ReCalcular sends nothing and the form still closes.
                ReCalcular();
                Close();
            }
        }


        /// <summary>
        /// byLinha is zero-based and shown one-based: byLinha 2 reports "Erro na parcela 3". A
        /// negative byLinha only clears the selection.
        /// </summary>
        void DestacarErro(int byLinha, string byMensagem)
        {
            // Garante que apenas a linha atual fique selecionada
            fGrid.ClearSelection();
            if (byLinha >= 0)
            {
                fGrid.Rows[byLinha].Selected = true;
                // Scrolls so the offending row is the first one visible, not just somewhere in
                // view.
                fGrid.FirstDisplayedScrollingRowIndex = byLinha;

                MessageBox.Show($"Erro na parcela {byLinha + 1}: {byMensagem}", "Validação", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                MessageBox.Show("Erro: " + byMensagem, "Validação", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }


        /// <summary>
        /// Hides the calendar button on interest and down-payment rows and on the first row by
        /// painting only the background, which matches FGrid_CellContentClick ignoring clicks on
        /// those rows.
        /// </summary>
        private void FGrid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Verifica se é uma coluna de botão e não uma linha de cabeçalho
            if (e.ColumnIndex >= 0 && fGrid.Columns[e.ColumnIndex] is DataGridViewButtonColumn && e.RowIndex >= 0)
            {
                DataGridViewRow row = fGrid.Rows[e.RowIndex];
                // Interest and down-payment rows hide every button column. Row 0 hides only
                // mBtCalendario. The flags are stored as decimals by AddLinhaGrid, which
                // Convert.ToInt32 reads as 0 or 1.
                if (Convert.ToInt32(row.Cells["EJuroFinanceiro"].Value) == 1 ||
                    Convert.ToInt32(row.Cells["EEntrada"].Value) == 1 ||
                    (fGrid.Columns[e.ColumnIndex].Name == "mBtCalendario" && e.RowIndex == 0))
                {
                    // Cancela a pintura para desabilitar visualmente o botão
                    e.PaintBackground(e.ClipBounds, true);
                    e.Handled = true;
                }
            }
        }


        /// <summary>
        /// Runs before each row is drawn, so interest rows are grey from their hidden flag, and all
        /// other rows get the grid default explicitly rather than keeping whatever style the row
        /// object last had.
        /// </summary>
        private void FGrid_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            DataGridViewRow row = fGrid.Rows[e.RowIndex];
            if (row.Cells["EJuroFinanceiro"].Value != null && Convert.ToInt32(row.Cells["EJuroFinanceiro"].Value) == 1)
            {
                row.DefaultCellStyle.BackColor = System.Drawing.Color.LightGray;
            }
            else
            {
                row.DefaultCellStyle.BackColor = fGrid.DefaultCellStyle.BackColor;
            }
        }

        /// <summary>
        /// Checks the header date before anything is written, so AplicarDataVcto is reached only
        /// with a valid date.
        /// </summary>
        private void CmdAplicar_Click(object sender, EventArgs e)
        {
            if (!Funcoes.IsDate(this.ucDataVcto.GetData()))
            {
                MessageBox.Show("Data Inválida !", "Erro",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                AplicarDataVcto();
                AtualizarGrid();
            }
        }

        /// <summary>
        /// Sends one batch that sets the condition's DataVcto in MovimentoCondicaoPgto and zeroes
        /// Informado on the movement's installments except those marked 3 (value-only edits). It
        /// then runs CriarParcelamento. Date edits are dropped while value edits survive, and the
        /// reset comes before the EXEC in the same batch.
        /// </summary>
        void AplicarDataVcto()
        {
            fSQL.Clear();

            // From CmdAplicar_Click the date was already checked, so the "null" branch is reached
            // only by other callers.
            if (Funcoes.IsDate(this.ucDataVcto.GetData()))
                fSQL.Add("DataVcto", Funcoes.CDate(this.ucDataVcto.GetData()));
            else
                fSQL.Add("DataVcto", "null", true);


            Funcoes.glCommander.AtribuirDataOperador(fSQL);

            fCmdSQL = "";
            fCmdSQL += " UPDATE MovimentoCondicaoPgto " + fSQL.Update(false) + " WHERE Controle = " + fCtrlCondicao.ToString() + ";";
            fCmdSQL += " UPDATE NotaSaidaParcela SET Informado = 0 WHERE Informado <> 3 AND Controle = " + fCtrlMov.ToString() + ";";
            fCmdSQL += " EXEC CriarParcelamento " + fCtrlMov.ToString()
                + ", " + Funcoes.glOperCodigo.ToString()
                + ", " + Funcoes.glTerminalCodigo.ToString()
                + ", '';";

            Funcoes.ExecuteService(fCmdSQL, "GERAL", Guid.NewGuid());
        }

        /// <summary>
        /// Persists edited rows immediately and reloads, without the row checks or the totals
        /// comparison that CmdSalvar_Click applies.
        /// </summary>
        private void CmdRecalcular_Click(object sender, EventArgs e)
        {
            ReCalcular();
        }

        /// <summary>
        /// Builds one UPDATE per edited, non-interest row, keyed by condition, Parcela and
        /// TipoContas. Each UPDATE sets Informado plus only the fields that flag covers: 1 writes
        /// Prazo and DataVcto, 2 writes Prazo, DataVcto and Valor, 3 writes Valor. For example, a
        /// row whose value alone changed produces SET Informado = 3, Valor = … for that parcel.
        /// </summary>
        void ReCalcular()
        {
            fCmdSQL = "";
            fSQL.Clear();

            foreach (DataGridViewRow linhaAtual in fGrid.Rows)
            {
                // Interest rows are read-only in CellBeginEdit, so they never carry an edit to
                // persist.
                if (linhaAtual.Cells["EJuroFinanceiro"].Value.ToString() == "1")
                {
                    continue;
                }
                else
                {
                    int parcela = Convert.ToInt32(linhaAtual.Cells["Parcela"].Value);
                    int tipo = Convert.ToInt32(linhaAtual.Cells["TipoContas"].Value);
                    int informado = Convert.ToInt32(linhaAtual.Cells["Informado"].Value);

                    int dias = 0;
                    DateTime dataVcto = DateTime.Now;

                    // Down-payment rows have empty Dias and DataVcto cells and can only have Valor
                    // edited. Their Informado can therefore only become 3, which writes Valor
                    // alone, so dias and dataVcto are never written for them.
                    if (linhaAtual.Cells["EEntrada"].Value.ToString() != "1")
                    {
                        dias = Convert.ToInt32(linhaAtual.Cells["Dias"].Value);
                        dataVcto = Convert.ToDateTime(linhaAtual.Cells["DataVcto"].Value);
                    }
                        
                    decimal valor = Convert.ToDecimal(linhaAtual.Cells["Valor"].Value);

                    if (informado != 0)
                    {
                        // Cleared per row so columns collected for one row are not carried into
                        // the next row's UPDATE.
                        fSQL.Clear();
                        fSQL.Add("Informado", informado);

                        if (informado == 1)
                        {
                            fSQL.Add("Prazo", dias);
                            fSQL.Add("DataVcto", dataVcto);
                        }
                        else if (informado == 2)
                        {
                            fSQL.Add("Prazo", dias);
                            fSQL.Add("DataVcto", dataVcto);
                            fSQL.Add("Valor", valor);
                        }
                        else if(informado == 3)
                        {
                            fSQL.Add("Valor", valor);
                        }

                        Funcoes.glCommander.AtribuirDataOperador(fSQL);

                        // Keys on ControleOrigemMC (the condition), while the DELETE and reset
                        // statements elsewhere key on Controle (the movement).
                        fCmdSQL += " UPDATE NotaSaidaParcela " + fSQL.Update(false)
                            + " WHERE ControleOrigemMC = " + fCtrlCondicao.ToString()
                            + " AND Parcela = " + parcela.ToString()
                            + " AND TipoContas = " + tipo.ToString() + ";";
                    }
                }
            }

            // Nothing is sent and the grid is not reloaded when no row had a non-zero Informado.
            if (fCmdSQL != "")
            {
                fCmdSQL += " EXEC CriarParcelamento " + fCtrlMov.ToString()
                    + ", " + Funcoes.glOperCodigo.ToString()
                    + ", " + Funcoes.glTerminalCodigo.ToString()
                    + ", '';";

                Funcoes.ExecuteService(fCmdSQL, "GERAL", Guid.NewGuid());
                AtualizarGrid();
            }
        }

        private void CmdFechar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Compares the current DataVcto and Valor text with the hidden DataVctoAnt and ValorAnt
        /// copies loaded from the database, and merges the result into the existing flag. 1 means
        /// date changed, 3 value changed, 2 both, and once 2 it stays 2. Example: a row at 1 whose
        /// value now differs becomes 2. If nothing differs the flag is left untouched, so reverting
        /// an edit does not clear an earlier mark.
        /// </summary>
        void AtualizarInformado(DataGridViewRow byLinha)
        {
            string dataAtual = Convert.ToString(byLinha.Cells["DataVcto"].Value);
            string dataAnterior = Convert.ToString(byLinha.Cells["DataVctoAnt"].Value);
            string valorAtual = Convert.ToString(byLinha.Cells["Valor"].Value);
            string valorAnterior = Convert.ToString(byLinha.Cells["ValorAnt"].Value);

            // Compared as text through Convert.ToString, so a value retyped in another textual
            // form than the loaded decimal's counts as changed.
            bool dataAlterada = !string.Equals(dataAtual, dataAnterior);
            bool valorAlterado = !string.Equals(valorAtual, valorAnterior);

            if (!dataAlterada && !valorAlterado)
                return;

            int inf = Convert.ToInt32(byLinha.Cells["Informado"].Value ?? 0);

            int novoInformado = 0;
            if (dataAlterada && valorAlterado) novoInformado = 2;
            else if (dataAlterada) novoInformado = 1;
            else if (valorAlterado) novoInformado = 3;

            if (inf == 1 && valorAlterado) novoInformado = 2;
            if (inf == 3 && dataAlterada) novoInformado = 2;
            if (inf == 2) novoInformado = 2; // permanece 2 se já tinha data e valor alterados

            byLinha.Cells["Informado"].Value = novoInformado;
        }


        /// <summary>
        /// Applies independent rules that only ever set Cancel to true, so any one of them blocks
        /// the edit. Row 0 cannot edit DataVcto or Dias, interest rows cannot edit anything, and
        /// down-payment rows can edit only Valor.
        /// </summary>
        private void FGrid_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            DataGridViewRow row = fGrid.Rows[e.RowIndex];
            bool EJuroFinanceiro = Convert.ToInt32(row.Cells["EJuroFinanceiro"].Value) == 1;
            bool EEntrada = Convert.ToInt32(row.Cells["EEntrada"].Value) == 1;

            string nomeColuna = fGrid.Columns[e.ColumnIndex].Name;

           
            if (e.RowIndex == 0 && (nomeColuna == "DataVcto" || nomeColuna == "Dias"))
                e.Cancel = true;


            if (EJuroFinanceiro)
            {
                e.Cancel = true;
            }
            else if (EEntrada)
            {
                if (!nomeColuna.Equals("Valor", System.StringComparison.OrdinalIgnoreCase))
                {
                    e.Cancel = true;
                }
            }

                

            // An empty due date cannot be typed into; a row without one gets a date only through
            // Dias or the calendar button.
            if (fGrid.Columns[e.ColumnIndex].Name == "DataVcto")
            {
                var valor = fGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;

                if (valor == null || string.IsNullOrWhiteSpace(valor.ToString()))
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Activated fires whenever the form regains focus; the flag limits loading to the first
        /// time, after Load has built the columns.
        /// </summary>
        private void FrmParcEditar_Activated(object sender, EventArgs e)
        {
            if (fAtivo) return;
            AtualizarGrid();
            fAtivo = true;
        }

        /// <summary>
        /// The first SELECT returns each installment with Ordem 0. Types matching the condition's
        /// interest or down-payment account get NULL dates and a flag of 1. The second SELECT has
        /// no GROUP BY and yields one TOTAL row with Ordem 1: the earliest regular due date, the
        /// condition value and the sum of all installment values. The ORDER BY puts detail rows
        /// first by parcel, with interest before others inside a parcel, then by Dias.
        /// </summary>
        void AtualizarGrid()
        {
            fGrid.Rows.Clear();

            string byCmd = "";

            byCmd += " SELECT NSP.Controle, NSP.Parcela, NSP.TipoContas, TCG.Nome AS TipoContasNome, NSP.Data,";
            byCmd += "     CASE WHEN NSP.TipoContas = CP.TipoContasJuroFin OR NSP.TipoContas = CP.TipoContasEntrada THEN NULL ELSE NSP.DataVcto END AS DataVcto,";
            byCmd += "     CASE WHEN NSP.TipoContas = CP.TipoContasJuroFin OR NSP.TipoContas = CP.TipoContasEntrada THEN NULL ELSE NSP.DataVcto END AS DataVctoAnt,";
            byCmd += "     NSP.Prazo AS Dias, NSP.Valor, NSP.Valor AS ValorAnt, NSP.Informado,";
            byCmd += "     CAST(CASE WHEN NSP.TipoContas = CP.TipoContasJuroFin THEN 1 ELSE 0 END AS tinyint) AS EJuroFinanceiro,";
            byCmd += "     CAST(CASE WHEN NSP.TipoContas = CP.TipoContasEntrada THEN 1 ELSE 0 END AS tinyint) AS EEntrada,";
            byCmd += "     MCP.DataVcto AS Data1Vcto, 0 AS TotalParcelas, 0 AS Ordem";
            byCmd += " FROM NotaSaidaParcela NSP";
            byCmd += " INNER JOIN TipoContasGeral TCG ON TCG.Codigo = NSP.TipoContas";
            byCmd += " INNER JOIN MovimentoCondicaoPgto MCP ON NSP.ControleOrigemMC = MCP.Controle";
            byCmd += " INNER JOIN CondicoesPgto CP ON MCP.CondicaoPgto = CP.Codigo";
            byCmd += " WHERE NSP.ControleOrigemMC = " + fCtrlCondicao.ToString();

            byCmd += " ";

            byCmd += " UNION ALL";

            byCmd += " ";

            byCmd += " SELECT NULL AS Controle, NULL AS Parcela, NULL AS TipoContas, 'TOTAL' AS TipoContasNome, NULL AS Data,";
            byCmd += "     MIN(CASE WHEN NSP.TipoContas <> CP.TipoContasJuroFin AND NSP.TipoContas <> CP.TipoContasEntrada THEN NSP.DataVcto ELSE NULL END) AS DataVcto,";
            byCmd += "     NULL AS DataVctoAnt, NULL AS Dias,";
            byCmd += "     MAX(ISNULL(MCP.Valor, 0)) AS Valor,";
            byCmd += "     NULL AS ValorAnt, NULL AS Informado, NULL AS EJuroFinanceiro, NULL AS EEntrada, NULL AS Data1Vcto,";
            byCmd += "     SUM(NSP.Valor) AS TotalParcelas,";
            byCmd += "     1 AS Ordem";
            byCmd += " FROM NotaSaidaParcela NSP";
            byCmd += " INNER JOIN MovimentoCondicaoPgto MCP ON NSP.ControleOrigemMC = MCP.Controle";
            byCmd += " INNER JOIN CondicoesPgto CP ON MCP.CondicaoPgto = CP.Codigo";
            byCmd += " INNER JOIN TipoContasGeral TCG ON TCG.Codigo = NSP.TipoContas";
            byCmd += " WHERE NSP.ControleOrigemMC = " + fCtrlCondicao.ToString();

            byCmd += " ";

            byCmd += " ORDER BY Ordem, Parcela, EJuroFinanceiro DESC, Dias";

            ExtensionMethods.MyExtensions.OpenService(fTbl, byCmd, "NotaSaidaParcela", "GERAL");
            while (!fTbl.EOF)
            {
                if (fTbl.Field<int>("Ordem") == 0)
                {
                    AddLinhaGrid(fTbl);
                }
                else
                {
                    // The labels and header date change only when the condition value is positive;
                    // otherwise they keep their previous text. The header date is the TOTAL row's
                    // MIN, which is the earliest regular due date.
                    if (fTbl.Field<decimal>("Valor") > 0)
                    {
                        lblTotalCondicao.Text = fTbl.Field<decimal>("Valor").ToString("N2");
                        lblTotal.Text = fTbl.Field<decimal>("TotalParcelas").ToString("N2");
                        ucDataVcto.SetData(fTbl.Field<DateTime>("DataVcto").ToString("dd/MM/yyyy"));
                    }
                }
                

               


                fTbl.MoveNext();
            }

        }

        /// <summary>
        /// Values are passed by position in the column order built by MontarGrid, so adding or
        /// moving a column there requires the same change here.
        /// </summary>
        void AddLinhaGrid(Recordset byTbl)
        {
            string parcela = byTbl.Field<string>("Parcela");
            string tipo = byTbl.Field<string>("TipoContas");
            string nome = byTbl.Field<string>("TipoContasNome");
            string data = byTbl.Field<DateTime>("Data").ToString("dd/MM/yyyy");
            string dias = "";
            string vcto = "";
            string vctoAnt = "";
            // Only rows with a due date get Dias and both date strings. Interest and down-payment
            // rows keep "", which CellBeginEdit, CmdSalvar_Click and AtualizarInformado rely on.
            if (Funcoes.IsDate(byTbl.Field<string>("DataVcto")))
            {
                dias = byTbl.Field<string>("Dias");
                vcto = byTbl.Field<DateTime>("DataVcto").ToString("dd/MM/yyyy");
                vctoAnt = byTbl.Field<DateTime>("DataVctoAnt").ToString("dd/MM/yyyy");
            }
            
            decimal valor = byTbl.Field<decimal>("Valor");
            decimal valorAnt = byTbl.Field<decimal>("ValorAnt");
            // Flags are stored as decimals; other handlers read them with Convert.ToInt32 or by
            // comparing ToString() with "1".
            decimal informado = byTbl.Field<int>("Informado");
            decimal eJuroFinanceiro = byTbl.Field<int>("EJuroFinanceiro");
            decimal eEntrada = byTbl.Field<int>("EEntrada");

            fGrid.Rows.Add(
                parcela,
                tipo,
                nome,
                dias,
                data,
                vcto,
                vctoAnt,
                "📅",
                valor,
                valorAnt,
                informado,
                eJuroFinanceiro,
                eEntrada
            );
        }

        /// <summary>
        /// Ignores the same rows whose button CellPainting hides: the header, interest,
        /// down-payment and first rows. For the calendar column it opens a modal 250x200 form with
        /// a single-date MonthCalendar preset to the cell's current date. The lambda captures
        /// e.RowIndex to know which row to write back to.
        /// </summary>
        private void FGrid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            if (Convert.ToInt32(this.fGrid.Rows[e.RowIndex].Cells["EJuroFinanceiro"].Value) == 1)
                return;
            if (Convert.ToInt32(this.fGrid.Rows[e.RowIndex].Cells["EEntrada"].Value) == 1)
                return;
            if (e.RowIndex == 0)
                return;

            string colunaAtual = fGrid.Columns[e.ColumnIndex].Name;
            
            if (colunaAtual == "mBtCalendario")
            {
                using (MonthCalendar ocalendario = new MonthCalendar())
                {
                    using (Form mForm = new Form())
                    {

                        mForm.StartPosition = FormStartPosition.CenterParent;
                        mForm.Width = 250;
                        mForm.Height = 200;

                        mForm.Controls.Add(ocalendario);
                        ocalendario.Dock = DockStyle.Fill;
                        ocalendario.MaxSelectionCount = 1;

                        string dataAtual = fGrid.Rows[e.RowIndex].Cells["DataVcto"].Value?.ToString();
                        if (DateTime.TryParse(dataAtual, out DateTime dataConvertida))
                        {
                            ocalendario.SelectionStart = dataConvertida;
                        }

                        ocalendario.DateSelected += (s, DataSelecionada) =>
                        {
                            // DayOfWeek 0 is Sunday. Answering No returns without closing, so the
                            // calendar stays open for another pick.
                            if ((int)DataSelecionada.Start.DayOfWeek == 0 && fAtivo == true)
                            {
                                DialogResult drConfirm = MessageBox.Show("Você selecionou um Domingo. Deseja continuar ?", "Atenção",
                                                            MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                                if (drConfirm == DialogResult.No)
                                    return;
                            }

                            // Setting Value in code does not raise CellEndEdit, so the Informado
                            // update is called directly. The Dias cell is left as it is.
                            fGrid.Rows[e.RowIndex].Cells["DataVcto"].Value = DataSelecionada.Start.ToShortDateString();
                            AtualizarInformado(fGrid.Rows[e.RowIndex]);
                            mForm.Close();
                        };

                        // Blocks until the lambda closes the form or the user closes it; both
                        // using blocks then dispose the form and calendar.
                        mForm.ShowDialog();
                    }
                }
            }
        }

        /// <summary>
        /// Limits the DataVcto editor to 10 characters and digits only. The -= before += keeps a
        /// single subscription when the grid hands the same editing control to another cell.
        /// </summary>
        private void FGrid_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (fGrid.CurrentCell.OwningColumn.Name == "DataVcto")
            {
                // Certifica-se de que o controle é um TextBox
                if (e.Control is TextBox.Net.TextBoxEx soTB && soTB != null)
                {
                    soTB.MaxLength = 10;

                    soTB.KeyPress -= new KeyPressEventHandler(ApenasNumerosData);
                    soTB.KeyPress += new KeyPressEventHandler(ApenasNumerosData);
                }
            }
        }

        /// <summary>
        /// Any printable non-digit, '/' included, is discarded; Backspace and other control
        /// characters pass.
        /// </summary>
        private void ApenasNumerosData(object sender, KeyPressEventArgs e)
        {

            // Se não for um dígito e não for uma tecla de controle (como backspace)
            if (!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }


        /// <summary>
        /// A Dias edit recomputes DataVcto as Data plus that many days, then updates the flag. For
        /// example, Dias 30 on a row whose Data is the 1st of a 31-day month gives the 31st. If
        /// either value fails to parse, DataVcto is left unchanged. Date and value edits also
        /// refresh the total label.
        /// </summary>
        private void FGrid_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewRow row = fGrid.Rows[e.RowIndex];
            string columnName = fGrid.Columns[e.ColumnIndex].Name;

            if (columnName == "Dias")
            {
                if (Int32.TryParse(Convert.ToString(row.Cells["Dias"].Value), out int nDias))
                {
                    if (DateTime.TryParse(Convert.ToString(row.Cells["Data"].Value), out DateTime nData))
                    {
                        row.Cells["DataVcto"].Value = nData.AddDays(nDias).ToShortDateString();
                        AtualizarInformado(row);
                    }
                }
               
            }
            else if (columnName == "DataVcto" || columnName == "Valor")
            {
                AtualizarInformado(row);
                AtualizarTotal();
            }

        }

        /// <summary>
        /// Sums every grid row, interest and down-payment included, matching SUM(NSP.Valor) in the
        /// query's TOTAL row. Cells that do not parse are skipped rather than failing.
        /// </summary>
        void AtualizarTotal()
        {
            decimal total = 0;
            foreach (DataGridViewRow row in fGrid.Rows)
            {
                if (decimal.TryParse(Convert.ToString(row.Cells["Valor"].Value), out decimal valor))
                    total += valor;
            }
            lblTotal.Text = total.ToString("N2");
        }

        /// <summary>
        /// Columns must exist before the first AtualizarGrid in Activated, because AddLinhaGrid
        /// adds rows by position.
        /// </summary>
        private void FrmParcEditar_Load(object sender, EventArgs e)
        {
            fAtivo = false;
            MontarGrid();
            fDicaComponente.SetToolTip(cmdAplicar, "Aplicar nova Data de Vcto as Parcelas");
            fDicaComponente.SetToolTip(cmdRecalcular, "Recalcular Datas e Valores das Parcelas e Salvar");
            fDicaComponente.SetToolTip(cmdSalvar, "Salvar e Fechar");
        }

        

       
        /// <summary>
        /// Columns are referenced by name throughout the form, and their order fixes the positions
        /// AddLinhaGrid uses. The hidden columns carry the loaded originals (DataVctoAnt,
        /// ValorAnt), the Informado flag and the row-type flags.
        /// </summary>
        void MontarGrid()
        {
            ucGrid1.SetOcultarNavegacao();

            fGrid.RowsDefaultCellStyle.Font = new Font("Segoe UI", 13.75F);
            // Alternating rows get the normal color, so the grey from RowPrePaint is the only row
            // shading.
            fGrid.AlternatingRowsDefaultCellStyle.BackColor = fGrid.RowsDefaultCellStyle.BackColor;
            fGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            fGrid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            fGrid.Dock = DockStyle.Fill;
            fGrid.AllowUserToAddRows = false;
            fGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            fGrid.DefaultCellStyle.SelectionBackColor = Color.LightBlue;
            fGrid.DefaultCellStyle.SelectionForeColor = SystemColors.ControlText;

            fGrid.EnableHeadersVisualStyles = false;
            fGrid.GridColor = Color.LightGray;

            fGrid.ColumnHeadersDefaultCellStyle.BackColor = SystemColors.Control;
            fGrid.ColumnHeadersDefaultCellStyle.ForeColor = SystemColors.ControlText;
            fGrid.ColumnHeadersDefaultCellStyle.SelectionBackColor = SystemColors.Control;
            fGrid.ColumnHeadersDefaultCellStyle.SelectionForeColor = SystemColors.ControlText;


            fGrid.Columns.Add("Parcela", "Parcela");
            fGrid.Columns["Parcela"].ReadOnly = true;
            fGrid.Columns["Parcela"].DataPropertyName = "Parcela";
            fGrid.Columns["Parcela"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            fGrid.Columns["Parcela"].Width = 53;

            fGrid.Columns.Add("TipoContas", "");
            fGrid.Columns["TipoContas"].ReadOnly = true;
            fGrid.Columns["TipoContas"].DataPropertyName = "TipoContas";
            fGrid.Columns["TipoContas"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["TipoContas"].Visible = false;

            fGrid.Columns.Add("TipoContasNome", "Tipo Contas");
            fGrid.Columns["TipoContasNome"].ReadOnly = true;
            fGrid.Columns["TipoContasNome"].DataPropertyName = "TipoContasNome";
            fGrid.Columns["TipoContasNome"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["TipoContasNome"].Width = 266;

            fGrid.Columns.Add("Dias", "Dias");
            fGrid.Columns["Dias"].ReadOnly = false;
            fGrid.Columns["Dias"].DataPropertyName = "Dias";
            fGrid.Columns["Dias"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            fGrid.Columns["Dias"].Width = 60;

            fGrid.Columns.Add(
                new DataGridViewMaskedTextBoxColumn
                {
                    Name = "Data",
                    HeaderText = "Data",
                }
            );
            fGrid.Columns["Data"].DataPropertyName = "Data";
            fGrid.Columns["Data"].Visible = false;

            fGrid.Columns.Add(
                new DataGridViewMaskedTextBoxColumn
                {
                    Name = "DataVcto",
                    HeaderText = "Data Vcto",
                }
            );
            fGrid.Columns["DataVcto"].ReadOnly = false;
            fGrid.Columns["DataVcto"].DataPropertyName = "DataVcto";
            fGrid.Columns["DataVcto"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            fGrid.Columns["DataVcto"].Width = 133;

            fGrid.Columns.Add(
                new DataGridViewMaskedTextBoxColumn
                {
                    Name = "DataVctoAnt",
                    HeaderText = "",
                }
            );
            fGrid.Columns["DataVctoAnt"].DataPropertyName = "DataVctoAnt";
            fGrid.Columns["DataVctoAnt"].Visible = false;

            // Cria uma coluna de botão
            DataGridViewButtonColumn buttonCol = new DataGridViewButtonColumn
            {
                Name = "mBtCalendario",
                Text = "📅",
                UseColumnTextForButtonValue = false,
                HeaderText = ""
            };
            // Inserting at ColumnCount appends, so the button sits between DataVctoAnt and Valor.
            // Because UseColumnTextForButtonValue is false, the button face is the "📅" value
            // AddLinhaGrid puts in each cell.
            fGrid.Columns.Insert(fGrid.ColumnCount, buttonCol);
            fGrid.Columns[fGrid.ColumnCount - 1].Width = 40;

            fGrid.Columns.Add("Valor", "Valor");
            fGrid.Columns["Valor"].ReadOnly = false;
            fGrid.Columns["Valor"].DataPropertyName = "Valor";
            fGrid.Columns["Valor"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            fGrid.Columns["Valor"].Width = 166;
            // Fill makes Valor absorb the grid's remaining width, so the 166 width acts only as a
            // fill weight.
            fGrid.Columns["Valor"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            fGrid.Columns.Add("ValorAnt", "ValorAnt");
            fGrid.Columns["ValorAnt"].DataPropertyName = "ValorAnt";
            fGrid.Columns["ValorAnt"].Visible = false;

            fGrid.Columns.Add("Informado", "Informado");
            fGrid.Columns["Informado"].DataPropertyName = "Informado";
            fGrid.Columns["Informado"].Width = 66;
            fGrid.Columns["Informado"].Visible = false;

            fGrid.Columns.Add("EJuroFinanceiro", "EJuroFinanceiro");
            fGrid.Columns["EJuroFinanceiro"].DataPropertyName = "EJuroFinanceiro";
            fGrid.Columns["EJuroFinanceiro"].Width = 66;
            fGrid.Columns["EJuroFinanceiro"].Visible = false;

            fGrid.Columns.Add("EEntrada", "EEntrada");
            fGrid.Columns["EEntrada"].DataPropertyName = "EEntrada";
            fGrid.Columns["EEntrada"].Width = 66;
            fGrid.Columns["EEntrada"].Visible = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout only: no events are hooked here. KeyPreview is set here, which lets the form
        /// handle Escape. txtTipo and txtNomeTipo are hidden. The disabled myCommandButtonNET1
        /// spans the footer and is added late to Controls, so it sits behind the buttons and total
        /// labels.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmParcEditar));
            this.lblTotal = new System.Windows.Forms.Label();
            this.lblTotalCondicao = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.myCommandButtonNET1 = new Namtuk.MyCommandButtonNET();
            this.txtNomeTipo = new TextBox.Net.TextBoxEx();
            this.txtTipo = new TextBox.Net.TextBoxEx();
            this.label8 = new System.Windows.Forms.Label();
            this.cmdSalvar = new Namtuk.MyCommandButtonNET();
            this.cmdFechar = new Namtuk.MyCommandButtonNET();
            this.cmdRecalcular = new Namtuk.MyCommandButtonNET();
            this.cmdAplicar = new Namtuk.MyCommandButtonNET();
            this.ucDataVcto = new PedidoLojas.Net.UserControls.ucData();
            this.label1 = new System.Windows.Forms.Label();
            this.ucGrid1 = new PedidoLojas.Net.UserControls.UcGrid();
            this.cmdPadrao = new Namtuk.MyCommandButtonNET();
            this.SuspendLayout();
            // 
            // lblTotal
            // 
            this.lblTotal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.lblTotal.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.lblTotal.Location = new System.Drawing.Point(560, 400);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(139, 30);
            this.lblTotal.TabIndex = 10145;
            this.lblTotal.Text = "0,00";
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTotalCondicao
            // 
            this.lblTotalCondicao.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.lblTotalCondicao.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalCondicao.ForeColor = System.Drawing.Color.White;
            this.lblTotalCondicao.Location = new System.Drawing.Point(404, 400);
            this.lblTotalCondicao.Name = "lblTotalCondicao";
            this.lblTotalCondicao.Size = new System.Drawing.Size(139, 30);
            this.lblTotalCondicao.TabIndex = 10144;
            this.lblTotalCondicao.Text = "0,00";
            this.lblTotalCondicao.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.label10.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(589, 383);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(110, 17);
            this.label10.TabIndex = 10142;
            this.label10.Text = "R$ Total Parcelas:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.label7.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(394, 383);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(148, 17);
            this.label7.TabIndex = 10141;
            this.label7.Text = "R$ Total Condição Pgto:";
            // 
            // myCommandButtonNET1
            // 
            this.myCommandButtonNET1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.myCommandButtonNET1.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
            this.myCommandButtonNET1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.myCommandButtonNET1.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.myCommandButtonNET1.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.myCommandButtonNET1.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.myCommandButtonNET1.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.myCommandButtonNET1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.myCommandButtonNET1.BorderColor = System.Drawing.Color.Gray;
            this.myCommandButtonNET1.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecFocusOver;
            this.myCommandButtonNET1.Depth = ((short)(2));
            this.myCommandButtonNET1.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecDown;
            this.myCommandButtonNET1.DropDownPicture = null;
            this.myCommandButtonNET1.DropDownWidth = ((short)(18));
            this.myCommandButtonNET1.Enabled = false;
            this.myCommandButtonNET1.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.myCommandButtonNET1.FlatAppearance.BorderSize = 4;
            this.myCommandButtonNET1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myCommandButtonNET1.ForeColor = System.Drawing.Color.White;
            this.myCommandButtonNET1.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.myCommandButtonNET1.ForeColorDown = System.Drawing.Color.White;
            this.myCommandButtonNET1.ForeColorFocus = System.Drawing.Color.White;
            this.myCommandButtonNET1.ForeColorOver = System.Drawing.Color.White;
            this.myCommandButtonNET1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.myCommandButtonNET1.Image = null;
            this.myCommandButtonNET1.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.myCommandButtonNET1.ImageDisabled = null;
            this.myCommandButtonNET1.ImageDown = null;
            this.myCommandButtonNET1.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNone;
            this.myCommandButtonNET1.ImageFocus = null;
            this.myCommandButtonNET1.ImageOffset = new System.Drawing.Point(0, 8);
            this.myCommandButtonNET1.ImageOver = null;
            this.myCommandButtonNET1.Location = new System.Drawing.Point(9, 376);
            this.myCommandButtonNET1.Name = "myCommandButtonNET1";
            this.myCommandButtonNET1.Size = new System.Drawing.Size(790, 63);
            this.myCommandButtonNET1.TabIndex = 10143;
            this.myCommandButtonNET1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.myCommandButtonNET1.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNone;
            this.myCommandButtonNET1.TextEffectSize = 1F;
            this.myCommandButtonNET1.TextFadeCycle = ((short)(-1));
            this.myCommandButtonNET1.TextFadeSpeed = ((short)(10));
            this.myCommandButtonNET1.TextOffset = new System.Drawing.Point(0, -1);
            this.myCommandButtonNET1.UseVisualStyleBackColor = false;
            // 
            // txtNomeTipo
            // 
            this.txtNomeTipo.Aver = "";
            this.txtNomeTipo.BackColor = System.Drawing.SystemColors.Window;
            this.txtNomeTipo.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtNomeTipo.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtNomeTipo.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtNomeTipo.Base = null;
            this.txtNomeTipo.CampoTela = "1";
            this.txtNomeTipo.CasasDecimais = ((byte)(0));
            this.txtNomeTipo.DBCampo = "";
            this.txtNomeTipo.Enabled = false;
            this.txtNomeTipo.Existe = false;
            this.txtNomeTipo.ForeColor = System.Drawing.Color.Silver;
            this.txtNomeTipo.ListaPesquisa = "";
            this.txtNomeTipo.Location = new System.Drawing.Point(649, 25);
            this.txtNomeTipo.Mascara = "";
            this.txtNomeTipo.MinLength = 0;
            this.txtNomeTipo.Name = "txtNomeTipo";
            this.txtNomeTipo.Obrigatorio = false;
            this.txtNomeTipo.PermiteNegativo = false;
            this.txtNomeTipo.Service = null;
            this.txtNomeTipo.SimularEnter = true;
            this.txtNomeTipo.Size = new System.Drawing.Size(150, 23);
            this.txtNomeTipo.Sql = "Select * from T Where Codigo = ?";
            this.txtNomeTipo.SQLite = false;
            this.txtNomeTipo.Tabela = null;
            this.txtNomeTipo.TabIndex = 10149;
            this.txtNomeTipo.TabStop = false;
            this.txtNomeTipo.Text = "CAMPOS INVISÍVEIS";
            this.txtNomeTipo.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpCaracter;
            this.txtNomeTipo.txtNome = null;
            this.txtNomeTipo.ValorPadrao = "";
            this.txtNomeTipo.Value = "CAMPOS INVISÍVEIS";
            this.txtNomeTipo.Visible = false;
            // 
            // txtTipo
            // 
            this.txtTipo.Aver = "TIPO PGTO";
            this.txtTipo.BackColor = System.Drawing.Color.MistyRose;
            this.txtTipo.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtTipo.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtTipo.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtTipo.Base = null;
            this.txtTipo.CampoTela = "1";
            this.txtTipo.CasasDecimais = ((byte)(0));
            this.txtTipo.DBCampo = "";
            this.txtTipo.Existe = true;
            this.txtTipo.ListaPesquisa = "";
            this.txtTipo.Location = new System.Drawing.Point(591, 25);
            this.txtTipo.Mascara = "";
            this.txtTipo.MinLength = 0;
            this.txtTipo.Name = "txtTipo";
            this.txtTipo.Obrigatorio = true;
            this.txtTipo.PermiteNegativo = false;
            this.txtTipo.Service = null;
            this.txtTipo.SimularEnter = true;
            this.txtTipo.Size = new System.Drawing.Size(52, 23);
            this.txtTipo.Sql = "Select * from T Where Codigo = ?";
            this.txtTipo.SQLite = false;
            this.txtTipo.Tabela = null;
            this.txtTipo.TabIndex = 10148;
            this.txtTipo.Text = "0";
            this.txtTipo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTipo.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpNumerico;
            this.txtTipo.txtNome = null;
            this.txtTipo.ValorPadrao = "0";
            this.txtTipo.Value = "0";
            this.txtTipo.Visible = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(11, 24);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(84, 17);
            this.label8.TabIndex = 10151;
            this.label8.Text = "Data 1º Vcto:";
            // 
            // cmdSalvar
            // 
            this.cmdSalvar.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
            this.cmdSalvar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdSalvar.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdSalvar.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdSalvar.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdSalvar.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdSalvar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdSalvar.BorderColor = System.Drawing.Color.Gray;
            this.cmdSalvar.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecFocus;
            this.cmdSalvar.Depth = ((short)(2));
            this.cmdSalvar.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecDown;
            this.cmdSalvar.DropDownPicture = null;
            this.cmdSalvar.DropDownWidth = ((short)(18));
            this.cmdSalvar.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdSalvar.FlatAppearance.BorderSize = 4;
            this.cmdSalvar.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSalvar.ForeColor = System.Drawing.Color.White;
            this.cmdSalvar.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdSalvar.ForeColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdSalvar.ForeColorFocus = System.Drawing.Color.White;
            this.cmdSalvar.ForeColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdSalvar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdSalvar.Image = ((System.Drawing.Image)(resources.GetObject("cmdSalvar.Image")));
            this.cmdSalvar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdSalvar.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdSalvar.ImageDisabled")));
            this.cmdSalvar.ImageDown = null;
            this.cmdSalvar.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNone;
            this.cmdSalvar.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdSalvar.ImageFocus")));
            this.cmdSalvar.ImageOffset = new System.Drawing.Point(0, 7);
            this.cmdSalvar.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdSalvar.ImageOver")));
            this.cmdSalvar.Location = new System.Drawing.Point(153, 376);
            this.cmdSalvar.Name = "cmdSalvar";
            this.cmdSalvar.Size = new System.Drawing.Size(63, 63);
            this.cmdSalvar.TabIndex = 10155;
            this.cmdSalvar.Text = "Salvar";
            this.cmdSalvar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdSalvar.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNone;
            this.cmdSalvar.TextEffectSize = 1F;
            this.cmdSalvar.TextFadeCycle = ((short)(-1));
            this.cmdSalvar.TextFadeSpeed = ((short)(10));
            this.cmdSalvar.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdSalvar.UseVisualStyleBackColor = false;
            // 
            // cmdFechar
            // 
            this.cmdFechar.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
            this.cmdFechar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdFechar.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdFechar.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdFechar.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdFechar.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdFechar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdFechar.BorderColor = System.Drawing.Color.Gray;
            this.cmdFechar.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecFocus;
            this.cmdFechar.Depth = ((short)(2));
            this.cmdFechar.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecDown;
            this.cmdFechar.DropDownPicture = null;
            this.cmdFechar.DropDownWidth = ((short)(18));
            this.cmdFechar.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdFechar.FlatAppearance.BorderSize = 4;
            this.cmdFechar.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdFechar.ForeColor = System.Drawing.Color.White;
            this.cmdFechar.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdFechar.ForeColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdFechar.ForeColorFocus = System.Drawing.Color.White;
            this.cmdFechar.ForeColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdFechar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdFechar.Image = ((System.Drawing.Image)(resources.GetObject("cmdFechar.Image")));
            this.cmdFechar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdFechar.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdFechar.ImageDisabled")));
            this.cmdFechar.ImageDown = null;
            this.cmdFechar.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNone;
            this.cmdFechar.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdFechar.ImageFocus")));
            this.cmdFechar.ImageOffset = new System.Drawing.Point(0, 7);
            this.cmdFechar.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdFechar.ImageOver")));
            this.cmdFechar.Location = new System.Drawing.Point(736, 376);
            this.cmdFechar.Name = "cmdFechar";
            this.cmdFechar.Size = new System.Drawing.Size(63, 63);
            this.cmdFechar.TabIndex = 10156;
            this.cmdFechar.Text = "Fechar";
            this.cmdFechar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdFechar.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNone;
            this.cmdFechar.TextEffectSize = 1F;
            this.cmdFechar.TextFadeCycle = ((short)(-1));
            this.cmdFechar.TextFadeSpeed = ((short)(10));
            this.cmdFechar.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdFechar.UseVisualStyleBackColor = false;
            // 
            // cmdRecalcular
            // 
            this.cmdRecalcular.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
            this.cmdRecalcular.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdRecalcular.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdRecalcular.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdRecalcular.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdRecalcular.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdRecalcular.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdRecalcular.BorderColor = System.Drawing.Color.Gray;
            this.cmdRecalcular.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecFocus;
            this.cmdRecalcular.Depth = ((short)(2));
            this.cmdRecalcular.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecDown;
            this.cmdRecalcular.DropDownPicture = null;
            this.cmdRecalcular.DropDownWidth = ((short)(18));
            this.cmdRecalcular.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdRecalcular.FlatAppearance.BorderSize = 4;
            this.cmdRecalcular.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdRecalcular.ForeColor = System.Drawing.Color.White;
            this.cmdRecalcular.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdRecalcular.ForeColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdRecalcular.ForeColorFocus = System.Drawing.Color.White;
            this.cmdRecalcular.ForeColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdRecalcular.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdRecalcular.Image = ((System.Drawing.Image)(resources.GetObject("cmdRecalcular.Image")));
            this.cmdRecalcular.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdRecalcular.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdRecalcular.ImageDisabled")));
            this.cmdRecalcular.ImageDown = null;
            this.cmdRecalcular.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNone;
            this.cmdRecalcular.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdRecalcular.ImageFocus")));
            this.cmdRecalcular.ImageOffset = new System.Drawing.Point(0, 7);
            this.cmdRecalcular.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdRecalcular.ImageOver")));
            this.cmdRecalcular.Location = new System.Drawing.Point(9, 376);
            this.cmdRecalcular.Name = "cmdRecalcular";
            this.cmdRecalcular.Size = new System.Drawing.Size(72, 63);
            this.cmdRecalcular.TabIndex = 10157;
            this.cmdRecalcular.Text = "Recalcular";
            this.cmdRecalcular.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdRecalcular.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNone;
            this.cmdRecalcular.TextEffectSize = 1F;
            this.cmdRecalcular.TextFadeCycle = ((short)(-1));
            this.cmdRecalcular.TextFadeSpeed = ((short)(10));
            this.cmdRecalcular.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdRecalcular.UseVisualStyleBackColor = false;
            // 
            // cmdAplicar
            // 
            this.cmdAplicar.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
            this.cmdAplicar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdAplicar.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdAplicar.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdAplicar.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdAplicar.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdAplicar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdAplicar.BorderColor = System.Drawing.Color.Gray;
            this.cmdAplicar.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecFocus;
            this.cmdAplicar.Depth = ((short)(2));
            this.cmdAplicar.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecDown;
            this.cmdAplicar.DropDownPicture = null;
            this.cmdAplicar.DropDownWidth = ((short)(18));
            this.cmdAplicar.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdAplicar.FlatAppearance.BorderSize = 4;
            this.cmdAplicar.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdAplicar.ForeColor = System.Drawing.Color.White;
            this.cmdAplicar.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdAplicar.ForeColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdAplicar.ForeColorFocus = System.Drawing.Color.White;
            this.cmdAplicar.ForeColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdAplicar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdAplicar.Image = ((System.Drawing.Image)(resources.GetObject("cmdAplicar.Image")));
            this.cmdAplicar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdAplicar.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdAplicar.ImageDisabled")));
            this.cmdAplicar.ImageDown = null;
            this.cmdAplicar.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNone;
            this.cmdAplicar.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdAplicar.ImageFocus")));
            this.cmdAplicar.ImageOffset = new System.Drawing.Point(10, 0);
            this.cmdAplicar.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdAplicar.ImageOver")));
            this.cmdAplicar.Location = new System.Drawing.Point(216, 19);
            this.cmdAplicar.Name = "cmdAplicar";
            this.cmdAplicar.Size = new System.Drawing.Size(85, 30);
            this.cmdAplicar.TabIndex = 10158;
            this.cmdAplicar.Text = "Aplicar";
            this.cmdAplicar.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNone;
            this.cmdAplicar.TextEffectSize = 1F;
            this.cmdAplicar.TextFadeCycle = ((short)(-1));
            this.cmdAplicar.TextFadeSpeed = ((short)(10));
            this.cmdAplicar.TextOffset = new System.Drawing.Point(7, 0);
            this.cmdAplicar.UseVisualStyleBackColor = false;
            // 
            // ucDataVcto
            // 
            this.ucDataVcto.AutoSize = true;
            this.ucDataVcto.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucDataVcto.Location = new System.Drawing.Point(97, 21);
            this.ucDataVcto.Margin = new System.Windows.Forms.Padding(0);
            this.ucDataVcto.MaximumSize = new System.Drawing.Size(175, 41);
            this.ucDataVcto.MinimumSize = new System.Drawing.Size(175, 41);
            this.ucDataVcto.Name = "ucDataVcto";
            this.ucDataVcto.Size = new System.Drawing.Size(175, 41);
            this.ucDataVcto.TabIndex = 10150;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Gray;
            this.label1.Location = new System.Drawing.Point(11, 51);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(297, 15);
            this.label1.TabIndex = 10159;
            this.label1.Text = "*Data Vcto 1ª Parcela não editável na tabela de parcelas";
            // 
            // ucGrid1
            // 
            this.ucGrid1.Location = new System.Drawing.Point(9, 72);
            this.ucGrid1.Margin = new System.Windows.Forms.Padding(0);
            this.ucGrid1.Name = "ucGrid1";
            this.ucGrid1.Size = new System.Drawing.Size(790, 301);
            this.ucGrid1.TabIndex = 10078;
            // 
            // cmdPadrao
            // 
            this.cmdPadrao.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
            this.cmdPadrao.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdPadrao.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdPadrao.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdPadrao.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdPadrao.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdPadrao.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdPadrao.BorderColor = System.Drawing.Color.Gray;
            this.cmdPadrao.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecFocus;
            this.cmdPadrao.Depth = ((short)(2));
            this.cmdPadrao.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecDown;
            this.cmdPadrao.DropDownPicture = null;
            this.cmdPadrao.DropDownWidth = ((short)(18));
            this.cmdPadrao.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdPadrao.FlatAppearance.BorderSize = 4;
            this.cmdPadrao.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdPadrao.ForeColor = System.Drawing.Color.White;
            this.cmdPadrao.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdPadrao.ForeColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdPadrao.ForeColorFocus = System.Drawing.Color.White;
            this.cmdPadrao.ForeColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdPadrao.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdPadrao.Image = ((System.Drawing.Image)(resources.GetObject("cmdPadrao.Image")));
            this.cmdPadrao.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdPadrao.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdPadrao.ImageDisabled")));
            this.cmdPadrao.ImageDown = null;
            this.cmdPadrao.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNone;
            this.cmdPadrao.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdPadrao.ImageFocus")));
            this.cmdPadrao.ImageOffset = new System.Drawing.Point(0, 7);
            this.cmdPadrao.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdPadrao.ImageOver")));
            this.cmdPadrao.Location = new System.Drawing.Point(81, 376);
            this.cmdPadrao.Name = "cmdPadrao";
            this.cmdPadrao.Size = new System.Drawing.Size(72, 63);
            this.cmdPadrao.TabIndex = 10160;
            this.cmdPadrao.Text = "Padrão";
            this.cmdPadrao.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdPadrao.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNone;
            this.cmdPadrao.TextEffectSize = 1F;
            this.cmdPadrao.TextFadeCycle = ((short)(-1));
            this.cmdPadrao.TextFadeSpeed = ((short)(10));
            this.cmdPadrao.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdPadrao.UseVisualStyleBackColor = false;
            // 
            // FrmParcEditar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(812, 451);
            this.Controls.Add(this.cmdPadrao);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmdAplicar);
            this.Controls.Add(this.cmdRecalcular);
            this.Controls.Add(this.cmdFechar);
            this.Controls.Add(this.cmdSalvar);
            this.Controls.Add(this.ucDataVcto);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtNomeTipo);
            this.Controls.Add(this.txtTipo);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.lblTotalCondicao);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.myCommandButtonNET1);
            this.Controls.Add(this.ucGrid1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmParcEditar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Parcelas";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
