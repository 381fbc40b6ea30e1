/*
 * Sets up and drives the title settlement form from the selected titles in the temporary table
 * named by fTemp, using only rows with APagar > 0. Load sets defaults first. The first Activated
 * then shows totals, picks the default branch, payment type and PIX or bank accounts, and in
 * accounting mode suggests debit and credit accounts. Selecting the renegotiation tab saves the
 * type fields and the second-type row's visibility, then loads renegotiation account types;
 * selecting any other tab restores them. Almost every query reopens the shared reader fTbl, so
 * each block must read its fields before the next OpenService call replaces the result.
 */
using ExtensionMethods;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;

namespace PedidoLojas.Net.Telas
{
    public partial class FrmLiquidar : Form
    {
        /// <summary>
        /// Runs before a tab becomes current. The renegotiation branch saves state and loads new
        /// types, and the else branch puts the saved state back. The else branch runs for every
        /// other tab, even one selected before the renegotiation tab was ever entered.
        /// </summary>
        void TabControl1_Selecting(object sender, TabControlCancelEventArgs e)
        {
            // If Activated removed the "tabPageReneg" page (fForcli == 0), the key lookup finds no
            // page, so this branch can no longer match.
            if (e.TabPage == tabControl1.TabPages["tabPageReneg"])
            {
                // In accounting mode, splits the open selected rows into those linked to an
                // invoice and the rest, so a mixed renegotiation can be refused.
                if (fContabil)
                {
                    fCmdSQL = "";
                    fCmdSQL += " DECLARE @RegNotas INT, @RegPedidos INT";
                    fCmdSQL += " SET @RegNotas = 0 SET @RegPedidos = 0";
                    // RegNotas counts open rows whose title has a nonzero ControleNota and whose
                    // movement has Nota > 0; rows that fail either join are left out.
                    fCmdSQL += " SELECT @RegNotas = ISNULL(COUNT(0), 0) FROM " + fTemp + " AS temp INNER JOIN CRP0001..Titulo AS Titulo ON Temp.ControleTitulo = Titulo.Controle INNER JOIN GERAL..Movimento AS MOvimento ON Titulo.ControleNota = Movimento.Controle WHERE APagar > 0 AND Titulo.ControleNota > 0 AND Movimento.Nota > 0";
                    // RegPedidos is every open row minus RegNotas. For example, 5 open rows with 2
                    // linked give RegNotas 2 and RegPedidos 3.
                    fCmdSQL += " SELECT @RegPedidos = ISNULL(COUNT(0), 0) - @RegNotas FROM " + fTemp + " AS Temp WHERE APagar > 0";
                    fCmdSQL += " SELECT @RegNotas AS RegNotas, @RegPedidos AS RegPedidos";
                    fTbl.OpenService(fCmdSQL, "#temp", "TEMPORARIO");
                    // With no result row, fNumRegNotas and fNumRegPedidos keep the values they
                    // already held.
                    if (!fTbl.EOF)
                    {
                        fNumRegNotas = fTbl.Field<int>("RegNotas");
                        fNumRegPedidos = fTbl.Field<int>("RegPedidos");
                    }

                    // The mix is refused only when PermitirRenogiciacaoNotasPedidos is "0"; any
                    // other value lets invoices and orders be renegotiated together.
                    if (Funcoes.glGERALConfig.PermitirRenogiciacaoNotasPedidos == "0")
                    {
                        if (fNumRegNotas > 0 & fNumRegPedidos > 0)
                        {
                            MessageBox.Show("Não é permitido fazer renegociação de titulos que estão vinculados a Nota e Pedidos. Necessário fazer separadamente, uma renegociação só para pedidos e outra só para notas.",
                        "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            // Cancelling keeps the current tab. The return skips the backups
                            // below, so the earlier saved types stay intact.
                            e.Cancel = true;
                            return;
                        }
                    }
                }
                // The saved visibility is what the else branch restores. It is taken before the
                // row is forced visible, and again on each entry to this tab.
                fTipoVisivelBkp = lblTipo2.Visible;
                lblTipo2.Text = "Tipo Duplicata:";
                lblTipo2.Visible = true;
                txtTipo2.Visible = true;
                cmdListaTipo2.Visible = true;
                txtNomeTipo2.Visible = true;

                // Saving all three codes lets the user leave the tab and get the settlement types
                // back exactly as typed.
                fTipo1Bkp = txtTipo.Text;
                fTipo2Bkp = txtTipo2.Text;
                fTipo3Bkp = txtTipo3.Text;

                fCmdSQL = "";
                // Each type is found by a name pattern. A variable stays 0 when no name matches,
                // and when several rows match, the assignment keeps the last row processed.
                fCmdSQL += " DECLARE @TipoBaixa INT, @TipoPrazo INT, @TipoJuro INT";
                fCmdSQL += " SET @TipoBaixa = 0 SET @TipoPrazo = 0 SET @TipoJuro = 0";
                fCmdSQL += " SELECT @TipoBaixa = Codigo FROM TipoContas WHERE Nome LIKE '%BAIXA%RENEGOCIACAO%'";
                fCmdSQL += " SELECT @TipoPrazo = Codigo FROM TipoContas WHERE Nome LIKE '%PRAZO%RENEGOCIACAO%'";
                fCmdSQL += " SELECT @TipoJuro = Codigo FROM TipoContas WHERE Nome LIKE '%JURO%RENEGOCIACAO%'";
                fCmdSQL += " SELECT @TipoBaixa AS Baixa, @TipoPrazo AS Prazo, @TipoJuro AS Juro";
                fTbl.OpenService(fCmdSQL, "TipoContas", "CRP0001");
                if (!fTbl.EOF)
                {
                    // Each code is written and then resolved with ProcuraCadastro. Only the
                    // interest type has a fallback below.
                    txtTipo.Text = fTbl.Field<string>("Baixa");
                    txtTipo.ProcuraCadastro();
                    txtTipo2.Text = fTbl.Field<string>("Prazo");
                    txtTipo2.ProcuraCadastro();
                    txtTipo3.Text = fTbl.Field<string>("Juro");
                    // When no interest type matches, the query returns 0, and the fixed code "2"
                    // is used instead.
                    if (txtTipo3.Text == "0")
                        txtTipo3.Text = "2";
                    txtTipo3.ProcuraCadastro();
                }

                txtValorEntrada.Visible = true;
                lblValorEntrada.Visible = true;

                // Shows fValorSelecao with two decimals in the current culture; for example,
                // 1234.5 becomes "1,234.50" under en-US formatting.
                txtValor.Text = fValorSelecao.ToString("N2");
                txtParcelas.Focus();
            }
            else
            {
                // Restores the second-type row and the three type codes saved when the
                // renegotiation tab was entered.
                lblTipo2.Visible = fTipoVisivelBkp;
                txtTipo2.Visible = fTipoVisivelBkp;
                cmdListaTipo2.Visible = fTipoVisivelBkp;
                txtNomeTipo2.Visible = fTipoVisivelBkp;

                txtTipo.Text = fTipo1Bkp;
                txtTipo.ProcuraCadastro();
                txtTipo2.Text = fTipo2Bkp;
                txtTipo2.ProcuraCadastro();
                txtTipo3.Text = fTipo3Bkp;
                txtTipo3.ProcuraCadastro();
            }
        }
        /// <summary>
        /// When the loss-settlement box is checked, the second type becomes the duplicate type and
        /// a warning is shown. The check is undone when a discount exists or fComJuro is 1, and the
        /// discount test comes first. When the box is unchecked, the same discount rule used in
        /// Activated decides the second-type row.
        /// </summary>
        void ChkPerda_Click(object sender, System.EventArgs e)
        {
            if (chkPerda.Checked)
            {
                lblTipo2.Text = "Tipo Duplicata:";
                lblTipo2.Visible = true;
                txtTipo2.Visible = true;
                cmdListaTipo2.Visible = true;
                txtNomeTipo2.Visible = true;

                MessageBox.Show("Se for para fins contabeis marque a opção CONTABILIDADE e depois LISTE novamente os titulos !", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                // Only one refusal message is shown, even when both a discount and interest are
                // present, because the discount test wins.
                if (fValorDesconto > 0)
                {
                    MessageBox.Show("Desconto não pode ser informado para LIQUIDAÇÃO POR PERDA !", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    chkPerda.Checked = false;
                }
                else if (fComJuro == 1)
                {
                    MessageBox.Show("Juro não deve ser informado para LIQUIDAÇÃO POR PERDA !", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    chkPerda.Checked = false;
                }
                else
                {
                    // NADA
                }
            }
            else
            {
                if (fValorDesconto > 0)
                {
                    lblTipo2.Text = "Tipo Desconto:";
                    lblTipo2.Visible = true;
                    txtTipo2.Visible = true;
                    cmdListaTipo2.Visible = true;
                    txtNomeTipo2.Visible = true;

                    // The code "60" is set only while the field still holds its default value, so
                    // a type the user already chose is kept.
                    if (txtTipo2.Text == txtTipo2.ValorPadrao)
                    {
                        txtTipo2.Text = "60";
                        txtTipo2.ProcuraCadastro();
                    }
                }
                else
                {
                    // Without a discount, no second type applies, so the whole row is hidden.
                    lblTipo2.Visible = false;
                    txtTipo2.Visible = false;
                    cmdListaTipo2.Visible = false;
                    txtNomeTipo2.Visible = false;
                }
            }
        }

        /// <summary>
        /// Activated fires every time the form regains focus. fAtivo limits this setup to the first
        /// activation, and it is set only after the branch, accounting and discount setup has
        /// finished.
        /// </summary>
        void FrmLiquidar_Activated(object sender, System.EventArgs e)
        {
            if (fAtivo)
                return;

            txtValor.SetaPadrao();

            // With no specific fForcli (0), renegotiation is not offered, and its tab is removed
            // for the life of the form.
            if (fForcli == 0)
            {
                TabPage tbpPage = tabControl1.TabPages["tabPageReneg"];
                tabControl1.TabPages.Remove(tbpPage);
            }

            // Reads the character at index 35 of glOperPermissao, so that string must be at least
            // 36 characters long. A "1" there locks the payment date.
            if (Funcoes.glOperPermissao.Substring(35, 1) == "1")
                ucDataPgto.Enabled = false;
            else
                ucDataPgto.Enabled = true;

            if (fContabil)
            {
                gbContabilidade.Visible = true;

                // Only the first distinct branch among the open rows chooses the accounting
                // company. The inner query string reads Filial before fTbl is reopened, so the
                // value is not lost.
                fTbl.OpenService($"SELECT DISTINCT Filial FROM {fTemp} WHERE APagar > 0", fTemp, "TEMPORARIO");
                if (!fTbl.EOF)
                {
                    fTbl.OpenService($"SELECT EmpresaCTB FROM Filial WHERE Codigo = {fTbl.Field<string>("Filial")}", "Filial", "CRP0001");
                    // If the branch has no Filial row, fCodigoCTB keeps its earlier value.
                    if (!fTbl.EOF)
                        fCodigoCTB = fTbl.Field<int>("EmpresaCTB");
                }

                txtContaD.ListaPesquisa = "PLANOCONTAS";
                txtContaD.Sql = "SELECT * FROM PlanoContas WHERE SA = 0 AND Reduzido = ?";
                txtContaD.txtNome = txtNomeContaD;
                // The accounting base name is "CTB" plus the company code padded to four digits;
                // for example, 7 gives "CTB0007".
                txtContaD.Base = "CTB" + fCodigoCTB.ToString("0000");
                txtContaD.Service = Funcoes.glServico;
                // These handlers are attached once, thanks to the fAtivo guard. Editing the code
                // clears Existe, so a changed account counts as unverified until Leave looks it up
                // again.
                txtContaD.TextChanged += (s, ev) =>
                {
                    txtContaD.Existe = false;
                };
                txtContaD.Leave += (s, ev) =>
                {
                    // The lambda reads fCodigoCTB when focus leaves the field, so it always uses
                    // the current company code.
                    txtContaD.ProcuraCadastroLocal("CTB" + fCodigoCTB.ToString("0000"), true);
                };
                cmdListaDebito.Click += (s, ev) =>
                {
                    Funcoes.ProcuraCadastroGeral(txtContaD);
                };

                txtContaC.ListaPesquisa = "PLANOCONTAS";
                txtContaC.Sql = "SELECT * FROM PlanoContas WHERE SA = 0 AND Reduzido = ?";
                txtContaC.txtNome = txtNomeContaC;
                txtContaC.Base = "CTB" + fCodigoCTB.ToString("0000");
                txtContaC.Service = Funcoes.glServico;
                txtContaC.TextChanged += (s, ev) =>
                {
                    txtContaC.Existe = false;
                };
                txtContaC.Leave += (s, ev) =>
                {
                    txtContaC.ProcuraCadastroLocal("CTB" + fCodigoCTB.ToString("0000"), true);
                };
                cmdListaCredito.Click += (s, ev) =>
                {
                    Funcoes.ProcuraCadastroGeral(txtContaC);
                };

                // Highlights the side that SugerirContaDC fills from the title data: debit when
                // fRecPag is 0, credit otherwise.
                if (fRecPag == 0)
                {
                    txtContaD.BackColor = Color.Yellow;
                    txtContaC.BackColor = Color.White;
                }
                else
                {
                    txtContaD.BackColor = Color.White;
                    txtContaC.BackColor = Color.Yellow;
                }
            }

            // A positive discount shows the second type as the discount type, with the same
            // default-to-"60" rule used when loss is unchecked.
            if (fValorDesconto > 0)
            {
                lblTipo2.Text = "Tipo Desconto:";
                lblTipo2.Visible = true;
                txtTipo2.Visible = true;
                cmdListaTipo2.Visible = true;
                txtNomeTipo2.Visible = true;

                if (txtTipo2.Text == txtTipo2.ValorPadrao)
                {
                    txtTipo2.Text = "60";
                    txtTipo2.ProcuraCadastro();
                }
            }
            else
            {
                lblTipo2.Visible = false;
                txtTipo2.Visible = false;
                cmdListaTipo2.Visible = false;
                txtNomeTipo2.Visible = false;
            }

            fAtivo = true;


            // ISNULL makes the shown total 0.00 when no row has APagar > 0.
            fTbl.OpenService($"SELECT ISNULL(SUM(APagar), 0) AS APagar FROM {fTemp} WHERE APagar > 0", fTemp, "TEMPORARIO");
            if (!fTbl.EOF)
                txtValorSelecionado.Text = fTbl.Field<decimal>("APagar").ToString("N2");

            // The default branch depends on ExtratoClienteSugerirFilialLiquidacao. "0" defers to
            // OutraFilial: "1" uses the terminal's branch, "2" the operator's branch, and anything
            // else the company Codigo. "2" uses the terminal's branch, "3" the operator's branch,
            // and any other value the company Codigo.
            fFilialPadrao = 0;

            if (Funcoes.glGERALConfig.ExtratoClienteSugerirFilialLiquidacao == "0")
            {
                if (Funcoes.glPedidoLojasConfig.OutraFilial == "1")
                {
                    fFilialPadrao = Funcoes.glTermFilial;
                    // A terminal with branch 0 triggers a warning and falls back to the company's
                    // own Codigo.
                    if (fFilialPadrao == 0)
                    {
                        MessageBox.Show("Filial não configurada. Informe o programador !", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        fFilialPadrao = Funcoes.glTblEmp.Field<int>("Codigo");
                    }
                }
                else if (Funcoes.glPedidoLojasConfig.OutraFilial == "2")
                    fFilialPadrao = Funcoes.glOperFilial;
                else
                    fFilialPadrao = Funcoes.glTblEmp.Field<int>("Codigo");
            }
            else if (Funcoes.glGERALConfig.ExtratoClienteSugerirFilialLiquidacao == "2")
            {
                fFilialPadrao = Funcoes.glTermFilial;
                if (fFilialPadrao == 0)
                {
                    MessageBox.Show("Filial não configurada. Informe o programador!", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    fFilialPadrao = Funcoes.glTblEmp.Field<int>("Codigo");
                }
            }
            else if (Funcoes.glGERALConfig.ExtratoClienteSugerirFilialLiquidacao == "3")
                fFilialPadrao = Funcoes.glOperFilial;
            else
                fFilialPadrao = Funcoes.glTblEmp.Field<int>("Codigo");

            // When origin branch is requested, the list starts with "0", followed by the active
            // branch codes in ascending order.
            if (Funcoes.glGERALConfig.ExtratoClienteSolicitarFilialOrigem == "1")
            {
                lblFilialOrigem.Visible = true;
                cmbFilial.Visible = true;
                chkFilialOrigem.Visible = false;
                cmbFilial.Items.Clear();
                cmbFilial.Items.Add("0");
                fTbl.OpenService("SELECT Codigo FROM Filial WHERE Inativo = 0 ORDER BY Codigo", "Filial", "CRP0001");
                while (!fTbl.EOF)
                {
                    cmbFilial.Items.Add(fTbl.Field<string>("Codigo"));
                    fTbl.MoveNext();
                }
                cmbFilial.SelectedItem = fFilialPadrao;
            }

            // The operator's lowest linked account type preloads txtTipo. VerTipo and the
            // NaoSugerirPgto setting below can still replace it.
            fTbl.OpenService("SELECT TipoContas FROM OperadorTipoContas WHERE CodOperador = " + Funcoes.glOperCodigo + " ORDER BY TipoContas",
                                 "OperadorTipoContas", "GERAL");
            if (!fTbl.EOF)
                txtTipo.Text = fTbl.Field<string>("TipoContas");

            // Super users and operator 99999 see the origin-branch checkbox.
            // TitulochkFilialOrigemTitulo "1" then shows it for everyone and pre-checks it when
            // fRecPag is 1, overriding the hiding done above.
            if (Funcoes.glOperSuperUsuario == 1 | Funcoes.glOperCodigo == 99999)
                chkFilialOrigem.Visible = true;
            else
                chkFilialOrigem.Visible = false;
            if (Funcoes.glGERALConfig.TitulochkFilialOrigemTitulo == "1")
            {
                chkFilialOrigem.Visible = true;
                if (fRecPag == 1)
                    chkFilialOrigem.Checked = true;
            }

            // Order matters here. The type lookups and VerTipo settle txtTipo, SugerirContaDC
            // reuses fTbl, and VerificarPIX runs last, so the PIX list reflects the final payment
            // type.
            txtTipo.ProcuraCadastro();
            txtTipo2.ProcuraCadastro();
            VerTipo();

            if (fContabil)
                SugerirContaDC();

            if (Funcoes.glGERALConfig.LiquidacaochkNaoSugerirPgto == "1")
            {
                // Focar no tipo de titulo para não Sugerir Pgto
                txtTipo.SetaPadrao();
                txtTipo.ProcuraCadastro();
                txtTipo.Focus();
            }

            VerificarPIX();

            ucDataPgto.Focus();

        }


        /// <summary>
        /// Offers the customer's PIX keys or bank accounts. This happens only when the open rows
        /// belong to exactly one Forcli and the chosen payment type is in group 2. With several or
        /// no customers, or an unknown type, the combo and its label are left as they were.
        /// </summary>
        void VerificarPIX()
        {
            fTbl.OpenService($"SELECT DISTINCT Forcli AS Forcli FROM {fTemp} WHERE APagar > 0", fTemp, "TEMPORARIO");
            if (fTbl.RecordCount == 1)
            {
                string vForcli = fTbl.Field<string>("Forcli");
                fTbl.OpenService($"SELECT Grupo FROM TipoContas WHERE Codigo = {Funcoes.CInt(txtTipo.Text)}", "TipoContas", "CRP0001");
                if (!fTbl.EOF)
                {
                    cmbPix.Items.Clear();
                    // "Não Usar" is always the first item, which keeps the SelectedIndex = 0 below
                    // valid.
                    cmbPix.Items.Add("Não Usar");

                    // For any group other than 2, the PIX controls are hidden. The combo still
                    // keeps its single "Não Usar" item.
                    if (fTbl.Field<int>("Grupo") == 2)
                    {
                        fTbl.OpenService($"SELECT BancoConta.Controle, ChavePix, Agencia, Conta, Nome FROM BancoConta LEFT JOIN Banco ON Banco.Codigo = BancoConta.Banco WHERE Tabela = 'FORCLI' AND Chave = {vForcli}", "BancoConta", "GERAL");
                        // Group 2 with no bank rows for the customer leaves only "Não Usar" and
                        // does not change the controls' visibility.
                        if (!fTbl.EOF)
                        {
                            while (!fTbl.EOF)
                            {
                                // A row with a PIX key is listed by its key, and a row without one
                                // by bank name, agency and account. In both cases the row's
                                // Controle is part of the item text.
                                if (fTbl.Field<string>("ChavePIX") != "")
                                    cmbPix.Items.Add(Funcoes.CFixo("PIX: " + fTbl.Field<string>("ChavePIX") + fTbl.Field<string>("Controle"), 200, 0));
                                else
                                    cmbPix.Items.Add(Funcoes.CFixo(fTbl.Field<string>("Nome") + ": " + fTbl.Field<string>("Agencia") + " - " + fTbl.Field<string>("Conta"), 200, 0) + fTbl.Field<string>("Controle"));
                                fTbl.MoveNext();
                            }
                            cmbPix.Visible = true;
                            lblPix.Visible = true;
                        }
                    }
                    else
                    {
                        cmbPix.Visible = false;
                        lblPix.Visible = false;
                    }

                    cmbPix.SelectedIndex = 0;
                }

            }
        }

        /// <summary>
        /// Suggests the accounts. Receiving (fRecPag 0) fills the credit side from each parcel's
        /// Debito, then from the integration table (Base 2), then BuscaContaForcli(1), then the
        /// company's ContaCliente. Paying fills the debit side from Credito, then
        /// BuscaContaForcli(5) and (4), then the linked movement item, then the integration table
        /// (Base 3).
        /// </summary>
        void SugerirContaDC()
        {
            fCmdSQL = "";
            if (fRecPag == 0)
                fCmdSQL += " SELECT ISNULL(TituloParcelas.Debito, 0) AS Debito";
            else
                fCmdSQL += " SELECT ISNULL(TituloParcelas.Credito, 0) AS Credito";
            fCmdSQL += " FROM TituloParcelas";
            fCmdSQL += " INNER JOIN TipoContas ON TituloParcelas.Tipo = TipoContas.Codigo";
            fCmdSQL += $" INNER JOIN {fTemp} AS Temp ON TituloParcelas.ControleTitulo = Temp.ControleTitulo AND TituloParcelas.Parcela = Temp.Parcela";
            // GROUP BY yields one row per distinct stored account among open group-1 parcels.
            fCmdSQL += " WHERE TipoContas.Grupo = 1";
            fCmdSQL += " AND Temp.APagar > 0";
            if (fRecPag == 0)
                fCmdSQL += " GROUP BY TituloParcelas.Debito";
            else
                fCmdSQL += " GROUP BY TituloParcelas.Credito";

            fTbl.OpenService(fCmdSQL, "#temp", "CRP0001");
            if (fTbl.EOF)
                return;
            // A suggestion is made only when all those parcels share a single account. With none
            // or several, both fields are left untouched and no final lookup runs.
            if (fTbl.RecordCount != 1)
                return;

            if (fRecPag == 0)
            {
                // CREDITO *
                txtContaC.Text = fTbl.Field<string>("Debito");
                if (Funcoes.CInt(txtContaC.Text) == 0)
                {
                    if (Funcoes.glGERALConfig.LiquidacaochkNaoSugerirIntegracao == "0")
                    {
                        // pega conta C da integracao por tabela
                        fCmdSQL = "";
                        // The integration rule is used only when every open group-1 parcel shares
                        // one Tipo and Portador pair.
                        fCmdSQL += " SELECT ISNULL(TituloParcelas.Tipo,0) AS Tipo, ISNULL(TituloParcelas.Portador,0) AS Portador";
                        fCmdSQL += " FROM TituloParcelas";
                        fCmdSQL += " INNER JOIN TipoContas ON TituloParcelas.Tipo = TipoContas.Codigo";
                        fCmdSQL += $" INNER JOIN {fTemp} AS Temp ON TituloParcelas.ControleTitulo = Temp.ControleTitulo AND TituloParcelas.Parcela = Temp.Parcela";
                        fCmdSQL += " WHERE TipoContas.Grupo = 1";
                        fCmdSQL += " AND Temp.APagar > 0";
                        fCmdSQL += " GROUP BY ISNULL(TituloParcelas.Tipo, 0), ISNULL(TituloParcelas.Portador, 0)";

                        fTbl.OpenService(fCmdSQL, "#temp", "CRP0001");
                        if (!fTbl.EOF)
                        {
                            if (fTbl.RecordCount == 1)
                            {
                                fCmdSQL = "";
                                fCmdSQL += " SELECT IntegracaoItem.Conta";
                                fCmdSQL += " FROM GERAL..Integracao AS Integracao";
                                fCmdSQL += " INNER JOIN GERAL..IntegracaoItem AS IntegracaoItem ON Integracao.Controle = IntegracaoItem.ControleIntegracao";
                                fCmdSQL += " INNER JOIN PlanoContas ON IntegracaoItem.Conta = PlanoContas.Reduzido";
                                fCmdSQL += " WHERE Integracao.Inativo = 0 AND PlanoContas.SA = 0 AND Base = 2";
                                fCmdSQL += " AND TipoTitulo = " + fTbl.Field<string>("Tipo");
                                fCmdSQL += " AND (Portador = 0 OR Portador = " + fTbl.Field<string>("Portador") + ")";
                                fCmdSQL += " AND SqlWhere = ''";
                                // Sorting Portador descending puts a rule for the specific
                                // portador ahead of the generic Portador = 0 rule, and only the
                                // first row is read. For example, with portador 3, a rule for 3
                                // wins over the one for 0.
                                fCmdSQL += " ORDER BY Portador DESC";

                                fTbl.OpenService(fCmdSQL, "#temp", "CRP0001");
                                if (!fTbl.EOF)
                                    txtContaC.Text = fTbl.Field<string>("Conta");
                            }
                        }
                    }
                }

                if (Funcoes.CLng(txtContaC.Text) == 0)
                {
                    if (fForcli > 0)
                    {
                        fTbl.OpenService($"SELECT dbo.BuscaContaForcli(1, {fForcli}, {0}) AS Conta", "#temp", "GERAL");
                        if (!fTbl.EOF)
                            txtContaC.Text = fTbl.Field<string>("Conta");
                    }
                }

                // The last fallback is the ContaCliente column read from fTblEmpCRP, which only
                // Load fills, so Load must already have run.
                if (Funcoes.CLng(txtContaC.Text) == 0)
                    txtContaC.Text = fTblEmpCRP.Field<string>("ContaCliente");

                // An existing debit code is looked up and cleared when its SA is 1, in line with
                // the SA = 0 filter used by the account searches.
                if (Funcoes.CLng(txtContaD.Text) > 0)
                {
                    txtContaD.ProcuraCadastro();
                    if (txtContaD.Existe)
                    {
                        if (txtContaD.Tabela.Field<int>("SA") == 1)
                            txtContaD.SetaPadrao();
                    }
                }
            }
            else
            {
                // DEBITO *
                txtContaD.Text = fTbl.Field<string>("Credito");

                if (Funcoes.CLng(txtContaD.Text) == 0)
                {
                    if (fForcli > 0)
                    {
                        fTbl.OpenService($"SELECT dbo.BuscaContaForcli(5, {fForcli}, {0}) AS Conta", "#temp", "GERAL");
                        if (!fTbl.EOF)
                            txtContaD.Text = fTbl.Field<string>("Conta");
                        // fDespesa is set only when the type-5 lookup returns a nonzero account.
                        // The type-4 lookup below never sets it.
                        if (Funcoes.CLng(txtContaD.Text) > 0)
                            fDespesa = true;
                    }
                }

                if (Funcoes.CLng(txtContaD.Text) == 0)
                {
                    if (fForcli > 0)
                    {
                        fTbl.OpenService($"SELECT dbo.BuscaContaForcli(4, {fForcli}, {0}) AS Conta", "#temp", "GERAL");
                        if (!fTbl.EOF)
                            txtContaD.Text = fTbl.Field<string>("Conta");
                    }
                }

                // Runs regardless of the suggestions above. When all open parcels come from one
                // movement item credit with title Nivel 2, that credit replaces whatever debit was
                // found.
                fCmdSQL = "";
                fCmdSQL += " SELECT MovimentoItem.Credito, Titulo.Nivel";
                fCmdSQL += " FROM GERAL..Movimento";
                fCmdSQL += " INNER JOIN GERAL..MovimentoItem ON Movimento.Controle = MovimentoItem.ItemControle";
                fCmdSQL += " INNER JOIN Titulo ON Movimento.Controle = Titulo.ControleNota";
                fCmdSQL += " INNER JOIN TituloParcelas ON TituloParcelas.ControleTitulo = Titulo.Controle";
                fCmdSQL += $" INNER JOIN {fTemp} AS Temp ON TituloParcelas.ControleTitulo = Temp.ControleTitulo AND TituloParcelas.Parcela = Temp.Parcela";
                fCmdSQL += " WHERE Temp.APagar > 0";
                fCmdSQL += " GROUP BY MovimentoItem.Credito, Titulo.Nivel";
                fTbl.OpenService(fCmdSQL, "#temp", "CRP0001");
                if (!fTbl.EOF)
                {
                    if (fTbl.RecordCount == 1)
                    {
                        if (fTbl.Field<int>("Nivel") == 2)
                            txtContaD.Text = fTbl.Field<string>("Credito");
                    }
                }

                // The integration table is tried only while the debit field still holds its
                // default value. It reads ContaContraPartida with Base 3.
                if (txtContaD.Text == txtContaD.ValorPadrao)
                {
                    if (Funcoes.glGERALConfig.LiquidacaochkNaoSugerirIntegracao == "0")
                    {
                        // pega conta D da integracao por tabela
                        fCmdSQL = "";
                        fCmdSQL += " SELECT ISNULL(TituloParcelas.Tipo,0) AS Tipo, ISNULL(TituloParcelas.Portador,0) AS Portador";
                        fCmdSQL += " FROM TituloParcelas";
                        fCmdSQL += " INNER JOIN TipoContas ON TituloParcelas.Tipo = TipoContas.Codigo";
                        fCmdSQL += $" INNER JOIN GERAL..{fTemp} AS Temp ON TituloParcelas.ControleTitulo = Temp.ControleTitulo AND TituloParcelas.Parcela = Temp.Parcela";
                        fCmdSQL += " WHERE TipoContas.Grupo = 1";
                        fCmdSQL += " AND Temp.APagar > 0";
                        fCmdSQL += " GROUP BY ISNULL(TituloParcelas.Tipo, 0), ISNULL(TituloParcelas.Portador, 0)";

                        fTbl.OpenService(fCmdSQL, "#temp", "CRP0001");
                        if (!fTbl.EOF)
                        {
                            if (fTbl.RecordCount == 1)
                            {
                                fCmdSQL = "";
                                fCmdSQL += " SELECT IntegracaoItem.ContaContraPartida";
                                fCmdSQL += " FROM GERAL..Integracao AS Integracao";
                                fCmdSQL += " INNER JOIN GERAL..IntegracaoItem AS IntegracaoItem ON Integracao.Controle = IntegracaoItem.ControleIntegracao";
                                fCmdSQL += " INNER JOIN PlanoContas ON IntegracaoItem.ContaContraPartida = PlanoContas.Reduzido";
                                fCmdSQL += " WHERE Integracao.Inativo = 0 AND PlanoContas.SA = 0 AND Base = 3";
                                fCmdSQL += " AND TipoTitulo = " + fTbl.Field<string>("Tipo");
                                fCmdSQL += " AND (Portador = 0 OR Portador = " + fTbl.Field<string>("Portador") + ")";
                                fCmdSQL += " AND SqlWhere = ''";
                                fCmdSQL += " ORDER BY Portador DESC";

                                fTbl.OpenService(fCmdSQL, "#temp", "CRP0001");
                                if (!fTbl.EOF)
                                    txtContaD.Text = fTbl.Field<string>("ContaContraPartida");
                            }
                        }
                    }
                }

                // Mirrors the SA check on the credit side, which this branch does not fill.
                if (txtContaC.Text == txtContaC.ValorPadrao)
                {
                    txtContaC.ProcuraCadastro();
                    if (txtContaC.Existe)
                    {
                        if (txtContaC.Tabela.Field<int>("SA") == 1)
                            txtContaC.SetaPadrao();
                    }
                }
            }

            // Resolves both fields after every suggestion step, so names and Existe match the
            // final codes.
            txtContaD.ProcuraCadastro();
            txtContaC.ProcuraCadastro();
        }

        /// <summary>
        /// Reads the duplicate type of the open rows into fTipoDuplicada. If the query returns
        /// several types, the variable keeps the last row assigned. It then looks for the highest
        /// associated payment type whose name does not contain "DEVOL", and replaces txtTipo only
        /// when that type is above 0.
        /// </summary>
        void VerTipo()
        {
            fCmdSQL = "";
            fCmdSQL += " DECLARE @TipoDuplicata INTEGER, @TipoAssociacao INTEGER, @MaxTipo INTEGER";
            fCmdSQL += " SET @TipoDuplicata = 0 SET @MaxTipo = 0 SET @TipoAssociacao = 0";
            fCmdSQL += $" SELECT DISTINCT @TipoDuplicata = Tipo FROM {fTemp} WHERE APagar > 0";
            fCmdSQL += " IF @TipoDuplicata > 0 BEGIN";
            fCmdSQL += "     SELECT @TipoAssociacao = ISNULL(MAX(TipoPgto), 0) FROM TipoContasAssociacao INNER JOIN TipoContasGeral ON TipoContasAssociacao.TipoPgto = TipoContasGeral.Codigo WHERE TipoDupl = @TipoDuplicata AND TipoContasGeral.Nome NOT LIKE '%DEVOL%'";
            fCmdSQL += " END";
            fCmdSQL += " SELECT @TipoDuplicata AS Tipo, @TipoAssociacao AS TipoAssociacao";

            fTbl.OpenService(fCmdSQL, "#temp", "GERAL");
            if (!fTbl.EOF)
            {
                fTipoDuplicada = fTbl.Field<int>("Tipo");
                if (fTbl.Field<int>("TipoAssociacao") > 0)
                {
                    txtTipo.Text = fTbl.Field<string>("TipoAssociacao");
                    txtTipo.ProcuraCadastro();
                }
            }
        }

        /// <summary>
        /// Runs before the first Activated, which depends on fTblEmpCRP and the defaults set here.
        /// CarregandoTxtCodigo runs first, and a nonzero fTipo then presets the payment type.
        /// </summary>
        void FrmLiquidar_Load(object sender, System.EventArgs e)
        {
            CarregandoTxtCodigo();

            if (fTipo != 0)
                txtTipo.Text = fTipo.ToString();

            // The date is passed as dd/MM/yyyy text; for example, the 5th of March gives
            // "05/03/<year>".
            ucDataPgto.SetData(DateTime.Now.ToString("dd/MM/yyyy"));

            // The accounting group stays hidden unless Activated shows it in fContabil mode.
            gbContabilidade.Visible = false;

            fTbl.OpenService("SELECT COUNT(0) AS Reg FROM CTBHistorico WHERE ContaDebito > 0 OR ContaCredito > 0", "CTBHistorico", "GERAL");
            if (!fTbl.EOF)
            {
                // When no CTBHistorico row carries a debit or credit account, picking a history
                // would add nothing, so the field and its list button are disabled.
                if (fTbl.Field<int>("Reg") == 0)
                {
                    txtHistorico.Enabled = false;
                    cmdListaHistorico.Enabled = false;
                }
            }

            // Loads the settings of company 1 once. SugerirContaDC later reads ContaCliente from
            // it as its final fallback.
            fTblEmpCRP.OpenService("SELECT ContaCliente, ContaJuroR, ContaJuroP, EmpresaCTB FROM CRPEmpresa WHERE Codigo = 1", "CRPEmpresa", "GERAL");

            // The tooltip stays up for 5000 ms, appears after 250 ms, and shows even when the form
            // is not active.
            fDicaComponente.AutoPopDelay = 5000;
            fDicaComponente.InitialDelay = 250;
            fDicaComponente.ReshowDelay = 250;
            fDicaComponente.ShowAlways = true;
            fDicaComponente.SetToolTip(txtTitulo, "Deixe vazio para sugerir");
        }
    }
}
