using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using CentralCompumateCS.net;
using static System.Resources.ResXFileRef;
using Microsoft.VisualBasic;
using iTextSharp.text;
using iTextSharp.text.pdf;
using PedidoLojas.Net.UserControls;
using CentralDranolixCS = CentralCompumateCS;
using Namtuk;
using ExtensionMethods;

namespace PedidoLojas.Net.Telas
{
    public partial class FrmFragmentar : Form
    {
        private FrmVendaRapida fFrmVendaRapida;
        private DateTime fDataPedido;
        private double fCtrlMov;
        private readonly DataGridView fGrid;
        private readonly DataGridView fGrid2;
        /// <summary>
        /// Only RowPrePaint is attached to fGrid3, and fGrid2 gets no handlers in the constructor.
        /// </summary>
        private readonly DataGridView fGrid3;

        /// <summary>
        /// Designer-built controls created by InitializeComponent; the constructor subscribes to
        /// many of them, so they must exist before those subscriptions run.
        /// </summary>
        private System.Windows.Forms.RadioButton rdbEntregaFutura;
        private ucData ucDataI;
        internal System.Windows.Forms.Label label2;
        internal TextBox.Net.TextBoxEx txtNomeCliente;
        internal TextBox.Net.TextBoxEx txtCliente;
        internal System.Windows.Forms.Label label3;
        internal TextBox.Net.TextBoxEx txtPedido;
        internal System.Windows.Forms.Label label1;
        private ucData ucDataF;
        private UcGrid ucGrid2;
        private System.Windows.Forms.RadioButton rdbDesmembrar;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPrincipal;
        internal Namtuk.MyCommandButtonNET cmdGerar;
        internal Namtuk.MyCommandButtonNET cmdConfig;
        private System.Windows.Forms.GroupBox grpRodapeDesm;
        internal System.Windows.Forms.Label lblCFOPDesmembra;
        internal TextBox.Net.TextBoxEx txtNatureza;
        private System.Windows.Forms.CheckBox chkNAOFreteOutrosSeguro;
        private System.Windows.Forms.CheckBox chkVincularBloquear;
        private System.Windows.Forms.CheckBox chkRemover;
        private System.Windows.Forms.GroupBox grpConfig;
        internal Namtuk.MyCommandButtonNET cmdSalvarConfig;
        internal TextBox.Net.TextBoxEx txtNovoStatusPedidoDesmTotal;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox chkBloquearComNota;
        private System.Windows.Forms.CheckBox chkSugerirCFOP;
        private System.Windows.Forms.CheckBox chkBloquearRemoverQtd;
        internal System.Windows.Forms.Label lblTotalValor;
        internal System.Windows.Forms.Label lblTotalQtde;
        internal System.Windows.Forms.Label label10;
        internal System.Windows.Forms.Label label7;
        internal Namtuk.MyCommandButtonNET cmdStyle2;
        internal Namtuk.MyCommandButtonNET cmdPesquisar;
        internal Namtuk.MyCommandButtonNET cmdStyle;
        private UcGrid ucGrid1;
        private System.Windows.Forms.TabPage tabVinculado;
        private UcGrid ucGrid3;
        private System.Windows.Forms.CheckBox chkTodosRelacionados;
        internal System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbProduto;
        private System.Windows.Forms.RadioButton rdbDevolucao;
        private System.Windows.Forms.RadioButton rdbCondicional;
        internal Namtuk.MyCommandButtonNET cmdTodos;
        internal Namtuk.MyCommandButtonNET cmdNenhum;
        private System.Windows.Forms.TabPage tabGerar;
        internal TextBox.Net.TextBoxEx txtNomeFilial;
        internal TextBox.Net.TextBoxEx txtFilial;
        internal System.Windows.Forms.Label label16;
        internal Namtuk.MyCommandButtonNET cmdListaFilial;
        internal TextBox.Net.TextBoxEx txtNomeFormaPgto;
        internal TextBox.Net.TextBoxEx txtFormaPgto;
        internal System.Windows.Forms.Label label8;
        internal Namtuk.MyCommandButtonNET cmdListaFormaPgto;
        internal TextBox.Net.TextBoxEx txtNomeClienteGerar;
        internal TextBox.Net.TextBoxEx txtClienteGerar;
        internal System.Windows.Forms.Label label9;
        internal Namtuk.MyCommandButtonNET cmdListaClienteGerar;
        internal TextBox.Net.TextBoxEx txtNomeVendedor;
        internal TextBox.Net.TextBoxEx txtVendedor;
        internal System.Windows.Forms.Label Label12;
        internal Namtuk.MyCommandButtonNET cmdListaVendedor;
        internal System.Windows.Forms.Label label11;
        private ucData ucDataDev;
        internal TextBox.Net.TextBoxEx txtNomeCFOP;
        internal TextBox.Net.TextBoxEx txtCFOP;
        internal System.Windows.Forms.Label label13;
        internal Namtuk.MyCommandButtonNET cmdListaCFOP;
        internal TextBox.Net.TextBoxEx txtNomeTexto;
        internal TextBox.Net.TextBoxEx txtTexto;
        internal System.Windows.Forms.Label label14;
        internal Namtuk.MyCommandButtonNET cmdListaTexto;
        internal TextBox.Net.TextBoxEx txtValorAcrescimo;
        internal System.Windows.Forms.Label label21;
        internal TextBox.Net.TextBoxEx txtDescontoTitulo;
        internal System.Windows.Forms.Label lblDescTitulo;
        internal TextBox.Net.TextBoxEx txtValorOutros;
        internal System.Windows.Forms.Label label19;
        internal TextBox.Net.TextBoxEx txtValorSeguro;
        internal System.Windows.Forms.Label label18;
        internal TextBox.Net.TextBoxEx txtValorFrete;
        internal System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox cmbFinalidade;
        internal System.Windows.Forms.Label label15;
        internal Namtuk.MyCommandButtonNET cmdCriar;
        internal System.Windows.Forms.Label lblGerarTotalValor;
        internal System.Windows.Forms.Label lblGerarTotal;
        internal Namtuk.MyCommandButtonNET lblTipoESCFOP;
        private System.Windows.Forms.GroupBox gbFinanceiro;
        private System.Windows.Forms.CheckBox chkGerarDevolverDinheiro;
        internal TextBox.Net.TextBoxEx txtNomePortador;
        internal TextBox.Net.TextBoxEx txtPortador;
        internal System.Windows.Forms.Label label26;
        internal Namtuk.MyCommandButtonNET cmdListaPortador;
        internal TextBox.Net.TextBoxEx txtValorOutrosPedido;
        internal System.Windows.Forms.Label label28;
        internal TextBox.Net.TextBoxEx txtValorNoPedido;
        internal System.Windows.Forms.Label label27;
        private System.Windows.Forms.CheckBox chkBaixaOutroPedido;
        private System.Windows.Forms.CheckBox chkBaixaNoPedido;
        private System.Windows.Forms.CheckBox chkTituloFilial;
        internal TextBox.Net.TextBoxEx txtValorVale;
        internal System.Windows.Forms.Label lblVale;
        internal System.Windows.Forms.Label lblConfigValeCredito;
        private System.Windows.Forms.ComboBox cmbVendaDev;
        internal System.Windows.Forms.Label lblVendaDev;
        private System.Windows.Forms.CheckBox chkGerarFinanceiro;
        private System.Windows.Forms.Label lblValeCredito;
        internal System.Windows.Forms.Label lblFinanceiroAviso;
        internal Namtuk.MyCommandButtonNET cmdListaCliente;
        internal Namtuk.MyCommandButtonNET cmdListaPedido;
        internal System.Windows.Forms.Label lblDataF;
        private System.Windows.Forms.CheckBox chkMostrarRelacionados;
        internal Namtuk.MyCommandButtonNET cmdExcluirMovimentos;
        private System.Windows.Forms.RadioButton rdbCondDevolvido;
        private System.Windows.Forms.RadioButton rdbCondVendido;
        internal TextBox.Net.TextBoxEx txtLeitorCodigo;
        private System.Windows.Forms.Label label4;
        internal Namtuk.MyCommandButtonNET cmdLocalizar;

