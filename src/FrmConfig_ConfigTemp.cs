/*
 * Converts between radio-button groups and saved string values, and loads selected keys from
 * GERAL..ConfigRelatorio. Each group maps a group key to a dictionary from stored value to radio
 * button. Applying checks the button whose key matches the saved value, and collecting returns the
 * key of the first checked button in each group.
 */
using CentralCompumateCS.net;
using System.Collections.Generic;
using System.Windows.Forms;
using ExtensionMethods;
using System.Linq;

namespace PedidoLojas.Net
{
    public partial class FrmConfig
    {
        public static void AplicarRadioGrupo(Dictionary<string, Dictionary<string, RadioButton>> byGrupos, Dictionary<string, string> byValores)
        {
            foreach (var grupoKvp in byGrupos)
            {
                string grupoKey = grupoKvp.Key;
                var radios = grupoKvp.Value;

                // Groups with no saved value, a null value, or a value with no matching button are
                // left as they are.
                if (byValores.TryGetValue(grupoKey, out string valorSalvo) &&
                    valorSalvo != null &&
                    radios.TryGetValue(valorSalvo, out RadioButton rb))
                {
                    rb.Checked = true;
                }
            }
        }

        public static Dictionary<string, string> ColetarRadioGrupo(Dictionary<string, Dictionary<string, RadioButton>> byGrupos)
        {
            var retorno = new Dictionary<string, string>();

            // Groups with no checked button are absent from the result.
            foreach (var grupo in byGrupos)
            {
                foreach (var kv in grupo.Value)
                {
                    if (kv.Value.Checked)
                    {
                        retorno[ grupo.Key ] = kv.Key; // grupo => valor da chave selecionada
                        break; // só 1 por grupo
                    }
                }
            }

            return retorno;
        }

        public static Dictionary<string, string> CarregarConfiguracoesSelecionadas(List<string> byChaves)
        {
            var retorno = new Dictionary<string, string>();
            var rs = new Recordset();

            // prepara lista de chaves para SQL (com aspas simples)
            var chavesSql = string.Join(",", byChaves.Select(c => $"'{c?.Replace("'", "''")}'"));

            // Quotes in keys are doubled, e.g. O'K becomes 'O''K', and a null key becomes ''.
            string sql = $@"SELECT Chave, Dado FROM GERAL..ConfigRelatorio WHERE Chave IN ({chavesSql})";

            rs.OpenService(sql, "ConfigRelatorio", "Geral");

            while (!rs.EOF)
            {
                string chave = rs.Field<string>("Chave");
                string dado = rs.Field<string>("Dado");
                retorno[ chave ] = dado; // grava chave e valor no dicionário
                rs.MoveNext();
            }

            return retorno;
        }
    }
}
