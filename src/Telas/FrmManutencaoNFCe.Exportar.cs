using System;
using System.IO;
using System.Windows.Forms;
using CentralCompumateCS.net;
using ExtensionMethods;

namespace PedidoLojas.Net.Telas
{
    public partial class FrmManutencaoNFCe : Form
    {
        #region Exportar

        /// <summary>
        /// Saves the distribution XML (note + authorisation protocol) of each selected note into
        /// byPasta, one "&lt;Chave&gt;-procNFe.xml" file per note. byControles is the comma list from
        /// getSelecao. A file that already exists is kept, as FrmVisualizar's save does.
        /// </summary>
        private void ExportarXML(string byControles, string byPasta)
        {
            Recordset rsNota = new Recordset();
            FrmVisualizar vVisualizar = new FrmVisualizar();
            string vsTabelaNotas;
            // Offline connections keep the note XML in CUPOMOFFLINE, as in CmdXML_Click.
            if (Funcoes.glTipoConexao == Funcoes.EnumTipoConexao.ConexaoOFFline)
                vsTabelaNotas = "CUPOMOFFLINE";
            else
                vsTabelaNotas = "NFE";

            foreach (string vControle in byControles.Split(','))
            {
                MyExtensions.OpenService(rsNota, "DECLARE @Controle FLOAT = " + Convert.ToInt64(Funcoes.CDbl(vControle.Trim())).ToString() + "; SELECT Protocolo, Versao, Chave, xml, retConsReciNFE, retConsSitNFe FROM " + vsTabelaNotas + "..nfe AS nfe INNER JOIN GERAL..MovimentoNFE ON movimentonfe.controle = nfe.controle WHERE movimentonfe.controle = @Controle", "nfe", vsTabelaNotas);
                if (rsNota.EOF) continue;

                // The situation-query answer is preferred, as in the XML view.
                string vsProt = rsNota.Field<string>("retConsSitNFe");
                if (vsProt == "") vsProt = rsNota.Field<string>("retConsReciNFE");

                vVisualizar.SalvarXMLDistribuicao(rsNota.Field<string>("xml"), vsProt, rsNota.Field<string>("Chave"),
                    Path.Combine(byPasta, rsNota.Field<string>("Chave") + "-procNFe.xml"), rsNota.Field<string>("Versao"));
            }
            vVisualizar.Dispose();
        }

        /// <summary>
        /// Writes the DANFE of each selected NFC-e as a PDF file into byPasta
        /// ("NFCe_&lt;Chave&gt;.pdf"), from the same coupon text the print and preview use.
        /// </summary>
        private void ExportaPDF(string byControles, string byPasta)
        {
            Recordset rsNota = new Recordset();
            foreach (string vControle in byControles.Split(','))
            {
                double vCtrl = Funcoes.CDbl(vControle.Trim());
                MyExtensions.OpenService(rsNota, "DECLARE @Controle FLOAT = " + Convert.ToInt64(vCtrl).ToString() + "; SELECT Controle, Chave, FilialNFE FROM MovimentoNFE WHERE Controle = @Controle", "MovimentoNFE", "GERAL");
                if (rsNota.EOF) continue;

                string vTexto = Funcoes.MontarImpressaoCupom(rsNota.Field<string>("Controle"), false, true);
                if (vTexto == "") continue;

                mNFCe.ImprimirTextoNovo(rsNota.Field<long>("FilialNFE"), vTexto, false, "NFC-e", false, "", vCtrl, "",
                    Path.Combine(byPasta, "NFCe_" + rsNota.Field<string>("Chave") + ".pdf"));
            }
        }

        #endregion
    }
}
