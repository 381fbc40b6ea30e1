/*
 * Builds and prints a debt acknowledgement term for a renegotiated title, and works out
 * installment due dates. ReconhecimentoDivida runs one SQL batch that gathers the title's totals,
 * first due date, title and installment numbers, and client and company data into a single row. It
 * then writes the term's wording in Portuguese, asking for the penalty percentage when none is
 * configured. The text goes to ImprimeReconhecimentoDividaNaoFiscalGrafico, which lays it out in
 * 64 columns for the non-fiscal printer, and the installment booklet can be printed afterwards.
 * CalcularDataVcto stands apart: it adds a term in days to a date, optionally pinning monthly
 * terms to a fixed day.
 */
using PedidoLojas.Net;
using CentralCompumateCS.net;
using ExtensionMethods;
using System;
using System.Data;
using System.Windows.Forms;

namespace PedidoLojas.Net.Telas
{
    public partial class FrmLiquidar : Form
    {

        /// <summary>
        /// mCtrlTituloREN is matched both as ControleTitulo, for the title's own installments, and
        /// as ControleOrigemParcela, to find the installment that originated from it; fCliente is
        /// the Forcli code whose name, document and address fill the term.
        /// </summary>
        public void ReconhecimentoDivida(double mCtrlTituloREN, int fCliente)
        {
            Recordset cr = new Recordset();
            decimal fTotalTitulo, fTotalParcelas, fValorEntrada;
            string fPrimeiroVcto;
            string fTitulos = "";
            fPrimeiroVcto = "";
            fTotalTitulo = 0;
            fTotalParcelas = 0;
            fValorEntrada = 0;

            // A zero client code means there is no one to sign the term, so the method returns
            // without querying or printing anything.
            if (fCliente == 0)
                return;

            // The batch declares T-SQL variables, fills each with its own SELECT, and ends with a
            // variable-only SELECT, so the result set has exactly one row even when some lookups
            // find nothing.
            Funcoes.glSql1 = "";
            Funcoes.glSql1 = Funcoes.glSql1 + " DECLARE @TotalParcelas DECIMAL (24,18)";
            Funcoes.glSql1 = Funcoes.glSql1 + " DECLARE @ValorEntrada DECIMAL (24,18)";
            Funcoes.glSql1 = Funcoes.glSql1 + " DECLARE @PrimeiroVcto DATE";
            Funcoes.glSql1 = Funcoes.glSql1 + " DECLARE @Parcelas INT";
            Funcoes.glSql1 = Funcoes.glSql1 + " DECLARE @QtdParcela INT";
            Funcoes.glSql1 = Funcoes.glSql1 + " DECLARE @Titulo FLOAT";
            Funcoes.glSql1 = Funcoes.glSql1 + " DECLARE @Nome varchar (100)";
            Funcoes.glSql1 = Funcoes.glSql1 + " DECLARE @RazaoSocial varchar (130)";
            Funcoes.glSql1 = Funcoes.glSql1 + " DECLARE @Documento varchar (18)";
            Funcoes.glSql1 = Funcoes.glSql1 + " DECLARE @Endereco varchar (255)";
            Funcoes.glSql1 = Funcoes.glSql1 + " DECLARE @NumeroEndereco varchar (15)";
            Funcoes.glSql1 = Funcoes.glSql1 + " DECLARE @Bairro varchar (60)";
            Funcoes.glSql1 = Funcoes.glSql1 + " DECLARE @Cidade varchar (60)";
            Funcoes.glSql1 = Funcoes.glSql1 + " DECLARE @RazaoSocialEmpresa varchar (200)";
            Funcoes.glSql1 = Funcoes.glSql1 + " DECLARE @NomeEmpresa varchar (200)";
            // Only account types flagged somaduplicata = 1 count; TipoAcao = 1 rows make the
            // installment total, and TipoAcao = 0 rows make the down payment.
            Funcoes.glSql1 = Funcoes.glSql1 + " SELECT @TotalParcelas = Sum(valor) FROM TituloParcelas";
            Funcoes.glSql1 = Funcoes.glSql1 + " LEFT JOIN (TipoContas LEFT JOIN GrupoTipo ON TipoContas.Grupo = GrupoTipo.Codigo) ON TituloParcelas.Tipo = TipoContas.Codigo";
            Funcoes.glSql1 = Funcoes.glSql1 + " WHERE tipocontas.somaduplicata = 1 AND TipoAcao = 1 AND ControleTitulo =" + mCtrlTituloREN.ToString();
            Funcoes.glSql1 = Funcoes.glSql1 + " SELECT @ValorEntrada = Sum(Valor) FROM TituloParcelas ";
            Funcoes.glSql1 = Funcoes.glSql1 + " LEFT JOIN (TipoContas LEFT JOIN GrupoTipo ON TipoContas.Grupo = GrupoTipo.Codigo) ON TituloParcelas.Tipo = TipoContas.Codigo";
            Funcoes.glSql1 = Funcoes.glSql1 + " WHERE TipoContas.somaduplicata = 1 AND TipoAcao = 0 AND ControleTitulo = " + mCtrlTituloREN.ToString();
            Funcoes.glSql1 = Funcoes.glSql1 + " SELECT @PrimeiroVcto = min(DataVcto) FROM TituloParcelas";
            Funcoes.glSql1 = Funcoes.glSql1 + " LEFT JOIN (TipoContas LEFT JOIN GrupoTipo ON TipoContas.Grupo = GrupoTipo.Codigo) ON TituloParcelas.Tipo = TipoContas.Codigo";
            Funcoes.glSql1 = Funcoes.glSql1 + " WHERE tipocontas.somaduplicata = 1 AND ControleTitulo =" + mCtrlTituloREN.ToString();
            // If several installments reference this title as origin, the variables keep the
            // values from the last row SQL Server assigns.
            Funcoes.glSql1 = Funcoes.glSql1 + " SELECT @Titulo = Titulo.Titulo, @Parcelas = Parcela FROM tituloparcelas  ";
            Funcoes.glSql1 = Funcoes.glSql1 + " INNER JOIN Titulo ON Titulo.Controle = tituloparcelas.ControleTitulo";
            Funcoes.glSql1 = Funcoes.glSql1 + " WHERE ControleOrigemParcela = " + mCtrlTituloREN.ToString();
            Funcoes.glSql1 = Funcoes.glSql1 + " SELECT @QtdParcela = Parcelas FROM titulo";
            Funcoes.glSql1 = Funcoes.glSql1 + " WHERE Controle = " + mCtrlTituloREN.ToString();
            Funcoes.glSql1 = Funcoes.glSql1 + " SELECT @Nome = Nome, @RazaoSocial = RazaoSocial, @Documento = Documento, @Endereco = Endereco, @NumeroEndereco = NumeroEndereco, @Bairro = Bairro, ";
            Funcoes.glSql1 = Funcoes.glSql1 + " @Cidade = Cidade FROM GERAL..Forcli";
            Funcoes.glSql1 = Funcoes.glSql1 + " WHERE Codigo = " + fCliente.ToString();
            Funcoes.glSql1 = Funcoes.glSql1 + " SELECT @RazaoSocialEmpresa = RazaoSocial , @NomeEmpresa = Nome ";
            Funcoes.glSql1 = Funcoes.glSql1 + " FROM GERAL..EMPRESA";
            Funcoes.glSql1 = Funcoes.glSql1 + " SELECT @TotalParcelas AS mTotalParcela, @ValorEntrada AS mValorEntrada, @PrimeiroVcto AS mPrimeiroVcto, @Parcelas AS Parcelas, ";
            Funcoes.glSql1 = Funcoes.glSql1 + " @Titulo AS Titulo, @QtdParcela AS QuantidadeParcelas, @Nome AS Nome, @RazaoSocial AS RazaoSocial, @Documento AS Documento, @Endereco AS Endereco, @NumeroEndereco AS NumeroEndereco,";
            Funcoes.glSql1 = Funcoes.glSql1 + " @Bairro AS Bairro, @Cidade AS Cidade, @RazaoSocialEmpresa AS RazaoSocialEmpresa, @NomeEmpresa AS NomeEmpresa";
            cr.OpenService(Funcoes.glSql1, "Titulo", "CRP0001");
            if (!cr.EOF)
            {
                // Because the batch returns one row, this loop runs once and fTitulos ends up with
                // a single "Titulo/Parcela, " entry.
                while (!cr.EOF)
                {
                    fTotalParcelas = cr.Field<decimal>("mTotalParcela");
                    // The per-installment value is the summed total divided by the title's
                    // installment count, e.g. 1,200.00 over 4 installments gives 300.00.
                    fTotalTitulo = fTotalParcelas / cr.Field<int>("QuantidadeParcelas");
                    fValorEntrada = cr.Field<decimal>("mValorEntrada");
                    fPrimeiroVcto = cr.Field<string>("mPrimeiroVcto");
                    // Each entry ends with ", ", which the text below removes with Substring(0,
                    // Length - 2), so "1234/2, " becomes "1234/2".
                    fTitulos = fTitulos + cr.Field<int>("Titulo").ToString() + '/' + cr.Field<int>("Parcelas") + ", ";
                    cr.MoveNext();
                }
            }
            string mPorMulta = "";
            // An empty configured value means no penalty has been set yet: the user is prompted
            // with "0" as the default, and the answer is saved under ReconhecimentoDividaMulta
            // through GravaEntradaPadrao.
            if (Funcoes.glGERALConfig.ReconhecimentoDividaMulta == "")
            {
                mPorMulta = "0";
                mPorMulta = Microsoft.VisualBasic.Interaction.InputBox("% de multa de clausula penal de sob o Valor Total da divida", "Percentual de Multa", mPorMulta);
                Funcoes.GravaEntradaPadrao("ReconhecimentoDividaMulta", mPorMulta);
            }
            else
                mPorMulta = Funcoes.glGERALConfig.ReconhecimentoDividaMulta;
            string mText = "";
            // The client paragraph reads name, CPF and address straight from the query row.
            mText = mText + new string(' ', 10) + "Eu, " + cr.Field<string>("RazaoSocial") + ", brasileiro(a), portador(a) do CPF nº " + cr.Field<string>("Documento") + ", residente e domiciliado(a) no endereço " + cr.Field<string>("Endereco") + ", nº " + cr.Field<string>("NumeroEndereco") + ", no bairro " + cr.Field<string>("Bairro") + ", na cidade de " + cr.Field<string>("Cidade");
            // The figure in digits and the figure in words both state the same total.
            mText = mText + ", declaro estar de acordo com a divida que tenho no valor total de R$ " + (fTotalParcelas).ToString("#,###,##0.00") + " (" + Funcoes.ConversorExtenso.Extenso(fTotalParcelas, 0) + "), referente aos carnês " + fTitulos.Substring(0, fTitulos.Length - 2) + ".";
            // The installment amount adds fDif to the computed share; the day is the first two
            // characters of fPrimeiroVcto, while the month name and year come from CDate, so month
            // names follow the current culture.
            mText += string.Format(" Valor este a ser pago em {0} parcelas, no valor de R$ {1} cada uma, estas serão pagas com o primeiro vencimento no dia {2} de {3} de {4}, e subseqüentes pagamentos mensais até a quitação total da divida.", new object[] { cr.Field<int>("QuantidadeParcelas"), (fTotalTitulo + fDif).ToString("#,###,##0.00"), fPrimeiroVcto.Substring(0, 2), Funcoes.CDate(fPrimeiroVcto).ToString("MMMM"), Funcoes.CDate(fPrimeiroVcto).ToString("yyyy") });
            mText += " Caso tenha valores em cartório, a quitação só se dará após o recebimento dos valores referente ao total dos débitos junto ao mesmo.";
            // The penalty clause is added only when the percentage is numeric and above zero, so
            // "0" or non-numeric input leaves it out.
            if (Funcoes.IsNumeric(mPorMulta))
            {
                if (Funcoes.CDec(mPorMulta) > 0)
                    mText = mText + " Em caso de inadimplência vencerão as demais em uma única parcela, com multa de clausula penal de " + mPorMulta + " % sob o valor da divida.";
            }
            // The payee is the company's legal name and trade name from GERAL..EMPRESA.
            mText = mText + " O pagamento deve ser efetuado na " + cr.Field<string>("RazaoSocialEmpresa") + ", com o nome fantasia " + cr.Field<string>("NomeEmpresa");
            string mTexto2 = "";
            mTexto2 += " Por ser verdade, firmamos o presente termo.\n";
            // The closing uses the company city and UF from glTblEmp and today's date, with "\n"
            // breaks that Justifica later reflows.
            mTexto2 = mTexto2 + " " + Funcoes.glTblEmp.Field<string>("Cidade").Trim() + " - " + Funcoes.glTblEmp.Field<string>("UF").Trim() + ", " + DateTime.Now.ToString("dd") + " de " + DateTime.Now.ToString("MMMM") + " de " + DateTime.Now.ToString("yyyy") + ".";
            mTexto2 = mTexto2 + " \n" + Funcoes.glTblEmp.Field<string>("RazaoSocial") + ".";
            // One copy is printed, with the client's Nome centered under the signature line.
            ImprimeReconhecimentoDividaNaoFiscalGrafico(cr.Field<string>("Nome"), mText, mTexto2, 1);
            // Printing the booklet is a separate, optional step that runs only when the user
            // answers Yes.
            if (MessageBox.Show("Imprimir Parcelamento ?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Funcoes.ImprimirCarneNaoFiscal(mCtrlTituloREN.ToString());
            }
        }
        /// <summary>
        /// Renders the term as plain text in a 64-column layout and sends it once for each copy in
        /// byVias.
        /// </summary>
        private void ImprimeReconhecimentoDividaNaoFiscalGrafico(string byAssinatura, string byTexto, string byFim, byte byVias)
        {
            // This terminal setting turns off non-fiscal printing, so nothing is built or sent.
            if (Funcoes.glTermImpressoraNaoFiscal == "Não Imprimir")
                return;

            string[] ary;
            string text = "";

            for (int i = 1; i <= byVias; i++)
            {
                // Justifica reflows the body to 64 columns; the split-and-rejoin puts a NewLine
                // before each line, so the block starts with an empty line.
                ary = Funcoes.Justifica(byTexto, 64, 0, 0).Split(new string[] { System.Environment.NewLine }, StringSplitOptions.None);
                // byTexto is replaced by its justified form, so any later copy justifies the
                // already reflowed text.
                byTexto = "";
                for (int i2 = 0; i2 < ary.Length; i2++)
                {
                    byTexto = byTexto + System.Environment.NewLine + ary[i2];
                }

                ary = Funcoes.Justifica(byFim, 64, 0, 0).Split(new string[] { System.Environment.NewLine }, StringSplitOptions.None);
                byFim = "";
                for (int i2 = 0; i2 < ary.Length; i2++)
                {
                    byFim = byFim + System.Environment.NewLine + ary[i2];
                }
                text = "";
                // Layout order: centered title, a 64-dash rule, body, closing, blank space, a
                // 60-dash signature line, then the centered signer name.
                text = text + Funcoes.Centralizar("TERMO DE RECONHECIMENTO DE DIVIDA", 64, false) + System.Environment.NewLine;
                text = text + new string('-', 64) + System.Environment.NewLine + System.Environment.NewLine;
                text = text + byTexto + System.Environment.NewLine + System.Environment.NewLine;
                text = text + byFim + System.Environment.NewLine + System.Environment.NewLine;

                text = text + System.Environment.NewLine + System.Environment.NewLine + Funcoes.Centralizar(new string('-', 60), 64, false) + System.Environment.NewLine;
                text += Funcoes.Centralizar(byAssinatura, 64, false);

                // Each copy is sent as a separate print job through ImprimirTextoBinario.
                Funcoes.ImprimirTextoBinario(text, "", "", "", true, true, "", false);
            }
        }
        /// <summary>
        /// The default due date is byData plus byPrazo days; byPrimeiroDia supplies only the day of
        /// month used when the parcel day is kept.
        /// </summary>
        public DateTime CalcularDataVcto(DateTime byData, int byPrazo, DateTime byPrimeiroDia)
        {
            DateTime r = byData.AddDays(byPrazo);
            if (Funcoes.glNotaSaidaConfig.ManterDiaParcelamento == "1")
            {
                // Terms of 29 to 31 days count as one month, so the date moves to the next
                // calendar month on byPrimeiroDia's day instead of using plain day arithmetic.
                if (byPrazo >= 29 && byPrazo <= 31)
                {
                    int day = byPrimeiroDia.Day;
                    int month = byData.Month;
                    int year = byData.Year;
                    // December rolls over to January of the following year.
                    month++;
                    if (month > 12)
                    {
                        month = 1;
                        year++;
                    }
                    // The text is built day first, and TryParse reads it in the current culture's
                    // date order.
                    string dataText = $"{day}/{month}/{year}";

                    // A day that doesn't exist in the target month fails to parse, e.g. day 31 in
                    // a 30-day month.
                    if (DateTime.TryParse(dataText, out DateTime data))
                        r = data;
                    else
                    {
                        // On a failed parse the due date falls back to that month's last day, e.g.
                        // day 31 in a 30-day month becomes day 30.
                        int dias = DateTime.DaysInMonth(year, month);
                        r = new DateTime(year, month, dias);
                    }
                }
            }
            return r;
        }
    }
}
