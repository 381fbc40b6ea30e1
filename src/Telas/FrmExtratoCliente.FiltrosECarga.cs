/*
 * Backs the client statement screen: setting up the form, switching filters (including a barcode
 * mode), wiring the branch and customer lookups, and the "up to value" settlement of open
 * instalments. Load runs first: it sets fAtivo to false, picks the terminal ID fRandom and applies
 * configuration defaults. The first Activated wires the lookup fields, stores the interest rule
 * and loads any preset client, then sets fAtivo so that work is not repeated. fRandom is the
 * IDTerminal value that scopes every ExtratoCC read and update here. The settlement writes APagar
 * amounts into those rows, recalculates and then hands off to Liquidar or LiquidarBloquetos.
 */
using System;
using System.Windows.Forms;
using CentralCompumateCS.net; //Funcoes
using System.Data;
using System.Drawing;
using ExtensionMethods;

namespace PedidoLojas.Net.Telas
{
    public partial class FrmExtratoCliente : Form
    {
        /// <summary>
        /// Either marks every row for multiple settlement (when LiquidacaoMultiplaDeTitulos is "1",
        /// or when mode 2 is chosen) or spreads a typed amount over open instalments by due date.
        /// Mode 1 writes the amounts into ExtratoCC, asks for confirmation and then settles.
        /// Consultar runs at the end whether or not the user confirmed.
        /// </summary>
        private void CmdAteValor_Click(object sender, EventArgs e)
        {
            if (Funcoes.glGERALConfig.LiquidacaoMultiplaDeTitulos == "1")
            {
                MarcarTodos();
                LiquidacaoMultipla();
            }
            else
            {
                // The grid has no new-row line (AllowUserToAddRows is off): no row means there is
                // nothing to settle.
                if (fGrid.RowCount < 1)
                    return;

                // Mode "2" takes the same path as the multiple-settlement configuration. A
                // non-numeric answer, "0" or anything above 2 leaves without changes, and any
                // other accepted value runs the standard mode.
                String mOpcao = Microsoft.VisualBasic.Interaction.InputBox("Informe qual modo de 'ATÉ O VALOR' deseja usar ?" + Environment.NewLine + "1 - Modo Padrão" + Environment.NewLine + "2 - Modo Avançado (Saldo Total)", "Modo Até Valor", "1");
                if (!Funcoes.IsNumeric(mOpcao) || mOpcao == "0")
                    return;

                if (Convert.ToInt32(mOpcao) > 2)
                    return;
                
                if (mOpcao == "2")
                {
                    MarcarTodos();
                    LiquidacaoMultipla();
                }
                else
                {
                    String mResult = Microsoft.VisualBasic.Interaction.InputBox("A ordem da baixa pela DATA DE VENCIMENTO!" + Environment.NewLine + Environment.NewLine + "Valor Total a ser Baixado:", "Baixa Até Valor ");
                    if (!Funcoes.IsNumeric(mResult) || mResult == "0")
                        return;

                    // A value typed with a dot, such as 150.50, becomes 150,50 before CDec reads
                    // it for the comparisons below.
                    mResult = mResult.Replace(".", ",");
                    Recordset rst = new Recordset();
                    // Interest applies when the company has a monthly rate above zero, or when any
                    // JurosMulta row has PercJuros above zero.
                    fComJuro = false;

                    if (Funcoes.glTblEmp.Field<int>("TaxaJuroMensal") > 0)
                        fComJuro = true;
                    else
                    {
                        rst.OpenService("SELECT Controle FROM JurosMulta WHERE PercJuros > 0", "JurosMulta", "GERAL");
                        if (!rst.EOF)
                            fComJuro = true;
                    }

                    if (fComJuro)
                    {
                        // The user may drop interest only when the operator is allowed to settle
                        // without it. Otherwise fComJuro stays true and each instalment is paid
                        // with its interest.
                        if (!fNaoPermitirLiquidacaoSemJuros)
                        {
                            DialogResult mResposta = DialogResult.No;

                            // The question is shown through Invoke, so the dialog runs on the
                            // form's own thread.
                            this.Invoke(new MethodInvoker(delegate ()
                            {
                                mResposta = MessageBox.Show("Considerar o Juro por Atraso ?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            }));

                            if (mResposta == DialogResult.No)
                                fComJuro = false;
                        }
                    }

                    //Atualiza registros da tabela ExtratoCC
                    Funcoes.ExecuteService("UPDATE ExtratoCC SET APagar = 0, PgtoComJuro = 0, PgtoSemJuro = 0 WHERE IDTerminal = " + fRandom.ToString(), "CRP0001", Guid.NewGuid());

                    // The reset above clears the earlier APagar and interest flags for this
                    // terminal before new amounts are assigned, so nothing marked in a previous
                    // pass is carried into this one.
                    decimal mPagto;
                    mPagto = 0;

                    decimal mTotal;
                    mTotal = 0;

                    decimal mParcial;
                    mParcial = 0;

                    int mQtdePgto = 0;

                    String mCmd;
                    mCmd = "";

                    // Only instalments with a remaining balance are read, earliest due date first
                    // and AutoNumero as a tiebreak. That order decides which instalments the
                    // amount covers fully and which one gets the remainder.
                    rst.OpenService("SELECT * FROM ExtratoCC WHERE SaldoParcela > 0 AND IDTerminal = " + fRandom.ToString() + " ORDER BY DataVcto, AutoNumero", "ExtratoCC", "CRP0001");
                    while (!rst.EOF)
                    {
                        // Counted before the amount check, so the instalment that takes the
                        // partial remainder is included in the quantity shown later.
                        mQtdePgto++;

                        // Without interest, the late interest JuroAtraso is taken off the balance,
                        // so only the principal counts towards the typed amount.
                        if (fComJuro)
                            mPagto = rst.Field<decimal>("SaldoParcela");
                        else
                            mPagto = rst.Field<decimal>("SaldoParcela") - rst.Field<decimal>("JuroAtraso");

                        //Atualiza total
                        mTotal += mPagto;

                        // Example with 250 typed and balances 100, 100, 80: the running totals 100
                        // and 200 fit, so both rows are paid in full. The third row makes 280,
                        // which is over 250, so the else branch below handles it.
                        if (mTotal <= Funcoes.CDec(mResult))
                        {
                            if (fComJuro)
                                mCmd = mCmd + "UPDATE ExtratoCC SET APagar = " + mPagto.ToString("N2").Replace(',', '.') + ", PgtoComJuro = 1, PgtoSemJuro = 0 WHERE IDTerminal = " + fRandom.ToString() + " AND AutoNumero = " + rst.Field<decimal>("AutoNumero").ToString() + ";";
                            else
                                mCmd = mCmd + "UPDATE ExtratoCC SET APagar = " + mPagto.ToString("N2").Replace(',', '.') + ", PgtoComJuro = 0, PgtoSemJuro = 1 WHERE IDTerminal = " + fRandom.ToString() + " AND AutoNumero = " + rst.Field<decimal>("AutoNumero").ToString() + ";";

                            // An exact match ends the loop, so no later instalment gets a zero
                            // partial update.
                            if (mTotal == Funcoes.CDec(mResult))
                            {
                                //Saiu caso o total a pagar for igual ao da consulta.
                                break;
                            }
                        }
                        else
                        {
                            // Continuing the example, the total goes back to 200 and the last row
                            // receives 250 − 200 = 50. The loop then stops, because the amount is
                            // used up.
                            mTotal -= mPagto;
                            mParcial = Funcoes.CDec(mResult) - mTotal;

                            if (fComJuro)
                                mCmd = mCmd + "UPDATE ExtratoCC SET APagar = " + mParcial.ToString("N2").Replace(',', '.') + ", PgtoComJuro = 1, PgtoSemJuro = 0 WHERE IDTerminal = " + fRandom.ToString() + " AND AutoNumero = " + rst.Field<decimal>("AutoNumero").ToString() + ";";
                            else
                                mCmd = mCmd + "UPDATE ExtratoCC SET APagar = " + mParcial.ToString("N2").Replace(',', '.') + ", PgtoComJuro = 0, PgtoSemJuro = 1 WHERE IDTerminal = " + fRandom.ToString() + " AND AutoNumero = " + rst.Field<decimal>("AutoNumero").ToString() + ";";

                            break;
                        }

                        rst.MoveNext();
                    }

                    // The statements are sent as one semicolon-separated batch. It is empty when
                    // no instalment has a balance, and then totals and grid are left as they were.
                    if (mCmd != "")
                    {
                        //Atualiza pagamento
                        Funcoes.ExecuteService(mCmd, "CRP0001", Guid.NewGuid());

                        CalculaTotais(0);
                        AtualizaGrid();
                    }

                    // If the permission or title/slip check fails, the method returns here. The
                    // APagar values already written stay in ExtratoCC.
                    if (!VerificaPermissoesForcli(0))
                        return;

                    String mMsg = "";
                    mMsg = VerificarTituloEBoletos();
                    if (mMsg == "ERRO")
                        return;

                    // The label shows the amount typed, not the sum assigned, which can be smaller
                    // when the open balances do not reach it.
                    lblTotalLiquidar.Text = Funcoes.CDec(mResult).ToString("N2");

                    InformarQtdeSelecionada(mQtdePgto);
                    
                    DialogResult mRet = DialogResult.None;

                    mRet = MessageBox.Show("Confirma Liquidação ?", "Gestão Comercial", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (mRet == DialogResult.Yes)
                    {
                        // Set before the settlement screen is called, so Liquidar and
                        // LiquidarBloquetos can tell this payment came from the up-to-value path.
                        fPgtoAteValor = 1;

                        //Chama tela de liquidação.
                        if(cmbTituloBloqueto.Visible)
                        {
                            // When the combo is visible the slip option is matched as "Bloquetos";
                            // when it is hidden (Load hides it if MovtoBanco has no rows) the text
                            // is compared with "BOLETOS".
                            if (cmbTituloBloqueto.Text == "Bloquetos")
                                LiquidarBloquetos();
                            else
                                Liquidar();
                        }
                        else
                        {
                            if(cmbTituloBloqueto.Text == "BOLETOS")
                                LiquidarBloquetos();
                            else
                                Liquidar();
                        }

                        // The total and quantity labels are cleared only after a confirmed
                        // settlement. Consultar below then reloads the grid either way.
                        lblTotalLiquidar.Text = "0,00";
                        lblSel.Text = "";
                    }

                    Consultar();
                }
            }
        }

        private void InformarQtdeSelecionada(int byQtde)
        {
            lblSel.Text = "Qtde: " + byQtde.ToString();
            lblSel.Refresh();
        }

        /// <summary>
        /// With more than one row in the grid, ticking the box refreshes the current data.
        /// Unticking clears the grid and makes the Consultar button fade in tomato, prompting a new
        /// query.
        /// </summary>
        private void ChkSomenteAberto_Click(object sender, EventArgs e)
        {
            if (fGrid.Rows.Count > 1)
            {
                if (chkSomenteAberto.Checked)
                    AtualizaGrid();
                else
                {
                    fGrid.DataSource = null;
                    fGrid.Rows.Clear();

                    cmdConsultar.ForeColor = System.Drawing.Color.Tomato;
                    cmdConsultar.TextFading_Start();
                }
            }
        }

        /// <summary>
        /// The choice is saved as the default through GravaEntradaPadrao, so Load can restore it
        /// next time from ExtratoClienteVerProduto. A loaded grid is then emptied, since its
        /// columns no longer match.
        /// </summary>
        private void ChkComProduto_Click(object sender, EventArgs e)
        {
            if (chkComProduto.Checked)
                Funcoes.GravaEntradaPadrao("ExtratoClienteVerProduto", "1");

            if (!chkComProduto.Checked)
                Funcoes.GravaEntradaPadrao("ExtratoClienteVerProduto", "0");

            if (fGrid.RowCount > 1)
            {
                fGrid.DataSource = null;
                fGrid.Rows.Clear();
                cmdConsultar.TextFading_Start();
            }
        }

        /// <summary>
        /// Resets the stored barcode query and client code so the next barcode read starts fresh.
        /// </summary>
        private void CmdBarraLimpar_Click(object sender, EventArgs e)
        {
            fConsultaBarra = "";
            fForcliBarra = 0;
            txtBarra.Focus();
        }

        private void CmdOutrosFiltros_Click(object sender, EventArgs e)
        {
            // The filter dialog gets a reference to this form through pbFrmExtrato and is shown
            // modally.
            FrmOutrosFiltros gridTela = new FrmOutrosFiltros();
            gridTela.pbFrmExtrato = this;
            gridTela.ShowDialog();
        }

        private void CmdBarraFechar_Click(object sender, EventArgs e)
        {
            AtivaDesativaBarra();
        }

        private void CmdBarra_Click(object sender, EventArgs e)
        {
            AtivaDesativaBarra();
        }

        /// <summary>
        /// Toggles between barcode search and normal filters, using the visibility of txtBarra as
        /// the current state.
        /// </summary>
        private void AtivaDesativaBarra()
        {
            if (!txtBarra.Visible)
            {
                //Esconder/Desabilitar componentes
                cmdBarra.Visible = false;
                txtBarra.Visible = true;
                cmdBarraLimpar.Visible = true;
                cmdBarraFechar.Visible = true;

                lblFilial.Text = "Barra:";
                txtFilial.Visible = false;
                cmdListaFilial.Visible = false;
                txtNomeFilial.Visible = false;

                lblForcli.Visible = false;
                txtForcli.Visible = false;
                cmdListaForcli.Visible = false;
                txtNomeForcli.Visible = false;

                cmdOutrosFiltros.Enabled = false;

                // Entering barcode mode sets branch and client to code 0 and the dates to
                // 01/01/1900–31/12/2100, then locks the dates, so the barcode alone decides what
                // is found. Leaving the mode re-enables the fields but keeps these values.
                txtFilial.Text = "0";
                txtFilial.ProcuraCadastro();

                txtForcli.Text = "0";
                txtForcli.ProcuraCadastro();

                ucDataI.SetData("01/01/1900");
                ucDataF.SetData("31/12/2100");
                ucDataI.Enabled = false;
                ucDataF.Enabled = false;

                //--- Fim

                txtBarra.Focus();
            }
            else
            {
                //Mostrar/Habilitar componentes
                cmdBarra.Visible = true;
                txtBarra.Visible = false;
                cmdBarraLimpar.Visible = false;
                cmdBarraFechar.Visible = false;

                lblFilial.Text = "Filial:";
                txtFilial.Visible = true;
                cmdListaFilial.Visible = true;
                txtNomeFilial.Visible = true;

                lblForcli.Visible = true;
                txtForcli.Visible = true;
                cmdListaForcli.Visible = true;
                txtNomeForcli.Visible = true;

                cmdOutrosFiltros.Enabled = true;

                ucDataI.Enabled = true;
                ucDataF.Enabled = true;

                //--- Fim

                txtForcli.Focus();
            }
        }

        /// <summary>
        /// Activated fires every time the form regains focus. The fAtivo guard keeps the event
        /// handlers below from being attached more than once and the preset client from being
        /// reloaded.
        /// </summary>
        private void FrmExtratoCliente_Activated(object sender, EventArgs e)
        {
            if (fAtivo)
                return;

            //ChkComProduto = Marcado
            chkComProduto.Checked = true;

            //Obtém configuração
            fNaoPermitirLiquidacaoSemJuros = false;
            
            // Read here and used by CmdAteValor_Click to decide whether the user may settle
            // without interest.
            if (Funcoes.glOperNaoPermitirLiquidacaoSemJuros == 1)
                fNaoPermitirLiquidacaoSemJuros = true;

            //Instancia
            txtFilial.ListaPesquisa = "FILIAL";
            txtFilial.Sql = "SELECT Codigo, Nome FROM CRP0001..Filial WHERE Codigo = ?";
            txtFilial.txtNome = txtNomeFilial;
            txtFilial.Base = "CRP0001";
            txtFilial.Service = Funcoes.glServico;

            // Each edit resets Existe on the branch field. Leaving the field runs
            // ProcuraCadastroLocal against CRP0001, and the list button opens the general search.
            txtFilial.TextChanged += new EventHandler((s, ev) =>
            {
                txtFilial.Existe = false;
            });

            txtFilial.Leave += new EventHandler((s, ev) =>
            {
                txtFilial.ProcuraCadastroLocal("CRP0001", true);
            });

            cmdListaFilial.Click += new EventHandler((s, ev) =>
            {
                Funcoes.ProcuraCadastroGeral(txtFilial, "");
            });

            //Instancia txtForcli
            txtForcli.ListaPesquisa = "FORCLI";
            // The client lookup reads Forcli from the GERAL base. Its columns include Tipo, which
            // CarregarDados reads to tell suppliers from customers.
            txtForcli.Sql = "SELECT Codigo, Nome, ISNULL(CodigoCidade, 0) AS CodigoCidade, UF, ISNULL(DataCadastro, '') AS DataCadastro, LimiteCredito, Inativo, BloquearVenda, EnderecoRed, EnderecoEnt, Observacoes, DataNasc, Tipo FROM Forcli WHERE Codigo = ?";
            txtForcli.txtNome = txtNomeForcli;
            txtForcli.Base = "GERAL";
            txtForcli.Service = Funcoes.glServico;

            txtForcli.TextChanged += new EventHandler((s, ev) =>
            {
                txtForcli.Existe = false;
            });

            txtForcli.Leave += new EventHandler((s, ev) =>
            {
                txtForcli.ProcuraCadastroLocal("geral", true);
            });

            cmdListaForcli.Click += new EventHandler((s, ev) =>
            {
                Funcoes.ProcuraCadastroGeral(txtForcli, "");
            });

            // The columns must exist before CarregarDados can query and fill the grid.
            MontarGrid(); //Define as colunas do Grid

            // fCliente is zero when no client was passed to the form, and then the screen waits
            // for the user.
            if (fCliente != 0)
            {
                CarregarDados();
            }

            fAtivo = true;
        }

        /// <summary>
        /// Loads the client passed in fCliente, adjusts the receive/pay choice and start date, and
        /// queries when the code was found.
        /// </summary>
        private void CarregarDados()
        {
            //Preenche Forcli com o codigo enviado
            txtForcli.Text = fCliente.ToString();
            // The lookup fills txtForcli.Tabela. When the code is not found the text equals
            // ValorPadrao, which the checks below use to skip supplier detection and the query.
            txtForcli.ProcuraCadastro();

            //Ajusta lista Pagar/Receber
            if (txtForcli.Text != txtForcli.ValorPadrao)
            {
                // Changed only when the combo is enabled. A Tipo of 2 switches it to index 1
                // (Pay). When the operator's setting locked the combo in Load, its choice stays.
                if (cmbRecPag.Enabled == true)
                {
                    if (txtForcli.Tabela.Field<byte>("Tipo") == 2) //Fornecedor
                        cmbRecPag.SelectedIndex = 1;
                }
            }

            //Visualiza extrato
            if (Funcoes.glGERALConfig.ExtratoClienteNaoBuscarDataInicialConformePrimeiroTituloEmAberto == "1")
            {
                // With this setting on, the configured start date is applied only if the date
                // field is still empty. Otherwise the start date is the due date of the client's
                // first open title.
                if (Funcoes.IsDate(Funcoes.glGERALConfig.ExtratoClienteDataInicial))
                {
                    if (this.ucDataI.GetData() == "__/__/_____")
                        this.ucDataI.SetData(Funcoes.glGERALConfig.ExtratoClienteDataInicial);
                }
            }
            else
                this.ucDataI.SetData(RetornarData_PrimeiroTituloEmAberto(txtForcli.Text));

            if (txtForcli.Text != txtForcli.ValorPadrao)
                Consultar();

            // Focus goes back to the client field when nothing was loaded, so the user can type
            // another code.
            if (fGrid.RowCount == 0 && txtForcli.Enabled == true)
                txtForcli.Focus();
        }

        /// <summary>
        /// Prepares the form before it is shown: terminal ID, receive/pay defaults from the
        /// operator, bank and accounting settings, default branch, configured options and tooltips.
        /// </summary>
        private void FrmExtratoCliente_Load(object sender, EventArgs e)
        {
            fAtivo = false;

            //Gera randomico, sera utilizado como campo IDTerminal na tabela ExtratoCC
            Random rdn = new Random();
            // Example: terminal code 3 and a draw of 41250 give 41253. The draw is between 0 and
            // 99999. The value marks this form's rows in ExtratoCC through IDTerminal.
            fRandom = Funcoes.glTerminalCodigo + rdn.Next(100000);

            //Default Receber
            cmbRecPag.SelectedIndex = 0;

            //Default Venda/Compra
            cmbTipoDoc.SelectedIndex = 0;

            //Define se RECEBER/PAGAR
            String mDef;
            // "" leaves the combo free. "R" or "P" locks it on Receive or Pay. "B" only locks it,
            // and the form is closed further down.
            mDef = OperadorContaCorrente();

            if (mDef == "")
                cmbRecPag.Enabled = true;
            else
            {
                cmbRecPag.Enabled = false;

                if (mDef == "R")
                    cmbRecPag.SelectedIndex = 0; //Receber

                if (mDef == "P")
                    cmbRecPag.SelectedIndex = 1; //Pagar
            }

            //Obtém movimentação banco
            fCmdSQL = "";
            // One batch returns the server date, the number of MovtoBanco rows and company 1's
            // ContaJuroR and EmpresaCTB in a single row.
            fCmdSQL += " DECLARE @MovtoBanco INT";
            fCmdSQL += " DECLARE @ContaJuroR INT";
            fCmdSQL += " DECLARE @EmpresaCTB INT";
            fCmdSQL += " SELECT @MovtoBanco = ISNULL(COUNT(*), 0) FROM MovtoBanco;";
            fCmdSQL += " SELECT @ContaJuroR = ContaJuroR, @EmpresaCTB = EmpresaCTB FROM CRPEmpresa WHERE Codigo = 1;";
            fCmdSQL += " SELECT GETDATE() AS Hoje, @MovtoBanco AS MovtoBanco, @ContaJuroR AS ContaJuroR, @EmpresaCTB AS EmpresaCTB;";

            fTbl.OpenService(fCmdSQL, "#TEMP", "GERAL");
            // The date is rebuilt from its dd/MM/yyyy text, keeping only the day as the payment
            // date. With no bank movements the title/slip choice is hidden. A positive EmpresaCTB
            // turns on accounting integration.
            if (!fTbl.EOF)
            {
                //Data corrente para pagamento
                fDataPgto = Convert.ToDateTime(fTbl.Field<DateTime>("Hoje").ToString("dd/MM/yyyy"));

                //Só usa a coleta se existir
                if (fTbl.Field<int>("MovtoBanco") == 0)
                {
                    cmbTituloBloqueto.Visible = false;
                    lblTituloBloqueto.Visible = false;
                }
                else
                    cmbTituloBloqueto.SelectedIndex = 0; //Deixa padrão titulo

                //Define contaJuroR
                fContaJuroR = fTbl.Field<int>("ContaJuroR");

                //Se esta integrada contabilidade
                if (fTbl.Field<int>("EmpresaCTB") > 0)
                    fContabilidade = true;
                else
                    fContabilidade = false;

                fCRPEmpresaCTB = fTbl.Field<int>("EmpresaCTB");
            }

            //Envia filial
            fFilialPadrao = 0;

            // With OutraFilial "1" the terminal's branch is used. If that is 0, a warning is shown
            // and the company code is used. With "2" and an operator branch set, the operator's
            // branch is used; otherwise the company code.
            if (Funcoes.glPedidoLojasConfig.OutraFilial == "1")
            {
                fFilialPadrao = Funcoes.glTermFilial;

                if (fFilialPadrao == 0)
                {
                    MessageBox.Show("Filial não configurada. Informe o programador !", "Gestão Comercial", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    fFilialPadrao = Funcoes.glTblEmp.Field<int>("Codigo");
                }
            }
            else
            {
                if (Funcoes.glPedidoLojasConfig.OutraFilial == "2" && Funcoes.glOperFilial != 0)
                {
                    //Código da Filial que o Operador irá atuar
                    fFilialPadrao = Funcoes.glOperFilial;
                }
                else
                    fFilialPadrao = Funcoes.glTblEmp.Field<int>("Codigo");
            }

            //Configura exibição do produto conforme arquivo configuração
            if (Funcoes.glGERALConfig.ExtratoClienteVerProduto == "1") chkComProduto.Checked = true;

            //Configura exibição de juros/multa conforme arquivo configuração
            if (Funcoes.glGERALConfig.LiquidacaoCHKCmbJurosMulta != "0")
                cmbJurosMulta.SelectedIndex = Funcoes.CInt(Funcoes.glGERALConfig.LiquidacaoCmbJurosMulta);
            else
            {
                // The settlement setting takes priority. If LiquidacaoCHKCmbJurosMulta is "0", the
                // statement's own setting is used, and if that is also "0" the first option is
                // chosen.
                if (Funcoes.glGERALConfig.ExtratoClienteCmbJurosMulta != "0")
                    cmbJurosMulta.SelectedIndex = Funcoes.CInt(Funcoes.glGERALConfig.ExtratoClienteCmbJurosMulta);
                else
                    cmbJurosMulta.SelectedIndex = 0;
            }

            //Caso o operador tenha  configurado como B - que não pode utilizar em operações de pagar/receber.
            if (OperadorContaCorrente() == "B")
            {
                // Group "B" operators are turned away. Close is called from Load, after the setup
                // above has already run.
                MessageBox.Show("Operador não tem permissão para acessar Extrato Cliente", "Gestão Comercial", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
            }

            //Configura exibição de comprovante de pagamento
            if (Funcoes.CInt(Funcoes.glTermImpressoraComprovantePgto) < 2)
                chkComprovanteNao.Checked = true;
            // A receipt printer setting below 2 ticks "no receipt". The number of copies is always
            // taken from the terminal setting.
            txtVias.Text = Funcoes.glTermViasComprovantePgto.ToString();

            //Tool Tip
            fDicaComponente.AutoPopDelay = 5000;
            // Delays are in milliseconds: tips stay for 5 s and appear after 250 ms. ShowAlways
            // shows them even when the form is not active.
            fDicaComponente.InitialDelay = 250;
            fDicaComponente.ReshowDelay = 250;
            fDicaComponente.ShowAlways = true;

            //Ligar ao componente
            fDicaComponente.SetToolTip(cmdBarra, "Consultar por Código de Barra");
            fDicaComponente.SetToolTip(cmdBarraFechar, "Fechar Consulta por Barra");
            fDicaComponente.SetToolTip(cmdBarraLimpar, "Limpar Consulta por Barra");
            fDicaComponente.SetToolTip(cmdOutrosFiltros, "Outros Filtros");
            fDicaComponente.SetToolTip(cmdConsultar, "Consultar Dados Títulos");
            fDicaComponente.SetToolTip(cmdTodos, "Marcar Todos");
            fDicaComponente.SetToolTip(cmdNenhum, "Desmarcar Todos");
            fDicaComponente.SetToolTip(cmdAteValor, "Marcar Até Valor aqui Informado");
            fDicaComponente.SetToolTip(cmdRatearJuro, "Ratear Juro entre as Parcelas marcadas PG c/Juro");
            fDicaComponente.SetToolTip(cmdMovimento, "Abrir Tela da Venda");
            fDicaComponente.SetToolTip(cmdValeCredito, "Liquidar com Vale Crédito");
            fDicaComponente.SetToolTip(cmdLiquidar, "Liquidar Marcados");
            fDicaComponente.SetToolTip(cmdGraficoTotal, "Gráfico sobre toda a movimentação");
            fDicaComponente.SetToolTip(cmdGraficoPeriodo, "Gráfico sobre a movimentação do período");

            fDicaComponente.SetToolTip(txtVal0, "Somatorio dos Tipos configurados como VENDA/COMPRA");
            fDicaComponente.SetToolTip(txtVal2, "Somatorio dos Tipos do GRUPO 1 (Duplicata/A prazo)");
            fDicaComponente.SetToolTip(txtDocumento, "Documento para Pesquisar o Cliente");
        }

        /// <summary>
        /// Maps the operator's glOperCC to a letter: "1" to R, "2" to P, "3" to B, and any other
        /// value to an empty string, which means no restriction.
        /// </summary>
        private String OperadorContaCorrente()
        {
            //B = Grupo (B)loqueado (R)Receber (P)Pagar Geral tera acesso ao PgtoRecto, Extrato Cliente e Movto.
            String mOper;
            mOper = "";

            if (Funcoes.glOperCC == "1") mOper = "R"; //R = RECEBER
            if (Funcoes.glOperCC == "2") mOper = "P"; //P = PAGAR
            if (Funcoes.glOperCC == "3") mOper = "B"; //B = BLOQUEADO

            return mOper;
        }

    }
}