        /// <summary>
        /// The pb-prefixed properties are plain pass-throughs to their f-prefixed backing fields,
        /// with no validation, so a caller can store any value, including zero or a default date.
        /// </summary>
        public FrmVendaRapida pbFrmVendaRapida
        {
            get { return fFrmVendaRapida; }
            set { fFrmVendaRapida = value; }
        }

        public int pbFragmentar
        {
            get { return fFragmentar; }
            set { fFragmentar = value; }
        }

        public DateTime pbDataPedido
        {
            get { return fDataPedido; }
            set { fDataPedido = value; }
        }

        public int pbCliente
        {
            get { return fCliente; }
            set { fCliente = value; }
        }

        public int pbPedido
        {
            get { return fPedido; }
            set { fPedido = value; }
        }

        public double pbCtrlMov
        {
            get { return fCtrlMov; }
            set { fCtrlMov = value; }
        }

        private int fFragmentar = 0;
        private int fCliente = 0;
        private int fPedido = 0;
        /// <summary>
        /// Two recordsets reused across queries; CmdLocalizar_Click reads the Produto field of each
        /// result before it issues the next query on the same fTbl.
        /// </summary>
        private readonly CentralDranolixCS.net.Recordset fTbl = new CentralDranolixCS.net.Recordset();
        private readonly CentralDranolixCS.net.Recordset fTbl2 = new CentralDranolixCS.net.Recordset();
        /// <summary>
        /// Starts false, and TxtValorOutros_TextChanged returns at once while it stays false, so
        /// typing in txtValorOutros triggers no financial recalculation until it is set.
        /// </summary>
        private bool fAtivo = false;
        /// <summary>
        /// Key written to ChaveOrigem for this form's working rows; FrmFragmentar_FormClosing
        /// deletes by it and Ctrl+right-click copies it.
        /// </summary>
        private string fGuid = "";
        private string fUltProdLinha = "";
        private Keys fTecla = Keys.None;
        private double fCtrlPedido = 0d;
        private string fSelProduto = string.Empty;
        private string fTempTitulo = "";
        private string fTempVale = "";
        private int fPadraoOpcaoBaixar = 0;
        private int fNaoGeraValeCredito = 0;
        private decimal fTotalVale = 0m;
        private decimal fTotalProdDevolucao = 0m;
        private string fDevPedidoCmbTipoTextVB6 = "";
        private int fTipoContasBaixa = 0;
        private decimal fValorDescTitulo = 0m;
        private decimal fTotalProdutos = 0m;
        private decimal fValorDesconto = 0m;
        private decimal fTotalDevolucao = 0m;
        /// <summary>
        /// Set by the condition radio buttons and read by TabControl1_Selecting, which cancels any
        /// move to tabGerar while it is true.
        /// </summary>
        private bool fBloquearTabGerar = false;
        private long fPedidoCriado = 0L;
        private double fCtrlCriado = 0d;
        private string fAvisoAoCliente = "";
        private double fValeCriado = 0d;
        private string fTipoConsulta = "";
        private string fCmdSQL = "";
        private System.ComponentModel.IContainer components = null;

