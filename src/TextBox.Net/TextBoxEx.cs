using CentralCompumateCS.net;
using ExtensionMethods;
using System;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;

namespace TextBox.Net
{
    /// <summary>
    /// The program's text box: the kind of field (TipoCampo) filters the keys and formats the
    /// value on leave, a Mascara of '_' slots takes digits only, the colours follow focus and
    /// Obrigatorio, Enter can move to the next field (SimularEnter), and a code typed in the box
    /// can be looked up with Sql ('?' is the code) on Base through Service, filling txtNome,
    /// Existe and Tabela. Entering the box makes it Funcoes.glControl, the box F4 opens the
    /// search list (ListaPesquisa) for.
    /// </summary>
    public class TextBoxEx : System.Windows.Forms.TextBox
    {
        #region Enum
        /// <summary>
        /// Kind of field. The program names the same kinds under several names: text, integer,
        /// numeric (decimal places from CasasDecimais) and time.
        /// </summary>
        public enum TipoCampoConstants
        {
            Texto = 0, TEXTO = 0, tpTexto = 0, _Texto = 0, ecTexto = 0, txtString = 0, tcString = 0, TcString = 0,
            Alfa = 0, Normal = 0, DBNormal = 0, tpCaracter = 0, tcChar = 0, Character = 0, gCharAlfaNum = 0,
            txtMemo = 0, tcEntrada = 0, ecCatalogo = 0,
            Inteiro = 1, tpInteiro = 1, ecInteger = 1, ecInteiro = 1, txtInteger = 1, gCharInteiro = 1, Numero = 1,
            Numerico = 2, NUMERICO = 2, tcDecimal = 2, iCur = 2, Decimal = 2, txtNumerico = 2,
            tcReal = 2, tpNumerico = 2, ecNumerico = 2, _Numerico = 2, TcNumeric = 2, tpTextoNumerico = 2,
            Hora = 3
        }
        #endregion

        #region Campos
        private static readonly CultureInfo fCultura = new CultureInfo("pt-BR");
        private Color fCorAntesFoco = Color.Empty;
        // The designers' placeholder Sql: a box with it has no look-up.
        private const string cSqlModelo = "Select * from T Where Codigo = ?";
        private Recordset fTabela;
        private string fTabelaCodigo = "";
        #endregion

        #region Propriedades
        public TipoCampoConstants TipoCampo { get; set; } = TipoCampoConstants.Texto;
        public int CasasDecimais { get; set; }
        public bool PermiteNegativo { get; set; }
        /// <summary>Template whose '_' are digit slots, e.g. "__/__/____"; "" for none.</summary>
        public string Mascara { get; set; } = "";
        public int MinLength { get; set; }
        public bool Obrigatorio { get; set; }
        public string ValorPadrao { get; set; } = "";
        public object Value { get; set; }
        public bool SimularEnter { get; set; } = true;

        public Color BackColorFocus { get; set; } = Color.Empty;
        public Color BackColorNormal { get; set; } = Color.Empty;
        public Color BackColorObrigatorio { get; set; } = Color.Empty;

        /// <summary>Name of the field in messages.</summary>
        public string Aver { get; set; } = "";
        public string CampoTela { get; set; } = "";
        public string DBCampo { get; set; } = "";
        public bool SQLite { get; set; }

        public string ListaPesquisa { get; set; } = "";
        public string Sql { get; set; } = "";
        public string Base { get; set; }
        public CompumateServico.ServicoClient Service { get; set; }
        /// <summary>Control that shows the name of the code found (a text box or a label).</summary>
        public Control txtNome { get; set; }
        public bool Existe { get; set; }

        /// <summary>
        /// The rows Sql gives for the code in the box. Read after the code has changed (the
        /// leave handlers look it up through ProcuraCadastroLocal, which does not set it), it is
        /// loaded again for the code now typed.
        /// </summary>
        public Recordset Tabela
        {
            get
            {
                if (SqlDefinido && fTabelaCodigo != (Text ?? "").Trim())
                    CarregarTabela();
                return fTabela;
            }
            set
            {
                fTabela = value;
                fTabelaCodigo = (Text ?? "").Trim();
            }
        }
        #endregion

