/*
 * Runs the main MDI window: it fills the status bar and caption from global session data, builds a
 * top toolbar and a collapsible left menu out of the fixed fListMenu list, and opens each chosen
 * screen as a borderless MDI child through AbrirAjustarFormulario. Every opened screen gets a
 * Program.FormularioDinamico descriptor in its Tag. The same descriptor is kept in
 * fFormulariosDinamicosAbertos and on a shortcut in the right-hand panel, and fFormAtual marks the
 * current one, which drives menu highlighting and which File menu actions are enabled. When a
 * child closes, its descriptor and shortcut are removed and the last remaining shortcut is
 * activated. Load has to run CarregarListaMenuEsq before CriarMenuLateral_ComList, and
 * CriarBarraTarefas before any form is opened, because FecharMenuLateralEsq does nothing until the
 * toolbar exists.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CentralCompumateCS.net;
using ExtensionMethods;
using PedidoLojas.Net.Telas;

namespace PedidoLojas.Net
{
    public partial class FrmPrincipal : System.Windows.Forms.Form
    {
        /// <summary>
        /// Creates the designer controls, then attaches the Configurações and Arquivo item
        /// handlers, which the designer code itself does not wire.
        /// </summary>
        public FrmPrincipal()
        {
            // Must run first: the handler hookups below need the menu items it creates.
            InitializeComponent();
            this.mnuSubConfiguracao.Click += new System.EventHandler(this.MnuSubConfiguracao_Click);
            this.tsmiArquivoIncluir.Click += new System.EventHandler(this.TsmiArquivoIncluir_Click);
            this.tsmiArquivoSalvar.Click += new System.EventHandler(this.TsmiArquivoSalvar_Click);
            this.tsmiArquivoAlterar.Click += new System.EventHandler(this.TsmiArquivoAlterar_Click);
            this.tsmiArquivoExcluir.Click += new System.EventHandler(this.TsmiArquivoExcluir_Click);
            this.tsmiArquivoSair.Click += new System.EventHandler(this.TsmiArquivoSair_Click);
        }

        /// <summary>
        /// Sets fTrocarUsuario before closing, so FrmPrincipal_FormClosing skips the "Deseja
        /// Realmente SAIR" question; FormClosed then ends the application.
        /// </summary>
        private void TsmiArquivoSair_Click(object sender, EventArgs e)
        {
            fTrocarUsuario = true;
            Sair();
        }

        /// <summary>
        /// Forwards Salvar to the active MDI child when it implements IOperacoes. A child without
        /// the interface, or no active child at all (the pattern test is false on null), gets a
        /// message instead.
        /// </summary>
        private void TsmiArquivoSalvar_Click(object sender, EventArgs e)
        {
            if (this.ActiveMdiChild is PedidoLojas.Net.Interfaces.IOperacoes formAtivo)
            {
                formAtivo.Salvar();
            }
            else
                System.Windows.Forms.MessageBox.Show(@"A tela não suporta a operação de Salvar.");
        }

        /// <summary>
        /// Same dispatch as TsmiArquivoSalvar_Click, forwarding Excluir.
        /// </summary>
        private void TsmiArquivoExcluir_Click(object sender, EventArgs e)
        {
            if (this.ActiveMdiChild is PedidoLojas.Net.Interfaces.IOperacoes formAtivo)
            {
                formAtivo.Excluir();
            }
            else
                System.Windows.Forms.MessageBox.Show(@"A tela não suporta a operação de Excluir.");
        }

        /// <summary>
        /// Same dispatch as TsmiArquivoSalvar_Click, forwarding Alterar.
        /// </summary>
        private void TsmiArquivoAlterar_Click(object sender, EventArgs e)
        {
            if (this.ActiveMdiChild is PedidoLojas.Net.Interfaces.IOperacoes formAtivo)
            {
                formAtivo.Alterar();
            }
            else
                System.Windows.Forms.MessageBox.Show(@"A tela não suporta a operação de Alterar.");
        }

        /// <summary>
        /// Same dispatch as TsmiArquivoSalvar_Click, forwarding Incluir.
        /// </summary>
        private void TsmiArquivoIncluir_Click(object sender, EventArgs e)
        {
            if (this.ActiveMdiChild is PedidoLojas.Net.Interfaces.IOperacoes formAtivo)
            {
                formAtivo.Incluir();
            }
            else
                System.Windows.Forms.MessageBox.Show(@"A tela não suporta a operação de Incluir.");
        }

        /// <summary>
        /// Opens FrmConfig only after authorization: either the operator is exempt or already
        /// confirmed, or the login dialog leaves fRespSenha true. The flag is cleared before and
        /// after, so no earlier answer carries over into the next call.
        /// </summary>
        private void MnuSubConfiguracao_Click(object sender, EventArgs e)
        {
            fRespSenha = false;
            // Compares at most the first 5 characters of the operator code, and Math.Min keeps
            // Substring in range for short codes. Code 42 gives "42" and asks for login; code
            // 999991 gives "99999" and skips it. Once glConfigAdmin is true, login is skipped as
            // well.
            if (Funcoes.glOperCodigo.ToString().Substring(0, Math.Min(5, Funcoes.glOperCodigo.ToString().Length)) != "99999" && !Funcoes.glConfigAdmin)
            {
                // FrmLogin receives this form and pbAcessarConfig; pbRespSenha below is the public
                // setter through which fRespSenha can be changed while the modal dialog is open.
                FrmLogin frmLogin = new FrmLogin
                {
                    pbAcessarConfig = true,
                    pbFrmPrincipal = this
                };
                frmLogin.ShowDialog();
            }
            else
                fRespSenha = true;

            if (fRespSenha)
            {
                // Remembers a successful authorization globally, so later calls go straight to
                // FrmConfig.
                Funcoes.glConfigAdmin = true;
                FrmConfig frmConfig = new FrmConfig { pbPrincipal = this };
                frmConfig.ShowDialog();
            }

            fRespSenha = false;
        }

        /// <summary>
        /// Exposes fRespSenha so another form can report the outcome of the password prompt in
        /// MnuSubConfiguracao_Click.
        /// </summary>
        public bool pbRespSenha { get => fRespSenha; set => fRespSenha = value; }

        /// <summary>
        /// Define a cor principal do menu.
        /// </summary>
        readonly Color fCorAzulEscuro = Color.FromArgb(24, 92, 143); //24, 92, 143
        /// <summary>
        /// Background for unselected shortcuts in the right-hand open-forms panel.
        /// </summary>
        readonly Color fCorAzulClaro = Color.AliceBlue;
        readonly Color fCorBranca = Color.White;

        /// <summary>
        /// Descriptors of the screens currently open as MDI children. Entries are added in
        /// VerificaFormDinamicoAberto and removed in FormClosed_Formulario_FormClosed;
        /// CriaAtalhoFormsAbertos and RemoveAtalhoFormsAbertos read its count to show or hide the
        /// right panel.
        /// </summary>
        private readonly List<Program.FormularioDinamico> fFormulariosDinamicosAbertos = new List<Program.FormularioDinamico>();
        /// <summary>
        /// Descriptor of the screen last opened or activated; highlighting and FecharTela use its
        /// FormularioTitulo and FormularioNome.
        /// </summary>
        private Program.FormularioDinamico fFormAtual = new Program.FormularioDinamico();
        /// <summary>
        /// While true, FrmPrincipal_FormClosing closes without asking for confirmation.
        /// </summary>
        private bool fTrocarUsuario = false;
        private bool fRespSenha;

        /// <summary>
        /// Width given to pnlMenu when the left menu opens; it is also used as the width of every
        /// menu row.
        /// </summary>
        private readonly int fPainelMenuWidth = 235;
        /// <summary>
        /// Menu entries in display order; CriarMenuLateral_ComList starts a new module header
        /// whenever Modulo differs from the previous entry.
        /// </summary>
        private List<ModuloFormulario> fListMenu;
        /// <summary>
        /// Panel of the module currently being filled while the left menu is built; each module
        /// gets its own one.
        /// </summary>
        private FlowLayoutPanel fFLP_SubPrincipal;
        /// <summary>
        /// Makes FrmPrincipal_Activated run its one-time setup only on the first activation.
        /// </summary>
        private bool fLoaded = false;
        /// <summary>
        /// Logo item of the top toolbar; FecharMenuLateralEsq treats null as "toolbar not built
        /// yet".
        /// </summary>
        private ToolStripMenuItem fMenuItem;
        /// <summary>
        /// Menu button images swapped by MenuButton_MouseEnter and MenuButton_MouseLeave; both are
        /// set in CriarBarraTarefas.
        /// </summary>
        private Image fImagemPadraoMenu;
        private Image fImagemMouseMenu;

        #region Tool Strip Menu Item
        /// <summary>
        /// Você precisa usar Paint em vez de DrawBackground e DrawImage em vez de RenderBackground para desenhar a cor de seleção.
        /// </summary>
        private class CustomToolStripRenderer : ToolStripProfessionalRenderer
        {
            /// <summary>
            /// A selected item is drawn by stretching its own BackgroundImage into its content
            /// rectangle instead of using the professional highlight. Unselected items keep the
            /// default rendering.
            /// </summary>
            protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e)
            {
                if (e.Item.Selected)
                {
                    e.Graphics.DrawImage(e.Item.BackgroundImage, e.Item.ContentRectangle);
                }
                else
                {
                    base.OnRenderMenuItemBackground(e);
                }
            }
        }

        /// <summary>
        /// Color table whose selected-item fill and border are transparent.
        /// </summary>
        private class CustomProfessionalColors : ProfessionalColorTable
        {
            public override Color MenuItemSelected => Color.Transparent;
            public override Color MenuItemBorder => Color.Transparent;
        }
        #endregion
        #region Classes
        /// <summary>
        /// One left-menu entry: FormCS is the key that BtSubMenu_Click switches on, Modulo groups
        /// entries under a header, and fFormulario is the displayed text, also compared with
        /// fFormAtual.FormularioTitulo for highlighting.
        /// </summary>
        public class ModuloFormulario
        {
            public string FormCS { get; set; }
            public string Modulo { get; set; }
            public string fFormulario { get; set; }
        }
        /// <summary>
        /// Stored in each module header button's Tag so BtMenu_Click can toggle that module's
        /// panel. PAINEL_HEIGHT is one row's height, and QTDE_FORMULARIOS counts the fListMenu
        /// entries with that Modulo.
        /// </summary>
        public class TAG_MENU
        {
            public FlowLayoutPanel PAI { get; set; }
            public FlowLayoutPanel FILHO { get; set; }
            public UcModuloComImagem USER_CONTROL { get; set; }
            public int PAINEL_HEIGHT { get; set; }
            public int QTDE_FORMULARIOS { get; set; }
        }
        #endregion 
        #region METODOS INICIAIS
        /// <summary>
        /// Handler attached to every child opened by AbrirAjustarFormulario; it uses the descriptor
        /// in the closing form's Tag to forget the form.
        /// </summary>
        private void FormClosed_Formulario_FormClosed(object sender, FormClosedEventArgs e)
        {
            Form formDinamico = (Form)sender;
            Program.FormularioDinamico fdin = (Program.FormularioDinamico)formDinamico.Tag;

            // Matches on ProjetoNome and Titulo only and removes the first hit. The break is
            // required, since continuing a foreach after Remove throws InvalidOperationException.
            foreach (Program.FormularioDinamico formularioDinamico in fFormulariosDinamicosAbertos)
            {
                if (formularioDinamico.ProjetoNome.Equals(fdin.ProjetoNome) && formularioDinamico.Titulo.Equals(fdin.Titulo))
                {
                    fFormulariosDinamicosAbertos.Remove(formularioDinamico);
                    break;
                }
            }

            // Runs after the list removal, so RemoveAtalhoFormsAbertos sees the updated count when
            // it decides whether to hide the panel or activate another shortcut.
            RemoveAtalhoFormsAbertos(fdin.Titulo);
        }

        private void FrmPrincipal_Load(object sender, EventArgs e)
        {
            // Under Mono the window is maximized (by the window manager, if any) only after Load: the forms opened here are sized from the screen.
            this.Bounds = Screen.FromControl(this).WorkingArea;
            // Gives the MDI client area a white background; FirstOrDefault assumes IsMdiContainer
            // has created the MdiClient.
            this.Controls.OfType<MdiClient>().FirstOrDefault().BackColor = Color.White;

            // Status bar shows operator number and name, terminal, non-fiscal printer and assembly
            // version. With a null Version the null-conditional leaves only "Versão: ".
            tssOperador.Text = Funcoes.glCommander.Operador.ToString() + "-" + Funcoes.glOperNome;
            tssTerminal.Text = "Terminal: " + Funcoes.glTerminalCodigo.ToString();
            tssImpressoraNaoFiscal.Text = "Imp. Não Fiscal: " + Funcoes.glTermImpressoraNaoFiscal;
            tssVersao.Text = "Versão: " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version?.ToString();
            // Reads the previous access before GravarUltimoAcesso below records the current one.
            Funcoes.glUltimoAcesso = Funcoes.RetornaUltimoAcesso();
            mnuLateralDir_FormsAbertos.ShowItemToolTips = true;
            // Loads company data into the global glTblEmp; the caption uses its ChaveInstalacao
            // and Nome fields, and AbrirDashBoard reads it again later.
            Funcoes.glTblEmp.OpenService("SELECT TipoEmpresaConfiguracao, CodPais, Codigo, Nome, RazaoSocial, FilialPadrao, CasasDecimais, CodTipoESPedidoVenda, UF, Cidade, Endereco, CEP, Fone, CodigoCidade, CodPais, HabilitarTriggerFinanceiroCTB, Documento, TipoDocumento, FilialDeposito, MultaPorAtraso, TaxaJuroMensal, ChaveInstalacao FROM Empresa", "Empresa", "GERAL");
            
            // Variável para pegar o valor da tag GERAL.Empresa no Caption do Form
            string empresa = Funcoes.glTblEmp.Field<string>("ChaveInstalacao");
            this.Text = "Dranolix Softwares Corporativos - Pedidos Smart - (" +empresa+") "+ Funcoes.glTblEmp.Field<string>("Nome");
            // Collapses pnlMenu to width 0 so the left menu starts hidden.
            SetarVariaveis();
            
            // The order matters. The list must exist before CriarMenuLateral_ComList iterates it.
            // The toolbar must exist (fMenuItem set) before AbrirAjustarFormulario calls
            // FecharMenuLateralEsq.
            CarregarListaMenuEsq();
            CriarBarraTarefas();
            Funcoes.GravarUltimoAcesso();
            CriarMenuLateral_ComList();
            //Chama o formulário Venda Rápida no menu principal.
            var frmVendaRapida = new FrmVendaRapida { pbFrmPrincpal = this };
            frmVendaRapida.FormBorderStyle = FormBorderStyle.None;
            AbrirAjustarFormulario(frmVendaRapida);
        }

        /// <summary>
        /// Fixes the left menu contents. Entries with the same Modulo must stay adjacent: a Modulo
        /// that appears again after another one would get a second header.
        /// </summary>
        private void CarregarListaMenuEsq()
        {
            fListMenu = new List<ModuloFormulario>
            {
                new ModuloFormulario { FormCS = "Dashboard", Modulo = "Web", fFormulario = "Painel Gerencial" },
                new ModuloFormulario { FormCS = "FrmVendaRapida", Modulo = "ESTOQUE", fFormulario = "Pedido" },
                new ModuloFormulario { FormCS = "frmClienteLista", Modulo = "ESTOQUE", fFormulario = "Pessoa" },
                new ModuloFormulario { FormCS = "FrmBoletimCaixa", Modulo = "ESTOQUE", fFormulario = "Boletim de Caixa" },
                new ModuloFormulario { FormCS = "FrmExtratoCliente", Modulo = "ESTOQUE", fFormulario = "Extrato C.C." },
            };
        }

        /// <summary>
        /// Starts the left panel closed at width 0, with a white background.
        /// </summary>
        private void SetarVariaveis()
        {
            this.pnlMenu.Width = 0;
            this.pnlMenu.BackColor = fCorBranca;
        }

        /// <summary>
        /// Fills mnuMenu from left to right with the logo, a fixed spacer, the left-menu button and
        /// a separator, then adds the Sair and Logout buttons aligned right. Buttons are hosted
        /// through ToolStripControlHost, and the custom renderer is set last.
        /// </summary>
        private void CriarBarraTarefas()
        {
            #region Logo
            // The logo is a disabled item whose only content is its stretched background image,
            // which CustomToolStripRenderer paints when the item is selected.
            fMenuItem = new ToolStripMenuItem("")
            {
                Name = "tsmiLogo",
                AutoSize = false,
                BackgroundImage = Properties.Resources.logo,
                BackgroundImageLayout = ImageLayout.Stretch,
                Enabled = false,
                Padding = new Padding(2, 2, 2, 2),
                Size = new Size(150, 30)
            };
            mnuMenu.Items.Add(fMenuItem);
            fMenuItem.Click += new EventHandler(Menu_Click);
            #endregion
            #region Espaço Vazio
            // A disabled, borderless 20-pixel button used only as a gap after the logo.
            Button btEspaco = new Button
            {
                Enabled = false,
                FlatStyle = FlatStyle.Flat,
                BackColor = Color.Transparent,
                Width = 20,
                Name = "ESPAÇO"
            };
            btEspaco.FlatAppearance.BorderSize = 0;
            btEspaco.FlatAppearance.BorderColor = mnuMenu.BackColor;

            ToolStripControlHost toolStripHost = new ToolStripControlHost(btEspaco) {
                Alignment = ToolStripItemAlignment.Left
            };
            mnuMenu.Items.Add(toolStripHost);
            #endregion
            #region Botão Menu
            // Toggles the left menu through Menu_Click; hovering swaps the image for the second
            // resource.
            Button btMenu = new Button
            {
                Image = RedimensionarImagem(Properties.Resources.menu_512_blu_2, 30, 30),
                ImageAlign = ContentAlignment.MiddleCenter,
                FlatStyle = FlatStyle.Flat,
                BackColor = Color.Transparent,
                Padding = new Padding(10, 0, 10, 0),
                Size = new Size(30, 30),
                UseVisualStyleBackColor = false,
                Name = "MENU"
            };
            btMenu.FlatAppearance.BorderSize = 0;
            btMenu.MouseEnter += new EventHandler(MenuButton_MouseEnter);
            btMenu.MouseLeave += new EventHandler(MenuButton_MouseLeave);
            btMenu.FlatAppearance.BorderColor = mnuMenu.BackColor;
            btMenu.Click += new EventHandler(Menu_Click);
            
            // Both hover states are kept as 30x30 copies so the mouse handlers only swap
            // references.
            fImagemPadraoMenu = btMenu.Image;
            fImagemMouseMenu = RedimensionarImagem(Properties.Resources.menu_512_blu, 30, 30);

            ToolStripControlHost toolStripHostMenuLateral = new ToolStripControlHost(btMenu) {
                Alignment = ToolStripItemAlignment.Left
            };
            mnuMenu.Items.Add(toolStripHostMenuLateral);
            #endregion
            #region Left
            ToolStripSeparator toolStripSeparatorLeft = new ToolStripSeparator();
            mnuMenu.Items.Add(toolStripSeparatorLeft);
            #endregion
            #region Botões da Direita
            #region Botão Logout
            // Logout asks for confirmation and restarts login through TrocarUsuario_Click; hover
            // feedback comes from Button_MouseEnter and Button_MouseLeave.
            Button btLogOut = new Button
            {
                Font = new Font(Control.DefaultFont, FontStyle.Bold),
                Image = RedimensionarImagem(Properties.Resources.group_512_gra2, 30, 30),
                ImageAlign = ContentAlignment.TopCenter,
                TextAlign = ContentAlignment.BottomCenter,
                TextImageRelation = TextImageRelation.ImageAboveText,
                FlatStyle = FlatStyle.Flat,
                BackColor = Color.Transparent,
                Padding = new Padding(10, 0, 10, 0),
                Size = new Size(30, 30),
                Name = "LOGOUT",
                UseVisualStyleBackColor = false
            };
            btLogOut.FlatAppearance.BorderSize = 0;
            btLogOut.MouseEnter += new EventHandler(Button_MouseEnter);
            btLogOut.MouseLeave += new EventHandler(Button_MouseLeave);
            btLogOut.FlatAppearance.BorderColor = mnuMenu.BackColor;
            btLogOut.Click += new EventHandler(TrocarUsuario_Click);
            #endregion
            #region Botão Sair
            // Sair_Click either closes the current screen or, when no child is open, starts
            // closing the application.
            Button btSair = new Button
            {
                Font = new Font(Control.DefaultFont, FontStyle.Bold),
                Image = RedimensionarImagem(Properties.Resources.exit_256_gra3, 30, 30),
                ImageAlign = ContentAlignment.TopCenter,
                TextAlign = ContentAlignment.BottomCenter,
                TextImageRelation = TextImageRelation.ImageAboveText,
                FlatStyle = FlatStyle.Flat,
                BackColor = Color.Transparent,
                Padding = new Padding(10, 0, 10, 0),
                Size = new Size(30, 30),
                Name = "SAIR",
                UseVisualStyleBackColor = false
            };
            btSair.FlatAppearance.BorderSize = 0;
            btSair.MouseEnter += new EventHandler(Button_MouseEnter);
            btSair.MouseLeave += new EventHandler(Button_MouseLeave);
            btSair.FlatAppearance.BorderColor = mnuMenu.BackColor;
            btSair.Click += new EventHandler(Sair_Click);
            #endregion
            ToolStripControlHost toolStripHostRightButtonLogOut = new ToolStripControlHost(btLogOut) {
                Alignment = ToolStripItemAlignment.Right
            };
            ToolStripControlHost toolStripHostRightButtonSair = new ToolStripControlHost(btSair) {
                Alignment = ToolStripItemAlignment.Right
            };

            // Right-aligned items are laid out inward from the right edge in the order added, so
            // Sair ends up rightmost with Logout to its left.
            mnuMenu.Items.Add(toolStripHostRightButtonSair);
            mnuMenu.Items.Add(toolStripHostRightButtonLogOut);
            #endregion
            mnuMenu.Renderer = new CustomToolStripRenderer();
        }

        /// <summary>
        /// Opens the web dashboard in the shell's default handler for the URL. The operator must
        /// have a row in PainelDashBoardUsuarios; otherwise a message is shown and nothing else
        /// happens.
        /// </summary>
        private void AbrirDashBoard()
        {
            Recordset rsVerificaAcessoDashBoard = new Recordset();
            rsVerificaAcessoDashBoard.OpenService($"SELECT 1 FROM PainelDashBoardUsuarios WHERE Operador = {Funcoes.glOperCodigo}", "PainelDashBoardUsuarios", "DIVERSOS");
            if (rsVerificaAcessoDashBoard.EOF)
            {
                System.Windows.Forms.MessageBox.Show($"Nenhum DASHBOARD configurado para usuário {Funcoes.glOperCodigo}.");
                return;
            }
            // The base URL comes from the configured entry BIdranolixURLDashBoard; a trailing
            // slash is trimmed further down before the path is added.
            string urlBase = Funcoes.BuscaEntradaPadrao("BIdranolixURLDashBoard");
            string parametros = "";
            string dataFormatada = DateTime.Today.ToString("yyyy-MM-dd");
            string horaFormatada = DateTime.Now.ToString("HH:mm:ss");
            // Only a base URL containing that host name gets the real installation key in
            // EmpresaKey; any other host gets EmpresaKey=0. Date joins the two formatted parts
            // with "T", as in yyyy-MM-ddTHH:mm:ss.
            if (urlBase.IndexOf("Painel.Dranolix.example", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                parametros = $"&User={Funcoes.glOperCodigo}&Password={Funcoes.glOperSenha}&Vendedor=0&EmpresaKey={Funcoes.glTblEmp.Field<string>("ChaveInstalacao")}&Date={dataFormatada}T{horaFormatada}";
            }
            else
            {
                parametros = $"&User={Funcoes.glOperCodigo}&Password={Funcoes.glOperSenha}&Vendedor=0&EmpresaKey=0&Date={dataFormatada}T{horaFormatada}";
            }
            // The windows-1251 code page gives one byte per character, so the ciphertext is
            // exactly as long as the parameter string.
            byte[] dadosOriginais = System.Text.Encoding.GetEncoding("windows-1251").GetBytes(parametros);
            byte[] dadosCriptografados = CryptRC4Array(dadosOriginais, "DASHBOARD_KEY_PLACEHOLDER");
            string base64Criptografado = Convert.ToBase64String(dadosCriptografados);
            Recordset Rs = new Recordset();
            Rs.Clear();
            // Records the encrypted token, operator code, password and a GETDATE() timestamp in
            // LogWebGerencial before the browser is opened.
            Rs.Add("ChaveBase64", base64Criptografado, false);
            Rs.Add("Usuario", Funcoes.glOperCodigo);
            Rs.Add("Senha", Funcoes.glOperSenha, false);
            Rs.Add("Data", $"GETDATE()", true);
            Rs.Add("Situacao", 0);
            Funcoes.ExecuteService($"INSERT INTO LogWebGerencial {Rs.Insert(false)}", "BIDranolix", Guid.NewGuid());
            // Base64 can contain '+', '/' and '=', so the token is URL-encoded before it goes into
            // the query string.
            string urlPath = System.Net.WebUtility.UrlEncode(base64Criptografado);
            if (urlBase.EndsWith("/"))
                urlBase = urlBase.Substring(0, urlBase.Length - 1);
            string url = $"{urlBase}/Home/DirectLogin?user={urlPath}";
            // UseShellExecute is needed so the URL opens through the shell (the default browser)
            // rather than being run as a program file.
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo { FileName = url, UseShellExecute = true });
        }

        /// <summary>
        /// Implements RC4: the loop at 784 fills the state table and repeats the key to 256 bytes,
        /// the loop at 789 scrambles the table with that key, and the loop at 796 XORs each input
        /// byte with the next keystream byte. XOR makes the same call with the same key decrypt as
        /// well. Output length equals input length, and an empty input returns an empty array.
        /// </summary>
        public static byte[] CryptRC4Array(byte[] sText, string sKey)
        {
            var lst = new List<byte>();
            byte[] s = new byte[256];
            byte[] K = new byte[256];
            int x = 0;
            int y = 0;
            int intLength = sKey.Length;
            for (int i = 0; i <= 255; i += 1)
            {
                s[i] = (byte)i;
                // Key characters are cast to byte, keeping only their low 8 bits; for a
                // 3-character key, K repeats the key bytes 0,1,2,0,1,2 and so on. An empty key
                // makes i % 0 throw DivideByZeroException.
                K[i] = (byte)(sKey[i % intLength]);
            }
            for (int i = 0; i <= 255; i += 1)
            {
                x = (x + s[i] + K[i]) % 256;
                Swap(ref s[i], ref s[x]);
            }
            // Both indices restart at zero for keystream generation, as RC4 requires; x still
            // holds its value from the key schedule.
            x = 0;
            y = 0;
            for (int i = 0; i <= sText.Length - 1; i += 1)
            {
                x = (x + 1) % 256;
                y = (y + s[x]) % 256;
                Swap(ref s[x], ref s[y]);
                // The keystream byte is s[(s[x] + s[y]) mod 256], taken after the swap.
                int t = (s[x] + s[y]) % 256;
                var aux = s[t];
                lst.Add((byte)(sText[i] ^ aux));
            }
            return lst.ToArray();
        }
        /// <summary>
        /// Exchanges two state-table bytes in place; it is used by both phases of CryptRC4Array.
        /// </summary>
        private static void Swap(ref byte a, ref byte b)
        {
            byte c;
            c = a;
            a = b;
            b = c;
        }
        #endregion

        #region EVENTOS DO MENU
        /// <summary>
        /// Hover look of the left-menu button: it takes the alternate image, and the flat hover and
        /// press colors are made transparent so only the image changes.
        /// </summary>
        private void MenuButton_MouseEnter(object sender, EventArgs e)
        {
            Button bt = ((Button)sender);
            bt.Image = fImagemMouseMenu;
            bt.BackColor = Color.Transparent;
            bt.FlatAppearance.MouseOverBackColor = Color.Transparent;
            bt.FlatAppearance.MouseDownBackColor = Color.Transparent;
        }

        /// <summary>
        /// Restores the default image; the background goes to white rather than back to
        /// transparent.
        /// </summary>
        private void MenuButton_MouseLeave(object sender, EventArgs e)
        {
            Button bt = (Button)sender;
            bt.Image = fImagemPadraoMenu;
            bt.BackColor = Color.White;
        }

        /// <summary>
        /// Light gray hover background for the Logout and Sair buttons, undone by
        /// Button_MouseLeave.
        /// </summary>
        private void Button_MouseEnter(object sender, EventArgs e)
        {
            Button bt = ((Button)sender);
            bt.BackColor = Color.WhiteSmoke;
        }

        private void Button_MouseLeave(object sender, EventArgs e)
        {
            Button bt = (Button)sender;
            bt.BackColor = Color.Transparent;
        }

        /// <summary>
        /// Returns a new width x height bitmap with the whole image drawn stretched into it. The
        /// Graphics object is disposed here, and the bitmap belongs to the caller.
        /// </summary>
        private Image RedimensionarImagem(Image image, int width, int height)
        {
            Bitmap resized = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(resized))
            {
                g.DrawImage(image, 0, 0, width, height);
            }
            return resized;
        }
        #endregion
        #region EVENTOS DO MENU SUPERIOR
        /// <summary>
        /// Opens the configuration dialog modally without the authorization check in
        /// MnuSubConfiguracao_Click.
        /// </summary>
        private void FormConfig_Click(object sender, EventArgs e)
        {
            FrmConfig frmConfig = new FrmConfig();
            frmConfig.ShowDialog();
        }
        #endregion
        #region EVENTOS DO MENU LATERAL (PRINCIPAL)
        /// <summary>
        /// Rebuilds the left menu before showing it, so highlighting reflects the current
        /// fFormAtual, then toggles open or closed according to fHidden.
        /// </summary>
        private void Menu_Click(object sender, EventArgs e)
        {
            CriarMenuLateral_ComList();
            if (fHidden)
                AbrirMenuLateralEsq();
            else
                FecharMenuLateralEsq();
        }

        /// <summary>
        /// Opening needs both Visible and a width, because closing collapses the width to 0 as well
        /// as hiding the panel.
        /// </summary>
        private void AbrirMenuLateralEsq()
        {
            this.pnlMenu.Visible = true;
            this.pnlMenu.Width = fPainelMenuWidth;
            fHidden = false;
        }

        private void FecharMenuLateralEsq()
        {
            // Before CriarBarraTarefas has run there is no toolbar, and the panel is left as it
            // is.
            if (fMenuItem == null) return;
            this.pnlMenu.Visible = false;
            this.pnlMenu.Width = 0;
            fHidden = true;
        }

        /// <summary>
        /// Empties and hides pnlHome and puts the large logo back as the form background.
        /// </summary>
        private void HomeDefault()
        {
            this.pnlHome.Controls.Clear();
            this.pnlHome.Visible = false;
            this.BackgroundImage = Properties.Resources.Logo512;
        }

        /// <summary>
        /// True while the left menu is closed; it starts true to match the width of 0 set on load.
        /// </summary>
        private bool fHidden = true;


        /// <summary>
        /// Cria o Menu Lateral (Esquerdo) com List
        /// </summary>
        private void CriarMenuLateral_ComList()
        {
            // Clears the whole menu each time, so repeated Menu_Click calls rebuild it instead of
            // stacking duplicates.
            this.pnlMenu.Controls.Clear();
            // Scrolling outer container that holds one FlowLayoutPanel per module.
            FlowLayoutPanel fLP_Meses = new FlowLayoutPanel
            {
                AutoScroll = true,
                Padding = new Padding(0, 0, 0, 0),
                Margin = new Padding(0),
                BackColor = Color.Transparent,
                Dock = DockStyle.Fill
            };

            this.pnlMenu.Controls.Add(fLP_Meses);

            string fListAtual = "";
            fFLP_SubPrincipal = new FlowLayoutPanel();
            UcModuloComImagem ucMod = new UcModuloComImagem();
            // One pass over fListMenu: a change of Modulo opens a new module panel with a header,
            // and every entry then adds one row to the current module panel.
            foreach (ModuloFormulario item in fListMenu)
            {
                if (!fListAtual.Equals(item.Modulo))
                {
                    #region UC PRINCIPAL
                    // The header row is bold, shows the module name and gets the icon chosen just
                    // below. Only "Web" and "ESTOQUE" have icons here.
                    ucMod = new UcModuloComImagem();
                    ucMod.DefinirComprimento(fPainelMenuWidth);
                    ucMod.TamanhoTexto(10);
                    ucMod.SetMouseHoverColor(fCorBranca, fCorAzulEscuro);

                    ucMod.Negrito();
                    ucMod.SetTag(item.Modulo);
                    ucMod.addTexto($"   {item.Modulo}", 12);

                    #region TODOS OS MODULOS
                    if (item.Modulo == "Web")
                    {
                        ucMod.AddImage(Properties.Resources.internet_16_bla, 5);
                        ucMod.AddImageOver(Properties.Resources.internet_16_whi);
                    }
                    if (item.Modulo == "ESTOQUE")
                    {
                        ucMod.AddImage(Properties.Resources.Estoque16, 5);
                        ucMod.AddImageOver(Properties.Resources.Estoque16_white);
                    }

                    #endregion
                    // A module panel still exactly one row high is resized to one row per control
                    // it holds before the next module panel replaces it.
                    if (fFLP_SubPrincipal.Height == ucMod.Altura())
                    {
                        fFLP_SubPrincipal.Size = new Size(ucMod.Width, ucMod.Altura() * fFLP_SubPrincipal.Controls.Count);
                    }

                    // Each module panel starts one row high, so the module begins collapsed with
                    // only its header visible.
                    fFLP_SubPrincipal = new FlowLayoutPanel
                    {
                        AutoScroll = true,
                        BackColor = Color.Transparent,
                        Padding = new Padding(0, 0, 0, 0),
                        Margin = new Padding(0, 0, 0, 0),
                        Size = new Size(fPainelMenuWidth, ucMod.Altura())
                    };

                    // QTDE_FORMULARIOS counts matches over the whole list, e.g. 4 for ESTOQUE,
                    // which BtMenu_Click uses for the expanded height.
                    TAG_MENU tagMenu = new TAG_MENU
                    {
                        PAI = fLP_Meses,
                        FILHO = fFLP_SubPrincipal,
                        USER_CONTROL = ucMod,
                        PAINEL_HEIGHT = ucMod.Altura(),
                        QTDE_FORMULARIOS = fListMenu.Count(q => q.Modulo.Equals(item.Modulo))
                    };

                    //Adiciona o botão do módulo, que abre e fecha a lista de formulários
                    Namtuk.MyCommandButtonNET btModulo = ucMod.AddMenu();
                    ucMod.AddMenuDireita();
                    // The header's button carries the TAG_MENU, so BtMenu_Click can find the panel
                    // it toggles.
                    btModulo.Tag = tagMenu;
                    btModulo.ForeColorDown = btModulo.ForeColor;
                    btModulo.ForeColorFocus = btModulo.ForeColor;
                    btModulo.ForeColorOver = Color.White;
                    btModulo.Click += new EventHandler(BtMenu_Click);

                    // The module panel is added to the outer container before its header row, so
                    // the header is the panel's first child.
                    fLP_Meses.Controls.Add(fFLP_SubPrincipal);
                    fFLP_SubPrincipal.Controls.Add(ucMod);
                    fListAtual = item.Modulo;
                    #endregion
                }
                #region UC SUB
                // Sub-item row indented 30 pixels, with a black icon that turns white on hover.
                // FocusImage is the black one, which AjustarEstiloBotao uses for the inactive
                // state.
                UcModuloComImagem ucSubMod;
                ucSubMod = new UcModuloComImagem();
                ucSubMod.DefinirComprimento(fPainelMenuWidth);
                ucSubMod.TamanhoTexto(11);
                ucSubMod.addTexto(item.fFormulario, 30);
                ucSubMod.SetMouseHoverColor(fCorBranca, fCorAzulEscuro);

                if (item.fFormulario == "Painel Gerencial")
                {
                    ucSubMod.AddImage(Properties.Resources.pie_16_bla, 30);
                    ucSubMod.AddImageFocus(Properties.Resources.pie_16_bla);
                    ucSubMod.AddImageOver(Properties.Resources.pie_16_whi);
                }
                if (item.fFormulario == "Pessoa")
                {
                    ucSubMod.AddImage(Properties.Resources.user_16_bla, 30);
                    ucSubMod.AddImageFocus(Properties.Resources.user_16_bla);
                    ucSubMod.AddImageOver(Properties.Resources.user_16_whi);
                }
                if (item.fFormulario == "Pedido")
                {
                    ucSubMod.AddImage(Properties.Resources.shoping_cart_16_bla, 30);
                    ucSubMod.AddImageFocus(Properties.Resources.shoping_cart_16_bla);
                    ucSubMod.AddImageOver(Properties.Resources.shoping_cart_16_whi);
                }
                if (item.fFormulario == "Boletim de Caixa")
                {
                    ucSubMod.AddImage(Properties.Resources.calculator_16_bla, 30);
                    ucSubMod.AddImageFocus(Properties.Resources.calculator_16_bla);
                    ucSubMod.AddImageOver(Properties.Resources.calculator_16_whi);
                }
                if (item.fFormulario == "Extrato C.C.")
                {
                    ucSubMod.AddImage(Properties.Resources.cash_receiving_16_bla, 30);
                    ucSubMod.AddImageFocus(Properties.Resources.cash_receiving_16_bla);
                    ucSubMod.AddImageOver(Properties.Resources.cash_receiving_16_wh);
                }
                //Adiciona o botão dentro da Sub UC
                Namtuk.MyCommandButtonNET btInicio = ucSubMod.AddMenu();
                // The entry itself goes into the Tag, so BtSubMenu_Click and
                // AtualizarMenuEsqBackColor can read FormCS and fFormulario.
                btInicio.Tag = item;
                btInicio.Click += new EventHandler(BtSubMenu_Click);
                // Highlights the entry of the current screen right away, since the menu is rebuilt
                // on every toggle.
                if (fFormAtual.FormularioTitulo == item.fFormulario)
                {
                    btInicio.BackColor = fCorAzulEscuro;
                    btInicio.Image = btInicio.ImageOver;
                    btInicio.ForeColor = btInicio.ForeColorOver;
                }
                fFLP_SubPrincipal.Controls.Add(ucSubMod);

                #endregion
            }

            //Garante que o tamanho fique ajustado caso não tenha nenhuma Sub
            if (fFLP_SubPrincipal.Height == ucMod.Altura())
            {
                // The same one-row-to-row-count resize applied to the last module panel, which the
                // loop never revisits.
                fFLP_SubPrincipal.Size = new Size(ucMod.Width, ucMod.Altura() * fFLP_SubPrincipal.Controls.Count);
            }
        }

        /// <summary>
        /// Toggles a module panel. When expanded it collapses to the header height; otherwise it
        /// expands to header plus all entries. With a row height h and 4 entries that gives 5h.
        /// </summary>
        private void BtMenu_Click(object sender, EventArgs e)
        {
            Namtuk.MyCommandButtonNET bt = (Namtuk.MyCommandButtonNET)sender;
            TAG_MENU tP = (TAG_MENU)bt.Tag;
            FlowLayoutPanel fLP_Filho = tP.FILHO;

            if (fLP_Filho.Height > tP.PAINEL_HEIGHT)
            {
                fLP_Filho.Height = tP.PAINEL_HEIGHT;
                fLP_Filho.AutoScroll = false;
            }
            else
            {
                fLP_Filho.Height = tP.PAINEL_HEIGHT * (tP.QTDE_FORMULARIOS + 1); //Soma o CABEÇALHO
                fLP_Filho.AutoScroll = true;
            }
        }

        /// <summary>
        /// Opens the screen named by the clicked entry's FormCS. Most screens are opened borderless
        /// as MDI children through AbrirAjustarFormulario; "Dashboard" launches the web page
        /// instead, and unknown keys do nothing.
        /// </summary>
        private void BtSubMenu_Click(object sender, EventArgs e)
        {
            Namtuk.MyCommandButtonNET bt = (Namtuk.MyCommandButtonNET)sender;
            ModuloFormulario moduloFormulario = (ModuloFormulario)bt.Tag;
            switch (moduloFormulario.FormCS)
            {
                case "Dashboard":
                    AbrirDashBoard();
                    break;
                case "frmClienteLista":
                    var frmClienteLista = new PedidoLojas.Net.Telas.FrmListaCliente
                    {
                        pbNomeLista = "Forcli",
                        pbFrmPrincpal = this
                    };
                    frmClienteLista.FormBorderStyle = FormBorderStyle.None;
                    AbrirAjustarFormulario(frmClienteLista);
                    break;
                case "FrmPedidoLojas":
                    AbrirAjustarFormulario(new PedidoLojas.Net.Telas.FrmListaPedido());
                    break;
                case "FrmVendaRapida":
                    var frmVendaRapida = new PedidoLojas.Net.Telas.FrmVendaRapida { pbFrmPrincpal = this };
                    frmVendaRapida.FormBorderStyle = FormBorderStyle.None;
                    AbrirAjustarFormulario(frmVendaRapida);
                    break;
                case "frmDevolucao":
                    AbrirAjustarFormulario(new PedidoLojas.Net.Telas.FrmDevolucao());
                    break;
                case "FrmBoletimCaixa":
                    FrmBoletimCaixa frmBoletimCaixa = new FrmBoletimCaixa();
                    frmBoletimCaixa.FormBorderStyle = FormBorderStyle.None;
                    AbrirAjustarFormulario(frmBoletimCaixa);
                    break;
                case "FrmExtratoCliente":
                    var frmExtratoCliente = new FrmExtratoCliente { pbFrmPrincpal = this };
                    frmExtratoCliente.FormBorderStyle = FormBorderStyle.None;
                    AbrirAjustarFormulario(frmExtratoCliente);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Same FormCS dispatch for plain Button senders, opening the screens with their default
        /// border and without passing this form.
        /// </summary>
        private void BtForm_Click(object sender, EventArgs e)
        {
            Button bt = (Button)sender;
            ModuloFormulario moduloFormulario = (ModuloFormulario)bt.Tag;
            switch (moduloFormulario.FormCS)
            {
                case "frmClienteLista":
                    var frmClienteLista = new PedidoLojas.Net.Telas.FrmListaCliente
                    {
                        pbNomeLista = "Forcli",
                    };
                    AbrirAjustarFormulario(frmClienteLista);
                    break;
                case "FrmPedidoLojas":
                    AbrirAjustarFormulario(new PedidoLojas.Net.Telas.FrmListaPedido());
                    break;
                case "FrmVendaRapida":
                    AbrirAjustarFormulario(new PedidoLojas.Net.Telas.FrmVendaRapida());
                    break;
                case "frmDevolucao":
                    AbrirAjustarFormulario(new PedidoLojas.Net.Telas.FrmDevolucao());
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Closes the left menu and resets the home area before a screen is shown.
        /// </summary>
        private void PreparaParaAbrirTela()
        {
            FecharMenuLateralEsq();
            HomeDefault();
        }

        /// <summary>
        /// Same collapse and expand logic as BtMenu_Click, for a plain Button carrying a TAG_MENU.
        /// </summary>
        private void Modulo_Click(object sender, EventArgs e)
        {
            Button bt = (Button)sender;
            TAG_MENU tP = (TAG_MENU)bt.Tag;
            FlowLayoutPanel fLP_Filho = tP.FILHO;

            if (fLP_Filho.Height > tP.PAINEL_HEIGHT)
            {
                fLP_Filho.Height = tP.PAINEL_HEIGHT;
                fLP_Filho.AutoScroll = false;
            }
            else
            {
                fLP_Filho.Height = tP.PAINEL_HEIGHT * (tP.QTDE_FORMULARIOS + 1); //Soma o CABEÇALHO
                fLP_Filho.AutoScroll = true;
            }
        }
        /// <summary>
        /// Retorna o Bitmap do ícone de um módulo
        /// </summary>
        /// <param name="byModulo">Informe o módulo, Poderá ser: INDÚSTRIA, ESTOQUE</param>
        /// <returns></returns>
        private Bitmap GetModuloIcone(string byModulo)
        {
            Bitmap imagem = null;
            // Matching is done on the upper-cased name; any module other than the two listed
            // returns null.
            switch (byModulo.ToUpper())
            {
                case "INDÚSTRIA":
                    imagem = Properties.Resources.industry_factory_24;
                    break;
                case "ESTOQUE":
                    imagem = Properties.Resources.Estoque24;
                    break;
            }
            return imagem;
        }
        #endregion
        #region EVENTOS DO MENU LATERAL DIREITO


        /// <summary>
        /// Adiciona um ToolStripMenuItem no ToolStripMenu referente ao FormsAbertos
        /// </summary>
        private void CriaAtalhoFormsAbertos(string byNome, Image byImage, string byDescricao, Program.FormularioDinamico byFormularioDinamico)
        {
            // Runs after VerificaFormDinamicoAberto has already added the new descriptor, so the
            // count is at least 1 and the panel becomes visible on the first shortcut.
            if (fFormulariosDinamicosAbertos.Count > 0)
                pnlDireita_FormsAbertos.Visible = true;

            // Shortcut text is cut to 20 characters plus "...", so a 25-character title shows as
            // 23 characters; the tooltip keeps the full FormularioTitulo. The descriptor in Tag is
            // what later clicks and removals compare against.
            ToolStripMenuItem atalho = new ToolStripMenuItem
            {
                BackColor = fCorAzulClaro,
                TextImageRelation = TextImageRelation.ImageAboveText,
                Text = byDescricao.Length > 20 ? byDescricao.Substring(0, 20) + "..." : byDescricao,
                Name = byNome,
                Image = byImage,
                Margin = new Padding(0, 5, 0, 5),
                Tag = byFormularioDinamico,
                ToolTipText = byFormularioDinamico.FormularioTitulo
            };

            mnuLateralDir_FormsAbertos.Items.Add(atalho);
            atalho.Click += new EventHandler(MenuItem_Atalho_Click);
            // Marks the new shortcut as selected and paints the others AliceBlue.
            ResetaCorMenuFormsAbertos_Selecionado(atalho);
        }

        /// <summary>
        /// Activates the open form whose Tag descriptor matches the shortcut's on ProjetoNome,
        /// Titulo, FormularioNome and FormularioTitulo, then syncs fFormAtual, the File menu and
        /// both side menus. It is also called directly with e null, which is not used.
        /// </summary>
        private void MenuItem_Atalho_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem menuItem = (ToolStripMenuItem)sender;
            menuItem.BackColor = Color.Transparent;
            Program.FormularioDinamico obj = (Program.FormularioDinamico)menuItem.Tag;
            fFormAtual = obj;

            System.Windows.Forms.FormCollection fc = System.Windows.Forms.Application.OpenForms;
            foreach (Form frm in fc)
            {
                Program.FormularioDinamico tagForm = frm.Tag as Program.FormularioDinamico;
                if (tagForm != null && tagForm.Titulo == obj.Titulo && tagForm.ProjetoNome == obj.ProjetoNome && tagForm.FormularioNome == obj.FormularioNome && tagForm.FormularioTitulo == obj.FormularioTitulo)
                {
                    // A minimized match is only restored, and the loop keeps going. A visible
                    // match is raised, made TopMost and activated, and the search stops there.
                    if (frm.WindowState == System.Windows.Forms.FormWindowState.Minimized)
                    {
                        frm.WindowState = System.Windows.Forms.FormWindowState.Normal;
                    }
                    else
                    {
                        frm.TopMost = true;
                        frm.BringToFront();
                        frm.Activate();
                        break;
                    }
                }
            }
            // Menu state is updated even when no matching open form was found.
            FecharMenuLateralEsq();
            AtivarDesativarMnuArquivo(obj.Titulo);

            AtualizarMenuEsqBackColor();
            ResetaCorMenuFormsAbertos_Selecionado(menuItem);
        }

        /// <summary>
        /// Atualiza todos os botões do pannel menu para inatividos e ativa o botão atual
        /// </summary>
        private void AtualizarMenuEsqBackColor()
        {
            // Obtendo o primeiro FlowLayoutPanel de pnlMenu.Controls[0]
            FlowLayoutPanel layoutPanel = pnlMenu.Controls[0] as FlowLayoutPanel;

            if (layoutPanel != null)
            {
                // Iterando sobre os controles do layoutPanel
                foreach (FlowLayoutPanel layoutPanelInterno in layoutPanel.Controls.OfType<FlowLayoutPanel>())
                {

                    // Iterando sobre os controles do layoutPanelFilho
                    foreach (UcModuloComImagem Ucmodulo in layoutPanelInterno.Controls.OfType<UcModuloComImagem>())
                    {
                        // A module header is styled active when any of its sub-entry buttons
                        // matches fFormAtual.FormularioTitulo.
                        bool encontrado = false;
                        // Iterando sobre os controles do Ucmodulo
                        foreach (Namtuk.MyCommandButtonNET bt in Ucmodulo.Controls.OfType<Namtuk.MyCommandButtonNET>())
                        {
                            // Header buttons carry TAG_MENU rather than ModuloFormulario, so the
                            // as-cast returns null and they are skipped.
                            ModuloFormulario moduloFormulario = bt.Tag as ModuloFormulario;
                            if (moduloFormulario != null)
                            {
                                bool ativo = moduloFormulario.fFormulario == fFormAtual.FormularioTitulo;
                                AjustarEstiloBotao(bt, ativo);
                                if (ativo)
                                {
                                    encontrado = true;
                                }
                            }
                        }
                        AjustarEstiloModulo(Ucmodulo, encontrado);
                    }
                }
            }
        }


        /// <summary>
        /// Active: dark blue background, hover image and white text. Inactive: transparent
        /// background, focus image and black text.
        /// </summary>
        private void AjustarEstiloBotao(Namtuk.MyCommandButtonNET btMenu, bool ativo)
        {
            btMenu.BackColor = ativo ? fCorAzulEscuro : Color.Transparent;
            btMenu.Image = ativo ? btMenu.ImageOver : btMenu.ImageFocus;
            btMenu.ForeColor = ativo ? Color.White : Color.Black;
        }
        private void AjustarEstiloModulo(UcModuloComImagem ucModulo, bool ativo)
        {
            ucModulo.BackColor = ativo ? fCorAzulEscuro : Color.Transparent;
            ucModulo.ForeColor = ativo ? Color.White : Color.Black;
        }


        /// <summary>
        /// Define cor real do item através de um foreach para pintar as outras opções com a cor AliceBlue
        /// </summary>
        /// <param name="byMenuItem"></param>
        private void ResetaCorMenuFormsAbertos_Selecionado(System.Windows.Forms.ToolStripMenuItem byMenuItem)
        {
            // Every item in the panel is cast to ToolStripMenuItem, which holds for the shortcuts
            // CriaAtalhoFormsAbertos adds.
            foreach (var item in this.mnuLateralDir_FormsAbertos.Items)
            {
                ToolStripMenuItem btMI = (ToolStripMenuItem)item;
                if (byMenuItem == btMI)
                    btMI.BackColor = Color.Transparent;
                else
                    btMI.BackColor = fCorAzulClaro;
            }
        }

        /// <summary>
        /// Removes the first shortcut whose descriptor Titulo equals byNome; when none matches,
        /// nothing is removed. The panel is hidden once no forms remain; otherwise the last
        /// shortcut is activated so a screen stays current.
        /// </summary>
        private void RemoveAtalhoFormsAbertos(string byNome)
        {
            string NameToolStripMenuItem = "";
            int i = -1;
            int posElement = i;
            foreach (ToolStripMenuItem item in mnuLateralDir_FormsAbertos.Items)
            {
                i++;
                Program.FormularioDinamico obj = (Program.FormularioDinamico)item.Tag;
                if (obj.Titulo.Equals(byNome))
                {
                    posElement = i;
                    NameToolStripMenuItem = byNome;
                    break;
                }
            }

            if (!NameToolStripMenuItem.Equals(""))
            {
                mnuLateralDir_FormsAbertos.Items.RemoveAt(posElement);
            }

            if (fFormulariosDinamicosAbertos.Count == 0)
            {
                pnlDireita_FormsAbertos.Visible = false;
            }
            else
            {
                // Picks the most recently added remaining shortcut; this relies on the panel
                // holding at least one item whenever the open-forms list is not empty.
                ToolStripMenuItem menu = (ToolStripMenuItem)mnuLateralDir_FormsAbertos.Items[mnuLateralDir_FormsAbertos.Items.Count - 1];
                MenuItem_Atalho_Click(menu, null);
            }
        }
        /// <summary>
        /// Verifica se o Formulário foi aberto e retorna o Foco ao mesmo. Caso não houver, adiciona o atalho e um Form aberto que será verificado na proxima instância
        /// </summary>
        /// <param name="byFormularioDinamico"></param>
        /// <returns></returns>
        private bool VerificaFormDinamicoAberto(Program.FormularioDinamico byFormularioDinamico)
        {
            // Registers the descriptor in fFormulariosDinamicosAbertos if no fully equal entry
            // exists, then looks for an open form that matches it. A match is brought forward and
            // true is returned; false means the caller must create and show the form.
            System.Windows.Forms.FormCollection fc = System.Windows.Forms.Application.OpenForms;
            Program.FormularioDinamico fdin = fFormulariosDinamicosAbertos.Where(p => p.Base.Equals(byFormularioDinamico.Base) &&
                                                                                                      p.Formulario.Equals(byFormularioDinamico.Formulario) &&
                                                                                                      p.ProjetoNome.Equals(byFormularioDinamico.ProjetoNome) &&
                                                                                                      p.Tabela.Equals(byFormularioDinamico.Tabela) &&
                                                                                                      p.Titulo.Equals(byFormularioDinamico.Titulo) &&
                                                                                                      p.FormularioNome.Equals(byFormularioDinamico.FormularioNome) &&
                                                                                                      p.FormularioTitulo.Equals(byFormularioDinamico.FormularioTitulo)).FirstOrDefault();
            // Registration happens before the search, so a new form's descriptor is already listed
            // when CriaAtalhoFormsAbertos checks the count.
            if (fdin == null)
                fFormulariosDinamicosAbertos.Add(byFormularioDinamico);
            foreach (Form frm in fc)
            {
                // Every open form's Tag is cast to FormularioDinamico; forms without a Tag give
                // null and take the else branch.
                Program.FormularioDinamico obj = (Program.FormularioDinamico)frm.Tag;
                if (obj != null &&
                    fdin != null && obj.ProjetoNome == fdin.ProjetoNome && obj.Titulo == fdin.Titulo && obj.FormularioNome == fdin.FormularioNome && obj.FormularioTitulo == fdin.FormularioTitulo)
                {

                    // Besides the four-field match against the listed entry, all seven fields must
                    // equal the requested descriptor before the existing form is reused.
                    if (obj.Base.Equals(byFormularioDinamico.Base) &&
                        obj.Formulario.Equals(byFormularioDinamico.Formulario) &&
                        obj.ProjetoNome.Equals(byFormularioDinamico.ProjetoNome) &&
                        obj.Tabela.Equals(byFormularioDinamico.Tabela) &&
                        obj.Titulo.Equals(byFormularioDinamico.Titulo) &&
                        obj.FormularioNome.Equals(byFormularioDinamico.FormularioNome) &&
                        obj.FormularioTitulo.Equals(byFormularioDinamico.FormularioTitulo))
                    {
                        frm.BringToFront();
                        frm.Activate();

                        // Shortcut of the reused form gets AliceBlue, all others white.
                        foreach (var item in mnuLateralDir_FormsAbertos.Items)
                        {
                            ToolStripMenuItem menu = (ToolStripMenuItem)item;
                            Program.FormularioDinamico ob = (Program.FormularioDinamico)menu.Tag;

                            if (obj.ProjetoNome == ob.ProjetoNome && obj.Titulo == ob.Titulo && obj.FormularioNome == ob.FormularioNome && obj.FormularioTitulo == ob.FormularioTitulo)
                                menu.BackColor = fCorAzulClaro;
                            else
                                menu.BackColor = Color.White;
                        }
                        return true;
                    }
                    else
                    {
                        // Forms that do not match are sent to the back, except those whose
                        // upper-cased ProductName equals the value tested here.
                        if (!frm.ProductName.ToUpper().Equals("DRANOLIX"))
                            frm.SendToBack();
                    }
                }
                else
                {
                    if (!frm.ProductName.ToUpper().Equals("DRANOLIX"))
                        frm.SendToBack();
                }
            }
            return false;
        }
        #endregion
        #region EVENTOS DO MENU (BARRA INFERIOR)



        /// <summary>
        /// Evento para trocar de usuário e realizar o Login novamente
        /// </summary>
        private void TrocarUsuario_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Deseja realmente Trocar de Usuário ?", "Pergunta", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                fTrocarUsuario = true;
                this.Dispose();
                fTrocarUsuario = false;
                Funcoes.ZeraVariaveisGlobais();
                FrmLogin frmLogin = new FrmLogin();
                frmLogin.ShowDialog();
            }
        }

        /// <summary>
        /// With no MDI child open it starts closing the application; otherwise it closes only the
        /// current screen.
        /// </summary>
        private void Sair_Click(object sender, EventArgs e)
        {
            if (this.MdiChildren.Length == 0)
                Sair();
            else
                FecharTela();
        }

        // Método chamado para fechar o aplicativo
        private void Sair()
        {
            // Closing the window asks first (FormClosing) and then ends the program (FormClosed).
            Close();
        }
        // Método para fechar todos os formulários abertos
        private void FecharAplicacao()
        {
            // Ends the message loop and closes every open form.
            System.Windows.Forms.Application.Exit();
        }

        /// <summary>
        /// Closes the first open form whose Name equals fFormAtual.FormularioNome. The break
        /// matters because closing changes Application.OpenForms during the loop.
        /// </summary>
        public void FecharTela()
        {
            foreach (Form frm in Application.OpenForms)
            {
                if (frm.Name == fFormAtual.FormularioNome)
                {
                    frm.Close();
                    break;
                }
            }
        }

        /// <summary>
        /// Same as FecharTela, but for a form named by the caller.
        /// </summary>
        public void FecharTelaEspecifica(string byNomeForm)
        {
            foreach (Form frm in Application.OpenForms)
            {
                if (frm.Name == byNomeForm)
                {
                    frm.Close();
                    break;
                }
            }
        }
        #region EVENTOS DA JANELA PRINCIPAL

        private void FrmPrincipal_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A Windows shutdown closes without the question.
            if (e.CloseReason == CloseReason.WindowsShutDown) return;

            if (!fTrocarUsuario)
            {
                // Answering No sets Cancel, and the main window stays open.
                if (System.Windows.Forms.MessageBox.Show("Deseja Realmente SAIR ?", "Pergunta", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                {
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// KeyPreview is set in the designer, so these keys reach the main form even when a child
        /// control has focus.
        /// </summary>
        private void FrmPrincipal_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the application only when no MDI child is open.
            if (e.KeyCode == Keys.Escape)
                if (this.MdiChildren.Length == 0)
                    Sair();

            if (e.KeyCode == Keys.F4)
            {
                // F4 opens the general lookup for the text box stored in Funcoes.glControl. When
                // the box has a TAG_CLASS tag, its B value goes through Funcoes.CInt as the third
                // argument.
                if (Funcoes.glControl is TextBox.Net.TextBoxEx txt)
                {
                    var nTag = (Funcoes.glControl.Tag != null);
                    if (nTag)
                    {
                        Funcoes.TAG_CLASS tag = (Funcoes.TAG_CLASS)txt.Tag;
                        Funcoes.ProcuraCadastroGeral(txt, "", Funcoes.CInt(tag.B));
                    }
                    else
                    {
                        Funcoes.ProcuraCadastroGeral(txt);
                    }
                    // Cleared after the lookup, so another F4 does nothing until glControl is set
                    // again.
                    Funcoes.glControl = null;
                }
            }
        }

        /// <summary>
        /// Closing the main window ends the whole application.
        /// </summary>
        private void FrmPrincipal_FormClosed(object sender, FormClosedEventArgs e)
        {
            FecharAplicacao();
        }

        /// <summary>
        /// Sets the logo again, centered, after every resize.
        /// </summary>
        private void FrmPrincipal_Resize(object sender, EventArgs e)
        {
            AjustaCentralizaLogo();
        }

        private void AjustaCentralizaLogo()
        {
            this.BackgroundImage = Properties.Resources.Logo512;
            this.BackgroundImageLayout = ImageLayout.Center;
        }

        /// <summary>
        /// First activation only: publishes this form as Funcoes.glPrincipal and collapses the left
        /// menu.
        /// </summary>
        private void FrmPrincipal_Activated(object sender, EventArgs e)
        {
            if (!fLoaded)
            {
                fLoaded = true;
                Funcoes.glPrincipal = this;
                this.pnlMenu.Width = 0;
            }
        }

        private void MnuFormsAbertos_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Loops as many times as the "Abertos" dropdown has items, indexing the right-hand
            // shortcuts by the same position. The shortcut at the clicked item's MergeIndex minus
            // 1 gets AliceBlue, the rest white.
            for (int i = 0; i < mnuFormsAbertos.DropDownItems.Count; i++)
            {
                ToolStripMenuItem tsmi = (ToolStripMenuItem)this.mnuLateralDir_FormsAbertos.Items[i];

                if (i == e.ClickedItem.MergeIndex - 1)
                    tsmi.BackColor = fCorAzulClaro;
                else
                    tsmi.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Shows a form as a borderless-ready MDI child, or brings it forward if an equal one is
        /// open. byText replaces the window title and descriptor FormularioTitulo, byMenosAltura
        /// shortens the height, and byAtalhoTexto replaces the shortcut text.
        /// </summary>
        public void AbrirAjustarFormulario(Form mFormulario, string byText = "", int byMenosAltura = 0, string byAtalhoTexto = "")
        {
            PreparaParaAbrirTela();
            this.pnlHome.Controls.Clear();
            this.pnlHome.Visible = false;
            // Descriptor built from the form: Base, Tabela and Formulario are always empty here,
            // so reuse depends on ProjetoNome, Text, Name and the chosen FormularioTitulo.
            Program.FormularioDinamico formularioDinamico = new Program.FormularioDinamico
            {
                ProjetoNome = mFormulario.ProductName,
                Titulo = mFormulario.Text,
                Base = "",
                Tabela = "",
                Formulario = "",
                FormularioNome = mFormulario.Name,
                FormularioTitulo = byText.Equals("") ? mFormulario.Text : byText
            };

            if (mFormulario != null)
            {
                // When an equal form is already open it has been activated inside the check, and
                // only the menu and current-form state below are updated.
                if (VerificaFormDinamicoAberto(formularioDinamico) == true)
                {
                }
                else
                {
                    Image imagem;
                    // The shortcut image is the form's icon when it shows one, otherwise the large
                    // logo.
                    if (mFormulario.ShowIcon)
                        imagem = mFormulario.Icon.ToBitmap();
                    else imagem = Properties.Resources.Logo512;
                    string textoAtalho = !byAtalhoTexto.Equals("") ? byAtalhoTexto : mFormulario.Text;
                    CriaAtalhoFormsAbertos(mFormulario.ProductName, imagem, textoAtalho, formularioDinamico);

                    mFormulario.MdiParent = this;
                    mFormulario.WindowState = FormWindowState.Normal;
                    mFormulario.StartPosition = FormStartPosition.Manual;

                    mFormulario.MinimizeBox = false;
                    // Fills the space left of the right panel and left menu, minus 20. With the
                    // designer sizes and the menu closed: 1477 - 128 - 0 - 20 = 1329. Height is
                    // the gap between the toolbar and the status bar minus 5: 609 - (24 + 24) - 5
                    // = 556, minus byMenosAltura.
                    mFormulario.Width = this.Width - pnlDireita_FormsAbertos.Width - pnlMenu.Width - 20;
                    mFormulario.Height = (StatusStrip1.Top - (mnuMenu.Top + mnuMenu.Height)) - 5 - byMenosAltura;
                    mFormulario.Location = new Point(0, 0);

                    // The Tag set next is what FormClosed_Formulario_FormClosed reads to forget
                    // this form; Titulo was taken from Text before byText replaces it.
                    mFormulario.FormClosed += new FormClosedEventHandler(this.FormClosed_Formulario_FormClosed);
                    mFormulario.Tag = formularioDinamico;
                    if (byText != "") mFormulario.Text = byText;
                    mFormulario.Show();
                }
            }
            // Both statements run whether the form was reused or newly shown.
            AtivarDesativarMnuArquivo(formularioDinamico.Titulo);
            fFormAtual = formularioDinamico;
        }

        /// <summary>
        /// Enables all four File actions, then restricts them by screen title, with later blocks
        /// overriding earlier ones. For "Pessoa" the second block takes effect, leaving only Salvar
        /// enabled. "Boletim de Caixa" and "Extrato C.C." disable all four.
        /// </summary>
        private void AtivarDesativarMnuArquivo(string byTitulo)
        {
            tsmiArquivoIncluir.Enabled = true;
            tsmiArquivoSalvar.Enabled = true;
            tsmiArquivoExcluir.Enabled = true;
            tsmiArquivoAlterar.Enabled = true;

            if (byTitulo == "Pessoa")
            {
                tsmiArquivoIncluir.Enabled = true;
                tsmiArquivoSalvar.Enabled = false;
                tsmiArquivoExcluir.Enabled = true;
                tsmiArquivoAlterar.Enabled = true;
            }
                
            if (byTitulo == "Pessoa")
            {
                tsmiArquivoIncluir.Enabled = false;
                tsmiArquivoSalvar.Enabled = true;
                tsmiArquivoExcluir.Enabled = false;
                tsmiArquivoAlterar.Enabled = false;
            }

            if (byTitulo == "Boletim de Caixa" )
            {
                tsmiArquivoIncluir.Enabled = false;
                tsmiArquivoSalvar.Enabled = false;
                tsmiArquivoExcluir.Enabled = false;
                tsmiArquivoAlterar.Enabled = false;
            }

            if (byTitulo == "Extrato C.C.")
            {
                tsmiArquivoIncluir.Enabled = false;
                tsmiArquivoSalvar.Enabled = false;
                tsmiArquivoExcluir.Enabled = false;
                tsmiArquivoAlterar.Enabled = false;
            }
        }

        /// <summary>
        /// Arranges the MDI children in cascade.
        /// </summary>
        private void JnlCascata_Click(object sender, EventArgs e)
        {
            this.LayoutMdi(MdiLayout.Cascade);
        }

        /// <summary>
        /// Tiles the MDI children horizontally.
        /// </summary>
        private void JnlLadoLadoHorizontal_Click(object sender, EventArgs e)
        {
            this.LayoutMdi(MdiLayout.TileHorizontal);
        }

        /// <summary>
        /// Tiles the MDI children vertically.
        /// </summary>
        private void JnlLadoLadoVertical_Click(object sender, EventArgs e)
        {
            this.LayoutMdi(MdiLayout.TileVertical);
        }

        /// <summary>
        /// Resizes every MDI child to the width and height used in AbrirAjustarFormulario, without
        /// byMenosAltura, and moves it to the top-left.
        /// </summary>
        private void JnlNormal_Click(object sender, EventArgs e)
        {
            foreach (Form frm in Application.OpenForms)
            {
                if (frm.MdiParent == this)
                {
                    frm.Width = this.Width - pnlDireita_FormsAbertos.Width - pnlMenu.Width - 20;
                    frm.Height = (StatusStrip1.Top - (mnuMenu.Top + mnuMenu.Height)) - 5;
                    frm.Location = new Point(0, 0);
                }
            }
        }
        #endregion
    }
}
#endregion
