/*
 * Validates the quick-sale form, saves the order, and then offers to print the order, the fiscal
 * receipt and a bank slip. SalvarVenda runs a chain of checks. Each failing check shows a warning,
 * usually brings the order-data tab forward, and returns false. Once all checks pass, it fills a
 * Recordset with column values and either inserts a Movimento row (fTipo "N") or updates the
 * existing one (fTipo "A"). Stored procedures then record status history, payment conditions and
 * installments. The methods share the form's state: fTblMov holds the loaded order,
 * fTblTipoOperacao the chosen operation type and fCtrlMovimento the order key. ImprimirVenda reads
 * fAPrazo, which SalvarVenda sets.
 */
using System;
using System.Windows.Forms;
using System.Data;
using CentralCompumateCS.net;
using ExtensionMethods;
using PedidoLojas.Net.Interfaces;

namespace PedidoLojas.Net.Telas
{
    public partial class FrmVendaRapida : System.Windows.Forms.Form, IOperacoes
    {

        /// <summary>
        /// Makes text safe to splice into SQL as a number. If it parses as a long, the long's own
        /// text is returned; otherwise "0". For example, " 42" becomes "42", while "12a", an empty
        /// string or null become "0".
        /// </summary>
        private static string SqlNumero(string pbValor)
        {
            long byValor;
            return long.TryParse(pbValor, out byValor) ? byValor.ToString() : "0";
        }

