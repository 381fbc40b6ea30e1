/*
 * Lets an operator assign lot or serial numbers to one sale item and then writes them back to that
 * item. On Load it reads product, movement and configuration values into fTblDados and creates two
 * server temp tables: fTemp holds the lots chosen for this item, and fTempGrid2 holds lots that
 * still have stock. It copies any lots already saved for the item into fTemp and fills three
 * grids. Picking a row in grid2, or typing or scanning a number, moves quantity from fTempGrid2
 * into fTemp, and the delete column moves it back. SalvarDados rebuilds the item's
 * MovimentoItemAux rows and description from fTemp, drops the table and flags the caller's item
 * form as posted, which FormClosing checks before it lets the window close.
 */
using CentralCompumateCS.net;
using ExtensionMethods;
using Microsoft.VisualBasic;
using Namtuk;
using PedidoLojas.Net.Properties;
using PedidoLojas.Net.UserControls;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using TextBox.Net;

namespace PedidoLojas.Net.Telas
{
    public partial class FrmLoteSerieSaida : Form
    {
        #region "Propriedades"

        /// <summary>
        /// Control key of the movement that owns the item. Load does nothing while it is 0, every
        /// row written to fTemp carries it as ItemControle, and FormClosing sets it back to 0 on
        /// the paths that let the close go through.
        /// </summary>
        private double fCtrlMov = 0.00;
        /// <summary>
        /// Used as the ChaveAutorizacao text for authorization codes 22 and 31, both when the
        /// request is raised and when OperadorAutorizacaoMov is read back with LIKE.
        /// </summary>
        private double fCtrlMovItem = 0.00;
        private int fProduto = 0;
        /// <summary>
        /// Item quantity that the chosen lots must cover. SugereQtdeRestante subtracts the fTemp
        /// total from it, and AtualizaGrid shows it in txtQtdOriginal.
        /// </summary>
        private double fQuantidade = 0.00;
        private double fTotalItem = 0.00;
        private double fValorUnitario = 0.00;
        /// <summary>
        /// Item number that, with fProduto and fCtrlMov, picks the MovimentoItem row in Load,
        /// InsereTemporarios and CarregaGrid2.
        /// </summary>
        private int fItem = 0;
        private string fAutorizado = "";
        /// <summary>
        /// Item form that opened this one. Its fSerieLancou flag is read in FormClosing and set by
        /// SalvarDados, so it must be assigned before the form can close.
        /// </summary>
        private frmVendaRapidaItem fFrmItem;
        public bool pbRespSenha;

        /// <summary>
        /// The caller sets these pb properties before showing the form. Load reads pbCtrlMov,
        /// pbProduto, pbItem and pbQuantidade once, so changes made after Load are not picked up by
        /// the queries it builds.
        /// </summary>
        public double pbCtrlMov
        {
            get { return fCtrlMov; }
            set { fCtrlMov = value; }
        }
        public double pbCtrlMovItem
        {
            get { return fCtrlMovItem; }
            set { fCtrlMovItem = value; }
        }
        public int pbProduto
        {
            get { return fProduto; }
            set { fProduto = value; }
        }
        public double pbQuantidade
        {
            get { return fQuantidade; }
            set { fQuantidade = value; }
        }
        public double pbTotalItem
        {
            get { return fTotalItem; }
            set { fTotalItem = value; }
        }
        public double pbValorUnitario
        {
            get { return fValorUnitario; }
            set { fValorUnitario = value; }
        }
        public int pbItem
        {
            get { return fItem; }
            set { fItem = value; }
        }
        public string pbAutorizado
        {
            get { return fAutorizado; }
            set { fAutorizado = value; }
        }
        public frmVendaRapidaItem pbFrmItem
        {
            get { return fFrmItem; }
            set { fFrmItem = value; }
        }

        #endregion

        /// <summary>
        /// One-row result of the settings query in Load, with product, movement and configuration
        /// columns. Almost every handler reads its fields, so Load must have filled it first.
        /// </summary>
        private Recordset fTblDados = new Recordset();
        /// <summary>
        /// Recordsets shared by many methods. Reopening one replaces its rows, so a loop that walks
        /// fTbl uses fTbl2 for its inner queries, as SalvarDados and FGrid_CellClick do.
        /// </summary>
        private Recordset fTbl = new Recordset();
        private Recordset fTbl2 = new Recordset();
        /// <summary>
        /// Field and value builders that become INSERT or UPDATE text through Insert and Update.
        /// Each use starts with Clear so that columns from an earlier statement are not carried
        /// over.
        /// </summary>
        private Recordset fSQL = new Recordset();
        private Recordset fSQL2 = new Recordset();
        /// <summary>
        /// fTemp holds the full name with the "TEMPORARIO.." prefix added in Load. fTempGrid2 holds
        /// the bare name, so every statement adds "TEMPORARIO.." itself.
        /// </summary>
        private string fTemp = "";
        private string fTempGrid2 = "";
        /// <summary>
        /// Inner DataGridViews of ucGrid1, ucGrid2 and ucGrid3: chosen lots, available lots, and
        /// the stock total.
        /// </summary>
        private readonly DataGridView fGrid;
        private readonly DataGridView fGrid2;
        private int fFilial = 0;
        /// <summary>
        /// Either "Lote" or "Série", set in Load from ControlarNumSerie. It is used as a column
        /// header and compared literally in InserirGridTemp and TxtSerie_LostFocus.
        /// </summary>
        private string fLoteSerie = "";
        private string fObsLote = "";
        /// <summary>
        /// True after TxtSerie_LostFocus has rewritten txtSerie from the barcode segments. It makes
        /// LostFocus call Incluir at once, skips the subsequent-series prompt, and enables the
        /// extra lot search in InserirGridTemp.
        /// </summary>
        private bool fSerieModificada = false;
        private string fParteSerie = "";
        private readonly DataGridView fGrid3;
        /// <summary>
        /// Last key seen by the KeyPress and KeyDown handlers. It is only compared inside those
        /// handlers.
        /// </summary>
        private Keys fTecla = Keys.None;
        /// <summary>
        /// Set when a lot is added or removed. The series check in FormClosing only blocks the
        /// close when this is true.
        /// </summary>
        private bool fAlterou = false;
        /// <summary>
        /// Shared SQL text buffer. Each method resets it to "" before building, so a call such as
        /// VerificaSerieExiste_ComSaldo made partway through another method's work overwrites it.
        /// </summary>
        private string fCmdSQL = "";

        /// <summary>
        /// Hides the navigation bars of the three grid controls and keeps their DataGridViews,
        /// which the Montar, Atualiza and click handlers all share. The painting and click handlers
        /// act only on column 0, which MontarGrid and MontarGrid2 create as a button column.
        /// </summary>
        public FrmLoteSerieSaida()
        {
            InitializeComponent();

            KeyDown += FrmLoteSerieSaida_KeyDown;
            KeyPress += FrmLoteSerieSaida_KeyPress;
            FormClosing += FrmLoteSerieSaida_FormClosing;

            ucGrid1.SetOcultarNavegacao();
            ucGrid2.SetOcultarNavegacao();
            ucGrid3.SetOcultarNavegacao();
            fGrid = ucGrid1.GetDataGridView();
            fGrid2 = ucGrid2.GetDataGridView();
            fGrid3 = ucGrid3.GetDataGridView();
            fGrid.CellPainting += FGrid_CellPainting;
            fGrid.CellClick += FGrid_CellClick;
            fGrid2.CellPainting += FGrid2_CellPainting;
            fGrid2.CellClick += FGrid2_CellClick;

            txtSerie.TextChanged += TxtSerie_TextChanged;
            txtSerie.LostFocus += TxtSerie_LostFocus;
            cmdIncluir.Click += CmdIncluir_Click;
            cmdConfirma.Click += CmdConfirma_Click;
            cmdCancelar.Click += CmdCancelar_Click;
            chkAgrupado.Click += ChkAgrupado_Click;
            chkIncluirDireto.Click += ChkIncluirDireto_Click;
            cmdGravar.Click += CmdGravar_Click;
        }

