using System;
using System.Diagnostics;
using System.IO;

namespace CentralNFe.Net
{
    /// <summary>
    /// Envia um arquivo, sem conversão, à fila de impressão da impressora pelo nome. Sob Mono, no
    /// Linux, não há winspool: a fila é a do CUPS, alcançada pelo comando lp.
    /// </summary>
    public static class RawPrinterHelper
    {
        #region Metodos
        /// <summary>
        /// Lança exceção quando o arquivo não existe, quando o lp não pode ser executado ou quando
        /// a fila recusa o trabalho (impressora inexistente, por exemplo), com a mensagem do lp.
        /// </summary>
        public static void SendFileToPrinter(string byImpressora, string byArquivo)
        {
            if (!File.Exists(byArquivo))
                throw new FileNotFoundException("Arquivo para impressão não encontrado: " + byArquivo, byArquivo);

            ProcessStartInfo vInicio = new ProcessStartInfo
            {
                FileName = "lp",
                Arguments = (string.IsNullOrEmpty(byImpressora) ? "" : "-d \"" + byImpressora.Replace("\"", "\\\"") + "\" ") +
                            "-o raw \"" + byArquivo.Replace("\"", "\\\"") + "\"",
                UseShellExecute = false,
                RedirectStandardError = true,
                RedirectStandardOutput = true,
                CreateNoWindow = true
            };

            using (Process vProcesso = Process.Start(vInicio))
            {
                string vErro = vProcesso.StandardError.ReadToEnd();
                vProcesso.StandardOutput.ReadToEnd();
                vProcesso.WaitForExit();

                if (vProcesso.ExitCode != 0)
                    throw new InvalidOperationException("Erro ao imprimir na impressora '" + byImpressora + "': " + vErro.Trim());
            }
        }
        #endregion Metodos
    }
}
