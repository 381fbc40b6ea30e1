/*
 * Builds and shows a daily cash bulletin for one date, filial, tipo and terminal or terminal
 * group, kept as BoletimCaixa rows split by ES into entradas (0), saídas (1) and outros (2). The
 * constructor wires the handlers and Load builds the three grid layouts. Activated checks the
 * contract module and then runs AtivarTela once, which loads the ConfigRelatorio flags into
 * fTblDados, creates the fTempImp work table and fills the filters; fAtivo stays false until then,
 * so clearing and combo saving stay idle during setup. Atualizar deletes and regenerates the
 * computed rows through IncluiBoletimCaixa from the SQL stored in BoletimCaixaCad, and Atualiza
 * then rebuilds the dependent rows and reloads grids and totals. Conferência copies the filters
 * into fields, fills fTempImp row by row and has Pagina build a PDF off the UI thread, while most
 * methods share the fTbl recordset and the fCmdSQL string.
 */
using CentralCompumateCS.net;
using ExtensionMethods;
using Microsoft.VisualBasic;
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PedidoLojas.Net.Telas
{
    public partial class FrmBoletimCaixa : Form
    {
        #region "Variáveis"
        #region "Recordsets"
        /// <summary>
        /// Scratch recordset shared by most methods; every OpenService on it replaces its rows, so
        /// code that loops over fTbl must not call anything that reopens it. The agrupador loop in
        /// CmdGerar_Click iterates fTbl and only calls IncluiBoletimCaixa, which works on its own
        /// local recordsets.
        /// </summary>
        private Recordset fTbl = new Recordset();
        /// <summary>
        /// Single row of ConfigRelatorio flags, opened in AtivarTela and read as switches
        /// everywhere else. It is filled before AtivarTela assigns txtFilial.Text, because that
        /// assignment can fire TxtFilial_TextChanged, whose VerIntegracao call reads flags from it.
        /// </summary>
        private Recordset fTblDados = new Recordset();
        #endregion

        #region "Variaveis Publicas"
        /// <summary>
        /// Temporário Impressão
        /// </summary>
        private string fTempImp = "";
        #endregion

        #region "Variaveis Privadas"
        /// <summary>
        /// Tipo do operador no Boletim de Caixa
        /// </summary>
        private int fTipoOperador = 0;
        /// <summary>
        /// Lançamento pela Filial de Parametro do Pedido Smart
        /// </summary>
        private int fFilialPadrao = 0;
        /// <summary>
        /// Nome da filial padrão
        /// </summary>
        private string fFilialNome = "";
        private string fFilialCidade = "";

        /// <summary>
        /// Last key seen by the form's KeyDown or KeyPress handler; each handler overwrites it
        /// before testing it, so nothing carries over between keystrokes.
        /// </summary>
        private Keys fTecla = Keys.None;
        /// <summary>
        /// False until AtivarTela finishes. While it is false, Limpa returns without clearing and
        /// CmbTipo_SelectedIndexChanged saves nothing, so the selections made during setup neither
        /// wipe the screen nor overwrite the remembered tipo; once it is true, later activations
        /// skip the setup.
        /// </summary>
        private bool fAtivo = false;
        /// <summary>
        /// Set to 1 only while CmdConsultar_Click runs Atualiza, which then skips BoletimCalculos
        /// and shows the stored rows as they are; every other Atualiza call recomputes the
        /// dependent rows first.
        /// </summary>
        private int fConsulta = 0;

        /// <summary>
        /// Moment the form was constructed, used as today for the past-day permission checks, the
        /// initial date and the integration cut-off; a form left open past midnight keeps comparing
        /// against the earlier day.
        /// </summary>
        private readonly DateTime fHoje;


        //Usado para imprimir conferência
        private int fMostrarDataAlt = 0;
        /// <summary>
        /// Five-character piece of a row's DataAlt text, rebuilt for each row in GravarDados and in
        /// the informados loop when BoletimCaixaMostrarDataAlt is 1; fMostrarDataAlt records
        /// whether that option applied to the current row.
        /// </summary>
        private string fDataAltAux = "";
        #endregion
        #endregion

        #region "Grid"
        /// <summary>
        /// Inner DataGridViews of the three UcGrid controls, taken once in the constructor; the
        /// Montar methods define their columns and the AtualizarGrid methods fill them through the
        /// owning UcGrid.
        /// </summary>
        private readonly DataGridView fGridOutros;
        private readonly DataGridView fGridEntrada;
        private readonly DataGridView fGridSaida;
        #endregion

        #region "Salvar última seleção dos comboboxs"
        /// <summary>
        /// Registry location used by Funcoes.SalvarUltimaSelecaoComboBox and
        /// CarregarUltimaSelecaoComboBox for the tipo combo. FormClosing also stores the tipo
        /// through RegistryHelper under a separate key, and AtivarTela applies that value after
        /// this one.
        /// </summary>
        private const string fRegistryKeyPath = @"PedidoSmart\BoletimCaixa";
        private const string fComboBoxRegistryKey = "UltimaOpcaoCmbTipo";
        #endregion

        #region "Construtor"
        /// <summary>
        /// Handlers are attached after InitializeComponent, so the initial Text values set there on
        /// txtFilial and txtECF do not fire TextChanged, and Limpa or VerIntegracao never run
        /// against a form that is not yet set up.
        /// </summary>
        public FrmBoletimCaixa()
        {
            InitializeComponent();

            Activated += FrmBoletimCaixa_Activated;
            KeyPress += FrmBoletimCaixa_KeyPress;
            KeyDown += FrmBoletimCaixa_KeyDown;
            FormClosing += FrmBoletimCaixa_FormClosing;

            // Only the entrada and saída grids get double-click details and Delete handling; the
            // outros grid gets neither, so its rows cannot be inspected or removed from this form.
            fGridEntrada = ucGridEntrada.GetDataGridView();
            fGridEntrada.CellDoubleClick += FGridEntrada_CellDoubleClick;
            fGridEntrada.KeyDown += FGridEntrada_KeyDown;

            fGridSaida = ucGridSaida.GetDataGridView();
            fGridSaida.CellDoubleClick += FGridSaida_CellDoubleClick;
            fGridSaida.KeyDown += FGridSaida_KeyDown;

            fGridOutros = ucGridOutros.GetDataGridView();

            // Leaving the date box or editing the filial clears the grids and rechecks integration
            // and button state; editing the ECF text or clicking the tipo combo only clears.
            // cmdAtualizar runs CmdGerar_Click, which regenerates the bulletin.
            ucData.LostFocus += UcData_LostFocus;
            cmdDataSubtrai.Click += CmdDataSubtrai_Click;
            cmdDataSoma.Click += CmdDataSoma_Click;
            txtFilial.TextChanged += TxtFilial_TextChanged;
            txtFilial.LostFocus += TxtFilial_LostFocus;
            txtECF.TextChanged += TxtECF_TextChanged;
            cmbTipo.Click += CmbTipo_Click;
            cmbTipo.SelectedIndexChanged += CmbTipo_SelectedIndexChanged;
            cmdAtualizar.Click += CmdGerar_Click;
            cmdConsultar.Click += CmdConsultar_Click;
            cmdNovo.Click += CmdNovo_Click;
            cmdPeriodo.Click += CmdPeriodo_Click;
            cmdConferencia.Click += CmdConferencia_Click;

            fHoje = DateTime.Now;
        }
        #endregion

        #region "Private"
        #region "Propriedades Privadas"
        /// <summary>
        /// The numbers are cast to int and passed to Funcoes.VerificaPermissaoPublic by
        /// VerificaPermissao, so renumbering a member changes which permission gets checked.
        /// </summary>
        private enum fPermissaoUsuario
        {
            Bloquear_Atualizar = 1,
            Atualizar_Dias_Anteriores = 2,
            Bloquear_Lançamento_Dias_Anteriores = 3,
            Liberar_Terminal_Bloqueado = 4,
        }
        #endregion
        #region "Variaveis Privadas"
        //[Conferência]
        private string fData = "";
        /// <summary>
        /// Snapshot of the filters taken by Conferencia before the report run;
        /// GerarConferenciaAsync and Gerar read these fields, and Gerar, which runs on a pool
        /// thread, reads no controls at all.
        /// </summary>
        private int fFilial = 0;
        private int fCmbECFIndex = 0;
        private int fECF = 0;
        private int fCmbTipoIndex = 0;
        /// <summary>
        /// Shared command buffer; each method that uses it assigns a fresh command before running
        /// it.
        /// </summary>
        private string fCmdSQL = "";
        #endregion

        #region "Métodos Privados"

        /// <summary>
        /// Duplica aspas simples de textos usados em comandos SQL
        /// </summary>
        private static string SqlTexto(string byTexto)
        {
            // Doubles every single quote so the text can sit inside an SQL string literal, e.g.
            // D'AGUA becomes D''AGUA; null becomes an empty string. Where that literal is itself
            // nested inside another quoted literal, as in the Exclusao calls, it is applied twice.
            return (byTexto ?? "").Replace("'", "''");
        }
        /// <summary>
        /// Opens the period report form modally; nothing on this form is refreshed after it closes.
        /// </summary>
        private void CmdPeriodo_Click(object sender, EventArgs e)
        {
            FrmBoletimCaixaRel telaFrmBoletimCaixaRel = new FrmBoletimCaixaRel();
            telaFrmBoletimCaixaRel.ShowDialog();
        }
        private void CmdDataSoma_Click(object sender, EventArgs e)
        {
            // The masked empty date and any text that is not a valid date leave the field
            // unchanged. Otherwise one day is added through DateTime, so month and year ends roll
            // over, and the result is written back as dd/MM/yyyy. The grids are not cleared here;
            // Limpa and VerIntegracao run only when ucData loses focus.
            if (ucData.GetData() == "__/__/____")
                return;

            if (!Funcoes.IsDate(ucData.GetData()))
                return;

            DateTime dataSoma = Convert.ToDateTime(ucData.GetData()).AddDays(+1);
            ucData.SetData(dataSoma.ToString("dd/MM/yyyy"));
        }
        private void CmdDataSubtrai_Click(object sender, EventArgs e)
        {
            // Mirror of CmdDataSoma_Click with one day subtracted; the same empty and invalid date
            // guards apply.
            if (ucData.GetData() == "__/__/____")
                return;

            if (!Funcoes.IsDate(ucData.GetData()))
                return;

            DateTime dataSubtrai = Convert.ToDateTime(ucData.GetData()).AddDays(-1);
            ucData.SetData(dataSubtrai.ToString("dd/MM/yyyy"));
        }
        private void FrmBoletimCaixa_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves the terminal/agrupador index, the ECF text and the tipo text; AtivarTela reads
            // the same three settings back, except that the ECF0 and terminal-by-ECF flags
            // override the first two.
            RegistryHelper.SaveSetting("BoletimCaixa", "cmbEcfTerminal", cmbECFTerm.SelectedIndex.ToString());
            RegistryHelper.SaveSetting("BoletimCaixa", "txtECF", txtECF.Text);
            RegistryHelper.SaveSetting("BoletimCaixa", "cmbTipo", cmbTipo.Text);
        }
        private void FGridSaida_KeyDown(object sender, KeyEventArgs e)
        {
            if (Funcoes.glTipoAcesso != "0")
            {
                // The fourth character of the access type blocks deletion. Entrada checks it
                // with the same "0" guard.
                if (Funcoes.glTipoAcesso.Substring(3, 1) == "1")
                    return;
            }

            // Deletion also requires cmdAtualizar to be enabled, so every rule that disables it
            // (integrated date, filial without permission, past-day restrictions,
            // Bloquear_Atualizar, a generation in progress) also blocks the Delete key in the
            // grid.
            if (!cmdAtualizar.Enabled)
                return;

            if (e.KeyCode == Keys.Delete)
                DeletarInformado(fGridSaida);
        }
        private void FGridEntrada_KeyDown(object sender, KeyEventArgs e)
        {
            // Same rule as the saída grid: an access type other than "0" whose fourth character is
            // "1" blocks deletion, so glTipoAcesso must then have at least four characters.
            if (Funcoes.glTipoAcesso != "0" && Funcoes.glTipoAcesso.Substring(3, 1) == "1")
                return;

            if (!cmdAtualizar.Enabled)
                return;

            if (e.KeyCode == Keys.Delete)
                DeletarInformado(fGridEntrada);
        }
        /// <summary>
        /// Deletes the row holding the current cell after confirmation, then reloads through
        /// Atualiza. Rows with Informado 0 are the ones IncluiBoletimCaixa deletes and rebuilds, so
        /// they are refused; rows with Informado 2 pass this check, but the Atualiza call that
        /// follows runs BoletimCalculos, which rebuilds the dependent rows.
        /// </summary>
        private void DeletarInformado(DataGridView byGrid)
        {
            if (byGrid.RowCount > 0)
            {
                // When the date is integrated, cmdIntegrado is visible; then nothing is deleted
                // and no message is shown.
                if (!cmdIntegrado.Visible)
                {
                    // Cells are read by column name from the current row, so the hidden Informado
                    // and Controle columns created in the Montar methods must keep those names.
                    DataGridViewCell vInformado = byGrid["Informado", byGrid.CurrentCell.RowIndex];

                    if (vInformado.Value.ToString() == "0")
                        MessageBox.Show("Lançamento Gerado não pode ser Excluído", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    else
                    {
                        DataGridViewCell vDescricao = byGrid["Descricao", byGrid.CurrentCell.RowIndex];
                        DataGridViewCell vValor = byGrid["Valor", byGrid.CurrentCell.RowIndex];
                        DataGridViewCell vControle = byGrid["Controle", byGrid.CurrentCell.RowIndex];

                        // The confirmation shows the description and the value with grouping and
                        // two decimals, e.g. 1234.5 appears as 1,234.50 under a culture that
                        // groups with commas.
                        if (MessageBox.Show("Deseja Excluir " + vDescricao.Value?.ToString() + "    R$ " + Funcoes.CDec(vValor.Value.ToString()).ToString("#,###,##0.00"), "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // Removal goes through the Exclusao procedure, with the WHERE clause
                            // passed as one quoted string argument; Controle is embedded in it
                            // without quotes.
                            Funcoes.ExecuteService("EXEC Exclusao 'GERAL', 'BoletimCaixa', ' WHERE Controle = " + vControle.Value?.ToString() + "', " + Funcoes.glOperCodigo.ToString() + ", 1", "GERAL", Guid.NewGuid());

                            // Reloads grids and totals so the removed row and the recomputed
                            // dependents show at once.
                            Atualiza();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Shows description, value, operator and change time of the double-clicked row; only the
        /// entrada and saída grids carry the hidden OperadorAlt and DataAlt columns that
        /// DadosLancamento reads.
        /// </summary>
        private void FGridSaida_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (fGridSaida.RowCount > 0)
                MessageBox.Show(DadosLancamento(fGridSaida, e.RowIndex), "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        private void FGridEntrada_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (fGridEntrada.RowCount > 0)
                MessageBox.Show(DadosLancamento(fGridEntrada, e.RowIndex), "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        /// <summary>
        /// Builds the detail text: description, value followed by a blank line, then the operator
        /// line and DataAlt. Valor is parsed by Funcoes.CDec and formatted as #,##0.00, e.g. 250
        /// becomes 250.00; a null Descricao, OperadorAlt or DataAlt adds nothing to its line.
        /// </summary>
        private string DadosLancamento(DataGridView byGrid, int byLinha)
        {
            DataGridViewCell vDescricao = byGrid["Descricao", byLinha];
            DataGridViewCell vValor = byGrid["Valor", byLinha];
            DataGridViewCell vOperador = byGrid["OperadorAlt", byLinha];
            DataGridViewCell vData = byGrid["DataAlt", byLinha];

            string ret = "";
            ret = ret + vDescricao.Value?.ToString() + Environment.NewLine;
            ret = ret + "Valor: " + Funcoes.CDec(vValor.Value.ToString()).ToString("#,##0.00") + Environment.NewLine + Environment.NewLine;
            ret = ret + "Incluído pelo Operador " + vOperador.Value?.ToString() + Environment.NewLine;
            ret += vData.Value?.ToString();
            return ret;
        }
        private void CmbTipo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skipped during AtivarTela, where index 0 is selected before the remembered value is
            // loaded; saving at that point would overwrite the stored choice with the first item.
            if (!fAtivo)
                return;

            Funcoes.SalvarUltimaSelecaoComboBox(fRegistryKeyPath, fComboBoxRegistryKey, cmbTipo.SelectedItem.ToString());
        }
        private void CmdConferencia_Click(object sender, EventArgs e)
        {
            Conferencia();
        }
        private void Conferencia()
        {
            // Copies the filters into fields before starting the report, so Gerar works with the
            // values from the moment the button was pressed. The tipo is still read from
            // cmbTipo.Text directly in GerarConferenciaAsync.
            fData = ucData.GetData();
            fFilial = Funcoes.CInt(txtFilial.Text);
            fCmbECFIndex = cmbECFTerm.SelectedIndex;
            fECF = Funcoes.CInt(txtECF.Text);
            fCmbTipoIndex = cmbTipo.SelectedIndex;

            //Chamando a Rotina Em Segundo Plano
            GerarConferenciaAsync(true);
        }
        /// <summary>
        /// Rotina que Roda em Segundo Plano
        /// </summary>
        private async void GerarConferenciaAsync(bool byVisualizar)
        {
            // Everything up to the await runs on the UI thread, including every query and every
            // insert into fTempImp; only Gerar runs on a pool thread. Being async void, the method
            // returns to Conferencia at the await, and the PDF opens once the task completes.
            string mCaminhoArquivo = "";

            #region "Parametros Relatório CrystalReports"
            string mRepositorio = "";
            string mNomeArquivo = "";
            string mPaginas = "";
            var mRet = new Tuple<string, string, string, string>("", "", "", "");
            string mDataArquivo = "BoletimCaixaConferencia-" + DateTime.Now.ToString("dd-MM-yyyy-HH-mm-ss") + ".pdf";
            #endregion

            #region "Processo"
            Recordset mTblCad = new Recordset();
            // Active cadastro rows of the selected tipo drive the report; with none, the method
            // returns before touching fTempImp and no PDF is produced. Ordering by ES and then
            // Descricao handles entradas, saídas and outros in that order.
            mTblCad.OpenService("SELECT * FROM BoletimCaixaCad WHERE Inativo = 0 AND Tipo = '" + SqlTexto(cmbTipo.Text) + "' ORDER BY ES, Descricao", "BoletimCaixaCad", "GERAL");
            if (mTblCad.EOF)
                return;

            //Monta SQL
            string mCMDSQL = "";
            bool mEntrou = false;
            string mTipo = "";
            byte mOrigem = 0;
            string mCampoData = "";
            // BoletimDataGerar 1 filters Movimento by DataPedido instead of Data, here and in
            // IncluiBoletimCaixa alike.
            if (fTblDados.Field<int>("BoletimDataGerar") == 1)
                mCampoData = "DataPedido ";
            else
                mCampoData = "Data ";

            Recordset mSQL = new Recordset();

            // The work table is emptied first, so rows from an earlier conferência never mix into
            // this one.
            Funcoes.ExecuteService("DELETE FROM " + fTempImp, "GERAL", Guid.NewGuid());

            #region "Saldo Anterior"
            fCmdSQL = "";
            fCmdSQL += " SELECT Valor FROM BoletimCaixa";
            // Saldo anterior is the BoletimCaixa row with Codigo 0 and ES 0 that
            // IncluiBoletimCaixa writes; only the Valor of the first matching row is used.
            fCmdSQL += " WHERE Codigo = 0 AND ES = 0 AND Valor <> 0 AND Data = " + Funcoes.DataPesquisa(fData) + " AND Filial = " + fFilial.ToString() + " AND Tipo = '" + SqlTexto(cmbTipo.Text) + "'";
            // Unlike the item queries below, this terminal filter is always added: in terminal
            // mode with code 0, only rows stored with Terminal 0 match, which is what
            // IncluiBoletimCaixa stores when generation ran with code 0.
            if (fCmbECFIndex == 0)
                fCmdSQL = fCmdSQL + " AND Terminal = " + fECF.ToString();
            if (fCmbECFIndex == 1)
                fCmdSQL = fCmdSQL + " AND Terminal IN (SELECT Codigo FROM PDVTerminal WHERE Agrupador = " + fECF.ToString() + ")";
            fCmdSQL += " ORDER BY Descricao";

            fTbl.OpenService(fCmdSQL, "BoletimCaixa", "GERAL");
            if (!fTbl.EOF)
            {
                mSQL.Clear();
                // ESO -1 sorts this row ahead of entradas (0), saídas (1) and outros (2) in
                // Gerar's ORDER BY ESO.
                mSQL.Add("ESO", -1);
                mSQL.Add("Cliente", "SALDO ANTERIOR:", false);
                mSQL.Add("Entrada", fTbl.Field<decimal>("Valor"));
                Funcoes.ExecuteService("INSERT INTO " + fTempImp + mSQL.Insert(false), "GERAL", Guid.NewGuid());
            }
            #endregion

            #region "Itens"
            // mTblCad is known to hold at least one row here, so the do-while can read the first
            // row before testing EOF.
            do
            {
                #region "Monta SQL"
                // Each stored command must contain " FROM" and "SUM(" for the parsing below; blank
                // commands skip the whole item.
                mCMDSQL = mTblCad.Field<string>("ComandoSQL").Trim();
                if (mCMDSQL.Length > 0)
                {
                    // mCmdFROM is everything from the first " FROM" to the end, e.g. "SELECT
                    // SUM(Valor) * -1 FROM X WHERE A = 1" gives " FROM X WHERE A = 1". The rebuilt
                    // queries keep it and append " AND ..." filters, so the stored command must
                    // end inside a WHERE clause.
                    string mCmdFROM = mCMDSQL.Substring(mCMDSQL.IndexOf(" FROM"), mCMDSQL.Length - mCMDSQL.IndexOf(" FROM"));

                    //Identificar o Valor do SQL
                    int mInicio = mCMDSQL.IndexOf("SUM(") + 4;
                    // mValor is the text between "SUM(" and the first ")" after it, "Valor" for
                    // the example above; an expression with parentheses of its own is cut at its
                    // first ")".
                    int mTamanho = mCMDSQL.Substring(mInicio, mCMDSQL.Length - mInicio).IndexOf(")");
                    string mValor = mCMDSQL.Substring(mInicio, mTamanho);

                    // mAcao becomes -1 when "*-1" or "* -1" occurs anywhere from that ")" to the
                    // end of the command, e.g. ") * -1 FROM X ..." matches at index 2; GravarDados
                    // multiplies every value by it.
                    int mAcao = 0;
                    mEntrou = false;

                    //Veririca se tem o -1
                    if (mCMDSQL.Substring(mInicio + mTamanho, mCMDSQL.Length - mInicio - mTamanho).IndexOf("*-1") > 0 ||
                        mCMDSQL.Substring(mInicio + mTamanho, mCMDSQL.Length - mInicio - mTamanho).IndexOf("* -1") > 0)
                        mAcao = -1;
                    else
                        mAcao = 1;

                    // ES picks the prefix of the report line; an ES outside 0 to 2 keeps the
                    // prefix of the previous cadastro row, because mTipo is declared outside the
                    // loop.
                    if (mTblCad.Field<int>("ES") == 0)
                        mTipo = "ENTRADA - ";
                    if (mTblCad.Field<int>("ES") == 1)
                        mTipo = "SAIDA - ";
                    if (mTblCad.Field<int>("ES") == 2)
                        mTipo = "OUTROS - ";

                    #region "Titulo"
                    // The source table is detected by case-sensitive uppercase text found past
                    // position 0; the checks run in the order Título, Movimento, Vale/Troco,
                    // NotaSaidaParcela, Autenticação, and the first match sets mEntrou so the
                    // later blocks are skipped.
                    if (!mEntrou && mCMDSQL.IndexOf("FROM CRP0001.DBO.TITULO") > 0)
                    {
                        fCmdSQL = " SELECT TituloParcelas.Comentario, TituloParcelas.Bordero, Titulo.DataAlt,";
                        // With BoletimCaixaSepararLancamentosParcela at 1 the title is keyed as
                        // title/parcel, e.g. 1234/2, so each parcel becomes its own line; the
                        // GROUP BY below repeats the same expression, as SQL Server requires for a
                        // grouped computed column.
                        if (fTblDados.Field<int>("BoletimCaixaSepararLancamentosParcela") == 1)
                            fCmdSQL += " (CONVERT(NVARCHAR(100), Titulo.Titulo) + '/' + CONVERT(NVARCHAR(100), TituloParcelas.Parcela)) AS Titulo,";
                        else
                            fCmdSQL += " Titulo.Titulo,";
                        // QtdeReg counts the grouped parcel rows and Valor re-sums the configured
                        // expression, so GravarDados receives one row per title group.
                        fCmdSQL += " TituloParcelas.Terminal, TituloParcelas.ECF, TituloParcelas.Tipo, Titulo.Forcli, Titulo.Parcelas, COUNT(0) AS QtdeReg, SUM(" + mValor + ") AS Valor " + mCmdFROM;
                        fCmdSQL = fCmdSQL + " AND TituloParcelas.Data = " + Funcoes.DataPesquisa(fData);
                        if (fFilial != 0)
                        {
                            fCmdSQL = fCmdSQL + " AND Titulo.Filial = " + fFilial.ToString();
                            // BoletimCaixaBuscarPorFilialTitulo 0 also limits FilialOrigem to 0 or
                            // this filial; with 1 only Titulo.Filial is compared. Filial 0 adds
                            // neither filter.
                            if (fTblDados.Field<int>("BoletimCaixaBuscarPorFilialTitulo") == 0)
                                fCmdSQL = fCmdSQL + " AND (FilialOrigem = 0 OR FilialOrigem = " + fFilial.ToString() + ")";
                        }
                        if (fECF != 0)
                        {
                            // Index 0 of cmbECFTerm is Terminal and 1 is Agrupador, in the order
                            // the items are added at design time; in agrupador mode every terminal
                            // whose PDVTerminal.Agrupador equals the typed code is included. Code
                            // 0 adds no terminal filter to this query.
                            if (fCmbECFIndex == 0)
                                fCmdSQL = fCmdSQL + " AND (TituloParcelas.Terminal = " + fECF.ToString() + ")";
                            if (fCmbECFIndex == 1)
                                fCmdSQL = fCmdSQL + " AND TituloParcelas.Terminal IN (SELECT Codigo FROM PDVTerminal WHERE Agrupador = " + fECF.ToString() + ")";
                        }
                        fCmdSQL += " GROUP BY TituloParcelas.Comentario, TituloParcelas.Bordero, Titulo.DataAlt,";
                        if (fTblDados.Field<int>("BoletimCaixaSepararLancamentosParcela") == 1)
                            fCmdSQL += " (CONVERT(NVARCHAR(100), Titulo.Titulo) + '/' + CONVERT(NVARCHAR(100), TituloParcelas.Parcela)),";
                        else
                            fCmdSQL += " Titulo.Titulo,";
                        fCmdSQL += " TituloParcelas.Terminal, TituloParcelas.ECF, TituloParcelas.Tipo, Titulo.Forcli, Titulo.Parcelas";
                        fCmdSQL += " ORDER BY TITULOParcelas.Tipo";

                        mEntrou = true;
                        // mOrigem tells GravarDados which key columns the query returns: 0
                        // Movimento, 1 Título, 2 Vale/Troco, 3 NotaSaidaParcela, 4 Autenticação.
                        mOrigem = 1;
                    }
                    #endregion
                    #region "Movimento"
                    if (!mEntrou && mCMDSQL.IndexOf("FROM MOVIMENTO ") > 0)
                    {
                        // Movimento is listed row by row with a literal QtdeReg of 1; rows with
                        // ECFStatus 11 are left out, as in the generation query of
                        // IncluiBoletimCaixa.
                        fCmdSQL = " SELECT Movimento.Pedido, Movimento.Nota, Movimento.ECF, Movimento.Terminal, Movimento.DataAlt, 1 AS QtdeReg, Movimento.Forcli, " + mValor + " as Valor " + mCmdFROM;
                        fCmdSQL = fCmdSQL + " AND Movimento.ECFStatus <> 11 AND Movimento." + mCampoData + " = " + Funcoes.DataPesquisa(fData);
                        if (fFilial != 0)
                            fCmdSQL = fCmdSQL + " AND Movimento.Filial = " + fFilial.ToString();
                        if (fECF != 0)
                        {
                            if (fCmbECFIndex == 0)
                                fCmdSQL = fCmdSQL + " AND Movimento.Terminal = " + fECF.ToString();
                            if (fCmbECFIndex == 1)
                                fCmdSQL = fCmdSQL + " AND Movimento.Terminal IN (SELECT Codigo FROM PDVTerminal WHERE Agrupador = " + fECF.ToString() + ")";
                        }
                        fCmdSQL += " ORDER BY Movimento.DataAlt";

                        mEntrou = true;
                        mOrigem = 0;
                    }
                    #endregion
                    #region "Vale/Troco"
                    if (!mEntrou && mCMDSQL.IndexOf("FROM VALETROCO ") > 0)
                    {
                        // Data and Filial are unqualified here, so they resolve against whatever
                        // tables the stored FROM clause brings in.
                        fCmdSQL = " SELECT ValeTroco.NumVale, ValeTroco.Caixa, 1 AS QtdeReg, ValeTroco.ECF, ValeTroco.DataAlt, ValeTroco.Terminal, ValeTroco.Forcli, " + mValor + " as Valor " + mCmdFROM;
                        fCmdSQL = fCmdSQL + " AND Data = " + Funcoes.DataPesquisa(fData);
                        if (fFilial != 0)
                            fCmdSQL = fCmdSQL + " AND Filial = " + fFilial.ToString();
                        if (fECF != 0)
                        {
                            if (fCmbECFIndex == 0)
                                fCmdSQL = fCmdSQL + " AND ValeTroco.Terminal = " + fECF.ToString();
                            if (fCmbECFIndex == 1)
                                fCmdSQL = fCmdSQL + " AND ValeTroco.Terminal IN (SELECT Codigo FROM PDVTerminal WHERE Agrupador = " + fECF.ToString() + ")";
                        }
                        fCmdSQL += " ORDER BY ValeTroco.DataAlt";

                        mEntrou = true;
                        mOrigem = 2;
                    }
                    #endregion
                    #region "NotaSaidaPARCELA"
                    if (!mEntrou && mCMDSQL.IndexOf("FROM NOTASAIDAPARCELA") > 0)
                    {
                        // NotaSaidaParcela rows are grouped per order and note, so QtdeReg counts
                        // their parcels; the terminal filter in this block tests txtECF.Text
                        // directly rather than the fECF snapshot.
                        fCmdSQL = " SELECT Movimento.Pedido, Movimento.Nota , COUNT(0) as QtdeReg, Movimento.ECF, Movimento.DataAlt, Movimento.Terminal, Movimento.Forcli, " + mValor + " as Valor " + mCmdFROM;
                        fCmdSQL += " AND Movimento.ECFStatus <> 11 AND Movimento." + mCampoData + " = " + Funcoes.DataPesquisa(fData);
                        if (fFilial != 0)
                            fCmdSQL += " AND Movimento.Filial = " + fFilial.ToString();
                        if (txtECF.Text != "0")
                        {
                            if (fCmbECFIndex == 0)
                                fCmdSQL += " AND Movimento.Terminal = " + fECF.ToString();
                            if (fCmbECFIndex == 1)
                                fCmdSQL += " AND Movimento.Terminal IN (SELECT Codigo FROM PDVTerminal WHERE Agrupador = " + fECF.ToString() + ")";
                        }

                        fCmdSQL += " GROUP BY Movimento.Pedido, Movimento.Nota , Movimento.ECF, Movimento.DataAlt, Movimento.Forcli, Movimento.Terminal";
                        fCmdSQL += " ORDER BY Movimento.Pedido";

                        mEntrou = true;
                        mOrigem = 3;
                    }
                    #endregion
                    #region "Autenticação"
                    if (!mEntrou && mCMDSQL.IndexOf("FROM AUTENTICACAO ") > 0)
                    {
                        // Authentication lines carry their own Descricao, which GravarDados writes
                        // as Cliente instead of looking up Forcli.
                        fCmdSQL = " SELECT Autenticacao.Contador, Autenticacao.Cupom, 1 AS QtdeReg, Autenticacao.ECF, Autenticacao.DataAlt, Autenticacao.Terminal, Autenticacao.Descricao, " + mValor + " as Valor " + mCmdFROM;
                        fCmdSQL = fCmdSQL + " AND Data = " + Funcoes.DataPesquisa(fData);
                        if (fFilial != 0)
                            fCmdSQL = fCmdSQL + " AND Autenticacao.Filial = " + fFilial.ToString();
                        if (fECF != 0)
                        {
                            if (fCmbECFIndex == 0)
                                fCmdSQL = fCmdSQL + " AND Autenticacao.Terminal = " + fECF.ToString();
                            if (fCmbECFIndex == 1)
                                fCmdSQL = fCmdSQL + " AND Autenticacao.Terminal IN (SELECT Codigo FROM PDVTerminal WHERE Agrupador = " + fECF.ToString() + ")";
                        }
                        fCmdSQL += " ORDER BY Autenticacao.DataAlt";

                        mEntrou = true;
                        mOrigem = 4;
                    }
                    #endregion
                    #endregion
                    // When no block matched, fCmdSQL and mOrigem keep the values of the previous
                    // configured item, so the item is skipped.
                    if (mEntrou)
                        GravarDados(fCmdSQL, mTipo + mTblCad.Field<string>("Descricao"), mOrigem, mAcao, mTblCad.Field<int>("ES"));
                    #region "Configuração de nova pesquisa de titulo de outras filiais [Inicio]"
                    // Unless BoletimCaixaNaoConsiderarTitulosDeOutrasFiliais is 1, a Título item
                    // gets a second pass for titles of other filiais, written under the same
                    // description plus " - Outras Filiais" and with the same sign.
                    if (fTblDados.Field<int>("BoletimCaixaNaoConsiderarTitulosDeOutrasFiliais") == 0)
                    {
                        if (mEntrou && mOrigem == 1)
                        {
                            //Monta SQL
                            mCMDSQL = mTblCad.Field<string>("ComandoSQL").Trim();

                            mCmdFROM = mCMDSQL.Substring(mCMDSQL.IndexOf(" FROM"), mCMDSQL.Length - mCMDSQL.IndexOf(" FROM"));

                            fCmdSQL = " SELECT TituloParcelas.Comentario, TituloParcelas.Bordero, Titulo.Parcelas, Titulo.Titulo, TituloParcelas.ECF, TituloParcelas.DataAlt, TituloParcelas.Terminal, COUNT(0) AS QtdeReg, TituloParcelas.Tipo, Titulo.Forcli, SUM(" + mValor + ") AS Valor ";
                            fCmdSQL += mCmdFROM;
                            fCmdSQL = fCmdSQL + " AND TituloParcelas.Data = " + Funcoes.DataPesquisa(fData);
                            if (fFilial != 0)
                            {
                                // Here the filial test is inverted: Titulo.Filial must differ from
                                // the chosen filial, and with BoletimCaixaBuscarPorFilialTitulo 0
                                // the parcel's FilialOrigem must equal it.
                                fCmdSQL = fCmdSQL + " AND Titulo.Filial <> " + fFilial.ToString();
                                if (fTblDados.Field<int>("BoletimCaixaBuscarPorFilialTitulo") == 0)
                                    fCmdSQL = fCmdSQL + " AND TituloParcelas.FilialOrigem = " + fFilial.ToString();
                            }
                            if (fECF != 0)
                            {
                                if (fCmbECFIndex == 0)
                                    fCmdSQL = fCmdSQL + " AND TituloParcelas.Terminal = " + fECF.ToString();
                                if (fCmbECFIndex == 1)
                                    fCmdSQL += " AND TituloParcelas.Terminal IN (SELECT Codigo FROM PDVTerminal WHERE Agrupador = " + fECF.ToString() + ")";
                            }
                            fCmdSQL += " GROUP BY TituloParcelas.Comentario, TituloParcelas.Bordero, Titulo.Titulo, TituloParcelas.ECF, TituloParcelas.DataAlt, TituloParcelas.Tipo, Titulo.Forcli, Titulo.Parcelas, TituloParcelas.Terminal";
                            fCmdSQL += " ORDER BY TituloParcelas.Tipo";

                            mEntrou = true;
                            GravarDados(fCmdSQL, mTipo + mTblCad.Field<string>("Descricao") + " - Outras Filiais", mOrigem, mAcao, mTblCad.Field<int>("ES"));
                        }
                    }
                    #endregion
                }
                mTblCad.MoveNext();
            } while (mTblCad.EOF == false);
            #endregion
            #region "Incluir informados"
            // Manual entries (Informado 1) for the same date, filial, tipo and terminal filter are
            // copied as they are, with Origem 9; the terminal filter is always applied here, as in
            // the saldo anterior query.
            fCmdSQL = " SELECT * FROM BoletimCaixa";
            fCmdSQL = fCmdSQL + " WHERE ES IN (0, 1, 2) AND Informado = 1 AND Tipo = '" + SqlTexto(cmbTipo.Text) + "' AND Data = " + Funcoes.DataPesquisa(fData) + " AND Filial = " + fFilial.ToString();
            if (fCmbECFIndex == 0)
                fCmdSQL = fCmdSQL + " AND Terminal = " + fECF.ToString();
            if (fCmbECFIndex == 1)
                fCmdSQL = fCmdSQL + " AND Terminal IN (SELECT Codigo FROM PDVTerminal WHERE Agrupador = " + fECF.ToString() + ")";

            // mTblCad is reused: the cadastro loop has finished, so reopening it on BoletimCaixa
            // rows loses nothing.
            mTblCad.OpenService(fCmdSQL, "BoletimCaixa", "GERAL");
            if (!mTblCad.EOF)
            {
                do
                {
                    mSQL.Clear();

                    // ES decides both the label and which money column receives the value; a row
                    // with any other ES is still inserted, with no Lancamento and no amount.
                    switch (mTblCad.Field<int>("ES"))
                    {
                        case 0:
                            mSQL.Add("Lancamento", "ENTRADAS INFORMADAS", false);
                            mSQL.Add("Entrada", mTblCad.Field<decimal>("Valor"));
                            mSQL.Add("ESO", 0);
                            break;
                        case 1:
                            mSQL.Add("Lancamento", "SAÍDAS INFORMADAS", false);
                            mSQL.Add("Saida", mTblCad.Field<decimal>("Valor"));
                            mSQL.Add("ESO", 1);
                            break;
                        case 2:
                            mSQL.Add("Lancamento", "OUTROS INFORMADOS", false);
                            mSQL.Add("Outros", mTblCad.Field<decimal>("Valor"));
                            mSQL.Add("ESO", 2);
                            break;
                        default:
                            break;
                    }

                    mSQL.Add("ECF", mTblCad.Field<decimal>("ECF"));
                    mSQL.Add("Terminal", mTblCad.Field<int>("Terminal"));
                    mSQL.Add("Origem", 9);
                    // The work table's Tipo column receives the entry's Codigo here, not the
                    // bulletin tipo text.
                    mSQL.Add("Tipo", mTblCad.Field<int>("Codigo"));
                    mSQL.Add("Cliente", mTblCad.Field<string>("Descricao"), false);

                    //Visualiza na Conferência
                    fMostrarDataAlt = 0;
                    fDataAltAux = "";
                    // With BoletimCaixaMostrarDataAlt 1, ID2 gets the first 5 of the last 8
                    // characters of DataAlt; a text ending in a time such as 14:35:20 gives 14:35.
                    // DataAlt then needs at least eight characters, and ID2 was created as
                    // NVARCHAR(10) so the text fits.
                    if (fTblDados.Field<int>("BoletimCaixaMostrarDataAlt") == 1)
                    {
                        fMostrarDataAlt = 1;
                        fDataAltAux = mTblCad.Field<string>("DataAlt").Substring(mTblCad.Field<string>("DataAlt").Length - 8, 8);
                        fDataAltAux = fDataAltAux.Substring(0, 5);
                        mSQL.Add("ID2", fDataAltAux, false);
                    }

                    Funcoes.ExecuteService("INSERT INTO " + fTempImp + mSQL.Insert(false), "GERAL", Guid.NewGuid());
                    mTblCad.MoveNext();
                } while (mTblCad.EOF == false);
            }
            #endregion
            #endregion
            #region "Gera PDF"
            // Gerar reads only fields and the database, which is why it can run on a pool thread;
            // the tuple it returns is unpacked after the await, back on the UI thread.
            await Task.Run(() =>
            {
                mRet = Gerar();
            });

            mCaminhoArquivo = mRet.Item1;
            mRepositorio = mRet.Item2;
            mNomeArquivo = mRet.Item3;
            mPaginas = mRet.Item4;
            #endregion
            // An empty path from Pagina means no file; otherwise the generated file is opened
            // through Process.Start.
            if (mCaminhoArquivo != "")
            {

                Process.Start(mCaminhoArquivo, "");
            }
        }
        /// <summary>
        /// Runs one source query and writes each result row into fTempImp as a report line. A row
        /// matching an existing line on Lancamento, Origem, ECF, ESO and the origin's key columns
        /// is added into that line instead of inserted, so repeated keys end up as one line with
        /// the summed value.
        /// </summary>
        private void GravarDados(string bySQL, string byDescricao, byte byOrigem, long byAcao, int byES)
        {
            // When the ValoresOutros setting is "1", outros (ES 2) items are left out of the
            // conferência entirely.
            if (Funcoes.glPedidoLojasConfig.ValoresOutros == "1")
                if (byES == 2)
                    return;

            Recordset mSQL = new Recordset();
            Recordset mTbl = new Recordset();

            mTbl.OpenService(bySQL, "#temp", "GERAL");
            if (!mTbl.EOF)
            {
                do
                {
                    mSQL.Clear();
                    // Lancamento is cut to 50 characters, e.g. a 57-character description keeps
                    // its first 50.
                    if (byDescricao.Length > 50)
                        mSQL.Add("Lancamento", byDescricao.Substring(0, 50), false);
                    else
                        mSQL.Add("Lancamento", byDescricao, false);
                       
                    mSQL.Add("Origem", byOrigem);
                    // Each SELECT built in GerarConferenciaAsync names an ECF column, so ECF is
                    // set for all of them; the test only leaves out commands with no "ECF" past
                    // position 1.
                    if (bySQL.ToUpper().IndexOf("ECF") > 1)
                        mSQL.Add("ECF", mTbl.Field<int>("ECF"));
                    mSQL.Add("ESO", byES);
                    // QtdeReg is 1 for the row-by-row sources and the grouped count for Título and
                    // NotaSaidaParcela.
                    mSQL.Add("QtdeReg", mTbl.Field<int>("QtdeReg"));
                    mSQL.Add("Terminal", mTbl.Field<int>("Terminal"));
                    string mWHERE = "";

                    //Visualiza na Conferência
                    fMostrarDataAlt = 0;
                    fDataAltAux = "";
                    // The DataAlt time piece is computed as in the informados loop and, when the
                    // option is on, takes the place of the origin's second identifier in ID2.
                    if (fTblDados.Field<int>("BoletimCaixaMostrarDataAlt") == 1)
                    {
                        fMostrarDataAlt = 1;
                        fDataAltAux = mTbl.Field<string>("DataAlt").Substring(mTbl.Field<string>("DataAlt").Length - 8, 8);
                        fDataAltAux = fDataAltAux.Substring(0, 5);
                    }

                    // ID1 and ID2 hold the origin's identifiers, and mWHERE adds the same key
                    // columns to the merge lookup below. Origin 4 leaves mWHERE empty, so all
                    // authentication rows of one item with the same ECF merge into a single line
                    // whose ID1, ID2 and Cliente come from the last row written.
                    switch (byOrigem)
                    {
                        case 0:
                            mSQL.Add("ID1", mTbl.Field<string>("Pedido"), false);
                            if (fMostrarDataAlt == 1)
                                mSQL.Add("ID2", fDataAltAux, false);
                            else
                                mSQL.Add("ID2", mTbl.Field<string>("Nota"), false);
                            mWHERE = " AND Pedido = " + mTbl.Field<string>("Pedido") + " AND Nota = " + mTbl.Field<string>("Nota");
                            break;

                        case 1:
                            // Título lines also keep the parcel comment and bordero in their own
                            // columns of the work table.
                            mSQL.Add("Comentario", mTbl.Field<string>("Comentario"), false);
                            mSQL.Add("Bordero", mTbl.Field<string>("Bordero"), false);
                            mSQL.Add("ID1", mTbl.Field<string>("Titulo"), false);
                            if (fMostrarDataAlt == 1)
                                mSQL.Add("ID2", fDataAltAux, false);
                            else
                                mSQL.Add("ID2", mTbl.Field<string>("Tipo"), false);
                            mWHERE = " AND Titulo = " + mTbl.Field<string>("Titulo") + " AND Tipo = " + mTbl.Field<string>("Tipo");
                            break;

                        case 2:
                            mSQL.Add("ID1", mTbl.Field<string>("Caixa"), false);
                            if (fMostrarDataAlt == 1)
                                mSQL.Add("ID2", fDataAltAux, false);
                            else
                                mSQL.Add("ID2", mTbl.Field<string>("NumVale"), false);
                            mWHERE = " AND Caixa = " + mTbl.Field<string>("Caixa") + " AND NumVale = " + mTbl.Field<string>("NumVale");
                            break;
                        case 3:
                            mSQL.Add("ID1", mTbl.Field<string>("Pedido"), false);
                            if (fMostrarDataAlt == 1)
                                mSQL.Add("ID2", fDataAltAux, false);
                            else
                                mSQL.Add("ID2", mTbl.Field<string>("Nota"), false);
                            mWHERE = " AND Pedido = " + mTbl.Field<string>("Pedido") + " AND Nota = " + mTbl.Field<string>("Nota");
                            break;
                        case 4:
                            mSQL.Add("ID1", mTbl.Field<string>("Contador"), false);
                            if (fMostrarDataAlt == 1)
                                mSQL.Add("ID2", fDataAltAux, false);
                            else
                                mSQL.Add("ID2", mTbl.Field<string>("Cupom"), false);
                            mSQL.Add("Cliente", mTbl.Field<string>("Descricao"), false);
                            break;
                    }
                    // Every origin except authentication looks the customer up by its Forcli code;
                    // without a matching row, Cliente stays unset.
                    if (byOrigem != 4)
                    {
                        Recordset mDados = new Recordset();
                        mDados.OpenService("SELECT Codigo, Nome, RazaoSocial FROM Forcli WHERE Codigo = " + mTbl.Field<string>("Forcli"), "#temp", "GERAL");
                        if (!mDados.EOF)
                        {
                            string mCliente;
                            // BoletimCaixaImprimirRazaoSocial 1 prints RazaoSocial, otherwise
                            // Nome; outros lines from titles add the parcel count, e.g. NAME = 3x.
                            if (fTblDados.Field<int>("BoletimCaixaImprimirRazaoSocial") == 1)
                            {
                                mCliente = mDados.Field<string>("RazaoSocial");

                                if (byES == 2 && byOrigem == 1)
                                    mCliente = mDados.Field<string>("RazaoSocial") + " = " + mTbl.Field<string>("Parcelas") + "x";
                            }
                            else
                            {
                                mCliente = mDados.Field<string>("Nome");

                                if (byES == 2 && byOrigem == 1)
                                    mCliente = mDados.Field<string>("Nome") + " = " + mTbl.Field<string>("Parcelas") + "x";
                            }
                            // BoletimCaixaInserirCodigoConferencia 1 puts the code in front, e.g.
                            // 15 - NAME; an empty result adds no Cliente.
                            if (fTblDados.Field<int>("BoletimCaixaInserirCodigoConferencia") == 1)
                                mCliente = mDados.Field<string>("Codigo") + " - " + mCliente;
                            if (mCliente != "")
                                mSQL.Add("Cliente", mCliente, false);
                            mCliente = "";
                        }
                    }
                    // The amount goes into the money column of its ES, signed by byAcao; with "*
                    // -1" in the stored command a Valor of 100 is written as -100.
                    switch (byES)
                    {
                        case 0:
                            mSQL.Add("Entrada", mTbl.Field<decimal>("Valor") * byAcao);
                            break;
                        case 1:
                            mSQL.Add("Saida", mTbl.Field<decimal>("Valor") * byAcao);
                            break;
                        case 2:
                            mSQL.Add("Outros", mTbl.Field<decimal>("Valor") * byAcao);
                            break;
                        default:
                            break;
                    }

                    //Caso encontrar registros sobe os valores
                    Recordset mAux = new Recordset();
                    // Looks for a line already written for the same item, origin, ECF, ES and
                    // origin keys in this conferência.
                    mAux.OpenService("SELECT * FROM " + fTempImp + " WHERE Lancamento = '" + SqlTexto(byDescricao) + "' AND Origem = " + byOrigem.ToString() + " AND ECF = " + mTbl.Field<string>("ECF") + " AND ESO = " + byES.ToString() + mWHERE, fTempImp, "GERAL");
                    if (mAux.EOF)
                        Funcoes.ExecuteService("INSERT INTO " + fTempImp + mSQL.Insert(false), "GERAL", Guid.NewGuid());
                    else
                    {
                        // The value set here is the stored amount plus this row's signed amount,
                        // e.g. 50 already on the line and 30 from this row give 80; the line is
                        // then updated through its Auto identity.
                        switch (byES)
                        {
                            case 0:
                                mSQL.Add("Entrada", (mTbl.Field<decimal>("Valor") * byAcao) + mAux.Field<decimal>("Entrada"));
                                break;
                            case 1:
                                mSQL.Add("Saida", (mTbl.Field<decimal>("Valor") * byAcao) + mAux.Field<decimal>("Saida"));
                                break;
                            case 2:
                                mSQL.Add("Outros", (mTbl.Field<decimal>("Valor") * byAcao) + mAux.Field<decimal>("Outros"));
                                break;
                        }
                        Funcoes.ExecuteService("UPDATE " + fTempImp + mSQL.Update(false) + " WHERE Auto = " + mAux.Field<string>("Auto"), "GERAL", Guid.NewGuid());
                    }

                    mTbl.MoveNext();
                } while (mTbl.EOF == false);
            }
        }
        /// <summary>
        /// Usado para gerar arquivo da conferência
        /// </summary>
        /// <returns>Camino Arquivo, Repositório,Nome do arquivo e Paginas</returns>
        private Tuple<string, string, string, string> Gerar()
        {
            #region "Parametros Relatório CrystalReports"
            // Builds the report header from fields set at activation and by Conferencia, then
            // hands the ordered contents of fTempImp to Pagina. fFilialPadrao 0, the
            // unified-filial case, prints Todas Filiais. The tuple from Pagina is passed back
            // unchanged.
            string mCaminhoNome = "";

            string mEmpresa = "";
            string mTitulo = "";
            string mFilial = "";
            string mCidade = "";
            string mCliente = "";
            string mNumero = "";
            string mRepositorio = "";
            string mNomeArquivo = "";
            string mPaginas = "";
            #endregion

            if (fFilialPadrao != 0)
            {
                mFilial = fFilialPadrao.ToString() + " - " + fFilialNome;
                mCidade = fFilialCidade + " - Op: " + Funcoes.glOperCodigo.ToString();
            }
            else
            {
                mFilial = "Todas Filiais";
                mCidade = "Op: " + Funcoes.glOperCodigo.ToString();
            }

            // The title adds mode and code, e.g. "Boletim de Caixa - <date> - TERMINAL 3" or "...
            // - AGRUPADOR 2".
            mTitulo = "Boletim de Caixa - " + fData;
            if (fCmbECFIndex == 0)
                mTitulo = mTitulo + " - TERMINAL " + fECF.ToString();
            if (fCmbECFIndex == 1)
                mTitulo = mTitulo + " - AGRUPADOR " + fECF.ToString();
            // ORDER BY ESO puts saldo anterior (-1) first, then entradas, saídas and outros, each
            // sorted by Lancamento.
            string mSQL = "SELECT * FROM " + fTempImp + " ORDER BY ESO, Lancamento";

            //Gera Relatório em PDF
            Pagina mPagina = new Pagina(mSQL, mTitulo, mFilial, mCidade, "", Funcoes.glOperCodigo);
            var mRet = mPagina.ConferenciaConstruir(mSQL, "MovimentoNFe", "GERAL");
            mCaminhoNome = mRet.Item1;
            mRepositorio = mRet.Item2;
            mNomeArquivo = mRet.Item3;
            mPaginas = mRet.Item4;

            return new Tuple<string, string, string, string>(mCaminhoNome, mRepositorio, mNomeArquivo, mPaginas);
        }
        private void CmdNovo_Click(object sender, EventArgs e)
        {
            NovoLancamento();
        }
        /// <summary>
        /// Checks the date, then filial access, and opens FrmBoletimCaixaNovo with the current
        /// filters; Atualiza runs whatever the dialog returned, so the grids show what was saved
        /// there. F2 in FrmBoletimCaixa_KeyDown also reaches this method.
        /// </summary>
        private void NovoLancamento()
        {
            if (ucData.GetData() == "__/__/____")
            {
                MessageBox.Show("Data é obrigatória para o lançamento !", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Information);
                ucData.Focus();
            }
            else if (PermissaoFilialOperador(Funcoes.CInt(txtFilial.Text)) == false)
            {
                MessageBox.Show("Operador não tem permissão para acessar a filial selecionada !", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Information);
                if (txtFilial.Enabled)
                    txtFilial.Focus();
            }
            else
            {
                FrmBoletimCaixaNovo telaBoletimCaixaNova = new FrmBoletimCaixaNovo();
                telaBoletimCaixaNova.pbData = Funcoes.CDate(ucData.GetData());
                telaBoletimCaixaNova.pbECFTerminal = cmbECFTerm.SelectedIndex;
                telaBoletimCaixaNova.pbECF = Funcoes.CInt(txtECF.Text);
                telaBoletimCaixaNova.pbFilial = Funcoes.CInt(txtFilial.Text);
                telaBoletimCaixaNova.pbTipo = cmbTipo.SelectedItem.ToString();
                telaBoletimCaixaNova.ShowDialog();

                Atualiza();
                cmdNovo.Focus();
            }
        }
        private void CmdConsultar_Click(object sender, EventArgs e)
        {
            // Consulta reloads stored rows only: permission is checked first, then the date, and
            // fConsulta at 1 makes Atualiza skip BoletimCalculos. The button is disabled for the
            // duration and enabled again afterwards.
            if (PermissaoFilialOperador(Funcoes.CInt(txtFilial.Text)) == false)
            {
                MessageBox.Show("Operador não tem permissão para acessar a filial selecionada !", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Information);
                if (txtFilial.Enabled)
                    txtFilial.Focus();
            }
            else if (ucData.GetData() == "__/__/____")
            {
                MessageBox.Show("Data Obrigatória !", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Information);
                ucData.Focus();
            }
            else
            {
                cmdConsultar.Enabled = false;
                fConsulta = 1;
                Atualiza();
                fConsulta = 0;
                cmdConsultar.Enabled = true;
            }
        }
        private void CmdGerar_Click(object sender, EventArgs e)
        {

            // Regenerates the bulletin after a chain of checks, any of which stops the run: date
            // present, filial access, date not before the filial's DataInicialCC, date not
            // integrated, and past-day permission. It then rebuilds generated rows per terminal or
            // per group member, merges group duplicates, adds the fuel sale row when configured,
            // reloads, starts integration for past dates and reports a note/title mismatch.
            Recordset mSQL = new Recordset();
            if (ucData.GetData() == "__/__/____")
            {
                MessageBox.Show("Data Obrigatória !", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Information);
                ucData.Focus();
            }
            else
            {
                // Focus is moved only when txtFilial is enabled; either way nothing is generated
                // after the permission message.
                if (PermissaoFilialOperador(Funcoes.CInt(txtFilial.Text)) == false)
                {
                    MessageBox.Show("Operador não tem permissão para acessar a filial selecionada !", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    if (txtFilial.Enabled)
                    {
                        txtFilial.Focus();
                    }
                    return;
                }

                Recordset tStbl = new Recordset();
                // The DataInicialCC check uses fFilialPadrao, falling back to the company code
                // when it is 0, not the filial typed in txtFilial.
                if (fFilialPadrao == 0)
                    tStbl.OpenService("SELECT ISNULL(DataInicialCC, '') AS DataInicialCC FROM CRP0001..Filial WHERE Codigo = " + Funcoes.glTblEmp.Field<int>("Codigo").ToString(), "Filial", "GERAL");
                else
                    tStbl.OpenService("SELECT ISNULL(DataInicialCC, '') AS DataInicialCC FROM CRP0001..Filial WHERE Codigo = " + fFilialPadrao.ToString(), "Filial", "GERAL");
                // ISNULL turns a missing start date into an empty string, which skips the check.
                if (tStbl.Field<string>("DataInicialCC") != "")
                {
                    if (Funcoes.CDate(ucData.GetData()) < tStbl.Field<DateTime>("DataInicialCC"))
                    {
                        MessageBox.Show("Data fora do intervalo permitido para o Conta Corrente na Filial", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        ucData.Focus();
                        return;
                    }
                }

                // cmdIntegrado.Visible is the integration flag set by VerIntegracao; the update is
                // refused here whatever the enabled state of the buttons.
                if (cmdIntegrado.Visible)
                {
                    MessageBox.Show("Dados desta data já foram integrados com a Contabilidade! Atualização não permitida", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // This check applies to every operator code, including the one
                    // BloqueiaCmdNovo_Atualizar exempts, and compares against the date captured at
                    // construction.
                    if (fTblDados.Field<int>("BoletimCaixaBloquearAlteracoesEmDiasAnteriores") == 1)
                    {
                        if (VerificaPermissao(fPermissaoUsuario.Atualizar_Dias_Anteriores, "BoletimCaixa", Funcoes.glOperCodigo) == false)
                        {
                            if (ucData.GetData() != fHoje.ToString("dd/MM/yyyy"))
                            {
                                MessageBox.Show("Operador não tem permissão para atualizar dias anteriores !", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                        }
                    }

                    // The button stays disabled while generating and is enabled again at the end
                    // of this branch.
                    cmdAtualizar.Enabled = false;
                    // Terminal mode generates one bulletin with ECF "0" and the typed code as
                    // terminal; a typed 0 generates for Terminal 0.
                    if (cmbECFTerm.SelectedIndex == 0)
                        IncluiBoletimCaixa(ucData.GetData(), Funcoes.CInt(txtFilial.Text), cmbTipo.Text, "0", Funcoes.CInt(txtECF.Text).ToString());
                    if (cmbECFTerm.SelectedIndex == 1)
                    {
                        // In agrupador mode one bulletin is generated per terminal code read
                        // from PDVTerminal, with ECF "0".
                        fTbl.OpenService("SELECT Codigo FROM PDVTerminal WHERE Agrupador = " + Funcoes.CInt(txtECF.Text).ToString(), "PDVTerminal", "GERAL");
                        if (!fTbl.EOF)
                        {
                            do
                            {
                                // byAgrupador stays at 0 for each member, so each member's saldo
                                // anterior comes from that terminal's own history.
                                IncluiBoletimCaixa(ucData.GetData(), Funcoes.CInt(txtFilial.Text), cmbTipo.Text, "0", fTbl.Field<int>("Codigo").ToString());
                                fTbl.MoveNext();
                            } while (fTbl.EOF == false);
                        }

                        #region "Consolidar lançamentos repetidos"
                        // The group's generated rows are read ordered by ES, Descricao and
                        // Terminal, so duplicates of one description sit next to each other. Each
                        // repeat is updated with the running sum and the previous row is deleted:
                        // VENDAS at 100, 50 and 30 on three terminals end as one row of 180 on the
                        // last terminal.
                        string mDescricao = "";
                        string mES = "";
                        double mValor = 0;
                        double mControle = 0;
                        fCmdSQL = "";
                        fCmdSQL += " SELECT Controle, Descricao, ES, Valor FROM BoletimCaixa";
                        fCmdSQL += " INNER JOIN PdvTerminal ON PdvTerminal.Codigo = BoletimCaixa.Terminal and PdvTerminal.Agrupador = " + Funcoes.CInt(txtECF.Text).ToString();
                        fCmdSQL += " WHERE Informado = 0 AND Data = " + Funcoes.DataPesquisa(ucData.GetData()) + " AND BoletimCaixa.Filial = " + Funcoes.CInt(txtFilial.Text).ToString() + " AND Tipo = '" + SqlTexto(cmbTipo.Text) + "'";
                        fCmdSQL += " ORDER BY ES, Descricao, Terminal";
                        fTbl.OpenService(fCmdSQL, "BoletimCaixa", "GERAL");
                        // The do-while is the single statement governed by this if, so an empty
                        // result skips the loop entirely.
                        if (!fTbl.EOF)
                        do
                        {
                            // ES is compared as text on both sides; mValor restarts from the
                            // current row whenever the description or ES changes.
                            if (mDescricao == fTbl.Field<string>("Descricao") && mES == fTbl.Field<string>("ES"))
                            {
                                mSQL.Clear();
                                mSQL.Add("Valor", fTbl.Field<double>("Valor") + mValor);
                                Funcoes.glCommander.AtribuirDataOperador(mSQL);
                                Funcoes.ExecuteService("UPDATE BoletimCaixa " + mSQL.Update(false) + " WHERE Controle = " + fTbl.Field<double>("Controle"), "GERAL", Guid.NewGuid());
                                mValor = fTbl.Field<double>("Valor") + mValor;

                                Funcoes.ExecuteService("EXEC Exclusao 'GERAL', 'BoletimCaixa', ' WHERE Controle = " + mControle.ToString() + "', " + Funcoes.glOperCodigo.ToString() + ", 1", "GERAL", Guid.NewGuid());
                            }
                            else
                                mValor = fTbl.Field<double>("Valor");

                            mDescricao = fTbl.Field<string>("Descricao");
                            mES = fTbl.Field<string>("ES");
                            mControle = fTbl.Field<double>("Controle");

                            fTbl.MoveNext();
                        } while (fTbl.EOF == false);
                        #endregion
                    }

                    #region "LMC - 050 = Venda combustivel"
                    // TipoEmpresaConfiguracao 13 adds a VENDA COMBUSTÍVEL entrada with Codigo 50
                    // from LMCTotalVendas when that total is positive; Terminal is the typed code
                    // even in agrupador mode.
                    if (Funcoes.glTblEmp.Field<int>("TipoEmpresaConfiguracao") == 13)
                    {
                        double vValorLMC = LMCTotalVendas();
                        if (vValorLMC > 0)
                        {
                            mSQL.Clear();
                            mSQL.Add("Data", ucData.GetData(), false);
                            mSQL.Add("Filial", txtFilial.Text, false);
                            mSQL.Add("ECF", 0);
                            mSQL.Add("Terminal", txtECF.Text, false);
                            mSQL.Add("Codigo", 50);
                            mSQL.Add("Descricao", "VENDA COMBUSTÍVEL", false);
                            mSQL.Add("Valor", vValorLMC);
                            mSQL.Add("ES", 0);
                            mSQL.Add("Tipo", "NORMAL", false);
                            Funcoes.glCommander.AtribuirDataOperador(mSQL);
                            mSQL.Add("Controle", "@Controle", false);
                            Funcoes.ExecuteServiceID("INSERT INTO GERAL..BoletimCaixa " + mSQL.Insert(false).Replace("'@Controle'", "@Controle"), "GERAL", Guid.NewGuid());
                        }
                    }
                    #endregion
                    // Atualiza runs after all inserts so the dependent rows and totals reflect the
                    // regenerated data.
                    Atualiza();

                    #region "Rodar integrações automaticas"
                    // When the Integrar Boletim Caixa agenda entry is active and the date is
                    // before today, integration runs for that single day, passed as both start and
                    // end. VerIntegracao is not called afterwards, so cmdIntegrado reflects the
                    // result only after the date or filial changes.
                    fTbl.OpenService("SELECT Controle FROM AgendaEXEs WHERE Caminho = 'Integrar Boletim Caixa' AND Inativo = 0", "AgendaEXEs", "GERAL");
                    if (!fTbl.EOF)
                    {
                        if (Funcoes.CDate(ucData.GetData()) < Funcoes.CDate(fHoje.ToString("dd/MM/yyyy")))
                            Funcoes.ExecuteService("EXEC IntegracaoCTBBoletimCaixa " + Funcoes.DataPesquisa(ucData.GetData()) + "," + Funcoes.DataPesquisa(ucData.GetData()), "GERAL", Guid.NewGuid());
                    }
                    #endregion
                    #region "Verificar se a caixa foi igual ou diferente ao movimento"
                    // With BoletimCaixachkConferirMovtoTitulo 1, sales whose note value differs
                    // from the sum of their title parcels are listed; only the first row, the
                    // earliest date, is shown.
                    if (fTblDados.Field<int>("BoletimCaixachkConferirMovtoTitulo") == 1)
                    {
                        fCmdSQL = "";
                        fCmdSQL += " SELECT Movimento.Data, Titulo, Forcli.Nome AS Nome, Forcli.RazaoSocial, Movimento.ValorNota AS ValorMovto, SUM(Valor) AS ValorTit";
                        fCmdSQL += " FROM Movimento";
                        fCmdSQL += " INNER JOIN CRP0001..Titulo AS Titulo ON Movimento.Controle = Titulo.ControleNota";
                        fCmdSQL += " INNER JOIN CRP0001..TituloParcelas AS TituloParcelas ON Titulo.Controle = TituloParcelas.ControleTitulo";
                        fCmdSQL += " INNER JOIN CRP0001..TipoContas AS TipoContas ON TituloParcelas.Tipo = TipoContas.Codigo";
                        fCmdSQL += " LEFT JOIN Forcli ON Movimento.Forcli = Forcli.Codigo";
                        fCmdSQL += " WHERE RecPag = 0 AND VendaCompra = 1";
                        fCmdSQL = fCmdSQL + " AND (Movimento.Data = " + Funcoes.DataPesquisa(ucData.GetData()) + " OR Movimento.DataPedido = " + Funcoes.DataPesquisa(ucData.GetData()) + ") AND Movimento.Filial = " + Funcoes.CInt(txtFilial.Text).ToString();
                        fCmdSQL += " GROUP BY Movimento.Data, Titulo, Forcli.Nome, Forcli.RazaoSocial, Movimento.ValorNota";
                        fCmdSQL += " HAVING Movimento.ValorNota <> SUM(Valor)";
                        fCmdSQL += " ORDER BY Movimento.Data";

                        fTbl.OpenService(fCmdSQL, "Movimento", "GERAL");
                        if (!fTbl.EOF)
                        {
                            // Funcoes.glSql2 serves as the message buffer and is reset before the
                            // text is built.
                            Funcoes.glSql2 = "";
                            Funcoes.glSql2 = Funcoes.glSql2 + " Data: " + fTbl.Field<DateTime>("Data").ToString("dd/MM/yyyy") + " Título: " + fTbl.Field<string>("Titulo") + Environment.NewLine;
                            if (fTblDados.Field<int>("BoletimCaixaImprimirRazaoSocial") == 1)
                                Funcoes.glSql2 = Funcoes.glSql2 + " Cliente: " + fTbl.Field<string>("RazaoSocial") + Environment.NewLine;
                            else
                                Funcoes.glSql2 = Funcoes.glSql2 + " Cliente: " + fTbl.Field<string>("Nome") + Environment.NewLine;
                            Funcoes.glSql2 = Funcoes.glSql2 + " Valor Nota: " + fTbl.Field<double>("ValorMovto").ToString("0.00");
                            Funcoes.glSql2 = Funcoes.glSql2 + " / Valor Título: " + fTbl.Field<double>("ValorTit").ToString("0.00");
                            MessageBox.Show(Funcoes.glSql2, "Conferência entre Movimento e Título", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    #endregion
                    cmdAtualizar.Enabled = true;
                }
            }
        }
        private void Atualiza()
        {
            // Reloads the three grids and totals for the current filters; unless a consulta is
            // running, dependent rows are recomputed first. One where clause feeds all four
            // queries below.
            if (fConsulta == 0)
                BoletimCalculos(ucData.GetData(), Funcoes.CInt(txtFilial.Text).ToString(), cmbTipo.Text, "0", Funcoes.CInt(txtECF.Text).ToString());

            string where = " WHERE BoletimCaixa.Valor <> 0 AND BoletimCaixa.Data = " + Funcoes.DataPesquisa(ucData.GetData()) + " AND BoletimCaixa.Filial = " + Funcoes.CInt(txtFilial.Text).ToString() + " AND BoletimCaixa.Tipo = '" + SqlTexto(cmbTipo.Text) + "'";
            // A typed code of 0 or less adds no terminal filter, so every terminal of the filial
            // shows. In agrupador mode a join is put in front of the WHERE, e.g. " INNER JOIN
            // PDVTerminal ON ... Agrupador = 2 WHERE BoletimCaixa.Valor <> 0 ...".
            if (Funcoes.CInt(txtECF.Text) > 0)
            {
                if (cmbECFTerm.SelectedIndex == 0)
                    where = where + " AND BoletimCaixa.Terminal = " + Funcoes.CInt(txtECF.Text).ToString();
                if (cmbECFTerm.SelectedIndex == 1)
                    where = " INNER JOIN PDVTerminal ON PDVTerminal.Codigo = BoletimCaixa.Terminal AND PDVTerminal.Agrupador = " + Funcoes.CInt(txtECF.Text).ToString() + where;
            }

            fCmdSQL = "";
            fCmdSQL += " SELECT Informado, Descricao, Valor, Controle, BoletimCaixa.DataAlt, BoletimCaixa.OperadorAlt FROM BoletimCaixa";
            fCmdSQL = fCmdSQL + where + " AND ES = 0 ORDER BY Descricao";
            AtualizarGridEntrada(fCmdSQL);

            fCmdSQL = "";
            fCmdSQL += " SELECT Informado, Descricao, Valor, Controle, BoletimCaixa.DataAlt, BoletimCaixa.OperadorAlt FROM BoletimCaixa";
            fCmdSQL = fCmdSQL + where + " AND ES = 1 ORDER BY Descricao";
            AtualizarGridSaida(fCmdSQL);

            fCmdSQL = "";
            // The outros query omits DataAlt and OperadorAlt because its grid has no such columns.
            fCmdSQL += " SELECT Informado, Descricao, Valor, Controle FROM BoletimCaixa";
            fCmdSQL = fCmdSQL + where + " AND ES = 2 ORDER BY Descricao";
            AtualizarGridOutros(fCmdSQL);

            // Totals are computed in SQL over all matching rows and overwrite the per-page sums
            // the AtualizarGrid methods put in the labels; Resultado is entradas minus saídas with
            // outros left out, e.g. 1500 - 400 = 1100.
            fCmdSQL = "";
            fCmdSQL += " DECLARE @Entrada MONEY = 0";
            fCmdSQL += " DECLARE @Saida MONEY = 0";
            fCmdSQL += " SELECT @Entrada = ISNULL(SUM(Valor), 0) FROM BoletimCaixa";
            fCmdSQL = fCmdSQL + where + " AND ES = 0;";
            fCmdSQL += " SELECT @Saida = ISNULL(SUM(Valor), 0) FROM BoletimCaixa";
            fCmdSQL = fCmdSQL + where + " AND ES = 1;";
            fCmdSQL += " SELECT @Entrada AS Entrada, @Saida AS Saida";
            fTbl.OpenService(fCmdSQL, "#temp", "GERAL");
            if (!fTbl.EOF)
            {
                lblTotalEntrada.Text = fTbl.Field<double>("Entrada").ToString("#,###,##0.00");
                lblTotalSaida.Text = fTbl.Field<double>("Saida").ToString("#,###,##0.00");
                lblResultado.Text = (fTbl.Field<double>("Entrada") - fTbl.Field<double>("Saida")).ToString("#,###,##0.00");
            }
        }
        private void BoletimCalculos(string byData, string byFilial, string byTipo, string byECF, string byTerminal = "0")
        {
            // The WHERE in the Exclusao call below sits inside a quoted argument, so the tipo is
            // wrapped in doubled quotes and escaped twice: A'B becomes A''''B, which the outer
            // literal turns into 'A''B' and the inner query reads as A'B.
            Recordset vBoletimValores = new Recordset();
            //Exclui Dependentes não informados
            Funcoes.ExecuteService("EXEC Exclusao 'GERAL', 'BoletimCaixa', ' WHERE Informado = 2 AND Data = '" + Funcoes.DataPesquisa(byData) + "' AND Filial = " + byFilial + " AND ECF = " + byECF + " AND Tipo = ''" + SqlTexto(SqlTexto(byTipo)) + "'' AND Terminal = " + byTerminal + "', " + Funcoes.glOperCodigo.ToString() + ", 1", "GERAL", Guid.NewGuid());

            // sysObjects is queried by name to learn whether BoletimCaixaCalculo exists; without
            // it only the deletion above takes place.
            fTbl.OpenService("SELECT * FROM dbo.sysObjects WHERE Name = 'BoletimCaixaCalculo'", "#temp", "GERAL");
            if (!fTbl.EOF)
            {
                fCmdSQL = "";
                fCmdSQL += " SELECT BoletimCaixaCalculo.CodOrigem, BoletimCaixaCad.ES, BoletimCaixaCad.Descricao, SUM(BoletimCaixa.Valor * BoletimCaixaCalculo.Acao) AS Valor";
                fCmdSQL += " FROM BoletimCaixaCad";
                fCmdSQL += " INNER JOIN BoletimCaixaCalculo ON BoletimCaixaCad.Codigo = BoletimCaixaCalculo.CodOrigem";
                fCmdSQL += " INNER JOIN BoletimCaixa ON BoletimCaixa.Codigo = BoletimCaixaCalculo.CodVinculo";
                // The sum covers every BoletimCaixa row of the date, filial and tipo, whatever the
                // terminal or ECF; links to code 10 with Acao 1 and code 20 with Acao -1, at 300
                // and 120, give 180.
                fCmdSQL = fCmdSQL + " WHERE Data = " + Funcoes.DataPesquisa(byData) + " AND Filial = " + byFilial + " AND BoletimCaixa.Tipo = '" + SqlTexto(byTipo) + "'";
                fCmdSQL += " GROUP BY BoletimCaixaCalculo.CodOrigem, BoletimCaixaCad.ES, BoletimCaixaCad.Descricao";
                fCmdSQL += " ORDER BY BoletimCaixaCad.Descricao";

                fTbl.OpenService(fCmdSQL, "#temp", "GERAL");
                if (!fTbl.EOF)
                {
                    do
                    {
                        vBoletimValores.Clear();
                        vBoletimValores.Add("Data", byData, false);
                        vBoletimValores.Add("Filial", byFilial, false);
                        vBoletimValores.Add("ECF", byECF, false);
                        vBoletimValores.Add("Terminal", byTerminal, false);
                        vBoletimValores.Add("Codigo", fTbl.Field<int>("CodOrigem"));
                        vBoletimValores.Add("Descricao", fTbl.Field<string>("Descricao"), false);
                        vBoletimValores.Add("Valor", fTbl.Field<double>("Valor"));
                        vBoletimValores.Add("ES", fTbl.Field<int>("ES"));
                        vBoletimValores.Add("Tipo", byTipo, false);
                        // Informado 2 marks the row as dependent, so the next call deletes it
                        // before recalculating.
                        vBoletimValores.Add("Informado", 2);
                        Funcoes.glCommander.AtribuirDataOperador(vBoletimValores);
                        // The quoted '@Controle' in the text Insert returns is replaced with the
                        // bare token, so the command uses it as a variable rather than as a string
                        // literal.
                        vBoletimValores.Add("Controle", "@Controle", false);
                        Funcoes.ExecuteServiceID("INSERT INTO GERAL..BoletimCaixa " + vBoletimValores.Insert(false).Replace("'@Controle'", "@Controle"), "GERAL", Guid.NewGuid());

                        fTbl.MoveNext();
                    } while (fTbl.EOF == false);
                }
            }
        }
        private double LMCTotalVendas()
        {
            // Sums TotalItem of LMCMovimento rows of Tipo 50 on the selected date, with no filial
            // filter; ISNULL gives 0 when there are none. It reopens fTbl, replacing its rows.
            fTbl.OpenService("SELECT ISNULL(SUM(TotalItem), 0) AS Valor FROM LMC0001..LMCMovimento WHERE Tipo = 50 AND Data = " + Funcoes.DataPesquisa(ucData.GetData()), "#temp", "GERAL");
            if (!fTbl.EOF)
                return fTbl.Field<double>("Valor");
            else
                return 0;
        }
        /// <summary>
        /// Usado para fazer sumarizações
        /// </summary>
        private double IncluiBoletimCaixa(string byData, int byFilial, string byTipo, string byECF, string byTerminal, string byOrigem = "", byte byAgrupador = 0, string byBase = "")
        {
            // Regenerates the computed rows (Informado 0) of one bulletin key: deletes them,
            // writes saldo anterior unless the tipo is CONTAB, then runs every active cadastro
            // command of the tipo with the key's filters and inserts or adds its positive first
            // column. Returns the day's entradas minus saídas, which CmdGerar_Click ignores. Both
            // callers in CmdGerar_Click pass ECF "0", so the ECF filters below are skipped on
            // those paths.
            string mCampoData = "";
            Recordset mTbl = new Recordset();
            if (fTblDados.Field<int>("BoletimDataGerar") == 1)
                mCampoData = "DataPedido ";
            else
                mCampoData = "Data ";

            double mValor_Ontem = 0;
            double mValor_Hoje = 0;

            #region "Saldo Anterior"
            Recordset mSQL = new Recordset();

            string mData_Ontem_Dia_Util = "";

            // An empty terminal is stored and filtered as 0. The agrupador loop passes "0" for the
            // ECF and each terminal code of the group.
            if (byTerminal == "")
                byTerminal = "0";
            if (byBase == "")
                byBase = "CUPOM";

            // Deleting first makes generation repeatable: running Atualizar twice yields the same
            // rows, not doubled values. Manual (1) and dependent (2) rows are left alone.
            Funcoes.ExecuteService("EXEC Exclusao 'GERAL', 'BoletimCaixa', ' WHERE Informado = 0 AND Data = '" + Funcoes.DataPesquisa(byData) + "' AND Filial = " + byFilial.ToString() + " AND ECF = " + byECF + " AND Tipo = ''" + SqlTexto(SqlTexto(byTipo)) + "'' AND Terminal = " + byTerminal + "', " + Funcoes.glOperCodigo.ToString() + ", 1", "GERAL", Guid.NewGuid());

            // CONTAB bulletins carry no saldo anterior.
            if (byTipo != "CONTAB")
            {
                // byAgrupador above 0 handles the whole group; both calls in CmdGerar_Click leave
                // it at 0.
                if (byAgrupador > 0)
                {
                    Funcoes.ExecuteService("EXEC Exclusao 'GERAL', 'BoletimCaixa', ' WHERE Codigo = 0 AND Descricao = ' SALDO ANTERIOR' AND Informado = 0 AND Data = '" + Funcoes.DataPesquisa(byData) + "' AND Filial = " + byFilial.ToString() + " AND Tipo = ''" + SqlTexto(SqlTexto(byTipo)) + "'' AND Terminal IN (SELECT Codigo FROM PDVTerminal WHERE Agrupador = " + byAgrupador.ToString() + ")', " + Funcoes.glOperCodigo.ToString() + ", 1", "GERAL", Guid.NewGuid());

                    mTbl.OpenService("SELECT MAX(BoletimCaixa.Data) AS Data FROM BoletimCaixa INNER JOIN PDVTerminal ON PDVTerminal.Codigo = BoletimCaixa.Terminal AND PDVTerminal.Agrupador = " + byAgrupador.ToString() + " AND BoletimCaixa.Filial = " + byFilial.ToString() + " AND BoletimCaixa.Tipo = '" + SqlTexto(byTipo) + "' AND BoletimCaixa.Data < " + Funcoes.DataPesquisa(byData), "BoletimCaixa", "GERAL");

                }
                else
                {
                    // MAX returns a row even when nothing matches, so EOF cannot tell whether an
                    // earlier date exists; the IsDate test on the value makes that decision.
                    mTbl.OpenService("SELECT MAX(Data) AS Data FROM BoletimCaixa WHERE Filial = " + byFilial.ToString() + " AND ECF = " + byECF + " AND Tipo = '" + SqlTexto(byTipo) + "' AND Data < " + Funcoes.DataPesquisa(byData) + " AND Terminal = " + byTerminal, "BoletimCaixa", "GERAL");
                }
                if (!mTbl.EOF)
                {
                    if (Funcoes.IsDate(mTbl.Field<string>("Data")))
                    {
                        mData_Ontem_Dia_Util = mTbl.Field<string>("Data");
                        //Valores de ontem (diretamente a data anterior ).  Última data que possuir lancamentos//
                        fCmdSQL = "";
                        // Saldo is entradas minus saídas of that last date, and that date's own
                        // saldo row is an ES 0 row, so the balance carries forward: 200 saldo plus
                        // 1000 entradas minus 700 saídas give 500 for the new date.
                        fCmdSQL = fCmdSQL + " SELECT SUM(Valor) AS Valor FROM BoletimCaixa WHERE ES = 0 AND Data = " + Funcoes.DataPesquisa(mData_Ontem_Dia_Util) + " AND Filial = " + byFilial.ToString() + " AND BoletimCaixa.Tipo = '" + SqlTexto(byTipo) + "'";
                        if (byAgrupador > 0)
                            fCmdSQL = fCmdSQL + " AND Terminal IN (SELECT Codigo FROM PDVTerminal WHERE Agrupado = " + byAgrupador.ToString() + ")";
                        else
                        {
                            // Here ECF and terminal filter only when above 0, while the MAX query
                            // above matched them exactly.
                            if (Funcoes.CInt(byECF) > 0)
                                fCmdSQL = fCmdSQL + " AND ECF = " + byECF;
                            if (Funcoes.CInt(byTerminal) > 0)
                                fCmdSQL = fCmdSQL + " AND Terminal = " + byTerminal;
                        }
                        mTbl.OpenService(fCmdSQL, "BoletimCaixa", "GERAL");
                        mValor_Ontem = mTbl.Field<double>("Valor");

                        fCmdSQL = "";
                        fCmdSQL = fCmdSQL + " SELECT SUM(Valor) AS Valor FROM BoletimCaixa WHERE ES = 1 AND Data = " + Funcoes.DataPesquisa(mData_Ontem_Dia_Util) + " AND Filial = " + byFilial.ToString() + " AND BoletimCaixa.Tipo = '" + SqlTexto(byTipo) + "'";
                        if (byAgrupador > 0)
                            fCmdSQL = fCmdSQL + " AND Terminal IN (SELECT Codigo FROM PDVTerminal WHERE Agrupado = " + byAgrupador.ToString() + ")";
                        else
                        {
                            if (Funcoes.CInt(byECF) > 0)
                                fCmdSQL = fCmdSQL + " AND ECF = " + byECF;
                            if (Funcoes.CInt(byTerminal) > 0)
                                fCmdSQL = fCmdSQL + " AND Terminal = " + byTerminal;
                        }
                        mTbl.OpenService(fCmdSQL, "BoletimCaixa", "GERAL");
                        mValor_Ontem -= mTbl.Field<double>("Valor");

                        // Only a positive balance writes a saldo row; zero or a negative balance
                        // leaves none.
                        if (mValor_Ontem > 0)
                        {
                            mSQL.Clear();
                            mSQL.Add("Data", Funcoes.CDate(byData));
                            mSQL.Add("Filial", byFilial);
                            mSQL.Add("ECF", byECF, false);
                            mSQL.Add("Terminal", byTerminal, false);
                            mSQL.Add("Codigo", 0);
                            // The leading space is part of the stored text and is matched exactly
                            // by the agrupador deletion above.
                            mSQL.Add("Descricao", " SALDO ANTERIOR", false);
                            mSQL.Add("Valor", mValor_Ontem);
                            mSQL.Add("ES", 0);
                            mSQL.Add("Tipo", byTipo, false);
                            Funcoes.glCommander.AtribuirDataOperador(mSQL);
                            mSQL.Add("Controle", "@Controle", false);
                            Funcoes.ExecuteServiceID("INSERT INTO GERAL..BoletimCaixa " + mSQL.Insert(false).Replace("'@Controle'", "@Controle"), "GERAL", Guid.NewGuid());
                        }
                    }
                }
            }
            #endregion
            #region "Outros Lançamentos"
            Recordset mTblCad = new Recordset();
            // Cadastro commands run in Codigo order; with none for the tipo the method returns 0
            // without computing totals.
            mTblCad.OpenService("SELECT * FROM BoletimCaixaCad WHERE Inativo = 0 AND Tipo = '" + SqlTexto(byTipo) + "' ORDER BY Codigo", "BoletimCaixaCad", "GERAL");
            if (mTblCad.EOF)
                return 0;
            do
            {
                // Blank commands are skipped; for the rest the source is detected by uppercase
                // text in the order Título, Cheques, NotaSaidaParcela, Vale/Troco, Movimento, and
                // anything else falls to the generic block. Each block appends " AND ..." filters
                // to the stored command.
                if (Strings.Len(mTblCad.Field<string>("ComandoSQL").Trim()) > 0)
                {
                    fCmdSQL = "";
                    //Verifica Origem
                    #region "Título"
                    bool mEntrou = false;
                    // mEntrouXParcela marks a Título command, so the other-filiais pass below runs
                    // only for it.
                    bool mEntrouXParcela = false;
                    if (!mEntrou && mTblCad.Field<string>("ComandoSQL").IndexOf("FROM CRP0001.DBO.TITULO") > 0)
                    {
                        mEntrouXParcela = true;
                        fCmdSQL = mTblCad.Field<string>("ComandoSQL") + " AND TituloParcelas.Data = " + Funcoes.DataPesquisa(byData);
                        if (byFilial > 0)
                        {
                            fCmdSQL = fCmdSQL + " AND Titulo.Filial = " + byFilial.ToString();
                            if (fTblDados.Field<int>("BoletimCaixaBuscarPorFilialTitulo") == 0)
                                fCmdSQL = fCmdSQL + " AND (FilialOrigem = 0 OR FilialOrigem = " + byFilial.ToString() + ")";
                        }
                        if (Funcoes.CInt(byECF) > 0)
                        {
                            // BoletimCaixaNaoIncluirECFZero 1 keeps only the exact ECF; otherwise
                            // parcels with ECF 0 or NULL count as well, e.g. ECF 3 gives (ECF = 0
                            // OR ECF IS NULL OR ECF = 3).
                            if (fTblDados.Field<int>("BoletimCaixaNaoIncluirECFZero") == 1)
                                fCmdSQL = fCmdSQL + " AND TituloParcelas.ECF = " + byECF;
                            else
                                fCmdSQL = fCmdSQL + " AND (TituloParcelas.ECF = 0 OR TituloParcelas.ECF IS NULL OR TituloParcelas.ECF = " + byECF + ")";
                        }
                        // CONTAB always filters by terminal, even terminal 0; other tipos filter
                        // only for a positive terminal.
                        if (byTipo == "CONTAB")
                            fCmdSQL = fCmdSQL + " AND TituloParcelas.Terminal = " + byTerminal;
                        else
                        {
                            if (Funcoes.CInt(byTerminal) > 0)
                                fCmdSQL = fCmdSQL + " AND TituloParcelas.Terminal = " + byTerminal;
                        }

                        mEntrou = true;
                    }
                    #endregion
                    #region "Cheques"
                    if (!mEntrou && mTblCad.Field<string>("ComandoSQL").IndexOf("FROM CRP0001.DBO.CHEQUES") > 0)
                    {
                        fCmdSQL = mTblCad.Field<string>("ComandoSQL") + " AND Cheques.Data = " + Funcoes.DataPesquisa(byData);
                        if (byFilial > 0)
                            fCmdSQL = fCmdSQL + " AND Cheques.Filial = " + byFilial.ToString();
                        if (Funcoes.CInt(byECF) > 0)
                            fCmdSQL = fCmdSQL + " AND ECF = " + byECF;
                        if (byTipo == "CONTAB")
                            fCmdSQL = fCmdSQL + " AND Terminal = " + byTerminal;
                        else
                        {
                            if (Funcoes.CInt(byTerminal) > 0)
                                fCmdSQL = fCmdSQL + " AND Terminal = " + byTerminal;
                        }
                        mEntrou = true;
                    }
                    #endregion
                    #region "NotaSaidaPARCELA"
                    if (!mEntrou && mTblCad.Field<string>("ComandoSQL").IndexOf("FROM NOTASAIDAPARCELA") > 0)
                    {
                        fCmdSQL = mTblCad.Field<string>("ComandoSQL") + " AND NotaSaidaParcela.Data = " + Funcoes.DataPesquisa(byData);
                        if (byFilial > 0)
                            fCmdSQL = fCmdSQL + " AND Movimento.Filial = " + byFilial.ToString();
                        if (Funcoes.CInt(byECF) > 0)
                        {
                            if (fTblDados.Field<int>("BoletimCaixaNaoIncluirECFZero") == 1)
                                fCmdSQL = fCmdSQL + " AND ECF = " + byECF;
                            else
                                fCmdSQL = fCmdSQL + " AND (ECF = 0 OR ECF = " + byECF + ")";
                        }
                        if (byTipo == "CONTAB")
                            fCmdSQL = fCmdSQL + " AND Terminal = " + byTerminal;
                        else
                        {
                            if (Funcoes.CInt(byTerminal) > 0)
                                fCmdSQL = fCmdSQL + " AND Terminal = " + byTerminal;
                        }
                        mEntrou = true;
                    }
                    #endregion
                    #region "VALETROCO"
                    if (!mEntrou && mTblCad.Field<string>("ComandoSQL").IndexOf("FROM VALETROCO") > 0)
                    {
                        fCmdSQL = mTblCad.Field<string>("ComandoSQL") + " AND ValeTroco.Data = " + Funcoes.DataPesquisa(byData);
                        if (byFilial > 0)
                            fCmdSQL = fCmdSQL + " AND ValeTroco.Filial = " + byFilial.ToString();
                        // Vale/Troco uses its Caixa column as the ECF and also accepts Caixa 0.
                        if (Funcoes.CInt(byECF) > 0)
                            fCmdSQL = fCmdSQL + " AND (ValeTroco.Caixa = 0 OR ValeTroco.Caixa = " + byECF + ")";
                        if (byTipo == "CONTAB")
                            fCmdSQL = fCmdSQL + " AND ValeTroco.Terminal = " + byTerminal;
                        else
                        {
                            if (Funcoes.CInt(byTerminal) > 0)
                                fCmdSQL = fCmdSQL + " AND ValeTroco.Terminal = " + byTerminal;
                        }
                        mEntrou = true;
                    }
                    #endregion
                    #region "MOVIMENTO"
                    if (!mEntrou && mTblCad.Field<string>("ComandoSQL").IndexOf("FROM MOVIMENTO") > 0)
                    {
                        fCmdSQL = mTblCad.Field<string>("ComandoSQL") + " AND ECFStatus <> 11 AND Movimento." + mCampoData + " = " + Funcoes.DataPesquisa(byData);
                        if (byFilial > 0)
                            fCmdSQL = fCmdSQL + " AND Movimento.Filial = " + byFilial.ToString();
                        if (Funcoes.CInt(byECF) > 0)
                            fCmdSQL = fCmdSQL + " AND Movimento.ECF = " + byECF;
                        if (Funcoes.CInt(byTerminal) > 0)
                            fCmdSQL = fCmdSQL + " AND Terminal = " + byTerminal;
                        // Qualifies the table with the GERAL database and keeps the alias, e.g.
                        // "FROM MOVIMENTO WHERE" becomes "FROM GERAL..MOVIMENTO AS MOVIMENTO
                        // WHERE"; only the uppercase text followed by a space is replaced.
                        fCmdSQL = fCmdSQL.Replace("FROM MOVIMENTO ", "FROM GERAL..MOVIMENTO AS MOVIMENTO ");
                        mEntrou = true;
                    }
                    #endregion
                    #region "Demais"
                    if (!mEntrou)
                    {
                        // Generic commands get an unqualified Data filter and Movimento-qualified
                        // filial and ECF filters, so they must expose those names.
                        fCmdSQL = mTblCad.Field<string>("ComandoSQL") + " AND Data = " + Funcoes.DataPesquisa(byData);
                        if (byFilial > 0)
                            fCmdSQL = fCmdSQL + " AND Movimento.Filial = " + byFilial.ToString();
                        if (Funcoes.CInt(byECF) > 0)
                            fCmdSQL = fCmdSQL + " AND Movimento.ECF = " + byECF;
                        if (Funcoes.CInt(byTerminal) > 0)
                            fCmdSQL = fCmdSQL + " AND Terminal = " + byTerminal;
                        mEntrou = true;
                    }
                    #endregion
                    // A failing command shows the server message and is rethrown, ending the whole
                    // generation in CmdGerar_Click.
                    try
                    {
                        mTbl.OpenService(fCmdSQL, "#temp", "GERAL");
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Comando SQL inválido para: " + Environment.NewLine + ex.Message, "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        throw;
                    }
                    if (!mTbl.EOF)
                    {
                        // Only a positive first column is recorded; zero or negative results add
                        // nothing.
                        if (mTbl.Field<double>(0) > 0)
                        {
                            // Existing rows are matched on description, Informado, date, filial,
                            // ECF, tipo, ES and terminal; since the generated rows were deleted at
                            // the start, a match comes from an earlier cadastro row of this run
                            // with the same description.
                            string where = " WHERE Descricao = '" + SqlTexto(mTblCad.Field<string>("Descricao")) + "' AND Informado = 0 AND Data = " + Funcoes.DataPesquisa(byData) + " AND Filial = " + byFilial.ToString() + " AND ECF = " + byECF + " AND Tipo = '" + SqlTexto(mTblCad.Field<string>("Tipo")) + "' AND ES = " + mTblCad.Field<string>("ES") + " AND Terminal = " + byTerminal;

                            Recordset tstbl = new Recordset();
                            tstbl.OpenService("SELECT * FROM BoletimCaixa " + where, "BoletimCaixa", "GERAL");
                            //Se não exitir inclui
                            if (tstbl.EOF)
                            {
                                mSQL.Clear();
                                mSQL.Add("Data", Funcoes.CDate(byData));
                                mSQL.Add("Filial", byFilial);
                                mSQL.Add("ECF", byECF, false);
                                mSQL.Add("Terminal", byTerminal, false);
                                mSQL.Add("Codigo", mTblCad.Field<int>("Codigo"));
                                mSQL.Add("Descricao", mTblCad.Field<string>("Descricao"), false);
                                mSQL.Add("Valor", mTbl.Field<double>(0));
                                mSQL.Add("ES", mTblCad.Field<int>("ES"));
                                mSQL.Add("Tipo", mTblCad.Field<string>("Tipo"), false);
                                Funcoes.glCommander.AtribuirDataOperador(mSQL);
                                mSQL.Add("Controle", "@Controle", false);
                                Funcoes.ExecuteServiceID("INSERT INTO GERAL..BoletimCaixa " + mSQL.Insert(false).Replace("'@Controle'", "@Controle"), "GERAL", Guid.NewGuid());
                            }
                            else
                            {
                                // The same description twice adds up: 300 from one command and 200
                                // from another leave one row of 500.
                                mSQL.Clear();
                                mSQL.Add("Valor", tstbl.Field<double>("Valor") + mTbl.Field<double>(0));
                                Funcoes.glCommander.AtribuirDataOperador(mSQL);
                                Funcoes.ExecuteService("UPDATE BoletimCaixa " + mSQL.Update(false) + where, "GERAL", Guid.NewGuid());
                            }
                        }
                    }
                    #region "Configuração de nova pesquisa de titulo de outras filiais [Inicio]"
                    // The other-filiais pass reruns the Título command with the filial test
                    // inverted and inserts a separate row whenever the result is non-zero,
                    // negatives included.
                    if (fTblDados.Field<int>("BoletimCaixaNaoConsiderarTitulosDeOutrasFiliais") == 0)
                    {
                        if (mEntrouXParcela)
                        {
                            fCmdSQL = mTblCad.Field<string>("ComandoSQL") + " AND TituloParcelas.Data = " + Funcoes.DataPesquisa(byData);
                            if (byFilial > 0)
                            {
                                fCmdSQL = fCmdSQL + " AND Titulo.Filial <> " + byFilial.ToString();
                                if (fTblDados.Field<int>("BoletimCaixaBuscarPorFilialTitulo") == 0)
                                    fCmdSQL = fCmdSQL + " AND FilialOrigem = " + byFilial.ToString();
                            }
                            if (Funcoes.CInt(byECF) > 0)
                            {
                                if (fTblDados.Field<int>("BoletimCaixaNaoIncluirECFZero") == 1)
                                    fCmdSQL = fCmdSQL + " AND TituloParcelas.ECF = " + byECF;
                                else
                                    fCmdSQL = fCmdSQL + " AND (TituloParcelas.ECF = 0 OR TituloParcelas.ECF IS NULL OR TituloParcelas.ECF = " + byECF + ")";
                            }
                            if (byTipo == "CONTAB")
                                fCmdSQL = fCmdSQL + " AND TituloParcelas.Terminal = " + byTerminal;
                            else
                            {
                                if (Funcoes.CInt(byTerminal) > 0)
                                    fCmdSQL = fCmdSQL + " AND TituloParcelas.Terminal = " + byTerminal;
                            }

                            try
                            {
                                mTbl.OpenService(fCmdSQL, "#temp", "GERAL");
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show("Comando SQL inválido para: " + Environment.NewLine + ex.Message, "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                throw;
                            }
                            if (!mTbl.EOF)
                            {
                                if (mTbl.Field<double>(0) != 0)
                                {
                                    mSQL.Clear();
                                    mSQL.Add("Data", Funcoes.CDate(byData));
                                    mSQL.Add("Filial", byFilial);
                                    mSQL.Add("ECF", byECF, false);
                                    mSQL.Add("Terminal", byTerminal, false);
                                    mSQL.Add("Codigo", mTblCad.Field<int>("Codigo"));
                                    // " - Outras Filiais" adds 17 characters; a 40-character
                                    // description reaches 57 and is cut to 50.
                                    if ((mTblCad.Field<string>("Descricao") + " - Outras Filiais").Length > 50)
                                        mSQL.Add("Descricao", (mTblCad.Field<string>("Descricao") + " - Outras Filiais").Substring(0, 50), false);
                                    else
                                        mSQL.Add("Descricao", mTblCad.Field<string>("Descricao") + " - Outras Filiais", false);
                                    mSQL.Add("Valor", mTbl.Field<double>(0));
                                    mSQL.Add("ES", mTblCad.Field<int>("ES"));
                                    mSQL.Add("Tipo", mTblCad.Field<string>("Tipo"), false);
                                    Funcoes.glCommander.AtribuirDataOperador(mSQL);
                                    mSQL.Add("Controle", "@Controle", false);
                                    Funcoes.ExecuteServiceID("INSERT INTO GERAL..BoletimCaixa " + mSQL.Insert(false).Replace("'@Controle'", "@Controle"), "GERAL", Guid.NewGuid());
                                }
                            }
                        }
                    }
                    #endregion
                }
                mTblCad.MoveNext();
            } while (mTblCad.EOF == false);

            // Totals cover all rows of the date, filial and tipo, filtered by ECF and terminal
            // only when positive; mValor_Ontem is reused to hold the saídas.
            fCmdSQL = "";
            fCmdSQL += " SELECT ISNULL(SUM(Valor), 0) AS Valor";
            fCmdSQL += " FROM BoletimCaixa";
            fCmdSQL = fCmdSQL + " WHERE ES = 0 AND Data = " + Funcoes.DataPesquisa(byData) + " AND Filial = " + byFilial.ToString() + " AND BoletimCaixa.Tipo = '" + SqlTexto(byTipo) + "'";
            if (Funcoes.CInt(byECF) > 0)
                fCmdSQL = fCmdSQL + " AND ECF = " + byECF;
            if (Funcoes.CInt(byTerminal) > 0)
                fCmdSQL = fCmdSQL + " AND Terminal = " + byTerminal;
            mTbl.OpenService(fCmdSQL, "BoletimCaixa", "GERAL");
            mValor_Hoje = mTbl.Field<double>("Valor");

            fCmdSQL = "";
            fCmdSQL += " SELECT ISNULL(SUM(Valor), 0) AS Valor";
            fCmdSQL += " FROM BoletimCaixa";
            fCmdSQL = fCmdSQL + " WHERE ES = 1 AND Data = " + Funcoes.DataPesquisa(byData) + " AND Filial = " + byFilial.ToString() + " AND BoletimCaixa.Tipo = '" + SqlTexto(byTipo) + "'";
            if (Funcoes.CInt(byECF) > 0)
                fCmdSQL = fCmdSQL + " AND ECF = " + byECF;
            if (Funcoes.CInt(byTerminal) > 0)
                fCmdSQL = fCmdSQL + " AND Terminal = " + byTerminal;
            mTbl.OpenService(fCmdSQL, "BoletimCaixa", "GERAL");
            mValor_Ontem = mTbl.Field<double>("Valor");

            return mValor_Hoje - mValor_Ontem;
            #endregion
        }
        private void CmbTipo_Click(object sender, EventArgs e)
        {
            // A click clears the grids even when no new item is picked; a tipo change made only
            // with the keyboard does not clear.
            Limpa();
        }
        private void TxtECF_TextChanged(object sender, EventArgs e)
        {
            Limpa();
        }
        private void TxtFilial_TextChanged(object sender, EventArgs e)
        {
            // Runs on every keystroke, so VerIntegracao queries the database for each partial
            // code.
            Limpa();
            VerIntegracao();
        }
        private void TxtFilial_LostFocus(object sender, EventArgs e)
        {
            // Sends focus back to the filial box while access is denied; the action buttons check
            // access again on their own.
            if (PermissaoFilialOperador(Funcoes.CInt(txtFilial.Text)) == false)
            {
                MessageBox.Show("Operador não tem permissão para acessar a filial selecionada !", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtFilial.Focus();
            }
        }
        /// <summary>
        /// An operator with no OperadorFilial rows may use any filial. Filial 0 (all) is allowed
        /// only when no filial lies outside the operator's list; any other filial needs its own
        /// row. Listed for 1 and 2 with filiais 1, 2 and 3 existing: 0 is denied, 2 allowed, 3
        /// denied.
        /// </summary>
        private bool PermissaoFilialOperador(int byFilial)
        {
            #region "Permissao por Filial"
            Recordset tbl = new Recordset();
            if (byFilial == 0)
            {
                tbl.OpenService("SELECT Filial FROM OperadorFilial WHERE CodOperador = " + Funcoes.glOperCodigo.ToString(), "OperadorFilial", "GERAL");
                if (tbl.EOF)
                    return true;

                tbl.OpenService("SELECT Codigo FROM CRP0001..Filial WHERE Codigo NOT IN (SELECT Filial FROM OperadorFilial WHERE CodOperador = " + Funcoes.glOperCodigo.ToString() + ")", "Filial", "GERAL");
                if (tbl.EOF)
                    return true;

                return false;
            }
            else
            {
                tbl.OpenService("SELECT Filial FROM OperadorFilial WHERE CodOperador = " + Funcoes.glOperCodigo.ToString(), "OperadorFilial", "GERAL");
                if (tbl.EOF)
                    return true;

                tbl.OpenService("SELECT Filial FROM OperadorFilial WHERE Filial = " + byFilial.ToString() + " AND CodOperador = " + Funcoes.glOperCodigo.ToString(), "OperadorFilial", "GERAL");
                if (tbl.EOF)
                    return false;
            }    
            #endregion

            return true;
        }
        private void UcData_LostFocus(object sender, EventArgs e)
        {
            Limpa();
            VerIntegracao();
        }
        private void VerIntegracao()
        {
            // Resets the integration badge and the button state for the current date and filial,
            // then lets BloqueiaCmdNovo_Atualizar apply the permission rules on top; an empty date
            // changes nothing.
            if (ucData.GetData() == "__/__/____")
                return;

            cmdIntegrado.Visible = false;

            // At this step the default filial enables the buttons; any other filial, 0 included,
            // needs BoletimCaixaPermitirFilialZero at 1.
            if (Funcoes.CInt(txtFilial.Text) == fFilialPadrao)
            {
                cmdAtualizar.Enabled = true;
                cmdNovo.Enabled = true;
            }
            else
            {
                if (fTblDados.Field<int>("BoletimCaixaPermitirFilialZero") == 1)
                {
                    cmdAtualizar.Enabled = true;
                    cmdNovo.Enabled = true;
                }
                else
                {
                    cmdAtualizar.Enabled = false;
                    cmdNovo.Enabled = false;
                }
            }

            // Any row of the date and filial with NIntegracao above 0 locks both buttons and shows
            // the badge, whatever its terminal or tipo.
            fTbl.OpenService("SELECT * FROM BoletimCaixa WHERE Filial = " + Funcoes.CInt(txtFilial.Text).ToString() + " AND Data = " + Funcoes.DataPesquisa(ucData.GetData()) + " AND NIntegracao > 0", "BoletimCaixa", "GERAL");
            if (!fTbl.EOF)
            {
                cmdAtualizar.Enabled = false;
                cmdNovo.Enabled = false;
                cmdIntegrado.Visible = true;
            }

            // Operator 99999 gets both buttons back in that method unless Bloquear_Atualizar
            // applies; CmdGerar_Click still refuses integrated dates through cmdIntegrado.Visible.
            BloqueiaCmdNovo_Atualizar();
        }
        private void Limpa()
        {
            // Empties the grids and resets the labels, except before AtivarTela finishes.
            if (fAtivo == false)
                return;

            fGridEntrada.DataSource = null;
            fGridSaida.DataSource = null;
            fGridOutros.DataSource = null;

            lblTotalEntrada.Text = "0.00";
            lblTotalSaida.Text = "0.00";
            lblResultado.Text = "0.00";
        }
        private void FrmBoletimCaixa_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees keys before the focused control. F2 opens a new
            // entry; Up moves focus back with Shift+Tab, except in TextBoxEx and ucData, which
            // receive the key unchanged.
            fTecla = e.KeyCode;
            if (fTecla == Keys.F2)
                NovoLancamento();
            if (fTecla == Keys.Up)
            {
                if (this.ActiveControl is TextBox.Net.TextBoxEx || this.ActiveControl is PedidoLojas.Net.UserControls.ucData)
                    return;
                else
                {
                    e.Handled = true;
                    SendKeys.Send("+{TAB}");
                }
            }
        }
        private void FrmBoletimCaixa_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyChar is cast to Keys, which works because carriage return is 13 like Keys.Enter
            // and the escape character is 27 like Keys.Escape. Enter moves to the next control
            // except in TextBoxEx and ucData; Escape closes the form.
            fTecla = (Keys)e.KeyChar;
            if (fTecla == Keys.Enter)
            {
                if (this.ActiveControl is TextBox.Net.TextBoxEx || this.ActiveControl is PedidoLojas.Net.UserControls.ucData)
                    return;
                else
                {
                    e.Handled = true;
                    SendKeys.Send("{TAB}");
                }
            }
            if (fTecla == Keys.Escape)
                Close();
        }
        private void FrmBoletimCaixa_Activated(object sender, EventArgs e)
        {
            // The contract module is checked on every activation, and without it the form closes.
            // Close is posted through BeginInvoke, so it runs after this handler returns rather
            // than inside the activation.
            if (Funcoes.VerificarModulosContrato(Funcoes.eModulosContrato.BoletimCaixa, Funcoes.glTermFilial) == 0)
            {
                MessageBox.Show("Módulo [55-Boletim de Caixa] não está Ativo no contrato para CNPJ [" + Funcoes.glTermFilialDoc + "]. Entre em contato com Setor Comercial da Dranolix.", "Módulo não Encontrado", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);

                // Fecha a tela assim que possível
                BeginInvoke(new Action(() => Close()));
                return;
            }

            AtivarTela();
        }
        /// <summary>
        /// What the activation does once the contract module is granted.
        /// </summary>
        private void AtivarTela()
        {
            // The access type is refreshed on every activation; everything after this runs only
            // the first time, guarded by fAtivo.
            Funcoes.SetarTipoAcesso("BoletimCaixa");
            if (fAtivo)
                return;

            //Ver tipo do Operador
            if (Funcoes.glOperCodigo > 0)
            {
                // Reads the operator's BoletimCaixaTipo into fTipoOperador when it is not empty.
                fTbl.OpenService("SELECT BoletimCaixaTipo FROM Operador WHERE Codigo = " + Funcoes.glOperCodigo.ToString(), "Operador", "GERAL");

                if (!fTbl.EOF)
                    if (fTbl.Field<string>("BoletimCaixaTipo") != "")
                        fTipoOperador = fTbl.Field<int>("BoletimCaixaTipo");
            }

            //Inserindo os Tipos para Seleção
            cmbTipo.Items.Clear();
            // The do-while reads a first row before testing EOF, so at least one tipo must exist
            // in BoletimCaixaCad. Index 0 is selected while fAtivo is false, so nothing is saved.
            fTbl.OpenService("SELECT DISTINCT Tipo FROM BoletimCaixaCad WHERE Tipo IS NOT NULL ORDER BY Tipo", "BoletimCaixaCad", "GERAL");
            do
            {
                cmbTipo.Items.Add(fTbl.Field<string>("Tipo"));
                fTbl.MoveNext();
            } while (fTbl.EOF == false);
            cmbTipo.SelectedIndex = 0;

            // Carregando a última opção selecionada do combobox
            Funcoes.CarregarUltimaSelecaoComboBox(cmbTipo, fRegistryKeyPath, fComboBoxRegistryKey);

            //Tratamento para ver se o ECF é Obrigatório
            cmbECFTerm.SelectedIndex = 0;

            #region "SQL"
            // Each key starts as '' and SELECT @v = Dado assigns nothing when the key is missing,
            // so absent keys stay ''. COALESCE with an int 0 returns int, so '' becomes 0, '1'
            // becomes 1 and a NULL Dado becomes 0; a non-numeric Dado fails that conversion.
            fCmdSQL = "";
            fCmdSQL += " DECLARE @BoletimCaixaECFObrigatorio VARCHAR(1) = ''";
            fCmdSQL += " DECLARE @BoletimCaixaCaixaUnificadoTodasFiliais VARCHAR(1) = ''";
            fCmdSQL += " DECLARE @PedidoLojasOutraFilial VARCHAR(1) = ''";
            fCmdSQL += " DECLARE @BoletimCaixaECF0 VARCHAR(1) = ''";
            fCmdSQL += " DECLARE @BoletimCaixaBloquearAlteracoesEmDiasAnteriores VARCHAR(1) = ''";
            fCmdSQL += " DECLARE @BoletimCaixaPermitirFilialZero VARCHAR(1) = ''";
            fCmdSQL += " DECLARE @BoletimCaixaBuscarPorFilialTitulo VARCHAR(1) = ''";
            fCmdSQL += " DECLARE @BoletimDataGerar VARCHAR(1) = ''";
            fCmdSQL += " DECLARE @BoletimCaixaNaoIncluirECFZero VARCHAR(1) = ''";
            fCmdSQL += " DECLARE @BoletimCaixaNaoConsiderarTitulosDeOutrasFiliais VARCHAR(1) = ''";
            fCmdSQL += " DECLARE @BoletimCaixachkConferirMovtoTitulo VARCHAR(1) = ''";
            fCmdSQL += " DECLARE @BoletimCaixaImprimirRazaoSocial VARCHAR(1) = ''";
            fCmdSQL += " DECLARE @BoletimCaixaBuscarCaixaConformeTerminalECF VARCHAR(1) = ''";
            fCmdSQL += " DECLARE @BoletimCaixaMostrarDataAlt VARCHAR(1) = ''";
            fCmdSQL += " DECLARE @BoletimCaixaSepararLancamentosParcela VARCHAR(1) = ''";
            fCmdSQL += " DECLARE @BoletimCaixaInserirCodigoConferencia VARCHAR(1) = ''";
            fCmdSQL += " SELECT @BoletimCaixaECFObrigatorio = Dado FROM ConfigRelatorio WHERE Chave = 'BoletimCaixaECFObrigatorio'";
            fCmdSQL += " SELECT @BoletimCaixaCaixaUnificadoTodasFiliais = Dado FROM ConfigRelatorio WHERE Chave = 'BoletimCaixaCaixaUnificadoTodasFiliais'";
            fCmdSQL += " SELECT @PedidoLojasOutraFilial = Dado FROM ConfigRelatorio WHERE Chave = 'PedidoLojasOutraFilial'";
            fCmdSQL += " SELECT @BoletimCaixaECF0 = Dado FROM ConfigRelatorio WHERE Chave = 'BoletimCaixaECF0'";
            fCmdSQL += " SELECT @BoletimCaixaBloquearAlteracoesEmDiasAnteriores = Dado FROM ConfigRelatorio WHERE Chave = 'BoletimCaixaBloquearAlteracoesEmDiasAnteriores'";
            fCmdSQL += " SELECT @BoletimCaixaPermitirFilialZero = Dado FROM ConfigRelatorio WHERE Chave = 'BoletimCaixaPermitirFilialZero'";
            fCmdSQL += " SELECT @BoletimCaixaBuscarPorFilialTitulo = Dado FROM ConfigRelatorio WHERE Chave = 'BoletimCaixaBuscarPorFilialTitulo'";
            fCmdSQL += " SELECT @BoletimDataGerar = Dado FROM ConfigRelatorio WHERE Chave = 'BoletimDataGerar'";
            fCmdSQL += " SELECT @BoletimCaixaNaoIncluirECFZero = Dado FROM ConfigRelatorio WHERE Chave = 'BoletimCaixaNaoIncluirECFZero'";
            fCmdSQL += " SELECT @BoletimCaixaNaoConsiderarTitulosDeOutrasFiliais = Dado FROM ConfigRelatorio WHERE Chave = 'BoletimCaixaNaoConsiderarTitulosDeOutrasFiliais'";
            fCmdSQL += " SELECT @BoletimCaixachkConferirMovtoTitulo = Dado FROM ConfigRelatorio WHERE Chave = 'BoletimCaixachkConferirMovtoTitulo'";
            fCmdSQL += " SELECT @BoletimCaixaImprimirRazaoSocial = Dado FROM ConfigRelatorio WHERE Chave = 'BoletimCaixaImprimirRazaoSocial'";
            fCmdSQL += " SELECT @BoletimCaixaBuscarCaixaConformeTerminalECF = Dado FROM ConfigRelatorio WHERE Chave = 'BoletimCaixaBuscarCaixaConformeTerminalECF'";
            fCmdSQL += " SELECT @BoletimCaixaMostrarDataAlt = Dado FROM ConfigRelatorio WHERE Chave = 'BoletimCaixaMostrarDataAlt'";
            fCmdSQL += " SELECT @BoletimCaixaSepararLancamentosParcela = Dado FROM ConfigRelatorio WHERE Chave = 'BoletimCaixaSepararLancamentosParcela'";
            fCmdSQL += " SELECT @BoletimCaixaInserirCodigoConferencia = Dado FROM ConfigRelatorio WHERE Chave = 'BoletimCaixaInserirCodigoConferencia'";
            fCmdSQL += " SELECT COALESCE(@BoletimCaixaECFObrigatorio, 0) AS BoletimCaixaECFObrigatorio, COALESCE(@BoletimCaixaCaixaUnificadoTodasFiliais, 0) AS BoletimCaixaCaixaUnificadoTodasFiliais, COALESCE(@PedidoLojasOutraFilial, 0) AS PedidoLojasOutraFilial, COALESCE(@BoletimCaixaECF0, 0) AS BoletimCaixaECF0, COALESCE(@BoletimCaixaBloquearAlteracoesEmDiasAnteriores, 0) AS BoletimCaixaBloquearAlteracoesEmDiasAnteriores, COALESCE(@BoletimCaixaPermitirFilialZero, 0) AS BoletimCaixaPermitirFilialZero, COALESCE(@BoletimCaixaBuscarPorFilialTitulo, 0) AS BoletimCaixaBuscarPorFilialTitulo, COALESCE(@BoletimCaixaNaoIncluirECFZero, 0) AS BoletimCaixaNaoIncluirECFZero, COALESCE(@BoletimCaixaNaoConsiderarTitulosDeOutrasFiliais, 0) AS BoletimCaixaNaoConsiderarTitulosDeOutrasFiliais, COALESCE(@BoletimCaixachkConferirMovtoTitulo, 0) AS BoletimCaixachkConferirMovtoTitulo, COALESCE(@BoletimCaixaImprimirRazaoSocial, 0) AS BoletimCaixaImprimirRazaoSocial, COALESCE(@BoletimCaixaBuscarCaixaConformeTerminalECF, 0) AS BoletimCaixaBuscarCaixaConformeTerminalECF, COALESCE(@BoletimDataGerar, 0) AS BoletimDataGerar, COALESCE(@BoletimCaixaMostrarDataAlt, 0) AS BoletimCaixaMostrarDataAlt, COALESCE(@BoletimCaixaSepararLancamentosParcela, 0) AS BoletimCaixaSepararLancamentosParcela, COALESCE(@BoletimCaixaInserirCodigoConferencia, 0) AS BoletimCaixaInserirCodigoConferencia";

            fTblDados.OpenService(fCmdSQL, "#temp", "GERAL");

            // The work table is created per form; with BoletimCaixaMostrarDataAlt 1, ID2 is
            // NVARCHAR(10) to hold the time text, otherwise a float for numeric identifiers such
            // as Nota. The returned name is then prefixed with the TEMPORARIO database.
            if (fTblDados.Field<string>("BoletimCaixaMostrarDataAlt") == "1")
                fTempImp = Funcoes.SelectTempID("(Auto Int Identity, Lancamento NVARCHAR(200), ESO Int, ECF int, Terminal int, Origem int, ID1 NVARCHAR(50), ID2 NVARCHAR(10), Bordero int, Pedido int, Nota int, Titulo float, Tipo int, Caixa int, NumVale int, Cliente nvarchar(200), Comentario nvarchar(2000), Entrada money, Saida money, Outros money, QtdeReg int)", true);
            else
                fTempImp = Funcoes.SelectTempID("(Auto Int Identity, Lancamento NVARCHAR(200), ESO Int, ECF int, Terminal int, Origem int, ID1 NVARCHAR(50), ID2 float, Bordero int, Pedido int, Nota int, Titulo float, Tipo int, Caixa int, NumVale int, Cliente nvarchar(200), Comentario nvarchar(2000), Entrada money, Saida money, Outros money, QtdeReg int)", true);
            fTempImp = "TEMPORARIO.." + fTempImp;

            // Without the ECF-obrigatório flag the terminal controls are locked, except for
            // operator 99999.
            if (fTblDados.Field<int>("BoletimCaixaECFObrigatorio") == 0 && Funcoes.glOperCodigo != 99999)
            {
                txtECF.Enabled = false;
                cmbECFTerm.Enabled = false;
            }

            // Unified cash for all filiais fixes the filial at 0, which Gerar prints as Todas
            // Filiais.
            if (fTblDados.Field<int>("BoletimCaixaCaixaUnificadoTodasFiliais") == 1)
            {
                txtFilial.Text = "0";
                fFilialPadrao = 0;
                fFilialNome = "";
                txtFilial.Enabled = false;
            }
            else
            {
                // The default filial is the company's; PedidoLojasOutraFilial 1 uses the
                // terminal's filial, and 2 does so only when the operator has a filial above 0.
                fFilialPadrao = Funcoes.glTblEmp.Field<int>("Codigo");
                if (fTblDados.Field<int>("PedidoLojasOutraFilial") == 1)
                    fFilialPadrao = Funcoes.glTermFilial;
                if (fTblDados.Field<int>("PedidoLojasOutraFilial") == 2)
                {
                    fTbl.OpenService("SELECT Filial FROM Operador WHERE Codigo = " + Funcoes.glOperCodigo.ToString() + " AND Filial > 0", "Operador", "GERAL");
                    if (!fTbl.EOF)
                        fFilialPadrao = Funcoes.glTermFilial;
                }
                txtFilial.Text = fFilialPadrao.ToString();
                // When the filial code is not found, fFilialNome keeps its empty start value.
                fTbl.OpenService("SELECT Nome, Cidade FROM CRP0001..Filial WHERE Codigo = " + fFilialPadrao.ToString(), "Operador", "GERAL");
                if (!fTbl.EOF)
                    fFilialNome = fTbl.Field<string>("Nome");
            }
            ucData.SetData(fHoje.ToString("dd/MM/yyyy"));
            // BoletimCaixaECF0 forces terminal mode with code 0; otherwise terminal-by-ECF takes
            // the workstation's terminal code, and when neither flag is set the last saved choice
            // is restored.
            if (fTblDados.Field<int>("BoletimCaixaECF0") == 1)
            {
                txtECF.Enabled = false;
                cmbECFTerm.Enabled = false;
                cmbECFTerm.SelectedIndex = 0;
                txtECF.Text = "0";
            }
            else
            {
                if (fTblDados.Field<int>("BoletimCaixaBuscarCaixaConformeTerminalECF") == 1)
                {
                    txtECF.Enabled = false;
                    cmbECFTerm.Enabled = false;
                    cmbECFTerm.SelectedIndex = 0;
                    txtECF.Text = Funcoes.glTerminalCodigo.ToString();
                }
                else
                {
                    cmbECFTerm.SelectedIndex = Funcoes.CInt(RegistryHelper.GetSetting("BoletimCaixa", "cmbEcfTerminal", "0"));
                    txtECF.Text = RegistryHelper.GetSetting("BoletimCaixa", "txtECF", "0");
                }
            }
            // Applied after CarregarUltimaSelecaoComboBox, so this RegistryHelper value, NORMAL by
            // default, is set last.
            cmbTipo.SelectedItem = RegistryHelper.GetSetting("BoletimCaixa", "cmbTipo", "NORMAL");

            // Liberar_Terminal_Bloqueado unlocks the ECF box but leaves the terminal/agrupador
            // combo as set above.
            if (VerificaPermissao(fPermissaoUsuario.Liberar_Terminal_Bloqueado, "BoletimCaixa", Funcoes.glOperCodigo))
                txtECF.Enabled = true;

            BloqueiaCmdNovo_Atualizar();
            #endregion

            // Setting fAtivo last keeps Limpa and tipo saving idle through all the assignments
            // above.
            fAtivo = true;
            ucData.Focus();
        }
        /// <summary>
        /// Applies permission rules that only disable, except that operator 99999 without
        /// Bloquear_Atualizar gets both buttons enabled: a first access-type character of "1"
        /// blocks Novo; Bloquear_Atualizar blocks both; with past-day blocking configured,
        /// operators without Atualizar_Dias_Anteriores lose both on any date other than today;
        /// Bloquear_Lançamento_Dias_Anteriores removes Novo on such dates.
        /// </summary>
        private void BloqueiaCmdNovo_Atualizar()
        {
            //Desabilita todas as opções
            if (Funcoes.glTipoAcesso.Substring(0, 1) == "1")
                cmdNovo.Enabled = false;

            if (VerificaPermissao(fPermissaoUsuario.Bloquear_Atualizar, "BoletimCaixa", Funcoes.glOperCodigo))
            {
                cmdAtualizar.Enabled = false;
                cmdNovo.Enabled = false;
            }
            else
            {
                if (Funcoes.glOperCodigo != 99999)
                {
                    if (fTblDados.Field<int>("BoletimCaixaBloquearAlteracoesEmDiasAnteriores") == 1)
                    {
                        if (VerificaPermissao(fPermissaoUsuario.Atualizar_Dias_Anteriores, "BoletimCaixa", Funcoes.glOperCodigo) == false)
                        {
                            if (ucData.GetData() != fHoje.ToString("dd/MM/yyyy"))
                            {
                                cmdAtualizar.Enabled = false;
                                cmdNovo.Enabled = false;
                            }
                        }
                    }
                    if (VerificaPermissao(fPermissaoUsuario.Bloquear_Lançamento_Dias_Anteriores, "BoletimCaixa", Funcoes.glOperCodigo))
                    {
                        if (ucData.GetData() != fHoje.ToString("dd/MM/yyyy"))
                        {
                            cmdNovo.Enabled = false;
                        }
                    }
                }
                else
                {
                    cmdAtualizar.Enabled = true;
                    cmdNovo.Enabled = true;
                }
            }
        }
        /// <summary>
        /// Passes the enum's number, the screen name and the operator to
        /// Funcoes.VerificaPermissaoPublic.
        /// </summary>
        private static bool VerificaPermissao(fPermissaoUsuario byPermissao, string byTela, int byOperador)
        {
            return Funcoes.VerificaPermissaoPublic((int)byPermissao, byTela, byOperador);
        }
        private void AtualizarGridEntrada(string bySQL)
        {
            // Loads page 1 with glRegsPorPaginaGrid rows per page and sums the loaded Valor cells
            // into the label; Atualiza replaces that label with the SQL total afterwards. Valor is
            // converted through its text, using the current culture.
            ucGridEntrada.SetPagina(1);
            ucGridEntrada.SetAtualizarGrid(bySQL, "#temp", "GERAL", Funcoes.glRegsPorPaginaGrid);
            lblTotalEntrada.Text = "0.00";
            double mTot = 0;
            for (var i = 0; i < fGridEntrada.RowCount; i++)
            {
                mTot = mTot + Convert.ToDouble(fGridEntrada.Rows[i].Cells["Valor"].Value.ToString());
            }
            lblTotalEntrada.Text = mTot.ToString("#,##0.00");
            fGridEntrada.AutoResizeRows();
        }
        private void AtualizarGridSaida(string bySQL)
        {
            // Same steps as AtualizarGridEntrada, for the saída grid and its label.
            ucGridSaida.SetPagina(1);
            ucGridSaida.SetAtualizarGrid(bySQL, "#temp", "GERAL", Funcoes.glRegsPorPaginaGrid);
            lblTotalSaida.Text = "0.00";
            double mTot = 0;
            for (var i = 0; i < fGridSaida.RowCount; i++)
            {
                mTot = mTot + Convert.ToDouble(fGridSaida.Rows[i].Cells["Valor"].Value.ToString());
            }
            lblTotalSaida.Text = mTot.ToString("#,##0.00");
            fGridSaida.AutoResizeRows();
        }
        private void AtualizarGridOutros(string bySQL)
        {
            // Outros has no total label, so only the rows are loaded.
            ucGridOutros.SetPagina(1);
            ucGridOutros.SetAtualizarGrid(bySQL, "#temp", "GERAL", Funcoes.glRegsPorPaginaGrid);
            fGridOutros.AutoResizeRows();
        }
        #endregion
        #endregion
        #region "Eventos"
        private void FrmBoletimCaixa_Load(object sender, EventArgs e)
        {
            // Load runs before the first Activated, so fAtivo is false and the grids have their
            // columns before AtivarTela and Atualiza fill them.
            fAtivo = false;

            ucGridEntrada.SetOcultarNavegacao();
            ucGridSaida.SetOcultarNavegacao();
            ucGridOutros.SetOcultarNavegacao();
            Funcoes.SetarTipoAcesso("BoletimCaixa");

            MontarGridOutros();
            MontarGridEntrada();
            MontarGridSaida();

            // Pins the totals box to the bottom and stretches the grids down to it; with the
            // designer sizes and no scaling, 546 - 96 puts the box at 450 and gives the grids 546
            // - 96 - 166 = 284.
            gbTotais.Top = this.Height - gbTotais.Height;
            ucGridEntrada.Height = this.Height - gbTotais.Height - ucGridEntrada.Top;
            ucGridSaida.Height = ucGridEntrada.Height;
            ucGridOutros.Height = ucGridEntrada.Height;
        }

        #region "Montar Grid"
        /// <summary>
        /// Usado para montar a grid de Outros
        /// </summary>
        private void MontarGridOutros()
        {
            #region "Configurando propriedades do Grid"
            // Columns are rebuilt from scratch with AutoGenerateColumns off, so only the columns
            // added below show; DataPropertyName binds each one to the query column of the same
            // name.
            fGridOutros.Columns.Clear();

            fGridOutros.RowsDefaultCellStyle.BackColor = Color.White;
            fGridOutros.RowsDefaultCellStyle.Font = new Font("Segoe UI", 9, FontStyle.Regular);
            fGridOutros.AlternatingRowsDefaultCellStyle.BackColor = Color.Gainsboro;
            fGridOutros.ForeColor = Color.Black;

            fGridOutros.AutoGenerateColumns = false;
            fGridOutros.AllowUserToAddRows = false;
            fGridOutros.AllowUserToDeleteRows = false;
            fGridOutros.AllowUserToResizeRows = false;
            fGridOutros.AllowUserToResizeColumns = true;

            fGridOutros.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            fGridOutros.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            fGridOutros.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;

            fGridOutros.TopLeftHeaderCell.Style.ForeColor = Color.Blue;

            fGridOutros.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            fGridOutros.DefaultCellStyle.SelectionBackColor = Color.FromArgb(15, 86, 130);

            fGridOutros.RowHeadersVisible = false;

            fGridOutros.MultiSelect = false;
            fGridOutros.Dock = DockStyle.Fill;
            #endregion

            #region "Columns"
            // Hidden Controle and Informado keep the same layout as the other grids; no handler
            // reads them on this grid.
            fGridOutros.Columns.Add("Controle", "Controle");
            fGridOutros.Columns["Controle"].DataPropertyName = "Controle";
            fGridOutros.Columns["Controle"].Visible = false;

            fGridOutros.Columns.Add("Informado", "Informado");
            fGridOutros.Columns["Informado"].ReadOnly = true;
            fGridOutros.Columns["Informado"].DataPropertyName = "Informado";
            fGridOutros.Columns["Informado"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGridOutros.Columns["Informado"].Visible = false;

            fGridOutros.Columns.Add("Descricao", "Descrição");
            fGridOutros.Columns["Descricao"].ReadOnly = true;
            fGridOutros.Columns["Descricao"].DataPropertyName = "Descricao";
            fGridOutros.Columns["Descricao"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGridOutros.Columns["Descricao"].Width = 230;

            fGridOutros.Columns.Add("Valor", "Valor");
            fGridOutros.Columns["Valor"].ReadOnly = true;
            fGridOutros.Columns["Valor"].DataPropertyName = "Valor";
            fGridOutros.Columns["Valor"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            fGridOutros.Columns["Valor"].Width = 80;
            // "N" plus the company's CasasDecimais gives the number format, e.g. N2 shows 1234.5
            // as 1,234.50 under a culture that groups with commas.
            fGridOutros.Columns["Valor"].DefaultCellStyle.Format = "N" + Funcoes.glTblEmp.Field<string>("CasasDecimais");
            fGridOutros.Columns["Valor"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            #endregion
        }
        /// <summary>
        /// Usado para montar a grid de Entrada
        /// </summary>
        private void MontarGridEntrada()
        {
            #region "Configurando propriedades do Grid"
            // Same grid settings as the outros grid.
            fGridEntrada.Columns.Clear();

            fGridEntrada.RowsDefaultCellStyle.BackColor = Color.White;
            fGridEntrada.RowsDefaultCellStyle.Font = new Font("Segoe UI", 9, FontStyle.Regular);
            fGridEntrada.AlternatingRowsDefaultCellStyle.BackColor = Color.Gainsboro;
            fGridEntrada.ForeColor = Color.Black;

            fGridEntrada.AutoGenerateColumns = false;
            fGridEntrada.AllowUserToAddRows = false;
            fGridEntrada.AllowUserToDeleteRows = false;
            fGridEntrada.AllowUserToResizeRows = false;
            fGridEntrada.AllowUserToResizeColumns = true;

            fGridEntrada.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            fGridEntrada.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            fGridEntrada.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;

            fGridEntrada.TopLeftHeaderCell.Style.ForeColor = Color.Blue;

            fGridEntrada.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            fGridEntrada.DefaultCellStyle.SelectionBackColor = Color.FromArgb(15, 86, 130);

            fGridEntrada.RowHeadersVisible = false;

            fGridEntrada.MultiSelect = false;
            fGridEntrada.Dock = DockStyle.Fill;
            #endregion

            #region "Columns"
            // Controle and Informado feed DeletarInformado, and DataAlt and OperadorAlt below feed
            // DadosLancamento, all read by these column names.
            fGridEntrada.Columns.Add("Controle", "Controle");
            fGridEntrada.Columns["Controle"].DataPropertyName = "Controle";
            fGridEntrada.Columns["Controle"].Visible = false;

            fGridEntrada.Columns.Add("Informado", "Informado");
            fGridEntrada.Columns["Informado"].ReadOnly = true;
            fGridEntrada.Columns["Informado"].DataPropertyName = "Informado";
            fGridEntrada.Columns["Informado"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGridEntrada.Columns["Informado"].Visible = false;

            fGridEntrada.Columns.Add("Descricao", "Descrição");
            fGridEntrada.Columns["Descricao"].ReadOnly = true;
            fGridEntrada.Columns["Descricao"].DataPropertyName = "Descricao";
            fGridEntrada.Columns["Descricao"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGridEntrada.Columns["Descricao"].Width = 230;

            fGridEntrada.Columns.Add("Valor", "Valor");
            fGridEntrada.Columns["Valor"].ReadOnly = true;
            fGridEntrada.Columns["Valor"].DataPropertyName = "Valor";
            fGridEntrada.Columns["Valor"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            fGridEntrada.Columns["Valor"].Width = 80;
            fGridEntrada.Columns["Valor"].DefaultCellStyle.Format = "N" + Funcoes.glTblEmp.Field<string>("CasasDecimais");
            fGridEntrada.Columns["Valor"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            fGridEntrada.Columns.Add("DataAlt", "DataAlt");
            fGridEntrada.Columns["DataAlt"].ReadOnly = true;
            fGridEntrada.Columns["DataAlt"].DataPropertyName = "DataAlt";
            fGridEntrada.Columns["DataAlt"].Visible = false;

            fGridEntrada.Columns.Add("OperadorAlt", "OperadorAlt");
            fGridEntrada.Columns["OperadorAlt"].ReadOnly = true;
            fGridEntrada.Columns["OperadorAlt"].DataPropertyName = "OperadorAlt";
            fGridEntrada.Columns["OperadorAlt"].Visible = false;
            #endregion
        }
        /// <summary>
        /// Usado para montar a grid de Saida
        /// </summary>
        private void MontarGridSaida()
        {
            #region "Configurando propriedades do Grid"
            // Same grid settings as the entrada grid.
            fGridSaida.Columns.Clear();

            fGridSaida.RowsDefaultCellStyle.BackColor = Color.White;
            fGridSaida.RowsDefaultCellStyle.Font = new Font("Segoe UI", 9, FontStyle.Regular);
            fGridSaida.AlternatingRowsDefaultCellStyle.BackColor = Color.Gainsboro;
            fGridSaida.ForeColor = Color.Black;

            fGridSaida.AutoGenerateColumns = false;
            fGridSaida.AllowUserToAddRows = false;
            fGridSaida.AllowUserToDeleteRows = false;
            fGridSaida.AllowUserToResizeRows = false;
            fGridSaida.AllowUserToResizeColumns = true;

            fGridSaida.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            fGridSaida.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            fGridSaida.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;

            fGridSaida.TopLeftHeaderCell.Style.ForeColor = Color.Blue;

            fGridSaida.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            fGridSaida.DefaultCellStyle.SelectionBackColor = Color.FromArgb(15, 86, 130);

            fGridSaida.RowHeadersVisible = false;

            fGridSaida.MultiSelect = false;
            fGridSaida.Dock = DockStyle.Fill;
            #endregion

            #region "Columns"
            // Same columns as the entrada grid, with the same names that DeletarInformado and
            // DadosLancamento read.
            fGridSaida.Columns.Add("Controle", "Controle");
            fGridSaida.Columns["Controle"].DataPropertyName = "Controle";
            fGridSaida.Columns["Controle"].Visible = false;

            fGridSaida.Columns.Add("Informado", "Informado");
            fGridSaida.Columns["Informado"].ReadOnly = true;
            fGridSaida.Columns["Informado"].DataPropertyName = "Informado";
            fGridSaida.Columns["Informado"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGridSaida.Columns["Informado"].Visible = false;

            fGridSaida.Columns.Add("Descricao", "Descrição");
            fGridSaida.Columns["Descricao"].ReadOnly = true;
            fGridSaida.Columns["Descricao"].DataPropertyName = "Descricao";
            fGridSaida.Columns["Descricao"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGridSaida.Columns["Descricao"].Width = 230;

            fGridSaida.Columns.Add("Valor", "Valor");
            fGridSaida.Columns["Valor"].ReadOnly = true;
            fGridSaida.Columns["Valor"].DataPropertyName = "Valor";
            fGridSaida.Columns["Valor"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            fGridSaida.Columns["Valor"].Width = 80;
            fGridSaida.Columns["Valor"].DefaultCellStyle.Format = "N" + Funcoes.glTblEmp.Field<string>("CasasDecimais");
            fGridSaida.Columns["Valor"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            fGridSaida.Columns.Add("DataAlt", "DataAlt");
            fGridSaida.Columns["DataAlt"].ReadOnly = true;
            fGridSaida.Columns["DataAlt"].DataPropertyName = "DataAlt";
            fGridSaida.Columns["DataAlt"].Visible = false;

            fGridSaida.Columns.Add("OperadorAlt", "OperadorAlt");
            fGridSaida.Columns["OperadorAlt"].ReadOnly = true;
            fGridSaida.Columns["OperadorAlt"].DataPropertyName = "OperadorAlt";
            fGridSaida.Columns["OperadorAlt"].Visible = false;
            #endregion
        }
        #endregion
        #endregion
    }
}
