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
    /// parties), driven from the order screen as a user reaches them.
    /// </summary>
    [Collection("Servico")]
    public class CadastrosTests
    {
        public CadastrosTests(Servidor byServidor)
        {
            byServidor.Preparar();
        }

        [Fact]
        public void NumeroDigitadoNaPesquisaDoPedidoAchaOProdutoPeloCodigoAlternativo()
        {
            string vCodigo = "77" + new Random().Next(100000, 999999);
            Funcoes.ExecuteService("DECLARE @Codigo VARCHAR(50) = '" + vCodigo + "'; INSERT INTO CodigoAlternativo (Produto, Codigo, Obs) VALUES (3, @Codigo, 'Fornecedor B')", "GERAL", Guid.NewGuid());
            string vListados = "";
            string[] vNoPedido = new string[0];
            var vResposta = new Tela.Resposta<FrmPesquisa>(f =>
            {
                var vGrid = Tela.Campo<DataGridView>(f, "fGrid");
                vListados = string.Join(",", vGrid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[1].Value)));
                var vLinha = vGrid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[1].Value) == "OLEO DE SOJA 900ML");
                vGrid.CurrentCell = vLinha.Cells[1];
                Tela.Chamar(f, "CmdSelecionar_Click", null, EventArgs.Empty);
            });
            var vTela = Tela.Rodar(t =>
            {
                var vPedido = PedidoTests.AbrirPedido(t);
                // The operator types the supplier's code in the product search of the order screen.
                Tela.Campo<TextBoxEx>(vPedido, "txtFiltro").Text = vCodigo;
                var vGrid = Tela.Campo<DataGridView>(vPedido, "fGridLista");
                var vLimite = DateTime.Now.AddSeconds(15);
                while (vGrid.Rows.Count == 0 && DateTime.Now < vLimite)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(100);
                }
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
                " VALUES (9100420, 1, 91005, 0, 7, 1, 2, 1, 1, 1, @Hoje, @Hoje, 0, '5949', 1, 1, 1, 0, 0, 0, 0, 0, 0, 0, 0, 0, '')", "GERAL", Guid.NewGuid());
            var vItem = new Tela.Resposta<frmVendaRapidaItem>(f =>
            {
                Tela.Chamar(f, "FrmVendaRapidaItem_Activated", f, EventArgs.Empty);
                // Quantity 1, then the unit price field, which brings the product's price.
                Tela.Chamar(f, "TxtQuantidadeCaixa_LostFocus", null, EventArgs.Empty);
                Tela.Chamar(f, "TxtValorUnitario_GotFocus", null, EventArgs.Empty);
                Tela.Chamar(f, "TxtValorUnitario_LostFocus", null, EventArgs.Empty);
                Tela.Chamar(f, "CmdSalvar_Click", null, EventArgs.Empty);
            });
            var vLote = new Tela.Resposta<FrmLoteSerieSaida>(f =>
            {
                Tela.Campo<TextBoxEx>(f, "txtSerie").Text = vSerie;
                Tela.Chamar(f, "CmdIncluir_Click", null, EventArgs.Empty);
                Tela.Chamar(f, "CmdConfirma_Click", null, EventArgs.Empty);
            });
            var vTela = Tela.Rodar(t =>
            {
                var vPedido = PedidoTests.AbrirPedido(t);
                vPedido.pbCtrlMovimento = 9100420;
                Tela.Chamar(vPedido, "AtualizarDadosPedido");
                Tela.Campo<TextBoxEx>(vPedido, "txtFiltro").Text = "FURADEIRA SERIE";
                var vGrid = Tela.Campo<DataGridView>(vPedido, "fGridLista");
                var vLimite = DateTime.Now.AddSeconds(15);
                while (vGrid.Rows.Count == 0 && DateTime.Now < vLimite)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(100);
                }
                vGrid.CurrentCell = vGrid.Rows[0].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                Tela.Chamar(vPedido, "ProdutoLancar");
            }, f => vItem.Responder(f) || vLote.Responder(f));
            vItem.Verificar(vTela);
            vLote.Verificar(vTela);
            var r = new Recordset();
            r.OpenService("SELECT MovimentoItem.Tipo, MovimentoItem.Quantidade, MovimentoItemAux.LoteNumero, Venda.Descricao FROM MovimentoItem" +
                " INNER JOIN MovimentoItemAux ON MovimentoItem.ControleOrigemItem = MovimentoItemAux.Controle" +
                " INNER JOIN MovimentoItem AS Venda ON Venda.Controle = MovimentoItemAux.ControleDoItem" +
                " WHERE MovimentoItem.ItemControle = 9100410 AND Venda.ItemControle = 9100420", "T", "GERAL");
            Assert.False(r.EOF, string.Join(" | ", vTela.Mensagens));
            Assert.Equal(92, r.Field<int>("Tipo"));
            Assert.Equal(vSerie, r.Field<string>("LoteNumero"));
            // The sold item's description names the product once, then its serials.
            Assert.Equal("FURADEIRA SERIE TESTE Series: (" + vSerie + " - Qtde: 1) ", r.Field<string>("Descricao"));
            Assert.Equal(1, r.RecordCount);
            Assert.DoesNotContain(vTela.Mensagens, m => m.Contains("falhou"));
        }
    }
}
