/*
 * A form for picking series and account types to filter a customer statement held by the form in
 * pbFrmExtrato. On Load it fills two checked lists from database queries, then re-checks the items
 * named in that form's semicolon-separated series and type strings. Confirm writes the checked
 * items back as new strings, along with an SQL fragment of AND groups whose terms are joined by
 * OR. It also saves the clear-filters checkbox as a default entry. pbFrmExtrato must be assigned
 * before the form is shown, since Load reads it.
 */
using CentralCompumateCS.net;
using ExtensionMethods;
using Microsoft.VisualBasic;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace PedidoLojas.Net.Telas
{
    public class FrmOutrosFiltros : Form
    {
        /// <summary>
        /// Supplies the earlier choices and receives the results; Escape closes without touching
        /// it.
        /// </summary>
        public FrmExtratoCliente pbFrmExtrato;

         public FrmOutrosFiltros()
        {
		    InitializeComponent();
            Load += FrmOutrosFiltros_Load;
            KeyDown += FrmOutrosFiltros_KeyDown;
            cmdMarcarSerie.Click += CmdMarcarSerie_Click;
            cmdDesmarcarSerie.Click += CmdDesmarcarSerie_Click;
            cmdMarcarTipo.Click += CmdMarcarTipo_Click;
            cmdDesmarcarTipo.Click += CmdDesmarcarTipo_Click;
            cmdConfirma.Click += CmdConfirma_Click;
        }

        private void CmdDesmarcarTipo_Click(object sender, EventArgs e)
        {
            MarcarDesmarcarTodos(ListTipo, false);
        }

        private void CmdMarcarTipo_Click(object sender, EventArgs e)
        {
            MarcarDesmarcarTodos(ListTipo, true);
        }

        private void FrmOutrosFiltros_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in InitializeComponent, so Escape reaches the form even when a
            // list or button has focus.
            if (e.KeyCode == Keys.Escape) this.Close();
        }

        private void CmdConfirma_Click(object sender, EventArgs e)
        {
            // Both strings are reset first so they describe only what is checked now; a list with
            // nothing checked leaves its string empty and adds no clause.
            pbFrmExtrato.pbSeriesMarcadas = "";
            pbFrmExtrato.pbTiposMarcados = "";

            string vlSql = "";

            if(ListSerie.CheckedItems.Count > 0)
            {
                int i = 0;
                // With series A and B checked the fragment becomes " AND ( ExtratoCC.Serie = 'A'
                // OR  ExtratoCC.Serie = 'B' ) ".
                vlSql += " AND (";
                for(int c = 0;c < ListSerie.Items.Count;c++)
                {
                    if(ListSerie.GetItemChecked(c))
                    {
                        // i counts checked items seen so far, so " OR " goes only between terms.
                        i++;
                        if(i > 1) vlSql += " OR ";

                        // Single quotes are doubled so a quote inside a series stays within the
                        // SQL literal; the stored list keeps the text unescaped.
                        vlSql += " ExtratoCC.Serie = '" + ListSerie.Items[c].ToString().Trim().Replace("'", "''") + "'";
                        pbFrmExtrato.pbSeriesMarcadas += ListSerie.Items[c].ToString().Trim() + ";";
                    }
                }
                vlSql += " ) ";
            }


            if(ListTipo.CheckedItems.Count > 0)
            {
                int i = 0;
                vlSql += " AND (";
                for(int c = 0;c < ListTipo.Items.Count;c++)
                {
                    if(ListTipo.GetItemChecked(c))
                    {
                        i++;
                        if(i > 1) vlSql += " OR ";
                        
                        // Type items begin with a three-digit code, so "007 Name" yields
                        // "ExtratoCC.Tipo = 7" and stores "7;".
                        vlSql += " ExtratoCC.Tipo = " + Funcoes.CInt(ListTipo.Items[c].ToString().Substring(0, 3)).ToString();
                        pbFrmExtrato.pbTiposMarcados += Funcoes.CInt(ListTipo.Items[c].ToString().Substring(0, 3)).ToString() + ";";
                    }
                }
                vlSql += " ) ";
            }

            // Empty when nothing is checked in either list.
            pbFrmExtrato.pbOutrosFiltros = vlSql;

            // Load reads this setting back through Funcoes.glGERALConfig.
            if (chkLimparFiltros.Checked) Funcoes.GravaEntradaPadrao("ExtratoClienteLimparOutrosFiltros", "1");
            else Funcoes.GravaEntradaPadrao("ExtratoClienteLimparOutrosFiltros", "0");

            this.Close();
        }

        private void CmdDesmarcarSerie_Click(object sender, EventArgs e)
        {
            MarcarDesmarcarTodos(ListSerie, false);  
        }

        private void CmdMarcarSerie_Click(object sender, EventArgs e)
        {
            MarcarDesmarcarTodos(ListSerie, true);
        }

        /// <summary>
        /// Gives every item in the list the same check state; the four mark and unmark buttons call
        /// it.
        /// </summary>
        private void MarcarDesmarcarTodos(CheckedListBox byListBox, bool byMarcar)
        {
            for(int v = 0; v < byListBox.Items.Count; v++)
                byListBox.SetItemChecked(v, byMarcar);
        }

        private void FrmOutrosFiltros_Load(object sender, EventArgs e)
        {
            // Lists must be filled before the checks are restored, because restoring matches
            // against loaded items.
            CarregarList();

            MarcarSeries(pbFrmExtrato.pbSeriesMarcadas);
            MarcarTipos(pbFrmExtrato.pbTiposMarcados);

            // Only ever checks the box; otherwise it keeps its unchecked default.
            if (Funcoes.glGERALConfig.ExtratoClienteLimparOutrosFiltros == "1") chkLimparFiltros.Checked = true;
        }

        private void CarregarList()
        {
            // Clearing first keeps a repeated load from duplicating items.
            ListSerie.Items.Clear();
            ListTipo.Items.Clear();

            Recordset rstSerie = new Recordset();
            // The same Recordset is reused for the type query; each result is guarded by EOF, so
            // an empty result leaves its list empty.
            rstSerie.OpenService("SELECT DISTINCT Serie FROM Titulo WHERE Serie <> '' AND Serie IS NOT NULL ORDER BY Serie", "Titulo", "CRP0001");
            if(!rstSerie.EOF)
            {
                var Atributos = rstSerie.DataTable.AsEnumerable().Select(row => row["Serie"].ToString()).ToArray();
                ListSerie.Items.AddRange(Atributos);
            }

            rstSerie.OpenService("SELECT Codigo, Nome FROM TipoContasGeral WHERE Inativo = 0 ORDER BY Codigo", "TipoContasGeral", "GERAL");
            if (!rstSerie.EOF)
            {               
                var Atributos = rstSerie.DataTable.AsEnumerable().Select(row =>
				{
					// Padding the code to three digits ("7" becomes "007") gives the fixed
					// three-character prefix that confirm and MarcarTipos read.
					string vlCodigo = int.Parse(row["Codigo"].ToString()).ToString("D3");
					string vlNome = row["Nome"].ToString();
					return vlCodigo + " " + vlNome;
				}).ToArray(); 
                ListTipo.Items.AddRange(Atributos);
            }
        }

        private void MarcarSeries(string bySerieMarcadas)
        {
            string[] vpFundo = new string[200];
            // "A;B;" splits into "A", "B" and a trailing empty string; the empty piece matches
            // nothing because the query excludes empty series.
            vpFundo = Strings.Split(bySerieMarcadas, ";", -1, Constants.vbBinaryCompare);
            for (int c = 0; c < vpFundo.Length; c++)
            {
                for (int r = 0; r < ListSerie.Items.Count; r++)
                {
                    if (vpFundo[c] == ListSerie.Items[r].ToString()) ListSerie.SetItemChecked(r, true);
                }
            }
            ListSerie.Refresh();
            

        }

        private void MarcarTipos(string byTipoMarcadas)
        {
            string[] vpFundo = new string[200];
            // A blank string leaves every type unchecked.
            if (byTipoMarcadas.Trim() == "") return;
            vpFundo = Strings.Split(byTipoMarcadas, ";", -1, Constants.vbBinaryCompare);
            for (int c = 0; c < vpFundo.Length; c++)
            {
                for (int r = 0; r < ListTipo.Items.Count; r++)
                {
                    // Uses the same integer conversion as confirm, so stored "7" matches the item
                    // "007 Name".
                    if (vpFundo[c] == Funcoes.CInt(ListTipo.Items[r].ToString().Substring(0, 3)).ToString()) ListTipo.SetItemChecked(r, true);
                }
            }
            ListTipo.Refresh();
        }

        #region auto gerado
        internal Namtuk.MyCommandButtonNET cmdMarcarSerie;
        internal Namtuk.MyCommandButtonNET cmdDesmarcarSerie;
        internal Namtuk.MyCommandButtonNET cmdConfirma;
        private System.Windows.Forms.CheckedListBox ListSerie;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Both are disabled in InitializeComponent and get no handler; they fill the rest of the
        /// button row.
        /// </summary>
        internal Namtuk.MyCommandButtonNET myCommandButtonNET1;
        internal Namtuk.MyCommandButtonNET myCommandButtonNET2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckedListBox ListTipo;
        internal Namtuk.MyCommandButtonNET cmdMarcarTipo;
        internal Namtuk.MyCommandButtonNET cmdDesmarcarTipo;
        private System.Windows.Forms.CheckBox chkLimparFiltros;

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Disposes the components container, then lets the base form release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds every control and loads button images and the icon from the form's resources;
        /// event handlers are attached afterwards in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmOutrosFiltros));
            this.cmdMarcarSerie = new Namtuk.MyCommandButtonNET();
            this.cmdDesmarcarSerie = new Namtuk.MyCommandButtonNET();
            this.cmdConfirma = new Namtuk.MyCommandButtonNET();
            this.ListSerie = new System.Windows.Forms.CheckedListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.myCommandButtonNET1 = new Namtuk.MyCommandButtonNET();
            this.myCommandButtonNET2 = new Namtuk.MyCommandButtonNET();
            this.label2 = new System.Windows.Forms.Label();
            this.ListTipo = new System.Windows.Forms.CheckedListBox();
            this.cmdMarcarTipo = new Namtuk.MyCommandButtonNET();
            this.cmdDesmarcarTipo = new Namtuk.MyCommandButtonNET();
            this.chkLimparFiltros = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // cmdMarcarSerie
            // 
            this.cmdMarcarSerie.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.Custom;
            this.cmdMarcarSerie.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdMarcarSerie.BackColorDisabled = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdMarcarSerie.BackColorDown = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdMarcarSerie.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdMarcarSerie.BackColorOver = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdMarcarSerie.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdMarcarSerie.BorderColor = System.Drawing.Color.Gray;
            this.cmdMarcarSerie.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.Always;
            this.cmdMarcarSerie.Depth = 2;
            this.cmdMarcarSerie.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.MouseDown;
            this.cmdMarcarSerie.DropDownPicture = null;
            this.cmdMarcarSerie.DropDownWidth = 18;
            this.cmdMarcarSerie.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdMarcarSerie.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdMarcarSerie.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdMarcarSerie.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdMarcarSerie.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdMarcarSerie.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdMarcarSerie.Image = ((System.Drawing.Image)(resources.GetObject("cmdMarcarSerie.Image")));
            this.cmdMarcarSerie.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdMarcarSerie.ImageDisabled")));
            this.cmdMarcarSerie.ImageDown = null;
            this.cmdMarcarSerie.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.None;
            this.cmdMarcarSerie.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdMarcarSerie.ImageFocus")));
            this.cmdMarcarSerie.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdMarcarSerie.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdMarcarSerie.ImageOver")));
            this.cmdMarcarSerie.Location = new System.Drawing.Point(12, 217);
            this.cmdMarcarSerie.Name = "cmdMarcarSerie";
            this.cmdMarcarSerie.Size = new System.Drawing.Size(26, 26);
            this.cmdMarcarSerie.TabIndex = 10104;
            this.cmdMarcarSerie.TabStop = false;
            this.cmdMarcarSerie.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.None;
            this.cmdMarcarSerie.TextEffectSize = 1F;
            this.cmdMarcarSerie.TextFadeCycle = -1;
            this.cmdMarcarSerie.TextFadeSpeed = 10;
            this.cmdMarcarSerie.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdMarcarSerie.UseVisualStyleBackColor = false;
            // 
            // cmdDesmarcarSerie
            // 
            this.cmdDesmarcarSerie.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.Custom;
            this.cmdDesmarcarSerie.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdDesmarcarSerie.BackColorDisabled = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdDesmarcarSerie.BackColorDown = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdDesmarcarSerie.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdDesmarcarSerie.BackColorOver = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdDesmarcarSerie.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdDesmarcarSerie.BorderColor = System.Drawing.Color.Gray;
            this.cmdDesmarcarSerie.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.Always;
            this.cmdDesmarcarSerie.Depth = 2;
            this.cmdDesmarcarSerie.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.MouseDown;
            this.cmdDesmarcarSerie.DropDownPicture = null;
            this.cmdDesmarcarSerie.DropDownWidth = 18;
            this.cmdDesmarcarSerie.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdDesmarcarSerie.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdDesmarcarSerie.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdDesmarcarSerie.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdDesmarcarSerie.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdDesmarcarSerie.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdDesmarcarSerie.Image = ((System.Drawing.Image)(resources.GetObject("cmdDesmarcarSerie.Image")));
            this.cmdDesmarcarSerie.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdDesmarcarSerie.ImageDisabled")));
            this.cmdDesmarcarSerie.ImageDown = null;
            this.cmdDesmarcarSerie.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.None;
            this.cmdDesmarcarSerie.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdDesmarcarSerie.ImageFocus")));
            this.cmdDesmarcarSerie.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdDesmarcarSerie.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdDesmarcarSerie.ImageOver")));
            this.cmdDesmarcarSerie.Location = new System.Drawing.Point(38, 217);
            this.cmdDesmarcarSerie.Name = "cmdDesmarcarSerie";
            this.cmdDesmarcarSerie.Size = new System.Drawing.Size(26, 26);
            this.cmdDesmarcarSerie.TabIndex = 10103;
            this.cmdDesmarcarSerie.TabStop = false;
            this.cmdDesmarcarSerie.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.None;
            this.cmdDesmarcarSerie.TextEffectSize = 1F;
            this.cmdDesmarcarSerie.TextFadeCycle = -1;
            this.cmdDesmarcarSerie.TextFadeSpeed = 10;
            this.cmdDesmarcarSerie.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdDesmarcarSerie.UseVisualStyleBackColor = false;
            // 
            // cmdConfirma
            // 
            this.cmdConfirma.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.Custom;
            this.cmdConfirma.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdConfirma.BackColorDisabled = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdConfirma.BackColorDown = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdConfirma.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdConfirma.BackColorOver = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdConfirma.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdConfirma.BorderColor = System.Drawing.Color.Gray;
            this.cmdConfirma.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.Always;
            this.cmdConfirma.Depth = 2;
            this.cmdConfirma.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.MouseDown;
            this.cmdConfirma.DropDownPicture = null;
            this.cmdConfirma.DropDownWidth = 18;
            this.cmdConfirma.ForeColor = System.Drawing.Color.White;
            this.cmdConfirma.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdConfirma.ForeColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdConfirma.ForeColorFocus = System.Drawing.Color.White;
            this.cmdConfirma.ForeColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdConfirma.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdConfirma.Image = ((System.Drawing.Image)(resources.GetObject("cmdConfirma.Image")));
            this.cmdConfirma.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdConfirma.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdConfirma.ImageDisabled")));
            this.cmdConfirma.ImageDown = null;
            this.cmdConfirma.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.None;
            this.cmdConfirma.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdConfirma.ImageFocus")));
            this.cmdConfirma.ImageOffset = new System.Drawing.Point(15, 0);
            this.cmdConfirma.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdConfirma.ImageOver")));
            this.cmdConfirma.Location = new System.Drawing.Point(373, 249);
            this.cmdConfirma.Name = "cmdConfirma";
            this.cmdConfirma.Size = new System.Drawing.Size(104, 26);
            this.cmdConfirma.TabIndex = 10105;
            this.cmdConfirma.TabStop = false;
            this.cmdConfirma.Text = "Confirma";
            this.cmdConfirma.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.None;
            this.cmdConfirma.TextEffectSize = 1F;
            this.cmdConfirma.TextFadeCycle = -1;
            this.cmdConfirma.TextFadeSpeed = 10;
            this.cmdConfirma.TextOffset = new System.Drawing.Point(5, 0);
            this.cmdConfirma.UseVisualStyleBackColor = false;
            // 
            // ListSerie
            // 
            this.ListSerie.FormattingEnabled = true;
            this.ListSerie.Location = new System.Drawing.Point(12, 33);
            this.ListSerie.Name = "ListSerie";
            this.ListSerie.Size = new System.Drawing.Size(154, 184);
            this.ListSerie.TabIndex = 10107;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.SkyBlue;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(154, 21);
            this.label1.TabIndex = 10108;
            this.label1.Text = "Séries";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myCommandButtonNET1
            // 
            this.myCommandButtonNET1.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.Custom;
            this.myCommandButtonNET1.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.myCommandButtonNET1.BackColorDisabled = System.Drawing.Color.FromArgb(15, 86, 130);
            this.myCommandButtonNET1.BackColorDown = System.Drawing.Color.FromArgb(207, 221, 230);
            this.myCommandButtonNET1.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
            this.myCommandButtonNET1.BackColorOver = System.Drawing.Color.FromArgb(207, 221, 230);
            this.myCommandButtonNET1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.myCommandButtonNET1.BorderColor = System.Drawing.Color.Gray;
            this.myCommandButtonNET1.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.Always;
            this.myCommandButtonNET1.Depth = 2;
            this.myCommandButtonNET1.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.MouseDown;
            this.myCommandButtonNET1.DropDownPicture = null;
            this.myCommandButtonNET1.DropDownWidth = 18;
            this.myCommandButtonNET1.Enabled = false;
            this.myCommandButtonNET1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.myCommandButtonNET1.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.myCommandButtonNET1.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.myCommandButtonNET1.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.myCommandButtonNET1.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.myCommandButtonNET1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.myCommandButtonNET1.Image = null;
            this.myCommandButtonNET1.ImageDisabled = null;
            this.myCommandButtonNET1.ImageDown = null;
            this.myCommandButtonNET1.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.None;
            this.myCommandButtonNET1.ImageFocus = null;
            this.myCommandButtonNET1.ImageOffset = new System.Drawing.Point(0, 0);
            this.myCommandButtonNET1.ImageOver = null;
            this.myCommandButtonNET1.Location = new System.Drawing.Point(64, 217);
            this.myCommandButtonNET1.Name = "myCommandButtonNET1";
            this.myCommandButtonNET1.Size = new System.Drawing.Size(102, 26);
            this.myCommandButtonNET1.TabIndex = 10109;
            this.myCommandButtonNET1.TabStop = false;
            this.myCommandButtonNET1.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.None;
            this.myCommandButtonNET1.TextEffectSize = 1F;
            this.myCommandButtonNET1.TextFadeCycle = -1;
            this.myCommandButtonNET1.TextFadeSpeed = 10;
            this.myCommandButtonNET1.TextOffset = new System.Drawing.Point(0, 0);
            this.myCommandButtonNET1.UseVisualStyleBackColor = false;
            // 
            // myCommandButtonNET2
            // 
            this.myCommandButtonNET2.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.Custom;
            this.myCommandButtonNET2.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.myCommandButtonNET2.BackColorDisabled = System.Drawing.Color.FromArgb(15, 86, 130);
            this.myCommandButtonNET2.BackColorDown = System.Drawing.Color.FromArgb(207, 221, 230);
            this.myCommandButtonNET2.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
            this.myCommandButtonNET2.BackColorOver = System.Drawing.Color.FromArgb(207, 221, 230);
            this.myCommandButtonNET2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.myCommandButtonNET2.BorderColor = System.Drawing.Color.Gray;
            this.myCommandButtonNET2.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.Always;
            this.myCommandButtonNET2.Depth = 2;
            this.myCommandButtonNET2.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.MouseDown;
            this.myCommandButtonNET2.DropDownPicture = null;
            this.myCommandButtonNET2.DropDownWidth = 18;
            this.myCommandButtonNET2.Enabled = false;
            this.myCommandButtonNET2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.myCommandButtonNET2.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.myCommandButtonNET2.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.myCommandButtonNET2.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.myCommandButtonNET2.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.myCommandButtonNET2.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.myCommandButtonNET2.Image = null;
            this.myCommandButtonNET2.ImageDisabled = null;
            this.myCommandButtonNET2.ImageDown = null;
            this.myCommandButtonNET2.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.None;
            this.myCommandButtonNET2.ImageFocus = null;
            this.myCommandButtonNET2.ImageOffset = new System.Drawing.Point(0, 0);
            this.myCommandButtonNET2.ImageOver = null;
            this.myCommandButtonNET2.Location = new System.Drawing.Point(224, 217);
            this.myCommandButtonNET2.Name = "myCommandButtonNET2";
            this.myCommandButtonNET2.Size = new System.Drawing.Size(253, 26);
            this.myCommandButtonNET2.TabIndex = 10114;
            this.myCommandButtonNET2.TabStop = false;
            this.myCommandButtonNET2.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.None;
            this.myCommandButtonNET2.TextEffectSize = 1F;
            this.myCommandButtonNET2.TextFadeCycle = -1;
            this.myCommandButtonNET2.TextFadeSpeed = 10;
            this.myCommandButtonNET2.TextOffset = new System.Drawing.Point(0, 0);
            this.myCommandButtonNET2.UseVisualStyleBackColor = false;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.SkyBlue;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(172, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(305, 21);
            this.label2.TabIndex = 10113;
            this.label2.Text = "Tipos";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ListTipo
            // 
            this.ListTipo.FormattingEnabled = true;
            this.ListTipo.Location = new System.Drawing.Point(172, 33);
            this.ListTipo.Name = "ListTipo";
            this.ListTipo.Size = new System.Drawing.Size(305, 184);
            this.ListTipo.TabIndex = 10112;
            // 
            // cmdMarcarTipo
            // 
            this.cmdMarcarTipo.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.Custom;
            this.cmdMarcarTipo.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdMarcarTipo.BackColorDisabled = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdMarcarTipo.BackColorDown = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdMarcarTipo.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdMarcarTipo.BackColorOver = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdMarcarTipo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdMarcarTipo.BorderColor = System.Drawing.Color.Gray;
            this.cmdMarcarTipo.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.Always;
            this.cmdMarcarTipo.Depth = 2;
            this.cmdMarcarTipo.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.MouseDown;
            this.cmdMarcarTipo.DropDownPicture = null;
            this.cmdMarcarTipo.DropDownWidth = 18;
            this.cmdMarcarTipo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdMarcarTipo.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdMarcarTipo.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdMarcarTipo.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdMarcarTipo.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdMarcarTipo.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdMarcarTipo.Image = ((System.Drawing.Image)(resources.GetObject("cmdMarcarTipo.Image")));
            this.cmdMarcarTipo.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdMarcarTipo.ImageDisabled")));
            this.cmdMarcarTipo.ImageDown = null;
            this.cmdMarcarTipo.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.None;
            this.cmdMarcarTipo.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdMarcarTipo.ImageFocus")));
            this.cmdMarcarTipo.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdMarcarTipo.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdMarcarTipo.ImageOver")));
            this.cmdMarcarTipo.Location = new System.Drawing.Point(172, 217);
            this.cmdMarcarTipo.Name = "cmdMarcarTipo";
            this.cmdMarcarTipo.Size = new System.Drawing.Size(26, 26);
            this.cmdMarcarTipo.TabIndex = 10111;
            this.cmdMarcarTipo.TabStop = false;
            this.cmdMarcarTipo.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.None;
            this.cmdMarcarTipo.TextEffectSize = 1F;
            this.cmdMarcarTipo.TextFadeCycle = -1;
            this.cmdMarcarTipo.TextFadeSpeed = 10;
            this.cmdMarcarTipo.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdMarcarTipo.UseVisualStyleBackColor = false;
            // 
            // cmdDesmarcarTipo
            // 
            this.cmdDesmarcarTipo.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.Custom;
            this.cmdDesmarcarTipo.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdDesmarcarTipo.BackColorDisabled = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdDesmarcarTipo.BackColorDown = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdDesmarcarTipo.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdDesmarcarTipo.BackColorOver = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdDesmarcarTipo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdDesmarcarTipo.BorderColor = System.Drawing.Color.Gray;
            this.cmdDesmarcarTipo.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.Always;
            this.cmdDesmarcarTipo.Depth = 2;
            this.cmdDesmarcarTipo.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.MouseDown;
            this.cmdDesmarcarTipo.DropDownPicture = null;
            this.cmdDesmarcarTipo.DropDownWidth = 18;
            this.cmdDesmarcarTipo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdDesmarcarTipo.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdDesmarcarTipo.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdDesmarcarTipo.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdDesmarcarTipo.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdDesmarcarTipo.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdDesmarcarTipo.Image = ((System.Drawing.Image)(resources.GetObject("cmdDesmarcarTipo.Image")));
            this.cmdDesmarcarTipo.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdDesmarcarTipo.ImageDisabled")));
            this.cmdDesmarcarTipo.ImageDown = null;
            this.cmdDesmarcarTipo.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.None;
            this.cmdDesmarcarTipo.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdDesmarcarTipo.ImageFocus")));
            this.cmdDesmarcarTipo.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdDesmarcarTipo.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdDesmarcarTipo.ImageOver")));
            this.cmdDesmarcarTipo.Location = new System.Drawing.Point(198, 217);
            this.cmdDesmarcarTipo.Name = "cmdDesmarcarTipo";
            this.cmdDesmarcarTipo.Size = new System.Drawing.Size(26, 26);
            this.cmdDesmarcarTipo.TabIndex = 10110;
            this.cmdDesmarcarTipo.TabStop = false;
            this.cmdDesmarcarTipo.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.None;
            this.cmdDesmarcarTipo.TextEffectSize = 1F;
            this.cmdDesmarcarTipo.TextFadeCycle = -1;
            this.cmdDesmarcarTipo.TextFadeSpeed = 10;
            this.cmdDesmarcarTipo.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdDesmarcarTipo.UseVisualStyleBackColor = false;
            // 
            // chkLimparFiltros
            // 
            this.chkLimparFiltros.AutoSize = true;
            this.chkLimparFiltros.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.chkLimparFiltros.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkLimparFiltros.ForeColor = System.Drawing.Color.White;
            this.chkLimparFiltros.Location = new System.Drawing.Point(299, 221);
            this.chkLimparFiltros.Name = "chkLimparFiltros";
            this.chkLimparFiltros.Size = new System.Drawing.Size(173, 19);
            this.chkLimparFiltros.TabIndex = 10115;
            this.chkLimparFiltros.Text = "Limpar filtros após Pesquisa";
            this.chkLimparFiltros.UseVisualStyleBackColor = false;
            // 
            // FrmOutrosFiltros
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(489, 287);
            this.Controls.Add(this.chkLimparFiltros);
            this.Controls.Add(this.myCommandButtonNET2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.ListTipo);
            this.Controls.Add(this.cmdMarcarTipo);
            this.Controls.Add(this.cmdDesmarcarTipo);
            this.Controls.Add(this.myCommandButtonNET1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ListSerie);
            this.Controls.Add(this.cmdConfirma);
            this.Controls.Add(this.cmdMarcarSerie);
            this.Controls.Add(this.cmdDesmarcarSerie);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmOutrosFiltros";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Outros Filtros";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        
        #endregion
    }
}
