/*
 * Shows the items of one movement, chosen by pbControle, in a grid and offers two checks on them.
 * On Load the grid columns are built once and then filled from a SQL query, which is rebuilt and
 * rerun each time the search text changes. One button runs every non-empty item barcode through a
 * length test and a GTIN check-digit test, writes the result to barras.txt and opens it in
 * Notepad. The other button proceeds only when the movement's Status is 2; it copies each item's
 * NCM from its product record and refreshes the grid. pbControle must be set before the form
 * loads, since every query filters on it.
 */
using CentralCompumateCS.net;
using Namtuk;
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using TextBox.Net;
using static ExtensionMethods.MyExtensions;

namespace PedidoLojas.Net.Telas
{
    public class frmNFCeItens : Form
    {
        /// <summary>
        /// Key of the movement whose items are listed. Every query concatenates it into its WHERE
        /// clause as text, so a new value takes effect on the next refresh.
        /// </summary>
        public double pbControle
        {
            get { return fControle; }
            set { fControle = value; }
        }

        private double fControle = 0;
        /// <summary>
        /// DataGridView owned by ucGrid. It is assigned once in the constructor and configured by
        /// MontaGrid.
        /// </summary>
        readonly DataGridView fGrid;

        internal MyCommandButtonNET cmdPesquisar;
        internal MyCommandButtonNET cmdRegravarNCM;
        internal Label label16;
        internal TextBoxEx txtBusca;
        private UserControls.UcGrid ucGrid;

        private IContainer components = null;

        public frmNFCeItens()
        {
            InitializeComponent();

            // Must come after InitializeComponent, because ucGrid is only created there.
            fGrid = ucGrid.GetDataGridView();

            // Closing the form and pressing Escape both end in Dispose. Typing in the search box
            // requeries at once, so there is one query per keystroke.
            FormClosed += FrmNFCeItens_FormClosed;
            KeyDown += FrmNFCeItens_KeyDown;
            Load += FrmNFCeItens_Load;
            txtBusca.TextChanged += TxtBusca_TextChanged;
            cmdPesquisar.Click += CmdPesquisar_Click;
            cmdRegravarNCM.Click += CmdRegravarNCM_Click;
        }

