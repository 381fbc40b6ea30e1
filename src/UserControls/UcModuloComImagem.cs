using System;
using System.Drawing;
using System.Windows.Forms;

namespace PedidoLojas.Net
{
    /// <summary>
    /// A tile of the side menu of FrmPrincipal: its text and image are set first (addTexto,
    /// AddImage, AddImageOver, AddImageFocus, the hover colours, width and font), then AddMenu
    /// puts the button that fills the tile and shows them, and AddMenuDireita the arrow of a
    /// module that opens and closes its list.
    /// </summary>
    public class UcModuloComImagem : UserControl
    {
        #region Campos
        private const int cAltura = 35;
        private string fTexto = "";
        private int fTextoEsquerda;
        private Image fImagem;
        private int fImagemEsquerda;
        private Image fImagemOver;
        private Image fImagemFocus;
        private Color fCorTextoOver = Color.White;
        private Color fCorFundoOver = Color.FromArgb(15, 86, 130);
        private float fTamanhoTexto = 10F;
        private FontStyle fEstilo = FontStyle.Regular;
        private Namtuk.MyCommandButtonNET fBotao;
        #endregion

        public UcModuloComImagem()
        {
            Margin = new Padding(0);
            Padding = new Padding(0);
            BackColor = Color.Transparent;
            ForeColor = Color.Black;
            Size = new Size(200, cAltura);
            AplicarFonte();
        }

        #region Aparencia
        public int Altura()
        {
            return Height;
        }

        public void DefinirComprimento(int byLargura)
        {
            Width = byLargura;
        }

        public void TamanhoTexto(int byTamanho)
        {
            fTamanhoTexto = byTamanho;
            AplicarFonte();
        }

        public void Negrito()
        {
            fEstilo = FontStyle.Bold;
            AplicarFonte();
        }

        private void AplicarFonte()
        {
            Font = new Font("Segoe UI", fTamanhoTexto, fEstilo);
        }

        public void SetTag(string byTag)
        {
            Tag = byTag;
        }

        /// <summary>
        /// Text colour and background colour while the mouse is over the tile (or presses it).
        /// </summary>
        public void SetMouseHoverColor(Color byCorTexto, Color byCorFundo)
        {
            fCorTextoOver = byCorTexto;
            fCorFundoOver = byCorFundo;
            if (fBotao != null)
                AplicarBotao();
        }

        /// <summary>
        /// Text of the tile, starting byEsquerda pixels from the left (after the image, when
        /// there is one).
        /// </summary>
        public void addTexto(string byTexto, int byEsquerda)
        {
            fTexto = byTexto ?? "";
            fTextoEsquerda = byEsquerda;
            if (fBotao != null)
                AplicarBotao();
        }

        public void AddImage(Image byImagem, int byEsquerda)
        {
            fImagem = byImagem;
            fImagemEsquerda = byEsquerda;
            if (fBotao != null)
                AplicarBotao();
        }

        public void AddImageOver(Image byImagem)
        {
            fImagemOver = byImagem;
            if (fBotao != null)
                AplicarBotao();
        }

        public void AddImageFocus(Image byImagem)
        {
            fImagemFocus = byImagem;
            if (fBotao != null)
                AplicarBotao();
        }
        #endregion

        #region Menu
        /// <summary>
        /// The button that fills the tile, with the text, images and colours set so far.
        /// </summary>
        public Namtuk.MyCommandButtonNET AddMenu()
        {
            if (fBotao == null)
            {
                fBotao = new Namtuk.MyCommandButtonNET
                {
                    Name = "btMenu",
                    Dock = DockStyle.Fill,
                    Margin = new Padding(0),
                    Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecFlat,
                    BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecNone,
                    DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecNone,
                    Depth = 0,
                    FlatStyle = FlatStyle.Flat,
                    UseVisualStyleBackColor = false,
                    BackColor = Color.Transparent,
                    BackColorFocus = Color.Transparent,
                    BackColorDisabled = Color.Transparent,
                    ForeColorDisabled = SystemColors.GrayText,
                    TextAlign = ContentAlignment.MiddleLeft,
                    ImageAlign = ContentAlignment.MiddleLeft,
                    TabStop = false
                };
                fBotao.FlatAppearance.BorderSize = 0;
                Controls.Add(fBotao);
                fBotao.BringToFront();
                AplicarBotao();
            }
            return fBotao;
        }

        private void AplicarBotao()
        {
            fBotao.Text = fTexto;
            fBotao.Image = fImagem;
            fBotao.ImageOver = fImagemOver;
            fBotao.ImageDown = fImagemOver;
            fBotao.ImageFocus = fImagemFocus;
            fBotao.ImageOffset = new Point(fImagemEsquerda, 0);
            int vTexto = fTextoEsquerda;
            if (fImagem != null)
                vTexto = Math.Max(fTextoEsquerda, fImagemEsquerda + fImagem.Width + 6);
            fBotao.TextOffset = new Point(vTexto, 0);
            fBotao.BackColorOver = fCorFundoOver;
            fBotao.BackColorDown = fCorFundoOver;
            fBotao.ForeColorOver = fCorTextoOver;
            fBotao.ForeColorDown = fCorTextoOver;
            fBotao.ForeColorFocus = ForeColor;
            fBotao.Invalidate();
        }

        /// <summary>
        /// The arrow at the right of a module tile; clicking it clicks the tile's button.
        /// </summary>
        public void AddMenuDireita()
        {
            var lblSeta = new Label
            {
                Name = "lblSeta",
                Text = "▾",
                AutoSize = false,
                Width = 24,
                Dock = DockStyle.Right,
                TextAlign = ContentAlignment.MiddleCenter,
                BackColor = Color.Transparent
            };
            lblSeta.Click += (s, e) =>
            {
                if (fBotao != null)
                    fBotao.PerformClick();
            };
            Controls.Add(lblSeta);
            // The arrow is laid out first, so the button fills what is left.
            lblSeta.SendToBack();
        }
        #endregion
    }
}