        #region Tipo
        private bool UsaMascara
        {
            get { return !string.IsNullOrEmpty(Mascara) && Mascara.IndexOf('_') >= 0; }
        }

        private bool SqlDefinido
        {
            get { return !string.IsNullOrWhiteSpace(Sql) && !string.Equals(Sql.Trim(), cSqlModelo, StringComparison.OrdinalIgnoreCase); }
        }

        /// <summary>
        /// An integer kind with CasasDecimais is a decimal only when its default value is written
        /// with decimals (the designers' money boxes, "0,00"); a code box such as FrmSenha's
        /// operator (CasasDecimais 4, default "1") stays a whole number.
        /// </summary>
        private bool EhNumerico
        {
            get
            {
                return TipoCampo == TipoCampoConstants.Numerico
                    || (TipoCampo == TipoCampoConstants.Inteiro && CasasDecimais > 0 && (ValorPadrao ?? "").Contains(","));
            }
        }

        private bool EhInteiro
        {
            get { return TipoCampo == TipoCampoConstants.Inteiro && !EhNumerico; }
        }
        #endregion

        #region Metodos
        /// <summary>
        /// Puts the default value in the box (the empty mask when there is no default).
        /// </summary>
        public void SetaPadrao()
        {
            if (string.IsNullOrEmpty(ValorPadrao) && UsaMascara)
                Text = Mascara;
            else
                Text = ValorPadrao ?? "";
        }

        public void SelecionaTexto()
        {
            SelectionStart = 0;
            SelectionLength = Text.Length;
        }

        /// <summary>
        /// False, with a message and the focus on the box, when a mandatory box is empty (or
        /// zero, for numbers), a mask is half filled, or the text is shorter than MinLength.
        /// </summary>
        public bool Verifica()
        {
            string vTexto = (Text ?? "").Trim();
            string vCampo = string.IsNullOrEmpty(Aver) ? Name : Aver;
            bool vVazio = vTexto == "" || (UsaMascara && vTexto == Mascara);
            if (!vVazio && (EhNumerico || EhInteiro) && decimal.TryParse(vTexto, NumberStyles.Number, fCultura, out decimal vValor))
                vVazio = vValor == 0;

            string vMensagem = "";
            if (Obrigatorio && vVazio)
                vMensagem = "O campo " + vCampo + " é obrigatório !";
            else if (UsaMascara && !vVazio && vTexto.IndexOf('_') >= 0)
                vMensagem = "O campo " + vCampo + " está incompleto !";
            else if (MinLength > 0 && (vVazio || vTexto.Length < MinLength))
                vMensagem = "O campo " + vCampo + " deve ter no mínimo " + MinLength + " caractere(s) !";

            if (vMensagem == "")
                return true;

            MessageBox.Show(vMensagem, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            if (Enabled && Visible)
                Focus();
            SelecionaTexto();
            return false;
        }

        /// <summary>
        /// Looks the typed code up with Sql ('?' replaced by the code) on Base through Service:
        /// Tabela gets the rows, Existe tells whether a row came and txtNome shows column 1.
        /// </summary>
        public void ProcuraCadastro()
        {
            string vCodigo = (Text ?? "").Trim();
            if (vCodigo == "" || vCodigo == "0" || vCodigo == Mascara || !SqlDefinido)
            {
                Tabela = new Recordset();
                Existe = false;
                if (txtNome != null)
                    txtNome.Text = "";
                return;
            }

            CarregarTabela();
            Recordset vTabela = fTabela;
            if (!vTabela.EOF)
            {
                Existe = true;
                if (txtNome != null)
                    txtNome.Text = vTabela.DataTable.Columns.Count > 1 ? Convert.ToString(vTabela.DataTable.Rows[vTabela.AbsolutePosition][1]) : "";
            }
            else
            {
                // As ProcuraCadastroLocal: an unknown code goes back to the default value and the
                // box is selected for a new one.
                Existe = false;
                if (txtNome != null)
                    txtNome.Text = "R E G I S T R O   I N E X I S T E N T E !";
                SetaPadrao();
                if (Enabled && Visible)
                    Focus();
                SelecionaTexto();
            }
        }

        /// <summary>
        /// Loads Tabela for the code in the box; no code gives no rows.
        /// </summary>
        private void CarregarTabela()
        {
            Recordset vTabela = new Recordset();
            string vCodigo = (Text ?? "").Trim();
            if (vCodigo != "" && vCodigo != "0" && vCodigo != Mascara)
                AbrirTabela(vTabela, MyExtensions.MontaSqlPesquisa(Sql, vCodigo));
            fTabela = vTabela;
            fTabelaCodigo = vCodigo;
        }

        private void AbrirTabela(Recordset byTabela, string bySql)
        {
            string vBase = string.IsNullOrEmpty(Base) ? "GERAL" : Base;
            if (Service == null)
            {
                byTabela.OpenService(bySql, "pesquisa", vBase);
                return;
            }
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                var vValor = Service.OpenClient(PedidoLojas.Net.Funcoes.Usr, PedidoLojas.Net.Funcoes.Pwd, 0, Guid.NewGuid(), bySql, "pesquisa", vBase, 0);
                byTabela.SetXMLDecompress(byTabela.GetString(vValor));
                byTabela.Source = bySql;
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show("OpenService falhou: " + ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                byTabela.EOF = true;
            }
        }
        #endregion

        #region Eventos
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (Obrigatorio && !BackColorObrigatorio.IsEmpty && !Focused)
                BackColor = BackColorObrigatorio;
        }

