/*
 * Sets layout, default values and option lists for the form's TEF, checking-account and printing
 * controls.
 */
namespace PedidoLojas.Net
{
    public partial class FrmConfig : System.Windows.Forms.Form
    {
        /// <summary>
        /// Button images are loaded from the form's resources, keyed by control name.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(FrmConfig));

            //cmdPedidoConfig3TEFListaProdutoPgtoTitulo
            cmdPedidoConfig3TEFListaProdutoPgtoTitulo.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            cmdPedidoConfig3TEFListaProdutoPgtoTitulo.ForeColorDown = System.Drawing.SystemColors.ControlText;
            cmdPedidoConfig3TEFListaProdutoPgtoTitulo.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            cmdPedidoConfig3TEFListaProdutoPgtoTitulo.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            cmdPedidoConfig3TEFListaProdutoPgtoTitulo.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdPedidoConfig3TEFListaProdutoPgtoTitulo.Image = (System.Drawing.Image)resources.GetObject("cmdPedidoConfig3TEFListaProdutoPgtoTitulo.Image");
            cmdPedidoConfig3TEFListaProdutoPgtoTitulo.ImageDisabled = (System.Drawing.Image)resources.GetObject("cmdPedidoConfig3TEFListaProdutoPgtoTitulo.ImageDisabled");
            cmdPedidoConfig3TEFListaProdutoPgtoTitulo.ImageDown = null;
            cmdPedidoConfig3TEFListaProdutoPgtoTitulo.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNone;
            cmdPedidoConfig3TEFListaProdutoPgtoTitulo.ImageFocus = (System.Drawing.Image)resources.GetObject("cmdPedidoConfig3TEFListaProdutoPgtoTitulo.ImageFocus");
            cmdPedidoConfig3TEFListaProdutoPgtoTitulo.ImageOffset = new System.Drawing.Point(0, 0);
            cmdPedidoConfig3TEFListaProdutoPgtoTitulo.ImageOver = (System.Drawing.Image)resources.GetObject("cmdPedidoConfig3TEFListaProdutoPgtoTitulo.ImageOver");
            this.cmdPedidoConfig3TEFListaProdutoPgtoTitulo.Location = new System.Drawing.Point(71, 226);
            this.cmdPedidoConfig3TEFListaProdutoPgtoTitulo.Name = "cmdPedidoConfig3TEFListaProdutoPgtoTitulo";
            this.cmdPedidoConfig3TEFListaProdutoPgtoTitulo.ShowFocus = false;
            this.cmdPedidoConfig3TEFListaProdutoPgtoTitulo.Size = new System.Drawing.Size(29, 27);
            this.cmdPedidoConfig3TEFListaProdutoPgtoTitulo.TabIndex = 10184;
            this.cmdPedidoConfig3TEFListaProdutoPgtoTitulo.TabStop = false;
            this.cmdPedidoConfig3TEFListaProdutoPgtoTitulo.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNone;
            this.cmdPedidoConfig3TEFListaProdutoPgtoTitulo.TextEffectSize = 1F;
            this.cmdPedidoConfig3TEFListaProdutoPgtoTitulo.TextFadeCycle = ((short)(-1));
            this.cmdPedidoConfig3TEFListaProdutoPgtoTitulo.TextFadeSpeed = ((short)(10));
            this.cmdPedidoConfig3TEFListaProdutoPgtoTitulo.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdPedidoConfig3TEFListaProdutoPgtoTitulo.UseVisualStyleBackColor = false;
            //
            //txtPedidoConfig3TEFProdutoPgtoTitulo
            //
            this.txtPedidoConfig3TEFProdutoPgtoTitulo.Aver = "GRUPO";
            this.txtPedidoConfig3TEFProdutoPgtoTitulo.BackColor = System.Drawing.SystemColors.Window;
            this.txtPedidoConfig3TEFProdutoPgtoTitulo.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtPedidoConfig3TEFProdutoPgtoTitulo.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtPedidoConfig3TEFProdutoPgtoTitulo.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtPedidoConfig3TEFProdutoPgtoTitulo.Base = null;
            this.txtPedidoConfig3TEFProdutoPgtoTitulo.CampoTela = "1";
            this.txtPedidoConfig3TEFProdutoPgtoTitulo.CasasDecimais = ((byte)(0));
            this.txtPedidoConfig3TEFProdutoPgtoTitulo.DBCampo = "";
            this.txtPedidoConfig3TEFProdutoPgtoTitulo.Existe = true;
            this.txtPedidoConfig3TEFProdutoPgtoTitulo.ListaPesquisa = "";
            this.txtPedidoConfig3TEFProdutoPgtoTitulo.Location = new System.Drawing.Point(9, 229);
            this.txtPedidoConfig3TEFProdutoPgtoTitulo.Mascara = "";
            this.txtPedidoConfig3TEFProdutoPgtoTitulo.MaxLength = 10;
            this.txtPedidoConfig3TEFProdutoPgtoTitulo.MinLength = 0;
            this.txtPedidoConfig3TEFProdutoPgtoTitulo.Name = "txtPedidoConfig3TEFProdutoPgtoTitulo";
            this.txtPedidoConfig3TEFProdutoPgtoTitulo.Obrigatorio = false;
            this.txtPedidoConfig3TEFProdutoPgtoTitulo.PermiteNegativo = false;
            this.txtPedidoConfig3TEFProdutoPgtoTitulo.Service = null;
            this.txtPedidoConfig3TEFProdutoPgtoTitulo.SimularEnter = false;
            this.txtPedidoConfig3TEFProdutoPgtoTitulo.Size = new System.Drawing.Size(56, 23);
            this.txtPedidoConfig3TEFProdutoPgtoTitulo.Sql = "Select * from T Where Codigo = ?";
            this.txtPedidoConfig3TEFProdutoPgtoTitulo.SQLite = false;
            this.txtPedidoConfig3TEFProdutoPgtoTitulo.Tabela = null;
            this.txtPedidoConfig3TEFProdutoPgtoTitulo.TabIndex = 213;
            this.txtPedidoConfig3TEFProdutoPgtoTitulo.Text = "0";
            this.txtPedidoConfig3TEFProdutoPgtoTitulo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPedidoConfig3TEFProdutoPgtoTitulo.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numerico;
            this.txtPedidoConfig3TEFProdutoPgtoTitulo.txtNome = null;
            this.txtPedidoConfig3TEFProdutoPgtoTitulo.ValorPadrao = "0";
            this.txtPedidoConfig3TEFProdutoPgtoTitulo.Value = "0";
            //
            //label64
            //
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(9, 210);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(252, 15);
            this.label64.TabIndex = 10182;
            this.label64.Text = "Produto para Cupom de Pagamento de Título:";
            //
            //label63
            //
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(9, 187);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(83, 15);
            this.label63.TabIndex = 10180;
            this.label63.Text = "Via do Cliente:";
            //
            //cmbPedidoConfig3TEFQuestionarImprimirViaCliente
            //
            this.cmbPedidoConfig3TEFQuestionarImprimirViaCliente.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cmbPedidoConfig3TEFQuestionarImprimirViaCliente.BackColor = System.Drawing.Color.MistyRose;
            this.cmbPedidoConfig3TEFQuestionarImprimirViaCliente.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPedidoConfig3TEFQuestionarImprimirViaCliente.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbPedidoConfig3TEFQuestionarImprimirViaCliente.FormattingEnabled = true;
            this.cmbPedidoConfig3TEFQuestionarImprimirViaCliente.Items.AddRange(new object[] {
            "0-Sempre Imprimir",
            "1-Questionar se Deseja Imprimir",
            "2-Imprimir junto com a NFC-e"});
            this.cmbPedidoConfig3TEFQuestionarImprimirViaCliente.Location = new System.Drawing.Point(98, 184);
            this.cmbPedidoConfig3TEFQuestionarImprimirViaCliente.MaxLength = 6;
            this.cmbPedidoConfig3TEFQuestionarImprimirViaCliente.Name = "cmbPedidoConfig3TEFQuestionarImprimirViaCliente";
            this.cmbPedidoConfig3TEFQuestionarImprimirViaCliente.Size = new System.Drawing.Size(264, 23);
            this.cmbPedidoConfig3TEFQuestionarImprimirViaCliente.TabIndex = 212;
            //
            //chkPedidoConfig3TEFImpCabRodComp
            //
            this.chkPedidoConfig3TEFImpCabRodComp.AutoSize = true;
            this.chkPedidoConfig3TEFImpCabRodComp.Location = new System.Drawing.Point(9, 99);
            this.chkPedidoConfig3TEFImpCabRodComp.Name = "chkPedidoConfig3TEFImpCabRodComp";
            this.chkPedidoConfig3TEFImpCabRodComp.Size = new System.Drawing.Size(318, 19);
            this.chkPedidoConfig3TEFImpCabRodComp.TabIndex = 10179;
            this.chkPedidoConfig3TEFImpCabRodComp.Text = "Imprimir Cabeçalho/Rodapé nos Comprovantes do TEF";
            this.chkPedidoConfig3TEFImpCabRodComp.UseVisualStyleBackColor = true;
            //
            //chkPedidoConfig3TEFImprimirViaEstabelecimento
            //
            this.chkPedidoConfig3TEFImprimirViaEstabelecimento.AutoSize = true;
            this.chkPedidoConfig3TEFImprimirViaEstabelecimento.Location = new System.Drawing.Point(9, 74);
            this.chkPedidoConfig3TEFImprimirViaEstabelecimento.Name = "chkPedidoConfig3TEFImprimirViaEstabelecimento";
            this.chkPedidoConfig3TEFImprimirViaEstabelecimento.Size = new System.Drawing.Size(353, 19);
            this.chkPedidoConfig3TEFImprimirViaEstabelecimento.TabIndex = 10178;
            this.chkPedidoConfig3TEFImprimirViaEstabelecimento.Text = "Imprimir Via do Estabelecimento (Self Checkout não Imprime)";
            this.chkPedidoConfig3TEFImprimirViaEstabelecimento.UseVisualStyleBackColor = true;
            //
            //chkPedidoConfig3TEFNaoImprimirCupomAoSelecionarNao
            //
            this.chkPedidoConfig3TEFNaoImprimirCupomAoSelecionarNao.AutoSize = true;
            this.chkPedidoConfig3TEFNaoImprimirCupomAoSelecionarNao.Location = new System.Drawing.Point(9, 49);
            this.chkPedidoConfig3TEFNaoImprimirCupomAoSelecionarNao.Name = "chkPedidoConfig3TEFNaoImprimirCupomAoSelecionarNao";
            this.chkPedidoConfig3TEFNaoImprimirCupomAoSelecionarNao.Size = new System.Drawing.Size(492, 19);
            this.chkPedidoConfig3TEFNaoImprimirCupomAoSelecionarNao.TabIndex = 10177;
            this.chkPedidoConfig3TEFNaoImprimirCupomAoSelecionarNao.Text = "Não imprimir NFC-e/NF-e ao clicar em NÃO na pergunta se deseja realizar operação TE" +
    "F";
            this.chkPedidoConfig3TEFNaoImprimirCupomAoSelecionarNao.UseVisualStyleBackColor = true;
            //
            //label62
            //
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(6, 158);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(86, 15);
            this.label62.TabIndex = 10175;
            this.label62.Text = "Operações PIX:";
            //
            //cmbPedidoConfig3TEFOperacaoPix
            //
            this.cmbPedidoConfig3TEFOperacaoPix.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cmbPedidoConfig3TEFOperacaoPix.BackColor = System.Drawing.Color.MistyRose;
            this.cmbPedidoConfig3TEFOperacaoPix.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPedidoConfig3TEFOperacaoPix.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbPedidoConfig3TEFOperacaoPix.FormattingEnabled = true;
            this.cmbPedidoConfig3TEFOperacaoPix.Items.AddRange(new object[] {
            "0-TEF sem perguntar",
            "1-Perguntar se deseja realizar no TEF",
            "2-Não chamar TEF"});
            this.cmbPedidoConfig3TEFOperacaoPix.Location = new System.Drawing.Point(98, 155);
            this.cmbPedidoConfig3TEFOperacaoPix.MaxLength = 6;
            this.cmbPedidoConfig3TEFOperacaoPix.Name = "cmbPedidoConfig3TEFOperacaoPix";
            this.cmbPedidoConfig3TEFOperacaoPix.Size = new System.Drawing.Size(264, 23);
            this.cmbPedidoConfig3TEFOperacaoPix.TabIndex = 211;
            //
            //txtPedidoConfig3CupomFiscalCanc
            //
            this.txtPedidoConfig3CupomFiscalCanc.Aver = "LISTA PREÇO";
            this.txtPedidoConfig3CupomFiscalCanc.BackColor = System.Drawing.SystemColors.Window;
            this.txtPedidoConfig3CupomFiscalCanc.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtPedidoConfig3CupomFiscalCanc.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtPedidoConfig3CupomFiscalCanc.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtPedidoConfig3CupomFiscalCanc.Base = null;
            this.txtPedidoConfig3CupomFiscalCanc.CampoTela = "1";
            this.txtPedidoConfig3CupomFiscalCanc.CasasDecimais = ((byte)(0));
            this.txtPedidoConfig3CupomFiscalCanc.DBCampo = "";
            this.txtPedidoConfig3CupomFiscalCanc.Existe = true;
            this.txtPedidoConfig3CupomFiscalCanc.ListaPesquisa = "";
            this.txtPedidoConfig3CupomFiscalCanc.Location = new System.Drawing.Point(899, 455);
            this.txtPedidoConfig3CupomFiscalCanc.Mascara = "";
            this.txtPedidoConfig3CupomFiscalCanc.MaxLength = 10;
            this.txtPedidoConfig3CupomFiscalCanc.MinLength = 0;
            this.txtPedidoConfig3CupomFiscalCanc.Name = "txtPedidoConfig3CupomFiscalCanc";
            this.txtPedidoConfig3CupomFiscalCanc.Obrigatorio = false;
            this.txtPedidoConfig3CupomFiscalCanc.PermiteNegativo = false;
            this.txtPedidoConfig3CupomFiscalCanc.Service = null;
            this.txtPedidoConfig3CupomFiscalCanc.SimularEnter = false;
            this.txtPedidoConfig3CupomFiscalCanc.Size = new System.Drawing.Size(30, 23);
            this.txtPedidoConfig3CupomFiscalCanc.Sql = "Select * from T Where Codigo = ?";
            this.txtPedidoConfig3CupomFiscalCanc.SQLite = false;
            this.txtPedidoConfig3CupomFiscalCanc.Tabela = null;
            this.txtPedidoConfig3CupomFiscalCanc.TabIndex = 217;
            this.txtPedidoConfig3CupomFiscalCanc.Text = "0";
            this.txtPedidoConfig3CupomFiscalCanc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPedidoConfig3CupomFiscalCanc.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numerico;
            this.txtPedidoConfig3CupomFiscalCanc.txtNome = null;
            this.txtPedidoConfig3CupomFiscalCanc.ValorPadrao = "0";
            this.txtPedidoConfig3CupomFiscalCanc.Value = "0";
            //
            //label61
            //
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(727, 460);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(166, 15);
            this.label61.TabIndex = 10203;
            this.label61.Text = "CUPOM FISCAL CANCELADO:";
            //
            //txtPedidoConfig3CupomFiscalAlter
            //
            this.txtPedidoConfig3CupomFiscalAlter.Aver = "LISTA PREÇO";
            this.txtPedidoConfig3CupomFiscalAlter.BackColor = System.Drawing.SystemColors.Window;
            this.txtPedidoConfig3CupomFiscalAlter.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtPedidoConfig3CupomFiscalAlter.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtPedidoConfig3CupomFiscalAlter.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtPedidoConfig3CupomFiscalAlter.Base = null;
            this.txtPedidoConfig3CupomFiscalAlter.CampoTela = "1";
            this.txtPedidoConfig3CupomFiscalAlter.CasasDecimais = ((byte)(0));
            this.txtPedidoConfig3CupomFiscalAlter.DBCampo = "";
            this.txtPedidoConfig3CupomFiscalAlter.Existe = true;
            this.txtPedidoConfig3CupomFiscalAlter.ListaPesquisa = "";
            this.txtPedidoConfig3CupomFiscalAlter.Location = new System.Drawing.Point(899, 426);
            this.txtPedidoConfig3CupomFiscalAlter.Mascara = "";
            this.txtPedidoConfig3CupomFiscalAlter.MaxLength = 10;
            this.txtPedidoConfig3CupomFiscalAlter.MinLength = 0;
            this.txtPedidoConfig3CupomFiscalAlter.Name = "txtPedidoConfig3CupomFiscalAlter";
            this.txtPedidoConfig3CupomFiscalAlter.Obrigatorio = false;
            this.txtPedidoConfig3CupomFiscalAlter.PermiteNegativo = false;
            this.txtPedidoConfig3CupomFiscalAlter.Service = null;
            this.txtPedidoConfig3CupomFiscalAlter.SimularEnter = false;
            this.txtPedidoConfig3CupomFiscalAlter.Size = new System.Drawing.Size(30, 23);
            this.txtPedidoConfig3CupomFiscalAlter.Sql = "Select * from T Where Codigo = ?";
            this.txtPedidoConfig3CupomFiscalAlter.SQLite = false;
            this.txtPedidoConfig3CupomFiscalAlter.Tabela = null;
            this.txtPedidoConfig3CupomFiscalAlter.TabIndex = 216;
            this.txtPedidoConfig3CupomFiscalAlter.Text = "0";
            this.txtPedidoConfig3CupomFiscalAlter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPedidoConfig3CupomFiscalAlter.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numerico;
            this.txtPedidoConfig3CupomFiscalAlter.txtNome = null;
            this.txtPedidoConfig3CupomFiscalAlter.ValorPadrao = "0";
            this.txtPedidoConfig3CupomFiscalAlter.Value = "0";
            //
            //label60
            //
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(725, 431);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(168, 15);
            this.label60.TabIndex = 10200;
            this.label60.Text = "Cupom Fiscal - ALTERNATIVO:";
            //
            //txtPedidoConfig3CupomFiscal
            //
            this.txtPedidoConfig3CupomFiscal.Aver = "LISTA PREÇO";
            this.txtPedidoConfig3CupomFiscal.BackColor = System.Drawing.SystemColors.Window;
            this.txtPedidoConfig3CupomFiscal.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtPedidoConfig3CupomFiscal.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtPedidoConfig3CupomFiscal.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtPedidoConfig3CupomFiscal.Base = null;
            this.txtPedidoConfig3CupomFiscal.CampoTela = "1";
            this.txtPedidoConfig3CupomFiscal.CasasDecimais = ((byte)(0));
            this.txtPedidoConfig3CupomFiscal.DBCampo = "";
            this.txtPedidoConfig3CupomFiscal.Existe = true;
            this.txtPedidoConfig3CupomFiscal.ListaPesquisa = "";
            this.txtPedidoConfig3CupomFiscal.Location = new System.Drawing.Point(899, 397);
            this.txtPedidoConfig3CupomFiscal.Mascara = "";
            this.txtPedidoConfig3CupomFiscal.MaxLength = 10;
            this.txtPedidoConfig3CupomFiscal.MinLength = 0;
            this.txtPedidoConfig3CupomFiscal.Name = "txtPedidoConfig3CupomFiscal";
            this.txtPedidoConfig3CupomFiscal.Obrigatorio = false;
            this.txtPedidoConfig3CupomFiscal.PermiteNegativo = false;
            this.txtPedidoConfig3CupomFiscal.Service = null;
            this.txtPedidoConfig3CupomFiscal.SimularEnter = false;
            this.txtPedidoConfig3CupomFiscal.Size = new System.Drawing.Size(30, 23);
            this.txtPedidoConfig3CupomFiscal.Sql = "Select * from T Where Codigo = ?";
            this.txtPedidoConfig3CupomFiscal.SQLite = false;
            this.txtPedidoConfig3CupomFiscal.Tabela = null;
            this.txtPedidoConfig3CupomFiscal.TabIndex = 215;
            this.txtPedidoConfig3CupomFiscal.Text = "0";
            this.txtPedidoConfig3CupomFiscal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPedidoConfig3CupomFiscal.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numerico;
            this.txtPedidoConfig3CupomFiscal.txtNome = null;
            this.txtPedidoConfig3CupomFiscal.ValorPadrao = "0";
            this.txtPedidoConfig3CupomFiscal.Value = "0";
            //
            //label59
            //
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(811, 402);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(82, 15);
            this.label59.TabIndex = 10198;
            this.label59.Text = "Cupom Fiscal:";
            //
            //chkPedidoConfig3NaoSugerirValeCreditoDisp
            //
            this.chkPedidoConfig3NaoSugerirValeCreditoDisp.AutoSize = true;
            this.chkPedidoConfig3NaoSugerirValeCreditoDisp.Location = new System.Drawing.Point(13, 434);
            this.chkPedidoConfig3NaoSugerirValeCreditoDisp.Name = "chkPedidoConfig3NaoSugerirValeCreditoDisp";
            this.chkPedidoConfig3NaoSugerirValeCreditoDisp.Size = new System.Drawing.Size(216, 19);
            this.chkPedidoConfig3NaoSugerirValeCreditoDisp.TabIndex = 10162;
            this.chkPedidoConfig3NaoSugerirValeCreditoDisp.Text = "NÃO Sugerir Vale Crédito Disponível";
            this.chkPedidoConfig3NaoSugerirValeCreditoDisp.UseVisualStyleBackColor = true;
            //
            //chkPedidoConfig3NAOSugerirValeCreditoTelaGerarNota
            //
            this.chkPedidoConfig3NAOSugerirValeCreditoTelaGerarNota.AutoSize = true;
            this.chkPedidoConfig3NAOSugerirValeCreditoTelaGerarNota.Location = new System.Drawing.Point(13, 459);
            this.chkPedidoConfig3NAOSugerirValeCreditoTelaGerarNota.Name = "chkPedidoConfig3NAOSugerirValeCreditoTelaGerarNota";
            this.chkPedidoConfig3NAOSugerirValeCreditoTelaGerarNota.Size = new System.Drawing.Size(428, 19);
            this.chkPedidoConfig3NAOSugerirValeCreditoTelaGerarNota.TabIndex = 10161;
            this.chkPedidoConfig3NAOSugerirValeCreditoTelaGerarNota.Text = "NÃO Sugerir Vale Crédito Disponível (Origem for da tela Gerar Nota/Cupom)";
            this.chkPedidoConfig3NAOSugerirValeCreditoTelaGerarNota.UseVisualStyleBackColor = true;
            //
            //groupBox2
            //
            this.groupBox2.Controls.Add(this.label95);
            this.groupBox2.Controls.Add(this.cmbPedidoConfig3LayoutImpNFE);
            this.groupBox2.Controls.Add(this.chkPedidoConfig3PDVImpNFCeOutrasFiliais);
            this.groupBox2.Controls.Add(this.chkPedidoConfig3PDVImpUnicoCompParcLiq);
            this.groupBox2.Controls.Add(this.chkPedidoConfig3PDVImpLimiteCreditoComp);
            this.groupBox2.Location = new System.Drawing.Point(5, 7);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(420, 132);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Terminal PDV";
            //
            //label95
            //
            this.label95.AutoSize = true;
            this.label95.Location = new System.Drawing.Point(174, 102);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(132, 15);
            this.label95.TabIndex = 10177;
            this.label95.Text = "Layout Impressão NF-e:";
            //
            //cmbPedidoConfig3LayoutImpNFE
            //
            this.cmbPedidoConfig3LayoutImpNFE.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cmbPedidoConfig3LayoutImpNFE.BackColor = System.Drawing.Color.MistyRose;
            this.cmbPedidoConfig3LayoutImpNFE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPedidoConfig3LayoutImpNFE.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbPedidoConfig3LayoutImpNFE.FormattingEnabled = true;
            this.cmbPedidoConfig3LayoutImpNFE.Items.AddRange(new object[] {
            "Não Fiscal",
            "A4"});
            this.cmbPedidoConfig3LayoutImpNFE.Location = new System.Drawing.Point(312, 99);
            this.cmbPedidoConfig3LayoutImpNFE.MaxLength = 6;
            this.cmbPedidoConfig3LayoutImpNFE.Name = "cmbPedidoConfig3LayoutImpNFE";
            this.cmbPedidoConfig3LayoutImpNFE.Size = new System.Drawing.Size(102, 23);
            this.cmbPedidoConfig3LayoutImpNFE.TabIndex = 10176;
            //
            //chkPedidoConfig3PDVImpNFCeOutrasFiliais
            //
            this.chkPedidoConfig3PDVImpNFCeOutrasFiliais.AutoSize = true;
            this.chkPedidoConfig3PDVImpNFCeOutrasFiliais.Location = new System.Drawing.Point(8, 74);
            this.chkPedidoConfig3PDVImpNFCeOutrasFiliais.Name = "chkPedidoConfig3PDVImpNFCeOutrasFiliais";
            this.chkPedidoConfig3PDVImpNFCeOutrasFiliais.Size = new System.Drawing.Size(411, 19);
            this.chkPedidoConfig3PDVImpNFCeOutrasFiliais.TabIndex = 10161;
            this.chkPedidoConfig3PDVImpNFCeOutrasFiliais.Text = "Imprimir NFC-e de Outras Filiais (Pedido Lojas/Venda Rápida/Nota Saída)";
            this.chkPedidoConfig3PDVImpNFCeOutrasFiliais.UseVisualStyleBackColor = true;
            //
            //chkPedidoConfig3PDVImpUnicoCompParcLiq
            //
            this.chkPedidoConfig3PDVImpUnicoCompParcLiq.AutoSize = true;
            this.chkPedidoConfig3PDVImpUnicoCompParcLiq.Location = new System.Drawing.Point(8, 49);
            this.chkPedidoConfig3PDVImpUnicoCompParcLiq.Name = "chkPedidoConfig3PDVImpUnicoCompParcLiq";
            this.chkPedidoConfig3PDVImpUnicoCompParcLiq.Size = new System.Drawing.Size(382, 19);
            this.chkPedidoConfig3PDVImpUnicoCompParcLiq.TabIndex = 10160;
            this.chkPedidoConfig3PDVImpUnicoCompParcLiq.Text = "Imprimir um Único Comprovante com todas as Parcelas Liquidadas";
            this.chkPedidoConfig3PDVImpUnicoCompParcLiq.UseVisualStyleBackColor = true;
            //
            //chkPedidoConfig3PDVImpLimiteCreditoComp
            //
            this.chkPedidoConfig3PDVImpLimiteCreditoComp.AutoSize = true;
            this.chkPedidoConfig3PDVImpLimiteCreditoComp.Location = new System.Drawing.Point(8, 24);
            this.chkPedidoConfig3PDVImpLimiteCreditoComp.Name = "chkPedidoConfig3PDVImpLimiteCreditoComp";
            this.chkPedidoConfig3PDVImpLimiteCreditoComp.Size = new System.Drawing.Size(269, 19);
            this.chkPedidoConfig3PDVImpLimiteCreditoComp.TabIndex = 10159;
            this.chkPedidoConfig3PDVImpLimiteCreditoComp.Text = "Imprimir Limite de Crédito nos Comprovantes";
            this.chkPedidoConfig3PDVImpLimiteCreditoComp.UseVisualStyleBackColor = true;
            //
            //tabPedidoCC
            //
            this.tabPedidoCC.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPedidoCC.Controls.Add(this.cmbPedidoCCBloquearFormaPgto);
            this.tabPedidoCC.Controls.Add(this.label67);
            this.tabPedidoCC.Controls.Add(this.label57);
            this.tabPedidoCC.Controls.Add(this.txtPedidoCCNumDiasFechamentoFatura);
            this.tabPedidoCC.Controls.Add(this.chkPedidoCCMesmoDiaParcelamentos);
            this.tabPedidoCC.Controls.Add(this.txtPedidoCCNumDiasBloqVendCliente);
            this.tabPedidoCC.Controls.Add(this.label10);
            this.tabPedidoCC.Controls.Add(this.chkPedidoCCGravarCONTASRECEBERPedidosAVista);
            this.tabPedidoCC.Controls.Add(this.chkPedidoCCGravarContasReceberPedidosNFEmitida);
            this.tabPedidoCC.Controls.Add(this.chkPedidoCCBloquearVendaClienteTituloVencido);
            this.tabPedidoCC.Location = new System.Drawing.Point(4, 24);
            this.tabPedidoCC.Name = "tabPedidoCC";
            this.tabPedidoCC.Size = new System.Drawing.Size(950, 520);
            this.tabPedidoCC.TabIndex = 3;
            this.tabPedidoCC.Text = "Conta Corrente";
            //
            //cmbPedidoCCBloquearFormaPgto
            //
            this.cmbPedidoCCBloquearFormaPgto.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cmbPedidoCCBloquearFormaPgto.BackColor = System.Drawing.Color.MistyRose;
            this.cmbPedidoCCBloquearFormaPgto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPedidoCCBloquearFormaPgto.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbPedidoCCBloquearFormaPgto.FormattingEnabled = true;
            this.cmbPedidoCCBloquearFormaPgto.Items.AddRange(new object[] {
            "0-À Prazo",
            "1-Todas"});
            this.cmbPedidoCCBloquearFormaPgto.Location = new System.Drawing.Point(796, 38);
            this.cmbPedidoCCBloquearFormaPgto.MaxLength = 6;
            this.cmbPedidoCCBloquearFormaPgto.Name = "cmbPedidoCCBloquearFormaPgto";
            this.cmbPedidoCCBloquearFormaPgto.Size = new System.Drawing.Size(101, 23);
            this.cmbPedidoCCBloquearFormaPgto.TabIndex = 10076;
            //
            //label67
            //
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(545, 41);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(245, 15);
            this.label67.TabIndex = 10075;
            this.label67.Text = "Bloquear quando a Forma de pagamento for:";
            //
            //label57
            //
            this.label57.Location = new System.Drawing.Point(602, 90);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(295, 32);
            this.label57.TabIndex = 10074;
            this.label57.Text = "Número de Dias para Fechamento da Fatura -            Usado nas Vendas A Prazo pa" +
    "ra calcular a data de vcto:";
            //
            //txtPedidoCCNumDiasFechamentoFatura
            //
            this.txtPedidoCCNumDiasFechamentoFatura.Aver = "LISTA PREÇO";
            this.txtPedidoCCNumDiasFechamentoFatura.BackColor = System.Drawing.SystemColors.Window;
            this.txtPedidoCCNumDiasFechamentoFatura.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtPedidoCCNumDiasFechamentoFatura.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtPedidoCCNumDiasFechamentoFatura.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtPedidoCCNumDiasFechamentoFatura.Base = null;
            this.txtPedidoCCNumDiasFechamentoFatura.CampoTela = "1";
            this.txtPedidoCCNumDiasFechamentoFatura.CasasDecimais = ((byte)(0));
            this.txtPedidoCCNumDiasFechamentoFatura.DBCampo = "";
            this.txtPedidoCCNumDiasFechamentoFatura.Existe = true;
            this.txtPedidoCCNumDiasFechamentoFatura.ListaPesquisa = "";
            this.txtPedidoCCNumDiasFechamentoFatura.Location = new System.Drawing.Point(903, 96);
            this.txtPedidoCCNumDiasFechamentoFatura.Mascara = "";
            this.txtPedidoCCNumDiasFechamentoFatura.MaxLength = 10;
            this.txtPedidoCCNumDiasFechamentoFatura.MinLength = 0;
            this.txtPedidoCCNumDiasFechamentoFatura.Name = "txtPedidoCCNumDiasFechamentoFatura";
            this.txtPedidoCCNumDiasFechamentoFatura.Obrigatorio = false;
            this.txtPedidoCCNumDiasFechamentoFatura.PermiteNegativo = false;
            this.txtPedidoCCNumDiasFechamentoFatura.Service = null;
            this.txtPedidoCCNumDiasFechamentoFatura.SimularEnter = false;
            this.txtPedidoCCNumDiasFechamentoFatura.Size = new System.Drawing.Size(30, 23);
            this.txtPedidoCCNumDiasFechamentoFatura.Sql = "Select * from T Where Codigo = ?";
            this.txtPedidoCCNumDiasFechamentoFatura.SQLite = false;
            this.txtPedidoCCNumDiasFechamentoFatura.Tabela = null;
            this.txtPedidoCCNumDiasFechamentoFatura.TabIndex = 10073;
            this.txtPedidoCCNumDiasFechamentoFatura.Text = "0";
            this.txtPedidoCCNumDiasFechamentoFatura.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPedidoCCNumDiasFechamentoFatura.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numerico;
            this.txtPedidoCCNumDiasFechamentoFatura.txtNome = null;
            this.txtPedidoCCNumDiasFechamentoFatura.ValorPadrao = "0";
            this.txtPedidoCCNumDiasFechamentoFatura.Value = "0";
            //
            //chkPedidoCCMesmoDiaParcelamentos
            //
            this.chkPedidoCCMesmoDiaParcelamentos.AutoSize = true;
            this.chkPedidoCCMesmoDiaParcelamentos.Location = new System.Drawing.Point(11, 86);
            this.chkPedidoCCMesmoDiaParcelamentos.Name = "chkPedidoCCMesmoDiaParcelamentos";
            this.chkPedidoCCMesmoDiaParcelamentos.Size = new System.Drawing.Size(189, 19);
            this.chkPedidoCCMesmoDiaParcelamentos.TabIndex = 10071;
            this.chkPedidoCCMesmoDiaParcelamentos.Text = "Mesmo Dia nos Parcelamentos";
            this.chkPedidoCCMesmoDiaParcelamentos.UseVisualStyleBackColor = true;
            //
            //txtPedidoCCNumDiasBloqVendCliente
            //
            this.txtPedidoCCNumDiasBloqVendCliente.Aver = "LISTA PREÇO";
            this.txtPedidoCCNumDiasBloqVendCliente.BackColor = System.Drawing.SystemColors.Window;
            this.txtPedidoCCNumDiasBloqVendCliente.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtPedidoCCNumDiasBloqVendCliente.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtPedidoCCNumDiasBloqVendCliente.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtPedidoCCNumDiasBloqVendCliente.Base = null;
            this.txtPedidoCCNumDiasBloqVendCliente.CampoTela = "1";
            this.txtPedidoCCNumDiasBloqVendCliente.CasasDecimais = ((byte)(0));
            this.txtPedidoCCNumDiasBloqVendCliente.DBCampo = "";
            this.txtPedidoCCNumDiasBloqVendCliente.Existe = true;
            this.txtPedidoCCNumDiasBloqVendCliente.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtPedidoCCNumDiasBloqVendCliente.ListaPesquisa = "";
            this.txtPedidoCCNumDiasBloqVendCliente.Location = new System.Drawing.Point(796, 9);
            this.txtPedidoCCNumDiasBloqVendCliente.Mascara = "";
            this.txtPedidoCCNumDiasBloqVendCliente.MaxLength = 10;
            this.txtPedidoCCNumDiasBloqVendCliente.MinLength = 0;
            this.txtPedidoCCNumDiasBloqVendCliente.Name = "txtPedidoCCNumDiasBloqVendCliente";
            this.txtPedidoCCNumDiasBloqVendCliente.Obrigatorio = false;
            this.txtPedidoCCNumDiasBloqVendCliente.PermiteNegativo = false;
            this.txtPedidoCCNumDiasBloqVendCliente.Service = null;
            this.txtPedidoCCNumDiasBloqVendCliente.SimularEnter = false;
            this.txtPedidoCCNumDiasBloqVendCliente.Size = new System.Drawing.Size(30, 23);
            this.txtPedidoCCNumDiasBloqVendCliente.Sql = "Select * from T Where Codigo = ?";
            this.txtPedidoCCNumDiasBloqVendCliente.SQLite = false;
            this.txtPedidoCCNumDiasBloqVendCliente.Tabela = null;
            this.txtPedidoCCNumDiasBloqVendCliente.TabIndex = 10070;
            this.txtPedidoCCNumDiasBloqVendCliente.Text = "0";
            this.txtPedidoCCNumDiasBloqVendCliente.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPedidoCCNumDiasBloqVendCliente.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numerico;
            this.txtPedidoCCNumDiasBloqVendCliente.txtNome = null;
            this.txtPedidoCCNumDiasBloqVendCliente.ValorPadrao = "0";
            this.txtPedidoCCNumDiasBloqVendCliente.Value = "0";
            //
            //label10
            //
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(491, 12);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(442, 15);
            this.label10.TabIndex = 10069;
            this.label10.Text = "Bloquear Venda quando Cadastro do Cliente estiver com             dias desatuali" +
    "zado.";
            //
            //chkPedidoCCGravarCONTASRECEBERPedidosAVista
            //
            this.chkPedidoCCGravarCONTASRECEBERPedidosAVista.AutoSize = true;
            this.chkPedidoCCGravarCONTASRECEBERPedidosAVista.Location = new System.Drawing.Point(30, 61);
            this.chkPedidoCCGravarCONTASRECEBERPedidosAVista.Name = "chkPedidoCCGravarCONTASRECEBERPedidosAVista";
            this.chkPedidoCCGravarCONTASRECEBERPedidosAVista.Size = new System.Drawing.Size(271, 19);
            this.chkPedidoCCGravarCONTASRECEBERPedidosAVista.TabIndex = 3;
            this.chkPedidoCCGravarCONTASRECEBERPedidosAVista.Text = "Gravar no CONTAS A RECEBER Pedidos À Vista";
            this.chkPedidoCCGravarCONTASRECEBERPedidosAVista.UseVisualStyleBackColor = true;
            //
            //chkPedidoCCGravarContasReceberPedidosNFEmitida
            //
            this.chkPedidoCCGravarContasReceberPedidosNFEmitida.AutoSize = true;
            this.chkPedidoCCGravarContasReceberPedidosNFEmitida.Location = new System.Drawing.Point(11, 36);
            this.chkPedidoCCGravarContasReceberPedidosNFEmitida.Name = "chkPedidoCCGravarContasReceberPedidosNFEmitida";
            this.chkPedidoCCGravarContasReceberPedidosNFEmitida.Size = new System.Drawing.Size(389, 19);
            this.chkPedidoCCGravarContasReceberPedidosNFEmitida.TabIndex = 2;
            this.chkPedidoCCGravarContasReceberPedidosNFEmitida.Text = "Gravar no Contas a Receber os Pedidos cuja NF ainda não foi Emitida";
            this.chkPedidoCCGravarContasReceberPedidosNFEmitida.UseVisualStyleBackColor = true;
            //
            //chkPedidoCCBloquearVendaClienteTituloVencido
            //
            this.chkPedidoCCBloquearVendaClienteTituloVencido.AutoSize = true;
            this.chkPedidoCCBloquearVendaClienteTituloVencido.Location = new System.Drawing.Point(11, 11);
            this.chkPedidoCCBloquearVendaClienteTituloVencido.Name = "chkPedidoCCBloquearVendaClienteTituloVencido";
            this.chkPedidoCCBloquearVendaClienteTituloVencido.Size = new System.Drawing.Size(280, 19);
            this.chkPedidoCCBloquearVendaClienteTituloVencido.TabIndex = 1;
            this.chkPedidoCCBloquearVendaClienteTituloVencido.Text = "Bloquear Venda para Cliente com Título Vencido";
            this.chkPedidoCCBloquearVendaClienteTituloVencido.UseVisualStyleBackColor = true;
            //
            //tabPedidoImp
            //
            this.tabPedidoImp.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPedidoImp.Controls.Add(this.chkPedidoImpNaoImpObsEntregaNota);
            this.tabPedidoImp.Controls.Add(this.chkPedidoImpPerguntarImpPromissoria);
            this.tabPedidoImp.Controls.Add(this.label17);
            this.tabPedidoImp.Controls.Add(this.txtPedidoImpTextoTermoComprom);
            this.tabPedidoImp.Controls.Add(this.txtPedidoImpNomeGrupo);
            this.tabPedidoImp.Controls.Add(this.cmdPedidoImpListaGrupo);
            this.tabPedidoImp.Controls.Add(this.txtPedidoImpGrupo);
            this.tabPedidoImp.Controls.Add(this.label15);
            this.tabPedidoImp.Controls.Add(this.label16);
            this.tabPedidoImp.Controls.Add(this.cmbPedidoImpTermoCompromisso);
            this.tabPedidoImp.Controls.Add(this.chkPedidoImpLinhaBrancoParcelas);
            this.tabPedidoImp.Controls.Add(this.chkPedidoImpPerguntarDesejaImpParcelamento);
            this.tabPedidoImp.Controls.Add(this.chkPedidoImpImprimirDataUltParcelaNotaPromis);
            this.tabPedidoImp.Controls.Add(this.chkPedidoImpNFCEImpObsFormaPgto);
            this.tabPedidoImp.Controls.Add(this.chkPedidoImpLinhaBrancoProdutos);
            this.tabPedidoImp.Controls.Add(this.chkPedidoImpImprimirRazaoSocial);
            this.tabPedidoImp.Controls.Add(this.chkPedidoImpNFCEImpAssoc);
            this.tabPedidoImp.Controls.Add(this.chkPedidoImpOrcQuandoPedido);
            this.tabPedidoImp.Controls.Add(this.label13);
            this.tabPedidoImp.Controls.Add(this.cmbPedidoImpFiador);
            this.tabPedidoImp.Controls.Add(this.chkPedidoImpPreencherNotaPromissoria);
            this.tabPedidoImp.Controls.Add(this.chkPedidoImpImprimirNotaPromissoria);
            this.tabPedidoImp.Controls.Add(this.chkPedidoImpOcultarDescValorUnit);
            this.tabPedidoImp.Controls.Add(this.chkPedidoImpNaoImprimirDiretoNFCe);
            this.tabPedidoImp.Controls.Add(this.label14);
            this.tabPedidoImp.Controls.Add(this.cmbPedidoImpTipoImpressao);
            this.tabPedidoImp.Controls.Add(this.txtPedidoImpCondViasImp);
            this.tabPedidoImp.Controls.Add(this.label6);
            this.tabPedidoImp.Controls.Add(this.txtPedidoImpNumVias);
            this.tabPedidoImp.Controls.Add(this.label4);
            this.tabPedidoImp.Controls.Add(this.chkPedidoImpImprimirPedidoSemAssinaturas);
            this.tabPedidoImp.Controls.Add(this.chkPedidoImpDestacarQtdeTotalProdNFCe);
            this.tabPedidoImp.Controls.Add(this.groupBox3);
            this.tabPedidoImp.Controls.Add(this.chkPedidoImpSolicitarImpOrc);
            this.tabPedidoImp.Controls.Add(this.chkPedidoImpSolicitarImpPedidoPrazo);
            this.tabPedidoImp.Controls.Add(this.chkPedidoImpSolicitarImpCupom);
            this.tabPedidoImp.Controls.Add(this.chkPedidoImpSolicitarImpPedido);
            this.tabPedidoImp.Location = new System.Drawing.Point(4, 24);
            this.tabPedidoImp.Name = "tabPedidoImp";
            this.tabPedidoImp.Size = new System.Drawing.Size(950, 520);
            this.tabPedidoImp.TabIndex = 2;
            this.tabPedidoImp.Text = "Impressão";
            //
            //chkPedidoImpNaoImpObsEntregaNota
            //
            this.chkPedidoImpNaoImpObsEntregaNota.AutoSize = true;
            this.chkPedidoImpNaoImpObsEntregaNota.Location = new System.Drawing.Point(430, 390);
            this.chkPedidoImpNaoImpObsEntregaNota.Name = "chkPedidoImpNaoImpObsEntregaNota";
            this.chkPedidoImpNaoImpObsEntregaNota.Size = new System.Drawing.Size(226, 19);
            this.chkPedidoImpNaoImpObsEntregaNota.TabIndex = 10173;
            this.chkPedidoImpNaoImpObsEntregaNota.Text = "Não Imprimir OBS de Entrega na Nota";
            this.chkPedidoImpNaoImpObsEntregaNota.UseVisualStyleBackColor = true;
            //
            //chkPedidoImpPerguntarImpPromissoria
            //
            this.chkPedidoImpPerguntarImpPromissoria.AutoSize = true;
            this.chkPedidoImpPerguntarImpPromissoria.Location = new System.Drawing.Point(9, 387);
            this.chkPedidoImpPerguntarImpPromissoria.Name = "chkPedidoImpPerguntarImpPromissoria";
            this.chkPedidoImpPerguntarImpPromissoria.Size = new System.Drawing.Size(297, 19);
            this.chkPedidoImpPerguntarImpPromissoria.TabIndex = 10169;
            this.chkPedidoImpPerguntarImpPromissoria.Text = "Perguntar se Deseja Imprimir a Promissória (NFC-e)";
            this.chkPedidoImpPerguntarImpPromissoria.UseVisualStyleBackColor = true;
            //
            //label17
            //
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(428, 274);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(215, 15);
            this.label17.TabIndex = 10168;
            this.label17.Text = "Texto do Termo Compromisso (NFC-e):";
            //
            //txtPedidoImpTextoTermoComprom
            //
            this.txtPedidoImpTextoTermoComprom.Location = new System.Drawing.Point(430, 294);
            this.txtPedidoImpTextoTermoComprom.Multiline = true;
            this.txtPedidoImpTextoTermoComprom.Name = "txtPedidoImpTextoTermoComprom";
            this.txtPedidoImpTextoTermoComprom.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtPedidoImpTextoTermoComprom.Size = new System.Drawing.Size(502, 82);
            this.txtPedidoImpTextoTermoComprom.TabIndex = 105;
            //
            //txtPedidoImpNomeGrupo
            //
            this.txtPedidoImpNomeGrupo.Aver = "";
            this.txtPedidoImpNomeGrupo.BackColor = System.Drawing.SystemColors.Window;
            this.txtPedidoImpNomeGrupo.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtPedidoImpNomeGrupo.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtPedidoImpNomeGrupo.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtPedidoImpNomeGrupo.Base = null;
            this.txtPedidoImpNomeGrupo.CampoTela = "1";
            this.txtPedidoImpNomeGrupo.CasasDecimais = ((byte)(0));
            this.txtPedidoImpNomeGrupo.DBCampo = "";
            this.txtPedidoImpNomeGrupo.Enabled = false;
            this.txtPedidoImpNomeGrupo.Existe = false;
            this.txtPedidoImpNomeGrupo.ListaPesquisa = "";
            this.txtPedidoImpNomeGrupo.Location = new System.Drawing.Point(527, 484);
            this.txtPedidoImpNomeGrupo.Mascara = "";
            this.txtPedidoImpNomeGrupo.MinLength = 0;
            this.txtPedidoImpNomeGrupo.Name = "txtPedidoImpNomeGrupo";
            this.txtPedidoImpNomeGrupo.Obrigatorio = false;
            this.txtPedidoImpNomeGrupo.PermiteNegativo = false;
            this.txtPedidoImpNomeGrupo.Service = null;
            this.txtPedidoImpNomeGrupo.SimularEnter = true;
            this.txtPedidoImpNomeGrupo.Size = new System.Drawing.Size(186, 23);
            this.txtPedidoImpNomeGrupo.Sql = "Select * from T Where Codigo = ?";
            this.txtPedidoImpNomeGrupo.SQLite = false;
            this.txtPedidoImpNomeGrupo.Tabela = null;
            this.txtPedidoImpNomeGrupo.TabIndex = 10166;
            this.txtPedidoImpNomeGrupo.TabStop = false;
            this.txtPedidoImpNomeGrupo.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Character;
            this.txtPedidoImpNomeGrupo.txtNome = null;
            this.txtPedidoImpNomeGrupo.ValorPadrao = "";
            this.txtPedidoImpNomeGrupo.Value = "";
            //
            //cmdPedidoImpListaGrupo
            //
            this.cmdPedidoImpListaGrupo.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ec2D;
            this.cmdPedidoImpListaGrupo.BackColor = System.Drawing.Color.White;
            this.cmdPedidoImpListaGrupo.BackColorDisabled = System.Drawing.Color.White;
            this.cmdPedidoImpListaGrupo.BackColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdPedidoImpListaGrupo.BackColorFocus = System.Drawing.Color.White;
            this.cmdPedidoImpListaGrupo.BackColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdPedidoImpListaGrupo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdPedidoImpListaGrupo.BorderColor = System.Drawing.Color.FromArgb(206, 206, 195);
            this.cmdPedidoImpListaGrupo.Depth = ((short)(2));
            this.cmdPedidoImpListaGrupo.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMouseDown;
            this.cmdPedidoImpListaGrupo.DropDownPicture = null;
            this.cmdPedidoImpListaGrupo.DropDownWidth = ((short)(18));
            this.cmdPedidoImpListaGrupo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdPedidoImpListaGrupo.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdPedidoImpListaGrupo.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdPedidoImpListaGrupo.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdPedidoImpListaGrupo.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdPedidoImpListaGrupo.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdPedidoImpListaGrupo.Image = (System.Drawing.Image)resources.GetObject("cmdPedidoImpListaGrupo.Image");
            this.cmdPedidoImpListaGrupo.ImageDisabled = (System.Drawing.Image)resources.GetObject("cmdPedidoImpListaGrupo.ImageDisabled");
            this.cmdPedidoImpListaGrupo.ImageDown = null;
            this.cmdPedidoImpListaGrupo.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNone;
            this.cmdPedidoImpListaGrupo.ImageFocus = (System.Drawing.Image)resources.GetObject("cmdPedidoImpListaGrupo.ImageFocus");
            this.cmdPedidoImpListaGrupo.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdPedidoImpListaGrupo.ImageOver = (System.Drawing.Image)resources.GetObject("cmdPedidoImpListaGrupo.ImageOver");
            this.cmdPedidoImpListaGrupo.Location = new System.Drawing.Point(492, 481);
            this.cmdPedidoImpListaGrupo.Name = "cmdPedidoImpListaGrupo";
            this.cmdPedidoImpListaGrupo.ShowFocus = false;
            this.cmdPedidoImpListaGrupo.Size = new System.Drawing.Size(29, 27);
            this.cmdPedidoImpListaGrupo.TabIndex = 10165;
            this.cmdPedidoImpListaGrupo.TabStop = false;
            this.cmdPedidoImpListaGrupo.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNone;
            this.cmdPedidoImpListaGrupo.TextEffectSize = 1F;
            this.cmdPedidoImpListaGrupo.TextFadeCycle = ((short)(-1));
            this.cmdPedidoImpListaGrupo.TextFadeSpeed = ((short)(10));
            this.cmdPedidoImpListaGrupo.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdPedidoImpListaGrupo.UseVisualStyleBackColor = false;
            //
            //txtPedidoImpGrupo
            //
            this.txtPedidoImpGrupo.Aver = "GRUPO";
            this.txtPedidoImpGrupo.BackColor = System.Drawing.SystemColors.Window;
            this.txtPedidoImpGrupo.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtPedidoImpGrupo.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtPedidoImpGrupo.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtPedidoImpGrupo.Base = null;
            this.txtPedidoImpGrupo.CampoTela = "1";
            this.txtPedidoImpGrupo.CasasDecimais = ((byte)(0));
            this.txtPedidoImpGrupo.DBCampo = "";
            this.txtPedidoImpGrupo.Existe = true;
            this.txtPedidoImpGrupo.ListaPesquisa = "";
            this.txtPedidoImpGrupo.Location = new System.Drawing.Point(430, 484);
            this.txtPedidoImpGrupo.Mascara = "";
            this.txtPedidoImpGrupo.MaxLength = 10;
            this.txtPedidoImpGrupo.MinLength = 0;
            this.txtPedidoImpGrupo.Name = "txtPedidoImpGrupo";
            this.txtPedidoImpGrupo.Obrigatorio = false;
            this.txtPedidoImpGrupo.PermiteNegativo = false;
            this.txtPedidoImpGrupo.Service = null;
            this.txtPedidoImpGrupo.SimularEnter = true;
            this.txtPedidoImpGrupo.Size = new System.Drawing.Size(56, 23);
            this.txtPedidoImpGrupo.Sql = "Select * from T Where Codigo = ?";
            this.txtPedidoImpGrupo.SQLite = false;
            this.txtPedidoImpGrupo.Tabela = null;
            this.txtPedidoImpGrupo.TabIndex = 106;
            this.txtPedidoImpGrupo.Text = "0";
            this.txtPedidoImpGrupo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPedidoImpGrupo.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numerico;
            this.txtPedidoImpGrupo.txtNome = null;
            this.txtPedidoImpGrupo.ValorPadrao = "0";
            this.txtPedidoImpGrupo.Value = "0";
            //
            //label15
            //
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(427, 465);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(282, 15);
            this.label15.TabIndex = 10163;
            this.label15.Text = "Imprimir SEM DESCONTO quando Grupo de Cliente:";
            //
            //label16
            //
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(565, 252);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(194, 15);
            this.label16.TabIndex = 10161;
            this.label16.Text = "Imp. Termo Compromisso (NFC-e):";
            //
            //cmbPedidoImpTermoCompromisso
            //
            this.cmbPedidoImpTermoCompromisso.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cmbPedidoImpTermoCompromisso.BackColor = System.Drawing.Color.MistyRose;
            this.cmbPedidoImpTermoCompromisso.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPedidoImpTermoCompromisso.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbPedidoImpTermoCompromisso.FormattingEnabled = true;
            this.cmbPedidoImpTermoCompromisso.Items.AddRange(new object[] {
            "0-Não Imprimir",
            "1-Nota de Saída/Pedido Lojas",
            "2-Pedido Lojas"});
            this.cmbPedidoImpTermoCompromisso.Location = new System.Drawing.Point(765, 249);
            this.cmbPedidoImpTermoCompromisso.MaxLength = 6;
            this.cmbPedidoImpTermoCompromisso.Name = "cmbPedidoImpTermoCompromisso";
            this.cmbPedidoImpTermoCompromisso.Size = new System.Drawing.Size(168, 23);
            this.cmbPedidoImpTermoCompromisso.TabIndex = 104;
            //
            //chkPedidoImpLinhaBrancoParcelas
            //
            this.chkPedidoImpLinhaBrancoParcelas.AutoSize = true;
            this.chkPedidoImpLinhaBrancoParcelas.Location = new System.Drawing.Point(9, 437);
            this.chkPedidoImpLinhaBrancoParcelas.Name = "chkPedidoImpLinhaBrancoParcelas";
            this.chkPedidoImpLinhaBrancoParcelas.Size = new System.Drawing.Size(191, 19);
            this.chkPedidoImpLinhaBrancoParcelas.TabIndex = 10160;
            this.chkPedidoImpLinhaBrancoParcelas.Text = "Linha em Branco entre Parcelas";
            this.chkPedidoImpLinhaBrancoParcelas.UseVisualStyleBackColor = true;
            //
            //chkPedidoImpPerguntarDesejaImpParcelamento
            //
            this.chkPedidoImpPerguntarDesejaImpParcelamento.AutoSize = true;
            this.chkPedidoImpPerguntarDesejaImpParcelamento.Location = new System.Drawing.Point(9, 412);
            this.chkPedidoImpPerguntarDesejaImpParcelamento.Name = "chkPedidoImpPerguntarDesejaImpParcelamento";
            this.chkPedidoImpPerguntarDesejaImpParcelamento.Size = new System.Drawing.Size(264, 19);
            this.chkPedidoImpPerguntarDesejaImpParcelamento.TabIndex = 10159;
            this.chkPedidoImpPerguntarDesejaImpParcelamento.Text = "Perguntar se Deseja Imprimir o Parcelamento";
            this.chkPedidoImpPerguntarDesejaImpParcelamento.UseVisualStyleBackColor = true;
            //
            //chkPedidoImpImprimirDataUltParcelaNotaPromis
            //
            this.chkPedidoImpImprimirDataUltParcelaNotaPromis.AutoSize = true;
            this.chkPedidoImpImprimirDataUltParcelaNotaPromis.Location = new System.Drawing.Point(9, 362);
            this.chkPedidoImpImprimirDataUltParcelaNotaPromis.Name = "chkPedidoImpImprimirDataUltParcelaNotaPromis";
            this.chkPedidoImpImprimirDataUltParcelaNotaPromis.Size = new System.Drawing.Size(349, 19);
            this.chkPedidoImpImprimirDataUltParcelaNotaPromis.TabIndex = 10158;
            this.chkPedidoImpImprimirDataUltParcelaNotaPromis.Text = "Imprimir Data da Última Parcela na Nota Promissória (NFC-e)";
            this.chkPedidoImpImprimirDataUltParcelaNotaPromis.UseVisualStyleBackColor = true;
            //
            //chkPedidoImpNFCEImpObsFormaPgto
            //
            this.chkPedidoImpNFCEImpObsFormaPgto.AutoSize = true;
            this.chkPedidoImpNFCEImpObsFormaPgto.Location = new System.Drawing.Point(9, 214);
            this.chkPedidoImpNFCEImpObsFormaPgto.Name = "chkPedidoImpNFCEImpObsFormaPgto";
            this.chkPedidoImpNFCEImpObsFormaPgto.Size = new System.Drawing.Size(238, 19);
            this.chkPedidoImpNFCEImpObsFormaPgto.TabIndex = 10157;
            this.chkPedidoImpNFCEImpObsFormaPgto.Text = "Imprimir Obs da Forma de Pgto (NFC-e)";
            this.chkPedidoImpNFCEImpObsFormaPgto.UseVisualStyleBackColor = true;
            //
            //chkPedidoImpLinhaBrancoProdutos
            //
            this.chkPedidoImpLinhaBrancoProdutos.AutoSize = true;
            this.chkPedidoImpLinhaBrancoProdutos.Location = new System.Drawing.Point(430, 440);
            this.chkPedidoImpLinhaBrancoProdutos.Name = "chkPedidoImpLinhaBrancoProdutos";
            this.chkPedidoImpLinhaBrancoProdutos.Size = new System.Drawing.Size(196, 19);
            this.chkPedidoImpLinhaBrancoProdutos.TabIndex = 10156;
            this.chkPedidoImpLinhaBrancoProdutos.Text = "Linha em Branco entre Produtos";
            this.chkPedidoImpLinhaBrancoProdutos.UseVisualStyleBackColor = true;
            //
            //chkPedidoImpImprimirRazaoSocial
            //
            this.chkPedidoImpImprimirRazaoSocial.AutoSize = true;
            this.chkPedidoImpImprimirRazaoSocial.Location = new System.Drawing.Point(9, 239);
            this.chkPedidoImpImprimirRazaoSocial.Name = "chkPedidoImpImprimirRazaoSocial";
            this.chkPedidoImpImprimirRazaoSocial.Size = new System.Drawing.Size(185, 19);
            this.chkPedidoImpImprimirRazaoSocial.TabIndex = 10155;
            this.chkPedidoImpImprimirRazaoSocial.Text = "Imprimir Razão Social (NFC-e)";
            this.chkPedidoImpImprimirRazaoSocial.UseVisualStyleBackColor = true;
            //
            //chkPedidoImpNFCEImpAssoc
            //
            this.chkPedidoImpNFCEImpAssoc.AutoSize = true;
            this.chkPedidoImpNFCEImpAssoc.Location = new System.Drawing.Point(9, 189);
            this.chkPedidoImpNFCEImpAssoc.Name = "chkPedidoImpNFCEImpAssoc";
            this.chkPedidoImpNFCEImpAssoc.Size = new System.Drawing.Size(174, 19);
            this.chkPedidoImpNFCEImpAssoc.TabIndex = 10154;
            this.chkPedidoImpNFCEImpAssoc.Text = "Imprimir Associado (NFC-e)";
            this.chkPedidoImpNFCEImpAssoc.UseVisualStyleBackColor = true;
            //
            //chkPedidoImpOrcQuandoPedido
            //
            this.chkPedidoImpOrcQuandoPedido.AutoSize = true;
            this.chkPedidoImpOrcQuandoPedido.Location = new System.Drawing.Point(430, 415);
            this.chkPedidoImpOrcQuandoPedido.Name = "chkPedidoImpOrcQuandoPedido";
            this.chkPedidoImpOrcQuandoPedido.Size = new System.Drawing.Size(278, 19);
            this.chkPedidoImpOrcQuandoPedido.TabIndex = 10152;
            this.chkPedidoImpOrcQuandoPedido.Text = "Imprimir palavra Orçamento quando for Pedido";
            this.chkPedidoImpOrcQuandoPedido.UseVisualStyleBackColor = true;
            //
            //label13
            //
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(559, 224);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(118, 15);
            this.label13.TabIndex = 10111;
            this.label13.Text = "Assinatura do Fiador:";
            //
            //cmbPedidoImpFiador
            //
            this.cmbPedidoImpFiador.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cmbPedidoImpFiador.BackColor = System.Drawing.Color.MistyRose;
            this.cmbPedidoImpFiador.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPedidoImpFiador.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbPedidoImpFiador.FormattingEnabled = true;
            this.cmbPedidoImpFiador.Items.AddRange(new object[] {
            "0-Não Imprimir",
            "2-Imprimir Abaixo da Nota Promissória"});
            this.cmbPedidoImpFiador.Location = new System.Drawing.Point(683, 221);
            this.cmbPedidoImpFiador.MaxLength = 6;
            this.cmbPedidoImpFiador.Name = "cmbPedidoImpFiador";
            this.cmbPedidoImpFiador.Size = new System.Drawing.Size(250, 23);
            this.cmbPedidoImpFiador.TabIndex = 103;
            //
            //chkPedidoImpPreencherNotaPromissoria
            //
            this.chkPedidoImpPreencherNotaPromissoria.AutoSize = true;
            this.chkPedidoImpPreencherNotaPromissoria.Location = new System.Drawing.Point(9, 337);
            this.chkPedidoImpPreencherNotaPromissoria.Name = "chkPedidoImpPreencherNotaPromissoria";
            this.chkPedidoImpPreencherNotaPromissoria.Size = new System.Drawing.Size(218, 19);
            this.chkPedidoImpPreencherNotaPromissoria.TabIndex = 10109;
            this.chkPedidoImpPreencherNotaPromissoria.Text = "Preencher Nota Promissória (NFC-e)";
            this.chkPedidoImpPreencherNotaPromissoria.UseVisualStyleBackColor = true;
            //
            //chkPedidoImpImprimirNotaPromissoria
            //
            this.chkPedidoImpImprimirNotaPromissoria.AutoSize = true;
            this.chkPedidoImpImprimirNotaPromissoria.Location = new System.Drawing.Point(9, 312);
            this.chkPedidoImpImprimirNotaPromissoria.Name = "chkPedidoImpImprimirNotaPromissoria";
            this.chkPedidoImpImprimirNotaPromissoria.Size = new System.Drawing.Size(211, 19);
            this.chkPedidoImpImprimirNotaPromissoria.TabIndex = 10108;
            this.chkPedidoImpImprimirNotaPromissoria.Text = "Imprimir Nota Promissória (NFC-e)";
        }
    }
}
