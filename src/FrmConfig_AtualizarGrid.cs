/*
 * Refills fGridPedidoDev2 with one row per payment condition from the CondicoesPgto table, ordered
 * by name. It ticks the Sel column for codes listed in a stored comma-separated setting. The busy
 * cursor is shown while loading and restored afterwards.
 */
using CentralCompumateCS.net;
using System;
using System.Linq;
using ExtensionMethods;

namespace PedidoLojas.Net
{
    public partial class FrmConfig
    {
        private void AtualizarGrid()
        {
            Recordset rs = new Recordset();

            Funcoes.CursorMousePensando();

            fGridPedidoDev2.Rows.Clear();

            string[] Itens = new string[99];

            string sCodigos = Funcoes.BuscaEntradaPadrao("DevolucaoPedidoCondPgtoNAOValeCredito");

            rs.OpenService($@"SELECT Codigo, Nome FROM CondicoesPgto ORDER BY Nome", "CondicoesPgto", "GERAL");
            while (!rs.EOF)
            {
                // Reset the reused buffer so no value from the previous row carries over.
                Array.Clear(Itens, 0, Itens.Length);
                if (!string.IsNullOrWhiteSpace(sCodigos))
                {
                    var listaCodigos = sCodigos.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(x => x.Trim()).ToList();

                    Itens[ 0 ] = "False";
                    var cpCodigo = rs.Field<string>("Codigo");
                    // Codes are trimmed but compared case-sensitively; e.g. the setting "01, 05"
                    // ticks the rows whose Codigo is "01" or "05".
                    if (!string.IsNullOrEmpty(cpCodigo) && listaCodigos.Contains(cpCodigo)) Itens[ 0 ] = "True";
                }
                else
                {
                    Itens[ 0 ] = "False";
                }

                Itens[ 1 ] = rs.Field<string>("Codigo");
                Itens[ 2 ] = rs.Field<string>("Nome");

                fGridPedidoDev2.Rows.Add(Itens);
                rs.MoveNext();
            }
            Funcoes.CursorMouseDefault();
        }
    }
}
