/*
 * Builds, fills and colors a statement grid of one customer's or supplier's titles and parcels,
 * and checks whether payments may be marked on it. MontarGrid defines a fixed column set, each
 * column bound by DataPropertyName to a field that AtualizaGrid selects from ExtratoCC, so it has
 * to run before the grid is filled. AtualizaGrid reads the open vale credit, loads this terminal's
 * ExtratoCC rows through ucGrid and sums their SaldoParcela. PintarGrid then colors the loaded
 * rows from the hidden Cor value and the payment checkboxes, and ObterCorFonteIdeal picks a
 * readable text color. The methods share the form fields fCmdSQL, fTbl, fRandom, fOutrosFiltros
 * and fForcliBarra, so each query overwrites the fCmdSQL left by the one before.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using ExtensionMethods;

namespace PedidoLojas.Net.Telas {
    public partial class FrmExtratoCliente : Form {
        #region FORMULÁRIOS

        #region Uc Grid

        /// <summary>
        /// Turns off column auto-generation so the grid shows only the columns added below, and
        /// Columns.Clear first makes a repeat call rebuild the set instead of appending duplicates.
        /// Column positions matter: PintarGrid addresses cells by index and treats indices 13 and
        /// 15 apart, which in this order are DiasAtraso and JuroAtraso.
        /// </summary>
        void MontarGrid() {
            ucGrid.SetOcultarNavegacao();
            fGrid.AllowUserToAddRows = false;
            fGrid.AllowUserToDeleteRows = false;
            fGrid.AllowUserToResizeRows = false;
            fGrid.AutoGenerateColumns = false;
            fGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            fGrid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            fGrid.BorderStyle = BorderStyle.None;
            fGrid.Columns.Clear();
            fGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            fGrid.Dock = DockStyle.Fill;
            // EditOnEnter, together with the two checkbox columns (the only visible columns not
            // marked read-only), lets a single click toggle PgtoComJuro or PgtoSemJuro.
            fGrid.EditMode = DataGridViewEditMode.EditOnEnter;
            fGrid.MultiSelect = true;
            fGrid.RowsDefaultCellStyle.Font = new System.Drawing.Font("Segoe UI", 9, System.Drawing.FontStyle.Regular);
            fGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            fGrid.RowHeadersVisible = false;
            fGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // Copying the normal row colors into the alternating style removes striping, so the
            // per-cell colors set by PintarGrid are the only visual distinction between rows.
            fGrid.AlternatingRowsDefaultCellStyle.BackColor = fGrid.RowsDefaultCellStyle.BackColor;
            fGrid.AlternatingRowsDefaultCellStyle.ForeColor = fGrid.RowsDefaultCellStyle.ForeColor;
            // Controle, NomeForcli and Forcli are hidden but still bound to data; PintarGrid
            // paints only rows whose Controle holds a number.
            fGrid.Columns.Add("Controle", "Controle");
            fGrid.Columns["Controle"].ReadOnly = true;
            fGrid.Columns["Controle"].DataPropertyName = "Controle";
            fGrid.Columns["Controle"].Visible = false;
            fGrid.Columns.Add("NomeForcli", "Nome Cliente/Fornecedor");
            fGrid.Columns["NomeForcli"].ReadOnly = true;
            fGrid.Columns["NomeForcli"].DataPropertyName = "NomeForcli";
            fGrid.Columns["NomeForcli"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["NomeForcli"].Visible = false;
            fGrid.Columns.Add("Forcli", "Forcli");
            fGrid.Columns["Forcli"].ReadOnly = true;
            fGrid.Columns["Forcli"].DataPropertyName = "Forcli";
            fGrid.Columns["Forcli"].Visible = false;
            // Insert at ColumnCount appends each checkbox column at the end, putting them at
            // indices 3 and 4, which is why the width lines address them as the last column.
            DataGridViewCheckBoxColumn iPgtoComJuro = new DataGridViewCheckBoxColumn { Name = "PgtoComJuro", DataPropertyName = "PgtoComJuro", HeaderText = "PG c/Juro" };
            fGrid.Columns.Insert(fGrid.ColumnCount, iPgtoComJuro);
            fGrid.Columns[fGrid.ColumnCount - 1].Width = 66;
            DataGridViewCheckBoxColumn iPgtoSemJuro = new DataGridViewCheckBoxColumn { Name = "PgtoSemJuro", DataPropertyName = "PgtoSemJuro", HeaderText = "PG s/Juro" };
            fGrid.Columns.Insert(fGrid.ColumnCount, iPgtoSemJuro);
            fGrid.Columns[fGrid.ColumnCount - 1].Width = 63;
            fGrid.Columns.Add("Data", "Data");
            fGrid.Columns["Data"].ReadOnly = true;
            fGrid.Columns["Data"].DataPropertyName = "Data";
            fGrid.Columns["Data"].Width = 66;
            fGrid.Columns.Add("Filial", "FL");
            fGrid.Columns["Filial"].ReadOnly = true;
            fGrid.Columns["Filial"].DataPropertyName = "Filial";
            fGrid.Columns["Filial"].Width = 23;
            fGrid.Columns.Add("Titulo", "Título");
            fGrid.Columns["Titulo"].ReadOnly = true;
            fGrid.Columns["Titulo"].DataPropertyName = "Titulo";
            fGrid.Columns["Titulo"].Width = 53;
            fGrid.Columns.Add("Parcela", "Parcela");
            fGrid.Columns["Parcela"].DataPropertyName = "Parcela";
            fGrid.Columns["Parcela"].Visible = false;
            fGrid.Columns["Parcela"].Width = 40;
            fGrid.Columns.Add("Parc", "Parc");
            fGrid.Columns["Parc"].ReadOnly = true;
            fGrid.Columns["Parc"].DataPropertyName = "Parc";
            fGrid.Columns["Parc"].Width = 40;
            fGrid.Columns.Add("Serie", "Série");
            fGrid.Columns["Serie"].ReadOnly = true;
            fGrid.Columns["Serie"].DataPropertyName = "Serie";
            fGrid.Columns["Serie"].Width = 40;
            fGrid.Columns.Add("NomeTipo", "Tipo");
            fGrid.Columns["NomeTipo"].ReadOnly = true;
            fGrid.Columns["NomeTipo"].DataPropertyName = "NomeTipo";
            fGrid.Columns["NomeTipo"].Width = 116;
            fGrid.Columns.Add("DataVcto", "Data Vcto");
            fGrid.Columns["DataVcto"].ReadOnly = true;
            fGrid.Columns["DataVcto"].DataPropertyName = "DataVcto";
            fGrid.Columns["DataVcto"].Width = 66;
            fGrid.Columns.Add("DiasAtraso", "Atraso");
            fGrid.Columns["DiasAtraso"].ReadOnly = true;
            fGrid.Columns["DiasAtraso"].DataPropertyName = "DiasAtraso";
            fGrid.Columns["DiasAtraso"].Width = 46;
            // DiasAtraso starts turquoise here, and PintarGrid paints it turquoise again per cell
            // so that row colors never cover it.
            fGrid.Columns["DiasAtraso"].DefaultCellStyle.BackColor = System.Drawing.Color.Turquoise;
            fGrid.Columns.Add("Valor", "Valor");
            fGrid.Columns["Valor"].ReadOnly = true;
            fGrid.Columns["Valor"].DataPropertyName = "Valor";
            fGrid.Columns["Valor"].Width = 73;
            fGrid.Columns["Valor"].DefaultCellStyle.Format = "N2";
            fGrid.Columns["Valor"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            fGrid.Columns.Add("JuroAtraso", "Juro Atraso");
            fGrid.Columns["JuroAtraso"].ReadOnly = true;
            fGrid.Columns["JuroAtraso"].DataPropertyName = "JuroAtraso";
            fGrid.Columns["JuroAtraso"].Width = 60;
            fGrid.Columns["JuroAtraso"].DefaultCellStyle.Format = "N2";
            fGrid.Columns["JuroAtraso"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            fGrid.Columns.Add("SaldoParcela", "A Pagar");
            fGrid.Columns["SaldoParcela"].ReadOnly = true;
            fGrid.Columns["SaldoParcela"].DataPropertyName = "SaldoParcela";
            fGrid.Columns["SaldoParcela"].Width = 73;
            fGrid.Columns["SaldoParcela"].DefaultCellStyle.Format = "N2";
            // The bold font reuses the grid's own font name and size, so only the weight differs
            // from the other cells.
            fGrid.Columns["SaldoParcela"].DefaultCellStyle.Font = new System.Drawing.Font(fGrid.Font.Name, fGrid.Font.Size, System.Drawing.FontStyle.Bold);
            fGrid.Columns["SaldoParcela"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            fGrid.Columns.Add("DataPgto", "Data Pgto");
            fGrid.Columns["DataPgto"].ReadOnly = true;
            fGrid.Columns["DataPgto"].DataPropertyName = "DataPgto";
            fGrid.Columns["DataPgto"].Width = 66;
            fGrid.Columns.Add("TipoPgto", "Tipo Baixa");
            fGrid.Columns["TipoPgto"].ReadOnly = true;
            fGrid.Columns["TipoPgto"].DataPropertyName = "TipoPgto";
            fGrid.Columns["TipoPgto"].Width = 93;
            fGrid.Columns.Add("ValorPago", "Valor Pago");
            fGrid.Columns["ValorPago"].ReadOnly = true;
            fGrid.Columns["ValorPago"].DataPropertyName = "ValorPago";
            fGrid.Columns["ValorPago"].Width = 73;
            fGrid.Columns["ValorPago"].DefaultCellStyle.Format = "N2";
            fGrid.Columns["ValorPago"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // Saldo is the first of several hidden bound columns; VerificaPermissoesForcli later
            // reads ControleTituloParcelas and PintarGrid reads Cor from the rows.
            fGrid.Columns.Add("Saldo", "Saldo");
            fGrid.Columns["Saldo"].ReadOnly = true;
            fGrid.Columns["Saldo"].DataPropertyName = "Saldo";
            fGrid.Columns["Saldo"].Visible = false;
            fGrid.Columns.Add("NomeProduto", "Produtos");
            fGrid.Columns["NomeProduto"].ReadOnly = true;
            fGrid.Columns["NomeProduto"].DataPropertyName = "NomeProduto";
            fGrid.Columns["NomeProduto"].Width = 333;
            fGrid.Columns.Add("Juro", "Juro Pago");
            fGrid.Columns["Juro"].ReadOnly = true;
            fGrid.Columns["Juro"].DataPropertyName = "Juro";
            fGrid.Columns["Juro"].Width = 60;
            fGrid.Columns["Juro"].DefaultCellStyle.Format = "N2";
            fGrid.Columns["Juro"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            fGrid.Columns.Add("Desconto", "Desconto");
            fGrid.Columns["Desconto"].ReadOnly = true;
            fGrid.Columns["Desconto"].DataPropertyName = "Desconto";
            fGrid.Columns["Desconto"].Width = 60;
            fGrid.Columns["Desconto"].DefaultCellStyle.Format = "N2";
            fGrid.Columns["Desconto"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            fGrid.Columns.Add("Protestado", "Em Protesto");
            fGrid.Columns["Protestado"].ReadOnly = true;
            fGrid.Columns["Protestado"].DataPropertyName = "Protestado";
            fGrid.Columns["Protestado"].Width = 100;
            fGrid.Columns["Protestado"].DefaultCellStyle.Format = "N2";
            fGrid.Columns["Protestado"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            fGrid.Columns.Add("Comentario", "Observacao");
            fGrid.Columns["Comentario"].ReadOnly = true;
            fGrid.Columns["Comentario"].DataPropertyName = "Comentario";
            fGrid.Columns["Comentario"].Width = 333;
            fGrid.Columns.Add("NomePortador", "Portador");
            fGrid.Columns["NomePortador"].ReadOnly = true;
            fGrid.Columns["NomePortador"].DataPropertyName = "NomePortador";
            fGrid.Columns["NomePortador"].Width = 100;
            fGrid.Columns.Add("NomeSituacao", "Situação");
            fGrid.Columns["NomeSituacao"].ReadOnly = true;
            fGrid.Columns["NomeSituacao"].DataPropertyName = "NomeSituacao";
            fGrid.Columns["NomeSituacao"].Width = 86;
            fGrid.Columns.Add("FormaPgtoNome", "Forma Pgto");
            fGrid.Columns["FormaPgtoNome"].ReadOnly = true;
            fGrid.Columns["FormaPgtoNome"].DataPropertyName = "FormaPgtoNome";
            fGrid.Columns["FormaPgtoNome"].Width = 166;
            fGrid.Columns.Add("NomeVendedor", "Vendedor");
            fGrid.Columns["NomeVendedor"].ReadOnly = true;
            fGrid.Columns["NomeVendedor"].DataPropertyName = "NomeVendedor";
            fGrid.Columns["NomeVendedor"].Width = 100;
            fGrid.Columns.Add("SaldoFinal", "Saldo Final");
            fGrid.Columns["SaldoFinal"].ReadOnly = true;
            fGrid.Columns["SaldoFinal"].DataPropertyName = "SaldoFinal";
            fGrid.Columns["SaldoFinal"].Visible = false;
            fGrid.Columns.Add("FilialOrigem", "FL Origem");
            fGrid.Columns["FilialOrigem"].ReadOnly = true;
            fGrid.Columns["FilialOrigem"].DataPropertyName = "FilialOrigem";
            fGrid.Columns["FilialOrigem"].Width = 66;
            fGrid.Columns.Add("ControleTituloParcelas", "ControleTituloParcelas");
            fGrid.Columns["ControleTituloParcelas"].ReadOnly = true;
            fGrid.Columns["ControleTituloParcelas"].DataPropertyName = "ControleTituloParcelas";
            fGrid.Columns["ControleTituloParcelas"].Visible = false;
            fGrid.Columns.Add("Apagar", "Apagar");
            fGrid.Columns["Apagar"].ReadOnly = true;
            fGrid.Columns["Apagar"].DataPropertyName = "Apagar";
            fGrid.Columns["Apagar"].Visible = false;
            // Cor is the last column, and PintarGrid's loop stops one short of ColumnCount, so
            // this cell itself is never painted.
            fGrid.Columns.Add("Cor", "Cor");
            fGrid.Columns["Cor"].ReadOnly = true;
            fGrid.Columns["Cor"].DataPropertyName = "Cor";
            fGrid.Columns["Cor"].Visible = false;
        }

        /// <summary>
        /// Falls back to the customer from a scanned barcode when txtForcli yields 0. The vale
        /// total is refreshed only when some customer code is known.
        /// </summary>
        void AtualizaGrid() {
            long lForcli = Funcoes.CLng(txtForcli.Text);

            if (lForcli == 0 && fForcliBarra > 0) lForcli = fForcliBarra;

            if (lForcli > 0) {
                fCmdSQL = "";
                // Only vales not yet returned to a filial count (FilialRetorno = 0). When the
                // config blocks vales from other filiais, the sum is limited to the current
                // company's filial, except for operator 99999.
                fCmdSQL += " SELECT SUM(Valor) AS TotalVale FROM ValeTroco WHERE FilialRetorno = 0 AND Forcli = " + lForcli;
                if (Funcoes.glGERALConfig.ValeCreditoBloquearValeOutraFilial == "1" && Funcoes.glOperCodigo != 99999)
                    fCmdSQL += " AND ValeTroco.Filial = " + Funcoes.glTblEmp.Field<string>("Codigo");

                fTbl.OpenService(fCmdSQL, "ValeTroco", "GERAL");
                txtValeCredito.Text = fTbl.Field<decimal>("TotalVale").ToString("N2");
            }

            fCmdSQL = "";
            fCmdSQL += " SELECT Controle, NomeForcli, Forcli, PgtoComJuro, PgtoSemJuro, Data , Filial, Titulo, Parcela, Parc, Serie, NomeTipo, Datavcto, Valor, DataPgto,";
            fCmdSQL += " TipoPgto, ValorPago, Saldo,";
            fCmdSQL += " SaldoParcela, JuroAtraso, Juro, Desconto, CASE WHEN Protestado = 1 THEN 'Em Protesto' ELSE '' END AS Protestado, Comentario, NomePortador,";
            fCmdSQL += " NomeSituacao, NomeVendedor, FormaPgtoNome, SaldoFinal, DiasAtraso, Cor, NomeProduto, ControleTituloParcelas, FilialOrigem, APagar, AutoNumero";
            fCmdSQL += " FROM ExtratoCC";
            // Each call sees only the ExtratoCC rows tagged with this form's fRandom terminal id.
            // fOutrosFiltros is appended as raw SQL after this condition, so it has to begin with
            // its own AND.
            fCmdSQL += " WHERE IDTerminal = " + fRandom;
            if (fOutrosFiltros != "") fCmdSQL += fOutrosFiltros;

            string orderByClause = "";
            // With only open parcels, rows are grouped by customer and then by due date. Otherwise
            // the order is chronological, and among rows with the same Data, Titulo and Parcela
            // those whose NomeTipo starts with Entrada sort first through the 'A'/'Z' key, then by
            // Tipo.
            if (chkSomenteAberto.Checked) {
                fCmdSQL += " AND SaldoParcela <> 0";
                orderByClause += " ORDER BY Forcli, DataVcto, Data, Titulo, Parcela, Controle";
            } else
                orderByClause += " ORDER BY Data, Titulo, Parcela, CASE WHEN NomeTipo LIKE 'Entrada%' THEN 'A' ELSE 'Z' END, Tipo, Controle";

            ucGrid.SetUsarAguarde();
            // The order clause is passed as its own argument instead of being appended to fCmdSQL.
            ucGrid.SetAtualizarGrid(fCmdSQL, "ExtratoCC", "CRP0001", 999999999, orderByClause);

            decimal dTotalSaldo = 0;
            // Calcular SaldoParcela
            fCmdSQL = "";
            // The total uses the same terminal and fOutrosFiltros but not the open-only filter;
            // since that filter drops only rows whose SaldoParcela is 0, the sum is the same in
            // both modes. ISNULL counts a null balance as zero, so balances 150.00, 0 and -30.00
            // sum to 120.00 either way.
            fCmdSQL += " SELECT SUM(ISNULL(SaldoParcela, 0)) AS Saldo FROM ExtratoCC WHERE IDterminal = " + fRandom;
            if (fOutrosFiltros != "") fCmdSQL += fOutrosFiltros;

            fTbl.OpenService(fCmdSQL, "ExtratoCC", "CRP0001");
            // When the query returns no row, dTotalSaldo stays 0.
            if (!fTbl.EOF) dTotalSaldo = fTbl.Field<decimal>("Saldo");

            string sLabelTotais = "Valor Saldo: " + dTotalSaldo.ToString("N2");

            if (Funcoes.CDec(txtValeCredito.Text) > 0 && cmbRecPag.SelectedIndex == 0) {
                sLabelTotais += Environment.NewLine + "  Valor Vale: " + Funcoes.CDec(txtValeCredito.Text).ToString("N2");
                sLabelTotais += Environment.NewLine + " Saldo Final: " + (dTotalSaldo - Funcoes.CDec(txtValeCredito.Text)).ToString("N2");
            }

            if (fConsultaBarra != "") {
                var aIdxRows = fConsultaBarra.Split(',');
                // The check expects the grid to have exactly as many rows as the number of
                // comma-separated scanned codes. The warning repeats until the user presses OK, so
                // Cancel cannot dismiss it.
                if (aIdxRows.Length != fGrid.RowCount) {
                    while (MessageBox.Show("Quantidade de barras bipadas difere da quantidade de barras encontradas !", "Atenção", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) != DialogResult.OK) {}
                }
            }
        }

        /// <summary>
        /// Paints cell styles row by row after the grid is loaded. In a row with a numeric
        /// Controle, each column except the last is colored: indices 13 and 15 turquoise, the rest
        /// from Cor, and then CornflowerBlue overrides when either payment box is checked.
        /// </summary>
        void PintarGrid() {
            Int32 nLin;

            // ColumnCount - 1 combined with the strict less-than below leaves out the last column,
            // Cor.
            int countColumns = fGrid.ColumnCount - 1;

            for (nLin = 0; nLin < fGrid.RowCount; nLin++) {
                DataGridViewCell colControle = fGrid.Rows[nLin].Cells["Controle"];
                DataGridViewCell colCor = fGrid.Rows[nLin].Cells["Cor"];


                if (Funcoes.IsNumeric(colControle.Value.ToString()) && colControle.Value.ToString() != "") {
                    for (int i = 0; i < countColumns; i++) {
                        DataGridViewCell iColumn = fGrid.Rows[nLin].Cells[i];

                        if (i != 15 && i != 13) {
                            string sCor = colCor.Value.ToString();
                            System.Drawing.Color cCor = new System.Drawing.Color();

                            bool isColor = false;

                            if (Funcoes.IsNumeric(sCor)) {
                                // A numeric Cor of 0 or -2147483643 means no row color; any other
                                // number goes through ConverterCorDecimal. Non-numeric text is
                                // read as an HTML color, such as "#FF0000" or "Red".
                                if (Funcoes.CLng(sCor) != 0 && Funcoes.CLng(sCor) != -2147483643) {
                                    cCor = Funcoes.ConverterCorDecimal(sCor);
                                    isColor = true;
                                }
                            } else {
                                cCor = System.Drawing.ColorTranslator.FromHtml(sCor);
                                isColor = true;
                            }

                            var row = fGrid.Rows[nLin];
                            bool bPgtoComJuro = row.Cells["PgtoComJuro"].Value != DBNull.Value && Convert.ToBoolean(row.Cells["PgtoComJuro"].Value);
                            bool bPgtoSemJuro = row.Cells["PgtoSemJuro"].Value != DBNull.Value && Convert.ToBoolean(row.Cells["PgtoSemJuro"].Value);

                            // Without a row color the text is silver for rows marked for payment
                            // and black otherwise; a zero SaldoParcela also resets the background
                            // to white, while an open row keeps whatever background its style
                            // already had.
                            if (isColor) {
                                iColumn.Style.BackColor = cCor;
                                iColumn.Style.ForeColor = ObterCorFonteIdeal(cCor);
                            } else {
                                // modificação por conta do pagamento sem juro
                                if (bPgtoComJuro || bPgtoSemJuro)
                                    iColumn.Style.ForeColor = System.Drawing.Color.Silver;
                                else
                                    iColumn.Style.ForeColor = System.Drawing.Color.Black;
                                if (Funcoes.CDec(row.Cells["SaldoParcela"].Value.ToString()) == 0)
                                    iColumn.Style.BackColor = System.Drawing.Color.White;
                            }

                            // modificação por conta do pagamento sem juro
                            if (bPgtoComJuro || bPgtoSemJuro) {
                                // The payment color is applied last, so it overrides a Cor color
                                // as well. For example, a row with Cor "#FFFF00" and PgtoSemJuro
                                // checked shows CornflowerBlue with black text.
                                iColumn.Style.BackColor = System.Drawing.Color.CornflowerBlue;
                                iColumn.Style.ForeColor = ObterCorFonteIdeal(System.Drawing.Color.CornflowerBlue);
                            }
                        } else {
                            // Index 13 is DiasAtraso and 15 is JuroAtraso in MontarGrid's column
                            // order, so inserting or moving a column before them changes which
                            // cells stay turquoise.
                            iColumn.Style.BackColor = System.Drawing.Color.Turquoise;
                            iColumn.Style.ForeColor = ObterCorFonteIdeal(System.Drawing.Color.Turquoise);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Uses the weighted sum 0.299R + 0.587G + 0.114B, which ranges from 0 to 255.
        /// CornflowerBlue (100, 149, 237) gives about 144.4 and Turquoise (64, 224, 208) about
        /// 174.3, so both get black text; a dark red (128, 0, 0) gives about 38.3 and gets white.
        /// </summary>
        private System.Drawing.Color ObterCorFonteIdeal(System.Drawing.Color corDeFundo) {
            // Verificar se a cor de fundo está vazia
            if (corDeFundo.IsEmpty)
                return System.Drawing.Color.Black; // Retorna uma cor de fonte padrão, preto

            // Calcular a luminosidade da cor de fundo
            double luminosidade = ((corDeFundo.R * 0.299) + (corDeFundo.G * 0.587) + (corDeFundo.B * 0.114));

            // Se a luminosidade for maior que 128, a cor de fundo é considerada clara
            return luminosidade > 128 ? System.Drawing.Color.Black : System.Drawing.Color.White;
        }

        /// <summary>
        /// Returns, as dd/MM/yyyy text, the earliest date among the customer's parcels that still
        /// carry a balance. Each Titulo.Controle and Parcela pair forms one group whose Valor is
        /// signed by TipoContas.TipoAcao; receiving mode (index 0) keeps groups summing above zero,
        /// the other mode any nonzero sum, and TOP 1 with ORDER BY MIN(Data) picks the oldest. It
        /// overwrites fCmdSQL but reads through its own Recordset, leaving fTbl untouched.
        /// </summary>
        string RetornarData_PrimeiroTituloEmAberto(string byForcli) {
            var tbl = new CentralCompumateCS.net.Recordset();

            string sData = "";
            fCmdSQL = "";
            fCmdSQL += " SELECT TOP 1 MIN(Data) AS Data, SUM(Valor * TipoContas.TipoAcao)";
            fCmdSQL += " FROM Titulo";
            fCmdSQL += " INNER JOIN TituloParcelas ON Titulo.Controle = TituloParcelas.ControleTitulo";
            fCmdSQL += " INNER JOIN TipoContas ON TituloParcelas.Tipo = TipoContas.Codigo";
            fCmdSQL += " WHERE Forcli = " + Funcoes.CLng(byForcli);
            fCmdSQL += " GROUP BY Titulo.Controle, TituloParcelas.Parcela";
            if (cmbRecPag.SelectedIndex == 0)
                fCmdSQL += " HAVING SUM(Valor * TipoContas.TipoAcao) > 0";
            else
                fCmdSQL += " HAVING SUM(Valor * TipoContas.TipoAcao) <> 0";
            fCmdSQL += " ORDER BY MIN(Data)";

            tbl.OpenService(fCmdSQL, "#temp", "CRP0001");
            // With no open parcel, or when the found date fails IsDate or has a time of 00:00:00,
            // the configured ExtratoClienteDataInicial is used instead; if that is empty too,
            // 01/01/1900 is returned.
            if (tbl.EOF) {
                sData = Funcoes.glGERALConfig.ExtratoClienteDataInicial;
            } else {
                if (Funcoes.IsDate(tbl.Field<string>("Data")) && tbl.Field<DateTime>("Data").ToString("HH:mm:ss") != "00:00:00")
                    sData = tbl.Field<DateTime>("Data").ToString("dd/MM/yyyy");
                else
                    sData = Funcoes.glGERALConfig.ExtratoClienteDataInicial;
            }

            if (sData == "") sData = "01/01/1900";

            return sData;
        }
        #endregion

        #region Verificar Permissões para Pagar sem juros e com juro para determinadas categorias de Forcli

        /// <summary>
        /// Returns true unless a row marked for payment by either checkbox has a nonzero
        /// ControleTituloParcelas and the customer record has BloquearVenda equal to 6; in that
        /// case it shows a message naming the customer and returns false at once. With no marked
        /// rows no query runs and the result is true. Any exception is shown and also yields false.
        /// </summary>
        private bool VerificaPermissoesForcli(int byControleColunaSelecionada = 0) {
            bool bPodePagar = true;

            var tbl = new CentralCompumateCS.net.Recordset();

            try {
                for (int i = 0; i < fGrid.Rows.Count; i++) {
                    bool bPgtoComJuro = (fGrid.Rows[i].Cells["PgtoComJuro"].Value != DBNull.Value && Convert.ToBoolean(fGrid.Rows[i].Cells["PgtoComJuro"].Value));
                    bool bPgtoSemJuro = (fGrid.Rows[i].Cells["PgtoSemJuro"].Value != DBNull.Value && Convert.ToBoolean(fGrid.Rows[i].Cells["PgtoSemJuro"].Value));

                    if (bPgtoComJuro || bPgtoSemJuro) {
                        bool IsJuroMarcado = Convert.ToBoolean(fGrid.Rows[i].Cells[fGrid.Columns["PgtoComJuro"].Index].Value);
                        bool IsSemJuroMarcado = Convert.ToBoolean(fGrid.Rows[i].Cells[fGrid.Columns["PgtoSemJuro"].Index].Value);

                        if (IsJuroMarcado || IsSemJuroMarcado || byControleColunaSelecionada == 1) {
                            var ControleTitulo = fGrid.Rows[i].Cells[fGrid.Columns["ControleTituloParcelas"].Index].Value;
                            // Rows without a linked parcel (null or 0 in ControleTituloParcelas)
                            // are skipped, so they never trigger the customer check.
                            if (ControleTitulo != null && Convert.ToDouble(ControleTitulo) != 0) {

                                // The customer is read from txtForcli, or from the scanned barcode
                                // when that is empty, not from the row's own Forcli. The same query
                                // runs again for every marked row.
                                long lForcli = Funcoes.CLng(txtForcli.Text);
                                if (lForcli == 0 && fForcliBarra > 0) lForcli = fForcliBarra;
                                string SelectForcli = "SELECT Nome, BloquearVenda FROM Forcli WHERE Codigo = " + lForcli;

                                tbl.OpenService(SelectForcli, "Forcli", "GERAL");

                                if (!tbl.EOF) {
                                    // Only this BloquearVenda value stops the payment; any other
                                    // value, or no matching Forcli row, lets the loop go on to the
                                    // next row.
                                    if (tbl.Field<int>("BloquearVenda") == 6) {
                                        MessageBox.Show("Cliente " + tbl.Field<string>("Nome") + " está bloqueado de lançar pagamentos!", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        return bPodePagar = false;
                                    }
                                }
                            }
                        }
                    }
                }
            } catch (Exception e) {
                MessageBox.Show("Erro ao verificar permissões: " + e.Message);
                bPodePagar = false;
            }            

            return bPodePagar;
        }
        #endregion
        #endregion

        /// <summary>
        /// Disposes the designer's components container only on an explicit Dispose, not during
        /// finalization, and then lets the base Form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
