/*
 * Holds the working state of a form with confirm and renegotiate actions, and wires its controls
 * to handlers. The properties let a caller read and write that state, and the constructor attaches
 * the event handlers. Keyboard handling turns Enter into Tab and Up into Shift+Tab, except inside
 * TextBoxEx and ucData controls. It also opens a lookup on F4 and closes the form on Escape. The
 * renegotiate button sets fRenegociacao to true only while its Salvar call runs, and sets it back
 * to false afterwards.
 */
using CentralCompumateCS.net;
using Namtuk;
using System;
using System.Windows.Forms;

namespace PedidoLojas.Net.Telas
{
    public partial class FrmLiquidar : Form
    {

        #region ██   Variáveis   ██
        private bool fAtivo = false;
        /// <summary>
        /// Each of the three Recordset fields is created together with the form, so none of them is
        /// null after construction.
        /// </summary>
        private Recordset fTbl = new Recordset();
        private Recordset fTblEmpCRP = new Recordset();
        private Recordset fSQL = new Recordset();
        private int fTipo = 0;
        private int fForcli = 0;
        private int fCodigoCTB = 0;
        private int fFilialPadrao = 0;
        private bool fContabil = false;
        private bool fDespesa = false;
        private string fTemp;
        private int fRecPag = 0;
        private decimal fValorDesconto = 0; // valor desconto usado quando parcelado
        private int fTipoDuplicada = 0;
        private int fComJuro = 0;
        private decimal fValorSelecao = 0;// Valor selecionado
        private decimal fValorJuro = 0;// Valor juro
        private bool fRenegociacao = false;
        private string fTempCtrlsTitulosPagos = "";
        private string fNumValeJaUtilizado = "";
        private double fNumVale = 0;
        private int fCartaoOperadora = 0; // utilizada para passar informação para a FrmCartaoResumido
        private double fPrimeiroControle = 0;    // utilizada para passar informação para a FrmCartaoResumido
        private int fViasComprovante = 0;       // utilizada para passar informação para a FrmCartaoResumido
        private int fNumParcCartao = 0; // usada para guardar o número de parcelas pelo crédito
        private string fTextoTitulos = "";
        private long fCliente = 0;
        private string[] fVetDataCartao; // vetor [0] => data de quando o cartão irá cair, [1] => mensagem quando for cadastrar vale troco
        private FrmExtratoCliente fFrmExtrato;// usada quando a tela é chamada através de alguma outra
        private int fNumRegNotas = 0;
        private int fNumRegPedidos = 0;
        private decimal fDif = 0;
        private decimal fValorParcela = 0;
        private decimal fTotal = 0;
        /// <summary>
        /// Holds the last key seen by FrmLiquidar_KeyDown or FrmLiquidar_KeyPress; both handlers
        /// overwrite it, so it reflects whichever event ran most recently.
        /// </summary>
        private Keys fTecla = Keys.None;
        /// <summary>
        /// Created once per form and never reassigned, because the field is readonly.
        /// </summary>
        private readonly ToolTip fDicaComponente = new ToolTip();
        private string fTipo1Bkp = "0";
        private string fTipo2Bkp = "0";
        private string fTipo3Bkp = "0";
        private bool fTipoVisivelBkp = false;
        /// <summary>
        /// CmdInformativo_Click also builds its message text in this field and overwrites whatever
        /// the field held before.
        /// </summary>
        private string fCmdSQL = "";


        #endregion ██   Variáveis   ██

        #region ██   Propriedades   ██
        /// <summary>
        /// Each pb property below reads and writes its backing field directly, with no checks, so
        /// any value set from outside is stored exactly as given.
        /// </summary>
        public int pbTipo
        {
            get
            {
                return fTipo;
            }

            set
            {
                fTipo = value;
            }
        }

        public int pbForcli
        {
            get
            {
                return fForcli;
            }

            set
            {
                fForcli = value;
            }
        }

        public bool pbContabil
        {
            get
            {
                return fContabil;
            }

            set
            {
                fContabil = value;
            }
        }

        public string pbTemp
        {
            get
            {
                return fTemp;
            }

            set
            {
                fTemp = value;
            }
        }

        public int pbRecPag
        {
            get
            {
                return fRecPag;
            }

            set
            {
                fRecPag = value;
            }
        }

        public decimal pbValorDesconto
        {
            get
            {
                return fValorDesconto;
            }

            set
            {
                fValorDesconto = value;
            }
        }

        public int pbComJuro
        {
            get
            {
                return fComJuro;
            }

            set
            {
                fComJuro = value;
            }
        }

        public decimal pbValorSelecao
        {
            get
            {
                return fValorSelecao;
            }

            set
            {
                fValorSelecao = value;
            }
        }

        public decimal pbValorJuro
        {
            get
            {
                return fValorJuro;
            }

            set
            {
                fValorJuro = value;
            }
        }

        public int pbCartaoOperadora
        {
            get
            {
                return fCartaoOperadora;
            }

            set
            {
                fCartaoOperadora = value;
            }
        }

        public int pbViasComprovante
        {
            get
            {
                return fViasComprovante;
            }

            set
            {
                fViasComprovante = value;
            }
        }

        public int pbNumParcCartao
        {
            get
            {
                return fNumParcCartao;
            }

            set
            {
                fNumParcCartao = value;
            }
        }

