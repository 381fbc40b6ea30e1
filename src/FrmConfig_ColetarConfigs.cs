/*
 * Reads the current value of each mapped control into a dictionary keyed by the setting name the
 * map pairs with it, turning each control type into a string. Unrecognised control types yield an
 * empty string.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TextBox.Net;
using PedidoLojas.Net.UserControls;

namespace PedidoLojas.Net
{
    public partial class FrmConfig
    {
        public static Dictionary<string, string> Configuracoes_Coletar(Dictionary<Control, string> mMapa)
        {
            Dictionary<string, string> Dados = new Dictionary<string, string>();

            string valor;

            foreach (var kvp in mMapa)
            {
                valor = "";

                if (kvp.Key is CheckBox chk)
                    valor = chk.Checked ? "1" : "0";

                else if (kvp.Key is ComboBox cmb)
                {
                    var txt = cmb.SelectedItem?.ToString() ?? "";       // ex.: "20 - BCO3"
                    // Examples: "20 - BCO3" saves "20"; "A-B" has a non-numeric prefix, so the
                    // whole text is saved; no selection saves an empty string.
                    if (!string.IsNullOrEmpty(txt) && txt.Contains("-"))
                    {
                        // pega a parte antes do '-' e limpa espaços
                        string prefixo = txt.Split('-')[ 0 ].Trim();

                        // se for inteiro, salva o número
                        if (int.TryParse(prefixo, out _))
                            valor = prefixo;
                        else
                            valor = txt; // fallback: salva o texto inteiro se não tiver prefixo numérico
                    }
                    else
                    {
                        valor = txt; // item sem prefixo (ex.: "DINHEIRO")
                    }
                }

                else if (kvp.Key is System.Windows.Forms.TextBox txt) valor = txt.Text;

                else if (kvp.Key is TextBoxEx txtEx) valor = txtEx.Text;

                else if (kvp.Key is ucData dt) valor = dt.GetData();  // Campo de Data

                else if (kvp.Key is CheckedListBox clb)
                {
                    // Checked list boxes save the text of the checked items joined by commas, e.g.
                    // "A,B"; when none are checked the value is an empty string.
                    var selecionados = clb.CheckedItems
                                             .Cast<object>()
                                             .Select(x => x.ToString());

                    valor = string.Join(",", selecionados);
                }


                // A key shared by several controls keeps the value of the last one enumerated.
                Dados[ kvp.Value ] = valor;
            }

            return Dados;

        }
    }
}
