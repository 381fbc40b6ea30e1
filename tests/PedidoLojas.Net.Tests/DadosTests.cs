/*
 * Exercises the data layer used by the screens. Each test does its database work inside Tela.Rodar
 * and asserts on the captured values afterwards. Covered are settings written directly or through
 * the configuration screen and read back by the Buscar loaders, the per-branch account lookup, the
 * customer check for bank slips, a Recordset-built insert returning its new key, failing commands,
 * and cursor movement. Tests that change shared rows put them back before returning, so later
 * tests in the collection see the seeded data.
 */
using System;
using CentralCompumateCS.net;
using ExtensionMethods;
using TextBox.Net;
using Xunit;

namespace PedidoLojas.Net.Tests
{
    /// <summary>
    /// The data path every screen uses: the Recordset builders and cursor, Funcoes' service calls
    /// and the settings read from ConfigRelatorio, against the stand-in service.
    /// </summary>
    [Collection("Servico")]
    public class DadosTests
    {
        /// <summary>
        /// Called before every test; it prepares the shared server state.
        /// </summary>
        public DadosTests(Servidor byServidor)
        {
            byServidor.Preparar();
        }

        /// <summary>
        /// Settings written directly and through the configuration screen must come back through
        /// the loaders.
        /// </summary>
        [Fact]
        public void ConfiguracaoGravadaVoltaNasConfiguracoesDoPedido()
        {
            string vCupomMostrado = "", vCupom = "", vFilialOrigem = "";
            decimal vMaximoCheque = 0;
            Tela.Rodar(t =>
            {
                Funcoes.glCommander.Operador = 1;
                Funcoes.GravaEntradaPadrao("PedidoLojasStatusInicial", "3");
                Funcoes.GravaEntradaPadrao("PedidoLojasValoresOutros", "1");
                // The apostrophe checks that quoting in the written SQL keeps the text intact when
                // it is read back.
                Funcoes.GravaEntradaPadrao("TesteTextoComAspas", "D'Ávila");
                Funcoes.BuscarConfiguracoesPedidoLojas();
                // Configurações shows the sample's Cupom Fiscal; the Cupom Fiscal and the maximum per cheque saved
                // there are read back where the program reads them; the settings the screen saves are put back after.
                Funcoes.ExecuteService("SELECT * INTO ConfigRelatorioAntes FROM ConfigRelatorio", "GERAL", Guid.NewGuid());
                // Kept by the run so the form stays open while its fields are read and changed.
                var vConfig = new FrmConfig();
                t.Manter(vConfig);
                vConfig.Show();
                // Read before any edit, so it shows the value already stored, which is expected to
                // be 1.
                vCupomMostrado = Tela.Campo<TextBoxEx>(vConfig, "txtPedidoConfig3CupomFiscal").Text;
                Tela.Campo<TextBoxEx>(vConfig, "txtPedidoConfig3CupomFiscal").Text = "7";
                Tela.Campo<TextBoxEx>(vConfig, "txtPedidoConfig3ValorMaximoCheque").Text = "50,00";
                Tela.Campo<System.Windows.Forms.CheckBox>(vConfig, "chkExtratoFilialOrigemParcTituloAPagar").Checked = true;
                Tela.Chamar(vConfig, "CmdSalvar_Click", null, EventArgs.Empty);
                // Reloads both globals, so they reflect the rows that CmdSalvar_Click just wrote.
                Funcoes.BuscarConfiguracoesGERAL();
                Funcoes.BuscarConfiguracoesPedidoLojas();
                vCupom = Funcoes.glGERALConfig.CodTipoESCupomFiscal;
                vFilialOrigem = Funcoes.glGERALConfig.TitulochkFilialOrigemTitulo;
                vMaximoCheque = Funcoes.CDec(Funcoes.glPedidoLojasConfig.ChequesValorMaximoCheque);
                // Restores ConfigRelatorio from the copy and drops the copy, then reloads both
                // globals, so no later test sees the values saved here.
                Funcoes.ExecuteService("DELETE FROM ConfigRelatorio; INSERT INTO ConfigRelatorio SELECT * FROM ConfigRelatorioAntes; DROP TABLE ConfigRelatorioAntes", "GERAL", Guid.NewGuid());
                Funcoes.BuscarConfiguracoesGERAL();
                Funcoes.BuscarConfiguracoesPedidoLojas();
            });
            Assert.Equal("3", Funcoes.glPedidoLojasConfig.StatusInicial);
            Assert.Equal("1", Funcoes.glPedidoLojasConfig.ValoresOutros);
            Assert.Equal("D'Ávila", Funcoes.BuscaEntradaPadrao("TesteTextoComAspas"));
            Assert.Equal("1", vCupomMostrado);
            Assert.Equal("7", vCupom);
            Assert.Equal(50m, vMaximoCheque);
            Assert.Equal("1", vFilialOrigem);
        }

