/*
 * Builds a customer or supplier account statement and lets the operator mark parcels for
 * settlement. Consultar checks the chosen party and the operator's permissions, clears this
 * terminal's rows in ExtratoCC (keyed by fRandom), runs the ExtratoCliente procedure for each
 * Forcli row found, then fills colours, credit-limit figures, totals and the grid. The grid's two
 * checkbox columns write the chosen payment mode back to the same ExtratoCC rows, and
 * CarregarTempLiquidacao later copies only the marked rows into a temporary table. Most methods
 * share fTbl and fCmdSQL, so each OpenService call replaces whatever fTbl held before.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using CentralCompumateCS.net;
using TextBox.Net;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.Window;

namespace PedidoLojas.Net.Telas
{
    public partial class FrmExtratoCliente : Form
    {
        /// <summary>
        /// Creates the temporary table on the first call and empties it on later calls, then copies
        /// every ExtratoCC row of this terminal that has either payment flag set. Emptying first
        /// keeps a second call from inserting the same parcels twice.
        /// </summary>
        private void CarregarTempLiquidacao()
        {
            if (fTemp == "")
            {
                // Columns that the insert below never sets, such as Desconto, ApagarOriginal,
                // Ordem and ProtocoloBanco, take the defaults declared here. ControleBoleto keeps
                // its default of 0 for rows that are not boletos.
                fTemp = Funcoes.SelectTempID("(Controle float primary key, ControleTitulo float, RecPag  tinyint, Filial int, Emissao datetime, vcto datetime, titulo float, parcela tinyint,serie nvarchar(4), forcli int,nomeforcli nvarchar(100),situacao int,portador int,tipo int,nometipo nvarchar(100),valor money, NomeSit nvarchar(100), NomePort nvarchar(100), comentario nvarchar(500), juroAtraso money, diasatraso int, saldoparcela money, APagar money default(0), Juro money default(0), Desconto money default(0), ApagarOriginal money default(0), Ordem int default(0), ControleBoleto float default(0), ProtocoloBanco nvarchar(20) default(''))", true);
                // The returned name is qualified with the TEMPORARIO database, so the DELETE and
                // INSERT statements can reach it whatever connection they run on.
                fTemp = "TEMPORARIO.." + fTemp;
            }
            else // Limpa o temporario caso seja chamado varias vezes
                Funcoes.ExecuteService("DELETE FROM " + fTemp, "TEMPORARIO", Guid.NewGuid());

            fGrid.Update();
            // Only rows with PgtoComJuro or PgtoSemJuro above zero are read. Rows the operator
            // left unmarked never reach the temporary table.
            fTbl.OpenService("SELECT * FROM ExtratoCC WHERE IDTerminal = " + fRandom + " AND (PgtoComJuro > 0 OR PgtoSemJuro > 0)", "ExtratoCC", "CRP0001");
            while (!fTbl.EOF)
            {
                // Monta SQL
                fSQL.Clear();
                // String columns are added with a third argument of false. Numeric and date
                // columns are added without it.
                fSQL.Add("Serie", fTbl.Field<string>("Serie"), false);
                fSQL.Add("Filial", fTbl.Field<int>("Filial"));
                // RecPag comes from the current combo index, not from the source row, so every
                // inserted row carries the same value.
                fSQL.Add("RecPag", cmbRecPag.SelectedIndex);
                // ControleTitulo receives the statement row's Controle. The temporary table's own
                // Controle key is assigned further down.
                fSQL.Add("ControleTitulo", fTbl.Field<decimal>("Controle"));
                fSQL.Add("Valor", fTbl.Field<decimal>("Valor"));
                fSQL.Add("Emissao", fTbl.Field<DateTime>("Data"));
                fSQL.Add("Vcto", fTbl.Field<DateTime>("DataVcto"));
                fSQL.Add("Titulo", fTbl.Field<int>("Titulo"));
                fSQL.Add("Parcela", fTbl.Field<int>("Parcela"));
                fSQL.Add("Forcli", fTbl.Field<int>("Forcli"));
                fSQL.Add("NomeForcli", fTbl.Field<string>("NomeForcli"), false);
                fSQL.Add("Situacao", fTbl.Field<int>("Situacao"));
                fSQL.Add("Portador", fTbl.Field<int>("Portador"));
                fSQL.Add("Tipo", fTbl.Field<int>("Tipo"));
                fSQL.Add("NomeTipo", fTbl.Field<string>("NomeTipo"), false);
                fSQL.Add("NomeSit", fTbl.Field<string>("NomeSituacao"), false);
                fSQL.Add("NomePort", fTbl.Field<string>("NomePortador"), false);
                fSQL.Add("Comentario", fTbl.Field<string>("Comentario"), false);
                fSQL.Add("DiasAtraso", fTbl.Field<int>("DiasAtraso"));
                fSQL.Add("SaldoParcela", fTbl.Field<decimal>("SaldoParcela"));

                // With interest, the full SaldoParcela is due and Juro repeats JuroAtraso. Without
                // interest, the late interest is taken out of the amount due. For example, with
                // SaldoParcela 110 and JuroAtraso 10, marking "with interest" gives APagar 110 and
                // Juro 10, while "without interest" gives APagar 100 and Juro 0.
                if (fTbl.Field<int>("PgtoComJuro") > 0)
                {
                    fSQL.Add("JuroAtraso", fTbl.Field<decimal>("JuroAtraso"));
                    fSQL.Add("Juro", fTbl.Field<decimal>("JuroAtraso"));
                    fSQL.Add("APagar", fTbl.Field<decimal>("SaldoParcela"));
                }
                else
                {
                    fSQL.Add("JuroAtraso", 0);
                    fSQL.Add("Juro", 0);
                    fSQL.Add("APagar", fTbl.Field<decimal>("SaldoParcela") - fTbl.Field<decimal>("JuroAtraso"));
                }

                // Boleto rows use their own Controle both as the key and as ControleBoleto. Other
                // rows use ControleTituloParcelas as the key. Because Controle is the table's
                // primary key, two source rows that produce the same value cannot both be
                // inserted.
                if (fTbl.Field<string>("NomeProduto") == "BOLETO")
                {
                    fSQL.Add("ControleBoleto", fTbl.Field<decimal>("Controle"));
                    fSQL.Add("Controle", fTbl.Field<decimal>("Controle"));
                }
                else
                {
                    fSQL.Add("Controle", fTbl.Field<decimal>("ControleTituloParcelas"));
                }

                // fSQL.Insert(true) supplies the column and value part of the statement, appended
                // directly after the table name.
                Funcoes.ExecuteService("INSERT INTO " + fTemp + fSQL.Insert(true), "GERAL", Guid.NewGuid());
                // Advancing the cursor inside the loop is what ends it once fTbl reaches EOF.
                fTbl.MoveNext();
            }
        }
        private void CmdLiquidar_ClickDropDown(object sender, EventArgs e)
        {
            // The menu is rebuilt on every drop-down, so clearing it first stops the entries from
            // piling up between clicks.
            fMenuLiquidar.Items.Clear();
            fMenuLiquidar.Items.Add("Liquidação Avançada");
            fMenuLiquidar.Items.Add("Imprimir Termo"); // Adiciona o novo menu    
            // Shown at the button's height, so the menu opens just below its bottom edge.
            fMenuLiquidar.Show(cmdLiquidar, new System.Drawing.Point(0, cmdLiquidar.Height));
        }
        private void TxtDocumento_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPress runs after this and overwrites fTecla with the typed character, so the
            // stored value depends on which handler ran last.
            fTecla = e.KeyCode;
        }

        /// <summary>
        /// PEGA A TECLA PARA DEPOIS IDENTIFICAR O CLIQUE E CHAMAR O CLIQUE DO BOTÃO PROCURAR
        /// </summary>
        private void TxtDocumento_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Casting the character to Keys works for Enter because '\r' is 13, the same value as
            // Keys.Enter.
            fTecla = (Keys)e.KeyChar;
            if (e.KeyChar == '\r')
            {
                // Marking Enter as handled stops the text box from processing it further, and the
                // document search runs instead.
                e.Handled = true;
                ConsultarDocumento();
                return;
            }
        }
        /// <summary>
        /// Items are matched by their visible text, so these strings must stay identical to the
        /// ones added in CmdOpcoes_ClickDropDown.
        /// </summary>
        private void FMenuOpcoes_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // CNPJ
            if (e.ClickedItem.Text == "Pesquisar por CNPJ")
            {
                // The CNPJ mask has 14 digit positions: 2, 3, 3, 4 and 2.
                txtDocumento.Mascara = "__.___.___/____-__";
                txtDocumento.Focus();
            }

            // CPF
            if (e.ClickedItem.Text == "Pesquisar por CPF")
            {
                // The CPF mask has 11 digit positions: 3, 3, 3 and 2.
                txtDocumento.Mascara = "___.___.___-__";
                txtDocumento.Focus();
            }
        }
        private void CmdOpcoes_ClickDropDown(object sender, EventArgs e)
        {
            // Cleared and refilled on each drop-down, in the same way as the Liquidar menu.
            fMenuOpcoes.Items.Clear();
            fMenuOpcoes.Items.Add("Pesquisar por CNPJ");
            fMenuOpcoes.Items.Add("Pesquisar por CPF");
            fMenuOpcoes.Show(cmdOpcoes, new System.Drawing.Point(0, cmdOpcoes.Height));
        }
        private void FGrid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // This handler is raised for every cell being formatted, so all of the row-level
            // colouring below repeats once per visible cell of the row.
            var row = fGrid.Rows[e.RowIndex];
            string controle = row.Cells["Controle"].Value?.ToString() ?? string.Empty;

            // Altera a cor conforme a coluna Cor
            string byCor = row.Cells["Cor"].Value?.ToString() ?? string.Empty;

            // Linha do Grid
            if (Funcoes.IsNumeric(controle) && !string.IsNullOrEmpty(controle))
            {
                bool lColorRowCellCustom = false;
                System.Drawing.Color lRowCellColorCustom = System.Drawing.Color.White;

                if (Funcoes.IsNumeric(byCor))
                {
                    // A numeric Cor is read as a long. Zero and the constant -2147483643 are
                    // skipped, so they fall back to the payment-flag colouring below.
                    long lId = Funcoes.CLng(byCor);
                    if (lId != 0 && lId != -2147483643)
                    {
                        lRowCellColorCustom = Funcoes.ConverterCorDecimal(lId.ToString());
                        lColorRowCellCustom = true;
                    }
                }
                else if (!string.IsNullOrEmpty(byCor))
                {
                    // A non-numeric value, such as the hex string Consultar writes into
                    // ExtratoCC.Cor, is read with ColorTranslator.FromHtml.
                    lRowCellColorCustom = System.Drawing.ColorTranslator.FromHtml(byCor);
                    lColorRowCellCustom = true;
                }

                if (lColorRowCellCustom)
                {
                    // A custom colour takes priority. The row gets that background with white
                    // text, and the payment flags are not looked at.
                    row.DefaultCellStyle.BackColor = lRowCellColorCustom;
                    row.DefaultCellStyle.ForeColor = Color.White;
                }
                else 
                {
                    // A DBNull flag is treated as unchecked.
                    bool lComJuro = (row.Cells["PgtoComJuro"].Value != DBNull.Value) && Convert.ToBoolean(row.Cells["PgtoComJuro"].Value);
                    bool lSemJuro = (row.Cells["PgtoSemJuro"].Value != DBNull.Value) && Convert.ToBoolean(row.Cells["PgtoSemJuro"].Value);

                    // CORES DA FONTE
                    row.DefaultCellStyle.ForeColor = (lComJuro || lSemJuro) ? Color.Silver : Color.Black;

                    decimal lPendencia;
                    // An empty SaldoParcela counts as zero pending.
                    if (row.Cells["SaldoParcela"].Value.ToString() != "")
                        lPendencia = Funcoes.CDec(row.Cells["SaldoParcela"].Value.ToString());
                    else
                        lPendencia = 0;

                    // A parcel with zero pending gets a white background. Any other parcel keeps
                    // whatever background it already had.
                    if (lPendencia == 0) // Pagamento já liquidado
                        row.DefaultCellStyle.BackColor = Color.White;

                    // Any row with either payment flag set ends up with blue text, and unmarked
                    // rows keep black.
                    if (lComJuro || lSemJuro)
                        row.DefaultCellStyle.ForeColor = Color.Blue;
                }

                // The cells at fixed column indexes 13 and 15 are always painted turquoise, even
                // on custom-coloured rows. Reordering the columns changes which cells receive
                // this.
                DefinirCorCelula(row.Cells[13], Color.Turquoise, ObterCorFonteIdeal(Color.Turquoise));
                DefinirCorCelula(row.Cells[15], Color.Turquoise, ObterCorFonteIdeal(Color.Turquoise));
            }
        }
        private void DefinirCorCelula(DataGridViewCell cell, Color backColor, Color foreColor)
        {
            // A style set on the cell overrides the row's DefaultCellStyle for that cell alone.
            cell.Style.BackColor = backColor;
            cell.Style.ForeColor = foreColor;
        }
        /// <summary>
        /// Handles a click on either payment checkbox. It stores the chosen mode for that parcel in
        /// ExtratoCC and refreshes the totals.
        /// </summary>
        private void FGrid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Verifica se o clique foi na coluna dos checkboxes
            if (e.ColumnIndex == fGrid.Columns["PgtoComJuro"].Index || e.ColumnIndex == fGrid.Columns["PgtoSemJuro"].Index)
            {
                // Finaliza a edição da célula para atualizar o valor
                fGrid.CommitEdit(DataGridViewDataErrorContexts.Commit);
                var lRow = fGrid.Rows[e.RowIndex];
                DataGridViewColumn lCol = fGrid.Columns[e.ColumnIndex];

                // Controle and Parcela, together with IDTerminal, identify the ExtratoCC row that
                // gets updated.
                double lControle = Funcoes.CDbl(lRow.Cells["Controle"].Value.ToString());
                int lParcela = Funcoes.CInt(lRow.Cells["Parcela"].Value.ToString());
                bool lComJuro = false;
                bool lSemJuro = false;

                // Only the clicked column is read, and the other flag stays false. Checking
                // "without interest" on a row already marked "with interest" therefore yields
                // lSemJuro true, which clears the other box. Unchecking either box leaves both
                // flags false.
                if (lCol.Name== "PgtoComJuro")
                    lComJuro = (lRow.Cells["PgtoComJuro"].Value != DBNull.Value) && Convert.ToBoolean(lRow.Cells["PgtoComJuro"].Value);

                if (lCol.Name == "PgtoSemJuro")
                    lSemJuro = (lRow.Cells["PgtoSemJuro"].Value != DBNull.Value) && Convert.ToBoolean(lRow.Cells["PgtoSemJuro"].Value);


                if (lComJuro)
                    lSemJuro = false;
                if (lSemJuro)
                    lComJuro = false;

                // The opposite checkbox in the grid is set to "0", so the screen matches the row
                // written to the database.
                if (lComJuro)
                {
                    lRow.Cells["PgtoSemJuro"].Value = "0";

                    Funcoes.ExecuteService(
                        $"UPDATE ExtratoCC SET PgtoComJuro = 1, PgtoSemJuro = 0 WHERE IDTerminal = {fRandom} AND Controle = {lControle} AND Parcela = {lParcela}"
                    , "CRP0001", Guid.NewGuid());
                }

                if (lSemJuro)
                {
                    lRow.Cells["PgtoComJuro"].Value = "0";
                    
                    Funcoes.ExecuteService(
                        $"UPDATE ExtratoCC SET PgtoSemJuro = 1, PgtoComJuro = 0 WHERE IDTerminal = {fRandom} AND Controle = {lControle} AND Parcela = {lParcela}"
                    , "CRP0001", Guid.NewGuid());
                }

                // When neither flag remains, both are cleared and APagar is reset to 0 for that
                // parcel.
                if (!lSemJuro && !lComJuro)
                    Funcoes.ExecuteService(
                        $"UPDATE ExtratoCC SET PgtoSemJuro = 0, PgtoComJuro = 0, APagar = 0 WHERE IDTerminal = {fRandom} AND Controle = {lControle} AND Parcela = {lParcela}"
                    , "CRP0001", Guid.NewGuid());

                // Totals are recalculated after every checkbox change.
                UpdateTotal();
            }
        }

        private void FGrid_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // Faz o commit da edição do checkbox imediatamente após a mudança do valor da célula
            if (fGrid.CurrentCell is DataGridViewCheckBoxCell)
                fGrid.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void CmdFecharInformacao_Click(object sender, EventArgs e)
        {
            // Hides the information banner and shows the totals group again.
            // TituloEmAbertoRecPagContrario switches the same three controls.
            cmdFecharInformacao.Visible = false;
            lblInformacao.Visible = false;
            gbTotais.Visible = true;
        }

        private void CmdConsultar_Click(object sender, EventArgs e)
        {
            Consultar();
        }

        private void Consultar()
        {
            Recordset rs = new Recordset();

            // Liquidar stays disabled until the query finishes. Every early return below leaves it
            // disabled.
            cmdLiquidar.Enabled = false;

            if (txtForcli.Text == "0")
            {
                // The label text loses its last character before going into the message, so a
                // label such as "Cliente:" appears as "Cliente".
                MessageBox.Show("Obrigatório informar " + lblForcli.Text.Substring(0 , lblForcli.Text.Length - 1) + " !", "Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            else
            {
                long iCliente = Funcoes.CLng(txtForcli.Text);

                // When no code was typed, the party found through the barcode is used instead.
                if (iCliente == 0 && fForcliBarra > 0)
                    iCliente = fForcliBarra;

                // Recupero dados de Observacoes, Inativo e LimiteCredito;
                rs.OpenService("SELECT LimiteCredito, BloquearVenda, Observacoes, Inativo, Tipo FROM Forcli WHERE Codigo = " + iCliente, "Forcli", "GERAL");

                // A barcode in the field is added first. If fConsultaBarra is still blank
                // afterwards, the operator is warned, but the query goes on.
                if (txtBarra.Visible)
                {
                    if (txtBarra.Text.Trim() != "")
                        AdicionarBarra();

                    if (fConsultaBarra.Trim() == "")
                    {
                        MessageBox.Show("Barra não encontrada !", "Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtBarra.Focus();
                    }
                }

                // The query stops here when the operator may not view this party's type.
                if (!VerificarTipoForcliPermitido(iCliente))
                {
                    MessageBox.Show("Operador não pode visualizar os titulos deste Cliente/Fornecedor, pois seu tipo não é permitido." + Environment.NewLine
                    + "Permissão configurada no cadastro do OPERADOR.", "Sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                //verifica se o operador tem permissão de não visualizar consulta de (Fornecedores/Outros)
                if (Funcoes.glOperCodigo > 0)
                {
                    // A type-2 entry in ForcliTipo is looked up for the typed code. This query
                    // runs only when the operator code is above zero.
                    fTbl.OpenService("SELECT TipoForcli FROM ForcliTipo WHERE TipoForcli = 2 AND Forcli = " 
                        + Funcoes.CLng(txtForcli.Text), "ForcliTipo", "GERAL");
                    
                    // When supplier lookups are blocked, the party is refused if either its main
                    // Tipo or any ForcliTipo entry is 2.
                    if (VerificaPermissao(fPermissaoUsuario.Bloquear_Consulta_Fornecedores, "ExtratoCliente", Funcoes.glOperCodigo))
                    {
                        if (rs.Field<int>("Tipo") == 2)
                        {
                            MessageBox.Show("Operador não tem permissão para Consultar Fornecedores", "Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                        if (!fTbl.EOF && fTbl.Field<int>("TipoForcli") == 2)
                        {
                            MessageBox.Show("Operador não tem permissão para Consultar Fornecedores", "Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }

                    // Same check for type 9. fTbl is reopened with the type-9 lookup, replacing
                    // the earlier result.
                    if (VerificaPermissao(fPermissaoUsuario.Bloquear_Consulta_Outros, "ExtratoCliente", Funcoes.glOperCodigo))
                    {
                        fTbl.OpenService("SELECT TipoForcli FROM ForcliTipo WHERE TipoForcli = 9 AND Forcli = " 
                            + Funcoes.CLng(txtForcli.Text), "ForcliTipo", "GERAL");

                        if (rs.Field<int>("Tipo") == 9)
                        {
                            MessageBox.Show("Operador não tem permissão para Consultar Pessoas do Tipo Outros", "Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                        if (!fTbl.EOF && fTbl.Field<int>("TipoForcli") == 9)
                        {
                            MessageBox.Show("Operador não tem permissão para Consultar Pessoas do Tipo Outros", "Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }
                }

                // The running selection is reset. Blank date fields are then filled with
                // 01/01/1900 and 31/12/2100, so the period passed to every procedure below covers
                // all dates.
                lblTotalLiquidar.Text = "0,00"; // Limpa o Total a Liquidar
                lblSel.Text = ""; // Limpa a qtd de parcelas a Liquidar
                fValeCredito = 0; // Limpa o valor em vale crédito

                // Se a Data Inicial não foi informado extende ela bem no passado
                if (ucDataI.GetData() == "__/__/____")
                    ucDataI.SetData("01/01/1900");

                // Se a Data Final não foi informado extende ela bem no futuro
                if (ucDataF.GetData() == "__/__/____")
                    ucDataF.SetData("31/12/2100");

                //BUSCA SE EXISTE SALDO EM ABERTO NO CONTAS A RECEBER/PAGAR CONTRARIO
                TituloEmAbertoRecPagContrario();

                // Picks the Forcli rows in one of three ways. A typed code selects one party. A
                // barcode selects the owners of the listed parcels. Otherwise it selects every
                // party with titles dated inside the period.
                fCmdSQL = "";

                //VERIFICA SE O CLIENTE EXISTE E TRAZ NA TELA
                if (Funcoes.CLng(txtForcli.Text) > 0)
                {
                    fCmdSQL += " SELECT * FROM Forcli";
                    fCmdSQL += " WHERE Codigo = " + Funcoes.CLng(txtForcli.Text);
                    fCmdSQL += " ORDER BY Nome";
                }
                else
                {
                    //VERIFICA SE FOI ENCONTRADO A BARRA E BUSCA O CLIENTE PERTENCENTE A ELA
                    if (fConsultaBarra != "")
                    {
                        fCmdSQL += " SELECT * FROM Forcli";
                        // fConsultaBarra is inserted directly into an IN (...) list, so it must
                        // hold values that are valid inside that list.
                        fCmdSQL += " WHERE Codigo IN (SELECT Titulo.Forcli FROM CRP0001..Titulo AS Titulo INNER JOIN CRP0001..TituloParcelas AS TituloParcelas ON Titulo.Controle = TituloParcelas.ControleTitulo WHERE TituloParcelas.Controle IN (" + fConsultaBarra + "))";
                        fCmdSQL += " ORDER BY Nome";
                    }
                    else
                    {
                        //CASO NÃO EXISTA E NÃO FOI BUSCADO PELA BARRA, TRAZER OS CLIENTES DENTRO DO PERIODO
                        fCmdSQL += " SELECT * FROM Forcli";
                        fCmdSQL += " WHERE Codigo IN (SELECT Titulo.Forcli FROM CRP0001..Titulo AS Titulo INNER JOIN CRP0001..TituloParcelas AS TituloParcelas ON Titulo.Controle = TituloParcelas.ControleTitulo";
                        // The period filters on the Data column with the same bounds that are
                        // passed to the procedures.
                        fCmdSQL += " WHERE Data BETWEEN " + Funcoes.DataPesquisa(ucDataI.GetData()) + " AND " + Funcoes.DataPesquisa(ucDataF.GetData()) + ")";
                        fCmdSQL += " ORDER BY Nome";
                    }
                }

                // rs is reopened here, replacing the Forcli row read earlier. LimiteCredito,
                // BloquearVenda and the other fields below come from this result.
                rs.OpenService(fCmdSQL, "Forcli", "GERAL");

                // The info box starts hidden and empty. AddInfoCliente makes it visible again as
                // soon as a message is added.
                txtInfoCliente.Text = "";
                txtInfoCliente.Visible = false;
                lblInfoCliente.Visible = false;

                // Preenche o Limite de Crédito e verifica Observacoes do cliente
                if (iCliente != 0)
                {
                    // Customer details and statement rows are loaded only when a party code is
                    // known and the query returned rows.
                    if (!rs.EOF)
                    {
                        txtLimiteCredito.Text = rs.Field<decimal>("LimiteCredito").ToString("N2");

                        // Observations are shown only when the customer is blocked.
                        if (rs.Field<int>("BloquearVenda") != 0)
                        {
                            AddInfoCliente("Cliente Bloqueado. Verifique !");

                            if (rs.Field<string>("Observacoes") != "")
                                AddInfoCliente("Obs: " + rs.Field<string>("Observacoes"));
                        }

                        if (rs.Field<int>("Inativo") == 1)
                            AddInfoCliente("Cliente está INATIVO");

                        // Verifica SPC no Cliente
                        Recordset tbl = new Recordset();
                        // Titles with an exclusion date count as past SPC entries. The query at
                        // the next count uses a null date for current entries.
                        tbl.OpenService("SELECT ISNULL(COUNT(Controle), 0) AS CONT FROM SPC WHERE DataExclusao IS NOT NULL AND Titulo > 0 AND Cliente = " + iCliente, "SPC", "GERAL");
                        if (!tbl.EOF)
                        {
                            if (tbl.Field<int>("CONT") > 0)
                                AddInfoCliente("Cliente já teve " + tbl.Field<string>("CONT") + " titulo(s) no SPC");
                        }

                        tbl.OpenService("SELECT ISNULL(COUNT(Controle), 0) AS CONT FROM SPC WHERE DataExclusao IS NULL AND Titulo > 0 AND Cliente = " + iCliente, "SPC", "GERAL");
                        if (!tbl.EOF)
                        {
                            if (tbl.Field<int>("CONT") > 0)
                                AddInfoCliente("Atualmente, " + tbl.Field<string>("CONT") + " titulo(s) no SPC");
                        }

                        // Abre os titulos do Cliente
                        Funcoes.ExecuteService("DELETE FROM ExtratoCC WHERE IDTerminal = " + fRandom, "CRP0001", Guid.NewGuid());

                        // ExtratoCC rows for this terminal were deleted just before this point. A
                        // party flagged NaoCobrarJuros always gets 0; any other party gets the
                        // interest option chosen in the combo.
                        int iJuros = 0;
                        if (rs.Field<int>("NaoCobrarJuros") == 1)
                            iJuros = 0;
                        else
                            iJuros = cmbJurosMulta.SelectedIndex;

                        // Runs the statement procedure once for each Forcli row. Each call appends
                        // rows for this fRandom, so several parties can share one statement.
                        while (!rs.EOF)
                        {
                            // Single quotes in the name are doubled to keep the string literal
                            // intact. Commas in the two rate fields become dots, so decimal values
                            // stored with a comma are sent as SQL numerics.
                            Funcoes.ExecuteService("EXEC ExtratoCliente "
                                                    + fRandom + ","
                                                    + Funcoes.CInt(txtFilial.Text) + ","
                                                    + rs.Field<int>("Codigo") + ",'"
                                                    + rs.Field<string>("Nome").Replace("'", "''") + "', "
                                                    + Funcoes.DataPesquisa(ucDataI.GetData()) + ", "
                                                    + Funcoes.DataPesquisa(ucDataF.GetData()) + ", "
                                                    + cmbRecPag.SelectedIndex + ", 0, "
                                                    + iJuros + ", "
                                                    + fDiasMulta + ", "
                                                    + fCarencia + ", "
                                                    + Funcoes.glTblEmp.Field<string>("MultaPorAtraso").Replace(",", ".") + ", "
                                                    + Funcoes.glTblEmp.Field<string>("TaxaJuroMensal").Replace(",", ".") + ", "
                                                    + Funcoes.CInt(chkComProduto.Checked.ToString()) + ", "
                                                    + fVinculadoACheques + ", "
                                                    + "'" + fConsultaBarra + "', "
                                                    + Funcoes.CInt(chkSomenteAberto.Checked.ToString()) + ", "
                                                    + "0 WITH RECOMPILE", "GERAL", Guid.NewGuid());

                            rs.MoveNext();
                        }
                    }

                    //atualiza a cor na tabela temporaria
                    for (int i = 0; i <= 6; i++)
                    {
                        // For indexes 0 to 6, finds the txtVal box anywhere in the form. Its back
                        // colour is written as #AARRGGBB into rows whose Cor holds that index. For
                        // example, A=255, R=0, G=128, B=0 becomes "#FF008000". These indexes match
                        // the totals codes in CalculaTotais.
                        var stackPanel = this.Controls.Find($"txtVal{i}", true).FirstOrDefault() as TextBoxEx;
                        if (stackPanel != null)
                        {
                            var byCor = stackPanel.BackColor;
                            string hexColor = $"#{byCor.A:X2}{byCor.R:X2}{byCor.G:X2}{byCor.B:X2}";
                            Funcoes.ExecuteService("UPDATE CRP0001..ExtratoCC SET Cor = '" + hexColor + "' WHERE Cor = '" + i + "' AND IDTerminal = " + fRandom, "CRP0001", Guid.NewGuid());
                        }
                    }

                    // Verificar se o cliente já comprou acima do Limite de Crédito
                    if (iCliente > 0)
                    {
                        // Compares the receivable balance with the credit limit. With a limit of
                        // 1000, a balance of 1200 shows "Excedido" 200, and a balance of 300 shows
                        // "Disponível" 700. With a limit of 0, or a balance equal to the limit,
                        // neither branch runs, yet the label is still made visible with empty
                        // text.
                        decimal val = BuscarSaldo(iCliente, 0, true);

                        lblSaldoLimite.Text = "";
                        txtSaldoLimite.Visible = false;

                        if (val != 0)
                        {
                            if (val > Funcoes.CDec(txtLimiteCredito.Text) && Funcoes.CDec(txtLimiteCredito.Text) > 0)
                            {
                                lblSaldoLimite.Text = "Excedido:";
                                txtSaldoLimite.Text = (Math.Abs(val) - Funcoes.CDec(txtLimiteCredito.Text)).ToString("N2");
                                txtSaldoLimite.ForeColor = Color.Red;
                                txtSaldoLimite.Visible = true;
                            }

                            if (val < Funcoes.CDec(txtLimiteCredito.Text) && Funcoes.CDec(txtLimiteCredito.Text) > 0)
                            {
                                lblSaldoLimite.Text = "Disponível:";
                                txtSaldoLimite.Text = (Funcoes.CDec(txtLimiteCredito.Text) - Math.Abs(val)).ToString("N2");
                                txtSaldoLimite.ForeColor = Color.Blue;
                                txtSaldoLimite.Visible = true;
                            }

                            lblSaldoLimite.Visible = true;
                        }
                    }
                }

                // Everything from here on runs even when no party code was resolved.
                BuscarForcliBarra();

                CalculaTotais(0);

                // The grid refresh is wrapped between BeginUpdate and EndUpdate. EndUpdate
                // invalidates the grid so it repaints once the data has been reloaded.
                BeginUpdate(fGrid);

                AtualizaGrid();
                
                EndUpdate(fGrid);
                
                // Any configured value other than "0" clears the series and extra filters after
                // each query.
                if (Funcoes.glGERALConfig.ExtratoClienteLimparOutrosFiltros != "0")
                {
                    fSeriesMarcadas = "";
                    fOutrosFiltros = "";
                }

                cmdLiquidar.Enabled = true;
            }
        }
        public void BeginUpdate(DataGridView dgv)
        {
            // Deep Black Magic!
            typeof(Control).InvokeMember("SetStyle", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.InvokeMethod, null, dgv, new object[] { ControlStyles.UserPaint, true });
        }
        public void EndUpdate(DataGridView dgv)
        {
            // I said, Magic!  Magic!
            dgv.Invalidate();
        }
        private void CalculaTotais(int byPeriodo)
        {
            // The procedure returns one row per total category. The Codigo value picks which count
            // and value boxes receive it.
            fTbl.OpenService(
                $"EXEC ExtratoClienteTotais {byPeriodo}, {Funcoes.CInt(txtFilial.Text)}, {Funcoes.CLng(txtForcli.Text)}, " +
                $"{Funcoes.DataPesquisa(ucDataI.GetData())}, {Funcoes.DataPesquisa(ucDataF.GetData())}, " +
                $"{cmbRecPag.SelectedIndex}", "#tempTotais", "CRP0001");

            if (!fTbl.EOF)
            {
                while (!fTbl.EOF)
                {
                    // Codes outside "0" to "6" are ignored. Boxes whose code is absent from the
                    // result keep the text they already had.
                    switch (fTbl.Field<string>("Codigo"))
                    {
                        case "0": // Total de Compras
                            txtCont0.Text = fTbl.Field<string>("Cont");
                            txtVal0.Text = fTbl.Field<decimal>("Valor").ToString("N2");
                            break;

                        case "1": // À Vista/Outros
                            txtCont1.Text = fTbl.Field<string>("Cont");
                            txtVal1.Text = fTbl.Field<decimal>("Valor").ToString("N2");
                            break;

                        case "2": // A Prazo
                            txtCont2.Text = fTbl.Field<string>("Cont");
                            txtVal2.Text = fTbl.Field<decimal>("Valor").ToString("N2");
                            break;

                        case "3": // Pago no Prazo
                            txtCont3.Text = fTbl.Field<string>("Cont");
                            txtVal3.Text = fTbl.Field<decimal>("Valor").ToString("N2");
                            break;

                        case "4": // Pago em Atraso
                            txtCont4.Text = fTbl.Field<string>("Cont");
                            txtVal4.Text = fTbl.Field<decimal>("Valor").ToString("N2");
                            break;

                        case "5": // Vencido não Pago
                            txtCont5.Text = fTbl.Field<string>("Cont");
                            txtVal5.Text = fTbl.Field<decimal>("Valor").ToString("N2");
                            break;

                        case "6": // A Vencer
                            txtCont6.Text = fTbl.Field<string>("Cont");
                            txtVal6.Text = fTbl.Field<decimal>("Valor").ToString("N2");
                            break;
                    }
                    fTbl.MoveNext();
                }
            }
            // The pie chart is rebuilt even when the procedure returned no rows.
            CriarGraficoPizza();
        }
        /// <summary>
        /// Retorna o saldo do cliente com base em seus títulos em aberto.
        /// </summary>
        /// <param name="byForcli">Código do cliente</param>
        /// <param name="byCtrlNota">Controle da nota a ser desconsiderada (para não duplicar valores ao salvar)</param>
        /// <param name="byFuncaoLimiteCredito">Identifica se a função será usada para cálculo de limite de crédito</param>
        /// <returns>Saldo total do cliente considerando apenas títulos de recebimento</returns>
        private decimal BuscarSaldo(long byForcli, long byCtrlNota = 0, bool byFuncaoLimiteCredito = false)
        {
            // Sums Valor × TipoAcao over receivable titles (RecPag = 0), so the sign of TipoAcao
            // decides whether a parcel adds or subtracts. For example, 500 with TipoAcao 1 and 200
            // with TipoAcao -1 gives 300. For the credit-limit check, the filials configured in
            // FiliaisLimiteCredito restrict the sum; an empty setting means no filial filter.
            string lConst = "";

            // Se for chamado pela função de limite de crédito, utiliza as filiais configuradas
            if(byFuncaoLimiteCredito)
                lConst = Funcoes.glGERALConfig.FiliaisLimiteCredito;

            fCmdSQL = "";
            fCmdSQL += " SELECT ISNULL(SUM([Valor]*[TipoContas].[TipoAcao]), 0) AS Saldo";
            fCmdSQL += " FROM Titulo";
            fCmdSQL += " INNER JOIN (TituloParcelas INNER JOIN TipoContas ON TituloParcelas.Tipo = TipoContas.Codigo) ON Titulo.Controle = TituloParcelas.ControleTitulo";
            fCmdSQL += " WHERE Titulo.Forcli = " + byForcli + " AND Titulo.RecPag = 0";

            if (lConst != "")
                fCmdSQL += " AND Titulo.Filial IN (" + lConst + ")";

            // Se a nota estiver nos parametros, não vai considerar as duplicatas já na tabela TITULO
            if (byCtrlNota > 0)
                fCmdSQL += " AND Titulo.ControleNota <> " + byCtrlNota;

            // The result is read through the shared fTbl, replacing whatever it held before.
            fTbl.OpenService(fCmdSQL, "#temp", "CRP0001");

            if (!fTbl.EOF)
                return fTbl.Field<decimal>("Saldo");
            else
                return 0;
        }
        private void AddInfoCliente(string byMensagem)
        {
            lblInfoCliente.Visible = true;
            txtInfoCliente.Visible = true;

            // Each message goes on its own line. A newline is added only when text is already
            // present.
            if (txtInfoCliente.Text.Trim() != "")
                txtInfoCliente.Text = txtInfoCliente.Text + Environment.NewLine;

            txtInfoCliente.Text = txtInfoCliente.Text + byMensagem;
        }
        private void TituloEmAbertoRecPagContrario()
        {
            // The banner is hidden before the check, so a previous party's message does not carry
            // over. When the Rec/Pag combo is disabled, nothing else happens.
            cmdFecharInformacao.Visible = false;
            lblInformacao.Visible = false;
            gbTotais.Visible = true;

            if (!cmbRecPag.Enabled)
                return;

            int liClnt = Funcoes.CInt(txtForcli.Text);
            // The barcode owner is used when no code was typed.
            if (liClnt == 0 && fForcliBarra > 0) liClnt = fForcliBarra;
            fCmdSQL = "";
            fCmdSQL += " SELECT SUM(Saldo) AS SaldoTotal FROM (";
            fCmdSQL += " SELECT SUM(Valor * TipoContas.TipoAcao) AS Saldo";
            fCmdSQL += " FROM Titulo";
            fCmdSQL += " INNER JOIN TituloParcelas ON Titulo.Controle = TituloParcelas.ControleTitulo";
            fCmdSQL += " INNER JOIN TipoContas ON TituloParcelas.Tipo = TipoContas.Codigo";
            fCmdSQL += " WHERE Forcli <> 0 AND Forcli = " + liClnt;

            

            string lSaldo;

            // Looks at the opposite side of the current choice. "Receber" checks payables (RecPag
            // = 1) and labels the message "Pagar". Any other choice checks receivables and labels
            // it "Receber".
            if (cmbRecPag.Text == "Receber")
            {
                fCmdSQL += " AND Titulo.RecPag = 1";
                lSaldo = "Pagar";
            }
            else
            {
                    fCmdSQL += " AND Titulo.RecPag = 0";
                    lSaldo = "Receber";
            }

            // Balances are grouped by title and parcel, and HAVING keeps only groups above zero.
            // Parcels that are settled or in credit do not reduce the total. For example, groups
            // of 150, -50 and 0 give 150.
            fCmdSQL += " GROUP BY Titulo, TituloParcelas.Parcela";
            fCmdSQL += " HAVING SUM(Valor * TipoContas.TipoAcao) > 0";
            fCmdSQL += " ) AS Subquery;";

            fTbl.OpenService(fCmdSQL, "#temp", "CRP0001");

            if (!fTbl.EOF)
            {
                // A positive total replaces the totals group with the information banner and its
                // close button. Otherwise the totals stay visible.
                if(fTbl.Field<decimal>("SaldoTotal") > 0)
                {
                    // TipoForcli supplies the party description that starts the message, followed
                    // by the amount formatted with two decimals.
                    lblInformacao.Text = TipoForcli(liClnt) + " tem um saldo de R$" + fTbl.Field<decimal>("SaldoTotal").ToString("N2") + " no contas a " + lSaldo;
                    cmdFecharInformacao.Visible = true;
                    lblInformacao.Visible = true;
                    gbTotais.Visible = false;
                }
                else
                {
                    cmdFecharInformacao.Visible = false;
                    lblInformacao.Visible = false;
                    gbTotais.Visible = true;
                }
            }
          
        }
    }
}