        /// <summary>
        /// Stops with a message unless the movement's Status is 2. Otherwise it overwrites the NCMs
        /// and reloads the grid so the new values appear.
        /// </summary>
        private void CmdRegravarNCM_Click(object sender, EventArgs e)
        {
            var vRsMov = new Recordset();

            vRsMov.OpenService("SELECT Status FROM MovimentoNFE WHERE Controle = " + pbControle.ToString(), "MovimentoNFE", "GERAL");

            if (vRsMov.Field<int>("Status") != 2)
            {
                MessageBox.Show("Não é possível regravar pois nota não esta com erro", "Vendamax", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            RegravarNCM(pbControle);

            MessageBox.Show("NCMs regravados conforme cadastro do produto.", "Vendamax", MessageBoxButtons.OK, MessageBoxIcon.Information);

            AtualizaGrid();
        }

        /// <summary>
        /// A barcode gets an error line when its length is not 8, 12, 13 or 14, or when its last
        /// digit differs from GTINDigito, or when it has 13 digits and five zeros after the first
        /// three.
        /// </summary>
        private void CmdPesquisar_Click(object sender, EventArgs e)
        {
            var vRsMov = new Recordset();
            var vErros = new System.Text.StringBuilder();
            var vBarra = "";
            var vOkResult = new System.Text.StringBuilder();

            // Rows with an empty BarraItem are excluded here, so they never reach the checks.
            // Ordering by Produto keeps the report grouped by product.
            vRsMov.OpenService("SELECT Produto, BarraItem AS Barra FROM MovimentoItem WHERE ItemControle = " + pbControle.ToString() + " AND BarraItem <> '' ORDER BY Produto", "MovimentoItem", "GERAL");

            while (!vRsMov.EOF)
            {
                vBarra = vRsMov.Field<string>("Barra") ?? "";
                if (vBarra.Length == 8 || vBarra.Length == 12 || vBarra.Length == 13 || vBarra.Length == 14)
                {
                    // Compares the computed check digit with the last character. Example: for
                    // 12345670, the weights 3,1,3,1,3,1,3 on the first seven digits give
                    // 3+2+9+4+15+6+21 = 60. That sum ends in 0, so the expected digit is 0 and the
                    // code passes.
                    if (GTINDigito(vBarra, vBarra.Length).ToString().Trim() != vBarra.Substring(vBarra.Length - 1))
                    {
                        vErros.AppendLine("Produto: " + vRsMov.Field<int>("Produto").ToString() + "  Barra: " + vRsMov.Field<string>("Barra") + Environment.NewLine);
                    }
                    else
                    {
                        if (vBarra.Length == 13)
                        {
                            // Substring(3, 5) takes characters 4 to 8 of the 13-digit code. Five
                            // zeros there flag the code even though its check digit is right.
                            if (vBarra.Substring(3, 5) == "00000")
                            {
                                vErros.AppendLine("Produto: " + vRsMov.Field<int>("Produto").ToString() + "  Barra: " + vRsMov.Field<string>("Barra") + " - (EAN INVÁLIDO - NÃO POSSUI CÓDIGO DE EMRPESA) " + Environment.NewLine);
                            }
                        }
                    }
                }
                else
                {
                    vErros.AppendLine("Produto: " + vRsMov.Field<int>("Produto").ToString() + "  Barra: " + vRsMov.Field<string>("Barra") + " - (DIFERENTE DE 8,12,13 E 14 DIGITOS) " + Environment.NewLine);
                }

                vOkResult.AppendLine("Produto: " + vRsMov.Field<int>("Produto").ToString() + "  Barra: " + vRsMov.Field<string>("Barra") + " Nenhum Problema Encontrado " + Environment.NewLine);

                vRsMov.MoveNext();
            }

            // The report goes to barras.txt under Funcoes.glCommander.Path and is replaced on
            // every run.
            var vArquivo = Path.Combine(Funcoes.glCommander.Path, "barras.txt");
            var vStrErros = vErros.ToString();

            if (vStrErros != "")
            {
                if (File.Exists(vArquivo))
                {
                    File.Delete(vArquivo);
                }

                var vConteudoArq = "Código de barras inválidos: EAN 8,12,13 e 14" + Environment.NewLine + new string('-', 30) + Environment.NewLine + vErros;

                File.WriteAllText(vArquivo, vConteudoArq);

                // Notepad is started without waiting for it, so the handler returns while the file
                // is open there.
                var vPsi = new ProcessStartInfo("notepad.exe", vArquivo);
                vPsi.WindowStyle = ProcessWindowStyle.Maximized;
                Process.Start(vPsi);
            }
            else
            {
                MessageBox.Show("Nenhum código EAN com problemas foi encontrado.", "Vendamax", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // With no errors found, the user can still open the per-row list gathered in
                // vOkResult.
                if (MessageBox.Show("Ver lista de EANs MESMO ASSIM?", "Vendamax", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (File.Exists(vArquivo))
                    {
                        File.Delete(vArquivo);
                    }

                    var vConteudoArq = "Códigos de Barra inválidos: EAN 8,12,13 e 14" + Environment.NewLine + new string('-', 30) + Environment.NewLine + vOkResult;

                    File.WriteAllText(vArquivo, vConteudoArq);

                    var vPsi = new ProcessStartInfo("notepad.exe", vArquivo);
                    vPsi.WindowStyle = ProcessWindowStyle.Maximized;
                    Process.Start(vPsi);
                }
            }
        }

        private void TxtBusca_TextChanged(object sender, EventArgs e)
        {
            AtualizaGrid();
        }

        private void FrmNFCeItens_Load(object sender, EventArgs e)
        {
            // The columns must exist before the first fill, because the grid does not generate
            // them from the data.
            MontaGrid();
            AtualizaGrid();
        }

        private void FrmNFCeItens_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Dispose();
        }

        private void FrmNFCeItens_FormClosed(object sender, FormClosedEventArgs e)
        {
            Dispose();
        }

        /// <summary>
        /// Builds six read-only columns whose DataPropertyName values match the aliases selected in
        /// AtualizaGrid: Item, Produto, Descricao, NCM, BarraItem and CodigoCEST.
        /// AutoGenerateColumns is off, so an alias renamed in the query without changing its column
        /// leaves that column blank.
        /// </summary>
        private void MontaGrid()
        {
            ucGrid.SetOcultarNavegacao();

            fGrid.RowsDefaultCellStyle.BackColor = Color.White;
            fGrid.AlternatingRowsDefaultCellStyle.BackColor = Color.LightSteelBlue;
            fGrid.ForeColor = Color.Black;
            fGrid.GridColor = Color.White;
            fGrid.AutoGenerateColumns = false;
            fGrid.AllowUserToAddRows = false;
            fGrid.AllowUserToDeleteRows = false;
            fGrid.AllowUserToResizeRows = false;
            fGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            fGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            fGrid.TopLeftHeaderCell.Style.ForeColor = Color.Blue;
            fGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            fGrid.RowHeadersVisible = false;
            fGrid.MultiSelect = false;
            // Clearing first keeps a repeated call from adding a second set of columns.
            fGrid.Columns.Clear();

            fGrid.Columns.Add("Item", "Item");
            fGrid.Columns["Item"].ReadOnly = true;
            fGrid.Columns["Item"].DataPropertyName = "Item";
            fGrid.Columns["Item"].Width = 30;
            fGrid.Columns["Item"].Visible = true;
            fGrid.Columns["Item"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["Item"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            fGrid.Columns.Add("Produto", "Produto");
            fGrid.Columns["Produto"].ReadOnly = true;
            fGrid.Columns["Produto"].DataPropertyName = "Produto";
            fGrid.Columns["Produto"].Width = 70;
            fGrid.Columns["Produto"].Visible = true;
            fGrid.Columns["Produto"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["Produto"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            fGrid.Columns.Add("Descricao", "Descrição");
            fGrid.Columns["Descricao"].ReadOnly = true;
            fGrid.Columns["Descricao"].DataPropertyName = "Descricao";
            fGrid.Columns["Descricao"].Width = 320;
            fGrid.Columns["Descricao"].Visible = true;
            fGrid.Columns["Descricao"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["Descricao"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            fGrid.Columns.Add("NCM", "NCM");
            fGrid.Columns["NCM"].ReadOnly = true;
            fGrid.Columns["NCM"].DataPropertyName = "NCM";
            fGrid.Columns["NCM"].Width = 80;
            fGrid.Columns["NCM"].Visible = true;
            fGrid.Columns["NCM"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["NCM"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            fGrid.Columns.Add("BarraItem", "EAN");
            fGrid.Columns["BarraItem"].ReadOnly = true;
            fGrid.Columns["BarraItem"].DataPropertyName = "BarraItem";
            fGrid.Columns["BarraItem"].Width = 110;
            fGrid.Columns["BarraItem"].Visible = true;
            fGrid.Columns["BarraItem"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["BarraItem"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            fGrid.Columns.Add("CodigoCEST", "CEST");
            fGrid.Columns["CodigoCEST"].ReadOnly = true;
            fGrid.Columns["CodigoCEST"].DataPropertyName = "CodigoCEST";
            fGrid.Columns["CodigoCEST"].Width = 80;
            fGrid.Columns["CodigoCEST"].Visible = true;
            fGrid.Columns["CodigoCEST"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["CodigoCEST"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        }

        private void AtualizaGrid()
        {
            var vRs = new Recordset();
            var vRsMov = new Recordset();
            var vOrdem = "";
            var vSql = "";

            vRsMov.OpenService("SELECT Filial FROM Movimento WHERE Controle = " + pbControle.ToString(), "Movimento", "GERAL");

            // If no Movimento row exists for pbControle, the grid is left as it was.
            if (vRsMov.EOF) return;

            // The sort order is read from a per-branch setting whose key is OrdemImpressaoItensNFE
            // followed by the Filial number, for example ending in 3 for Filial 3. A blank setting
            // falls back to MovimentoItem.Item.
            vOrdem = Funcoes.BuscaEntradaPadrao("OrdemImpressaoItensNFE" + vRsMov.Field<int>("Filial").ToString());

            if (vOrdem.Trim() == "")
                vOrdem = "MovimentoItem.Item";

            // The same vOrdem feeds ROW_NUMBER and the final ORDER BY, so the Item column counts
            // 1, 2, 3 down the grid. ROW_NUMBER is evaluated after the WHERE filter. If a search
            // matches only the 2nd and 5th items, they are shown as 1 and 2.
            vSql = "SELECT ROW_NUMBER() OVER(ORDER BY " + vOrdem + ") AS Item, MovimentoItem.Produto, MovimentoItem.Descricao, MovimentoItem.NCM, Produto.CodigoCEST,";
            // BarraItem comes from a TOP 1 subquery over MovimentoItem rows that share this row's
            // Controle. It takes that row's BarraItem when non-empty; otherwise it takes the
            // ProdutoBarra barcode with Quantidade = 1.
            vSql += " (SELECT TOP 1 CASE WHEN MovimentoItem2.BarraItem <> '' THEN BarraItem ELSE ProdutoBarra.Barra END AS BarraItem FROM MovimentoItem AS MovimentoItem2 LEFT JOIN GERAL..ProdutoBarra AS ProdutoBarra ON ProdutoBarra.Quantidade = 1 AND MovimentoItem2.Produto = ProdutoBarra.Produto WHERE MovimentoItem2.Controle = MovimentoItem.Controle) AS BarraItem";
            vSql += " FROM MovimentoItem";
            vSql += " LEFT JOIN GERAL..Produto AS Produto ON MovimentoItem.Produto = Produto.Codigo";
            vSql += " WHERE ItemControle = " + pbControle.ToString();
            // The search text matches anywhere in the description, NCM or item barcode. Single
            // quotes are doubled so the text stays inside the string literal.
            if (txtBusca.Text != "")
                vSql += " AND (MovimentoItem.Descricao LIKE '%" + txtBusca.Text.Replace("'", "''") + "%' OR MovimentoItem.NCM LIKE '%" + txtBusca.Text.Replace("'", "''") + "%' OR MovimentoItem.BarraItem LIKE '%" + txtBusca.Text.Replace("'", "''") + "%')";
            vSql += " ORDER BY " + vOrdem;

            ucGrid.SetUsarAguarde();
            ucGrid.SetAtualizarGrid(vSql, "MovimentoItem", "GERAL", 99999L, "");
        }

        /// <summary>
        /// The scalar subquery runs per item. An item whose product code has no Produto row gets
        /// NULL as its NCM.
        /// </summary>
        private void RegravarNCM(double byControleMovimento)
        {
            var vCom = "UPDATE MovimentoItem SET NCM = (select Produto.NCM from GERAL..Produto AS Produto where Produto.codigo = movimentoitem.produto)  WHERE MovimentoItem.ItemControle = " + byControleMovimento.ToString();

            Funcoes.ExecuteService(vCom, "GERAL", Guid.NewGuid());
        }

        /// <summary>
        /// Returns the check digit for the first byGTIN - 1 digits of byCod. The weight is 3 when
        /// (byGTIN - X) is odd and 1 otherwise, so the weighting always starts with 3 on the digit
        /// next to the check digit. That lets one routine serve lengths 8, 12, 13 and 14. The
        /// result is 0 when the sum is a multiple of 10, otherwise 10 minus the sum's last digit,
        /// so it is always between 0 and 9.
        /// </summary>
        private byte GTINDigito(string byCod, long byGTIN)
        {
            long X, Soma;
            var vResult = default(byte);
            // Index 0 is unused. Positions 1 to 13 hold the digits, which is enough for a 14-digit
            // code.
            var vGTIN = new long[14];

            var vCodBarras = Funcoes.SoNumeros(byCod, "", false);

            for (X = 1L; X <= byGTIN - 1L; X++)
            {
                // Digits are taken from the string returned by Funcoes.SoNumeros. Positions past
                // its end stay 0 and add nothing to the sum.
                if (X - 1L < vCodBarras.Length)
                {
                    vGTIN[X] = Convert.ToInt64(vCodBarras.Substring((int)(X - 1L), 1));
                }
            }

            Soma = 0L;

            for (X = 1L; X <= byGTIN - 1L; X++)
            {
                Soma += vGTIN[X] * ((byGTIN - X) % 2L == 1L ? 3L : 1L);
            }

            if (Soma % 10L == 0L)
            {
                vResult = 0;
            }
            else
            {
                vResult = (byte)(10 - (int)(Soma % 10L));
            }

            return vResult;
        }

        /// <summary>
        /// Releases the designer components when disposing. The Escape and FormClosed handlers
        /// reach this through Dispose().
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places the two buttons, the search box with its label and the grid, which is
        /// anchored on all sides. It has to run before any control it creates is used.
        /// </summary>
        private void InitializeComponent()
        {
            cmdPesquisar = new MyCommandButtonNET();
            cmdRegravarNCM = new MyCommandButtonNET();
            label16 = new Label();
            txtBusca = new TextBoxEx();
            ucGrid = new UserControls.UcGrid();
            SuspendLayout();
            // 
            // cmdPesquisar
            // 
            cmdPesquisar.Appearance = MyCommandButtonNET.ecAppearance.Gradient;
            cmdPesquisar.BackColor = Color.FromArgb(15, 86, 130);
            cmdPesquisar.BackColorDisabled = Color.FromArgb(15, 86, 130);
            cmdPesquisar.BackColorDown = Color.FromArgb(207, 221, 230);
            cmdPesquisar.BackColorFocus = Color.FromArgb(15, 86, 130);
            cmdPesquisar.BackColorOver = Color.FromArgb(207, 221, 230);
            cmdPesquisar.BackgroundImageLayout = ImageLayout.None;
            cmdPesquisar.BorderColor = Color.Gray;
            cmdPesquisar.BorderDrawEvent = MyCommandButtonNET.ecEvents.MouseOver;
            cmdPesquisar.Depth = 2;
            cmdPesquisar.DepthEvent = MyCommandButtonNET.ecEvents.Always;
            cmdPesquisar.DropDownPicture = null;
            cmdPesquisar.DropDownWidth = 18;
            cmdPesquisar.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cmdPesquisar.ForeColor = Color.White;
            cmdPesquisar.ForeColorDisabled = Color.Silver;
            cmdPesquisar.ForeColorDown = Color.FromArgb(15, 86, 130);
            cmdPesquisar.ForeColorFocus = Color.White;
            cmdPesquisar.ForeColorOver = Color.FromArgb(15, 86, 130);
            cmdPesquisar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdPesquisar.Image = null;
            cmdPesquisar.ImageDisabled = null;
            cmdPesquisar.ImageDown = null;
            cmdPesquisar.ImageEffect = MyCommandButtonNET.ecImageEffect.None;
            cmdPesquisar.ImageFocus = null;
            cmdPesquisar.ImageOffset = new Point(0, 0);
            cmdPesquisar.ImageOver = null;
            cmdPesquisar.Location = new Point(466, 10);
            cmdPesquisar.Name = "cmdPesquisar";
            cmdPesquisar.Size = new Size(111, 31);
            cmdPesquisar.TabIndex = 10101;
            cmdPesquisar.TabStop = false;
            cmdPesquisar.Text = "Verificar EAN";
            cmdPesquisar.TextEffect = MyCommandButtonNET.ecTextEffect.None;
            cmdPesquisar.TextEffectSize = 1F;
            cmdPesquisar.TextFadeCycle = -1;
            cmdPesquisar.TextFadeSpeed = 10;
            cmdPesquisar.TextOffset = new Point(0, 0);
            cmdPesquisar.UseVisualStyleBackColor = false;
            // 
            // cmdRegravarNCM
            // 
            cmdRegravarNCM.Appearance = MyCommandButtonNET.ecAppearance.Gradient;
            cmdRegravarNCM.BackColor = Color.FromArgb(15, 86, 130);
            cmdRegravarNCM.BackColorDisabled = Color.FromArgb(15, 86, 130);
            cmdRegravarNCM.BackColorDown = Color.FromArgb(207, 221, 230);
            cmdRegravarNCM.BackColorFocus = Color.FromArgb(15, 86, 130);
            cmdRegravarNCM.BackColorOver = Color.FromArgb(207, 221, 230);
            cmdRegravarNCM.BackgroundImageLayout = ImageLayout.None;
            cmdRegravarNCM.BorderColor = Color.Gray;
            cmdRegravarNCM.BorderDrawEvent = MyCommandButtonNET.ecEvents.MouseOver;
            cmdRegravarNCM.Depth = 2;
            cmdRegravarNCM.DepthEvent = MyCommandButtonNET.ecEvents.Always;
            cmdRegravarNCM.DropDownPicture = null;
            cmdRegravarNCM.DropDownWidth = 18;
            cmdRegravarNCM.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cmdRegravarNCM.ForeColor = Color.White;
            cmdRegravarNCM.ForeColorDisabled = Color.Silver;
            cmdRegravarNCM.ForeColorDown = Color.FromArgb(15, 86, 130);
            cmdRegravarNCM.ForeColorFocus = Color.White;
            cmdRegravarNCM.ForeColorOver = Color.FromArgb(15, 86, 130);
            cmdRegravarNCM.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdRegravarNCM.Image = null;
            cmdRegravarNCM.ImageDisabled = null;
            cmdRegravarNCM.ImageDown = null;
            cmdRegravarNCM.ImageEffect = MyCommandButtonNET.ecImageEffect.None;
            cmdRegravarNCM.ImageFocus = null;
            cmdRegravarNCM.ImageOffset = new Point(0, 0);
            cmdRegravarNCM.ImageOver = null;
            cmdRegravarNCM.Location = new Point(583, 10);
            cmdRegravarNCM.Name = "cmdRegravarNCM";
            cmdRegravarNCM.Size = new Size(119, 31);
            cmdRegravarNCM.TabIndex = 10102;
            cmdRegravarNCM.TabStop = false;
            cmdRegravarNCM.Text = "Regravar NCM";
            cmdRegravarNCM.TextEffect = MyCommandButtonNET.ecTextEffect.None;
            cmdRegravarNCM.TextEffectSize = 1F;
            cmdRegravarNCM.TextFadeCycle = -1;
            cmdRegravarNCM.TextFadeSpeed = 10;
            cmdRegravarNCM.TextOffset = new Point(0, 0);
            cmdRegravarNCM.UseVisualStyleBackColor = false;
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Location = new Point(2, 20);
            label16.Name = "label16";
            label16.Size = new Size(40, 13);
            label16.TabIndex = 10103;
            label16.Text = "Busca:";
            // 
            // txtBusca
            // 
            txtBusca.Aver = "";
            txtBusca.BackColor = SystemColors.Window;
            txtBusca.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtBusca.BackColorNormal = SystemColors.Window;
            txtBusca.BackColorObrigatorio = Color.MistyRose;
            txtBusca.Base = null;
            txtBusca.CampoTela = "1";
            txtBusca.CasasDecimais = 0;
            txtBusca.DBCampo = "";
            txtBusca.Existe = false;
            txtBusca.ListaPesquisa = "";
            txtBusca.Location = new Point(44, 17);
            txtBusca.Mascara = "";
            txtBusca.MinLength = 0;
            txtBusca.Name = "txtBusca";
            txtBusca.Obrigatorio = false;
            txtBusca.PermiteNegativo = false;
            txtBusca.Service = null;
            txtBusca.SimularEnter = true;
            txtBusca.Size = new Size(350, 20);
            txtBusca.Sql = "Select * from T Where Codigo = ?";
            txtBusca.SQLite = false;
            txtBusca.Tabela = null;
            txtBusca.TabIndex = 10104;
            txtBusca.TabStop = false;
            txtBusca.TipoCampo = TextBoxEx.TipoCampoConstants.Texto;
            txtBusca.txtNome = null;
            txtBusca.ValorPadrao = "";
            txtBusca.Value = "";
            // 
            // ucGrid
            // 
            ucGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            ucGrid.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ucGrid.Location = new Point(5, 43);
            ucGrid.Margin = new Padding(0);
            ucGrid.Name = "ucGrid";
            ucGrid.Size = new Size(697, 256);
            ucGrid.TabIndex = 10119;
            // 
            // frmNFCeItens
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(709, 301);
            Controls.Add(ucGrid);
            Controls.Add(label16);
            Controls.Add(txtBusca);
            Controls.Add(cmdRegravarNCM);
            Controls.Add(cmdPesquisar);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Name = "frmNFCeItens";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Itens";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
