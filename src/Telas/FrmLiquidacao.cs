/*
 * Runs the settlement of the installments selected on a customer statement (ExtratoCC rows flagged
 * for payment under the session ID pbRandom) and collects the payment lines for it in
 * LiquidacaoTemp under the same ID. On first activation VerificarParcelas totals what is due; the
 * grid and labels then show the payment lines and the amount still missing or exceeding that
 * total. New and Alterar open FrmLiquidacaoItem for one line, and Excluir deletes one. Liquidar
 * checks the discount limit, charges card and PIX lines on the TEF terminal when TEF is in use,
 * runs the Liquidar procedure, prints receipts and closes. Closing the form always deletes the
 * session's payment lines, whether or not the settlement ran.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CentralCompumateCS.net;
using ExtensionMethods;
using PedidoLojas.Net.UserControls;
using Namtuk;

namespace PedidoLojas.Net.Telas
{
    public partial class FrmLiquidacao : System.Windows.Forms.Form
    {

        //------------------ PROPRIEDADES ---------------------
        #region Propriedades
        private string fFiliais = "";
        /// <summary>
        /// Comma-separated filial codes, one entry for each selected installment with a filial
        /// above 0, appended by VerificarParcelas. Repeated filials are kept.
        /// </summary>
        public string pbFiliais
        {
            get { return fFiliais; }
            set { fFiliais = value; }
        }
        /// <summary>
        /// Statement form that opened this one. Liquidar clears its barcode fields after a
        /// successful settlement.
        /// </summary>
        private FrmExtratoCliente fFrmExtratoCliente;
        /// <summary>
        /// Both recordsets are shared by every method, and each OpenService replaces their rows.
        /// The TEF loop in Liquidar walks fTbl, so anything called inside that loop must read
        /// through fTbl2.
        /// </summary>
        private Recordset fTbl = new Recordset();
        private Recordset fTbl2 = new Recordset();
        /// <summary>
        /// Session ID that keys this screen's rows in ExtratoCC, LiquidacaoTemp and
        /// ComprovanteTemp. It is also passed to the Liquidar and discount procedures.
        /// </summary>
        private long fRandom;
        public long pbRandom
        {
            get { return fRandom; }
            set { fRandom = value; }
        }
        /// <summary>
        /// When true, MontarGrid adds Débito/Crédito columns and AtualizarGrid joins the matching
        /// accounting plan to fill them.
        /// </summary>
        private bool fContabil;
        public bool pbContabil
        {
            get { return fContabil; }
            set { fContabil = value; }
        }
        /// <summary>
        /// Formatted to four digits into the accounting database name, e.g. 7 gives CTB0007.
        /// </summary>
        private int fCRPEmpresaCTB;
        public int pbCRPEmpresaCTB
        {
            get { return fCRPEmpresaCTB; }
            set { fCRPEmpresaCTB = value; }
        }
        /// <summary>
        /// Makes the Activated handler run its setup only once. Load resets it to false.
        /// </summary>
        private bool fAtivo = false;
        private int fPortador;
        public int pbPortador
        {
            get { return fPortador; }
            set { fPortador = value; }
        }
        private int fSituacao;
        public int pbSituacao
        {
            get { return fSituacao; }
            set { fSituacao = value; }
        }
        private string fDataPgto;
        public string pbDataPgto
        {
            get { return fDataPgto; }
            set { fDataPgto = value; }
        }
        private int fSuperUsuario;
        public int pbSuperUsuario
        {
            get { return fSuperUsuario; }
            set { fSuperUsuario = value; }
        }
        private bool fBoleto;
        public bool pbBoleto
        {
            get { return fBoleto; }
            set { fBoleto = value; }
        }
        private bool fRespSenha;
        public bool pbRespSenha
        {
            get { return fRespSenha; }
            set { fRespSenha = value; }
        }
        private string fTemp;
        public string pbTemp
        {
            get { return fTemp; }
            set { fTemp = value; }
        }
        /// <summary>
        /// Exposes the DataGridView inside ucGrid1, which the constructor assigns to fGrid.
        /// </summary>
        public DataGridView pbGrid
        {
            get { return fGrid; }
            private set { fGrid = value; }
        }
        /// <summary>
        /// Name of the table that LancarValeCredito sums the voucher values from. It is
        /// concatenated into the SQL as given.
        /// </summary>
        private string fTempVale;
        public string pbTempVale
        {
            get { return fTempVale; }
            set { fTempVale = value; }
        }
        /// <summary>
        /// When this is 1, the first activation adds the voucher payment line instead of opening a
        /// new payment dialog.
        /// </summary>
        private int fValeCredito;
        public int pbValeCredito
        {
            get { return fValeCredito; }
            set { fValeCredito = value; }
        }
        private int fNumValeGerado;
        public int pbNumValeGerado
        {
            get { return fNumValeGerado; }
            set { fNumValeGerado = value; }
        }

        /// <summary>
        /// Filial used for TEF and as the destination filial in the settlement. It is chosen once
        /// in Load from the configuration.
        /// </summary>
        private int fFilialPadrao = 0;
        private string fForcliNome;
        /// <summary>
        /// Only when true does Liquidar print the receipts from ComprovanteTemp.
        /// </summary>
        private bool fImpComprovante;
        /// <summary>
        /// Load copies this into txtVias. Liquidar then uses whatever txtVias holds as the number
        /// of copies, so the user can change it.
        /// </summary>
        private int fViasComprovante;

        public string pbForcliNome
        {
            get { return fForcliNome; }
            set { fForcliNome = value; }
        }
        public bool pbImpComprovante
        {
            get { return fImpComprovante; }
            set { fImpComprovante = value; }
        }
        public int pbViasComprovante
        {
            get { return fViasComprovante; }
            set { fViasComprovante = value; }
        }
        //-----------------------------------------------------
        #endregion

        public FrmLiquidacao(FrmExtratoCliente byFrmExtratoCliente)
        {
            // Must run before the handlers below, because they attach to controls this call
            // creates.
            InitializeComponent();

            fFrmExtratoCliente = byFrmExtratoCliente;

            Load += FrmLiquidacao_Load;
            Activated += FrmLiquidacao_Activated;

            KeyDown += FrmLiquidacao_KeyDown;
            FormClosing += FrmLiquidacao_FormClosing;

            //------- GRID ------------------------------
            fGrid = ucGrid1.GetDataGridView();
            // fGrid is the grid inside ucGrid1. Double-click edits the current line, and the
            // grid's KeyDown adds Delete to the F2/F3 shortcuts.
            fGrid.CellDoubleClick += FGrid_CellDoubleClick;
            fGrid.KeyDown += FGrid_KeyDown;
            //-------------------------------------------

            //----------- BOTÕES ------------------------
            cmdNovo.Click += CmdNovo_Click;
            cmdAlterar.Click += CmdAlterar_Click;
            cmdExcluir.Click += CmdExcluir_Click;
            cmdLiquidar.Click += CmdLiquidar_Click;
            cmdFechar.Click += CmdFechar_Click;
            //-------------------------------------------
        }

        /// <summary>
        /// Flags that stop F2 or F3 from starting their action again while it is still running.
        /// Both handlers clear them before returning.
        /// </summary>
        private bool fTeclouF2 = false;
        private bool fTeclouF3 = false;
        /// <summary>
        /// KeyPreview is on, so the form sees keys before the grid. Setting Handled keeps the
        /// grid's own handler from running the same F2/F3 action a second time.
        /// </summary>
        private void FrmLiquidacao_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2 && !fTeclouF2)
            {
                fTeclouF2 = true;
                NovoLancamento();
                e.Handled = true;
            }
            if (e.KeyCode == Keys.F3 && !fTeclouF3)
            {
                fTeclouF3 = true;
                Liquidar();
                e.Handled = true;
            }
            
            // Cleared on every call, so the next press of either key is acted on again.
            fTeclouF2 = false;
            fTeclouF3 = false;
        }

        private void CmdLiquidar_Click(object sender, EventArgs e)
        {
            Liquidar();
        }

        /// <summary>
        /// Shared SQL buffer. Each method empties it before building its own query.
        /// </summary>
        private string fCmdSQL = "";
        // Transactions and payment rows an attempt had approved at the terminal before a later row or
        // the settlement failed: the next attempt does not charge those rows again and settles with them.
        private string fTEFNSUs = "";
        /// <summary>
        /// AutoNumero values of the LiquidacaoTemp rows the terminal approved, in the same order as
        /// fTEFNSUs.
        /// </summary>
        private string fAutoNumeros = "";

        /// <summary>
        /// Settles the selected installments with the current payment lines. It returns early,
        /// keeping the form open, when the discount is not authorised, a TEF charge fails, or the
        /// procedure fails.
        /// </summary>
        private void Liquidar()
        {
            // Work copies that grow as TEF charges are approved. They are written back to the
            // fields only on the failure paths, so the next attempt resumes from them.
            string wTEFNSUs = fTEFNSUs;
            string wAutoNumeros = fAutoNumeros;

            // Stops before any charge when the discount needs authorisation and that authorisation
            // is pending or denied.
            if (!VerificaLimiteDescontoLiquidacao()) return;

            //-------------------------------------------------------------------------------
            bool wPDVTEF = false;
            // TEF is used when this terminal has a dedicated TEF setting above 0, or otherwise
            // when any terminal has TEFDedicado of 4 or more.
            if (Funcoes.glTermTEFDedicado > 0) wPDVTEF = true;
            else
            {
                MyExtensions.OpenService(fTbl, "SELECT Codigo FROM PDVTerminal WHERE TEFDedicado >= 4", "PDVTerminal", "GERAL");
                if (!fTbl.EOF) wPDVTEF = true;
            }


            if (wPDVTEF)
            {
                string wTEFNSU = "";

                // Lists only this session's Grupo 2 payment lines whose type name contains CARTAO,
                // CARTÃO or PIX. Only these lines are charged on the terminal.
                fCmdSQL = "";
                fCmdSQL += " SELECT Tipo, Valor, Nome, AutoNumero";
                fCmdSQL += " FROM CRP0001..LiquidacaoTemp";
                fCmdSQL += " INNER JOIN TipoContasGERAL ON TipoContasGERAL.Codigo = LiquidacaoTemp.Tipo";
                fCmdSQL += " WHERE IDTerminal = " + fRandom;
                fCmdSQL += " AND Grupo = 2 AND (UPPER(Nome) LIKE '%CARTAO%' OR UPPER(Nome) LIKE '%CARTÃO%' OR UPPER(Nome) LIKE '%PIX%')";
                MyExtensions.OpenService(fTbl, fCmdSQL, "LiquidacaoTemp", "GERAL");
                while (!fTbl.EOF)
                {
                    if (("," + wAutoNumeros + ",").Contains("," + fTbl.Field<string>("AutoNumero") + ","))
                    {
                        fTbl.MoveNext();
                        continue;
                    }

                    // For charges of 10000 or more, stores the statement's Forcli under an entry
                    // named from its filial and this terminal's code before charging.
                    if (fTbl.Field<decimal>("Valor") >= 10000)
                    {
                        // Uses fTbl2 so that fTbl keeps its position in the payment lines being
                        // walked.
                        MyExtensions.OpenService(fTbl2, "SELECT Forcli, FILIAL FROM CRP0001..ExtratoCC where IDTerminal = " + fRandom, "ExtratoCC", "GERAL");
                        Funcoes.GravaEntradaPadrao($"ExtratoClienteCupom5949Filial{fTbl2.Field<string>("Filial")}Terminal{Funcoes.glTerminalCodigo}", fTbl2.Field<string>("Forcli"));
                    }

                    wTEFNSU = "";

                    // A new TEF session is loaded for the default filial for each line. The call
                    // returns the transaction NSU through wTEFNSU.
                    TEFNovo wTEF = new TEFNovo();
                    wTEF.TEFNovoCarrega(fFilialPadrao);
                    bool wTEFSucesso = wTEF.TEFNovoPagamentoTitulo(fTbl.Field<decimal>("Valor"), fTbl.Field<string>("Nome"), ref wTEFNSU);
                    // --------------------------------------------------------------------------------
                    //---- verifica se operação foi cancelada ou excedeu o total --------------------
                    if (!wTEFSucesso)
                    {
                        // A cancelled or refused charge ends the attempt. Charges already approved
                        // in it are kept, so the next attempt does not repeat them.
                        fTEFNSUs = wTEFNSUs;
                        fAutoNumeros = wAutoNumeros;
                        return;
                    }
                    //-------------------------------------------------------------------------------
                    if (wTEFNSU != "")
                    {
                        // NSUs build up as a comma list, e.g. "" then "A1" then "A1,B2". The
                        // line's AutoNumero is appended alongside, so both lists stay aligned.
                        if (wTEFNSUs != "") wTEFNSUs += ",";
                        wTEFNSUs += wTEFNSU;


                        if (wAutoNumeros != "") wAutoNumeros += ",";
                        wAutoNumeros += fTbl.Field<string>("AutoNumero");
                    }
                    fTbl.MoveNext();
                }
            }
            
            //-------------------------------------------------------------------------------

            int wFilialOrigem = 0;
            // Taken from the origin-filial combo only when the setting asks for it; otherwise the
            // default filial is used.
            if (Funcoes.glGERALConfig.ExtratoClienteSolicitarFilialOrigem == "1")
                wFilialOrigem = Funcoes.CInt(cmbFilialOrigem.SelectedValue.ToString());
            else wFilialOrigem = fFilialPadrao;

            //-------------------------------------------------------------------------------
            // A failed settlement has shown its error: the screen stays with its payment rows (closing would delete
            // them) and what the terminal approved is kept for the next attempt.
            if (!Funcoes.ExecuteService(string.Format("EXEC Liquidar {0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}, '{8}', '{9}'",
                Funcoes.glTerminalCodigo, wFilialOrigem, fFilialPadrao, fRandom, Funcoes.CDec(lblTotalPago.Text).ToString().Replace(",", "."), Funcoes.CDec(lblTotalLiquidar.Text).ToString().Replace(",", "."),
                cmbTrocoJuro.SelectedIndex, Funcoes.CDec(lblValorTroco.Text).ToString().Replace(",", "."), wTEFNSUs.Replace("'", "''"), wAutoNumeros.Replace("'", "''")), "CRP0001", Guid.NewGuid()))
            {
                // Keeps the approved charges so that a retry passes them to the procedure instead
                // of charging again.
                fTEFNSUs = wTEFNSUs;
                fAutoNumeros = wAutoNumeros;
                return;
            }

            //--------- IMPRIMIR COMPROVANTE ==> Itens selecionados ----
            if (fImpComprovante)
            {
                // Receipts the procedure left for this session, in transaction order.
                MyExtensions.OpenService(fTbl, "SELECT Texto FROM ComprovanteTemp WHERE IDTerminal = " + fRandom + " ORDER BY DataTransacao", "ComprovanteTemp", "CRP0001");
                // With setting "0", every receipt is printed txtVias times. With any other value,
                // only the first receipt row is printed.
                if (Funcoes.glGERALConfig.TerminalPDVUnicoComprovanteParcelasLiquidadas == "0")
                {
                    while (!fTbl.EOF)
                    {
                        for (int i = 1; i <= Funcoes.CInt(txtVias.Text); i++)
                            Funcoes.ImprimirTextoBinario(fTbl.Field<string>("Texto"), "", "", "", true, false);

                        fTbl.MoveNext();
                    }
                }
                else
                {
                    for (int i = 1; i <= Funcoes.CInt(txtVias.Text); i++)
                        Funcoes.ImprimirTextoBinario(fTbl.Field<string>("Texto"), "", "", "", true, false);
                }
            }
            // Runs whether or not printing was enabled, so no receipts for this session are
            // carried into the next settlement.
            Funcoes.ExecuteService("DELETE FROM ComprovanteTemp WHERE IDTerminal = " + fRandom, "CRP0001", Guid.NewGuid());

            fFrmExtratoCliente.pbConsultaBarra = "";
            fFrmExtratoCliente.pbForcliBarra = 0;
            // Closing runs LimparVariaveis, which deletes this session's payment lines now that
            // they have been settled.
            Close();
        }

        /// <summary>
        /// Returns false only when the procedure flags the discount and the latest authorisation
        /// found for it is pending (0) or denied (2). If no authorisation row exists, it returns
        /// true.
        /// </summary>
        private bool VerificaLimiteDescontoLiquidacao()
        {
            fCmdSQL = "";
            fCmdSQL += " DECLARE @Aprovado INT DECLARE @PercDesconto MONEY";
            fCmdSQL += " SET @Aprovado = 0; SET @PercDesconto = 0;";
            // The fourth argument 0 asks only for the check; the procedure's output values come
            // back as one row.
            fCmdSQL += " EXEC VerificaLimiteDescontoLiquidacao " + Funcoes.glOperCodigo + ", " + fRandom + ", " + Funcoes.SoNumeros(lblTotalLiquidar.Text, "0", true).Replace(',', '.') + ", 0, @Aprovado OUTPUT, @PercDesconto OUTPUT";
            fCmdSQL += " SELECT @Aprovado AS Aprovado, @PercDesconto AS PercDesconto";
            MyExtensions.OpenService(fTbl, fCmdSQL, "#temp", "CRP0001");
            if (!fTbl.EOF)
            {
                if (fTbl.Field<int>("Aprovado") == 1)
                {
                    // The key ties the authorisation to the discount, the customer and today's
                    // date. For example, a PercDesconto of -12,5 becomes "Desconto Maior Que;
                    // 12.5; <customer>; <today>".
                    string wChave = "Desconto Maior Que; " + Math.Abs(fTbl.Field<decimal>("PercDesconto")).ToString().Replace(',', '.') + "; " + fForcliNome + "; " + System.DateTime.Now.ToString("dd/MM/yyyy");
                    // FrmSenha handles authorisation code 22 for this key. The answer is read back
                    // from OperadorAutorizacaoMov after the dialog closes.
                    FrmSenha fFrm = new FrmSenha { pbCodigoAutorizacao = "22", pbChave = wChave, pbTitulo = "Permissão para Desconto na Liquidação", pbOperacao = "AUTORIZACAO", pbCtrlMov = 0, pbFormOrigemDescricao = "ExtratoCliente", pbFrmLiquidacao = this };
                    fFrm.ShowDialog();

                    fCmdSQL = "";
                    fCmdSQL += " SELECT Controle, OperadorSolicitado, Resposta";
                    fCmdSQL += " FROM OperadorAutorizacaoMov";
                    fCmdSQL += " WHERE CodigoAutorizacao = 22 AND ChaveAutorizacao like '" + wChave.Replace("'", "''") + "'";
                    // Controle is sorted descending so the latest answer found for this key is
                    // the one checked.
                    fCmdSQL += " ORDER BY Controle DESC";
                    MyExtensions.OpenService(fTbl, fCmdSQL, "OperadorAutorizacaoMov", "GERAL");
                    if (!fTbl.EOF)
                    {
                        if (fTbl.Field<int>("Resposta") == 0 || fTbl.Field<int>("Resposta") == 2)
                        {
                            MessageBox.Show("Autorização AGUARDANDO/NEGADA !", "Liquidação não Autorizada", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return false;
                        }
                    }
                }
            }

            fCmdSQL = "";
            fCmdSQL += " DECLARE @Aprovado INT DECLARE @PercDesconto MONEY";
            fCmdSQL += " SET @Aprovado = 0; SET @PercDesconto = 0;";
            // Runs the procedure again, with 1 as its fourth argument, before returning true.
            fCmdSQL += " EXEC VerificaLimiteDescontoLiquidacao " + Funcoes.glOperCodigo + ", " + fRandom + ", " + Funcoes.SoNumeros(lblTotalLiquidar.Text, "0", true).Replace(',', '.') + ", 1, @Aprovado OUTPUT, @PercDesconto OUTPUT";
            fCmdSQL += " SELECT @Aprovado AS Aprovado, @PercDesconto AS PercDesconto";
            MyExtensions.OpenService(fTbl, fCmdSQL, "#temp", "CRP0001");
            


            return true;
        }

        /// <summary>
        /// Exposes the troco/juro combo to other forms.
        /// </summary>
        public ComboBox subCmbTrocoJuro { get { return cmbTrocoJuro; } }

        private void FGrid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2 && !fTeclouF2)
            {
                fTeclouF2 = true;
                NovoLancamento();
                e.Handled = true;
            }
            if (e.KeyCode == Keys.F3 && !fTeclouF3)
            {
                fTeclouF3 = true;
                Liquidar();
                e.Handled = true;
            }
            // Delete removes the current payment line after confirmation. Only the grid handles
            // this key.
            if (e.KeyCode == Keys.Delete)
                ExcluirLancamento();

            fTeclouF2 = false;
            fTeclouF3 = false;
        }

        /// <summary>
        /// Any double-click, even on a header, edits the current payment line.
        /// </summary>
        private void FGrid_CellDoubleClick(Object sender, DataGridViewCellEventArgs e)
        {            
            AlterarLancamento();
            
        }


        private void CmdFechar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Builds the grid's columns by hand, because AutoGenerateColumns is off. Each
        /// DataPropertyName must match a column returned by AtualizarGrid's query.
        /// </summary>
        private void MontarGrid()
        {
            ucGrid1.SetOcultarNavegacao();

            // Clearing first means a rebuild does not duplicate columns.
            fGrid.Columns.Clear();
            fGrid.RowsDefaultCellStyle.BackColor = Color.White;
            fGrid.RowsDefaultCellStyle.Font = new Font("Segoe UI", 13.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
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
            fGrid.ScrollBars = ScrollBars.Both;
            fGrid.Dock = DockStyle.Fill;

            // AutoNumero and Controle are hidden. AutoNumero is the key that Excluir and Alterar
            // read from the current row.
            fGrid.Columns.Add("AutoNumero", "AutoNumero");
            fGrid.Columns["AutoNumero"].ReadOnly = true;
            fGrid.Columns["AutoNumero"].DataPropertyName = "AutoNumero";
            fGrid.Columns["AutoNumero"].Visible = false;

            fGrid.Columns.Add("Controle", "Controle");
            fGrid.Columns["Controle"].ReadOnly = true;
            fGrid.Columns["Controle"].DataPropertyName = "Controle";
            fGrid.Columns["Controle"].Visible = false;

            fGrid.Columns.Add("DataPgto", "Data Pgto");
            fGrid.Columns["DataPgto"].ReadOnly = true;
            fGrid.Columns["DataPgto"].DataPropertyName = "DataPgto";
            fGrid.Columns["DataPgto"].Width = 120;

            fGrid.Columns.Add("TipoNome", "Tipo");
            fGrid.Columns["TipoNome"].ReadOnly = true;
            fGrid.Columns["TipoNome"].DataPropertyName = "TipoNome";
            fGrid.Columns["TipoNome"].Width = 200;
            
            fGrid.Columns.Add("Valor", "Valor");
            fGrid.Columns["Valor"].ReadOnly = true;
            fGrid.Columns["Valor"].DataPropertyName = "Valor";
            fGrid.Columns["Valor"].Width = 133;
            fGrid.Columns["Valor"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // N2 shows values with two decimals in the current culture, as the total labels do.
            fGrid.Columns["Valor"].DefaultCellStyle.Format = "N2";

            fGrid.Columns.Add("PortadorNome", "Portador");
            fGrid.Columns["PortadorNome"].ReadOnly = true;
            fGrid.Columns["PortadorNome"].DataPropertyName = "PortadorNome";
            fGrid.Columns["PortadorNome"].Width = 200;
            
            fGrid.Columns.Add("SituacaoNome", "Situação");
            fGrid.Columns["SituacaoNome"].ReadOnly = true;
            fGrid.Columns["SituacaoNome"].DataPropertyName = "SituacaoNome";
            fGrid.Columns["SituacaoNome"].Width = 200;
            
            fGrid.Columns.Add("Comentario", "Comentário");
            fGrid.Columns["Comentario"].ReadOnly = true;
            fGrid.Columns["Comentario"].DataPropertyName = "Comentario";
            fGrid.Columns["Comentario"].Width = 200;

            // These columns are filled only by the accounting joins that AtualizarGrid adds when
            // fContabil is true.
            if (fContabil)
            {
                fGrid.Columns.Add("DebitoNome", "Débito");
                fGrid.Columns["DebitoNome"].ReadOnly = true;
                fGrid.Columns["DebitoNome"].DataPropertyName = "DebitoNome";
                fGrid.Columns["DebitoNome"].Width = 200;

                fGrid.Columns.Add("CreditoNome", "Crédito");
                fGrid.Columns["CreditoNome"].ReadOnly = true;
                fGrid.Columns["CreditoNome"].DataPropertyName = "CreditoNome";
                fGrid.Columns["CreditoNome"].Width = 200;
            }
        }

        /// <summary>
        /// Every close, whether after settling or cancelling, discards this session's payment
        /// lines.
        /// </summary>
        private void FrmLiquidacao_FormClosing(object sender, FormClosingEventArgs e)
        {
            LimparVariaveis();
        }

        private void CmdExcluir_Click(object sender, EventArgs e)
        {
            ExcluirLancamento();            
        }

        /// <summary>
        /// Deletes the current payment line, then refreshes the grid and totals. When the grid ends
        /// up empty, the session state is also reset.
        /// </summary>
        private void ExcluirLancamento()
        {
            if (fGrid.RowCount == 0) return;

            if ((MessageBox.Show("Confirma exclusão do pagamento selecionado ?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)) return;

            // The row is found by its AutoNumero alone, taken from the hidden column.
            Funcoes.ExecuteService("DELETE FROM LiquidacaoTemp WHERE AutoNumero = " + fGrid.Rows[fGrid.CurrentRow.Index].Cells["AutoNumero"].Value, "CRP0001", Guid.NewGuid());

            AtualizarGrid();

            if (fGrid.RowCount == 0) LimparVariaveis();
        }

        private void CmdAlterar_Click(object sender, EventArgs e)
        {
            AlterarLancamento();
            
        }

        /// <summary>
        /// Opens the item dialog on the current line's AutoNumero. The dialog also receives the
        /// total to settle and the session ID.
        /// </summary>
        private void AlterarLancamento()
        {
            if (fGrid.RowCount == 0) return;
            FrmLiquidacaoItem wFrm = new FrmLiquidacaoItem(this)
            {
                pbAutoNumero = Funcoes.CLng(fGrid.Rows[fGrid.CurrentRow.Index].Cells["AutoNumero"].Value.ToString()),
                pbValorOriginal = Funcoes.CDec(lblTotalLiquidar.Text),
                pbContabil = fContabil,
                pbCRPEmpresaCTB = fCRPEmpresaCTB,
                pbRandom = fRandom
            };
            wFrm.ShowDialog();
            ucGrid1.setGridFocus();

        }

        private void CmdNovo_Click(object sender, EventArgs e)
        {
            NovoLancamento();
        }

        /// <summary>
        /// Opens the item dialog for a new line (AutoNumero 0). For example, with 100,00 to settle
        /// and 100,00 already paid, the message is shown and nothing opens.
        /// </summary>
        private void NovoLancamento()
        {
            if (Funcoes.CDec(lblTotalLiquidar.Text) <= Funcoes.CDec(lblTotalPago.Text))
            {
                MessageBox.Show("Não é possível incluir mais pagamentos!" + Environment.NewLine + "Total pago é maior ou igual ao total a liquidar.", "Gestor de Pedidos", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            FrmLiquidacaoItem wFrm = new FrmLiquidacaoItem(this)
            {
                pbAutoNumero = 0,
                pbValorOriginal = Funcoes.CDec(lblTotalLiquidar.Text),
                pbContabil = fContabil,
                pbCRPEmpresaCTB = fCRPEmpresaCTB,
                pbRandom = fRandom
            };
            wFrm.ShowDialog();
            ucGrid1.setGridFocus();        }

        /// <summary>
        /// Sums what is to be paid of every selected installment (the amount set by "até o valor",
        /// else its open balance) and writes it to the total label; returns false when the sum is
        /// 0 or less, which closes the screen.
        /// </summary>
        private bool VerificarParcelas()
        {
            decimal wTotal;
            wTotal = 0;


            fCmdSQL = "";
            // The amount set by "até o valor" (APagar) is what Liquidar settles; without one,
            // interest is included only when the installment is marked to be paid with interest;
            // otherwise the late interest is subtracted from the balance.
            fCmdSQL += " SELECT Filial, (CASE WHEN APagar > 0 THEN APagar WHEN PgtoComJuro <> 0 THEN SaldoParcela ELSE SaldoParcela - JuroAtraso END) AS Total";
            fCmdSQL += " FROM ExtratoCC";
            // Only installments marked to be paid with or without interest are included.
            fCmdSQL += " WHERE IDTerminal = " + pbRandom + " AND (PgtoComJuro <> 0 Or PgtoSemJuro <> 0)";
            MyExtensions.OpenService(fTbl, fCmdSQL, "ExtratoCC", "CRP0001");
            while (!fTbl.EOF)
            {
                // Operators without permission 4 on ExtratoCliente must have access to the filial
                // of every selected installment. The first installment that fails stops the whole
                // check.
                if (!Funcoes.VerificaPermissaoPublic(4, "ExtratoCliente", Funcoes.glOperCodigo))
                {
                    if (!Funcoes.OperadorPermissaoFilial(Funcoes.glOperCodigo, fTbl.Field<int>("Filial")))
                    {
                        MessageBox.Show("Operador não tem permissão para liquidar titulos da filial " + fTbl.Field<int>("Filial").ToString(), "Gestor de Pedidos", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return false;
                    }
                }

                if(fTbl.Field<int>("Filial") > 0)
                {
                    if (fFiliais != "") fFiliais += ",";
                    fFiliais += fTbl.Field<string>("Filial");
                }

                // Rows with a total of 0 or less are left out of the sum. For example, APagar 0,
                // PgtoComJuro 0, SaldoParcela 110 and JuroAtraso 10 add 100.
                if (fTbl.Field<decimal>("Total") > 0) wTotal += fTbl.Field<decimal>("Total");

                fTbl.MoveNext();
            }

            
            if (wTotal > 0)            
            {
                lblTotalLiquidar.Text = wTotal.ToString("N2");
                return true;
            }
            else
                return false;
        }

        private void FrmLiquidacao_Activated(object sender, EventArgs e)
        {
            // Activation repeats every time the form regains focus, for example after each dialog,
            // so the setup runs only the first time.
            if (fAtivo) return;
            fAtivo = true;
            // Nothing due means there is nothing to settle, so the form closes before any line is
            // created.
            if (!VerificarParcelas())
            {
                this.Close();
                return;
            }

            // Clears the shared list of used voucher numbers before this settlement begins.
            Funcoes.glNumValesUtilizados = "";
            MontarGrid();
            AtualizarGrid();
            // Deletes any payment lines left under this session ID before the first line is added.
            LimparVariaveis();
            // A store-credit settlement (the statement's Vale Crédito) starts with the vouchers'
            // payment line; other payments are added with Novo.
            if (fValeCredito == 1) LancarValeCredito();
            else NovoLancamento();
            // Posted after the first payment dialog has returned, so the form is brought back to
            // the front once the current handler ends.
            this.BeginInvoke((Action)(() =>
            {
                this.Activate();
            }));
        }

        /// <summary>
        /// The vouchers chosen in FrmValeCredito (pbTempVale: NumVale, Valor) pay as one line of the
        /// kind the setting TipoBaixaValeCredito names, for their value.
        /// </summary>
        private void LancarValeCredito()
        {
            // With no vouchers, ISNULL makes the sum 0, so a line of 0 is inserted.
            MyExtensions.OpenService(fTbl, "SELECT ISNULL(SUM(Valor), 0) AS Valor FROM " + fTempVale, fTempVale, "GERAL");
            Recordset vSQL = new Recordset();
            vSQL.Add("IDTerminal", fRandom);
            // Formatting and re-parsing drops the time, keeping only today's date.
            vSQL.Add("DataPgto", Funcoes.CDate(DateTime.Now.ToString("dd/MM/yyyy")));
            vSQL.Add("Tipo", Funcoes.CInt(Funcoes.glGERALConfig.TipoBaixaValeCredito));
            vSQL.Add("Valor", fTbl.Field<decimal>("Valor"));
            Funcoes.glCommander.AtribuirDataOperador(vSQL);
            Funcoes.ExecuteService("INSERT INTO LiquidacaoTemp " + vSQL.Insert(false), "CRP0001", Guid.NewGuid());
            AtualizarGrid();
        }

        /// <summary>
        /// Public entry point that reloads the grid and totals from LiquidacaoTemp.
        /// </summary>
        public void AcionarAtualizarGrid()
        {
            AtualizarGrid();
        }
        /// <summary>
        /// Reloads this session's payment lines, recomputes the totals, and enables Alterar/Excluir
        /// only when there is at least one line.
        /// </summary>
        private void AtualizarGrid()
        {
            fCmdSQL = "";
            fCmdSQL += " SELECT LiquidacaoTemp.*, TipoContas.Nome AS TipoNome, Portador.Nome AS PortadorNome, Situacao.Nome AS SituacaoNome";
            if (fContabil) fCmdSQL += " , ISNULL(Plano1.Nome,'') AS DebitoNome, ISNULL(Plano2.Nome,'') AS CreditoNome";
            fCmdSQL += " FROM LiquidacaoTemp";
            // The inner join hides any line whose Tipo has no TipoContas row. The left joins keep
            // lines with no portador or situação.
            fCmdSQL += " INNER JOIN TipoContas ON LiquidacaoTemp.Tipo = TipoContas.Codigo";
            fCmdSQL += " LEFT JOIN GERAL..Portador AS Portador ON LiquidacaoTemp.Portador = Portador.Codigo";
            fCmdSQL += " LEFT JOIN GERAL..Situacao AS Situacao ON LiquidacaoTemp.Situacao = Situacao.Codigo";
            if (fContabil)
            {
                fCmdSQL += " LEFT JOIN CTB" + fCRPEmpresaCTB.ToString("0000") + ".dbo.PlanoContas AS Plano1 ON LiquidacaoTemp.Debito = Plano1.Reduzido";
                fCmdSQL += " LEFT JOIN CTB" + fCRPEmpresaCTB.ToString("0000") + ".dbo.PlanoContas AS Plano2 ON LiquidacaoTemp.Credito = Plano2.Reduzido";
            }
            fCmdSQL += " WHERE IDTerminal = " + pbRandom;

            ucGrid1.SetUsarAguarde();
            ucGrid1.SetAtualizarGrid(fCmdSQL, "LiquidacaoTemp", "CRP0001", 999999999, "ORDER BY IDTerminal");
                        
            fGrid.AutoResizeRows();
            AtualizarTotais();

            // The buttons are disabled first, so an empty grid leaves them off.
            cmdAlterar.Enabled = false;
            cmdExcluir.Enabled = false;
            if (fGrid.RowCount > 0)
            {
                cmdAlterar.Enabled = true;
                cmdExcluir.Enabled = true;
            }

        }

        /// <summary>
        /// Resets the values used for the next payment line and deletes all of this session's
        /// LiquidacaoTemp rows.
        /// </summary>
        private void LimparVariaveis()
        {
            fPortador = 0;
            fSituacao = 0;
            fDataPgto = "";
            Funcoes.ExecuteService("DELETE FROM LiquidacaoTemp WHERE IDTerminal = " + pbRandom, "CRP0001", Guid.NewGuid());
        }

        /// <summary>
        /// Shows the total paid and the difference from the total to settle, and returns that
        /// difference. The result is positive when money is still missing and negative when there
        /// is change or interest.
        /// </summary>
        private double AtualizarTotais()
        {
            lblTotalPago.Text = "0,00";

            // The total paid is the sum of the grid's Valor cells, not a new database query.
            double wValor = fGrid.Rows.Cast<DataGridViewRow>()
                               .Where(row => !row.IsNewRow && row.Cells["Valor"].Value != null)
                               .Sum(row => Convert.ToDouble(row.Cells["Valor"].Value));
            lblTotalPago.Text = wValor.ToString("N2");

            double wValorLiquidar = Convert.ToDouble(lblTotalLiquidar.Text);

            // For example, 100,00 to settle and 120,00 paid gives -20. The label then shows 20,00
            // in green and the troco/juro combo appears.
            double wTemp = wValorLiquidar - wValor;
            if (wValor > wValorLiquidar)            
                lblValorTroco.ForeColor = Color.LightGreen;
            else
            {
                // The combo sits on top of this label at the same position. When it is shown it
                // covers the label, so the "Falta" text is only visible while money is missing.
                lblTroco.Text = "R$ Falta:";
                lblValorTroco.ForeColor = Color.LightSalmon;
            }

            if(wValor == wValorLiquidar)
                lblValorTroco.ForeColor = Color.White;

            cmbTrocoJuro.Visible = (wValor > wValorLiquidar);
            if (wValor > wValorLiquidar)
            {
                // With setting "2", the choice defaults to troco (index 0) when any line is a card
                // payment, and to juros (index 1) otherwise.
                if (Funcoes.glGERALConfig.ExtratoClientePadraoTrocoJuro == "2")
                {
                    fCmdSQL = "";
                    fCmdSQL += " SELECT IDTerminal FROM LiquidacaoTemp";
                    fCmdSQL += " INNER JOIN TipoContas ON LiquidacaoTemp.Tipo = TipoContas.Codigo";
                    fCmdSQL += " WHERE IDTerminal = " + pbRandom + " AND (TipoContas.Nome LIKE '%Cartão%' OR TipoContas.Nome LIKE '%Cartao%')";
                    MyExtensions.OpenService(fTbl2, fCmdSQL, "LiquidacaoTemp", "CRP0001");
                    if (!fTbl2.EOF) cmbTrocoJuro.SelectedIndex = 0;
                    else cmbTrocoJuro.SelectedIndex = 1;
                }
                else
                {
                    // Any other non-empty setting is used directly as the combo index.
                    if (Funcoes.glGERALConfig.ExtratoClientePadraoTrocoJuro != "") cmbTrocoJuro.SelectedIndex = Funcoes.CInt(Funcoes.glGERALConfig.ExtratoClientePadraoTrocoJuro);
                }
            }
            // Only the absolute value is shown; the colour and label text show which case applies.
            lblValorTroco.Text = Math.Abs(wTemp).ToString("N2");
            return wTemp;
        }
        private void FrmLiquidacao_Load(object sender, EventArgs e)
        {
            // Allows the one-time setup in the Activated handler to run.
            fAtivo = false;
            
            txtVias.Text = fViasComprovante.ToString();

            // The default filial comes from the terminal or the operator, depending on two
            // settings. When neither gives one, the company code is used; a terminal with no
            // filial shows a warning first.
            if (Funcoes.glGERALConfig.ExtratoClienteSugerirFilialLiquidacao == "0")
            {
                if (Funcoes.glPedidoLojasConfig.OutraFilial == "1")
                {
                    fFilialPadrao = Funcoes.glTermFilial;

                    if (fFilialPadrao == 0)
                    {
                        MessageBox.Show("Filial não configurada. Informe o programador! Erro ao abrir Config Caixa.", "Gestor de Pedidos", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        fFilialPadrao = Funcoes.glTblEmp.Field<int>("Codigo");
                    }
                }
                else
                {
                    if (Funcoes.glPedidoLojasConfig.OutraFilial == "2")
                    {
                        if (Funcoes.glOperFilial > 0) fFilialPadrao = Funcoes.glOperFilial;
                    }
                    if (fFilialPadrao == 0) fFilialPadrao = Funcoes.glTblEmp.Field<int>("Codigo");
                }
            }
            else
            {
                if (Funcoes.glGERALConfig.ExtratoClienteSugerirFilialLiquidacao == "2")
                {
                    fFilialPadrao = Funcoes.glTermFilial;

                    if (fFilialPadrao == 0)
                    {
                        MessageBox.Show("Filial não configurada. Informe o programador! Erro ao abrir Config Caixa.", "Gestor de Pedidos", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        fFilialPadrao = Funcoes.glTblEmp.Field<int>("Codigo");
                    }
                }
                else
                {
                    if (Funcoes.glGERALConfig.ExtratoClienteSugerirFilialLiquidacao == "3")
                    {
                        if (Funcoes.glOperFilial > 0) fFilialPadrao = Funcoes.glOperFilial;
                    }
                    if (fFilialPadrao == 0) fFilialPadrao = Funcoes.glTblEmp.Field<int>("Codigo");
                }
            }

            if (Funcoes.glGERALConfig.ExtratoClienteSolicitarFilialOrigem == "1")
            {
                lblFilialOrigem.Visible = true;
                cmbFilialOrigem.Visible = true;

                cmbFilialOrigem.Items.Clear();
                // Lists active filials by code for the origin choice. The default filial is
                // preselected by its text.
                MyExtensions.OpenService(fTbl, "SELECT Codigo FROM CRP0001..Filial WHERE Inativo = 0 ORDER BY Codigo", "Filial", "GERAL");

                cmbFilialOrigem.DataSource = fTbl.DataTable;
                cmbFilialOrigem.DisplayMember = "Codigo";
                cmbFilialOrigem.ValueMember = "Codigo";
                try
                {
                    cmbFilialOrigem.Text = fFilialPadrao.ToString();
                }
                catch (Exception)
                {

                    throw;
                }
            }
            
            // Setting 2 starts on troco (index 0). Any other value is used as the index;
            // AtualizarTotais may change the choice again when there is an excess.
            if(Funcoes.CInt(Funcoes.glGERALConfig.ExtratoClientePadraoTrocoJuro) == 2)
                cmbTrocoJuro.SelectedIndex = 0;
            else
                cmbTrocoJuro.SelectedIndex = Funcoes.CInt(Funcoes.glGERALConfig.ExtratoClientePadraoTrocoJuro);
        }


    }
}
