/*
 * Registers a client or supplier in a Windows Forms screen. It builds the contact grid with a
 * hidden code column and a checkbox column for each active contact type, and picks a free client
 * code. It also switches the document mask by document type, maps keys to the form's operations
 * and loads the enabled type list. It copies the controls into fCliente for saving and fills them
 * from fCliente after loading. fTipoForcliVetor is filled by CarregarListTipo and read by list
 * index in ClienteAtualizarCampos and MostrarDados, so the type list must be loaded before either
 * runs. fTipo holds the form's mode, which the key handler, the document mask and the save path
 * all read.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using CentralCompumateCS.net;
using ExtensionMethods;
using Microsoft.VisualBasic;
using PedidoLojas.Net.Interfaces;
using PedidoLojas.Net.UserControls;

namespace PedidoLojas.Net.Tabelas
{
    public partial class FrmClienteBeta : Form, IOperacoes
    {
        // ---------- Grid Contato ----------
        private void GridMontarContato()
        {
            // Hides the navigation of the grid's wrapper control; the grid only lists contacts
            // here.
            ucGridCont.SetOcultarNavegacao();
            // With generation off, only the columns added below appear once a data source is
            // bound; each one binds to its field through DataPropertyName.
            fGridCont.AutoGenerateColumns = false;
            fGridCont.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            fGridCont.AllowUserToAddRows = false;
            fGridCont.AllowUserToDeleteRows = false;
            fGridCont.AllowUserToResizeRows = false;
            fGridCont.AllowUserToResizeColumns = true;
            fGridCont.AlternatingRowsDefaultCellStyle.BackColor = Color.Gainsboro;
            // The grid is rebuilt from scratch, so calling this again does not duplicate columns.
            fGridCont.Columns.Clear();
            fGridCont.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            fGridCont.ForeColor = Color.Black;
            fGridCont.MultiSelect = false;
            fGridCont.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            fGridCont.RowsDefaultCellStyle.BackColor = Color.White;
            fGridCont.RowHeadersVisible = false;
            fGridCont.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            fGridCont.DefaultCellStyle.SelectionBackColor = Color.FromArgb(15, 86, 130);
            fGridCont.TopLeftHeaderCell.Style.ForeColor = Color.Blue;
            fGridCont.Dock = DockStyle.Fill;

            fGridCont.Columns.Add("Email", "Email");
            fGridCont.Columns["Email"].ReadOnly = true;
            fGridCont.Columns["Email"].DataPropertyName = "Email";
            fGridCont.Columns["Email"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            // Integer division before the conversion: 2000 / 15 gives 133 pixels.
            fGridCont.Columns["Email"].Width = Convert.ToInt32(2000 / 15);

            fGridCont.Columns.Add("DDD", "DDD");
            fGridCont.Columns["DDD"].ReadOnly = true;
            fGridCont.Columns["DDD"].DataPropertyName = "DDD";
            fGridCont.Columns["DDD"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            // 600 / 15 gives 40 pixels.
            fGridCont.Columns["DDD"].Width = Convert.ToInt32(600 / 15);

            fGridCont.Columns.Add("Fone", "Fone");
            fGridCont.Columns["Fone"].ReadOnly = true;
            fGridCont.Columns["Fone"].DataPropertyName = "Fone";
            fGridCont.Columns["Fone"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGridCont.Columns["Fone"].Width = 120;

            fGridCont.Columns.Add("Contato", "Contato");
            fGridCont.Columns["Contato"].ReadOnly = true;
            fGridCont.Columns["Contato"].DataPropertyName = "Contato";
            fGridCont.Columns["Contato"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGridCont.Columns["Contato"].Width = 133;

            // Reset so that a rebuild does not add the type codes a second time.
            fTipoCont = "";
            Recordset x = new Recordset();
            // The CASE ordering puts WhatsApp first, Celular second and the rest after, so the
            // checkbox columns follow that order.
            x.OpenService("SELECT Codigo, Nome FROM ContatoTipoCad WHERE Inativo <> 1 ORDER BY CASE WHEN Nome = 'WhatsApp' THEN 1 WHEN Nome = 'Celular' THEN 2 ELSE 3 END", "ContatoTipoCad", "GERAL");
            while (!x.EOF)
            {
                // Collects the codes with a trailing comma, for example "3,1,5," for three types.
                fTipoCont = fTipoCont + x.Field<string>("Codigo") + ",";
                // A hidden column named Tipo plus the code is bound to the data field of the same
                // name. The visible checkbox added after it has no DataPropertyName, so it is not
                // bound.
                string xField = "Tipo" + x.Field<string>("Codigo");
                fGridCont.Columns.Add(xField, xField);
                fGridCont.Columns[xField].ReadOnly = true;
                fGridCont.Columns[xField].DataPropertyName = xField;
                fGridCont.Columns[xField].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                fGridCont.Columns[xField].Visible = false;

                string xNome = x.Field<string>("Nome");
                DataGridViewCheckBoxColumn xCheck = new DataGridViewCheckBoxColumn();
                // The Celular checkbox is named "SMS" while its header still reads Celular, so
                // code that looks this column up by name must use "SMS".
                if (xNome == "Celular") xCheck.Name = "SMS"; else xCheck.Name = xNome;
                xCheck.HeaderText = xNome;
                // Inserting at ColumnCount appends the checkbox after the hidden column of the
                // same type, so each type adds a pair of columns.
                fGridCont.Columns.Insert(fGridCont.ColumnCount, xCheck);
                fGridCont.Columns[fGridCont.ColumnCount - 1].Width = 66;
                x.MoveNext();
            }
            // Drops the trailing comma and splits, so "3,1,5," becomes the array 3, 1, 5. The trim
            // uses Length - 1, so at least one active contact type is needed.
            fArrTipo = Strings.Split(fTipoCont.Substring(0, fTipoCont.Length - 1), ",");
        }

        // ---------- Gerar Novo Código ----------
        private long GerarNovoCodigo()
        {
            long xVLR = 1;
            long xCodIni = 0;
            long xCodFim = 0;

            // In per-branch mode the code is the company code followed by five digits. For company
            // 12 the range is 1200000 to 1299999; otherwise it is 0 to 99999999.
            if (Funcoes.glGERALConfig.ClienteINCLUSAOCLIENTEFILIAL == "1")
            {
                xCodIni = Funcoes.CLng(Funcoes.glTblEmp.Field<string>("Codigo") + "00000");
                xCodFim = Funcoes.CLng(Funcoes.glTblEmp.Field<string>("Codigo") + "99999");
            }
            else
            {
                xCodIni = 0;
                xCodFim = 99999999;
            }

            xVLR = Funcoes.CLng(Funcoes.glGERALConfig.ClientePROXIMOCLIENTE);
            // A stored value outside the range restarts at its lower end. With company 12, a
            // stored 500 becomes 1200000.
            if (xVLR < xCodIni || xVLR > xCodFim) xVLR = xCodIni;
            // Code 0 is never handed out; in the plain range a start of 0 becomes 1.
            if (xVLR == 0) xVLR = 1;

            // Probes upward one code at a time until a code with no Forcli row is found. This loop
            // does not compare against xCodFim.
            while (true)
            {
                // Reuses the form's fTbl, which is left holding this last, empty result; code that
                // needs fTbl afterwards must reopen it.
                fTbl.OpenService("SELECT Codigo FROM Forcli WHERE Codigo = " + xVLR, "Forcli", "GERAL");
                if (fTbl.EOF) break;
                xVLR++;
            }

            // The chosen code is stored as ClientePROXIMOCLIENTE, where the next search starts.
            Funcoes.GravaEntradaPadrao("ClientePROXIMOCLIENTE", xVLR.ToString());
            return xVLR;
        }

        // ---------- TxtDocumento.GotFocus ----------
        private void TxtDocumento_GotFocus(object sender, EventArgs e)
        {
            // Combo items start with the type code before a "-" (ClienteAtualizarCampos parses the
            // same prefix). Only the first character is compared here.
            if (cmbTipoDoc.SelectedItem.ToString().Substring(0, 1) == "1")
            {
                // Changes the mask only when it holds the other type's layout, so a mask that
                // already matches is left alone. A new record whose text is still "0" gets the
                // mask forced.
                if (txtDocumento.Mascara == "___.___.___-__") txtDocumento.Mascara = "__.___.___/____-__";
                if (fTipo == "N" && txtDocumento.Text == "0") txtDocumento.Mascara = "__.___.___/____-__";
            }

            if (cmbTipoDoc.SelectedItem.ToString().Substring(0, 1) == "2")
            {
                // Same rule for type 2, going from the 14-digit layout to the 11-digit one.
                if (txtDocumento.Mascara == "__.___.___/____-__") txtDocumento.Mascara = "___.___.___-__";
                if (fTipo == "N" && txtDocumento.Text == "0") txtDocumento.Mascara = "___.___.___-__";
            }

            if (cmbTipoDoc.SelectedItem.ToString().Substring(0, 1) == "3")
            {
                // Type 3 drops the mask without putting the text back.
                txtDocumento.Mascara = "";
            }

            if (cmbTipoDoc.SelectedItem.ToString().Substring(0, 1) == "4")
            {
                // Type 4 keeps the text in Tag across the mask change and writes it back, so the
                // typed value stays in the field with no mask.
                txtDocumento.Tag = txtDocumento.Text;
                txtDocumento.Mascara = "";
                txtDocumento.Text = txtDocumento.Tag.ToString();
            }
        }

        // ---------- KeyDown ----------
        private void FrmClienteBeta_KeyDown(object sender, KeyEventArgs e)
        {
            // An empty fTipo makes Escape close the form; in any other mode Escape undoes the edit
            // in progress through ControleTotal.
            if (e.KeyCode == Keys.Escape)
                if (fTipo.Equals("")) Close(); else ControleTotal("DESFAZER");

            // Keeps the last key pressed in fTecla for other handlers of the form.
            fTecla = e.KeyCode;

            // Up arrow moves focus back as Shift+Tab would. TextBoxEx and ucData keep the key for
            // themselves, and Handled stops the focused control from also acting on it.
            if (fTecla == Keys.Up)
            {
                if (this.ActiveControl is TextBox.Net.TextBoxEx || this.ActiveControl is ucData) { }
                else
                {
                    e.Handled = true;
                    SendKeys.Send("+{TAB}");
                }
            }

            if (e.KeyCode == Keys.F4)
            {
                // F4 opens the general lookup only when focus is on a TextBoxEx and passes that
                // box to it.
                if (this.ActiveControl is TextBox.Net.TextBoxEx xTxt)
                {
                    Funcoes.ProcuraCadastroGeral(xTxt, "", 0, "");
                }
            }

            // Function keys run the same operations as the buttons: F2 new, F3 save, F5 edit, F6
            // delete.
            if (e.KeyCode == Keys.F2) ControleTotal("NOVO");
            if (e.KeyCode == Keys.F3) ControleTotal("SALVAR");
            if (e.KeyCode == Keys.F5) ControleTotal("ALTERAR");
            if (e.KeyCode == Keys.F6) ControleTotal("EXCLUIR");
        }

        // ---------- Carregar ListTipo ----------
        private void CarregarListTipo()
        {
            Recordset x = new Recordset();
            // The list is cleared, but fTipoForcliVetor is not, so entries past the new count can
            // remain from an earlier load.
            listTipo.Items.Clear();

            x.OpenService("SELECT Codigo, Nome FROM TipoForcli WHERE Habilitado = 1 ORDER BY Codigo", "TipoForcli", "GERAL");
            if (!x.EOF)
            {
                while (!x.EOF)
                {
                    listTipo.Items.Add(x.Field<string>("Nome"));
                    // Stores each type code at the record's position. The other methods read
                    // fTipoForcliVetor by the list index of the same item.
                    fTipoForcliVetor[x.AbsolutePosition] = x.Field<string>("Codigo");
                    x.MoveNext();
                }
            }
        }

        // ---------- Atualizar Campos ----------
        private void ClienteAtualizarCampos()
        {
            // The form's mode goes into pbStatus (next line), so the same copy serves both insert
            // and update.
            fCliente.Codigo = Funcoes.CInt(txtCodigo.Text);
            // Cliente.Salvar inserts on pbStatus "N": the form's mode, "N" for a new record.
            fCliente.pbStatus = fTipo;
            fCliente.Nome = txtNome.Text;
            // Parses the text before the first "-" as a byte; an item starting "2-" gives 2. An
            // item with no "-" makes IndexOf return -1, and Substring then throws.
            fCliente.TipoDocumento = Convert.ToByte(cmbTipoDoc.SelectedItem.ToString().Substring(0, cmbTipoDoc.SelectedItem.ToString().IndexOf("-")));
            fCliente.Documento = txtDocumento.Text;
            fCliente.RG = txtRG.Text;
            fCliente.IE = txtInscEstadual.Text;
            fCliente.IM = txtInscMunicipal.Text;
            fCliente.INCRA = txtINCRA.Text;
            fCliente.ClassificacaoICMS = cmbClassICMS.SelectedIndex;
            fCliente.RazaoSocial = txtRazaoSocial.Text;
            fCliente.CEP = txtCEP.Text;
            fCliente.Endereco = txtEndereco.Text;
            fCliente.NumeroEndereco = txtEnderecoNum.Text;
            fCliente.Bairro = txtBairro.Text;
            fCliente.EnderecoComplemento = txtComplemento.Text;
            // Each lookup field goes through Convert.ToInt32, so it must hold a whole number;
            // empty or non-numeric text throws FormatException and the copy stops at that field.
            fCliente.Cidade = Convert.ToInt32(txtCidade.Text);
            fCliente.CidadeNome = txtNomeCidade.Text;
            fCliente.UF = txtUF.Text;
            fCliente.Pais = Convert.ToInt32(txtPais.Text);
            fCliente.Contato = txtContato.Text;
            // Compares against the value still held before it is overwritten, so the change date
            // is set to now only when the limit changed. Going from 1000 to 1500 stamps today;
            // keeping 1000 keeps the old date.
            if (Convert.ToDecimal(txtLimiteCredito.Text) != fCliente.LimiteCredito) fCliente.DataLimiteCredito = DateTime.Now;
            fCliente.LimiteCredito = Convert.ToDecimal(txtLimiteCredito.Text);
            fCliente.BloquearVenda = cmbBloquearVenda.SelectedIndex;
            fCliente.DataRevisaoCad = txtDataRevCadastro.Text;
            fCliente.DataCadastro = txtDataCadastro.Text;
            // Checkbox states are stored as 0 or 1.
            fCliente.NaoProtestar = Convert.ToInt32(chkNaoProtestar.Checked);
            fCliente.Inativo = Convert.ToInt32(chkClienteInativo.Checked);
            // listTipo holds only the enabled types, so these six flags are read by the type's
            // code (fTipoForcliVetor at each ticked item's index), 1 Cliente to 6 Assistência,
            // not by a fixed position in the list.
            var vTiposMarcados = listTipo.CheckedIndices.Cast<int>().Select(i => fTipoForcliVetor[i]).ToList();
            fCliente.TipoCliente = vTiposMarcados.Contains("1");
            fCliente.TipoFornecedor = vTiposMarcados.Contains("2");
            fCliente.TipoDespesa = vTiposMarcados.Contains("3");
            fCliente.TipoSeguradora = vTiposMarcados.Contains("4");
            fCliente.TipoOutros = vTiposMarcados.Contains("5");
            fCliente.TipoAssistencia = vTiposMarcados.Contains("6");

            fCliente.RelacaoTipoForcli = "";
            // Builds the comma list of ticked codes in list order and records the first ticked
            // code as the main type. Ticking codes 1 and 3 gives "1,3," and then "1,3", with main
            // type 1.
            for (int i = 0; i < listTipo.Items.Count; i++)
            {
                if (listTipo.GetItemChecked(i))
                {
                    // fPrimeiroTipo is a field that is set only while it is 0, so a later call on
                    // the same form keeps the main type chosen on the first call.
                    if (fPrimeiroTipo == 0) fPrimeiroTipo = Funcoes.CInt(fTipoForcliVetor[i]);
                    fCliente.RelacaoTipoForcli = fCliente.RelacaoTipoForcli + fTipoForcliVetor[i] + ",";
                }
            }
            // Removes the trailing comma only when something was ticked; with nothing ticked the
            // relation stays empty and TipoForcli gets fPrimeiroTipo as it stands.
            if (fCliente.RelacaoTipoForcli != "") fCliente.RelacaoTipoForcli = fCliente.RelacaoTipoForcli.Substring(0, fCliente.RelacaoTipoForcli.Length - 1);
            fCliente.TipoForcli = fPrimeiroTipo;
            fCliente.Convenio = Convert.ToInt32(txtConvenio.Text);
            fCliente.Natureza = txtNatureza.Text;
            fCliente.Filial = Convert.ToInt32(txtFilial.Text);
            fCliente.CondicaoPgto = Convert.ToInt32(txtCondicaoPgto.Text);
            fCliente.SituacaoCC = Convert.ToInt32(txtSituacao.Text);
            fCliente.Transportadora = Convert.ToInt32(txtTransportadora.Text);
            fCliente.Banco = Convert.ToInt32(txtBanco.Text);
            fCliente.Rota = Convert.ToInt32(txtRota.Text);
            fCliente.Vendedor = Convert.ToInt32(txtVendedor.Text);
            fCliente.Grupo = Convert.ToInt32(txtGrupo.Text);
            fCliente.EnderecoEnt = Convert.ToInt32(txtEntrega.Text);
            fCliente.EnderecoCob = Convert.ToInt32(txtCobranca.Text);
            fCliente.EnderecoRed = Convert.ToInt32(txtRedespacho.Text);
            fCliente.TextoNF = Convert.ToInt32(txtTextoNF.Text);
            fCliente.ObservacoesNF = txtObservacoesNF.Text;
            fCliente.Nascionalidade = txtNascionalidade.Text;
            fCliente.Naturalidade = txtNaturalidade.Text;
            fCliente.Pai = txtPai.Text;
            fCliente.Mae = txtMae.Text;
            fCliente.Sexo = cmbSexo.Text;
            fCliente.EstadoCivil = cmbEstadoCivil.SelectedIndex;
            fCliente.Conjuge = Convert.ToInt32(txtConjuge.Text);
            fCliente.ConjNome = txtConjugeNome.Text;
            fCliente.ConjCPF = txtConjugeCPF.Text;
            fCliente.ConjRG = txtConjugeRG.Text;
            fCliente.ConjProfissao = txtConjugeProfissao.Text;
            fCliente.ConjFone = txtConjugeFone.Text;
            fCliente.ConjDataNasc = txtConjugeDataNasc.Text;
            fCliente.DataNasc = txtDataNasc.Text;
            fCliente.ReferPessoais = txtReferPessoais.Text;
            fCliente.ReferComerciais = txtReferComerciais.Text;
            fCliente.ReferBancarias = txtReferBancaria.Text;
            // The company configuration type comes from the global company table, not from the
            // form.
            fCliente.TipoEmpresaConfiguracao = Funcoes.glTblEmp.Field<int>("TipoEmpresaConfiguracao");
        }

        // ---------- Salvar ----------
        private void CmdSalvar_Click(object sender, EventArgs e)
        {
            SalvarDados();
        }

        private async void SalvarDados()
        {
            // The button stays disabled while the save runs, so a second click cannot start
            // another save.
            cmdSalvar.Enabled = false;
            // ClienteGravacao returns a bool. Only a true result waits 200 ms and then closes the
            // form; otherwise the form stays open for correction.
            if (ClienteGravacao(true))
            {
                await Task.Delay(200);
                Close();
            }
            // Runs on both outcomes, re-enabling the button after a failed save as well.
            cmdSalvar.Enabled = true;
        }

        // ---------- Mostrar Dados ----------
        private void MostrarDados()
        {
            // fCliente must be loaded for fCodigo before any of its properties are read below.
            fCliente.Carregar(fCodigo);

            txtCodigo.Text = fCodigo.ToString();
            txtNome.Text = fCliente.Nome;
            txtRazaoSocial.Text = fCliente.RazaoSocial;

            // FindString looks for the item starting with the code and "-", for example "2-". With
            // no match it returns -1, which leaves no item selected.
            cmbTipoDoc.SelectedIndex = cmbTipoDoc.FindString(fCliente.TipoDocumento.ToString() + "-");
            // The mask is set before Text so that the stored document is laid out in its type's
            // format: 14 digits for type 1, 11 for type 2, none for 3 and 4.
            if (fCliente.TipoDocumento == 1) txtDocumento.Mascara = "__.___.___/____-__";
            if (fCliente.TipoDocumento == 2) txtDocumento.Mascara = "___.___.___-__";
            if (fCliente.TipoDocumento == 3) txtDocumento.Mascara = "";
            if (fCliente.TipoDocumento == 4) txtDocumento.Mascara = "";
            txtDocumento.Text = fCliente.Documento;

            txtRG.Text = fCliente.RG;
            txtInscEstadual.Text = fCliente.IE;
            txtInscMunicipal.Text = fCliente.IM;
            txtINCRA.Text = fCliente.INCRA;
            cmbClassICMS.SelectedIndex = fCliente.ClassificacaoICMS;
            txtCEP.Text = fCliente.CEP;
            txtEndereco.Text = fCliente.Endereco;
            txtEnderecoNum.Text = fCliente.NumeroEndereco;
            txtBairro.Text = fCliente.Bairro;
            txtComplemento.Text = fCliente.EnderecoComplemento;
            txtCidade.Text = fCliente.Cidade.ToString();
            txtNomeCidade.Text = fCliente.CidadeNome;
            txtPais.Text = fCliente.Pais.ToString();
            txtNomePais.Text = fCliente.PaisNome;
            txtUF.Text = fCliente.UF;
            fUFRegiao = fCliente.UFRegiao;
            txtContato.Text = fCliente.Contato;
            // The limit is shown with two decimals.
            txtLimiteCredito.Text = fCliente.LimiteCredito.ToString("N2");

            if (fCliente.DataLimiteCredito != null)
            {
                // Whole days since the limit changed; a change made ten and a half days ago shows
                // "Há 10 dias".
                TimeSpan xTime = DateTime.Now.Subtract(fCliente.DataLimiteCredito.Value);
                lblDataAltLimiteCredito.Text = $"Alterado em {fCliente.DataLimiteCredito?.ToString("dd/MM/yyyy")}. Há {xTime.Days} dias";
            }
            else lblDataAltLimiteCredito.Text = "";

            cmbBloquearVenda.SelectedIndex = fCliente.BloquearVenda;
            // Dates are stored as strings and reformatted to dd/MM/yyyy only when not empty; an
            // empty date leaves the box unchanged.
            if (fCliente.DataRevisaoCad != "")
                txtDataRevCadastro.Text = Convert.ToDateTime(fCliente.DataRevisaoCad).ToString("dd/MM/yyyy");
            if (fCliente.DataCadastro != "")
                txtDataCadastro.Text = Convert.ToDateTime(fCliente.DataCadastro).ToString("dd/MM/yyyy");

            chkNaoProtestar.Checked = fCliente.NaoProtestar != 0;

            // lblInativo is only made visible here; the active branch does not hide it.
            if (fCliente.Inativo == 0)
            {
                chkClienteInativo.Checked = false;
            }
            else
            {
                lblInativo.Visible = true;
                chkClienteInativo.Checked = true;
            }

            // Ticks every list item whose code appears in the stored comma list, so "1,3" ticks
            // the items holding codes 1 and 3. Items already ticked are not cleared.
            string xTipoForcli = fCliente.RelacaoTipoForcli;
            if (xTipoForcli != null)
            {
                string[] x = xTipoForcli.Split(new[] { "," }, StringSplitOptions.None);
                for (int i = 0; i < x.Length; i++)
                {
                    for (int j = 0; j < listTipo.Items.Count; j++)
                    {
                        // The inner scan stops at the first null code in fTipoForcliVetor, so only
                        // positions filled by CarregarListTipo are matched.
                        if (x[i] != null && fTipoForcliVetor[j] != null)
                        {
                            if (fTipoForcliVetor[j] == x[i]) listTipo.SetItemChecked(j, true);
                        }
                        else break;
                    }
                }
            }

            txtConvenio.Text = fCliente.Convenio.ToString();
            txtNomeConvenio.Text = fCliente.ConvenioNome;
            txtNatureza.Text = fCliente.Natureza;
            txtNomeNatureza.Text = fCliente.NaturezaNome;
            txtFilial.Text = fCliente.Filial.ToString();
            txtNomeFilial.Text = fCliente.FilialNome;
            txtCondicaoPgto.Text = fCliente.CondicaoPgto.ToString();
            txtNomeCondicaoPgto.Text = fCliente.CondicaoPgtoNome;
            txtSituacao.Text = fCliente.SituacaoCC.ToString();
            txtNomeSituacao.Text = fCliente.SituacaoCCNome;
            txtTransportadora.Text = fCliente.Transportadora.ToString();
            txtNomeTransportadora.Text = fCliente.TransportadoraNome;
            txtBanco.Text = fCliente.Banco.ToString();
            txtNomeBanco.Text = fCliente.BancoNome;
            txtRota.Text = fCliente.Rota.ToString();
            txtNomeRota.Text = fCliente.RotaNome;
            txtVendedor.Text = fCliente.Vendedor.ToString();
            txtNomeVendedor.Text = fCliente.VendedorNome;
            txtGrupo.Text = fCliente.Grupo.ToString();
            txtNomeGrupo.Text = fCliente.GrupoNome;
            txtEntrega.Text = fCliente.EnderecoEnt.ToString();
            txtNomeEntrega.Text = fCliente.EnderecoEntNome;
            txtCobranca.Text = fCliente.EnderecoCob.ToString();
            txtNomeCobranca.Text = fCliente.EnderecoCobNome;
            txtRedespacho.Text = fCliente.EnderecoRed.ToString();
            txtNomeRedespacho.Text = fCliente.EnderecoRedNome;
            txtTextoNF.Text = fCliente.TextoNF.ToString();
            txtNomeTextoNF.Text = fCliente.TextoNFNome;
            txtObservacoesNF.Text = fCliente.ObservacoesNF;
            txtNascionalidade.Text = fCliente.Nascionalidade;
            txtNaturalidade.Text = fCliente.Naturalidade;
            cmbSexo.Text = fCliente.Sexo;
            txtPai.Text = fCliente.Pai;
            txtMae.Text = fCliente.Mae;
            cmbEstadoCivil.SelectedIndex = fCliente.EstadoCivil;
            txtConjuge.Text = fCliente.Conjuge.ToString();
            txtNomeConjuge.Text = fCliente.ConjugeNome;
            txtConjugeNome.Text = fCliente.ConjNome;
            txtConjugeCPF.Text = fCliente.ConjCPF;
            txtConjugeRG.Text = fCliente.ConjRG;
            txtConjugeProfissao.Text = fCliente.ConjProfissao;
            txtConjugeFone.Text = fCliente.ConjFone;
            // The spouse's birth date is copied as stored, while the client's own birth date on
            // the next line is reformatted to dd/MM/yyyy.
            if ((fCliente.ConjDataNasc != "") && (fCliente.ConjDataNasc != null)) txtConjugeDataNasc.Text = fCliente.ConjDataNasc;
            if ((fCliente.DataNasc != "") && (fCliente.DataNasc != null)) txtDataNasc.Text = Convert.ToDateTime(fCliente.DataNasc).ToString("dd/MM/yyyy");
            txtReferPessoais.Text = fCliente.ReferPessoais;
            txtReferComerciais.Text = fCliente.ReferComerciais;
            txtReferBancaria.Text = fCliente.ReferBancarias;

            // The contact grid is refreshed after the fields, so it shows this client's contacts.
            GridAtualizarContato();
        }
    }
}