        /// <summary>
        /// Returns false at the first failed check and true once the order is written and the
        /// screen refreshed. Along the way it sets fAPrazo, fRefazer, fRefazerTexto,
        /// fCtrlMovimento, fPedido, fTipo and fExigeFinalizacao, and it clears fDctVendaOriginal.
        /// </summary>
        private bool SalvarVenda()
        {
            // A set fVendaAlterada flag blocks the save with no message at all.
            if (fVendaAlterada) return false;
            // ValorPadrao is the field's unfilled value, so a price list left at it cannot be
            // saved.
            if (txtListaPreco.Text == txtListaPreco.ValorPadrao)
            {
                MessageBox.Show("Lista de Preço não pode ser zero !", "Vendamax", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tabControl1.SelectedTab = tabDadosPedido;tabDadosPedido.Text = "Dados do Pedido";
                tabProdutos.Text = "F1 - Produtos";
                txtListaPreco.Focus();
                return false;
            }
            if (!Verificar_Campos()) return false;
            // When the operator's permission string has "0" at this position, the
            // salesperson/payment-term pairing is enforced.
            if (Funcoes.glOperPermissao.Substring(12,1) == "0")
            {
                // A salesperson with no VendedorCondicoesPgto rows is unrestricted. Only one who
                // has rows must also have a row for the chosen payment term.
                fTbl.OpenService("SELECT Vendedor FROM VendedorCondicoesPgto WHERE Vendedor = " + SqlNumero(txtVendedor.Text), "VendedorCondicoesPgto", "GERAL");
                if (!fTbl.EOF)
                {
                    fTbl.OpenService("SELECT Vendedor FROM VendedorCondicoesPgto WHERE Vendedor = " + SqlNumero(txtVendedor.Text) + " AND CondicaoPgto = " + SqlNumero(txtFormaPgto.Text), "VendedorCondicoesPgto", "GERAL");
                    if (fTbl.EOF)
                    {
                        MessageBox.Show("Vendedor não tem permissão para usar esta Forma Pgto !", "Vendamax", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        tabControl1.SelectedTab = tabDadosPedido;
                        tabDadosPedido.Text = "Dados do Pedido";
                        tabProdutos.Text = "F1 - Produtos";
                        if (txtFormaPgto.Enabled) txtFormaPgto.Focus(); else txtVendedor.Focus();
                        txtFormaPgto.Focus();
                        return false;
                    }
                }
            }
            // GetData returns the bare input mask when no date was typed.
            if (ucDataPedido.GetData() == "__/__/____")
            {
                MessageBox.Show("Data do Pedido deve ser informada !", "Vendamax", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tabControl1.SelectedTab = tabDadosPedido;
                tabDadosPedido.Text = "Dados do Pedido";
                tabProdutos.Text = "F1 - Produtos";
                if (ucDataPedido.Enabled) ucDataPedido.Focus();
                return false;
            }
            // For a payment term that disallows promotional prices, this looks for items of this
            // movement whose unit value is below the sale price.
            if (txtFormaPgto.Tabela.Field<byte>("PermitirPrecoPromocional") == 0)
            {//FORMA BLOQUEA O PRECO PROMOCIONAL
                fCmdSQL = "";
                fCmdSQL += " SELECT Produto.Codigo, Produto.Nome, MovimentoItem.PrecoVenda, MovimentoItem.ValorUnitario";
                fCmdSQL += " FROM MovimentoItem";
                fCmdSQL += " INNER JOIN Produto ON MovimentoItem.Produto = Produto.Codigo";
                fCmdSQL += " WHERE MovimentoItem.PrecoVenda > MovimentoItem.ValorUnitario";
                // ItemControle links the items to the current movement key, fCtrlMovimento.
                fCmdSQL += " AND ItemControle = " + fCtrlMovimento.ToString();
                fTbl.OpenService(fCmdSQL, "MovimentoItem", "GERAL");
                if (!fTbl.EOF)
                {//EXISTE ITEM COM PRECO UNITARIO = PROMOCIONAL
                    // The flag is set before Verificar_CondicaoPgto runs, so that call already
                    // sees it.
                    fPermitirPrecoPromocional = 1;
                    if (!Verificar_CondicaoPgto()) return false;
                }
            }
            // Operation 3 is the conditional one. It requires a payment term named CONDICIONAL
            // (compared in upper case) and a filled-in client.
            if (cmbTipoOperacao.SelectedValue.ToString() == "3")
            {//REGRA PARA CONDICIONAL
                if (txtNomeFormaPgto.Text.ToUpper() != "CONDICIONAL")
                {//VERIFICA A FORMA DE PAGTO
                    MessageBox.Show("Forma Pgto deve ser CONDICIONAL !", "Vendamax", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    tabControl1.SelectedTab = tabDadosPedido;
                    tabDadosPedido.Text = "Dados do Pedido";
                    tabProdutos.Text = "F1 - Produtos";
                    if (txtFormaPgto.Enabled) txtFormaPgto.Focus();
                    return false;
                }
                if (txtCliente.Text == txtCliente.ValorPadrao)
                {//VERIFICA SE O CLIENTE NAO ESTA EM BRANCO
                    MessageBox.Show("Cliente deve ser informado quando CONDICIONAL", "Vendamax", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    tabControl1.SelectedTab = tabDadosPedido;
                    tabDadosPedido.Text = "Dados do Pedido";
                    tabProdutos.Text = "F1 - Produtos";
                    if (txtFormaPgto.Enabled) txtFormaPgto.Focus();
                    return false;
                }
            }
            else
            {//CASO OPERAÇÃO SEJA DIFERENTE DE CONDICIONAL
                // For any other operation, unless the configuration allows it, the payment term
                // tied to operation 3 in TipoOperacao is refused. Convert.ToInt32 throws if the
                // payment field is not numeric.
                if (Funcoes.glVendaRapidaConfig.PermitirFormaPgtoCondOutrasOperacoes == "0")
                {//NAO PERMITE UTILIZAR A FORMA DE PAGTO CONDICIONAL EM OUTRAS OPERACOES
                    fTbl.OpenService("SELECT FormaPgto FROM TipoOperacao WHERE FormaPgto > 0 AND Codigo = 3", "TipoOperacao", "GERAL");
                    if (!fTbl.EOF)
                    {
                        if (fTbl.Field<int>("FormaPgto") == Convert.ToInt32(txtFormaPgto.Text))
                        {//A FORMA DE PAGTO ESTA SENDO LIBERADA PARA CONDICIONAL NA OPERCAO CONDICIONAL
                            MessageBox.Show("Forma Pgto só pode ser usada com Tipo Operação CONDICIONAL!", "Vendamax", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return false;
                        }
                    }
                }
            }
            // fAPrazo decides TipoCondPgto below and the print prompt in ImprimirVenda.
            fAPrazo = Testar_APrazo();
            // When the payment term's ClienteNaoObrigatorio is 0, a credit sale needs a client;
            // the text "0" counts as no client here.
            if (txtFormaPgto.Tabela.Field<byte>("ClienteNaoObrigatorio") == 0)
            {
                if (fAPrazo && txtCliente.Text == "0")
                {//FORMA DE PAGTO "A PRAZO" E CLIENTE EM BRANCO
                    tabControl1.SelectedTab = tabDadosPedido;
                    tabDadosPedido.Text = "Dados do Pedido";
                    tabProdutos.Text = "F1 - Produtos";
                    MessageBox.Show("Cliente deve ser informado quando venda A Prazo !", "Vendamax", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtCliente.Focus();
                    return false;
                }
            }            
            if (!Validar_ListaPreco()) return false;            
            if (Convert.ToInt32(txtCliente.Text) > 0)
            {
                if (txtCliente.Text == txtCliente.ValorPadrao) return false;
            }

            #region "Verificar se esta bloqueando Condicional"
            // Runs only when BloquearVendaCOND returns true. One batch reads the operation's
            // TipoES, Origem and Especie and the salesperson's permission row. For operations
            // other than 2 with TipoES above 0, it also runs VerificaSaldoPedidoAlterado, then
            // returns a single row with every value.
            if (BloquearVendaCOND(Convert.ToInt32(cmbTipoOperacao.SelectedValue.ToString()), Convert.ToDouble(txtVendedor.Text), Convert.ToDouble(txtCliente.Text)))
            {
                fCmdSQL = "";
                fCmdSQL += " DECLARE @Operacao INT";
                fCmdSQL += " DECLARE @OperacaoTipoES INT";
                fCmdSQL += " DECLARE @OperacaoOrigem INT";
                fCmdSQL += " DECLARE @OperacaoEspecie VARCHAR(10)";
                fCmdSQL += " DECLARE @Vendedor INT";
                fCmdSQL += " DECLARE @TipoES INT";
                fCmdSQL += " DECLARE @Msg VARCHAR(MAX)";
                fCmdSQL += " DECLARE @Retorno INT";
                fCmdSQL += " SET @Operacao = 0";
                fCmdSQL += " SET @OperacaoTipoES = 0";
                fCmdSQL += " SET @OperacaoOrigem = 0";
                fCmdSQL += " SET @OperacaoEspecie = ''";
                fCmdSQL += " SET @Vendedor = 0";
                fCmdSQL += " SET @TipoES = 0";
                fCmdSQL += " SET @Msg = ''";
                fCmdSQL += " SET @Retorno = 0";
                fCmdSQL += " SELECT @Operacao = Codigo, @OperacaoTipoES = TipoES, @OperacaoOrigem = Origem, @OperacaoEspecie = Especie FROM TipoOperacao WHERE Codigo = " + cmbTipoOperacao.SelectedValue.ToString();
                fCmdSQL += " SELECT @Vendedor = Vendedor FROM VendedorCondicoesPgto WHERE Vendedor = " + SqlNumero(txtVendedor.Text) + " AND CondicaoPgto = " + SqlNumero(txtFormaPgto.Text);
                fCmdSQL += " IF @Operacao <> 2 AND @OperacaoTipoES > 0 BEGIN";//2-ORCAMENTO
                fCmdSQL += "    IF @OperacaoTipoES > 0 BEGIN";
                fCmdSQL += "        SET @TipoES = @OperacaoTipoES";
                fCmdSQL += "    END ELSE BEGIN";
                fCmdSQL += "        SET @TipoES = " + fCodTipoESPedidoVenda.ToString();
                fCmdSQL += "    END";
                fCmdSQL += "    EXEC VerificaSaldoPedidoAlterado " + fCtrlMovimento.ToString() + ", @TipoES, " + Funcoes.glOperCodigo.ToString() + ", @Msg OUTPUT, @Retorno OUTPUT";
                fCmdSQL += " END";
                fCmdSQL += " SELECT @Operacao AS Operacao, @OperacaoTipoES AS OperacaoTipoES, @OperacaoOrigem AS OperacaoOrigem, @OperacaoEspecie AS OperacaoEspecie, @Vendedor AS Vendedor, @Msg AS Msg, @Retorno AS Retorno";
                // The result stays in fTblReg, and the alteration branch further down takes
                // OperacaoOrigem and OperacaoEspecie from it.
                fTblReg.OpenService(fCmdSQL, "#temp", "GERAL");
                if (!fTblReg.EOF)
                {
                    // A message with Retorno 0 is shown to the user. If it contains "?" after its
                    // first character, it is asked as Yes/No and only Yes continues. Otherwise it
                    // gets an OK button, and since OK is never Yes, the save stops.
                    if (fTblReg.Field<int>("Retorno") == 0 && fTblReg.Field<string>("Msg") != "")
                    {
                        DialogResult we;
                        if (fTblReg.Field<string>("Msg").IndexOf("?") > 0)
                            we = MessageBox.Show(fTblReg.Field<string>("Msg"), "Vendamax", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        else
                            we = MessageBox.Show(fTblReg.Field<string>("Msg"), "Vendamax", MessageBoxButtons.OK);
                        if (we != DialogResult.Yes)
                            return false;
                    }
                }
            }
            #endregion

            #region "VERIFICAR ALTERAÇÕES NO PEDIDO QUE VAI REFAZER O CREDIARIO"
            // When altering, the loaded order is compared with the form. Any change to operation,
            // client, payment term or date marks the credit schedule for rebuilding. fRefazerTexto
            // keeps only the last change found, so a changed client plus a changed date leaves
            // "Alterou a Data do Pedido".
            if (fTipo == "A")
            {
                if (fTblMov.Field<long>("TipoOperacaoCod") == 3 && Convert.ToInt32(cmbTipoOperacao.SelectedValue.ToString()) != 3)
                {//ERA CONDICIONAL E VAI PARA OUTRAS    
                    // Moving an order out of conditional goes ahead only if SenhaExclusao(1)
                    // returns true.
                    if (!SenhaExclusao(1)) return false;
                    fAlteracaoImportanteCrediario = true;
                    fRefazerTexto = "Alterou o Tipo de Operação";
                }
                if (fTblMov.Field<long>("TipoOperacaoCod") != 3 && Convert.ToInt32(cmbTipoOperacao.SelectedValue.ToString()) == 3)
                {//NÃO ERA COND E VAI PARA COND    
                    fAlteracaoImportanteCrediario = true;
                    fRefazerTexto = "Alterou o Tipo de Operação";
                }
                if (fTblMov.Field<long>("Forcli") != Convert.ToInt64(txtCliente.Text))
                {//ALTEROU O CLIENTE
                    fAlteracaoImportanteCrediario = true;
                    fRefazerTexto = "Alterou o Cliente";
                }
                if (fTblMov.Field<long>("FormaPgto") != Convert.ToInt64(txtFormaPgto.Text))
                {//ALTEROU A FORMA DE PGTO
                    fAlteracaoImportanteCrediario = true;
                    fRefazerTexto = "Alterou a Forma Pgto";
                }
                if (fTblMov.Field<DateTime>("DataPedido") != Convert.ToDateTime(ucDataPedido.GetData()))
                {//ALTEROU A DATA DO PEDIDO
                    fAlteracaoImportanteCrediario = true;
                    fRefazerTexto = "Alterou a Data do Pedido";
                }
            }
            #endregion
            // The delivery-notes dialog is modal and opens before anything is written.
            if (Funcoes.glVendaRapidaConfig.InformarObservacaoEntrega == "1")
            {
                FrmObservacaoEntrega f = new FrmObservacaoEntrega();
                f.pbCtrlMov = fCtrlMovimento;
                f.pbForcli = Convert.ToInt32(txtCliente.Text);
                f.ShowDialog();
            }
            // fRefazer is only ever set to true here; this method never clears it.
            if (fAlteracaoImportanteCrediario) fRefazer = true;
            // An empty Source means fTblMov was never opened, so its fields are not read.
            if (fTblMov.Source != "" && !fTblMov.EOF)
            {
                if (fTblMov.Field<int>("Convenio") > 0 && fTblMov.Field<int>("ValorDesconto") > 0 && fConvenio == 0)
                {//TINHA CONVENIO O CLIENTE, AGORA NÃO TEM, TEM DESCONTO ?
                    MessageBox.Show("Cliente sem convênio, verifique se o desconto deve permanecer !", "Vendamax", MessageBoxButtons.OK);
                }
            }
            // Holds the column/value pairs for the Movimento insert or update. Some keys, such as
            // Origem, Especie, TipoFrete, TipoCondPgto, StatusPedido and Terminal, are added more
            // than once further on.
            Recordset tblPedido = new Recordset();
            tblPedido.Clear();
            tblPedido.Add("Filial", txtFilial.Text, false);            
            tblPedido.Add("Forcli", txtCliente.Text, false);
            tblPedido.Add("Natureza", fCFOPSetar, false);            
            tblPedido.Add("Representante", txtVendedor.Text, false);            
            tblPedido.Add("FormaPgto", txtFormaPgto.Text, false);
            tblPedido.Add("ListadePreco", txtListaPreco.Text, false);
            tblPedido.Add("DataPedido", ucDataPedido.GetDataFormatado(), false);
            // Data gets today's date only, built from its dd/MM/yyyy text.
            tblPedido.Add("Data", Funcoes.CDate(DateTime.Now.ToString("dd/MM/yyyy")));
            tblPedido.Add("Convenio", fConvenio);
            tblPedido.Add("PedidoFinalizado", 0);
            tblPedido.Add("TipoOperacaoCod", Convert.ToInt32(cmbTipoOperacao.SelectedValue.ToString()));
            tblPedido.Add("Origem", fTblTipoOperacao.Field<int>("Origem"));
            tblPedido.Add("Especie", fTblTipoOperacao.Field<string>("Especie"), false);
            if (fTipo == "A")
            {//ESTA ALTERANDO O PEDIDO
                // An altered order without a Nota, where the balance query ran, gets Origem and
                // Especie added again, taken from fTblReg.
                if (fTblMov.Field<int>("Nota") == 0 && fTblReg.Source != "")
                {
                    tblPedido.Add("Origem", fTblReg.Field<int>("OperacaoOrigem"));
                    tblPedido.Add("Especie", fTblReg.Field<string>("OperacaoEspecie"), false);                    
                }
            }
            // Redispatch and delivery addresses come from the client lookup and stay 0 when no
            // client is chosen.
            int byNfRedespacho = 0, byEnderecoEntrega = 0;
            if (txtCliente.Text != txtCliente.ValorPadrao)
            {
                byNfRedespacho = txtCliente.Tabela.Field<int>("EnderecoRed");
                byEnderecoEntrega = txtCliente.Tabela.Field<int>("EnderecoEnt");
            }
            tblPedido.Add("EndRedespacho", byNfRedespacho);
            tblPedido.Add("EndEntrega", byEnderecoEntrega);
            // TipoFretePadrao may already be a number and is then used as is. Otherwise the names
            // map as CIF 0, FOB 1, Terceiros 2 and Sem Frete 3; any other text adds no TipoFrete.
            String byTipoFrete = Funcoes.glNotaSaidaConfig.TipoFretePadrao;
            if (Funcoes.IsNumeric(byTipoFrete))
                tblPedido.Add("TipoFrete", byTipoFrete, false);
            else
            {
                if (byTipoFrete == "CIF") tblPedido.Add("TipoFrete", 0);
                if (byTipoFrete == "FOB") tblPedido.Add("TipoFrete", 1);
                if (byTipoFrete == "Terceiros") tblPedido.Add("TipoFrete", 2);
                if (byTipoFrete == "Sem Frete") tblPedido.Add("TipoFrete", 3);
            }            
            // TipoCondPgto is 0, and a credit sale adds 1 for it.
            tblPedido.Add("TipoCondPgto", 0);
            if (fAPrazo) tblPedido.Add("TipoCondPgto", 1);
            tblPedido.Add("IndicePgto", txtFormaPgto.Tabela.Field<byte>("IndiceFormaPgto"));
            tblPedido.Add("Autorizado", txtAutorizado.Text, false);
            Funcoes.glCommander.AtribuirDataOperador(tblPedido);
            
            // Operation 2 takes the orçamento status. A non-zero Status on the operation type is
            // used instead and sets byIniciaStatus to 1, which is passed to GravaHistoricoPedido.
            int byIniciaStatus = 0, byStatus = 0;
                if (Convert.ToInt32(cmbTipoOperacao.SelectedValue.ToString()) == 2) byStatus = Funcoes.BuscaCodigoStatusTipo(6);//ORÇAMENTO
                if (fTblTipoOperacao.Field<int>("Status") != 0)
                {
                    byStatus = fTblTipoOperacao.Field<int>("Status");
                    byIniciaStatus = 1;
                }
            // A new order gets its number from RetornarNovoNumeroPedido and shows it on screen.
            // The columns added in this branch are set only at creation.
            if (fTipo == "N")
            {//INCLUSAO
                fPedido = Funcoes.RetornarNovoNumeroPedido(Funcoes.CInt(txtFilial.Text), 7);
                txtPedido.Text = fPedido.ToString();
                tblPedido.Add("Pedido", fPedido);                       
                tblPedido.Add("FilialInclusao", Funcoes.glTblEmp.Field<int>("Codigo"));
                tblPedido.Add("DataHoraEstoque", "GETDATE()", true);
                tblPedido.Add("TipoES", 1);                                
                tblPedido.Add("Hora", "GETDATE()", true);
                tblPedido.Add("Nivel", 7);
                tblPedido.Add("Operador", Funcoes.glOperCodigo);
                tblPedido.Add("Terminal", Funcoes.glTerminalCodigo);

            // If no status was chosen yet, it uses the configured StatusInicial unless that is "0"
            // or empty; failing that, it uses status type 9.
            if (byStatus == 0)
            {
                if (Funcoes.glPedidoLojasConfig.StatusInicial != "0" && Funcoes.glPedidoLojasConfig.StatusInicial != "")
                    byStatus = Funcoes.CInt(Funcoes.glPedidoLojasConfig.StatusInicial);
                else
                    byStatus = Funcoes.BuscaCodigoStatusTipo(9);//EM SEPARAÇÃO
            }


            tblPedido.Add("StatusPedido", byStatus);
            tblPedido.Add("StatusPedidoData", Funcoes.CDate(DateTime.Now.ToString("dd/MM/yyyy")));
            tblPedido.Add("StatusPedidoOperador", Funcoes.glOperCodigo);
            
            // The Insert text quotes the value as '@Controle'. The Replace removes the quotes so
            // the server sees the @Controle variable. The call's result becomes fCtrlMovimento,
            // the key every later statement uses.
            tblPedido.Add("Controle", "@Controle", false);
                fCtrlMovimento = Funcoes.ExecuteServiceID("INSERT INTO Movimento " + tblPedido.Insert(true).Replace("'@Controle'", "@Controle"), "GERAL", Guid.NewGuid());
                
                fCmdSQL = "";
                fCmdSQL += " EXEC GravaHistoricoPedido " + Funcoes.glOperCodigo.ToString() + ", " + Funcoes.glTerminalCodigo.ToString() + ", " + fCtrlMovimento.ToString() + ", " +  byStatus.ToString() + ", " + byIniciaStatus.ToString() + ", ''";
                fCmdSQL += " EXEC VerificaStatusPedidoAutomatico " + fCtrlMovimento.ToString() + ", " + byStatus.ToString() + ", 'PedidoLojas', '', " + Funcoes.glOperCodigo.ToString();
                Funcoes.ExecuteService(fCmdSQL, "GERAL", Guid.NewGuid());                
                // Switching to "A" makes the next save take the update path. It also makes the
                // payment-term check further down run in this same call.
                fTipo = "A";//mudar status, inicia historico e executa procedure automatico de mudar status
            }
            else
            {//ALTERACAO
                // When altering, Terminal is rewritten only for orders without a Nota, or when
                // fTblMov has no row. The status changes only if the operation type changed and a
                // non-zero status was resolved.
                bool byMudou = false;
                if (!fTblMov.EOF)
                {
                    if (fTblMov.Field<int>("Nota") == 0) tblPedido.Add("Terminal", Funcoes.glTerminalCodigo);
                    if (fTblMov.Field<int>("TipoOperacaoCod") != Convert.ToInt32(cmbTipoOperacao.SelectedValue.ToString()))
                    {//MUDOU A OPERACAO
                            if (Convert.ToInt32(cmbTipoOperacao.SelectedValue.ToString()) == 2) byStatus = Funcoes.BuscaCodigoStatusTipo(6);//ORÇAMENTO
                            if (fTblTipoOperacao.Field<int>("Status") != 0)
                            {
                                byStatus = fTblTipoOperacao.Field<int>("Status");
                            }
                        if (byStatus != 0)
                        {
                            tblPedido.Add("StatusPedido", byStatus);
                            byMudou = true;
                        }
                    }
                }
                else tblPedido.Add("Terminal", Funcoes.glTerminalCodigo);

                fCmdSQL = "";
                fCmdSQL += " UPDATE Movimento " + tblPedido.Update(true) + " WHERE Controle = " + fCtrlMovimento.ToString();
                // Status history is written only when the status actually changed.
                if (byMudou) fCmdSQL += " EXEC GravaHistoricoPedido " + Funcoes.glOperCodigo.ToString() + ", " + Funcoes.glTerminalCodigo.ToString() + ", " + fCtrlMovimento.ToString() + ", " + byStatus.ToString() + ", " + byIniciaStatus.ToString() + ", ''";
                
                Funcoes.ExecuteService(fCmdSQL, "GERAL", Guid.NewGuid());
                // The old and new operation codes are compared as text. When they differ,
                // AlterarMovimentoItemTipoES receives the movement key, the old code and the new
                // code.
                if (fTblMov.Field<string>("TipoOperacaoCod") != cmbTipoOperacao.SelectedValue.ToString())
                {
                    Funcoes.ExecuteService("EXEC AlterarMovimentoItemTipoES " + fTblMov.Field<string>("Controle") + ", " + fTblMov.Field<string>("TipoOperacaoCod") + ", " + cmbTipoOperacao.SelectedValue.ToString(), "GERAL", Guid.NewGuid());
                }
            }
            // The salesperson is saved with the commission percent from their lookup row.
            if (txtVendedor.Text != txtVendedor.ValorPadrao) GravaVendedor(fCtrlMovimento, Convert.ToInt32(txtVendedor.Text), txtVendedor.Tabela.Field<decimal>("PercComissao"),1,"");
            if (fTipo == "A")
            {                
                // Tag holds the payment term the order was loaded with. The two are compared
                // by their text value.
                if (txtFormaPgto.Text != Convert.ToString(txtFormaPgto.Tag))
                {
                    // A different payment term from the one loaded runs ValeTrocoRestaurar.
                    ValeTrocoRestaurar();
                    fCmdSQL = "";
                }
            }
            fDctVendaOriginal.Clear();
            fExigeFinalizacao = true;
            // Operation types with NaoFinaliza 1 do not require finalization.
            if (fTblTipoOperacao.Field<int>("NaoFinaliza") == 1) fExigeFinalizacao = false;
            // Deletes the credit title and its installments through the CRP0001 service, and
            // NotaSaidaParcela through its GERAL-qualified name. If no Titulo row exists,
            // @CtrlTitulo stays 0 and the first two deletes target Controle 0.
            if (fRefazer)
            {//O CREDIARIO PRECISA SER APAGADO
                fCmdSQL = "";
                fCmdSQL += " DECLARE @CtrlTitulo FLOAT SET @CtrlTitulo = 0";
                fCmdSQL += " SELECT @CtrlTitulo = Controle FROM Titulo WHERE ControleNota = " + fCtrlMovimento.ToString();
                fCmdSQL += " DELETE FROM TituloParcelas WHERE ControleTitulo = @CtrlTitulo";
                fCmdSQL += " DELETE FROM Titulo WHERE Controle = @CtrlTitulo";
                fCmdSQL += " DELETE FROM GERAL..NotaSaidaParcela WHERE Controle = " + fCtrlMovimento.ToString();
                Funcoes.ExecuteService(fCmdSQL, "CRP0001", Guid.NewGuid());
            }
            Boolean byGravarParcelamento = true;
            // Conditional species, or origin 5, combined with NaoFinaliza 1 skips creating payment
            // conditions and installments. Every other case runs both procedures in one batch.
            if ((fTblTipoOperacao.Field<string>("Especie") == "COND" || fTblTipoOperacao.Field<int>("Origem") == 5) && fTblTipoOperacao.Field<int>("NaoFinaliza") == 1) byGravarParcelamento = false;
            else
            {
                fCmdSQL = "";
                fCmdSQL += " EXEC CriarMovimentoCondicaoPgto " + fCtrlMovimento.ToString() + ", " + Funcoes.glOperCodigo.ToString() + ", " + Funcoes.glTerminalCodigo.ToString() + ", '', ''";
                fCmdSQL += " EXEC CriarParcelamento " + fCtrlMovimento.ToString() + ", " + Funcoes.glOperCodigo.ToString() + ", " + Funcoes.glTerminalCodigo.ToString() + ", ''";
                Funcoes.ExecuteService(fCmdSQL, "GERAL", Guid.NewGuid());
            }
            AtualizarDadosPedido();
            // The Finalizar button is shown only for an unfinalized order whose installments were
            // created. The check runs after AtualizarDadosPedido.
            if (fTblMov.Field<int>("PedidoFinalizado") == 0)
            {
                if (byGravarParcelamento)
                {
                    cmdFinalizar.Visible = true;
                    cmdFinalizar.Enabled = true;
                }
            }
            cmdFormaPgtoMais.Visible = true;
            MostrarStatus();
            AtualizarGridPgto();            
            return true;
        }

        /// <summary>
        /// First reopens fTblMov with its own Source so the prompts use current values. The order
        /// prompt depends on SolicitarImpressao, optionally only for credit sales. The orçamento
        /// setting with Origem 5 forces the prompt and changes its text.
        /// </summary>
        private void ImprimirVenda()
        {
            if (fTblMov.EOF == false)
            {
                fTblMov.OpenService(fTblMov.Source, "#temp", "GERAL");

                String byMsg = "Imprimir Pedido ?";
                Boolean byImprimirPedido = false;
                if (Funcoes.glVendaRapidaConfig.SolicitarImpressao == "1")
                {
                    byImprimirPedido = true;
                    if (Funcoes.glVendaRapidaConfig.SolicitarImpressaoSomenteAPrazo == "1") if (!fAPrazo) byImprimirPedido = false;
                }

                if (Funcoes.glVendaRapidaConfig.SolicitarImpressaoOrcamento == "1" && fTblMov.Field<int>("Origem") == 5)
                {
                    byImprimirPedido = true;
                    byMsg = "Imprimir Orçamento ?";
                }

                if (byImprimirPedido)
                {
                    if (MessageBox.Show(byMsg, "Imprimir", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        Imprimir();
                    }
                }
            }

            if (Funcoes.glVendaRapidaConfig.SolicitarImpressaoCupom == "1")
            {
                // Operations 2 and 3, and rows with NaoImprimeCupom set, never get the fiscal
                // receipt prompt.
                if (fTblMov.Field<int>("TipoOperacaoCod") != 2 &&
                    fTblMov.Field<int>("TipoOperacaoCod") != 3 &&
                    fTblMov.Field<int>("NaoImprimeCupom") == 0)
                {
                    if (MessageBox.Show("Deseja Imprimir Cupom Fiscal ?", "Imprimir", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        TelaImpCupom();
                        // A bank slip is generated only after the receipt was accepted and the
                        // order has TemBoleto 1.
                        if (fTblMov.Field<int>("TemBoleto") == 1) GerarBoleto(fTblMov.Field<string>("Controle"));
                    }
                }
            }
        }

        private void GerarBoleto(string pbCtrlMov)
        {
            // Single quotes are stripped from the key before it goes to the slip form.
            pbCtrlMov = pbCtrlMov.Replace("'", "");
            FrmBoletoGerar f = new FrmBoletoGerar(pbCtrlMov);
            f.ShowDialog();
        }
    }
}
