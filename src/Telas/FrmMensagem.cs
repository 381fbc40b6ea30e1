/*
 * Shows a message dialog with a title, text, an optional system icon and up to three captioned
 * buttons. The constructor stores the captions and default-button index, sets the title, text and
 * icon, and wires the event handlers. On Load, buttons with a null or empty caption are hidden,
 * the visible ones are centred along the bottom, and the default button is chosen. A click turns
 * the clicked button's caption into a DialogResult stored in fResultado, then closes the form, so
 * callers read fResultado after the dialog returns.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PedidoLojas.Net.Telas
{
    public partial class FrmMensagem : Form
    {
        /// <summary>
        /// One-based index of the button made AcceptButton and focused on Load; any value other
        /// than 1, 2 or 3 leaves no default button.
        /// </summary>
        private int fBotaoPadrao;
        private String fTextoBtn1;
        private String fTextoBtn2;
        private String fTextoBtn3;

        /// <summary>
        /// Set only from a button's caption text, not from which button was pressed; it stays
        /// DialogResult.None if the form is closed any other way.
        /// </summary>
        public DialogResult fResultado { get; private set; }

        public FrmMensagem(string byMensagem, string byTitulo = "Mensagem", 
                           string byTextoBtn1 = "OK", string byTextoBtn2 = null, string byTextoBtn3 = null,
                           MessageBoxIcon byIcone = MessageBoxIcon.None, int byDefaultButton = 1)
        {
            InitializeComponent();
            fBotaoPadrao = byDefaultButton;
            fTextoBtn1 = byTextoBtn1;
            fTextoBtn2 = byTextoBtn2;
            fTextoBtn3 = byTextoBtn3;

            this.Load += FrmMensagem_Load;
            this.btn1.Click += Btn1_Click;
            this.btn2.Click += Btn2_Click;
            this.btn3.Click += Btn3_Click;

            this.Text = byTitulo;
            this.lblMensagem.Text = byMensagem;
            // Enum aliases share values, so Warning, Information, Error and Stop also land in the
            // matching cases; None and any other value hide the picture box.
            switch (byIcone)
            {
                case MessageBoxIcon.Exclamation:
                    picIcon.Image = System.Drawing.SystemIcons.Warning.ToBitmap();
                    break;
                case MessageBoxIcon.Asterisk:
                    picIcon.Image = System.Drawing.SystemIcons.Information.ToBitmap();
                    break;
                case MessageBoxIcon.Hand:
                    picIcon.Image = System.Drawing.SystemIcons.Error.ToBitmap();
                    break;
                case MessageBoxIcon.Question:
                    picIcon.Image = System.Drawing.SystemIcons.Question.ToBitmap();
                    break;
                default:
                    picIcon.Visible = false;
                    break;
            }
            // Clears the defaults here so that only the Load handler, once captions and visibility
            // are known, picks the accept button.
            ActiveControl = null;
            AcceptButton = null;
        }

        private void FrmMensagem_Load(object sender, EventArgs e)
        {
            this.btn1.Text = fTextoBtn1;
            this.btn1.Visible = !string.IsNullOrEmpty(fTextoBtn1);

            this.btn2.Text = fTextoBtn2 ?? "";
            this.btn2.Visible = !string.IsNullOrEmpty(fTextoBtn2);

            this.btn3.Text = fTextoBtn3 ?? "";
            this.btn3.Visible = !string.IsNullOrEmpty(fTextoBtn3);


            // Must run after the captions are stored; it selects buttons with the same
            // null-or-empty test used for Visible above.
            ReposicionarBotoes();
            switch (fBotaoPadrao)
            {
                case 1:
                    AcceptButton = btn1;
                    btn1.TabStop = true;
                    btn1.Focus();
                    break;
                case 2:
                    AcceptButton = btn2;
                    btn2.TabStop = true;
                    btn2.Focus();
                    break;
                case 3:
                    AcceptButton = btn3;
                    btn3.TabStop = true;
                    btn3.Focus();
                    break;
            }
        }

        private void Btn3_Click(object sender, EventArgs e)
        {
            TratarBotaoClicado(btn3.Text);
        }

        private void Btn2_Click(object sender, EventArgs e)
        {
            TratarBotaoClicado(btn2.Text);
        }

        private void Btn1_Click(object sender, EventArgs e)
        {
            TratarBotaoClicado(btn1.Text);
        }

        private void TratarBotaoClicado(string byTextBotao)
        {
            // The match is on the upper-cased caption, so "Sim" becomes "SIM" and gives OK. "Não"
            // becomes "NÃO" and matches too. An unlisted caption such as "Salvar" gives None.
            switch (byTextBotao.ToUpperInvariant())
            {
                case "OK":
                case "CONFIRMAR":
                case "SIM":
                    fResultado = DialogResult.OK;
                    break;
                case "CANCELAR":
                case "NÃO":
                case "FECHAR":
                    fResultado = DialogResult.Cancel;
                    break;
                case "IGNORAR":
                    fResultado = DialogResult.Ignore;
                    break;
                case "REPETIR":
                    fResultado = DialogResult.Retry;
                    break;
                case "ABORTAR":
                    fResultado = DialogResult.Abort;
                    break;
                default:
                    fResultado = DialogResult.None;
                    break;
            }
            Close();
        }
        private void ReposicionarBotoes()
        {
            int I;

            // With the designer ClientSize of 484x181, the row's top edge is at y = 131.
            int liPosicaoY = this.ClientSize.Height - 50;
            int liEspacamento = 10;
            int liLarguraBotao = 100;
            int liAlturaBotao = 30;

            List<Button> lBotoes = new List<Button>();

            if (!string.IsNullOrEmpty(fTextoBtn1))
                lBotoes.Add(btn1);
            if (!string.IsNullOrEmpty(fTextoBtn2))
                lBotoes.Add(btn2);
            if (!string.IsNullOrEmpty(fTextoBtn3))
                lBotoes.Add(btn3);

            // With no captions every button is already hidden, so there is nothing to lay out.
            if (lBotoes.Count == 0)
                return;

            // Ajustar o tamanho dos botões
            foreach (Button Bt in lBotoes)
            {
                Bt.Size = new System.Drawing.Size(liLarguraBotao, liAlturaBotao);
            }

            // Calcular a largura total a ser ocupada pelos botões
            int liTotalWidth = lBotoes.Count * liLarguraBotao + (lBotoes.Count - 1) * liEspacamento;

            // Calcular a posição X inicial para centralizar os botões
            int liWith = this.ClientSize.Width + this.Padding.Left + this.Padding.Right;
            // Padding is added and then subtracted again, so with equal left and right padding
            // this is (ClientWidth - total) / 2. For three buttons: total = 3*100 + 2*10 = 320,
            // width = 484 + 20 = 504, and start = (504 - 320) / 2 - 10 = 82.
            int liStartX = (liWith - liTotalWidth) / 2 - this.Padding.Left;

            // Reposicionar os botões
            for (I = 0; I < lBotoes.Count; I++)
            {
                // Each button steps 110 pixels right, so three buttons sit at x = 82, 192 and 302.
                // A single button sits at 192, centred in the 484-pixel client area.
                lBotoes[I].Location = new System.Drawing.Point(liStartX + I * (liLarguraBotao + liEspacamento), liPosicaoY);
            }
        }
    }
}
