// Stand-in of the store's GTIN look-up server (the service that asks the SEFAZ GTIN catalogue about the GTINs the NFC-e
// maintenance's frmConsultaGTIN queues in GERAL..ConsultaGTIN and writes the answer back), part of stubs/Servico, run by
// Trabalhos.cs. The catalogue cannot be had here: it answers from gtin.csv beside the program (GTIN;xProd;NCM;CEST, one
// product a line). A queued request (Status 0) whose GTIN is in the file gets its description, NCM and CEST and Status 3;
// one that is not gets Status 2 and the reason in MensagemConsulta.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;

namespace Servico
{
    public static class ConsultaGTIN
    {
        public static void Trabalhar(Sessao s)
        {
            var vFila = Trabalhos.Ler(s, "SELECT Controle, GTIN FROM ConsultaGTIN WHERE Status = 0");
            if (vFila.Rows.Count == 0) return;
            var vCatalogo = new Dictionary<string, string[]>();
            foreach (string vLinha in File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "gtin.csv")).Skip(1))
            {
                var vCampos = vLinha.Split(';');
                if (vCampos.Length >= 4) vCatalogo[Trabalhos.Digitos(vCampos[0])] = vCampos;
            }
            foreach (DataRow vPedido in vFila.Rows)
            {
                double vControle = Trabalhos.Numero(vPedido, "Controle");
                if (!vCatalogo.TryGetValue(Trabalhos.Digitos(Trabalhos.Texto(vPedido, "GTIN")), out var vProduto))
                {
                    Trabalhos.Executar(s, "UPDATE ConsultaGTIN SET Status = 2, MensagemConsulta = 'GTIN nao encontrado no cadastro centralizado', DataAlt = @p0 WHERE Controle = @p1",
                                       DateTime.Now, vControle);
                    continue;
                }
                Trabalhos.Executar(s, "UPDATE ConsultaGTIN SET Status = 3, xProd = @p0, NCM = @p1, CEST = @p2, MensagemConsulta = 'Consulta realizada com sucesso', DataAlt = @p3 WHERE Controle = @p4",
                                   vProduto[1].Trim(), Trabalhos.Digitos(vProduto[2]), Trabalhos.Digitos(vProduto[3]), DateTime.Now, vControle);
            }
        }
    }
}
