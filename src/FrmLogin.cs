/*
 * Shows a login window that checks an operator code and password against the Operador table
 * through service calls. On success it copies the operator's settings, the terminal row matched by
 * the registry key, and an accounting flag into static fields of Funcoes. The constructor reads
 * registry settings and the web service URL, and opens the configuration dialog when no URL is
 * stored or reading fails. Acessar runs Login and then either opens FrmPrincipal or, when
 * pbAcessarConfig is set, marks the caller's pbRespSenha and ends the dialog with OK. Closing the
 * form ends the application unless it was opened for configuration access.
 */
using System;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using CentralCompumateCS.net;
using Microsoft.Win32;


namespace PedidoLojas.Net
{
	using ExtensionMethods;

	public partial class FrmLogin : Form
	{
		/// <summary>
		/// When true, the form acts as a modal password check. Login returns right after the 99999
		/// step, Acessar sets DialogResult instead of opening FrmPrincipal, and FrmLogin_FormClosed
		/// does not exit the application.
		/// </summary>
		private bool fAcessarConfig = false;
		private FrmPrincipal fFrmPrincipal;
		private TextBox.Net.TextBoxEx txtSenha;
		internal TextBox.Net.TextBoxEx txtOperador;
		internal Namtuk.MyCommandButtonNET cmdAcessar;
		internal TextBox.Net.TextBoxEx txtNome;
		private Label lblNome;
		private System.ComponentModel.IContainer components = null;

		public bool pbAcessarConfig
		{
			get
			{
				return fAcessarConfig;
			}
			set
			{
				fAcessarConfig = value;
			}
		}

		public FrmPrincipal pbFrmPrincipal
		{
			get
			{
				return fFrmPrincipal;
			}
			set
			{
				fFrmPrincipal = value;
			}
		}
		public FrmLogin()
		{
			InitializeComponent();
			base.Activated += FrmLogin_Activated;
			base.KeyDown += FrmLogin_KeyDown;
			FormClosed += FrmLogin_FormClosed;
			MouseClick += FrmLogin_MouseClick;
			txtOperador.TextChanged += TxtOperador_TextChanged;
			txtOperador.LostFocus += TxtOperador_LostFocus;
			txtSenha.TextChanged += TxtSenha_TextChanged;
			txtSenha.KeyPress += TxtSenha_KeyPress;
			cmdAcessar.Click += CmdAcessar_Click;

			try
			{
				// Registry values fall back to their defaults, so a missing FilialPadrao gives
				// CInt("1") = 1. Any exception in this block sends the user to Configurar.
				Funcoes.glFilialPadrao = Funcoes.CInt(RegistryHelper.GetSetting("FilialPadrao", "Filial", "1"));
				Funcoes.glRegsPorPaginaGrid = Funcoes.CInt(RegistryHelper.GetSetting("RegistrosPorPaginaDataGridView", "Grid", "1000"));
				Funcoes.CarregarURLCompumate();
			  string vURL =  RegistryHelper.GetSetting("CaminhoWebServiceCompumate", "URL", "");


				// With an empty stored URL, Configurar either ends the process or loads the URL
				// the user saved there.
				if (vURL.Equals(""))
					Configurar();
				else
					Funcoes.CarregarURL(vURL);

				// Strips a trailing "Servico.svc" (11 characters) to keep the base address, so
				// ".../WS/Servico.svc" becomes ".../WS/" with its trailing slash intact.
				if (Funcoes.vbRight(vURL, 11).Equals("Servico.svc"))
					Funcoes.glURL = Funcoes.vbLeft(vURL, vURL.Length - 11) ;
				else
					Funcoes.glURL = vURL;

				// Relies on glURL ending in a slash, which the stripping above preserves.
				Funcoes.glURLImagens = Funcoes.glURL + "Sinc/ProdutoArquivo/";

				
			}
			catch (Exception)
			{
				Configurar();
			}
		}

		private void TxtOperador_TextChanged(object sender, EventArgs e)
		{
			// Any edit of the operator code calls SetaPadrao on the password box.
			txtSenha.SetaPadrao();
		}

		private void TxtSenha_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Enter (character 13) in the password box runs the same path as the Acessar button.
			if (e.KeyChar == 13)
				 Acessar();
			
		}