        public FrmFragmentar()
        {
            // Must come first: every line below dereferences controls that InitializeComponent
            // creates, and a null ucGrid1 here would throw.
            InitializeComponent();

            this.Load += FrmFragmentar_Load;
            this.Activated += FrmFragmentar_Activated;
            this.KeyDown += FrmFragmentar_KeyDown;
            this.KeyPress += FrmFragmentar_KeyPress;
            this.FormClosing += FrmFragmentar_FormClosing;
            this.MouseClick += FrmFragmentar_MouseClick;

            // fGrid, fGrid2 and fGrid3 are readonly, so they can only be assigned here in the
            // constructor.
            fGrid = ucGrid1.GetDataGridView();
            fGrid.CellPainting += FGrid_CellPainting;
            fGrid.CellClick += FGrid_CellClick;
            fGrid.CurrentCellDirtyStateChanged += FGrid_CurrentCellDirtyStateChanged;
            fGrid.CellValueChanged += FGrid_CellValueChanged;
            fGrid.CellFormatting += FGrid_CellFormatting;

            fGrid2 = ucGrid2.GetDataGridView();

            fGrid3 = ucGrid3.GetDataGridView();
            fGrid3.RowPrePaint += FGrid3_RowPrePaint;

            txtCliente.TextChanged += TxtCliente_TextChanged;
            txtPedido.TextChanged += TxtPedido_TextChanged;
            txtPedido.GotFocus += TxtPedido_GotFocus;
            txtPedido.LostFocus += TxtPedido_LostFocus;
            txtClienteGerar.LostFocus += TxtClienteGerar_LostFocus;

            txtCFOP.TextChanged += TxtCFOP_TextChanged;

            txtValorFrete.TextChanged += TxtValorFrete_TextChanged;
            txtValorFrete.LostFocus += TxtValorFrete_LostFocus;
            txtValorOutros.TextChanged += TxtValorOutros_TextChanged;
            txtValorOutros.LostFocus += TxtValorOutros_LostFocus;
            txtValorSeguro.TextChanged += TxtValorSeguro_TextChanged;
            txtValorSeguro.LostFocus += TxtValorSeguro_LostFocus;
            txtDescontoTitulo.TextChanged += TxtDescontoTitulo_TextChanged;
            txtDescontoTitulo.LostFocus += TxtDescontoTitulo_LostFocus;
            txtValorAcrescimo.LostFocus += TxtValorAcrescimo_LostFocus;
            cmbFinalidade.SelectedIndexChanged += CmbFinalidade_SelectedIndexChanged;
            chkGerarFinanceiro.CheckedChanged += ChkGerarFinanceiro_CheckedChanged;
            chkGerarDevolverDinheiro.CheckedChanged += ChkGerarDevolverDinheiro_CheckedChanged;
            chkTituloFilial.CheckedChanged += ChkTituloFilial_CheckedChanged;
            chkBaixaNoPedido.CheckedChanged += ChkBaixaNoPedido_CheckedChanged;
            chkBaixaOutroPedido.CheckedChanged += ChkBaixaOutroPedido_CheckedChanged;
            txtValorNoPedido.TextChanged += TxtValorNoPedido_TextChanged;
            txtValorOutrosPedido.TextChanged += TxtValorOutrosPedido_TextChanged;

            cmdPesquisar.Click += CmdPesquisar_Click;
            cmdConfig.Click += CmdConfig_Click;
            cmdExcluirMovimentos.Click += CmdExcluirMovimentos_Click;
            cmdSalvarConfig.Click += CmdSalvarConfig_Click;
            cmdGerar.Click += CmdGerar_Click;
            cmdCriar.Click += CmdCriar_Click;
            cmdTodos.Click += CmdTodos_Click;
            cmdNenhum.Click += CmdNenhum_Click;
            cmdLocalizar.Click += CmdLocalizar_Click;

            txtLeitorCodigo.KeyPress += TxtLeitorCodigo_KeyPress;

            rdbDevolucao.CheckedChanged += RdbDevolucao_CheckedChanged;
            rdbCondicional.CheckedChanged += RdbCondicional_CheckedChanged;
            rdbCondDevolvido.CheckedChanged += RdbCondDevolvido_CheckedChanged;
            rdbCondVendido.CheckedChanged += RdbCondVendido_CheckedChanged;
            rdbDesmembrar.CheckedChanged += RdbDesmembrar_CheckedChanged;
            rdbEntregaFutura.CheckedChanged += RdbEntregaFutura_CheckedChanged;

            chkRemover.CheckedChanged += ChkRemover_CheckedChanged;
            chkVincularBloquear.CheckedChanged += ChkVincularBloquear_CheckedChanged;

            tabControl1.SelectedIndexChanged += TabControl1_SelectedIndexChanged;
            tabControl1.Selecting += TabControl1_Selecting;

            chkTodosRelacionados.CheckedChanged += ChkTodosRelacionados_CheckedChanged;

            cmbProduto.SelectedIndexChanged += CmbProduto_SelectedIndexChanged;
        }

