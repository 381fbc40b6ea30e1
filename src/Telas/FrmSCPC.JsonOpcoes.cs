/*
 * Nests a private struct of three boolean settings inside the partial form class.
 */
namespace PedidoLojas.Net.Telas {
    public partial class FrmSCPC : System.Windows.Forms.Form {
        /// <summary>
        /// Being a struct, a default instance has every flag false.
        /// </summary>
        private struct json_Options {
            public bool UseDoubleForLargeNumbers;
            public bool AllowUnquotedKeys;
            public bool EscapeSolidus;
        }
    }
}
