// Stand-in of the Smart POS machine's app (a card/PIX device; part of stubs/Servico, run by Trabalhos.cs). The program
// sends each payment to the POS as a TEFSmartPDVPOS row that waits with TEFTransacaoControle 0 (a sale) or 999999999
// (a receivable) and waits until the row has a transaction (FrmTEFSmartPOS). The POS here approves each waiting request
// at once: it records the transaction (TEFTransacao, of the request's value, credit or debit as the payment
// condition's card type says) and writes its Controle on the request.
using System;
using System.Data;

namespace Servico
{
    public static class SmartPOS
    {
        public static void Trabalhar(Sessao s)
        {
            var vFila = Trabalhos.Ler(s, "SELECT TEFSmartPDVPOS.Controle, TEFSmartPDVPOS.Valor, CondicoesPgto.TipoCartaoDebCre FROM TEFSmartPDVPOS"
                                         + " LEFT JOIN CondicoesPgto ON CondicoesPgto.Codigo = TEFSmartPDVPOS.CondicaoPgto"
                                         + " WHERE IFNULL(TEFSmartPDVPOS.TEFTransacaoControle, 0) IN (0, 999999999)");
            foreach (DataRow vPedido in vFila.Rows)
            {
                double vTransacao = new Interpretador(s).NovoControle();
                string vNSU = ((long)vTransacao % 1000000).ToString("000000");
                DateTime vAgora = DateTime.Now;
                Trabalhos.Executar(s, "INSERT INTO TEFTransacao (Controle, NSU, NSUAutorizador, NumeroControle, DataHoraTransacao, Valor, NomeModalidade, DataAlt, OperadorAlt, DataTransmissao)"
                                      + " VALUES (@p0, @p1, @p1, @p2, @p3, @p4, @p5, @p3, 0, @p3)",
                                   vTransacao, vNSU, vAgora.ToString("MMdd") + vNSU, vAgora, Trabalhos.Numero(vPedido, "Valor"),
                                   Trabalhos.Numero(vPedido, "TipoCartaoDebCre") == 2 ? "DEBITO" : "CREDITO");
                Trabalhos.Executar(s, "UPDATE TEFSmartPDVPOS SET TEFTransacaoControle = @p0 WHERE Controle = @p1", vTransacao, Trabalhos.Texto(vPedido, "Controle"));
            }
        }
    }
}
