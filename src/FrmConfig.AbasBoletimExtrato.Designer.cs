using System.Drawing;
using System.Windows.Forms;

namespace PedidoLojas.Net
{
    partial class FrmConfig
    {
        private void InitializeComponentPart7()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmConfig));

            // 
            // cmbClienteClassificacao
            // 
            this.cmbClienteClassificacao.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbClienteClassificacao.FormattingEnabled = true;
            this.cmbClienteClassificacao.Items.AddRange(new object[] {
            "0-Tributação Normal",
            "1-Consumidor Final - Sem Cobrança de ST",
            "2-Zona Franca de Manaus",
            "3-Isentos",
            "4-Tributação Normal - Sem Cobrança de ST"});
            this.cmbClienteClassificacao.Location = new System.Drawing.Point(603, 131);
            this.cmbClienteClassificacao.MaxLength = 6;
            this.cmbClienteClassificacao.Name = "cmbClienteClassificacao";
            this.cmbClienteClassificacao.Size = new System.Drawing.Size(352, 23);
            this.cmbClienteClassificacao.TabIndex = 10182;


            // 
            // chkClienteAtualizarDataRevisaoCadastroSalvar
            // 
            this.chkClienteAtualizarDataRevisaoCadastroSalvar.AutoSize = true;
            this.chkClienteAtualizarDataRevisaoCadastroSalvar.Location = new System.Drawing.Point(15, 18);
            this.chkClienteAtualizarDataRevisaoCadastroSalvar.Name = "chkClienteAtualizarDataRevisaoCadastroSalvar";
            this.chkClienteAtualizarDataRevisaoCadastroSalvar.Size = new System.Drawing.Size(275, 19);
            this.chkClienteAtualizarDataRevisaoCadastroSalvar.TabIndex = 10159;
            this.chkClienteAtualizarDataRevisaoCadastroSalvar.Text = "Atualizar Data de Revisão de Cadastro no Salvar";
            this.chkClienteAtualizarDataRevisaoCadastroSalvar.UseVisualStyleBackColor = true;

            // 
            // tabBoletim
            // 
            this.tabBoletim.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabBoletim.Controls.Add(this.chkBoletimBuscarCaixaConformeTerminalECF);
            this.tabBoletim.Controls.Add(this.groupBox12);
            this.tabBoletim.Controls.Add(this.chkBoletimConferirValorMovimentoTitulo);
            this.tabBoletim.Controls.Add(this.chkBoletimNaoConsiderarTitulosOutrasFiliais);
            this.tabBoletim.Controls.Add(this.chkBoletimNaoIncluirECFZEROGeracaoBoletim);
            this.tabBoletim.Controls.Add(this.label75);
            this.tabBoletim.Controls.Add(this.cmbBoletimCaixaData);
            this.tabBoletim.Controls.Add(this.chkBoletimUsarFilialTitulo);
            this.tabBoletim.Controls.Add(this.chkBoletimAtualizarTodasFiliais);
            this.tabBoletim.Controls.Add(this.chkBoletimBloquearAlteracoesDiasAnteriores);
            this.tabBoletim.Controls.Add(this.chkBoletimECF0);
            this.tabBoletim.Controls.Add(this.chkBoletimCaixaUnificadoTodasFiliais);
            this.tabBoletim.Controls.Add(this.chkBoletimECFObrigatorioGeracao);
            this.tabBoletim.Controls.Add(this.label71);
            this.tabBoletim.Controls.Add(this.cmbBoletimModeloComprovante);
            this.tabBoletim.Location = new System.Drawing.Point(4, 24);
            this.tabBoletim.Name = "tabBoletim";
            this.tabBoletim.Size = new System.Drawing.Size(962, 552);
            this.tabBoletim.TabIndex = 2;
            this.tabBoletim.Text = "Boletim";
            // 
            // chkBoletimBuscarCaixaConformeTerminalECF
            // 
            this.chkBoletimBuscarCaixaConformeTerminalECF.AutoSize = true;
            this.chkBoletimBuscarCaixaConformeTerminalECF.Location = new System.Drawing.Point(9, 238);
            this.chkBoletimBuscarCaixaConformeTerminalECF.Name = "chkBoletimBuscarCaixaConformeTerminalECF";
            this.chkBoletimBuscarCaixaConformeTerminalECF.Size = new System.Drawing.Size(221, 19);
            this.chkBoletimBuscarCaixaConformeTerminalECF.TabIndex = 10208;
            this.chkBoletimBuscarCaixaConformeTerminalECF.Text = "Buscar Caixa conforme Terminal/ECF";
            this.chkBoletimBuscarCaixaConformeTerminalECF.UseVisualStyleBackColor = true;

            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.chkBoletimConfInserirCodMatrCliente);
            this.groupBox12.Controls.Add(this.chkBoletimConfSepararLancParcela);
            this.groupBox12.Controls.Add(this.chkBoletimConfImprimirRazaoSocial);
            this.groupBox12.Controls.Add(this.chkBoletimConfMostrarDataAlt);
            this.groupBox12.Location = new System.Drawing.Point(534, 136);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(302, 121);
            this.groupBox12.TabIndex = 10207;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Relatório para Conferência";
            // 
            // chkBoletimConfInserirCodMatrCliente
            // 
            this.chkBoletimConfInserirCodMatrCliente.AutoSize = true;
            this.chkBoletimConfInserirCodMatrCliente.Location = new System.Drawing.Point(6, 97);
            this.chkBoletimConfInserirCodMatrCliente.Name = "chkBoletimConfInserirCodMatrCliente";
            this.chkBoletimConfInserirCodMatrCliente.Size = new System.Drawing.Size(295, 19);
            this.chkBoletimConfInserirCodMatrCliente.TabIndex = 10164;
            this.chkBoletimConfInserirCodMatrCliente.Text = "Inserir Código/Matricula do Cliente na Conferência";
            this.chkBoletimConfInserirCodMatrCliente.UseVisualStyleBackColor = true;
            // 
            // chkBoletimConfSepararLancParcela
            // 
            this.chkBoletimConfSepararLancParcela.AutoSize = true;
            this.chkBoletimConfSepararLancParcela.Location = new System.Drawing.Point(6, 72);
            this.chkBoletimConfSepararLancParcela.Name = "chkBoletimConfSepararLancParcela";
            this.chkBoletimConfSepararLancParcela.Size = new System.Drawing.Size(201, 19);
            this.chkBoletimConfSepararLancParcela.TabIndex = 10163;
            this.chkBoletimConfSepararLancParcela.Text = "Separar Lançamentos por Parcela";
            this.chkBoletimConfSepararLancParcela.UseVisualStyleBackColor = true;
            // 
            // chkBoletimConfImprimirRazaoSocial
            // 
            this.chkBoletimConfImprimirRazaoSocial.AutoSize = true;
            this.chkBoletimConfImprimirRazaoSocial.Location = new System.Drawing.Point(6, 22);
            this.chkBoletimConfImprimirRazaoSocial.Name = "chkBoletimConfImprimirRazaoSocial";
            this.chkBoletimConfImprimirRazaoSocial.Size = new System.Drawing.Size(140, 19);
            this.chkBoletimConfImprimirRazaoSocial.TabIndex = 10162;
            this.chkBoletimConfImprimirRazaoSocial.Text = "Imprimir Razão Social";
            this.chkBoletimConfImprimirRazaoSocial.UseVisualStyleBackColor = true;
            // 
            // chkBoletimConfMostrarDataAlt
            // 
            this.chkBoletimConfMostrarDataAlt.AutoSize = true;
            this.chkBoletimConfMostrarDataAlt.Location = new System.Drawing.Point(6, 47);
            this.chkBoletimConfMostrarDataAlt.Name = "chkBoletimConfMostrarDataAlt";
            this.chkBoletimConfMostrarDataAlt.Size = new System.Drawing.Size(259, 19);
            this.chkBoletimConfMostrarDataAlt.TabIndex = 10161;
            this.chkBoletimConfMostrarDataAlt.Text = "Mostrar DataAlt no Relatório de Conferência";
            this.chkBoletimConfMostrarDataAlt.UseVisualStyleBackColor = true;

            // 
            // chkBoletimConferirValorMovimentoTitulo
            // 
            this.chkBoletimConferirValorMovimentoTitulo.AutoSize = true;
            this.chkBoletimConferirValorMovimentoTitulo.Location = new System.Drawing.Point(9, 213);
            this.chkBoletimConferirValorMovimentoTitulo.Name = "chkBoletimConferirValorMovimentoTitulo";
            this.chkBoletimConferirValorMovimentoTitulo.Size = new System.Drawing.Size(241, 19);
            this.chkBoletimConferirValorMovimentoTitulo.TabIndex = 10206;
            this.chkBoletimConferirValorMovimentoTitulo.Text = "Conferir Valor do Movimento com Título";
            this.chkBoletimConferirValorMovimentoTitulo.UseVisualStyleBackColor = true;
            // 
            // chkBoletimNaoConsiderarTitulosOutrasFiliais
            // 
            this.chkBoletimNaoConsiderarTitulosOutrasFiliais.AutoSize = true;
            this.chkBoletimNaoConsiderarTitulosOutrasFiliais.Location = new System.Drawing.Point(9, 188);
            this.chkBoletimNaoConsiderarTitulosOutrasFiliais.Name = "chkBoletimNaoConsiderarTitulosOutrasFiliais";
            this.chkBoletimNaoConsiderarTitulosOutrasFiliais.Size = new System.Drawing.Size(233, 19);
            this.chkBoletimNaoConsiderarTitulosOutrasFiliais.TabIndex = 10205;
            this.chkBoletimNaoConsiderarTitulosOutrasFiliais.Text = "Não Considerar Títulos de Outras Filiais";
            this.chkBoletimNaoConsiderarTitulosOutrasFiliais.UseVisualStyleBackColor = true;
            // 
            // chkBoletimNaoIncluirECFZEROGeracaoBoletim
            // 
            this.chkBoletimNaoIncluirECFZEROGeracaoBoletim.AutoSize = true;
            this.chkBoletimNaoIncluirECFZEROGeracaoBoletim.Location = new System.Drawing.Point(9, 163);
            this.chkBoletimNaoIncluirECFZEROGeracaoBoletim.Name = "chkBoletimNaoIncluirECFZEROGeracaoBoletim";
            this.chkBoletimNaoIncluirECFZEROGeracaoBoletim.Size = new System.Drawing.Size(262, 19);
            this.chkBoletimNaoIncluirECFZEROGeracaoBoletim.TabIndex = 10204;
            this.chkBoletimNaoIncluirECFZEROGeracaoBoletim.Text = "Não Incluir ECF ZERO na Geração do Boletim";
            this.chkBoletimNaoIncluirECFZEROGeracaoBoletim.UseVisualStyleBackColor = true;
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(565, 45);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(139, 15);
            this.label75.TabIndex = 10202;
            this.label75.Text = "Gerar Lançamentos com:";
            // 
            // cmbBoletimCaixaData
            // 
            this.cmbBoletimCaixaData.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cmbBoletimCaixaData.BackColor = System.Drawing.Color.MistyRose;
            this.cmbBoletimCaixaData.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBoletimCaixaData.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbBoletimCaixaData.FormattingEnabled = true;
            this.cmbBoletimCaixaData.Items.AddRange(new object[] {
            "0-Data Emissão",
            "1-Data Pedido"});
            this.cmbBoletimCaixaData.Location = new System.Drawing.Point(710, 42);
            this.cmbBoletimCaixaData.MaxLength = 6;
            this.cmbBoletimCaixaData.Name = "cmbBoletimCaixaData";
            this.cmbBoletimCaixaData.Size = new System.Drawing.Size(126, 23);
            this.cmbBoletimCaixaData.TabIndex = 10203;
            // 
            // chkBoletimUsarFilialTitulo
            // 
            this.chkBoletimUsarFilialTitulo.AutoSize = true;
            this.chkBoletimUsarFilialTitulo.Location = new System.Drawing.Point(9, 138);
            this.chkBoletimUsarFilialTitulo.Name = "chkBoletimUsarFilialTitulo";
            this.chkBoletimUsarFilialTitulo.Size = new System.Drawing.Size(275, 19);
            this.chkBoletimUsarFilialTitulo.TabIndex = 10201;
            this.chkBoletimUsarFilialTitulo.Text = "Usar FILIAL do Título (ao invés da Filial Origem)";
            this.chkBoletimUsarFilialTitulo.UseVisualStyleBackColor = true;
            // 
            // chkBoletimAtualizarTodasFiliais
            // 
            this.chkBoletimAtualizarTodasFiliais.AutoSize = true;
            this.chkBoletimAtualizarTodasFiliais.Location = new System.Drawing.Point(9, 113);
            this.chkBoletimAtualizarTodasFiliais.Name = "chkBoletimAtualizarTodasFiliais";
            this.chkBoletimAtualizarTodasFiliais.Size = new System.Drawing.Size(305, 19);
            this.chkBoletimAtualizarTodasFiliais.TabIndex = 10200;
            this.chkBoletimAtualizarTodasFiliais.Text = "Permitir informar FILIAL ZERO (Atualizar todas Filiais)";
            this.chkBoletimAtualizarTodasFiliais.UseVisualStyleBackColor = true;
            // 
            // chkBoletimBloquearAlteracoesDiasAnteriores
            // 
            this.chkBoletimBloquearAlteracoesDiasAnteriores.AutoSize = true;
            this.chkBoletimBloquearAlteracoesDiasAnteriores.Location = new System.Drawing.Point(9, 88);
            this.chkBoletimBloquearAlteracoesDiasAnteriores.Name = "chkBoletimBloquearAlteracoesDiasAnteriores";
            this.chkBoletimBloquearAlteracoesDiasAnteriores.Size = new System.Drawing.Size(233, 19);
            this.chkBoletimBloquearAlteracoesDiasAnteriores.TabIndex = 10199;
            this.chkBoletimBloquearAlteracoesDiasAnteriores.Text = "Bloquear Alterações em Dias Anteriores";
            this.chkBoletimBloquearAlteracoesDiasAnteriores.UseVisualStyleBackColor = true;
            // 
            // chkBoletimECF0
            // 
            this.chkBoletimECF0.AutoSize = true;
            this.chkBoletimECF0.Location = new System.Drawing.Point(9, 63);
            this.chkBoletimECF0.Name = "chkBoletimECF0";
            this.chkBoletimECF0.Size = new System.Drawing.Size(246, 19);
            this.chkBoletimECF0.TabIndex = 10198;
            this.chkBoletimECF0.Text = "Somente um Caixa na Empresa ( ECF = 0 )";
            this.chkBoletimECF0.UseVisualStyleBackColor = true;
            // 
            // chkBoletimCaixaUnificadoTodasFiliais
            // 
            this.chkBoletimCaixaUnificadoTodasFiliais.AutoSize = true;
            this.chkBoletimCaixaUnificadoTodasFiliais.Location = new System.Drawing.Point(9, 38);
            this.chkBoletimCaixaUnificadoTodasFiliais.Name = "chkBoletimCaixaUnificadoTodasFiliais";
            this.chkBoletimCaixaUnificadoTodasFiliais.Size = new System.Drawing.Size(245, 19);
            this.chkBoletimCaixaUnificadoTodasFiliais.TabIndex = 10197;
            this.chkBoletimCaixaUnificadoTodasFiliais.Text = "Caixa Unificado de Todas Filiais (Filial = 0)";
            this.chkBoletimCaixaUnificadoTodasFiliais.UseVisualStyleBackColor = true;
            // 
            // chkBoletimECFObrigatorioGeracao
            // 
            this.chkBoletimECFObrigatorioGeracao.AutoSize = true;
            this.chkBoletimECFObrigatorioGeracao.Location = new System.Drawing.Point(9, 13);
            this.chkBoletimECFObrigatorioGeracao.Name = "chkBoletimECFObrigatorioGeracao";
            this.chkBoletimECFObrigatorioGeracao.Size = new System.Drawing.Size(233, 19);
            this.chkBoletimECFObrigatorioGeracao.TabIndex = 10196;
            this.chkBoletimECFObrigatorioGeracao.Text = "ECF Obrigatório na Geração do Boletim";
            this.chkBoletimECFObrigatorioGeracao.UseVisualStyleBackColor = true;
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(577, 74);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(127, 15);
            this.label71.TabIndex = 10194;
            this.label71.Text = "Modelo Comprovante:";
            // 
            // cmbBoletimModeloComprovante
            // 
            this.cmbBoletimModeloComprovante.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cmbBoletimModeloComprovante.BackColor = System.Drawing.Color.MistyRose;
            this.cmbBoletimModeloComprovante.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBoletimModeloComprovante.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbBoletimModeloComprovante.FormattingEnabled = true;
            this.cmbBoletimModeloComprovante.Items.AddRange(new object[] {
            "0-Normal",
            "1-Gráfica"});
            this.cmbBoletimModeloComprovante.Location = new System.Drawing.Point(710, 71);
            this.cmbBoletimModeloComprovante.MaxLength = 6;
            this.cmbBoletimModeloComprovante.Name = "cmbBoletimModeloComprovante";
            this.cmbBoletimModeloComprovante.Size = new System.Drawing.Size(126, 23);
            this.cmbBoletimModeloComprovante.TabIndex = 10195;

            // 
            // tabExtrato
            // 
            this.tabExtrato.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabExtrato.Controls.Add(this.chkExtratoExibirTelaCalculoTroco);
            this.tabExtrato.Controls.Add(this.txtExtratoTipoJurosAberto);
            this.tabExtrato.Controls.Add(this.label70);
            this.tabExtrato.Controls.Add(this.chkExtratoNaoGravarPortadorDuplicataPagam);
            this.tabExtrato.Controls.Add(this.txtExtratoTipoBaixaVC);
            this.tabExtrato.Controls.Add(this.label69);
            this.tabExtrato.Controls.Add(this.groupBox9);
            this.tabExtrato.Controls.Add(this.chkExtratoJuntarCompNaoFiscalConformeDataPgto);
            this.tabExtrato.Controls.Add(this.label32);
            this.tabExtrato.Controls.Add(this.cmbExtratoFilialSugerida);
            this.tabExtrato.Controls.Add(this.chkExtratoSolicitarFilialOrigemLiquid);
            this.tabExtrato.Controls.Add(this.groupBox6);
            this.tabExtrato.Controls.Add(this.chkExtratoNaoSugerirTipoPgto);
            this.tabExtrato.Controls.Add(this.chkExtratoTarifaCartaoLiquidacao);
            this.tabExtrato.Controls.Add(this.chkExtratoPermitirRenegociacaoNotasPedidos);
            this.tabExtrato.Controls.Add(this.chkExtratoPortadorObrigatorioPgto);
            this.tabExtrato.Controls.Add(this.chkExtratoImprimirAutorizados);
            this.tabExtrato.Controls.Add(this.chkExtratoImprimirSaldoRecibo);
            this.tabExtrato.Controls.Add(this.chkExtratoUtilizarTelaRazaoSocialCliente);
            this.tabExtrato.Controls.Add(this.ucExtratoDataPedido);
            this.tabExtrato.Controls.Add(this.label26);
            this.tabExtrato.Controls.Add(this.chkExtratoFilialOrigemParcTituloAPagar);
            this.tabExtrato.Controls.Add(this.chkExtratoZerarContaContabilDebJurosTituloRec);
            this.tabExtrato.Controls.Add(this.txtExtratoMultaTermoReconhecimentoDivida);
            this.tabExtrato.Controls.Add(this.label25);
            this.tabExtrato.Controls.Add(this.groupBox1);
            this.tabExtrato.Controls.Add(this.chkExtratoTarifaCartaoDataVcto);
            this.tabExtrato.Location = new System.Drawing.Point(4, 24);
            this.tabExtrato.Name = "tabExtrato";
            this.tabExtrato.Size = new System.Drawing.Size(962, 552);
            this.tabExtrato.TabIndex = 3;
            this.tabExtrato.Text = "Extrato";
            // 
            // chkExtratoExibirTelaCalculoTroco
            // 
            this.chkExtratoExibirTelaCalculoTroco.AutoSize = true;
            this.chkExtratoExibirTelaCalculoTroco.Location = new System.Drawing.Point(11, 336);
            this.chkExtratoExibirTelaCalculoTroco.Name = "chkExtratoExibirTelaCalculoTroco";
            this.chkExtratoExibirTelaCalculoTroco.Size = new System.Drawing.Size(196, 19);
            this.chkExtratoExibirTelaCalculoTroco.TabIndex = 10201;
            this.chkExtratoExibirTelaCalculoTroco.Text = "Exibir Tela de Cálculo para Troco";
            this.chkExtratoExibirTelaCalculoTroco.UseVisualStyleBackColor = true;

            // 
            // txtExtratoTipoJurosAberto
            // 
            this.txtExtratoTipoJurosAberto.Aver = "FORMA PGTO";
            this.txtExtratoTipoJurosAberto.BackColor = System.Drawing.SystemColors.Window;
            this.txtExtratoTipoJurosAberto.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtExtratoTipoJurosAberto.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtExtratoTipoJurosAberto.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtExtratoTipoJurosAberto.Base = null;
            this.txtExtratoTipoJurosAberto.CampoTela = "1";
            this.txtExtratoTipoJurosAberto.CasasDecimais = ((byte)(0));
            this.txtExtratoTipoJurosAberto.DBCampo = "";
            this.txtExtratoTipoJurosAberto.Existe = true;
            this.txtExtratoTipoJurosAberto.ListaPesquisa = "";
            this.txtExtratoTipoJurosAberto.Location = new System.Drawing.Point(919, 212);
            this.txtExtratoTipoJurosAberto.Mascara = "";
            this.txtExtratoTipoJurosAberto.MaxLength = 10;
            this.txtExtratoTipoJurosAberto.MinLength = 0;
            this.txtExtratoTipoJurosAberto.Name = "txtExtratoTipoJurosAberto";
            this.txtExtratoTipoJurosAberto.Obrigatorio = false;
            this.txtExtratoTipoJurosAberto.PermiteNegativo = false;
            this.txtExtratoTipoJurosAberto.Service = null;
            this.txtExtratoTipoJurosAberto.SimularEnter = true;
            this.txtExtratoTipoJurosAberto.Size = new System.Drawing.Size(29, 23);
            this.txtExtratoTipoJurosAberto.Sql = "Select * from T Where Codigo = ?";
            this.txtExtratoTipoJurosAberto.SQLite = false;
            this.txtExtratoTipoJurosAberto.Tabela = null;
            this.txtExtratoTipoJurosAberto.TabIndex = 10200;
            this.txtExtratoTipoJurosAberto.Text = "0";
            this.txtExtratoTipoJurosAberto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtExtratoTipoJurosAberto.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.txtNumerico;
            this.txtExtratoTipoJurosAberto.txtNome = null;
            this.txtExtratoTipoJurosAberto.ValorPadrao = "0";
            this.txtExtratoTipoJurosAberto.Value = "0";
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(751, 215);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(162, 15);
            this.label70.TabIndex = 10199;
            this.label70.Text = "Tipo para JUROS EM ABERTO:";
            // 
            // chkExtratoNaoGravarPortadorDuplicataPagam
            // 
            this.chkExtratoNaoGravarPortadorDuplicataPagam.AutoSize = true;
            this.chkExtratoNaoGravarPortadorDuplicataPagam.Location = new System.Drawing.Point(11, 311);
            this.chkExtratoNaoGravarPortadorDuplicataPagam.Name = "chkExtratoNaoGravarPortadorDuplicataPagam";
            this.chkExtratoNaoGravarPortadorDuplicataPagam.Size = new System.Drawing.Size(284, 19);
            this.chkExtratoNaoGravarPortadorDuplicataPagam.TabIndex = 10198;
            this.chkExtratoNaoGravarPortadorDuplicataPagam.Text = "Não Gravar Portador da Duplicata no Pagamento";
            this.chkExtratoNaoGravarPortadorDuplicataPagam.UseVisualStyleBackColor = true;
            // 
            // txtExtratoTipoBaixaVC
            // 
            this.txtExtratoTipoBaixaVC.Aver = "FORMA PGTO";
            this.txtExtratoTipoBaixaVC.BackColor = System.Drawing.SystemColors.Window;
            this.txtExtratoTipoBaixaVC.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtExtratoTipoBaixaVC.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtExtratoTipoBaixaVC.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtExtratoTipoBaixaVC.Base = null;
            this.txtExtratoTipoBaixaVC.CampoTela = "1";
            this.txtExtratoTipoBaixaVC.CasasDecimais = ((byte)(0));
            this.txtExtratoTipoBaixaVC.DBCampo = "";
            this.txtExtratoTipoBaixaVC.Existe = true;
            this.txtExtratoTipoBaixaVC.ListaPesquisa = "";
            this.txtExtratoTipoBaixaVC.Location = new System.Drawing.Point(919, 185);
            this.txtExtratoTipoBaixaVC.Mascara = "";
            this.txtExtratoTipoBaixaVC.MaxLength = 10;
            this.txtExtratoTipoBaixaVC.MinLength = 0;
            this.txtExtratoTipoBaixaVC.Name = "txtExtratoTipoBaixaVC";
            this.txtExtratoTipoBaixaVC.Obrigatorio = false;
            this.txtExtratoTipoBaixaVC.PermiteNegativo = false;
            this.txtExtratoTipoBaixaVC.Service = null;
            this.txtExtratoTipoBaixaVC.SimularEnter = true;
            this.txtExtratoTipoBaixaVC.Size = new System.Drawing.Size(29, 23);
            this.txtExtratoTipoBaixaVC.Sql = "Select * from T Where Codigo = ?";
            this.txtExtratoTipoBaixaVC.SQLite = false;
            this.txtExtratoTipoBaixaVC.Tabela = null;
            this.txtExtratoTipoBaixaVC.TabIndex = 10197;
            this.txtExtratoTipoBaixaVC.Text = "0";
            this.txtExtratoTipoBaixaVC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtExtratoTipoBaixaVC.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.txtNumerico;
            this.txtExtratoTipoBaixaVC.txtNome = null;
            this.txtExtratoTipoBaixaVC.ValorPadrao = "0";
            this.txtExtratoTipoBaixaVC.Value = "0";
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(738, 188);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(175, 15);
            this.label69.TabIndex = 10196;
            this.label69.Text = "Tipo para BAIXA VALE CRÉDITO:";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.label68);
            this.groupBox9.Controls.Add(this.cmbExtratoPadraoJurosMulta);
            this.groupBox9.Controls.Add(this.chkExtratoUtilizarOpcaoPadraoJuroMulta);
            this.groupBox9.Location = new System.Drawing.Point(691, 421);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(257, 59);
            this.groupBox9.TabIndex = 10195;
            this.groupBox9.TabStop = false;
            //
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(9, 28);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(80, 15);
            this.label68.TabIndex = 10192;
            this.label68.Text = "Juros e Multa:";
            // 
            // cmbExtratoPadraoJurosMulta
            // 
            this.cmbExtratoPadraoJurosMulta.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cmbExtratoPadraoJurosMulta.BackColor = System.Drawing.Color.MistyRose;
            this.cmbExtratoPadraoJurosMulta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbExtratoPadraoJurosMulta.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbExtratoPadraoJurosMulta.FormattingEnabled = true;
            this.cmbExtratoPadraoJurosMulta.Items.AddRange(new object[] {
            "0-Com Juros e Multa",
            "1-Sem Juros e Multa",
            "2-Sem Multa"});
            this.cmbExtratoPadraoJurosMulta.Location = new System.Drawing.Point(95, 25);
            this.cmbExtratoPadraoJurosMulta.MaxLength = 6;
            this.cmbExtratoPadraoJurosMulta.Name = "cmbExtratoPadraoJurosMulta";
            this.cmbExtratoPadraoJurosMulta.Size = new System.Drawing.Size(150, 23);
            this.cmbExtratoPadraoJurosMulta.TabIndex = 176;
            //
            // chkExtratoUtilizarOpcaoPadraoJuroMulta
            // 
            this.chkExtratoUtilizarOpcaoPadraoJuroMulta.AutoSize = true;
            this.chkExtratoUtilizarOpcaoPadraoJuroMulta.Location = new System.Drawing.Point(6, 0);
            this.chkExtratoUtilizarOpcaoPadraoJuroMulta.Name = "chkExtratoUtilizarOpcaoPadraoJuroMulta";
            this.chkExtratoUtilizarOpcaoPadraoJuroMulta.Size = new System.Drawing.Size(199, 19);
            this.chkExtratoUtilizarOpcaoPadraoJuroMulta.TabIndex = 10175;
            this.chkExtratoUtilizarOpcaoPadraoJuroMulta.Text = "Utilizar essa Opção como Padrão";
            this.chkExtratoUtilizarOpcaoPadraoJuroMulta.UseVisualStyleBackColor = true;

            // 
            // chkExtratoJuntarCompNaoFiscalConformeDataPgto
            // 
            this.chkExtratoJuntarCompNaoFiscalConformeDataPgto.AutoSize = true;
            this.chkExtratoJuntarCompNaoFiscalConformeDataPgto.Location = new System.Drawing.Point(11, 286);
            this.chkExtratoJuntarCompNaoFiscalConformeDataPgto.Name = "chkExtratoJuntarCompNaoFiscalConformeDataPgto";
            this.chkExtratoJuntarCompNaoFiscalConformeDataPgto.Size = new System.Drawing.Size(326, 19);
            this.chkExtratoJuntarCompNaoFiscalConformeDataPgto.TabIndex = 10194;
            this.chkExtratoJuntarCompNaoFiscalConformeDataPgto.Text = "Juntar Comprovante Não Fiscal conforme a Data de Pgto";
            this.chkExtratoJuntarCompNaoFiscalConformeDataPgto.UseVisualStyleBackColor = true;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(688, 159);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(83, 15);
            this.label32.TabIndex = 10192;
            this.label32.Text = "Filial Sugerida:";
            // 
            // cmbExtratoFilialSugerida
            // 
            this.cmbExtratoFilialSugerida.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cmbExtratoFilialSugerida.BackColor = System.Drawing.Color.MistyRose;
            this.cmbExtratoFilialSugerida.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbExtratoFilialSugerida.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbExtratoFilialSugerida.FormattingEnabled = true;
            this.cmbExtratoFilialSugerida.Items.AddRange(new object[] {
            "0-Não Configurado",
            "1-Empresa",
            "2-Terminal",
            "3-Operador" });
            this.cmbExtratoFilialSugerida.Location = new System.Drawing.Point(777, 156);
            this.cmbExtratoFilialSugerida.MaxLength = 6;
            this.cmbExtratoFilialSugerida.Name = "cmbExtratoFilialSugerida";
            this.cmbExtratoFilialSugerida.Size = new System.Drawing.Size(171, 23);
            this.cmbExtratoFilialSugerida.TabIndex = 10193;
            // 
            // chkExtratoSolicitarFilialOrigemLiquid
            // 
            this.chkExtratoSolicitarFilialOrigemLiquid.AutoSize = true;
            this.chkExtratoSolicitarFilialOrigemLiquid.Location = new System.Drawing.Point(11, 261);
            this.chkExtratoSolicitarFilialOrigemLiquid.Name = "chkExtratoSolicitarFilialOrigemLiquid";
            this.chkExtratoSolicitarFilialOrigemLiquid.Size = new System.Drawing.Size(215, 19);
            this.chkExtratoSolicitarFilialOrigemLiquid.TabIndex = 10176;
            this.chkExtratoSolicitarFilialOrigemLiquid.Text = "Solicitar Filial Origem na Liquidação";
            this.chkExtratoSolicitarFilialOrigemLiquid.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label31);
            this.groupBox6.Controls.Add(this.cmbExtratoLiqMultPadraoTrocoJuro);
            this.groupBox6.Controls.Add(this.chkExtratoPermitirLancamentoAcrescDesc);
            this.groupBox6.Controls.Add(this.chkExtratoUtilizarLiquidMultipla);
            this.groupBox6.Controls.Add(this.txtExtratoNomeDindin);
            this.groupBox6.Controls.Add(this.cmdExtratoListaDindin);
            this.groupBox6.Controls.Add(this.txtExtratoTipoPgtoDindin);
            this.groupBox6.Controls.Add(this.label30);
            this.groupBox6.Location = new System.Drawing.Point(477, 286);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(470, 118);
            this.groupBox6.TabIndex = 10175;
            this.groupBox6.TabStop = false;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(63, 83);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(107, 15);
            this.label31.TabIndex = 10190;
            this.label31.Text = "Padrão Troco/Juro:";
            // 
            // cmbExtratoLiqMultPadraoTrocoJuro
            // 
            this.cmbExtratoLiqMultPadraoTrocoJuro.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cmbExtratoLiqMultPadraoTrocoJuro.BackColor = System.Drawing.Color.MistyRose;
            this.cmbExtratoLiqMultPadraoTrocoJuro.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbExtratoLiqMultPadraoTrocoJuro.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbExtratoLiqMultPadraoTrocoJuro.FormattingEnabled = true;
            this.cmbExtratoLiqMultPadraoTrocoJuro.Items.AddRange(new object[] {
            "0-Troco",
            "1-Juro",
            "2-Troco como padrão, mas juro se for cartão"});
            this.cmbExtratoLiqMultPadraoTrocoJuro.Location = new System.Drawing.Point(176, 80);
            this.cmbExtratoLiqMultPadraoTrocoJuro.MaxLength = 6;
            this.cmbExtratoLiqMultPadraoTrocoJuro.Name = "cmbExtratoLiqMultPadraoTrocoJuro";
            this.cmbExtratoLiqMultPadraoTrocoJuro.Size = new System.Drawing.Size(283, 23);
            this.cmbExtratoLiqMultPadraoTrocoJuro.TabIndex = 175;
            // 
            // chkExtratoPermitirLancamentoAcrescDesc
            // 
            this.chkExtratoPermitirLancamentoAcrescDesc.AutoSize = true;
            this.chkExtratoPermitirLancamentoAcrescDesc.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkExtratoPermitirLancamentoAcrescDesc.Location = new System.Drawing.Point(192, 55);
            this.chkExtratoPermitirLancamentoAcrescDesc.Name = "chkExtratoPermitirLancamentoAcrescDesc";
            this.chkExtratoPermitirLancamentoAcrescDesc.Size = new System.Drawing.Size(267, 19);
            this.chkExtratoPermitirLancamentoAcrescDesc.TabIndex = 10178;
            this.chkExtratoPermitirLancamentoAcrescDesc.Text = "Permitir Lançamento de Acréscimo/Desconto";
            this.chkExtratoPermitirLancamentoAcrescDesc.UseVisualStyleBackColor = true;
            // 
            // chkExtratoUtilizarLiquidMultipla
            // 
            this.chkExtratoUtilizarLiquidMultipla.AutoSize = true;
            this.chkExtratoUtilizarLiquidMultipla.Location = new System.Drawing.Point(10, 0);
            this.chkExtratoUtilizarLiquidMultipla.Name = "chkExtratoUtilizarLiquidMultipla";
            this.chkExtratoUtilizarLiquidMultipla.Size = new System.Drawing.Size(170, 19);
            this.chkExtratoUtilizarLiquidMultipla.TabIndex = 10177;
            this.chkExtratoUtilizarLiquidMultipla.Text = "Utilizar Liquidação Múltipla";
            this.chkExtratoUtilizarLiquidMultipla.UseVisualStyleBackColor = true;
            // 
            // txtExtratoNomeDindin
            // 
            this.txtExtratoNomeDindin.Aver = "";
            this.txtExtratoNomeDindin.BackColor = System.Drawing.SystemColors.Window;
            this.txtExtratoNomeDindin.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtExtratoNomeDindin.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtExtratoNomeDindin.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtExtratoNomeDindin.Base = null;
            this.txtExtratoNomeDindin.CampoTela = "1";
            this.txtExtratoNomeDindin.CasasDecimais = ((byte)(0));
            this.txtExtratoNomeDindin.DBCampo = "";
            this.txtExtratoNomeDindin.Enabled = false;
            this.txtExtratoNomeDindin.Existe = false;
            this.txtExtratoNomeDindin.ListaPesquisa = "";
            this.txtExtratoNomeDindin.Location = new System.Drawing.Point(273, 25);
            this.txtExtratoNomeDindin.Mascara = "";
            this.txtExtratoNomeDindin.MinLength = 0;
            this.txtExtratoNomeDindin.Name = "txtExtratoNomeDindin";
            this.txtExtratoNomeDindin.Obrigatorio = false;
            this.txtExtratoNomeDindin.PermiteNegativo = false;
            this.txtExtratoNomeDindin.Service = null;
            this.txtExtratoNomeDindin.SimularEnter = true;
            this.txtExtratoNomeDindin.Size = new System.Drawing.Size(186, 23);
            this.txtExtratoNomeDindin.Sql = "Select * from T Where Codigo = ?";
            this.txtExtratoNomeDindin.SQLite = false;
            this.txtExtratoNomeDindin.Tabela = null;
            this.txtExtratoNomeDindin.TabIndex = 10176;
            this.txtExtratoNomeDindin.TabStop = false;
            this.txtExtratoNomeDindin.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.txtMemo;
            this.txtExtratoNomeDindin.txtNome = null;
            this.txtExtratoNomeDindin.ValorPadrao = "";
            this.txtExtratoNomeDindin.Value = "";
            // 
            // cmdExtratoListaDindin
            // 
            this.cmdExtratoListaDindin.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecXP;
            this.cmdExtratoListaDindin.BackColor = System.Drawing.Color.White;
            this.cmdExtratoListaDindin.BackColorDisabled = System.Drawing.Color.White;
            this.cmdExtratoListaDindin.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdExtratoListaDindin.BackColorFocus = System.Drawing.Color.White;
            this.cmdExtratoListaDindin.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdExtratoListaDindin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdExtratoListaDindin.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(195)))));
            this.cmdExtratoListaDindin.Depth = ((short)(2));
            this.cmdExtratoListaDindin.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMouseMove;
            this.cmdExtratoListaDindin.DropDownPicture = null;
            this.cmdExtratoListaDindin.DropDownWidth = ((short)(18));
            this.cmdExtratoListaDindin.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdExtratoListaDindin.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdExtratoListaDindin.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdExtratoListaDindin.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdExtratoListaDindin.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdExtratoListaDindin.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdExtratoListaDindin.Image = ((System.Drawing.Image)(resources.GetObject("cmdExtratoListaDindin.Image")));
            this.cmdExtratoListaDindin.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdExtratoListaDindin.ImageDisabled")));
            this.cmdExtratoListaDindin.ImageDown = null;
            this.cmdExtratoListaDindin.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNormal;
            this.cmdExtratoListaDindin.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdExtratoListaDindin.ImageFocus")));
            this.cmdExtratoListaDindin.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdExtratoListaDindin.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdExtratoListaDindin.ImageOver")));
            this.cmdExtratoListaDindin.Location = new System.Drawing.Point(238, 22);
            this.cmdExtratoListaDindin.Name = "cmdExtratoListaDindin";
            this.cmdExtratoListaDindin.ShowFocus = false;
            this.cmdExtratoListaDindin.Size = new System.Drawing.Size(29, 27);
            this.cmdExtratoListaDindin.TabIndex = 10175;
            this.cmdExtratoListaDindin.TabStop = false;
            this.cmdExtratoListaDindin.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNormal;
            this.cmdExtratoListaDindin.TextEffectSize = 1F;
            this.cmdExtratoListaDindin.TextFadeCycle = ((short)(-1));
            this.cmdExtratoListaDindin.TextFadeSpeed = ((short)(10));
            this.cmdExtratoListaDindin.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdExtratoListaDindin.UseVisualStyleBackColor = false;
            // 
            // txtExtratoTipoPgtoDindin
            // 
            this.txtExtratoTipoPgtoDindin.Aver = "LISTA PREÇO";
            this.txtExtratoTipoPgtoDindin.BackColor = System.Drawing.SystemColors.Window;
            this.txtExtratoTipoPgtoDindin.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtExtratoTipoPgtoDindin.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtExtratoTipoPgtoDindin.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtExtratoTipoPgtoDindin.Base = null;
            this.txtExtratoTipoPgtoDindin.CampoTela = "1";
            this.txtExtratoTipoPgtoDindin.CasasDecimais = ((byte)(0));
            this.txtExtratoTipoPgtoDindin.DBCampo = "";
            this.txtExtratoTipoPgtoDindin.Existe = true;
            this.txtExtratoTipoPgtoDindin.ListaPesquisa = "";
            this.txtExtratoTipoPgtoDindin.Location = new System.Drawing.Point(176, 25);
            this.txtExtratoTipoPgtoDindin.Mascara = "";
            this.txtExtratoTipoPgtoDindin.MaxLength = 10;
            this.txtExtratoTipoPgtoDindin.MinLength = 0;
            this.txtExtratoTipoPgtoDindin.Name = "txtExtratoTipoPgtoDindin";
            this.txtExtratoTipoPgtoDindin.Obrigatorio = false;
            this.txtExtratoTipoPgtoDindin.PermiteNegativo = false;
            this.txtExtratoTipoPgtoDindin.Service = null;
            this.txtExtratoTipoPgtoDindin.SimularEnter = false;
            this.txtExtratoTipoPgtoDindin.Size = new System.Drawing.Size(56, 23);
            this.txtExtratoTipoPgtoDindin.Sql = "Select * from T Where Codigo = ?";
            this.txtExtratoTipoPgtoDindin.SQLite = false;
            this.txtExtratoTipoPgtoDindin.Tabela = null;
            this.txtExtratoTipoPgtoDindin.TabIndex = 174;
            this.txtExtratoTipoPgtoDindin.Text = "0";
            this.txtExtratoTipoPgtoDindin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtExtratoTipoPgtoDindin.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.txtNumerico;
            this.txtExtratoTipoPgtoDindin.txtNome = null;
            this.txtExtratoTipoPgtoDindin.ValorPadrao = "0";
            this.txtExtratoTipoPgtoDindin.Value = "0";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(46, 28);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(124, 15);
            this.label30.TabIndex = 10173;
            this.label30.Text = "Tipo PGTO DINHEIRO:";
            // 
            // chkExtratoNaoSugerirTipoPgto
            // 
            this.chkExtratoNaoSugerirTipoPgto.AutoSize = true;
            this.chkExtratoNaoSugerirTipoPgto.Location = new System.Drawing.Point(11, 236);
            this.chkExtratoNaoSugerirTipoPgto.Name = "chkExtratoNaoSugerirTipoPgto";
            this.chkExtratoNaoSugerirTipoPgto.Size = new System.Drawing.Size(159, 19);
            this.chkExtratoNaoSugerirTipoPgto.TabIndex = 10174;
            this.chkExtratoNaoSugerirTipoPgto.Text = "Não Sugerir Tipo de Pgto";
            this.chkExtratoNaoSugerirTipoPgto.UseVisualStyleBackColor = true;
            // 
            // chkExtratoTarifaCartaoLiquidacao
            // 
            this.chkExtratoTarifaCartaoLiquidacao.AutoSize = true;
            this.chkExtratoTarifaCartaoLiquidacao.Location = new System.Drawing.Point(11, 211);
            this.chkExtratoTarifaCartaoLiquidacao.Name = "chkExtratoTarifaCartaoLiquidacao";
            this.chkExtratoTarifaCartaoLiquidacao.Size = new System.Drawing.Size(170, 19);
            this.chkExtratoTarifaCartaoLiquidacao.TabIndex = 10173;
            this.chkExtratoTarifaCartaoLiquidacao.Text = "Tarifa Cartão na Liquidação";
            this.chkExtratoTarifaCartaoLiquidacao.UseVisualStyleBackColor = true;
            // 
            // chkExtratoPermitirRenegociacaoNotasPedidos
            // 
            this.chkExtratoPermitirRenegociacaoNotasPedidos.AutoSize = true;
            this.chkExtratoPermitirRenegociacaoNotasPedidos.Location = new System.Drawing.Point(11, 186);
            this.chkExtratoPermitirRenegociacaoNotasPedidos.Name = "chkExtratoPermitirRenegociacaoNotasPedidos";
            this.chkExtratoPermitirRenegociacaoNotasPedidos.Size = new System.Drawing.Size(249, 19);
            this.chkExtratoPermitirRenegociacaoNotasPedidos.TabIndex = 10112;
            this.chkExtratoPermitirRenegociacaoNotasPedidos.Text = "Permitir Renegociação de Notas e Pedidos";
            this.chkExtratoPermitirRenegociacaoNotasPedidos.UseVisualStyleBackColor = true;
            // 
            // chkExtratoPortadorObrigatorioPgto
            // 
            this.chkExtratoPortadorObrigatorioPgto.AutoSize = true;
            this.chkExtratoPortadorObrigatorioPgto.Location = new System.Drawing.Point(11, 161);
            this.chkExtratoPortadorObrigatorioPgto.Name = "chkExtratoPortadorObrigatorioPgto";
            this.chkExtratoPortadorObrigatorioPgto.Size = new System.Drawing.Size(181, 19);
            this.chkExtratoPortadorObrigatorioPgto.TabIndex = 10111;
            this.chkExtratoPortadorObrigatorioPgto.Text = "Portador Obrigatório no Pgto";
            this.chkExtratoPortadorObrigatorioPgto.UseVisualStyleBackColor = true;
            // 
            // chkExtratoImprimirAutorizados
            // 
            this.chkExtratoImprimirAutorizados.AutoSize = true;
            this.chkExtratoImprimirAutorizados.Location = new System.Drawing.Point(11, 136);
            this.chkExtratoImprimirAutorizados.Name = "chkExtratoImprimirAutorizados";
            this.chkExtratoImprimirAutorizados.Size = new System.Drawing.Size(138, 19);
            this.chkExtratoImprimirAutorizados.TabIndex = 10110;
            this.chkExtratoImprimirAutorizados.Text = "Imprimir Autorizados";
            this.chkExtratoImprimirAutorizados.UseVisualStyleBackColor = true;
            // 
            // chkExtratoImprimirSaldoRecibo
            // 
            this.chkExtratoImprimirSaldoRecibo.AutoSize = true;
            this.chkExtratoImprimirSaldoRecibo.Location = new System.Drawing.Point(11, 111);
            this.chkExtratoImprimirSaldoRecibo.Name = "chkExtratoImprimirSaldoRecibo";
            this.chkExtratoImprimirSaldoRecibo.Size = new System.Drawing.Size(160, 19);
            this.chkExtratoImprimirSaldoRecibo.TabIndex = 10109;
            this.chkExtratoImprimirSaldoRecibo.Text = "Imprimir Saldo no Recibo";
            this.chkExtratoImprimirSaldoRecibo.UseVisualStyleBackColor = true;
            // 
            // chkExtratoUtilizarTelaRazaoSocialCliente
            // 
            this.chkExtratoUtilizarTelaRazaoSocialCliente.AutoSize = true;
            this.chkExtratoUtilizarTelaRazaoSocialCliente.Location = new System.Drawing.Point(11, 86);
            this.chkExtratoUtilizarTelaRazaoSocialCliente.Name = "chkExtratoUtilizarTelaRazaoSocialCliente";
            this.chkExtratoUtilizarTelaRazaoSocialCliente.Size = new System.Drawing.Size(236, 19);
            this.chkExtratoUtilizarTelaRazaoSocialCliente.TabIndex = 10108;
            this.chkExtratoUtilizarTelaRazaoSocialCliente.Text = "Utilizar na Tela a Razão Social do Cliente";
            this.chkExtratoUtilizarTelaRazaoSocialCliente.UseVisualStyleBackColor = true;
            // 
            // ucExtratoDataPedido
            // 
            this.ucExtratoDataPedido.AutoSize = true;
            this.ucExtratoDataPedido.Location = new System.Drawing.Point(777, 126);
            this.ucExtratoDataPedido.Margin = new System.Windows.Forms.Padding(0);
            this.ucExtratoDataPedido.MaximumSize = new System.Drawing.Size(153, 31);
            this.ucExtratoDataPedido.MinimumSize = new System.Drawing.Size(153, 31);
            this.ucExtratoDataPedido.Name = "ucExtratoDataPedido";
            this.ucExtratoDataPedido.Size = new System.Drawing.Size(153, 31);
            this.ucExtratoDataPedido.TabIndex = 10107;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(577, 130);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(194, 15);
            this.label26.TabIndex = 10106;
            this.label26.Text = "Data Inicial de Pesquisa dos Titulos:";
            // 
            // chkExtratoFilialOrigemParcTituloAPagar
            // 
            this.chkExtratoFilialOrigemParcTituloAPagar.AutoSize = true;
            this.chkExtratoFilialOrigemParcTituloAPagar.Location = new System.Drawing.Point(11, 61);
            this.chkExtratoFilialOrigemParcTituloAPagar.Name = "chkExtratoFilialOrigemParcTituloAPagar";
            this.chkExtratoFilialOrigemParcTituloAPagar.Size = new System.Drawing.Size(436, 19);
            this.chkExtratoFilialOrigemParcTituloAPagar.TabIndex = 10105;
            this.chkExtratoFilialOrigemParcTituloAPagar.Text = "Filial Origem da Parcela sempre igual ao do Título (Somente Títulos A PAGAR)";
            this.chkExtratoFilialOrigemParcTituloAPagar.UseVisualStyleBackColor = true;
            // 
            // chkExtratoZerarContaContabilDebJurosTituloRec
            // 
            this.chkExtratoZerarContaContabilDebJurosTituloRec.AutoSize = true;
            this.chkExtratoZerarContaContabilDebJurosTituloRec.Location = new System.Drawing.Point(11, 36);
            this.chkExtratoZerarContaContabilDebJurosTituloRec.Name = "chkExtratoZerarContaContabilDebJurosTituloRec";
            this.chkExtratoZerarContaContabilDebJurosTituloRec.Size = new System.Drawing.Size(342, 19);
            this.chkExtratoZerarContaContabilDebJurosTituloRec.TabIndex = 10104;
            this.chkExtratoZerarContaContabilDebJurosTituloRec.Text = "Zerar Conta Contábil de Débito no Juros do Título a Receber";
            this.chkExtratoZerarContaContabilDebJurosTituloRec.UseVisualStyleBackColor = true;
            // 
            // txtExtratoMultaTermoReconhecimentoDivida
            // 
            this.txtExtratoMultaTermoReconhecimentoDivida.Aver = "FORMA PGTO";
            this.txtExtratoMultaTermoReconhecimentoDivida.BackColor = System.Drawing.SystemColors.Window;
            this.txtExtratoMultaTermoReconhecimentoDivida.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtExtratoMultaTermoReconhecimentoDivida.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtExtratoMultaTermoReconhecimentoDivida.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtExtratoMultaTermoReconhecimentoDivida.Base = null;
            this.txtExtratoMultaTermoReconhecimentoDivida.CampoTela = "1";
            this.txtExtratoMultaTermoReconhecimentoDivida.CasasDecimais = ((byte)(2));
            this.txtExtratoMultaTermoReconhecimentoDivida.DBCampo = "";
            this.txtExtratoMultaTermoReconhecimentoDivida.Existe = true;
            this.txtExtratoMultaTermoReconhecimentoDivida.ListaPesquisa = "";
            this.txtExtratoMultaTermoReconhecimentoDivida.Location = new System.Drawing.Point(892, 99);
            this.txtExtratoMultaTermoReconhecimentoDivida.Mascara = "";
            this.txtExtratoMultaTermoReconhecimentoDivida.MaxLength = 10;
            this.txtExtratoMultaTermoReconhecimentoDivida.MinLength = 0;
            this.txtExtratoMultaTermoReconhecimentoDivida.Name = "txtExtratoMultaTermoReconhecimentoDivida";
            this.txtExtratoMultaTermoReconhecimentoDivida.Obrigatorio = false;
            this.txtExtratoMultaTermoReconhecimentoDivida.PermiteNegativo = false;
            this.txtExtratoMultaTermoReconhecimentoDivida.Service = null;
            this.txtExtratoMultaTermoReconhecimentoDivida.SimularEnter = true;
            this.txtExtratoMultaTermoReconhecimentoDivida.Size = new System.Drawing.Size(56, 23);
            this.txtExtratoMultaTermoReconhecimentoDivida.Sql = "Select * from T Where Codigo = ?";
            this.txtExtratoMultaTermoReconhecimentoDivida.SQLite = false;
            this.txtExtratoMultaTermoReconhecimentoDivida.Tabela = null;
            this.txtExtratoMultaTermoReconhecimentoDivida.TabIndex = 10103;
            this.txtExtratoMultaTermoReconhecimentoDivida.Text = "0,00";
            this.txtExtratoMultaTermoReconhecimentoDivida.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtExtratoMultaTermoReconhecimentoDivida.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.txtNumerico;
            this.txtExtratoMultaTermoReconhecimentoDivida.txtNome = null;
            this.txtExtratoMultaTermoReconhecimentoDivida.ValorPadrao = "0,00";
            this.txtExtratoMultaTermoReconhecimentoDivida.Value = "0,00";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(650, 102);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(236, 15);
            this.label25.TabIndex = 10102;
            this.label25.Text = "% Multa Termo Reconhecimento de Dívida:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rdbExtratoContaContabilCaixa);
            this.groupBox1.Controls.Add(this.rdbExtratoContaContabilClientes);
            this.groupBox1.Location = new System.Drawing.Point(551, 11);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(397, 82);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "A Conta Contábil de Juro/Desconto será referente ao lançamento de ...";
            // 
            // rdbExtratoContaContabilCaixa
            // 
            this.rdbExtratoContaContabilCaixa.AutoSize = true;
            this.rdbExtratoContaContabilCaixa.Location = new System.Drawing.Point(14, 49);
            this.rdbExtratoContaContabilCaixa.Name = "rdbExtratoContaContabilCaixa";
            this.rdbExtratoContaContabilCaixa.Size = new System.Drawing.Size(96, 19);
            this.rdbExtratoContaContabilCaixa.TabIndex = 1;
            this.rdbExtratoContaContabilCaixa.TabStop = true;
            this.rdbExtratoContaContabilCaixa.Text = "Caixa/Bancos";
            this.rdbExtratoContaContabilCaixa.UseVisualStyleBackColor = true;
            // 
            // rdbExtratoContaContabilClientes
            // 
            this.rdbExtratoContaContabilClientes.AutoSize = true;
            this.rdbExtratoContaContabilClientes.Location = new System.Drawing.Point(14, 24);
            this.rdbExtratoContaContabilClientes.Name = "rdbExtratoContaContabilClientes";
            this.rdbExtratoContaContabilClientes.Size = new System.Drawing.Size(172, 19);
            this.rdbExtratoContaContabilClientes.TabIndex = 0;
            this.rdbExtratoContaContabilClientes.TabStop = true;
            this.rdbExtratoContaContabilClientes.Text = "CLIENTES/Contas a Receber";
            this.rdbExtratoContaContabilClientes.UseVisualStyleBackColor = true;
            // 
            // chkExtratoTarifaCartaoDataVcto
            // 
            this.chkExtratoTarifaCartaoDataVcto.AutoSize = true;
            this.chkExtratoTarifaCartaoDataVcto.Location = new System.Drawing.Point(11, 11);
            this.chkExtratoTarifaCartaoDataVcto.Name = "chkExtratoTarifaCartaoDataVcto";
            this.chkExtratoTarifaCartaoDataVcto.Size = new System.Drawing.Size(195, 19);
            this.chkExtratoTarifaCartaoDataVcto.TabIndex = 2;
            this.chkExtratoTarifaCartaoDataVcto.Text = "Tarifa do Cartão na Data de Vcto";
            this.chkExtratoTarifaCartaoDataVcto.UseVisualStyleBackColor = true;

            // 
            // cmdSalvar
            // 
            this.cmdSalvar.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecFlatStyle;
            this.cmdSalvar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdSalvar.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdSalvar.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdSalvar.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdSalvar.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdSalvar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdSalvar.BorderColor = System.Drawing.Color.Gray;
            this.cmdSalvar.Depth = ((short)(2));
            this.cmdSalvar.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMouseMove;
            this.cmdSalvar.DropDownPicture = null;
            this.cmdSalvar.DropDownWidth = ((short)(18));
            this.cmdSalvar.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdSalvar.FlatAppearance.BorderSize = 4;
            this.cmdSalvar.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSalvar.ForeColor = System.Drawing.Color.White;
            this.cmdSalvar.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdSalvar.ForeColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdSalvar.ForeColorFocus = System.Drawing.Color.White;
            this.cmdSalvar.ForeColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdSalvar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdSalvar.Image = ((System.Drawing.Image)(resources.GetObject("cmdSalvar.Image")));
            this.cmdSalvar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdSalvar.ImageDisabled = null;
            this.cmdSalvar.ImageDown = null;
            this.cmdSalvar.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNormal;
            this.cmdSalvar.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdSalvar.ImageFocus")));
            this.cmdSalvar.ImageOffset = new System.Drawing.Point(10, 0);
            this.cmdSalvar.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdSalvar.ImageOver")));
            this.cmdSalvar.Location = new System.Drawing.Point(774, 584);
            this.cmdSalvar.Name = "cmdSalvar";
            this.cmdSalvar.Size = new System.Drawing.Size(105, 31);
            this.cmdSalvar.TabIndex = 24;
            this.cmdSalvar.Text = "Salvar";

        }
    }
}