        /// <summary>
        /// Without a matching branch row, the account lookup falls back to branch 0; with one, it
        /// uses that branch.
        /// </summary>
        [Fact]
        public void ContaDoClienteEDaFilialPedidaSenaoAGeral()
        {
            long vGeral = -1, vFilial = -1;
            Tela.Rodar(t =>
            {
                // The branch row is stored before the row for every branch.
                Funcoes.ExecuteService("INSERT INTO ForcliCTB (Forcli, Tipo, Filial, Conta) VALUES (2, 1, 3, 3300); INSERT INTO ForcliCTB (Forcli, Tipo, Filial, Conta) VALUES (2, 1, 0, 1100)", "GERAL", Guid.NewGuid());
                // Branch 0 takes the general row, 1100. Branch 3 takes its own row, 3300, even
                // though that row was stored first.
                vGeral = Funcoes.BuscarContaForcli(1, 2, 0);
                vFilial = Funcoes.BuscarContaForcli(1, 2, 3);
                // Removes both rows so the lookup data does not leak into other tests.
                Funcoes.ExecuteService("DELETE FROM ForcliCTB WHERE Forcli = 2", "GERAL", Guid.NewGuid());
            });
            Assert.Equal(1100, vGeral);
            Assert.Equal(3300, vFilial);
        }

        [Fact]
        public void ClienteSemTipoDeDocumentoNaoServeParaBoleto()
        {
            bool vCompleto = true;
            var vTela = Tela.Rodar(t =>
            {
                // Clears the document type; the finally block puts it back to 2 even if the check
                // throws.
                Funcoes.ExecuteService("UPDATE Forcli SET TipoDocumento = NULL WHERE Codigo = 2", "GERAL", Guid.NewGuid());
                try { vCompleto = Funcoes.BoletoVerificaClienteCompleto(2); }
                finally { Funcoes.ExecuteService("UPDATE Forcli SET TipoDocumento = 2 WHERE Codigo = 2", "GERAL", Guid.NewGuid()); }
            }, f => Tela.Ok(f, m => true)); // The check repeats its message until OK is pressed.
            Assert.False(vCompleto);
            // The check fails and shows a message naming the invalid document type.
            Assert.Contains(vTela.Mensagens, m => m.Contains("Tipo Documento inválido"));
        }

        [Fact]
        public void LinhaInseridaComControleVoltaComSeusTipos()
        {
            long vControle = 0;
            var vLida = new Recordset();
            Tela.Rodar(t =>
            {
                Funcoes.glCommander.Operador = 1;
                var vRec = new Recordset();
                vRec.Clear();
                // The false flag and the Replace below together turn the quoted '@Controle' in the
                // generated INSERT back into the bare @Controle token.
                vRec.Add("Controle", "@Controle", false);
                vRec.Add("CondicaoPgto", 2);
                vRec.Add("Forcli", 1);
                // The expected OperadorAlt of 1 and a DataAlt of today match the operator set
                // above.
                Funcoes.glCommander.AtribuirDataOperador(vRec);
                // Returns the new row's Controle, which the read below uses as its key.
                vControle = Funcoes.ExecuteServiceID("INSERT INTO ForcliCondicaoPgto " + vRec.Insert(false).Replace("'@Controle'", "@Controle"), "GERAL", Guid.NewGuid());
                vLida.OpenService("SELECT Controle, CondicaoPgto, Forcli, DataAlt, OperadorAlt FROM ForcliCondicaoPgto WHERE Controle = " + vControle, "ForcliCondicaoPgto", "GERAL");
            });
            Assert.True(vControle > 0);
            Assert.False(vLida.EOF);
            Assert.Equal(1, vLida.RecordCount);
            Assert.Equal(2, vLida.Field<int>("CondicaoPgto"));
            Assert.Equal(1, vLida.Field<int>("OperadorAlt"));
            Assert.Equal(DateTime.Today, vLida.Field<DateTime>("DataAlt").Date);
        }

        /// <summary>
        /// A failing command returns 0 or false instead of throwing, and shows a message that
        /// starts with the method's name.
        /// </summary>
        [Fact]
        public void ComandoQueFalhaDevolveZeroEAvisa()
        {
            long vControle = -1;
            bool vExecutou = true;
            var vTela = Tela.Rodar(t =>
            {
                vControle = Funcoes.ExecuteServiceID("INSERT INTO TabelaQueNaoExiste (Codigo) VALUES (1)", "GERAL", Guid.NewGuid());
                vExecutou = Funcoes.ExecuteService("UPDATE TabelaQueNaoExiste SET Codigo = 2", "GERAL", Guid.NewGuid());
            });
            Assert.Equal(0, vControle);
            Assert.False(vExecutou);
            Assert.Contains(vTela.Mensagens, m => m.StartsWith("ExecuteServiceID falhou"));
            Assert.Contains(vTela.Mensagens, m => m.StartsWith("ExecuteService falhou"));
        }

        /// <summary>
        /// At EOF the cursor rests on the last row rather than past it, and MoveFirst clears EOF.
        /// </summary>
        [Fact]
        public void CursorPercorreAsLinhasEFicaNaUltimaNoFim()
        {
            var vRec = new Recordset();
            int vLinhas = 0;
            Tela.Rodar(t =>
            {
                vRec.OpenService("SELECT Codigo, Nome FROM Produto ORDER BY Codigo", "Produto", "GERAL");
                while (!vRec.EOF)
                {
                    vLinhas++;
                    vRec.MoveNext();
                }
            });
            Assert.True(vLinhas > 1);
            Assert.Equal(vLinhas, vRec.RecordCount);
            // With 5 rows, for example, the position after the loop is 4.
            Assert.Equal(vLinhas - 1, vRec.AbsolutePosition);
            vRec.MoveFirst();
            Assert.False(vRec.EOF);
            Assert.Equal(0, vRec.AbsolutePosition);
        }
    }
}