        /// <summary>
        /// Ctrl must be the only modifier held, since ModifierKeys equals Keys.Control only when
        /// Shift and Alt are up.
        /// </summary>
        private void FrmFragmentar_MouseClick(object sender, MouseEventArgs e)
        {
            // Verifica se CTRL + Botão Direito
            if (ModifierKeys == Keys.Control && e.Button == MouseButtons.Right)
            {
                Clipboard.SetText(fGuid.ToString());
                MessageBox.Show($"GUID: '{fGuid}' copiado para a área de transferência!");
            }
        }

        private void CmdLocalizar_Click(object? sender, EventArgs e)
        {
            if (fGrid.RowCount == 0)
                return;

            // The prompt returns an empty string when cancelled or left blank, and either case
            // ends the search.
            string lcProduto = Interaction.InputBox("Codigo do Produto: ", "Localizar Produto", "", 200, 100);
            if (lcProduto == "")
                return;

            // Keeps at most 15 characters, bounded by the trimmed length, so trailing spaces fall
            // off: "ABC  " becomes "ABC", and a 20-digit code keeps its first 15.
            lcProduto = lcProduto.Substring(0, Math.Min(lcProduto.Trim().Length, 15));

            // A numeric entry is first matched as a Barra value, and a hit replaces lcProduto with
            // the product code it maps to.
            if (Funcoes.IsNumeric(lcProduto))
            {
                fTbl.OpenService($"SELECT Produto FROM ProdutoBarra WHERE Barra = {Funcoes.SoNumeros(lcProduto)}", "ProdutoBarra", "GERAL");
                if (!fTbl.EOF)
                {
                    lcProduto = fTbl.Field<string>("Produto");
                }
            }

            // This second lookup always runs, on the digits of whatever lcProduto now holds, and a
            // BarraTexto match overrides the earlier result.
            fTbl.OpenService($"SELECT Produto FROM ProdutoBarra WHERE BarraTexto = '{Funcoes.SoNumeros(lcProduto)}'", "ProdutoBarra", "GERAL");
            if (!fTbl.EOF)
            {
                lcProduto = fTbl.Field<string>("Produto");
            }

            int lcIndexEncontrado = -1;
            // The grid search runs only when the final code is numeric, so a non-numeric code ends
            // here silently, with no message.
            if (Funcoes.IsNumeric(lcProduto))
            {
                for (int i = 0; i < fGrid.RowCount; i++)
                {
                    // Plain string equality on the cell text, first match wins, so the code must
                    // be written exactly as the grid shows it.
                    if (fGrid.Rows[i].Cells["Produto"].Value.ToString() == lcProduto)
                    {
                        lcIndexEncontrado = i;
                        break;
                    }
                }

                if (lcIndexEncontrado >= 0)
                {
                    fGrid.Rows[lcIndexEncontrado].Selected = true;
                    // Scrolls the found row to the top of the visible area before ucGrid1 takes
                    // focus.
                    fGrid.FirstDisplayedScrollingRowIndex = lcIndexEncontrado;
                    ucGrid1.setGridFocus();
                }
                else
                {
                    MessageBox.Show("Produto Inexistente na Lista !", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        private void TxtLeitorCodigo_KeyPress(object? sender, KeyPressEventArgs e)
        {
            // Character 13 is Enter, which a barcode reader typically sends after each code, so
            // one scan triggers one lookup.
            if (e.KeyChar == (char)13)
            {
                string lcCodigo = txtLeitorCodigo.Text.Trim();

                if (string.IsNullOrWhiteSpace(lcCodigo))
                {
                    txtLeitorCodigo.Clear();
                    // Refocusing is posted with BeginInvoke and a short delay so it runs after the
                    // current key event finishes, not inside it.
                    BeginInvoke((Action)(async () =>
                    {
                        await Task.Delay(50);
                        txtLeitorCodigo.Focus();
                        txtLeitorCodigo.Select();
                    }));
                    // Marks Enter as handled so the text box does not process the character
                    // itself.
                    e.Handled = true;
                    return;
                }

                ProcessarCodigo(lcCodigo);
                e.Handled = true;
            }
        }

        private void ProcessarCodigo(string byCodigo)
        {
            // An empty result from Funcoes.ProcurarProduto means no product matched; the field is
            // cleared and refocused with no alert.
            string lcProduto = Funcoes.ProcurarProduto(byCodigo);

            bool lcProdutoEncontrado = false;
            if (lcProduto.Length == 0)
            {
                txtLeitorCodigo.Clear();
                txtLeitorCodigo.Focus();
                return;
            }

            // Only the first row whose Produto equals the resolved code is touched, even if the
            // same product appears in several rows.
            foreach (DataGridViewRow lcLinha in fGrid.Rows)
            {
                if (lcLinha.Cells["Produto"].Value?.ToString() == lcProduto)
                {
                    double lcQtdeNova;
                    // TryParse leaves 0 when a cell is null or not numeric, so an empty quantity
                    // counts as zero.
                    double.TryParse(lcLinha.Cells["QtdeNova"].Value?.ToString(), out lcQtdeNova);

                    double lcQtdeRaw;
                    double.TryParse(lcLinha.Cells["Qtde"].Value?.ToString(), out lcQtdeRaw);

                    double lcQtdeRelacionado;
                    double.TryParse(lcLinha.Cells["QtdeRelacionado"].Value?.ToString(), out lcQtdeRelacionado);

                    // The cap is Qtde plus QtdeRelacionado, so with Qtde 3 and QtdeRelacionado 2
                    // the first five scans raise QtdeNova to 5 and the sixth raises the alert
                    // instead.
                    double lcQtdeMaxima = lcQtdeRaw + lcQtdeRelacionado;
                    if (lcQtdeNova == lcQtdeMaxima)
                    {
                        MostrarAlertaProdutoJaBipado(lcProduto, lcQtdeNova, lcQtdeMaxima);

                        //--- Recolore a linha que o operador errou
                        lcLinha.DefaultCellStyle.BackColor = Color.LightSalmon;
                        lcLinha.DefaultCellStyle.Font = new System.Drawing.Font(fGrid.Font, FontStyle.Bold);
                        lcLinha.Selected = true;
                        fGrid.FirstDisplayedScrollingRowIndex = lcLinha.Index;

                        // Runs after the modal alert has closed, because ShowDialog blocks until
                        // then.
                        txtLeitorCodigo.Clear();
                        //--- Reposiciona o cursor para a próxima bipagem
                        BeginInvoke((Action)(async () =>
                        {
                            await Task.Delay(100);
                            txtLeitorCodigo.Focus();
                        }));
                        return;
                    }

                    // Assigning Value raises fGrid's CellValueChanged, so FGrid_CellValueChanged
                    // runs on every successful scan.
                    lcLinha.Cells["QtdeNova"].Value = lcQtdeNova + 1;
                    lcLinha.Selected = true;
                    fGrid.FirstDisplayedScrollingRowIndex = lcLinha.Index;
                    lcProdutoEncontrado = true;
                    break;
                }
            }

            // Reached only when no row matched, since a row at its cap has already returned above.
            if (!lcProdutoEncontrado)
                MostrarAlertaProdutoNaoEncontrado(byCodigo);

            txtLeitorCodigo.Clear();
            // Same deferred refocus as the blank-Enter case, so the reader can send the next code
            // at once.
            BeginInvoke((Action)(async () =>
            {
                await Task.Delay(100);
                txtLeitorCodigo.Focus();
                txtLeitorCodigo.Select();
            }));
        }

        private void MostrarAlertaProdutoJaBipado(string byProduto, double byAtual, double byMaximo)
        {
            //--- Eu não achei outra forma de conseguir não ter um componente focado. Sem o Nothing, na está funcionando.
            this.ActiveControl = null;
            // Shown modally with a single button, so no further scan is read until the operator
            // closes it.
            var frmMsgBypass = new FrmMensagem($"Produto '{byProduto}' já foi bipado {byAtual} de {byMaximo} vezes. Verifique se está correto.", "Limite de bipagem atingido", "OK", null, null, MessageBoxIcon.Information, 1);
            frmMsgBypass.ShowDialog();
        }

        private void MostrarAlertaProdutoNaoEncontrado(string byCodigo)
        {
            DialogResult lcResultado;
            // The message reappears for as long as fResultado comes back as DialogResult.OK and
            // stops on any other result; the lookup itself is not repeated here, only the dialog.
            do
            {
                this.ActiveControl = null;
                FrmMensagem lcFrmMensagem = new FrmMensagem("Produto não encontrado. Deseja tentar novamente ?", "Atenção", "OK", "Repetir", null, MessageBoxIcon.Warning, 2);
                lcFrmMensagem.ShowDialog();
                lcResultado = lcFrmMensagem.fResultado;
            }
            while (lcResultado == DialogResult.OK);
        }

        private void RdbCondVendido_CheckedChanged(object? sender, EventArgs e)
        {
            // Clears the flag on every change of this button, whether it is being checked or
            // unchecked.
            fBloquearTabGerar = false;
        }

        private void RdbCondDevolvido_CheckedChanged(object? sender, EventArgs e)
        {
            // The flag is set only when the button is both checked and visible, so a hidden
            // checked button never blocks tabGerar.
            if (rdbCondDevolvido.Checked && rdbCondDevolvido.Visible)
                fBloquearTabGerar = true;
            else
                fBloquearTabGerar = false;
        }

        private void CmdExcluirMovimentos_Click(object? sender, EventArgs e)
        {
            // Opened modally with nothing passed in, and its result is ignored.
            FrmFragmentarExcluir lcFrmFragmentarExcluir = new FrmFragmentarExcluir();
            lcFrmFragmentarExcluir.ShowDialog();
        }

        private void TxtPedido_LostFocus(object? sender, EventArgs e)
        {
            // Any text other than "0" reloads through CarregarFiltros with the parsed value; Tag
            // keeps the text that was loaded.
            if (txtPedido.Text != "0")
            {
                CarregarFiltros("0", Funcoes.CInt(txtPedido.Text));
                txtPedido.Tag = txtPedido.Text;
            }
        }

        private void TxtCFOP_TextChanged(object? sender, EventArgs e)
        {
            MostrarTipoEstoqueCFOP();
        }

        private void MostrarTipoEstoqueCFOP()
        {
            // Cleared first so that text from an earlier CFOP never survives a shorter or unknown
            // code.
            lblTipoESCFOP.Text = "";

            // Codes shorter than four characters are not looked up, so the label stays blank while
            // the user is still typing.
            if (txtCFOP.Text == "" || txtCFOP.Text.Length < 4)
                return;

            txtCFOP.ProcuraCadastro();

            // A non-empty txtNomeCFOP after ProcuraCadastro is taken as a successful lookup;
            // otherwise the label stays blank.
            if (txtNomeCFOP.Text != "")
            {
                // CodTipoEs is read as a byte and widened to int before going into the TipoES
                // query.
                int lcCodTipoEs = txtCFOP.Tabela.Field<byte>("CodTipoEs");
                fTbl2.OpenService("SELECT Acao FROM TipoES WHERE Codigo = " + lcCodTipoEs.ToString(), "TipoES", "GERAL");
                if (!fTbl2.EOF)
                {
                    int lcAcao = fTbl2.Field<int>("Acao");
                    // Only the Acao values 1, -1 and 0 have messages; any other value leaves the
                    // label empty.
                    switch (lcAcao)
                    {
                        case 1:
                            lblTipoESCFOP.Text = "CFOP configurada para SOMAR no estoque";
                            break;
                        case -1:
                            lblTipoESCFOP.Text = "CFOP configurada para SUBTRAIR do estoque";
                            break;
                        case 0:
                            lblTipoESCFOP.Text = "CFOP configurada para NÃO movimentar estoque";
                            break;
                    }
                }
                else
                {
                    lblTipoESCFOP.Text = "TIPO DE ESTOQUE não configurado na CFOP";
                }
            }
        }

        private void TabControl1_Selecting(object? sender, TabControlCancelEventArgs e)
        {
            // Only tabGerar is guarded; the other tabs stay selectable whatever the flag says.
            if (fBloquearTabGerar && e.TabPage == tabGerar)
            {
                e.Cancel = true; // Trava a troca para a aba de destino
            }
        }

        private void FrmFragmentar_FormClosing(object sender, FormClosingEventArgs e)
        {
            string lcSQL = "";
            // Both deletes go to Funcoes.ExecuteService as one batch, with a fresh Guid as its
            // third argument. They run on every close because e.Cancel is never set here.
            lcSQL += " DELETE FROM MovimentoDesmembrar WHERE ChaveOrigem = '" + fGuid + "'";
            lcSQL += " DELETE FROM MovimentoDesmembrarGerar WHERE ChaveOrigem = '" + fGuid + "'";
            Funcoes.ExecuteService(lcSQL, "GERAL", Guid.NewGuid());
        }

        private void CmdNenhum_Click(object sender, EventArgs e)
        {
            if (fGrid.Rows.Count == 0) return;

            int lcColunaQtdeNova = fGrid.Columns["QtdeNova"].Index;
            int lcColunaQtde = fGrid.Columns["Qtde"].Index;
            int lcColunaValorUnitario = fGrid.Columns["ValorUnitario"].Index;
            int lcColunaTotalItem = fGrid.Columns["TotalItem"].Index;

            foreach (DataGridViewRow lcLinha in fGrid.Rows)
            {
                // IsNewRow marks the grid's blank entry row, which holds no item and is skipped.
                if (lcLinha.IsNewRow) continue;

                lcLinha.Cells[lcColunaQtdeNova].Value = 0;

                // A null cell becomes 0 through the null-coalescing operator before conversion.
                decimal lcQtde = Convert.ToDecimal(lcLinha.Cells[lcColunaQtde].Value ?? 0);
                decimal lcValorUnitario = Convert.ToDecimal(lcLinha.Cells[lcColunaValorUnitario].Value ?? 0);
                // TotalItem is set from the full Qtde, not from the zeroed QtdeNova: Qtde 4 at
                // 2.50 gives 10.00 while QtdeNova shows 0.
                lcLinha.Cells[lcColunaTotalItem].Value = lcQtde * lcValorUnitario;
            }
        }

        private void CmdTodos_Click(object sender, EventArgs e)
        {
            if (fGrid.Rows.Count == 0) return;

            int lcColunaQtdeNova = fGrid.Columns["QtdeNova"].Index;
            int lcColunaQtde = fGrid.Columns["Qtde"].Index;
            int lcColunaValorUnitario = fGrid.Columns["ValorUnitario"].Index;
            int lcColunaTotalItem = fGrid.Columns["TotalItem"].Index;
            int lcColunaQtdeRelacionado = fGrid.Columns["QtdeRelacionado"].Index;

            foreach (DataGridViewRow lcLinha in fGrid.Rows)
            {
                if (lcLinha.IsNewRow) continue;

                decimal lcQtde = Convert.ToDecimal(lcLinha.Cells[lcColunaQtde].Value ?? (decimal)0);
                decimal lcQtdeRelacionado = Convert.ToDecimal(lcLinha.Cells[lcColunaQtdeRelacionado].Value ?? (decimal)0);
                decimal lcValorUnitario = Convert.ToDecimal(lcLinha.Cells[lcColunaValorUnitario].Value ?? (decimal)0);

                decimal lcValorColuna;
                // Subtracts QtdeRelacionado when rdbCondicional is checked, when chkRemover is
                // unchecked or when rdbDevolucao is checked. Full Qtde is kept only with
                // chkRemover checked and neither of those radios selected. With Qtde 10,
                // QtdeRelacionado 3 and price 2, the first case gives QtdeNova 7 and TotalItem 14,
                // the second 10 and 20.
                if (!(chkRemover.Checked == true && !rdbDevolucao.Checked) || rdbCondicional.Checked)
                    lcValorColuna = lcQtde - lcQtdeRelacionado;
                else
                    lcValorColuna = lcQtde;

                lcLinha.Cells[lcColunaQtdeNova].Value = lcValorColuna;
                // Unlike CmdNenhum_Click, TotalItem here follows the new quantity.
                lcLinha.Cells[lcColunaTotalItem].Value = lcValorUnitario * lcValorColuna;
            }
        }

        private void CmbFinalidade_SelectedIndexChanged(object? sender, EventArgs e)
        {
            // Index -1, meaning no selection, also shows the label, since it is neither 3 nor 4.
            if (cmbFinalidade.SelectedIndex != 3 && cmbFinalidade.SelectedIndex != 4) // SE NÃO FOR <Consumo> ou <Uso e Consumo>
                lblValeCredito.Visible = true;
            else
                lblValeCredito.Visible = false;
        }

        private void ChkGerarDevolverDinheiro_CheckedChanged(object sender, EventArgs e)
        {
            if (chkGerarDevolverDinheiro.Checked == true)
            {
                // Setting Checked to false below raises this handler again, and its else branch
                // runs before the rest of this branch continues.
                if (Funcoes.glGERALConfig.DevolucaoPedidoTipoDevolucaoDinheiro == "0")
                {
                    MessageBox.Show("Tipo Contas de Devolução em Dinheiro não informado nas Configurações da Tela", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    chkGerarDevolverDinheiro.Checked = false;
                }
                chkBaixaNoPedido.Checked = false;
                // chkBaixaNoPedido ends up checked only when txtValorNoPedido differs from its
                // ValorPadrao.
                if (txtValorNoPedido.Text != txtValorNoPedido.ValorPadrao) chkBaixaNoPedido.Checked = true;

                chkBaixaOutroPedido.Checked = false;

                // The label switches to the cash wording only when fNaoGeraValeCredito is 0;
                // otherwise it keeps its current text.
                if (fNaoGeraValeCredito == 0)
                    lblVale.Text = "Valor Dinheiro:";
                txtPortador.Enabled = true;
                cmdListaPortador.Enabled = true;
            }
            else
            {
                lblVale.Text = "Valor Vale Crédito:";
                // chkBaixaNoPedido is enabled again only for a positive value, and a zero or
                // negative value leaves its enabled state as it was.
                if (Funcoes.CDbl(txtValorNoPedido.Text) > 0) chkBaixaNoPedido.Enabled = true;
                txtPortador.Enabled = false;
                cmdListaPortador.Enabled = false;
                // Portador is reset to "0" while it is disabled, so no stale portador stays
                // behind.
                txtPortador.Text = "0";
            }

            // The label text changed length, so lblVale is moved to sit 5 units before
            // txtValorVale. The financial fields are then recalculated before the temporary baixa
            // table is updated.
            Funcoes.PosicionarAntesDoObjeto(lblVale, txtValorVale, 5);
            AtualizarTxtFinanceiro();
            AtualizarBaixaTabelaTemp();
        }

        private void TxtValorOutrosPedido_TextChanged(object? sender, EventArgs e)
        {

            // A zero value always disables chkBaixaOutroPedido.
            if (Funcoes.CDbl(txtValorOutrosPedido.Text) == 0)
                chkBaixaOutroPedido.Enabled = false;
            else
            {
                // A nonzero value enables it only when txtValorNoPedido is 0 and chkBaixaNoPedido
                // is disabled, so the two baixa options are not offered together; otherwise its
                // enabled state is left unchanged.
                if (Funcoes.CDbl(txtValorNoPedido.Text) == 0 && !chkBaixaNoPedido.Enabled)
                    chkBaixaOutroPedido.Enabled = true;
            }

        }

        private void TxtValorOutros_TextChanged(object? sender, EventArgs e)
        {
            if (!fAtivo)
                return;

            AtualizarTxtFinanceiro();
        }

        private void TxtValorNoPedido_TextChanged(object? sender, EventArgs e)
        {
            // Enabled for any nonzero value, negative included. With ValorNoPedido 0 this disables
            // chkBaixaNoPedido, which is the condition TxtValorOutrosPedido_TextChanged needs
            // before it enables chkBaixaOutroPedido.
            if (Funcoes.CDbl(txtValorNoPedido.Text) == 0)
                chkBaixaNoPedido.Enabled = false;
            else
                chkBaixaNoPedido.Enabled = true;
        }
    }

}
