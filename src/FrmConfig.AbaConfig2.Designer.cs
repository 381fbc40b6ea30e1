#pragma warning disable 108
namespace PedidoLojas.Net
{
    public partial class FrmConfig : System.Windows.Forms.Form
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmConfig));
            this.chkPedidoConfig1BloquearVendaPrazoClienteSemDoc.Text = "Bloquear Venda A Prazo de Cliente sem Documento";
            this.chkPedidoConfig1BloquearVendaPrazoClienteSemDoc.UseVisualStyleBackColor = true;
            this.chkPedidoConfig1UtilizarTelaRazãoSocialCliente.AutoSize = true;
            this.chkPedidoConfig1UtilizarTelaRazãoSocialCliente.Location = new System.Drawing.Point(15, 285);
            this.chkPedidoConfig1UtilizarTelaRazãoSocialCliente.Name = "chkPedidoConfig1UtilizarTelaRazãoSocialCliente";
            this.chkPedidoConfig1UtilizarTelaRazãoSocialCliente.Size = new System.Drawing.Size(234, 19);
            this.chkPedidoConfig1UtilizarTelaRazãoSocialCliente.TabIndex = 10128;
            this.chkPedidoConfig1UtilizarTelaRazãoSocialCliente.Text = "Utilizar na tela a Razão Social do Cliente";
            this.chkPedidoConfig1UtilizarTelaRazãoSocialCliente.UseVisualStyleBackColor = true;
            this.chkPedidoConfig1SolicitarSenhaLiberarVenda.AutoSize = true;
            this.chkPedidoConfig1SolicitarSenhaLiberarVenda.Location = new System.Drawing.Point(15, 235);
            this.chkPedidoConfig1SolicitarSenhaLiberarVenda.Name = "chkPedidoConfig1SolicitarSenhaLiberarVenda";
            this.chkPedidoConfig1SolicitarSenhaLiberarVenda.Size = new System.Drawing.Size(301, 19);
            this.chkPedidoConfig1SolicitarSenhaLiberarVenda.TabIndex = 10126;
            this.chkPedidoConfig1SolicitarSenhaLiberarVenda.Text = "Solicitar Senha para Liberar Venda - Bloqueio Cliente";
            this.chkPedidoConfig1SolicitarSenhaLiberarVenda.UseVisualStyleBackColor = true;
            this.chkPedidoConfig1NaoGravarPedidoFinalizado.AutoSize = true;
            this.chkPedidoConfig1NaoGravarPedidoFinalizado.Location = new System.Drawing.Point(15, 210);
            this.chkPedidoConfig1NaoGravarPedidoFinalizado.Name = "chkPedidoConfig1NaoGravarPedidoFinalizado";
            this.chkPedidoConfig1NaoGravarPedidoFinalizado.Size = new System.Drawing.Size(181, 19);
            this.chkPedidoConfig1NaoGravarPedidoFinalizado.TabIndex = 10125;
            this.chkPedidoConfig1NaoGravarPedidoFinalizado.Text = "Não Gravar Pedido Finalizado";
            this.chkPedidoConfig1NaoGravarPedidoFinalizado.UseVisualStyleBackColor = true;
            this.chkPedidoConfig1PermFormaPgtoCondOutrasOper.AutoSize = true;
            this.chkPedidoConfig1PermFormaPgtoCondOutrasOper.Location = new System.Drawing.Point(15, 185);
            this.chkPedidoConfig1PermFormaPgtoCondOutrasOper.Name = "chkPedidoConfig1PermFormaPgtoCondOutrasOper";
            this.chkPedidoConfig1PermFormaPgtoCondOutrasOper.Size = new System.Drawing.Size(315, 19);
            this.chkPedidoConfig1PermFormaPgtoCondOutrasOper.TabIndex = 10124;
            this.chkPedidoConfig1PermFormaPgtoCondOutrasOper.Text = "Permitir Forma Pgto Condicional em outras Operações";
            this.chkPedidoConfig1PermFormaPgtoCondOutrasOper.UseVisualStyleBackColor = true;
            this.chkPedidoConfig1NaoLimparPesquisa.AutoSize = true;
            this.chkPedidoConfig1NaoLimparPesquisa.Location = new System.Drawing.Point(15, 160);
            this.chkPedidoConfig1NaoLimparPesquisa.Name = "chkPedidoConfig1NaoLimparPesquisa";
            this.chkPedidoConfig1NaoLimparPesquisa.Size = new System.Drawing.Size(146, 19);
            this.chkPedidoConfig1NaoLimparPesquisa.TabIndex = 10123;
            this.chkPedidoConfig1NaoLimparPesquisa.Text = "Não Limpar a Pesquisa";
            this.chkPedidoConfig1NaoLimparPesquisa.UseVisualStyleBackColor = true;
            this.chkPedidoConfig1InfoObsEntrega.AutoSize = true;
            this.chkPedidoConfig1InfoObsEntrega.Location = new System.Drawing.Point(15, 110);
            this.chkPedidoConfig1InfoObsEntrega.Name = "chkPedidoConfig1InfoObsEntrega";
            this.chkPedidoConfig1InfoObsEntrega.Size = new System.Drawing.Size(196, 19);
            this.chkPedidoConfig1InfoObsEntrega.TabIndex = 10121;
            this.chkPedidoConfig1InfoObsEntrega.Text = "Informar Observação de Entrega";
            this.chkPedidoConfig1InfoObsEntrega.UseVisualStyleBackColor = true;
            this.chkPedidoConfig1BloquearAltTipoOperCOND.AutoSize = true;
            this.chkPedidoConfig1BloquearAltTipoOperCOND.Location = new System.Drawing.Point(15, 85);
            this.chkPedidoConfig1BloquearAltTipoOperCOND.Name = "chkPedidoConfig1BloquearAltTipoOperCOND";
            this.chkPedidoConfig1BloquearAltTipoOperCOND.Size = new System.Drawing.Size(306, 19);
            this.chkPedidoConfig1BloquearAltTipoOperCOND.TabIndex = 10120;
            this.chkPedidoConfig1BloquearAltTipoOperCOND.Text = "Bloquear Alteração de Tipo Operação CONDICIONAL";
            this.chkPedidoConfig1BloquearAltTipoOperCOND.UseVisualStyleBackColor = true;
            this.chkPedidoConfig1MostrarUnidadesLista.AutoSize = true;
            this.chkPedidoConfig1MostrarUnidadesLista.Location = new System.Drawing.Point(15, 60);
            this.chkPedidoConfig1MostrarUnidadesLista.Name = "chkPedidoConfig1MostrarUnidadesLista";
            this.chkPedidoConfig1MostrarUnidadesLista.Size = new System.Drawing.Size(183, 19);
            this.chkPedidoConfig1MostrarUnidadesLista.TabIndex = 10119;
            this.chkPedidoConfig1MostrarUnidadesLista.Text = "Mostrar por Unidades na Lista";
            this.chkPedidoConfig1MostrarUnidadesLista.UseVisualStyleBackColor = true;
            this.chkPedidoConfig1NaoUsarListaPreco.AutoSize = true;
            this.chkPedidoConfig1NaoUsarListaPreco.Location = new System.Drawing.Point(15, 35);
            this.chkPedidoConfig1NaoUsarListaPreco.Name = "chkPedidoConfig1NaoUsarListaPreco";
            this.chkPedidoConfig1NaoUsarListaPreco.Size = new System.Drawing.Size(154, 19);
            this.chkPedidoConfig1NaoUsarListaPreco.TabIndex = 10118;
            this.chkPedidoConfig1NaoUsarListaPreco.Text = "NÃO Usar Lista de Preço";
            this.chkPedidoConfig1NaoUsarListaPreco.UseVisualStyleBackColor = true;
            this.chkPedidoConfig1PesquisarSomenteInício.AutoSize = true;
            this.chkPedidoConfig1PesquisarSomenteInício.Location = new System.Drawing.Point(502, 135);
            this.chkPedidoConfig1PesquisarSomenteInício.Name = "chkPedidoConfig1PesquisarSomenteInício";
            this.chkPedidoConfig1PesquisarSomenteInício.Size = new System.Drawing.Size(175, 19);
            this.chkPedidoConfig1PesquisarSomenteInício.TabIndex = 10117;
            this.chkPedidoConfig1PesquisarSomenteInício.Text = "Pesquisar Somente no Início";
            this.chkPedidoConfig1PesquisarSomenteInício.UseVisualStyleBackColor = true;
            this.tabGeralConfig2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabGeralConfig2.Controls.Add(this.groupBox14);
            this.tabGeralConfig2.Controls.Add(this.txtPedidoConfig2CondPgtoEntregaFutura);
            this.tabGeralConfig2.Controls.Add(this.label58);
            this.tabGeralConfig2.Controls.Add(this.txtPedidoConfig2CondPgtoFarmPopular);
            this.tabGeralConfig2.Controls.Add(this.label38);
            this.tabGeralConfig2.Controls.Add(this.txtPedidoConfig2CondPgtoFrete);
            this.tabGeralConfig2.Controls.Add(this.label37);
            this.tabGeralConfig2.Controls.Add(this.txtPedidoConfig2CondPgtoEntrada);
            this.tabGeralConfig2.Controls.Add(this.label36);
            this.tabGeralConfig2.Controls.Add(this.txtPedidoConfig2CondPgtoValeCredito);
            this.tabGeralConfig2.Controls.Add(this.label35);
            this.tabGeralConfig2.Controls.Add(this.txtPedidoConfig2CondPgtoDevolucao);
            this.tabGeralConfig2.Controls.Add(this.label34);
            this.tabGeralConfig2.Controls.Add(this.txtPedidoConfig2FilialLimiteCred);
            this.tabGeralConfig2.Controls.Add(this.label33);
            this.tabGeralConfig2.Controls.Add(this.label24);
            this.tabGeralConfig2.Controls.Add(this.cmbPedidoConfig2ModoSolicitacaoSenhaAutorizarDesc);
            this.tabGeralConfig2.Controls.Add(this.label23);
            this.tabGeralConfig2.Controls.Add(this.cmbPedidoConfig2TipoFrete);
            this.tabGeralConfig2.Controls.Add(this.label22);
            this.tabGeralConfig2.Controls.Add(this.cmbPedidoConfig2BloquearSemEstoqueInsuficiente);
            this.tabGeralConfig2.Controls.Add(this.label21);
            this.tabGeralConfig2.Controls.Add(this.label20);
            this.tabGeralConfig2.Controls.Add(this.txtPedidoConfig2GrupoEmissaoNFProdRural);
            this.tabGeralConfig2.Controls.Add(this.label19);
            this.tabGeralConfig2.Controls.Add(this.cmbPedidoConfig2SugerirFilialImpCupom);
            this.tabGeralConfig2.Controls.Add(this.label12);
            this.tabGeralConfig2.Controls.Add(this.chkListPedidoConfig2BloquearVendaCadastro);
            this.tabGeralConfig2.Controls.Add(this.txtPedidoConfig2BloquearVendaQtdeDias);
            this.tabGeralConfig2.Controls.Add(this.label11);
            this.tabGeralConfig2.Controls.Add(this.label9);
            this.tabGeralConfig2.Controls.Add(this.cmbPedidoConfig2SugerirFilialCad);
            this.tabGeralConfig2.Controls.Add(this.txtPedidoConfig2NomeStatusInicial);
            this.tabGeralConfig2.Controls.Add(this.cmdPedidoConfig2ListaStatusInicial);
            this.tabGeralConfig2.Controls.Add(this.txtPedidoConfig2NomeFormaPgtoPadrao);
            this.tabGeralConfig2.Controls.Add(this.cmdPedidoConfig2ListaFormaPgtoPadrao);
            this.tabGeralConfig2.Controls.Add(this.txtPedidoConfig2NomeListaPreco);
            this.tabGeralConfig2.Controls.Add(this.cmdPedidoConfig2ListaListaPreco);
            this.tabGeralConfig2.Controls.Add(this.txtPedidoConfig2StatusPedido);
            this.tabGeralConfig2.Controls.Add(this.label7);
            this.tabGeralConfig2.Controls.Add(this.txtPedidoConfig2FormaPgto);
            this.tabGeralConfig2.Controls.Add(this.label2);
            this.tabGeralConfig2.Controls.Add(this.txtPedidoConfig2ListaPreco);
            this.tabGeralConfig2.Controls.Add(this.label5);
            this.tabGeralConfig2.Controls.Add(this.txtPedidoConfig2MostrarPedDiasAtras);
            this.tabGeralConfig2.Controls.Add(this.label18);
            this.tabGeralConfig2.Location = new System.Drawing.Point(4, 24);
            this.tabGeralConfig2.Name = "tabGeralConfig2";
            this.tabGeralConfig2.Padding = new System.Windows.Forms.Padding(3);
            this.tabGeralConfig2.Size = new System.Drawing.Size(938, 488);
            this.tabGeralConfig2.TabIndex = 1;
            this.tabGeralConfig2.Text = "Config. 2";
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.cmdPedidoTermSalvarTerminal);
            this.groupBox14.Controls.Add(this.label1);
            this.groupBox14.Controls.Add(this.cmbPedidoTermImpressoraNaoFiscal);
            this.groupBox14.Controls.Add(this.label3);
            this.groupBox14.Location = new System.Drawing.Point(480, 367);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(450, 114);
            this.groupBox14.TabIndex = 10210;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "Impressora";
            // 
            // cmdPedidoTermSalvarTerminal
            // 
            this.cmdPedidoTermSalvarTerminal.Appearance = ((Namtuk.MyCommandButtonNET.ecAppearance)(1));
            this.cmdPedidoTermSalvarTerminal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdPedidoTermSalvarTerminal.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdPedidoTermSalvarTerminal.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdPedidoTermSalvarTerminal.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdPedidoTermSalvarTerminal.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdPedidoTermSalvarTerminal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdPedidoTermSalvarTerminal.BorderColor = System.Drawing.Color.Gray;
            this.cmdPedidoTermSalvarTerminal.Depth = ((short)(2));
            this.cmdPedidoTermSalvarTerminal.DepthEvent = ((Namtuk.MyCommandButtonNET.ecEvents)(3));
            this.cmdPedidoTermSalvarTerminal.DropDownPicture = ((System.Drawing.Image)(null));
            this.cmdPedidoTermSalvarTerminal.DropDownWidth = ((short)(18));
            this.cmdPedidoTermSalvarTerminal.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdPedidoTermSalvarTerminal.FlatAppearance.BorderSize = 4;
            this.cmdPedidoTermSalvarTerminal.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdPedidoTermSalvarTerminal.ForeColor = System.Drawing.Color.White;
            this.cmdPedidoTermSalvarTerminal.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdPedidoTermSalvarTerminal.ForeColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdPedidoTermSalvarTerminal.ForeColorFocus = System.Drawing.Color.White;
            this.cmdPedidoTermSalvarTerminal.ForeColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdPedidoTermSalvarTerminal.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdPedidoTermSalvarTerminal.Image = ((System.Drawing.Image)(resources.GetObject("cmdPedidoTermSalvarTerminal.Image")));
            this.cmdPedidoTermSalvarTerminal.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdPedidoTermSalvarTerminal.ImageDisabled = null;
            this.cmdPedidoTermSalvarTerminal.ImageDown = null;
            this.cmdPedidoTermSalvarTerminal.ImageEffect = ((Namtuk.MyCommandButtonNET.ecImageEffect)(0));
            this.cmdPedidoTermSalvarTerminal.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdPedidoTermSalvarTerminal.ImageFocus")));
            this.cmdPedidoTermSalvarTerminal.ImageOffset = new System.Drawing.Point(10, 0);
            this.cmdPedidoTermSalvarTerminal.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdPedidoTermSalvarTerminal.ImageOver")));
            this.cmdPedidoTermSalvarTerminal.Location = new System.Drawing.Point(332, 71);
            this.cmdPedidoTermSalvarTerminal.Name = "cmdPedidoTermSalvarTerminal";
            this.cmdPedidoTermSalvarTerminal.Size = new System.Drawing.Size(105, 31);
            this.cmdPedidoTermSalvarTerminal.TabIndex = 28;
            this.cmdPedidoTermSalvarTerminal.Text = "Salvar";
            this.cmdPedidoTermSalvarTerminal.TextEffect = ((Namtuk.MyCommandButtonNET.ecTextEffect)(0));
            this.cmdPedidoTermSalvarTerminal.TextEffectSize = 1F;
            this.cmdPedidoTermSalvarTerminal.TextFadeCycle = ((short)(-1));
            this.cmdPedidoTermSalvarTerminal.TextFadeSpeed = ((short)(10));
            this.cmdPedidoTermSalvarTerminal.TextOffset = new System.Drawing.Point(5, 0);
            this.cmdPedidoTermSalvarTerminal.UseVisualStyleBackColor = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Gray;
            this.label1.Location = new System.Drawing.Point(140, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(297, 15);
            this.label1.TabIndex = 27;
            this.label1.Text = "Impressoras aqui listadas se referem a captura deste PC";
            // 
            // cmbPedidoTermImpressoraNaoFiscal
            // 
            this.cmbPedidoTermImpressoraNaoFiscal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPedidoTermImpressoraNaoFiscal.FormattingEnabled = true;
            this.cmbPedidoTermImpressoraNaoFiscal.Location = new System.Drawing.Point(140, 42);
            this.cmbPedidoTermImpressoraNaoFiscal.Name = "cmbPedidoTermImpressoraNaoFiscal";
            this.cmbPedidoTermImpressoraNaoFiscal.Size = new System.Drawing.Size(297, 23);
            this.cmbPedidoTermImpressoraNaoFiscal.TabIndex = 26;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 45);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(125, 15);
            this.label3.TabIndex = 25;
            this.label3.Text = "Impressora Não Fiscal:";
            // 
            // txtPedidoConfig2CondPgtoEntregaFutura
            // 
            this.txtPedidoConfig2CondPgtoEntregaFutura.Aver = "LISTA PREÇO";
            this.txtPedidoConfig2CondPgtoEntregaFutura.BackColor = System.Drawing.SystemColors.Window;
            this.txtPedidoConfig2CondPgtoEntregaFutura.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPedidoConfig2CondPgtoEntregaFutura.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtPedidoConfig2CondPgtoEntregaFutura.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtPedidoConfig2CondPgtoEntregaFutura.Base = null;
            this.txtPedidoConfig2CondPgtoEntregaFutura.CampoTela = "1";
            this.txtPedidoConfig2CondPgtoEntregaFutura.CasasDecimais = ((byte)(0));
            this.txtPedidoConfig2CondPgtoEntregaFutura.DBCampo = "";
            this.txtPedidoConfig2CondPgtoEntregaFutura.Existe = true;
            this.txtPedidoConfig2CondPgtoEntregaFutura.ListaPesquisa = "";
            this.txtPedidoConfig2CondPgtoEntregaFutura.Location = new System.Drawing.Point(12, 309);
            this.txtPedidoConfig2CondPgtoEntregaFutura.Mascara = "";
            this.txtPedidoConfig2CondPgtoEntregaFutura.MaxLength = 10;
            this.txtPedidoConfig2CondPgtoEntregaFutura.MinLength = 0;
            this.txtPedidoConfig2CondPgtoEntregaFutura.Name = "txtPedidoConfig2CondPgtoEntregaFutura";
            this.txtPedidoConfig2CondPgtoEntregaFutura.Obrigatorio = false;
            this.txtPedidoConfig2CondPgtoEntregaFutura.PermiteNegativo = false;
            this.txtPedidoConfig2CondPgtoEntregaFutura.Service = null;
            this.txtPedidoConfig2CondPgtoEntregaFutura.SimularEnter = false;
            this.txtPedidoConfig2CondPgtoEntregaFutura.Size = new System.Drawing.Size(30, 23);
            this.txtPedidoConfig2CondPgtoEntregaFutura.Sql = "Select * from T Where Codigo = ?";
            this.txtPedidoConfig2CondPgtoEntregaFutura.SQLite = false;
            this.txtPedidoConfig2CondPgtoEntregaFutura.Tabela = null;
            this.txtPedidoConfig2CondPgtoEntregaFutura.TabIndex = 10205;
            this.txtPedidoConfig2CondPgtoEntregaFutura.Text = "0";
            this.txtPedidoConfig2CondPgtoEntregaFutura.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPedidoConfig2CondPgtoEntregaFutura.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tcDecimal;
            this.txtPedidoConfig2CondPgtoEntregaFutura.txtNome = null;
            this.txtPedidoConfig2CondPgtoEntregaFutura.ValorPadrao = "0";
            this.txtPedidoConfig2CondPgtoEntregaFutura.Value = "0";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(49, 312);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(330, 15);
            this.label58.TabIndex = 10204;
            this.label58.Text = "é o código da Condição Pgto - Pedido Gerado Entrega Futura";
            // 
            // txtPedidoConfig2CondPgtoFarmPopular
            // 
            this.txtPedidoConfig2CondPgtoFarmPopular.Aver = "LISTA PREÇO";
            this.txtPedidoConfig2CondPgtoFarmPopular.BackColor = System.Drawing.SystemColors.Window;
            this.txtPedidoConfig2CondPgtoFarmPopular.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPedidoConfig2CondPgtoFarmPopular.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtPedidoConfig2CondPgtoFarmPopular.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtPedidoConfig2CondPgtoFarmPopular.Base = null;
            this.txtPedidoConfig2CondPgtoFarmPopular.CampoTela = "1";
            this.txtPedidoConfig2CondPgtoFarmPopular.CasasDecimais = ((byte)(0));
            this.txtPedidoConfig2CondPgtoFarmPopular.DBCampo = "";
            this.txtPedidoConfig2CondPgtoFarmPopular.Existe = true;
            this.txtPedidoConfig2CondPgtoFarmPopular.ListaPesquisa = "";
            this.txtPedidoConfig2CondPgtoFarmPopular.Location = new System.Drawing.Point(12, 454);
            this.txtPedidoConfig2CondPgtoFarmPopular.Mascara = "";
            this.txtPedidoConfig2CondPgtoFarmPopular.MaxLength = 10;
            this.txtPedidoConfig2CondPgtoFarmPopular.MinLength = 0;
            this.txtPedidoConfig2CondPgtoFarmPopular.Name = "txtPedidoConfig2CondPgtoFarmPopular";
            this.txtPedidoConfig2CondPgtoFarmPopular.Obrigatorio = false;
            this.txtPedidoConfig2CondPgtoFarmPopular.PermiteNegativo = false;
            this.txtPedidoConfig2CondPgtoFarmPopular.Service = null;
            this.txtPedidoConfig2CondPgtoFarmPopular.SimularEnter = false;
            this.txtPedidoConfig2CondPgtoFarmPopular.Size = new System.Drawing.Size(30, 23);
            this.txtPedidoConfig2CondPgtoFarmPopular.Sql = "Select * from T Where Codigo = ?";
            this.txtPedidoConfig2CondPgtoFarmPopular.SQLite = false;
            this.txtPedidoConfig2CondPgtoFarmPopular.Tabela = null;
            this.txtPedidoConfig2CondPgtoFarmPopular.TabIndex = 10203;
            this.txtPedidoConfig2CondPgtoFarmPopular.Text = "0";
            this.txtPedidoConfig2CondPgtoFarmPopular.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPedidoConfig2CondPgtoFarmPopular.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tcDecimal;
            this.txtPedidoConfig2CondPgtoFarmPopular.txtNome = null;
            this.txtPedidoConfig2CondPgtoFarmPopular.ValorPadrao = "0";
            this.txtPedidoConfig2CondPgtoFarmPopular.Value = "0";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(48, 457);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(285, 15);
            this.label38.TabIndex = 10202;
            this.label38.Text = "é o código da Condição Pgto - FARMÁCIA POPULAR";
            // 
            // txtPedidoConfig2CondPgtoFrete
            // 
            this.txtPedidoConfig2CondPgtoFrete.Aver = "LISTA PREÇO";
            this.txtPedidoConfig2CondPgtoFrete.BackColor = System.Drawing.SystemColors.Window;
            this.txtPedidoConfig2CondPgtoFrete.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPedidoConfig2CondPgtoFrete.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtPedidoConfig2CondPgtoFrete.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtPedidoConfig2CondPgtoFrete.Base = null;
            this.txtPedidoConfig2CondPgtoFrete.CampoTela = "1";
            this.txtPedidoConfig2CondPgtoFrete.CasasDecimais = ((byte)(0));
            this.txtPedidoConfig2CondPgtoFrete.DBCampo = "";
            this.txtPedidoConfig2CondPgtoFrete.Existe = true;
            this.txtPedidoConfig2CondPgtoFrete.ListaPesquisa = "";
            this.txtPedidoConfig2CondPgtoFrete.Location = new System.Drawing.Point(12, 425);
            this.txtPedidoConfig2CondPgtoFrete.Mascara = "";
            this.txtPedidoConfig2CondPgtoFrete.MaxLength = 10;
            this.txtPedidoConfig2CondPgtoFrete.MinLength = 0;
            this.txtPedidoConfig2CondPgtoFrete.Name = "txtPedidoConfig2CondPgtoFrete";
            this.txtPedidoConfig2CondPgtoFrete.Obrigatorio = false;
            this.txtPedidoConfig2CondPgtoFrete.PermiteNegativo = false;
            this.txtPedidoConfig2CondPgtoFrete.Service = null;
            this.txtPedidoConfig2CondPgtoFrete.SimularEnter = false;
            this.txtPedidoConfig2CondPgtoFrete.Size = new System.Drawing.Size(30, 23);
            this.txtPedidoConfig2CondPgtoFrete.Sql = "Select * from T Where Codigo = ?";
            this.txtPedidoConfig2CondPgtoFrete.SQLite = false;
            this.txtPedidoConfig2CondPgtoFrete.Tabela = null;
            this.txtPedidoConfig2CondPgtoFrete.TabIndex = 10201;
            this.txtPedidoConfig2CondPgtoFrete.Text = "0";
            this.txtPedidoConfig2CondPgtoFrete.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPedidoConfig2CondPgtoFrete.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tcDecimal;
            this.txtPedidoConfig2CondPgtoFrete.txtNome = null;
            this.txtPedidoConfig2CondPgtoFrete.ValorPadrao = "0";
            this.txtPedidoConfig2CondPgtoFrete.Value = "0";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(48, 428);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(249, 15);
            this.label37.TabIndex = 10200;
            this.label37.Text = "é o código da Condição Pgto - FRETE - à Vista";
            // 
            // txtPedidoConfig2CondPgtoEntrada
            // 
            this.txtPedidoConfig2CondPgtoEntrada.Aver = "LISTA PREÇO";
            this.txtPedidoConfig2CondPgtoEntrada.BackColor = System.Drawing.SystemColors.Window;
            this.txtPedidoConfig2CondPgtoEntrada.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPedidoConfig2CondPgtoEntrada.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtPedidoConfig2CondPgtoEntrada.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtPedidoConfig2CondPgtoEntrada.Base = null;
            this.txtPedidoConfig2CondPgtoEntrada.CampoTela = "1";
            this.txtPedidoConfig2CondPgtoEntrada.CasasDecimais = ((byte)(0));
            this.txtPedidoConfig2CondPgtoEntrada.DBCampo = "";
            this.txtPedidoConfig2CondPgtoEntrada.Existe = true;
            this.txtPedidoConfig2CondPgtoEntrada.ListaPesquisa = "";
            this.txtPedidoConfig2CondPgtoEntrada.Location = new System.Drawing.Point(12, 396);
            this.txtPedidoConfig2CondPgtoEntrada.Mascara = "";
            this.txtPedidoConfig2CondPgtoEntrada.MaxLength = 10;
            this.txtPedidoConfig2CondPgtoEntrada.MinLength = 0;
            this.txtPedidoConfig2CondPgtoEntrada.Name = "txtPedidoConfig2CondPgtoEntrada";
            this.txtPedidoConfig2CondPgtoEntrada.Obrigatorio = false;
            this.txtPedidoConfig2CondPgtoEntrada.PermiteNegativo = false;
            this.txtPedidoConfig2CondPgtoEntrada.Service = null;
            this.txtPedidoConfig2CondPgtoEntrada.SimularEnter = false;
            this.txtPedidoConfig2CondPgtoEntrada.Size = new System.Drawing.Size(30, 23);
            this.txtPedidoConfig2CondPgtoEntrada.Sql = "Select * from T Where Codigo = ?";
            this.txtPedidoConfig2CondPgtoEntrada.SQLite = false;
            this.txtPedidoConfig2CondPgtoEntrada.Tabela = null;
            this.txtPedidoConfig2CondPgtoEntrada.TabIndex = 10199;
            this.txtPedidoConfig2CondPgtoEntrada.Text = "0";
            this.txtPedidoConfig2CondPgtoEntrada.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPedidoConfig2CondPgtoEntrada.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tcDecimal;
            this.txtPedidoConfig2CondPgtoEntrada.txtNome = null;
            this.txtPedidoConfig2CondPgtoEntrada.ValorPadrao = "0";
            this.txtPedidoConfig2CondPgtoEntrada.Value = "0";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(48, 399);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(292, 15);
            this.label36.TabIndex = 10198;
            this.label36.Text = "é o código da Condição Pgto - ENTRADA em dinheiro";
            // 
            // txtPedidoConfig2CondPgtoValeCredito
            // 
            this.txtPedidoConfig2CondPgtoValeCredito.Aver = "LISTA PREÇO";
            this.txtPedidoConfig2CondPgtoValeCredito.BackColor = System.Drawing.SystemColors.Window;
            this.txtPedidoConfig2CondPgtoValeCredito.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPedidoConfig2CondPgtoValeCredito.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtPedidoConfig2CondPgtoValeCredito.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtPedidoConfig2CondPgtoValeCredito.Base = null;
            this.txtPedidoConfig2CondPgtoValeCredito.CampoTela = "1";
            this.txtPedidoConfig2CondPgtoValeCredito.CasasDecimais = ((byte)(0));
            this.txtPedidoConfig2CondPgtoValeCredito.DBCampo = "";
            this.txtPedidoConfig2CondPgtoValeCredito.Existe = true;
            this.txtPedidoConfig2CondPgtoValeCredito.ListaPesquisa = "";
            this.txtPedidoConfig2CondPgtoValeCredito.Location = new System.Drawing.Point(12, 338);
            this.txtPedidoConfig2CondPgtoValeCredito.Mascara = "";
            this.txtPedidoConfig2CondPgtoValeCredito.MaxLength = 10;
            this.txtPedidoConfig2CondPgtoValeCredito.MinLength = 0;
            this.txtPedidoConfig2CondPgtoValeCredito.Name = "txtPedidoConfig2CondPgtoValeCredito";
            this.txtPedidoConfig2CondPgtoValeCredito.Obrigatorio = false;
            this.txtPedidoConfig2CondPgtoValeCredito.PermiteNegativo = false;
            this.txtPedidoConfig2CondPgtoValeCredito.Service = null;
            this.txtPedidoConfig2CondPgtoValeCredito.SimularEnter = false;
            this.txtPedidoConfig2CondPgtoValeCredito.Size = new System.Drawing.Size(30, 23);
            this.txtPedidoConfig2CondPgtoValeCredito.Sql = "Select * from T Where Codigo = ?";
            this.txtPedidoConfig2CondPgtoValeCredito.SQLite = false;
            this.txtPedidoConfig2CondPgtoValeCredito.Tabela = null;
            this.txtPedidoConfig2CondPgtoValeCredito.TabIndex = 10197;
            this.txtPedidoConfig2CondPgtoValeCredito.Text = "0";
            this.txtPedidoConfig2CondPgtoValeCredito.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPedidoConfig2CondPgtoValeCredito.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tcDecimal;
            this.txtPedidoConfig2CondPgtoValeCredito.txtNome = null;
            this.txtPedidoConfig2CondPgtoValeCredito.ValorPadrao = "0";
            this.txtPedidoConfig2CondPgtoValeCredito.Value = "0";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(48, 341);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(248, 15);
            this.label35.TabIndex = 10196;
            this.label35.Text = "é o código da Condição Pgto - VALE CRÉDITO";
            // 
            // txtPedidoConfig2CondPgtoDevolucao
            // 
            this.txtPedidoConfig2CondPgtoDevolucao.Aver = "LISTA PREÇO";
            this.txtPedidoConfig2CondPgtoDevolucao.BackColor = System.Drawing.SystemColors.Window;
            this.txtPedidoConfig2CondPgtoDevolucao.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPedidoConfig2CondPgtoDevolucao.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtPedidoConfig2CondPgtoDevolucao.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtPedidoConfig2CondPgtoDevolucao.Base = null;
            this.txtPedidoConfig2CondPgtoDevolucao.CampoTela = "1";
            this.txtPedidoConfig2CondPgtoDevolucao.CasasDecimais = ((byte)(0));
            this.txtPedidoConfig2CondPgtoDevolucao.DBCampo = "";
            this.txtPedidoConfig2CondPgtoDevolucao.Existe = true;
            this.txtPedidoConfig2CondPgtoDevolucao.ListaPesquisa = "";
            this.txtPedidoConfig2CondPgtoDevolucao.Location = new System.Drawing.Point(12, 367);
            this.txtPedidoConfig2CondPgtoDevolucao.Mascara = "";
            this.txtPedidoConfig2CondPgtoDevolucao.MaxLength = 10;
            this.txtPedidoConfig2CondPgtoDevolucao.MinLength = 0;
            this.txtPedidoConfig2CondPgtoDevolucao.Name = "txtPedidoConfig2CondPgtoDevolucao";
            this.txtPedidoConfig2CondPgtoDevolucao.Obrigatorio = false;
            this.txtPedidoConfig2CondPgtoDevolucao.PermiteNegativo = false;
            this.txtPedidoConfig2CondPgtoDevolucao.Service = null;
            this.txtPedidoConfig2CondPgtoDevolucao.SimularEnter = false;
            this.txtPedidoConfig2CondPgtoDevolucao.Size = new System.Drawing.Size(30, 23);
            this.txtPedidoConfig2CondPgtoDevolucao.Sql = "Select * from T Where Codigo = ?";
            this.txtPedidoConfig2CondPgtoDevolucao.SQLite = false;
            this.txtPedidoConfig2CondPgtoDevolucao.Tabela = null;
            this.txtPedidoConfig2CondPgtoDevolucao.TabIndex = 10195;
            this.txtPedidoConfig2CondPgtoDevolucao.Text = "0";
            this.txtPedidoConfig2CondPgtoDevolucao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPedidoConfig2CondPgtoDevolucao.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tcDecimal;
            this.txtPedidoConfig2CondPgtoDevolucao.txtNome = null;
            this.txtPedidoConfig2CondPgtoDevolucao.ValorPadrao = "0";
            this.txtPedidoConfig2CondPgtoDevolucao.Value = "0";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(48, 370);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(241, 15);
            this.label34.TabIndex = 10194;
            this.label34.Text = "é o código da Condição Pgto - DEVOLUÇÃO";
            // 
            // txtPedidoConfig2FilialLimiteCred
            // 
            this.txtPedidoConfig2FilialLimiteCred.Location = new System.Drawing.Point(316, 195);
            this.txtPedidoConfig2FilialLimiteCred.Name = "txtPedidoConfig2FilialLimiteCred";
            this.txtPedidoConfig2FilialLimiteCred.Size = new System.Drawing.Size(111, 23);
            this.txtPedidoConfig2FilialLimiteCred.TabIndex = 184;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(9, 198);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(301, 15);
            this.label33.TabIndex = 10192;
            this.label33.Text = "Filiais Limite de Crédito (informar separado por vírgula):";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(9, 143);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(299, 15);
            this.label24.TabIndex = 10190;
            this.label24.Text = "Modo de Solicitação de Senha para Autorizar Desconto:";
            // 
            // cmbPedidoConfig2ModoSolicitacaoSenhaAutorizarDesc
            // 
            this.cmbPedidoConfig2ModoSolicitacaoSenhaAutorizarDesc.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cmbPedidoConfig2ModoSolicitacaoSenhaAutorizarDesc.BackColor = System.Drawing.Color.MistyRose;
            this.cmbPedidoConfig2ModoSolicitacaoSenhaAutorizarDesc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPedidoConfig2ModoSolicitacaoSenhaAutorizarDesc.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbPedidoConfig2ModoSolicitacaoSenhaAutorizarDesc.FormattingEnabled = true;
            this.cmbPedidoConfig2ModoSolicitacaoSenhaAutorizarDesc.Items.AddRange(new object[] {
            "0-Somente com senha presencial",
            "1-Solicitar autorização. Autorização pode ser dada em outro PC"});
            this.cmbPedidoConfig2ModoSolicitacaoSenhaAutorizarDesc.Location = new System.Drawing.Point(10, 161);
            this.cmbPedidoConfig2ModoSolicitacaoSenhaAutorizarDesc.MaxLength = 6;
            this.cmbPedidoConfig2ModoSolicitacaoSenhaAutorizarDesc.Name = "cmbPedidoConfig2ModoSolicitacaoSenhaAutorizarDesc";
            this.cmbPedidoConfig2ModoSolicitacaoSenhaAutorizarDesc.Size = new System.Drawing.Size(417, 23);
            this.cmbPedidoConfig2ModoSolicitacaoSenhaAutorizarDesc.TabIndex = 183;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(524, 217);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(119, 15);
            this.label23.TabIndex = 10187;
            this.label23.Text = "Tipo de Frete Padrão:";
            // 
            // cmbPedidoConfig2TipoFrete
            // 
            this.cmbPedidoConfig2TipoFrete.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cmbPedidoConfig2TipoFrete.BackColor = System.Drawing.Color.MistyRose;
            this.cmbPedidoConfig2TipoFrete.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPedidoConfig2TipoFrete.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbPedidoConfig2TipoFrete.FormattingEnabled = true;
            this.cmbPedidoConfig2TipoFrete.Items.AddRange(new object[] {
            "CIF",
            "FOB"});
            this.cmbPedidoConfig2TipoFrete.Location = new System.Drawing.Point(649, 213);
            this.cmbPedidoConfig2TipoFrete.MaxLength = 6;
            this.cmbPedidoConfig2TipoFrete.Name = "cmbPedidoConfig2TipoFrete";
            this.cmbPedidoConfig2TipoFrete.Size = new System.Drawing.Size(283, 23);
            this.cmbPedidoConfig2TipoFrete.TabIndex = 191;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(9, 95);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(271, 15);
            this.label22.TabIndex = 10184;
            this.label22.Text = "Não deixar emitir Cupom se Estoque for Negativo:";
            // 
            // cmbPedidoConfig2BloquearSemEstoqueInsuficiente
            // 
            this.cmbPedidoConfig2BloquearSemEstoqueInsuficiente.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cmbPedidoConfig2BloquearSemEstoqueInsuficiente.BackColor = System.Drawing.Color.MistyRose;
            this.cmbPedidoConfig2BloquearSemEstoqueInsuficiente.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPedidoConfig2BloquearSemEstoqueInsuficiente.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbPedidoConfig2BloquearSemEstoqueInsuficiente.FormattingEnabled = true;
            this.cmbPedidoConfig2BloquearSemEstoqueInsuficiente.Items.AddRange(new object[] {
            "0-Não Bloqueia",
            "1-Bloquear se estoque da filial é insuficiente",
            "2-Bloquear se estoque total é insuficiente"});
            this.cmbPedidoConfig2BloquearSemEstoqueInsuficiente.Location = new System.Drawing.Point(10, 113);
            this.cmbPedidoConfig2BloquearSemEstoqueInsuficiente.MaxLength = 6;
            this.cmbPedidoConfig2BloquearSemEstoqueInsuficiente.Name = "cmbPedidoConfig2BloquearSemEstoqueInsuficiente";
            this.cmbPedidoConfig2BloquearSemEstoqueInsuficiente.Size = new System.Drawing.Size(417, 23);
            this.cmbPedidoConfig2BloquearSemEstoqueInsuficiente.TabIndex = 182;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.ForeColor = System.Drawing.Color.Gray;
            this.label21.Location = new System.Drawing.Point(354, 44);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(73, 15);
            this.label21.TabIndex = 10183;
            this.label21.Text = "(por Vírgula)";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(9, 44);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(341, 15);
            this.label20.TabIndex = 10182;
            this.label20.Text = "Grupo(s) que EXIGEM a emissão de Nota(NFe) à Produtor Rural:";
            // 
            // txtPedidoConfig2GrupoEmissaoNFProdRural
            // 
            this.txtPedidoConfig2GrupoEmissaoNFProdRural.Location = new System.Drawing.Point(9, 64);
            this.txtPedidoConfig2GrupoEmissaoNFProdRural.Name = "txtPedidoConfig2GrupoEmissaoNFProdRural";
            this.txtPedidoConfig2GrupoEmissaoNFProdRural.Size = new System.Drawing.Size(418, 23);
            this.txtPedidoConfig2GrupoEmissaoNFProdRural.TabIndex = 181;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(533, 37);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(207, 15);
            this.label19.TabIndex = 10179;
            this.label19.Text = "Sugerir Filial na Impressão do Cupom:";
            // 
            // cmbPedidoConfig2SugerirFilialImpCupom
            // 
            this.cmbPedidoConfig2SugerirFilialImpCupom.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cmbPedidoConfig2SugerirFilialImpCupom.BackColor = System.Drawing.Color.MistyRose;
            this.cmbPedidoConfig2SugerirFilialImpCupom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPedidoConfig2SugerirFilialImpCupom.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbPedidoConfig2SugerirFilialImpCupom.FormattingEnabled = true;
            this.cmbPedidoConfig2SugerirFilialImpCupom.Items.AddRange(new object[] {
            "0-Última Utilizada",
            "1-Terminal"});
            this.cmbPedidoConfig2SugerirFilialImpCupom.Location = new System.Drawing.Point(746, 34);
            this.cmbPedidoConfig2SugerirFilialImpCupom.MaxLength = 6;
            this.cmbPedidoConfig2SugerirFilialImpCupom.Name = "cmbPedidoConfig2SugerirFilialImpCupom";
            this.cmbPedidoConfig2SugerirFilialImpCupom.Size = new System.Drawing.Size(186, 23);
            this.cmbPedidoConfig2SugerirFilialImpCupom.TabIndex = 185;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(596, 246);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(168, 15);
            this.label12.TabIndex = 10178;
            this.label12.Text = "Bloquear Condicional quando:";
            // 
            // chkListPedidoConfig2BloquearVendaCadastro
            // 
            this.chkListPedidoConfig2BloquearVendaCadastro.FormattingEnabled = true;
            this.chkListPedidoConfig2BloquearVendaCadastro.Items.AddRange(new object[] {
            "Vendedor",
            "Cliente"});
            this.chkListPedidoConfig2BloquearVendaCadastro.Location = new System.Drawing.Point(770, 243);
            this.chkListPedidoConfig2BloquearVendaCadastro.Name = "chkListPedidoConfig2BloquearVendaCadastro";
            this.chkListPedidoConfig2BloquearVendaCadastro.Size = new System.Drawing.Size(162, 58);
            this.chkListPedidoConfig2BloquearVendaCadastro.TabIndex = 10177;
            // 
            // txtPedidoConfig2BloquearVendaQtdeDias
            // 
            this.txtPedidoConfig2BloquearVendaQtdeDias.Aver = "LISTA PREÇO";
            this.txtPedidoConfig2BloquearVendaQtdeDias.BackColor = System.Drawing.SystemColors.Window;
            this.txtPedidoConfig2BloquearVendaQtdeDias.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPedidoConfig2BloquearVendaQtdeDias.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtPedidoConfig2BloquearVendaQtdeDias.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtPedidoConfig2BloquearVendaQtdeDias.Base = null;
            this.txtPedidoConfig2BloquearVendaQtdeDias.CampoTela = "1";
            this.txtPedidoConfig2BloquearVendaQtdeDias.CasasDecimais = ((byte)(0));
            this.txtPedidoConfig2BloquearVendaQtdeDias.DBCampo = "";
            this.txtPedidoConfig2BloquearVendaQtdeDias.Existe = true;
            this.txtPedidoConfig2BloquearVendaQtdeDias.ListaPesquisa = "";
            this.txtPedidoConfig2BloquearVendaQtdeDias.Location = new System.Drawing.Point(808, 307);
            this.txtPedidoConfig2BloquearVendaQtdeDias.Mascara = "";
            this.txtPedidoConfig2BloquearVendaQtdeDias.MaxLength = 10;
            this.txtPedidoConfig2BloquearVendaQtdeDias.MinLength = 0;
            this.txtPedidoConfig2BloquearVendaQtdeDias.Name = "txtPedidoConfig2BloquearVendaQtdeDias";
            this.txtPedidoConfig2BloquearVendaQtdeDias.Obrigatorio = false;
            this.txtPedidoConfig2BloquearVendaQtdeDias.PermiteNegativo = false;
            this.txtPedidoConfig2BloquearVendaQtdeDias.Service = null;
            this.txtPedidoConfig2BloquearVendaQtdeDias.SimularEnter = false;
            this.txtPedidoConfig2BloquearVendaQtdeDias.Size = new System.Drawing.Size(30, 23);
            this.txtPedidoConfig2BloquearVendaQtdeDias.Sql = "Select * from T Where Codigo = ?";
            this.txtPedidoConfig2BloquearVendaQtdeDias.SQLite = false;
            this.txtPedidoConfig2BloquearVendaQtdeDias.Tabela = null;
            this.txtPedidoConfig2BloquearVendaQtdeDias.TabIndex = 192;
            this.txtPedidoConfig2BloquearVendaQtdeDias.Text = "0";
            this.txtPedidoConfig2BloquearVendaQtdeDias.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPedidoConfig2BloquearVendaQtdeDias.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tcDecimal;
            this.txtPedidoConfig2BloquearVendaQtdeDias.txtNome = null;
            this.txtPedidoConfig2BloquearVendaQtdeDias.ValorPadrao = "0";
            this.txtPedidoConfig2BloquearVendaQtdeDias.Value = "0";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(767, 310);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(161, 15);
            this.label11.TabIndex = 10175;
            this.label11.Text = "estiver             dias em aberto.";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(502, 188);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(141, 15);
            this.label9.TabIndex = 10173;
            this.label9.Text = "Sugerir Filial do Cadastro:";
            // 
            // cmbPedidoConfig2SugerirFilialCad
            // 
            this.cmbPedidoConfig2SugerirFilialCad.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cmbPedidoConfig2SugerirFilialCad.BackColor = System.Drawing.Color.MistyRose;
            this.cmbPedidoConfig2SugerirFilialCad.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPedidoConfig2SugerirFilialCad.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbPedidoConfig2SugerirFilialCad.FormattingEnabled = true;
            this.cmbPedidoConfig2SugerirFilialCad.Items.AddRange(new object[] {
            "0-Empresa",
            "1-Terminal",
            "2-Operador"});
            this.cmbPedidoConfig2SugerirFilialCad.Location = new System.Drawing.Point(649, 184);
            this.cmbPedidoConfig2SugerirFilialCad.MaxLength = 6;
            this.cmbPedidoConfig2SugerirFilialCad.Name = "cmbPedidoConfig2SugerirFilialCad";
            this.cmbPedidoConfig2SugerirFilialCad.Size = new System.Drawing.Size(283, 23);
            this.cmbPedidoConfig2SugerirFilialCad.TabIndex = 190;
            // 
            // txtPedidoConfig2NomeStatusInicial
            // 
            this.txtPedidoConfig2NomeStatusInicial.Aver = "";
            this.txtPedidoConfig2NomeStatusInicial.BackColor = System.Drawing.SystemColors.Window;
            this.txtPedidoConfig2NomeStatusInicial.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPedidoConfig2NomeStatusInicial.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtPedidoConfig2NomeStatusInicial.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtPedidoConfig2NomeStatusInicial.Base = null;
            this.txtPedidoConfig2NomeStatusInicial.CampoTela = "1";
            this.txtPedidoConfig2NomeStatusInicial.CasasDecimais = ((byte)(0));
            this.txtPedidoConfig2NomeStatusInicial.DBCampo = "";
            this.txtPedidoConfig2NomeStatusInicial.Enabled = false;
            this.txtPedidoConfig2NomeStatusInicial.Existe = false;
            this.txtPedidoConfig2NomeStatusInicial.ListaPesquisa = "";
            this.txtPedidoConfig2NomeStatusInicial.Location = new System.Drawing.Point(746, 123);
            this.txtPedidoConfig2NomeStatusInicial.Mascara = "";
            this.txtPedidoConfig2NomeStatusInicial.MinLength = 0;
            this.txtPedidoConfig2NomeStatusInicial.Name = "txtPedidoConfig2NomeStatusInicial";
            this.txtPedidoConfig2NomeStatusInicial.Obrigatorio = false;
            this.txtPedidoConfig2NomeStatusInicial.PermiteNegativo = false;
            this.txtPedidoConfig2NomeStatusInicial.Service = null;
            this.txtPedidoConfig2NomeStatusInicial.SimularEnter = true;
            this.txtPedidoConfig2NomeStatusInicial.Size = new System.Drawing.Size(186, 23);
            this.txtPedidoConfig2NomeStatusInicial.Sql = "Select * from T Where Codigo = ?";
            this.txtPedidoConfig2NomeStatusInicial.SQLite = false;
            this.txtPedidoConfig2NomeStatusInicial.Tabela = null;
            this.txtPedidoConfig2NomeStatusInicial.TabIndex = 10172;
            this.txtPedidoConfig2NomeStatusInicial.TabStop = false;
            this.txtPedidoConfig2NomeStatusInicial.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tcChar;
            this.txtPedidoConfig2NomeStatusInicial.txtNome = null;
            this.txtPedidoConfig2NomeStatusInicial.ValorPadrao = "";
            this.txtPedidoConfig2NomeStatusInicial.Value = "";
            // 
            // cmdPedidoConfig2ListaStatusInicial
            // 
            this.cmdPedidoConfig2ListaStatusInicial.Appearance = ((Namtuk.MyCommandButtonNET.ecAppearance)(4));
            this.cmdPedidoConfig2ListaStatusInicial.BackColor = System.Drawing.Color.White;
            this.cmdPedidoConfig2ListaStatusInicial.BackColorDisabled = System.Drawing.Color.White;
            this.cmdPedidoConfig2ListaStatusInicial.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdPedidoConfig2ListaStatusInicial.BackColorFocus = System.Drawing.Color.White;
            this.cmdPedidoConfig2ListaStatusInicial.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdPedidoConfig2ListaStatusInicial.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdPedidoConfig2ListaStatusInicial.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(195)))));
            this.cmdPedidoConfig2ListaStatusInicial.Depth = ((short)(2));
            this.cmdPedidoConfig2ListaStatusInicial.DepthEvent = ((Namtuk.MyCommandButtonNET.ecEvents)(3));
            this.cmdPedidoConfig2ListaStatusInicial.DropDownPicture = ((System.Drawing.Image)(null));
            this.cmdPedidoConfig2ListaStatusInicial.DropDownWidth = ((short)(18));
            this.cmdPedidoConfig2ListaStatusInicial.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdPedidoConfig2ListaStatusInicial.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdPedidoConfig2ListaStatusInicial.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdPedidoConfig2ListaStatusInicial.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdPedidoConfig2ListaStatusInicial.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdPedidoConfig2ListaStatusInicial.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdPedidoConfig2ListaStatusInicial.Image = ((System.Drawing.Image)(resources.GetObject("cmdPedidoConfig2ListaStatusInicial.Image")));
            this.cmdPedidoConfig2ListaStatusInicial.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdPedidoConfig2ListaStatusInicial.ImageDisabled")));
            this.cmdPedidoConfig2ListaStatusInicial.ImageDown = null;
            this.cmdPedidoConfig2ListaStatusInicial.ImageEffect = ((Namtuk.MyCommandButtonNET.ecImageEffect)(0));
            this.cmdPedidoConfig2ListaStatusInicial.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdPedidoConfig2ListaStatusInicial.ImageFocus")));
            this.cmdPedidoConfig2ListaStatusInicial.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdPedidoConfig2ListaStatusInicial.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdPedidoConfig2ListaStatusInicial.ImageOver")));
            this.cmdPedidoConfig2ListaStatusInicial.Location = new System.Drawing.Point(711, 122);
            this.cmdPedidoConfig2ListaStatusInicial.Name = "cmdPedidoConfig2ListaStatusInicial";
            this.cmdPedidoConfig2ListaStatusInicial.ShowFocus = false;
            this.cmdPedidoConfig2ListaStatusInicial.Size = new System.Drawing.Size(29, 27);
            this.cmdPedidoConfig2ListaStatusInicial.TabIndex = 10171;
            this.cmdPedidoConfig2ListaStatusInicial.TabStop = false;
            this.cmdPedidoConfig2ListaStatusInicial.TextEffect = ((Namtuk.MyCommandButtonNET.ecTextEffect)(0));
            this.cmdPedidoConfig2ListaStatusInicial.TextEffectSize = 1F;
            this.cmdPedidoConfig2ListaStatusInicial.TextFadeCycle = ((short)(-1));
            this.cmdPedidoConfig2ListaStatusInicial.TextFadeSpeed = ((short)(10));
            this.cmdPedidoConfig2ListaStatusInicial.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdPedidoConfig2ListaStatusInicial.UseVisualStyleBackColor = false;
            // 
            // txtPedidoConfig2NomeFormaPgtoPadrao
            // 
            this.txtPedidoConfig2NomeFormaPgtoPadrao.Aver = "";
            this.txtPedidoConfig2NomeFormaPgtoPadrao.BackColor = System.Drawing.SystemColors.Window;
            this.txtPedidoConfig2NomeFormaPgtoPadrao.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPedidoConfig2NomeFormaPgtoPadrao.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtPedidoConfig2NomeFormaPgtoPadrao.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtPedidoConfig2NomeFormaPgtoPadrao.Base = null;
            this.txtPedidoConfig2NomeFormaPgtoPadrao.CampoTela = "1";
            this.txtPedidoConfig2NomeFormaPgtoPadrao.CasasDecimais = ((byte)(0));
            this.txtPedidoConfig2NomeFormaPgtoPadrao.DBCampo = "";
            this.txtPedidoConfig2NomeFormaPgtoPadrao.Enabled = false;
            this.txtPedidoConfig2NomeFormaPgtoPadrao.Existe = false;
            this.txtPedidoConfig2NomeFormaPgtoPadrao.ListaPesquisa = "";
            this.txtPedidoConfig2NomeFormaPgtoPadrao.Location = new System.Drawing.Point(746, 94);
            this.txtPedidoConfig2NomeFormaPgtoPadrao.Mascara = "";
            this.txtPedidoConfig2NomeFormaPgtoPadrao.MinLength = 0;
            this.txtPedidoConfig2NomeFormaPgtoPadrao.Name = "txtPedidoConfig2NomeFormaPgtoPadrao";
            this.txtPedidoConfig2NomeFormaPgtoPadrao.Obrigatorio = false;
            this.txtPedidoConfig2NomeFormaPgtoPadrao.PermiteNegativo = false;
            this.txtPedidoConfig2NomeFormaPgtoPadrao.Service = null;
            this.txtPedidoConfig2NomeFormaPgtoPadrao.SimularEnter = true;
            this.txtPedidoConfig2NomeFormaPgtoPadrao.Size = new System.Drawing.Size(186, 23);
            this.txtPedidoConfig2NomeFormaPgtoPadrao.Sql = "Select * from T Where Codigo = ?";
            this.txtPedidoConfig2NomeFormaPgtoPadrao.SQLite = false;
            this.txtPedidoConfig2NomeFormaPgtoPadrao.Tabela = null;
            this.txtPedidoConfig2NomeFormaPgtoPadrao.TabIndex = 10170;
            this.txtPedidoConfig2NomeFormaPgtoPadrao.TabStop = false;
            this.txtPedidoConfig2NomeFormaPgtoPadrao.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tcChar;
            this.txtPedidoConfig2NomeFormaPgtoPadrao.txtNome = null;
            this.txtPedidoConfig2NomeFormaPgtoPadrao.ValorPadrao = "";
            this.txtPedidoConfig2NomeFormaPgtoPadrao.Value = "";
            // 
            // cmdPedidoConfig2ListaFormaPgtoPadrao
            // 
            this.cmdPedidoConfig2ListaFormaPgtoPadrao.Appearance = ((Namtuk.MyCommandButtonNET.ecAppearance)(4));
            this.cmdPedidoConfig2ListaFormaPgtoPadrao.BackColor = System.Drawing.Color.White;
            this.cmdPedidoConfig2ListaFormaPgtoPadrao.BackColorDisabled = System.Drawing.Color.White;
            this.cmdPedidoConfig2ListaFormaPgtoPadrao.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdPedidoConfig2ListaFormaPgtoPadrao.BackColorFocus = System.Drawing.Color.White;
            this.cmdPedidoConfig2ListaFormaPgtoPadrao.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdPedidoConfig2ListaFormaPgtoPadrao.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdPedidoConfig2ListaFormaPgtoPadrao.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(195)))));
            this.cmdPedidoConfig2ListaFormaPgtoPadrao.Depth = ((short)(2));
            this.cmdPedidoConfig2ListaFormaPgtoPadrao.DepthEvent = ((Namtuk.MyCommandButtonNET.ecEvents)(3));
            this.cmdPedidoConfig2ListaFormaPgtoPadrao.DropDownPicture = ((System.Drawing.Image)(null));
        }
    }
}
