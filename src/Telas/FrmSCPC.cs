/*
 * Runs CDL SCPC credit queries for a document number. On load it fills the document field and mask
 * from the client record in pbCliente, and on each activation it restores the saved tab and lookup
 * codes for the current operator. Consultar checks the document, then runs the query for the
 * selected tab. The byDocumento helpers read one configuration row, return cached JSON from a
 * history table if a query is recent enough, and otherwise call the service, whose result is
 * written back to that history. The mTbl, mTblConf and fSQL recordsets are shared, so a value must
 * be read before the next query on the same recordset.
 */
using CDLAPIClient.Logic;
using CDLAPIClient.Static;
using CentralCompumateCS.net;
using ExtensionMethods;
using Namtuk;
using PedidoLojas.Net.Telas;
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Windows.Forms;
using TextBox.Net;

namespace PedidoLojas.Net.Telas
{
    public partial class FrmSCPC : Form
    {
        /// <summary>
        /// Tab control whose selected page decides which query Consultar runs. Its SelectedIndex is
        /// saved and restored for each operator code.
        /// </summary>
        private TabControl lblTipoConsulta;
        private TabPage tabPage1;
        internal Label lblTipoPesq;
        private TabPage tabPage2;
        internal MyCommandButtonNET cmdListaTipoFamilia;
        internal TextBoxEx txtNomeTipoFamilia;
        internal MyCommandButtonNET cmdFechar;
        internal MyCommandButtonNET cmdConsultar;
        private ComboBox cmbDocumento;
        internal TextBoxEx txtDocumento;
        internal Label label1;
        internal MyCommandButtonNET cmdListaTipoConsulta;
        internal TextBoxEx txtTipoConsulta;
        internal Label label2;
        internal TextBoxEx txtTipoFamilia;
        internal TextBoxEx txtNomeTipoConsulta;

        private IContainer components = null;

        /// <summary>
        /// Load is subscribed before Activated, and WinForms raises Load before the first
        /// Activated. So CarregarListas configures the lookup boxes before any saved codes are
        /// written into them.
        /// </summary>
        public FrmSCPC()
        {
            InitializeComponent();

            Load += FrmSCPC_Load;
            Activated += FrmSCPC_Activated;

            cmdConsultar.Click += CmdConsultar_Click;
            cmdFechar.Click += CmdFechar_Click;
            txtDocumento.GotFocus += TxtDocumento_GotFocus;
        }

        /// <summary>
        /// Restores three saved defaults, each keyed by the operator code. A value is applied only
        /// if it is non-empty and numeric, so a missing key leaves the control as it is. This runs
        /// on every activation, not only the first, so returning to the form resets the tab and
        /// both codes to the saved values.
        /// </summary>
        private void FrmSCPC_Activated(object? sender, System.EventArgs e)
        {
            string n;
            n = Funcoes.BuscaEntradaPadrao("PedidoLojas-CDL-SSTab1.Tab-" + Funcoes.glOperCodigo);
            if (n != "")
            {
                if (Funcoes.IsNumeric(n))
                {
                    // The saved text is written by CDLConsultar_ConsultaSCPC from SelectedIndex,
                    // so it parses back to a tab index.
                    lblTipoConsulta.SelectedIndex = int.Parse(n);
                }
            }

            n = Funcoes.BuscaEntradaPadrao("PedidoLojas-CDLFamiliaSCPC-txtFamilia-" + Funcoes.glOperCodigo);
            if (n != "")
            {
                if (Funcoes.IsNumeric(n))
                {
                    txtTipoFamilia.Text = n;
                }
            }

            n = Funcoes.BuscaEntradaPadrao("PedidoLojas-CDLConsultaSCPC-txtConsulta-" + Funcoes.glOperCodigo);
            if (n != "")
            {
                if (Funcoes.IsNumeric(n))
                {
                    txtTipoConsulta.Text = n;
                }
            }
        }

