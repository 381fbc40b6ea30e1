/*
 * Prints NFC-e receipts and free-text vouchers on the terminal's non-fiscal printer, and runs
 * checks before a receipt is opened. Both print methods put a new PrintDocument in the shared
 * fDocumento field, point it at the configured printer, and then either preview or print it. The
 * text path hands layout and page drawing to rptNFCe2, or writes a PDF instead. AbrirCupom gates
 * issuance by running the certificate check and then the card-integration check, and stops at the
 * first one that fails. Data is read and written through Recordset queries and Funcoes helpers.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using CentralCompumateCS.net;
using CentralNFe.Net;
using ExtensionMethods;

namespace PedidoLojas.Net
{
    class NFCe
    {
        /// <summary>
        /// Holds the document built by the most recent ImprimirCupomNovo or ImprimirTextoNovo call.
        /// MConfigurar_Click reads it, so it refers to whichever document was created last.
        /// </summary>
        private PrintDocument fDocumento;


        /// <summary>
        /// Returns false when the printer cannot be assigned or printing throws, and true
        /// otherwise. The movement status is updated before any printer work, so the update still
        /// happens if printing later fails.
        /// </summary>
        public bool ImprimirCupomNovo(double byControle, bool byVisualizar, string byCaminhoNomeArquivo = "")
        {
            PrintPreviewDialog printPreviewDialog = new PrintPreviewDialog();
            Recordset rst = new Recordset();
            Recordset rstItens = new Recordset();

            // Only movements whose ECFStatus is 3 or 13 are selected. If neither applies, the
            // query is empty and the status update below is skipped.
            rstItens.OpenService("SELECT ECFStatus FROM Movimento WHERE Controle = " + byControle.ToString() + " AND ECFStatus IN (3,13)", "Movimento", "CUPOM");
            if (!rstItens.EOF)
            {
                rst.Clear();
                // The new status depends on the connection mode. For example, a movement at 13
                // becomes 12 when online and 2 when offline.
                if (Funcoes.glTipoConexao == Funcoes.EnumTipoConexao.ConexaoOFFline)
                    rst.Add("ECFStatus", 2);
                else
                    rst.Add("ECFStatus", 12);

                // The operator and date stamp are added to the same field set, so the UPDATE
                // clause generated by rst.Update carries them together with ECFStatus.
                Funcoes.glCommander.AtribuirDataOperador(rst);
                Funcoes.ExecuteService("UPDATE Movimento " + rst.Update(false) + " WHERE Controle = " + byControle.ToString(),
                                                                                 "GERAL", System.Guid.NewGuid());
            }


            this.fDocumento = new PrintDocument();

            try
            {
                // If this assignment throws, the user is told to reconfigure the printer and the
                // method returns false before anything is printed.
                fDocumento.PrinterSettings.PrinterName = Funcoes.glTermImpressoraNaoFiscal;
            }
            catch (Exception)
            {
                MessageBox.Show("Não foi possível carregar impressora Não Fiscal. " +
                                "Reconfigure no painel de controle do windows e depois carregue novamente no sistema.", "Atenção", MessageBoxButtons.OK);

                return false;
            }

            try
            {
                fDocumento.DocumentName = "NFC-e";

                // When a logging debugger is attached, preview is forced, so nothing goes to the
                // physical printer.
                if (System.Diagnostics.Debugger.IsLogging())
                    byVisualizar = true;

                if (byVisualizar)
                {
                    printPreviewDialog.Document = fDocumento;
                    // A zoom of 1 shows the page at full size in the preview window.
                    printPreviewDialog.PrintPreviewControl.Zoom = 1;
                    printPreviewDialog.ShowDialog();
                }
                else
                    fDocumento.Print();
            }
            catch (Exception)
            {
                MessageBox.Show("Erro ao imprimir DANFE da NFC-e.",
                    "Atenção", MessageBoxButtons.OK);
                return false;
            }

            return true;
        }

        /// <summary>
        /// A non-empty byCaminhoNomeArquivo sends the text to a PDF file and skips the printer
        /// entirely. Without it, the text is laid out for the current non-fiscal printer and either
        /// previewed or printed. The operator and terminal globals are passed through so that
        /// rptNFCe2 can include them in the output.
        /// </summary>
        public bool ImprimirTextoNovo(long byFilial, string byTexto, bool byVisualizar, string byTitulo = "",
                                      bool bySuprimentoSangria = false, string byBarra = "", double byControleMovimento = 0,
                                      string byConteudoTipo = "", string byCaminhoNomeArquivo = "",
                                      bool byImprimirCabecalhoRodape = true)
        {
            PrintPreviewDialog printPreviewDialog = new PrintPreviewDialog();
            Recordset rstMovimentoControle = new Recordset();
            Recordset rstMovimentoItens = new Recordset();
            rptNFCe2 mNFCe;

            // A new report object is created on every call, so no layout state carries over from
            // one print to the next.
            mNFCe = new rptNFCe2(new Commander(), new Connection(), "GERAL", "", 0);

            if (byCaminhoNomeArquivo != "")
            {
                // In the PDF branch the result of GerarPDFTexto is returned as is, and fDocumento
                // is left unchanged.
                return mNFCe.GerarPDFTexto(byCaminhoNomeArquivo, byFilial, byTexto, byTitulo, bySuprimentoSangria, Funcoes.glOperCodigo,
                                                   Funcoes.glOperNome, Funcoes.glTerminalCodigo, byImprimirCabecalhoRodape);
            }
            else
            {
                this.fDocumento = new PrintDocument();

                try
                {
                    // The printer name is set before DefaultPageSettings is read below. That way
                    // the paper width and height passed to ProcessarTexto are those of the
                    // configured printer.
                    fDocumento.PrinterSettings.PrinterName = Funcoes.glTermImpressoraNaoFiscal;
                }
                catch (Exception)
                {
                    MessageBox.Show("Não foi possível carregar impressora Não Fiscal. " +
                                    "Reconfigure no painel de controle do windows e depois carregue novamente no sistema.", "Atenção", MessageBoxButtons.OK);

                    return false;
                }

                string _printLog = "";
                _printLog += " mDocumento.DefaultPageSettings.PaperSize.Width" + fDocumento.DefaultPageSettings.PaperSize.Width.ToString() + Environment.NewLine;
                _printLog += " byFilial" + byFilial.ToString() + Environment.NewLine;
                _printLog += " byTexto" + byTexto + Environment.NewLine;
                _printLog += " byTitulo" + byTitulo + Environment.NewLine;
                _printLog += " bySuprimentoSangria" + bySuprimentoSangria.ToString() + Environment.NewLine;
                _printLog += " glCodigoOperador" + Funcoes.glOperCodigo.ToString() + Environment.NewLine;
                _printLog += " glNomeOperador" + Funcoes.glOperNome + Environment.NewLine;
                _printLog += " glTblPDVTerminal!Codigo" + Funcoes.glTerminalCodigo.ToString() + Environment.NewLine;
                _printLog += " mDocumento.DefaultPageSettings.PaperSize.Height - 50" + (fDocumento.DefaultPageSettings.PaperSize.Height - 50).ToString() + Environment.NewLine;
                _printLog += " byBarra" + byBarra + Environment.NewLine;

                // The text must be processed before PrintPage is wired up and printing starts,
                // because ImprimirPagina draws from what this call prepared. The height passed in
                // is the printer's paper height less 50.
                mNFCe.ProcessarTexto(fDocumento.DefaultPageSettings.PaperSize.Width, byFilial, byTexto, byTitulo, bySuprimentoSangria,
                                     Funcoes.glOperCodigo, Funcoes.glOperNome, Funcoes.glTerminalCodigo,
                                     fDocumento.DefaultPageSettings.PaperSize.Height - 50, byBarra, byImprimirCabecalhoRodape);


                fDocumento.DocumentName = "Comprovante NFC-e";
                // The report's page handler draws each page when the preview renders or Print
                // runs.
                fDocumento.PrintPage += mNFCe.ImprimirPagina;
            

                if (System.Diagnostics.Debugger.IsLogging())
                    byVisualizar = true;

                if (byVisualizar)
                {
                    ToolStripButton mTool = new ToolStripButton
                    {
                        Image = global::PedidoLojas.Net.Properties.Resources.settings_512_blu,
                        DisplayStyle = ToolStripItemDisplayStyle.ImageAndText,
                        ImageAlign = System.Drawing.ContentAlignment.MiddleLeft,
                        Name = "Configurar",
                        ToolTipText = "Configurar"
                    };

                    // The click handler opens the advanced print dialog on the current fDocumento.
                    mTool.Click += new EventHandler(this.MConfigurar_Click);

                    printPreviewDialog.Document = fDocumento;
                    printPreviewDialog.PrintPreviewControl.Zoom = 1;
                    printPreviewDialog.Name = "ComprovanteNFCe";

                    printPreviewDialog.ShowDialog();
                }
                else
                    fDocumento.Print();

                // Returns true once the preview closes or Print returns. In this branch, errors
                // thrown while printing are not caught here.
                return true;
            }
        }

        private void MConfigurar_Click(object sender, System.EventArgs e)
        {
            // The dialog receives the shared document, so it works on whichever document the last
            // print call created.
            AdvancePrintDialog form = new AdvancePrintDialog();
            form.pbDocumento = fDocumento;
            form.ShoDialog();
        }

        /// <summary>
        /// Returns false when the certificate check reports it expired, or when the
        /// card-integration check declines; the pending-numbering warning runs only after both
        /// pass.
        /// </summary>
        public bool AbrirCupom(int byFilial, double byControle)
        {
            if (VerificarCertificadoVencido(false)) return false;
            if (!VerificarDadosCartao(byControle.ToString())) return false;

            // An empty stored entry means there are no pending numbering issues, and the prompt is
            // skipped.
            string txt = Funcoes.BuscaEntradaPadrao("NFeVerificacaoDeNumeracaoTotal65GERAL");
            if (txt != "")
            {
                while (true)
                {
                    // Cancel is the default button and makes the loop show the prompt again. Only
                    // Yes (go on) or No (abort) leave the loop.
                    DialogResult dlgResult = MessageBox.Show("PENDÊNCIAS: " + Environment.NewLine + txt + Environment.NewLine + "Deseja Realmente Continuar ?", "U R G E N T E", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button3);
                    if (dlgResult == DialogResult.Yes)
                        break;
                    if (dlgResult == DialogResult.No)
                        return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Returns true when issuance must be blocked. That happens when the branch has neither
        /// token nor QR code version and the user cancels, or when the certificate has expired and
        /// the user cancels. With byLoad false, a valid certificate ends the check quietly. With
        /// byLoad true, a reminder is shown at most once per day per terminal.
        /// </summary>
        private bool VerificarCertificadoVencido(bool byLoad)
        {
            bool bCertificadoVencido = false;
            // Defaults to yesterday, so when no stored date exists the daily reminder counts as
            // not yet shown today.
            DateTime dtDataUltimaValidacao = DateTime.Today.AddDays(-1);
            string strDataUltimaValidacao = "";
            if (byLoad)
            {

                strDataUltimaValidacao = Funcoes.BuscaEntradaPadrao("PDVDataUltimaValidacaoCertificado" + Funcoes.glTerminalCodigo.ToString());
                if (strDataUltimaValidacao != "")
                    dtDataUltimaValidacao = Funcoes.CDate(strDataUltimaValidacao);
            }

            Recordset rstCertificado = new Recordset();
            rstCertificado.OpenService("SELECT NFCeToken, NFCeQRCodeVersao FROM CRP0001..Filial " +
                                       "WHERE Codigo = " + Funcoes.glTermFilial.ToString(), "Filial", "GERAL");
            if (!rstCertificado.EOF)
            {
                string strToken = rstCertificado.Field<string>("NFCeToken");
                string strNFCeQRCodeVersao = rstCertificado.Field<string>("NFCeQRCodeVersao");
                // The warning fires only when both fields are empty. Retry shows the same message
                // again, and Cancel returns true, which makes AbrirCupom refuse to open the
                // receipt.
                if (String.IsNullOrEmpty(strToken) && String.IsNullOrEmpty(strNFCeQRCodeVersao))
                {
                    while (true)
                    {
                        DialogResult Dlg3 = MessageBox.Show("Token não informado no cadastro da filial!", "ATENÇÃO", MessageBoxButtons.RetryCancel, MessageBoxIcon.Exclamation);
                        if (Dlg3 == DialogResult.Cancel)
                            return true;
                    }
                }
            }

            // The certificate expiry date comes from the latest status record with cStat 107 for
            // this branch. If no such record exists, the certificate counts as not expired.
            rstCertificado.OpenService("SELECT TOP 1 * FROM NFEStatusServico WHERE Filial = " + Funcoes.glTermFilial.ToString() +
                                       " AND cStat = 107 ORDER BY DataAlt DESC", "NFEStatusServico", "GERAL");
            if (!rstCertificado.EOF)
            {
                DateTime dtNotAfter;
                // A value that cannot be parsed skips the expiry checks, and the method returns
                // false.
                if (DateTime.TryParse(rstCertificado.Field<string>("CertificadoNotAfter"), out dtNotAfter))
                {
                    // Warnings start one month before expiry. For example, if expiry is 20 days
                    // away, the warning date was about 10 days ago, so the loop runs.
                    DateTime dtDataAviso = dtNotAfter.AddMonths(-1);
                    DateTime dtAgora = DateTime.Now;

                    if (dtDataAviso < dtAgora)
                    {


                        while (true)
                        {
                            // dtAgora is taken once before the loop, so each Retry compares
                            // against the same moment.
                            if (dtAgora > dtNotAfter)
                            {
                                DialogResult Dlg3 = MessageBox.Show("Certificado vencido em " + rstCertificado.Field<string>("CertificadoNotAfter") + Environment.NewLine +
                                                                    "Não é possível emitir cupom/nota com o certificado vencido!" + Environment.NewLine +
                                                                    "Renove seu certificado e carregue o mesmo no sistema para voltar a emitir cupom/nota.",
                                                                    "ATENÇÃO", MessageBoxButtons.RetryCancel);
                                if (Dlg3 == DialogResult.Cancel)
                                {
                                    // Only Cancel on the expired message sets the blocking result.
                                    // Retry shows it again.
                                    bCertificadoVencido = true;
                                    break;
                                }
                            }
                            else
                            {
                                if (!byLoad)
                                {
                                    break;
                                }
                                else
                                {
                                    // The stored date is compared with today's date at midnight,
                                    // so the reminder is shown only when the last validation was
                                    // on an earlier day.
                                    if (dtDataUltimaValidacao < Funcoes.CDate(DateTime.Now.ToString("dd/MM/yyyy")))
                                    {
                                        // The date is saved before the message is shown, so the
                                        // reminder is not repeated on this terminal the same day.
                                        Funcoes.GravaEntradaPadrao("PDVDataUltimaValidacaoCertificado" + Funcoes.glTerminalCodigo.ToString(), DateTime.Now.ToString("dd /MM/yyyy"));
                                        if (MessageBox.Show("Certificado válido até " + rstCertificado.Field<string>("CertificadoNotAfter") + "." + Environment.NewLine +
                                            "Renove seu certificado e carregue o mesmo no sistema antes do vencimento!", "Lumora Sistemas", MessageBoxButtons.RetryCancel) == DialogResult.Cancel)
                                        {
                                            break;
                                        }
                                    }
                                    else
                                    { 
                                        break;
                                    }
                                }
                            }
                        }

                    }
                }
            }

            return bCertificadoVencido;
        }

        /// <summary>
        /// Applies only when the company's state is RS; every other state passes at once. Returns
        /// true when no unlinked electronic payment is found or the user chooses Yes, and false
        /// when the user chooses No.
        /// </summary>
        private bool VerificarDadosCartao(string byMovimentoControle)
        {
            if (Funcoes.glTblEmp.Field<string>("UF") != "RS") return true;

            Recordset rstCartao = new Recordset();
            string mSql = "";
            mSql += " SELECT MovimentoCondicaoPgto.Controle, Movimento.IndicadorPresenca";
            mSql += " FROM MovimentoCondicaoPgto";
            mSql += " INNER JOIN CondicoesPgto  ON MovimentoCondicaoPgto.CondicaoPgto = CondicoesPgto.Codigo";
            mSql += " INNER JOIN Movimento ON MovimentoCondicaoPgto.ItemControle = Movimento.Controle";
            // The LEFT JOIN combined with the TEFTransacao.Controle IS NULL filter keeps only
            // payment rows with no linked TEF transaction.
            mSql += " LEFT JOIN TEFTransacao ON TEFTransacao.ControleOrigem = MovimentoCondicaoPgto.Controle";
            mSql += " WHERE Movimento.Controle = '" + byMovimentoControle + "'";
            // Index 17 is included unless the terminal's PIX setting is "2".
            if (Funcoes.glGERALConfig.TerminalPDVPerguntarSeUsaComPIX != "2")
                mSql += " AND CondicoesPgto.IndiceNFe IN (3,4,17)";
            else
                mSql += " AND CondicoesPgto.IndiceNFe IN (3,4)";
            // Movements with IndicadorPresenca 4 are left out, so they never trigger the prompt.
            mSql += " AND Movimento.IndicadorPresenca <> 4";
            mSql += " AND TEFTransacao.Controle IS NULL";

            rstCartao.OpenService(mSql, "MovimentoCondicaoPgto", "GERAL");
            if (!rstCartao.EOF)
            {
                DialogResult Dlg3 = DialogResult.None;

                // Cancel, the default button, repeats the prompt. Only Yes or No leave the loop.
                while (true)
                {
                    Dlg3 = MessageBox.Show("De acordo com o decreto 56670/22 é obrigatório a integração dos meios de pagamentos eletrônicos." + System.Environment.NewLine + "Deseja continuar emitindo a NFC-e SEM os dados da integração?",
                                                 "ATENÇÃO", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3);
                    if (Dlg3 == DialogResult.Yes)
                        return true;

                    if (Dlg3 == DialogResult.No)
                        return false;
                }
            }

            return true;
        }
    }
}
