/*
 * Holds the selected ecf protocol, FiscNET unless reassigned, and a base name string.
 */
using System;
using System.Net.Sockets;
using System.Windows.Forms;

namespace PedidoLojas.Net
{
    class Fiscal
    {
        public ecf ecf_Protocolo = Fiscal.ecf.FiscNET;
        private String glBase = "GERAL";

        public enum ecf { FiscNET, Daruma, Bematech, Epson, NFCe };
    }
}