        /// <summary>
        /// Doubles single quotes so that text placed between quotes in the SQL built here stays one
        /// literal. For example O'BR becomes O''BR, and null becomes an empty string.
        /// </summary>
        private static string TextoSQL(string byValor)
        {
            return (byValor ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Decides whether the window may close. Once SalvarDados has set fFrmItem.fSerieLancou,
        /// the blocking branches are skipped. Otherwise, depending on configuration, it demands a
        /// confirmed series, a save, a lot, or an operator authorization.
        /// </summary>
        private void FrmLoteSerieSaida_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Series control per product: available series are reloaded into grid2. If any exist
            // and the user changed something in this session, the close is refused.
            if (Funcoes.glGERALConfig.EmpresaControlePorSerieProduto == "1")
            {
                if (fFrmItem.fSerieLancou == false)
                {
                    AtualizaGrid2();
                    if (fGrid2.RowCount > 0)
                    {
                        // With no additions or removals in this session, the window closes even
                        // though series are still available.
                        if (fAlterou == false)
                            return;

                        MessageBox.Show("Confirme a Série selecionada !", "Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        e.Cancel = true;
                        return;
                    }
                }
            }

            // Lot rules apply when lots are mandatory or when a product may be included without a
            // lot.
            if (Funcoes.glGERALConfig.EmpresaObrigatorioInformarLote == "1" || Funcoes.glGERALConfig.EmpresaIncluirProdutoSemLote == "1")
            {
                // No data source means the grid was never loaded, for example when Load returned
                // at once because fCtrlMov was 0, so the close is allowed.
                if (fGrid.DataSource == null)
                    return;

                // Lots are entered in fTemp but not yet written, so the user must save (Confirma
                // or F3) first.
                if (fGrid.RowCount > 0 && fFrmItem.fSerieLancou == false)
                {
                    MessageBox.Show("Necessário Clicar em Salvar !", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    e.Cancel = true;
                    return;
                }

                // No lot was entered while lots are available. When inclusion without a lot is
                // allowed, an authorization is requested; otherwise the close is refused.
                if (fGrid2.RowCount > 0 && fFrmItem.fSerieLancou == false)
                {
                    if (Funcoes.glGERALConfig.EmpresaIncluirProdutoSemLote == "1")
                    {
                        // Opens the password dialog for authorization code 22, keyed by
                        // fCtrlMovItem and passing this form. The answer is then read from the
                        // database, not from the dialog.
                        var F = new FrmSenha { pbCodigoAutorizacao = "22", pbChave = fCtrlMovItem.ToString(), pbTitulo = "Incluir produto " + fProduto + " no pedido sem informar lote !", pbOperacao = "AUTORIZACAO", pbCtrlMov = fCtrlMov, pbFormOrigemDescricao = "LoteSerieSaida", pbFrmLoteSerieSaida = this };
                        F.ShowDialog();

                        fCmdSQL = "";
                        fCmdSQL += " SELECT Controle, OperadorSolicitado, Resposta";
                        fCmdSQL += " FROM OperadorAutorizacaoMov";
                        // Takes the newest request by Controle. Resposta 1 lets the close go
                        // through, Resposta 0 cancels it, and any other value, or no row at all,
                        // falls through to the "Informar Lote" message and cancels.
                        fCmdSQL += " WHERE CodigoAutorizacao = 22 AND ChaveAutorizacao like '" + fCtrlMovItem + "'";
                        fCmdSQL += " ORDER BY Controle DESC";
                        fTbl.OpenService(fCmdSQL, "OperadorAutorizacaoMov", "GERAL");
                        if (!fTbl.EOF)
                        {
                            if (fTbl.Field<int>("Resposta") == 1)
                            {
                                e.Cancel = false;
                                fCtrlMov = 0;
                                // With approval granted and lots not posted, fTemp is cleared to
                                // an empty name before returning.
                                if (fTblDados.EOF == false && fTemp != "")
                                {
                                    if (fFrmItem.fSerieLancou == false)
                                        fTemp = "";
                                }
                                return;
                            }
                            else if (fTbl.Field<int>("Resposta") == 0)
                            {
                                e.Cancel = true;
                                return;
                            }
                        }
                    }

                    MessageBox.Show("Necessário Informar Lote !", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    e.Cancel = true;
                    return;
                }
            }

            // Reached only when no rule blocked the close. Resetting fCtrlMov makes a later Load
            // on this instance return at once unless the caller sets pbCtrlMov again.
            fCtrlMov = 0;
        }

        private void CmdCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FrmLoteSerieSaida_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter acts like Tab: the key is swallowed and focus moves forward. TextBoxEx and
            // ucData are left to handle Enter themselves.
            fTecla = (Keys)e.KeyChar;
            if (fTecla == Keys.Enter)
            {
                if (ActiveControl is TextBoxEx || ActiveControl is ucData)
                {
                }
                else
                {
                    e.Handled = true;
                    SendKeys.Send("{TAB}");
                }
            }
        }

        private void FrmLoteSerieSaida_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes through FormClosing, so the same save and lot checks apply as for the
            // Cancel button.
            if (e.KeyCode == Keys.Escape)
                Close();

            fTecla = e.KeyCode;
            // F3 runs the same save as the Confirma button.
            if (fTecla == Keys.F3)
            {
                SalvarDados();
            }

            // Up arrow moves focus back with Shift+Tab, except in TextBoxEx and ucData, which keep
            // the key.
            if (fTecla == Keys.Up)
            {
                if (ActiveControl is TextBoxEx || ActiveControl is ucData)
                {
                }
                else
                {
                    e.Handled = true;
                    SendKeys.Send("+{TAB}");
                }
            }
        }

        private void CmdConfirma_Click(object sender, EventArgs e)
        {
            SalvarDados();
        }

        /// <summary>
        /// Writes fTemp back to the item. It first checks the remaining quantity, deletes the
        /// item's previous type 10 lot rows and type 8 texts, then inserts one MovimentoItemAux row
        /// per fTemp row in Controle order. While doing so it builds a text summary of the lots and
        /// stores it in MovimentoItem.Descricao or, when too long, in MovimentoItemTexto. Last it
        /// drops fTemp, flags the caller's item as posted and closes.
        /// </summary>
        private void SalvarDados()
        {
            double vCtrlMovItemAux = 0.00;
            string vResumoLotes = "";
            string vValidade = "";
            string vFabricacao = "";
            string vObsLote = "";
            string vQtdeFabricada = "";
            string vSerie = "";
            string vNomeProduto = "";
            string vRef = "";

            // For products under series control, any quantity still uncovered (txtQtdTotal above
            // zero) stops the save.
            if (fTblDados.Field<int>("EmpresaControlePorSerieProduto") == 1)
            {
                if (Funcoes.CInt(txtQtdTotal.Text) > 0)
                {
                    MessageBox.Show("Informe a Série correta !", "Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            // Any other nonzero remainder, above or below zero, only asks for confirmation before
            // writing the lots entered so far.
            if (Funcoes.CDbl(txtQtdTotal.Text) != 0)
            {
                if (MessageBox.Show("Quantidade digitada é diferente do lançamento original. Continuar e descartar os dados digitados ?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;
            }

            // With the third-party series adjustment on, the MovimentoItem rows generated from
            // each existing lot row (ControleOrigemItem) are removed before those lot rows are
            // deleted, since their Controle values are needed to find them.
            if (fTblDados.Field<int>("VendaRapidachkAjusteTerceirosNumeroSerie") == 1)
            {
                fTbl.OpenService("SELECT Controle FROM MovimentoItemAux WHERE Tipo = 10 AND ControleDoitem = " + fTblDados.Field<string>("ControleItem"), "MovimentoItemAux", "GERAL");
                while (!fTbl.EOF)
                {
                    Funcoes.ExecuteService("EXEC Exclusao 'GERAL', 'MovimentoItem', ' WHERE ControleOrigemItem > 0 and ControleOrigemItem = " + fTbl.Field<string>("Controle") + "', " + Funcoes.glOperCodigo + ", 1", "GERAL", Guid.NewGuid());
                    fTbl.MoveNext();
                }
            }

            // Old lot rows (Tipo 10) and lot texts (TipoTexto 8) are deleted first, so the rows
            // inserted below replace the saved set instead of adding to it.
            Funcoes.ExecuteService("EXEC Exclusao 'GERAL', 'MovimentoItemAux', ' WHERE Tipo = 10 AND ControleDoItem = " + fTblDados.Field<string>("ControleItem") + "', " + Funcoes.glOperCodigo + ", 1", "GERAL", Guid.NewGuid());
            Funcoes.ExecuteService("EXEC Exclusao 'GERAL', 'MovimentoItemTexto', ' WHERE TipoTexto = 8 AND ControleDoItem = " + fTblDados.Field<string>("ControleItem") + "', " + Funcoes.glOperCodigo + ", 1", "GERAL", Guid.NewGuid());

            fCmdSQL = "";
            // Missing dates are replaced with the 2100-12-01 marker, so the typed DateTime reads
            // below never meet NULL. The same marker is compared later to leave the date columns
            // out.
            fCmdSQL += " SELECT Serie, Quantidade, NotaOrigem, ObsLote, ISNULL(DataFabricacao, '2100-12-01') AS DataFabricacao, ISNULL(DataValidade, '2100-12-01') AS DataValidade,";
            fCmdSQL += " QtdeFabricada, dtSolicitacao, dtRecebimento, OrdemLote";
            fCmdSQL += " FROM " + fTemp;
            fCmdSQL += " WHERE ItemControle = " + fCtrlMov;
            fCmdSQL += " ORDER BY Controle";
            fTbl.OpenService(fCmdSQL, fTemp, "GERAL");
            if (!fTbl.EOF)
            {
                do
                {
                    // fSQL is reused for every row, so it is cleared before the columns of this
                    // row are added.
                    fSQL.Clear();
                    fSQL.Add("ControleDoItem", fTblDados.Field<double>("ControleItem"));
                    fSQL.Add("LoteNumero", fTbl.Field<string>("Serie"), false);
                    fSQL.Add("Quantidade", fTbl.Field<double>("Quantidade"));
                    fSQL.Add("LoteNota", fTbl.Field<int>("NotaOrigem"));
                    fSQL.Add("Observacao", fTbl.Field<string>("ObsLote"), false);
                    fSQL.Add("LoteQtdeFabricado", fTbl.Field<double>("QtdeFabricada"));
                    // A date equal to the marker was NULL in fTemp, so the column is omitted and
                    // the new row gets no fabrication or validity date.
                    if (fTbl.Field<DateTime>("DataFabricacao") != Funcoes.CDate("2100-12-01"))
                        fSQL.Add("LoteDataFabricacao", fTbl.Field<DateTime>("DataFabricacao"));
                    if (fTbl.Field<DateTime>("DataValidade") != Funcoes.CDate("2100-12-01"))
                        fSQL.Add("LoteDataValidade", fTbl.Field<DateTime>("DataValidade"));
                    fSQL.Add("dtSolicitacao", fTbl.Field<DateTime?>("dtSolicitacao"));
                    fSQL.Add("dtRecebimento", fTbl.Field<DateTime?>("dtRecebimento"));
                    fSQL.Add("OrdemLote", fTbl.Field<int>("OrdemLote"));
                    fSQL.Add("Tipo", 10);
                    Funcoes.glCommander.AtribuirDataOperador(fSQL);
                    // "@Controle" is added as text and then unquoted by Replace, so the service
                    // supplies the key. ExecuteServiceID returns the new row's id, which
                    // GravaMovtoTerceirosNumeroSerie receives below.
                    fSQL.Add("Controle", "@Controle", false);
                    vCtrlMovItemAux = Funcoes.ExecuteServiceID("INSERT INTO MovimentoItemAux " + fSQL.Insert(false).Replace("'@Controle'", "@Controle"), "GERAL", Guid.NewGuid());

                    // Piece of the summary for this lot, using the same marker test as the insert
                    // above.
                    if (fTbl.Field<DateTime>("DataFabricacao") != Funcoes.CDate("2100-12-01"))
                        vFabricacao = " - Fab:" + fTbl.Field<string>("DataFabricacao");
                    else
                        vFabricacao = "";
                    // When NotaSaidaInformacoesLote is 1, validity is never added to the summary,
                    // and vValidade keeps the empty value it started with.
                    if (fTblDados.Field<int>("NotaSaidaInformacoesLote") != 1)
                    {
                        if (fTbl.Field<DateTime>("DataValidade") != Funcoes.CDate("2100-12-01"))
                            vValidade = " - Val:" + fTbl.Field<string>("DataValidade");
                        else
                            vValidade = "";
                    }
                    if (fTbl.Field<double>("QtdeFabricada") > 0)
                        vQtdeFabricada = " - Qtde Fab. Lote: " + fTbl.Field<string>("QtdeFabricada");
                    else
                        vQtdeFabricada = "";
                    if (fTbl.Field<string>("ObsLote") != "")
                        vObsLote = " - " + fTbl.Field<string>("ObsLote");
                    else
                        vObsLote = "";
                    // For a lot "L01" with quantity 5, no observation, no dates and no fabricated
                    // quantity, this piece is "(L01 - Qtde: 5) ". The pieces are appended one
                    // after another in fTemp order.
                    vSerie = "(" + fTbl.Field<string>("Serie") + vObsLote + vFabricacao + vValidade + " - Qtde: " + fTbl.Field<string>("Quantidade") + vQtdeFabricada + ") ";
                    vResumoLotes = vResumoLotes + vSerie;

                    // Only when the movement's fiscal operation has TipoOperacao 0 does the
                    // procedure receive the lot number, product, movement date (yyyy/MM/dd) and
                    // the new lot row id.
                    if (fTblDados.Field<int>("VendaRapidachkAjusteTerceirosNumeroSerie") == 1)
                    {
                        fCmdSQL = "";
                        fCmdSQL += " SELECT Data FROM Movimento";
                        fCmdSQL += " INNER JOIN OperacoesFiscais ON Movimento.Natureza = OperacoesFiscais.Codigo";
                        fCmdSQL += " WHERE OperacoesFiscais.TipoOperacao = 0 AND Movimento.Controle = " + fCtrlMov;
                        fTbl2.OpenService(fCmdSQL, "Movimento", "GERAL");
                        if (!fTbl2.EOF)
                        {
                            Funcoes.ExecuteService("EXEC GravaMovtoTerceirosNumeroSerie '" + TextoSQL(fTbl.Field<string>("Serie")) + "'," + fTblDados.Field<string>("Produto") + ",'" + fTbl2.Field<DateTime>("Data").ToString("yyyy/MM/dd") + "'," + vCtrlMovItemAux.ToString(), "GERAL", Guid.NewGuid());
                        }
                    }

                    fTbl.MoveNext();
                }
                while (!fTbl.EOF);

                // A NotaSaidaInformacoesLote value of 2 leaves the item description and texts
                // untouched. Any other value writes the summary.
                if (fTblDados.Field<int>("NotaSaidaInformacoesLote") != 2)
                {
                    if (vResumoLotes != "")
                    {
                        // When the summary ends in "; ", part of it is appended to itself before
                        // the label is added.
                        if (vResumoLotes.Substring(vResumoLotes.Length - 2, 2) == "; ")
                            vResumoLotes = vResumoLotes + vResumoLotes.Substring(1, vResumoLotes.Length - 2);

                        // Labels the summary by ControlarNumSerie: 1 gives " Series: ", 2 gives "
                        // Lotes: ", and other values add no label.
                        if (fTblDados.Field<int>("ControlarNumSerie") == 1)
                            vResumoLotes = " Series: " + vResumoLotes;
                        if (fTblDados.Field<int>("ControlarNumSerie") == 2)
                            vResumoLotes = " Lotes: " + vResumoLotes;
                        vNomeProduto = fTblDados.Field<string>("ProdutoNome");
                        vRef = "";
                        vValidade = "";
                        fCmdSQL = "";
                        fCmdSQL += " DECLARE @Nome VARCHAR(2000)";
                        fCmdSQL += " DECLARE @RefAD VARCHAR(2000)";
                        // The procedure returns a composed product text and a reference as output
                        // values. vValidade is reused to hold the @Nome text, and vRef is filled
                        // but not used afterwards.
                        fCmdSQL += " EXEC ConcatenaTextoDescricaoProduto " + fTblDados.Field<string>("Produto") + ", " + fTblDados.Field<string>("UN") + ", @Nome OUTPUT, @RefAD OUTPUT";
                        fCmdSQL += " SELECT @Nome AS Nome, @RefAD AS Referencia";
                        fTbl2.OpenService(fCmdSQL, "#temp", "GERAL");
                        if (!fTbl2.EOF)
                        {
                            vValidade = fTbl2.Field<string>("Nome");
                            vRef = fTbl2.Field<string>("Referencia");
                        }
                        // The 120-character limit decides the layout. With a 70-character name and
                        // a 40-character composed text (110), the text joins the name; with a
                        // 90-character name (130), the text is put in front of the summary
                        // instead.
                        if ((vNomeProduto + vValidade).Length < 120)
                            vNomeProduto = vNomeProduto + vValidade;
                        else
                            vResumoLotes = vValidade + " - " + vResumoLotes;

                        // When name plus summary stays under 120 characters, both go into
                        // MovimentoItem.Descricao; longer summaries go to MovimentoItemTexto.
                        if ((vNomeProduto + vResumoLotes).Length < 120)
                        {
                            fSQL.Clear();
                            fSQL.Add("Descricao", vNomeProduto + vResumoLotes, false);
                            Funcoes.glCommander.AtribuirDataOperador(fSQL);
                            Funcoes.ExecuteService("UPDATE MovimentoItem " + fSQL.Update(false) + " WHERE Controle = " + fTblDados.Field<string>("ControleItem"), "GERAL", Guid.NewGuid());
                        }
                        else
                        {
                            // Cuts the summary into pieces of up to 99 characters, starting at
                            // index 1, each followed by ";". For 250 characters the pieces start
                            // at 1, 100 and 199, and the last one is 51 characters long.
                            vSerie = "";
                            for (int I = 1; I < vResumoLotes.Length; I += 99)
                            {
                                if (I + 99 <= vResumoLotes.Length)
                                    vSerie = vSerie + vResumoLotes.Substring(I, 99) + ";";
                                else
                                    vSerie = vSerie + vResumoLotes.Substring(I, vResumoLotes.Length - I) + ";";
                            }

                            // Removes every text row of the item, not only TipoTexto 8, before
                            // inserting the new single text row.
                            Funcoes.ExecuteService("EXEC Exclusao 'GERAL', 'MovimentoItemTexto', ' WHERE ControleDoItem = " + fTblDados.Field<string>("ControleItem") + "', " + Funcoes.glOperCodigo + ", 1", "GERAL", Guid.NewGuid());
                            fSQL.Clear();
                            fSQL.Add("ControleDoItem", fTblDados.Field<string>("ControleItem"), false);
                            fSQL.Add("Texto", vSerie, false);
                            fSQL.Add("TipoTexto", 8);
                            Funcoes.glCommander.AtribuirDataOperador(fSQL);
                            Funcoes.ExecuteService("INSERT INTO MovimentoItemTexto " + fSQL.Insert(false), "GERAL", Guid.NewGuid());
                        }
                    }
                }
            }
            else
            {
                // With no rows in fTemp, the description goes back to the plain product name.
                fSQL.Clear();
                fSQL.Add("Descricao", fTblDados.Field<string>("ProdutoNome"), false);
                Funcoes.glCommander.AtribuirDataOperador(fSQL);
                Funcoes.ExecuteService("UPDATE MovimentoItem " + fSQL.Update(false) + " WHERE Controle = " + fTblDados.Field<string>("ControleItem"), "GERAL", Guid.NewGuid());
            }

            // Dropping fTemp and setting fSerieLancou before Close makes FormClosing skip its
            // blocking checks, so the window closes right away.
            Funcoes.ExecuteService("DROP TABLE " + fTemp, "GERAL", Guid.NewGuid());
            fFrmItem.fSerieLancou = true;
            Close();
        }

        /// <summary>
        /// Draws the "add" icon centred in column 0 of the available-lots grid. For a cell 30 wide
        /// and an icon 16 wide, the icon is drawn 7 pixels from the cell's left edge.
        /// </summary>
        private void FGrid2_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.ColumnIndex == 0 && e.RowIndex >= 0)
            {
                e.Paint(e.CellBounds, DataGridViewPaintParts.All);
                e.Graphics.DrawImage(Resources.plus_16_blu, Convert.ToInt32(e.CellBounds.Width / 2 - Resources.plus_16_blu.Width / 2) + e.CellBounds.X, Convert.ToInt32(e.CellBounds.Height / 2 - Resources.plus_16_blu.Height / 2) + e.CellBounds.Y);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Picking an available lot in column 0 fills the entry fields from that row and adds it to
        /// fTemp at once, without the subsequent-series prompt.
        /// </summary>
        private void FGrid2_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 0 && e.RowIndex >= 0)
            {
                if (fTblDados.Field<string>("Produto") == "" || fTblDados.Field<string>("Produto") == "0")
                {
                    MessageBox.Show("Dados do Produto não Encontrados !", "Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    // Nothing is added when the remainder is exactly 0. A negative remainder still
                    // goes through.
                    if (SugereQtdeRestante() == 0)
                        return;
                    if (fGrid2.RowCount == 0)
                        return;
                    // When lot order is enforced (EmpresaDataEntradaLotes 1), only the first row,
                    // which AtualizaGrid2 sorts by OrdemLote, may be picked.
                    if (fTblDados.Field<int>("EmpresaDataEntradaLotes") == 1)
                    {
                        if (e.RowIndex != 0)
                        {
                            MessageBox.Show("Necessário informar primeiro Lote do Grid! Verifique!", "Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }

                    // The lot number is set before the dates because TxtSerie_TextChanged clears
                    // validity, fabrication and fabricated quantity. Setting it afterwards would
                    // wipe the values copied below.
                    txtSerie.Text = fGrid2.Rows[e.RowIndex].Cells["LoteNumero"].Value.ToString();
                    if (lblNota.SelectedTab == tabPage1)
                    {
                        // Only the first ten characters of the date text are passed on, the date
                        // part without the time. Empty cells leave the fields as TextChanged
                        // cleared them.
                        if (fGrid2.Rows[e.RowIndex].Cells["Validade"].Value.ToString() != "")
                            ucDataValidade.SetData(fGrid2.Rows[e.RowIndex].Cells["Validade"].Value.ToString().Substring(0, 10));
                        if (fGrid2.Rows[e.RowIndex].Cells["Fabricacao"].Value.ToString() != "")
                            ucDataFabricacao.SetData(fGrid2.Rows[e.RowIndex].Cells["Fabricacao"].Value.ToString().Substring(0, 10));
                        txtQtdeFabricada.Text = fGrid2.Rows[e.RowIndex].Cells["QtdeFabricado"].Value.ToString();
                        fObsLote = fGrid2.Rows[e.RowIndex].Cells["Observacao"].Value.ToString();
                    }

                    // InserirGridTemp uses grid2's current row, which this click made current, to
                    // take the observation and order and to reduce or remove that row.
                    InserirGridTemp(false);
                    LimpaCampos();
                    AtualizaGrid();
                    // In series mode grid2 is rebuilt so the series just chosen, now in fTemp,
                    // drops out of the list, and the quantity stays fixed at 1.
                    if (fTblDados.Field<int>("ControlarNumSerie") == 1)
                    {
                        CarregaGrid2();
                        txtQuantidade.Text = "1";
                    }
                    else
                    {
                        txtQuantidade.Text = SugereQtdeRestante().ToString("0.00");
                    }

                    // A negative suggestion, when fTemp already holds more than the item quantity,
                    // is replaced by the field's default.
                    if (Funcoes.CDbl(txtQuantidade.Text) < 0)
                        txtQuantidade.SetaPadrao();

                    txtSerie.SetaPadrao();
                    if (txtQuantidade.Enabled)
                        txtQuantidade.Focus();
                    else
                        txtSerie.Focus();
                }
            }
        }

        /// <summary>
        /// Saves the start positions and lengths of the two barcode segments that
        /// TxtSerie_LostFocus uses to cut scanned text.
        /// </summary>
        private void CmdGravar_Click(object sender, EventArgs e)
        {
            Funcoes.GravaEntradaPadrao("ConfigSerieSaida_InicioCodBarras1", txtInicio1.Text);
            Funcoes.GravaEntradaPadrao("ConfigSerieSaida_InicioCodBarras2", txtInicio2.Text);
            Funcoes.GravaEntradaPadrao("ConfigSerieSaida_TamanhoCodBarras1", txtTamanho1.Text);
            Funcoes.GravaEntradaPadrao("ConfigSerieSaida_TamanhoCodBarras2", txtTamanho2.Text);
            MessageBox.Show("Concluído", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Red text marks the direct-include mode, in which TxtSerie_LostFocus calls Incluir as
        /// soon as a series is typed. The state is saved as 0 or 1 under
        /// VendaRapidachkIncluirDireto.
        /// </summary>
        private void ChkIncluirDireto_Click(object sender, EventArgs e)
        {
            txtSerie.Focus();
            if (chkIncluirDireto.Checked == false)
                chkIncluirDireto.ForeColor = Color.Black;
            else
                chkIncluirDireto.ForeColor = Color.Red;
            Funcoes.GravaEntradaPadrao("VendaRapidachkIncluirDireto", Funcoes.CInt(chkIncluirDireto.Checked.ToString()).ToString());
        }

        /// <summary>
        /// Checking shows the note fields; unchecking does not hide them again. The choice is saved
        /// and grid2 is reloaded through the other query branch of CarregaGrid2.
        /// </summary>
        private void ChkAgrupado_Click(object sender, EventArgs e)
        {
            if (chkAgrupado.Checked)
            {
                lblNota.Visible = true;
                txtNota.Visible = true;
            }

            Funcoes.GravaEntradaPadrao("VendaRapidaAgrupaNotaForcli", Funcoes.CInt(chkAgrupado.Checked.ToString()).ToString());
            CarregaGrid2();
        }

        /// <summary>
        /// Draws the red delete icon in column 0, scaled to 14x16, with the vertical offset
        /// computed from height/2.25 instead of height/2.
        /// </summary>
        private void FGrid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.ColumnIndex == 0 && e.RowIndex >= 0)
            {
                e.Paint(e.CellBounds, DataGridViewPaintParts.All);
                e.Graphics.DrawImage(Resources.delete_16_red, Convert.ToInt32(e.CellBounds.Width / 2 - Resources.delete_16_red.Width / 2) + e.CellBounds.X, Convert.ToInt32(e.CellBounds.Height / 2.25 - Resources.delete_16_red.Height / 2) + e.CellBounds.Y, 14, 16);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Removing a chosen lot returns its quantity to the available list (fTempGrid2) before
        /// deleting it from fTemp. This keeps the two tables consistent without reloading stock
        /// from the database.
        /// </summary>
        private void FGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 0 && e.RowIndex >= 0)
            {
                // When lot order is enforced, removing one row removes all of them, after
                // confirmation, so the lots can be entered again in order.
                if (fTblDados.Field<int>("EmpresaDataEntradaLotes") == 1)
                {
                    if (MessageBox.Show("Será excluído todos os lotes lançados devido ao controle de Ordem dos Lotes! Deseja Continuar ?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        fTbl.OpenService("SELECT Controle, Serie, Quantidade FROM " + fTemp, fTemp, "GERAL");
                        // A do-while loop, so fTemp must hold at least one row. A click on a grid
                        // row implies that it does.
                        do
                        {
                            fTbl2.OpenService("SELECT LoteNumero FROM TEMPORARIO.." + fTempGrid2 + " WHERE LoteNumero = '" + TextoSQL(fTbl.Field<string>("Serie")) + "'", fTempGrid2, "GERAL");
                            // Existing lots get the quantity added back. The number is formatted
                            // with two decimals and any comma turned into a dot, so 1.5 becomes
                            // "1.50" even under a locale that writes "1,50".
                            if (!fTbl2.EOF)
                                Funcoes.ExecuteService("UPDATE TEMPORARIO.." + fTempGrid2 + " SET Quantidade = Quantidade + " + fTbl.Field<double>("Quantidade").ToString("0.00").Replace(",", ".") + " WHERE LoteNumero = '" + TextoSQL(fTbl.Field<string>("Serie")) + "'", "GERAL", Guid.NewGuid());
                            else
                            {
                                // Lots missing from the available list are copied from fTemp,
                                // mapping Serie to LoteNumero and QtdeFabricada to QtdeFabricado.
                                fCmdSQL = "";
                                fCmdSQL += " INSERT INTO TEMPORARIO.." + fTempGrid2 + " (Quantidade, LoteNumero, QtdeFabricado, Validade, Fabricacao, OrdemLote, Observacao)";
                                fCmdSQL += " SELECT Quantidade, Serie, QtdeFabricada, DataValidade, DataFabricacao, OrdemLote, ObsLote";
                                fCmdSQL += " FROM " + fTemp;
                                fCmdSQL += " WHERE Controle = " + fTbl.Field<string>("Controle");
                                Funcoes.ExecuteService(fCmdSQL, "GERAL", Guid.NewGuid());
                            }
                            fTbl.MoveNext();
                        }
                        while (!fTbl.EOF);
                        AtualizaGrid2();
                        Funcoes.ExecuteService("DELETE FROM " + fTemp, "GERAL", Guid.NewGuid());
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    // Single-row case: the same add-back or copy as above, keyed by the clicked
                    // row's Serie and Controle cells.
                    fTbl.OpenService("SELECT LoteNumero FROM TEMPORARIO.." + fTempGrid2 + " WHERE LoteNumero = '" + TextoSQL(fGrid.Rows[e.RowIndex].Cells["Serie"].Value.ToString()) + "'", fTempGrid2, "GERAL");
                    if (!fTbl.EOF)
                    {
                        Funcoes.ExecuteService("UPDATE TEMPORARIO.." + fTempGrid2 + " SET Quantidade = Quantidade + " + fGrid.Rows[e.RowIndex].Cells["Quantidade"].Value.ToString().Replace(",", ".") + " WHERE LoteNumero = '" + TextoSQL(fGrid.Rows[e.RowIndex].Cells["Serie"].Value.ToString()) + "'", "GERAL", Guid.NewGuid());
                    }
                    else
                    {
                        fCmdSQL = "";
                        fCmdSQL += " INSERT INTO TEMPORARIO.." + fTempGrid2 + " (Quantidade, LoteNumero, QtdeFabricado, Validade, Fabricacao, OrdemLote, Observacao)";
                        fCmdSQL += " SELECT Quantidade, Serie, QtdeFabricada, DataValidade, DataFabricacao, OrdemLote, ObsLote";
                        fCmdSQL += " FROM " + fTemp;
                        fCmdSQL += " WHERE Controle = " + fGrid.Rows[e.RowIndex].Cells["Controle"].Value.ToString();
                        Funcoes.ExecuteService(fCmdSQL, "GERAL", Guid.NewGuid());
                    }

                    AtualizaGrid2();
                    // The fTemp row is deleted only after its quantity has been returned to
                    // fTempGrid2, since the INSERT…SELECT above reads it.
                    Funcoes.ExecuteService("DELETE FROM " + fTemp + " WHERE Controle = " + fGrid.Rows[e.RowIndex].Cells["Controle"].Value.ToString(), "GERAL", Guid.NewGuid());
                }

                AtualizaGrid();
                // While any lot remains entered, the entry controls stay locked, the same state
                // Load sets in lot-order mode. Once the grid is empty they are unlocked again.
                if (fGrid.RowCount > 0)
                {
                    fGrid2.Enabled = false;
                    txtQuantidade.Enabled = false;
                    txtSerie.Enabled = false;
                    ucDataValidade.Enabled = false;
                    ucDataFabricacao.Enabled = false;
                    txtNota.Enabled = false;
                    cmdIncluir.Enabled = false;
                    chkIncluirDireto.Enabled = false;
                    chkAgrupado.Enabled = false;
                }
                else
                {
                    fGrid2.Enabled = true;
                    txtQuantidade.Enabled = true;
                    txtSerie.Enabled = true;
                    ucDataValidade.Enabled = true;
                    ucDataFabricacao.Enabled = true;
                    txtNota.Enabled = true;
                    cmdIncluir.Enabled = true;
                    chkIncluirDireto.Enabled = true;
                    chkAgrupado.Enabled = true;
                    // Restores the quantity that Load stored in Tag, the value shown when the form
                    // opened.
                    txtQuantidade.Text = txtQuantidade.Tag.ToString();
                }

                fAlterou = true;
            }
        }

        private void CmdIncluir_Click(object sender, EventArgs e)
        {
            Incluir();
        }

        /// <summary>
        /// Adds the typed lot or series to fTemp after validation, an optional source-note check
        /// and an expiry check, then clears the fields and suggests the next quantity.
        /// </summary>
        private void Incluir()
        {
            if (VerificaDados() == false) return;
            // A note number above zero is checked against an entry movement (TipoES 0) of the same
            // customer. A miss only asks whether to go on.
            if (Funcoes.CInt(txtNota.Text) > 0)
            {
                var RecCons = new Recordset();
                RecCons.OpenService("SELECT Controle FROM Movimento WHERE Nota = " + Funcoes.CInt(txtNota.Text) + " AND Forcli = " + fTblDados.Field<int>("Forcli") + " AND TipoES = 0", "Movimento", "GERAL");
                if (RecCons.EOF)
                {
                    if (MessageBox.Show("Não foi encontrado Movimento de Entrada com o Número de Nota e Cliente informados, Deseja continuar mesmo assim ?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        return;
                }
            }

            // The expiry check is skipped when the movement's Natureza starts with "5927".
            // Natureza needs at least four characters here, or Substring throws.
            if (fTblDados.Field<string>("Natureza").Substring(0, 4) != "5927")
            {
                if (ucDataValidade.GetData() != "__/__/____")
                {
                    // Days between today and validity: validity yesterday gives 1 and counts as
                    // expired, validity today gives 0 and is accepted.
                    if ((DateTime.Now.Date - DateTime.Parse(ucDataValidade.GetData()).Date).Days > 0)
                    {
                        MessageBox.Show("Lote com Data de Validade Vencida !", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        var A = Funcoes.SenhaAutorizacao("31", fCtrlMovItem.ToString(), string.Format("Autorização para incluir Produto {0} - {1} com Data de Validade do Lote Vencida !", fProduto, fTblDados.Field<string>("ProdutoNome")), "LoteSerieSaida", "");
                        // Any answer other than "OK" ends the inclusion. The stored response only
                        // decides whether the pending/denied message is shown first.
                        if (A != "OK")
                        {
                            fCmdSQL = "";
                            fCmdSQL += " SELECT Controle, OperadorSolicitado, Resposta";
                            fCmdSQL += " FROM OperadorAutorizacaoMov";
                            fCmdSQL += " WHERE CodigoAutorizacao = 31 AND ChaveAutorizacao like '" + fCtrlMovItem + "'";
                            fCmdSQL += " ORDER BY Resposta DESC";
                            fTbl.OpenService(fCmdSQL, "OperadorAutorizacaoMov", "GERAL");
                            if (!fTbl.EOF)
                            {
                                if (fTbl.Field<int>("Resposta") == 0 || fTbl.Field<int>("Resposta") == 2)
                                {
                                    MessageBox.Show("Autorização AGUARDANDO/NEGADA !", "Alteração não Autorizada", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    return;
                                }
                            }

                            return;
                        }
                    }
                }
            }

            InserirGridTemp(true);
            LimpaCampos();
            AtualizaGrid();
            // Series mode always suggests 1. Lot mode suggests what is still uncovered after the
            // insert.
            if (fTblDados.Field<int>("ControlarNumSerie") == 1)
                txtQuantidade.Text = "1";
            else
                txtQuantidade.Text = SugereQtdeRestante().ToString();

            if (Funcoes.CInt(txtQuantidade.Text) < 0)
                txtQuantidade.SetaPadrao();

            txtSerie.SetaPadrao();
            // Focus goes to quantity for typed lots, and to the series field after a barcode
            // rewrite or when quantity is locked, so the next scan can follow.
            if (txtQuantidade.Enabled && fSerieModificada == false)
                txtQuantidade.Focus();
            else
                txtSerie.Focus();
            fAlterou = true;
        }

        private void LimpaCampos()
        {
            txtQuantidade.SetaPadrao();
            txtSerie.SetaPadrao();
            txtQtdeFabricada.SetaPadrao();
        }

        /// <summary>
        /// Writes rows into fTemp for the current entry. With byInserirSequencia, series mode, more
        /// than one unit and a typed (not barcode-rewritten) series, it can generate consecutive
        /// series instead. Otherwise it writes one row, taking quantity from grid2's current row
        /// when its lot matches, and adds sibling lots found from a barcode prefix.
        /// </summary>
        private void InserirGridTemp(bool byInserirSequencia)
        {
            string vSeries = "";
            bool InserirRegistroPadrao = true;
            double vQtd = 0.00;
            // The sequence prompt needs an item quantity above 1, a call from Incluir (not a grid
            // pick), direct-include off, series mode and a hand-typed series.
            if (Funcoes.CInt(txtQtdOriginal.Text) > 1)
            {
                if (byInserirSequencia && chkIncluirDireto.Checked == false)
                {
                    if (fLoteSerie == "Série")
                    {
                        if (fSerieModificada == false)
                        {
                            if (MessageBox.Show("Deseja Inserir Automaticamente as Séries Subsequentes ?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                string vParteNumSerie = "0";
                                string vParteNaoNumericaSerie = "0";
                                // Splits the series into prefix and trailing digits, for example
                                // "AB0098" into "AB" and "0098". The refs start as "0", and they
                                // stay "0" when the series has no trailing digits.
                                RetornaParteNumericaSerie(txtSerie.Text, ref vParteNaoNumericaSerie, ref vParteNumSerie);
                                for (int I = 0; I < Funcoes.CInt(txtQtdOriginal.Text); I++)
                                {
                                    // Candidates keep the digit width: with 3 units, "AB0098"
                                    // gives AB0098, AB0099 and AB0100. Only candidates with
                                    // positive stock outside this movement are inserted, each with
                                    // quantity 1.
                                    if (VerificaSerieExiste_ComSaldo(fCtrlMov, vParteNaoNumericaSerie + Strings.Format(Funcoes.CDbl(vParteNumSerie) + I, new string('0', vParteNumSerie.Length)), fFilial, fProduto))
                                    {
                                        fSQL.Clear();
                                        fSQL.Add("Produto", fProduto);
                                        fSQL.Add("Nome", fTblDados.Field<string>("ProdutoNome"), false);
                                        fSQL.Add("Quantidade", 1);
                                        fSQL.Add("Serie", vParteNaoNumericaSerie + Strings.Format(Funcoes.CDbl(vParteNumSerie) + I, new string('0', vParteNumSerie.Length)), false);
                                        fSQL.Add("ItemControle", fCtrlMov);
                                        fSQL.Add("NotaOrigem", txtNota.Text, false);
                                        if (ucDataValidade.GetData() != "__/__/____" && ucDataValidade.GetData() != "")
                                            fSQL.Add("DataValidade", Funcoes.CDate(ucDataValidade.GetData()));
                                        if (ucDataFabricacao.GetData() != "__/__/____" && ucDataFabricacao.GetData() != "")
                                            fSQL.Add("DataFabricacao", Funcoes.CDate(ucDataFabricacao.GetData()));
                                        fSQL.Add("QtdeFabricada", Funcoes.CDbl(txtQtdeFabricada.Text));
                                        Funcoes.ExecuteService("INSERT INTO " + fTemp + fSQL.Insert(false), "GERAL", Guid.NewGuid());
                                    }
                                    else
                                    {
                                        // Candidates without stock are collected as ",X,Y".
                                        // Strings.Mid from position 2 drops the leading comma in
                                        // the message.
                                        vSeries = vSeries + "," + vParteNaoNumericaSerie + Strings.Format(Funcoes.CDbl(vParteNumSerie) + I, new string('0', vParteNumSerie.Length));
                                    }
                                }

                                if (vSeries != "")
                                {
                                    MessageBox.Show("Nem todos os Lotes foram encontrados! Favor Verifique Manualmente!!!" + Environment.NewLine + Strings.Mid(vSeries, 2), "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }

                                // Once the sequence ran, the single default row below is not
                                // written.
                                InserirRegistroPadrao = false;
                            }
                        }
                    }
                }
            }

            // Default single row. The observation and order come from grid2's current row whenever
            // grid2 has rows, even when that row's lot differs from the one typed.
            if (InserirRegistroPadrao == true)
            {
                fSQL.Clear();
                fSQL.Add("Produto", fProduto);
                fSQL.Add("Nome", fTblDados.Field<string>("ProdutoNome"), false);
                vQtd = Funcoes.CDbl(txtQuantidade.Text);
                if (fGrid2.RowCount > 0)
                {
                    fSQL.Add("ObsLote", fGrid2.Rows[fGrid2.CurrentCell.RowIndex].Cells["Observacao"].Value.ToString(), false);
                    fSQL.Add("OrdemLote", fGrid2.Rows[fGrid2.CurrentCell.RowIndex].Cells["OrdemLote"].Value.ToString(), false);
                    if (fGrid2.Rows[fGrid2.CurrentCell.RowIndex].Cells["LoteNumero"].Value.ToString() == txtSerie.Text)
                    {
                        // When the typed quantity exceeds the lot's stock (for example 5 typed, 3
                        // in the row), only 3 is written. The field drops to "2.00" and the row
                        // leaves the available list.
                        if (Funcoes.CDbl(fGrid2.Rows[fGrid2.CurrentCell.RowIndex].Cells["Quantidade"].Value.ToString()) < Funcoes.CDbl(txtQuantidade.Text))
                        {
                            vQtd = Funcoes.CDbl(fGrid2.Rows[fGrid2.CurrentCell.RowIndex].Cells["Quantidade"].Value.ToString());
                            txtQuantidade.Text = (Funcoes.CDbl(txtQuantidade.Text) - vQtd).ToString("0.00");
                            Funcoes.ExecuteService("DELETE FROM TEMPORARIO.." + fTempGrid2 + " WHERE AutoNumero = " + fGrid2.Rows[fGrid2.CurrentCell.RowIndex].Cells["AutoNumero"].Value.ToString(), "GERAL", Guid.NewGuid());
                            AtualizaGrid2();
                        }
                        else
                        {
                            // Otherwise the row keeps the difference. Stock 5 with 2 taken leaves
                            // 3, and an exact match deletes the row.
                            double vQtdGrid = Funcoes.CDbl(fGrid2.Rows[fGrid2.CurrentCell.RowIndex].Cells["Quantidade"].Value.ToString()) - Funcoes.CDbl(txtQuantidade.Text);
                            if (vQtdGrid == 0)
                            {
                                Funcoes.ExecuteService("DELETE FROM TEMPORARIO.." + fTempGrid2 + " WHERE AutoNumero = " + fGrid2.Rows[fGrid2.CurrentCell.RowIndex].Cells["AutoNumero"].Value.ToString(), "GERAL", Guid.NewGuid());
                            }
                            else
                            {
                                fSQL2.Clear();
                                fSQL2.Add("Quantidade", vQtdGrid);
                                Funcoes.ExecuteService("UPDATE TEMPORARIO.." + fTempGrid2 + fSQL2.Update(false) + " WHERE AutoNumero = " + fGrid2.Rows[fGrid2.CurrentCell.RowIndex].Cells["AutoNumero"].Value.ToString(), "GERAL", Guid.NewGuid());
                            }

                            AtualizaGrid2();
                        }
                    }
                }

                fSQL.Add("Quantidade", vQtd);
                fSQL.Add("Serie", txtSerie.Text, false);
                fSQL.Add("ItemControle", fCtrlMov);
                fSQL.Add("NotaOrigem", txtNota.Text, false);
                if (ucDataValidade.GetData() != "__/__/____" && ucDataValidade.GetData() != "")
                    fSQL.Add("DataValidade", Funcoes.CDate(ucDataValidade.GetData()));
                if (ucDataFabricacao.GetData() != "__/__/____" && ucDataFabricacao.GetData() != "")
                    fSQL.Add("DataFabricacao", Funcoes.CDate(ucDataFabricacao.GetData()));
                fSQL.Add("QtdeFabricada", Funcoes.CDbl(txtQtdeFabricada.Text));
                Funcoes.ExecuteService("INSERT INTO " + fTemp + fSQL.Insert(false), "GERAL", Guid.NewGuid());
                // After a barcode rewrite with more than one unit, other lots sharing the first
                // txtTamanho1 characters and the same observation are added too. Each match
                // re-adds Serie to the field set built above and runs another INSERT.
                if (Funcoes.CDbl(txtQuantidade.Text) > 1)
                {
                    if (fSerieModificada == true)
                    {
                        fCmdSQL = "";
                        fCmdSQL += " SELECT LoteNumero, Observacao";
                        fCmdSQL += " FROM MovimentoItemAux";
                        fCmdSQL += " INNER JOIN MovimentoItem ON MovimentoItem.Controle = MovimentoItemAux.ControleDoItem";
                        fCmdSQL += " INNER JOIN TipoES ON MovimentoItem.Tipo = TipoES.Codigo";
                        fCmdSQL += " INNER JOIN ProdutoFilial ON ProdutoFilial.Produto = MovimentoItem.Produto AND ProdutoFilial.Filial = " + fFilial;
                        fCmdSQL += " WHERE MovimentoItemAux.LoteNumero <> ''";
                        fCmdSQL += " AND MovimentoItemAux.LoteNumero LIKE '" + TextoSQL(txtSerie.Text.Substring(0, Math.Min(txtSerie.Text.Length, Funcoes.CInt(txtTamanho1.Text)))) + "%'";
                        fCmdSQL += " AND MovimentoItem.Produto = " + fProduto;
                        fCmdSQL += " AND Observacao = '" + TextoSQL(fObsLote) + "' AND LoteNumero <> '" + TextoSQL(txtSerie.Text) + "'";
                        fCmdSQL += " AND MovimentoItem.Tipo = 10";
                        fTbl.OpenService(fCmdSQL, "#temp", "GERAL");
                        while (!fTbl.EOF)
                        {
                            fSQL.Add("Serie", fTbl.Field<string>("LoteNumero"), false);
                            Funcoes.ExecuteService("INSERT INTO " + fTemp + fSQL.Insert(false), "GERAL", Guid.NewGuid());
                            fTbl.MoveNext();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns true when the lot has a positive balance for the product in byFilial, ignoring
        /// the item rows of movement byItemControle_Desconsiderar. Each quantity is multiplied by
        /// TipoES.Acao, so an entry of 10 with Acao 1 and an exit of 4 with Acao -1 net to 6.
        /// </summary>
        private bool VerificaSerieExiste_ComSaldo(double byItemControle_Desconsiderar, string byLoteSerie, int byFilial, double byProduto)
        {
            fCmdSQL = "";
            fCmdSQL += " SELECT SUM(MovimentoItemAux.Quantidade * TipoES.Acao) AS Quantidade, MAX(ProdutoFilial.PrecoVenda) AS Valor,";
            fCmdSQL += " SUM((MovimentoItemAux.Quantidade * TipoES.Acao) * ProdutoFilial.PrecoVenda) AS Total, MovimentoItemAux.LoteNumero";
            fCmdSQL += " FROM MovimentoItemAux";
            fCmdSQL += " INNER JOIN MovimentoItem ON MovimentoItem.Controle = MovimentoItemAux.ControleDoItem";
            fCmdSQL += " INNER JOIN TipoES ON MovimentoItem.Tipo = TipoES.Codigo";
            fCmdSQL += " INNER JOIN ProdutoFilial ON ProdutoFilial.Produto = MovimentoItem.Produto AND ProdutoFilial.Filial = " + byFilial;
            fCmdSQL += " WHERE MovimentoItemAux.LoteNumero <> '' AND MovimentoItemAux.LoteNumero = '" + TextoSQL(byLoteSerie) + "' AND MovimentoItem.Produto = " + byProduto + " AND MovimentoItem.Controle";
            fCmdSQL += " NOT IN (SELECT Controle FROM MovimentoItem WHERE MovimentoItem.ItemControle = " + byItemControle_Desconsiderar + " AND MovimentoItem.Produto = " + byProduto + ")";
            // Lots whose net balance is zero or less are dropped by HAVING, so an empty result
            // means no stock.
            fCmdSQL += " GROUP BY MovimentoItemAux.LoteNumero HAVING SUM(MovimentoItemAux.Quantidade * TipoES.Acao) > 0";
            fCmdSQL += " ORDER BY MovimentoItemAux.LoteNumero";
            fTbl.OpenService(fCmdSQL, "#temp", "GERAL");
            if (fTbl.EOF)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Scans backwards while each character passes Funcoes.IsNumeric and collects the trailing
        /// run. "LT-0457" yields "LT-" and "0457".
        /// </summary>
        private void RetornaParteNumericaSerie(string bySerie, ref string retParteNaoNumerica, ref string retParteNumerica)
        {
            if (bySerie.Length > 0)
            {
                int mod_varLoop;
                int II = bySerie.Length;
                string vNumero = "";
                for (mod_varLoop = II; mod_varLoop > 0; mod_varLoop += -1)
                {
                    string vValor = bySerie.Substring(mod_varLoop - 1, 1);
                    if (Funcoes.IsNumeric(vValor))
                        vNumero = vValor + vNumero;
                    else
                        break;
                }

                // With an empty series, or no trailing digits, the refs keep the values the caller
                // passed in.
                if (vNumero != "")
                {
                    retParteNaoNumerica = bySerie.Substring(0, bySerie.Length - vNumero.Length);
                    retParteNumerica = vNumero;
                }
            }
        }

        /// <summary>
        /// Checks the typed entry before Incluir: a series must be present, the first grid2 lot is
        /// required in lot-order mode, fabrication may not be later than validity, and under series
        /// control the series must be among the available ones.
        /// </summary>
        private bool VerificaDados()
        {
            if (txtSerie.Text == "")
            {
                MessageBox.Show("Necessário informar Lote/Série", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                txtSerie.Focus();
                return false;
            }
            else
            {
                if (fTblDados.Field<int>("EmpresaDataEntradaLotes") == 1)
                {
                    if (fGrid2.RowCount > 0)
                    {
                        if (txtSerie.Text != fGrid2.Rows[0].Cells["LoteNumero"].Value.ToString())
                        {
                            MessageBox.Show("Necessário informar dados do primeiro Lote Grid! Verifique!", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            txtSerie.Focus();
                            return false;
                        }
                    }
                }

                // Both dates are compared only when neither field shows the empty mask
                // "__/__/____".
                if (ucDataFabricacao.GetData() != "__/__/____" && ucDataValidade.GetData() != "__/__/____")
                {
                    if (Funcoes.CDate(ucDataFabricacao.GetData()) > Funcoes.CDate(ucDataValidade.GetData()))
                    {
                        MessageBox.Show("Data de Fabricação não pode ser superior a Data de Validade! Verifique.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        ucDataFabricacao.Focus();
                        return false;
                    }
                }

                // grid2 is reloaded first so the check uses current stock. When no series is
                // available at all the entry passes unchecked.
                if (fTblDados.Field<int>("EmpresaControlePorSerieProduto") == 1)
                {
                    CarregaGrid2();
                    if (fGrid2.RowCount > 0)
                    {
                        for (int I = 0; I < fGrid2.RowCount; I++)
                        {
                            if (txtSerie.Text == fGrid2.Rows[I].Cells["LoteNumero"].Value.ToString())
                                return true;
                        }

                        MessageBox.Show("Série Inexistente !", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        txtSerie.Focus();
                        return false;
                    }
                }

                return true;
            }
        }

        /// <summary>
        /// Once the series field loses focus, lot details are looked up from earlier movements that
        /// have a validity date. When nothing matches, the text may be cut into barcode segments
        /// and looked up again. The found details fill the fields, duplicates are refused in series
        /// mode, and direct-include or barcode mode calls Incluir at once.
        /// </summary>
        private void TxtSerie_LostFocus(object sender, EventArgs e)
        {
            var RecCons = new Recordset();
            if (txtSerie.Text == "")
                return;
            fObsLote = "";
            fSerieModificada = false;

            fCmdSQL = "";
            fCmdSQL += " SELECT LoteDataValidade, LoteDataFabricacao, MovimentoItemAux.Observacao, MovimentoItemAux.LoteQtdeFabricado";
            fCmdSQL += " FROM MovimentoItemAux";
            fCmdSQL += " INNER JOIN MovimentoItem ON MovimentoItem.Controle = MovimentoItemAux.ControleDoItem";
            fCmdSQL += " INNER JOIN TipoES ON MovimentoItem.Tipo = TipoES.Codigo";
            fCmdSQL += " INNER JOIN ProdutoFilial ON ProdutoFilial.Produto = MovimentoItem.Produto AND ProdutoFilial.Filial = " + fFilial;
            fCmdSQL += " WHERE MovimentoItemAux.LoteNumero <> '' AND MovimentoItemAux.LoteNumero = '" + TextoSQL(txtSerie.Text) + "' AND MovimentoItem.Produto = " + fProduto;
            fCmdSQL += " AND LoteDataValidade IS NOT NULL";
            RecCons.OpenService(fCmdSQL, "#temp", "GERAL");
            // The barcode cut applies only when the first start position is above 0 and inside the
            // text.
            if (RecCons.EOF)
            {
                if (txtSerie.Text.Length > Funcoes.CInt(txtInicio1.Text) && Funcoes.CInt(txtInicio1.Text) > 0)
                {
                    // Example: text "ABC12345XYZ", start1 4, length1 5, start2 9, length2 3 gives
                    // "12345" and "XYZ", so the field becomes "12345XYZ". Both parts are cut from
                    // the original text because it is read before the assignment.
                    fParteSerie = txtSerie.Text.Substring(Funcoes.CInt(txtInicio1.Text) - 1, Math.Min(txtSerie.Text.Length - Funcoes.CInt(txtInicio1.Text) + 1, Funcoes.CInt(txtTamanho1.Text)));
                    if (txtSerie.Text.Length > Funcoes.CInt(txtInicio2.Text) && Funcoes.CInt(txtInicio2.Text) > 0)
                        txtSerie.Text = txtSerie.Text.Substring(Funcoes.CInt(txtInicio1.Text) - 1, Math.Min(txtSerie.Text.Length - Funcoes.CInt(txtInicio1.Text) + 1, Funcoes.CInt(txtTamanho1.Text))) + txtSerie.Text.Substring(Funcoes.CInt(txtInicio2.Text) - 1, Math.Min(txtSerie.Text.Length - Funcoes.CInt(txtInicio2.Text) + 1, Funcoes.CInt(txtTamanho2.Text)));
                    else
                        txtSerie.Text = fParteSerie;

                    // The rewrite fires TextChanged, which clears the dates, and the repeated
                    // query below then refills them for the shortened number.
                    fSerieModificada = true;
                    fCmdSQL = "";
                    fCmdSQL += " SELECT LoteDataValidade, LoteDataFabricacao, MovimentoItemAux.observacao, MovimentoItemAux.LoteQtdeFabricado";
                    fCmdSQL += " FROM MovimentoItemAux";
                    fCmdSQL += " INNER JOIN MovimentoItem ON MovimentoItem.Controle = MovimentoItemAux.ControleDoItem";
                    fCmdSQL += " INNER JOIN TipoES ON MovimentoItem.Tipo = TipoES.Codigo";
                    fCmdSQL += " INNER JOIN ProdutoFilial ON ProdutoFilial.Produto = MovimentoItem.Produto AND ProdutoFilial.Filial = " + fFilial;
                    fCmdSQL += " WHERE MovimentoItemAux.LoteNumero <> '' AND MovimentoItemAux.LoteNumero = '" + TextoSQL(txtSerie.Text) + "' AND MovimentoItem.Produto = " + fProduto;
                    fCmdSQL += " AND LoteDataValidade IS NOT NULL";
                    RecCons.OpenService(fCmdSQL, "#temp", "GERAL");
                }
            }

            // Fills the fields only after any rewrite, so TextChanged does not wipe them. fObsLote
            // holds the observation that InserirGridTemp matches sibling lots against.
            if (!RecCons.EOF)
            {
                ucDataValidade.SetData(RecCons.Field<string>("LoteDataValidade"));
                ucDataFabricacao.SetData(RecCons.Field<string>("LoteDataFabricacao"));
                txtQtdeFabricada.Text = RecCons.Field<string>("LoteQtdeFabricado");
                fObsLote = RecCons.Field<string>("Observacao");
            }

            // A series already in fTemp is refused here, before Incluir could add it a second
            // time.
            if (fTblDados.Field<int>("ControlarNumSerie") == 1)
            {
                var RecCons2 = new Recordset();
                RecCons2.OpenService("SELECT Serie FROM " + fTemp + " WHERE Serie = '" + TextoSQL(txtSerie.Text) + "'", fTemp, "GERAL");
                if (!RecCons2.EOF)
                {
                    MessageBox.Show("Numero de Série já inserido. Verifique!", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    txtSerie.Focus();
                    return;
                }
            }

            // Adds the entry without a button press in direct-include series mode, or whenever the
            // barcode cut was applied.
            if ((chkIncluirDireto.Checked && fLoteSerie == "Série" && txtSerie.Text != "") || fSerieModificada == true)
            {
                Incluir();
            }
        }

        /// <summary>
        /// Any edit of the series clears validity, fabrication and fabricated quantity, so the
        /// details of one lot are never kept under another number. LostFocus and the grid2 click
        /// refill them.
        /// </summary>
        private void TxtSerie_TextChanged(object sender, EventArgs e)
        {
            ucDataValidade.SetData("__/__/____");
            ucDataFabricacao.SetData("__/__/____");
            txtQtdeFabricada.Text = "0";
        }

        /// <summary>
        /// Sets up the form for the item named by the pb properties. It creates the temp tables,
        /// loads settings, builds the grid columns, copies saved lots and loads stock. With
        /// pbCtrlMov 0 it returns before any of this, which leaves fTblDados empty.
        /// </summary>
        private void FrmLoteSerieSaida_Load(object sender, EventArgs e)
        {
            if (fCtrlMov == 0)
                return;
            fTemp = "";
            fFilial = 0;
            fAlterou = false;
            // Creates the server-side temp tables. The column names are the ones every later
            // statement on fTemp and fTempGrid2 relies on.
            fTempGrid2 = Funcoes.SelectTempID("(AutoNumero INT IDENTITY(1,1) PRIMARY KEY, Quantidade MONEY DEFAULT(0), Valor MONEY DEFAULT(0), Total MONEY DEFAULT(0), LoteNumero VARCHAR(100) DEFAULT(''), QtdeFabricado MONEY DEFAULT(0), Validade DATETIME, Fabricacao DATETIME, OrdemLote INT DEFAULT(0), Forcli FLOAT DEFAULT(0), Produto INT DEFAULT(0), LoteNota VARCHAR(100) DEFAULT(''), Observacao VARCHAR(1000) DEFAULT(''), dtSolicitacao DATETIME, dtRecebimento DATETIME, QtdeEntrou MONEY DEFAULT(0), LoteFornec VARCHAR(200), SituacaoLote VARCHAR(500))", true);
            fTemp = Funcoes.SelectTempID("(Controle INT IDENTITY(1,1) PRIMARY KEY, ItemControle FLOAT DEFAULT(0), Produto FLOAT DEFAULT(0), Nome VARCHAR(1000) DEFAULT(''), Serie VARCHAR(1000) DEFAULT(''), ObsLote VARCHAR(500) DEFAULT(''), Quantidade MONEY DEFAULT(0), DataFabricacao DATETIME, DataValidade DATETIME, NotaOrigem FLOAT DEFAULT(0), QtdeFabricada MONEY DEFAULT(0), DtSolicitacao DATETIME, DtRecebimento DATETIME, OrdemLote INT DEFAULT(0))", true);
            // Only fTemp carries the database prefix from here on. fTempGrid2 gets it at each use.
            fTemp = "TEMPORARIO.." + fTemp;

            fCmdSQL = "";
            fCmdSQL += " DECLARE @ControlarNumSerie INT = 0";
            fCmdSQL += " DECLARE @ControleItem FLOAT = 0";
            fCmdSQL += " DECLARE @Produto FLOAT = 0";
            fCmdSQL += " DECLARE @Nome VARCHAR(500) = ''";
            fCmdSQL += " DECLARE @Filial INT = 0";
            fCmdSQL += " DECLARE @LoteSerieSoNumeros VARCHAR(50) = ''";
            fCmdSQL += " DECLARE @SerieSaida_InicioCodBarras1 VARCHAR(5) = ''";
            fCmdSQL += " DECLARE @SerieSaida_InicioCodBarras2 VARCHAR(5) = ''";
            fCmdSQL += " DECLARE @SerieSaida_TamanhoCodBarras1 VARCHAR(5) = ''";
            fCmdSQL += " DECLARE @SerieSaida_TamanhoCodBarras2 VARCHAR(5) = ''";
            fCmdSQL += " DECLARE @Forcli INT = 0";
            fCmdSQL += " DECLARE @Pedido INT = 0";
            fCmdSQL += " DECLARE @AgrupaNotaForcli VARCHAR(5) = '0'";
            fCmdSQL += " DECLARE @IncluirDireto VARCHAR(5) = '0'";
            fCmdSQL += " DECLARE @DataEntradaLotes VARCHAR(5) = ''";
            fCmdSQL += " DECLARE @ProdutoSubtrairLoteNFNaoEmitida VARCHAR(5) = ''";
            fCmdSQL += " DECLARE @ProdutoLotesEstoqueTerceiros VARCHAR(5) = ''";
            fCmdSQL += " DECLARE @VendaRapidachkAjusteTerceirosNumeroSerie VARCHAR(5) = ''";
            fCmdSQL += " DECLARE @NotaSaidaInformacoesLote VARCHAR(5) = ''";
            fCmdSQL += " DECLARE @UN VARCHAR(10) = ''";
            fCmdSQL += " DECLARE @EmpresaControlePorSerieProduto VARCHAR(5) = ''";
            fCmdSQL += " DECLARE @NotaSaida_StatusIgnoraLote VARCHAR(5) = ''";
            fCmdSQL += " DECLARE @PercRestoLote VARCHAR(5) = ''";
            fCmdSQL += " DECLARE @Natureza VARCHAR(7) = ''";
            // One batch reads the product, the movement, the item key and each configuration key
            // into variables and returns them as a single row. Keys that are absent keep the
            // declared defaults.
            fCmdSQL += " SELECT @ControlarNumSerie = ControlarNumSerie, @Produto = Codigo, @Nome = Nome, @UN = Unidade FROM Produto WHERE Codigo = " + fProduto;
            fCmdSQL += " SELECT @Filial = Filial, @Forcli = Forcli, @Pedido = Pedido, @Natureza = Natureza FROM Movimento WHERE Controle = " + fCtrlMov;
            fCmdSQL += " SELECT @ControleItem = Controle FROM MovimentoItem WHERE ItemControle = " + fCtrlMov + " AND Item = " + fItem + " AND Produto = " + fProduto;
            fCmdSQL += " SELECT @LoteSerieSoNumeros = Dado FROM ConfigRelatorio WHERE Chave = 'NotaSaidaLoteSerieSoNumeros'";
            fCmdSQL += " SELECT @SerieSaida_InicioCodBarras1 = Dado FROM ConfigRelatorio WHERE Chave = 'ConfigSerieSaida_InicioCodBarras1'";
            fCmdSQL += " SELECT @SerieSaida_InicioCodBarras2 = Dado FROM ConfigRelatorio WHERE Chave = 'ConfigSerieSaida_InicioCodBarras2'";
            fCmdSQL += " SELECT @SerieSaida_TamanhoCodBarras1 = Dado FROM ConfigRelatorio WHERE Chave = 'ConfigSerieSaida_TamanhoCodBarras1'";
            fCmdSQL += " SELECT @SerieSaida_TamanhoCodBarras2 = Dado FROM ConfigRelatorio WHERE Chave = 'ConfigSerieSaida_TamanhoCodBarras2'";
            fCmdSQL += " SELECT @AgrupaNotaForcli = Dado FROM ConfigRelatorio WHERE Chave = 'VendaRapidaAgrupaNotaForcli'";
            fCmdSQL += " SELECT @IncluirDireto = Dado FROM ConfigRelatorio WHERE Chave = 'frmProdutoSerieSaidachkIncluirDireto'";
            fCmdSQL += " SELECT @DataEntradaLotes = Dado FROM ConfigRelatorio WHERE Chave = 'EmpresaDataEntradaLotes'";
            fCmdSQL += " SELECT @ProdutoSubtrairLoteNFNaoEmitida = Dado FROM ConfigRelatorio WHERE Chave = 'ProdutoSubtrairLoteNFNaoEmitida'";
            fCmdSQL += " SELECT @ProdutoLotesEstoqueTerceiros = Dado FROM ConfigRelatorio WHERE Chave = 'ProdutoLotesEstoqueTerceiros'";
            fCmdSQL += " SELECT @VendaRapidachkAjusteTerceirosNumeroSerie = Dado FROM ConfigRelatorio WHERE Chave = 'VendaRapidachkAjusteTerceirosNumeroSerie'";
            fCmdSQL += " SELECT @NotaSaidaInformacoesLote = Dado FROM ConfigRelatorio WHERE Chave = 'NotaSaidaInformacoesLote'";
            fCmdSQL += " SELECT @EmpresaControlePorSerieProduto = Dado FROM ConfigRelatorio WHERE Chave = 'EmpresaControlePorSerieProduto'";
            fCmdSQL += " SELECT @NotaSaida_StatusIgnoraLote = Dado FROM ConfigRelatorio WHERE Chave = 'NotaSaida_StatusIgnoraLote'";
            fCmdSQL += " SELECT @PercRestoLote = Dado FROM ConfigRelatorio WHERE Chave = 'ProdutoPercRestoLote'";
            // A zero percentage becomes 5. The 0/1 flags become 'false'/'true' so that Field<bool>
            // below can read them.
            fCmdSQL += " IF @PercRestoLote = 0 SET @PercRestoLote = 5";
            fCmdSQL += " IF @AgrupaNotaForcli = '0' SET @AgrupaNotaForcli = 'false'";
            fCmdSQL += " IF @AgrupaNotaForcli = '1' SET @AgrupaNotaForcli = 'true'";
            fCmdSQL += " IF @IncluirDireto = '0' SET @IncluirDireto = 'false'";
            fCmdSQL += " IF @IncluirDireto = '1' SET @IncluirDireto = 'true'";
            fCmdSQL += " IF @VendaRapidachkAjusteTerceirosNumeroSerie = '' SET @VendaRapidachkAjusteTerceirosNumeroSerie = '0'";
            fCmdSQL += " SELECT @ControleItem AS ControleItem, @ControlarNumSerie AS ControlarNumSerie, @Produto AS Produto, @Nome AS ProdutoNome, @Filial AS Filial, @LoteSerieSoNumeros AS LoteSerieSoNumeros, @SerieSaida_InicioCodBarras1 AS SerieSaida_InicioCodBarras1, @SerieSaida_InicioCodBarras2 AS SerieSaida_InicioCodBarras2, @SerieSaida_TamanhoCodBarras1 AS SerieSaida_TamanhoCodBarras1, @SerieSaida_TamanhoCodBarras2 AS SerieSaida_TamanhoCodBarras2, @Forcli AS Forcli, @Pedido AS Pedido, @AgrupaNotaForcli AS AgrupaNotaForcli, @IncluirDireto AS IncluirDireto, @DataEntradaLotes AS EmpresaDataEntradaLotes, @ProdutoSubtrairLoteNFNaoEmitida AS ProdutoSubtrairLoteNFNaoEmitida, @ProdutoLotesEstoqueTerceiros AS ProdutoLotesEstoqueTerceiros, @VendaRapidachkAjusteTerceirosNumeroSerie AS VendaRapidachkAjusteTerceirosNumeroSerie, @NotaSaidaInformacoesLote AS NotaSaidaInformacoesLote, @UN AS UN, @EmpresaControlePorSerieProduto AS EmpresaControlePorSerieProduto, @NotaSaida_StatusIgnoraLote AS NotaSaida_StatusIgnoraLote, @PercRestoLote AS PercRestoLote, @Natureza AS Natureza ";
            fTblDados.OpenService(fCmdSQL, "#temp", "GERAL");
            if (!fTblDados.EOF)
            {
                fFilial = fTblDados.Field<int>("Filial");
                fLoteSerie = "Lote";
                // Series mode fixes quantity at 1 and locks it, renames the label and shows
                // direct-include. Lot mode suggests the uncovered quantity.
                if (fTblDados.Field<int>("ControlarNumSerie") == 1)
                {
                    fLoteSerie = "Série";
                    lblSerie.Text = fLoteSerie + ";";
                    txtQuantidade.Text = "1";
                    txtQuantidade.Enabled = false;
                    chkIncluirDireto.Visible = true;
                }
                else
                {
                    txtQuantidade.Text = SugereQtdeRestante().ToString();
                }

                lblProduto.Text = fTblDados.Field<string>("Produto") + " - " + fTblDados.Field<string>("ProdutoNome");
                txtSerie.SetaPadrao();
                // A nonzero LoteSerieSoNumeros switches the series field to numeric input with
                // default "0".
                if (fTblDados.Field<int>("LoteSerieSoNumeros") != 0)
                {
                    txtSerie.TipoCampo = TextBoxEx.TipoCampoConstants.NUMERICO;
                    txtSerie.ValorPadrao = "0";
                }

                txtInicio1.Text = fTblDados.Field<string>("SerieSaida_InicioCodBarras1");
                txtInicio2.Text = fTblDados.Field<string>("SerieSaida_InicioCodBarras2");
                txtTamanho1.Text = fTblDados.Field<string>("SerieSaida_TamanhoCodBarras1");
                txtTamanho2.Text = fTblDados.Field<string>("SerieSaida_TamanhoCodBarras2");
                // Setting Checked does not raise the Click handlers wired in the constructor, so
                // loading these states neither saves them nor reloads grid2.
                chkAgrupado.Checked = fTblDados.Field<bool>("AgrupaNotaForcli");
                chkIncluirDireto.Checked = fTblDados.Field<bool>("IncluirDireto");
            }

            // The grids are built after the settings because column headers use fLoteSerie and the
            // grid2 layout depends on chkAgrupado. The copy into fTemp comes before CarregaGrid2,
            // whose series filter reads fTemp.
            MontarGrid();
            MontarGrid2();
            MontarGrid3();
            InsereTemporarios();
            CarregaGrid2();
            // In lot-order mode, lots already saved lock the entry controls until they are removed
            // through the delete column.
            if (fTblDados.Field<int>("EmpresaDataEntradaLotes") == 1)
            {
                if (fGrid.RowCount > 0)
                {
                    MessageBox.Show("Para alterar, necessário excluir lançamentos!", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    fGrid2.Enabled = false;
                    txtQuantidade.Enabled = false;
                    txtSerie.Enabled = false;
                    ucDataValidade.Enabled = false;
                    ucDataFabricacao.Enabled = false;
                    txtNota.Enabled = false;
                    cmdIncluir.Enabled = false;
                    chkIncluirDireto.Enabled = false;
                    chkAgrupado.Enabled = false;
                }
            }
            // Tag keeps the initial quantity text for FGrid_CellClick to restore when the last lot
            // is removed.
            txtQuantidade.Tag = txtQuantidade.Text;
        }

        /// <summary>
        /// Copies the item's saved lot rows (MovimentoItemAux Tipo 10) into fTemp with a
        /// server-side cursor. Each copy is stamped with fCtrlMov and fProduto so that
        /// SugereQtdeRestante and SalvarDados, which filter on those, find them.
        /// </summary>
        private void InsereTemporarios()
        {
            fCmdSQL = "";
            fCmdSQL += " DECLARE @Produto FLOAT = 0";
            fCmdSQL += " DECLARE @Descricao VARCHAR(1000) = ''";
            fCmdSQL += " DECLARE @Qtde FLOAT = 0";
            fCmdSQL += " DECLARE @ItemControle FLOAT = 0";
            fCmdSQL += " DECLARE @LoteNumero VARCHAR(50) = ''";
            fCmdSQL += " DECLARE @LoteNota VARCHAR(50) = ''";
            fCmdSQL += " DECLARE @Obs VARCHAR(4000) = ''";
            fCmdSQL += " DECLARE @LoteQtdeFabricado FLOAT = 0";
            fCmdSQL += " DECLARE @dtSolicitacao DATETIME = NULL";
            fCmdSQL += " DECLARE @dtRecebimento DATETIME = NULL";
            fCmdSQL += " DECLARE @OrdemLote INT = 0";
            fCmdSQL += " DECLARE @LoteDataValidade DATETIME = NULL";
            fCmdSQL += " DECLARE @LoteDataFabricacao DATETIME = NULL";
            fCmdSQL += " DECLARE crTemp CURSOR FOR";
            fCmdSQL += " SELECT MovimentoItem.Produto, MovimentoItem.Descricao, MovimentoItemAux.Quantidade, MovimentoItem.ItemControle, MovimentoItemAux.LoteNumero,";
            fCmdSQL += " MovimentoItemAux.LoteNota, MovimentoItemAUx.Observacao, MovimentoItemAux.LoteQtdeFabricado, MovimentoItemAux.dtSolicitacao,";
            fCmdSQL += " MovimentoItemAux.dtRecebimento, ISNULL(MovimentoItemAux.OrdemLote, 0) AS OrdemLote, MovimentoItemAux.LoteDataValidade, MovimentoItemAux.LoteDataFabricacao";
            fCmdSQL += " FROM MovimentoItemAux";
            fCmdSQL += " INNER JOIN MovimentoItem ON MovimentoItem.Controle = MovimentoItemAux.ControleDoItem";
            fCmdSQL += " WHERE MovimentoItem.Controle > 0";
            fCmdSQL += " AND MovimentoItemAux.Tipo = 10";
            fCmdSQL += " AND MovimentoItem.Item = " + fItem;
            fCmdSQL += " AND MovimentoItem.Produto = " + fProduto;
            // Matches rows whose item belongs to the movement (ItemControle) or whose own Controle
            // equals fCtrlMov.
            fCmdSQL += " AND(MovimentoItem.ItemControle = " + fCtrlMov + " OR MovimentoItem.Controle = " + fCtrlMov + ")";
            fCmdSQL += " OPEN crTemp";
            fCmdSQL += " FETCH NEXT FROM crTemp INTO @Produto, @Descricao, @Qtde, @ItemControle, @LoteNumero, @LoteNota, @Obs, @LoteQtdeFabricado, @dtSolicitacao, @dtRecebimento, @OrdemLote, @LoteDataValidade, @LoteDataFabricacao";
            fCmdSQL += " WHILE @@FETCH_STATUS = 0 BEGIN";
            fCmdSQL += "     INSERT INTO " + fTemp + " (Produto, Nome, Quantidade, ItemControle, Serie, NotaOrigem, ObsLote, QtdeFabricada, dtSolicitacao, dtRecebimento, OrdemLote, DataValidade, DataFabricacao)";
            fCmdSQL += "         VALUES(" + fProduto + ", @Descricao, @Qtde, " + fCtrlMov + ", @LoteNumero, @LoteNota, @Obs, @LoteQtdeFabricado, @dtSolicitacao, @dtRecebimento, @OrdemLote, @LoteDataValidade, @LoteDataFabricacao)";
            fCmdSQL += "     FETCH NEXT FROM crTemp INTO @Produto, @Descricao, @Qtde, @ItemControle, @LoteNumero, @LoteNota, @Obs, @LoteQtdeFabricado, @dtSolicitacao, @dtRecebimento, @OrdemLote, @LoteDataValidade, @LoteDataFabricacao";
            fCmdSQL += " END";
            fCmdSQL += " CLOSE crTemp";
            fCmdSQL += " DEALLOCATE crTemp";
            Funcoes.ExecuteService(fCmdSQL, "GERAL", Guid.NewGuid());
            AtualizaGrid();
        }

        /// <summary>
        /// Reloads the chosen-lots grid from fTemp and refreshes the totals. Item quantity 10 with
        /// rows of 3 and 4 shows 10 and a remainder of 3.
        /// </summary>
        private void AtualizaGrid()
        {
            ucGrid1.SetUsarAguarde();
            ucGrid1.SetAtualizarGrid("SELECT * FROM " + fTemp, fTemp, "GERAL", 999999999L, " ORDER BY Nome");
            txtQtdOriginal.Text = fQuantidade.ToString();
            txtQtdTotal.Text = SugereQtdeRestante().ToString();
        }

        /// <summary>
        /// Lots with an OrdemLote come first in that order, and the rest are ranked as 99999, then
        /// sorted by validity and number. Orders 2, 0 and 1 display as 1, 2, then the 0 row.
        /// </summary>
        private void AtualizaGrid2()
        {
            ucGrid2.SetUsarAguarde();
            ucGrid2.SetAtualizarGrid("SELECT * FROM TEMPORARIO.." + fTempGrid2, fTempGrid2, "GERAL", 999999999L, " ORDER BY CASE WHEN OrdemLote > 0 THEN OrdemLote ELSE 99999 END, Validade, LoteNumero");
        }

        /// <summary>
        /// Rebuilds fTempGrid2 with the lots that still have stock, then loads the stock total into
        /// grid3. The ungrouped branch sums per lot number over all movements, and the grouped
        /// branch sums per lot and note for this movement's customer only.
        /// </summary>
        private void CarregaGrid2()
        {
            fCmdSQL = "";
            fCmdSQL += " DECLARE @CtrlItem FLOAT = 0";
            fCmdSQL += " DELETE FROM TEMPORARIO.." + fTempGrid2;
            fCmdSQL += " SELECT @CtrlItem = Controle FROM MovimentoItem WHERE Item = " + fItem + " AND ItemControle = " + fCtrlMov + " AND Produto = " + fProduto;
            // Ungrouped: per lot the net quantity, value and total at the branch price, the
            // quantity that came in through Tipo 10, and the name of the customer or supplier on
            // the earliest Tipo 10 movement.
            if (chkAgrupado.Checked == false)
            {
                fCmdSQL += " INSERT INTO TEMPORARIO.." + fTempGrid2 + " (Quantidade, Total, Valor, LoteNumero, QtdeFabricado, QtdeEntrou, LoteFornec, Validade, Fabricacao, OrdemLote, Observacao)";
                // With ProdutoSubtrairLoteNFNaoEmitida 1, rows of movements with Nota 0 that have
                // a nature TipoES use that TipoES Acao instead of the item's, and the current item
                // is not excluded below.
                if (fTblDados.Field<int>("ProdutoSubtrairLoteNFNaoEmitida") == 1)
                {
                    fCmdSQL += " SELECT SUM(mItemAux.Quantidade * CASE WHEN TipoNatureza.Codigo IS NOT NULL AND Movimento.Nota = 0 THEN TipoNatureza.Acao ELSE TipoES.Acao END) AS Quantidade,";
                    fCmdSQL += " SUM((mItemAux.Quantidade * CASE WHEN TipoNatureza.Codigo IS NOT NULL AND Movimento.Nota = 0 THEN TipoNatureza.Acao ELSE TipoES.Acao END) * ProdutoFilial.PrecoVenda) AS Total,";
                }
                else
                {
                    fCmdSQL += " SELECT SUM(mItemAux.Quantidade * TipoES.Acao) AS Quantidade,";
                    fCmdSQL += " SUM((mItemAux.Quantidade * TipoES.Acao) * ProdutoFilial.PrecoVenda) AS Total,";
                }

                fCmdSQL += " MAX(ProdutoFilial.PrecoVenda) AS Valor, mItemAux.LoteNumero, MAX(mItemAux.LoteQtdeFabricado) AS QtdeFabricada,";
                fCmdSQL += " SUM(CASE WHEN mItem.Tipo = 10 THEN mItemAux.Quantidade * TipoES.Acao END) AS QtdeEntrou,";
                fCmdSQL += " (SELECT TOP 1 Forcli.Nome FROM MovimentoItem";
                fCmdSQL += " INNER JOIN MovimentoItemAux ON MovimentoItem.Controle = MovimentoItemAux.ControleDoItem";
                fCmdSQL += " INNER JOIN Movimento ON MovimentoItem.ItemControle = Movimento.Controle";
                fCmdSQL += " LEFT JOIN Forcli ON Movimento.Forcli = Forcli.Codigo";
                fCmdSQL += " WHERE MovimentoItem.Produto = " + fProduto + " AND MovimentoItemAux.LoteNumero = mItemAux.LoteNumero AND MovimentoItem.Tipo = 10 ORDER BY Movimento.Data) AS LoteFornec,";
                fCmdSQL += " MAX(mItemAux.LoteDataValidade) AS Validade, MAX(mItemAux.LoteDataFabricacao) AS DataFabricacao, MAX(mItemAux.OrdemLote) AS OrdemLote, '' AS Observacao";
                fCmdSQL += " FROM MovimentoItemAux AS mItemAux";
                fCmdSQL += " INNER JOIN MovimentoItem AS mItem ON mItem.Controle = mItemAux.ControleDoItem";
                fCmdSQL += " INNER JOIN Movimento ON mItem.ItemControle = Movimento.Controle";
                fCmdSQL += " INNER JOIN TipoES ON mItem.Tipo = TipoES.Codigo";
                fCmdSQL += " INNER JOIN ProdutoFilial ON ProdutoFilial.Produto = mItem.Produto AND ProdutoFilial.Filial = " + fFilial;
                fCmdSQL += " LEFT JOIN OperacoesFiscais ON mItem.NaturezaItem = OperacoesFiscais.Codigo";
                fCmdSQL += " LEFT JOIN TipoES AS TipoNatureza ON OperacoesFiscais.CodTipoES = TipoNatureza.Codigo";
                fCmdSQL += " WHERE mItemAux.LoteNumero <> '' AND mItem.Produto = " + fProduto;
                // Third-party stock types are left out unless ProdutoLotesEstoqueTerceiros is on.
                if (fTblDados.Field<int>("ProdutoLotesEstoqueTerceiros") == 0)
                    fCmdSQL += " AND TipoES.Terceiros = 0";
                // In series mode, series already chosen in fTemp for this item do not appear as
                // available.
                if (fTblDados.Field<int>("ControlarNumSerie") == 1)
                {
                    fCmdSQL += " AND mItemAux.LoteNumero NOT IN(SELECT Serie FROM " + fTemp + " WHERE ItemControle = " + fCtrlMov + " AND Produto = " + fProduto + ")";
                }

                if (fTblDados.Field<int>("ProdutoSubtrairLoteNFNaoEmitida") == 0)
                {
                    fCmdSQL += " AND mItem.Controle <> @CtrlItem";
                }

                // The status list from configuration is placed inside NOT IN as written.
                if (fTblDados.Field<string>("NotaSaida_StatusIgnoraLote") != "")
                {
                    fCmdSQL += " AND Movimento.StatusPedido NOT IN (" + fTblDados.Field<string>("NotaSaida_StatusIgnoraLote") + ")";
                }

                fCmdSQL += " GROUP BY mItemAux.LoteNumero";
                if (fTblDados.Field<int>("ProdutoSubtrairLoteNFNaoEmitida") == 1)
                    fCmdSQL += " HAVING SUM(mItemAux.Quantidade * CASE WHEN TipoNatureza.Codigo IS NOT NULL AND Movimento.Nota = 0 THEN TipoNatureza.Acao ELSE TipoES.Acao END) > 0";
                else
                    fCmdSQL += " HAVING SUM(mItemAux.Quantidade * TipoES.Acao) > 0";
                fCmdSQL += " ORDER BY mItemAux.LoteNumero;";
                // Validity and fabrication are replaced by the most recent non-null value per lot
                // (DataAlt DESC). The trailing IS NOT NULL tests limit each update to rows that
                // already had a value from the MAX.
                fCmdSQL += " UPDATE Temp SET Validade = ";
                fCmdSQL += "     (SELECT TOP 1 MovimentoItemAux.LoteDataValidade FROM MovimentoItem";
                fCmdSQL += "     INNER JOIN MovimentoItemAux ON MovimentoItem.Controle = MovimentoItemAux.ControleDoItem WHERE MovimentoItem.Produto = " + fProduto;
                fCmdSQL += "     AND MovimentoItemAux.LoteNumero = mItemAux.LoteNumero AND MovimentoItemAux.LoteDataValidade IS NOT NULL ORDER BY MovimentoItemAux.DataAlt DESC)";
                fCmdSQL += " FROM TEMPORARIO.." + fTempGrid2 + " AS Temp";
                fCmdSQL += " INNER JOIN MovimentoItemAux AS mItemAux ON Temp.LoteNumero = mItemAux.LoteNumero";
                fCmdSQL += " INNER JOIN MovimentoItem AS mItem ON mItem.Controle = mItemAux.ControleDoItem";
                fCmdSQL += " INNER JOIN TipoES ON mItem.Tipo = TipoES.Codigo";
                fCmdSQL += " WHERE mItemAux.LoteNumero <> ''";
                fCmdSQL += " AND mItem.Produto = " + fProduto;
                if (fTblDados.Field<int>("ProdutoLotesEstoqueTerceiros") == 0)
                    fCmdSQL += " AND TipoES.Terceiros = 0";
                fCmdSQL += " AND Validade IS NOT NULL;";
                fCmdSQL += " UPDATE Temp SET Fabricacao =";
                fCmdSQL += "    (SELECT TOP 1 MovimentoItemAux.LoteDataFabricacao FROM MovimentoItem";
                fCmdSQL += "    INNER JOIN MovimentoItemAux ON MovimentoItem.Controle = MovimentoItemAux.ControleDoItem WHERE MovimentoItem.Produto = " + fProduto;
                fCmdSQL += "    AND MovimentoItemAux.LoteNumero = mItemAux.LoteNumero AND MovimentoItemAux.LoteDataFabricacao IS NOT NULL ORDER BY MovimentoItemAux.DataAlt DESC)";
                fCmdSQL += " FROM TEMPORARIO.." + fTempGrid2 + " AS Temp";
                fCmdSQL += " INNER JOIN MovimentoItemAux AS mItemAux ON Temp.LoteNumero = mItemAux.LoteNumero";
                fCmdSQL += " INNER JOIN MovimentoItem AS mItem ON mItem.Controle = mItemAux.ControleDoItem";
                fCmdSQL += " INNER JOIN TipoES ON mItem.Tipo = TipoES.Codigo";
                fCmdSQL += " WHERE mItemAux.LoteNumero <> '' AND mItem.Produto = " + fProduto;
                if (fTblDados.Field<int>("ProdutoLotesEstoqueTerceiros") == 0)
                    fCmdSQL += " AND TipoES.Terceiros = 0";
                fCmdSQL += " AND Fabricacao IS NOT NULL;";
                // OrdemLote is refreshed from the highest positive order per lot, only in
                // lot-order mode and only for rows that already have an order.
                if (fTblDados.Field<int>("EmpresaDataEntradaLotes") == 1)
                {
                    fCmdSQL += " UPDATE Temp SET OrdemLote =";
                    fCmdSQL += "     (SELECT TOP 1 MovimentoItemAux.OrdemLote FROM MovimentoItem";
                    fCmdSQL += "     INNER JOIN MovimentoItemAux ON MovimentoItem.Controle = MovimentoItemAux.ControleDoItem WHERE MovimentoItem.Produto = " + fProduto;
                    fCmdSQL += "     AND MovimentoItemAux.LoteNumero = mItemAux.LoteNumero AND MovimentoItemAux.OrdemLote > 0 ORDER BY MovimentoItemAux.OrdemLote DESC)";
                    fCmdSQL += " FROM TEMPORARIO.." + fTempGrid2 + " AS Temp";
                    fCmdSQL += " INNER JOIN MovimentoItemAux AS mItemAux ON Temp.LoteNumero = mItemAux.LoteNumero";
                    fCmdSQL += " INNER JOIN MovimentoItem AS mItem ON mItem.Controle = mItemAux.ControleDoItem";
                    fCmdSQL += " INNER JOIN TipoES ON mItem.Tipo = TipoES.Codigo";
                    fCmdSQL += " WHERE mItemAux.LoteNumero <> '' AND mItem.Produto = " + fProduto;
                    if (fTblDados.Field<int>("ProdutoLotesEstoqueTerceiros") == 0)
                        fCmdSQL += " AND TipoES.Terceiros = 0";
                    fCmdSQL += " AND ISNULL(Temp.OrdemLote, 0) > 0;";
                }

                // Observacao is inserted as '' and so is never NULL. Every row therefore takes the
                // newest non-empty observation of its lot, or NULL when there is none.
                fCmdSQL += " UPDATE Temp SET Observacao =";
                fCmdSQL += "     (SELECT TOP 1 MovimentoItemAux.Observacao FROM MovimentoItem";
                fCmdSQL += "     INNER JOIN MovimentoItemAux ON MovimentoItem.Controle = MovimentoItemAux.ControleDoItem WHERE MovimentoItem.Produto = " + fProduto;
                fCmdSQL += "     AND MovimentoItemAux.LoteNumero = mItemAux.LoteNumero AND ISNULL(MovimentoItemAux.Observacao, '') <> '' ORDER BY MovimentoItemAux.DataAlt DESC)";
                fCmdSQL += " FROM TEMPORARIO.." + fTempGrid2 + " AS Temp";
                fCmdSQL += " INNER JOIN MovimentoItemAux AS mItemAux ON Temp.LoteNumero = mItemAux.LoteNumero";
                fCmdSQL += " INNER JOIN MovimentoItem AS mItem ON mItem.Controle = mItemAux.ControleDoItem";
                fCmdSQL += " INNER JOIN TipoES ON mItem.Tipo = TipoES.Codigo";
                fCmdSQL += " WHERE mItemAux.LoteNumero <> '' AND mItem.Produto = " + fProduto;
                if (fTblDados.Field<int>("ProdutoLotesEstoqueTerceiros") == 0)
                    fCmdSQL += " AND TipoES.Terceiros = 0";
                fCmdSQL += " AND Temp.Observacao IS NOT NULL;";
                // Labels each lot by remaining versus entered quantity. Entered 100 and remaining
                // 100 gives "NOVO - 100/100"; remaining 3 with PercRestoLote 5 gives "RESTO -
                // 3/100"; remaining 40 gives "USADO - 40/100". The supplier name follows when
                // known.
                fCmdSQL += " UPDATE Temp SET SituacaoLote = ";
                fCmdSQL += " CASE WHEN (Quantidade / QtdeEntrou) * 100 = 100 THEN + 'NOVO - '";
                fCmdSQL += " WHEN (Quantidade / QtdeEntrou) * 100.0000 <= " + fTblDados.Field<string>("PercRestoLote") + " THEN + 'RESTO - '";
                fCmdSQL += " ELSE 'USADO - ' END +";
                fCmdSQL += " CONVERT(VARCHAR(10), CAST(Quantidade AS INT)) + '/' + CONVERT(VARCHAR(10), CAST(QtdeEntrou AS INT))";
                fCmdSQL += " + CASE WHEN ISNULL(LoteFornec,'') <> '' THEN ' - ' + ISNULL(LoteFornec,'') ELSE '' END";
                fCmdSQL += " FROM TEMPORARIO.." + fTempGrid2 + " AS Temp";
                Funcoes.ExecuteService(fCmdSQL, "GERAL", Guid.NewGuid());
                AtualizaGrid2();
            }
            else
            {
                // Grouped: lots with positive net balance for this movement's customer and
                // product, grouped by lot number and note, with quantities signed by the item
                // nature's TipoES Acao.
                fCmdSQL += " INSERT INTO TEMPORARIO.." + fTempGrid2 + " (Forcli, Produto, LoteNumero, LoteNota, Quantidade, QtdeEntrou)";
                fCmdSQL += " SELECT Movimento.Forcli, MovimentoItem.Produto, LoteNumero, LoteNota,";
                if (fTblDados.Field<int>("ProdutoSubtrairLoteNFNaoEmitida") == 1)
                {
                    fCmdSQL += " SUM(MovimentoItemAux.Quantidade * CASE WHEN TipoNatureza.Codigo IS NOT NULL AND Movimento.Nota = 0 THEN TipoNatureza.Acao ELSE TipoNatureza.Acao END) AS Quantidade,";
                }
                else
                {
                    fCmdSQL += " SUM(MovimentoItemAux.Quantidade * TipoNatureza.Acao) AS Quantidade,";
                }

                fCmdSQL += " SUM(CASE WHEN MovimentoItem.Tipo = 10 THEN MovimentoItemAux.Quantidade * TipoNatureza.Acao END) AS QtdeEntrou";
                fCmdSQL += " FROM Movimento";
                fCmdSQL += " INNER JOIN MovimentoItem ON Movimento.Controle = MovimentoItem.ItemControle";
                fCmdSQL += " INNER JOIN MovimentoItemAux ON MovimentoItem.Controle = MovimentoItemAux.ControleDoItem";
                fCmdSQL += " LEFT JOIN OperacoesFiscais ON MovimentoItem.NaturezaItem = OperacoesFiscais.Codigo";
                fCmdSQL += " LEFT JOIN TipoES AS TipoNatureza ON OperacoesFiscais.CodTipoES = TipoNatureza.Codigo";
                fCmdSQL += " WHERE LoteNumero <> ''";
                fCmdSQL += " AND Movimento.Forcli = " + fTblDados.Field<string>("Forcli");
                fCmdSQL += " AND MovimentoItem.Produto = " + fProduto;
                fCmdSQL += " GROUP BY LoteNumero, LoteNota, Movimento.Forcli, MovimentoItem.Produto";
                if (fTblDados.Field<int>("ProdutoSubtrairLoteNFNaoEmitida") == 1)
                    fCmdSQL += " HAVING SUM(MovimentoItemAux.Quantidade * CASE WHEN TipoNatureza.Codigo IS NOT NULL AND Movimento.Nota = 0 THEN TipoNatureza.Acao ELSE TipoNatureza.Acao END) > 0";
                else
                    fCmdSQL += " HAVING SUM(MovimentoItemAux.Quantidade * TipoNatureza.Acao) > 0";
                fCmdSQL += " UPDATE Temp SET SituacaoLote = ";
                fCmdSQL += " CASE WHEN (Quantidade / QtdeEntrou) * 100 = 100 THEN + 'NOVO - '";
                fCmdSQL += " WHEN (Quantidade / QtdeEntrou) * 100.0000 <= " + fTblDados.Field<string>("PercRestoLote") + " THEN + 'RESTO - '";
                fCmdSQL += " ELSE 'USADO - ' END +";
                fCmdSQL += " CONVERT(VARCHAR(10), CAST(Quantidade AS INT)) + '/' + CONVERT(VARCHAR(10), CAST(QtdeEntrou AS INT))";
                fCmdSQL += " + CASE WHEN ISNULL(LoteFornec,'') <> '' THEN ' - ' + ISNULL(LoteFornec,'') ELSE '' END";
                fCmdSQL += " FROM TEMPORARIO.." + fTempGrid2 + " AS Temp";
                Funcoes.ExecuteService(fCmdSQL, "GERAL", Guid.NewGuid());
                ucGrid2.SetUsarAguarde();
                // The grouped list is shown in plain OrdemLote order, without the 99999 ranking
                // that AtualizaGrid2 uses.
                ucGrid2.SetAtualizarGrid("SELECT * FROM TEMPORARIO.." + fTempGrid2, fTempGrid2, "TEMPORARIO", 999999999L, " ORDER BY OrdemLote, Validade, LoteNumero");
            }

            // Stock total for grid3 as one row labelled 'TOTAL --> ', using the same Acao choice
            // as the ungrouped list.
            fCmdSQL = "";
            fCmdSQL += " DECLARE @CtrlItem FLOAT = 0";
            fCmdSQL += " SELECT @CtrlItem = Controle FROM MovimentoItem WHERE Item = " + fItem + " AND ItemControle = " + fCtrlMov + " AND Produto = " + fProduto;
            if (fTblDados.Field<int>("ProdutoSubtrairLoteNFNaoEmitida") == 1)
            {
                fCmdSQL += " SELECT SUM(MovimentoItemAux.Quantidade * CASE WHEN TipoNatureza.Codigo IS NOT NULL AND Movimento.Nota = 0 THEN TipoNatureza.Acao ELSE TipoES.Acao END) AS Quantidade,";
                fCmdSQL += " SUM((MovimentoItemAux.Quantidade * CASE WHEN TipoNatureza.Codigo IS NOT NULL AND Movimento.Nota = 0 THEN TipoNatureza.Acao ELSE TipoES.Acao END) * ProdutoFilial.PrecoVenda) AS Total,";
            }
            else
            {
                fCmdSQL += " SELECT SUM(MovimentoItemAux.Quantidade * TipoES.Acao) AS Quantidade,";
                fCmdSQL += " SUM((MovimentoItemAux.Quantidade * TipoES.Acao) * ProdutoFilial.PrecoVenda) AS Total,";
            }

            fCmdSQL += " MAX(ProdutoFilial.PrecoVenda) AS Valor, 'TOTAL --> ' AS Serie";
            fCmdSQL += " FROM MovimentoItemAux";
            fCmdSQL += " INNER JOIN MovimentoItem ON MovimentoItem.Controle = MovimentoItemAux.ControleDoItem";
            fCmdSQL += " INNER JOIN TipoES ON MovimentoItem.Tipo = TipoES.Codigo";
            fCmdSQL += " INNER JOIN ProdutoFilial ON ProdutoFilial.Produto = MovimentoItem.Produto AND ProdutoFilial.Filial = " + fFilial;
            fCmdSQL += " INNER JOIN Movimento ON MovimentoItem.ItemControle = Movimento.Controle";
            fCmdSQL += " LEFT JOIN OperacoesFiscais ON MovimentoItem.NaturezaItem = OperacoesFiscais.Codigo";
            fCmdSQL += " LEFT JOIN TipoES AS TipoNatureza ON OperacoesFiscais.CodTipoES = TipoNatureza.Codigo";
            fCmdSQL += " WHERE MovimentoItemAux.LoteNumero <> ''";
            fCmdSQL += " AND MovimentoItem.Produto = " + fProduto;
            if (fTblDados.Field<int>("ProdutoSubtrairLoteNFNaoEmitida") == 1)
            {
                fCmdSQL += " AND TipoES.Terceiros = 0";
            }

            // There is no GROUP BY, so HAVING applies to the whole result: one total row appears
            // when the net quantity is positive, none otherwise.
            if (fTblDados.Field<int>("ProdutoSubtrairLoteNFNaoEmitida") == 1)
            {
                fCmdSQL += " HAVING SUM(MovimentoItemAux.Quantidade * CASE WHEN TipoNatureza.Codigo IS NOT NULL AND Movimento.Nota = 0 THEN TipoNatureza.Acao ELSE TipoES.Acao END) > 0";
            }
            else
            {
                fCmdSQL += " AND MovimentoItem.Controle <> @CtrlItem";
                fCmdSQL += " HAVING SUM(MovimentoItemAux.Quantidade * TipoES.Acao) > 0";
            }

            ucGrid3.SetUsarAguarde();
            ucGrid3.SetAtualizarGrid(fCmdSQL, "MovimentoItemAux", "GERAL", 999999999L, " ORDER BY Serie");
        }

        /// <summary>
        /// Columns of the chosen-lots grid. The hidden Controle and the Serie and Quantidade
        /// columns are read by FGrid_CellClick, and those three exist in both tab layouts.
        /// </summary>
        private void MontarGrid()
        {
            fGrid.Columns.Clear();
            fGrid.RowsDefaultCellStyle.BackColor = Color.White;
            fGrid.RowsDefaultCellStyle.Font = new Font("Segoe UI", 9.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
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

            // Unnamed button column at index 0, where FGrid_CellPainting draws the delete icon and
            // FGrid_CellClick reacts.
            var column2 = new DataGridViewButtonColumn();
            column2.Name = "";
            column2.Text = "";
            column2.UseColumnTextForButtonValue = true;
            fGrid.Columns.Insert(0, column2);
            fGrid.Columns[0].Width = 30;

            fGrid.Columns.Add("Controle", "Controle");
            fGrid.Columns["Controle"].ReadOnly = true;
            fGrid.Columns["Controle"].DataPropertyName = "Controle";
            fGrid.Columns["Controle"].Visible = false;

            fGrid.Columns.Add("Produto", "Produto");
            fGrid.Columns["Produto"].ReadOnly = true;
            fGrid.Columns["Produto"].DataPropertyName = "Produto";
            fGrid.Columns["Produto"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["Produto"].Width = 50;

            fGrid.Columns.Add("Nome", "Nome");
            fGrid.Columns["Nome"].ReadOnly = true;
            fGrid.Columns["Nome"].DataPropertyName = "Nome";
            // The tabPage1 layout shows lot observation, source note and fabricated quantity; the
            // other tab shows departure and return dates instead.
            if (lblNota.SelectedTab == tabPage1)
                fGrid.Columns["Nome"].Width = 300;
            else
                fGrid.Columns["Nome"].Width = 400;

            fGrid.Columns.Add("Serie", fLoteSerie);
            fGrid.Columns["Serie"].ReadOnly = true;
            fGrid.Columns["Serie"].DataPropertyName = "Serie";
            fGrid.Columns["Serie"].Width = 100;

            if (lblNota.SelectedTab == tabPage1)
            {
                fGrid.Columns.Add("ObsLote", "Obs Lote");
                fGrid.Columns["ObsLote"].ReadOnly = true;
                fGrid.Columns["ObsLote"].DataPropertyName = "ObsLote";
                fGrid.Columns["ObsLote"].Width = 100;

                fGrid.Columns.Add("NotaOrigem", "Nota Origem");
                fGrid.Columns["NotaOrigem"].ReadOnly = true;
                fGrid.Columns["NotaOrigem"].DataPropertyName = "NotaOrigem";
                fGrid.Columns["NotaOrigem"].Width = 80;

                fGrid.Columns.Add("Quantidade", "Qtde");
                fGrid.Columns["Quantidade"].ReadOnly = true;
                fGrid.Columns["Quantidade"].DataPropertyName = "Quantidade";
                fGrid.Columns["Quantidade"].Width = 80;
                fGrid.Columns["Quantidade"].DefaultCellStyle.Format = "#,###,##0.00";
                fGrid.Columns["Quantidade"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                fGrid.Columns.Add("QtdeFabricada", "Qtde Fabricada");
                fGrid.Columns["QtdeFabricada"].ReadOnly = true;
                fGrid.Columns["QtdeFabricada"].DataPropertyName = "QtdeFabricada";
                fGrid.Columns["QtdeFabricada"].Width = 90;
                fGrid.Columns["QtdeFabricada"].DefaultCellStyle.Format = "#,###,##0.00";
                fGrid.Columns["QtdeFabricada"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                fGrid.Columns["QtdeFabricada"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
            else
            {
                fGrid.Columns.Add("Quantidade", "Qtde");
                fGrid.Columns["Quantidade"].ReadOnly = true;
                fGrid.Columns["Quantidade"].DataPropertyName = "Quantidade";
                fGrid.Columns["Quantidade"].Width = 100;
                fGrid.Columns["Quantidade"].DefaultCellStyle.Format = "#,###,##0.00";
                fGrid.Columns["Quantidade"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                fGrid.Columns.Add("dtSolicitacao", "Data Saída");
                fGrid.Columns["dtSolicitacao"].ReadOnly = true;
                fGrid.Columns["dtSolicitacao"].DataPropertyName = "dtSolicitacao";
                fGrid.Columns["dtSolicitacao"].Width = 100;
                fGrid.Columns["dtSolicitacao"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                fGrid.Columns.Add("dtRecebimento", "Data Retorno");
                fGrid.Columns["dtRecebimento"].ReadOnly = true;
                fGrid.Columns["dtRecebimento"].DataPropertyName = "dtRecebimento";
                fGrid.Columns["dtRecebimento"].Width = 100;
                fGrid.Columns["dtRecebimento"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                fGrid.Columns["dtRecebimento"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }

        }

        /// <summary>
        /// Columns of the available-lots grid. Observacao, LoteNumero, Quantidade, AutoNumero and
        /// OrdemLote are added in every layout because InserirGridTemp and the click handlers read
        /// them by name.
        /// </summary>
        private void MontarGrid2()
        {
            fGrid2.Columns.Clear();
            fGrid2.RowsDefaultCellStyle.BackColor = Color.White;
            fGrid2.RowsDefaultCellStyle.Font = new Font("Segoe UI", 9.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            fGrid2.AlternatingRowsDefaultCellStyle.BackColor = Color.Gainsboro;
            fGrid2.ForeColor = Color.Black;

            fGrid2.AutoGenerateColumns = false;
            fGrid2.AllowUserToAddRows = false;
            fGrid2.AllowUserToDeleteRows = false;
            fGrid2.AllowUserToResizeRows = true;
            fGrid2.AllowUserToResizeColumns = false;
            fGrid2.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            fGrid2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            fGrid2.Dock = DockStyle.Fill;
            fGrid2.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            fGrid2.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            fGrid2.TopLeftHeaderCell.Style.ForeColor = Color.Blue;
            fGrid2.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            fGrid2.DefaultCellStyle.SelectionBackColor = Color.FromArgb(15, 86, 130);
            fGrid2.RowHeadersVisible = false;
            fGrid2.MultiSelect = false;

            // Only the ungrouped layout gets the pick button at index 0. The tabPage1 variant adds
            // the Validade, Fabricacao and QtdeFabricado cells that FGrid2_CellClick reads on that
            // tab.
            if (chkAgrupado.Checked == false)
            {
                var column2 = new DataGridViewButtonColumn();
                column2.Name = "";
                column2.Text = "";
                column2.UseColumnTextForButtonValue = true;
                fGrid2.Columns.Insert(0, column2);
                fGrid2.Columns[0].Width = 30;

                fGrid2.Columns.Add("AutoNumero", "");
                fGrid2.Columns["AutoNumero"].ReadOnly = true;
                fGrid2.Columns["AutoNumero"].DataPropertyName = "AutoNumero";
                fGrid2.Columns["AutoNumero"].Visible = false;

                fGrid2.Columns.Add("LoteNumero", fLoteSerie);
                fGrid2.Columns["LoteNumero"].ReadOnly = true;
                fGrid2.Columns["LoteNumero"].DataPropertyName = "LoteNumero";
                fGrid2.Columns["LoteNumero"].Width = 150;

                fGrid2.Columns.Add("Quantidade", "Qtde");
                fGrid2.Columns["Quantidade"].ReadOnly = true;
                fGrid2.Columns["Quantidade"].DataPropertyName = "Quantidade";
                fGrid2.Columns["Quantidade"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                fGrid2.Columns["Quantidade"].Width = 100;

                if (lblNota.SelectedTab == tabPage1)
                {
                    fGrid2.Columns.Add("Observacao", "Obs Lote");
                    fGrid2.Columns["Observacao"].ReadOnly = true;
                    fGrid2.Columns["Observacao"].DataPropertyName = "Observacao";
                    fGrid2.Columns["Observacao"].Width = 100;

                    fGrid2.Columns.Add("Valor", "Valor");
                    fGrid2.Columns["Valor"].ReadOnly = true;
                    fGrid2.Columns["Valor"].DataPropertyName = "Valor";
                    fGrid2.Columns["Valor"].Width = 100;
                    fGrid2.Columns["Valor"].DefaultCellStyle.Format = "#,###,##0.00";
                    fGrid2.Columns["Valor"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                    fGrid2.Columns.Add("Total", "Total");
                    fGrid2.Columns["Total"].ReadOnly = true;
                    fGrid2.Columns["Total"].DataPropertyName = "Total";
                    fGrid2.Columns["Total"].Width = 100;
                    fGrid2.Columns["Total"].DefaultCellStyle.Format = "#,###,##0.00";
                    fGrid2.Columns["Total"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                    fGrid2.Columns.Add("Validade", "Validade");
                    fGrid2.Columns["Validade"].ReadOnly = true;
                    fGrid2.Columns["Validade"].DataPropertyName = "Validade";
                    fGrid2.Columns["Validade"].Width = 100;

                    fGrid2.Columns.Add("Fabricacao", "Fabricação");
                    fGrid2.Columns["Fabricacao"].ReadOnly = true;
                    fGrid2.Columns["Fabricacao"].DataPropertyName = "Fabricacao";
                    fGrid2.Columns["Fabricacao"].Width = 90;

                    fGrid2.Columns.Add("QtdeFabricado", "Qtde Fabricada");
                    fGrid2.Columns["QtdeFabricado"].ReadOnly = true;
                    fGrid2.Columns["QtdeFabricado"].DataPropertyName = "QtdeFabricado";
                    fGrid2.Columns["QtdeFabricado"].Width = 100;
                    fGrid2.Columns["QtdeFabricado"].DefaultCellStyle.Format = "#,###,##0.00";
                    fGrid2.Columns["QtdeFabricado"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    fGrid2.Columns["QtdeFabricado"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                }
                else
                {
                    // Hidden here but still needed, since InserirGridTemp reads Observacao from
                    // the current row.
                    fGrid2.Columns.Add("Observacao", "");
                    fGrid2.Columns["Observacao"].ReadOnly = true;
                    fGrid2.Columns["Observacao"].DataPropertyName = "Observacao";
                    fGrid2.Columns["Observacao"].Visible = false;

                    fGrid2.Columns.Add("dtSolicitacao", "Data Saída");
                    fGrid2.Columns["dtSolicitacao"].ReadOnly = true;
                    fGrid2.Columns["dtSolicitacao"].DataPropertyName = "dtSolicitacao";
                    fGrid2.Columns["dtSolicitacao"].Width = 120;

                    fGrid2.Columns.Add("dtRecebimento", "Data Retorno");
                    fGrid2.Columns["dtRecebimento"].ReadOnly = true;
                    fGrid2.Columns["dtRecebimento"].DataPropertyName = "dtRecebimento";
                    fGrid2.Columns["dtRecebimento"].Width = 120;
                    fGrid2.Columns["dtRecebimento"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                }
            }
            else
            {
                fGrid2.Columns.Add("AutoNumero", "");
                fGrid2.Columns["AutoNumero"].ReadOnly = true;
                fGrid2.Columns["AutoNumero"].DataPropertyName = "AutoNumero";
                fGrid2.Columns["AutoNumero"].Visible = false;

                fGrid2.Columns.Add("Observacao", "");
                fGrid2.Columns["Observacao"].ReadOnly = true;
                fGrid2.Columns["Observacao"].DataPropertyName = "Observacao";
                fGrid2.Columns["Observacao"].Visible = false;

                fGrid2.Columns.Add("LoteNumero", fLoteSerie);
                fGrid2.Columns["LoteNumero"].ReadOnly = true;
                fGrid2.Columns["LoteNumero"].DataPropertyName = "LoteNumero";
                fGrid2.Columns["LoteNumero"].Width = 240;

                fGrid2.Columns.Add("LoteNota", "Lote Nota");
                fGrid2.Columns["LoteNota"].ReadOnly = true;
                fGrid2.Columns["LoteNota"].DataPropertyName = "LoteNota";
                fGrid2.Columns["LoteNota"].Width = 100;

                fGrid2.Columns.Add("Quantidade", "Qtde");
                fGrid2.Columns["Quantidade"].ReadOnly = true;
                fGrid2.Columns["Quantidade"].DataPropertyName = "Quantidade";
                fGrid2.Columns["Quantidade"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                fGrid2.Columns["Quantidade"].Width = 100;
                fGrid2.Columns["Quantidade"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }

            // Hidden column that feeds OrdemLote into the fTemp row written by InserirGridTemp.
            fGrid2.Columns.Add("OrdemLote", "");
            fGrid2.Columns["OrdemLote"].ReadOnly = true;
            fGrid2.Columns["OrdemLote"].DataPropertyName = "OrdemLote";
            fGrid2.Columns["OrdemLote"].Visible = false;

        }

        /// <summary>
        /// Read-only columns for the stock total; their names match the aliases of the grid3 query
        /// in CarregaGrid2.
        /// </summary>
        private void MontarGrid3()
        {
            fGrid3.Columns.Clear();
            fGrid3.RowsDefaultCellStyle.BackColor = Color.White;
            fGrid3.RowsDefaultCellStyle.Font = new Font("Segoe UI", 9.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            fGrid3.AlternatingRowsDefaultCellStyle.BackColor = Color.Gainsboro;
            fGrid3.ForeColor = Color.Black;
            fGrid3.AutoGenerateColumns = false;
            fGrid3.AllowUserToAddRows = false;
            fGrid3.AllowUserToDeleteRows = false;
            fGrid3.AllowUserToResizeRows = true;
            fGrid3.AllowUserToResizeColumns = false;
            fGrid3.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            fGrid3.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            fGrid3.Dock = DockStyle.Fill;
            fGrid3.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            fGrid3.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            fGrid3.TopLeftHeaderCell.Style.ForeColor = Color.Blue;
            fGrid3.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            fGrid3.DefaultCellStyle.SelectionBackColor = Color.FromArgb(15, 86, 130);
            fGrid3.RowHeadersVisible = false;
            fGrid3.MultiSelect = false;

            fGrid3.Columns.Add("Serie", fLoteSerie);
            fGrid3.Columns["Serie"].ReadOnly = true;
            fGrid3.Columns["Serie"].DataPropertyName = "Serie";
            fGrid3.Columns["Serie"].Width = 260;
            fGrid3.Columns["Serie"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;


            fGrid3.Columns.Add("Quantidade", "Qtde");
            fGrid3.Columns["Quantidade"].ReadOnly = true;
            fGrid3.Columns["Quantidade"].DataPropertyName = "Quantidade";
            fGrid3.Columns["Quantidade"].Width = 100;
            fGrid3.Columns["Quantidade"].DefaultCellStyle.Format = "#,###,##0.00";
            fGrid3.Columns["Quantidade"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;


            fGrid3.Columns.Add("Valor", "Valor");
            fGrid3.Columns["Valor"].ReadOnly = true;
            fGrid3.Columns["Valor"].DataPropertyName = "Valor";
            fGrid3.Columns["Valor"].Width = 100;
            fGrid3.Columns["Valor"].DefaultCellStyle.Format = "#,###,##0.00";
            fGrid3.Columns["Valor"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;


            fGrid3.Columns.Add("Total", "Total");
            fGrid3.Columns["Total"].ReadOnly = true;
            fGrid3.Columns["Total"].DataPropertyName = "Total";
            fGrid3.Columns["Total"].Width = 100;
            fGrid3.Columns["Total"].DefaultCellStyle.Format = "#,###,##0.00";
            fGrid3.Columns["Total"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            fGrid3.Columns["Total"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

        }

        /// <summary>
        /// Remaining quantity to cover: fQuantidade minus the fTemp total for this product and
        /// movement. For 10 with 6 entered it returns 4, and it goes negative when more than the
        /// item quantity has been entered.
        /// </summary>
        private double SugereQtdeRestante()
        {
            var RecCons = new Recordset();
            RecCons.OpenService("SELECT SUM(Quantidade) AS Quantidade FROM " + fTemp + " WHERE Produto = " + fProduto + " AND ItemControle = " + fCtrlMov, fTemp, "GERAL");
            if (RecCons.EOF)
                return fQuantidade;
            else
                return fQuantidade - RecCons.Field<double>("Quantidade");
        }
    }
}