        /// <summary>
        /// Configures the lookups first, then chooses the document type. With no client (fCliente
        /// 0) it selects combo index 1 and the 11-digit mask.
        /// </summary>
        private void FrmSCPC_Load(object? sender, System.EventArgs e)
        {
            CarregarListas();

            if (fCliente != 0)
            {
                // Uses the shared mTbl. Only the first row for the client code is read.
                mTbl.OpenService("SELECT Documento, TipoDocumento FROM forcli WHERE codigo = " + fCliente, "forcli", "GERAL");
                if (!mTbl.EOF)
                {
                    txtDocumento.Text = mTbl.Field<string>("Documento");
                    var vDocumentoTipo = mTbl.Field<int>("TipoDocumento");

                    // TipoDocumento 1 selects combo index 0 with the 14-digit mask, and 2 selects
                    // index 1 with the 11-digit mask. Any other value leaves the combo unchanged.
                    // The mask is set only when the stored document is empty, so a filled document
                    // keeps the box's current mask.
                    if (vDocumentoTipo == 1)
                    {
                        cmbDocumento.SelectedIndex = 0;
                        if (txtDocumento.Text == "") txtDocumento.Mascara = "__.___.___/____-__";
                    }
                    if (vDocumentoTipo == 2)
                    {
                        cmbDocumento.SelectedIndex = 1;
                        if (txtDocumento.Text == "") txtDocumento.Mascara = "___.___.___-__";
                    }
                }
            }
            else
            {
                cmbDocumento.SelectedIndex = 1;
                if (txtDocumento.Text == "") txtDocumento.Mascara = "___.___.___-__";
            }
        }

        /// <summary>
        /// Set by the caller before the form loads. pbCliente is the forcli code used in Load, and
        /// 0 means no client.
        /// </summary>
        public FrmVendaRapida pbFrmVendaRapida { get { return fFrmVendaRapida; } set { fFrmVendaRapida = value; } }
        private FrmVendaRapida fFrmVendaRapida;
        public int pbCliente { get { return fCliente; } set { fCliente = value; } }
        private int fCliente = 0;

        /// <summary>
        /// mTbl is shared by Load, RetornaNomeOperador and both history lookups. Each OpenService
        /// replaces the row the previous caller was reading.
        /// </summary>
        private readonly Recordset mTbl = new Recordset();
        /// <summary>
        /// Holds the configuration row for the byDocumento methods. RetornaNomeOperador and the
        /// history lookups use mTbl, so this row stays current while its fields are passed as
        /// arguments.
        /// </summary>
        private readonly Recordset mTblConf = new Recordset();
        /// <summary>
        /// Field list for history inserts. It is cleared before every use, so fields from an
        /// earlier insert never carry over.
        /// </summary>
        private readonly Recordset fSQL = new Recordset();

        private json_Options JsonOptions = new json_Options()
        {
            UseDoubleForLargeNumbers = false,
            AllowUnquotedKeys = false,
            EscapeSolidus = false,
        };

        /// <summary>
        /// Wires each code box to its lookup: search list name, lookup SQL, the box that shows the
        /// name, database base and service. Each list button opens the general search on its own
        /// box.
        /// </summary>
        private void CarregarListas()
        {
            txtTipoFamilia.ListaPesquisa = "CDLFamiliaSCPC";
            txtTipoFamilia.Sql = "SELECT Codigo, Nome, TipoConsulta, TipoCredito FROM CDLFamiliaSCPC WHERE Codigo = '?'";
            txtTipoFamilia.txtNome = txtNomeTipoFamilia;
            txtTipoFamilia.Base = "DIVERSOS";
            txtTipoFamilia.Service = Funcoes.glServico;
            cmdListaTipoFamilia.Click += (s, ev) => Funcoes.ProcuraCadastroGeral(txtTipoFamilia);

            txtTipoConsulta.ListaPesquisa = "CDLConsultaSCPC";
            txtTipoConsulta.Sql = "SELECT Codigo, Nome, Ocorrencia FROM CDLConsultaSCPC WHERE Codigo = '?'";
            txtTipoConsulta.txtNome = txtNomeTipoConsulta;
            txtTipoConsulta.Base = "DIVERSOS";
            txtTipoConsulta.Service = Funcoes.glServico;
            cmdListaTipoConsulta.Click += (s, ev) => Funcoes.ProcuraCadastroGeral(txtTipoConsulta);
        }


