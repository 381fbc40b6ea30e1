using Microsoft.Win32;

namespace PedidoLojas.Net
{
    /// <summary>
    /// The program's settings in the user's registry: value byChave of key
    /// HKEY_CURRENT_USER\Software\PedidoSmart\&lt;bySecao&gt;.
    /// </summary>
    public static class RegistryHelper
    {
        private const string fRaiz = @"Software\PedidoSmart\";

        /// <summary>
        /// The saved text, or byPadrao when the key or the value does not exist.
        /// </summary>
        public static string GetSetting(string bySecao, string byChave, string byPadrao)
        {
            using (RegistryKey vChave = Registry.CurrentUser.OpenSubKey(fRaiz + bySecao))
            {
                if (vChave == null)
                    return byPadrao;
                object vValor = vChave.GetValue(byChave);
                return vValor == null ? byPadrao : vValor.ToString();
            }
        }

        public static void SaveSetting(string bySecao, string byChave, string byValor)
        {
            using (RegistryKey vChave = Registry.CurrentUser.CreateSubKey(fRaiz + bySecao))
            {
                vChave.SetValue(byChave, byValor ?? "");
            }
        }
    }
}
