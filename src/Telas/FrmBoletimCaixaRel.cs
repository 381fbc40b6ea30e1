/*
 * Queries cash-bulletin entries (BoletimCaixa) for a date range and optional filters, lists them
 * in a grid with entry, exit and balance totals, and turns them into three PDF reports. Consultar
 * builds the filtered SELECT, stores it in fFinalSql and fills the grid. The Caixa and Balancete
 * buttons re-run that stored query, copy its rows into two work tables created at Load, and print
 * from those tables. Relatório builds its own query from the current filters instead of reading
 * fFinalSql. Each report is built on a worker task, and the file is started with Process.Start
 * when a path comes back. Editing a filter TextBoxEx clears the grid, and an empty grid blocks all
 * three reports, so Consultar has to run again first.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Namtuk;
using PedidoLojas.Net.UserControls;
using TextBox.Net;
using System.Globalization;
using PedidoLojas.Net;
using System.Threading.Tasks;
using CentralCompumateCS.net;


namespace PedidoLojas.Net.Telas
{
    /// <summary>
    /// SQL is assembled by concatenating control values; the two free-text filters (Tipo and
    /// Histórico) have single quotes doubled before they are embedded in quotes.
    /// </summary>
    public class FrmBoletimCaixaRel : Form
    {
        /// <summary>
        /// Grid inside ucGrid, fetched once in the constructor; its RowCount is the gate that all
        /// three report buttons check.
        /// </summary>
        private readonly DataGridView fGrid;
        /// <summary>
        /// Last key seen by KeyDown or KeyPress; UcDataI_LostFocus reads it so it acts only when
        /// focus left by Enter.
        /// </summary>
        private Keys fTecla;
        /// <summary>
        /// Full grid query (SELECT, WHERE, ORDER BY) saved by AtualizarGrid; CmdCaixa_Click and
        /// CmdBalancete_Click replay it, so they print what the last Consultar showed rather than
        /// re-reading the filters.
        /// </summary>
        private string fFinalSql;

        /// <summary>
        /// Names of the detail work table, qualified as TEMPORARIO..name in Load; both report
        /// handlers empty it before refilling.
        /// </summary>
        private string fTempBalancete;
        /// <summary>
        /// Totals work table for the Balancete report, also created and qualified in Load.
        /// </summary>
        private string fTempBalanceteTotais;

        /// <summary>
        /// Shared recordset reused by Load to list the Tipo values and by the Caixa and Balancete
        /// handlers to walk fFinalSql; each use reopens it with a new query.
        /// </summary>
        private Recordset fTbl = new Recordset();
        /// <summary>
        /// Makes FrmBoletimCaixaRel_Activated run its setup only on the first activation; Load sets
        /// it back to false.
        /// </summary>
        private bool fAtivo = false;
        private System.ComponentModel.IContainer components = null;
        #region Windows Form Designer generated code
        /// <summary>
        /// Event wiring must follow InitializeComponent, since every control it touches is created
        /// there; the grid reference is taken from ucGrid for the same reason.
        /// </summary>
        public FrmBoletimCaixaRel()
        {
            InitializeComponent();

            Load += FrmBoletimCaixaRel_Load;
            Activated += FrmBoletimCaixaRel_Activated;
            KeyDown += FrmBoletimCaixaRel_KeyDown;
            KeyPress += FrmBoletimCaixaRel_KeyPress;

            fGrid = ucGrid.GetDataGridView();
            ucDataI.LostFocus += UcDataI_LostFocus;
            txtSaldo.TextChanged += TxtSaldo_TextChanged;
            cmdConsultar.Click += CmdConsultar_Click;
            cmdRelatorio.Click += CmdRelatorio_Click;
            cmdCaixa.Click += CmdCaixa_Click;
            cmdBalancete.Click += CmdBalancete_Click;
        }

        /// <summary>
        /// Produces the Balancete report: totals per history code and description over the rows of
        /// the last Consultar. Rows are copied one by one into fTempBalancete with Valor stored as
        /// Saldo whatever the ES type, so exits add to a total just as entries do. One
        /// INSERT…SELECT then groups them into fTempBalanceteTotais. Example: rows (5, 'TROCO', 10)
        /// and (5, 'TROCO', 15) give the single total row (5, 'TROCO', 25).
        /// </summary>
        private void CmdBalancete_Click(object sender, System.EventArgs e)
        {
            // An empty grid means Consultar has not run, or a filter box changed afterwards and
            // TextBox_TextChanged cleared it; either way fFinalSql is not the current query, so
            // nothing is printed.
            if (fGrid.RowCount == 0)
            {
                MessageBox.Show("Nenhum Registro Selecionado !", "Vendora", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            Funcoes.CursorMousePensando();
            cmdStyle.Text = "Processando Dados ...";

            // The work tables live for the whole form session and still hold the previous run's
            // rows, so both are emptied before refilling.
            Funcoes.ExecuteService($"DELETE FROM {fTempBalancete}", "TEMPORARIO", Guid.NewGuid());
            Funcoes.ExecuteService($"DELETE FROM {fTempBalanceteTotais}", "TEMPORARIO", Guid.NewGuid());

            var mTbinsert = new Recordset();
            ExtensionMethods.MyExtensions.OpenService(fTbl, fFinalSql, "BoletimCaixa", "GERAL");
            while (!fTbl.EOF)
            {
                mTbinsert.Clear();
                mTbinsert.Add("Controle", fTbl.Field<string>("Controle"), false);
                mTbinsert.Add("Codigo", fTbl.Field<int>("Codigo"));
                mTbinsert.Add("Descricao", fTbl.Field<string>("Descricao"), false);
                mTbinsert.Add("Saldo", fTbl.Field<decimal>("Valor"));
                Funcoes.ExecuteService($"INSERT INTO {fTempBalancete}{mTbinsert.Insert(false)}", "TEMPORARIO", Guid.NewGuid());
                fTbl.MoveNext();
            }

            // Grouping by Descricao and Codigo gives one row per pair, so one code seen with two
            // different descriptions yields two totals.
            Funcoes.ExecuteService($@"INSERT INTO {fTempBalanceteTotais} 
                SELECT Codigo, Descricao, SUM(Saldo) AS Total FROM {fTempBalancete} GROUP BY Descricao, Codigo", "TEMPORARIO", Guid.NewGuid());
                
            var mSql = $"SELECT Codigo, Descricao, Total FROM {fTempBalanceteTotais} ORDER BY Descricao, Codigo";

            // Fire-and-forget async call: it returns at its first await, so the lines below reset
            // the status text and cursor while the PDF is still being built.
            GerarPeriodoBalanceteAsync(mSql);

            cmdStyle.Text = "";
            Funcoes.CursorMouseDefault();
        }

        /// <summary>
        /// Produces the Caixa report, a running-balance listing of the last Consultar's rows. Each
        /// row goes into fTempBalancete with its value in the Entrada, Saida or Outros column
        /// according to ES, plus the running Saldo at that point and an OrdemESO of 0, 1 or 2. The
        /// report reads the table back ordered by the identity column Auto, which is insertion
        /// order and therefore the order of fFinalSql.
        /// </summary>
        private void CmdCaixa_Click(object sender, System.EventArgs e)
        {
            if (fGrid.RowCount == 0)
            {
                MessageBox.Show("Nenhum Registro Selecionado !", "Vendora", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            Funcoes.CursorMousePensando();
            cmdStyle.Text = "Processando Dados ...";

            Funcoes.ExecuteService($"DELETE FROM {fTempBalancete}", "TEMPORARIO", Guid.NewGuid());
            Funcoes.ExecuteService($"DELETE FROM {fTempBalanceteTotais}", "TEMPORARIO", Guid.NewGuid());

            var mTbinsert = new Recordset();
            // Running balance over all rows: E adds, S subtracts, O leaves it unchanged. Example:
            // E 100, S 30, O 5 store Saldo 100, 70 and 70, with Outros 5 on the third row.
            decimal mSaldo = 0;
            int mOrdemESO = 0;
            ExtensionMethods.MyExtensions.OpenService(fTbl, fFinalSql, "BoletimCaixa", "GERAL");
            while (!fTbl.EOF)
            {
                mTbinsert.Clear();
                mTbinsert.Add("Controle", fTbl.Field<string>("Controle"), false);
                mTbinsert.Add("Data", fTbl.Field<DateTime>("Data"));
                mTbinsert.Add("Codigo", fTbl.Field<int>("Codigo"));
                mTbinsert.Add("Descricao", fTbl.Field<string>("Descricao"), false);
                // fFinalSql maps the numeric ES to the letters E, S and O, which is why these
                // tests compare strings.
                if (fTbl.Field<string>("ES") == "E")
                {
                    mOrdemESO = 0;
                    mSaldo += fTbl.Field<decimal>("Valor");
                    // When Codigo is 0 (such as the SALDO ANTERIOR row kept by the grid filter)
                    // the value still enters the running balance, but the Entrada column stays at
                    // its default of 0 for that row.
                    if (fTbl.Field<decimal>("Codigo") > 0)
                        mTbinsert.Add("Entrada", fTbl.Field<decimal>("Valor"));

                }

                if (fTbl.Field<string>("ES") == "S")
                {
                    mOrdemESO = 1;
                    mSaldo -= fTbl.Field<decimal>("Valor");
                    mTbinsert.Add("Saida", fTbl.Field<decimal>("Valor"));
                }

                if (fTbl.Field<string>("ES") == "O")
                {
                    mOrdemESO = 2;
                    mTbinsert.Add("Outros", fTbl.Field<decimal>("Valor"));
                }

                mTbinsert.Add("Saldo", mSaldo);
                mTbinsert.Add("OrdemESO", mOrdemESO);
                Funcoes.ExecuteService($"INSERT INTO {fTempBalancete}{mTbinsert.Insert(false)}", "TEMPORARIO", Guid.NewGuid());
                fTbl.MoveNext();
            }

            var mSql = $"SELECT Data, Codigo, Descricao, Entrada, Saida, Outros, Saldo FROM {fTempBalancete} ORDER BY Auto";

            GerarPeriodoCaixaAsync(mSql);

            cmdStyle.Text = "";
            Funcoes.CursorMouseDefault();
        }

        /// <summary>
        /// Runs GerarPeriodoCaixa on a thread-pool task and, back on the calling context, starts
        /// the returned file path with Process.Start when it is not empty. Being async void,
        /// callers cannot await it or observe its exceptions.
        /// </summary>
        private async void GerarPeriodoCaixaAsync(string bySQL)
        {
            string mCaminhoArquivo = "";
            string mRepositorio = "";
            string mNomeArquivo = "";
            string mPaginas = "";
            var mRet = new Tuple<string, string, string, string>("", "", "", "");
            var mDataArquivo = "BoletimCaixaPeriodoCaixa-" + DateTime.Now.ToString("dd-MM-yyyy-HH-mm-ss") + ".pdf";
            // Set just before the await; CmdCaixa_Click clears it as soon as this method yields.
            cmdStyle.Text = "Gerando Arquivo ...";
            await Task.Run(() => { mRet = GerarPeriodoCaixa(bySQL); });
            mCaminhoArquivo = mRet.Item1;
            mRepositorio = mRet.Item2;
            mNomeArquivo = mRet.Item3;
            mPaginas = mRet.Item4;
            if (mCaminhoArquivo != "")
            {
                System.Diagnostics.Process.Start(mCaminhoArquivo, "");
            }
        }

        /// <summary>
        /// Same flow as GerarPeriodoCaixaAsync, building the Balancete PDF through
        /// GerarPeriodoBalancete.
        /// </summary>
        private async void GerarPeriodoBalanceteAsync(string bySQL)
        {
            string mCaminhoArquivo = "";
            string mRepositorio = "";
            string mNomeArquivo = "";
            string mPaginas = "";
            var mRet = new Tuple<string, string, string, string>("", "", "", "");
            var mDataArquivo = "BoletimCaixaPeriodoBalancete-" + DateTime.Now.ToString("dd-MM-yyyy-HH-mm-ss") + ".pdf";
            cmdStyle.Text = "Gerando Arquivo ...";
            await Task.Run(() => { mRet = GerarPeriodoBalancete(bySQL); });
            mCaminhoArquivo = mRet.Item1;
            mRepositorio = mRet.Item2;
            mNomeArquivo = mRet.Item3;
            mPaginas = mRet.Item4;
            if (mCaminhoArquivo != "")
            {
                System.Diagnostics.Process.Start(mCaminhoArquivo, "");
            }
        }

        /// <summary>
        /// Assembles the header data and asks Pagina to build the Caixa PDF from bySQL, returning
        /// Pagina's four strings in the same order, which this form names path, repository, file
        /// name and pages. It runs inside Task.Run and reads the date controls and the company
        /// record Funcoes.glTblEmp directly.
        /// </summary>
        private Tuple<string, string, string, string> GerarPeriodoCaixa(string bySQL)
        {
            string mTitulo = "Relatório Caixa " + ucDataI.GetData() + " a " + ucDataF.GetData();
            // Company line is the company record's Codigo and Nome joined by ' - '; the CNPJ line
            // takes its Documento field.
            string mRazaoSocial = Funcoes.glTblEmp.Field<string>("Codigo") + " - " + Funcoes.glTblEmp.Field<string>("Nome");
            string mCNPJ = Funcoes.glTblEmp.Field<string>("Documento");

            var mPagina = new Pagina(bySQL, mTitulo, mRazaoSocial, mCNPJ, "", Funcoes.glOperCodigo);

            var mRet = mPagina.PeriodoCaixaConstruir(bySQL, "BoletimCaixa", "GERAL");
            string mCaminhoArquivo = mRet.Item1;
            string mRepositorio = mRet.Item2;
            string mNomeArquivo = mRet.Item3;
            string mPaginas = mRet.Item4;
            return new Tuple<string, string, string, string>(mCaminhoArquivo, mRepositorio, mNomeArquivo, mPaginas);
        }

        /// <summary>
        /// Balancete counterpart of GerarPeriodoCaixa; it differs only in the title and in calling
        /// PeriodoBalanceteConstruir.
        /// </summary>
        private Tuple<string, string, string, string> GerarPeriodoBalancete(string bySQL)
        {
            string mTitulo = "Relatório Balancete " + ucDataI.GetData() + " a " + ucDataF.GetData();
            string mRazaoSocial = Funcoes.glTblEmp.Field<string>("Codigo") + " - " + Funcoes.glTblEmp.Field<string>("Nome");
            string mCNPJ = Funcoes.glTblEmp.Field<string>("Documento");

            var mPagina = new Pagina(bySQL, mTitulo, mRazaoSocial, mCNPJ, "", Funcoes.glOperCodigo);

            var mRet = mPagina.PeriodoBalanceteConstruir(bySQL, "BoletimCaixa", "GERAL");
            string mCaminhoArquivo = mRet.Item1;
            string mRepositorio = mRet.Item2;
            string mNomeArquivo = mRet.Item3;
            string mPaginas = mRet.Item4;
            return new Tuple<string, string, string, string>(mCaminhoArquivo, mRepositorio, mNomeArquivo, mPaginas);
        }

        /// <summary>
        /// Builds the detailed report from the current filter values rather than from fFinalSql,
        /// after checking that the grid is not empty and that the operator may access the chosen
        /// branch. Values are signed in SQL: entries keep Valor, exits become negative, and Outros
        /// rows show 0 in Valor with the amount moved to ValorOutros; ES is rendered as Entrada,
        /// Saida or Outros.
        /// </summary>
        private void CmdRelatorio_Click(object sender, EventArgs e)
        {
            if (fGrid.RowCount == 0)
            {
                MessageBox.Show("Nenhum Registro Selecionado !", "Vendora", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Convert.ToInt32 throws if txtFilial does not hold an integer; 0 (no branch filter)
            // is passed to the permission check as is.
            if (!Funcoes.OperadorPermissaoFilial(Funcoes.glOperCodigo, Convert.ToInt32(txtFilial.Text)))
            {
                MessageBox.Show("Operador não tem permissão para acessar a filial selecionada !", "Vendora", MessageBoxButtons.OK, MessageBoxIcon.Information);
                if (txtFilial.Enabled) txtFilial.Focus();
                return;
            }

            Funcoes.CursorMousePensando();
            cmdStyle.Text = "Processando Dados ...";

            var mSql = @"
                    SELECT Data, BoletimCaixa.Filial, ECF, Terminal,
                    CASE WHEN Informado = 0 THEN 'GERADO' ELSE 'OPERADOR' END AS Informado,
                    BoletimCaixa.Codigo, Descricao,
                    CASE ES
                        WHEN 0 THEN BoletimCaixa.Valor
                        WHEN 1 THEN BoletimCaixa.Valor * -1
                        WHEN 2 THEN 0
                    END AS [Valor],
                    CASE ES
                        WHEN 0 THEN 'Entrada'
                        WHEN 1 THEN 'Saida'
                        WHEN 2 THEN 'Outros'
                    END AS ES,
                    CASE ES
                        WHEN 0 THEN 0
                        WHEN 1 THEN 0
                        WHEN 2 THEN BoletimCaixa.Valor
                    END AS [ValorOutros]
                    FROM BoletimCaixa";

            var mWhere = " WHERE Data BETWEEN " + Funcoes.DataPesquisa(ucDataI.GetData()) + " AND " + Funcoes.DataPesquisa(ucDataF.GetData());

            int mFilial;
            // Zero or text that does not parse means no branch filter.
            if (int.TryParse(txtFilial.Text, out mFilial) && mFilial > 0)
                mWhere += $" AND BoletimCaixa.Filial = {mFilial}";

            int mEcfOuTerm;
            if (int.TryParse(txtECF.Text, out mEcfOuTerm) && mEcfOuTerm > 0)
            {
                // The combo holds "Terminal:" and "Agrupador:", as in Consultar.
                switch (cmbECFTerm.SelectedIndex)
                {
                    case 0:
                        mWhere += $" AND BoletimCaixa.Terminal = {mEcfOuTerm}";
                        break;
                    // Agrupador filtering is an inner join on PdvTerminal, appended to the FROM
                    // part before the WHERE is attached, so only rows whose terminal belongs to
                    // that group remain.
                    case 1:
                        mSql += $@"
                    INNER JOIN PdvTerminal ON PdvTerminal.Codigo = BoletimCaixa.Terminal 
                    AND PdvTerminal.Agrupador = {mEcfOuTerm} ";
                        break;
                }
            }

            var mES = "";
            // A checked item's index is its ES code (items are 0-Entrada, 1-Saída, 2-Outros).
            // Example: items 0 and 2 checked give ' ES = 0 OR ES = 2 OR'; the Substring below
            // drops the last three characters, ' OR'. With nothing checked no ES condition is
            // added.
            for (var mI = 0; mI < chkListBox.Items.Count; mI++)
            {
                if (chkListBox.GetItemChecked(mI))
                {
                    mES += $" ES = {mI} OR";
                }
            }

            if (!String.IsNullOrWhiteSpace(mES))
            {
                mES = mES.Substring(0, mES.Length - 3);
                mWhere += " AND (" + mES + ")";
            }

            // cmbTipo is a DropDownList set to its first item on Load whenever types exist, so
            // this filter is applied unless the list is empty.
            if (!String.IsNullOrWhiteSpace(cmbTipo.Text))
                mWhere += " " + "AND Tipo = '" + cmbTipo.Text.Replace("'", "''") + "'";

            double mValor;
            // Zero, negative or unparsable values add no filter; InvariantCulture makes the SQL
            // literal use a dot as decimal separator.
            if (Double.TryParse(txtValor.Text, out mValor) && mValor > 0)
                mWhere += " AND Valor = " + mValor.ToString(CultureInfo.InvariantCulture);

            // '0' is the box's default and means every code.
            if (!String.IsNullOrWhiteSpace(txtCodigo.Text) && txtCodigo.Text != "0")
                mWhere += " AND BoletimCaixa.Codigo IN (" + ListaCodigos(txtCodigo.Text) + ")";

            if (!String.IsNullOrWhiteSpace(txtHistorico.Text))
                mWhere += " AND Descricao LIKE '%" + txtHistorico.Text.Replace("'", "''") + "%'";

            //Evita que apareçam no relatorio entradas zeradas.
            var mHist = @"
                    AND (
                        (BoletimCaixa.Codigo <> 0 AND Descricao NOT LIKE '%SALDO ANTERIOR%')
                        OR
                        (BoletimCaixa.Codigo = 0 AND Descricao LIKE '%SALDO ANTERIOR%' AND Data = (
                            SELECT MIN(Data) FROM BoletimCaixa " + mWhere + @"
                            AND Codigo = 0 AND Descricao LIKE '%SALDO ANTERIOR%'
                        )))";

            // The SALDO ANTERIOR subquery repeats the outer WHERE text, so the opening-balance row
            // kept is the earliest one that also meets every other filter; other Codigo 0 rows,
            // and any non-zero code described as SALDO ANTERIOR, are dropped.
            mWhere += mHist;

            var mOrder = " ORDER BY Data, BoletimCaixa.Filial, ECF, Terminal, ES, Descricao";

            var mTblTempSql = mSql + mWhere + mOrder;

            // Strips the line breaks of the verbatim SQL pieces; tokens stay separated because
            // each continued line starts with indentation spaces.
            mTblTempSql = mTblTempSql.Replace("\r\n", "");
            
            // Fire-and-forget like the other generators, so the status text below is cleared while
            // the file is still being built.
            GerarPeriodoAsync(mTblTempSql);
            cmdStyle.Text = "";
            Funcoes.CursorMouseDefault();
        }

        /// <summary>
        /// Turns a comma-separated code list into an SQL IN list: each piece is trimmed and kept
        /// only if it parses as an int, then rejoined. Example: '5, x,12' becomes '5,12'. If
        /// nothing parses the result is '0', so the IN clause stays valid and matches only code 0.
        /// </summary>
        private static string ListaCodigos(string byTexto)
        {
            var mCodigos = byTexto.Split(',')
                .Select(mC => int.TryParse(mC.Trim(), out var mN) ? mN.ToString(CultureInfo.InvariantCulture) : null)
                .Where(mC => mC != null);
            var mLista = string.Join(",", mCodigos);
            return mLista == "" ? "0" : mLista;
        }

        /// <summary>
        /// Report path used by CmdRelatorio_Click; same pattern as GerarPeriodoCaixaAsync, but it
        /// sets no status text of its own.
        /// </summary>
        private async void GerarPeriodoAsync(string bySQL)
        {
            string mCaminhoArquivo = "";
            string mRepositorio = "";
            string mNomeArquivo = "";
            string mPaginas = "";
            var mRet = new Tuple<string, string, string, string>("", "", "", "");
            var mDataArquivo = "BoletimCaixaPeriodo-" + DateTime.Now.ToString("dd-MM-yyyy-HH-mm-ss") + ".pdf";
            await Task.Run(() => { mRet = GerarPeriodo(bySQL); });
            mCaminhoArquivo = mRet.Item1;
            mRepositorio = mRet.Item2;
            mNomeArquivo = mRet.Item3;
            mPaginas = mRet.Item4;
            if (mCaminhoArquivo != "")
            {
                System.Diagnostics.Process.Start(mCaminhoArquivo, "");
            }
        }

        /// <summary>
        /// Builds the detailed PDF through Pagina.PeriodoConstruir; its title uses the same
        /// 'Relatório Caixa' wording as GerarPeriodoCaixa.
        /// </summary>
        private Tuple<string, string, string, string> GerarPeriodo(string bySQL)
        {
            string mTitulo = "Relatório Caixa " + ucDataI.GetData() + " a " + ucDataF.GetData();
            string mRazaoSocial = Funcoes.glTblEmp.Field<string>("Codigo") + " - " + Funcoes.glTblEmp.Field<string>("Nome");
            string mCNPJ = Funcoes.glTblEmp.Field<string>("Documento");

            var mPagina = new Pagina(bySQL, mTitulo, mRazaoSocial, mCNPJ, "", Funcoes.glOperCodigo);

            var mRet = mPagina.PeriodoConstruir(bySQL, "BoletimCaixa", "GERAL");
            string mCaminhoArquivo = mRet.Item1;
            string mRepositorio = mRet.Item2;
            string mNomeArquivo = mRet.Item3;
            string mPaginas = mRet.Item4;
            return new Tuple<string, string, string, string>(mCaminhoArquivo, mRepositorio, mNomeArquivo, mPaginas);
        }

        /// <summary>
        /// Shows a negative balance in red. Convert.ToDecimal uses the current culture and throws
        /// on text it cannot read, including an empty box.
        /// </summary>
        private void TxtSaldo_TextChanged(object sender, EventArgs e)
        {
            if (Convert.ToDecimal(txtSaldo.Text) >= 0)
                txtSaldo.ForeColor = Color.Black;
            else
                txtSaldo.ForeColor = Color.Red;
        }

        /// <summary>
        /// An empty date mask is replaced by the fixed far-past or far-future literal, written back
        /// into the control, so BETWEEN always has both ends; a start after the end stops before
        /// any query runs.
        /// </summary>
        private void CmdConsultar_Click(object sender, EventArgs e)
        {
            if (ucDataI.GetData() == "__/__/____")
                ucDataI.SetData("01/01/1900");

            if (ucDataF.GetData() == "__/__/____")
                ucDataF.SetData("31/12/2100");

            if (Convert.ToDateTime(ucDataI.GetData()) > Convert.ToDateTime(ucDataF.GetData()))
            {
                MessageBox.Show("Data Inicial maior que a Data Final !", "Vendora", MessageBoxButtons.OK, MessageBoxIcon.Information);
                ucDataI.Focus();

            }
            else
                AtualizarGrid();
        }

        /// <summary>
        /// Runs three queries with the same filters: the grid listing, stored in fFinalSql and
        /// handed to ucGrid with Funcoes.glRegsPorPaginaGrid as page size, then the sum of entries
        /// and the sum of exits, whose difference becomes txtSaldo. The grid query uses Convert and
        /// throws on non-numeric Filial, ECF or Valor text, while the two sum queries read the same
        /// boxes with TryParse.
        /// </summary>
        private void AtualizarGrid()
        {
            var mSql = " SELECT Controle, Data, BoletimCaixa.Filial, ECF, Terminal, Tipo," +
                " CASE WHEN Informado = 0 THEN 'GERADO' ELSE 'OPERADOR' END AS Informado,"  +
                " BoletimCaixa.Codigo, Descricao," +
                " CASE ES WHEN 0 THEN 'E' WHEN 1 THEN 'S' WHEN 2 THEN 'O' END AS ES, Valor" +
                " FROM BoletimCaixa";

            var mWhere = " WHERE Data BETWEEN " + Funcoes.DataPesquisa(ucDataI.GetData()) + " AND " + Funcoes.DataPesquisa(ucDataF.GetData());
            if (Convert.ToInt32(txtFilial.Text) > 0)
                mWhere += " AND BoletimCaixa.Filial = " + txtFilial.Text;

            if (Convert.ToInt32(txtECF.Text) > 0)
            {

                switch (cmbECFTerm.SelectedIndex)
                {
                    case 0:
                        mWhere += " AND BoletimCaixa.Terminal = " + txtECF.Text;
                        break;
                    case 1:
                        // Agrupador case joins PDVTerminal so only terminals of that group remain.
                        mSql += " INNER JOIN PDVTerminal ON PDVTerminal.Codigo = BoletimCaixa.Terminal AND PdvTerminal.Agrupador = " + txtECF.Text;
                        break;
                }
            }


            var mES = "";
            for (var mI = 0; mI < chkListBox.Items.Count; mI++)
            {
                if (chkListBox.GetItemChecked(mI)) 
                    mES += $" ES = {mI} OR"; 
            }

            if (!String.IsNullOrWhiteSpace(mES))
            {
                var mES2 = mES.Substring(0, mES.Length - 3);
                mWhere += " AND (" + mES2 + ")";
            }

            if (!String.IsNullOrWhiteSpace(cmbTipo.Text))
                mWhere += " " + "AND Tipo = '" + cmbTipo.Text.Replace("'", "''") + "'";

            if (Convert.ToDouble(txtValor.Text) > 0)
            {
                var mValorFiltro = Convert.ToDouble(txtValor.Text);
                mWhere += " AND Valor = " + mValorFiltro.ToString(CultureInfo.InvariantCulture);
            }

            if (!String.IsNullOrWhiteSpace(txtCodigo.Text) && txtCodigo.Text != "0")
                mWhere += " AND BoletimCaixa.Codigo IN (" + ListaCodigos(txtCodigo.Text) + ")";

            if (!String.IsNullOrWhiteSpace(txtHistorico.Text))
                mWhere += " AND Descricao LIKE '%" + txtHistorico.Text.Replace("'", "''") + "%'";

            var mOrder = " ORDER BY Data, ES, BoletimCaixa.Codigo, BoletimCaixa.Filial, ECF, Terminal";

            //Evita que apareçam no relatorio entradas zeradas.
            var mHist = "";
            // Unlike the Relatório query, the SALDO ANTERIOR row kept here is the one dated
            // exactly on the start date, not the earliest matching one.
            mHist += " AND ((BoletimCaixa.Codigo <> 0 AND Descricao NOT LIKE '%SALDO ANTERIOR%')";
            mHist += " OR (BoletimCaixa.Codigo = 0 AND Descricao LIKE '%SALDO ANTERIOR%' AND Data = " +
                     Funcoes.DataPesquisa(ucDataI.GetData()) + "))";
            mWhere += mHist;

            fFinalSql = mSql + mWhere + mOrder;

            ucGrid.SetAtualizarGrid(fFinalSql, "#temp", "GERAL", Funcoes.glRegsPorPaginaGrid, "");

            #region Entrada
            // Entrada total: same filters and the same mHist as the grid, with ES = 0 fixed in the
            // WHERE; if the ES check boxes exclude 0, the combined condition matches no row.
            mSql = @"
                    SELECT SUM(Valor) AS Entrada 
                    FROM BoletimCaixa 
                    WHERE ES = 0 AND Data BETWEEN " + Funcoes.DataPesquisa(ucDataI.GetData()) +
                   " AND " + Funcoes.DataPesquisa(ucDataF.GetData());


            int mFilial;
            if (int.TryParse(txtFilial.Text, out mFilial) && mFilial > 0)
                mSql += $" AND BoletimCaixa.Filial = {mFilial}";

            int mEcfOuTerm;
            if (int.TryParse(txtECF.Text, out mEcfOuTerm) && mEcfOuTerm > 0)
            {
                switch (cmbECFTerm.SelectedIndex)
                {
                    case 0:
                        mSql += $" AND BoletimCaixa.Terminal = {mEcfOuTerm}";
                        break;
                    case 1:
                        // The join is spliced in by replacing the literal 'FROM BoletimCaixa '
                        // (trailing space included), because the WHERE is already written after
                        // it.
                        mSql = mSql.Replace("FROM BoletimCaixa ", $@"FROM BoletimCaixa 
                            INNER JOIN PDVTerminal ON PDVTerminal.Codigo = BoletimCaixa.Terminal 
                            AND PDVTerminal.Agrupador = {mEcfOuTerm} ");
                        break;
                }
            }

            mES = "";
            for (var mI = 0; mI < chkListBox.Items.Count; mI++)
            {
                if (chkListBox.GetItemChecked(mI)) mES += $" ES = {mI} OR";
            }

            if (!String.IsNullOrWhiteSpace(mES))
            {
                mES = mES.Substring(0, mES.Length - 3);
                mSql += " AND (" + mES + ")";
            }

            if (!String.IsNullOrWhiteSpace(cmbTipo.Text))
                mSql += " " + "AND Tipo = '" + cmbTipo.Text.Replace("'", "''") + "'";

            double mValor;
            if (Double.TryParse(txtValor.Text, out mValor) && mValor > 0)
                mSql += " AND Valor = " + mValor.ToString(CultureInfo.InvariantCulture);

            if (!String.IsNullOrWhiteSpace(txtCodigo.Text) && txtCodigo.Text != "0")
                mSql += " AND BoletimCaixa.Codigo IN (" + ListaCodigos(txtCodigo.Text) + ")";

            if (!String.IsNullOrWhiteSpace(txtHistorico.Text))
                mSql += " AND Descricao LIKE '%" + txtHistorico.Text.Replace("'", "''") + "%'";

            mSql += mHist;
            // Preset so the box shows zero when the query returns no row.
            txtEntrada.Text = "0,00";
            var mTbl = new Recordset();
            ExtensionMethods.MyExtensions.OpenService(mTbl, mSql, "BoletimCaixa", "GERAL");

            if (!mTbl.EOF)
                txtEntrada.Text = mTbl.Field<decimal>("Entrada").ToString("N2");
            #endregion

            #region Saida
            // Exit total, built exactly like the Entrada query but with ES = 1.
            mSql = @"
                    SELECT SUM(valor) AS Saida 
                    FROM BoletimCaixa 
                    WHERE ES = 1 AND Data BETWEEN " + Funcoes.DataPesquisa(ucDataI.GetData()) +
                   " AND " + Funcoes.DataPesquisa(ucDataF.GetData());

            int mFilial1;
            if (int.TryParse(txtFilial.Text, out mFilial1) && mFilial1 > 0)
                mSql += $" AND BoletimCaixa.Filial = {mFilial1}";

            int mEcfOuTerm2;
            if (int.TryParse(txtECF.Text, out mEcfOuTerm2) && mEcfOuTerm2 > 0)
            {
                switch (cmbECFTerm.SelectedIndex)
                {
                    case 0:
                        mSql += $" AND BoletimCaixa.Terminal = {mEcfOuTerm2}";
                        break;
                    case 1:
                        mSql = mSql.Replace("FROM BoletimCaixa ", $@"FROM BoletimCaixa 
                            INNER JOIN PdvTerminal ON PdvTerminal.Codigo = BoletimCaixa.Terminal 
                            AND PdvTerminal.Agrupador = {mEcfOuTerm2} ");
                        break;
                }
            }

            mES = "";
            for (var mI = 0; mI < chkListBox.Items.Count; mI++)
            {
                if (chkListBox.GetItemChecked(mI)) mES += $" ES = {mI} OR";
            }

            if (!String.IsNullOrWhiteSpace(mES))
            {
                mES = mES.Substring(0, mES.Length - 3);
                mSql += " AND (" + mES + ")";
            }

            if (!String.IsNullOrWhiteSpace(cmbTipo.Text))
                mSql += " " + "AND Tipo = '" + cmbTipo.Text.Replace("'", "''") + "'";

            double mValor1;
            if (Double.TryParse(txtValor.Text, out mValor1) && mValor1 > 0)
                mSql += " AND Valor = " + mValor1.ToString(CultureInfo.InvariantCulture);

            if (!String.IsNullOrWhiteSpace(txtCodigo.Text) && txtCodigo.Text != "0")
                mSql += " AND BoletimCaixa.Codigo IN (" + ListaCodigos(txtCodigo.Text) + ")";

            if (!String.IsNullOrWhiteSpace(txtHistorico.Text))
                mSql += " AND Descricao LIKE '%" + txtHistorico.Text.Replace("'", "''") + "%'";

            mSql += mHist;
            txtSaida.Text = "0,00";
            // Reuses mTbl from the Entrada query with the exit-sum SQL.
            ExtensionMethods.MyExtensions.OpenService(mTbl, mSql, "BoletimCaixa", "GERAL");
            if (!mTbl.EOF)
                txtSaida.Text = mTbl.Field<decimal>("Saida").ToString("N2");
            #endregion

            // Totals are read back from the N2 text just written; N2 and Double.TryParse both
            // follow the current culture, so the round trip holds. Example: Entrada 1500 and Saida
            // 200 give 1300, shown with two decimals; a negative result turns txtSaldo red through
            // TxtSaldo_TextChanged.
            var mnEntrada = 0.0;
            Double.TryParse(txtEntrada.Text, out mnEntrada);
            var mnSaida = 0.0;
            Double.TryParse(txtSaida.Text, out mnSaida);
            var mnSaldoFinal = mnEntrada - mnSaida;
            txtSaldo.Text = mnSaldoFinal.ToString("N2");

        }

        /// <summary>
        /// Acts only when focus left the start date by Enter; if the start date is still the empty
        /// mask, that mask text is copied into the end date.
        /// </summary>
        private void UcDataI_LostFocus(object sender, EventArgs e)
        {
            if (fTecla != Keys.Return)
                return;
            if (ucDataI.GetData() == "__/__/____")
                ucDataF.SetData(ucDataI.GetData());
        }

        /// <summary>
        /// KeyPreview is on, so this sees keys before the focused control. Enter outside a
        /// TextBoxEx or ucData is swallowed and replaced by Tab, moving to the next control.
        /// </summary>
        private void FrmBoletimCaixaRel_KeyPress(object sender, KeyPressEventArgs e)
        {
            fTecla = (Keys)e.KeyChar;
            if (fTecla == Keys.Return)
            {
                if (this.ActiveControl is TextBoxEx || this.ActiveControl is ucData)
                    return;
                e.Handled = true;
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// F4 in txtCodigo opens the general lookup restricted to entries whose ComandoSQL is
        /// empty; Up acts as Shift+Tab outside TextBoxEx and ucData; Escape closes the form.
        /// </summary>
        private void FrmBoletimCaixaRel_KeyDown(object sender, KeyEventArgs e)
        {
            fTecla = e.KeyCode;
            if (e.KeyCode == Keys.F4)
            {
                if (this.ActiveControl is TextBoxEx mT)
                    if (mT.Name == "txtCodigo")
                        Funcoes.ProcuraCadastroGeral(mT, "", 1, " CONVERT(VARCHAR, ComandoSQL) = '' ");
            }

            if (fTecla == Keys.Up)
            {
                if (this.ActiveControl is TextBoxEx || this.ActiveControl is ucData)
                    return;
                e.Handled = true;
                SendKeys.Send("+{TAB}");
            }

            if (fTecla == Keys.Escape)
            {
                Close();
            }
        }
        /// <summary>
        /// Sets the ECF/Terminal mode to Terminal on first activation only, so later activations
        /// keep the user's choice; the SQL switches handle index 0 or 1.
        /// </summary>
        private void FrmBoletimCaixaRel_Activated(object sender, EventArgs e)
        {
            if (fAtivo)
                return;

            cmbECFTerm.SelectedIndex = 0;

            fAtivo = true;
        }

        /// <summary>
        /// Unbinds and empties the grid; RowCount drops to 0, which is what the report buttons
        /// test.
        /// </summary>
        private void LimparGrid(DataGridView byGrid)
        {
            byGrid.DataSource = null;
            byGrid.Rows.Clear();
            byGrid.Refresh();
        }
        /// <summary>
        /// Hooked to the filter text boxes in Load, so a changed filter invalidates the shown rows
        /// and, through the empty grid, the stored fFinalSql.
        /// </summary>
        private void TextBox_TextChanged(object sender, EventArgs e)
        {
            LimparGrid(fGrid);
        }

        /// <summary>
        /// Hooks the filter boxes, loads the Tipo list, configures txtCodigo's lookup, creates the
        /// two work tables and builds the grid columns. Load runs before the first Activated, so
        /// fAtivo is false when that handler first checks it.
        /// </summary>
        private void FrmBoletimCaixaRel_Load(object sender, EventArgs e)
        {
            fAtivo = false;

            // The three total boxes are excluded because AtualizarGrid writes them after filling
            // the grid; hooking them would clear the rows just loaded.
            var mTBProibido = new[] { "txtEntrada", "txtSaida", "txtSaldo" };
            // Only top-level controls are walked, which reaches every TextBoxEx here because each
            // is added directly to the form's Controls.
            foreach (Control mC in this.Controls)
            {
                if (mC is TextBoxEx mTB)
                    if (!mTBProibido.Contains(mTB.Name))
                    {
                        mTB.TextChanged += TextBox_TextChanged;
                    }
            }

            cmbTipo.Items.Clear();
            ExtensionMethods.MyExtensions.OpenService(fTbl, "SELECT DISTINCT Tipo FROM BoletimCaixaCad WHERE Tipo IS NOT NULL ORDER BY Tipo", "BoletimCaixaCad", "GERAL");
            if (!fTbl.EOF)
            {
                while (!fTbl.EOF)
                {
                    cmbTipo.Items.Add(fTbl.Field<string>("Tipo"));
                    fTbl.MoveNext();
                }
                cmbTipo.SelectedIndex = 0;
            }

            // Lookup setup: Sql fetches the code's record with '?' as the code placeholder and
            // txtNome links txtDescricaoHist to it; Existe is reset on every edit and the Leave
            // handler looks the code up again.
            txtCodigo.ListaPesquisa = "BoletimCaixaCad";
            txtCodigo.Sql = "SELECT Codigo, Descricao, ES, Debito, Credito, Inativo FROM BoletimCaixaCad WHERE Codigo = ?";
            txtCodigo.txtNome = txtDescricaoHist;
            txtCodigo.Base = "GERAL";
            txtCodigo.Service = Funcoes.glServico;
            txtCodigo.TextChanged += (s, ev) => { txtCodigo.Existe = false; };
            txtCodigo.Leave += (s, ev) =>
            {
                ExtensionMethods.MyExtensions.ProcuraCadastroLocal(txtCodigo, "GERAL", true);
            };
            cmdListaCadastro.Click += (s, ev) => { Funcoes.ProcuraCadastroGeral(txtCodigo, "", 1, ""); };

            // SelectTempID takes a column list and returns a table name, which is then qualified
            // with the TEMPORARIO database used by the ExecuteService calls. Auto numbers rows in
            // insertion order for the Caixa report.
            fTempBalancete = Funcoes.SelectTempID($@"(
                    Auto INT IDENTITY PRIMARY KEY,
                    Controle FLOAT DEFAULT(0), 
                    Codigo INT DEFAULT(0),
                    Data DATETIME,
                    Descricao VARCHAR(1000) DEFAULT(''), 
                    Entrada MONEY DEFAULT(0),
                    Saida MONEY DEFAULT(0), 
                    Outros MONEY DEFAULT(0), 
                    Saldo MONEY DEFAULT(0),
                    OrdemESO INT DEFAULT(0)
                )", true);

            fTempBalancete = $"TEMPORARIO..{fTempBalancete}";

            fTempBalanceteTotais = Funcoes.SelectTempID(@"(
                    Codigo INT DEFAULT(0), 
                    Descricao VARCHAR(1000) DEFAULT(''), 
                    Total MONEY DEFAULT(0)
            )", true);
            
            fTempBalanceteTotais = $"TEMPORARIO..{fTempBalanceteTotais}";

            MontarGrid();
        }

        /// <summary>
        /// Columns are bound by DataPropertyName with AutoGenerateColumns off, so only these eight
        /// of the query's columns appear; Controle, Tipo and Codigo come back but get no column.
        /// </summary>
        private void MontarGrid()
        {
            ucGrid.SetOcultarNavegacao();
            fGrid.Columns.Clear();
            fGrid.RowsDefaultCellStyle.BackColor = Color.White;
            fGrid.AlternatingRowsDefaultCellStyle.BackColor = Color.Gainsboro;
            fGrid.ForeColor = Color.Black;
            fGrid.AutoGenerateColumns = false;
            fGrid.AllowUserToAddRows = false;
            fGrid.AllowUserToDeleteRows = false;
            fGrid.AllowUserToResizeRows = false;
            fGrid.AllowUserToResizeColumns = true;
            fGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            fGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            fGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            fGrid.TopLeftHeaderCell.Style.ForeColor = Color.Blue;
            fGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            fGrid.DefaultCellStyle.SelectionBackColor = Color.FromArgb(15, 86, 130);
            fGrid.RowHeadersVisible = false;
            fGrid.MultiSelect = false;
            fGrid.Dock = DockStyle.Fill;

            fGrid.Columns.Add("Data", "Data");
            fGrid.Columns["Data"].ReadOnly = true;
            fGrid.Columns["Data"].DataPropertyName = "Data";
            fGrid.Columns["Data"].Width = 66;

            fGrid.Columns.Add("Filial", "FL");
            fGrid.Columns["Filial"].ReadOnly = true;
            fGrid.Columns["Filial"].DataPropertyName = "Filial";
            fGrid.Columns["Filial"].Width = 26;

            fGrid.Columns.Add("ECF", "ECF");
            fGrid.Columns["ECF"].ReadOnly = true;
            fGrid.Columns["ECF"].DataPropertyName = "ECF";
            fGrid.Columns["ECF"].Width = 33;

            fGrid.Columns.Add("Terminal", "Term");
            fGrid.Columns["Terminal"].ReadOnly = true;
            fGrid.Columns["Terminal"].DataPropertyName = "Terminal";
            fGrid.Columns["Terminal"].Width = 40;

            fGrid.Columns.Add("Informado", "Informado");
            fGrid.Columns["Informado"].ReadOnly = true;
            fGrid.Columns["Informado"].DataPropertyName = "Informado";
            fGrid.Columns["Informado"].Width = 70;

            fGrid.Columns.Add("Descricao", "Descrição");
            fGrid.Columns["Descricao"].ReadOnly = true;
            fGrid.Columns["Descricao"].DataPropertyName = "Descricao";
            fGrid.Columns["Descricao"].Width = 373;

            fGrid.Columns.Add("Valor", "Valor");
            fGrid.Columns["Valor"].ReadOnly = true;
            fGrid.Columns["Valor"].DataPropertyName = "Valor";
            fGrid.Columns["Valor"].Width = 90;
            // Decimal places come from the company record; a value of 2 gives format N2.
            fGrid.Columns["Valor"].DefaultCellStyle.Format = "N" + Funcoes.glTblEmp.Field<string>("CasasDecimais");
            fGrid.Columns["Valor"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            fGrid.Columns["Valor"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            fGrid.Columns.Add("ES", "Tipo");
            fGrid.Columns["ES"].ReadOnly = true;
            fGrid.Columns["ES"].DataPropertyName = "ES";
            fGrid.Columns["ES"].Width = 26;
            // The last column takes the remaining width.
            fGrid.Columns["ES"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBoletimCaixaRel));
            label2 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            cmbTipo = new System.Windows.Forms.ComboBox();
            label5 = new System.Windows.Forms.Label();
            txtFilial = new TextBox.Net.TextBoxEx();
            label16 = new System.Windows.Forms.Label();
            txtECF = new TextBox.Net.TextBoxEx();
            cmbECFTerm = new System.Windows.Forms.ComboBox();
            label9 = new System.Windows.Forms.Label();
            txtValor = new TextBox.Net.TextBoxEx();
            label3 = new System.Windows.Forms.Label();
            txtDescricaoHist = new TextBox.Net.TextBoxEx();
            txtCodigo = new TextBox.Net.TextBoxEx();
            label4 = new System.Windows.Forms.Label();
            txtHistorico = new TextBox.Net.TextBoxEx();
            chkListBox = new System.Windows.Forms.CheckedListBox();
            label6 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            txtEntrada = new TextBox.Net.TextBoxEx();
            label8 = new System.Windows.Forms.Label();
            txtSaida = new TextBox.Net.TextBoxEx();
            label10 = new System.Windows.Forms.Label();
            txtSaldo = new TextBox.Net.TextBoxEx();
            cmdListaCadastro = new Namtuk.MyCommandButtonNET();
            cmdConsultar = new Namtuk.MyCommandButtonNET();
            cmdRelatorio = new Namtuk.MyCommandButtonNET();
            cmdCaixa = new Namtuk.MyCommandButtonNET();
            cmdBalancete = new Namtuk.MyCommandButtonNET();
            cmdStyle = new Namtuk.MyCommandButtonNET();
            ucGrid = new UserControls.UcGrid();
            ucDataF = new UserControls.ucData();
            ucDataI = new UserControls.ucData();
            SuspendLayout();
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(27, 23);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(67, 13);
            label2.TabIndex = 10111;
            label2.Text = "Data Inicial:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(32, 51);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(62, 13);
            label1.TabIndex = 10113;
            label1.Text = "Data Final:";
            // 
            // cmbTipo
            // 
            cmbTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbTipo.FormattingEnabled = true;
            cmbTipo.Location = new System.Drawing.Point(97, 77);
            cmbTipo.Name = "cmbTipo";
            cmbTipo.Size = new System.Drawing.Size(119, 21);
            cmbTipo.TabIndex = 2;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(59, 80);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(32, 13);
            label5.TabIndex = 10114;
            label5.Text = "Tipo:";
            // 
            // txtFilial
            // 
            txtFilial.Aver = "FILIAL";
            txtFilial.BackColor = System.Drawing.Color.MistyRose;
            txtFilial.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
            txtFilial.BackColorNormal = System.Drawing.SystemColors.Window;
            txtFilial.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            txtFilial.Base = null;
            txtFilial.CampoTela = "1";
            txtFilial.CasasDecimais = 0;
            txtFilial.DBCampo = "";
            txtFilial.Existe = true;
            txtFilial.ListaPesquisa = "";
            txtFilial.Location = new System.Drawing.Point(97, 104);
            txtFilial.Mascara = "";
            txtFilial.MinLength = 0;
            txtFilial.Name = "txtFilial";
            txtFilial.Obrigatorio = true;
            txtFilial.PermiteNegativo = false;
            txtFilial.Service = null;
            txtFilial.SimularEnter = true;
            txtFilial.Size = new System.Drawing.Size(37, 22);
            txtFilial.Sql = "Select * from T Where Codigo = ?";
            txtFilial.SQLite = false;
            txtFilial.Tabela = null;
            txtFilial.TabIndex = 3;
            txtFilial.Text = "0";
            txtFilial.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtFilial.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.iCur;
            txtFilial.txtNome = null;
            txtFilial.ValorPadrao = "0";
            txtFilial.Value = "0";
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Location = new System.Drawing.Point(57, 108);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(34, 13);
            label16.TabIndex = 10117;
            label16.Text = "Filial:";
            // 
            // txtECF
            // 
            txtECF.Aver = "FILIAL";
            txtECF.BackColor = System.Drawing.Color.MistyRose;
            txtECF.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
            txtECF.BackColorNormal = System.Drawing.SystemColors.Window;
            txtECF.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            txtECF.Base = null;
            txtECF.CampoTela = "1";
            txtECF.CasasDecimais = 0;
            txtECF.DBCampo = "";
            txtECF.Existe = true;
            txtECF.ListaPesquisa = "";
            txtECF.Location = new System.Drawing.Point(237, 105);
            txtECF.Mascara = "";
            txtECF.MinLength = 0;
            txtECF.Name = "txtECF";
            txtECF.Obrigatorio = true;
            txtECF.PermiteNegativo = false;
            txtECF.Service = null;
            txtECF.SimularEnter = true;
            txtECF.Size = new System.Drawing.Size(37, 22);
            txtECF.Sql = "Select * from T Where Codigo = ?";
            txtECF.SQLite = false;
            txtECF.Tabela = null;
            txtECF.TabIndex = 5;
            txtECF.Text = "0";
            txtECF.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtECF.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.iCur;
            txtECF.txtNome = null;
            txtECF.ValorPadrao = "0";
            txtECF.Value = "0";
            // 
            // cmbECFTerm
            // 
            cmbECFTerm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbECFTerm.FormattingEnabled = true;
            cmbECFTerm.Items.AddRange(new object[] { "Terminal:", "Agrupador:" });
            cmbECFTerm.Location = new System.Drawing.Point(140, 105);
            cmbECFTerm.Name = "cmbECFTerm";
            cmbECFTerm.Size = new System.Drawing.Size(91, 21);
            cmbECFTerm.TabIndex = 4;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label9.Location = new System.Drawing.Point(286, 107);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(36, 15);
            label9.TabIndex = 10125;
            label9.Text = "Valor:";
            // 
            // txtValor
            // 
            txtValor.Aver = "";
            txtValor.BackColor = System.Drawing.SystemColors.Window;
            txtValor.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
            txtValor.BackColorNormal = System.Drawing.SystemColors.Window;
            txtValor.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            txtValor.Base = null;
            txtValor.CampoTela = "1";
            txtValor.CasasDecimais = 2;
            txtValor.DBCampo = "";
            txtValor.Existe = true;
            txtValor.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtValor.ListaPesquisa = "";
            txtValor.Location = new System.Drawing.Point(328, 103);
            txtValor.Mascara = "";
            txtValor.MinLength = 0;
            txtValor.Name = "txtValor";
            txtValor.Obrigatorio = false;
            txtValor.PermiteNegativo = false;
            txtValor.Service = null;
            txtValor.SimularEnter = true;
            txtValor.Size = new System.Drawing.Size(90, 23);
            txtValor.Sql = "Select * from T Where Codigo = ?";
            txtValor.SQLite = false;
            txtValor.Tabela = null;
            txtValor.TabIndex = 6;
            txtValor.Text = "0,00";
            txtValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtValor.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.iCur;
            txtValor.txtNome = null;
            txtValor.ValorPadrao = "0,00";
            txtValor.Value = "0,00";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(32, 166);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(59, 13);
            label3.TabIndex = 10124;
            label3.Text = "Descrição:";
            // 
            // txtDescricaoHist
            // 
            txtDescricaoHist.Aver = "";
            txtDescricaoHist.BackColor = System.Drawing.SystemColors.Window;
            txtDescricaoHist.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
            txtDescricaoHist.BackColorNormal = System.Drawing.SystemColors.Window;
            txtDescricaoHist.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            txtDescricaoHist.Base = null;
            txtDescricaoHist.CampoTela = "1";
            txtDescricaoHist.CasasDecimais = 0;
            txtDescricaoHist.DBCampo = "";
            txtDescricaoHist.Existe = false;
            txtDescricaoHist.ListaPesquisa = "";
            txtDescricaoHist.Location = new System.Drawing.Point(196, 132);
            txtDescricaoHist.Mascara = "";
            txtDescricaoHist.MaxLength = 50;
            txtDescricaoHist.MinLength = 0;
            txtDescricaoHist.Name = "txtDescricaoHist";
            txtDescricaoHist.Obrigatorio = false;
            txtDescricaoHist.PermiteNegativo = false;
            txtDescricaoHist.Service = null;
            txtDescricaoHist.SimularEnter = true;
            txtDescricaoHist.Size = new System.Drawing.Size(322, 22);
            txtDescricaoHist.Sql = "Select * from T Where Codigo = ?";
            txtDescricaoHist.SQLite = false;
            txtDescricaoHist.Tabela = null;
            txtDescricaoHist.TabIndex = 10121;
            txtDescricaoHist.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.DBNormal;
            txtDescricaoHist.txtNome = null;
            txtDescricaoHist.ValorPadrao = "";
            txtDescricaoHist.Value = "";
            // 
            // txtCodigo
            // 
            txtCodigo.Aver = "CÓDIGO";
            txtCodigo.BackColor = System.Drawing.Color.MistyRose;
            txtCodigo.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
            txtCodigo.BackColorNormal = System.Drawing.SystemColors.Window;
            txtCodigo.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            txtCodigo.Base = null;
            txtCodigo.CampoTela = "1";
            txtCodigo.CasasDecimais = 0;
            txtCodigo.DBCampo = "";
            txtCodigo.Existe = true;
            txtCodigo.ListaPesquisa = "";
            txtCodigo.Location = new System.Drawing.Point(97, 132);
            txtCodigo.Mascara = "";
            txtCodigo.MinLength = 0;
            txtCodigo.Name = "txtCodigo";
            txtCodigo.Obrigatorio = true;
            txtCodigo.PermiteNegativo = false;
            txtCodigo.Service = null;
            txtCodigo.SimularEnter = true;
            txtCodigo.Size = new System.Drawing.Size(58, 22);
            txtCodigo.Sql = "Select * from T Where Codigo = ?";
            txtCodigo.SQLite = false;
            txtCodigo.Tabela = null;
            txtCodigo.TabIndex = 7;
            txtCodigo.Text = "0";
            txtCodigo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtCodigo.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.iCur;
            txtCodigo.txtNome = null;
            txtCodigo.ValorPadrao = "0";
            txtCodigo.Value = "0";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(11, 135);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(80, 13);
            label4.TabIndex = 10123;
            label4.Text = "Cód.Histórico:";
            // 
            // txtHistorico
            // 
            txtHistorico.Aver = "";
            txtHistorico.BackColor = System.Drawing.SystemColors.Window;
            txtHistorico.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
            txtHistorico.BackColorNormal = System.Drawing.SystemColors.Window;
            txtHistorico.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            txtHistorico.Base = null;
            txtHistorico.CampoTela = "1";
            txtHistorico.CasasDecimais = 0;
            txtHistorico.DBCampo = "";
            txtHistorico.Existe = false;
            txtHistorico.ListaPesquisa = "";
            txtHistorico.Location = new System.Drawing.Point(97, 163);
            txtHistorico.Mascara = "";
            txtHistorico.MaxLength = 50;
            txtHistorico.MinLength = 0;
            txtHistorico.Name = "txtHistorico";
            txtHistorico.Obrigatorio = false;
            txtHistorico.PermiteNegativo = false;
            txtHistorico.Service = null;
            txtHistorico.SimularEnter = true;
            txtHistorico.Size = new System.Drawing.Size(421, 22);
            txtHistorico.Sql = "Select * from T Where Codigo = ?";
            txtHistorico.SQLite = false;
            txtHistorico.Tabela = null;
            txtHistorico.TabIndex = 8;
            txtHistorico.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.DBNormal;
            txtHistorico.txtNome = null;
            txtHistorico.ValorPadrao = "";
            txtHistorico.Value = "";
            // 
            // chkListBox
            // 
            chkListBox.FormattingEnabled = true;
            chkListBox.Items.AddRange(new object[] { "0-Entrada", "1-Saída", "2-Outros" });
            chkListBox.Location = new System.Drawing.Point(424, 71);
            chkListBox.Name = "chkListBox";
            chkListBox.Size = new System.Drawing.Size(94, 55);
            chkListBox.TabIndex = 10128;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(421, 55);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(97, 13);
            label6.TabIndex = 10129;
            label6.Text = "Tipo Lançamento:";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label7.Location = new System.Drawing.Point(824, 106);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(56, 17);
            label7.TabIndex = 10134;
            label7.Text = "Entrada:";
            // 
            // txtEntrada
            // 
            txtEntrada.Aver = "";
            txtEntrada.BackColor = System.Drawing.SystemColors.Window;
            txtEntrada.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
            txtEntrada.BackColorNormal = System.Drawing.SystemColors.Window;
            txtEntrada.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            txtEntrada.Base = null;
            txtEntrada.CampoTela = "1";
            txtEntrada.CasasDecimais = 2;
            txtEntrada.DBCampo = "";
            txtEntrada.Existe = true;
            txtEntrada.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtEntrada.ListaPesquisa = "";
            txtEntrada.Location = new System.Drawing.Point(886, 102);
            txtEntrada.Mascara = "";
            txtEntrada.MinLength = 0;
            txtEntrada.Name = "txtEntrada";
            txtEntrada.Obrigatorio = false;
            txtEntrada.PermiteNegativo = false;
            txtEntrada.ReadOnly = true;
            txtEntrada.Service = null;
            txtEntrada.SimularEnter = true;
            txtEntrada.Size = new System.Drawing.Size(151, 25);
            txtEntrada.Sql = "Select * from T Where Codigo = ?";
            txtEntrada.SQLite = false;
            txtEntrada.Tabela = null;
            txtEntrada.TabIndex = 10133;
            txtEntrada.Text = "0,00";
            txtEntrada.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtEntrada.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.iCur;
            txtEntrada.txtNome = null;
            txtEntrada.ValorPadrao = "0,00";
            txtEntrada.Value = "0,00";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label8.Location = new System.Drawing.Point(836, 135);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(43, 17);
            label8.TabIndex = 10136;
            label8.Text = "Saída:";
            // 
            // txtSaida
            // 
            txtSaida.Aver = "";
            txtSaida.BackColor = System.Drawing.SystemColors.Window;
            txtSaida.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
            txtSaida.BackColorNormal = System.Drawing.SystemColors.Window;
            txtSaida.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            txtSaida.Base = null;
            txtSaida.CampoTela = "1";
            txtSaida.CasasDecimais = 2;
            txtSaida.DBCampo = "";
            txtSaida.Existe = true;
            txtSaida.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtSaida.ListaPesquisa = "";
            txtSaida.Location = new System.Drawing.Point(886, 131);
            txtSaida.Mascara = "";
            txtSaida.MinLength = 0;
            txtSaida.Name = "txtSaida";
            txtSaida.Obrigatorio = false;
            txtSaida.PermiteNegativo = false;
            txtSaida.ReadOnly = true;
            txtSaida.Service = null;
            txtSaida.SimularEnter = true;
            txtSaida.Size = new System.Drawing.Size(151, 25);
            txtSaida.Sql = "Select * from T Where Codigo = ?";
            txtSaida.SQLite = false;
            txtSaida.Tabela = null;
            txtSaida.TabIndex = 10135;
            txtSaida.Text = "0,00";
            txtSaida.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtSaida.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.iCur;
            txtSaida.txtNome = null;
            txtSaida.ValorPadrao = "0,00";
            txtSaida.Value = "0,00";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label10.Location = new System.Drawing.Point(835, 163);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(44, 17);
            label10.TabIndex = 10138;
            label10.Text = "Saldo:";
            // 
            // txtSaldo
            // 
            txtSaldo.Aver = "";
            txtSaldo.BackColor = System.Drawing.SystemColors.Window;
            txtSaldo.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
            txtSaldo.BackColorNormal = System.Drawing.SystemColors.Window;
            txtSaldo.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            txtSaldo.Base = null;
            txtSaldo.CampoTela = "1";
            txtSaldo.CasasDecimais = 2;
            txtSaldo.DBCampo = "";
            txtSaldo.Existe = true;
            txtSaldo.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtSaldo.ListaPesquisa = "";
            txtSaldo.Location = new System.Drawing.Point(886, 160);
            txtSaldo.Mascara = "";
            txtSaldo.MinLength = 0;
            txtSaldo.Name = "txtSaldo";
            txtSaldo.Obrigatorio = false;
            txtSaldo.PermiteNegativo = false;
            txtSaldo.ReadOnly = true;
            txtSaldo.Service = null;
            txtSaldo.SimularEnter = true;
            txtSaldo.Size = new System.Drawing.Size(151, 25);
            txtSaldo.Sql = "Select * from T Where Codigo = ?";
            txtSaldo.SQLite = false;
            txtSaldo.Tabela = null;
            txtSaldo.TabIndex = 10137;
            txtSaldo.Text = "0,00";
            txtSaldo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtSaldo.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.iCur;
            txtSaldo.txtNome = null;
            txtSaldo.ValorPadrao = "0,00";
            txtSaldo.Value = "0,00";
            // 
            // cmdListaCadastro
            // 
            cmdListaCadastro.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ec3D;
            cmdListaCadastro.BackColor = System.Drawing.Color.White;
            cmdListaCadastro.BackColorDisabled = System.Drawing.Color.White;
            cmdListaCadastro.BackColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdListaCadastro.BackColorFocus = System.Drawing.Color.White;
            cmdListaCadastro.BackColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdListaCadastro.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            cmdListaCadastro.BorderColor = System.Drawing.Color.FromArgb(206, 206, 195);
            cmdListaCadastro.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.evMouseEnter;
            cmdListaCadastro.Depth = 2;
            cmdListaCadastro.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.evMouseDown;
            cmdListaCadastro.DropDownPicture = null;
            cmdListaCadastro.DropDownWidth = 18;
            cmdListaCadastro.ForeColor = System.Drawing.SystemColors.ControlText;
            cmdListaCadastro.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            cmdListaCadastro.ForeColorDown = System.Drawing.SystemColors.ControlText;
            cmdListaCadastro.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            cmdListaCadastro.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            cmdListaCadastro.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdListaCadastro.Image = (System.Drawing.Image)resources.GetObject("cmdListaCadastro.Image");
            cmdListaCadastro.ImageDisabled = (System.Drawing.Image)resources.GetObject("cmdListaCadastro.ImageDisabled");
            cmdListaCadastro.ImageDown = null;
            cmdListaCadastro.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.eceNone;
            cmdListaCadastro.ImageFocus = (System.Drawing.Image)resources.GetObject("cmdListaCadastro.ImageFocus");
            cmdListaCadastro.ImageOffset = new System.Drawing.Point(0, 0);
            cmdListaCadastro.ImageOver = (System.Drawing.Image)resources.GetObject("cmdListaCadastro.ImageOver");
            cmdListaCadastro.Location = new System.Drawing.Point(161, 131);
            cmdListaCadastro.Name = "cmdListaCadastro";
            cmdListaCadastro.ShowFocus = false;
            cmdListaCadastro.Size = new System.Drawing.Size(29, 26);
            cmdListaCadastro.TabIndex = 10139;
            cmdListaCadastro.TabStop = false;
            cmdListaCadastro.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.eceNone;
            cmdListaCadastro.TextEffectSize = 1F;
            cmdListaCadastro.TextFadeCycle = -1;
            cmdListaCadastro.TextFadeSpeed = 10;
            cmdListaCadastro.TextOffset = new System.Drawing.Point(0, 0);
            cmdListaCadastro.UseVisualStyleBackColor = false;
            // 
            // cmdConsultar
            // 
            cmdConsultar.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ec2D;
            cmdConsultar.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdConsultar.BackColorDisabled = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdConsultar.BackColorDown = System.Drawing.Color.FromArgb(207, 221, 230);
            cmdConsultar.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdConsultar.BackColorOver = System.Drawing.Color.FromArgb(207, 221, 230);
            cmdConsultar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            cmdConsultar.BorderColor = System.Drawing.Color.Gray;
            cmdConsultar.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.evPaint;
            cmdConsultar.Depth = 2;
            cmdConsultar.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.evMouseDown;
            cmdConsultar.DropDownPicture = null;
            cmdConsultar.DropDownWidth = 18;
            cmdConsultar.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            cmdConsultar.FlatAppearance.BorderSize = 4;
            cmdConsultar.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            cmdConsultar.ForeColor = System.Drawing.Color.White;
            cmdConsultar.ForeColorDisabled = System.Drawing.Color.Silver;
            cmdConsultar.ForeColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdConsultar.ForeColorFocus = System.Drawing.Color.White;
            cmdConsultar.ForeColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdConsultar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdConsultar.Image = (System.Drawing.Image)resources.GetObject("cmdConsultar.Image");
            cmdConsultar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            cmdConsultar.ImageDisabled = (System.Drawing.Image)resources.GetObject("cmdConsultar.ImageDisabled");
            cmdConsultar.ImageDown = null;
            cmdConsultar.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.eceNone;
            cmdConsultar.ImageFocus = (System.Drawing.Image)resources.GetObject("cmdConsultar.ImageFocus");
            cmdConsultar.ImageOffset = new System.Drawing.Point(0, 5);
            cmdConsultar.ImageOver = (System.Drawing.Image)resources.GetObject("cmdConsultar.ImageOver");
            cmdConsultar.Location = new System.Drawing.Point(9, 197);
            cmdConsultar.Name = "cmdConsultar";
            cmdConsultar.Size = new System.Drawing.Size(82, 54);
            cmdConsultar.TabIndex = 10142;
            cmdConsultar.Text = "Consultar";
            cmdConsultar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            cmdConsultar.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.eceNone;
            cmdConsultar.TextEffectSize = 1F;
            cmdConsultar.TextFadeCycle = -1;
            cmdConsultar.TextFadeSpeed = 10;
            cmdConsultar.TextOffset = new System.Drawing.Point(0, 0);
            cmdConsultar.UseVisualStyleBackColor = false;
            // 
            // cmdRelatorio
            // 
            cmdRelatorio.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ec2D;
            cmdRelatorio.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdRelatorio.BackColorDisabled = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdRelatorio.BackColorDown = System.Drawing.Color.FromArgb(207, 221, 230);
            cmdRelatorio.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdRelatorio.BackColorOver = System.Drawing.Color.FromArgb(207, 221, 230);
            cmdRelatorio.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            cmdRelatorio.BorderColor = System.Drawing.Color.Gray;
            cmdRelatorio.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.evPaint;
            cmdRelatorio.Depth = 2;
            cmdRelatorio.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.evMouseDown;
            cmdRelatorio.DropDownPicture = null;
            cmdRelatorio.DropDownWidth = 18;
            cmdRelatorio.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            cmdRelatorio.FlatAppearance.BorderSize = 4;
            cmdRelatorio.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            cmdRelatorio.ForeColor = System.Drawing.Color.White;
            cmdRelatorio.ForeColorDisabled = System.Drawing.Color.Silver;
            cmdRelatorio.ForeColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdRelatorio.ForeColorFocus = System.Drawing.Color.White;
            cmdRelatorio.ForeColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdRelatorio.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdRelatorio.Image = (System.Drawing.Image)resources.GetObject("cmdRelatorio.Image");
            cmdRelatorio.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            cmdRelatorio.ImageDisabled = (System.Drawing.Image)resources.GetObject("cmdRelatorio.ImageDisabled");
            cmdRelatorio.ImageDown = null;
            cmdRelatorio.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.eceNone;
            cmdRelatorio.ImageFocus = (System.Drawing.Image)resources.GetObject("cmdRelatorio.ImageFocus");
            cmdRelatorio.ImageOffset = new System.Drawing.Point(0, 5);
            cmdRelatorio.ImageOver = (System.Drawing.Image)resources.GetObject("cmdRelatorio.ImageOver");
            cmdRelatorio.Location = new System.Drawing.Point(91, 197);
            cmdRelatorio.Name = "cmdRelatorio";
            cmdRelatorio.Size = new System.Drawing.Size(82, 54);
            cmdRelatorio.TabIndex = 10143;
            cmdRelatorio.Text = "Relatório";
            cmdRelatorio.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            cmdRelatorio.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.eceNone;
            cmdRelatorio.TextEffectSize = 1F;
            cmdRelatorio.TextFadeCycle = -1;
            cmdRelatorio.TextFadeSpeed = 10;
            cmdRelatorio.TextOffset = new System.Drawing.Point(0, 0);
            cmdRelatorio.UseVisualStyleBackColor = false;
            // 
            // cmdCaixa
            // 
            cmdCaixa.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ec2D;
            cmdCaixa.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdCaixa.BackColorDisabled = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdCaixa.BackColorDown = System.Drawing.Color.FromArgb(207, 221, 230);
            cmdCaixa.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdCaixa.BackColorOver = System.Drawing.Color.FromArgb(207, 221, 230);
            cmdCaixa.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            cmdCaixa.BorderColor = System.Drawing.Color.Gray;
            cmdCaixa.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.evPaint;
            cmdCaixa.Depth = 2;
            cmdCaixa.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.evMouseDown;
            cmdCaixa.DropDownPicture = null;
            cmdCaixa.DropDownWidth = 18;
            cmdCaixa.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            cmdCaixa.FlatAppearance.BorderSize = 4;
            cmdCaixa.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            cmdCaixa.ForeColor = System.Drawing.Color.White;
            cmdCaixa.ForeColorDisabled = System.Drawing.Color.Silver;
            cmdCaixa.ForeColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdCaixa.ForeColorFocus = System.Drawing.Color.White;
            cmdCaixa.ForeColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdCaixa.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdCaixa.Image = (System.Drawing.Image)resources.GetObject("cmdCaixa.Image");
            cmdCaixa.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            cmdCaixa.ImageDisabled = (System.Drawing.Image)resources.GetObject("cmdCaixa.ImageDisabled");
            cmdCaixa.ImageDown = null;
            cmdCaixa.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.eceNone;
            cmdCaixa.ImageFocus = (System.Drawing.Image)resources.GetObject("cmdCaixa.ImageFocus");
            cmdCaixa.ImageOffset = new System.Drawing.Point(0, 5);
            cmdCaixa.ImageOver = (System.Drawing.Image)resources.GetObject("cmdCaixa.ImageOver");
            cmdCaixa.Location = new System.Drawing.Point(173, 197);
            cmdCaixa.Name = "cmdCaixa";
            cmdCaixa.Size = new System.Drawing.Size(82, 54);
            cmdCaixa.TabIndex = 10144;
            cmdCaixa.Text = "Caixa";
            cmdCaixa.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            cmdCaixa.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.eceNone;
            cmdCaixa.TextEffectSize = 1F;
            cmdCaixa.TextFadeCycle = -1;
            cmdCaixa.TextFadeSpeed = 10;
            cmdCaixa.TextOffset = new System.Drawing.Point(0, 0);
            cmdCaixa.UseVisualStyleBackColor = false;
            // 
            // cmdBalancete
            // 
            cmdBalancete.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ec2D;
            cmdBalancete.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdBalancete.BackColorDisabled = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdBalancete.BackColorDown = System.Drawing.Color.FromArgb(207, 221, 230);
            cmdBalancete.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdBalancete.BackColorOver = System.Drawing.Color.FromArgb(207, 221, 230);
            cmdBalancete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            cmdBalancete.BorderColor = System.Drawing.Color.Gray;
            cmdBalancete.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.evPaint;
            cmdBalancete.Depth = 2;
            cmdBalancete.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.evMouseDown;
            cmdBalancete.DropDownPicture = null;
            cmdBalancete.DropDownWidth = 18;
            cmdBalancete.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            cmdBalancete.FlatAppearance.BorderSize = 4;
            cmdBalancete.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            cmdBalancete.ForeColor = System.Drawing.Color.White;
            cmdBalancete.ForeColorDisabled = System.Drawing.Color.Silver;
            cmdBalancete.ForeColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdBalancete.ForeColorFocus = System.Drawing.Color.White;
            cmdBalancete.ForeColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdBalancete.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdBalancete.Image = (System.Drawing.Image)resources.GetObject("cmdBalancete.Image");
            cmdBalancete.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            cmdBalancete.ImageDisabled = (System.Drawing.Image)resources.GetObject("cmdBalancete.ImageDisabled");
            cmdBalancete.ImageDown = null;
            cmdBalancete.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.eceNone;
            cmdBalancete.ImageFocus = (System.Drawing.Image)resources.GetObject("cmdBalancete.ImageFocus");
            cmdBalancete.ImageOffset = new System.Drawing.Point(0, 5);
            cmdBalancete.ImageOver = (System.Drawing.Image)resources.GetObject("cmdBalancete.ImageOver");
            cmdBalancete.Location = new System.Drawing.Point(255, 197);
            cmdBalancete.Name = "cmdBalancete";
            cmdBalancete.Size = new System.Drawing.Size(82, 54);
            cmdBalancete.TabIndex = 10145;
            cmdBalancete.Text = "Balancete";
            cmdBalancete.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            cmdBalancete.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.eceNone;
            cmdBalancete.TextEffectSize = 1F;
            cmdBalancete.TextFadeCycle = -1;
            cmdBalancete.TextFadeSpeed = 10;
            cmdBalancete.TextOffset = new System.Drawing.Point(0, 0);
            cmdBalancete.UseVisualStyleBackColor = false;
            // 
            // cmdStyle
            // 
            cmdStyle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            cmdStyle.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ec2D;
            cmdStyle.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdStyle.BackColorDisabled = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdStyle.BackColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdStyle.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdStyle.BackColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdStyle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            cmdStyle.BorderColor = System.Drawing.Color.Gray;
            cmdStyle.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.evMouseEnter;
            cmdStyle.Depth = 2;
            cmdStyle.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.evMouseDown;
            cmdStyle.DropDownPicture = null;
            cmdStyle.DropDownWidth = 18;
            cmdStyle.Enabled = false;
            cmdStyle.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            cmdStyle.FlatAppearance.BorderSize = 4;
            cmdStyle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            cmdStyle.ForeColor = System.Drawing.Color.PowderBlue;
            cmdStyle.ForeColorDisabled = System.Drawing.Color.PowderBlue;
            cmdStyle.ForeColorDown = System.Drawing.Color.PowderBlue;
            cmdStyle.ForeColorFocus = System.Drawing.Color.PowderBlue;
            cmdStyle.ForeColorOver = System.Drawing.Color.PowderBlue;
            cmdStyle.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdStyle.Image = null;
            cmdStyle.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            cmdStyle.ImageDisabled = null;
            cmdStyle.ImageDown = null;
            cmdStyle.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.eceNone;
            cmdStyle.ImageFocus = null;
            cmdStyle.ImageOffset = new System.Drawing.Point(0, 8);
            cmdStyle.ImageOver = null;
            cmdStyle.Location = new System.Drawing.Point(337, 197);
            cmdStyle.Name = "cmdStyle";
            cmdStyle.Size = new System.Drawing.Size(703, 54);
            cmdStyle.TabIndex = 10146;
            cmdStyle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            cmdStyle.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.eceNone;
            cmdStyle.TextEffectSize = 1F;
            cmdStyle.TextFadeCycle = -1;
            cmdStyle.TextFadeSpeed = 10;
            cmdStyle.TextOffset = new System.Drawing.Point(0, 0);
            cmdStyle.UseVisualStyleBackColor = false;
            // 
            // ucGrid
            // 
            ucGrid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            ucGrid.Location = new System.Drawing.Point(9, 251);
            ucGrid.Margin = new System.Windows.Forms.Padding(0);
            ucGrid.Name = "ucGrid";
            ucGrid.Size = new System.Drawing.Size(1031, 370);
            ucGrid.TabIndex = 10140;
            // 
            // ucDataF
            // 
            ucDataF.AutoSize = true;
            ucDataF.Location = new System.Drawing.Point(97, 46);
            ucDataF.Margin = new System.Windows.Forms.Padding(0);
            ucDataF.MaximumSize = new System.Drawing.Size(208, 42);
            ucDataF.MinimumSize = new System.Drawing.Size(208, 42);
            ucDataF.Name = "ucDataF";
            ucDataF.Size = new System.Drawing.Size(208, 42);
            ucDataF.TabIndex = 1;
            // 
            // ucDataI
            // 
            ucDataI.AutoSize = true;
            ucDataI.Location = new System.Drawing.Point(97, 18);
            ucDataI.Margin = new System.Windows.Forms.Padding(0);
            ucDataI.MaximumSize = new System.Drawing.Size(208, 42);
            ucDataI.MinimumSize = new System.Drawing.Size(208, 42);
            ucDataI.Name = "ucDataI";
            ucDataI.Size = new System.Drawing.Size(208, 42);
            ucDataI.TabIndex = 0;
            // 
            // FrmBoletimCaixaRel
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1049, 633);
            Controls.Add(cmdStyle);
            Controls.Add(cmdBalancete);
            Controls.Add(cmdCaixa);
            Controls.Add(cmdRelatorio);
            Controls.Add(cmdConsultar);
            Controls.Add(ucGrid);
            Controls.Add(cmdListaCadastro);
            Controls.Add(label10);
            Controls.Add(txtSaldo);
            Controls.Add(label8);
            Controls.Add(txtSaida);
            Controls.Add(label7);
            Controls.Add(txtEntrada);
            Controls.Add(label6);
            Controls.Add(chkListBox);
            Controls.Add(txtHistorico);
            Controls.Add(label9);
            Controls.Add(txtValor);
            Controls.Add(label3);
            Controls.Add(txtDescricaoHist);
            Controls.Add(txtCodigo);
            Controls.Add(label4);
            Controls.Add(txtECF);
            Controls.Add(cmbECFTerm);
            Controls.Add(txtFilial);
            Controls.Add(label16);
            Controls.Add(cmbTipo);
            Controls.Add(label5);
            Controls.Add(ucDataF);
            Controls.Add(label1);
            Controls.Add(ucDataI);
            Controls.Add(label2);
            Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmBoletimCaixaRel";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Consulta Boletim de Caixa";
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Designer-created controls; the handlers above read the filter values straight from them.
        /// </summary>
        internal System.Windows.Forms.Label label2;
        private UserControls.ucData ucDataI;
        internal System.Windows.Forms.Label label1;
        private UserControls.ucData ucDataF;
        private ComboBox cmbTipo;
        internal System.Windows.Forms.Label label5;
        internal TextBoxEx txtFilial;
        internal System.Windows.Forms.Label label16;
        internal TextBoxEx txtECF;
        private ComboBox cmbECFTerm;
        internal System.Windows.Forms.Label label9;
        internal TextBoxEx txtValor;
        internal System.Windows.Forms.Label label3;
        internal TextBoxEx txtDescricaoHist;
        internal TextBoxEx txtCodigo;
        internal System.Windows.Forms.Label label4;
        internal TextBoxEx txtHistorico;
        /// <summary>
        /// Each item's position doubles as the ES code in every query built from it.
        /// </summary>
        private CheckedListBox chkListBox;
        internal System.Windows.Forms.Label label6;
        internal System.Windows.Forms.Label label7;
        internal TextBoxEx txtEntrada;
        internal System.Windows.Forms.Label label8;
        internal TextBoxEx txtSaida;
        internal System.Windows.Forms.Label label10;
        internal TextBoxEx txtSaldo;
        internal MyCommandButtonNET cmdListaCadastro;
        private UserControls.UcGrid ucGrid;
        internal MyCommandButtonNET cmdConsultar;
        internal MyCommandButtonNET cmdRelatorio;
        internal MyCommandButtonNET cmdCaixa;
        internal MyCommandButtonNET cmdBalancete;
        internal MyCommandButtonNET cmdStyle;
        #endregion
    }
}
