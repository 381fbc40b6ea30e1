/*
 * Sets up the client form's lookup fields and the rules that decide whether a client record may be
 * saved. CarregarListas gives each lookup field its list name, SQL template, data base and
 * service, and attaches the button and focus handlers that fill address, city and UF from a CEP or
 * city code. A save comes in through ControleTotal("SALVAR") and goes to ClienteGravacao, which
 * may stamp the revision date, runs VerificarCampos (which calls DocumentoJaExiste), copies the
 * fields with ClienteAtualizarCampos and calls fCliente.Salvar. VerificarCampos checks in a fixed
 * order and stops at the first failure, after a message and a focus change. The shared fTbl
 * recordset is reopened by each ad-hoc query here, so every OpenService replaces the previous
 * result.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ExtensionMethods;
using TextBox.Net;
using CentralCompumateCS.net;
using PedidoLojas.Net.Interfaces;

namespace PedidoLojas.Net.Tabelas
{
    public partial class FrmClienteBeta : Form, IOperacoes
    {
        /// <summary>
        /// Each lookup field gets a ListaPesquisa list name, a Sql template whose ? marks where the
        /// code goes, a Base and the shared Funcoes.glServico. Each button's Click opens the
        /// general search for its field. The CEP and city fields also get LostFocus handlers that
        /// fill related fields. Everything is attached with +=, and the handlers read the form's
        /// controls when they fire, not when they are attached.
        /// </summary>
        private void CarregarListas()
        {
            //LISTA Pesquisa CEP
            txtCEP.ListaPesquisa = "CEP";
            // CEP, city, country, convênio and natureza templates put the ? inside quotes, because
            // those codes are compared as text; most of the later templates leave the ? unquoted.
            txtCEP.Sql = "SELECT CEP.Codigo, CEP.Endereco, CEP.Bairro, CEP.Cidade, CEP.UF,"
                          + " Cidade.Nome AS CidadeNome FROM CEP INNER JOIN Cidade ON CEP.Cidade = Cidade.Codigo WHERE CEP.Codigo = '?'";
            txtCEP.Base = "GERAL";
            txtCEP.Service = Funcoes.glServico;

            // When focus leaves the CEP field, the CEP is looked up directly through a Recordset,
            // without the field's own lookup.
            txtCEP.LostFocus += (s, ev) =>
            {

                // Clears any earlier warning first, so the label only reflects the CEP now typed.
                lblCEPInvalido.Visible = false;

                Recordset rec = new Recordset();
                // Single quotes in the typed CEP are doubled before it replaces the quoted ?, so
                // the SQL literal stays well formed; for example 12'3 becomes '12''3'.
                rec.OpenService(txtCEP.Sql.Replace("?", txtCEP.Text.Replace("'", "''")), "CEP", "GERAL");
                if (!rec.EOF)
                {
                    // Address and district are filled only when empty, so text the user already
                    // typed is kept.
                    if (txtEndereco.Text == "")
                        txtEndereco.Text = rec.Field<string>("Endereco");

                    if (txtBairro.Text == "")
                        txtBairro.Text = rec.Field<string>("Bairro");

                    // The city is overwritten on every match. The CEP row's Cidade column goes
                    // into txtCidade, and ProcuraCadastro resolves it, so txtUF is set only when
                    // that city exists.
                    txtCidade.Text = rec.Field<string>("Cidade");
                    txtCidade.ProcuraCadastro();
                    if (txtCidade.Existe)
                        txtUF.Text = txtCidade.Tabela.Field<string>("UF");

                    lblCEPInvalido.Visible = false;
                }
                else
                {
                    // No CEP row was found. The other fields are left as they were.
                    lblCEPInvalido.Visible = true;
                }
            };

            cmdListaCEP.Click += (s, ev) =>
            {
                // The three trailing arguments are left empty or zero here; the address buttons
                // further down use the last one to pass an extra filter.
                Funcoes.ProcuraCadastroGeral(txtCEP, "", 0, "");
            };

            //LISTA Pesquisa CIDADE
            txtCidade.ListaPesquisa = "CIDADE";
            txtCidade.Sql = "SELECT Codigo, Nome, UF FROM Cidade WHERE Codigo = '?'";
            txtCidade.txtNome = txtNomeCidade;
            txtCidade.Base = "GERAL";
            txtCidade.Service = Funcoes.glServico;
            txtCidade.LostFocus += (s, ev) =>
            {

                // The typed code is looked up here, as the CEP handler does, which shows the city's
                // name (saved as Forcli.Cidade). If the city is not found, UF is left as it is.
                txtCidade.ProcuraCadastro();
                if (txtCidade.Existe)
                    txtUF.Text = txtCidade.Tabela.Field<string>("UF");
            };

            cmdListaCidade.Click += (s, ev) =>
            {

                Funcoes.ProcuraCadastroGeral(txtCidade, "", 0, "");
            };

            //LISTA Pesquisa PAISES
            txtPais.ListaPesquisa = "LivPaises";
            txtPais.Sql = "SELECT Codigo, Nome FROM LivPaises WHERE Codigo = '?'";
            txtPais.txtNome = txtNomePais;
            txtPais.Base = "GERAL";
            txtPais.Service = Funcoes.glServico;

            cmdListaPais.Click += (s, ev) =>
            {
                Funcoes.ProcuraCadastroGeral(txtPais, "", 0, "");
            };

            //LISTA Pesquisa CONVÊNIO
            txtConvenio.ListaPesquisa = "Convenio";
            txtConvenio.Sql = "SELECT Codigo, Nome FROM Convenio WHERE Codigo = '?'";
            txtConvenio.txtNome = txtNomeConvenio;
            txtConvenio.Base = "GERAL";
            txtConvenio.Service = Funcoes.glServico;

            cmdListaConvenio.Click += (s, ev) =>
            {
                Funcoes.ProcuraCadastroGeral(txtConvenio, "", 0, "");
            };

            //LISTA Pesquisa NATUREZA
            txtNatureza.ListaPesquisa = "NATUREZA";
            // Natureza also returns the Inativo column as Inativa, and ISNULL turns a null into 0.
            txtNatureza.Sql = "SELECT Codigo, Nome, ISNULL(Inativo, 0) AS Inativa FROM OperacoesFiscais WHERE Codigo = '?'";
            txtNatureza.txtNome = txtNomeNatureza;
            txtNatureza.Base = "GERAL";
            txtNatureza.Service = Funcoes.glServico;

            cmdListaNatureza.Click += (s, ev) =>
            {
                Funcoes.ProcuraCadastroGeral(txtNatureza, "", 0, "");
            };

            //LISTA Pesquisa FILIAL
            txtFilial.ListaPesquisa = "Filial";
            // Filial is read from the CRP0001 data base, so the table name is qualified with it
            // and Base is set to match.
            txtFilial.Sql = "SELECT Codigo, Nome FROM CRP0001..Filial WHERE Codigo = ?";
            txtFilial.txtNome = txtNomeFilial;
            txtFilial.Base = "CRP0001";
            txtFilial.Service = Funcoes.glServico;

            cmdListaFilial.Click += (s, ev) =>
            {
                Funcoes.ProcuraCadastroGeral(txtFilial, "", 0, "");
            };

            //LISTA Pesquisa CONDICAO PGTO
            txtCondicaoPgto.ListaPesquisa = "CONDICAOPGTO";
            txtCondicaoPgto.Sql = "SELECT Codigo, Nome FROM CondicoesPgto WHERE Codigo = ?";
            txtCondicaoPgto.txtNome = txtNomeCondicaoPgto;
            txtCondicaoPgto.Base = "GERAL";
            txtCondicaoPgto.Service = Funcoes.glServico;

            cmdListaCondicaoPgto.Click += (s, ev) =>
            {
                Funcoes.ProcuraCadastroGeral(txtCondicaoPgto, "", 0, "");
            };

            //LISTA Pesquisa SITUACAO
            txtSituacao.ListaPesquisa = "SITUACAO";
            txtSituacao.Sql = "SELECT Codigo, Nome FROM Situacao WHERE Codigo = ?";
            txtSituacao.txtNome = txtNomeSituacao;
            txtSituacao.Base = "GERAL";
            txtSituacao.Service = Funcoes.glServico;

            cmdListaSituacao.Click += (s, ev) =>
            {
                Funcoes.ProcuraCadastroGeral(txtSituacao, "", 0, "");
            };

            //LISTA Pesquisa TRANSPORTADORA
            txtTransportadora.ListaPesquisa = "TRANSPORTADORA";
            txtTransportadora.Sql = "SELECT Codigo, Nome FROM Transportadora WHERE Codigo = ?";
            txtTransportadora.txtNome = txtNomeTransportadora;
            txtTransportadora.Base = "GERAL";
            txtTransportadora.Service = Funcoes.glServico;

            cmdListaTransportadora.Click += (s, ev) =>
            {
                Funcoes.ProcuraCadastroGeral(txtTransportadora, "", 0, "");
            };

            //LISTA Pesquisa PORTADOR
            txtBanco.ListaPesquisa = "PORTADOR";
            txtBanco.Sql = "SELECT Codigo, Nome FROM Portador WHERE Codigo = ?";
            txtBanco.txtNome = txtNomeBanco;
            txtBanco.Base = "GERAL";
            txtBanco.Service = Funcoes.glServico;

            cmdListaBanco.Click += (s, ev) =>
            {
                Funcoes.ProcuraCadastroGeral(txtBanco, "", 0, "");
            };

            //LISTA Pesquisa ROTA
            txtRota.ListaPesquisa = "ROTA";
            txtRota.Sql = "SELECT Codigo, Nome FROM Rota WHERE Codigo = ?";
            txtRota.txtNome = txtNomeRota;
            txtRota.Base = "GERAL";
            txtRota.Service = Funcoes.glServico;

            cmdListaRota.Click += (s, ev) =>
            {
                Funcoes.ProcuraCadastroGeral(txtRota, "", 0, "");
            };

            //LISTA Pesquisa VENDEDOR
            txtVendedor.ListaPesquisa = "VENDEDOR";
            txtVendedor.Sql = "SELECT Codigo, Nome FROM Vendedor WHERE Codigo = ?";
            txtVendedor.txtNome = txtNomeVendedor;
            txtVendedor.Base = "GERAL";
            txtVendedor.Service = Funcoes.glServico;

            cmdListaVendedor.Click += (s, ev) =>
            {
                Funcoes.ProcuraCadastroGeral(txtVendedor, "", 0, "");
            };

            //LISTA Pesquisa GRUPO FORCLI
            txtGrupo.ListaPesquisa = "GRUPOFORCLI";
            txtGrupo.Sql = "SELECT Codigo, Nome FROM GrupoForcli WHERE Codigo = ?";
            txtGrupo.txtNome = txtNomeGrupo;
            txtGrupo.Base = "GERAL";
            txtGrupo.Service = Funcoes.glServico;

            cmdListaGrupo.Click += (s, ev) =>
            {
                Funcoes.ProcuraCadastroGeral(txtGrupo, "", 0, "");
            };

            //LISTA Pesquisa ENDERECO ENTREGA
            txtEntrega.ListaPesquisa = "EndereçoEntrega";
            // The delivery, billing and redespacho fields all look up the same Endereco table;
            // only their list name and button filter differ.
            txtEntrega.Sql = "SELECT Codigo, Nome FROM Endereco WHERE Codigo = ?";
            txtEntrega.txtNome = txtNomeEntrega;
            txtEntrega.Base = "GERAL";
            txtEntrega.Service = Funcoes.glServico;

            // Whether the ListaPesquisa table has an EndereçoEntrega entry decides which list and
            // filter the delivery button uses. The check runs once, here, when the handler is
            // attached, and not at each click.
            fTbl.OpenService("SELECT * FROM ListaPesquisa WHERE NomeLista = 'EndereçoEntrega'", "ListaPesquisa", "GERAL");
            if (!fTbl.EOF)
            {
                txtEntrega.ListaPesquisa = "EndereçoEntrega";

                cmdListaEntrega.Click += (s, ev) =>
                {
                    // The filter is built at click time from txtCodigo, so it offers only delivery
                    // addresses (Entrega = 1) of the client on screen; for code 123 it reads "
                    // Entrega = 1 AND Forcli = 123".
                    Funcoes.ProcuraCadastroGeral(txtEntrega, "", 0, " Entrega = 1 AND Forcli = " + Funcoes.CLng(txtCodigo.Text).ToString());
                };
            }
            else
            {
                // Without that entry, the plain Endereco list is used with no filter, so addresses
                // of any client are offered.
                txtEntrega.ListaPesquisa = "Endereco";
                cmdListaEntrega.Click += (s, ev) =>
                {
                    Funcoes.ProcuraCadastroGeral(txtEntrega, "", 0, "");
                };
            }

            //LISTA Pesquisa ENDERECO COBRANCA
            txtCobranca.Sql = "SELECT Codigo, Nome FROM Endereco WHERE Codigo = ?";
            txtCobranca.txtNome = txtNomeCobranca;
            txtCobranca.Base = "GERAL";
            txtCobranca.Service = Funcoes.glServico;

            // The same query runs again for the billing field; fTbl is reopened and its earlier
            // result is dropped.
            fTbl.OpenService("SELECT * FROM ListaPesquisa WHERE NomeLista = 'EndereçoEntrega'", "ListaPesquisa", "GERAL");
            if (!fTbl.EOF)
            {
                txtCobranca.ListaPesquisa = "EndereçoEntrega";

                cmdListaCobranca.Click += (s, ev) =>
                {
                    // Same pattern as delivery, with Cobranca = 1 restricting to billing addresses
                    // of the current code.
                    Funcoes.ProcuraCadastroGeral(txtCobranca, "", 0, "Cobranca = 1 AND Forcli = " + Funcoes.CLng(txtCodigo.Text).ToString());
                };
            }
            else
            {
                txtCobranca.ListaPesquisa = "Endereco";
                cmdListaCobranca.Click += (s, ev) =>
                {
                    Funcoes.ProcuraCadastroGeral(txtCobranca, "", 0, "");
                };
            }

            //LISTA Pesquisa ENDERECO REDESPACHO
            txtRedespacho.Sql = "SELECT Codigo, Nome FROM Endereco WHERE Codigo = ?";
            txtRedespacho.txtNome = txtNomeRedespacho;
            txtRedespacho.Base = "GERAL";
            txtRedespacho.Service = Funcoes.glServico;

            // The check repeats once more for the redespacho field, with the same effect on fTbl.
            fTbl.OpenService("SELECT * FROM ListaPesquisa WHERE NomeLista = 'EndereçoEntrega'", "ListaPesquisa", "GERAL");
            if (!fTbl.EOF)
            {
                txtRedespacho.ListaPesquisa = "EndereçoEntrega";

                cmdListaRedespacho.Click += (s, ev) =>
                {
                    // Restricts to Redespacho = 1 addresses of the client whose code is in
                    // txtCodigo when the button is clicked.
                    Funcoes.ProcuraCadastroGeral(txtRedespacho, "", 0, "Redespacho = 1 AND Forcli = " + Funcoes.CLng(txtCodigo.Text).ToString());
                };
            }
            else
            {
                txtRedespacho.ListaPesquisa = "Endereco";
                cmdListaRedespacho.Click += (s, ev) =>
                {
                    Funcoes.ProcuraCadastroGeral(txtRedespacho, "", 0, "");
                };
            }

            //LISTA Pesquisa TEXTO
            txtTextoNF.ListaPesquisa = "TEXTO";
            txtTextoNF.Sql = "SELECT Codigo, Nome FROM Textos WHERE Codigo = ?";
            txtTextoNF.txtNome = txtNomeTextoNF;
            txtTextoNF.Base = "GERAL";
            txtTextoNF.Service = Funcoes.glServico;

            cmdListaTextoNF.Click += (s, ev) =>
            {
                Funcoes.ProcuraCadastroGeral(txtTextoNF, "", 0, "");
            };

            //LISTA Pesquisa CONJUGE
            txtConjuge.ListaPesquisa = "Forcli";
            txtConjuge.Sql = "SELECT Codigo, Nome FROM Forcli WHERE Codigo = ?";
            txtConjuge.txtNome = txtNomeConjuge;
            txtConjuge.Base = "GERAL";
            txtConjuge.Service = Funcoes.glServico;

            cmdListaConjuge.Click += (s, ev) =>
            {
                Funcoes.ProcuraCadastroGeral(txtConjuge, "", 0, "");
            };

            //LISTA Pesquisa REF Comerciais
            txtReferComerciais.ListaPesquisa = "REFERENCIASCOMERCIAIS";
            // Commercial references get only a list name, base and service; no Sql template or
            // name box is set for this field.
            txtReferComerciais.Base = "GERAL";
            txtReferComerciais.Service = Funcoes.glServico;

            cmdListaRefComerciais.Click += (s, ev) =>
            {
                Funcoes.ProcuraCadastroGeral(txtReferComerciais, "", 0, "");
            };



        }

        /// <summary>
        /// Returns true only when validation and fCliente.Salvar both succeed and byClose is true.
        /// With byClose false, a successful save still returns false, so a caller that closes on
        /// true keeps the form open. A failed Salvar shows an error and returns false.
        /// </summary>
        private bool ClienteGravacao(bool byClose = true)
        {
            // When the ClientechkAtualizarRevisaoCadastro setting is above zero, today's date is
            // written in dd/MM/yyyy before validation. It is therefore saved along with the
            // record, and it stays on the form even if validation fails.
            if (Funcoes.CInt(Funcoes.glGERALConfig.ClientechkAtualizarRevisaoCadastro) > 0)
            {
                txtDataRevCadastro.Text = DateTime.Now.ToString("dd/MM/yyyy");
            }

            if (!VerificarCampos())
            {
                return false;
            }
            else
            {
                //Salvando
                ClienteAtualizarCampos();
                if (fCliente.Salvar())
                {
                    // After a successful save, the function held in Funcoes.glDelegateFuncao is
                    // run before the result is returned.
                    Funcoes.ExecutaFuncaoDelegada(Funcoes.glDelegateFuncao);
                    if (byClose)
                        return true;
                    else
                        return false;
                }
                else
                {
                    MessageBox.Show("Ops Desculpe, mas o cliente não foi salvo, Verifique !", "Mensagem",
                                              MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    return false;
                }
            }
        }

        /// <summary>
        /// Returns false at the first failing check, usually after a message, a switch to tabPage1
        /// and focus on the field. The Yes/No prompts stop only on No. A record with a non-zero
        /// code passes once the ICMS checks are done. Only a new record (code 0) goes on to the
        /// same-name and branch-range checks.
        /// </summary>
        private bool VerificarCampos()
        {
            // A name of only spaces counts as empty, because it is trimmed first.
            if (txtNome.Text.Trim() == "")
            {
                MessageBox.Show("NOME não informado!", "Mensagem",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                tabControl1.SelectedTab = tabPage1;
                txtNome.Focus();
                return false;
            }
            else
            {
                bool fTipoSelecionado = false;

                // The loop runs over every item, even after a checked one is found. Alongside it,
                // fPrimeiroTipo takes the code of the first entry whose code converts to non-zero,
                // checked or not, and it keeps any non-zero value it already had.
                for (int i = 0; i < listTipo.Items.Count; i++)
                {
                    if (listTipo.GetItemChecked(i))
                        fTipoSelecionado = true;

                    if (fPrimeiroTipo == 0)
                        fPrimeiroTipo = Funcoes.CInt(fTipoForcliVetor[i]);
                }

                if (!fTipoSelecionado)
                {
                    tabControl1.SelectedTab = tabPage1;
                    MessageBox.Show("Nenhum Tipo Selecionado !", "Mensagem",
                        MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    listTipo.Focus();
                    return false;
                }
                else
                    if (txtUF.Text.Trim() == "" && Funcoes.glTblEmp.Field<int>("TipoEmpresaConfiguracao") != (int)Funcoes.eTipoEmpresaConfiguracao.Teste)
                {
                    tabControl1.SelectedTab = tabPage1;
                    MessageBox.Show("ESTADO/UF obrigatório", "Mensagem",
                        MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    txtUF.Focus();
                    return false;
                }
                else
                {
                    if (Funcoes.glTblEmp.Field<int>("TipoEmpresaConfiguracao") != (int)Funcoes.eTipoEmpresaConfiguracao.Teste)
                    {
                        // fUFRegiao of -1 is treated as a UF that is not registered; in the Teste
                        // configuration this check is skipped.
                        if (fUFRegiao == -1)
                        {
                            tabControl1.SelectedTab = tabPage1;
                            MessageBox.Show("ESTADO/UF não Cadastrado", "Mensagem",
                                            MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                            txtUF.Focus();
                            return false;
                        }
                    }

                    // The document type is the number before the first '-' in the selected combo
                    // text; for example an item "2-X" gives 2. A selection without '-' makes
                    // IndexOf return -1, and Substring then throws.
                    byte tipoDoc = Convert.ToByte(cmbTipoDoc.SelectedItem.ToString().Substring(0, cmbTipoDoc.SelectedItem.ToString().IndexOf("-")));

                    // Type 1 is validated as CNPJ and type 2 as CPF, both through VerificaCGC_CPF,
                    // and a result of 0 is treated as invalid. Any other type skips the document
                    // check.
                    if (tipoDoc == 1)
                    {
                        if (Funcoes.VerificaCGC_CPF(txtDocumento.Text) == 0)
                        {
                            tabControl1.SelectedTab = tabPage1;
                            MessageBox.Show("CNPJ Inválido !", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            txtDocumento.Focus();
                            return false;
                        }
                    }

                    if (tipoDoc == 2)
                    {
                        if (Funcoes.VerificaCGC_CPF(txtDocumento.Text) == 0)
                        {
                            tabControl1.SelectedTab = tabPage1;
                            MessageBox.Show("CPF Inválido !", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            txtDocumento.Focus();
                            return false;
                        }
                    }

                    // DocumentoJaExiste shows its own messages and prompts, so a true result only
                    // needs to stop the save here.
                    if (DocumentoJaExiste())
                    {
                        return false;
                    }
                    else
                    {
                        // A blank registration or ISENTO (in any case) skips validation. Any other
                        // value is checked against the state in txtUF.
                        if (txtInscEstadual.Text.Length > 0 && txtInscEstadual.Text.ToUpper() != "ISENTO")
                        {
                            string MSG = "";
                            if (!Funcoes.ValidaInscricaoEstadual(txtInscEstadual.Text, txtUF.Text, ref MSG))
                            {
                                MessageBox.Show("Inscrição Estadual Inválida para o Estado [" + txtUF.Text + "].",
                                                    "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                                txtInscEstadual.Focus();
                                return false;
                            }
                        }

                        // The ICMS rules apply only when the Cliente type (code 1) is checked; the
                        // list holds only the enabled types, so it is found by its code.
                        if (listTipo.CheckedIndices.Cast<int>().Any(i => fTipoForcliVetor[i] == "1"))
                        {
                            // For a CPF client, ICMS class indices 1 and 3 are accepted. Any other
                            // index blocks the save only when the registration is blank or ISENTO.
                            if (tipoDoc == 2)
                            {
                                if ((cmbClassICMS.SelectedIndex != 1) && (cmbClassICMS.SelectedIndex != 3))
                                {
                                    if ((txtInscEstadual.Text.ToUpper() == "ISENTO") || (txtInscEstadual.Text.Trim() == ""))
                                    {
                                        MessageBox.Show("Para Clientes com CPF a classificação do ICMS deve ser CONSUMIDOR FINAL ou ISENTO!",
                                                "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                                        tabControl1.SelectedTab = tabPage1;
                                        txtInscEstadual.Focus();
                                        return false;
                                    }
                                }
                            }
                            // Indices 0 and 4 ask for confirmation when the registration holds no
                            // digits. The wording changes with the text: empty gives "sem
                            // Inscrição Estadual", while ISENTO gives "com Inscrição Estadual
                            // ISENTO".
                            if ((cmbClassICMS.SelectedIndex == 0) || (cmbClassICMS.SelectedIndex == 4))
                            {
                                if (Funcoes.SoNumeros(txtInscEstadual.Text) == "")
                                {
                                    string MSG = "com Inscrição Estadual " + txtInscEstadual.Text;
                                    if (txtInscEstadual.Text == "")
                                        MSG = "sem Inscrição Estadual";

                                    if (MessageBox.Show("Contribuinte do ICMS " + MSG + ". Gravar mesmo assim?", "Atenção",
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                                    {
                                        tabControl1.SelectedTab = tabPage1;
                                        txtInscEstadual.Focus();
                                        return false;
                                    }
                                }
                            }

                        }

                        // A non-zero code means an existing record, and validation ends here with
                        // success.
                        if (Funcoes.CInt(txtCodigo.Text) != 0)
                            return true;
                        else
                        {
                            // Looks for an exact match on the trimmed name, with quotes doubled.
                            // Only the first row's code is shown, and only a No answer cancels the
                            // save.
                            fTbl.OpenService("SELECT Codigo, Nome FROM Forcli WHERE Nome = '" + txtNome.Text.Trim().Replace("'", "''") + "'", "Forcli"
                                , "GERAL");

                            if (!fTbl.EOF)
                            {
                                if (MessageBox.Show("O registro " + fTbl.Field<string>("Codigo") + " possui o mesmo nome! CONTINUAR GRAVAÇÃO ?", "Atenção",
                                           MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                                    return false;
                            }

                            if (Funcoes.glGERALConfig.ClienteINCLUSAOCLIENTEFILIAL == "1")
                            {
                                if (listTipo.CheckedIndices.Cast<int>().Any(i => fTipoForcliVetor[i] == "1"))
                                {
                                    // The range rule applies only when the company code is above
                                    // the default branch, only to the Cliente type (code 1), and
                                    // only when the branch-inclusion setting is "1".
                                    if (Funcoes.glTblEmp.Field<int>("Codigo") > Funcoes.glTblEmp.Field<int>("FilialPadrao"))
                                    {
                                        // The allowed range is the company code followed by five
                                        // digits; for company 3 that is 300000 to 399999, compared
                                        // as doubles.
                                        if (Convert.ToDouble(txtCodigo.Text) < Convert.ToDouble(Funcoes.glTblEmp.Field<int>("Codigo").ToString() + "00000") || Convert.ToDouble(txtCodigo.Text) > Convert.ToDouble(Funcoes.glTblEmp.Field<int>("Codigo").ToString() + "99999"))
                                        {
                                            MessageBox.Show("Codigo do Cliente/Fornec. fora do intervalo permitido para esta filial", "Mensagem",
                                               MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                                            return false;
                                        }
                                    }
                                }
                            }

                            return true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Dispatches a toolbar action by name, ignoring case and surrounding spaces; a name not
        /// listed does nothing. fTipo holds the mode: "N" for new, "A" for editing, and empty after
        /// undo. DocumentoJaExiste reads this mode.
        /// </summary>
        private void ControleTotal(string byAcao)
        {
            switch (byAcao.ToUpper().Trim())
            {
                case "NOVO":
                    fTipo = "N";
                    // A new record starts with fCodigo 0, which is not reloaded through
                    // MostrarDados.
                    fCodigo = 0;
                    break;
                case "ALTERAR":
                    fTipo = "A";
                    MostrarDados();
                    break;
                case "SALVAR":
                    // The form closes only when ClienteGravacao returns true; with the default
                    // byClose that means the record validated and saved.
                    if (!(ClienteGravacao()))
                        return;

                    Close();
                    break;
                case "DESFAZER":
                    // Undo clears the mode and reloads the stored data, discarding unsaved edits
                    // on screen.
                    fTipo = "";
                    MostrarDados();
                    break;
                case "EXCLUIR":
                    if (MessageBox.Show("Confirma Exclusão ?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        return;
                    }

                    // The form closes only when fCliente.Excluir reports success. A refused
                    // confirmation returns before anything is deleted.
                    if (fCliente.Excluir())
                        Close();

                    break;
            }
        }

        /// <summary>
        /// Returns true when the document belongs to another record and the save must stop, and
        /// false when validation may go on. A super user (glOperCodigo above 0 and
        /// glOperSuperUsuario equal to 1) who answers Yes gets false, so the duplicate is accepted.
        /// </summary>
        private bool DocumentoJaExiste()
        {
            // A document equal to the field's mask, or to either fixed underscore pattern, counts
            // as not typed, so no lookup is made.
            if (txtDocumento.Text == txtDocumento.Mascara)
                return false;
            if (txtDocumento.Text == "__.___.___/___")
                return false;
            if (txtDocumento.Text == "___.___.___-__")
                return false;

            // Matches the document text exactly as shown, formatting included, with quotes
            // doubled. Only the first matching row is considered.
            fTbl.OpenService("SELECT Codigo FROM Forcli WHERE Documento = '" + txtDocumento.Text.Replace("'", "''") + "'", "Forcli", "GERAL");

            if (!fTbl.EOF)
            {
                // When adding a record, any match blocks the save unless the super-user prompt
                // allows it.
                if (fTipo == "N")
                {
                    MessageBox.Show("CNPJ/CPF/CEI já cadastrado no Codigo = " + fTbl.Field<string>("Codigo")
                                    + ". Somente SUPER USUÁRIO pode cadastra-lo novamente !",
                               "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);

                    if (Funcoes.glOperCodigo > 0 && Funcoes.glOperSuperUsuario == 1)
                    {
                        if (MessageBox.Show("Cadastrar mesmo assim ?", "Dranolix",
                               MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            return false;
                    }
                    return true;
                }
                else
                {
                    // When editing, a match on the record's own code is ignored. A match on
                    // another code is also ignored when the document is unchanged from
                    // fCliente.Documento, so an existing duplicate does not block saving other
                    // edits.
                    if (Funcoes.CLng(txtCodigo.Text) != fTbl.Field<long>("Codigo"))
                    {
                        if (txtDocumento.Text != fCliente.Documento)
                        {
                            MessageBox.Show("CNPJ/CPF/CEI já cadastrado no Codigo = " + fTbl.Field<string>("Codigo")
                                            + ". Somente SUPER USUÁRIO pode cadastra-lo novamente !",
                                   "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);

                            if (Funcoes.glOperCodigo > 0 && Funcoes.glOperSuperUsuario == 1)
                            {
                                if (MessageBox.Show("Cadastrar mesmo assim ?", "Dranolix",
                                       MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                    return false;
                            }
                            return true;
                        }
                    }
                }
            }

            // Reached when no row matches, or when an edit hits one of the ignored cases above.
            return false;
        }

        public void Incluir()
        {



        }

        public void Salvar()
        {

            SalvarDados();

        }

        public void Alterar()
        {



        }

        public void Excluir()
        {



        }

        /// <summary>
        /// Designer components are released only on an explicit dispose, and then Form releases the
        /// rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
