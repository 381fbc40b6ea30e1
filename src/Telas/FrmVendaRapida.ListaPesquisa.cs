/*
 * Builds the quick-sale product search from a list definition stored in
 * ListaPesquisa/ListaPesquisaItem, and drives that search and the adding of products from the
 * grid's keyboard. MontaListaSQL fills the column arrays, the "search by" combo, the filter arrays
 * and the form fields fSelectGrid, fWhere, fGroup and fBASE, and AtualizarGrid later queries with
 * fSelectGrid. Keys typed on the grid are copied into txtFiltro, whose TextChanged starts or stops
 * the filter timer. KeyDown uses the time between keys to tell a barcode scanner from typing, and
 * Left/Right change the search column. ProdutoLancar first checks the order header with
 * VerificarPedidoAlterado, opens the item dialog for the selected row, then refreshes the order.
 */
using CentralCompumateCS.net;
using ExtensionMethods;
using Microsoft.VisualBasic;
using PedidoLojas.Net.Interfaces;
using PedidoLojas.Net.UserControls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace PedidoLojas.Net.Telas
{
    public partial class FrmVendaRapida : Form, IOperacoes
    {
        #region MontaListaSQL

        /// <summary>
        /// Maps the list's PesquisarPor column expression to the caption shown in cmbPesquisarPor.
        /// The bracketed and plain forms of a column give the same caption, and the match is exact
        /// and case-sensitive. For example, "Produto.[EXPRECOVENDA]" gives "R$ Venda", while
        /// "produto.nome" or any unknown expression falls to the default "Nome".
        /// </summary>
        private string GetTextoPesquisa(string byColuna)
        {
            string vpResultado;

            switch (byColuna)
            {
                case "Produto.CODIGO":
                    vpResultado = "Código"; break;
                case "Produto.[CODIGO]":
                    vpResultado = "Código"; break;
                case "Produto.REFERENCIA":
                    vpResultado = "Referencia"; break;
                case "Produto.[REFERENCIA]":
                    vpResultado = "Referencia"; break;
                case "Produto.NOME":
                    vpResultado = "Nome"; break;
                case "Produto.[NOME]":
                    vpResultado = "Nome"; break;
                case "Produto.Nome2":
                    vpResultado = "Código Original"; break;
                case "(Produto.Nome + ' # ' + Utilidade)":
                    vpResultado = "Nome"; break;
                case "Produto.EXPRECOVENDA":
                    vpResultado = "R$ Venda"; break;
                case "Produto.[EXPRECOVENDA]":
                    vpResultado = "R$ Venda"; break;
                case "Produto.[EXPROMOCAO]":
                    vpResultado = "R$ Promo"; break;
                case "Produto.[QUANTIDADETOTAL]":
                    vpResultado = "Qtde"; break;
                case "Produto.[UNIDADE]":
                    vpResultado = "UN"; break;
                case "ProdutoFilial.[LOCAL]":
                    vpResultado = "Localização"; break;
                case "TipoProduto.[Nome]":
                    vpResultado = "Marca"; break;
                case "Produto.EXDataAlteracao":
                    vpResultado = "Alteração"; break;
                default:
                    vpResultado = "Nome"; break;
            }

            return vpResultado;
        }
        
        /// <summary>
        /// Returns false after a warning when the list has no rows, and true once the SQL fragments
        /// are stored in form fields. A non-empty ListaPesquisaConfig setting replaces byNomeLista,
        /// so the caller's list name only counts when that setting is empty. byWhere is added after
        /// the list's own WHERE.
        /// </summary>
        private bool MontaListaSQL(string byNomeLista = "", string byWhere = "")
        {
            Recordset vpLista = new Recordset();
            Recordset vpLista1 = new Recordset();
            bool functionReturnValue;

            string vpValor = Funcoes.glGERALConfig.ListaPesquisaConfig;
            if (vpValor != "" && vpValor != null)
            {
                byNomeLista = vpValor;
            }

            fCmdSQL = "";
            fCmdSQL += " SELECT ListaPesquisa.FromSQL, ListaPesquisa.[From], ListaPesquisa.NDigitosPesquisa, ListaPesquisa.[WHERE], ListaPesquisa.WHEREParam, ListaPesquisa.[GROUP], ListaPesquisa.[Order], ListaPesquisa.[Base],";
            fCmdSQL += " ListaPesquisa.PesquisarPor, ListaPesquisaItem.Numero, ListaPesquisaItem.Decimais, ListaPesquisaItem.Descricao, ListaPesquisaItem.Campo, ListaPesquisaItem.Tamanho";
            fCmdSQL += " FROM ListaPesquisa";
            fCmdSQL += " INNER JOIN ListaPesquisaItem ON ListaPesquisa.Codigo = ListaPesquisaItem.CodigoLista";
            // Single quotes are doubled so a list name containing an apostrophe stays inside the
            // SQL literal; a null name is searched as an empty name.
            fCmdSQL += " WHERE NomeLista = '" + (byNomeLista ?? "").Replace("'", "''") + "'";
            fCmdSQL += " ORDER BY ListaPesquisaItem.Ordem, ListaPesquisaItem.Controle";

            vpLista.OpenService(fCmdSQL, "ListaPesquisa", "GERAL");

            // The INNER JOIN returns no rows for a list that has no items, so such a list is
            // reported as missing just like an unknown name.
            if (vpLista.EOF)
            {
                MessageBox.Show(byNomeLista + " inexistente no Cadastro de Listas", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                functionReturnValue = false;
                return functionReturnValue;
            }

            fvtColHead = LimparVetorString(fvtColHead);
            fvtColField = LimparVetorString(fvtColField);
            fvtNameField = LimparVetorString(fvtNameField);
            fvtColLargura = LimparVetorString(fvtColLargura);
            fvtDesabilitaPesquisa = LimparVetorBool(fvtDesabilitaPesquisa);

            cmbPesquisarPor.Items.Clear();

            // A BASE ending in "0000" is turned into one for the default branch: the first three
            // characters plus the branch number as four digits, e.g. "ABC0000" with glFilialPadrao
            // 12 becomes "ABC0012".
            if (Strings.Right(vpLista.Field<string>("BASE"), 4).Equals("0000"))
                fBASE = Strings.Left(vpLista.Field<string>("BASE"), 3) + Funcoes.Format(Funcoes.glFilialPadrao, "0000");
            // Without the "0000" suffix, fBASE keeps any value from an earlier call and only falls
            // back to the trimmed BASE, then "GERAL", when it is empty.
            if (fBASE.Equals(""))
                fBASE = vpLista.Field<string>("BASE").Trim();
            if (fBASE.Equals(""))
                fBASE = "GERAL";

            string FROM;
            // A non-empty FromSQL takes priority over the plain From clause.
            if (vpLista.Field<string>("FromSQL") != "")
                FROM = vpLista.Field<string>("FromSQL");
            else
                FROM = vpLista.Field<string>("From");
            var WHERE = vpLista.Field<string>("WHERE");
            // fGroup is only set when the list has a GROUP, so an empty GROUP leaves the previous
            // value in place.
            if (vpLista.Field<string>("GROUP") != "")
                fGroup = " GROUP BY " + vpLista.Field<string>("GROUP");
            string ORDER = vpLista.Field<string>("Order");
            int I = 0;
            fColIndexCodigo = -1;

            // A do-while is safe here because the EOF check above guarantees at least one row;
            // each row is one grid column, in Ordem then Controle order.
            do
            {
                if (vpLista.Field<int>("Numero") == 1)
                {
                    // A numeric column's header is prefixed with the Decimais value as text, so
                    // the grid (FormatarColunasLista) reads the decimal count from the header itself.
                    fvtColHead[I] = vpLista.Field<string>("Decimais") + vpLista.Field<string>("Descricao");
                    // Numeric columns with decimals are marked as not searchable.
                    if (vpLista.Field<int>("Decimais") > 0)
                    {
                        fvtDesabilitaPesquisa[I] = true;
                    }
                    else
                    {
                        // A numeric column with no decimals set is checked against the database:
                        // the text before the first dot is used as the table, and one row is read
                        // to see whether the field's type is Decimal. For
                        // "Produto.[QUANTIDADETOTAL]" the probe is "SELECT TOP 1
                        // Produto.[QUANTIDADETOTAL] AS Campo FROM Produto".
                        if (vpLista.Field<string>("Campo").IndexOf(".") > 0)
                        {
                            string vpBase = vpLista.Field<string>("Campo").Trim().Substring(0, vpLista.Field<string>("Campo").Trim().IndexOf("."));
                            vpLista1.OpenService("SELECT TOP 1 " + vpLista.Field<string>("Campo").Trim() + " AS Campo FROM " + vpBase, vpBase, "GERAL");
                            if (vpLista1.FieldsType("Campo") == "Decimal")
                            {
                                fvtDesabilitaPesquisa[I] = true;
                            }
                        }
                    }
                }
                else
                {
                    fvtColHead[I] = vpLista.Field<string>("Descricao").Trim();
                }
                // Only the first column whose description contains "CÓDIGO" becomes the code
                // column, because the index was reset to -1 above; ProdutoLancar reads the product
                // code from it.
                if (vpLista.Field<string>("Descricao").ToUpper().Trim().IndexOf("CÓDIGO") >= 0 && fColIndexCodigo == -1)
                    fColIndexCodigo = I;
                // Any description containing "UN" after upper-casing matches, and a later match
                // replaces an earlier one. This index is not reset at the start, so it can keep a
                // value from a previous list.
                if (!(vpLista.Field<string>("Descricao").ToUpper().Trim().IndexOf("UN") < 0))
                    fColIndexUN = I;

                // Grid columns are aliased by position: wsCampo1, wsCampo2 and so on.
                fvtColField[I] = "wsCampo" + (I + 1);
                fvtColLargura[I] = vpLista.Field<string>("Tamanho");
                fvtNameField[I] = vpLista.Field<string>("Campo").Trim();
                // Only visible columns (width above 0) that are not SUM aggregates become filter
                // choices. This keeps combo positions and the filter arrays in step, which the
                // Left/Right handling relies on. Tamanho must be numeric, or Convert.ToInt32
                // throws.
                if ((Convert.ToInt32(fvtColLargura[I]) > 0) && (!fvtNameField[I].Contains("SUM(")))
                {
                    Funcoes.Add_String_To_Array(ref fArrayFiltro, fvtNameField[I], true);
                    Funcoes.Add_String_To_Array(ref fArrayFiltroDescricao, vpLista.Field<string>("Descricao").Trim(), true);
                    Funcoes.Add_String_To_Array(ref fArrayFiltroCampo, fvtNameField[I], true);
                    cmbPesquisarPor.Items.Add(vpLista.Field<string>("Descricao").Trim());
                }
                // A leading digit in Campo is removed for the SELECT, e.g. "1Produto.NOME" becomes
                // "Produto.NOME". The filter arrays above already received the name with the
                // digit.
                if (Funcoes.IsNumeric(vpLista.Field<string>("Campo").Trim().Substring(0, 1)))
                    fvtNameField[I] = vpLista.Field<string>("Campo").Trim().Substring(1, Math.Min(vpLista.Field<string>("Campo").Trim().Length, (vpLista.Field<string>("Campo").Trim().Length - 1)));
                vpLista.MoveNext();
                I += 1;
            } while (!vpLista.EOF);

            cmbPesquisarPor.Text = GetTextoPesquisa(vpLista.Field<string>("PesquisarPor").Trim());
            fColunaFiltro = vpLista.Field<string>("PesquisarPor").Trim();
            // With a price list, one extra hidden column (width 0) follows the last item and
            // carries the price row key from the OUTER APPLY below.
            if (fUsaListaPreco)
            {
                fvtColHead[I] = "ChaveUN";
                fvtColField[I] = "ChaveUN";
                fvtColLargura[I] = "0";
                fvtNameField[I] = "TabelaPreco.[Chave]";
            }

            fSelectGrid = " SELECT ";

            // Only the first 15 slots are read, so fvtNameField must hold at least 15 entries, and
            // empty slots are skipped. With a price list, unit and sale price come from the price
            // function's UN and Preco instead of the product columns.
            for (int r = 0; r < 15; r++)
            {
                if (fvtNameField[r].Trim() != "")
                {
                    if ((fUsaListaPreco && Strings.UCase(fvtNameField[r].Trim()) == "PRODUTO.[UNIDADE]"))
                    {
                        fSelectGrid += "UN AS " + fvtColField[r].Trim();
                    }
                    else
                    {
                        if ((fUsaListaPreco && Strings.UCase(fvtNameField[r].Trim()) == "PRODUTO.[EXPRECOVENDA]"))
                        {
                            fSelectGrid += "Preco AS " + fvtColField[r].Trim();
                        }
                        else
                        {
                            fSelectGrid += fvtNameField[r].Trim() + " AS " + fvtColField[r].Trim();
                        }
                    }
                    fSelectGrid += ",";
                }
            }
            // Removes the comma left after the last column.
            fSelectGrid = fSelectGrid.Substring(0, fSelectGrid.Length - 1);

            // The Promocao text column depends on fIgnorarPromocao: 0 shows the end date when the
            // price came from a promotion, 1 shows a fixed notice, and any other value leaves it
            // empty. Without a price list, the product's EXDataValidade is compared with today.
            // CONVERT style 103 formats the date as dd/mm/yyyy.
            if (fUsaListaPreco)
            {
                if (fIgnorarPromocao == 0)
                    fSelectGrid += ", CASE WHEN TabelaPreco.ListaOrigem = 'Promocao' THEN 'Válido até ' + CONVERT(VARCHAR(10), TabelaPreco.FimValidade, 103) ELSE '' END AS Promocao";
                else if (fIgnorarPromocao == 1)
                    fSelectGrid += ", 'Cond.Pgto não permite promoção' AS Promocao";
                else fSelectGrid += ", '' AS Promocao";
            }
            else
                fSelectGrid += ", CASE WHEN EXDataValidade >= " + Funcoes.DataPesquisa(DateTime.Now.ToString()) + " THEN 'Válido até ' + CONVERT(VARCHAR(10), EXDataValidade, 103) ELSE '' END AS Promocao";

            if (FROM.Trim() != "")
                fSelectGrid = fSelectGrid + " FROM* " + FROM.Trim();

            if (fUsaListaPreco)
            {
                DateTime vpDataHoraRecordset = DateTime.Now;
                // Each product row gets its price from dbo.TabelaListaPreco for list fListaPreco
                // on today's date, using Produto.Codigo, so the FROM clause must include Produto.
                fSelectGrid += " OUTER APPLY(SELECT Chave, Preco, UN, FimValidade, ListaOrigem FROM dbo.TabelaListaPreco(" + fListaPreco + ", '" + vpDataHoraRecordset.ToString("yyyy-MM-dd") + "', Produto.Codigo, 0)) AS TabelaPreco";
            }

            fCmdSQL = fSelectGrid;

            string pfWhere = "";

            // byWhere is appended after only a space. When the list also has a WHERE, byWhere must
            // start with its own connector, e.g. " WHERE Produto.Ativo = 1" plus "AND X = 2" gives
            // " WHERE Produto.Ativo = 1 AND X = 2".
            if (WHERE != "")
                pfWhere = pfWhere + " WHERE " + WHERE;
            if (byWhere != "")
            {
                if (pfWhere.Trim() == "")
                    pfWhere += " WHERE ";
                pfWhere = pfWhere + " " + byWhere;
            }

            // The WHERE is kept apart in fWhere and is not joined to fCmdSQL here.
            fWhere = pfWhere;

            // The list's ORDER goes into the shared Funcoes.glSql3, and is left unchanged when the
            // list has none.
            if (ORDER != "")
                Funcoes.glSql3 = " ORDER BY " + ORDER;

            functionReturnValue = true;
            return functionReturnValue;
        }

        /// <summary>
        /// Blanks every entry and returns the same array object.
        /// </summary>
        private string[] LimparVetorString(string[] byVetor)
        {
            for (int A = 0; A < byVetor.Length; A++)
            {
                byVetor[A] = "";
            }
            
            return byVetor;
        }

        private bool[] LimparVetorBool(bool[] byVetor)
        {
            for (int A = 0; A < byVetor.Length; A++)
            {
                byVetor[A] = false;
            }

            return byVetor;
        }

        /// <summary>
        /// Does nothing while fAtivo is false. Clearing the filter stops the timer. Any other
        /// change sets fSegundos back to 0 so the timer's count starts over, and it only starts the
        /// timer when it is not already running.
        /// </summary>
        private void TxtFiltro_TextChanged(object sender, EventArgs e)
        {
            if (!fAtivo)
                return;

            if (txtFiltro.Text.Equals(""))
            {
                TimerFiltroDesativar();
            }
            else
            {
                fSegundos = 0;
                if (!fTimerAtivo)
                {
                    TimerFiltroAtivar();
                }
            }
        }
        #endregion MontaListaSQL
        /// <summary>
        /// Routes keys typed on the grid into txtFiltro, so the user can search without leaving the
        /// grid. Key presses made while Control is held are discarded.
        /// </summary>
        private void FGridLista_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (ModifierKeys == Keys.Control)
                e.Handled = true;
            else
            {
                // The character is cast to Keys so backspace (8), Enter (13) and Escape (27) can
                // be matched.
                switch ((Keys)e.KeyChar)
                {
                    case Keys.Back:
                        if (!String.IsNullOrEmpty(txtFiltro.Text))
                            txtFiltro.Text = txtFiltro.Text.Substring(0, (txtFiltro.Text.Length - 1));
                        return;
                    case Keys.Return:
                        e.Handled = true;
                        return;
                    // The first Escape clears a non-empty filter. Escape with an empty filter
                    // closes the form when fTipo is empty, and otherwise undoes the current
                    // inclusion or change.
                    case Keys.Escape:
                        if (!String.IsNullOrEmpty(txtFiltro.Text))
                        {
                            txtFiltro.Text = String.Empty;
                            ucGridLista.SetOcultarImagem();
                            e.Handled = true;
                        }
                        else
                        {
                            if (fTipo == string.Empty)
                                this.Close();
                            else DesfazerInclusaoAlteracao();
                        }
                        return;
                }
                // Any other character is appended, which raises TxtFiltro_TextChanged and restarts
                // the filter wait.
                txtFiltro.Text += e.KeyChar;
            }
        }

        private void FGridLista_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ProdutoLancar();
        }

        private void FGridLista_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys less than 100 ms apart are gathered in fEntradaLeitor as one possible scanner
            // read; a longer gap starts a new buffer.
            DateTime horarioAtual = DateTime.Now;
            double tempoEntreLeituras = (horarioAtual - fHorarioUltLecla).TotalMilliseconds;
            fHorarioUltLecla = horarioAtual;

            if (tempoEntreLeituras > 100)
                fEntradaLeitor.Clear();
            // Barcode state is reset on every key, so fEntradaDoLeitor only stays true within the
            // Enter handling of a single keystroke.
            fBarraProduto = "";
            fBarraProdutoValor = 0;
            fEntradaDoLeitor = false;

            fEntradaLeitor.Append(e.KeyCode);
            // SuppressKeyPress stops the KeyPress event, so FGridLista_KeyPress does not remove a
            // second character.
            if (e.KeyCode == Keys.Back)
            {
                if (!String.IsNullOrEmpty(txtFiltro.Text))
                {
                    txtFiltro.Text = txtFiltro.Text.Substring(0, (txtFiltro.Text.Length - 1));
                }
                e.Handled = true;
                e.SuppressKeyPress = true;
            }

            if (e.KeyCode == Keys.Return)
            {
                // A search still waiting for the filter timer (a code scanned or typed just
                // before Enter) is run now, so Enter adds the product it finds.
                if (fTimerAtivo)
                {
                    TimerFiltroDesativar();
                    AtualizarGrid(fSelectGrid);
                }
                // neste caso entrada de leitor de código de barras
                string vpBarras = fEntradaLeitor.ToString().Trim();
                // More than five buffered keys, with the last gap under fLimiteTempoLeitorMs,
                // counts as a scanner read. Slower or shorter input falls through to the ordinary
                // Enter below, which also adds the product.
                if (vpBarras.Length > 5 && tempoEntreLeituras < fLimiteTempoLeitorMs)
                {
                    e.Handled = true;
                    ProdutoLancar();
                    fEntradaDoLeitor = true;
                }
                fEntradaLeitor.Clear();
            }
            // Scanner input sets fEntradaDoLeitor first, so a scanned Enter does not add the
            // product a second time; the next key clears it.
            if (e.KeyCode == Keys.Return && !fEntradaDoLeitor)
            {
                e.Handled = true;
                ProdutoLancar();
            }

            // Left/Right need a current cell to know the current column.
            if (fGridLista.CurrentCell == null)
                return;

            // Left is ignored at the first column, and Right at the last combo entry.
            if ((e.KeyCode == Keys.Left) && (fGridLista.CurrentCell.ColumnIndex != 0) && (fGridLista.CurrentCell.ColumnIndex < cmbPesquisarPor.Items.Count))
            {
                // The current column index is mapped to a position in the filter arrays through
                // the combo text; Left/Right then move the search and sort column one step, within the
                // combo's columns (the grid's own columns, ChaveUN and Promocao, come after them).
                int atu = Array.IndexOf(fArrayFiltroDescricao, cmbPesquisarPor.Items[fGridLista.CurrentCell.ColumnIndex].ToString());
                fColunaFiltro = fArrayFiltro[(atu - 1)].Trim();
                // Ordenacao padrão ao alterar coluna do grid
                fOrder = fColunaFiltro + " ";
                cmbPesquisarPor.Text = fArrayFiltroDescricao[(atu - 1)];
                AtualizarGrid(fSelectGrid);
            }
            if ((e.KeyCode == Keys.Right) && (fGridLista.CurrentCell.ColumnIndex < cmbPesquisarPor.Items.Count - 1))
            {
                int atu = Array.IndexOf(fArrayFiltroDescricao, cmbPesquisarPor.Items[fGridLista.CurrentCell.ColumnIndex].ToString());
                fColunaFiltro = fArrayFiltro[(atu + 1)].Trim();
                // Ordenacao padrão ao alterar coluna do grid
                fOrder = fColunaFiltro + " ";
                cmbPesquisarPor.Text = fArrayFiltroDescricao[(atu + 1)];
                AtualizarGrid(fSelectGrid);
            }
        }

        /// <summary>
        /// Returns the current header value for each key stored in fDctVendaOriginal. An unknown
        /// key returns "", so a non-empty stored value under such a key always counts as changed.
        /// </summary>
        private string ObterValorAtual(string nomeCampo)
        {

            if (nomeCampo == "Filial")
                return txtFilial.Text;
            else if (nomeCampo == "TipoOperacaoCod")
                return cmbTipoOperacao.SelectedValue.ToString();
            else if (nomeCampo == "DataPedido")
                return ucDataPedido.GetData();
            else if (nomeCampo == "Representante")
                return txtVendedor.Text;
            else if (nomeCampo == "Forcli")
                return txtCliente.Text;
            else if (nomeCampo == "FormaPgto")
                return txtFormaPgto.Text;
            else if (nomeCampo == "ListaPreco")
                return txtListaPreco.Text;
            else
                return "";
        }

        /// <summary>
        /// Returns true when the caller should treat the header as still changed, and false when
        /// nothing differs or the user chose Yes and the save succeeded. The differences are
        /// collected in fCmdSQL only to decide whether to ask. When nothing differs,
        /// fRespAlteracaoDetectada keeps its previous value.
        /// </summary>
        private bool VerificarPedidoAlterado()
        {
            fCmdSQL = "";
            foreach (KeyValuePair<string, string> item in fDctVendaOriginal)
            {
                string valorAtual = ObterValorAtual(item.Key);
                if (item.Value != valorAtual)
                {
                    fCmdSQL += " " + item.Key + ": " + item.Value + " != " + valorAtual;
                }
            }
            if (fCmdSQL != "")
            {
                string pergunta = "ATENÇÃO !" + Environment.NewLine + Environment.NewLine + "Encontramos Dados do Pedido que foram Alterados." + Environment.NewLine + Environment.NewLine + "Deseja Salvar(Sim), Continuar sem Salvar(Não) OU Verificar(Cancelar) ?";
                fRespAlteracaoDetectada = MessageBox.Show(pergunta, "Alteração Detectada", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                switch (fRespAlteracaoDetectada)
                {
                    case DialogResult.Yes:
                        // A failed save is reported as Cancel and clears fListaPrecosFinalizando,
                        // so ProdutoLancar stops instead of continuing.
                        if (!SalvarVenda())
                        {
                            fListaPrecosFinalizando = false;
                            fRespAlteracaoDetectada = DialogResult.Cancel;
                            return true;
                        }
                        return false;
                    case DialogResult.Cancel:
                        return true;
                    case DialogResult.No:
                        return true;
                    default:
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Needs at least one grid row and a selected row. It adds the selected product through
        /// frmVendaRapidaItem and then updates the order screen.
        /// </summary>
        private void ProdutoLancar()
        {
            if (fGridLista.RowCount > 0)
            {
                if (fGridLista.CurrentCell == null || fGridLista.CurrentCell.RowIndex == -1)
                {
                    MessageBox.Show("Selecione um registro.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                }
                else
                {
                    fAlteracaoPendente = VerificarPedidoAlterado();
                    // Only Cancel, including a failed save, stops here; "No" continues without
                    // saving.
                    if (fAlteracaoPendente && fRespAlteracaoDetectada == DialogResult.Cancel) return;

                    // The product code comes from the column found as fColIndexCodigo in
                    // MontaListaSQL and must convert to an integer.
                    string vpCodigo = fGridLista.Rows[fGridLista.CurrentCell.RowIndex].Cells[fColIndexCodigo].Value.ToString();
                    string vpUnidade = "";
                    // The unit is only read when its column index is above 0, so a unit column in
                    // the first position is not used.
                    if (fColIndexUN > 0)
                        vpUnidade = fGridLista.Rows[fGridLista.CurrentCell.RowIndex].Cells[fColIndexUN].Value.ToString();

                    frmVendaRapidaItem vpForma = new frmVendaRapidaItem
                    {
                        pbProduto = Convert.ToInt32(vpCodigo),
                        pbTipo = "N",
                        pbFilialVenda = fFilialPadrao,
                        pbVendaRapida = this,
                        pbUNSelecionada = vpUnidade,
                        // A new order's header is written by the item screen with its first item: it
                        // gets the customer, condition and price list typed on "Dados do Pedido".
                        pbForcli = Funcoes.CInt(txtCliente.Text),
                        pbFormaPgto = Funcoes.CInt(txtFormaPgto.Text != txtFormaPgto.ValorPadrao ? txtFormaPgto.Text : Funcoes.glVendaRapidaConfig.SugerirCondicaoPgto),
                        pbListaPreco = fCtrlMovimento == 0 && txtListaPreco.Text != txtListaPreco.ValorPadrao ? Funcoes.CInt(txtListaPreco.Text) : fListaPreco,
                        pbMovCtrl = fCtrlMovimento,
                        pbTotalItem = fBarraProdutoValor
                    };
                    vpForma.ShowDialog();

                    // The dialog is modal, so barcode state and screen refresh only run after it
                    // closes.
                    fEntradaDoLeitor = false;
                    fBarraProduto = "";
                    fBarraProdutoValor = 0;
                    AtualizaCmdStyle(fTipo);
                    AtualizarDadosPedido();
                    if (!fTblMov.EOF)
                    {
                        bool vpFinaliza = true;
                        // The finish buttons stay hidden for a conditional (COND) or origin-5
                        // movement when the operation type has NaoFinaliza = 1. They are shown
                        // only while the order is unfinished, and are never hidden here.
                        if ((fTblMov.Field<string>("Especie") == "COND" || fTblMov.Field<int>("Origem") == 5) && fTblTipoOperacao.Field<int>("NaoFinaliza") == 1)
                            vpFinaliza = false;
                        if (fTblMov.Field<int>("PedidoFinalizado") == 0)
                        {
                            if (vpFinaliza)
                            {
                                cmdFinalizar.Visible = true;
                                cmdFinalizar.Enabled = true;
                                cmdFormaPgtoMais.Visible = true;
                            }
                            
                        }
                    }
                }
            }
        }
    }
}
