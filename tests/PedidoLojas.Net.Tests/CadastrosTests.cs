/*
 * Exercises the registers the order screen depends on, and the customer list, by seeding rows with
 * ExecuteService, driving the screens inside Tela.Rodar, and reading the stored rows back with
 * Recordset. Dialogs the screens open are answered by Tela.Resposta handlers or
 * Tela.Sim/Nao/Ok/Entrada, chained with || so that the first handler returning true takes the
 * form. ListarProdutos types into the order screen's product search and waits for rows.
 * LancarProduto loads a seeded order and launches the first listed product, which opens the item
 * dialog and, for serial or lot products, the lot/serial dialog. Filtrar drives the customer
 * list's first filter row and returns each row as "code|name|city".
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
    /// Registers the order screen relies on (alternative product codes, serial numbers of third
    /// parties), driven from the order screen as a user reaches them, and the customers of the
    /// main window's customer list (Pessoa).
    /// </summary>
    [Collection("Servico")]
    public class CadastrosTests
    {
        /// <summary>
        /// Runs before each test, because xUnit creates a fresh instance for every test.
        /// </summary>
        public CadastrosTests(Servidor byServidor)
        {
            byServidor.Preparar();
        }

        [Fact]
        public void NumeroDigitadoNaPesquisaDoPedidoAchaOProdutoPeloCodigoAlternativo()
        {
            // The random six-digit suffix keeps this code from matching one stored by an earlier
            // run. The code is inserted as a second code for product 3.
            string vCodigo = "77" + new Random().Next(100000, 999999);
            Funcoes.ExecuteService("DECLARE @Codigo VARCHAR(50) = '" + vCodigo + "'; INSERT INTO CodigoAlternativo (Produto, Codigo, Obs) VALUES (3, @Codigo, 'Fornecedor B')", "GERAL", Guid.NewGuid());
            string vListados = "";
            string[] vNoPedido = new string[0];
            // Records the names in column 1 of the search dialog, then selects the oil row and
            // confirms. The "Single" and "Contains" assertions depend on this list.
            var vResposta = new Tela.Resposta<FrmPesquisa>(f =>
            {
                var vGrid = Tela.Campo<DataGridView>(f, "fGrid");
                vListados = string.Join(",", vGrid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[1].Value)));
                // First throws if the product is not listed, which fails the test inside the run.
                var vLinha = vGrid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[1].Value) == "OLEO DE SOJA 900ML");
                vGrid.CurrentCell = vLinha.Cells[1];
                Tela.Chamar(f, "CmdSelecionar_Click", null, EventArgs.Empty);
            });
            var vTela = Tela.Rodar(t =>
            {
                var vPedido = PedidoTests.AbrirPedido(t);
                // The operator types the supplier's code in the product search of the order screen.
                var vGrid = ListarProdutos(vPedido, vCodigo);
                // Each listed row is flattened to its cell values joined by "|", so the assertion
                // can look for the name anywhere in the row.
                vNoPedido = vGrid.Rows.Cast<DataGridViewRow>().Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)))).ToArray();
            }, vResposta.Responder);
            vResposta.Verificar(vTela);
            Assert.Equal("OLEO DE SOJA 900ML", vListados);
            Assert.Single(vNoPedido);
            Assert.Contains("OLEO DE SOJA 900ML", vNoPedido[0]);
            Assert.DoesNotContain(vTela.Mensagens, m => m.Contains("falhou"));
        }

        [Fact]
        public void SerieDeTerceirosVendidaNoPedidoGravaORetornoNaEntradaDoTerceiro()
        {
            // The random suffix keeps the serial from matching one already stored by an earlier
            // run.
            string vSerie = "SN" + new Random().Next(100000, 999999);
            // A serial-controlled product that came in from a third party (kind 91, returned by kind 92),
            // and an order of an operation of kind 0 that will sell it.
            Funcoes.ExecuteService("DECLARE @Serie VARCHAR(50) = '" + vSerie + "'; DECLARE @Ontem DATETIME = " + Funcoes.DataPesquisa(DateTime.Today.AddDays(-1)) + "; DECLARE @Hoje DATETIME = " + Funcoes.DataPesquisa(DateTime.Today) + ";" +
                " INSERT INTO Produto (Codigo, Nome, Referencia, Unidade, EXPrecoVenda, EXPromocao, QuantidadeTotal, Grupo, Inativo, NCM, Aliq, IPI, ControleEstoque, ControlarNumSerie, NaoPermitirDesconto)" +
                " VALUES (9100401, 'FURADEIRA SERIE TESTE', 'FST1', 'UN', 100, 0, 1, 1, 0, '84672100', 1, 0, 0, 1, 0)" +
                " INSERT INTO ProdutoFilial (Produto, Filial, QuantidadeAtual, PrecoVenda, Promocao, EstoqueMinimo) VALUES (9100401, 1, 1, 100, 0, 0)" +
                " INSERT INTO ProdutoUnidade (Produto, UN, Quantidade, PrecoVenda, Inativo, SugerirNaVenda) VALUES (9100401, 'UN', 1, 100, 0, 1)" +
                " INSERT INTO TipoES (Codigo, Sigla, Acao, Terceiros) VALUES (91, 'ENT TERCEIROS', 1, 1)" +
                " INSERT INTO TipoES (Codigo, Sigla, Acao, Terceiros) VALUES (92, 'RET TERCEIROS', -1, 1)" +
                " INSERT INTO OperacoesFiscais (Codigo, Nome, Inativo, TipoOperacao, CodTipoES) VALUES (5949, 'Outra saida', 0, 0, 1)" +
                " INSERT INTO ConfigRelatorio (Chave, Dado) VALUES ('VendaRapidachkAjusteTerceirosNumeroSerie', '1')" +
                " INSERT INTO Movimento (Controle, Filial, Pedido, Nota, Nivel, TipoES, Forcli, Operador, Terminal, StatusPedido, Data, DataPedido, PedidoFinalizado, Natureza)" +
                " VALUES (9100410, 1, 91004, 4410, 7, 0, 2, 1, 1, 1, @Ontem, @Ontem, 1, '1949')" +
                " INSERT INTO MovimentoItem (Controle, ItemControle, Item, Produto, Descricao, UN, Quantidade, Tipo) VALUES (9100411, 9100410, 1, 9100401, 'FURADEIRA SERIE TESTE', 'UN', 1, 91)" +
                " INSERT INTO MovimentoItemAux (Controle, ControleDoItem, LoteNumero, Quantidade, Tipo) VALUES (9100412, 9100411, @Serie, 1, 10)" +
                " INSERT INTO Movimento (Controle, Filial, Pedido, Nota, Nivel, TipoES, Forcli, Operador, Terminal, StatusPedido, Data, DataPedido, PedidoFinalizado, Natureza, FormaPgto, ListaDePreco, Representante," +
                " ValorProdutos, ValorNota, ValorDesconto, ValorAcrescimo, ValorOutros, ValorFrete, ValorVale, ValorDevolucao, Parcelas, Especie)" +
                " VALUES (9100420, 1, 91005, 0, 7, 1, 2, 1, 1, 1, @Hoje, @Hoje, 0, '5949', 1, 1, 1, 0, 0, 0, 0, 0, 0, 0, 0, 0, '')," +
                // a second order that sells the product again
                " (9100430, 1, 91006, 0, 7, 1, 2, 1, 1, 1, @Hoje, @Hoje, 0, '5949', 1, 1, 1, 0, 0, 0, 0, 0, 0, 0, 0, 0, '')" +
                // a second serial of the store's own stock, brought in by kind 2 (Acao 1, not a third party's)
                " INSERT INTO Movimento (Controle, Filial, Pedido, Nota, Nivel, TipoES, Forcli, Operador, Terminal, StatusPedido, Data, DataPedido, PedidoFinalizado, Natureza) VALUES (9100415, 1, 91007, 4415, 7, 0, 2, 1, 1, 1, @Ontem, @Ontem, 1, '1202')" +
                " INSERT INTO MovimentoItem (Controle, ItemControle, Item, Produto, Descricao, UN, Quantidade, Tipo) VALUES (9100416, 9100415, 1, 9100401, 'FURADEIRA SERIE TESTE', 'UN', 1, 2)" +
                " INSERT INTO MovimentoItemAux (Controle, ControleDoItem, LoteNumero, Quantidade, Tipo) VALUES (9100417, 9100416, @Serie + 'B', 1, 10)", "GERAL", Guid.NewGuid());
            // Shared by both orders' item dialogs. Activated prepares the form, the quantity
            // LostFocus keeps 1, and the unit-price GotFocus/LostFocus pair brings in the
            // product's price before saving.
            Action<frmVendaRapidaItem> vLancar = f =>
            {
                Tela.Chamar(f, "FrmVendaRapidaItem_Activated", f, EventArgs.Empty);
                // Quantity 1, then the unit price field, which brings the product's price.
                Tela.Chamar(f, "TxtQuantidadeCaixa_LostFocus", null, EventArgs.Empty);
                Tela.Chamar(f, "TxtValorUnitario_GotFocus", null, EventArgs.Empty);
                Tela.Chamar(f, "TxtValorUnitario_LostFocus", null, EventArgs.Empty);
                Tela.Chamar(f, "CmdSalvar_Click", null, EventArgs.Empty);
            };
            var vItem = new Tela.Resposta<frmVendaRapidaItem>(vLancar);
            // Types the third party's serial, includes it and confirms, so the first order's item
            // carries it.
            var vLote = new Tela.Resposta<FrmLoteSerieSaida>(f =>
            {
                Tela.Campo<TextBoxEx>(f, "txtSerie").Text = vSerie;
                Tela.Chamar(f, "CmdIncluir_Click", null, EventArgs.Empty);
                Tela.Chamar(f, "CmdConfirma_Click", null, EventArgs.Empty);
            });
            // The second order's serial dialog: the serials it offers.
            string[] vOferecidas = null;
            var vItem2 = new Tela.Resposta<frmVendaRapidaItem>(vLancar);
            // Records which serials the second order's dialog offers, then cancels without
            // choosing one.
            var vLote2 = new Tela.Resposta<FrmLoteSerieSaida>(f =>
            {
                vOferecidas = Tela.Campo<DataGridView>(f, "fGrid2").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["LoteNumero"].Value)).ToArray();
                Tela.Chamar(f, "CmdCancelar_Click", null, EventArgs.Empty);
            });
            var vTela = Tela.Rodar(t =>
            {
                var vPedido = PedidoTests.AbrirPedido(t);
                // The orders are launched one after the other on the same screen, using the seeded
                // control numbers.
                foreach (double vCtrlPedido in new double[] { 9100420, 9100430 })
                {
                    LancarProduto(vPedido, vCtrlPedido, "FURADEIRA SERIE");
                }
            }, f => vItem.Responder(f) || vLote.Responder(f) || vItem2.Responder(f) || vLote2.Responder(f));
            vItem.Verificar(vTela);
            vLote.Verificar(vTela);
            vLote2.Verificar(vTela);
            // The serial sold on the first order is no longer offered; the one in stock still is.
            Assert.Equal(new[] { vSerie + "B" }, vOferecidas);
            var r = new Recordset();
            // Finds the return item written on the third-party entry 9100410 that points, through
            // ControleOrigemItem, at the serial row of the sale on order 9100420.
            r.OpenService("SELECT MovimentoItem.Tipo, MovimentoItem.Quantidade, MovimentoItemAux.LoteNumero, Venda.Descricao FROM MovimentoItem" +
                " INNER JOIN MovimentoItemAux ON MovimentoItem.ControleOrigemItem = MovimentoItemAux.Controle" +
                " INNER JOIN MovimentoItem AS Venda ON Venda.Controle = MovimentoItemAux.ControleDoItem" +
                " WHERE MovimentoItem.ItemControle = 9100410 AND Venda.ItemControle = 9100420", "T", "GERAL");
            Assert.False(r.EOF, string.Join(" | ", vTela.Mensagens));
            // 92 is the seeded return kind, with Acao -1 and Terceiros 1.
            Assert.Equal(92, r.Field<int>("Tipo"));
            Assert.Equal(vSerie, r.Field<string>("LoteNumero"));
            // The sold item's description names the product once, then its serials.
            Assert.Equal("FURADEIRA SERIE TESTE Series: (" + vSerie + " - Qtde: 1) ", r.Field<string>("Descricao"));
            // Exactly one return row: the second order cancelled its serial, so it wrote none.
            Assert.Equal(1, r.RecordCount);
            Assert.DoesNotContain(vTela.Mensagens, m => m.Contains("falhou"));
        }

        [Fact]
        public void SeriesSeguintesIncluidasAutomaticamenteComOsDadosDaPrimeiraSemDataDeFabricacao()
        {
            // The prefix gives serials "<prefix>01" and "<prefix>02", which sort after each other.
            // The dialog is expected to see them as consecutive.
            string vPrefixo = "SQ" + new Random().Next(100000, 999999) + "-";
            // A serial-controlled product with serials 01 and 02 in stock (kind 2), each with a validity date, 12,5 made and
            // no manufacturing date, and an open order of customer 2.
            Funcoes.ExecuteService("DECLARE @Prefixo VARCHAR(50) = '" + vPrefixo + "'; DECLARE @Ontem DATETIME = " + Funcoes.DataPesquisa(DateTime.Today.AddDays(-1)) + "; DECLARE @Hoje DATETIME = " + Funcoes.DataPesquisa(DateTime.Today) + ";" +
                " INSERT INTO Produto (Codigo, Nome, Referencia, Unidade, EXPrecoVenda, EXPromocao, QuantidadeTotal, Grupo, Inativo, NCM, Aliq, IPI, ControleEstoque, ControlarNumSerie, NaoPermitirDesconto)" +
                " VALUES (9100601, 'MOTOR SERIE TESTE', 'MST1', 'UN', 100, 0, 2, 1, 0, '85015110', 1, 0, 0, 1, 0)" +
                " INSERT INTO ProdutoFilial (Produto, Filial, QuantidadeAtual, PrecoVenda, Promocao, EstoqueMinimo) VALUES (9100601, 1, 2, 100, 0, 0)" +
                " INSERT INTO ProdutoUnidade (Produto, UN, Quantidade, PrecoVenda, Inativo, SugerirNaVenda) VALUES (9100601, 'UN', 1, 100, 0, 1)" +
                " INSERT INTO Movimento (Controle, Filial, Pedido, Nota, Nivel, TipoES, Forcli, Operador, Terminal, StatusPedido, Data, DataPedido, PedidoFinalizado, Natureza)" +
                " VALUES (9100610, 1, 91061, 4610, 7, 0, 2, 1, 1, 1, @Ontem, @Ontem, 1, '1202')" +
                " INSERT INTO MovimentoItem (Controle, ItemControle, Item, Produto, Descricao, UN, Quantidade, Tipo, NaturezaItem) VALUES (9100611, 9100610, 1, 9100601, 'MOTOR SERIE TESTE', 'UN', 2, 2, '1202')" +
                " INSERT INTO MovimentoItemAux (Controle, ControleDoItem, LoteNumero, Quantidade, LoteQtdeFabricado, LoteDataValidade, Tipo)" +
                " VALUES (9100612, 9100611, @Prefixo + '01', 1, 12.5, @Hoje + 365, 10), (9100613, 9100611, @Prefixo + '02', 1, 12.5, @Hoje + 365, 10)" +
                " INSERT INTO Movimento (Controle, Filial, Pedido, Nota, Nivel, TipoES, Forcli, Operador, Terminal, StatusPedido, Data, DataPedido, PedidoFinalizado, Natureza, FormaPgto, ListaDePreco, Representante," +
                " ValorProdutos, ValorNota, ValorDesconto, ValorAcrescimo, ValorOutros, ValorFrete, ValorVale, ValorDevolucao, Parcelas, Especie)" +
                " VALUES (9100620, 1, 91062, 0, 7, 1, 2, 1, 1, 1, @Hoje, @Hoje, 0, '5102', 1, 1, 1, 0, 0, 0, 0, 0, 0, 0, 0, 0, '')", "GERAL", Guid.NewGuid());
            // The item dialog is saved through PedidoTests.SalvarItem with "2", for the two seeded
            // serials.
            var vItem = new Tela.Resposta<frmVendaRapidaItem>(f => PedidoTests.SalvarItem(f, "2"));
            var vSerie = new Tela.Resposta<FrmLoteSerieSaida>(f =>
            {
                // The item's first serial typed, and the following ones included as the dialog offers.
                Tela.Campo<TextBoxEx>(f, "txtSerie").Text = vPrefixo + "01";
                // Only the first serial is typed and read. The question about subsequent serials
                // is answered yes by Tela.Sim in the run's chain, and that answer is what adds
                // "02".
                Tela.Chamar(f, "TxtSerie_LostFocus", null, EventArgs.Empty);
                Tela.Chamar(f, "CmdIncluir_Click", null, EventArgs.Empty);
                Tela.Chamar(f, "CmdConfirma_Click", null, EventArgs.Empty);
            });
            var vTela = Tela.Rodar(t =>
            {
                var vPedido = PedidoTests.AbrirPedido(t);
                LancarProduto(vPedido, 9100620, "MOTOR SERIE");
            }, f => vItem.Responder(f) || vSerie.Responder(f) || Tela.Sim(f, m => m.StartsWith("Deseja Inserir Automaticamente as Séries Subsequentes")));
            vItem.Verificar(vTela);
            vSerie.Verificar(vTela);
            Assert.Contains(vTela.Mensagens, m => m.StartsWith("Deseja Inserir Automaticamente as Séries Subsequentes"));
            // Both serials are kept, with the 12,5 made of the first and no manufacturing date.
            var r = new Recordset();
            // Ordered by LoteNumero, so the first row is "01" and MoveNext reaches "02".
            r.OpenService("SELECT MovimentoItemAux.LoteNumero, MovimentoItemAux.LoteQtdeFabricado, MovimentoItemAux.LoteDataFabricacao FROM MovimentoItemAux" +
                " INNER JOIN MovimentoItem ON MovimentoItem.Controle = MovimentoItemAux.ControleDoItem" +
                " WHERE MovimentoItem.ItemControle = 9100620 AND MovimentoItemAux.Tipo = 10 ORDER BY MovimentoItemAux.LoteNumero", "T", "GERAL");
            Assert.Equal(2, r.RecordCount);
            Assert.Equal(vPrefixo + "01", r.Field<string>("LoteNumero"));
            // Both rows carry the first serial's 12,5 made, including the one added automatically.
            Assert.Equal(12.5m, r.Field<decimal>("LoteQtdeFabricado"));
            Assert.Equal("", r.Field<string>("LoteDataFabricacao"));
            r.MoveNext();
            Assert.Equal(vPrefixo + "02", r.Field<string>("LoteNumero"));
            Assert.Equal(12.5m, r.Field<decimal>("LoteQtdeFabricado"));
            Assert.DoesNotContain(vTela.Mensagens, m => m.Contains("falhou"));
        }

        [Fact]
        public void LoteDaNotaDoClienteAgrupadoEOferecidoEGravadoComAQuantidadeFracionadaDoItem()
        {
            // The random suffix keeps the lot number from matching one already stored.
            string vLoteNumero = "LT" + new Random().Next(100000, 999999);
            // A lot-controlled product sold by the kilo; 10 kg of its lot (of 12,5 kg made) came back from customer 2 on
            // note 4510 (operation 1202, stock in), 7,5 kg of them were sold to customer 2 again on note 4511, leaving 2,5 kg,
            // and an open order of customer 2.
            Funcoes.ExecuteService("DECLARE @Lote VARCHAR(50) = '" + vLoteNumero + "'; DECLARE @Ontem DATETIME = " + Funcoes.DataPesquisa(DateTime.Today.AddDays(-1)) + "; DECLARE @Hoje DATETIME = " + Funcoes.DataPesquisa(DateTime.Today) + ";" +
                " INSERT INTO Produto (Codigo, Nome, Referencia, Unidade, EXPrecoVenda, EXPromocao, QuantidadeTotal, Grupo, Inativo, NCM, Aliq, IPI, ControleEstoque, ControlarNumSerie, NaoPermitirDesconto)" +
                " VALUES (9100501, 'ARGAMASSA LOTE TESTE', 'ALT1', 'KG', 10, 0, 10, 1, 0, '32141010', 1, 0, 0, 2, 0)" +
                " INSERT INTO ProdutoFilial (Produto, Filial, QuantidadeAtual, PrecoVenda, Promocao, EstoqueMinimo) VALUES (9100501, 1, 10, 10, 0, 0)" +
                " INSERT INTO ProdutoUnidade (Produto, UN, Quantidade, PrecoVenda, Inativo, SugerirNaVenda) VALUES (9100501, 'KG', 1, 10, 0, 1)" +
                " INSERT INTO Movimento (Controle, Filial, Pedido, Nota, Nivel, TipoES, Forcli, Operador, Terminal, StatusPedido, Data, DataPedido, PedidoFinalizado, Natureza)" +
                " VALUES (9100510, 1, 91051, 4510, 7, 0, 2, 1, 1, 1, @Ontem, @Ontem, 1, '1202')" +
                " INSERT INTO MovimentoItem (Controle, ItemControle, Item, Produto, Descricao, UN, Quantidade, Tipo, NaturezaItem) VALUES (9100511, 9100510, 1, 9100501, 'ARGAMASSA LOTE TESTE', 'KG', 10, 2, '1202')" +
                " INSERT INTO MovimentoItemAux (Controle, ControleDoItem, LoteNumero, LoteNota, Quantidade, LoteQtdeFabricado, LoteDataValidade, Tipo) VALUES (9100512, 9100511, @Lote, '4510', 10, 12.5, @Hoje + 365, 10)" +
                " INSERT INTO Movimento (Controle, Filial, Pedido, Nota, Nivel, TipoES, Forcli, Operador, Terminal, StatusPedido, Data, DataPedido, PedidoFinalizado, Natureza)" +
                " VALUES (9100530, 1, 91053, 4511, 7, 1, 2, 1, 1, 1, @Ontem, @Ontem, 1, '5102')" +
                " INSERT INTO MovimentoItem (Controle, ItemControle, Item, Produto, Descricao, UN, Quantidade, Tipo, NaturezaItem) VALUES (9100531, 9100530, 1, 9100501, 'ARGAMASSA LOTE TESTE', 'KG', 7.5, 1, '5102')" +
                " INSERT INTO MovimentoItemAux (Controle, ControleDoItem, LoteNumero, LoteNota, Quantidade, Tipo) VALUES (9100532, 9100531, @Lote, '4510', 7.5, 10)" +
                " INSERT INTO Movimento (Controle, Filial, Pedido, Nota, Nivel, TipoES, Forcli, Operador, Terminal, StatusPedido, Data, DataPedido, PedidoFinalizado, Natureza, FormaPgto, ListaDePreco, Representante," +
                " ValorProdutos, ValorNota, ValorDesconto, ValorAcrescimo, ValorOutros, ValorFrete, ValorVale, ValorDevolucao, Parcelas, Especie)" +
                " VALUES (9100520, 1, 91052, 0, 7, 1, 2, 1, 1, 1, @Hoje, @Hoje, 0, '5102', 1, 1, 1, 0, 0, 0, 0, 0, 0, 0, 0, 0, '')" +
                // the lot dialog groups the lots by the customer's notes, and lots are changed only by removing them all
                " INSERT INTO ConfigRelatorio (Chave, Dado) VALUES ('VendaRapidaAgrupaNotaForcli', '1')" +
                " UPDATE ConfigRelatorio SET Dado = '1' WHERE Chave = 'EmpresaDataEntradaLotes'", "GERAL", Guid.NewGuid());
            // Sentinels (-1, null) are kept if the lot dialog is never answered, so the assertions
            // fail.
            string[] vOferecidos = null;
            decimal vTotalDosLotes = -1;
            int vEscolhidos = -1;
            bool vSalvouAoDigitar = false;
            // Saves the item with "2,5", matching the 2,5 kg left in the lot. Worked out: 10 kg in
            // − 7,5 kg sold = 2,5 kg.
            var vItem = new Tela.Resposta<frmVendaRapidaItem>(f => PedidoTests.SalvarItem(f, "2,5"));
            var vLote = new Tela.Resposta<FrmLoteSerieSaida>(f =>
            {
                vOferecidos = Tela.Campo<DataGridView>(f, "fGrid2").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["LoteNumero"].Value)).ToArray();
                vEscolhidos = Tela.Campo<DataGridView>(f, "fGrid").RowCount;
                // The totals grid's first row values the 2,5 kg at the price of 10, giving 25.
                vTotalDosLotes = Convert.ToDecimal(Tela.Campo<DataGridView>(f, "fGrid3").Rows[0].Cells["Total"].Value);
                // First 2 of the item's 2,5 kg, of the lot of note 4510: saving asks whether to go on with less, and the
                // operator says no.
                Tela.Campo<TextBoxEx>(f, "txtNota").Text = "4510";
                Tela.Campo<TextBoxEx>(f, "txtSerie").Text = vLoteNumero;
                Tela.Chamar(f, "TxtSerie_LostFocus", null, EventArgs.Empty);
                Tela.Campo<TextBoxEx>(f, "txtQuantidade").Text = "2";
                // Including only 2 of the 2,5 kg makes CmdConfirma ask whether to go on with less.
                // Tela.Nao answers no, so fSerieLancou stays false and the handler continues.
                Tela.Chamar(f, "CmdIncluir_Click", null, EventArgs.Empty);
                Tela.Chamar(f, "CmdConfirma_Click", null, EventArgs.Empty);
                // If the item was marked as serial-launched anyway, the rest is skipped and the
                // assertions on the stored rows fail.
                if (Tela.Campo<frmVendaRapidaItem>(f, "fFrmItem").fSerieLancou)
                    return;
                // Then the 0,5 kg left, which the dialog proposes, of the same lot.
                Tela.Campo<TextBoxEx>(f, "txtSerie").Text = vLoteNumero;
                // The quantity box is left as the dialog proposes (0,5 kg), so 2 + 0,5 = 2,5 now
                // matches the item.
                Tela.Chamar(f, "CmdIncluir_Click", null, EventArgs.Empty);
                // An "r" typed in a box of the dialog (the form sees each key first) saves nothing.
                Tela.Chamar(f, "FrmLoteSerieSaida_KeyPress", f, new KeyPressEventArgs('r'));
                vSalvouAoDigitar = Tela.Campo<frmVendaRapidaItem>(f, "fFrmItem").fSerieLancou;
                if (vSalvouAoDigitar)
                    return;
                // This confirm stores the two parts, 0,5 and 2 kg.
                Tela.Chamar(f, "CmdConfirma_Click", null, EventArgs.Empty);
            });
            // The item opened again and saved: the dialog shows the lots already chosen, and removing one removes them all.
            string[] vFabricadaCarregada = null;
            int vEscolhidosAposExcluir = -1;
            decimal vOferecidoAposExcluir = -1;
            int vEscolhidosPeloCodigo = -1;
            // Reopened and saved without a value, so the dialog loads the lots already chosen.
            var vItem2 = new Tela.Resposta<frmVendaRapidaItem>(f => PedidoTests.SalvarItem(f));
            var vLote2 = new Tela.Resposta<FrmLoteSerieSaida>(f =>
            {
                var vEscolhidas = Tela.Campo<DataGridView>(f, "fGrid");
                // Each chosen row's made quantity is formatted with two decimals in the current
                // culture, for example 12,5 becomes "12,50".
                vFabricadaCarregada = vEscolhidas.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToDecimal(r.Cells["QtdeFabricada"].Value).ToString("0.00")).ToArray();
                Tela.Chamar(f, "FGrid_CellClick", null, new DataGridViewCellEventArgs(0, 0));
                vEscolhidosAposExcluir = vEscolhidas.RowCount;
                vOferecidoAposExcluir = Tela.Campo<DataGridView>(f, "fGrid2").Rows.Cast<DataGridViewRow>().Sum(r => Convert.ToDecimal(r.Cells["Quantidade"].Value));
                // The lot read again from a longer code whose first characters are the lot (the dialog's code settings).
                Tela.Campo<TextBoxEx>(f, "txtInicio1").Text = "1";
                Tela.Campo<TextBoxEx>(f, "txtTamanho1").Text = vLoteNumero.Length.ToString();
                Tela.Campo<TextBoxEx>(f, "txtSerie").Text = vLoteNumero + "01";
                Tela.Chamar(f, "TxtSerie_LostFocus", null, EventArgs.Empty);
                vEscolhidosPeloCodigo = vEscolhidas.RowCount;
            });
            try
            {
                var vTela = Tela.Rodar(t =>
                {
                    var vPedido = PedidoTests.AbrirPedido(t);
                    LancarProduto(vPedido, 9100520, "ARGAMASSA LOTE");
                    // VendaAlterar puts the order in edit mode, and a double-click on the first
                    // item row opens the item dialog again for vItem2.
                    Tela.Chamar(vPedido, "VendaAlterar");
                    Tela.Chamar(vPedido, "FGridItem_CellDoubleClick", null, new DataGridViewCellEventArgs(0, 0));
                }, f => vItem.Responder(f) || vLote.Responder(f) || vItem2.Responder(f)
                    // the dialog opened again says, while it loads, that the lots must be removed to change them; it is
                    // answered once loaded
                    || Tela.Ok(f, m => m.StartsWith("Para alterar")) || (f is FrmLoteSerieSaida && Tela.Campo<TextBoxEx>(f, "txtQuantidade").Tag == null)
                    || vLote2.Responder(f) || Tela.Nao(f, m => m.StartsWith("Quantidade digitada é diferente")) || Tela.Sim(f, m => m.StartsWith("Será excluído todos os lotes")));
                vItem.Verificar(vTela);
                vLote.Verificar(vTela);
                vItem2.Verificar(vTela);
                vLote2.Verificar(vTela);
                // The customer's lot is offered in the lots grid and none is chosen yet; the totals value its 2,5 kg left.
                Assert.Equal(new[] { vLoteNumero }, vOferecidos);
                Assert.Equal(0, vEscolhidos);
                // 2,5 kg × 10 = 25.
                Assert.Equal(25m, vTotalDosLotes);
                Assert.False(vSalvouAoDigitar);
                Assert.Contains(vTela.Mensagens, m => m.StartsWith("Quantidade digitada é diferente"));
                var r = new Recordset();
                // Ordered by Quantidade, so the 0,5 kg row comes before the 2 kg row.
                r.OpenService("SELECT MovimentoItemAux.LoteNumero, MovimentoItemAux.Quantidade, MovimentoItemAux.LoteQtdeFabricado, MovimentoItemAux.dtSolicitacao FROM MovimentoItemAux" +
                    " INNER JOIN MovimentoItem ON MovimentoItem.Controle = MovimentoItemAux.ControleDoItem" +
                    " WHERE MovimentoItem.ItemControle = 9100520 AND MovimentoItemAux.Tipo = 10 ORDER BY MovimentoItemAux.Quantidade", "T", "GERAL");
                Assert.Equal(2, r.RecordCount);
                Assert.Equal(vLoteNumero, r.Field<string>("LoteNumero"));
                // The lot's two parts are kept as typed, 0,5 and 2 kg, not as whole numbers, and so is the lot's 12,5 kg made.
                Assert.Equal(0.5m, r.Field<decimal>("Quantidade"));
                r.MoveNext();
                Assert.Equal(2m, r.Field<decimal>("Quantidade"));
                Assert.Equal(12.5m, r.Field<decimal>("LoteQtdeFabricado"));
                // The lot has no date of leaving, and none is stored.
                Assert.Equal("", r.Field<string>("dtSolicitacao"));
                // Opened again, the dialog loads the 12,5 kg made as saved, and removes the chosen lots when asked to, giving
                // their 2,5 kg back to the lots grid once; the lot read from its code is chosen again.
                Assert.Contains("12,50", vFabricadaCarregada);
                Assert.Equal(0, vEscolhidosAposExcluir);
                Assert.Equal(2.5m, vOferecidoAposExcluir);
                Assert.Equal(1, vEscolhidosPeloCodigo);
                Assert.DoesNotContain(vTela.Mensagens, m => m.Contains("falhou"));
            }
            finally
            {
                // Removes the grouping setting and sets the lot-date setting back to 0, even when
                // an assertion has failed.
                Funcoes.ExecuteService("DELETE FROM ConfigRelatorio WHERE Chave = 'VendaRapidaAgrupaNotaForcli' UPDATE ConfigRelatorio SET Dado = '0' WHERE Chave = 'EmpresaDataEntradaLotes'", "GERAL", Guid.NewGuid());
            }
        }

        /// <summary>The text typed in the product search of the order screen, and its list once it shows rows (15 s at most).</summary>
        static DataGridView ListarProdutos(FrmVendaRapida byPedido, string byTexto)
        {
            // Typing the text is what makes the screen fill fGridLista.
            Tela.Campo<TextBoxEx>(byPedido, "txtFiltro").Text = byTexto;
            var vGrid = Tela.Campo<DataGridView>(byPedido, "fGridLista");
            var vLimite = DateTime.Now.AddSeconds(15);
            // Polls every 100 ms for up to 15 s while pumping messages. The grid is returned even
            // if still empty, and callers that index Rows[0] then throw.
            while (vGrid.Rows.Count == 0 && DateTime.Now < vLimite)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(100);
            }
            return vGrid;
        }

        /// <summary>Loads the order byControle into the order screen and launches the first product its search lists for byTexto.</summary>
        static void LancarProduto(FrmVendaRapida byPedido, double byControle, string byTexto)
        {
            // The control number must be set before AtualizarDadosPedido, which loads that order
            // into the screen.
            byPedido.pbCtrlMovimento = byControle;
            Tela.Chamar(byPedido, "AtualizarDadosPedido");
            var vGrid = ListarProdutos(byPedido, byTexto);
            // The current cell must be a visible one, because the grid refuses an invisible
            // current cell. ProdutoLancar then launches that row.
            vGrid.CurrentCell = vGrid.Rows[0].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            Tela.Chamar(byPedido, "ProdutoLancar");
        }

        #region Lista de clientes
        /// <summary>Types a filter in the list's first filter row, on the column named byColuna, and searches.</summary>
        private static string[] Filtrar(FrmListaCliente byLista, string byColuna, string byTexto)
        {
            // The combo's items are TAG_CLASS entries whose A holds the column name. First throws
            // if the name is absent.
            var vCombo = (ComboBox)byLista.Controls["cmbFiltro0"];
            vCombo.SelectedItem = vCombo.Items.Cast<Funcoes.TAG_CLASS>().First(i => (string)i.A == byColuna);
            byLista.Controls["txtFiltro0"].Text = byTexto;
            Tela.Chamar(byLista, "CmdPesquisar_Click", null, EventArgs.Empty);
            // coluna1, coluna2 and coluna5 give code, name and city, so a row reads like
            // "9180001|EXCLUIR COM MOVIMENTO|Porto Alegre".
            return Tela.Campo<DataGridView>(byLista, "fGrid").Rows.Cast<DataGridViewRow>()
                .Select(r => r.Cells["coluna1"].Value + "|" + r.Cells["coluna2"].Value + "|" + r.Cells["coluna5"].Value).ToArray();
        }

        [Fact]
        public void NovoClienteDaListaEGravadoEAchadoPeloNomeDigitadoEPelaCidade()
        {
            // The random suffix keeps the name unique, so the name search returns this customer
            // alone.
            string vNome = "CLIENTE NOVO " + new Random().Next(100000, 999999);
            string vCodigo = "";
            string[] vPeloNome = null, vPelaCidade = null, vPelaCidadeAcentuada = null;
            // Read before the save and compared at the end, to show that handing out a code leaves
            // this setting unchanged.
            string vFaixaFilial = Funcoes.BuscaEntradaPadrao("ClienteINCLUSAOCLIENTEFILIAL");
            var vTela = Tela.Rodar(t =>
            {
                var vPrincipal = TelasTests.AbrirPrincipal(t);
                var vLista = TelasTests.AbrirDoMenu<FrmListaCliente>(t, vPrincipal, "frmClienteLista");
                // Incluir opens the register as an MDI child. DoEvents lets it appear, and Last
                // picks the newest one.
                Tela.Chamar(vLista, "CmdIncluir_Click", null, EventArgs.Empty);
                Application.DoEvents();
                var vCadastro = vPrincipal.MdiChildren.OfType<Tabelas.FrmClienteBeta>().Last();
                t.Manter(vCadastro);
                // The code the register hands out on opening is read before saving and expected
                // back in the list.
                vCodigo = Tela.Campo<TextBoxEx>(vCadastro, "txtCodigo").Text;
                Tela.Campo<TextBoxEx>(vCadastro, "txtNome").Text = vNome;
                Tela.Campo<TextBoxEx>(vCadastro, "txtDocumento").Text = "529.982.247-25";
                Tela.Campo<ComboBox>(vCadastro, "cmbClassICMS").SelectedIndex = 1;
                var vCidade = Tela.Campo<TextBoxEx>(vCadastro, "txtCidade");
                // The city is given by code, and the box's own OnLostFocus is what resolves it to
                // the city's name.
                vCidade.Text = "3550308";
                Tela.Chamar(vCidade, "OnLostFocus", EventArgs.Empty);
                // Checking the first type stores TipoForcli 1, which the query below asserts.
                Tela.Campo<CheckedListBox>(vCadastro, "listTipo").SetItemChecked(0, true);
                Tela.Chamar(vCadastro, "CmdSalvar_Click", null, EventArgs.Empty);
                // The list is refreshed by the save; the form closes a moment later.
                vPeloNome = Filtrar(vLista, "Nome", vNome.Substring(8).ToLower());
                // the filter compares without accents and case (COLLATE Latin1_General_CI_AI)
                vPelaCidade = Filtrar(vLista, "Cidade", "sao");
                // The accented upper-case "SÃO" must return exactly the rows "sao" returned.
                vPelaCidadeAcentuada = Filtrar(vLista, "Cidade", "SÃO");
                vPrincipal.Dispose();
            });
            Assert.Equal(new[] { vCodigo + "|" + vNome + "|São Paulo" }, vPeloNome);
            Assert.Contains(vCodigo + "|" + vNome + "|São Paulo", vPelaCidade);
            Assert.All(vPelaCidade, c => Assert.EndsWith("|São Paulo", c));
            Assert.Equal(vPelaCidade, vPelaCidadeAcentuada);
            var r = new Recordset();
            // Joins the customer to its type rows. EOF would mean the save never reached the
            // table, and the recorded messages are shown in that case.
            r.OpenService("DECLARE @Codigo INT = " + Funcoes.CInt(vCodigo) + "; SELECT Forcli.Tipo, Forcli.CodigoCidade, ForcliTipo.TipoForcli FROM Forcli" +
                " INNER JOIN ForcliTipo ON ForcliTipo.Forcli = Forcli.Codigo WHERE Forcli.Codigo = @Codigo", "T", "GERAL");
            Assert.False(r.EOF, string.Join(" | ", vTela.Mensagens));
            Assert.Equal(1, r.Field<int>("Tipo"));
            Assert.Equal(3550308, r.Field<int>("CodigoCidade"));
            Assert.Equal(1, r.Field<int>("TipoForcli"));
            // The code handed out is kept as the next customer code; the per-branch range setting stays as it was.
            Assert.Equal(vFaixaFilial, Funcoes.BuscaEntradaPadrao("ClienteINCLUSAOCLIENTEFILIAL"));
        }

        [Fact]
        public void ClienteAlteradoDaListaEGravadoSemMudancaMantemOEstadoCivil()
        {
            // DataAlt is seeded in an earlier year, so a changed year proves the save wrote the
            // row.
            Funcoes.ExecuteService("DECLARE @Codigo INT = 9180101;" +
                " INSERT INTO Forcli (Codigo, Nome, RazaoSocial, Tipo, TipoDocumento, Documento, ClassificacaoICMS, Inativo, BloquearVenda, Cidade, CodigoCidade, UF, CodPais, EstadoCivil, DataCadastro, DataAlt, OperadorAlt)" +
                " VALUES (@Codigo, 'ALTERAR ESTADO CIVIL', 'ALTERAR ESTADO CIVIL', 1, 2, '111.444.777-35', 1, 0, 0, 'Porto Alegre', 4314902, 'RS', 1058, 1, '2026-01-02', '2020-01-02', 1)" +
                " INSERT INTO ForcliTipo (Controle, Forcli, TipoForcli, DataAlt, OperadorAlt) VALUES (9180102, @Codigo, 1, GETDATE(), 1)" +
                // Despesa disabled: the type list has five rows, Seguradora at Despesa's place.
                " UPDATE TipoForcli SET Habilitado = 0 WHERE Codigo = 3", "GERAL", Guid.NewGuid());
            try
            {
                Tela.Rodar(t =>
                {
                    var vPrincipal = TelasTests.AbrirPrincipal(t);
                    var vLista = TelasTests.AbrirDoMenu<FrmListaCliente>(t, vPrincipal, "frmClienteLista");
                    Filtrar(vLista, "Nome", "alterar estado civil");
                    var vGrid = Tela.Campo<DataGridView>(vLista, "fGrid");
                    // A cell of the only filtered row is made current, because Alterar opens the
                    // register of the current row.
                    vGrid.CurrentCell = vGrid.Rows[0].Cells["coluna2"];
                    Tela.Chamar(vLista, "CmdAlterar_Click", null, EventArgs.Empty);
                    Application.DoEvents();
                    var vCadastro = vPrincipal.MdiChildren.OfType<Tabelas.FrmClienteBeta>().Last();
                    t.Manter(vCadastro);
                    // Saved as loaded: the stored marital state (1, married) is what goes back.
                    Tela.Chamar(vCadastro, "CmdSalvar_Click", null, EventArgs.Empty);
                    vPrincipal.Dispose();
                });
            }
            finally
            {
                Funcoes.ExecuteService("UPDATE TipoForcli SET Habilitado = 1 WHERE Codigo = 3", "GERAL", Guid.NewGuid());
            }
            var r = new Recordset();
            r.OpenService("DECLARE @Codigo INT = 9180101; SELECT EstadoCivil, DataAlt FROM Forcli WHERE Codigo = @Codigo", "T", "GERAL");
            // DataAlt has moved on, so the save ran, and EstadoCivil 1 survived a save with no
            // edits.
            Assert.NotEqual(2020, r.Field<DateTime>("DataAlt").Year);
            Assert.Equal(1, r.Field<int>("EstadoCivil"));
        }

        [Fact]
        public void RegravarDuplicadosECorrigirFonesDosContatosSoRefazemOsTelefonesDoClienteCerto()
        {
            // Customer 9180201 (contacts open) has one phone and shares its code with a doctor's contact;
            // customer 9180202 has its phone twice.
            Funcoes.ExecuteService("DECLARE @A INT = 9180201; DECLARE @B INT = 9180202;" +
                " INSERT INTO Forcli (Codigo, Nome, Inativo, Cidade, UF) VALUES (@A, 'CONTATOS ABERTOS', 0, 'Porto Alegre', 'RS')" +
                " INSERT INTO Forcli (Codigo, Nome, Inativo, Cidade, UF) VALUES (@B, 'FONES DUPLICADOS', 0, 'Porto Alegre', 'RS')" +
                " INSERT INTO Telefone (Controle, Tipo, DDD, Fone, Contato, Codigo, TabelaOrigem) VALUES (9180211, 'Celular', '51', '911112222', 'A', @A, 'Forcli')" +
                " INSERT INTO Telefone (Controle, Tipo, DDD, Fone, Contato, Codigo, TabelaOrigem) VALUES (9180212, 'Comercial', '51', '933334444', 'B', @B, 'Forcli')" +
                " INSERT INTO Telefone (Controle, Tipo, DDD, Fone, Contato, Codigo, TabelaOrigem) VALUES (9180213, 'Comercial', '51', '933334444', 'B', @B, 'Forcli')" +
                " INSERT INTO Contato (Controle, OrigemTabela, OrigemCodigo, Contato, Classificacao, DDI, DDD, Fone, Email) VALUES (9180221, 'Forcli', @B, 'B', '', '55', '51', '933334444', '')" +
                " INSERT INTO ContatoTipo (Controle, ContatoControle, Tipo) VALUES (9180222, 9180221, 3)" +
                " INSERT INTO Contato (Controle, OrigemTabela, OrigemCodigo, Contato, Classificacao, DDI, DDD, Fone, Email) VALUES (9180223, 'Medico', @A, 'DR', '', '55', '51', '955556666', '')", "GERAL", Guid.NewGuid());
            string vDepoisRegravar = "", vDepoisCorrigir = "";
            // Lists the phones of both customers, ordered by code and number, then the doctor's
            // contact phones prefixed "Medico", each followed by ";".
            Func<string> vFones = () =>
            {
                string vLista = "";
                var r = new Recordset();
                r.OpenService("SELECT Codigo, Fone FROM Telefone WHERE TabelaOrigem = 'Forcli' AND Codigo IN (9180201, 9180202) ORDER BY Codigo, Fone", "T", "GERAL");
                for (; !r.EOF; r.MoveNext())
                    vLista += r.Field<string>("Codigo") + " " + r.Field<string>("Fone") + ";";
                r.OpenService("SELECT Fone FROM Contato WHERE OrigemTabela = 'Medico' AND OrigemCodigo = 9180201", "T", "GERAL");
                for (; !r.EOF; r.MoveNext())
                    vLista += "Medico " + r.Field<string>("Fone") + ";";
                return vLista;
            };
            var vTela = Tela.Rodar(t =>
            {
                // The contacts screen is opened for customer 9180201 only.
                var vContatos = new FrmClienteContato { pbTabelaOrigem = "Forcli", pbCodigo = 9180201, pbTipo = "A" };
                t.Manter(vContatos);
                vContatos.Show();
                Application.DoEvents();
                // The duplicates are rewritten before the correction, and each step's result is
                // read separately.
                Tela.Chamar(vContatos, "CmdRegravarDuplicados_Click", null, EventArgs.Empty);
                vDepoisRegravar = vFones();
                Tela.Chamar(vContatos, "CmdCorrigir_Click", null, EventArgs.Empty);
                vDepoisCorrigir = vFones();
            }, f => Tela.Entrada(f, "51 911112222"));
            // Customer 9180202's two equal phones become one, 9180201 keeps its one, and the
            // doctor's contact with the same code is untouched.
            Assert.Equal("9180201 911112222;9180202 933334444;Medico 955556666;", vDepoisRegravar);
            // After the correction, the doctor's phone is still listed last and unchanged.
            Assert.EndsWith("Medico 955556666;", vDepoisCorrigir);
        }

        [Fact]
        public void ExcluirDaListaRecusaClienteComMovimentoEApagaOSemMovimento()
        {
            // Customer 9180001 has a movement and 9180002 has none. Both names contain "excluir",
            // so a single filter lists both.
            Funcoes.ExecuteService("DECLARE @Com INT = 9180001; DECLARE @Sem INT = 9180002; DECLARE @Hoje DATETIME = " + Funcoes.DataPesquisa(DateTime.Today) + ";" +
                " INSERT INTO Forcli (Codigo, Nome, Inativo, Cidade, UF) VALUES (@Com, 'EXCLUIR COM MOVIMENTO', 0, 'Porto Alegre', 'RS')" +
                " INSERT INTO Forcli (Codigo, Nome, Inativo, Cidade, UF) VALUES (@Sem, 'EXCLUIR SEM MOVIMENTO', 0, 'Porto Alegre', 'RS')" +
                " INSERT INTO Movimento (Controle, Filial, Pedido, Nivel, TipoES, Forcli, Operador, Terminal, StatusPedido, Data, DataPedido)" +
                " VALUES (9180010, 1, 91800, 7, 1, @Com, 1, 1, 1, @Hoje, @Hoje)", "GERAL", Guid.NewGuid());
            string[] vDepois = null;
            var vTela = Tela.Rodar(t =>
            {
                var vPrincipal = TelasTests.AbrirPrincipal(t);
                var vLista = TelasTests.AbrirDoMenu<FrmListaCliente>(t, vPrincipal, "frmClienteLista");
                var vGrid = Tela.Campo<DataGridView>(vLista, "fGrid");
                foreach (string vCodigo in new[] { "9180001", "9180002" })
                {
                    // The list is filtered again on each pass, because a delete may refresh it,
                    // and the row is then found by code.
                    Filtrar(vLista, "Nome", "excluir");
                    vGrid.CurrentCell = vGrid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["coluna1"].Value) == vCodigo).Cells["coluna2"];
                    Tela.Chamar(vLista, "CmdExcluir_Click", null, EventArgs.Empty);
                }
                vDepois = Filtrar(vLista, "Nome", "excluir");
                vPrincipal.Dispose();
            }, f => Tela.Sim(f, m => m == "Confirma Exclusão do Cliente ?"));
            Assert.Contains("Cliente/Forn possui movimentação. 1 registros no Estoque", vTela.Mensagens);
            // The confirmation is asked only once, for the customer without movement; the other is
            // refused before asking.
            Assert.Single(vTela.Mensagens, m => m == "Confirma Exclusão do Cliente ?");
            // Only the customer with a movement is left in the list.
            Assert.Equal(new[] { "9180001|EXCLUIR COM MOVIMENTO|Porto Alegre" }, vDepois);
        }
        #endregion
    }
}