		private void TxtSenha_TextChanged(object sender, EventArgs e)
		{
			// Applies only while the operator code converts to 0. An empty password shows
			// "Administrador" and any other text clears the name.
			if (Funcoes.CInt(txtOperador.Text) == 0)
			{
				if (txtSenha.Text.ToUpper() == "")
					txtNome.Text = "Administrador";
				else
					txtNome.Text = "";

				lblNome.Text = txtNome.Text;
			}
		}

		private void TxtOperador_LostFocus(object sender, EventArgs e)
		{
			// Compares against the designer default "0". Leaving the box unchanged copies txtNome
			// into the label, and any other code shows "Administrador".
			if(txtOperador.Text == txtOperador.ValorPadrao)
			lblNome.Text = txtNome.Text;
			else
			lblNome.Text = "Administrador";
		}

		private void CmdAcessar_Click(object sender, EventArgs e)
		{
			Acessar();
		}

		/// <summary>
		/// Hides the login while FrmConfigWS runs modally, then re-reads the URL from the registry.
		/// If it is still empty the process exits with code 0; otherwise the form reappears and the
		/// URL is loaded. A right-click on the form also reaches this method.
		/// </summary>
		private void Configurar()
		{
			Visible = false;
			var frmConfigWS = new FrmConfigWS();
			frmConfigWS.ShowDialog();
			string vURL = RegistryHelper.GetSetting("CaminhoWebServiceCompumate", "URL", "");

			if (vURL.Equals(""))
			{
				Environment.Exit(0);
			}
			else
			{
				Visible = true;
				Funcoes.CarregarURL(vURL);
			}


			
		}

		private void Acessar()
		{
			if (Login())
			{

				if (!fAcessarConfig)
				{
					var frmPrincipal = new FrmPrincipal();

					frmPrincipal.Show();
				}
				else
				{
					if (fFrmManut != null) fFrmManut.pbRespSenha = true; else fFrmPrincipal.pbRespSenha = true;
					// Ends ShowDialog: a modal form that is only hidden leaves the other windows disabled under Mono.
					DialogResult = DialogResult.OK;

				}

				// Both branches hide the form. In normal mode it stays alive but hidden behind
				// FrmPrincipal, because closing it would trigger Application.Exit.
				Visible = false;
			}

		}

