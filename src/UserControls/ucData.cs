using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using TextBox.Net;

namespace PedidoLojas.Net.UserControls
{
    /// <summary>
    /// Date field: a box with the mask "__/__/____" and a button that opens a calendar.
    /// GetData gives the text as it stands ("dd/MM/yyyy", or the bare mask when empty), the form
    /// the callers pass to Funcoes.CDate and Funcoes.DataPesquisa.
    /// </summary>
    public class ucData : UserControl
    {
        #region Campos
        private const string cMascara = "__/__/____";
        private static readonly CultureInfo fCultura = new CultureInfo("pt-BR");
        private readonly TextBoxEx txtData;
        private readonly Button cmdCalendario;
        private ToolStripDropDown fDropDown;
        #endregion

        public ucData()
        {
            txtData = new TextBoxEx
            {
                Name = "txtData",
                Mascara = cMascara,
                Text = cMascara,
                ValorPadrao = "",
                TipoCampo = TextBoxEx.TipoCampoConstants.Texto,
                MaxLength = 10,
                TextAlign = HorizontalAlignment.Center,
                BackColorFocus = Color.FromArgb(255, 255, 192),
                Dock = DockStyle.Fill,
                TabIndex = 0
            };
            cmdCalendario = new Button
            {
                Name = "cmdCalendario",
                Text = "...",
                Dock = DockStyle.Right,
                Width = 24,
                TabStop = false,
                FlatStyle = FlatStyle.Flat,
                UseVisualStyleBackColor = false
            };
            cmdCalendario.FlatAppearance.BorderSize = 0;
            cmdCalendario.Click += CmdCalendario_Click;

            SuspendLayout();
            Controls.Add(txtData);
            Controls.Add(cmdCalendario);
            Size = new Size(131, 27);
            ResumeLayout(false);
        }

        #region Metodos
        /// <summary>
        /// The date as typed: "dd/MM/yyyy", or "__/__/____" when empty.
        /// </summary>
        public string GetData()
        {
            return txtData.Text;
        }

        /// <summary>
        /// Shows a date given as text ("dd/MM/yyyy", or any date text the machine reads, with or
        /// without time); text that is no date leaves the field empty.
        /// </summary>
        public void SetData(string byData)
        {
            string vTexto = (byData ?? "").Trim();
            if (DateTime.TryParseExact(vTexto, new[] { "dd/MM/yyyy", "d/M/yyyy", "dd/MM/yyyy HH:mm:ss", "yyyy-MM-dd", "yyyy-MM-dd HH:mm:ss" },
                    fCultura, DateTimeStyles.None, out DateTime vData)
                || DateTime.TryParse(vTexto, fCultura, DateTimeStyles.None, out vData)
                || DateTime.TryParse(vTexto, CultureInfo.CurrentCulture, DateTimeStyles.None, out vData))
                txtData.Text = vData.ToString("dd/MM/yyyy", fCultura);
            else
                txtData.Text = cMascara;
        }

        /// <summary>
        /// The date as "yyyy-MM-dd", for SQL; null when the field holds no valid date.
        /// </summary>
        public string GetDataFormatado()
        {
            if (DateTime.TryParseExact(txtData.Text, "dd/MM/yyyy", fCultura, DateTimeStyles.None, out DateTime vData))
                return vData.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
            return null;
        }
        #endregion

        #region Eventos
        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            txtData.Focus();
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            txtData.BackColor = BackColor;
        }

        private void CmdCalendario_Click(object sender, EventArgs e)
        {
            var vCalendario = new MonthCalendar { MaxSelectionCount = 1 };
            if (DateTime.TryParseExact(txtData.Text, "dd/MM/yyyy", fCultura, DateTimeStyles.None, out DateTime vData))
                vCalendario.SetDate(vData);
            vCalendario.DateSelected += (s, ev) =>
            {
                txtData.Text = ev.Start.ToString("dd/MM/yyyy", fCultura);
                fDropDown.Close();
                txtData.Focus();
            };

            if (fDropDown != null)
                fDropDown.Dispose();
            fDropDown = new ToolStripDropDown { Padding = Padding.Empty };
            fDropDown.Items.Add(new ToolStripControlHost(vCalendario) { Margin = Padding.Empty, Padding = Padding.Empty });
            fDropDown.Show(this, new Point(0, Height));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && fDropDown != null)
                fDropDown.Dispose();
            base.Dispose(disposing);
        }
        #endregion
    }
}
