using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace CentralNFe.Net
{
    /// <summary>
    /// Texto de cupom (linhas de largura fixa) escrito num PDF da largura da bobina de 80 mm, em
    /// fonte monoespaçada. Uma linha que começa com MarcaBarra vira código de barras (Code 128) do
    /// valor que a segue.
    /// </summary>
    internal static class PDFCupom
    {
        #region Constantes
        public const string MarcaBarra = "[BARRA]";
        private const float fLarguraPapel = 226.77f;
        private const float fMargem = 8f;
        #endregion Constantes

        #region Metodos
        /// <summary>
        /// Quebra o texto em linhas (CRLF, LF ou CR), sem perder as vazias.
        /// </summary>
        public static List<string> Linhas(string byTexto)
        {
            return new List<string>((byTexto ?? "").Replace("\r\n", "\n").Replace('\r', '\n').Split('\n'));
        }

        /// <summary>
        /// Centraliza o texto em byLargura colunas.
        /// </summary>
        public static string Centralizar(string byTexto, int byLargura)
        {
            byTexto = (byTexto ?? "").Trim();
            if (byTexto.Length >= byLargura) return byTexto;
            return new string(' ', (byLargura - byTexto.Length) / 2) + byTexto;
        }

        /// <summary>
        /// Texto à esquerda e valor à direita na mesma linha de byLargura colunas.
        /// </summary>
        public static string Coluna(string byEsquerda, string byDireita, int byLargura)
        {
            byEsquerda = byEsquerda ?? "";
            byDireita = byDireita ?? "";
            int vEspaco = byLargura - byEsquerda.Length - byDireita.Length;
            if (vEspaco < 1) return byEsquerda + " " + byDireita;
            return byEsquerda + new string(' ', vEspaco) + byDireita;
        }

        public static string Valor(decimal byValor)
        {
            return byValor.ToString("#,##0.00", new CultureInfo("pt-BR"));
        }

        /// <summary>
        /// Escreve o PDF. O logotipo (Base64 de uma imagem) sai no topo e o QR Code (o link) no
        /// fim; os dois são opcionais.
        /// </summary>
        public static void Gerar(string byArquivo, IList<string> byLinhas, string byLogoBase64, string byQRCode)
        {
            int vMaiorLinha = 1;
            foreach (string vLinha in byLinhas)
                if (!vLinha.StartsWith(MarcaBarra) && vLinha.TrimEnd().Length > vMaiorLinha) vMaiorLinha = vLinha.TrimEnd().Length;

            // Courier: cada caractere mede 0,6 do corpo da fonte.
            float vCorpo = Math.Min(9f, (fLarguraPapel - 2 * fMargem) / (0.6f * vMaiorLinha));
            if (vCorpo < 4f) vCorpo = 4f;
            float vEntrelinha = vCorpo * 1.2f;

            Image vLogo = null;
            if (!string.IsNullOrEmpty(byLogoBase64))
            {
                try
                {
                    vLogo = Image.GetInstance(Convert.FromBase64String(byLogoBase64));
                    vLogo.ScaleToFit(fLarguraPapel - 2 * fMargem, 60f);
                }
                catch (Exception)
                {
                    vLogo = null;
                }
            }

            float vAltura = 2 * fMargem + vEntrelinha * byLinhas.Count;
            foreach (string vLinha in byLinhas)
                if (vLinha.StartsWith(MarcaBarra)) vAltura += 40f;
            if (vLogo != null) vAltura += vLogo.ScaledHeight + vEntrelinha;
            int vPorLinha = Math.Max(1, (int)((fLarguraPapel - 2 * fMargem) / (0.6f * vCorpo)));
            if (!string.IsNullOrEmpty(byQRCode)) vAltura += (Partes(byQRCode, vPorLinha).Count + 1) * vEntrelinha;

            BaseFont vFonte = BaseFont.CreateFont(BaseFont.COURIER, BaseFont.CP1252, BaseFont.NOT_EMBEDDED);

            using (FileStream vArquivo = new FileStream(byArquivo, FileMode.Create, FileAccess.Write))
            {
                Document vDocumento = new Document(new Rectangle(fLarguraPapel, vAltura), 0, 0, 0, 0);
                PdfWriter vEscritor = PdfWriter.GetInstance(vDocumento, vArquivo);
                vDocumento.Open();
                PdfContentByte vLado = vEscritor.DirectContent;

                float vY = vAltura - fMargem;
                if (vLogo != null)
                {
                    vLogo.SetAbsolutePosition((fLarguraPapel - vLogo.ScaledWidth) / 2, vY - vLogo.ScaledHeight);
                    vLado.AddImage(vLogo);
                    vY -= vLogo.ScaledHeight + vEntrelinha;
                }

                foreach (string vLinha in byLinhas)
                {
                    if (vLinha.StartsWith(MarcaBarra))
                    {
                        Barcode128 vBarra = new Barcode128();
                        vBarra.Code = vLinha.Substring(MarcaBarra.Length).Trim();
                        vBarra.BarHeight = 28f;
                        Image vImagem = vBarra.CreateImageWithBarcode(vLado, null, null);
                        if (vImagem.Width > fLarguraPapel - 2 * fMargem) vImagem.ScaleToFit(fLarguraPapel - 2 * fMargem, 40f);
                        vImagem.SetAbsolutePosition((fLarguraPapel - vImagem.ScaledWidth) / 2, vY - vImagem.ScaledHeight);
                        vLado.AddImage(vImagem);
                        vY -= 40f;
                        continue;
                    }

                    vY -= vEntrelinha;
                    vLado.BeginText();
                    vLado.SetFontAndSize(vFonte, vCorpo);
                    vLado.SetTextMatrix(fMargem, vY + (vEntrelinha - vCorpo) / 2);
                    vLado.ShowText(vLinha.TrimEnd());
                    vLado.EndText();
                }

                if (!string.IsNullOrEmpty(byQRCode))
                {
                    // Sem gerador de QR Code no iTextSharp 4, o link da consulta sai em texto.
                    vY -= vEntrelinha;
                    foreach (string vParte in Partes(byQRCode, vPorLinha))
                    {
                        vY -= vEntrelinha;
                        vLado.BeginText();
                        vLado.SetFontAndSize(vFonte, vCorpo);
                        vLado.SetTextMatrix(fMargem, vY + (vEntrelinha - vCorpo) / 2);
                        vLado.ShowText(vParte);
                        vLado.EndText();
                    }
                }

                vDocumento.Close();
            }
        }

        private static List<string> Partes(string byTexto, int byTamanho)
        {
            List<string> vPartes = new List<string>();
            for (int i = 0; i < byTexto.Length; i += byTamanho)
                vPartes.Add(byTexto.Substring(i, Math.Min(byTamanho, byTexto.Length - i)));
            return vPartes;
        }

        /// <summary>
        /// Nome de um arquivo novo na pasta temporária.
        /// </summary>
        public static string ArquivoTemporario(string byPrefixo)
        {
            return Path.Combine(Path.GetTempPath(), byPrefixo + "_" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + "_" + Guid.NewGuid().ToString("N").Substring(0, 6) + ".pdf");
        }
        #endregion Metodos
    }
}
