using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using CentralCompumateCS.net;
using ExtensionMethods;

namespace CentralNFe.Net
{
    /// <summary>
    /// Comprovante não fiscal de texto livre (suprimento, sangria, avisos) na impressora não
    /// fiscal: em PDF (GerarPDFTexto) ou na página do PrintDocument (ProcessarTexto monta as
    /// linhas; ImprimirPagina as desenha).
    /// </summary>
    public class rptNFCe2
    {
        #region Campos
        private const int fColunas = 48;

        private List<string> fLinhas = new List<string>();
        private int fLargura;
        private int fAltura;
        private int fProximaLinha;
        #endregion Campos

        #region Construtor
        /// <summary>
        /// Os dados da filial são lidos pelo serviço do programa (Recordset), por isso a conexão e
        /// o comandante recebidos não são guardados.
        /// </summary>
        public rptNFCe2(Commander byCommander, Connection byConnection, string byBase, string byUsuario, int byOpcao)
        {
        }
        #endregion Construtor

        #region MetodosPublicos
        /// <summary>
        /// Grava o comprovante em PDF em byCaminhoNomeArquivo. Falso se não foi possível gravar.
        /// </summary>
        public bool GerarPDFTexto(string byCaminhoNomeArquivo, long byFilial, string byTexto, string byTitulo, bool bySuprimentoSangria,
                                  int byOperador, string byOperadorNome, int byTerminal, bool byImprimirCabecalhoRodape)
        {
            try
            {
                PDFCupom.Gerar(byCaminhoNomeArquivo, MontarLinhas(byFilial, byTexto, byTitulo, bySuprimentoSangria, byOperador, byOperadorNome,
                                                                   byTerminal, "", byImprimirCabecalhoRodape), "", "");
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Monta as linhas do comprovante para uma página de byLargura por byAltura (centésimos de
        /// polegada, como o PaperSize do PrintDocument); ImprimirPagina as desenha.
        /// </summary>
        public void ProcessarTexto(int byLargura, long byFilial, string byTexto, string byTitulo, bool bySuprimentoSangria,
                                   int byOperador, string byOperadorNome, int byTerminal, int byAltura, string byBarra, bool byImprimirCabecalhoRodape)
        {
            fLargura = byLargura;
            fAltura = byAltura;
            fProximaLinha = 0;
            fLinhas = MontarLinhas(byFilial, byTexto, byTitulo, bySuprimentoSangria, byOperador, byOperadorNome, byTerminal, byBarra, byImprimirCabecalhoRodape);
        }

        /// <summary>
        /// PrintPage do documento: desenha as linhas montadas por ProcessarTexto, em fonte
        /// monoespaçada ajustada à largura do papel, passando à página seguinte quando falta altura.
        /// </summary>
        public void ImprimirPagina(object sender, PrintPageEventArgs e)
        {
            float vLargura = fLargura > 0 ? fLargura : e.PageBounds.Width;
            float vAltura = fAltura > 0 ? fAltura : e.PageBounds.Height;
            float vMargem = 5f;
            // Courier New: a largura de um caractere é 0,6 do corpo (em pontos = 1/72 pol.).
            float vCorpo = Math.Min(10f, (vLargura - 2 * vMargem) / 100f * 72f / (0.6f * fColunas));

            using (Font vFonte = new Font(FontFamily.GenericMonospace, Math.Max(4f, vCorpo), GraphicsUnit.Point))
            {
                float vEntrelinha = vFonte.GetHeight(e.Graphics);
                float vY = vMargem;
                while (fProximaLinha < fLinhas.Count && vY + vEntrelinha <= vAltura)
                {
                    string vLinha = fLinhas[fProximaLinha];
                    if (vLinha.StartsWith(PDFCupom.MarcaBarra))
                        vLinha = PDFCupom.Centralizar("*" + vLinha.Substring(PDFCupom.MarcaBarra.Length) + "*", fColunas);
                    e.Graphics.DrawString(vLinha, vFonte, Brushes.Black, vMargem, vY);
                    vY += vEntrelinha;
                    fProximaLinha++;
                }
            }

            e.HasMorePages = fProximaLinha < fLinhas.Count;
            if (!e.HasMorePages)
                fProximaLinha = 0;
        }
        #endregion MetodosPublicos

        #region Metodos
        private List<string> MontarLinhas(long byFilial, string byTexto, string byTitulo, bool bySuprimentoSangria,
                                          int byOperador, string byOperadorNome, int byTerminal, string byBarra, bool byImprimirCabecalhoRodape)
        {
            List<string> vLinhas = new List<string>();

            if (byImprimirCabecalhoRodape)
            {
                Recordset vFilial = new Recordset();
                vFilial.OpenService("SELECT Nome, Documento, IE, Endereco, NumeroEndereco, Bairro, Cidade, UF, Fone FROM Filial WHERE Codigo = " + byFilial.ToString(), "Filial", "CRP0001");
                if (!vFilial.EOF)
                {
                    vLinhas.Add(PDFCupom.Centralizar(vFilial.Field<string>("Nome"), fColunas));
                    vLinhas.Add(PDFCupom.Centralizar("CNPJ: " + vFilial.Field<string>("Documento") + "  IE: " + vFilial.Field<string>("IE"), fColunas));
                    vLinhas.Add(PDFCupom.Centralizar(vFilial.Field<string>("Endereco") + ", " + vFilial.Field<string>("NumeroEndereco") + " - " + vFilial.Field<string>("Bairro"), fColunas));
                    vLinhas.Add(PDFCupom.Centralizar(vFilial.Field<string>("Cidade") + " - " + vFilial.Field<string>("UF") + "  Fone: " + vFilial.Field<string>("Fone"), fColunas));
                }
                vLinhas.Add(new string('-', fColunas));
            }

            if (!string.IsNullOrEmpty(byTitulo))
            {
                vLinhas.Add(PDFCupom.Centralizar(byTitulo, fColunas));
                vLinhas.Add("");
            }

            vLinhas.AddRange(PDFCupom.Linhas(byTexto));

            if (bySuprimentoSangria)
            {
                vLinhas.Add("");
                vLinhas.Add("");
                vLinhas.Add(PDFCupom.Centralizar("________________________________", fColunas));
                vLinhas.Add(PDFCupom.Centralizar("Assinatura", fColunas));
            }

            if (!string.IsNullOrEmpty(byBarra))
            {
                vLinhas.Add("");
                vLinhas.Add(PDFCupom.MarcaBarra + byBarra);
            }

            if (byImprimirCabecalhoRodape)
            {
                vLinhas.Add(new string('-', fColunas));
                vLinhas.Add(PDFCupom.Coluna("Operador: " + byOperador.ToString() + " " + (byOperadorNome ?? ""), "Terminal: " + byTerminal.ToString(), fColunas));
                vLinhas.Add(PDFCupom.Centralizar(DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"), fColunas));
            }

            return vLinhas;
        }
        #endregion Metodos
    }
}
