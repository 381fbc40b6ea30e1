/*
 * Checks the Funcoes helpers and the Recordset SQL builders with the thread culture set to pt-BR.
 * The constructor sets that culture, and xUnit runs it before each test. The document check and
 * the text justification run inside Tela.Rodar so any message they show ends up in Mensagens. The
 * date, number and Recordset checks call the helpers directly.
 */
using System;
using System.Globalization;
using System.Threading;
using CentralCompumateCS.net;
using Xunit;

namespace PedidoLojas.Net.Tests
{
    /// <summary>The conversions and checks that the order, customer and payment screens rest on.</summary>
    public class RegrasTests
    {
        public RegrasTests()
        {
            // The expected values assume pt-BR: "1.234,56" reads as 1234.56, and "07/03/2026"
            // reads as 7 March.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
        }

        [Fact]
        public void DocumentoValidoDevolveSeuTipoEInvalidoAvisa()
        {
            // Expected results: 1 for a valid CPF, 2 for a valid CNPJ, -1 for an empty string and
            // 0 for an invalid number.
            int vCPF = 0, vCNPJ = 0, vErrado = 0, vVazio = 0;
            var vTela = Tela.Rodar(t =>
            {
                vCPF = Funcoes.VerificaCGC_CPF("529.982.247-25");
                vCNPJ = Funcoes.VerificaCGC_CPF("11.222.333/0001-81");
                vVazio = Funcoes.VerificaCGC_CPF("");
                // Same CPF as above with the last check digit changed from 5 to 4, which must show
                // "CPF Inválido !".
                vErrado = Funcoes.VerificaCGC_CPF("529.982.247-24");
            });
            Assert.Equal(1, vCPF);
            Assert.Equal(2, vCNPJ);
            Assert.Equal(-1, vVazio);
            Assert.Equal(0, vErrado);
            Assert.Contains("CPF Inválido !", vTela.Mensagens);
        }

        [Fact]
        public void TextoJustificadoEncheAsLinhasENaoPerdePalavras()
        {
            string vTexto = "";
            // With width 8, "ab cd" is widened to "ab   cd", "efghij" and "klmnopqr" each take a
            // line of their own, and "st" ends with one trailing space.
            var vTela = Tela.Rodar(t => vTexto = Funcoes.Justifica("ab cd efghij klmnopqr st", 8, 0, 0));
            Assert.Equal("ab   cd" + Environment.NewLine + "efghij" + Environment.NewLine + "klmnopqr" + Environment.NewLine + "st ", vTexto);
            // Exactly one message must be shown during the justification.
            Assert.Single(vTela.Mensagens);
        }

        [Fact]
        public void DataPesquisaEscreveOLiteralISODaDataDigitada()
        {
            // Returns a quoted ISO literal. A date-only input, or a DateTime even with a time of
            // 15:30, gives the date alone; text that includes a time keeps it; an empty string
            // gives an unquoted NULL.
            Assert.Equal("'2026-03-07'", Funcoes.DataPesquisa("07/03/2026"));
            Assert.Equal("'2026-03-07'", Funcoes.DataPesquisa(new DateTime(2026, 3, 7, 15, 30, 0)));
            Assert.Equal("'2026-03-07 15:30:00'", Funcoes.DataPesquisa("07/03/2026 15:30:00"));
            Assert.Equal("NULL", Funcoes.DataPesquisa(""));
        }

        [Fact]
        public void ConversoesLeemNumerosComoOOperadorDigita()
        {
            Assert.Equal(1234.56m, Funcoes.CDec("1.234,56"));
            Assert.Equal(0m, Funcoes.CDec(""));
            Assert.Equal(0, Funcoes.CInt(DBNull.Value));
            // true.ToString() is "True", which CInt turns into -1.
            Assert.Equal(-1, Funcoes.CInt(true.ToString()));
            Assert.Equal(new DateTime(2026, 3, 7), Funcoes.CDate("07/03/2026"));
            // Without options only digits are kept; with the third argument true, the decimal
            // comma stays and gives "1234,56".
            Assert.Equal("123456", Funcoes.SoNumeros("R$ 1.234,56"));
            Assert.Equal("1234,56", Funcoes.SoNumeros("R$ 1.234,56", "", true));
        }

        [Fact]
        public void ConstrutoresDoRecordsetEscrevemValoresComoOSqlServerLe()
        {
            var vRec = new Recordset();
            vRec.Clear();
            vRec.Add("Nome", "D'Ávila");
            vRec.Add("Valor", 12.5m);
            vRec.Add("Data", new DateTime(2026, 3, 7, 8, 9, 10));
            vRec.Add("Inativo", false);
            // Passing true writes "@Controle" as it stands, without quotes, so a SQL variable can
            // be used as the value.
            vRec.Add("Controle", "@Controle", true);
            // Shows each kind of value: the apostrophe doubled, the decimal written with a point,
            // the date in ISO form with its time, false written as 0 and the variable left bare.
            Assert.Equal("(Nome, Valor, Data, Inativo, Controle) VALUES ('D''Ávila', 12.5, '2026-03-07 08:09:10', 0, @Controle)", vRec.Insert(false));
            // Adding "Nome" again replaces its value in place, so Update starts with Nome =
            // 'Outro' and keeps Valor after it.
            vRec.Add("Nome", "Outro");
            Assert.StartsWith(" SET Nome = 'Outro', Valor = 12.5", vRec.Update(false));
        }
    }
}