        protected override void OnEnter(EventArgs e)
        {
            PedidoLojas.Net.Funcoes.glControl = this;
            fCorAntesFoco = BackColor;
            if (!ReadOnly && !BackColorFocus.IsEmpty)
                BackColor = BackColorFocus;
            if (UsaMascara && Text == "")
                Text = Mascara;
            base.OnEnter(e);
            // Selecting right away is undone by the mouse click that gave the focus, so it is
            // done once the click is over.
            if (IsHandleCreated)
                BeginInvoke((MethodInvoker)SelecionaTexto);
            else
                SelecionaTexto();
        }

        protected override void OnLeave(EventArgs e)
        {
            FormataValor();
            if (Obrigatorio && !BackColorObrigatorio.IsEmpty)
                BackColor = BackColorObrigatorio;
            else if (!fCorAntesFoco.IsEmpty)
                BackColor = fCorAntesFoco;
            else if (!BackColorNormal.IsEmpty)
                BackColor = BackColorNormal;
            base.OnLeave(e);
        }

        /// <summary>
        /// Decimals are written in pt-BR with CasasDecimais places and thousands points, integers
        /// as typed; an empty or unreadable number takes the default (text is left as typed).
        /// </summary>
        private void FormataValor()
        {
            if (ReadOnly)
                return;
            string vTexto = (Text ?? "").Trim();
            if (UsaMascara)
            {
                if (vTexto == "")
                    Text = string.IsNullOrEmpty(ValorPadrao) ? Mascara : ValorPadrao;
                return;
            }
            if (EhInteiro)
            {
                // Digits stay as typed (leading zeros too).
                if (long.TryParse(vTexto, NumberStyles.AllowLeadingSign, fCultura, out _))
                {
                    if (vTexto != Text)
                        Text = vTexto;
                }
                else if (Text != (ValorPadrao ?? ""))
                    SetaPadrao();
                return;
            }
            if (EhNumerico)
            {
                if (decimal.TryParse(vTexto, NumberStyles.Number, fCultura, out decimal vValor))
                {
                    string vFormato = CasasDecimais > 0 ? "#,##0." + new string('0', CasasDecimais) : "0";
                    string vNovo = vValor.ToString(vFormato, fCultura);
                    if (vNovo != Text)
                        Text = vNovo;
                }
                else if (Text != (ValorPadrao ?? ""))
                    SetaPadrao();
                return;
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F4 && !e.Handled && PedidoLojas.Net.Funcoes.glControl == this && !string.IsNullOrEmpty(ListaPesquisa))
            {
                // The form or the main window clears glControl when it has already opened the list.
                e.Handled = true;
                PedidoLojas.Net.Funcoes.ProcuraCadastroGeral(this);
                return;
            }
            if (e.KeyCode == Keys.Delete && UsaMascara && !ReadOnly)
            {
                Text = Mascara;
                SelectionStart = 0;
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
            base.OnKeyDown(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.KeyChar == (char)13 && SimularEnter && !Multiline)
            {
                // The form's own KeyPress (Enter = 13) runs first and may have moved the focus
                // already; otherwise Enter goes to the next field.
                if (!e.Handled && Focused)
                {
                    Form vForm = FindForm();
                    if (vForm != null)
                        vForm.SelectNextControl(this, true, true, true, true);
                }
                e.Handled = true;
                return;
            }
            if (e.Handled || ReadOnly)
                return;
            char c = e.KeyChar;

            if (UsaMascara)
            {
                if (char.IsDigit(c) || c == '\b')
                {
                    DigitaMascara(c);
                    e.Handled = true;
                }
                else if (!char.IsControl(c))
                    e.Handled = true;
                return;
            }

            if (char.IsControl(c))
                return;

            if (EhInteiro)
            {
                if (char.IsDigit(c))
                    return;
                if (c == '-' && PermiteNegativo && SelectionStart == 0 && (Text.IndexOf('-') < 0 || SelectionLength > 0))
                    return;
                e.Handled = true;
                return;
            }

            if (EhNumerico)
            {
                if (c == '.')
                    c = e.KeyChar = ',';
                string vRestante = Text.Remove(SelectionStart, SelectionLength);
                if (char.IsDigit(c))
                {
                    // No more digits than CasasDecimais after the comma.
                    int vVirgula = vRestante.IndexOf(',');
                    if (vVirgula >= 0 && SelectionStart > vVirgula && vRestante.Length - vVirgula - 1 >= CasasDecimais)
                        e.Handled = true;
                    return;
                }
                if (c == ',' && CasasDecimais > 0 && vRestante.IndexOf(',') < 0)
                    return;
                if (c == '-' && PermiteNegativo && SelectionStart == 0 && vRestante.IndexOf('-') < 0)
                    return;
                e.Handled = true;
            }
        }

        /// <summary>
        /// A digit fills the next free slot of the mask; backspace empties the last one filled.
        /// With the whole text selected the mask starts over.
        /// </summary>
        private void DigitaMascara(char byTecla)
        {
            string vAtual = Text ?? "";
            bool vRecomeca = SelectionLength > 0 && SelectionLength >= vAtual.Length;
            var vDigitos = new StringBuilder();
            if (!vRecomeca)
            {
                for (int i = 0; i < Mascara.Length && i < vAtual.Length; i++)
                {
                    if (Mascara[i] == '_' && char.IsDigit(vAtual[i]))
                        vDigitos.Append(vAtual[i]);
                }
            }
            int vSlots = 0;
            foreach (char m in Mascara)
                if (m == '_') vSlots++;

            if (byTecla == '\b')
            {
                if (vDigitos.Length > 0)
                    vDigitos.Length--;
            }
            else if (vDigitos.Length < vSlots)
                vDigitos.Append(byTecla);

            var vNovo = new StringBuilder(Mascara);
            int vUsados = 0;
            int vCursor = 0;
            for (int i = 0; i < vNovo.Length; i++)
            {
                if (vNovo[i] != '_')
                    continue;
                if (vUsados < vDigitos.Length)
                {
                    vNovo[i] = vDigitos[vUsados++];
                    vCursor = i + 1;
                }
            }
            // The caret goes past the separators that follow the last digit.
            while (vCursor < vNovo.Length && vCursor > 0 && vNovo[vCursor] != '_' && vUsados < vSlots)
                vCursor++;
            Text = vNovo.ToString();
            SelectionStart = vCursor;
            SelectionLength = 0;
        }
        #endregion
    }
}