        /// <summary>
        /// Picks the mask from the first character of the selected combo item, so it expects an
        /// item to be selected. A "1" item gets the 14-digit mask and a "2" item the 11-digit one.
        /// The mask changes when the other mask is active, or when the text is empty or "0".
        /// </summary>
        private void TxtDocumento_GotFocus(object? sender, System.EventArgs e)
        {
            if (cmbDocumento.SelectedItem.ToString().Substring(0, 1) == "1")
            {
                if (txtDocumento.Mascara == "___.___.___-__") txtDocumento.Mascara = "__.___.___/____-__";
                if (txtDocumento.Text == "0" || txtDocumento.Text == "") txtDocumento.Mascara = "__.___.___/____-__";
            }

            if (cmbDocumento.SelectedItem.ToString().Substring(0, 1) == "2")
            {
                if (txtDocumento.Mascara == "__.___.___/____-__") txtDocumento.Mascara = "___.___.___-__";
                if (txtDocumento.Text == "0" || txtDocumento.Text == "") txtDocumento.Mascara = "___.___.___-__";
            }
        }

        private void CmdFechar_Click(object? sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// A document whose digit-only form (via SoNumeros) is empty or "0" is rejected, and focus
        /// goes back to it. For example, a mask with nothing typed yields no digits.
        /// </summary>
        private void CmdConsultar_Click(object? sender, System.EventArgs e)
        {
            var vOk = true;

            if (Funcoes.SoNumeros(txtDocumento.Text) == "") vOk = false;
            if (Funcoes.SoNumeros(txtDocumento.Text) == "0") vOk = false;

            if (!vOk)
            {
                MessageBox.Show("É necessario preencher o campo documento!", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtDocumento.Focus();

                return;
            }

            // These are two separate ifs, but only one tab can be selected, so at most one query
            // runs.
            if (lblTipoConsulta.SelectedTab == tabPage1)
            {
                CDLConsultar_FamiliaSCPC();
            }

            if (lblTipoConsulta.SelectedTab == tabPage2)
            {
                CDLConsultar_ConsultaSCPC();
            }
        }

        /// <summary>
        /// If the file at the fixed path exists, its whole text is passed to the family browser
        /// view. vOk is never changed, so the method returns true.
        /// </summary>
        private bool CDLConsultar_FamiliaSCPC()
        {
            var vParametros = "";
            var vOk = true;

            string vPathTeste = "C:\\TesteEstirpe.json";

            if (System.IO.File.Exists(vPathTeste))
            {
                string vLerArquivoPathTeste = System.IO.File.ReadAllText(vPathTeste);
                CompumateStatic.OpenBrowser_CDLFamiliaSCPC(vLerArquivoPathTeste);
            }

            if (vOk)
            {
                return true;
            }
            else
            {
                MessageBox.Show("Não foi possível efetuar a pesquisa", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

        }

        /// <summary>
        /// Same file check as the family query, this time for the consultation view. The view is
        /// then opened again with vParametros, and only after that are the consultation code and
        /// tab index saved for FrmSCPC_Activated to restore.
        /// </summary>
        private bool CDLConsultar_ConsultaSCPC()
        {
            var vParametros = "";
            var vOk = true;

            string vPathTeste = "C:\\TesteEstirpe.json";

            if (System.IO.File.Exists(vPathTeste))
            {
                string vLerArquivoPathTeste = System.IO.File.ReadAllText(vPathTeste);
                CompumateStatic.OpenBrowser_CDLConsultaSCPC(vLerArquivoPathTeste);
            }

            if (vOk)
            {
                CompumateStatic.OpenBrowser_CDLConsultaSCPC(vParametros);

                Funcoes.GravaEntradaPadrao("PedidoLojas-CDLConsultaSCPC-txtConsulta-" + Funcoes.glOperCodigo, txtTipoConsulta.Text);
                Funcoes.GravaEntradaPadrao("PedidoLojas-CDL-SSTab1.Tab-" + Funcoes.glOperCodigo, lblTipoConsulta.SelectedIndex.ToString());

                return true;
            }
            else
            {
                MessageBox.Show("Não foi possível efetuar a pesquisa", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
        }

        /// <summary>
        /// Uses the first configuration row ordered by TipoConsulta. byConfiguracao above 0 narrows
        /// it to that code, and if no row matches the method returns false and leaves RetJson
        /// unset. A cache hit returns true without calling the service.
        /// </summary>
        private bool CDL_FamiliaSCPC_byDocumento(string byDocumento, ref string RetJson, int byConfiguracao = 0)
        {
            var vSQL = "";
            var vRetorno = "";
            var vOk = true;
            double vThreshold;

            vSQL = "SELECT * FROM DIVERSOS..CDLFamiliaSCPC WHERE Codigo > 0";
            if (byConfiguracao > 0)
            {
                vSQL += " AND Codigo = " + byConfiguracao;
            }

            vSQL += " ORDER BY TipoConsulta";

            mTblConf.OpenService(vSQL, "CDLFamiliaSCPC", "DIVERSOS");
            if (!mTblConf.EOF)
            {
                // Sets the cache window in seconds, with a floor of 300. A configured 120 becomes
                // 300, and 600 stays 600.
                vThreshold = Funcoes.ValNull<int>(mTblConf.Field<string>("TresholdSegundos"), "0");
                if (vThreshold < 300)
                {
                    vThreshold = 300;
                }
                RetJson = CDL_Familia_Retorna_JSon_UltimaConsulta(mTblConf.Field<int>("Codigo"), byDocumento, (int)vThreshold);

                if (RetJson != "")
                {
                    return true;
                }
                else
                {
                    // Arguments are positional and must follow CDL_FamiliaSCPC_Consultar's order.
                    // Fields not read from configuration get empty or "0" defaults, and
                    // UsarEnderecoProducao defaults to "1".
                    vOk = CDL_FamiliaSCPC_Consultar(
                                 Funcoes.ValNull<string>(mTblConf.Field<string>("CodigoAssociado"), ""),
                                 Funcoes.ValNull<string>(mTblConf.Field<string>("CodigoCDL"), ""),
                                 Funcoes.ValNull<string>(mTblConf.Field<string>("CodigoFilial"), ""),
                                 Funcoes.ValNull<string>(mTblConf.Field<string>("Senha"), ""),
                                 byDocumento,
                                 Funcoes.ValNull<string>(mTblConf.Field<string>("TipoCredito"), ""),
                                 Funcoes.ValNull<string>(mTblConf.Field<string>("TipoConsulta"), ""),
                                 Funcoes.ValNull<string>(mTblConf.Field<string>("CodigoScore"), ""),
                                 Funcoes.ValNull<string>(mTblConf.Field<string>("ParcelaSegura"), ""),
                                 Funcoes.ValNull<string>(mTblConf.Field<string>("ModuloDecisao"), ""),
                                 RetornaNomeOperador(),
                                 "", "0", "0", "0", "", "", "", "0", "0", "0", "0", "0", "0",
                                 Funcoes.ValNull<string>(mTblConf.Field<string>("UsarEnderecoProducao"), "1"),
                                 ref vRetorno);

                    RetJson = vRetorno;
                    return vOk;
                }
            }
            else return false;
        }

        /// <summary>
        /// Works like the family version, but uses the first row ordered by Ocorrencia. The
        /// document type comes from its digit count (14 digits gives 2, anything else 1) and is
        /// passed to the service as text.
        /// </summary>
        private bool CDL_ConsultaSCPC_byDocumento(string byDocumento, ref string RetJson, int byConfiguracao = 0)
        {
            var vSQL = "";
            var vRetorno = "";
            var vOk = true;

            var vTipoDocumento = RetornarDocumentoTipo(byDocumento);
            var vTipoDocumentoStr = vTipoDocumento.ToString();

            double vThreshold;

            vSQL = "Select * from DIVERSOS..CDLConsultaSCPC where Codigo > 0 ";
            if (byConfiguracao > 0)
            {
                vSQL += " AND Codigo = " + byConfiguracao;
            }

            vSQL += " ORDER BY OcorrencIa";
            mTblConf.OpenService(vSQL, "CDLConsultaSCPC", "DIVERSOS");
            if (!mTblConf.EOF)
            {
                vThreshold = Funcoes.ValNull<int>(mTblConf.Field<string>("TresholdSegundos"), "0");
                if (vThreshold < 300)
                {
                    vThreshold = 300;
                }
                // The cache is keyed by the configuration's Ocorrencia, the same value
                // CDL_ConsultaSCPC_Consultar later stores as TipoConsulta.
                RetJson = CDL_Consulta_Retorna_JSon_UltimaConsulta(Funcoes.ValNull<string>(mTblConf.Field<string>("Ocorrencia"), ""), byDocumento, (int)vThreshold);

                if (RetJson != "")
                {
                    return true;
                }
                else
                {
                    vOk = CDL_ConsultaSCPC_Consultar(Funcoes.ValNull<string>(mTblConf.Field<string>("CodigoAssociado"), ""),
                                                    Funcoes.ValNull<string>(mTblConf.Field<string>("CodigoCDL"), ""),
                                                    Funcoes.ValNull<string>(mTblConf.Field<string>("CodigoFilial"), ""),
                                                    Funcoes.ValNull<string>(mTblConf.Field<string>("Senha"), ""),
                                                    byDocumento,
                                                    vTipoDocumentoStr,
                                                    Funcoes.ValNull<string>(mTblConf.Field<string>("Ocorrencia"), ""),
                                                    Funcoes.ValNull<string>(mTblConf.Field<string>("Operacao"), ""),
                                                    RetornaNomeOperador(),
                                                    "", "0", "0", "0", "0", "0", "0", "0",
                                                     Funcoes.ValNull<string>(mTblConf.Field<string>("ConsultaCreditoNacional"), "0"),
                                                     Funcoes.ValNull<string>(mTblConf.Field<string>("ConsultaChequeNacional"), "0"),
                                                     Funcoes.ValNull<string>(mTblConf.Field<string>("ConsultaBanrisul"), "0"),
                                                     Funcoes.ValNull<string>(mTblConf.Field<string>("UsarEnderecoProducao"), "1"),
                                    ref vRetorno);

                    RetJson = vRetorno;
                    return vOk;
                }
            }
            else return false;
        }

        /// <summary>
        /// Builds the operator label passed to the services as the user. Code 0 gives a fixed
        /// administrator label, a found operator gives the name with the code in parentheses (code
        /// 7 gives "Name (7)"), and an unknown code gives "NÃO ENCONTRADO".
        /// </summary>
        private string RetornaNomeOperador()
        {
            if (Funcoes.glOperCodigo == 0)
            {
                return "ADMINISTRADOR (0)";
            }
            else
            {
                mTbl.OpenService("SELECT nome FROM GERAL..Operador WHERE codigo = " + Funcoes.glOperCodigo, "OPERADOR", "GERAL");
                if (!mTbl.EOF)
                {
                    var vResult = Funcoes.ValNull<string>(mTbl.Field<string>("Nome"), "");
                    return $"{vResult} ({Funcoes.glOperCodigo})";
                }
                else
                {
                    return "NÃO ENCONTRADO";
                }
            }
        }

        /// <summary>
        /// Returns the newest history JSON for the document within byThreshold seconds of server
        /// time, or "" when the document has no digits, the code is missing or no recent row
        /// exists. It runs two queries on mTbl.
        /// </summary>
        private string CDL_Familia_Retorna_JSon_UltimaConsulta(int byCodigo, string byDocumento, int byThreshold = 300)
        {
            var vSQL = "";

            byDocumento = byDocumento.Trim();
            if (byDocumento == "")
            {
                return "";
            }

            // Leading zeros are dropped through CDbl ("012..." becomes "12..."), matching how
            // GravaHistorico stores Documento, so lookups and inserts agree.
            byDocumento = Funcoes.SoNumeros(byDocumento);
            if (byDocumento == "")
            {
                return "";
            }

            var vDoc_dbl = Funcoes.CDbl(byDocumento);

            mTbl.OpenService("SELECT Codigo, TipoConsulta FROM DIVERSOS..CDLFamiliaSCPC WHERE Codigo = " + byCodigo, "CDLFamiliaSCPC", "DIVERSOS");
            if (!mTbl.EOF)
            {
                // TipoConsulta must be read here, before mTbl is reopened for the history query.
                // Quotes are doubled, but LIKE still treats % and _ in the stored value as
                // wildcards.
                vSQL = "SELECT Json FROM DIVERSOS..CDLFamiliaSCPCHistorico WHERE Documento = '" + vDoc_dbl + "' AND TipoConsulta like '" + (mTbl.Field<string>("tipoConsulta") ?? "").Replace("'", "''") + "'";
                vSQL += " AND dataalt >= DATEADD(SECOND, -" + byThreshold + ", getDate())";
                vSQL += " ORDER BY dataalt DESC";
                mTbl.OpenService(vSQL, "CDLFamiliaSCPCHistorico", "DIVERSOS");
                if (!mTbl.EOF)
                {
                    return mTbl.Field<string>("json");
                }
            }
            return "";

        }

        /// <summary>
        /// Same cache rule as the family lookup, but keyed directly by the Ocorrencia text. The
        /// values go in through T-SQL variables declared in the same batch.
        /// </summary>
        private string CDL_Consulta_Retorna_JSon_UltimaConsulta(string byOcorrencia, string byDocumento, int byThreshold = 300)
        {
            byDocumento = Funcoes.SoNumeros(byDocumento.Trim());
            if (byDocumento == "")
            {
                return "";
            }

            // The history CDL_ConsultaSCPC_GravaHistorico writes, with Ocorrencia as its TipoConsulta.
            var vSQL = "DECLARE @Documento VARCHAR(50) = '" + Funcoes.CDbl(byDocumento) + "'; DECLARE @TipoConsulta VARCHAR(100) = '" + byOcorrencia.Replace("'", "''") + "'; DECLARE @Threshold INT = " + byThreshold + ";";
            vSQL += " SELECT Json FROM DIVERSOS..CDLConsultaSCPCHistorico WHERE Documento = @Documento AND TipoConsulta like @TipoConsulta";
            vSQL += " AND dataalt >= DATEADD(SECOND, -@Threshold, getDate()) ORDER BY dataalt DESC";
            mTbl.OpenService(vSQL, "CDLConsultaSCPCHistorico", "DIVERSOS");
            if (!mTbl.EOF)
            {
                return mTbl.Field<string>("json");
            }
            return "";
        }

        /// <summary>
        /// Builds a FamiliaSCPC and returns true without assigning byRetJson. The caller's vRetorno
        /// therefore stays "", and that is what CDL_FamiliaSCPC_byDocumento returns in RetJson.
        /// </summary>
        private bool CDL_FamiliaSCPC_Consultar(string byCodigoAssociado_int, string byCodigoCDL_string, string byCodigoFilial_int,
                                    string bySenha_string, string byCPF_string, string byTipoCredito_string, string byTipoConsulta_string, string byCodigoScore_string,
                                    string byParcelaSegura_0_1, string byModuloDecisao_0_1, string byUsuario_string, string byCepOrigem_string, string byValorCheque_money,
                                    string byQuantidade_int, string byCMC7Utilizar_0_1, string byCMC7Linha1_string, string byCMC7Linha2_string, string byCMC7Linha3_string,
                                    string byBanco_int, string byAgencia_int, string byContaCorrente_int, string byDigitoContaCorrente_int, string byCheque_int,
                                    string byDigitoCheque_int, string byUsarEnderecoProducao_0_1, ref string byRetJson)
        {
            FamiliaSCPC vFamiliaSCPC = new FamiliaSCPC();

            return true;
        }

        /// <summary>
        /// Sends the arguments in order to Consultar_VB6 and stores the returned JSON in both
        /// byRetJson and the history table. It returns true whatever the history write returns.
        /// </summary>
        private bool CDL_ConsultaSCPC_Consultar(string byCodigoAssociado_int, string byCodigoCDL_string, string byCodigoFilial_int,
                                    string bySenha_string, string byDocumento_string, string byTipoDocumento_int, string byOcorrencia_int, string byOperacao_int,
                                    string byUsuario_string, string byRazaoSocial_string, string byDDD_int, string byTelefone_int, string byBanco_int, string byCodigoAgencia_int,
                                   string byContaCorrente_string, string byNumeroCheque_int, string byQuantidadeCheques_int, string byFlagConsultaCreditoNacional_0_ou_1, string byFlagConsultaChequeNacional_0_ou_1,
                                   string byFlagConsultaBanrisul_0_ou_1, string byUsarEnderecoProducao_0_ou_1, ref string byRetJson)
        {
            ConsultaSCPC vConsultaSCPC = new ConsultaSCPC();

            string vRetorno;
            byRetJson = vRetorno = vConsultaSCPC.Consultar_VB6(byCodigoAssociado_int, byCodigoCDL_string, byCodigoFilial_int,
                                                        bySenha_string, byDocumento_string, byTipoDocumento_int, byOcorrencia_int, byOperacao_int,
                                                        byUsuario_string, byRazaoSocial_string, byDDD_int, byTelefone_int, byBanco_int, byCodigoAgencia_int,
                                                       byContaCorrente_string, byNumeroCheque_int, byQuantidadeCheques_int, byFlagConsultaCreditoNacional_0_ou_1, byFlagConsultaChequeNacional_0_ou_1,
                                                         byFlagConsultaBanrisul_0_ou_1, byUsarEnderecoProducao_0_ou_1);

            // Ocorrencia is stored as TipoConsulta, and the type text is converted back with CInt.
            // FormatarDocumento uses this type unless it is 0.
            CDL_ConsultaSCPC_GravaHistorico(byOcorrencia_int, byDocumento_string, Funcoes.CInt(byTipoDocumento_int), vRetorno);

            return true;
        }

        /// <summary>
        /// Rejects a document that is empty, has no digits, is "0" or is not positive. The document
        /// is stored without leading zeros: "012.345.678-90" is saved as "1234567890". The insert
        /// goes to the DIVERSOS base, and the new id goes to the follow-up processing with the same
        /// type and JSON.
        /// </summary>
        private bool CDL_FamiliaSCPC_GravaHistorico(string byTipoConsulta, string byDocumento, int byTipoDocumento, string byJson)
        {
            var vId = 0.0;

            byDocumento = byDocumento.Trim();
            if (byDocumento == "") return false;

            if (Funcoes.SoNumeros(byDocumento) == "") return false;
            if (Funcoes.SoNumeros(byDocumento) == "0") return false;

            var vDoc_dbl = Convert.ToDouble(Funcoes.SoNumeros(byDocumento)).ToString();
            if (Funcoes.CDbl(vDoc_dbl) <= 0) return false;

            fSQL.Clear();
            fSQL.Add("TipoConsulta", byTipoConsulta);
            fSQL.Add("Documento", vDoc_dbl);
            fSQL.Add("DocumentoFormatado", FormatarDocumento(vDoc_dbl, byTipoDocumento));
            fSQL.Add("Json", byJson);
            // Adds the date and operator stamps to fSQL before the insert runs.
            Funcoes.glCommander.AtribuirDataOperador(fSQL);
            vId = Funcoes.ExecuteServiceID("DIVERSOS..CDLFamiliaSCPCHistorico", "DIVERSOS", Guid.Empty);

            CDL_FamiliaSCPC_GravaHistorico_ProcessaRetorno(vId, byTipoConsulta, byJson);

            return true;
        }

        /// <summary>
        /// Same validation and normalization as the family history, but the insert into
        /// CDLConsultaSCPCHistorico is sent to the "GERAL" base. Its id then goes to the
        /// consultation follow-up.
        /// </summary>
        private bool CDL_ConsultaSCPC_GravaHistorico(string byTipoConsulta_Operacao, string byDocumento, int byTipoDocumento, string byJson)
        {
            var vId = 0.0;

            byDocumento = byDocumento.Trim();
            if (byDocumento == "") return false;

            if (Funcoes.SoNumeros(byDocumento) == "") return false;
            if (Funcoes.SoNumeros(byDocumento) == "0") return false;

            var vDoc_dbl = Convert.ToDouble(Funcoes.SoNumeros(byDocumento)).ToString();
            if (Funcoes.CDbl(vDoc_dbl) <= 0) return false;

            fSQL.Clear();
            fSQL.Add("TipoConsulta", byTipoConsulta_Operacao);
            fSQL.Add("Documento", vDoc_dbl);
            fSQL.Add("DocumentoFormatado", FormatarDocumento(vDoc_dbl, byTipoDocumento));
            fSQL.Add("Json", byJson);

            Funcoes.glCommander.AtribuirDataOperador(fSQL);
            vId = Funcoes.ExecuteServiceID("DIVERSOS..CDLConsultaSCPCHistorico", "GERAL", Guid.Empty);
            CDL_ConsultaSCPC_GravaHistorico_ProcessaRetorno(vId, byTipoConsulta_Operacao, byJson);

            return true;
        }

        /// <summary>
        /// A type of 0 is first worked out from the digit count. After the same empty, zero and
        /// positive checks as the history methods, type 2 is formatted as CNPJ and any other type
        /// as CPF.
        /// </summary>
        private string FormatarDocumento(string? byDocumento, int byTipoDocumento)
        {
            if (byTipoDocumento == 0)
            {
                byTipoDocumento = RetornarDocumentoTipo(byDocumento);
            }

            byDocumento = byDocumento.Trim();
            if (byDocumento == "") return "";

            if (Funcoes.SoNumeros(byDocumento) == "") return "";
            if (Funcoes.SoNumeros(byDocumento) == "0") return "";

            var vDocumento = Funcoes.CDbl(Funcoes.SoNumeros(byDocumento));
            if (Funcoes.CDbl(vDocumento.ToString()) <= 0) return "";

            string vResult;

            switch (byTipoDocumento)
            {
                case 2:
                    vResult = FormatarCNPJ(vDocumento);
                    break;
                default:
                    vResult = FormatarCPF(vDocumento);
                    break;
            }

            return vResult;

        }

        /// <summary>
        /// Only a document with exactly 14 digits gives 2. An 11-digit, 13-digit or empty document
        /// gives 1.
        /// </summary>
        private int RetornarDocumentoTipo(string? byDocumento)
        {
            if (Funcoes.SoNumeros(byDocumento).Length == 14)
            {
                return 2;
            }
            else
            {
                return 1;
            }
        }

        /// <summary>
        /// The zero placeholders put back leading zeros, and the cast to long drops any fraction.
        /// 12345678000195 becomes "12.345.678/0001-95".
        /// </summary>
        private string FormatarCNPJ(double byDocumento)
        {
            return ((long)byDocumento).ToString(@"00\.000\.000\/0000\-00");
        }

        /// <summary>
        /// 1234567890 becomes "012.345.678-90", so the zero dropped when the document was stored
        /// reappears in the formatted text.
        /// </summary>
        private string FormatarCPF(double byDocumento)
        {
            return ((long)byDocumento).ToString(@"000\.000\.000\-00");
        }
    }
}
