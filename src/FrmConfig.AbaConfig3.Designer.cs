namespace PedidoLojas.Net
{
    partial class FrmConfig
    {
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmConfig));
            this.cmdPedidoConfig2ListaFormaPgtoPadrao.DropDownWidth = ((short)(18));
            this.cmdPedidoConfig2ListaFormaPgtoPadrao.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdPedidoConfig2ListaFormaPgtoPadrao.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdPedidoConfig2ListaFormaPgtoPadrao.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdPedidoConfig2ListaFormaPgtoPadrao.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdPedidoConfig2ListaFormaPgtoPadrao.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdPedidoConfig2ListaFormaPgtoPadrao.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdPedidoConfig2ListaFormaPgtoPadrao.Image = ((System.Drawing.Image)(resources.GetObject("cmdPedidoConfig2ListaFormaPgtoPadrao.Image")));
            this.cmdPedidoConfig2ListaFormaPgtoPadrao.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdPedidoConfig2ListaFormaPgtoPadrao.ImageDisabled")));
            this.cmdPedidoConfig2ListaFormaPgtoPadrao.ImageDown = null;
            this.cmdPedidoConfig2ListaFormaPgtoPadrao.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.NoEffectDisabled;
            this.cmdPedidoConfig2ListaFormaPgtoPadrao.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdPedidoConfig2ListaFormaPgtoPadrao.ImageFocus")));
            this.cmdPedidoConfig2ListaFormaPgtoPadrao.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdPedidoConfig2ListaFormaPgtoPadrao.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdPedidoConfig2ListaFormaPgtoPadrao.ImageOver")));
            this.cmdPedidoConfig2ListaFormaPgtoPadrao.Location = new System.Drawing.Point(711, 91);
            this.cmdPedidoConfig2ListaFormaPgtoPadrao.Name = "cmdPedidoConfig2ListaFormaPgtoPadrao";
            this.cmdPedidoConfig2ListaFormaPgtoPadrao.ShowFocus = false;
            this.cmdPedidoConfig2ListaFormaPgtoPadrao.Size = new System.Drawing.Size(29, 27);
            this.cmdPedidoConfig2ListaFormaPgtoPadrao.TabIndex = 10169;
            this.cmdPedidoConfig2ListaFormaPgtoPadrao.TabStop = false;
            this.cmdPedidoConfig2ListaFormaPgtoPadrao.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.NoEffect;
            this.cmdPedidoConfig2ListaFormaPgtoPadrao.TextEffectSize = 1F;
            this.cmdPedidoConfig2ListaFormaPgtoPadrao.TextFadeCycle = ((short)(-1));
            this.cmdPedidoConfig2ListaFormaPgtoPadrao.TextFadeSpeed = ((short)(10));
            this.cmdPedidoConfig2ListaFormaPgtoPadrao.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdPedidoConfig2ListaFormaPgtoPadrao.UseVisualStyleBackColor = false;
            // 
            // txtPedidoConfig2NomeListaPreco
            // 
            this.txtPedidoConfig2NomeListaPreco.Aver = "";
            this.txtPedidoConfig2NomeListaPreco.BackColor = System.Drawing.SystemColors.Window;
            this.txtPedidoConfig2NomeListaPreco.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPedidoConfig2NomeListaPreco.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtPedidoConfig2NomeListaPreco.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtPedidoConfig2NomeListaPreco.Base = null;
            this.txtPedidoConfig2NomeListaPreco.CampoTela = "1";
            this.txtPedidoConfig2NomeListaPreco.CasasDecimais = ((byte)(0));
            this.txtPedidoConfig2NomeListaPreco.DBCampo = "";
            this.txtPedidoConfig2NomeListaPreco.Enabled = false;
            this.txtPedidoConfig2NomeListaPreco.Existe = false;
            this.txtPedidoConfig2NomeListaPreco.ListaPesquisa = "";
            this.txtPedidoConfig2NomeListaPreco.Location = new System.Drawing.Point(746, 63);
            this.txtPedidoConfig2NomeListaPreco.Mascara = "";
            this.txtPedidoConfig2NomeListaPreco.MinLength = 0;
            this.txtPedidoConfig2NomeListaPreco.Name = "txtPedidoConfig2NomeListaPreco";
            this.txtPedidoConfig2NomeListaPreco.Obrigatorio = false;
            this.txtPedidoConfig2NomeListaPreco.PermiteNegativo = false;
            this.txtPedidoConfig2NomeListaPreco.Service = null;
            this.txtPedidoConfig2NomeListaPreco.SimularEnter = true;
            this.txtPedidoConfig2NomeListaPreco.Size = new System.Drawing.Size(186, 23);
            this.txtPedidoConfig2NomeListaPreco.Sql = "Select * from T Where Codigo = ?";
            this.txtPedidoConfig2NomeListaPreco.SQLite = false;
            this.txtPedidoConfig2NomeListaPreco.Tabela = null;
            this.txtPedidoConfig2NomeListaPreco.TabIndex = 10168;
            this.txtPedidoConfig2NomeListaPreco.TabStop = false;
            this.txtPedidoConfig2NomeListaPreco.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpTexto;
            this.txtPedidoConfig2NomeListaPreco.txtNome = null;
            this.txtPedidoConfig2NomeListaPreco.ValorPadrao = "";
            this.txtPedidoConfig2NomeListaPreco.Value = "";
            // 
            // cmdPedidoConfig2ListaListaPreco
            // 
            this.cmdPedidoConfig2ListaListaPreco.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecOfficeXP;
            this.cmdPedidoConfig2ListaListaPreco.BackColor = System.Drawing.Color.White;
            this.cmdPedidoConfig2ListaListaPreco.BackColorDisabled = System.Drawing.Color.White;
            this.cmdPedidoConfig2ListaListaPreco.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdPedidoConfig2ListaListaPreco.BackColorFocus = System.Drawing.Color.White;
            this.cmdPedidoConfig2ListaListaPreco.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdPedidoConfig2ListaListaPreco.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdPedidoConfig2ListaListaPreco.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(195)))));
            this.cmdPedidoConfig2ListaListaPreco.Depth = ((short)(2));
            this.cmdPedidoConfig2ListaListaPreco.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.Down;
            this.cmdPedidoConfig2ListaListaPreco.DropDownPicture = null;
            this.cmdPedidoConfig2ListaListaPreco.DropDownWidth = ((short)(18));
            this.cmdPedidoConfig2ListaListaPreco.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdPedidoConfig2ListaListaPreco.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdPedidoConfig2ListaListaPreco.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdPedidoConfig2ListaListaPreco.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdPedidoConfig2ListaListaPreco.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdPedidoConfig2ListaListaPreco.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdPedidoConfig2ListaListaPreco.Image = ((System.Drawing.Image)(resources.GetObject("cmdPedidoConfig2ListaListaPreco.Image")));
            this.cmdPedidoConfig2ListaListaPreco.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdPedidoConfig2ListaListaPreco.ImageDisabled")));
            this.cmdPedidoConfig2ListaListaPreco.ImageDown = null;
            this.cmdPedidoConfig2ListaListaPreco.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.NoEffectDisabled;
            this.cmdPedidoConfig2ListaListaPreco.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdPedidoConfig2ListaListaPreco.ImageFocus")));
            this.cmdPedidoConfig2ListaListaPreco.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdPedidoConfig2ListaListaPreco.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdPedidoConfig2ListaListaPreco.ImageOver")));
            this.cmdPedidoConfig2ListaListaPreco.Location = new System.Drawing.Point(711, 60);
            this.cmdPedidoConfig2ListaListaPreco.Name = "cmdPedidoConfig2ListaListaPreco";
            this.cmdPedidoConfig2ListaListaPreco.ShowFocus = false;
            this.cmdPedidoConfig2ListaListaPreco.Size = new System.Drawing.Size(29, 27);
            this.cmdPedidoConfig2ListaListaPreco.TabIndex = 10167;
            this.cmdPedidoConfig2ListaListaPreco.TabStop = false;
            this.cmdPedidoConfig2ListaListaPreco.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.NoEffect;
            this.cmdPedidoConfig2ListaListaPreco.TextEffectSize = 1F;
            this.cmdPedidoConfig2ListaListaPreco.TextFadeCycle = ((short)(-1));
            this.cmdPedidoConfig2ListaListaPreco.TextFadeSpeed = ((short)(10));
            this.cmdPedidoConfig2ListaListaPreco.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdPedidoConfig2ListaListaPreco.UseVisualStyleBackColor = false;
            // 
            // txtPedidoConfig2StatusPedido
            // 
            this.txtPedidoConfig2StatusPedido.Aver = "FORMA PGTO";
            this.txtPedidoConfig2StatusPedido.BackColor = System.Drawing.SystemColors.Window;
            this.txtPedidoConfig2StatusPedido.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPedidoConfig2StatusPedido.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtPedidoConfig2StatusPedido.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtPedidoConfig2StatusPedido.Base = null;
            this.txtPedidoConfig2StatusPedido.CampoTela = "1";
            this.txtPedidoConfig2StatusPedido.CasasDecimais = ((byte)(0));
            this.txtPedidoConfig2StatusPedido.DBCampo = "";
            this.txtPedidoConfig2StatusPedido.Existe = true;
            this.txtPedidoConfig2StatusPedido.ListaPesquisa = "";
            this.txtPedidoConfig2StatusPedido.Location = new System.Drawing.Point(649, 123);
            this.txtPedidoConfig2StatusPedido.Mascara = "";
            this.txtPedidoConfig2StatusPedido.MaxLength = 10;
            this.txtPedidoConfig2StatusPedido.MinLength = 0;
            this.txtPedidoConfig2StatusPedido.Name = "txtPedidoConfig2StatusPedido";
            this.txtPedidoConfig2StatusPedido.Obrigatorio = false;
            this.txtPedidoConfig2StatusPedido.PermiteNegativo = false;
            this.txtPedidoConfig2StatusPedido.Service = null;
            this.txtPedidoConfig2StatusPedido.SimularEnter = true;
            this.txtPedidoConfig2StatusPedido.Size = new System.Drawing.Size(56, 23);
            this.txtPedidoConfig2StatusPedido.Sql = "Select * from T Where Codigo = ?";
            this.txtPedidoConfig2StatusPedido.SQLite = false;
            this.txtPedidoConfig2StatusPedido.Tabela = null;
            this.txtPedidoConfig2StatusPedido.TabIndex = 188;
            this.txtPedidoConfig2StatusPedido.Text = "0";
            this.txtPedidoConfig2StatusPedido.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPedidoConfig2StatusPedido.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpTextoNumerico;
            this.txtPedidoConfig2StatusPedido.txtNome = null;
            this.txtPedidoConfig2StatusPedido.ValorPadrao = "0";
            this.txtPedidoConfig2StatusPedido.Value = "0";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(567, 128);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(76, 15);
            this.label7.TabIndex = 10165;
            this.label7.Text = "Status Inicial:";
            // 
            // txtPedidoConfig2FormaPgto
            // 
            this.txtPedidoConfig2FormaPgto.Aver = "FORMA PGTO";
            this.txtPedidoConfig2FormaPgto.BackColor = System.Drawing.SystemColors.Window;
            this.txtPedidoConfig2FormaPgto.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPedidoConfig2FormaPgto.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtPedidoConfig2FormaPgto.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtPedidoConfig2FormaPgto.Base = null;
            this.txtPedidoConfig2FormaPgto.CampoTela = "1";
            this.txtPedidoConfig2FormaPgto.CasasDecimais = ((byte)(0));
            this.txtPedidoConfig2FormaPgto.DBCampo = "";
            this.txtPedidoConfig2FormaPgto.Existe = true;
            this.txtPedidoConfig2FormaPgto.ListaPesquisa = "";
            this.txtPedidoConfig2FormaPgto.Location = new System.Drawing.Point(649, 92);
            this.txtPedidoConfig2FormaPgto.Mascara = "";
            this.txtPedidoConfig2FormaPgto.MaxLength = 10;
            this.txtPedidoConfig2FormaPgto.MinLength = 0;
            this.txtPedidoConfig2FormaPgto.Name = "txtPedidoConfig2FormaPgto";
            this.txtPedidoConfig2FormaPgto.Obrigatorio = false;
            this.txtPedidoConfig2FormaPgto.PermiteNegativo = false;
            this.txtPedidoConfig2FormaPgto.Service = null;
            this.txtPedidoConfig2FormaPgto.SimularEnter = true;
            this.txtPedidoConfig2FormaPgto.Size = new System.Drawing.Size(56, 23);
            this.txtPedidoConfig2FormaPgto.Sql = "Select * from T Where Codigo = ?";
            this.txtPedidoConfig2FormaPgto.SQLite = false;
            this.txtPedidoConfig2FormaPgto.Tabela = null;
            this.txtPedidoConfig2FormaPgto.TabIndex = 187;
            this.txtPedidoConfig2FormaPgto.Text = "0";
            this.txtPedidoConfig2FormaPgto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPedidoConfig2FormaPgto.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpTextoNumerico;
            this.txtPedidoConfig2FormaPgto.txtNome = null;
            this.txtPedidoConfig2FormaPgto.ValorPadrao = "0";
            this.txtPedidoConfig2FormaPgto.Value = "0";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(520, 95);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(123, 15);
            this.label2.TabIndex = 10163;
            this.label2.Text = "Forma Pgto Sugestão:";
            // 
            // txtPedidoConfig2ListaPreco
            // 
            this.txtPedidoConfig2ListaPreco.Aver = "LISTA PREÇO";
            this.txtPedidoConfig2ListaPreco.BackColor = System.Drawing.SystemColors.Window;
            this.txtPedidoConfig2ListaPreco.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPedidoConfig2ListaPreco.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtPedidoConfig2ListaPreco.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtPedidoConfig2ListaPreco.Base = null;
            this.txtPedidoConfig2ListaPreco.CampoTela = "1";
            this.txtPedidoConfig2ListaPreco.CasasDecimais = ((byte)(0));
            this.txtPedidoConfig2ListaPreco.DBCampo = "";
            this.txtPedidoConfig2ListaPreco.Existe = true;
            this.txtPedidoConfig2ListaPreco.ListaPesquisa = "";
            this.txtPedidoConfig2ListaPreco.Location = new System.Drawing.Point(649, 63);
            this.txtPedidoConfig2ListaPreco.Mascara = "";
            this.txtPedidoConfig2ListaPreco.MaxLength = 10;
            this.txtPedidoConfig2ListaPreco.MinLength = 0;
            this.txtPedidoConfig2ListaPreco.Name = "txtPedidoConfig2ListaPreco";
            this.txtPedidoConfig2ListaPreco.Obrigatorio = false;
            this.txtPedidoConfig2ListaPreco.PermiteNegativo = false;
            this.txtPedidoConfig2ListaPreco.Service = null;
            this.txtPedidoConfig2ListaPreco.SimularEnter = true;
            this.txtPedidoConfig2ListaPreco.Size = new System.Drawing.Size(56, 23);
            this.txtPedidoConfig2ListaPreco.Sql = "Select * from T Where Codigo = ?";
            this.txtPedidoConfig2ListaPreco.SQLite = false;
            this.txtPedidoConfig2ListaPreco.Tabela = null;
            this.txtPedidoConfig2ListaPreco.TabIndex = 186;
            this.txtPedidoConfig2ListaPreco.Text = "0";
            this.txtPedidoConfig2ListaPreco.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPedidoConfig2ListaPreco.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpTextoNumerico;
            this.txtPedidoConfig2ListaPreco.txtNome = null;
            this.txtPedidoConfig2ListaPreco.ValorPadrao = "0";
            this.txtPedidoConfig2ListaPreco.Value = "0";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(521, 66);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(122, 15);
            this.label5.TabIndex = 10161;
            this.label5.Text = "Utilizar Lista de Preço:";
            // 
            // txtPedidoConfig2MostrarPedDiasAtras
            // 
            this.txtPedidoConfig2MostrarPedDiasAtras.Aver = "LISTA PREÇO";
            this.txtPedidoConfig2MostrarPedDiasAtras.BackColor = System.Drawing.SystemColors.Window;
            this.txtPedidoConfig2MostrarPedDiasAtras.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPedidoConfig2MostrarPedDiasAtras.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtPedidoConfig2MostrarPedDiasAtras.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtPedidoConfig2MostrarPedDiasAtras.Base = null;
            this.txtPedidoConfig2MostrarPedDiasAtras.CampoTela = "1";
            this.txtPedidoConfig2MostrarPedDiasAtras.CasasDecimais = ((byte)(0));
            this.txtPedidoConfig2MostrarPedDiasAtras.DBCampo = "";
            this.txtPedidoConfig2MostrarPedDiasAtras.Existe = true;
            this.txtPedidoConfig2MostrarPedDiasAtras.ListaPesquisa = "";
            this.txtPedidoConfig2MostrarPedDiasAtras.Location = new System.Drawing.Point(194, 9);
            this.txtPedidoConfig2MostrarPedDiasAtras.Mascara = "";
            this.txtPedidoConfig2MostrarPedDiasAtras.MaxLength = 10;
            this.txtPedidoConfig2MostrarPedDiasAtras.MinLength = 0;
            this.txtPedidoConfig2MostrarPedDiasAtras.Name = "txtPedidoConfig2MostrarPedDiasAtras";
            this.txtPedidoConfig2MostrarPedDiasAtras.Obrigatorio = false;
            this.txtPedidoConfig2MostrarPedDiasAtras.PermiteNegativo = false;
            this.txtPedidoConfig2MostrarPedDiasAtras.Service = null;
            this.txtPedidoConfig2MostrarPedDiasAtras.SimularEnter = false;
            this.txtPedidoConfig2MostrarPedDiasAtras.Size = new System.Drawing.Size(30, 23);
            this.txtPedidoConfig2MostrarPedDiasAtras.Sql = "Select * from T Where Codigo = ?";
            this.txtPedidoConfig2MostrarPedDiasAtras.SQLite = false;
            this.txtPedidoConfig2MostrarPedDiasAtras.Tabela = null;
            this.txtPedidoConfig2MostrarPedDiasAtras.TabIndex = 180;
            this.txtPedidoConfig2MostrarPedDiasAtras.Text = "0";
            this.txtPedidoConfig2MostrarPedDiasAtras.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPedidoConfig2MostrarPedDiasAtras.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpTextoNumerico;
            this.txtPedidoConfig2MostrarPedDiasAtras.txtNome = null;
            this.txtPedidoConfig2MostrarPedDiasAtras.ValorPadrao = "0";
            this.txtPedidoConfig2MostrarPedDiasAtras.Value = "0";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(6, 12);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(278, 15);
            this.label18.TabIndex = 10156;
            this.label18.Text = "Imp. Cupom - Mostrar Pedidos de             dias atrás.";
            // 
            // tabGeralConfig3
            // 
            this.tabGeralConfig3.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabGeralConfig3.Controls.Add(this.groupBox13);
            this.tabGeralConfig3.Controls.Add(this.txtPedidoConfig3NomeNovoStatusCopiar);
            this.tabGeralConfig3.Controls.Add(this.cmdPedidoConfig3ListaNovoStatusCopiar);
            this.tabGeralConfig3.Controls.Add(this.txtPedidoConfig3NovoStatusCopiar);
            this.tabGeralConfig3.Controls.Add(this.label72);
            this.tabGeralConfig3.Controls.Add(this.chkPedidoConfig3PermitirDescCopiarPedido);
            this.tabGeralConfig3.Controls.Add(this.groupBox5);
            this.tabGeralConfig3.Controls.Add(this.txtPedidoConfig3CupomFiscalCanc);
            this.tabGeralConfig3.Controls.Add(this.label61);
            this.tabGeralConfig3.Controls.Add(this.txtPedidoConfig3CupomFiscalAlter);
            this.tabGeralConfig3.Controls.Add(this.label60);
            this.tabGeralConfig3.Controls.Add(this.txtPedidoConfig3CupomFiscal);
            this.tabGeralConfig3.Controls.Add(this.label59);
            this.tabGeralConfig3.Controls.Add(this.chkPedidoConfig3NaoSugerirValeCreditoDisp);
            this.tabGeralConfig3.Controls.Add(this.chkPedidoConfig3NAOSugerirValeCreditoTelaGerarNota);
            this.tabGeralConfig3.Controls.Add(this.groupBox2);
            this.tabGeralConfig3.Location = new System.Drawing.Point(4, 24);
            this.tabGeralConfig3.Name = "tabGeralConfig3";
            this.tabGeralConfig3.Size = new System.Drawing.Size(938, 488);
            this.tabGeralConfig3.TabIndex = 2;
            this.tabGeralConfig3.Text = "Config. 3";
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.txtPedidoConfig3ValorMaximoCheque);
            this.groupBox13.Controls.Add(this.label77);
            this.groupBox13.Controls.Add(this.chkPedidoConfig3MoverFocoCampoValorDepoisCheque);
            this.groupBox13.Controls.Add(this.txtPedidoConfig3ValorLimiteCPF);
            this.groupBox13.Controls.Add(this.label76);
            this.groupBox13.Controls.Add(this.chkPedidoConfig3UsarCadClientesExclusCheques);
            this.groupBox13.Location = new System.Drawing.Point(5, 235);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(419, 154);
            this.groupBox13.TabIndex = 10214;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "Cheques";
            // 
            // txtPedidoConfig3ValorMaximoCheque
            // 
            this.txtPedidoConfig3ValorMaximoCheque.Aver = "VALOR LIMITE CPF";
            this.txtPedidoConfig3ValorMaximoCheque.BackColor = System.Drawing.SystemColors.Window;
            this.txtPedidoConfig3ValorMaximoCheque.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPedidoConfig3ValorMaximoCheque.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtPedidoConfig3ValorMaximoCheque.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtPedidoConfig3ValorMaximoCheque.Base = null;
            this.txtPedidoConfig3ValorMaximoCheque.CampoTela = "1";
            this.txtPedidoConfig3ValorMaximoCheque.CasasDecimais = ((byte)(2));
            this.txtPedidoConfig3ValorMaximoCheque.DBCampo = "";
            this.txtPedidoConfig3ValorMaximoCheque.Existe = true;
            this.txtPedidoConfig3ValorMaximoCheque.ListaPesquisa = "";
            this.txtPedidoConfig3ValorMaximoCheque.Location = new System.Drawing.Point(347, 121);
            this.txtPedidoConfig3ValorMaximoCheque.Mascara = "";
            this.txtPedidoConfig3ValorMaximoCheque.MaxLength = 10;
            this.txtPedidoConfig3ValorMaximoCheque.MinLength = 0;
            this.txtPedidoConfig3ValorMaximoCheque.Name = "txtPedidoConfig3ValorMaximoCheque";
            this.txtPedidoConfig3ValorMaximoCheque.Obrigatorio = false;
            this.txtPedidoConfig3ValorMaximoCheque.PermiteNegativo = false;
            this.txtPedidoConfig3ValorMaximoCheque.Service = null;
            this.txtPedidoConfig3ValorMaximoCheque.SimularEnter = false;
            this.txtPedidoConfig3ValorMaximoCheque.Size = new System.Drawing.Size(67, 23);
            this.txtPedidoConfig3ValorMaximoCheque.Sql = "Select * from T Where Codigo = ?";
            this.txtPedidoConfig3ValorMaximoCheque.SQLite = false;
            this.txtPedidoConfig3ValorMaximoCheque.Tabela = null;
            this.txtPedidoConfig3ValorMaximoCheque.TabIndex = 10219;
            this.txtPedidoConfig3ValorMaximoCheque.Text = "0,00";
            this.txtPedidoConfig3ValorMaximoCheque.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPedidoConfig3ValorMaximoCheque.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpTextoNumerico;
            this.txtPedidoConfig3ValorMaximoCheque.txtNome = null;
            this.txtPedidoConfig3ValorMaximoCheque.ValorPadrao = "0,00";
            this.txtPedidoConfig3ValorMaximoCheque.Value = "0,00";
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(233, 126);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(107, 15);
            this.label77.TabIndex = 10220;
            this.label77.Text = "R$ Máx. p/Cheque:";
            // 
            // chkPedidoConfig3MoverFocoCampoValorDepoisCheque
            // 
            this.chkPedidoConfig3MoverFocoCampoValorDepoisCheque.AutoSize = true;
            this.chkPedidoConfig3MoverFocoCampoValorDepoisCheque.Location = new System.Drawing.Point(6, 47);
            this.chkPedidoConfig3MoverFocoCampoValorDepoisCheque.Name = "chkPedidoConfig3MoverFocoCampoValorDepoisCheque";
            this.chkPedidoConfig3MoverFocoCampoValorDepoisCheque.Size = new System.Drawing.Size(358, 19);
            this.chkPedidoConfig3MoverFocoCampoValorDepoisCheque.TabIndex = 10218;
            this.chkPedidoConfig3MoverFocoCampoValorDepoisCheque.Text = "Mover o Foco para o campo Valor depois da Leitura do Cheque";
            this.chkPedidoConfig3MoverFocoCampoValorDepoisCheque.UseVisualStyleBackColor = true;
            // 
            // txtPedidoConfig3ValorLimiteCPF
            // 
            this.txtPedidoConfig3ValorLimiteCPF.Aver = "VALOR LIMITE CPF";
            this.txtPedidoConfig3ValorLimiteCPF.BackColor = System.Drawing.SystemColors.Window;
            this.txtPedidoConfig3ValorLimiteCPF.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPedidoConfig3ValorLimiteCPF.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtPedidoConfig3ValorLimiteCPF.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtPedidoConfig3ValorLimiteCPF.Base = null;
            this.txtPedidoConfig3ValorLimiteCPF.CampoTela = "1";
            this.txtPedidoConfig3ValorLimiteCPF.CasasDecimais = ((byte)(2));
            this.txtPedidoConfig3ValorLimiteCPF.DBCampo = "";
            this.txtPedidoConfig3ValorLimiteCPF.Existe = true;
            this.txtPedidoConfig3ValorLimiteCPF.ListaPesquisa = "";
            this.txtPedidoConfig3ValorLimiteCPF.Location = new System.Drawing.Point(346, 92);
            this.txtPedidoConfig3ValorLimiteCPF.Mascara = "";
            this.txtPedidoConfig3ValorLimiteCPF.MaxLength = 10;
            this.txtPedidoConfig3ValorLimiteCPF.MinLength = 0;
            this.txtPedidoConfig3ValorLimiteCPF.Name = "txtPedidoConfig3ValorLimiteCPF";
            this.txtPedidoConfig3ValorLimiteCPF.Obrigatorio = false;
            this.txtPedidoConfig3ValorLimiteCPF.PermiteNegativo = false;
            this.txtPedidoConfig3ValorLimiteCPF.Service = null;
            this.txtPedidoConfig3ValorLimiteCPF.SimularEnter = false;
            this.txtPedidoConfig3ValorLimiteCPF.Size = new System.Drawing.Size(67, 23);
            this.txtPedidoConfig3ValorLimiteCPF.Sql = "Select * from T Where Codigo = ?";
            this.txtPedidoConfig3ValorLimiteCPF.SQLite = false;
            this.txtPedidoConfig3ValorLimiteCPF.Tabela = null;
            this.txtPedidoConfig3ValorLimiteCPF.TabIndex = 10216;
            this.txtPedidoConfig3ValorLimiteCPF.Text = "0,00";
            this.txtPedidoConfig3ValorLimiteCPF.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPedidoConfig3ValorLimiteCPF.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpTextoNumerico;
            this.txtPedidoConfig3ValorLimiteCPF.txtNome = null;
            this.txtPedidoConfig3ValorLimiteCPF.ValorPadrao = "0,00";
            this.txtPedidoConfig3ValorLimiteCPF.Value = "0,00";
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(236, 97);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(104, 15);
            this.label76.TabIndex = 10217;
            this.label76.Text = "R$ Limite por CPF:";
            // 
            // chkPedidoConfig3UsarCadClientesExclusCheques
            // 
            this.chkPedidoConfig3UsarCadClientesExclusCheques.AutoSize = true;
            this.chkPedidoConfig3UsarCadClientesExclusCheques.Location = new System.Drawing.Point(8, 22);
            this.chkPedidoConfig3UsarCadClientesExclusCheques.Name = "chkPedidoConfig3UsarCadClientesExclusCheques";
            this.chkPedidoConfig3UsarCadClientesExclusCheques.Size = new System.Drawing.Size(304, 19);
            this.chkPedidoConfig3UsarCadClientesExclusCheques.TabIndex = 10215;
            this.chkPedidoConfig3UsarCadClientesExclusCheques.Text = "Usar Cadastro de Clientes EXCLUSIVO para CHEQUES";
            this.chkPedidoConfig3UsarCadClientesExclusCheques.UseVisualStyleBackColor = true;
            // 
            // txtPedidoConfig3NomeNovoStatusCopiar
            // 
            this.txtPedidoConfig3NomeNovoStatusCopiar.Aver = "";
            this.txtPedidoConfig3NomeNovoStatusCopiar.BackColor = System.Drawing.SystemColors.Window;
            this.txtPedidoConfig3NomeNovoStatusCopiar.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPedidoConfig3NomeNovoStatusCopiar.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtPedidoConfig3NomeNovoStatusCopiar.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtPedidoConfig3NomeNovoStatusCopiar.Base = null;
            this.txtPedidoConfig3NomeNovoStatusCopiar.CampoTela = "1";
            this.txtPedidoConfig3NomeNovoStatusCopiar.CasasDecimais = ((byte)(0));
            this.txtPedidoConfig3NomeNovoStatusCopiar.DBCampo = "";
            this.txtPedidoConfig3NomeNovoStatusCopiar.Enabled = false;
            this.txtPedidoConfig3NomeNovoStatusCopiar.Existe = false;
            this.txtPedidoConfig3NomeNovoStatusCopiar.ListaPesquisa = "";
            this.txtPedidoConfig3NomeNovoStatusCopiar.Location = new System.Drawing.Point(110, 172);
            this.txtPedidoConfig3NomeNovoStatusCopiar.Mascara = "";
            this.txtPedidoConfig3NomeNovoStatusCopiar.MinLength = 0;
            this.txtPedidoConfig3NomeNovoStatusCopiar.Name = "txtPedidoConfig3NomeNovoStatusCopiar";
            this.txtPedidoConfig3NomeNovoStatusCopiar.Obrigatorio = false;
            this.txtPedidoConfig3NomeNovoStatusCopiar.PermiteNegativo = false;
            this.txtPedidoConfig3NomeNovoStatusCopiar.Service = null;
            this.txtPedidoConfig3NomeNovoStatusCopiar.SimularEnter = true;
            this.txtPedidoConfig3NomeNovoStatusCopiar.Size = new System.Drawing.Size(256, 23);
            this.txtPedidoConfig3NomeNovoStatusCopiar.Sql = "Select * from T Where Codigo = ?";
            this.txtPedidoConfig3NomeNovoStatusCopiar.SQLite = false;
            this.txtPedidoConfig3NomeNovoStatusCopiar.Tabela = null;
            this.txtPedidoConfig3NomeNovoStatusCopiar.TabIndex = 10212;
            this.txtPedidoConfig3NomeNovoStatusCopiar.TabStop = false;
            this.txtPedidoConfig3NomeNovoStatusCopiar.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpTexto;
            this.txtPedidoConfig3NomeNovoStatusCopiar.txtNome = null;
            this.txtPedidoConfig3NomeNovoStatusCopiar.ValorPadrao = "";
            this.txtPedidoConfig3NomeNovoStatusCopiar.Value = "";
            // 
            // cmdPedidoConfig3ListaNovoStatusCopiar
            // 
            this.cmdPedidoConfig3ListaNovoStatusCopiar.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecOfficeXP;
            this.cmdPedidoConfig3ListaNovoStatusCopiar.BackColor = System.Drawing.Color.White;
            this.cmdPedidoConfig3ListaNovoStatusCopiar.BackColorDisabled = System.Drawing.Color.White;
            this.cmdPedidoConfig3ListaNovoStatusCopiar.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdPedidoConfig3ListaNovoStatusCopiar.BackColorFocus = System.Drawing.Color.White;
            this.cmdPedidoConfig3ListaNovoStatusCopiar.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdPedidoConfig3ListaNovoStatusCopiar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdPedidoConfig3ListaNovoStatusCopiar.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(195)))));
            this.cmdPedidoConfig3ListaNovoStatusCopiar.Depth = ((short)(2));
            this.cmdPedidoConfig3ListaNovoStatusCopiar.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.Down;
            this.cmdPedidoConfig3ListaNovoStatusCopiar.DropDownPicture = null;
            this.cmdPedidoConfig3ListaNovoStatusCopiar.DropDownWidth = ((short)(18));
            this.cmdPedidoConfig3ListaNovoStatusCopiar.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdPedidoConfig3ListaNovoStatusCopiar.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdPedidoConfig3ListaNovoStatusCopiar.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdPedidoConfig3ListaNovoStatusCopiar.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdPedidoConfig3ListaNovoStatusCopiar.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdPedidoConfig3ListaNovoStatusCopiar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdPedidoConfig3ListaNovoStatusCopiar.Image = ((System.Drawing.Image)(resources.GetObject("cmdPedidoConfig3ListaNovoStatusCopiar.Image")));
            this.cmdPedidoConfig3ListaNovoStatusCopiar.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdPedidoConfig3ListaNovoStatusCopiar.ImageDisabled")));
            this.cmdPedidoConfig3ListaNovoStatusCopiar.ImageDown = null;
            this.cmdPedidoConfig3ListaNovoStatusCopiar.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.NoEffectDisabled;
            this.cmdPedidoConfig3ListaNovoStatusCopiar.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdPedidoConfig3ListaNovoStatusCopiar.ImageFocus")));
            this.cmdPedidoConfig3ListaNovoStatusCopiar.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdPedidoConfig3ListaNovoStatusCopiar.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdPedidoConfig3ListaNovoStatusCopiar.ImageOver")));
            this.cmdPedidoConfig3ListaNovoStatusCopiar.Location = new System.Drawing.Point(75, 169);
            this.cmdPedidoConfig3ListaNovoStatusCopiar.Name = "cmdPedidoConfig3ListaNovoStatusCopiar";
            this.cmdPedidoConfig3ListaNovoStatusCopiar.ShowFocus = false;
            this.cmdPedidoConfig3ListaNovoStatusCopiar.Size = new System.Drawing.Size(29, 27);
            this.cmdPedidoConfig3ListaNovoStatusCopiar.TabIndex = 10211;
            this.cmdPedidoConfig3ListaNovoStatusCopiar.TabStop = false;
            this.cmdPedidoConfig3ListaNovoStatusCopiar.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.NoEffect;
            this.cmdPedidoConfig3ListaNovoStatusCopiar.TextEffectSize = 1F;
            this.cmdPedidoConfig3ListaNovoStatusCopiar.TextFadeCycle = ((short)(-1));
            this.cmdPedidoConfig3ListaNovoStatusCopiar.TextFadeSpeed = ((short)(10));
            this.cmdPedidoConfig3ListaNovoStatusCopiar.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdPedidoConfig3ListaNovoStatusCopiar.UseVisualStyleBackColor = false;
            // 
            // txtPedidoConfig3NovoStatusCopiar
            // 
            this.txtPedidoConfig3NovoStatusCopiar.Aver = "GRUPO";
            this.txtPedidoConfig3NovoStatusCopiar.BackColor = System.Drawing.SystemColors.Window;
            this.txtPedidoConfig3NovoStatusCopiar.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPedidoConfig3NovoStatusCopiar.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtPedidoConfig3NovoStatusCopiar.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtPedidoConfig3NovoStatusCopiar.Base = null;
            this.txtPedidoConfig3NovoStatusCopiar.CampoTela = "1";
            this.txtPedidoConfig3NovoStatusCopiar.CasasDecimais = ((byte)(0));
            this.txtPedidoConfig3NovoStatusCopiar.DBCampo = "";
            this.txtPedidoConfig3NovoStatusCopiar.Existe = true;
            this.txtPedidoConfig3NovoStatusCopiar.ListaPesquisa = "";
            this.txtPedidoConfig3NovoStatusCopiar.Location = new System.Drawing.Point(13, 172);
            this.txtPedidoConfig3NovoStatusCopiar.Mascara = "";
            this.txtPedidoConfig3NovoStatusCopiar.MaxLength = 10;
            this.txtPedidoConfig3NovoStatusCopiar.MinLength = 0;
            this.txtPedidoConfig3NovoStatusCopiar.Name = "txtPedidoConfig3NovoStatusCopiar";
            this.txtPedidoConfig3NovoStatusCopiar.Obrigatorio = false;
            this.txtPedidoConfig3NovoStatusCopiar.PermiteNegativo = false;
            this.txtPedidoConfig3NovoStatusCopiar.Service = null;
            this.txtPedidoConfig3NovoStatusCopiar.SimularEnter = false;
            this.txtPedidoConfig3NovoStatusCopiar.Size = new System.Drawing.Size(56, 23);
            this.txtPedidoConfig3NovoStatusCopiar.Sql = "Select * from T Where Codigo = ?";
            this.txtPedidoConfig3NovoStatusCopiar.SQLite = false;
            this.txtPedidoConfig3NovoStatusCopiar.Tabela = null;
            this.txtPedidoConfig3NovoStatusCopiar.TabIndex = 210;
            this.txtPedidoConfig3NovoStatusCopiar.Text = "0";
            this.txtPedidoConfig3NovoStatusCopiar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPedidoConfig3NovoStatusCopiar.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpTextoNumerico;
            this.txtPedidoConfig3NovoStatusCopiar.txtNome = null;
            this.txtPedidoConfig3NovoStatusCopiar.ValorPadrao = "0";
            this.txtPedidoConfig3NovoStatusCopiar.Value = "0";
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(13, 153);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(168, 15);
            this.label72.TabIndex = 10209;
            this.label72.Text = "Novo Status ao Copiar Pedido:";
            // 
            // chkPedidoConfig3PermitirDescCopiarPedido
            // 
            this.chkPedidoConfig3PermitirDescCopiarPedido.AutoSize = true;
            this.chkPedidoConfig3PermitirDescCopiarPedido.Location = new System.Drawing.Point(13, 202);
            this.chkPedidoConfig3PermitirDescCopiarPedido.Name = "chkPedidoConfig3PermitirDescCopiarPedido";
            this.chkPedidoConfig3PermitirDescCopiarPedido.Size = new System.Drawing.Size(215, 19);
            this.chkPedidoConfig3PermitirDescCopiarPedido.TabIndex = 10208;
            this.chkPedidoConfig3PermitirDescCopiarPedido.Text = "Permitir Desconto ao Copiar Pedido";
            this.chkPedidoConfig3PermitirDescCopiarPedido.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.chkPedidoConfig3TEFHabilitarPegarAutomaticamenteOperadoraCartao);
            this.groupBox5.Controls.Add(this.chkPedidoConfig3TEFImpCupomOperacoes);
            this.groupBox5.Controls.Add(this.txtPedidoConfig3TEFNomeProdutoRecargaCelular);
            this.groupBox5.Controls.Add(this.cmdPedidoConfig3TEFListaProdutoRecargaCelular);
            this.groupBox5.Controls.Add(this.txtPedidoConfig3TEFProdutoRecargaCelular);
            this.groupBox5.Controls.Add(this.label65);
            this.groupBox5.Controls.Add(this.txtPedidoConfig3TEFNomeProdutoPgtoTitulo);
            this.groupBox5.Controls.Add(this.cmdPedidoConfig3TEFListaProdutoPgtoTitulo);
            this.groupBox5.Controls.Add(this.txtPedidoConfig3TEFProdutoPgtoTitulo);
            this.groupBox5.Controls.Add(this.label64);
            this.groupBox5.Controls.Add(this.label63);
            this.groupBox5.Controls.Add(this.cmbPedidoConfig3TEFQuestionarImprimirViaCliente);
            this.groupBox5.Controls.Add(this.chkPedidoConfig3TEFImpCabRodComp);
            this.groupBox5.Controls.Add(this.chkPedidoConfig3TEFImprimirViaEstabelecimento);
            this.groupBox5.Controls.Add(this.chkPedidoConfig3TEFNaoImprimirCupomAoSelecionarNao);
            this.groupBox5.Controls.Add(this.label62);
            this.groupBox5.Controls.Add(this.cmbPedidoConfig3TEFOperacaoPix);
            this.groupBox5.Location = new System.Drawing.Point(431, 7);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(500, 311);
            this.groupBox5.TabIndex = 10206;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "TEF";
            // 
            // chkPedidoConfig3TEFHabilitarPegarAutomaticamenteOperadoraCartao
            // 
            this.chkPedidoConfig3TEFHabilitarPegarAutomaticamenteOperadoraCartao.AutoSize = true;
            this.chkPedidoConfig3TEFHabilitarPegarAutomaticamenteOperadoraCartao.Location = new System.Drawing.Point(9, 124);
            this.chkPedidoConfig3TEFHabilitarPegarAutomaticamenteOperadoraCartao.Name = "chkPedidoConfig3TEFHabilitarPegarAutomaticamenteOperadoraCartao";
            this.chkPedidoConfig3TEFHabilitarPegarAutomaticamenteOperadoraCartao.Size = new System.Drawing.Size(424, 19);
            this.chkPedidoConfig3TEFHabilitarPegarAutomaticamenteOperadoraCartao.TabIndex = 10191;
            this.chkPedidoConfig3TEFHabilitarPegarAutomaticamenteOperadoraCartao.Text = "Habilitar para Pegar Automaticamente a Operadora de Cartão usada no TEF";
            this.chkPedidoConfig3TEFHabilitarPegarAutomaticamenteOperadoraCartao.UseVisualStyleBackColor = true;
            // 
            // chkPedidoConfig3TEFImpCupomOperacoes
            // 
            this.chkPedidoConfig3TEFImpCupomOperacoes.AutoSize = true;
            this.chkPedidoConfig3TEFImpCupomOperacoes.Location = new System.Drawing.Point(9, 24);
            this.chkPedidoConfig3TEFImpCupomOperacoes.Name = "chkPedidoConfig3TEFImpCupomOperacoes";
            this.chkPedidoConfig3TEFImpCupomOperacoes.Size = new System.Drawing.Size(280, 19);
            this.chkPedidoConfig3TEFImpCupomOperacoes.TabIndex = 10190;
            this.chkPedidoConfig3TEFImpCupomOperacoes.Text = "Imprimir Cupom Gerado (Liquidações de Titulo)";
            this.chkPedidoConfig3TEFImpCupomOperacoes.UseVisualStyleBackColor = true;
            // 
            // txtPedidoConfig3TEFNomeProdutoRecargaCelular
            // 
            this.txtPedidoConfig3TEFNomeProdutoRecargaCelular.Aver = "";
            this.txtPedidoConfig3TEFNomeProdutoRecargaCelular.BackColor = System.Drawing.SystemColors.Window;
            this.txtPedidoConfig3TEFNomeProdutoRecargaCelular.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPedidoConfig3TEFNomeProdutoRecargaCelular.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtPedidoConfig3TEFNomeProdutoRecargaCelular.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtPedidoConfig3TEFNomeProdutoRecargaCelular.Base = null;
            this.txtPedidoConfig3TEFNomeProdutoRecargaCelular.CampoTela = "1";
            this.txtPedidoConfig3TEFNomeProdutoRecargaCelular.CasasDecimais = ((byte)(0));
            this.txtPedidoConfig3TEFNomeProdutoRecargaCelular.DBCampo = "";
            this.txtPedidoConfig3TEFNomeProdutoRecargaCelular.Enabled = false;
            this.txtPedidoConfig3TEFNomeProdutoRecargaCelular.Existe = false;
            this.txtPedidoConfig3TEFNomeProdutoRecargaCelular.ListaPesquisa = "";
            this.txtPedidoConfig3TEFNomeProdutoRecargaCelular.Location = new System.Drawing.Point(106, 277);
            this.txtPedidoConfig3TEFNomeProdutoRecargaCelular.Mascara = "";
            this.txtPedidoConfig3TEFNomeProdutoRecargaCelular.MinLength = 0;
            this.txtPedidoConfig3TEFNomeProdutoRecargaCelular.Name = "txtPedidoConfig3TEFNomeProdutoRecargaCelular";
            this.txtPedidoConfig3TEFNomeProdutoRecargaCelular.Obrigatorio = false;
            this.txtPedidoConfig3TEFNomeProdutoRecargaCelular.PermiteNegativo = false;
            this.txtPedidoConfig3TEFNomeProdutoRecargaCelular.Service = null;
            this.txtPedidoConfig3TEFNomeProdutoRecargaCelular.SimularEnter = true;
            this.txtPedidoConfig3TEFNomeProdutoRecargaCelular.Size = new System.Drawing.Size(256, 23);
            this.txtPedidoConfig3TEFNomeProdutoRecargaCelular.Sql = "Select * from T Where Codigo = ?";
            this.txtPedidoConfig3TEFNomeProdutoRecargaCelular.SQLite = false;
            this.txtPedidoConfig3TEFNomeProdutoRecargaCelular.Tabela = null;
            this.txtPedidoConfig3TEFNomeProdutoRecargaCelular.TabIndex = 10189;
            this.txtPedidoConfig3TEFNomeProdutoRecargaCelular.TabStop = false;
            this.txtPedidoConfig3TEFNomeProdutoRecargaCelular.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpTexto;
            this.txtPedidoConfig3TEFNomeProdutoRecargaCelular.txtNome = null;
            this.txtPedidoConfig3TEFNomeProdutoRecargaCelular.ValorPadrao = "";
            this.txtPedidoConfig3TEFNomeProdutoRecargaCelular.Value = "";
            // 
            // cmdPedidoConfig3TEFListaProdutoRecargaCelular
            // 
            this.cmdPedidoConfig3TEFListaProdutoRecargaCelular.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecOfficeXP;
            this.cmdPedidoConfig3TEFListaProdutoRecargaCelular.BackColor = System.Drawing.Color.White;
            this.cmdPedidoConfig3TEFListaProdutoRecargaCelular.BackColorDisabled = System.Drawing.Color.White;
            this.cmdPedidoConfig3TEFListaProdutoRecargaCelular.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdPedidoConfig3TEFListaProdutoRecargaCelular.BackColorFocus = System.Drawing.Color.White;
            this.cmdPedidoConfig3TEFListaProdutoRecargaCelular.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdPedidoConfig3TEFListaProdutoRecargaCelular.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdPedidoConfig3TEFListaProdutoRecargaCelular.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(195)))));
            this.cmdPedidoConfig3TEFListaProdutoRecargaCelular.Depth = ((short)(2));
            this.cmdPedidoConfig3TEFListaProdutoRecargaCelular.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.Down;
            this.cmdPedidoConfig3TEFListaProdutoRecargaCelular.DropDownPicture = null;
            this.cmdPedidoConfig3TEFListaProdutoRecargaCelular.DropDownWidth = ((short)(18));
            this.cmdPedidoConfig3TEFListaProdutoRecargaCelular.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdPedidoConfig3TEFListaProdutoRecargaCelular.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdPedidoConfig3TEFListaProdutoRecargaCelular.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdPedidoConfig3TEFListaProdutoRecargaCelular.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdPedidoConfig3TEFListaProdutoRecargaCelular.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdPedidoConfig3TEFListaProdutoRecargaCelular.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdPedidoConfig3TEFListaProdutoRecargaCelular.Image = ((System.Drawing.Image)(resources.GetObject("cmdPedidoConfig3TEFListaProdutoRecargaCelular.Image")));
            this.cmdPedidoConfig3TEFListaProdutoRecargaCelular.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdPedidoConfig3TEFListaProdutoRecargaCelular.ImageDisabled")));
            this.cmdPedidoConfig3TEFListaProdutoRecargaCelular.ImageDown = null;
            this.cmdPedidoConfig3TEFListaProdutoRecargaCelular.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.NoEffectDisabled;
            this.cmdPedidoConfig3TEFListaProdutoRecargaCelular.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdPedidoConfig3TEFListaProdutoRecargaCelular.ImageFocus")));
            this.cmdPedidoConfig3TEFListaProdutoRecargaCelular.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdPedidoConfig3TEFListaProdutoRecargaCelular.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdPedidoConfig3TEFListaProdutoRecargaCelular.ImageOver")));
            this.cmdPedidoConfig3TEFListaProdutoRecargaCelular.Location = new System.Drawing.Point(71, 274);
            this.cmdPedidoConfig3TEFListaProdutoRecargaCelular.Name = "cmdPedidoConfig3TEFListaProdutoRecargaCelular";
            this.cmdPedidoConfig3TEFListaProdutoRecargaCelular.ShowFocus = false;
            this.cmdPedidoConfig3TEFListaProdutoRecargaCelular.Size = new System.Drawing.Size(29, 27);
            this.cmdPedidoConfig3TEFListaProdutoRecargaCelular.TabIndex = 10188;
            this.cmdPedidoConfig3TEFListaProdutoRecargaCelular.TabStop = false;
            this.cmdPedidoConfig3TEFListaProdutoRecargaCelular.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.NoEffect;
            this.cmdPedidoConfig3TEFListaProdutoRecargaCelular.TextEffectSize = 1F;
            this.cmdPedidoConfig3TEFListaProdutoRecargaCelular.TextFadeCycle = ((short)(-1));
            this.cmdPedidoConfig3TEFListaProdutoRecargaCelular.TextFadeSpeed = ((short)(10));
            this.cmdPedidoConfig3TEFListaProdutoRecargaCelular.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdPedidoConfig3TEFListaProdutoRecargaCelular.UseVisualStyleBackColor = false;
            // 
            // txtPedidoConfig3TEFProdutoRecargaCelular
            // 
            this.txtPedidoConfig3TEFProdutoRecargaCelular.Aver = "GRUPO";
            this.txtPedidoConfig3TEFProdutoRecargaCelular.BackColor = System.Drawing.SystemColors.Window;
            this.txtPedidoConfig3TEFProdutoRecargaCelular.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPedidoConfig3TEFProdutoRecargaCelular.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtPedidoConfig3TEFProdutoRecargaCelular.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtPedidoConfig3TEFProdutoRecargaCelular.Base = null;
            this.txtPedidoConfig3TEFProdutoRecargaCelular.CampoTela = "1";
            this.txtPedidoConfig3TEFProdutoRecargaCelular.CasasDecimais = ((byte)(0));
            this.txtPedidoConfig3TEFProdutoRecargaCelular.DBCampo = "";
            this.txtPedidoConfig3TEFProdutoRecargaCelular.Existe = true;
            this.txtPedidoConfig3TEFProdutoRecargaCelular.ListaPesquisa = "";
            this.txtPedidoConfig3TEFProdutoRecargaCelular.Location = new System.Drawing.Point(9, 277);
            this.txtPedidoConfig3TEFProdutoRecargaCelular.Mascara = "";
            this.txtPedidoConfig3TEFProdutoRecargaCelular.MaxLength = 10;
            this.txtPedidoConfig3TEFProdutoRecargaCelular.MinLength = 0;
            this.txtPedidoConfig3TEFProdutoRecargaCelular.Name = "txtPedidoConfig3TEFProdutoRecargaCelular";
            this.txtPedidoConfig3TEFProdutoRecargaCelular.Obrigatorio = false;
            this.txtPedidoConfig3TEFProdutoRecargaCelular.PermiteNegativo = false;
            this.txtPedidoConfig3TEFProdutoRecargaCelular.Service = null;
            this.txtPedidoConfig3TEFProdutoRecargaCelular.SimularEnter = false;
            this.txtPedidoConfig3TEFProdutoRecargaCelular.Size = new System.Drawing.Size(56, 23);
            this.txtPedidoConfig3TEFProdutoRecargaCelular.Sql = "Select * from T Where Codigo = ?";
            this.txtPedidoConfig3TEFProdutoRecargaCelular.SQLite = false;
            this.txtPedidoConfig3TEFProdutoRecargaCelular.Tabela = null;
            this.txtPedidoConfig3TEFProdutoRecargaCelular.TabIndex = 214;
            this.txtPedidoConfig3TEFProdutoRecargaCelular.Text = "0";
            this.txtPedidoConfig3TEFProdutoRecargaCelular.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPedidoConfig3TEFProdutoRecargaCelular.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpTextoNumerico;
            this.txtPedidoConfig3TEFProdutoRecargaCelular.txtNome = null;
            this.txtPedidoConfig3TEFProdutoRecargaCelular.ValorPadrao = "0";
            this.txtPedidoConfig3TEFProdutoRecargaCelular.Value = "0";
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(9, 258);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(239, 15);
            this.label65.TabIndex = 10186;
            this.label65.Text = "Produto para Cupom de Recarga de Celular:";
            // 
            // txtPedidoConfig3TEFNomeProdutoPgtoTitulo
            // 
            this.txtPedidoConfig3TEFNomeProdutoPgtoTitulo.Aver = "";
            this.txtPedidoConfig3TEFNomeProdutoPgtoTitulo.BackColor = System.Drawing.SystemColors.Window;
            this.txtPedidoConfig3TEFNomeProdutoPgtoTitulo.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPedidoConfig3TEFNomeProdutoPgtoTitulo.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtPedidoConfig3TEFNomeProdutoPgtoTitulo.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtPedidoConfig3TEFNomeProdutoPgtoTitulo.Base = null;
            this.txtPedidoConfig3TEFNomeProdutoPgtoTitulo.CampoTela = "1";
            this.txtPedidoConfig3TEFNomeProdutoPgtoTitulo.CasasDecimais = ((byte)(0));
            this.txtPedidoConfig3TEFNomeProdutoPgtoTitulo.DBCampo = "";
            this.txtPedidoConfig3TEFNomeProdutoPgtoTitulo.Enabled = false;
            this.txtPedidoConfig3TEFNomeProdutoPgtoTitulo.Existe = false;
            this.txtPedidoConfig3TEFNomeProdutoPgtoTitulo.ListaPesquisa = "";
            this.txtPedidoConfig3TEFNomeProdutoPgtoTitulo.Location = new System.Drawing.Point(106, 229);
            this.txtPedidoConfig3TEFNomeProdutoPgtoTitulo.Mascara = "";
            this.txtPedidoConfig3TEFNomeProdutoPgtoTitulo.MinLength = 0;
            this.txtPedidoConfig3TEFNomeProdutoPgtoTitulo.Name = "txtPedidoConfig3TEFNomeProdutoPgtoTitulo";
            this.txtPedidoConfig3TEFNomeProdutoPgtoTitulo.Obrigatorio = false;
            this.txtPedidoConfig3TEFNomeProdutoPgtoTitulo.PermiteNegativo = false;
            this.txtPedidoConfig3TEFNomeProdutoPgtoTitulo.Service = null;
            this.txtPedidoConfig3TEFNomeProdutoPgtoTitulo.SimularEnter = true;
            this.txtPedidoConfig3TEFNomeProdutoPgtoTitulo.Size = new System.Drawing.Size(256, 23);
            this.txtPedidoConfig3TEFNomeProdutoPgtoTitulo.Sql = "Select * from T Where Codigo = ?";
            this.txtPedidoConfig3TEFNomeProdutoPgtoTitulo.SQLite = false;
            this.txtPedidoConfig3TEFNomeProdutoPgtoTitulo.Tabela = null;
            this.txtPedidoConfig3TEFNomeProdutoPgtoTitulo.TabIndex = 10185;
            this.txtPedidoConfig3TEFNomeProdutoPgtoTitulo.TabStop = false;
            this.txtPedidoConfig3TEFNomeProdutoPgtoTitulo.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpTexto;
            this.txtPedidoConfig3TEFNomeProdutoPgtoTitulo.txtNome = null;
            this.txtPedidoConfig3TEFNomeProdutoPgtoTitulo.ValorPadrao = "";
            this.txtPedidoConfig3TEFNomeProdutoPgtoTitulo.Value = "";
            // 
            // cmdPedidoConfig3TEFListaProdutoPgtoTitulo
            // 
            this.cmdPedidoConfig3TEFListaProdutoPgtoTitulo.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecOfficeXP;
            this.cmdPedidoConfig3TEFListaProdutoPgtoTitulo.BackColor = System.Drawing.Color.White;
            this.cmdPedidoConfig3TEFListaProdutoPgtoTitulo.BackColorDisabled = System.Drawing.Color.White;
            this.cmdPedidoConfig3TEFListaProdutoPgtoTitulo.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdPedidoConfig3TEFListaProdutoPgtoTitulo.BackColorFocus = System.Drawing.Color.White;
            this.cmdPedidoConfig3TEFListaProdutoPgtoTitulo.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdPedidoConfig3TEFListaProdutoPgtoTitulo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdPedidoConfig3TEFListaProdutoPgtoTitulo.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(195)))));
            this.cmdPedidoConfig3TEFListaProdutoPgtoTitulo.Depth = ((short)(2));
            this.cmdPedidoConfig3TEFListaProdutoPgtoTitulo.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.Down;
            this.cmdPedidoConfig3TEFListaProdutoPgtoTitulo.DropDownPicture = null;
            this.cmdPedidoConfig3TEFListaProdutoPgtoTitulo.DropDownWidth = ((short)(18));
            this.cmdPedidoConfig3TEFListaProdutoPgtoTitulo.ForeColor = System.Drawing.SystemColors.ControlText;
        }
    }
}
