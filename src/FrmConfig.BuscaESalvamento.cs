/*
 * Provides the search, save and load logic of the settings form. The Localizar button walks the
 * whole control tree for labels, check boxes and radio buttons whose text contains the typed
 * words. Próximo and Anterior then step through the matches, opening every enclosing tab page;
 * fControlesEncontrados and fIndiceAtual hold that search state between clicks. Saving gathers
 * control values into key/value pairs, rewrites each key in ConfigRelatorio with one batched
 * command and stores the grid's selected payment conditions separately. Keyboard handlers make
 * Enter and Up act as Tab and Shift+Tab, F4 opens a lookup and Esc closes, recording the last key
 * in fTecla for the CEP check.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ExtensionMethods;
using PedidoLojas.Net.UserControls;
using TextBox.Net;

namespace PedidoLojas.Net
{

    public partial class FrmConfig : Form
    {
        // ------ CAMPOS ------
        private Keys fTecla = Keys.None;
        private bool fAtivo = false;

        // ----- BUSCA -----
        private List<Control> fControlesEncontrados = new List<Control>();
        /// <summary>
        /// -1 means there is no current match; LimparDestaques resets it, and the navigation
        /// handlers keep it within 0..Count-1 while matches exist.
        /// </summary>
        private int fIndiceAtual = -1;
        /// <summary>
        /// One ToolTip instance serves both the search text shown on Localizar and the fixed button
        /// hints set in FrmConfig_Load.
        /// </summary>
        private ToolTip fToolTipBusca = new ToolTip();


        // ------ CONSTRUTO ------
        public FrmConfig()
        {
            InitializeComponent();
            KeyDown += FrmConfig_KeyDown;
            KeyPress += FrmConfig_KeyPress;
            cmdFechar.Click += CmdFechar_Click;
            cmdSalvar.Click += CmdSalvar_Click;
            cmdPedidoTermSalvarTerminal.Click += CmdPedidoTermSalvarTerminal_Click;
            // The grid inside ucGridPedidoDev1 is kept so SalvarCondicoesNaoValeCredito can read
            // its Sel and Codigo cells.
            fGridPedidoDev2 = ucGridPedidoDev1.GetDataGridView();
            txtClienteCEPPadrao.LostFocus += TxtClienteCEPPadrao_LostFocus;
            cmdLocalizar.Click += CmdLocalizar_Click;
            cmdAnterior.Click += CmdAnterior_Click;
            cmdProximo.Click += CmdProximo_Click;
            chkPedidoDev1NAOAplicarDescontoPedidoItemDevolvido.Click += ChkPedidoDev1NAOAplicarDescontoPedidoItemDevolvido_Click;

        }

        /// <summary>
        /// The second checkbox is usable only while the NAO checkbox is checked; FrmConfig_Load
        /// applies the same rule after loading saved values.
        /// </summary>
        private void ChkPedidoDev1NAOAplicarDescontoPedidoItemDevolvido_Click(object sender, EventArgs e)
        {
            if(chkPedidoDev1NAOAplicarDescontoPedidoItemDevolvido.Checked)
                chkPedidoDev1AplicarDescontoProdutosItemDevolvidos.Enabled = true;
            else
                chkPedidoDev1AplicarDescontoProdutosItemDevolvidos.Enabled = false;

        }

        /// <summary>
        /// Moves to the next match and wraps from last to first: with 3 matches, index 2 takes the
        /// branch and becomes 0, while index 0 gives (0+1)%3 = 1.
        /// </summary>
        private void CmdProximo_Click(object sender, EventArgs e)
        {

            if (fControlesEncontrados.Count == 0) return;
            // The wrap branch returns early, but DestacarControleAtual refreshes the counter
            // itself, so the label still shows "1 / n".
            if (fIndiceAtual == fControlesEncontrados.Count - 1)
            {
                fIndiceAtual = 0;
                DestacarControleAtual();
                return;
            }
            fIndiceAtual = (fIndiceAtual + 1) % fControlesEncontrados.Count;
            DestacarControleAtual();
            AtualizarContador();
        }

        private void CmdAnterior_Click(object sender, EventArgs e)
        {
            if (fControlesEncontrados.Count == 0) return;
            // Adding Count before the modulo keeps the result non-negative: with 3 matches and
            // index 0, (0-1+3)%3 = 2, the last match.
            fIndiceAtual = (fIndiceAtual - 1 + fControlesEncontrados.Count) % fControlesEncontrados.Count;
            DestacarControleAtual();
            AtualizarContador();
        }

        private void CmdLocalizar_Click(object sender, EventArgs e)
        {
            // Cancelling the InputBox returns an empty string, so it takes the same early return
            // as blank input and leaves earlier highlights in place.
            string byTexto = Microsoft.VisualBasic.Interaction.InputBox("Digite o Texto que deseja Localizar:", "Localizar", "");
            if (string.IsNullOrWhiteSpace(byTexto)) return;

            // BuscarControles only appends, so old matches must be recoloured and the list emptied
            // before a new search.
            LimparDestaques();
            BuscarControles(this.Controls, byTexto);

            // Atualiza o ToolTip fixo do botão "Localizar"
            fToolTipBusca.SetToolTip(cmdLocalizar, "Localizar: '" + byTexto + "'");

            // With no match the navigation buttons and counter stay hidden, since LimparDestaques
            // hid them and AtualizarContador shows them only for a non-zero count.
            if (fControlesEncontrados.Count == 0)
                MessageBox.Show("Nenhum controle Encontrado com esse Texto.", "Busca", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
            {
                fIndiceAtual = 0;
                DestacarControleAtual();
                AtualizarContador();
            }

        }

        /// <summary>
        /// Depth-first recursion through the control tree, so matches are listed in Controls order
        /// and that order drives Próximo and Anterior. Only Label, CheckBox and RadioButton texts
        /// are compared, as a case-insensitive substring, but every container is descended,
        /// including pages of tabs that are not selected.
        /// </summary>
        private void BuscarControles(Control.ControlCollection byControles, string byTextoBusca)
        {
            foreach (Control item in byControles)
            {
                if (item is Label || item is CheckBox || item is RadioButton)
                    if (item.Text.IndexOf(byTextoBusca, StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        fControlesEncontrados.Add(item);
                        // Yellow is only transient; DestacarControleAtual recolours all matches
                        // right after the search.
                        item.BackColor = Color.Yellow;
                    }

                if (item.HasChildren)
                    BuscarControles(item.Controls, byTextoBusca);
            }
        }

        /// <summary>
        /// Every match gets the teal colour and the current one gold; the bounds check makes this a
        /// no-op when the index is -1.
        /// </summary>
        private void DestacarControleAtual()
        {
            // Ilumina todos os encontrados em azul claro
            foreach (Control item in fControlesEncontrados)
                item.BackColor = Color.FromArgb(0, 192, 192);

            if (fIndiceAtual >= 0 && fIndiceAtual < fControlesEncontrados.Count)
            {
                var byControleAtual = fControlesEncontrados[fIndiceAtual];
                // The tabs are selected before Focus because a control on a hidden tab page is not
                // visible and CanFocus is false for it.
                AtivarAbaHierarquica(byControleAtual);
                byControleAtual.BackColor = Color.Gold;

                if (byControleAtual.CanFocus)
                    byControleAtual.Focus();
            }
            AtualizarContador();
        }

        // Ativa recursivamente a aba (TabPage) em todos os níveis acima do controle
        private void AtivarAbaHierarquica(Control byControl)
        {
            // Climbs from the control itself up to the form, selecting each TabPage whose parent
            // is a TabControl, so nested tab controls open at every level; Update repaints each
            // one immediately.
            Control pai = byControl;
            while (pai != null)
            {
                if (pai is TabPage aba && aba.Parent is TabControl tabControl)
                {
                    tabControl.SelectedTab = aba;
                    tabControl.Update();
                }

                pai = pai.Parent;
            }
        }

        /// <summary>
        /// Every previous match is set to SystemColors.ButtonFace rather than its own former
        /// colour.
        /// </summary>
        private void LimparDestaques()
        {
            foreach (Control item in fControlesEncontrados)
                item.BackColor = SystemColors.ButtonFace;

            fControlesEncontrados.Clear();
            fIndiceAtual = -1;
            // With the list empty this only writes "0 / 0"; AtualizarContador never hides
            // anything, so the next lines hide the buttons and counter.
            AtualizarContador();

            cmdAnterior.Visible = false;
            cmdProximo.Visible = false;
            lblContadorBusca.Visible = false;
        }

        /// <summary>
        /// Shows a 1-based position, e.g. index 0 of 4 matches gives "1 / 4"; buttons are only ever
        /// shown here, never hidden.
        /// </summary>
        private void AtualizarContador()
        {
            lblContadorBusca.Text = fControlesEncontrados.Count == 0
                ? "0 / 0"
                : $"{fIndiceAtual + 1} / {fControlesEncontrados.Count}";

            if (lblContadorBusca.Text != "0 / 0")
            {
                lblContadorBusca.Visible = true;
                cmdAnterior.Visible = true;
                cmdProximo.Visible = true;
            }

        }

        /// <summary>
        /// Validates the default CEP when the box loses focus by looking it up in the CEP table; on
        /// a miss it warns, resets the box with SetaPadrao and focuses it again.
        /// </summary>
        private void TxtClienteCEPPadrao_LostFocus(object sender, EventArgs e)
        {
            CentralCompumateCS.net.Recordset fQuery = new CentralCompumateCS.net.Recordset();
            // The check is skipped when the last key recorded in fTecla by the key handlers is F4.
            if (fTecla == Keys.F4) return;
                
            // Input with no digits, or the bare mask text below, counts as empty and is not
            // checked.
            if (Funcoes.SoNumeros(txtClienteCEPPadrao.Text, "", false).Length == 0)
                return;

            if (txtClienteCEPPadrao.Text != "_____-___")
            {
                // Single quotes are doubled before the typed text is placed inside the SQL
                // literal.
                fQuery.OpenService("SELECT * FROM CEP WHERE Codigo = '" + txtClienteCEPPadrao.Text.Replace("'", "''") + "'", "CEP", "GERAL");

                if (fQuery.EOF)
                {
                   MessageBox.Show("CEP Inexistente no Cadastro !", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                   txtClienteCEPPadrao.SetaPadrao();
                   txtClienteCEPPadrao.Focus();
                 }
            }

        }

        /// <summary>
        /// Writes the chosen non-fiscal printer to the PDVTerminal row of the current terminal,
        /// copies it into the global and into the main form's status text, then closes. The
        /// recordset collects the column/value pair, and its Update(false) output sits between the
        /// table name and the WHERE clause.
        /// </summary>
        private void CmdPedidoTermSalvarTerminal_Click(object sender, EventArgs e)
        {
            CentralCompumateCS.net.Recordset fQuery = new CentralCompumateCS.net.Recordset();
            fQuery.Clear();
            fQuery.Add("ImpressoraNaoFiscal", cmbPedidoTermImpressoraNaoFiscal.Text, false);
            Funcoes.ExecuteService("UPDATE PDVTerminal " + fQuery.Update(false) + " WHERE Codigo = " + Funcoes.glTerminalCodigo.ToString(), "GERAL", Guid.NewGuid());

            Funcoes.glTermImpressoraNaoFiscal = cmbPedidoTermImpressoraNaoFiscal.Text;
            fPrincipal.tssImpressoraNaoFiscal.Text = "Imp. Não Fiscal: " + Funcoes.glTermImpressoraNaoFiscal;

            Close();

        }

        /// <summary>
        /// Lookup fields are wired and the grid built before Configuracoes_Buscar loads saved
        /// values, and the dependent checkbox state is derived only after that load.
        /// </summary>
        private void FrmConfig_Load(object sender, EventArgs e)
        {
            CarregarListas();
            MontarGrid();
            Configuracoes_Buscar();

            if (chkPedidoDev1NAOAplicarDescontoPedidoItemDevolvido.Checked)
                chkPedidoDev1AplicarDescontoProdutosItemDevolvidos.Enabled = true;
            else
                chkPedidoDev1AplicarDescontoProdutosItemDevolvidos.Enabled = false;

            fToolTipBusca.SetToolTip(cmdProximo, "Próximo Controle Encontrado");
            fToolTipBusca.SetToolTip(cmdAnterior, "Retorna Controle Encontrado");
            fToolTipBusca.SetToolTip(cmdPedidoTermSalvarTerminal, "Salvar no Cadastro do Terminal");
            fToolTipBusca.SetToolTip(cmdSalvar, "Salvar Configurações");
            fToolTipBusca.SetToolTip(cmdFechar, "Fechar Tela");

        }

        /// <summary>
        /// Each call binds a code box, a name box and a list button to one lookup list; the
        /// optional last argument repeats the SQL restriction (Perfil = 0, Grupo = 2) as the
        /// search-list filter.
        /// </summary>
        private void CarregarListas()
        {

            // Lista de Preços
            ConfigurarCampoPesquisa(txtPedidoConfig2ListaPreco, txtPedidoConfig2NomeListaPreco, cmdPedidoConfig2ListaListaPreco, "ListaPrecoCad", "SELECT Codigo, Nome FROM ListaPreco WHERE Codigo = ?", "GERAL");

            // Forma de Pagamento
            ConfigurarCampoPesquisa(txtPedidoConfig2FormaPgto, txtPedidoConfig2NomeFormaPgtoPadrao, cmdPedidoConfig2ListaFormaPgtoPadrao, "CONDICAOPGTO", "SELECT Codigo, Nome FROM CondicoesPgto WHERE Codigo = ?", "GERAL");

            // Status Pedido Inicial
            ConfigurarCampoPesquisa(txtPedidoConfig2StatusPedido, txtPedidoConfig2NomeStatusInicial, cmdPedidoConfig2ListaStatusInicial, "StatusPedido", "SELECT Codigo, Nome FROM StatusPedido WHERE Perfil = 0 AND Codigo = ?", "GERAL", "Perfil = 0");

            // Status Pedido Cópia
            ConfigurarCampoPesquisa(txtPedidoConfig3NovoStatusCopiar, txtPedidoConfig3NomeNovoStatusCopiar, cmdPedidoConfig3ListaNovoStatusCopiar, "StatusPedido", "SELECT Codigo, Nome FROM StatusPedido WHERE Perfil = 0 AND Codigo = ?", "GERAL", "Perfil = 0");

            // Produto PgtoTitulo
            ConfigurarCampoPesquisa(txtPedidoConfig3TEFProdutoPgtoTitulo, txtPedidoConfig3TEFNomeProdutoPgtoTitulo, cmdPedidoConfig3TEFListaProdutoPgtoTitulo, "PRODUTOS", "SELECT Codigo, Nome FROM Produto WHERE Codigo = ?", "GERAL");

            // Produto RecargaCelular
            ConfigurarCampoPesquisa(txtPedidoConfig3TEFProdutoRecargaCelular, txtPedidoConfig3TEFNomeProdutoRecargaCelular, cmdPedidoConfig3TEFListaProdutoRecargaCelular, "PRODUTOS", "SELECT Codigo, Nome FROM Produto WHERE Codigo = ?", "GERAL");

            // Configuração Impressão - Grupo
            ConfigurarCampoPesquisa(txtPedidoImpGrupo, txtPedidoImpNomeGrupo, cmdPedidoImpListaGrupo, "GRUPOFORCLI", "SELECT Codigo, Nome FROM GrupoForcli WHERE Codigo = ?", "GERAL");

            //Cadastro de Cliente - Grupo
            ConfigurarCampoPesquisa(txtClienteGrupoPadrao, txtClienteNomeGrupo, cmdClienteListaGrupo, "GRUPOFORCLI", "SELECT Codigo, Nome FROM GrupoForcli WHERE Codigo = ?", "GERAL");

            //Cadastro de Cliente - Condição de Pagamento Padrão
            ConfigurarCampoPesquisa(txtClientePadraoCondPgto, txtClienteNomePadraoCondPgto, cmdClienteListaPadraoCondPgto, "CONDICAOPGTO", "SELECT Codigo, Nome FROM CondicoesPgto WHERE Codigo = ?", "GERAL");

            // Extrato Tela Inicial - Tipo DinDin
            ConfigurarCampoPesquisa(txtExtratoTipoPgtoDindin, txtExtratoNomeDindin, cmdExtratoListaDindin, "Tipo", "SELECT Codigo, Nome FROM TipoContasGeral WHERE Grupo = 2 AND Codigo = ?", "GERAL", "Grupo = 2");

        }

        // ==========================
        // AUXILIAR: CONFIGURAÇÃO DE CAMPOS
        // ==========================
        public static void ConfigurarCampoPesquisa(TextBoxEx byTxtCodigo, TextBoxEx byTxtNome, Button byCmdPesquisa, string byListaPesquisa, string bySql, string byBaseDados, string byFiltroPesquisa = "")
        {
            // The code box carries all lookup settings: list name, SQL with a ? placeholder,
            // companion name box, database and service.
            byTxtCodigo.ListaPesquisa = byListaPesquisa;
            byTxtCodigo.Sql = bySql;
            byTxtCodigo.txtNome = byTxtNome;
            byTxtCodigo.Base = byBaseDados;
            byTxtCodigo.Service = Funcoes.glServico;

            // Any edit marks the code as unverified; leaving the box re-runs the local lookup, and
            // the button opens the general search with the given filter.
            byTxtCodigo.TextChanged += (s, ev) => byTxtCodigo.Existe = false;
            byTxtCodigo.Leave += (s, ev) => { byTxtCodigo.ProcuraCadastroLocal(byBaseDados, true); };
            byCmdPesquisa.Click += (s, ev) => { Funcoes.ProcuraCadastroGeral(byTxtCodigo, "", 1, byFiltroPesquisa); };

        }


        // === SALVAR CONFIGURAÇÃO ===
        private void CmdSalvar_Click(object sender, EventArgs e)
        {
            // Close runs only after saving completes; an exception from Configuracoes_Salvar skips
            // it.
            Configuracoes_Salvar();
            Close();

        }

        private void Configuracoes_Salvar()
        {
            // 1. Coleta as configurações "comuns" (TextBox, CheckBox, ComboBox, etc.)
            Dictionary<string, string> byValores = Configuracoes_Coletar(fConfigMapa);
            // 2. Coleta as configurações de todos os "grupos de rádio"
            Dictionary<string, string> mValoresDeRadio = ColetarRadioGrupo(fRadioMapa);
            // 3. Combina os dois dicionários de chaves/valores
            Dictionary<string, string> mValoresDeTodosOsTipos = byValores.Concat(mValoresDeRadio).ToDictionary(x => x.Key, x => x.Value);
            // 4. Salva tudo de uma vez
            ConfiguracoesEmLote_Salvar(mValoresDeTodosOsTipos);
            // 5.Salva configuração em ENTRADAPADRAO
            SalvarCondicoesNaoValeCredito();
        }

        /// <summary>
        /// Stores a comma-separated list of Codigo values from rows whose Sel cell is true, e.g.
        /// rows with codes 3 and 7 give "3,7"; with no selection an empty string is stored.
        /// </summary>
        private void SalvarCondicoesNaoValeCredito() {
            var fCondNVC = new List<string>();

            foreach (var row in fGridPedidoDev2.Rows.Cast<DataGridViewRow>())
            {
                object valor = row.Cells["Sel"].Value;
                // The type test treats null or any non-bool Sel value as unchecked.
                bool b = (valor is bool) && (bool)valor;

                if (b)
                {
                    string codigo = row.Cells["Codigo"].Value?.ToString();
                    // Rows with a null or empty Codigo are left out of the list.
                    if (!string.IsNullOrEmpty(codigo))
                        fCondNVC.Add(codigo);
                }
            }

            string valorFinal = string.Join(",", fCondNVC);
            Funcoes.GravaEntradaPadrao("DevolucaoPedidoCondPgtoNAOValeCredito", valorFinal);


        }

        // ==========================
        // AUXILIAR: SALVAR CHAVES EM LOTE
        // ==========================
        public static void ConfiguracoesEmLote_Salvar(Dictionary<string, string> mValores)
        {
            // Each key yields a DELETE then an INSERT on ConfigRelatorio, so the key ends with a
            // single row holding the new value whether or not it existed. All statements are
            // joined with ";" and sent in one ExecuteService call: two keys give four statements.
            List<string> comandosSQL = new List<string>();

            foreach (var item in mValores)
            {
                CentralCompumateCS.net.Recordset fUpdate = new CentralCompumateCS.net.Recordset();
                fUpdate.Clear();
                fUpdate.Add("Chave", item.Key, false);
                fUpdate.Add("Dado", item.Value, false);
                // Called before Insert(false), so whatever it sets on fUpdate is part of the
                // generated INSERT.
                Funcoes.glCommander.AtribuirDataOperador(fUpdate);

                // Quotes in the key are doubled so it stays inside the SQL literal.
                string sqlDelete = "DELETE FROM GERAL.dbo.ConfigRelatorio WHERE Chave = '" + item.Key.Replace("'", "''") + "'";
                string sqlInsert = "INSERT INTO GERAL.dbo.ConfigRelatorio " + fUpdate.Insert(false);


                // Adiciona os dois comandos à lista principal
                comandosSQL.Add(sqlDelete);
                comandosSQL.Add(sqlInsert);
            }

            // Junta todos os comandos com ";" para enviar de uma vez
            string byStrCompleta = string.Join(";", comandosSQL);
            Funcoes.ExecuteService(byStrCompleta, "GERAL", Guid.NewGuid());

        }

        private void CmdFechar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FrmConfig_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The Enter character '\r' is 13, the same value as Keys.Return, so the cast detects
            // Enter; other characters cast to unrelated Keys values.
            fTecla = (Keys)e.KeyChar;
            if (fTecla == Keys.Return)
            {
                // TextBoxEx and ucData are left to receive Enter themselves; elsewhere Enter is
                // swallowed and replaced by Tab.
                if (ActiveControl is TextBoxEx || ActiveControl is ucData)
                    return;
                e.Handled = true;
                SendKeys.Send("{TAB}");
            }
        }

        private void FrmConfig_KeyDown(object sender, KeyEventArgs e)
        {

            // F4 opens the general search, without a filter, for whichever TextBoxEx is active.
            if (e.KeyCode == Keys.F4)
                if (ActiveControl is TextBoxEx txtCampo)
                    Funcoes.ProcuraCadastroGeral(txtCampo, "", 1, "");

            if (e.KeyCode == Keys.Escape)
                Close();

            // fTecla is assigned only after the F4 search and Esc handling above have run.
            fTecla = e.KeyCode;

            // Up acts as Shift+Tab except inside TextBoxEx and ucData, which keep the arrow key.
            if (fTecla == Keys.Up)
            {
                if (ActiveControl is TextBoxEx || ActiveControl is ucData)
                    return;
                e.Handled = true;
                SendKeys.Send("+{TAB}");
            }



        }

        // === MAPEAMENTO DE CONTROLE PARA CHAVE NO BANCO ===

        public static void Configuracoes_Carregar(Control byControle, string byChave, Dictionary<string, string> byConfigMap)
        {
            string byValor;
            // A missing key leaves byValor null: a check box is unchecked, a combo treats it as
            // "0", a CheckedListBox is cleared.
            byConfigMap.TryGetValue(byChave, out byValor);

            // CheckBox
            if (byControle is CheckBox chk)
            {
                chk.Checked = (byValor == "1");
            }
            // ComboBox

            else if (byControle is ComboBox cmb)
            {
                if (string.IsNullOrEmpty(byValor)) byValor = "0";

                for (int i = 0; i < cmb.Items.Count; i++)
                {
                    var itemStr = cmb.Items[i].ToString();
                    // The trailing dash keeps "1" from matching an item such as "10-..."; only the
                    // first item starting with value plus "-" is taken.
                    if (itemStr.StartsWith(byValor + "-"))
                    {
                        cmb.SelectedIndex = i;
                        return;
                    }
                }

                // If no prefixed item matches, an item equal to the value is tried, then the value
                // as an index, e.g. "2" selects the third item.
                if (cmb.Items.Contains(byValor))
                {
                    cmb.SelectedItem = byValor;
                }
                // Fallback: tenta por índice numérico
                else if (int.TryParse(byValor, out int idxNum) && idxNum >= 0 && idxNum < cmb.Items.Count)
                {
                    cmb.SelectedIndex = idxNum;
                }

            }
            // TextBox
            else if (byControle is System.Windows.Forms.TextBox txt)
            {
                txt.Text = byValor;
            }
            else if (byControle is TextBoxEx txtEx)
            {
                txtEx.Text = byValor;
            }
            // CheckedListBox
            else if (byControle is CheckedListBox clb)
            {
                // Tokens and item texts are both trimmed and uppercased, so "a, B" checks items
                // "A" and "b "; every item not listed is unchecked.
                var aTokens = (byValor ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                                     .Select(s => s.Trim().ToUpper())
                                     .ToArray() ?? Array.Empty<string>();

                for (int i = 0; i < clb.Items.Count; i++)
                {
                    string item = clb.Items[i].ToString().Trim().ToUpper();
                    bool marcar = aTokens.Contains(item);
                    clb.SetItemChecked(i, marcar);
                }

                clb.Refresh();
            }
            // ucData
            else if (byControle is ucData ucData)
            {
                // The raw stored string, possibly null, is passed unchanged to SetData.
                ucData.SetData(byValor);
            }

            return;

        }

    }

}