        /// <summary>
        /// Returns null until a caller assigns an array, because the backing field has no
        /// initializer.
        /// </summary>
        public string[] pbVetDataCartao
        {
            get
            {
                return fVetDataCartao;
            }
            set
            {
                fVetDataCartao = value;
            }
        }

        /// <summary>
        /// Like the array property, this is null until a caller assigns a FrmExtratoCliente
        /// instance.
        /// </summary>
        public FrmExtratoCliente pbFrmExtrato
        {
            get
            {
                return fFrmExtrato;
            }
            set
            {
                fFrmExtrato = value;
            }
        }
        #endregion ██   Propriedades   ██

        #region ██   Eventos   ██
        public FrmLiquidar()
        {
            // The controls exist only after InitializeComponent runs, so every handler
            // subscription has to come after this call.
            InitializeComponent();
            Load += FrmLiquidar_Load;
            Activated += FrmLiquidar_Activated;
            KeyDown += FrmLiquidar_KeyDown;
            KeyPress += FrmLiquidar_KeyPress;
            chkPerda.Click += ChkPerda_Click;
            tabControl1.Selecting += TabControl1_Selecting;
            ((Control)txtTipo).LostFocus += TxtTipo_LostFocus;
            ((Control)txtHistorico).LostFocus += TxtHistorico_LostFocus;
            chkTransferirDivida.Click += ChkTransferirDivida_Click;
            ((Control)cmdConfirma).Click += CmdConfirma_Click;
            ((Control)cmdRenegociar).Click += CmdRenegociar_Click;
            ((Control)cmdFechar).Click += CmdFechar_Click;
            ((Control)cmdFechar2).Click += CmdFechar2_Click;
            ((Control)cmdInformativo).Click += CmdInformativo_Click;
        }

        private void ChkTransferirDivida_Click(object sender, EventArgs e)
        {
            // The panel's visibility always follows the checkbox state after a click: checked
            // shows it and unchecked hides it.
            if (chkTransferirDivida.Checked)
                pnlTranferirDivida.Visible = true;
            else
                pnlTranferirDivida.Visible = false;
        }

        private void CmdInformativo_Click(object sender, EventArgs e)
        {
            // The field is cleared first so that earlier text is not left in front of the message
            // built by the appends below.
            fCmdSQL = "";
            fCmdSQL += "Para que os codigos dos TIPOS sejam sugeridos ao marcar RENEGOCIAÇÃO, cadastre dois tipos com as seguintes descrições:\n \n ";
            fCmdSQL += "BAIXA PARA RENEGOCIACAO (com os mesmos parametros de um PAGAMENTO (55) )\n A PRAZO RENEGOCIACAO (com os mesmos parametros de um A PRAZO (10) )\n";
            fCmdSQL += "JURO FINANCEIRO RENEGOCIACAO (com os mesmos parametros do Juro Financeiro (2) )\n ";
            fCmdSQL += "OBS: ignore a acentuação e o 'Ç'";
            MessageBox.Show(fCmdSQL, "Contoso", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void CmdFechar2_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FrmLiquidar_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Casting the typed character works for Enter because the carriage-return character
            // has the value 13, which is also the value of Keys.Return.
            fTecla = (Keys)e.KeyChar;
            if (fTecla == Keys.Return)
            {
                // Enter is left to TextBoxEx and ucData controls, so they receive the key and
                // handle it themselves.
                if (ActiveControl is TextBox.Net.TextBoxEx || ActiveControl is UserControls.ucData)
                { }
                else
                {
                    // Marking the key as handled stops the Enter character from reaching the
                    // focused control, and SendKeys then moves focus to the next control in tab
                    // order.
                    e.Handled = true;
                    SendKeys.Send("{TAB}");
                }
            }
        }

        /// <summary>
        /// Note that KeyDown also stores the key in fTecla, so for Enter this handler sets the
        /// field first and FrmLiquidar_KeyPress then sets it to the same value.
        /// </summary>
        private void FrmLiquidar_KeyDown(object sender, KeyEventArgs e)
        {
            // Executa algumas funções quando pressiona a tecla F4 ou ESC
            if (e.KeyCode == Keys.F4)
                if (ActiveControl is TextBox.Net.TextBoxEx bx)
                    Funcoes.ProcuraCadastroGeral(bx, "", 1, "");

            // Escape closes the form, but the method keeps running, so fTecla is still updated on
            // the next line.
            if (e.KeyCode == Keys.Escape) Close();
            fTecla = e.KeyCode;
            if (fTecla == Keys.Up)
            {
                // The same two control types that keep Enter also keep the Up arrow, so they can
                // use it themselves.
                if (ActiveControl is TextBox.Net.TextBoxEx || ActiveControl is UserControls.ucData)
                { }
                else
                {
                    e.Handled = true;
                    // In SendKeys syntax the plus sign means Shift, so Up moves focus backward in
                    // tab order, matching the forward move that Enter makes.
                    SendKeys.Send("+{TAB}");
                }
            }
        }

        private void CmdFechar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void CmdRenegociar_Click(object sender, EventArgs e)
        {
            // The flag is true only during this Salvar call and is reset right after it returns,
            // so other calls to Salvar run with it false.
            fRenegociacao = true;
            Salvar();
            fRenegociacao = false;
        }


        #endregion ██   Eventos   ██
    }
}
