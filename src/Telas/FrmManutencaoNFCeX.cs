/*
 * Lists NFC-e notes in a grid and lets the operator tick rows, cancel them, print them or tick and
 * untick them all. Cancel and print both read the ticked rows as a comma-separated string of
 * ControleNFE values built by getSelecao and split again. Cancelling reloads each note's
 * MovimentoNFE row and chooses among a cancel dialog, removal, marking out of sequence, or a
 * refusal, using Status and StatusCancelar. The load handler opens Funcoes.glTblPDVTerminal, which
 * the cancel handler reads to check whether the terminal is inactive. It also restores
 * per-terminal settings and runs the first search.
 */
#nullable disable

using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using CentralCompumateCS.net;
using CentralNFe.Net;
using ExtensionMethods;
using PedidoLojas.Net.UserControls;

namespace PedidoLojas.Net.Telas;

public partial class FrmManutencaoNFCe : Form
{
    private void CmdCancelar_Click(object sender, EventArgs e)
    {
        Recordset rsRecibo = new();
        Recordset rsMovCupom = new();
        Recordset rsTitulo = new();
        if (Funcoes.glTblPDVTerminal.Field<int>("Inativo") == 1)
        {
            MessageBox.Show("Terminal inativo!", "PDV Loja", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        // Only ticked rows count here, so cancelling never falls back to the highlighted row as
        // printing does.
        var controle = getSelecao(true);

        if (controle == "")
        {
            MessageBox.Show("Nenhuma nota selecionada!", "PDV Loja", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        // Splitting "12, 15" gives "12" and " 15". The trim makes both parse, and empty pieces are
        // skipped.
        var vControle = controle.Split(',');
        foreach (var s in vControle)
        {
            var sctrl = s.Trim();
            if (string.IsNullOrEmpty(sctrl))
                continue;
            var ctrlNumero = Convert.ToDouble(sctrl);
            rsMovCupom.OpenService("SELECT * FROM MovimentoNFE WHERE Controle = " + ctrlNumero.ToString(CultureInfo.InvariantCulture), "MovimentoNFE", "GERAL");
            if (!rsMovCupom.EOF)
            {
                var val = rsMovCupom.Field<string>("NotaNFE");
                var value2 = rsMovCupom.Field<double>("Controle");
                var i = rsMovCupom.Field<int>("Status");
                var i2 = rsMovCupom.Field<int>("StatusCancelar");
                var i3 = rsMovCupom.Field<int>("FilialNFE");
                var i4 = rsMovCupom.Field<int>("SerieNFE");
                // Character 5 of the permission string is the cancel right, so the string must
                // have at least six characters. The operator code 99999 skips the password dialog,
                // which sets fRespSenha and Funcoes.glOperadorQueLiberou for the check below.
                if (Funcoes.glOperPermissao.Substring(5, 1) == "0")
                {
                    if (Funcoes.glOperCodigo != 99999)
                    {
                        fRespSenha = false;
                        var frmSenha = new FrmSenha
                        {
                            pbTitulo = "Senha para CANCELAR NF " + val,
                            pbOperacao = "CANCELAR NF",
                            pbCtrlMov = Convert.ToDouble(sctrl),
                            pbFormOrigemDescricao = "ManutencaoNFCe",
                            pbFrmManutencao = this
                        };
                        frmSenha.ShowDialog();
                        // The return leaves the whole handler, so notes later in the list are not
                        // processed and the ticks are not cleared.
                        if (!fRespSenha)
                            return;
                    }

                    mTblOper.OpenService("SELECT Permitir, DescontoMaximo FROM Operador WHERE Codigo = " + Funcoes.glOperadorQueLiberou,
                        "Operador", "GERAL");
                    // The releasing operator's Permitir flag at position 5 must be "1". If no
                    // Operador row is found, cancelling goes ahead.
                    if (!mTblOper.EOF && mTblOper.Field<string>("Permitir").Substring(5, 1) != "1")
                    {
                        MessageBox.Show("Operador não tem permissão para cancelar cupom !", "PDV Loja",
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                }

                // Status 3 or 4 with StatusCancelar 0 or 2 opens the cancel dialog for this
                // Controle.
                if ((i == 3 || i == 4) && (i2 == 0 || i2 == 2))
                    new FrmNFCeCancelar
                    {
                        pbControle = value2
                    }.ShowDialog();
                else if (i == 2 || i == 7 && i2 == 2)
                {
                    //a situação de fora de sequencia deve-se apagar para que nao seja impresso no fiscal e 
                    var sql = string.Format(
                        "SELECT Controle FROM MovimentoNFE WHERE ModeloNFe = 65 AND (Status = 3 OR Status = 4 OR (Status = 7 AND StatusCancelar = 7)) AND FilialNFE = {0} AND SerieNFE = {1} AND NotaNFE = {2} AND Controle <> {3}",
                        i3, i4, Convert.ToInt64(val).ToString(CultureInfo.InvariantCulture), value2.ToString(CultureInfo.InvariantCulture));
                    // Because && binds tighter than ||, this branch runs for Status 2 whatever
                    // StatusCancelar is, and for Status 7 only with StatusCancelar 2. NotaNFE must
                    // parse as an integer, or Convert throws. The query looks for another row with
                    // the same filial, series and number that is authorised, printed, or cancelled
                    // with 7/7.
                    rsTitulo.OpenService(sql, "MovimentoNFE", "GERAL");
                    if (!rsTitulo.EOF)
                    {
                        // Another valid row holds this number, so this duplicate's Movimento,
                        // MovimentoNFE and Titulo rows are deleted by Controle.
                        Funcoes.glCommander.Exclusao("Movimento", "WHERE Controle = " + value2, new Connection(), "GERAL");
                        Funcoes.glCommander.Exclusao("MovimentoNFE", "WHERE Controle = " + value2, new Connection(), "GERAL");
                        Funcoes.glCommander.Exclusao("Titulo", "WHERE ControleNota = " + value2, new Connection(), "GERAL");
                    }
                    else
                    {
                        // No other row holds the number. The note instead becomes Status 7 with
                        // StatusCancelar 0 and the motive text, stamped by AtribuirDataOperador,
                        // through an UPDATE built from rsRecibo.
                        rsRecibo.Clear();
                        rsRecibo.Add("Status", 7);
                        rsRecibo.Add("StatusCancelar", 0);
                        rsRecibo.Add("MotivoCancelar", "FORA DE SEQUENCIA", false);
                        Funcoes.glCommander.AtribuirDataOperador(rsRecibo);
                        Funcoes.ExecuteService(
                            "UPDATE MovimentoNFE " + rsRecibo.Update(true) +
                            " WHERE Controle = " + value2, "GERAL", Guid.NewGuid());
                    }

                    rsTitulo.Close();
                    // Both outcomes of this branch then pass the Controle string to the TEF cancel
                    // routine.
                    mTEF.TEFNovoCancelar(sctrl);
                }
                else
                {
                    MessageBox.Show(
                        "Cancelamento da Nota " + val +
                        " não é permitido pelo status atual. Atualize a lista e verifique o STATUS.", "PDV Loja",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }

            rsMovCupom.Close();
        }

        // Ticks are cleared only when the loop ends without an early return.
        SelecionaNenhum();
    }

    private void CmdImprimir_Click(object sender, EventArgs e)
    {
        var vControles = getSelecao(false);
        if (string.IsNullOrEmpty(vControles))
        {
            MessageBox.Show("Nenhuma nota selecionada!", "PDV Loja", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        // A status other than 3 or 4 on any ticked row, or on the highlighted row when none is
        // ticked, blocks the whole batch.
        if (!VerificaSelecao(false))
        {
            MessageBox.Show("Não é possível visualizar notas com status diferente de OK PARA IMPRESSAO, JA IMPRESSO e CANCELADO!",
                "PDV Loja", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        // Each note is rendered once per copy. With 2 notes and txtNCopias "3", MontarPDFCupom
        // runs 6 times. The copy count is parsed on every pass, and non-numeric text throws.
        var arrControle = vControles.Split(',');
        for (var i = 0; i < arrControle.Length; i++)
        for (var j = 1;
             j <= Convert.ToInt32(txtNCopias.Text);
             j++)
        {
            var ctrl = Convert.ToDouble(arrControle[i]);
            Funcoes.MontarPDFCupom(ctrl, false);
        }
    }

    /// <summary>
    /// Unticks every ticked row and resets the counter to zero over fGrid.RowCount. The label is
    /// then right-aligned 50 pixels from the form's edge.
    /// </summary>
    private void SelecionaNenhum()
    {
        for (var index = 0; index < fGrid.RowCount; index++)
            if (fGrid.Rows[index].Cells["Selecao"].Value != null &&
                Convert.ToBoolean(fGrid.Rows[index].Cells["Selecao"].Value))
                fGrid.Rows[index].Cells["Selecao"].Value = false;

        txtCont.Text = 0 + " / " + fGrid.RowCount + " Selecionados";
        txtCont.Left = Width - txtCont.Width - 50;
    }

    /// <summary>
    /// Joins the ControleNFE of ticked rows with ", " and strips the trailing separator, so rows 10
    /// and 12 give "10, 12". An empty grid returns "". With no ticks and bySomenteMarcados false,
    /// the highlighted row is used, which needs at least one selected row.
    /// </summary>
    private string getSelecao(bool bySomenteMarcados)
    {
        var ctrlSel = "";

        if (fGrid.RowCount == 0)
            return "";

        // EndEdit commits a checkbox still being edited, so a tick just clicked is counted.
        fGrid.EndEdit();
        for (var i = 0; i < fGrid.RowCount; i++)
            if (fGrid.Rows[i].Cells["Selecao"].Value != null &&
                Convert.ToBoolean(fGrid.Rows[i].Cells["Selecao"].Value))
                ctrlSel += fGrid.Rows[i].Cells["ControleNFE"].Value + ", ";

        if (!bySomenteMarcados && ctrlSel == "")
            ctrlSel += fGrid.SelectedRows[0].Cells["ControleNFE"].Value + ", ";


        if (ctrlSel != "")
            ctrlSel = ctrlSel.Substring(0, ctrlSel.Length - 2);

        return ctrlSel;
    }

    /// <summary>
    /// With bySomenteMarcados true and nothing ticked, this returns true.
    /// </summary>
    private bool VerificaSelecao(bool bySomenteMarcados)
    {
        var has = false;
        for (var i = 0; i < fGrid.RowCount; i++)
            if (fGrid.Rows[i].Cells["Selecao"].Value != null &&
                Convert.ToBoolean(fGrid.Rows[i].Cells["Selecao"].Value))
            {
                has = true;
                if (Convert.ToInt32(fGrid.Rows[i].Cells["Status"].Value) != 3 &&
                    Convert.ToInt32(fGrid.Rows[i].Cells["Status"].Value) != 4)
                    return false;
            }

        if (!bySomenteMarcados && !has)
            if (Convert.ToInt32(fGrid.SelectedRows[0].Cells["Status"].Value) != 3 &&
                Convert.ToInt32(fGrid.SelectedRows[0].Cells["Status"].Value) != 4)
                return false;

        return true;
    }

    private void CmdNenhum_Click(object sender, EventArgs e)
    {
        for (var index = 0; index < fGrid.RowCount; index++)
            if (fGrid.Rows[index].Cells["Selecao"].Value != null &&
                Convert.ToBoolean(fGrid.Rows[index].Cells["Selecao"].Value))
                fGrid.Rows[index].Cells["Selecao"].Value = false;

        // Same clearing as SelecionaNenhum, but the total comes from ucGrid.GetRowCount() rather
        // than fGrid.RowCount.
        txtCont.Text = 0 + " / " + ucGrid.GetRowCount() + " Selecionados";
        txtCont.Left = Width - txtCont.Width - 50;
    }

    private void CmdTodos_Click(object sender, EventArgs e)
    {
        double n = 0;
        for (var index = 0; index < fGrid.RowCount; index++)
        {
            if (fGrid.Rows[index].IsNewRow) continue;
            // A null cell makes Convert.ToBoolean false, so the test is true for every row. Each
            // row except the new-row placeholder ends up ticked.
            if (fGrid.Rows[index].Cells["Selecao"].Value != null ||
                !Convert.ToBoolean(fGrid.Rows[index].Cells["Selecao"].Value))
                fGrid.Rows[index].Cells["Selecao"].Value = true;

            // Null and DBNull values are skipped, so they add nothing to the total.
            if (fGrid.Rows[index].Cells["ValorNota"].Value != null &&
                fGrid.Rows[index].Cells["ValorNota"].Value != DBNull.Value)
                n += Convert.ToDouble(fGrid.Rows[index].Cells["ValorNota"].Value);
        }

        fGrid.EndEdit();
        fGrid.Refresh();
        // Both counts show fGrid.RowCount. The sum is formatted with current-culture separators,
        // so 1234.5 shows as 1,234.50 in an en-US culture.
        txtCont.Text = string.Format("{0}/ {1} Selecionados    R$ {2}", fGrid.RowCount, fGrid.RowCount, n.ToString("###,###,##0.00"));
        txtCont.Left = Width - txtCont.Width - 50;
    }

    private void CmdPesquisar_Click(object sender, EventArgs e)
    {
        atualizaGrid();
    }

    private void FrmManutencaoNFCe_Load(object sender, EventArgs e)
    {
        // The lookup boxes and grid columns are set up before dates, filial and note type are
        // filled and the first atualizaGrid runs.
        CarregarListas();
        MontarGrid();
        txtTerminal.Text = Funcoes.glTerminalCodigo.ToString();
        var dtBase = DateTime.Now.ToString("dd/MM/yyyy");
        ucDataInicio.SetData(dtBase);
        ucDataFinal.SetData(dtBase);

        // This terminal row stays loaded in Funcoes.glTblPDVTerminal for the Inativo check when
        // cancelling.
        Funcoes.glTblPDVTerminal.OpenService("SELECT * FROM PDVTerminal WHERE Codigo = " + Funcoes.glTerminalCodigo, "Movimento", "GERAL");
        // A stored "0" turns auto-refresh off. Any other value, including empty, turns it on.
        if (Funcoes.BuscaEntradaPadrao("AtualizarListaNFCe" + Funcoes.glTerminalCodigo) == "0") chkAtualizarAuto.Checked = false;
        else chkAtualizarAuto.Checked = true;

        if (Funcoes.BuscaEntradaPadrao("ImprimirAutoNFCe" + Funcoes.glTerminalCodigo) == "0") chkImprimirComprovantesViasAdicionais.Checked = false;
        else chkImprimirComprovantesViasAdicionais.Checked = true;

        txtFilial.Text = Funcoes.glFilialPadrao.ToString();
        // "0 - Todos" before the first listing: with no item chosen MontaWhere lists NF-e only.
        cmbTipoNota.SelectedIndex = 0;

        atualizaGrid();
        // The terminal's own copy count, or the key without the terminal suffix when the terminal
        // has none; an empty or "0" count means one copy, as TxtNCopias_LostFocus saves it.
        var vCopias = Funcoes.BuscaEntradaPadrao("NumerosCopiasNFCE" + Funcoes.glTerminalCodigo);
        if (vCopias == "") vCopias = Funcoes.BuscaEntradaPadrao("NumerosCopiasNFCE");
        if (Funcoes.CInt(vCopias) == 0) txtNCopias.Text = 1.ToString();
        else txtNCopias.Text = vCopias;

        // The box is ticked when the setting is empty or "1", and cleared for any other value.
        if (Funcoes.BuscaEntradaPadrao("ImprimirComprovantesViasAdicionaisNFCE" + Funcoes.glTerminalCodigo) == "")
            chkImprimirComprovantesViasAdicionais.Checked = true;
        else
        if (Funcoes.BuscaEntradaPadrao("ImprimirComprovantesViasAdicionaisNFCE" + Funcoes.glTerminalCodigo) == "1")
            chkImprimirComprovantesViasAdicionais.Checked = true;
        else
            chkImprimirComprovantesViasAdicionais.Checked = false;
        txtTerminal.Focus();
        // For operators other than 99999, the date-fix button is hidden and cmdStyle widens to
        // fill its space.
        if (Funcoes.glOperCodigo != 99999)
        {
            cmdStyle.Left = cmdSetarDataAtualSelecionadosComProblema.Left;
            cmdStyle.Width = cmdStyle.Width + cmdSetarDataAtualSelecionadosComProblema.Width;
            cmdSetarDataAtualSelecionadosComProblema.Visible = false;
        }

        txtCont.Left = Width - txtCont.Width - 50;
        // AllCells sizes each column to its widest cell, including the header.
        fGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
    }

    private void CarregarListas()
    {
        // FORCLI lookup settings. The name box shows the name found for the typed code in the
        // GERAL base.
        txtCliente.ListaPesquisa = "FORCLI";
        txtCliente.txtNome = txtNomeCliente;
        txtCliente.Base = "GERAL";
        txtCliente.Service = Funcoes.glServico;
        // Editing the code clears Existe, so leaving the box runs the local lookup again.
        txtCliente.TextChanged += (_, _) => { txtCliente.Existe = false; };
        txtCliente.Leave += (_, _) => { txtCliente.ProcuraCadastroLocal("geral", true); };
        // An empty permitted-type list leaves clients unrestricted. Otherwise both the code query
        // and the list search are limited to clients whose ForcliTipo is in that list. The list is
        // inserted as-is inside IN (...), so it must already be valid SQL list text.
        if (Funcoes.glOperTipoForcliPermitido == "")
        {
            txtCliente.Sql = "SELECT Codigo, Nome, RazaoSocial, ISNULL(CodigoCidade, 0) AS CodigoCidade, UF, ISNULL(DataCadastro, '') AS DataCadastro, ISNULL(DataRevisaoCadastro, '') AS DataRevisaoCadastro, LimiteCredito, Inativo, BloquearVenda, EnderecoRed, EnderecoEnt, Observacoes, ClassificacaoICMS, DataNasc, Documento, TipoDocumento, Endereco, Tipo, Convenio, CodigoCidade, UF, DataNasc, CondicaoPgto, RamoAtividade FROM Forcli WHERE Codigo = ?";
            cmdListaCliente.Click += (_, _) => { Funcoes.ProcuraCadastroGeral(txtCliente, "", 1, ""); };
        }
        else
        {
            txtCliente.Sql =
                "SELECT Codigo, Nome, RazaoSocial, ISNULL(CodigoCidade, 0) AS CodigoCidade, UF, ISNULL(DataCadastro, '') AS DataCadastro, ISNULL(DataRevisaoCadastro, '') AS DataRevisaoCadastro, LimiteCredito, Inativo, BloquearVenda, EnderecoRed, EnderecoEnt, Observacoes, ClassificacaoICMS, DataNasc, Documento, TipoDocumento, Endereco, Tipo, Convenio, CodigoCidade, UF, DataNasc, CondicaoPgto, RamoAtividade FROM Forcli WHERE Codigo = ? AND Codigo IN(SELECT Forcli FROM ForcliTipo WHERE TipoForcli IN (" +
                Funcoes.glOperTipoForcliPermitido + "))";
            cmdListaCliente.Click += (_, _) =>
            {
                Funcoes.ProcuraCadastroGeral(txtCliente, "", 1,
                    " Codigo IN (SELECT Forcli FROM ForcliTipo WHERE TipoForcli IN (" +
                    Funcoes.glOperTipoForcliPermitido + "))");
            };
        }

        // The terminal lookup follows the same pattern without a type filter.
        txtTerminal.ListaPesquisa = "PDVTerminal";
        txtTerminal.Sql = "SELECT Codigo, Nome FROM PDVTerminal WHERE Codigo = ?";
        txtTerminal.txtNome = txtNomeTerminal;
        txtTerminal.Base = "GERAL";
        txtTerminal.Service = Funcoes.glServico;
        txtTerminal.TextChanged += (_, _) => { txtTerminal.Existe = false; };
        txtTerminal.Leave += (_, _) => { txtTerminal.ProcuraCadastroLocal("GERAL", true); };
        cmdListaTerminal.Click += (_, _) => { Funcoes.ProcuraCadastroGeral(txtTerminal, "", 1, ""); };
    }
}
