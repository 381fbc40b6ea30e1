using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace CentralNFe.Net
{
    /// <summary>
    /// Faz o PDF do texto de um cupom (DANFE NFC-e ou comprovante) e o mostra ou o manda à
    /// impressora não fiscal.
    /// </summary>
    public class NFCePDF : IDisposable
    {
        #region Campos
        private readonly List<string> fArquivosImpressos = new List<string>();
        #endregion Campos

        #region Metodos
        /// <summary>
        /// byTexto é o texto do cupom. byVisualizar abre o PDF no visualizador do sistema; senão
        /// ele vai à byImpressora. byImprimirLogo põe o logotipo (byLogoBase64) no topo;
        /// byQRCodeLink sai no fim. byArquivo é o caminho do PDF (vazio: um arquivo temporário);
        /// com bySomenteGravar o PDF só é gravado. byChave, quando informada, entra no nome do
        /// arquivo temporário.
        /// </summary>
        public void MontarPDF(string byTexto, bool byVisualizar, string byImpressora, string byLogoBase64, string byQRCodeLink,
                              string byArquivo = "", bool byImprimirLogo = true, bool bySomenteGravar = false,
                              string byTitulo = "", string byChave = "", string byRodape = "")
        {
            if (string.IsNullOrEmpty(byTexto))
                return;

            List<string> vLinhas = new List<string>();
            if (!string.IsNullOrEmpty(byTitulo)) vLinhas.Add(byTitulo);
            vLinhas.AddRange(PDFCupom.Linhas(byTexto));
            if (!string.IsNullOrEmpty(byRodape)) vLinhas.AddRange(PDFCupom.Linhas(byRodape));

            string vArquivo = byArquivo;
            bool vTemporario = string.IsNullOrEmpty(vArquivo);
            if (vTemporario)
                vArquivo = PDFCupom.ArquivoTemporario(string.IsNullOrEmpty(byChave) ? "NFCe" : "NFCe_" + byChave);

            try
            {
                PDFCupom.Gerar(vArquivo, vLinhas, byImprimirLogo ? byLogoBase64 : "", byQRCodeLink);

                if (bySomenteGravar)
                    return;

                if (byVisualizar)
                {
                    Process.Start(new ProcessStartInfo { FileName = vArquivo, UseShellExecute = true });
                }
                else
                {
                    RawPrinterHelper.SendFileToPrinter(byImpressora, vArquivo);
                    if (vTemporario) fArquivosImpressos.Add(vArquivo);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao imprimir DANFE da NFC-e." + Environment.NewLine + ex.Message, "Atenção", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Apaga os PDFs temporários que já foram à impressora; os mostrados ficam para o
        /// visualizador.
        /// </summary>
        public void Dispose()
        {
            foreach (string vArquivo in fArquivosImpressos)
            {
                try { File.Delete(vArquivo); } catch (Exception) { }
            }
            fArquivosImpressos.Clear();
        }
        #endregion Metodos
    }
}
