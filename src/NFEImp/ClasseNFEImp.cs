using System;
using System.Diagnostics;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using CentralCompumateCS.net;
using ExtensionMethods;

namespace NFEImp
{
    /// <summary>
    /// Mostra ou imprime o PDF de um documento (DANFE, NFS-e) guardado no repositório local. Se o
    /// arquivo ainda não está lá, os PDFs do documento gravados em DOCE..PDF são juntados nele.
    /// </summary>
    public class ClasseNFEImp
    {
        #region MetodosPublicos
        /// <summary>
        /// Abre byArquivo no visualizador de PDF do sistema.
        /// </summary>
        public void DOCEPDFMergedShow(ref string byArquivo, string byControle, string byConexao, string byRepositorio)
        {
            if (!ObterArquivo(byArquivo, byControle))
                return;

            try
            {
                Process.Start(new ProcessStartInfo { FileName = byArquivo, UseShellExecute = true });
            }
            catch (Exception ex)
            {
                MessageBox.Show("Não foi possível abrir o arquivo [" + byArquivo + "]." + Environment.NewLine + ex.Message, "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Imprime byArquivo byCopias vezes. Sem bySemDialogo a impressora é escolhida na caixa de
        /// impressão (começando pela byImpressora), e a escolhida volta em byImpressora.
        /// </summary>
        public void DOCEPDFMergedPrint(ref string byArquivo, string byControle, string byConexao, string byRepositorio, ref string byImpressora,
                                       int byCopias = 1, bool bySemDialogo = false)
        {
            if (!ObterArquivo(byArquivo, byControle))
                return;

            if (!bySemDialogo)
            {
                using (PrintDialog vDialogo = new PrintDialog())
                {
                    vDialogo.PrinterSettings = new PrinterSettings();
                    if (!string.IsNullOrEmpty(byImpressora))
                        vDialogo.PrinterSettings.PrinterName = byImpressora;
                    vDialogo.PrinterSettings.Copies = (short)Math.Max(1, byCopias);
                    vDialogo.UseEXDialog = true;
                    if (vDialogo.ShowDialog() != DialogResult.OK)
                        return;
                    byImpressora = vDialogo.PrinterSettings.PrinterName;
                    byCopias = vDialogo.PrinterSettings.Copies;
                }
            }
            else if (string.IsNullOrEmpty(byImpressora))
            {
                byImpressora = new PrinterSettings().PrinterName;
            }

            try
            {
                for (int vCopia = 1; vCopia <= Math.Max(1, byCopias); vCopia++)
                    CentralNFe.Net.RawPrinterHelper.SendFileToPrinter(byImpressora, byArquivo);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        #endregion MetodosPublicos

        #region Metodos
        /// <summary>
        /// Verdadeiro quando byArquivo existe ou foi montado com os PDFs do documento byControle
        /// (DOCE..PDF, guardados como texto ANSI). Sem arquivo nem PDF, avisa e devolve falso.
        /// </summary>
        private static bool ObterArquivo(string byArquivo, string byControle)
        {
            if (string.IsNullOrEmpty(byArquivo))
                return false;
            if (File.Exists(byArquivo))
                return true;

            double vControle;
            if (double.TryParse(byControle, out vControle) && vControle > 0)
            {
                Recordset vPDF = new Recordset();
                vPDF.OpenService("SELECT Arquivo FROM PDF WHERE ControleOrigem = " + vControle.ToString("0", System.Globalization.CultureInfo.InvariantCulture) + " ORDER BY Controle", "PDF", "DOCE");

                string vPartes = "";
                int vParte = 0;
                while (!vPDF.EOF)
                {
                    vParte++;
                    string vTemporario = Path.Combine(Path.GetTempPath(), "DOCEPDF_" + vControle.ToString("0") + "_" + vParte.ToString() + ".pdf");
                    File.WriteAllBytes(vTemporario, System.Text.Encoding.Default.GetBytes(vPDF.Field<string>("Arquivo") ?? ""));
                    vPartes += vTemporario + "\r\n";
                    vPDF.MoveNext();
                }

                if (vParte > 0)
                {
                    string vPasta = Path.GetDirectoryName(byArquivo);
                    if (!string.IsNullOrEmpty(vPasta) && !Directory.Exists(vPasta))
                        Directory.CreateDirectory(vPasta);
                    if (PedidoLojas.Net.Funcoes.CreateMergedPDF(byArquivo, vPartes) && File.Exists(byArquivo))
                        return true;
                }
            }

            MessageBox.Show("Arquivo não encontrado!" + Environment.NewLine + byArquivo, "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return false;
        }
        #endregion Metodos
    }
}
