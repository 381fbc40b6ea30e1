/*
 * A modal operator-password dialog that either checks a typed operator and password against a
 * named operation or grants an authorization code. Verifica reads the Operador row, then checks
 * either a positional permission string or an OperadorAutorizacao entry. CmdLiberar_Click then
 * sets pbRespSenha on the calling form picked by pbFormOrigemDescricao, or inserts an
 * already-approved OperadorAutorizacaoMov row. When pbCodigoAutorizacao is non-empty, a two-second
 * timer calls VerificaAutorizacao, which closes the dialog once another operator approves, shows a
 * denial reason, and refreshes the grid of pending requests. Results go out through Funcoes
 * globals such as glAutorizado, glSenhaRespInt and glOperadorQueLiberou, so callers read them
 * after the dialog closes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ExtensionMethods;

namespace PedidoLojas.Net.Telas
{
    public partial class FrmSenha : Form
    {
        /// <summary>
        /// Taken from ucGrid1 in the constructor. MontarGrid defines its columns, and AtualizaGrid
        /// fills it through ucGrid1 rather than through this reference.
        /// </summary>
        private readonly DataGridView fGrid;
        /// <summary>
        /// A shared recordset reused by FormClosing, VerificaAutorizacao and Verifica. Each
        /// OpenService replaces its contents, so any Field read must happen before the next query
        /// runs on it.
        /// </summary>
        private readonly CentralCompumateCS.net.Recordset fTbl = new CentralCompumateCS.net.Recordset();
        /// <summary>
        /// Used only by the activation handler to look up the code and name shown in the window
        /// title.
        /// </summary>
        private readonly CentralCompumateCS.net.Recordset fTblAutor = new CentralCompumateCS.net.Recordset();

        /// <summary>
        /// Caller inputs are set before the dialog is shown. The load and activation handlers read
        /// them, so values set later are not picked up by that setup.
        /// </summary>
        public string pbTitulo { get { return fTitulo; } set { fTitulo = value; } }
        public string pbOperacao { get { return fOperacao; } set { fOperacao = value; } }
        /// <summary>
        /// Movement, item and product context. These values are only copied into the log row
        /// written by GravaLog, and they stay 0 when the caller does not set them.
        /// </summary>
        public double pbCtrlMov { get { return fCtrlMov; } set { fCtrlMov = value; } }
        public double pbCtrlMovItem { get { return fCtrlMovItem; } set { fCtrlMovItem = value; } }
        public double pbItem { get { return fItem; } set { fItem = value; } }
        public long pbProduto { get { return fProduto; } set { fProduto = value; } }
        public object pbFormOrigem { get { return fFormOrigem; } set { fFormOrigem = value; } }
        /// <summary>
        /// Selects which caller form receives pbRespSenha. The matching form property must be set
        /// too, because each branch dereferences it without a null check.
        /// </summary>
        public string pbFormOrigemDescricao { get { return fFormOrigemDescricao; } set { fFormOrigemDescricao = value; } }
        /// <summary>
        /// An empty value means a plain permission check driven by pbOperacao. A numeric value is
        /// an authorization code and other text is an authorization name. Text starting with
        /// "Desconto Maior Que" is the discount case, whose limit is read from offset 20.
        /// </summary>
        public string pbCodigoAutorizacao { get { return fCodigoAutorizacao; } set { fCodigoAutorizacao = value; } }
        /// <summary>
        /// Matched with LIKE against ChaveAutorizacao after quotes are doubled, so any % or _ in
        /// the key acts as a wildcard.
        /// </summary>
        public string pbChave { get { return fChave; } set { fChave = value; } }
        public int pbCodOper { get { return fCodOper; } set { fCodOper = value; } }

        public FrmVendaRapida pbFrmVendaRapida { get { return fFrmVendaRapida; } set { fFrmVendaRapida = value; } }
        public FrmErroDigitacao pbFrmErroDig { get { return fFrmErroDig; } set { fFrmErroDig = value; } }
        public frmVendaRapidaItem pbFrmVendaRapidaItem { get { return fFrmVendaRapidaItem; } set { fFrmVendaRapidaItem = value; } }
        public FrmFinalizarVenda pbFrmFinalizarVenda { get { return fFrmFinalizarVenda; } set { fFrmFinalizarVenda = value; } }
        public FrmParcelamento pbFrmParcelamento { get { return fFrmParcelamento; } set { fFrmParcelamento = value; } }
        public FrmImpCupom pbFrmImpCupom { get { return fFrmImpCupom; } set { fFrmImpCupom = value; } }
        public FrmObservacaoEntrega pbFrmObsEntrega { get { return fFrmObsEntrega; } set { fFrmObsEntrega = value; } }
        public FrmFragmentarExcluir pbFrmFragExcluir { get { return fFrmFragExcluir; } set { fFrmFragExcluir = value; } }
        public FrmLoteSerieSaida pbFrmLoteSerieSaida { get { return fFrmLoteSerieSaida; } set { fFrmLoteSerieSaida = value; } }
        public FrmExtratoCliente pbFrmExtratoCliente { get { return fFrmExtratoCliente; } set { fFrmExtratoCliente = value; } }
        public FrmLiquidacao pbFrmLiquidacao { get { return fFrmLiquidacao; } set { fFrmLiquidacao = value; } }
        public FrmChequeDigitacao pbFrmChequeDigitacao { get { return fFrmChequeDigitacao; } set { fFrmChequeDigitacao = value; } }
        /// <summary>
        /// An auto-property used the same way as the fields below, for origin "ManutencaoNFCe".
        /// </summary>
        public FrmManutencaoNFCe pbFrmManutencao { get; set; }

        private string fTitulo = "";
        private string fOperacao = "";
        private double fCtrlMov = 0;
        private double fCtrlMovItem = 0;
        private double fItem = 0;
        private long fProduto = 0;
        private object fFormOrigem;
        private string fFormOrigemDescricao;
        private string fCodigoAutorizacao = "";
        private string fChave = "";
        private int fCodOper = 0;

        private FrmVendaRapida fFrmVendaRapida;
        private FrmErroDigitacao fFrmErroDig;
        private frmVendaRapidaItem fFrmVendaRapidaItem;
        private FrmFinalizarVenda fFrmFinalizarVenda;
        private FrmParcelamento fFrmParcelamento;
        private FrmImpCupom fFrmImpCupom;
        private FrmObservacaoEntrega fFrmObsEntrega;
        private FrmFragmentarExcluir fFrmFragExcluir;
        private FrmLoteSerieSaida fFrmLoteSerieSaida;
        private FrmExtratoCliente fFrmExtratoCliente;
        /// <summary>
        /// These two are public fields rather than private ones, but the pb properties above still
        /// reach them.
        /// </summary>
        public FrmLiquidacao fFrmLiquidacao;
        public FrmChequeDigitacao fFrmChequeDigitacao;

        /// <summary>
        /// Lets the activation setup run only on the first Activated event after load. Without it,
        /// every refocus would rebuild the grid and query again.
        /// </summary>
        private bool fAtivo = false;
        /// <summary>
        /// A scratch SQL buffer shared by several methods. Each use resets it to "" before
        /// appending its clauses.
        /// </summary>
        private string fCmdSQL = "";

        public FrmSenha()
        {
            InitializeComponent();
            fGrid = ucGrid1.GetDataGridView();
            // Double-clicking a row lets the user edit that request's observation; see
            // FGrid_CellDoubleClick.
            fGrid.CellDoubleClick += FGrid_CellDoubleClick;
            this.Activated += new EventHandler(FrmSenha_Activated);
            this.FormClosing += new FormClosingEventHandler(FrmSenha_FormClosing);
            this.txtOperador.LostFocus += new EventHandler(TxtOperador_LostFocus);
            this.txtOperador.TextChanged += new EventHandler(TxtOperador_TextChanged);
            this.cmdAutorizar.Click += new EventHandler(CmdAutorizar_Click);
            this.cmdLiberar.Click += new EventHandler(CmdLiberar_Click);
            this.cmdFechar.Click += new EventHandler(CmdFechar_Click);
            // The timer is created here and not started. The load handler starts it only when an
            // authorization code is present, and it is paused during the authorizers dialog and
            // stopped on closing.
            this.timer1 = new System.Windows.Forms.Timer();
            this.timer1.Interval = 2000;
            this.timer1.Tick += new System.EventHandler(this.Timer1_Tick);
        }
        /// <summary>
        /// Each tick polls the database for an answer to the current request.
        /// </summary>
        private void Timer1_Tick(Object sender, EventArgs e)
        {
            VerificaAutorizacao();
        }
        /// <summary>
        /// Pauses polling while the modal authorizers dialog is open, so a tick cannot close or
        /// refresh this form underneath it. Polling resumes when that dialog returns.
        /// </summary>
        private void CmdAutorizar_Click(object sender, EventArgs e)
        {
            timer1.Stop();
            FrmSenhaAutorizadores frm = new FrmSenhaAutorizadores() { pbAutorizacaoCodigo = fCodigoAutorizacao, pbChave = fChave };
            frm.ShowDialog();
            timer1.Start();
        }
        /// <summary>
        /// If no approval was recorded and an authorization code was set, closing looks for a
        /// denied answer (Resposta = -1) to this requester. If one exists, glAutorizado becomes
        /// "NEGADO"; otherwise the value is left as it was.
        /// </summary>
        private void FrmSenha_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Funcoes.glAutorizado != "OK" && fCodigoAutorizacao != "")
            {
                fCmdSQL = "";
                fCmdSQL += " SELECT Controle FROM OperadorAutorizacaoMov";
                fCmdSQL += " INNER JOIN Operador ON OperadorAutorizacaoMov.OperadorSolicitado = Operador.Codigo";

                // The Math.Min guard keeps Substring in range for short codes; for example, "12"
                // yields Substring(0, 2) = "12" and fails the compare. Discount requests match on
                // key and requester only, while the others also match the code, unquoted when
                // numeric and quoted otherwise.
                if (fCodigoAutorizacao.Substring(0, Math.Min(fCodigoAutorizacao.Length, 18)) == "Desconto Maior Que")
                    fCmdSQL += " WHERE ChaveAutorizacao LIKE '" + TextoSql(fChave) + "' AND OperadorSolicitante = " + Funcoes.glOperCodigo + " AND Resposta = -1";
                else
                    fCmdSQL += " WHERE CodigoAutorizacao = " + (Funcoes.IsNumeric(fCodigoAutorizacao) ? fCodigoAutorizacao : "'" + TextoSql(fCodigoAutorizacao) + "'") + " AND ChaveAutorizacao LIKE '" + TextoSql(fChave) + "' AND OperadorSolicitante = " + Funcoes.glOperCodigo + " AND Resposta = -1";
                fTbl.OpenService(fCmdSQL, "OperadorAutorizacaoMov", "GERAL");

                // Any single matching row is enough to mark the request as denied.
                if (!fTbl.EOF)
                    Funcoes.glAutorizado = "NEGADO";
            }
            // Stopped on every close path, so no further tick can run against a closed form.
            this.timer1.Stop();
        }

        private void FGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is the column header, which has no request behind it.
            if (e.RowIndex < 0) return;
            string lObs = "";
            DataGridViewCell fCellObs = fGrid.Rows[e.RowIndex].Cells["Obs"];
            // The current observation pre-fills the input box so the user edits it rather than
            // retyping it.
            if (fCellObs.Value.ToString() != "") lObs = fCellObs.Value.ToString();
            string lObsAux = Microsoft.VisualBasic.Interaction.InputBox("Observação para Solicitado", "Observação:", lObs, 200, 100);
            // InputBox returns "" on Cancel. An existing observation is therefore kept when the
            // user cancels, whereas an already empty one is simply rewritten as empty.
            if (lObsAux == "" && lObs != "") return;

            // The Controle and Obs cells are looked up by the column names MontarGrid gives them,
            // so renaming those columns breaks this handler.
            DataGridViewCell fCellControle = fGrid.Rows[e.RowIndex].Cells["Controle"];
            CentralCompumateCS.net.Recordset lRec = new CentralCompumateCS.net.Recordset();
            lRec.Clear();
            lRec.Add("Obs", lObsAux, false);
            // The row is passed to glCommander.AtribuirDataOperador before the UPDATE text is
            // built from it.
            Funcoes.glCommander.AtribuirDataOperador(lRec);

            // Only the clicked request, identified by its Controle value, is updated.
            Funcoes.ExecuteService("UPDATE OperadorAutorizacaoMov " + lRec.Update(false) + " WHERE Controle = " + fCellControle.Value.ToString(), "GERAL", Guid.NewGuid());

            // Polls again at once so the grid shows the new observation without waiting for the
            // timer.
            VerificaAutorizacao();
        }
        private void FrmSenha_Activated(object sender, EventArgs e)
        {
            // Activated fires on every refocus, so the setup below runs once per load.
            if (fAtivo) return;

            if (fCodigoAutorizacao != "")
            {
                // Numeric codes are matched against CodigoAutorizacao and anything else against
                // NomeAutorizacao. TOP 1 keeps only one row for the title.
                if (Funcoes.IsNumeric(fCodigoAutorizacao))
                    fTblAutor.OpenService("SELECT TOP 1 CodigoAutorizacao, NomeAutorizacao FROM OperadorAutorizacao WHERE CodigoAutorizacao = " + fCodigoAutorizacao, "OperadorAutorizacao", "GERAL");
                else
                    fTblAutor.OpenService("SELECT TOP 1 CodigoAutorizacao, NomeAutorizacao FROM OperadorAutorizacao WHERE NomeAutorizacao = '" + TextoSql(fCodigoAutorizacao) + "'", "OperadorAutorizacao", "GERAL");

                // Without a matching entry, the raw code itself is shown in the title.
                if (!fTblAutor.EOF)
                    this.Text = "Senha para: (" + fTblAutor.Field<string>("CodigoAutorizacao") + ") " + fTblAutor.Field<string>("NomeAutorizacao");
                else
                    this.Text = "Senha para: (" + fCodigoAutorizacao + ")";

                // The columns must exist before VerificaAutorizacao binds rows through
                // AtualizaGrid. That first check may close the form straight away if an approval
                // is already waiting.
                this.MontarGrid();
                this.VerificaAutorizacao();
                this.cmdAutorizar.Visible = true;
            }
            // Set even when there is no authorization code, so later activations do nothing.
            fAtivo = true;
        }
        /// <summary>
        /// fCodigoAutorizacao is temporarily turned into an SQL literal and restored at the end of
        /// either branch. A discount text becomes "0", a name such as Cancelar becomes 'Cancelar'
        /// with quotes doubled, and a numeric code is left unchanged. AtualizaGrid relies on this
        /// rewritten form.
        /// </summary>
        private void VerificaAutorizacao()
        {
            string lcCodigoAutorizacao = "";
            if (fCodigoAutorizacao.Substring(0, Math.Min(fCodigoAutorizacao.Length, 18)) == "Desconto Maior Que")
            {
                lcCodigoAutorizacao = fCodigoAutorizacao;
                fCodigoAutorizacao = "0";
            }
            else if (!Funcoes.IsNumeric(fCodigoAutorizacao))
            {
                lcCodigoAutorizacao = fCodigoAutorizacao;
                fCodigoAutorizacao = "'" + TextoSql(lcCodigoAutorizacao) + "'";
            }

            CentralCompumateCS.net.Recordset lRec = new CentralCompumateCS.net.Recordset();
            // Looks for an approval (Resposta = 1) that has not been consumed yet, meaning
            // RespostaUsada is still null.
            fTbl.OpenService("SELECT Controle FROM OperadorAutorizacaoMov WHERE CodigoAutorizacao = " + fCodigoAutorizacao + " AND ChaveAutorizacao LIKE '" + TextoSql(fChave) + "' AND OperadorSolicitante = " + Funcoes.glOperCodigo + " AND Resposta = 1 AND RespostaUsada IS NULL", "OperadorAutorizacaoMov", "GERAL");
            if (!fTbl.EOF)
            {
                lRec.Clear();
                // Together with the WHERE clause at the UPDATE, this marks this requester's other
                // still-waiting rows (Resposta = 0) for the same code and key. They get Resposta
                // 2, today's date as RespostaUsada and a note naming the typed operator.
                lRec.Add("Resposta", 2);
                lRec.Add("RespostaUsada", Funcoes.CDate(DateTime.Now.ToString("dd/MM/yyyy")));
                lRec.Add("Obs", "Autorizado por outro usuario " + txtOperador.Text, false);
                Funcoes.ExecuteService("UPDATE OperadorAutorizacaoMov " + lRec.Update(false) + " WHERE CodigoAutorizacao = " + fCodigoAutorizacao + " AND ChaveAutorizacao LIKE '" + TextoSql(fChave) + "' AND OperadorSolicitante = " + Funcoes.glOperCodigo + " AND Resposta = 0 AND RespostaUsada IS NULL", "GERAL", Guid.NewGuid());

                // The lot/serial origin form also gets its own pbAutorizado flag on top of the
                // global flag.
                if (fFormOrigemDescricao == "LoteSerieSaida") fFrmLoteSerieSaida.pbAutorizado = "OK";
                Funcoes.glAutorizado = "OK";
                // The caller's original code is restored before Close, so the closing handler and
                // later readers see the caller's value and not the SQL literal.
                if (lcCodigoAutorizacao != "") fCodigoAutorizacao = lcCodigoAutorizacao;

                this.Close();
            }
            else
            {
                //Mostra Mensagem se Solicitação foi Negada
                fCmdSQL = "";
                // Shows a denial only when the answering operator gave a reason and the denial has
                // not already been shown.
                fCmdSQL += " SELECT Controle, MotivoNaoAutorizacao, Operador.Nome";
                fCmdSQL += " FROM OperadorAutorizacaoMov";
                fCmdSQL += " INNER JOIN Operador ON OperadorAutorizacaoMov.OperadorSolicitado = Operador.Codigo";
                fCmdSQL += " WHERE CodigoAutorizacao = " + fCodigoAutorizacao + " AND ChaveAutorizacao LIKE '" + TextoSql(fChave) + "' AND OperadorSolicitante = " + Funcoes.glOperCodigo + " AND Resposta = -1 AND MotivoNaoAutorizacao <> '' AND RespostaUsada IS NULL";
                fTbl.OpenService(fCmdSQL, "OperadorAutorizacaoMov", "GERAL");
                if (!fTbl.EOF)
                {
                    lRec.Clear();
                    lRec.Add("RespostaUsada", Funcoes.CDate(DateTime.Now.ToString("dd/MM/yyyy")));
                    // Setting RespostaUsada on this row keeps the next tick from showing the same
                    // message again. Only the current row is handled on each tick.
                    Funcoes.ExecuteService("UPDATE OperadorAutorizacaoMov " + lRec.Update(false) + " WHERE Controle = " + fTbl.Field<string>("Controle"), "GERAL", Guid.NewGuid());

                    MessageBox.Show(fTbl.Field<string>("Nome") + " não autorizou sua solicitação." + Environment.NewLine + "Motivo: " + fTbl.Field<string>("MotivoNaoAutorizacao"), "Solicitação Não Autorizada", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                // Called while fCodigoAutorizacao still holds the SQL literal, which AtualizaGrid
                // concatenates directly into its query.
                this.AtualizaGrid();

                if (lcCodigoAutorizacao != "") fCodigoAutorizacao = lcCodigoAutorizacao;
            }
        }
        /// <summary>
        /// Lists this requester's waiting (0) and denied (-1) requests for the current code and
        /// key. The CASE turns each code into display text. The aliases Controle, CodResposta,
        /// Situacao, Nome and Obs must match the DataPropertyName values set in MontarGrid.
        /// </summary>
        private void AtualizaGrid()
        {
            fCmdSQL = "";
            fCmdSQL += " SELECT OperadorAutorizacaoMov.Controle, OperadorAutorizacaoMov.Resposta AS CodResposta, CASE OperadorAutorizacaoMov.Resposta WHEN 0 THEN 'Aguardando' WHEN -1 THEN 'Não Autorizado' WHEN 1 THEN 'Autorizado' END AS Situacao, Operador.Nome, OperadorAutorizacaoMov.Obs";
            fCmdSQL += " FROM OperadorAutorizacaoMov";
            fCmdSQL += " INNER JOIN Operador ON OperadorAutorizacaoMov.OperadorSolicitado = Operador.Codigo";
            fCmdSQL += " WHERE CodigoAutorizacao = " + fCodigoAutorizacao + " AND ChaveAutorizacao LIKE '" + TextoSql(fChave) + "' AND OperadorSolicitante = " + Funcoes.glOperCodigo + " AND (Resposta = 0 OR Resposta = -1)";
            ucGrid1.SetUsarAguarde();
            // ORDER BY Resposta places denied rows (-1) above waiting rows (0).
            ucGrid1.SetAtualizarGrid(fCmdSQL, "OperadorAutorizacaoMov", "GERAL", 999999999, " ORDER BY Resposta");
        }
        /// <summary>
        /// Columns are built by hand because AutoGenerateColumns is off. Each column binds to a
        /// query alias through its DataPropertyName, and Controle and CodResposta are hidden but
        /// still readable by the double-click handler.
        /// </summary>
        private void MontarGrid()
        {
            fGrid.Columns.Clear();
            fGrid.RowsDefaultCellStyle.BackColor = Color.White;
            fGrid.RowsDefaultCellStyle.Font = new Font("Segoe UI", 9F, FontStyle.Regular);
            fGrid.AlternatingRowsDefaultCellStyle.BackColor = Color.Gainsboro;
            fGrid.ForeColor = Color.Black;

            fGrid.AutoGenerateColumns = false;
            fGrid.AllowUserToAddRows = false;
            fGrid.AllowUserToDeleteRows = false;
            fGrid.AllowUserToResizeRows = true;
            fGrid.AllowUserToResizeColumns = false;
            fGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            fGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            fGrid.Dock = DockStyle.Fill;
            fGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            fGrid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            fGrid.TopLeftHeaderCell.Style.ForeColor = Color.Blue;
            fGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            fGrid.DefaultCellStyle.SelectionBackColor = Color.FromArgb(15, 86, 130);
            fGrid.RowHeadersVisible = false;
            fGrid.MultiSelect = false;

            fGrid.Columns.Add("Controle", "Controle");
            fGrid.Columns["Controle"].ReadOnly = true;
            fGrid.Columns["Controle"].DataPropertyName = "Controle";
            fGrid.Columns["Controle"].Visible = false;

            fGrid.Columns.Add("CodResposta", "CodResposta");
            fGrid.Columns["CodResposta"].ReadOnly = true;
            fGrid.Columns["CodResposta"].DataPropertyName = "CodResposta";
            fGrid.Columns["CodResposta"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            fGrid.Columns["CodResposta"].Visible = false;

            fGrid.Columns.Add("Situacao", "Situacao");
            fGrid.Columns["Situacao"].ReadOnly = true;
            fGrid.Columns["Situacao"].DataPropertyName = "Situacao";
            fGrid.Columns["Situacao"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["Situacao"].Width = 86;

            fGrid.Columns.Add("Nome", "Operador");
            fGrid.Columns["Nome"].ReadOnly = true;
            fGrid.Columns["Nome"].DataPropertyName = "Nome";
            fGrid.Columns["Nome"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["Nome"].Width = 133;

            // Obs is read-only in the grid; edits go through the input box in
            // FGrid_CellDoubleClick.
            fGrid.Columns.Add("Obs", "Obs");
            fGrid.Columns["Obs"].ReadOnly = true;
            fGrid.Columns["Obs"].DataPropertyName = "Obs";
            fGrid.Columns["Obs"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["Obs"].Width = 66;
        }
        /// <summary>
        /// glSenhaRespInt 0 means the dialog was closed without a password attempt. Success sets 1
        /// and a failed check sets 2.
        /// </summary>
        private void CmdFechar_Click(object sender, EventArgs e)
        {
            Funcoes.glSenhaRespInt = 0;
            this.Close();
        }
        /// <summary>
        /// The operator name is hidden while the code is being typed and shown again on LostFocus.
        /// </summary>
        private void TxtOperador_TextChanged(object sender, EventArgs e)
        {
            txtNomeOperador.Visible = false;
        }
        private void TxtOperador_LostFocus(object sender, EventArgs e)
        {
            // The name is shown only when the lookup filled it with something other than the box's
            // default value.
            if (txtNomeOperador.Text != txtNomeOperador.ValorPadrao)
                txtNomeOperador.Visible = true;
            else
                txtNomeOperador.Visible = false;
        }
        /// <summary>
        /// On success, the typed operator is recorded and the dialog closes. On failure, the inputs
        /// are reset and the dialog stays open for another attempt.
        /// </summary>
        private void CmdLiberar_Click(object sender, EventArgs e)
        {
            Funcoes.glOperadorValidado = Verifica();
            if (Funcoes.glOperadorValidado)
            {
                // This records the session operator's code, glOperCodigo, while the typed code
                // goes to glOperSenhaLiberou below.
                Funcoes.glCodigoOperadorValidado = Funcoes.glOperCodigo;
                // With an authorization code, the grant is stored as an OperadorAutorizacaoMov row
                // that is already answered (Resposta = 1), with the typed operator as the one
                // asked. Without a code, only the caller form's flag is set.
                if (fCodigoAutorizacao != "")
                {
                    Funcoes.glAutorizado = "OK";
                    CentralCompumateCS.net.Recordset lRec = new CentralCompumateCS.net.Recordset();
                    lRec.Clear();
                    lRec.Add("DataSolicitacao", Funcoes.CDate(DateTime.Now.ToString("dd/MM/yyyy hh:mm")));
                    lRec.Add("OperadorSolicitante", Funcoes.glOperCodigo);
                    lRec.Add("OperadorSolicitado", txtOperador.Text, false);
                    lRec.Add("ChaveAutorizacao", fChave, false);
                    lRec.Add("infoAdicional", "", false);
                    lRec.Add("Resposta", 1);
                    lRec.Add("Obs", "Autorizado no local pelo usuario " + txtOperador.Text, false);
                    // CodigoAutorizacao is filled only for numeric codes, so rows for named or
                    // discount authorizations leave it out.
                    if (Funcoes.IsNumeric(fCodigoAutorizacao)) lRec.Add("CodigoAutorizacao", fCodigoAutorizacao, false);
                    lRec.Add("Controle", "@Controle", false);
                    Funcoes.glCommander.AtribuirDataOperador(lRec);
                    // Insert(false) quotes the "@Controle" value, and the Replace turns it back
                    // into the bare @Controle token inside the INSERT text.
                    Funcoes.ExecuteServiceID("INSERT INTO OperadorAutorizacaoMov " + lRec.Insert(false).Replace("'@Controle'", "@Controle"), "GERAL", Guid.NewGuid());
                }
                else
                {
                    // Only the form named by pbFormOrigemDescricao is flagged. At most one of
                    // these comparisons can match.
                    if (fFormOrigemDescricao == "VendaRapida")            fFrmVendaRapida.pbRespSenha = true;
                    if (fFormOrigemDescricao == "VendaRapidaItem")        fFrmVendaRapidaItem.pbRespSenha = true;
                    if (fFormOrigemDescricao == "FinalizarVenda")         fFrmFinalizarVenda.pbRespSenha = true;
                    if (fFormOrigemDescricao == "Parcelamento")           fFrmParcelamento.pbRespSenha = true;
                    if (fFormOrigemDescricao == "ImpCupom")               fFrmImpCupom.pbRespSenha = true;
                    if (fFormOrigemDescricao == "ObservacaoEntrega")      fFrmObsEntrega.pbRespSenha = true;
                    if (fFormOrigemDescricao == "FragmentarExcluir")      fFrmFragExcluir.pbRespSenha = true;
                    if (fFormOrigemDescricao == "ErroDigitacao")          fFrmErroDig.pbRespSenha = true;
                    if (fFormOrigemDescricao == "ChequeDigitacao")        fFrmChequeDigitacao.pbRespSenha = true;
                    if (fFormOrigemDescricao == "ManutencaoNFCe")         pbFrmManutencao.pbRespSenha = true;
                }

                Funcoes.glOperSenhaLiberou = txtOperador.Text;
                // The success code read by callers after the dialog closes.
                Funcoes.glSenhaRespInt = 1;
                this.Close();
            }
            else
            {
                Funcoes.glSenhaRespInt = 2;
                // Resets the operator box to "0" and clears the password, so the next attempt
                // starts from those values.
                txtOperador.Text = "0";
                txtSenha.Text = "";
                txtOperador.Focus();
            }
        }
        /// <summary>
        /// Returns true when the typed operator exists, the password matches and the operator holds
        /// the permission being asked for. Along the way it shows its own warning messages, writes
        /// log rows through GravaLog and, on the operation path, sets glOperadorQueLiberou.
        /// </summary>
        private bool Verifica()
        {
            #region
            // Only digit-only codes get past this check, for example "12" but not "12a" or "".
            // That is why txtOperador.Text can be concatenated into the queries below as a number.
            if (txtOperador.Text == "" || !txtOperador.Text.All(c => c >= '0' && c <= '9')) return false;
            else
            {
                string lPersoes;
                byte lbyEhSuper, lbyEhGerente, lbyNaoPermitirDescLiq;
                // Operator 0 does not read the Operador table. It receives fixed values: a
                // permission string of "1", super and manager set to 1, and a liquidation byte of
                // 2, which is the value the LIQUIDAR SEM JUROS check requires.
                if (txtOperador.Text == "0") //ADMINISTRADOR
                {
                    if ("" != txtSenha.ToString().ToUpper())
                    {
                        MessageBox.Show("Senha Inválida !", "Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtSenha.SetaPadrao();
                        txtSenha.Focus();
                        return false;
                    }
                    lPersoes = "1";
                    lbyEhSuper = 1;
                    lbyEhGerente = 1;
                    lbyNaoPermitirDescLiq = 2;
                }
                else //Operador
                {
                    // Inactive operators are filtered out here, so they get the same "does not
                    // exist" message as unknown codes.
                    fTbl.OpenService("SELECT Senha, Nome, Permitir, Super, Gerente, NaoPermitirLiquidacaoSemJuros FROM Operador WHERE Inativo = 0 AND Codigo = " + txtOperador.Text, "Operador", "GERAL");
                    if (fTbl.EOF)
                    {
                        MessageBox.Show("Operador Inexistente !", "Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtOperador.SetaPadrao();
                        txtOperador.Focus();
                        return false;
                    }

                    // The comparison is exact and ordinal, so letter case in the password matters.
                    if (fTbl.Field<string>("Senha") != txtSenha.Text)
                    {
                        MessageBox.Show("Senha Inválida para operador " + fTbl.Field<string>("Nome"), "Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtSenha.SetaPadrao();
                        txtSenha.Focus();
                        return false;
                    }
                    // Permitir is a positional flag string in which a '1' at a zero-based index
                    // grants a right. Index 0 is prices, 1 sale without a code, 2 discount, 3 X
                    // reading, 4 Z reduction, 5 cancel and 6 drawer. Index 7 is orders, 9 credit,
                    // 10 change after emission, 11 negative stock, 13 finalized order, 14 delete
                    // order, 19 both limits, 20 to 22 the outgoing invoice rights and 37 delete
                    // sale item.
                    lPersoes = fTbl.Field<string>("Permitir");
                    lbyEhSuper = fTbl.Field<byte>("Super");
                    lbyEhGerente = fTbl.Field<byte>("Gerente");
                    lbyNaoPermitirDescLiq = fTbl.Field<byte>("NaoPermitirLiquidacaoSemJuros");
                }
                #endregion

                // A non-empty authorization code takes priority over pbOperacao, which this path
                // does not consult.
                if (fCodigoAutorizacao != "")
                {
                    // For the discount case, the limit starts at offset 20 and is at most 10
                    // characters long. For "Desconto Maior Que" followed by two spaces and "12.50"
                    // (25 characters), Substring(20, 5) yields "12.50".
                    if (fCodigoAutorizacao.Substring(0, Math.Min(fCodigoAutorizacao.Length, 18)) == "Desconto Maior Que")
                    {
                        fCmdSQL = "";
                        fCmdSQL += " SELECT 1 AS Valor, 'Autorizações' AS NomeAutorizacao";

                        //Verifica se Operador tem Senha e Liberado o Desconto, dps verifica se Desconto Atual É Maximo por Operador
                        fCmdSQL += " FROM Operador";
                        // SQL SUBSTRING is 1-based, so position 3 is the same flag that C# reads
                        // with Substring(2, 1) for DESCONTO. A DescontoMaximo of 0 means no
                        // ceiling; otherwise it must be at least the requested value. The row
                        // returns a constant Valor of 1 and a fixed name, so it matches the read
                        // below.
                        fCmdSQL += " WHERE Codigo = " + txtOperador.Text + " AND SUBSTRING(Operador.Permitir, 3, 1) = '1' AND (DescontoMaximo = 0 OR DescontoMaximo >= " + fCodigoAutorizacao.Substring(20, Math.Min(fCodigoAutorizacao.Length - 20, 10)) + ")";
                        fTbl.OpenService(fCmdSQL, "Operador", "GERAL");
                    }
                    else
                    {
                        // Otherwise the operator needs a row in OperadorAutorizacao for this code
                        // or name. SELECT * must supply the Valor and NomeAutorizacao columns read
                        // below.
                        fCmdSQL = "";
                        fCmdSQL += " SELECT * FROM OperadorAutorizacao";
                        fCmdSQL += " WHERE Operador = " + txtOperador.Text;
                        if (Funcoes.IsNumeric(fCodigoAutorizacao))
                            fCmdSQL += " AND CodigoAutorizacao = " + fCodigoAutorizacao;
                        else
                            fCmdSQL += " AND NomeAutorizacao = '" + TextoSql(fCodigoAutorizacao) + "'";

                        fTbl.OpenService(fCmdSQL, "OperadorAutorizacao", "GERAL");
                    }
                    if (!fTbl.EOF)
                    {
                        // A Valor of 0 is an explicit denial. Any other value grants the
                        // authorization, which is then logged under its name.
                        if (fTbl.Field<decimal>("Valor") == 0)
                        {
                            MessageBox.Show("Operador não tem permissão para [" + fTbl.Field<string>("NomeAutorizacao") + "]", "Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return false;
                        }
                        GravaLog(fTbl.Field<string>("NomeAutorizacao"));
                    }
                    else
                    {
                        MessageBox.Show("Operador não tem permissão !", "Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                    // The authorization-code path returns here, so glOperadorQueLiberou is not
                    // updated on it.
                    return true;
                }
                else
                {
                    // Each block below handles one operation name, and since the names differ, at
                    // most one applies. An operation not listed here passes with no extra check
                    // once the operator and password are valid.
                    if (fOperacao == "PREÇO")
                    {
                        // Access is granted when the flag is '1'. The operator-0 comparison lets
                        // code 0 through when the flag is not '1'.
                        if (lPersoes.Substring(0, 1) != "1" && txtOperador.Text != "0")
                        {
                            MessageBox.Show("Operador não tem permissão para ALTERAR PREÇOS !", "Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            txtOperador.SetaPadrao();
                            txtOperador.Focus();
                            return false;
                        }
                        GravaLog(fOperacao);
                    }

                    if (fOperacao == "SEM CODIGO")
                    {
                        if (lPersoes.Substring(1, 1) != "1" && txtOperador.Text != "0")
                        {
                            MessageBox.Show("Operador não tem permissão para VENDER PRODUTO SEM CODIGO !", "Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            txtOperador.SetaPadrao();
                            txtOperador.Focus();
                            return false;
                        }
                        GravaLog(fOperacao);
                    }

                    if (fOperacao == "DESCONTO")
                    {
                        if (lPersoes.Substring(2, 1) != "1" && txtOperador.Text != "0")
                        {
                            MessageBox.Show("Operador não tem permissão para dar DESCONTO !", "Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            txtOperador.SetaPadrao();
                            txtOperador.Focus();
                            return false;
                        }
                        GravaLog(fOperacao);
                    }

                    if (fOperacao == "LIMITEDESCONTO")
                    {
                        if (lPersoes.Substring(19, 1) != "1" && txtOperador.Text != "0")
                        {
                            MessageBox.Show("Operador não tem permissão para VENDER ACIMA DO LIMITE DE DESCONTO !", "Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            txtOperador.SetaPadrao();
                            txtOperador.Focus();
                            return false;
                        }
                        GravaLog(fOperacao);
                    }


                    // This check uses the Super and Gerente bytes instead of the flag string, and
                    // either one is enough.
                    if (fOperacao == "EXCLUIR")
                    {
                        if (lbyEhSuper == 1 || lbyEhGerente == 1)
                        {
                            GravaLog(fOperacao);
                        }
                        else
                        {
                            MessageBox.Show("Operador não tem permissão para EXCLUIR !", "Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            txtOperador.SetaPadrao();
                            txtOperador.Focus();
                            return false;
                        }
                    }

                    // Only the Super byte counts here; manager rights are not enough.
                    if (fOperacao == "SUPER USUARIO")
                    {
                        if (lbyEhSuper == 1)
                        {
                            GravaLog(fOperacao);
                        }
                        else
                        {
                            MessageBox.Show("Operador não tem permissão para essa tarefa !", "Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            txtOperador.SetaPadrao();
                            txtOperador.Focus();
                            return false;
                        }
                    }

                    if (fOperacao == "ALTERAR CONDICIONAL")
                    {
                        if (lbyEhSuper == 1 || lbyEhGerente == 1)
                        {
                            GravaLog(fOperacao);
                        }
                        else
                        {
                            MessageBox.Show("Operador não tem permissão para ALTERAR CONDICIONAL !", "Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            txtOperador.SetaPadrao();
                            txtOperador.Focus();
                            return false;
                        }
                    }

                    if (fOperacao == "LEITURA X")
                    {
                        if (lPersoes.Substring(3, 1) != "1" && txtOperador.Text != "0")
                        {
                            MessageBox.Show("Operador não tem permissão para emitir LEITURA X !", "Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            txtOperador.SetaPadrao();
                            txtOperador.Focus();
                            return false;
                        }
                        GravaLog(fOperacao);
                    }

                    if (fOperacao == "REDUCAO Z")
                    {
                        if (lPersoes.Substring(4, 1) != "1" && txtOperador.Text != "0")
                        {
                            MessageBox.Show("Operador não tem permissão para emitir REDUÇÃO Z !", "Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            txtOperador.SetaPadrao();
                            txtOperador.Focus();
                            return false;
                        }
                        GravaLog(fOperacao);
                    }

                    if (fOperacao == "CANCELAR CUPOM")
                    {
                        if (lPersoes.Substring(5, 1) != "1" && txtOperador.Text != "0")
                        {
                            MessageBox.Show("Operador não tem permissão para CANCELAMENTO DE ITEM/CUPOM !", "Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            txtOperador.SetaPadrao();
                            txtOperador.Focus();
                            return false;
                        }
                        GravaLog(fOperacao);
                    }

                    if (fOperacao == "Limite de Credito")
                    {
                        if (lPersoes.Substring(9, 1) != "1" && txtOperador.Text != "0")
                        {
                            MessageBox.Show("Operador não tem permissão para LIBERAR CRÉDITO !", "Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            txtOperador.SetaPadrao();
                            // The "Limite de Credito" check reads flag index 9 from the permission
                            // string.
                            txtOperador.Focus();
                            return false;
                        }
                        GravaLog(fOperacao);
                    }

                    if (fOperacao == "ALTERAÇÃO APÓS EMISSÃO")
                    {
                        if (lPersoes.Substring(10, 1) != "1" && txtOperador.Text != "0")
                        {
                            MessageBox.Show("Operador não tem permissão para ALTERAR APÓS EMISSÃO !", "Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            txtOperador.SetaPadrao();
                            txtOperador.Focus();
                            return false;
                        }
                        GravaLog(fOperacao);
                    }

                    if (fOperacao == "ESTOQUE NEGATIVO")
                    {
                        if (lPersoes.Substring(11, 1) != "1" && txtOperador.Text != "0")
                        {
                            MessageBox.Show("Operador não pode movimentar quando estoque é insuficiente !", "Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            txtOperador.SetaPadrao();
                            txtOperador.Focus();
                            return false;
                        }
                        GravaLog(fOperacao);
                    }

                    if (fOperacao == "PEDIDO FINALIZADO")
                    {
                        if (lPersoes.Substring(13, 1) != "1" && txtOperador.Text != "0")
                        {
                            MessageBox.Show("Operador não tem acesso a esta função !", "Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            txtOperador.SetaPadrao();
                            txtOperador.Focus();
                            return false;
                        }
                        GravaLog(fOperacao);
                    }

                    if (fOperacao == "GAVETA")
                    {
                        if (lPersoes.Substring(6, 1) != "1" && txtOperador.Text != "0")
                        {
                            GravaLog(fOperacao);
                        }
                        else
                        {
                            //Somente usuario proprietario da gaveta pode abrir a mesma
                            if (Funcoes.glOperCodigo.ToString() != txtOperador.Text)
                            {
                                MessageBox.Show("GAVETA não pode ser aberta pelo operador = " + fTbl.Field<string>("Nome"), "Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                txtOperador.SetaPadrao();
                                txtOperador.Focus();
                                return false;
                            }

                            //Verifica Permissao ABRIR GAVETA
                            if (lPersoes.Substring(6, 1) == "0")
                            {
                                MessageBox.Show("GAVETA não está liberada para este Usuário !", "Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                txtOperador.SetaPadrao();
                                txtOperador.Focus();
                                return false;
                            }
                        }
                    }

                    if (fOperacao == "PEDIDO VENDA")
                    {
                        if (lPersoes.Substring(7, 1) != "1" && txtOperador.Text != "0")
                        {
                            MessageBox.Show("Operador não tem permissão para acessar PEDIDOS", "Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            txtOperador.SetaPadrao();
                            txtOperador.Focus();
                            return false;
                        }
                        GravaLog(fOperacao);
                    }

                    if (fOperacao == "EXCLUIR PEDIDO VENDA")
                    {
                        if (lPersoes.Substring(14, 1) != "1" && txtOperador.Text != "0")
                        {
                            MessageBox.Show("Operador não tem acesso a esta função !", "Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            txtOperador.SetaPadrao();
                            txtOperador.Focus();
                            return false;
                        }
                        GravaLog(fOperacao);
                    }

                    if (fOperacao == "NOTA DE SAIDA ALTERAR PRECO")
                    {
                        if (lPersoes.Substring(20, 1) != "1" && txtOperador.Text != "0")
                        {
                            MessageBox.Show("Operador não tem acesso a esta função !", "Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            txtOperador.SetaPadrao();
                            txtOperador.Focus();
                            return false;
                        }
                        GravaLog(fOperacao);
                    }

                    if (fOperacao == "NOTA DE SAIDA DESCONTO NOTA")
                    {
                        if (lPersoes.Substring(21, 1) != "1" && txtOperador.Text != "0")
                        {
                            MessageBox.Show("Operador não tem acesso a esta função !", "Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            txtOperador.SetaPadrao();
                            txtOperador.Focus();
                            return false;
                        }
                        GravaLog(fOperacao);
                    }

                    if (fOperacao == "NOTA DE SAIDA DESCONTO ITEM")
                    {
                        if (lPersoes.Substring(22, 1) != "1" && txtOperador.Text != "0")
                        {
                            MessageBox.Show("Operador não tem acesso a esta função !", "Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            txtOperador.SetaPadrao();
                            txtOperador.Focus();
                            return false;
                        }
                        GravaLog(fOperacao);
                    }

                    if (fOperacao == "LISTA PRODUTOS")
                    {
                        if (lbyEhSuper == 1 || lbyEhGerente == 1)
                        {
                            GravaLog(fOperacao);
                        }
                        else
                        {
                            MessageBox.Show("Operador não tem permissão para abrir LISTA DE PRODUTOS !", "Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            txtOperador.SetaPadrao();
                            txtOperador.Focus();
                            return false;
                        }
                    }

                    if (fOperacao == "CANCELAR PGTO CARTÃO")
                    {
                        if (lbyEhSuper == 1 || lbyEhGerente == 1)
                        {
                            GravaLog(fOperacao);
                        }
                        else
                        {
                            MessageBox.Show("Operador não tem permissão para CANCELAR PGTO CARTÃO !", "Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            txtOperador.SetaPadrao();
                            txtOperador.Focus();
                            return false;
                        }
                    }

                    // This check uses the NaoPermitirLiquidacaoSemJuros byte instead of the flag
                    // string. Only the value 2 allows liquidation without interest, and operator 0
                    // is given 2.
                    if (fOperacao == "LIQUIDAR SEM JUROS")
                    {
                        if (lbyNaoPermitirDescLiq != 2 && txtOperador.Text != "0")
                        {
                            MessageBox.Show("Operador não tem permissão para LIBERAR LIQUIDAÇÃO SEM JUROS !", "Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            txtOperador.SetaPadrao();
                            txtOperador.Focus();
                            return false;
                        }
                        GravaLog(fOperacao);
                    }

                    if (fOperacao == "EXCLUIR ITEN VENDA")
                    {
                        if (lPersoes.Substring(37, 1) != "1" && txtOperador.Text != "0")
                        {
                            MessageBox.Show("Operador não tem acesso a esta função !", "Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            txtOperador.SetaPadrao();
                            txtOperador.Focus();
                            return false;
                        }
                        GravaLog(fOperacao);
                    }

                    // This reads flag index 19, the same flag LIMITEDESCONTO checks, so granting
                    // one right grants the other.
                    if (fOperacao == "Limite de quantidade máxima")
                    {
                        if (lPersoes.Substring(19, 1) != "1" && txtOperador.Text != "0")
                        {
                            MessageBox.Show("Operador não tem permissão para VENDER ACIMA DO LIMITE DE QUANTIDADE.", "Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            txtOperador.SetaPadrao();
                            txtOperador.Focus();
                            return false;
                        }
                        GravaLog(fOperacao);
                    }

                    // There is no permission test in this block. The UPDATE stamps AutorizadoPor
                    // only on blocking rows for this key, and only when the typed code appears in
                    // the comma-separated OperadoresAutorizar list split by GERAL..Split. The
                    // method returns true whether or not any row was updated.
                    if (fOperacao == "VALIDACAO CADASTRO SP")
                    {
                        Funcoes.ExecuteService("UPDATE ValidacaoCadastroMov SET AutorizadoPor = " + txtOperador.Text + " FROM ValidacaoCadastroMov INNER JOIN ValidacaoCadastro ON ValidacaoCadastro.Controle = ValidacaoCadastroMov.ControleCad WHERE (AcaoRetorno = 'Bloquear' OR AcaoRetorno = 'Bloqueio') AND Chave = '" + TextoSql(pbChave) + "' AND " + txtOperador.Text + " IN (SELECT Items FROM GERAL..Split(OperadoresAutorizar, ','))", "GERAL", Guid.NewGuid());
                        GravaLog(fOperacao);
                    }

                    if (fOperacao == "ADMINISTRADOR")
                    {
                        // Codes starting with "99999" carry a real operator code after the prefix;
                        // for example, "9999912" is looked up as Codigo 12 with the typed password
                        // through OpenServCompumate. On that path nothing is logged, while other
                        // codes are only logged.
                        if (txtOperador.Text.Substring(0, Math.Min(5, txtOperador.Text.Length)) == "99999")
                        {
                            fTbl.OpenServCompumate("SELECT Codigo, Nome FROM Operador WHERE Inativo = 0 AND Codigo = " + txtOperador.Text.Substring(5) + " AND Senha = '" + txtSenha.Text.Replace("'", "''") + "'", "Operador", "Geral");
                            if (fTbl.EOF)
                            {
                                MessageBox.Show("Operador CCS NÃO CADASTRADO, SENHA INVÁLIDA OU INATIVO.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                txtOperador.Focus();
                                return false;
                            }
                        }
                        else
                            GravaLog(fOperacao);
                    }

                    // Every successful operation check ends here. Convert.ToInt32 throws an
                    // OverflowException for digit strings beyond the int range, such as the longer
                    // prefixed codes.
                    Funcoes.glOperadorQueLiberou = Convert.ToInt32(txtOperador.Text);
                    return true;
                }
            }
        }
        /// <summary>
        /// Doubles single quotes for SQL string literals and turns null into ""; for example,
        /// D'agua becomes D''agua.
        /// </summary>
        private static string TextoSql(string valor)
        {
            return (valor ?? "").Replace("'", "''");
        }
        /// <summary>
        /// Writes one audit row to GERAL..LogCompumate for each granted check. It records the
        /// branch code from glTblEmp, today's date, the observation text, the typed operator, two
        /// timestamps and the movement, item and product context from the pb properties.
        /// </summary>
        private void GravaLog(string byObs)
        {
            CentralCompumateCS.net.Recordset lRec = new CentralCompumateCS.net.Recordset();
            lRec.Clear();
            lRec.Add("Filial", Funcoes.glTblEmp.Field<int>("Codigo"));
            lRec.Add("Data", Funcoes.CDate(DateTime.Now.ToString("dd/MM/yyyy")));
            lRec.Add("Obs", byObs, false);
            lRec.Add("OperadorAlt", txtOperador.Text, false);
            lRec.Add("DataAlt", DateTime.Now);
            lRec.Add("DataTransmissao", DateTime.Now);
            lRec.Add("ControleMovto", fCtrlMov);
            lRec.Add("ControleDoItem", fCtrlMovItem);
            lRec.Add("Item", fItem);
            lRec.Add("Produto", fProduto);
            // ExecuteServiceID is used here as it is for the authorization insert; its result is
            // not read.
            Funcoes.ExecuteServiceID("INSERT INTO GERAL..LogCompumate " + lRec.Insert(false), "GERAL", Guid.NewGuid());
        }
        /// <summary>
        /// Configures the operator lookup box and resets the caller's result flag. It also sizes
        /// the form and starts polling when an authorization code is present.
        /// </summary>
        private void FrmSenha_Load(object sender, EventArgs e)
        {
            this.txtOperador.ListaPesquisa = "Operador";
            // The ? in this query is a placeholder for the typed code, filled in by the lookup
            // box.
            this.txtOperador.Sql = "SELECT Codigo, Nome, Senha FROM Operador WHERE Codigo = ?";
            this.txtOperador.txtNome = this.txtNomeOperador;
            this.txtOperador.Base = "GERAL";
            this.txtOperador.Service = Funcoes.glServico;

            // This handler runs alongside the one attached in the constructor. Every keystroke
            // clears Existe, and leaving the box runs ProcuraCadastroLocal again for the new code.
            this.txtOperador.TextChanged += (s, ev) =>
            {
                this.txtOperador.Existe = false;
            };

            this.txtOperador.Leave += (s, ev) =>
            {
                this.txtOperador.ProcuraCadastroLocal("geral", true);
            };

            // Clears pbRespSenha on the origin form so a true value left from an earlier dialog
            // cannot count as this dialog's success. For "AUTORIZACAO" the flag is left untouched.
            if (fOperacao != "AUTORIZACAO")
            {
                if (fFormOrigemDescricao == "VendaRapida")            fFrmVendaRapida.pbRespSenha = false;
                if (fFormOrigemDescricao == "VendaRapidaItem")        fFrmVendaRapidaItem.pbRespSenha = false;
                if (fFormOrigemDescricao == "FinalizarVenda")         fFrmFinalizarVenda.pbRespSenha = false;
                if (fFormOrigemDescricao == "Parcelamento")           fFrmParcelamento.pbRespSenha = false;
                if (fFormOrigemDescricao == "ImpCupom")               fFrmImpCupom.pbRespSenha = false;
                if (fFormOrigemDescricao == "ObservacaoEntrega")      fFrmObsEntrega.pbRespSenha = false;
                if (fFormOrigemDescricao == "FragmentarExcluir")      fFrmFragExcluir.pbRespSenha = false;
                if (fFormOrigemDescricao == "LoteSerieSaida")         fFrmLoteSerieSaida.pbRespSenha = false;
                if (fFormOrigemDescricao == "ExtratoCliente")         fFrmExtratoCliente.pbRespSenha = false;
                if (fFormOrigemDescricao == "Liquidacao")             fFrmLiquidacao.pbRespSenha = false;
                if (fFormOrigemDescricao == "ChequeDigitacao")        fFrmChequeDigitacao.pbRespSenha = false;
                if (fFormOrigemDescricao == "ManutencaoNFCe")         pbFrmManutencao.pbRespSenha = false;
            }

            // Cleared so that a value left from an earlier dialog is not read as this dialog's
            // result.
            Funcoes.glOperadorQueLiberou = 0;
            lblTitulo.Text = fTitulo;
            // The height is a 226-pixel base plus 20 per grid row plus 10; for example, 3 rows
            // give 226 + 60 + 10 = 296.
            if (fGrid.RowCount > 0)
                this.Height = 226 + fGrid.RowCount * 20 + 10;
            else
                this.Height = 226;

            if (fCodigoAutorizacao != "")
            {
                this.timer1.Start();
            }
            // Lets the next Activated event run the one-time setup again for this showing.
            fAtivo = false;
        }
    }
}
