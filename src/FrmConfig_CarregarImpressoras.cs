/*
 * Fills a combo box with the installed printers, sorted, and preselects the non-fiscal printer
 * stored for the current terminal in PDVTerminal. Any exception during loading is swallowed,
 * leaving the combo in whatever state it had reached.
 */
using CentralCompumateCS.net;
using ExtensionMethods;
using System;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace PedidoLojas.Net
{
    public partial class FrmConfig
    {
        private void CarregarImpressorasNaoFiscais(ComboBox byCmbImpressoraNaoFiscal)
        {
            try
            {
                byCmbImpressoraNaoFiscal.Items.Clear();

                foreach (string impressora in PrinterSettings.InstalledPrinters)
                {
                    byCmbImpressoraNaoFiscal.Items.Add(impressora);
                }

                // The saved printer is looked up only when at least one printer is installed.
                if (byCmbImpressoraNaoFiscal.Items.Count > 0)
                {
                    byCmbImpressoraNaoFiscal.Sorted = true;
                    Recordset rsConfigTerminal = new Recordset();
                    rsConfigTerminal.OpenService($@"SELECT ImpressoraNaoFiscal FROM PDVTerminal WHERE Codigo = {Funcoes.glTerminalCodigo}", "PDVTerminal", "GERAL");
                    if (!rsConfigTerminal.EOF)
                    {
                        try
                        {
                            byCmbImpressoraNaoFiscal.Text = rsConfigTerminal.Field<string>("ImpressoraNaoFiscal");
                        }
                        catch (Exception)
                        {
                            // If assigning the saved name throws, the first printer in sorted
                            // order is selected instead.
                            byCmbImpressoraNaoFiscal.SelectedIndex = 0;
                        }
                    }
                }
            }
            catch (Exception)
            {
                // ignora erro
            }
        }
    }
}