		/// <summary>
		/// Returns true only after the operator row, the terminal row and the accounting query have
		/// all been read. Each failed check shows a message or prompt and returns false without
		/// touching the terminal fields.
		/// </summary>
		private bool Login()
		{
			var vLogin = new Recordset();
			string vSql;
			string vCodigo;
			string vSenha;

			// The support path runs when the first up to five characters are "99999" or in config
			// mode. The operator code is read from index min(Length-1, 5). For example, "999997"
			// gives index 5, "7" and code 7, while "99999" alone gives index 4, "9" and code 9.
			if (txtOperador.Text.Substring(0, Math.Min(5, txtOperador.Text.Length)) == "99999" || fAcessarConfig)
			{
				// Checks the credentials through OpenServCompumate, not OpenService as used later,
				// with single quotes in the password doubled.
				vLogin.OpenServCompumate("SELECT Codigo, Nome FROM Operador WHERE Inativo = 0 AND Codigo = " + Funcoes.CInt(txtOperador.Text.Substring(Math.Min(txtOperador.Text.Length - 1, 5))) + " AND Senha = '" + txtSenha.Text.Replace("'", "''") + "'", "Operador", "Geral");
				if (vLogin.EOF)
				{
					if (!fAcessarConfig)
						MessageBox.Show(this, "Operador CCS NÃO CADASTRADO, SENHA INVÁLIDA OU INATIVO.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					else
						MessageBox.Show(this, "Acesso as Config. somente operador Administrativo (99999)", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);

					txtOperador.Focus();
					return false;
				}

				// Collects column/value pairs; Update(false) and Insert(false) supply the rest of
				// the UPDATE and INSERT statements built below.
				var vAtu = new Recordset();
				vAtu.Clear();

				vAtu.Add("Codigo", 99999);
				vAtu.Add("Nome", "Suporte - " + vLogin.Field<string>("Nome"), false);
				vAtu.Add("Inativo", 0);
				vAtu.Add("Super", 1);
				vAtu.Add("Senha", "", false);
				vAtu.Add("Filial", 1);
				// Permitir becomes a string of 50 '0' characters.
				vAtu.Add("Permitir", new string('0', 50), false);


				vSql = "";
				// Upsert: operator 99999 is updated if present or inserted otherwise, as "Suporte
				// - <name>" with Super 1, an empty password and filial 1.
				vSql += " IF EXISTS (SELECT Codigo FROM Operador WHERE Codigo = 99999)";
				vSql += "       UPDATE Operador " + vAtu.Update(false) + " WHERE Codigo = 99999";
				vSql += " ELSE";
				vSql += "       INSERT INTO Operador " + vAtu.Insert(false);

				// Each run gets a fresh Guid.
				Funcoes.ExecuteService(vSql, "GERAL", Guid.NewGuid());

				//------------------------------login-------------
				txtOperador.Text = "99999";
				// Resetting to 99999 with an empty password makes the query below find the row
				// just written. Config mode returns true before that query.
				txtSenha.Text = "";

				if (fAcessarConfig)
					return true;
			}


			// Normal login: the row must match both the code and the password, with quotes in the
			// password doubled.
			vLogin.OpenService("SELECT Codigo, Nome, Senha, Inativo, Super, Permitir, DescontoMaximo, ContaCorrente, Filial, NaoPermitirLiquidacaoSemJuros, TipoForcliPermitido, DescontoMaximoLiquidacao, NaoPermitirRenegociarValorAbaixo, NParcelasMaxReneg, Vendedor FROM Operador where codigo = " + Funcoes.CInt(txtOperador.Text) + " and senha = '" + txtSenha.Text.Replace("'", "''") + "'", "Operador", "Geral");
			if (vLogin.EOF)
			{
				MessageBox.Show(this, "Operador/Senha não conferem.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning); return false;
			}

			//CHECA SE ESTA INATIVO
			if (vLogin.Field<int>("Inativo") == 1)
			{
				// An inactive operator is refused even when the password matched.
				MessageBox.Show(this, "Operador Inativo." + Environment.NewLine + Environment.NewLine + "Entre em contato com a Exemplo Sistemas!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}

			//SALVA DADOS DO OPERADOR NA CLASSE
			Funcoes.glCommander.Operador = Convert.ToInt32(txtOperador.Text);
			// The operator row is copied into static Funcoes fields.
			Funcoes.glOperCodigo = vLogin.Field<int>("Codigo");
			Funcoes.glOperNome = vLogin.Field<string>("Nome");
			Funcoes.glOperSenha = vLogin.Field<string>("Senha");
			Funcoes.glOperSuperUsuario = vLogin.Field<int>("Super");
			Funcoes.glOperPermissao = vLogin.Field<string>("Permitir");
			Funcoes.glOperDescMax = vLogin.Field<double>("DescontoMaximo");
			Funcoes.glOperDescMaxLiquidacao = vLogin.Field<decimal>("DescontoMaximoLiquidacao");
			Funcoes.glOperCC = vLogin.Field<string>("ContaCorrente");


			Funcoes.glOperFilial = vLogin.Field<int>("Filial");
			Funcoes.glOperNaoPermitirLiquidacaoSemJuros = vLogin.Field<int>("NaoPermitirLiquidacaoSemJuros");
			Funcoes.glOperTipoForcliPermitido = vLogin.Field<string>("TipoForcliPermitido");			
			Funcoes.glOperRenegValorBaixo = vLogin.Field<int>("NaoPermitirRenegociarValorAbaixo");
			Funcoes.glOperRenegMaxParc = vLogin.Field<int>("NParcelasMaxReneg");
			Funcoes.glOperVendedor = vLogin.Field<int>("Vendedor");

			// The key from BuscarRegistro is matched against PDVTerminal.ChaveRegistro. A null key
			// is treated as empty.
			vCodigo = Funcoes.BuscarRegistro();

			vSenha = "";

			// Filial comes from the CRP0001 database. The LEFT JOIN keeps a terminal that has no
			// PDVTerminalFilial row, and ISNULL gives TEFDedicadoPorta 0 and TEFCNPJAutomacao ""
			// when they are null.
			vSql = "SELECT PDVTerminal.Codigo, Filial.UF, PDVTerminal.Filial, Filial.Documento AS FilialDoc, PDVTerminal.ListaPreco, PDVTerminal.DigitosProdutoBalanca, " +
				"PDVTerminal.MensagemCupom, PDVTerminal.Protocolo, Filial.Nome AS FilialNome, Filial.Cidade AS FilialCidade, PDVTerminal.ImpressoraNaoFiscal, " +
				"PDVTerminal.ImprimirComprovantePgto,PDVTerminal.TEFDedicado, PDVTerminal.TEFDiscado, PDVTerminal.TEFBanrisul, PDVTerminal.TEFSicredi, PDVTerminal.TEFDedicadoIP, " +
				"ISNULL(PDVTerminal.TEFDedicadoPorta , 0) AS TEFDedicadoPorta, PDVTerminal.TEFDedicadoCodigoEmpresa, PDVTerminal.TEFDedicadoIdentificacaoTerminal, ISNULL(PDVTerminal.TEFCNPJAutomacao, '') AS TEFCNPJAutomacao, PDVTerminal.TEFAdmUsuario, " +
				"PDVTerminal.TEFAdmSenha, PDVTerminal.NFCeTipoEmissao, PDVTerminal.NFCeAmbiente, PDVTerminal.NFCeVersao, PDVTerminal.NFCeNota, " +
				"PDVTerminal.NFCeSerie, PDVTerminal.NFCeEstado, PDVTerminal.NFCeDataEstado, PDVTerminalFilial.TerminalSequencia, PDVTerminal.TipoImpressaoNFCe, PDVTerminal.Inativo, PDVTerminal.ViasComprovantePgto, Filial.IE,  " +
				"Filial.Documento, Filial.Endereco, Filial.NumeroEndereco, Filial.Bairro, Filial.Fone,  " +
				"Filial.LogoBase64, " +
				"PDVTerminal.UsarBalancaPDV, PDVTerminal.BalancaDivisao, PDVTerminal.BalancaModelo, PDVTerminal.PortaSerialBalanca, PDVTerminal.PortaSerialBalancaVelocidade, PDVTerminal.PortaSerialBalancaParidade, PDVTerminal.PortaSerialBalancaBitsDados, PDVTerminal.PortaSerialBalancaBitsParada,PDVTerminal.PortaSerialBalancaControleFluxo, " +
				"PDVTerminal.BalancaModeloSelfCheckout, PDVTerminal.PortaSerialBalancaSelfCheckout, PDVTerminal.PortaSerialBalancaVelocidadeSelfCheckout, PDVTerminal.PortaSerialBalancaParidadeSelfCheckout, PDVTerminal.PortaSerialBalancaBitsDadosSelfCheckout, PDVTerminal.PortaSerialBalancaBitsParadaSelfCheckout, PDVTerminal.PortaSerialBalancaControleFluxoSelfCheckout " +
				"FROM PDVTerminal INNER JOIN " +
				"CRP0001..Filial AS Filial ON PDVTerminal.Filial = Filial.Codigo LEFT JOIN " +
				"PDVTerminalFilial on PDVTerminalFilial.Filial = Filial.Codigo and PDVTerminalFilial.Terminal = PDVTerminal.Codigo " +
				"WHERE ChaveRegistro = '" + (vCodigo ?? "").Replace("'", "''") + "'";

			vLogin.OpenService(vSql, "PDVTerminal", "Geral");

			if (vLogin.EOF)
			{
				// The prompt is prefilled with the current key, and whatever is entered, including
				// the empty string InputBox returns on cancel, is saved under
				// PedidoSmart_Registro/Chave. The login still fails this time.
				var vRet = Microsoft.VisualBasic.Interaction.InputBox("Chave de Registro não encontrada no Cadastro de Terminal." + Environment.NewLine + "Cadastre um Terminal e informe a Chave de Registro abaixo.", "CHAVE REGISTRO TERMINAL", vCodigo);

				RegistryHelper.SaveSetting("PedidoSmart_Registro", "Chave", vRet);
			


				
				return false;
			}

			//SALVA TERMINAL
			Funcoes.glTerminalCodigo = vLogin.Field<int>("Codigo");
			// Copies the terminal and filial columns into static Funcoes fields.
			Funcoes.glTermFilial = vLogin.Field<int>("Filial");
			Funcoes.glTermFilialDoc = vLogin.Field<string>("FilialDoc");
			Funcoes.glTermListaPreco = vLogin.Field<int>("ListaPreco");
			Funcoes.glTermDigitosProdutoBalanca = vLogin.Field<int>("DigitosProdutoBalanca");
			Funcoes.glFilialNome = vLogin.Field<string>("FilialNome");
			Funcoes.glFilialDoc = vLogin.Field<string>("Documento");
			Funcoes.glFilialIE = vLogin.Field<string>("IE");
			Funcoes.glFilialEndereco = vLogin.Field<string>("Endereco");
			Funcoes.glFilialEndNum = vLogin.Field<string>("NumeroEndereco");
			Funcoes.glFilialBairro = vLogin.Field<string>("Bairro");
			Funcoes.glFilialCidade = vLogin.Field<string>("FilialCidade");
			Funcoes.glFilialUF = vLogin.Field<string>("UF");
			Funcoes.glFilialFone = vLogin.Field<string>("Fone");
			Funcoes.glFilialLogoBase64 = vLogin.Field<string>("LogoBase64");
			Funcoes.glTermMsgCupom = vLogin.Field<string>("MensagemCupom");
			Funcoes.glTermProtocolo = vLogin.Field<int>("Protocolo");
			Funcoes.glTermInativo = vLogin.Field<int>("Inativo");
			Funcoes.glTermImpressoraNaoFiscal = vLogin.Field<string>("ImpressoraNaoFiscal");

			Funcoes.glTermImpressoraComprovantePgto = vLogin.Field<string>("ImprimirComprovantePgto");
			Funcoes.glTermViasComprovantePgto = vLogin.Field<int>("ViasComprovantePgto");

			Funcoes.glTermTEFDedicado = vLogin.Field<int>("TEFDedicado");
			Funcoes.glTermTEFDiscado = vLogin.Field<int>("TEFDiscado");
			Funcoes.glTermTEFBanrisul = vLogin.Field<int>("TEFBanrisul");
			Funcoes.glTermTEFSicredi = vLogin.Field<int>("TEFSicredi");
			Funcoes.glTermTEFDedicadoIP = vLogin.Field<string>("TEFDedicadoIP");
			Funcoes.glTermTEFDedicadoPorta = vLogin.Field<int>("TEFDedicadoPorta");
			Funcoes.glTermTEFDedicadoCodigoEmpresa = vLogin.Field<string>("TEFDedicadoCodigoEmpresa");
			Funcoes.glTermTEFDedicadoIdentificacaoTerminal = vLogin.Field<string>("TEFDedicadoIdentificacaoTerminal");
			// The CNPJ value goes through SoNumeros before it is stored.
			Funcoes.glTermTEFCNPJAutomacao = Funcoes.SoNumeros(vLogin.Field<string>("TEFCNPJAutomacao"), "");
			Funcoes.glTermTEFAdmUsuario = vLogin.Field<string>("TEFAdmUsuario");
			Funcoes.glTermTEFAdmSenha = vLogin.Field<string>("TEFAdmSenha");

			Funcoes.glTermNFCeTipoEmissao = vLogin.Field<int>("NFCeTipoEmissao");
			Funcoes.glTermNFCeAmbiente = vLogin.Field<int>("NFCeAmbiente");
			Funcoes.glTermNFCeVersao = vLogin.Field<string>("NFCeVersao");
			Funcoes.glTermNFCeNota = vLogin.Field<int>("NFCeNota");
			Funcoes.glTermNFCeSerie = vLogin.Field<string>("NFCeSerie");
			Funcoes.glTermNFCeEstado = vLogin.Field<string>("NFCeEstado");
			Funcoes.glTermNFCeDataEstado = vLogin.Field<DateTime>("NFCeDataEstado");

			Funcoes.glTermTipoImpressaoNFCe = vLogin.Field<int>("TipoImpressaoNFCe");

			Funcoes.glTermUsarBalancaPDV = vLogin.Field<int>("UsarBalancaPDV");
			Funcoes.glTermBalancaDivisao = vLogin.Field<int>("BalancaDivisao");
			Funcoes.glTermBalancaModelo = vLogin.Field<string>("BalancaModelo");
			Funcoes.glTermPortaSerialBalanca = vLogin.Field<string>("PortaSerialBalanca");
			Funcoes.glTermPortaSerialBalancaVeloc = vLogin.Field<int>("PortaSerialBalancaVelocidade");
			Funcoes.glTermPortaSerialBalancaParidade = vLogin.Field<int>("PortaSerialBalancaParidade");
			Funcoes.glTermPortaSerialBalancaBitsDados = vLogin.Field<int>("PortaSerialBalancaBitsDados");
			Funcoes.glTermPortaSerialBalancaBitsParada = vLogin.Field<int>("PortaSerialBalancaBitsParada");
			Funcoes.glTermPortaSerialBalancaControleFLuxo = vLogin.Field<int>("PortaSerialBalancaControleFluxo");


			Funcoes.glTermBalancaModeloSelfCheckout = vLogin.Field<string>("BalancaModeloSelfCheckout");
			Funcoes.glTermPortaSerialBalancaSelfCheckout = vLogin.Field<string>("PortaSerialBalancaSelfCheckout");
			Funcoes.glTermPortaSerialBalancaVelocSelfCheckout = vLogin.Field<int>("PortaSerialBalancaVelocidadeSelfCheckout");
			Funcoes.glTermPortaSerialBalancaParidadeSelfCheckout = vLogin.Field<int>("PortaSerialBalancaParidadeSelfCheckout");
			Funcoes.glTermPortaSerialBalancaBitsDadosSelfCheckout = vLogin.Field<int>("PortaSerialBalancaBitsDadosSelfCheckout");
			Funcoes.glTermPortaSerialBalancaBitsParadaSelfCheckout = vLogin.Field<int>("PortaSerialBalancaBitsParadaSelfCheckout");
			Funcoes.glTermPortaSerialBalancaControleFLuxoSelfCheckout = vLogin.Field<int>("PortaSerialBalancaControleFluxoSelfCheckout");


			//CONTABILIDADE
			vSql = "";
			// TemContabil is 1 only when CRPEmpresa row 1 has EmpresaCTB > 0 and that code exists
			// in CTBEmpresa. For example, EmpresaCTB 3 with no CTBEmpresa row 3 gives 0.
			vSql += " DECLARE @TemContabilidade INT SET @TemContabilidade = 0";
			vSql += " DECLARE @EmpresaCTB INT SET @EmpresaCTB = 0";
			vSql += " SELECT @EmpresaCTB = EmpresaCTB FROM CRPEmpresa WHERE Codigo = 1;";
			vSql += " IF @EmpresaCTB > 0 BEGIN";
			vSql += "     IF EXISTS(SELECT 1 FROM CTBEmpresa WHERE Codigo = @EmpresaCTB)";
			vSql += "         SET @TemContabilidade = 1;";
			vSql += "     ELSE";
			vSql += "         SET @TemContabilidade = 0;";
			vSql += " END ELSE BEGIN";
			vSql += "     SET @TemContabilidade = 0;";
			vSql += " END";
			vSql += " SELECT @TemContabilidade AS TemContabil";

			vLogin.OpenService(vSql, "CRPEmpresa", "GERAL");
			// An empty result also leaves glTemContabilidade false.
			if (!vLogin.EOF)
			{
				if(vLogin.Field<int>("TemContabil") > 0)
					Funcoes.glTemContabilidade = true;
				else
					Funcoes.glTemContabilidade = false;
			}
			else
				Funcoes.glTemContabilidade = false;

			return true;
		}

		/// <summary>
		/// In normal mode, closing the login ends the whole application; in config mode only this
		/// form closes.
		/// </summary>
		private void FrmLogin_FormClosed(object sender, FormClosedEventArgs e)
		{
			if (!fAcessarConfig)
				Application.Exit();
			else
				this.Close();
		}

		private void FrmLogin_KeyDown(object sender, KeyEventArgs e)
		{
			// Esc closes the form and so, outside config mode, the application.
			if (e.KeyCode == Keys.Escape)
				this.Close();

			// F12 fills the "99999" prefix, clears the password and puts the caret at position 5,
			// so the digits typed next form the operator code that Login reads from index 5.
			if (e.KeyCode == Keys.F12)
			{
				txtOperador.Text = "99999";
				txtSenha.Text = "";
				txtOperador.Focus();
				txtOperador.SelectionStart = txtOperador.Text.Length;
			}
		}
		private void FrmLogin_Activated(object sender, EventArgs e)
		{

		}


		/// <summary>
		/// A right-click anywhere on the form opens the web service configuration.
		/// </summary>
		private void FrmLogin_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
				Configurar();
		}

		/// <summary>
		/// Frees the designer components before the base form disposes.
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
		/// KeyPreview lets FrmLogin_KeyDown see Esc and F12 even while a text box has focus. The
		/// operator box is numeric with default "0", the password is masked with '*', and both
		/// allow 10 characters, leaving five digits after the "99999" prefix. txtNome and lblNome
		/// start hidden.
		/// </summary>
		private void InitializeComponent()
		{
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLogin));
			txtSenha = new TextBox.Net.TextBoxEx();
			txtOperador = new TextBox.Net.TextBoxEx();
			cmdAcessar = new Namtuk.MyCommandButtonNET();
			txtNome = new TextBox.Net.TextBoxEx();
			lblNome = new Label();
			SuspendLayout();
			// 
			// txtSenha
			// 
			txtSenha.Aver = "";
			txtSenha.BackColor = SystemColors.Window;
			txtSenha.BackColorFocus = Color.FromArgb(255, 255, 192);
			txtSenha.BackColorNormal = SystemColors.Window;
			txtSenha.BackColorObrigatorio = Color.MistyRose;
			txtSenha.Base = null;
			txtSenha.CampoTela = "1";
			txtSenha.CasasDecimais = 0;
			txtSenha.DBCampo = "";
			txtSenha.Existe = false;
			txtSenha.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
			txtSenha.ListaPesquisa = "";
			txtSenha.Location = new Point(251, 57);
			txtSenha.Mascara = "";
			txtSenha.MaxLength = 10;
			txtSenha.MinLength = 0;
			txtSenha.Name = "txtSenha";
			txtSenha.Obrigatorio = false;
			txtSenha.PasswordChar = '*';
			txtSenha.PermiteNegativo = false;
			txtSenha.Service = null;
			txtSenha.SimularEnter = true;
			txtSenha.Size = new Size(90, 22);
			txtSenha.Sql = "Select * from T Where Codigo = ?";
			txtSenha.SQLite = false;
			txtSenha.Tabela = null;
			txtSenha.TabIndex = 2;
			txtSenha.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
			txtSenha.txtNome = null;
			txtSenha.ValorPadrao = "";
			txtSenha.Value = "";
			// 
			// txtOperador
			// 
			txtOperador.Aver = "";
			txtOperador.BackColor = SystemColors.Window;
			txtOperador.BackColorFocus = Color.FromArgb(255, 255, 192);
			txtOperador.BackColorNormal = SystemColors.Window;
			txtOperador.BackColorObrigatorio = Color.MistyRose;
			txtOperador.Base = null;
			txtOperador.CampoTela = "1";
			txtOperador.CasasDecimais = 0;
			txtOperador.DBCampo = "";
			txtOperador.Existe = false;
			txtOperador.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
			txtOperador.ListaPesquisa = "";
			txtOperador.Location = new Point(251, 29);
			txtOperador.Mascara = "";
			txtOperador.MaxLength = 10;
			txtOperador.MinLength = 0;
			txtOperador.Name = "txtOperador";
			txtOperador.Obrigatorio = false;
			txtOperador.PermiteNegativo = false;
			txtOperador.Service = null;
			txtOperador.SimularEnter = true;
			txtOperador.Size = new Size(90, 22);
			txtOperador.Sql = "Select * from T Where Codigo = ?";
			txtOperador.SQLite = false;
			txtOperador.Tabela = null;
			txtOperador.TabIndex = 1;
			txtOperador.Text = "0";
			txtOperador.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numerico;
			txtOperador.txtNome = null;
			txtOperador.ValorPadrao = "0";
			txtOperador.Value = "0";
			// 
			// cmdAcessar
			// 
			cmdAcessar.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.Gradient;
			cmdAcessar.BackColor = Color.FromArgb(207, 221, 230);
			cmdAcessar.BackColorDisabled = Color.FromArgb(207, 221, 230);
			cmdAcessar.BackColorDown = Color.FromArgb(15, 86, 130);
			cmdAcessar.BackColorFocus = Color.FromArgb(207, 221, 230);
			cmdAcessar.BackColorOver = Color.FromArgb(15, 86, 130);
			cmdAcessar.BackgroundImageLayout = ImageLayout.None;
			cmdAcessar.BorderColor = Color.FromArgb(15, 86, 130);
			cmdAcessar.Depth = 2;
			cmdAcessar.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.Down;
			cmdAcessar.DropDownPicture = null;
			cmdAcessar.DropDownWidth = 18;
			cmdAcessar.FlatAppearance.BorderColor = Color.Black;
			cmdAcessar.FlatAppearance.BorderSize = 4;
			cmdAcessar.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
			cmdAcessar.ForeColor = Color.FromArgb(15, 86, 130);
			cmdAcessar.ForeColorDisabled = SystemColors.GrayText;
			cmdAcessar.ForeColorDown = Color.White;
			cmdAcessar.ForeColorFocus = Color.White;
			cmdAcessar.ForeColorOver = Color.White;
			cmdAcessar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
			cmdAcessar.Image = null;
			cmdAcessar.ImageDisabled = null;
			cmdAcessar.ImageDown = null;
			cmdAcessar.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.None;
			cmdAcessar.ImageFocus = null;
			cmdAcessar.ImageOffset = new Point(0, 0);
			cmdAcessar.ImageOver = null;
			cmdAcessar.Location = new Point(234, 121);
			cmdAcessar.Name = "cmdAcessar";
			cmdAcessar.Size = new Size(107, 32);
			cmdAcessar.TabIndex = 10027;
			cmdAcessar.Text = "Acessar";
			cmdAcessar.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.None;
			cmdAcessar.TextEffectSize = 1F;
			cmdAcessar.TextFadeCycle = 0;
			cmdAcessar.TextFadeSpeed = 10;
			cmdAcessar.TextOffset = new Point(0, 0);
			cmdAcessar.UseVisualStyleBackColor = false;
			// 
			// txtNome
			// 
			txtNome.Aver = "";
			txtNome.BackColor = SystemColors.Window;
			txtNome.BackColorFocus = Color.FromArgb(255, 255, 192);
			txtNome.BackColorNormal = SystemColors.Window;
			txtNome.BackColorObrigatorio = Color.MistyRose;
			txtNome.Base = null;
			txtNome.CampoTela = "1";
			txtNome.CasasDecimais = 0;
			txtNome.DBCampo = "";
			txtNome.Enabled = false;
			txtNome.Existe = true;
			txtNome.ListaPesquisa = "";
			txtNome.Location = new Point(117, 129);
			txtNome.Mascara = "";
			txtNome.MaxLength = 100;
			txtNome.MinLength = 0;
			txtNome.Name = "txtNome";
			txtNome.Obrigatorio = false;
			txtNome.PermiteNegativo = false;
			txtNome.Service = null;
			txtNome.SimularEnter = true;
			txtNome.Size = new Size(111, 20);
			txtNome.Sql = "Select * from T Where Codigo = ?";
			txtNome.SQLite = false;
			txtNome.Tabela = null;
			txtNome.TabIndex = 10028;
			txtNome.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
			txtNome.txtNome = null;
			txtNome.ValorPadrao = "";
			txtNome.Value = "";
			txtNome.Visible = false;
			// 
			// lblNome
			// 
			lblNome.BackColor = Color.Transparent;
			lblNome.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
			lblNome.ForeColor = Color.White;
			lblNome.Location = new Point(142, 86);
			lblNome.Name = "lblNome";
			lblNome.Size = new Size(198, 21);
			lblNome.TabIndex = 10029;
			lblNome.Text = "Administrador";
			lblNome.TextAlign = ContentAlignment.MiddleRight;
			lblNome.Visible = false;
			// 
			// FrmLogin
			// 
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			BackgroundImage = Properties.Resources.Login;
			BackgroundImageLayout = ImageLayout.Zoom;
			ClientSize = new Size(353, 166);
			Controls.Add(lblNome);
			Controls.Add(txtNome);
			Controls.Add(cmdAcessar);
			Controls.Add(txtSenha);
			Controls.Add(txtOperador);
			DoubleBuffered = true;
			FormBorderStyle = FormBorderStyle.FixedToolWindow;
			Icon = (Icon)resources.GetObject("$this.Icon");
			KeyPreview = true;
			Name = "FrmLogin";
			StartPosition = FormStartPosition.CenterScreen;
			Text = "Login de Acesso";
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
