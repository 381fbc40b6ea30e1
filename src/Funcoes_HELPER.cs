/*
 * Turns stored sales documents into PDFs that can be viewed or printed, and builds the receipt
 * text and new order numbers. For NF-e and NFS-e, it sets MovimentoNFE.DANFE to 1 and polls until
 * a PDF row appears in DOCE..PDF, then derives the file's repository path. That path and the
 * matching control number go to the merge routines as comma-separated lists, paired by index. The
 * merge routines restore any file missing on disk from the DOCE database. They then join the files
 * into one per-user PDF, which is opened or sent to a printer. The printer name is kept in the VB
 * registry settings under PedidoSmart/NFE/IMPRESSORA.
 */
using Microsoft.VisualBasic;
using System;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using PedidoLojas.Net;
using CentralCompumateCS.net;
using static PedidoLojas.Net.Funcoes;
using static ExtensionMethods.MyExtensions;
using System.Data;
using System.Runtime.InteropServices.ComTypes;
using iTextSharp.text;
using iTextSharp.text.pdf;
using CentralNFe.Net;
using NFEImp;

namespace PedidoLojas.Net
{
    public static partial class Funcoes
    {

        /// <summary>
        /// Renders the NFC-e receipt for one sale, then prints a delivery slip when glEntrega is
        /// set and glViasComprovantePresente gift slips. If no MovimentoNFE row matches byControle,
        /// nothing at all happens.
        /// </summary>
        public static void MontarPDFCupom(double byControle, bool byVisualizar = false)
        {
            Recordset rsMovimentoNFE = new Recordset();
            // The join to Movimento supplies Data and Pedido, which are used only on the gift
            // slips further down.
            rsMovimentoNFE.OpenService("SELECT NFE.Controle, NFE.Versao, NFE.QRCodeLink, NFE.tpEmis, NFE.Chave, M.Data, M.Pedido FROM MovimentoNFE AS NFE INNER JOIN Movimento AS M ON NFE.Controle = M.Controle WHERE NFE.Controle = " + byControle.ToString(), "MovimentoNFE", "GERAL");
            if (!rsMovimentoNFE.EOF)
            {
                // Builds the customer copy, since byViaEstabelecimento is false.
                // MontarImpressaoCupom returns an empty string when its rows are missing, and that
                // empty text is still handed to MontarPDF.
                var strData = MontarImpressaoCupom(rsMovimentoNFE.Field<string>("Controle"), false, byVisualizar);
                var lcPDF = new NFCePDF();
                // The same row supplies the QR code link and the access key, so the PDF matches
                // the NFC-e whose text was just built.
                lcPDF.MontarPDF(strData, byVisualizar, glTermImpressoraNaoFiscal, glFilialLogoBase64, rsMovimentoNFE.Field<string>("QRCodeLink"), "", true, false, "", rsMovimentoNFE.Field<string>("Chave"), "");
                lcPDF.Dispose();
                if (glEntrega)
                {
                    Recordset rsEntregas = new Recordset();
                    // The stored procedure receives the numeric control and returns the delivery
                    // slip text in a Texto column.
                    rsEntregas.OpenService("EXEC GerarCompEntrega " + byControle.ToString(), "GerarCompEntrega", "GERAL");
                    if (!rsEntregas.EOF)
                    {
                        // An empty Texto means there is no delivery slip to print, so nothing is
                        // sent to the printer.
                        if (rsEntregas.Field<string>("Texto") != "" )
                        {
                            ImprimirTextoBinario(rsEntregas.Field<string>("Texto"), "", "", "", true, false);
                        }
                    }

                }

                if (glViasComprovantePresente > 0)
                {
                    // The loop bound is inclusive, so a setting of 2 prints two identical slips. A
                    // value of 0 or less skips the block.
                    for (int vCont = 1; vCont <= glViasComprovantePresente; vCont++)
                    {
                        // Uses the configured text when there is one, and the built-in exchange
                        // notice when the setting is empty.
                        string vstrrComprovantePresente = glGERALConfig.TerminalPDVComprovantePresenteTexto;
                        if (vstrrComprovantePresente == "")
                        {
                            vstrrComprovantePresente = "A troca de produtos somente poderá ser feita com a apresentação deste comprovante ou da Nota Fiscal de Consumidor Eletrônica (NFC-e).";
                        }

                        if (vstrrComprovantePresente != "")
                        {
                            var strDataPres = vstrrComprovantePresente;
                            // Each line is centred to a width of 63 columns. The date is formatted
                            // as day/month/four-digit year.
                            strDataPres += "\r\n\r\n" + Centralizar("Data: " + rsMovimentoNFE.Field<DateTime>("Data").ToString("dd/MM/yyyy"), 63);
                            strDataPres += "\r\n" + Centralizar("Pedido: " + rsMovimentoNFE.Field<string>("Pedido"), 63);
                            strDataPres += "\r\n\r\n" + Centralizar("BARRA CHAVE CONTROLE DA VENDA", 63);

                            // The fourth argument carries the sale's control number, unlike the
                            // delivery slip call, which leaves it empty.
                            ImprimirTextoBinario(strDataPres, "", "", rsMovimentoNFE.Field<string>("Controle"), true, false);
                        }
                    }
                }

            }
        }


