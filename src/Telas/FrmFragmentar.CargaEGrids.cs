/*
 * Sets up the order fragmenting screen. It wires each code lookup box to its search list,
 * validation SQL, database and name label, builds the columns of the item grid and the
 * stock-per-branch grid, and fills them from the server. On load the lookups are wired first, then
 * the grids get their columns and the mode radio button is set; after that the form's customer and
 * order are placed in their boxes and two temporary table names are obtained. AtualizarGrid clears
 * this screen's rows by the fGuid key, runs DesmembrarPedidoConsultar to refill them, and reads
 * them back into fGrid and the product combo. It then calls AtualizarGrid2 to show branch stock
 * for the first row's product.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CentralCompumateCS.net;
using ExtensionMethods;
using static ExtensionMethods.MyExtensions;

namespace PedidoLojas.Net.Telas
{
    public partial class FrmFragmentar : Form
    {

        #region -------------------------------------------------------- Montagem da Tela ------------------------------------------------------------
        /// <summary>
        /// Configures the screen's lookup boxes with the same pattern: a search list name, a
        /// validation SQL where ? is replaced by the typed code, a label that receives the name,
        /// the database and the service. Each call attaches the handlers again, so a second call
        /// would run every handler twice.
        /// </summary>
        private void CarregarListas()
        {
            // txtPedido gets only a list name and database; it has no validation SQL or name
            // label, and its Leave handler reloads filters instead of checking a code.
            txtPedido.ListaPesquisa = "PedidoVendaCupom";
            txtPedido.Base = "GERAL";
            // Tag holds the order text last loaded, so leaving the box reloads filters only when
            // the text changed. Tag must be non-null before the box is first left, since it is
            // read with ToString().
            txtPedido.Leave += delegate
            {
                if (txtPedido.Tag.ToString() != txtPedido.Text)
                {
                    CarregarFiltros("0", Funcoes.CInt(txtPedido.Text));
                    txtPedido.Tag = txtPedido.Text;
                }
            };
            cmdListaPedido.Click += delegate
            {
                // The search list is limited to rows with Forcli <> 0. On a pick, the chosen code
                // comes back in Funcoes.Pesquisar.pbCodigo and is passed as the first argument
                // with 0 as the order number, the reverse of the Leave handler above.
                bool _ret = Funcoes.Pesquisar.MontaListaSQL(txtPedido.ListaPesquisa, "Forcli <> 0", txtPedido.Base);
                if (_ret) CarregarFiltros(Funcoes.Pesquisar.pbCodigo, 0);
                txtPedido.SelecionaTexto();
            };

            txtCliente.ListaPesquisa = "FORCLI";
            txtCliente.txtNome = txtNomeCliente;
            txtCliente.Base = "GERAL";
            txtCliente.Service = Funcoes.glServico;
            // Clearing Existe on every keystroke marks the code as unchecked until Leave runs
            // ProcuraCadastroLocal against the same database named in Base.
            txtCliente.TextChanged += delegate {
                txtCliente.Existe = false;
            };
            txtCliente.Leave += delegate
            {
                txtCliente.ProcuraCadastroLocal("geral", true);
            };
            // An empty glOperTipoForcliPermitido means no restriction by customer type. Otherwise
            // the list is inserted into both the validation SQL and the search filter, so a
            // customer outside the allowed ForcliTipo types is found by neither route.
            if (Funcoes.glOperTipoForcliPermitido == "")
            {
                txtCliente.Sql = "SELECT Codigo, Nome, ISNULL(CodigoCidade, 0) AS CodigoCidade, UF, ISNULL(DataCadastro, '') AS DataCadastro, LimiteCredito, Inativo, BloquearVenda, EnderecoRed, EnderecoEnt, Observacoes, ClassificacaoICMS, DataNasc, Documento, Endereco, Tipo, Convenio, CodigoCidade, UF, DataNasc, CondicaoPgto FROM Forcli WHERE Codigo = ?";
                cmdListaCliente.Click += delegate
                {
                    Funcoes.ProcuraCadastroGeral(txtCliente, "");
                };
            }
            else
            {
                // The permitted type list is concatenated straight into the SQL, so it has to be
                // text that is valid inside IN (...), such as comma-separated codes.
                txtCliente.Sql = "SELECT Codigo, Nome, ISNULL(CodigoCidade, 0) AS CodigoCidade, UF, ISNULL(DataCadastro, '') AS DataCadastro, LimiteCredito, Inativo, BloquearVenda, EnderecoRed, EnderecoEnt, Observacoes, ClassificacaoICMS, DataNasc, Documento, Endereco, Tipo, Convenio, CodigoCidade, UF, DataNasc, CondicaoPgto FROM Forcli WHERE Codigo = ? AND Codigo IN(SELECT Forcli FROM ForcliTipo WHERE TipoForcli IN (" + Funcoes.glOperTipoForcliPermitido + "))";
                cmdListaCliente.Click += delegate
                {
                    // The extra WHERE fragment narrows the search list to the same customer types
                    // as the validation SQL above.
                    Funcoes.ProcuraCadastroGeral(txtCliente, "", 1, " Codigo IN (SELECT Forcli FROM ForcliTipo WHERE TipoForcli IN (" + Funcoes.glOperTipoForcliPermitido + "))");
                };
            }

            txtFilial.ListaPesquisa = "FILIAL";
            // Branches are read from the CRP0001 database through a database..table name. Base and
            // ProcuraCadastroLocal use CRP0001 too, unlike the other boxes, which use GERAL.
            txtFilial.Sql = "SELECT Codigo, Nome, UF FROM CRP0001..Filial WHERE Codigo = ?";
            txtFilial.txtNome = txtNomeFilial;
            txtFilial.Base = "CRP0001";
            txtFilial.Service = Funcoes.glServico;

            txtFilial.TextChanged += delegate
            {
                txtFilial.Existe = false;
            };
            txtFilial.Leave += delegate
            {
                txtFilial.ProcuraCadastroLocal("CRP0001", true);
            };
            cmdListaFilial.Click += delegate
            {
                Funcoes.ProcuraCadastroGeral(txtFilial, "");
            };

            // The customer used for the generated orders gets the same setup and type restriction
            // as txtCliente, with its own label and list button.
            txtClienteGerar.ListaPesquisa = "FORCLI";
            txtClienteGerar.txtNome = txtNomeClienteGerar;
            txtClienteGerar.Base = "GERAL";
            txtClienteGerar.Service = Funcoes.glServico;

            txtClienteGerar.TextChanged += delegate
            {
                txtClienteGerar.Existe = false;
            };
            txtClienteGerar.Leave += delegate
            {
                txtClienteGerar.ProcuraCadastroLocal("geral", true);
            };
            if (Funcoes.glOperTipoForcliPermitido == "")
            {
                txtClienteGerar.Sql = "SELECT Codigo, Nome, ISNULL(CodigoCidade, 0) AS CodigoCidade, UF, ISNULL(DataCadastro, '') AS DataCadastro, LimiteCredito, Inativo, BloquearVenda, EnderecoRed, EnderecoEnt, Observacoes, ClassificacaoICMS, DataNasc, Documento, Endereco, Tipo, Convenio, CodigoCidade, UF, DataNasc, CondicaoPgto FROM Forcli WHERE Codigo = ?";
                cmdListaClienteGerar.Click += delegate
                {
                    Funcoes.ProcuraCadastroGeral(txtClienteGerar, "");
                };
            }
            else
            {
                txtClienteGerar.Sql = "SELECT Codigo, Nome, ISNULL(CodigoCidade, 0) AS CodigoCidade, UF, ISNULL(DataCadastro, '') AS DataCadastro, LimiteCredito, Inativo, BloquearVenda, EnderecoRed, EnderecoEnt, Observacoes, ClassificacaoICMS, DataNasc, Documento, Endereco, Tipo, Convenio, CodigoCidade, UF, DataNasc, CondicaoPgto FROM Forcli WHERE Codigo = ? AND Codigo IN(SELECT Forcli FROM ForcliTipo WHERE TipoForcli IN (" + Funcoes.glOperTipoForcliPermitido + "))";
                cmdListaClienteGerar.Click += delegate
                {
                    Funcoes.ProcuraCadastroGeral(txtClienteGerar, "", 1, " Codigo IN (SELECT Forcli FROM ForcliTipo WHERE TipoForcli IN (" + Funcoes.glOperTipoForcliPermitido + "))");
                };
            }

            txtVendedor.ListaPesquisa = "VENDEDOR";
            // PercComissao is returned as 0 when it is null in Vendedor.
            txtVendedor.Sql = "SELECT Codigo, Nome, ISNULL(PercComissao, 0) AS PercComissao FROM Vendedor WHERE Codigo = ?";
            txtVendedor.txtNome = txtNomeVendedor;
            txtVendedor.Base = "GERAL";
            txtVendedor.Service = Funcoes.glServico;

            txtVendedor.TextChanged += delegate
            {
                txtVendedor.Existe = false;
            };
            txtVendedor.Leave += delegate
            {
                txtVendedor.ProcuraCadastroLocal("geral", true);
            };
            cmdListaVendedor.Click += delegate
            {
                Funcoes.ProcuraCadastroGeral(txtVendedor, "");
            };

            txtFormaPgto.ListaPesquisa = "CONDICAOPGTO";
            txtFormaPgto.Sql = "SELECT Codigo, Nome, IndiceFormaPgto, ISNULL(PermitirPrecoPromocional, 0) PermitirPrecoPromocional, ISNULL(ClienteNaoObrigatorio, 0) AS ClienteNaoObrigatorio, Parcelas, TipoContas, TipoContasEntrada, TipoContasJuroFin FROM CondicoesPgto WHERE Codigo = ?";
            txtFormaPgto.txtNome = txtNomeFormaPgto;
            txtFormaPgto.Base = "GERAL";
            txtFormaPgto.Service = Funcoes.glServico;

            txtFormaPgto.TextChanged += delegate
            {
                txtFormaPgto.Existe = false;
            };
            txtFormaPgto.Leave += delegate
            {
                txtFormaPgto.ProcuraCadastroLocal("geral", true);
            };
            cmdListaFormaPgto.Click += delegate
            {
                Funcoes.ProcuraCadastroGeral(txtFormaPgto, "");
            };

            txtCFOP.ListaPesquisa = "NATUREZA";
            // Here the placeholder sits inside quotes, matching how OperacoesFiscais.Codigo is
            // queried as text in AtualizarGrid.
            txtCFOP.Sql = "SELECT Codigo, Nome, TipoOperacao, CodTipoESPedido, CodTipoES, CalcIPIProdutos, CalcICMSProdutos, CalcICMSIPI, CalcISSQN, CalcIPIDesconto, CalcIPIFrete, CalcIPIAcrescimo, CalcIPISeguro, CalcIPIOutros, CalcICMSFrete, CalcICMSAcrescimo, CalcICMSSeguro, CalcICMSOutros FROM OperacoesFiscais WHERE Codigo = '?'";
            txtCFOP.txtNome = txtNomeCFOP;
            txtCFOP.Base = "GERAL";
            txtCFOP.Service = Funcoes.glServico;

            txtCFOP.TextChanged += delegate
            {
                txtCFOP.Existe = false;
            };
            txtCFOP.Leave += delegate
            {
                txtCFOP.ProcuraCadastroLocal("geral", true);
            };
            cmdListaCFOP.Click += delegate
            {
                Funcoes.ProcuraCadastroGeral(txtCFOP, "");
            };

            txtTexto.ListaPesquisa = "TEXTO";
            txtTexto.Sql = "SELECT Codigo, Nome FROM Textos WHERE Codigo = ?";
            txtTexto.txtNome = txtNomeTexto;
            txtTexto.Base = "GERAL";
            txtTexto.Service = Funcoes.glServico;

            txtTexto.TextChanged += delegate
            {
                txtTexto.Existe = false;
            };
            txtTexto.Leave += delegate
            {
                txtTexto.ProcuraCadastroLocal("geral", true);
            };
            cmdListaTexto.Click += delegate
            {
                Funcoes.ProcuraCadastroGeral(txtTexto, "");
            };
        }

        /// <summary>
        /// Order matters here. The lookup SQL and services are set before
        /// txtCliente.ProcuraCadastro runs, the grids get their columns before any refresh adds
        /// rows, and the mode radio button is set before AtivarDesativarFiltros runs.
        /// </summary>
        private void FrmFragmentar_Load(object sender, EventArgs e)
        {
            fAtivo = false;

            CarregarListas();

            // At most the first five characters of the operator code are compared, so codes
            // shorter than five characters don't make Substring throw. A code starting with 99999
            // always shows the configuration button. Any other code shows it only when
            // glOperSuperUsuario is 1; otherwise the button keeps its designer visibility.
            if (Funcoes.glOperCodigo.ToString().Substring(0, Math.Min(5, Funcoes.glOperCodigo.ToString().Length)) != "99999")
            {
                if (Funcoes.glOperSuperUsuario == 1) cmdConfig.Visible = true;
            }
            else
                cmdConfig.Visible = true;

            // Only the checkbox caption depends on NaoBloquearPedidoRelacionado: "1" labels it as
            // linking, and any other value labels it as blocking.
            if (Funcoes.glNotaSaidaConfig.NaoBloquearPedidoRelacionado == "1")
                chkVincularBloquear.Text = "Vincular/Relacionar Pedido Original";
            else
                chkVincularBloquear.Text = "Bloquear Pedido Original (Vincular)";

            MontarGrid();
            MontarGrid2();
            MontarGrid3();

            // fFragmentar values 0, 1 and 2 check delivery, return and conditional. Any other
            // value leaves the designer's choice, and this method does not check rdbDesmembrar.
            if (fFragmentar == 0) rdbEntregaFutura.Checked = true;
            if (fFragmentar == 1) rdbDevolucao.Checked = true;
            if (fFragmentar == 2) rdbCondicional.Checked = true;
            AtivarDesativarFiltros();

            // Setting the text before ProcuraCadastro makes the lookup resolve the name of the
            // customer the form was opened with; an fCliente of 0 is written as "0".
            txtCliente.Text = fCliente.ToString();
            txtCliente.ProcuraCadastro();

            // The order number is only written to the box. CarregarFiltros runs later, from the
            // box's Leave handler, when Tag differs from this text.
            txtPedido.Text = fPedido.ToString();

            // fCtrlPedido starts as fCtrlMov and is passed as the last argument of
            // DesmembrarPedidoConsultar in AtualizarGrid.
            fCtrlPedido = fCtrlMov;
            // SelectTempID receives a column definition and returns a table name, which is then
            // qualified with the TEMPORARIO database. The same pattern gives both temporary tables
            // their columns.
            fTempTitulo = Funcoes.SelectTempID("(AutoNum INT Identity Primary Key, Tipo INT, TipoTexto VARCHAR(500), Sel INT DEFAULT(0), ControleTitulo FLOAT, Titulo FLOAT, DataVcto DATETIME, Parcela INT, Saldo MONEY, Baixa MONEY)",true);
            fTempTitulo = "TEMPORARIO.." + fTempTitulo;
            fTempVale = Funcoes.SelectTempID("(AutoNum INT Identity Primary Key, Origem VARCHAR(500), Codigo INT, Data DATETIME, Parcela INT, Valor MONEY)", true);
            fTempVale = "TEMPORARIO.." + fTempVale;
            // These configuration defaults are converted with CInt once at load, so later
            // configuration changes do not reach a screen that is already open.
            fPadraoOpcaoBaixar = Funcoes.CInt(Funcoes.glGERALConfig.DevolucaoPedidochkBaixarTitulo);
            fNaoGeraValeCredito = Funcoes.CInt(Funcoes.glGERALConfig.DevolucaoPedidoNaoGerarValeCredito);
        }
        #endregion



        #region -------------------------------------------------------- Grid1 - Produtos e Pedidos que estão se fragmentando ------------------------------------------------------------
        /// <summary>
        /// Rebuilds fGrid from the server in one batch sent through fTbl.OpenService. It deletes
        /// this screen's earlier rows for fGuid, runs DesmembrarPedidoConsultar with the mode,
        /// dates and customer, then selects the resulting MovimentoDesmembrar rows with their
        /// descriptions.
        /// </summary>
        public void AtualizarGrid()
        {
            String _dataI = "null";
            String _dataF = "null";
            String _tipo = "";
            fGrid.Rows.Clear();
            // If more than one radio button were checked, the last matching if would win. With
            // none checked, _tipo stays empty and is still sent to the procedure.
            if (rdbDevolucao.Checked) _tipo = "DEVOLUCAO";
            if (rdbCondicional.Checked) _tipo = "CONDICIONAL";
            if (rdbDesmembrar.Checked) _tipo = "DESMEMBRAR";
            if (rdbEntregaFutura.Checked) _tipo = "ENTREGA FUTURA";
            // && binds tighter than ||, so the test reads as (start date filled and DESMEMBRAR) or
            // ENTREGA FUTURA. ENTREGA FUTURA therefore always sends only the start date, even when
            // it is blank, and _dataF stays the literal null.
            if (ucDataI.GetData() != "__/__/____" && _tipo == "DESMEMBRAR" || _tipo == "ENTREGA FUTURA")
                _dataI = Funcoes.DataPesquisa(ucDataI.GetData());
            else
            {//Pesquisar o período todo caso não seja informado a data.
                // The other modes send both dates. A blank end date is replaced in the control
                // itself by 31/12/2100, so a range with only a start date runs to that day and the
                // control keeps showing it.
                if (ucDataF.GetData() == "__/__/____")
                    ucDataF.SetData("31/12/2100");
                _dataI = Funcoes.DataPesquisa(ucDataI.GetData());
                _dataF = Funcoes.DataPesquisa(ucDataF.GetData());
            }

            // The customer filter defaults to "0", the form's customer overrides it, and a box
            // value different from ValorPadrao overrides both after CInt. Example: fCliente 15
            // with 27 typed in the box sends 27.
            String _forcli = "0";
            if (fCliente != 0) _forcli = fCliente.ToString();
            if (txtCliente.Text != txtCliente.ValorPadrao) _forcli = Funcoes.CInt(txtCliente.Text).ToString();

            string _sql = "";

            // Deleting first makes each refresh start from an empty set for this fGuid. In
            // MovimentoDesmembrar only rows with a ControleDoItem are removed, so rows without one
            // survive the refresh.
            _sql += " DELETE FROM MovimentoDesmembrar WHERE ControleDoItem IS NOT NULL AND ChaveOrigem = '" + fGuid + "'";
            _sql += " DELETE FROM MovimentoDesmembrarGerar WHERE ChaveOrigem = '" + fGuid + "'";

            // Dates are passed unquoted, as DataPesquisa's result or the word null. The procedure
            // fills MovimentoDesmembrar for fGuid before the SELECT that follows in the same batch
            // reads it.
            _sql += " EXEC DesmembrarPedidoConsultar '" + fGuid + "', '" + _tipo + "', " + Funcoes.glTerminalCodigo + ", " + _dataI + ", " + _dataF + ", " + _forcli + ", " + fCtrlPedido;

            // Description and unit come from MovimentoItem when the row is tied to an order item,
            // and fall back to the Produto record when MI.Descricao or MI.UN is null. TotalItem is
            // computed as Qtde times ValorUnitario. Example: 3 at 10.00 gives 30.00.
            _sql += " SELECT MD.ChaveOrigem, MD.ControleDoItem, M.Pedido, MD.Produto, CASE WHEN MI.Descricao IS NULL THEN Prod.Nome ELSE MI.Descricao END Descricao, CASE WHEN MI.UN IS NULL THEN Prod.Unidade ELSE MI.UN END UN, MD.QtdeNova, MD.Qtde, MD.ValorUnitario, (MD.Qtde * MD.ValorUnitario) AS TotalItem,";
            _sql += " MD.QtdeDisponivel, M.Natureza, MD.QtdeRelacionado, MD.PedidoRelacionado + MD.NotaRelacionado AS MovRelacionado";
            _sql += " FROM MovimentoDesmembrar AS MD";
            _sql += " INNER JOIN Produto AS Prod ON MD.Produto = Prod.Codigo";
            _sql += " LEFT JOIN MovimentoItem AS MI ON MI.Controle = MD.ControleDoItem";
            // Both joins are LEFT, so a row without an item still appears, with null Pedido and
            // Natureza.
            _sql += " LEFT JOIN Movimento AS M ON M.Controle = MI.ItemControle";
            _sql += " WHERE MD.ChaveOrigem = '" + fGuid + "'";
            _sql += " ORDER BY MD.ChaveOrigem, M.Pedido, Descricao";

            fTbl.OpenService(_sql, "MovimentoDesmembrar", "GERAL");

            // The product combo is rebuilt from the same rows, one entry per grid row, so a
            // product that appears on two orders is listed twice.
            DataTable fDtProd = new DataTable();
            fDtProd.Columns.Add("Codigo", typeof(int));
            fDtProd.Columns.Add("Nome", typeof(string));

            while (!fTbl.EOF)
            {
                AddLinhaGrid(fTbl);
                // AbsolutePosition 0 marks the first record; its product becomes fSelProduto, read
                // from fGrid row 0, which was just added.
                if (fTbl.AbsolutePosition == 0)
                    fSelProduto = fGrid.Rows[0].Cells["Produto"].Value.ToString();
                fDtProd.Rows.Add(Convert.ToInt32(fTbl.Field<string>("Produto")), fTbl.Field<string>("Descricao"));
                // Each row overwrites txtNatureza, so the box ends with the Natureza of the last
                // row read.
                txtNatureza.Text = fTbl.Field<string>("Natureza");
                fTbl.MoveNext();
            }

            cmbProduto.DataSource = fDtProd;
            cmbProduto.DisplayMember = "Nome";
            cmbProduto.ValueMember = "Codigo";

            // The nature is adjusted only when a row set it away from ValorPadrao. A code starting
            // with 5922 or 6922 becomes 5117 or 6117 when that code exists in OperacoesFiscais.
            // After that, a checked chkSugerirCFOP with a non-empty stored last CFOP overrides
            // both.
            if (txtNatureza.Text != txtNatureza.ValorPadrao)
            {
                if (txtNatureza.Text.Substring(0,4) == "5922")
                {
                    // fTbl is reused for this check, so the rows of the grid query are no longer
                    // available from it after this point.
                    fTbl.OpenService("SELECT Codigo AS Natureza FROM OperacoesFiscais WHERE Codigo = '5117'", "OperacoesFisicais", "GERAL");
                    if(!fTbl.EOF)
                        txtNatureza.Text = "5117";
                }
                if (txtNatureza.Text.Substring(0, 4) == "6922")
                {
                    fTbl.OpenService("SELECT Codigo AS Natureza FROM OperacoesFiscais WHERE Codigo = '6117'", "OperacoesFisicais", "GERAL");
                    if (!fTbl.EOF)
                        txtNatureza.Text = "6117";
                }
                if (chkSugerirCFOP.Checked)
                {
                    if (Funcoes.glPedidoLojasConfig.UltimaCFOPUsadaDesmembrar != "" )
                        txtNatureza.Text = Funcoes.glPedidoLojasConfig.UltimaCFOPUsadaDesmembrar;
                }
            }

            // Visibility and totals are refreshed only after all rows are added. Branch stock is
            // shown for the first row's product; with no rows, Grid2 keeps its previous content.
            AtualizarVisibilidadeLinhas();
            AtualizarTotais();

            if (fGrid.RowCount > 0)
            {
                String _Prod = fGrid.Rows[0].Cells["Produto"].Value.ToString();
                AtualizarGrid2(_Prod);
            }
                
            // Every refresh resets this option to rdbCondDevolvido, whatever it was before.
            rdbCondDevolvido.Checked = true;
        }

        /// <summary>
        /// Copies one record into fGrid by position, so the array order must match the column order
        /// MontarGrid creates. Index 6 is the button column and receives 0, and Natureza comes
        /// last.
        /// </summary>
        void AddLinhaGrid(Recordset byTbl)
        {
            String _ControleDoItem = byTbl.Field<string>("ControleDoItem");
            String _Pedido = byTbl.Field<string>("Pedido");
            String _Produto = byTbl.Field<string>("Produto");
            String _Descricao = byTbl.Field<string>("Descricao");
            String _UN = byTbl.Field<string>("UN");
            decimal _QtdeNova = byTbl.Field<decimal>("QtdeNova");
            decimal _Qtde = byTbl.Field<decimal>("Qtde");
            decimal _ValorUnitario = byTbl.Field<decimal>("ValorUnitario");
            decimal _TotalItem = byTbl.Field<decimal>("TotalItem");
            decimal _QtdeDisponivel = byTbl.Field<decimal>("QtdeDisponivel");
            String _Natureza = byTbl.Field<string>("Natureza");
            decimal _QtdeRelacionado = byTbl.Field<decimal>("QtdeRelacionado");
            String _MovRelacionado = byTbl.Field<string>("MovRelacionado");

            fGrid.Rows.Add(new object[] {   _ControleDoItem,
                                            _Pedido,
                                            _Produto,
                                            _Descricao,
                                            _UN,
                                            _QtdeNova, 
                                            0, 
                                            _Qtde,
                                            _QtdeDisponivel,
                                            _QtdeRelacionado,
                                            _MovRelacionado,
                                            _ValorUnitario, 
                                            _TotalItem,
                                            _Natureza});
        }

        /// <summary>
        /// Builds fGrid's columns by name. AddLinhaGrid fills rows by position and other code reads
        /// cells by these names, so renaming or reordering a column means updating both.
        /// </summary>
        private void MontarGrid()
        {
            ucGrid1.SetOcultarNavegacao();

            // Limpa as colunas do DataGridView.
            fGrid.Columns.Clear();

            // Ajusta A Tela.
            fGrid.RowsDefaultCellStyle.BackColor = Color.White;
            fGrid.AlternatingRowsDefaultCellStyle.BackColor = Color.Gainsboro;
            fGrid.ForeColor = Color.Black;
            fGrid.AutoGenerateColumns = false;
            fGrid.AllowUserToAddRows = false;
            fGrid.AllowUserToDeleteRows = false;
            fGrid.AllowUserToResizeRows = false;
            fGrid.AllowUserToResizeColumns = true;
            fGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            fGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            fGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            fGrid.TopLeftHeaderCell.Style.ForeColor = Color.Blue;
            fGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            fGrid.DefaultCellStyle.SelectionBackColor = Color.FromArgb(15, 86, 130);
            fGrid.RowHeadersVisible = false;
            fGrid.MultiSelect = false;
            fGrid.Dock = DockStyle.Fill;

            // ControleDoItem - Campo Invisível - Primeira Coluna Oculta.
            fGrid.Columns.Add("ControleDoItem", "ControleDoItem");
            fGrid.Columns["ControleDoItem"].ReadOnly = true;
            fGrid.Columns["ControleDoItem"].DataPropertyName = "ControleDoItem";
            // Hidden while keeping the item control readable from each row (a width below the
            // column's MinimumWidth, such as 0, throws).
            fGrid.Columns["ControleDoItem"].Visible = false;

            // Pedido
            fGrid.Columns.Add("Pedido", "Pedido");
            fGrid.Columns["Pedido"].ReadOnly = true;
            fGrid.Columns["Pedido"].DataPropertyName = "Pedido";
            fGrid.Columns["Pedido"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            fGrid.Columns["Pedido"].Width = 66;

            // Produto - Código do Produto.
            fGrid.Columns.Add("Produto", "Produto");
            fGrid.Columns["Produto"].ReadOnly = true;
            fGrid.Columns["Produto"].DataPropertyName = "Produto";
            fGrid.Columns["Produto"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            fGrid.Columns["Produto"].Width = 80;

            // Descrição
            fGrid.Columns.Add("Descricao", "Descrição");
            fGrid.Columns["Descricao"].ReadOnly = true;
            fGrid.Columns["Descricao"].DataPropertyName = "Descricao";
            fGrid.Columns["Descricao"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["Descricao"].Width = 346;

            // UN - Unidade.
            fGrid.Columns.Add("UN", "UN");
            fGrid.Columns["UN"].ReadOnly = true;
            fGrid.Columns["UN"].DataPropertyName = "UN";
            fGrid.Columns["UN"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["UN"].Width = 33;

            // Qtde Condicional - Qtde onde o usuario irá ver a quantidade do pedido para devolver.
            fGrid.Columns.Add("QtdeNova", "Qtde Nova");
            // QtdeNova is the only data column left editable; every other named column is
            // read-only.
            fGrid.Columns["QtdeNova"].ReadOnly = false;
            fGrid.Columns["QtdeNova"].DataPropertyName = "QtdeNova";
            fGrid.Columns["QtdeNova"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            fGrid.Columns["QtdeNova"].Width = 80;
            fGrid.Columns["QtdeNova"].DefaultCellStyle.Format = "N2";

            // Botão procurar ComboBox
            DataGridViewButtonColumn buttonColumn = new DataGridViewButtonColumn();
            // With an empty Name, the button column cannot be found by name, only by index 6.
            buttonColumn.Name = "";
            buttonColumn.Text = "";
            buttonColumn.HeaderText = "=";
            buttonColumn.UseColumnTextForButtonValue = true;
            // At this point the grid has six columns (indexes 0 to 5), so inserting at 6 places
            // the button directly after QtdeNova.
            fGrid.Columns.Insert(6, buttonColumn);
            fGrid.Columns[6].Width = 23;

            // Qtde - Quantidade do Pedido
            fGrid.Columns.Add("Qtde", "Qtde");
            fGrid.Columns["Qtde"].ReadOnly = true;
            fGrid.Columns["Qtde"].DataPropertyName = "Qtde";
            fGrid.Columns["Qtde"].Width = 66;
            fGrid.Columns["Qtde"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            fGrid.Columns["Qtde"].DefaultCellStyle.Format = "N2";

            // QtdeDisponivel - Qtde Disponivel
            fGrid.Columns.Add("QtdeDisponivel", "Disponível");
            fGrid.Columns["QtdeDisponivel"].ReadOnly = true;
            fGrid.Columns["QtdeDisponivel"].DataPropertyName = "QtdeDisponivel";
            fGrid.Columns["QtdeDisponivel"].Width = 73;
            fGrid.Columns["QtdeDisponivel"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // The "G" format is used here instead of the N2 of the neighbouring quantity columns,
            // so available quantity is not rounded to two decimals.
            fGrid.Columns["QtdeDisponivel"].DefaultCellStyle.Format = "G";

            // QtdeRelacionado - Qtde Relacionada
            fGrid.Columns.Add("QtdeRelacionado", "Qtde Relac.");
            fGrid.Columns["QtdeRelacionado"].ReadOnly = true;
            fGrid.Columns["QtdeRelacionado"].DataPropertyName = "QtdeRelacionado";
            fGrid.Columns["QtdeRelacionado"].Width = 73;
            fGrid.Columns["QtdeRelacionado"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            fGrid.Columns["QtdeRelacionado"].DefaultCellStyle.Format = "N2";

            // MovRelacionado - Mov Relacionado
            fGrid.Columns.Add("MovRelacionado", "Mov. Relac.");
            fGrid.Columns["MovRelacionado"].ReadOnly = true;
            fGrid.Columns["MovRelacionado"].DataPropertyName = "MovRelacionado";
            fGrid.Columns["MovRelacionado"].Width = 80;
            fGrid.Columns["MovRelacionado"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["MovRelacionado"].DefaultCellStyle.Format = "N2";

            // ValorUnitario - Valor Unitário
            fGrid.Columns.Add("ValorUnitario", "R$ Unitário");
            fGrid.Columns["ValorUnitario"].ReadOnly = true;
            fGrid.Columns["ValorUnitario"].DataPropertyName = "ValorUnitario";
            fGrid.Columns["ValorUnitario"].Width = 80;
            fGrid.Columns["ValorUnitario"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            fGrid.Columns["ValorUnitario"].DefaultCellStyle.Format = "N2";

            // TotalItem - Valor Total do Item.
            fGrid.Columns.Add("TotalItem", "R$ Total");
            fGrid.Columns["TotalItem"].ReadOnly = true;
            fGrid.Columns["TotalItem"].DataPropertyName = "TotalItem";
            fGrid.Columns["TotalItem"].Width = 80;
            fGrid.Columns["TotalItem"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            fGrid.Columns["TotalItem"].DefaultCellStyle.Format = "N2";
            // TotalItem takes up the leftover width, while AutoSizeColumnsMode None keeps the
            // other columns at their fixed widths.
            fGrid.Columns["TotalItem"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            // Natureza
            fGrid.Columns.Add("Natureza", "Natureza");
            fGrid.Columns["Natureza"].ReadOnly = true;
            fGrid.Columns["Natureza"].DataPropertyName = "Natureza";
            // Natureza stays hidden, so each row carries its nature without showing it.
            fGrid.Columns["Natureza"].Visible = false;
        }

        #endregion

        #region -------------------------------------------------------- Grid2 - Qtde X Filial ------------------------------------------------------------
        /// <summary>
        /// Shows the current quantity of byProduto in each active branch (Filial.Inativo = 0),
        /// labelled 'Filial ' plus the branch code. byProduto is concatenated unquoted, so it must
        /// be a numeric code; the ORDER BY goes to SetAtualizarGrid separately.
        /// </summary>
        public void AtualizarGrid2(string byProduto)
        {
            string _sql = "";
            _sql += " SELECT 'Filial '+ CONVERT(VARCHAR(5), Filial) AS Item, QuantidadeAtual AS Qtde FROM ProdutoFilial";
            _sql += " INNER JOIN CRP0001..Filial Filial ON Filial.Codigo = ProdutoFilial.Filial";
            _sql += " WHERE Filial.Inativo = 0 AND Produto = "+byProduto;
            ucGrid2.SetAtualizarGrid(_sql, "ProdutoFilial", "GERAL", 999, " ORDER BY Filial");
        }
        /// <summary>
        /// Builds the two columns filled by AtualizarGrid2. Their DataPropertyName values, Item and
        /// Qtde, match the aliases in its SELECT.
        /// </summary>
        private void MontarGrid2()
        {
            ucGrid2.SetOcultarNavegacao();

            // Limpa as colunas do DataGridView.
            fGrid2.Columns.Clear();

            // Ajusta A Tela.
            fGrid2.RowsDefaultCellStyle.BackColor = Color.White;
            fGrid2.AlternatingRowsDefaultCellStyle.BackColor = Color.Gainsboro;
            fGrid2.ForeColor = Color.Black;
            fGrid2.AutoGenerateColumns = false;
            fGrid2.AllowUserToAddRows = false;
            fGrid2.AllowUserToDeleteRows = false;
            fGrid2.AllowUserToResizeRows = false;
            fGrid2.AllowUserToResizeColumns = true;
            fGrid2.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            fGrid2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            fGrid2.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            fGrid2.TopLeftHeaderCell.Style.ForeColor = Color.Blue;
            fGrid2.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            fGrid2.DefaultCellStyle.SelectionBackColor = Color.FromArgb(15, 86, 130);
            fGrid2.RowHeadersVisible = false;
            fGrid2.MultiSelect = false;
            fGrid2.Dock = DockStyle.Fill;
            // Adiciona duas colunas para Descrição e Valores.

            // Item - Item da Filial.
            fGrid2.Columns.Add("Item", "Item");
            fGrid2.Columns["Item"].ReadOnly = true;
            fGrid2.Columns["Item"].DataPropertyName = "Item";
            fGrid2.Columns["Item"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            fGrid2.Columns["Item"].Width = 133;

            // Qtde - Quantidade Atual na Filial
            fGrid2.Columns.Add("Qtde", "Qtde");
            fGrid2.Columns["Qtde"].ReadOnly = true;
            fGrid2.Columns["Qtde"].DataPropertyName = "Qtde";
            fGrid2.Columns["Qtde"].Width = 80;
            fGrid2.Columns["Qtde"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            fGrid2.Columns["Qtde"].DefaultCellStyle.Format = "N2";
            // Qtde fills the width left after the fixed 133-pixel Item column.
            fGrid2.Columns["Qtde"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }
    }

    #endregion
}
