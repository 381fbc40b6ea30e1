/*
 * Checks that paying an instalment with a card asks for the card operator and records it on the
 * payment. The test seeds, through the GERAL service, customer 91201 with one 80,00 instalment,
 * payment type 912 marked as card, and two operators: 9121 for credit and 9122 for debit. It then
 * opens the main screen, lists the customer's open instalments, marks them all and runs Liquidação
 * Avançada. FrmLiquidar is answered with type 912, which brings up FrmCartaoOperadora; that
 * handler records the operators offered, picks the credit one and asks for 2 instalments. Finally
 * the test reads back, from CRP0001, the payment written with type 912 and the receivables billed
 * to the operator's customer.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CentralCompumateCS.net;
using PedidoLojas.Net.Telas;
using TextBox.Net;
using Xunit;

namespace PedidoLojas.Net.Tests
{
    /// <summary>
    /// Settling a customer's instalment with a card: the advanced settlement of the customer
    /// statement asks for the card operator and writes it on the payment.
    /// </summary>
    [Collection("Servico")]
    public class LiquidarCartaoTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so Preparar on the shared Servidor runs
        /// before each test method.
        /// </summary>
        public LiquidarCartaoTests(Servidor byServidor)
        {
            byServidor.Preparar();
        }

        [Fact]
        public void LiquidacaoAvancadaComTipoCartaoPedeAOperadoraEAGravaNoPagamento()
        {
            string vOfertadas = "", vOperadora = "", vComentario = "";
            var vFaturado = new System.Collections.Generic.List<string>();
            var vCartao = new Tela.Resposta<FrmCartaoOperadora>(f =>
            {
                var vGrid = Tela.Campo<DataGridView>(f, "fGrid");
                // Every Nome in the operator grid is joined with commas, and the assertions split
                // the string again to see which operators were offered.
                vOfertadas = string.Join(",", vGrid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Nome"].Value));
                var vLinha = vGrid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["Nome"].Value) == "OPERADORA CREDITO TESTE");
                // The operator is picked by making its Nome cell the current cell, not by clicking
                // it.
                vGrid.CurrentCell = vLinha.Cells["Nome"];
                // Two card instalments split the 80,00 into 40,00 each, which the last assertion
                // expects.
                Tela.Campo<TextBoxEx>(f, "txtParcelas").Text = "2";
                Tela.Chamar(f, "CmdConfirmar_Click", null, EventArgs.Empty);
            });
            var vLiquidar = new Tela.Resposta<FrmLiquidar>(f =>
            {
                // Setting Text does not move focus, so TxtTipo_LostFocus is called by hand for
                // type 912 to be taken in before confirming.
                Tela.Campo<TextBoxEx>(f, "txtTipo").Text = "912";
                Tela.Chamar(f, "TxtTipo_LostFocus", null, EventArgs.Empty);
                Tela.Chamar(f, "CmdConfirma_Click", null, EventArgs.Empty);
            });
            var vTela = Tela.Rodar(t =>
            {
                // Tables without a prefix are written through GERAL, while TipoContas, Titulo and
                // TituloParcelas are qualified with CRP0001.. to reach that database. Operator
                // 9121 is linked to Forcli 1 and to TipoContas 912, and 9122 carries
                // TipoCartaoDebCre 2 so that a debit operator exists to be left out. These are
                // plain INSERTs with no existence check.
                Funcoes.ExecuteService("DECLARE @Forcli INT = 91201; DECLARE @Titulo FLOAT = 91202; DECLARE @Parcela FLOAT = 91203; DECLARE @Tipo INT = 912;" +
                    " DECLARE @Hoje DATETIME = " + Funcoes.DataPesquisa(DateTime.Today) + "; DECLARE @Vcto DATETIME = " + Funcoes.DataPesquisa(DateTime.Today.AddDays(30)) + ";" +
                    " INSERT INTO Forcli (Codigo, Nome, RazaoSocial, Tipo, TipoDocumento, Documento, Inativo, BloquearVenda, Cidade, UF, CodPais, Filial, Vendedor, CondicaoPgto, LimiteCredito, DataCadastro)" +
                    " VALUES (@Forcli, 'CLIENTE CARTAO', 'CLIENTE CARTAO', 1, 1, '', 0, 0, 'Porto Alegre', 'RS', 1058, 1, 1, 1, 1000, @Hoje);" +
                    " INSERT INTO CondicoesPgto (Codigo, Nome, Inativo, PermitirPrecoPromocional, Parcelas, IndiceFormaPgto, IndiceNFe, ClienteNaoObrigatorio, ClienteParaFaturamento, TipoCartao, TipoCartaoDebCre)" +
                    " VALUES (@Tipo, 'Cartao Credito', 0, 1, 1, 8, 3, 1, 0, 1, 1);" +
                    " INSERT INTO TipoContasGeral (Codigo, Nome, Grupo, FormaPgtoVinculada, SomaDuplicata, TipoAcao) VALUES (@Tipo, 'CARTAO CREDITO', 2, @Tipo, 1, -1);" +
                    " INSERT INTO CRP0001..TipoContas (Codigo, Nome, Grupo, ImprimeBoleto, SolicitarDigitacaoCheque, TipoAcao, somaduplicata) VALUES (@Tipo, 'CARTAO CREDITO', 2, 0, 0, -1, 0);" +
                    " INSERT INTO Cartao (Codigo, Nome, Inativo, TipoCartaoDebCre, Forcli, TipoContas) VALUES (9121, 'OPERADORA CREDITO TESTE', 0, 1, 1, @Tipo);" +
                    " INSERT INTO Cartao (Codigo, Nome, Inativo, TipoCartaoDebCre) VALUES (9122, 'OPERADORA DEBITO TESTE', 0, 2);" +
                    " INSERT INTO CRP0001..Titulo (Controle, Titulo, Serie, Filial, Forcli, Nivel, Parcelas, RecPag, ValorTitulo, Vendedor, Bloqueado, DataAlt, OperadorAlt)" +
                    " VALUES (@Titulo, 9120, '1', 1, @Forcli, 0, 1, 0, 80, 1, 0, @Hoje, 1);" +
                    " INSERT INTO CRP0001..TituloParcelas (Controle, ControleTitulo, Parcela, Tipo, Valor, Data, DataVcto, FilialOrigem, Portador, Situacao, DataAlt, OperadorAlt)" +
                    " VALUES (@Parcela, @Titulo, 1, 1, 80, @Hoje, @Vcto, 1, 1, 1, @Hoje, 1)", "GERAL", Guid.NewGuid());
                var vPrincipal = TelasTests.AbrirPrincipal(t);
                // Lists the open instalments of the seeded customer code 91201.
                var vExtrato = LiquidacaoTests.ConsultarEmAberto(t, vPrincipal, "91201");
                // Every listed instalment is marked before liquidating.
                Tela.Chamar(vExtrato, "MarcarTodos");
                // The menu handler receives a newly built ToolStripMenuItem that carries only the
                // action's text.
                Tela.Chamar(vExtrato, "FMenuLiquidar_ItemClicked", null, new ToolStripItemClickedEventArgs(new ToolStripMenuItem("Liquidação Avançada")));
                var r = new Recordset();
                // Looks for the payment by the seeded title and Tipo 912. If no row comes back,
                // vOperadora and vComentario stay empty and the assertions below fail.
                r.OpenService("DECLARE @Titulo FLOAT = 91202; SELECT CodigoOperadoraCartao, Comentario FROM TituloParcelas WHERE ControleTitulo = @Titulo AND Tipo = 912", "T", "CRP0001");
                if (!r.EOF)
                {
                    vOperadora = Convert.ToString(r.Field<object>("CodigoOperadoraCartao"));
                    vComentario = r.Field<string>("Comentario");
                }
                // The operator bills customer 1: one receivable per card instalment, a month apart.
                r.OpenService("DECLARE @Cartao INT = 9121; SELECT TituloParcelas.Valor, TituloParcelas.DataVcto FROM TituloParcelas INNER JOIN Titulo ON Titulo.Controle = TituloParcelas.ControleTitulo" +
                    " WHERE Titulo.Forcli = 1 AND TituloParcelas.CodigoOperadoraCartao = @Cartao ORDER BY TituloParcelas.DataVcto", "T", "CRP0001");
                // The query orders by DataVcto, so vFaturado lists the card instalments in the
                // same order as the expected months.
                while (!r.EOF)
                {
                    vFaturado.Add(r.Field<decimal>("Valor").ToString("N2") + " " + r.Field<DateTime>("DataVcto").ToString("dd/MM/yyyy"));
                    r.MoveNext();
                }
                vPrincipal.Dispose();
            }, f => vLiquidar.Responder(f) || vCartao.Responder(f));
            vLiquidar.Verificar(vTela);
            // The run fails if any message contains "falhou", even when all windows were answered.
            Assert.DoesNotContain(vTela.Mensagens, m => m.Contains("falhou"));
            vCartao.Verificar(vTela);
            // Credit operators only (the sample's credit operator among them).
            Assert.Contains("OPERADORA CREDITO TESTE", vOfertadas.Split(','));
            // The name is upper-cased, so a debit operator is caught however its name is written.
            Assert.DoesNotContain(vOfertadas.Split(','), n => n.ToUpper().Contains("DEBITO"));
            Assert.Equal("9121", vOperadora);
            Assert.Contains("OPERADORA CREDITO TESTE", vComentario);
            // Expects two receivables of 80,00 / 2 = 40,00, due one and two months from today, in
            // due-date order.
            Assert.Equal(new[] { "40,00 " + DateTime.Today.AddMonths(1).ToString("dd/MM/yyyy"), "40,00 " + DateTime.Today.AddMonths(2).ToString("dd/MM/yyyy") }, vFaturado);
        }
    }
}