        #region Novo


        /// <summary>
        /// Locates the NF-e PDF and the PDF of its latest correction letter for control byCtrl,
        /// waiting for either to be generated if needed. It then shows them merged (byModo 1) or
        /// prints them (byModo 2). Any other mode does only the lookups and waits.
        /// </summary>
        public static void ProcessarPDF_NFe(double byCtrl, int byModo)
        {
            Recordset rsMovimentoNFE = new Recordset();
            string varSource = "";
            string varControle = "";

            // The repository root is the base for every path built below, and it is passed on to
            // the merge routines.
            string vstrBaseRepositorio = GetCurrentPathExeOrCreate("Repositorio");

            string NFCaminhoPDF="";

            // NFe
            var sb = "";


            // Filial.Documento gives the folder name for the branch. PDFControle comes from a LEFT
            // JOIN, so it is null or empty while no NF-e PDF has been stored for this control.
            sb += " SELECT MovimentoNFE.Controle, MovimentoNFE.DANFE, MovimentoNFE.DataNFE, MovimentoNFE.FilialNFE,";
            sb += " MovimentoNFE.SerieNFE, MovimentoNFE.NotaNFE, MovimentoNFE.Chave,";
            sb += " PDF.Controle AS PDFControle, Filial.Documento";
            sb += " FROM MovimentoNFE";
            sb += " INNER JOIN CRP0001..Filial AS Filial ON MovimentoNFE.FilialNFE = Filial.Codigo";
            sb += " LEFT JOIN DOCE..PDF AS PDF ON MovimentoNFE.Controle = PDF.ControleOrigem AND PDF.Tipo = 'NF-e'";
            sb += string.Format(" WHERE MovimentoNFE.Controle = {0}", byCtrl);

            rsMovimentoNFE.OpenService(sb, "MovimentoNFE", "GERAL");

            if (!rsMovimentoNFE.EOF)
            {
                // Generation is requested when DANFE is already 1 (still pending) or no PDF row
                // exists. The AND DANFE <> 1 guard means a pending request is not rewritten.
                if (rsMovimentoNFE.Field<int>("DANFE") == 1 || string.IsNullOrEmpty(rsMovimentoNFE.Field<string>("PDFControle")))
                {
                    ExecuteService("UPDATE MovimentoNFE SET DANFE = 1 WHERE Controle = " + rsMovimentoNFE.Field<string>("Controle") + " AND DANFE <> 1", "GERAL", System.Guid.NewGuid());
                    // Polls every 500 ms until DANFE reads 2, or 20 passes (10 s, as the wait for
                    // the order's PDF) have found no PDF, which both end with an error, or until a
                    // PDF row exists and DANFE is no longer 1.
                    for (int vEspera = 1; ; vEspera++)
                    {
                        System.Threading.Thread.Sleep(500);
                        // Re-runs the exact same query through Source, so each pass sees fresh
                        // DANFE and PDFControle values.
                        rsMovimentoNFE.OpenService(rsMovimentoNFE.Source, "MovimentoNFE", "GERAL");
                        if (rsMovimentoNFE.Field<int>("DANFE") == 2 || vEspera > 20)
                        {
                            System.Windows.Forms.MessageBox.Show("Erro ao gerar PDF!" + "\n" + "Filial: " + rsMovimentoNFE.Field<string>("FilialNFE") + "\n" + "Série: " + rsMovimentoNFE.Field<string>("SerieNFE") + "\n" + "Nota: " + rsMovimentoNFE.Field<string>("NotaNFE"), "Erro", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                            return;
                        }

                        if (!(string.IsNullOrEmpty(rsMovimentoNFE.Field<string>("PDFControle")) || rsMovimentoNFE.Field<int>("DANFE") == 1))
                        {
                            break;
                        }
                    }
                }

                string vstrDocumentoFilialNFE = SoNumeros(rsMovimentoNFE.Field<string>("Documento"));
                string vstrStringDataNFE = rsMovimentoNFE.Field<DateTime>("DataNFE").ToString("yyyy-MM");
                string vstrChaveNFE = rsMovimentoNFE.Field<string>("Chave");

                

                // Produces Repositorio\<Documento digits>\<yyyy-MM of DataNFE>\NF-e\<Chave>.pdf.
                // The merge routines use this path to decide whether the file is already on disk.
                NFCaminhoPDF = vstrBaseRepositorio + "\\" + vstrDocumentoFilialNFE + "\\" + vstrStringDataNFE + "\\NF-e\\" + vstrChaveNFE;

                NFCaminhoPDF += ".pdf";
                varSource = NFCaminhoPDF;
                // varSource and varControle stay empty when the NF-e row is not found, and the
                // correction-letter block below then fills them alone.
                varControle = byCtrl.ToString();
            }

            // NFe CCe
            sb = "";


            // Picks the correction letter with the highest SequenciaEvento among events whose
            // StatusEvento is 3 or 4. It skips notes with a negative Status. At most one letter is
            // therefore added.
            sb += " SELECT MovimentoNFE.Controle, MovimentoNFE.DataNFE AS Data, MovimentoCCE.ChaveEvento AS Chave,";
            sb += " Filial.Documento, PDF.Controle AS PDFControle, MovimentoNFE.DANFE";
            sb += " FROM MovimentoNFE";
            sb += " INNER JOIN MovimentoCCE ON MovimentoNFE.Chave = MovimentoCCE.ChaveEvento";
            sb += " INNER JOIN CRP0001..Filial AS Filial ON MovimentoNFE.FilialNFE = Filial.Codigo";
            sb += " LEFT JOIN DOCE..PDF AS PDF ON MovimentoNFE.Controle = PDF.ControleOrigem AND PDF.Tipo = 'NF-e CC-e'";
            sb += string.Format(" WHERE MovimentoNFE.Controle = {0}", byCtrl);
            sb += " AND MovimentoNFE.Status >= 0";
            sb += " AND MovimentoCCE.SequenciaEvento = (";
            sb += "   SELECT MAX(SequenciaEvento)";
            sb += "   FROM MovimentoCCE";
            sb += "   WHERE ChaveEvento = MovimentoNFE.Chave AND MovimentoCCE.StatusEvento IN(3,4))";

            rsMovimentoNFE.OpenService(sb, "MovimentoNFE", "GERAL");

            if (!rsMovimentoNFE.EOF)
            {
                // Here only a missing PDF row triggers a request. A DANFE value of 1 by itself
                // does not, unlike in the NF-e block.
                if (string.IsNullOrEmpty(rsMovimentoNFE.Field<string>("PDFControle")))
                {
                    
                    ExecuteService("UPDATE MovimentoNFE SET DANFE = 1 WHERE Controle = " + rsMovimentoNFE.Field<string>("Controle") + " AND DANFE <> 1", "GERAL", System.Guid.NewGuid());
                    // Same polling and limit as for the NF-e, but this loop stops as soon as a
                    // correction-letter PDF row exists, whatever DANFE reads unless it is 2.
                    for (int vEspera = 1; ; vEspera++)
                    {
                        System.Threading.Thread.Sleep(500);
                        rsMovimentoNFE.OpenService(rsMovimentoNFE.Source, "MovimentoNFE", "GERAL");
                        if (rsMovimentoNFE.Field<int>("DANFE") == 2 || vEspera > 20)
                        {
                            System.Windows.Forms.MessageBox.Show("Erro ao gerar PDF da carta de correção!" + "\n" + rsMovimentoNFE.Field<string>("Chave"), "Erro", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                            return;
                        }
                        if (!string.IsNullOrEmpty(rsMovimentoNFE.Field<string>("PDFControle")))
                        {
                            break;
                        }
                    }
                }

                string vstrStringDataCCe = rsMovimentoNFE.Field<DateTime>("Data").ToString("yyyy-MM");

                // The -CCe.pdf suffix is what the merge routines test to query PDF rows of type
                // 'NF-e CC-e' instead of 'NF-e'.
                NFCaminhoPDF = vstrBaseRepositorio + "\\" + SoNumeros(rsMovimentoNFE.Field<string>("Documento")) + "\\" + vstrStringDataCCe + "\\NF-e\\" + rsMovimentoNFE.Field<string>("Chave") + "-CCe.pdf";

                // Appends to the lists so both stay aligned by index. For example, source
                // "…\K.pdf" becomes "…\K.pdf,…\K-CCe.pdf" and control "123" becomes "123,123".
                if (!string.IsNullOrEmpty(varSource))
                {
                    varSource += ",";

                    if (!string.IsNullOrEmpty(varControle)) varControle += ",";
                }

                varSource += NFCaminhoPDF;
                varControle += rsMovimentoNFE.Field<string>("Controle");

            }


            // Reads the last printer used. An empty string means the print routine falls back to
            // the system default printer.
            string impressora = Microsoft.VisualBasic.Interaction.GetSetting("PedidoSmart", "NFE", "IMPRESSORA", "");

            if (byModo == 1)//Visu
                    DOCE_PDF_MergedShow(ref varSource, varControle, vstrBaseRepositorio);

            else if (byModo == 2)//Print
            {
                    DOCE_PDF_MergedPrint(ref varSource, varControle, vstrBaseRepositorio, ref impressora);
                // The print routine can replace an empty name with the default printer through
                // ref, so saving here remembers it for later calls.
                Microsoft.VisualBasic.Interaction.SaveSetting("PedidoSmart", "NFE", "IMPRESSORA", impressora);
            }
        }




        /// <summary>
        /// Makes each listed PDF available and merges them into
        /// Visualizacao\Visualizacao&lt;UserName&gt;.pdf under byCaminho, then opens that file with
        /// the shell. On the first failure it shows a message and returns false.
        /// </summary>
        public static bool DOCE_PDF_MergedShow(ref string byCaminhoNomeArquivos, string byControles, string byCaminho)
        {
            Recordset rs = new Recordset();
            string strCurrentPathVisu = byCaminho;
            string strArquivoResultante;

            // Files and controls are matched by position. A control is only read when a file must
            // be fetched, and a control list shorter than the file list then raises
            // IndexOutOfRangeException.
            string[] lstCaminhoNomeArquivos = byCaminhoNomeArquivos.Split(',');
            string[] lstControles = byControles.Split(',');

            // Ensures exactly one separator before the Visualizacao subfolder, whether or not
            // byCaminho ends with a backslash.
            if (!strCurrentPathVisu.EndsWith("\\")) strCurrentPathVisu = strCurrentPathVisu + "\\";
            strCurrentPathVisu = strCurrentPathVisu + "Visualizacao\\";

            if (!System.IO.Directory.Exists(strCurrentPathVisu))
            {
                System.IO.Directory.CreateDirectory(strCurrentPathVisu);
            }

            // The Windows user name is part of the file name, so users sharing the repository
            // folder each get their own merged file.
            strArquivoResultante = strCurrentPathVisu + "Visualizacao" + System.Environment.UserName + ".pdf";

            // The previous result is removed first. If it cannot be deleted, for example while
            // another program holds it open, the method stops with false.
            if (System.IO.File.Exists(strArquivoResultante))
            {
                try
                {
                    System.IO.File.Delete(strArquivoResultante);
                }
                catch (Exception b_Exception)
                {
                    MessageBox.Show("Não foi possível apagar o arquivo [" + strArquivoResultante + "]." + "\n" + b_Exception.Message, "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
            }

            for (int iCont = 0; iCont < lstCaminhoNomeArquivos.Length; iCont++)
            {

                // The last segment after splitting on backslashes is the bare file name, used for
                // the copy in the Visualizacao folder.
                string[] dirs = lstCaminhoNomeArquivos[iCont].Split('\\');

                if (!System.IO.File.Exists(lstCaminhoNomeArquivos[iCont]))
                {
                    // A path containing GNRE is restored from the GNRE table. Every other path is
                    // restored from the PDF table.
                    if (!lstCaminhoNomeArquivos[iCont].Contains("GNRE"))
                    {
                        // The NF-e and its correction letter share the origin control, so the kind
                        // is taken from the file name ProcessarPDF_NFe gives the letter.
                        rs.OpenService("SELECT Arquivo FROM PDF WHERE ControleOrigem = " + lstControles[iCont] + " AND Tipo = '" + (lstCaminhoNomeArquivos[iCont].EndsWith("-CCe.pdf") ? "NF-e CC-e" : "NF-e") + "'", "PDF", "DOCE");
                        if (!rs.EOF)
                        {
                            try
                            {
                                string dir = System.IO.Path.GetDirectoryName(lstCaminhoNomeArquivos[iCont]);
                                if (!Directory.Exists(dir))
                                    Directory.CreateDirectory(dir);


                                // The Arquivo column holds the PDF as text, so it is turned back
                                // into bytes with the system's default encoding before being
                                // written to the expected repository path.
                                byte[] vx_Bytes = System.Text.Encoding.Default.GetBytes(rs.Field<string>("Arquivo"));
                                System.IO.File.WriteAllBytes(lstCaminhoNomeArquivos[iCont], vx_Bytes);
                            }
                            catch (Exception)
                            {
                                System.Windows.Forms.MessageBox.Show("Não foi possível salvar o arquivo!" + "\n" + lstCaminhoNomeArquivos[iCont], "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                return false;
                            }
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("Nota não encontrada, não é possível Visualizar" + "\n" + "\n" + "idOrigem= " + lstControles[iCont], "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return false;
                        }
                    }
                    else if (lstCaminhoNomeArquivos[iCont].Contains("GNRE"))
                    {
                        // Only guides with Situacao 9 are accepted. GuiaBase64 is decoded from
                        // Base64, and invalid content throws inside the try, which leads to the
                        // save-failure message.
                        rs.OpenService("SELECT GuiaBase64 FROM GNRE WHERE Situacao = 9 AND ControleOrigem = " + lstControles[iCont], "GNRE", "DOCE");
                        if (!rs.EOF)
                        {
                            try
                            {
                                string dirGNRE = System.IO.Path.GetDirectoryName(lstCaminhoNomeArquivos[iCont]);
                                if (!Directory.Exists(dirGNRE))
                                    Directory.CreateDirectory(dirGNRE);
                                byte[] vx_Bytes = Convert.FromBase64String(rs.Field<string>("GuiaBase64"));
                                System.IO.File.WriteAllBytes(lstCaminhoNomeArquivos[iCont], vx_Bytes);
                            }
                            catch (Exception)
                            {
                                System.Windows.Forms.MessageBox.Show("Não foi possível salvar o arquivo!" + "\n" + lstCaminhoNomeArquivos[iCont], "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                return false;
                            }
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("Arquivo não encontrado na tabela GNRE!" + "\n" + "ControleOrigem=" + lstControles[iCont], "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return false;
                        }
                    }

                    
                }
                else
                {
                    //arquivo existe e copia para a local
                    try
                    {
                        // The copy overwrites any earlier file of the same name in Visualizacao.
                        System.IO.File.Copy(lstCaminhoNomeArquivos[iCont], strCurrentPathVisu + dirs.Last(), true);
                    }
                    catch (Exception b_Exception)
                    {
                        System.Windows.Forms.MessageBox.Show("Não foi possível copiar o arquivo [" + lstCaminhoNomeArquivos[iCont] + "] para [" + strCurrentPathVisu + dirs.Last() + "]." + "\n" + b_Exception.Message, "Mensagem", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                        return false;
                    }
                }

                // Only the local array is redirected to the copy. The ref string
                // byCaminhoNomeArquivos used for the merge keeps the repository paths, which exist
                // by now.
                lstCaminhoNomeArquivos[iCont] = strCurrentPathVisu + dirs.Last();
            }

            // CreateMergedPDF expects one path per CRLF-separated line, so the commas are swapped
            // for line breaks.
            CreateMergedPDF(strArquivoResultante, byCaminhoNomeArquivos.Replace(",", "\r\n"));


            System.Diagnostics.Process process = new System.Diagnostics.Process();
            System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo(strArquivoResultante);
            // UseShellExecute lets Windows open the PDF with whatever program is associated with
            // .pdf files.
            startInfo.UseShellExecute = true;


            try
            {
                process.StartInfo = startInfo;
                process.Start();
            }
            catch (Exception b_Exception)
            {
                System.Windows.Forms.MessageBox.Show(b_Exception.Message, "Erro", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return false;
            }

            return true;
        }




        /// <summary>
        /// Follows the same fetch, copy and merge steps as DOCE_PDF_MergedShow, with its own
        /// not-found message for PDF rows. It then sends the merged file to byImpressora instead of
        /// opening it.
        /// </summary>
        public static bool DOCE_PDF_MergedPrint(ref string byCaminhoNomeArquivos, string byControles, string byCaminho, ref string byImpressora, int byCopies = 1)
        {
            Recordset rs = new Recordset();
            string strCurrentPathVisu = byCaminho;
            string strArquivoResultante;
            string[] lstControles = byControles.Split(',');
            string[] lstCaminhoNomeArquivos = byCaminhoNomeArquivos.Split(',');

            if (byCopies <= 0) byCopies = 1;

            if (!strCurrentPathVisu.EndsWith("\\")) strCurrentPathVisu = strCurrentPathVisu + "\\";
            strCurrentPathVisu = strCurrentPathVisu + "Visualizacao\\";

            if (!System.IO.Directory.Exists(strCurrentPathVisu))
            {
                System.IO.Directory.CreateDirectory(strCurrentPathVisu);
            }

            strArquivoResultante = strCurrentPathVisu + "Visualizacao" + System.Environment.UserName + ".pdf";

            if (System.IO.File.Exists(strArquivoResultante))
            {
                try
                {
                    System.IO.File.Delete(strArquivoResultante);
                }
                catch (Exception b_Exception)
                {
                    MessageBox.Show("Não foi possível apagar o arquivo [" + strArquivoResultante + "]." + "\n" + b_Exception.Message, "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
            }

            for (int iCont = 0; iCont < lstCaminhoNomeArquivos.Length; iCont++)
            {

                string[] dirs = lstCaminhoNomeArquivos[iCont].Split('\\');

                if (!System.IO.File.Exists(lstCaminhoNomeArquivos[iCont]))
                {
                    if (!lstCaminhoNomeArquivos[iCont].Contains("GNRE"))
                    {
                        // The NF-e and its correction letter share the origin control, so the kind
                        // is taken from the file name ProcessarPDF_NFe gives the letter.
                        rs.OpenService("SELECT Arquivo FROM PDF WHERE ControleOrigem = " + lstControles[iCont] + " AND Tipo = '" + (lstCaminhoNomeArquivos[iCont].EndsWith("-CCe.pdf") ? "NF-e CC-e" : "NF-e") + "'", "PDF", "DOCE");
                        if (!rs.EOF)
                        {
                            try
                            {
                                string dir = System.IO.Path.GetDirectoryName(lstCaminhoNomeArquivos[iCont]);
                                if (!Directory.Exists(dir))
                                    Directory.CreateDirectory(dir);


                                byte[] vx_Bytes = System.Text.Encoding.Default.GetBytes(rs.Field<string>("Arquivo"));
                                System.IO.File.WriteAllBytes(lstCaminhoNomeArquivos[iCont], vx_Bytes);
                            }
                            catch (Exception)
                            {
                                System.Windows.Forms.MessageBox.Show("Não foi possível salvar o arquivo!" + "\n" + lstCaminhoNomeArquivos[iCont], "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                return false;
                            }
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("Arquivo não encontrado na base DOCE!" + "\n" + "ControleOrigem=" + lstControles[iCont], "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return false;
                        }
                    }
                    else if (lstCaminhoNomeArquivos[iCont].Contains("GNRE"))
                    {
                        rs.OpenService("SELECT GuiaBase64 FROM GNRE WHERE Situacao = 9 AND ControleOrigem = " + lstControles[iCont], "GNRE", "DOCE");
                        if (!rs.EOF)
                        {
                            try
                            {
                                string dirGNRE = System.IO.Path.GetDirectoryName(lstCaminhoNomeArquivos[iCont]);
                                if (!Directory.Exists(dirGNRE))
                                    Directory.CreateDirectory(dirGNRE);
                                byte[] vx_Bytes = Convert.FromBase64String(rs.Field<string>("GuiaBase64"));
                                System.IO.File.WriteAllBytes(lstCaminhoNomeArquivos[iCont], vx_Bytes);
                            }
                            catch (Exception)
                            {
                                System.Windows.Forms.MessageBox.Show("Não foi possível salvar o arquivo!" + "\n" + lstCaminhoNomeArquivos[iCont], "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                return false;
                            }
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("Arquivo não encontrado na tabela GNRE!" + "\n" + "ControleOrigem=" + lstControles[iCont], "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return false;
                        }
                    }


                }
                else
                {
                    //arquivo existe e copia para a local
                    try
                    {
                        System.IO.File.Copy(lstCaminhoNomeArquivos[iCont], strCurrentPathVisu + dirs.Last(), true);
                    }
                    catch (Exception b_Exception)
                    {
                        System.Windows.Forms.MessageBox.Show("Não foi possível copiar o arquivo [" + lstCaminhoNomeArquivos[iCont] + "] para [" + strCurrentPathVisu + dirs.Last() + "]." + "\n" + b_Exception.Message, "Mensagem", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                        return false;
                    }
                }

                lstCaminhoNomeArquivos[iCont] = strCurrentPathVisu + dirs.Last();
            }

            CreateMergedPDF(strArquivoResultante, byCaminhoNomeArquivos.Replace(",", "\r\n"));

            try
            {
                // An empty printer name is replaced by the system default printer. The name is
                // written back through ref so the caller can store it.
                if (string.IsNullOrEmpty(byImpressora))
                {
                    PrinterSettings settings = new PrinterSettings();
                    byImpressora = settings.PrinterName;
                }

                // Sends the merged file to the printer name resolved above. Any exception from
                // this call is shown to the user and the method returns false.
                CentralNFe.Net.RawPrinterHelper.SendFileToPrinter(byImpressora, strArquivoResultante);
            }
            catch (Exception b_Exception)
            {
                System.Windows.Forms.MessageBox.Show(b_Exception.Message, "Erro", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return false;
            }

            return true;
        }




        /// <summary>
        /// Copies every page of each existing file, in list order, into a new byArquivoDestino.
        /// Paths that do not exist are skipped without notice. Returns true only when the loop
        /// finishes without an exception.
        /// </summary>
        public static bool CreateMergedPDF(string byArquivoDestino, string byArquivosJuntarSeparadosVBCRLF)
        {
            bool _processado = false;


            // Blank lines are dropped. For example, "a.pdf\r\n\r\nb.pdf" yields two entries.
            string[] arquivos = byArquivosJuntarSeparadosVBCRLF
		.Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);

            // FileMode.Create truncates any existing destination, so the earlier content is gone
            // even if merging fails.
            using (FileStream stream = new FileStream(byArquivoDestino, FileMode.Create))
            using (Document document = new Document())
            using (PdfCopy pdf = new PdfCopy(document, stream))
            {
                try
                {
                    document.Open();

                    foreach (string arquivo in arquivos)
                    {
                        if (!File.Exists(arquivo))
                            continue;

                        using (PdfReader reader = new PdfReader(arquivo))
                        {
                            // iTextSharp numbers pages from 1, so the loop runs from 1 through
                            // NumberOfPages inclusive.
                            for (int i = 1; i <= reader.NumberOfPages; i++)
                                pdf.AddPage(pdf.GetImportedPage(reader, i));
                        }
                    }

                    _processado = true;
                }
                catch (Exception b_Exception)
                {
                    // Each close is wrapped on its own, so a failure in one still lets the others
                    // run. The using blocks dispose the objects again afterwards.
                    try { document.Close(); } catch { }
                    try { pdf.Close(); } catch { }
                    try { stream.Close(); } catch { }

                    MessageBox.Show("Erro ao mesclar PDFs: " + b_Exception.Message,
                                    "Erro",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Hand);
                }
            }
            return _processado;
        }

        #endregion


        /// <summary>
        /// Waits for the NFS-e PDF in the same way ProcessarPDF_NFe waits for the NF-e PDF. It
        /// builds the NFS-e repository path and hands the show or print to NFEImp.ClasseNFEImp,
        /// with byModo 1 to view and 2 or 4 to print.
        /// </summary>
        public static void ProcessarNFSe(double byCtrl, int byModo)
        {
            Recordset rsMovimentoNFE = new Recordset();
            // Consulta a entidade MovimentoNFE
            string sb = "";


            sb += " SELECT MovimentoNFE.Controle, MovimentoNFE.DANFE, MovimentoNFE.DataNFE, MovimentoNFE.FilialNFE,";
            sb += " MovimentoNFE.SerieNFE, MovimentoNFE.NotaNFE, MovimentoNFE.Chave, Filial.NFSeLayout,";
            sb += " PDF.Controle AS PDFControle, Filial.Documento, MovimentoNFE.NFSeCodigoVerificacao, MovimentoNFE.Protocolo";
            sb += " FROM MovimentoNFE";
            sb += " INNER JOIN CRP0001..Filial AS Filial ON MovimentoNFE.FilialNFE = Filial.Codigo";
            sb += " LEFT JOIN DOCE..PDF AS PDF ON MovimentoNFE.Controle = PDF.ControleOrigem AND PDF.Tipo = 'NFS-e'";
            sb += string.Format(" WHERE MovimentoNFE.Controle = {0}", byCtrl);

            rsMovimentoNFE.OpenService(sb, "MovimentoNFE", "GERAL");

            // Caso exista
            if (!rsMovimentoNFE.EOF)
            {
                // Verifica se o PDF não existe ou se o DANFE é 1
                if (rsMovimentoNFE.Field<int>("DANFE") == 1 || string.IsNullOrEmpty(rsMovimentoNFE.Field<string>("PDFControle")))
                {
                    // The same DANFE request as for the NF-e. The guard keeps an already pending
                    // request from being rewritten.
                    ExecuteService("UPDATE MovimentoNFE SET DANFE = 1 WHERE Controle = " + rsMovimentoNFE.Field<string>("Controle") + " AND DANFE <> 1", "GERAL", System.Guid.NewGuid());
                    // Polls every 500 ms until DANFE reads 2, or 20 passes (10 s, as the wait for
                    // the order's PDF) have found no PDF, which both end with an error, or until a
                    // PDF row exists and DANFE is no longer 1.
                    for (int vEspera = 1; ; vEspera++)
                    {
                        System.Threading.Thread.Sleep(500);
                        rsMovimentoNFE.OpenService(rsMovimentoNFE.Source, "MovimentoNFE", "GERAL");
                        if (rsMovimentoNFE.Field<int>("DANFE") == 2 || vEspera > 20)
                        {
                            MessageBox.Show("Erro ao gerar PDF!" + "\n" + "Filial: " + rsMovimentoNFE.Field<string>("FilialNFE") + "\n" + "Série: " + rsMovimentoNFE.Field<string>("SerieNFE") + "\n" + "Nota: " + rsMovimentoNFE.Field<string>("NotaNFE"), "Erro", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }
                        if (!(string.IsNullOrEmpty(rsMovimentoNFE.Field<string>("PDFControle")) || rsMovimentoNFE.Field<int>("DANFE") == 1))
                        {
                            break;
                        }
                    }
                }

                string vstrDocumentoFilialNFE = SoNumeros(rsMovimentoNFE.Field<string>("Documento"));
                string vstrStringDataNFE = rsMovimentoNFE.Field<DateTime>("DataNFE").ToString("yyyy-MM");
                string vstrNumeroNFE = rsMovimentoNFE.Field<string>("NotaNFE");
                string vstrChaveNFE = rsMovimentoNFE.Field<string>("Chave");
                string vstrProtocolo = rsMovimentoNFE.Field<string>("Protocolo");
                string vstrCodigoVerificadorNFSe = rsMovimentoNFE.Field<string>("NFSeCodigoVerificacao");

                // Gera o caminho do PDF
                string vstrBaseRepositorio = GetCurrentPathExeOrCreate("Repositorio");
                // Path shape is Repositorio\<Documento
                // digits>\<yyyy-MM>\NFS-e\NFSe_<NotaNFE>_<suffix>.pdf.
                string vstrBarraseRepositorio = vstrBaseRepositorio + "\\" + vstrDocumentoFilialNFE + "\\" + vstrStringDataNFE + "\\NFS-e\\NFSe_" + vstrNumeroNFE + "_";
                // Layout 8 uses the access key as the suffix. Other layouts use the verification
                // code, or the protocol when that code is empty. For example, note 150 with no
                // code and protocol P gives NFSe_150_P.pdf.
                if (rsMovimentoNFE.Field<int>("NFSeLayout") != 8)
                {
                    vstrBarraseRepositorio += !string.IsNullOrEmpty(vstrCodigoVerificadorNFSe) ? vstrCodigoVerificadorNFSe : vstrProtocolo;
                }
                else
                {
                    vstrBarraseRepositorio += vstrChaveNFE;
                }

                vstrBarraseRepositorio += ".pdf";

                string impressora = Microsoft.VisualBasic.Interaction.GetSetting("PedidoSmart", "NFE", "IMPRESSORA", "");

                // A single file and control are passed, so the merged output holds only this
                // NFS-e.
                string varSource = vstrBarraseRepositorio;
                string varControle = rsMovimentoNFE.Field<string>("Controle");


                NFEImp.ClasseNFEImp cli = new NFEImp.ClasseNFEImp();

                if (byModo == 1)//Visu
                    cli.DOCEPDFMergedShow(ref varSource, varControle, "", vstrBaseRepositorio);
                
                else if (byModo == 2)//Print
                {
                    cli.DOCEPDFMergedPrint(ref varSource, varControle, "", vstrBaseRepositorio, ref impressora);
                    Microsoft.VisualBasic.Interaction.SaveSetting("PedidoSmart", "NFE", "IMPRESSORA", impressora);
                }

                // Mode 4 also prints, passing the extra arguments shown. Unlike mode 2, it does
                // not save the printer name back to the settings.
                if (byModo == 4)//Print
                    cli.DOCEPDFMergedPrint(ref varSource, varControle, "dbGeral.ConnectionString", vstrBaseRepositorio, ref impressora, 1, true);

            }
        }


        /// <summary>
        /// Gathers the NFC-e XML and return messages from the NFE table, the version and emission
        /// type from MovimentoNFE, and the sale's payment rows. It passes them to
        /// PDFNFCeNovo.MontaImpressaoCupom. Returns an empty string when either of the first two
        /// lookups finds no row.
        /// </summary>
        public static string MontarImpressaoCupom(string byControle, bool byViaEstabelecimento = false, bool byVisualizar = false)
        {
            // Built from global operator, terminal and branch values, so these must be loaded
            // before any receipt is produced.
            CentralNFe.Net.PDFNFCeNovo _oPDFNFCeNovo = new CentralNFe.Net.PDFNFCeNovo
            (glOperCodigo, glOperNome, glTerminalCodigo, glFilialNome, glFilialDoc, glFilialIE, glFilialEndereco, glFilialEndNum, glFilialBairro, glFilialCidade, glFilialUF, glFilialFone, glFilialLogoBase64, 2);
            Recordset rsMovimentoNFE = new Recordset();

            // Single quotes are doubled because the control is placed inside quoted SQL literals.
            // A null control becomes an empty string.
            string vstrControleSQL = (byControle ?? "").Replace("'", "''");

            rsMovimentoNFE.OpenService("SELECT XML, RetConsReciNFE, RetConsSitNFE FROM NFE WHERE Controle = '" + vstrControleSQL + "'", "NFE", "NFE");
            if (rsMovimentoNFE.EOF) return "";

            Recordset rsMovimentoNFEBasico = new Recordset();

            string sb = "";
            sb += " SELECT MovimentoNFE.*, Operador.Nome AS OperadorNome";
            sb += " FROM MovimentoNFE";
            sb += " LEFT JOIN GERAL..Operador AS Operador ON MovimentoNFE.OperadorAlt = Operador.Codigo";
            sb += " WHERE MovimentoNFE.Controle = '" + vstrControleSQL + "'";


            rsMovimentoNFEBasico.OpenService(sb, "MovimentoNFE", "GERAL");
            if (rsMovimentoNFEBasico.EOF) return "";

            // Starts with 99 empty slots. If the sale has no payment rows, this 99-entry array of
            // nulls is what reaches MontaImpressaoCupom.
            CentralNFe.Net.PDFNFCeCondicaoPgto[] _lstMeios = new CentralNFe.Net.PDFNFCeCondicaoPgto[99];
            CentralNFe.Net.PDFNFCeCondicaoPgto _oMeio;
            int _iContMeios = -1;

            Recordset rsMovimentoCondicaoPgto = new Recordset();

            sb = "";

            sb += " SELECT CondicoesPgto.Nome, MovimentoCondicaoPgto.Valor, MovimentoCondicaoPgto.Troco";
            sb += " FROM MovimentoCondicaoPgto";
            sb += " INNER JOIN GERAL..CondicoesPgto AS CondicoesPgto ON MovimentoCondicaoPgto.CondicaoPgto = CondicoesPgto.Codigo";
            sb += " WHERE MovimentoCondicaoPgto.ItemControle = '" + vstrControleSQL + "'";

            rsMovimentoCondicaoPgto.OpenService(sb, "MovimentoCondicaoPgto", "GERAL");
            if (!rsMovimentoCondicaoPgto.EOF)
            {
                while (!rsMovimentoCondicaoPgto.EOF)
                {
                    _oMeio = new CentralNFe.Net.PDFNFCeCondicaoPgto();
                    _oMeio.Nome = rsMovimentoCondicaoPgto.Field<string>("Nome");
                    _oMeio.Valor = rsMovimentoCondicaoPgto.Field<decimal>("Valor");
                    _oMeio.Troco = rsMovimentoCondicaoPgto.Field<decimal>("Troco");

                    // The index starts at -1 and each row grows the array to exactly the rows read
                    // so far. For example, two rows leave an array of length 2.
                    _iContMeios = _iContMeios + 1;
                    Array.Resize(ref _lstMeios, _iContMeios + 1);
                    _lstMeios[_iContMeios] = _oMeio;

                    rsMovimentoCondicaoPgto.MoveNext();
                }
            }

            // Versao and tpEmis come from the MovimentoNFE row, while the XML and both return
            // messages come from the NFE table row.
            string _vx_Impressao = _oPDFNFCeNovo.MontaImpressaoCupom(
                rsMovimentoNFE.Field<string>("XML"),
                rsMovimentoNFE.Field<string>("RetConsReciNFE"),
                rsMovimentoNFE.Field<string>("RetConsSitNFE"),
                rsMovimentoNFEBasico.Field<string>("Versao"),
                rsMovimentoNFEBasico.Field<int>("tpEmis"),
                _lstMeios,
                byViaEstabelecimento,
                byVisualizar
                );

            if (_vx_Impressao == "") return "";

            return _vx_Impressao;
        }




        /// <summary>
        /// Asks the PegaNumeroNovo stored procedure for the next order number for the given branch
        /// and level, through a FLOAT output variable. Returns 0 when no row comes back.
        /// </summary>
        public static int RetornarNovoNumeroPedido(int byFilial, int byNivel)
        {
            Recordset rsSP = new Recordset();
            int vx_Numero = 0;
            string strSQL = "";

            // The batch declares the output variable, runs the procedure and selects the result as
            // Pedido, all in one round trip.
            strSQL += " DECLARE @Pedido FLOAT;";
            strSQL += " EXEC PegaNumeroNovo @Pedido OUTPUT, " + byFilial.ToString() + ", " + byNivel.ToString();
            strSQL += " SELECT @Pedido AS Pedido;";

            rsSP.OpenService(strSQL, "#temp", "GERAL");
            if (!rsSP.EOF)
                vx_Numero = rsSP.Field<int>("Pedido");

            return vx_Numero;
        }



    }
}
