/*
 * Queues barcode (GTIN) lookups as rows of the ConsultaGTIN table and shows their results in a
 * grid. It can also write the returned NCM, CEST or ignore-on-NF-e flag back to the matching
 * product. On Load, MontaGrid builds the columns and procuraBarra gathers the barcodes of the
 * movement or product set in pbControleMovimentos or pbCodigoProdutos, so the caller must set
 * those before showing the form. Each button feeds ConsultarGTIN or replaces fControles, and
 * AtualizaGrid reloads fTblAtualiza from fControles and binds a copy. Timer1, enabled every 5000
 * ms, calls AtualizaGrid again only while the last load held a row with Status 0.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using CentralCompumateCS.net;
using ExtensionMethods;

namespace PedidoLojas.Net.Telas
{
    public partial class frmConsultaGTIN
    {
        /// <summary>
        /// Movement Controle placed directly into procuraBarra's IN clause; any nonzero value
        /// selects the movement branch there.
        /// </summary>
        private double fCtrlMovimento;
        private double fCtrlProduto;
        /// <summary>
        /// Comma-separated ConsultaGTIN.Controle ids that AtualizaGrid shows. ConsultarGTIN appends
        /// to it and CmdConsultasDoDia_Click replaces it. A repeated id is harmless inside a SQL IN
        /// list.
        /// </summary>
        private string fControles = "";
        /// <summary>
        /// Comma-separated barcodes built by procuraBarra and sent to ConsultarGTIN by the note
        /// button.
        /// </summary>
        private string fMovimentoBarras = "";
        /// <summary>
        /// Result of the last AtualizaGrid query; the double-click handler reads product and
        /// difference columns from it, not from the grid.
        /// </summary>
        private Recordset fTblAtualiza = new Recordset();
        public double pbControleMovimentos { get { return fCtrlMovimento; } set { fCtrlMovimento = value; } }
        public double pbCodigoProdutos { get { return fCtrlProduto; } set { fCtrlProduto = value; } }
        /// <summary>
        /// While true, Timer_Tick skips its refresh.
        /// </summary>
        private bool fAtualizando = false;
        /// <summary>
        /// Set by AtualizaGrid when any loaded row has Status 0; it is what keeps the timer
        /// polling.
        /// </summary>
        private bool fTemRegistrosAguardando = false;

        /// <summary>
        /// Handlers are attached after InitializeComponent because the controls only exist once it
        /// has run.
        /// </summary>
        public frmConsultaGTIN()
        {
            InitializeComponent();
            chkConsultarGTINIgnorarNFe.CheckedChanged += ChkConsultarGTINIgnorarNFe_CheckedChanged;
            cmdConsultarGTIN.Click += CmdConsultarGTIN_Click;
            cmdConsultarGTINNota.Click += CmdConsultarGTINNota_Click;
            cmdConsultasDoDia.Click += CmdConsultasDoDia_Click;
            this.KeyDown += FrmConsultaGTIN_KeyDown;
            this.Load += FrmConsultaGTIN_Load;
            this.FormClosed += FrmConsultaGTIN_FormClosed;
            ucGrid.CellDoubleClick += ucGrid_CellDoubleClick;
            ucGrid.RowPostPaint += ucGrid_RowPostPaint;
            ucGrid.Scroll += ucGrid_Scroll;
            ucGrid.CellFormatting += ucGrid_CellFormatting;
            Timer1.Tick += Timer_Tick;
        }

        /// <summary>
        /// Once a load finds no Status 0 row, ticks keep firing but stop querying until another
        /// action calls AtualizaGrid.
        /// </summary>
        private void Timer_Tick(object sender, EventArgs e)
        {
            if (!fAtualizando && fTemRegistrosAguardando)
                AtualizaGrid();
        }

        /// <summary>
        /// The button is disabled so the same barcodes are not queued twice; procuraBarra
        /// re-enables it when it runs again.
        /// </summary>
        private void CmdConsultarGTINNota_Click(object sender, EventArgs e)
        {
            cmdConsultarGTINNota.Enabled = false;
            ConsultarGTIN(fMovimentoBarras);
        }

        private void FrmConsultaGTIN_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Dispose();
        }

        /// <summary>
        /// Each cell first takes its row's color from the hidden Status column. NCM and CEST cells
        /// then switch to the status-2 color when their row's difference flag is 1. Example: a
        /// Status 3 row with NCMDif = 1 is green everywhere except its NCM cell, which is pink
        /// (255,192,192). Because a color is always assigned here, it overrides the alternating row
        /// color set in MontaGrid.
        /// </summary>
        private void ucGrid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            Color backColor = Color.White;
            Color foreColor = Color.Black;
            RetornaCor(ucGrid.Rows[e.RowIndex].Cells["Status"].Value, ref backColor, ref foreColor);
            if (e.ColumnIndex == ucGrid.Columns["NCM"].Index)
            {
                if (Convert.ToInt32(ucGrid.Rows[e.RowIndex].Cells["NCMDif"].Value) == 1)
                    RetornaCor(2, ref backColor, ref foreColor);
            }
            if (e.ColumnIndex == ucGrid.Columns["CEST"].Index)
            {
                if (Convert.ToInt32(ucGrid.Rows[e.RowIndex].Cells["CESTDif"].Value) == 1)
                    RetornaCor(2, ref backColor, ref foreColor);
            }
            e.CellStyle.BackColor = backColor;
            e.CellStyle.ForeColor = foreColor;
        }

        /// <summary>
        /// RetornaCor first resets both colors, so a call only ever yields the color of the status
        /// passed. Null, DBNull, 1 or any unmapped value leaves white on black. The codes 0, 2 and
        /// 3 match the AGUARDANDO, ERRO and CONCLUÍDO names in AtualizaGrid's query.
        /// </summary>
        private void RetornaCor(object byStatus, ref Color byBackColor, ref Color byForeColor)
        {
            byBackColor = Color.White;
            byForeColor = Color.Black;
            if (byStatus == null || byStatus == DBNull.Value)
                return;
            int Status = Convert.ToInt32(byStatus);
            if (Status == 0)
                byBackColor = Color.FromArgb(255, 192, 128);
            if (Status == 1)
                byBackColor = Color.White;
            if (Status == 2)
                byBackColor = Color.FromArgb(255, 192, 192);
            if (Status == 3)
                byBackColor = Color.FromArgb(128, 255, 128);
        }
        private void ucGrid_Scroll(object sender, ScrollEventArgs e)
        {
        }

        private void ucGrid_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
        }

        /// <summary>
        /// The double-clicked column decides what is written. The NCM column writes only NCM, the
        /// CEST column writes only CEST, the IgnorarNFe column toggles the barcode's flag, and any
        /// other column writes both fields that differ. AtualizaGrid then reloads the grid.
        /// </summary>
        private void ucGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // An empty Source on fTblAtualiza ends the handler before any lookup.
            if (fTblAtualiza.Source == "")
                return;
            // The grid shows a copy of fTblAtualiza, whose cursor AtualizaGrid leaves on the first
            // row: it is moved to the clicked row's lookup.
            fTblAtualiza.MoveFirst();
            // Controle is compared as a double on both sides; if no row matches, the loop stops at
            // EOF.
            while (!fTblAtualiza.EOF && Convert.ToDouble(fTblAtualiza.Field<object>("Controle")) != Convert.ToDouble(ucGrid.CurrentCell.OwningRow.Cells["Controle"].Value))
                fTblAtualiza.MoveNext();
            if (fTblAtualiza.EOF)
                return;
            // Only consults that AtualizaGrid's OUTER APPLY matched to a product carry a
            // ProdutoCodigo; other rows cannot be written back.
            if (fTblAtualiza.Field<object>("ProdutoCodigo") == DBNull.Value || Convert.ToInt32(fTblAtualiza.Field<object>("ProdutoCodigo") ?? 0) == 0)
                return;

            Recordset tblGravar = new Recordset();
            bool lgNCM = false;
            bool lgCEST = false;
            bool lgIgnarAoEnviarXML = false;
            if (ucGrid.CurrentCell.ColumnIndex == ucGrid.Columns["NCM"].Index)
            {
                // NCMDif is 1 only when the consult is concluded (Status 3), a product matched and
                // the two NCMs differ, so a click without a difference does nothing.
                if (fTblAtualiza.Field<object>("NCMDif") == DBNull.Value || Convert.ToInt32(fTblAtualiza.Field<object>("NCMDif") ?? 0) == 0)
                    return;
                if (MessageBox.Show("Confirma alteração do NCM?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    return;
                lgNCM = true;
            }
            else if (ucGrid.CurrentCell.ColumnIndex == ucGrid.Columns["CEST"].Index)
            {
                if (fTblAtualiza.Field<object>("CESTDif") == DBNull.Value || Convert.ToInt32(fTblAtualiza.Field<object>("CESTDif") ?? 0) == 0)
                    return;
                if (MessageBox.Show("Confirma alteração do CEST?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    return;
                lgCEST = true;
            }
            else if (ucGrid.CurrentCell.ColumnIndex == ucGrid.Columns["IgnorarNFe"].Index)
            {
                // The query returns IgnorarNFe as 'SIM' or '', so an empty value means the barcode
                // is not ignored today and the prompt offers to ignore it.
                if (fTblAtualiza.Field<string>("IgnorarNFe") == "")
                {
                    if (MessageBox.Show("Confirma alteração para ignorar na NF-e?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                        return;
                }
                else
                {
                    if (MessageBox.Show("Confirma alteração para não ignorar na NF-e?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                        return;
                }
                lgIgnarAoEnviarXML = true;
            }
            else
            {
                // For any other column, the handler leaves when neither NCM nor CEST differs;
                // otherwise one prompt covers both.
                if ((fTblAtualiza.Field<object>("NCMDif") == DBNull.Value || Convert.ToInt32(fTblAtualiza.Field<object>("NCMDif")) == 0) && (fTblAtualiza.Field<object>("CESTDif") == DBNull.Value || Convert.ToInt32(fTblAtualiza.Field<int>("CESTDif")) == 0))
                    return;
                if (MessageBox.Show("Confirma alteração do CEST/NCM?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    return;
                // Each field is flagged separately, so a confirmation only writes the field or
                // fields that actually differ.
                if (fTblAtualiza.Field<object>("NCMDif") != DBNull.Value && Convert.ToInt32(fTblAtualiza.Field<object>("NCMDif") ?? 0) == 1)
                    lgNCM = true;
                if (fTblAtualiza.Field<object>("CESTDif") != DBNull.Value && Convert.ToInt32(fTblAtualiza.Field<object>("CESTDif") ?? 0) == 1)
                    lgCEST = true;
            }
            if (lgIgnarAoEnviarXML)
            {
                tblGravar.Clear();
                // The flag is inverted: 'SIM' writes 0 and an empty value writes 1.
                if (fTblAtualiza.Field<string>("IgnorarNFe") != "")
                    tblGravar.Add("IgnorarNFe", 0);
                else
                    tblGravar.Add("IgnorarNFe", 1);
                Funcoes.glCommander.AtribuirDataOperador(tblGravar);
                // The WHERE clause matches the barcode against Barra or BarraTexto, the same way
                // AtualizaGrid's OUTER APPLY found the product.
                Funcoes.ExecuteService("UPDATE ProdutoBarra " + tblGravar.Update(true) + " WHERE Produto = " + fTblAtualiza.Field<int>("ProdutoCodigo").ToString() + " AND (ProdutoBarra.Barra = " + fTblAtualiza.Field<string>("GTIN") + " OR ProdutoBarra.BarraTexto = '" + fTblAtualiza.Field<string>("GTIN") + "')", "GERAL", Guid.NewGuid());
            }
            else
            {
                // This guard is reached only when the clicked column's branch set no flag.
                if (!lgNCM && !lgCEST)
                    return;

                tblGravar.Clear();
                if (lgNCM)
                    tblGravar.Add("NCM", fTblAtualiza.Field<string>("NCM"), false);
                if (lgCEST)
                    tblGravar.Add("CodigoCEST", Convert.ToInt64(Funcoes.SoNumeros((fTblAtualiza.Field<object>("CEST") ?? "").ToString(), "")).ToString("00\\.000\\.00"), false);
                Funcoes.glCommander.AtribuirDataOperador(tblGravar);
                Funcoes.ExecuteService("UPDATE Produto " + tblGravar.Update(true) + " WHERE Codigo = " + fTblAtualiza.Field<int>("ProdutoCodigo").ToString(), "GERAL", Guid.NewGuid());
                // When the new NCM had no LivNCM row (NCMTemCadastro = 0), one is inserted with
                // the NCM also used as its Nome.
                if (lgNCM && fTblAtualiza.Field<int>("NCMTemCadastro") == 0)
                {
                    tblGravar.Clear();
                    tblGravar.Add("NCM", fTblAtualiza.Field<string>("NCM"), false);
                    tblGravar.Add("Nome", fTblAtualiza.Field<string>("NCM"), false);
                    Funcoes.glCommander.AtribuirDataOperador(tblGravar);
                    Funcoes.ExecuteService("INSERT INTO LivNCM " + tblGravar.Insert(true), "GERAL", Guid.NewGuid());
                }
            }
            // Reloading recomputes NCMDif and CESTDif, so a row that was just written loses its
            // highlight.
            AtualizaGrid();
        }

        /// <summary>
        /// Columns must exist before anything binds. procuraBarra reads pbControleMovimentos and
        /// pbCodigoProdutos at this point.
        /// </summary>
        private void FrmConsultaGTIN_Load(object sender, EventArgs e)
        {
            MontaGrid();
            procuraBarra();
        }

        private void FrmConsultaGTIN_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        /// <summary>
        /// Replaces the current list with every ConsultaGTIN row whose DataAlt falls on today, with
        /// no Filial filter. If there are none, fControles stays empty and AtualizaGrid shows no
        /// rows.
        /// </summary>
        private void CmdConsultasDoDia_Click(object sender, EventArgs e)
        {
            string sqlTemp;
            Recordset tblAux = new Recordset();
            fControles = "";
            sqlTemp = " SELECT Controle";
            sqlTemp += " FROM GERAL..ConsultaGTIN";
            // The quotes returned by DataPesquisa are stripped so the time can be appended inside
            // this string's own quotes, covering 00:00:00 to 23:59:59.
            sqlTemp += " WHERE DataAlt BETWEEN '" + Funcoes.DataPesquisa(DateTime.Today.ToString("yyyy/MM/dd")).Replace("'", "") + " 00:00:00' AND '" + Funcoes.DataPesquisa(DateTime.Today.ToString("yyyy/MM/dd")).Replace("'", "") + " 23:59:59'";
            ExtensionMethods.MyExtensions.OpenService(tblAux, sqlTemp, "ConsultaGTIN", "GERAL");
            while (!tblAux.EOF)
            {
                if (fControles != "")
                    fControles += ",";
                fControles += tblAux.Field<object>("Controle")?.ToString();
                tblAux.MoveNext();
            }
            AtualizaGrid();
        }

        /// <summary>
        /// The answer may hold several comma-separated GTINs, since ConsultarGTIN splits on commas.
        /// Cancelling the box passes an empty string.
        /// </summary>
        private void CmdConsultarGTIN_Click(object sender, EventArgs e)
        {
            ConsultarGTIN(Interaction.InputBox("Informe o GTIN que deseja consultar:", "Mensagem"));
        }

        /// <summary>
        /// Toggling the checkbox rebuilds the barcode list with or without barcodes marked to be
        /// ignored.
        /// </summary>
        private void ChkConsultarGTINIgnorarNFe_CheckedChanged(object sender, EventArgs e)
        {
            procuraBarra();
        }

        /// <summary>
        /// The button is reset to empty and disabled first, so it stays off whenever no barcode is
        /// found.
        /// </summary>
        private void procuraBarra()
        {
            Recordset tblAux = new Recordset();
            fMovimentoBarras = "";
            cmdConsultarGTINNota.Text = "";
            cmdConsultarGTINNota.Enabled = false;
            string sqlCmd;

            if (pbControleMovimentos != 0)
            {
                string strNomeNota = "";
                string strNomeNotaAux = "";
                // The item's own BarraItem is preferred when it is not blank; otherwise the
                // product's barcode is used.
                sqlCmd = "SELECT Movimento.Nota, Movimento.Serie, CASE WHEN LTRIM(RTRIM(MovimentoItem.BarraItem)) <> '' THEN MovimentoItem.BarraItem ELSE ProdutoBarra.Barra END AS Barra";
                sqlCmd += " FROM Movimento";
                sqlCmd += " INNER JOIN MovimentoItem ON Movimento.Controle = MovimentoItem.ItemControle";
                sqlCmd += " INNER JOIN GERAL..Produto AS Produto ON Produto.Codigo = MovimentoItem.Produto";
                sqlCmd += " LEFT JOIN GERAL..ProdutoBarra AS ProdutoBarra ON Produto.Codigo = ProdutoBarra.Produto";
                // The IgnorarNFe filter sits in the LEFT JOIN's ON clause. An ignored barcode
                // therefore comes back as NULL instead of removing the item row, and BarraItem can
                // still supply a code.
                if (!chkConsultarGTINIgnorarNFe.Checked)
                    sqlCmd += " AND ProdutoBarra.IgnorarNFe <> 1";
                sqlCmd += " WHERE Movimento.Controle IN (" + pbControleMovimentos.ToString() + ")";
                sqlCmd += " ORDER BY Movimento.Serie, Movimento.Nota";
                ExtensionMethods.MyExtensions.OpenService(tblAux, sqlCmd, "Movimento", "GERAL");
                while (!tblAux.EOF)
                {
                    // Empty barcodes and the value "0" are skipped.
                    if (Funcoes.ValNull(tblAux.Field<string>("Barra"), "").Trim() != "" && Funcoes.ValNull(tblAux.Field<string>("Barra"), "").Trim() != "0")
                    {
                        if (fMovimentoBarras != "")
                            fMovimentoBarras += ",";
                        fMovimentoBarras += tblAux.Field<string>("Barra");
                    }
                    // Rows arrive ordered by Serie and Nota, so comparing with the previous
                    // note-series key adds each note once. Example: rows (10,1), (10,1), (11,1)
                    // give the label "10, 11". Only the note number goes into the label.
                    if (strNomeNotaAux != tblAux.Field<object>("Nota")?.ToString() + "-" + tblAux.Field<object>("serie")?.ToString())
                    {
                        strNomeNotaAux = tblAux.Field<object>("Nota")?.ToString() + "-" + tblAux.Field<object>("serie")?.ToString();
                        if (strNomeNota != "")
                            strNomeNota += ", ";
                        strNomeNota += tblAux.Field<object>("Nota")?.ToString();
                    }
                    tblAux.MoveNext();
                }
                if (fMovimentoBarras != "")
                {
                    cmdConsultarGTINNota.Text = "Consultar GTIN da(s) Nota(s) " + strNomeNota;
                    cmdConsultarGTINNota.Enabled = true;
                }
            }
            else
            {
                // A double's ToString is never blank, so this branch queries whenever
                // pbControleMovimentos is 0.
                if (pbCodigoProdutos.ToString().Trim() != "")
                {
                    sqlCmd = "SELECT Produto.Codigo, Produto.Nome, ProdutoBarra.Barra";
                    sqlCmd += " FROM Produto";
                    sqlCmd += " LEFT JOIN ProdutoBarra ON Produto.Codigo = ProdutoBarra.Produto";
                    if (!chkConsultarGTINIgnorarNFe.Checked)
                        sqlCmd += " AND ProdutoBarra.IgnorarNFe <> 1";
                    sqlCmd += " WHERE Produto.Codigo IN (" + pbCodigoProdutos.ToString() + ")";
                    ExtensionMethods.MyExtensions.OpenService(tblAux, sqlCmd, "Produto", "GERAL");
                    // A product with several barcodes returns one row per barcode, and all of them
                    // are collected.
                    if (!tblAux.EOF)
                    {
                        while (!tblAux.EOF)
                        {
                            if (Funcoes.ValNull(tblAux.Field<string>("Barra"), "").Trim() != "")
                            {
                                if (fMovimentoBarras != "")
                                    fMovimentoBarras += ",";
                                fMovimentoBarras += tblAux.Field<string>("Barra");
                            }
                            tblAux.MoveNext();
                        }
                        if (fMovimentoBarras != "")
                        {
                            cmdConsultarGTINNota.Text = "Consultar GTIN do produto " + tblAux.Field<int>("Codigo").ToString() + " - " + tblAux.Field<string>("nome");
                            cmdConsultarGTINNota.Enabled = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Each comma-separated entry with digits reuses today's consult row for that GTIN, or
        /// inserts a new one for the current Filial. The resulting Controle is appended to
        /// fControles, and the grid is refreshed once after the loop.
        /// </summary>
        private void ConsultarGTIN(string byGTIN)
        {
            if (Funcoes.SoNumeros(byGTIN, "") != "")
            {
                Recordset tblAux = new Recordset();
                var GTINs = byGTIN.Split(',');
                bool lgConsultou = false;
                Recordset tblGravar = new Recordset();
                for (long i = 0L, loopTo = GTINs.Length - 1L; i <= loopTo; i++)
                {
                    if (Funcoes.SoNumeros(GTINs[(int)i], "") != "")
                    {
                        double pnControle;
                        // Rows with Status 2 are not reused, so a GTIN whose consult errored gets
                        // a fresh row; only rows whose DataAlt is today count, for any Filial.
                        ExtensionMethods.MyExtensions.OpenService(tblAux, "SELECT Controle FROM GERAL..ConsultaGTIN WHERE GTIN = '" + Funcoes.SoNumeros(GTINs[(int)i], "") + "' AND Status <> 2 AND DataAlt BETWEEN '" + Funcoes.DataPesquisa(DateTime.Today.ToString("yyyy/MM/dd")).Replace("'", "") + " 00:00:00' AND '" + Funcoes.DataPesquisa(DateTime.Today.ToString("yyyy-MM-dd")).Replace("'", "") + " 23:59:59'", "ConsultaGTIN", "GERAL");
                        if (tblAux.EOF)
                        {
                            tblGravar.Clear();
                            // Insert renders "@Controle" as a quoted literal; the Replace below
                            // unquotes it, and the value returned by ExecuteServiceID becomes
                            // pnControle.
                            tblGravar.Add("Controle", "@Controle", false);
                            tblGravar.Add("Filial", Funcoes.glTblEmp.Field<int>("Codigo"));
                            tblGravar.Add("GTIN", Funcoes.SoNumeros(GTINs[(int)i], ""), false);
                            Funcoes.glCommander.AtribuirDataOperador(tblGravar);
                            pnControle = Funcoes.ExecuteServiceID("INSERT INTO ConsultaGTIN " + tblGravar.Insert(true).Replace("'@Controle'", "@Controle"), "GERAL", Guid.NewGuid());
                        }
                        else
                        {
                            pnControle = tblAux.Field<long>("Controle");
                        }
                        // Repeating a GTIN already in the list appends its Controle again.
                        if (fControles != "")
                            fControles += ",";
                        fControles += pnControle.ToString();
                        lgConsultou = true;
                    }
                }
                // AtualizaGrid is skipped when no entry had any digits.
                if (lgConsultou)
                    AtualizaGrid();
            }
        }

        /// <summary>
        /// Reloads every consult in fControles into fTblAtualiza, records whether any is still
        /// waiting, rebinds the grid and restores the previously selected row.
        /// </summary>
        private void AtualizaGrid()
        {
            string sqlTemp;
            double pnControle = 0;

            fAtualizando = true;
            try
            {
                // The selected Controle is remembered so the same row can be selected again after
                // rebinding; any failure leaves 0, which skips the restore.
                if (ucGrid.SelectedRows.Count > 0)
                    pnControle = Convert.ToDouble(ucGrid.SelectedRows[0].Cells["Controle"].Value);
            }
            catch (Exception)
            {
            }
            sqlTemp = "SELECT ConsultaGTIN.Controle, ConsultaGTIN.Filial, ConsultaGTIN.GTIN, ConsultaGTIN.Status, ConsultaGTIN.xProd, ConsultaGTIN.NCM, ConsultaGTIN.CEST,";
            sqlTemp += " ConsultaGTIN.MensagemConsulta, Produto.Codigo AS ProdutoCodigo, Produto.IgnorarNFe,";
            // ISNULL maps missing values to '' so that NULL against empty does not count as a
            // difference. CESTDif also requires a non-blank consulted CEST, so an empty answer
            // never flags the product.
            sqlTemp += " CASE WHEN ISNULL(Produto.NCM,'') <> ISNULL(ConsultaGTIN.NCM,'') AND ConsultaGTIN.Status = 3 AND ISNULL(Produto.Codigo,0) > 0 THEN 1 ELSE 0 END AS NCMDif,";
            sqlTemp += " CASE WHEN ISNULL(Produto.CodigoCEST,'') <> ISNULL(ConsultaGTIN.CEST,'') AND ConsultaGTIN.Status = 3 AND ISNULL(Produto.Codigo,0) > 0 AND ISNULL(ConsultaGTIN.CEST,'') <> '' THEN 1 ELSE 0 END AS CESTDif,";
            sqlTemp += " CASE Status WHEN 0 THEN 'AGUARDANDO' WHEN 2 THEN 'ERRO' WHEN 3 THEN 'CONCLUÍDO' ELSE ''END AS StatusNome,";
            // NCMTemCadastro tells the double-click handler whether a LivNCM row must be inserted
            // when the NCM is written.
            sqlTemp += " CASE WHEN LivNCM.NCM IS NULL THEN 0 ELSE 1 END AS NCMTemCadastro";
            sqlTemp += " FROM ConsultaGTIN";
            sqlTemp += " LEFT JOIN LivNCM ON ConsultaGTIN.NCM = LivNCM.NCM";
            // The OUTER APPLY takes at most one product per GTIN, matched by Barra or BarraTexto.
            // When nothing matches, the consult row is kept with NULL product columns.
            sqlTemp += " OUTER APPLY(";
            sqlTemp += "   SELECT TOP 1 Produto.Codigo, Produto.Nome, Produto.NCM, REPLACE(Produto.CodigoCEST,'.','') AS CodigoCEST, ProdutoBarra.Barra, ProdutoBarra.BarraTexto,";
            sqlTemp += "   CASE WHEN ProdutoBarra.IgnorarNFe = 1 THEN 'SIM' ELSE '' END AS IgnorarNFe";
            sqlTemp += "   FROM Produto";
            sqlTemp += "   INNER JOIN ProdutoBarra ON Produto.Codigo = ProdutoBarra.Produto";
            sqlTemp += "   WHERE (ProdutoBarra.Barra = ConsultaGTIN.GTIN OR ProdutoBarra.BarraTexto = ConsultaGTIN.GTIN)";
            sqlTemp += " ) AS Produto";
            // An empty IN () would be invalid SQL, so an empty list filters on -1 instead.
            if (fControles != "")
                sqlTemp += " WHERE ConsultaGTIN.Controle IN (" + fControles + ")";
            else
                sqlTemp += " WHERE ConsultaGTIN.Controle =-1";
            // Newest consults appear first.
            sqlTemp += " ORDER BY ConsultaGTIN.DataAlt DESC";

            ExtensionMethods.MyExtensions.OpenService(fTblAtualiza, sqlTemp, "ConsultaGTIN", "GERAL");
            fTemRegistrosAguardando = false;

            // The scan stops at the first waiting row; MoveFirst rewinds the cursor afterwards.
            if (!fTblAtualiza.EOF)
            {
                while (!fTblAtualiza.EOF)
                {
                    if (fTblAtualiza.Field<int>("Status") == 0)
                    {
                        fTemRegistrosAguardando = true;
                        break;
                    }
                    fTblAtualiza.MoveNext();
                }
                fTblAtualiza.MoveFirst();
            }
            
            // Binding a DataTable.Copy() keeps the grid's rows separate from fTblAtualiza's own
            // table.
            ucGrid.DataSource = fTblAtualiza.DataTable.Copy().DefaultView;
            // With FullRowSelect, setting CurrentCell also selects the row, even if the
            // newest-first order moved it.
            if (pnControle > 0d)
            {
                foreach (DataGridViewRow Row in ucGrid.Rows)
                {
                    if (Row.Cells["Controle"].Value != null && Convert.ToDouble(Row.Cells["Controle"].Value) == pnControle)
                    {
                        ucGrid.CurrentCell = Row.Cells["Controle"];
                        break;
                    }
                }
            }
            fAtualizando = false;
        }

        /// <summary>
        /// AutoGenerateColumns is off, so only these columns appear. Each DataPropertyName must
        /// equal an alias in AtualizaGrid's query, and the column names are used by CellFormatting,
        /// the double-click handler and AtualizaGrid. Status, NCMDif, CESTDif and ProdutoCodigo are
        /// hidden but carry values for coloring.
        /// </summary>
        private void MontaGrid()
        {
            var ucDtViewChk = new DataGridViewCheckBoxColumn();
            ucGrid.RowsDefaultCellStyle.BackColor = Color.White;
            ucGrid.AlternatingRowsDefaultCellStyle.BackColor = Color.LightSteelBlue;
            // The white grid fore color does not reach the cells, because CellFormatting sets each
            // cell's fore color.
            ucGrid.ForeColor = Color.White;
            ucGrid.GridColor = Color.White;
            ucGrid.AutoGenerateColumns = false;
            ucGrid.AllowUserToAddRows = false;
            ucGrid.AllowUserToDeleteRows = false;
            ucGrid.AllowUserToResizeRows = false;
            ucGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            ucGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            ucGrid.TopLeftHeaderCell.Style.ForeColor = Color.Transparent;
            ucGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            ucGrid.RowHeadersVisible = false;
            ucGrid.MultiSelect = false;

            // Clearing first keeps the column set fixed if the grid is built again.
            ucGrid.Columns.Clear();

            ucGrid.Columns.Add("Status", "Status");
            ucGrid.Columns["Status"].ReadOnly = true;
            ucGrid.Columns["Status"].DataPropertyName = "Status";
            ucGrid.Columns["Status"].Width = 45;
            ucGrid.Columns["Status"].Visible = false;
            ucGrid.Columns["Status"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            ucGrid.Columns["Status"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            ucGrid.Columns.Add("NCMDif", "NCMDif");
            ucGrid.Columns["NCMDif"].ReadOnly = true;
            ucGrid.Columns["NCMDif"].DataPropertyName = "NCMDif";
            ucGrid.Columns["NCMDif"].Width = 45;
            ucGrid.Columns["NCMDif"].Visible = false;
            ucGrid.Columns["NCMDif"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            ucGrid.Columns["NCMDif"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            ucGrid.Columns.Add("CESTDif", "CESTDif");
            ucGrid.Columns["CESTDif"].ReadOnly = true;
            ucGrid.Columns["CESTDif"].DataPropertyName = "CESTDif";
            ucGrid.Columns["CESTDif"].Width = 45;
            ucGrid.Columns["CESTDif"].Visible = false;
            ucGrid.Columns["CESTDif"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            ucGrid.Columns["CESTDif"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            ucGrid.Columns.Add("ProdutoCodigo", "ProdutoCodigo");
            ucGrid.Columns["ProdutoCodigo"].ReadOnly = true;
            ucGrid.Columns["ProdutoCodigo"].DataPropertyName = "ProdutoCodigo";
            ucGrid.Columns["ProdutoCodigo"].Width = 45;
            ucGrid.Columns["ProdutoCodigo"].Visible = false;
            ucGrid.Columns["ProdutoCodigo"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            ucGrid.Columns["ProdutoCodigo"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            ucGrid.Columns.Add("Filial", "FL");
            ucGrid.Columns["Filial"].ReadOnly = true;
            ucGrid.Columns["Filial"].DataPropertyName = "Filial";
            ucGrid.Columns["Filial"].Width = 25;
            ucGrid.Columns["Filial"].Visible = true;
            ucGrid.Columns["Filial"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            ucGrid.Columns["Filial"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            ucGrid.Columns.Add("GTIN", "GTIN");
            ucGrid.Columns["GTIN"].ReadOnly = true;
            ucGrid.Columns["GTIN"].DataPropertyName = "GTIN";
            ucGrid.Columns["GTIN"].Width = 100;
            ucGrid.Columns["GTIN"].Visible = true;
            ucGrid.Columns["GTIN"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            ucGrid.Columns["GTIN"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            ucGrid.Columns.Add("StatusNome", "Status");
            ucGrid.Columns["StatusNome"].ReadOnly = true;
            ucGrid.Columns["StatusNome"].DataPropertyName = "StatusNome";
            ucGrid.Columns["StatusNome"].Width = 100;
            ucGrid.Columns["StatusNome"].Visible = true;
            ucGrid.Columns["StatusNome"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            ucGrid.Columns["StatusNome"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            ucGrid.Columns.Add("xProd", "Produto");
            ucGrid.Columns["xProd"].ReadOnly = true;
            ucGrid.Columns["xProd"].DataPropertyName = "xProd";
            ucGrid.Columns["xProd"].Width = 300;
            ucGrid.Columns["xProd"].Visible = true;
            ucGrid.Columns["xProd"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            ucGrid.Columns["xProd"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            ucGrid.Columns.Add("NCM", "NCM");
            ucGrid.Columns["NCM"].ReadOnly = true;
            ucGrid.Columns["NCM"].DataPropertyName = "NCM";
            ucGrid.Columns["NCM"].Width = 70;
            ucGrid.Columns["NCM"].Visible = true;
            ucGrid.Columns["NCM"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            ucGrid.Columns["NCM"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            ucGrid.Columns.Add("CEST", "CEST");
            ucGrid.Columns["CEST"].ReadOnly = true;
            ucGrid.Columns["CEST"].DataPropertyName = "CEST";
            ucGrid.Columns["CEST"].Width = 70;
            ucGrid.Columns["CEST"].Visible = true;
            ucGrid.Columns["CEST"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            ucGrid.Columns["CEST"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            ucGrid.Columns.Add("IgnorarNFe", "IgnorarNFe");
            ucGrid.Columns["IgnorarNFe"].ReadOnly = true;
            ucGrid.Columns["IgnorarNFe"].DataPropertyName = "IgnorarNFe";
            ucGrid.Columns["IgnorarNFe"].Width = 70;
            ucGrid.Columns["IgnorarNFe"].Visible = true;
            ucGrid.Columns["IgnorarNFe"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            ucGrid.Columns["IgnorarNFe"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            ucGrid.Columns.Add("MensagemConsulta", "Mensagem");
            ucGrid.Columns["MensagemConsulta"].ReadOnly = true;
            ucGrid.Columns["MensagemConsulta"].DataPropertyName = "MensagemConsulta";
            ucGrid.Columns["MensagemConsulta"].Width = 300;
            ucGrid.Columns["MensagemConsulta"].Visible = true;
            ucGrid.Columns["MensagemConsulta"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            ucGrid.Columns["MensagemConsulta"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            ucGrid.Columns.Add("Controle", "Controle");
            ucGrid.Columns["Controle"].ReadOnly = true;
            ucGrid.Columns["Controle"].DataPropertyName = "Controle";
            // The Controle column is shrunk to its minimum width but stays visible, since row
            // lookups read its cell value.
            ucGrid.Columns["Controle"].Width = ucGrid.Columns["Controle"].MinimumWidth;
            ucGrid.Columns["Controle"].Visible = true;
            ucGrid.Columns["Controle"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            ucGrid.Columns["Controle"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        }
    }
}
