using System;
using System.Configuration;
using System.ServiceModel;
using System.Windows.Forms;
using CentralCompumateCS.net;

namespace PedidoLojas.Net
{
    /// <summary>
    /// The data path: the service clients (glServico, glServCompumate, declared in Funcoes.cs),
    /// the calls that run SQL through them and the values read from and written to the databases
    /// that other parts of Funcoes share.
    /// </summary>
    public static partial class Funcoes
    {
        #region Globais
        /// <summary>
        /// The user and password the client passes on every call, from the appSettings
        /// ServicoUsuario and ServicoSenha of the program's .config file.
        /// </summary>
        public static string Usr = ConfigurationManager.AppSettings["ServicoUsuario"] ?? "";
        public static string Pwd = ConfigurationManager.AppSettings["ServicoSenha"] ?? "";

        /// <summary>
        /// The company row (GERAL..Empresa), loaded when the main window opens.
        /// </summary>
        public static Recordset glTblEmp = new Recordset();

        /// <summary>
        /// The terminal row (PDVTerminal), loaded by FrmManutencaoNFCeX.
        /// </summary>
        public static Recordset glTblPDVTerminal = new Recordset();

        public static Commander glCommander = new Commander();
        #endregion

        #region CarregarURL
        /// <summary>
        /// Makes glServico for the service address byURL (e.g. http://127.0.0.1:8089/Servico.svc).
        /// </summary>
        public static void CarregarURL(string byURL)
        {
            glServico = new CompumateServico.ServicoClient(CompumateServico.ServicoClient.CriarBinding(), new EndpointAddress(byURL));
        }

        /// <summary>
        /// Makes glServCompumate from the client endpoint BasicHttpBinding_IServico of the
        /// program's .config file.
        /// </summary>
        public static void CarregarURLCompumate()
        {
            glServCompumate = new CompumateServico.ServicoClient("BasicHttpBinding_IServico");
        }
        #endregion

        #region ExecuteService
        /// <summary>
        /// Runs a batch that returns no rows on database byBase. On failure the message is shown
        /// and false returned.
        /// </summary>
        public static bool ExecuteService(string bySql, string byBase, Guid byGuid)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                glServico.ExecuteClient(Usr, Pwd, 0, byGuid, bySql, "", byBase, 0);
                Cursor.Current = Cursors.Default;
                return true;
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show("ExecuteService falhou: " + ex.Message.ToString(), "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
        }

        /// <summary>
        /// Runs a batch on database byBase and returns the key it produced (the new @Controle of
        /// an insert). On failure the message is shown and 0 returned.
        /// </summary>
        public static long ExecuteServiceID(string bySql, string byBase, Guid byGuid)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                long vID = glServico.ExecuteClientID(Usr, Pwd, 0, byGuid, bySql, "", byBase, 0);
                Cursor.Current = Cursors.Default;
                return vID;
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show("ExecuteServiceID falhou: " + ex.Message.ToString(), "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return 0;
            }
        }
        #endregion

        #region RetornarDado
        /// <summary>
        /// The Dado of the row whose Chave is byChave (any case) in a Recordset of
        /// "SELECT Chave, Dado FROM ConfigRelatorio ..." rows; "" when the key is not there or its
        /// Dado is NULL.
        /// </summary>
        public static string RetornarDado(ref Recordset byTabela, string byChave)
        {
            foreach (System.Data.DataRow vLinha in byTabela.DataTable.Rows)
            {
                if (string.Equals(Convert.ToString(vLinha["Chave"]).Trim(), byChave, StringComparison.OrdinalIgnoreCase))
                    return Convert.ToString(vLinha["Dado"]);
            }
            return "";
        }
        #endregion

        #region EntradaPadrao
        /// <summary>
        /// The value saved under byChave in GERAL..ConfigRelatorio (Chave, Dado); "" when none.
        /// </summary>
        public static string BuscaEntradaPadrao(string byChave)
        {
            Recordset vTbl = new Recordset();
            string vSql = "";
            vSql += " DECLARE @Chave VARCHAR(100) = " + Recordset.ValorSQL(byChave);
            vSql += " SELECT Dado FROM GERAL..ConfigRelatorio WHERE Chave = @Chave";
            vTbl.OpenService(vSql, "ConfigRelatorio", "GERAL");
            if (vTbl.EOF)
                return "";
            return vTbl.Field<string>("Dado");
        }

        /// <summary>
        /// Saves byDado under byChave in GERAL..ConfigRelatorio, replacing the key's row, with the
        /// operator and date stamp.
        /// </summary>
        public static void GravaEntradaPadrao(string byChave, string byDado)
        {
            Recordset vRec = new Recordset();
            vRec.Clear();
            vRec.Add("Chave", "@Chave", true);
            vRec.Add("Dado", "@Dado", true);
            glCommander.AtribuirDataOperador(vRec);

            string vSql = "";
            vSql += " DECLARE @Chave VARCHAR(100) = " + Recordset.ValorSQL(byChave);
            vSql += " DECLARE @Dado VARCHAR(MAX) = " + Recordset.ValorSQL(byDado ?? "");
            vSql += " DELETE FROM GERAL..ConfigRelatorio WHERE Chave = @Chave";
            vSql += " INSERT INTO GERAL..ConfigRelatorio " + vRec.Insert(false);
            ExecuteService(vSql, "GERAL", Guid.NewGuid());
        }
        #endregion

        #region UltimoAcesso
        /// <summary>
        /// Date and time ("dd/MM/yyyy HH:mm:ss") of the logged operator's previous access; "" for
        /// the first one.
        /// </summary>
        public static string RetornaUltimoAcesso()
        {
            return BuscaEntradaPadrao("UltimoAcessoOperador" + glOperCodigo.ToString());
        }

        /// <summary>
        /// Records now as the logged operator's last access.
        /// </summary>
        public static void GravarUltimoAcesso()
        {
            GravaEntradaPadrao("UltimoAcessoOperador" + glOperCodigo.ToString(), DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"));
        }
        #endregion

        #region BuscaCodigoStatusTipo
        /// <summary>
        /// Code of the order status (StatusPedido) of type byTipo in profile byPerfil (0 = orders),
        /// the lowest code when several have that type; 0 when none. byCtrlMov, the order the
        /// status is for, does not change the answer.
        /// </summary>
        public static int BuscaCodigoStatusTipo(int byTipo, int byPerfil = 0, double byCtrlMov = 0)
        {
            Recordset vTbl = new Recordset();
            string vSql = "";
            vSql += " DECLARE @Tipo INT = " + byTipo.ToString();
            vSql += " DECLARE @Perfil INT = " + byPerfil.ToString();
            vSql += " SELECT TOP 1 Codigo FROM StatusPedido WHERE Tipo = @Tipo AND Perfil = @Perfil ORDER BY Codigo";
            vTbl.OpenService(vSql, "StatusPedido", "GERAL");
            if (vTbl.EOF)
                return 0;
            return vTbl.Field<int>("Codigo");
        }
        #endregion

        #region ConverterEmail
        /// <summary>
        /// Writes the addresses of byEmail (separated by "," or ";") as rows of the customer's
        /// Email table with type byTipo ("" = general), each only if that customer does not have it
        /// with that type yet.
        /// </summary>
        public static void ConverterEmail(long byForcli, string byTipo, string byEmail)
        {
            foreach (string vParte in (byEmail ?? "").Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string vEmail = vParte.Trim();
                if (vEmail == "")
                    continue;

                Recordset vRec = new Recordset();
                vRec.Clear();
                vRec.Add("Forcli", "@Forcli", true);
                vRec.Add("Tipo", "@Tipo", true);
                vRec.Add("Email", "@Email", true);
                glCommander.AtribuirDataOperador(vRec);

                string vSql = "";
                vSql += " DECLARE @Forcli INT = " + byForcli.ToString();
                vSql += " DECLARE @Tipo VARCHAR(50) = " + Recordset.ValorSQL(byTipo ?? "");
                vSql += " DECLARE @Email VARCHAR(500) = " + Recordset.ValorSQL(vEmail);
                vSql += " IF NOT EXISTS (SELECT 1 FROM Email WHERE Forcli = @Forcli AND Tipo = @Tipo AND Email = @Email)";
                vSql += "       INSERT INTO Email " + vRec.Insert(false);
                ExecuteService(vSql, "GERAL", Guid.NewGuid());
            }
        }
        #endregion

        #region CalcularQtdeConformeUnidade
        /// <summary>
        /// byQuantidade of unit byUnidade of product byProduto in the product's base unit: times
        /// the unit's Quantidade in ProdutoUnidade, or unchanged when the unit has no row there
        /// (or a zero Quantidade).
        /// </summary>
        public static double CalcularQtdeConformeUnidade(string byProduto, string byUnidade, double byQuantidade)
        {
            Recordset vTbl = new Recordset();
            string vSql = "";
            vSql += " DECLARE @Produto INT = " + CLng(byProduto).ToString();
            vSql += " DECLARE @UN VARCHAR(20) = " + Recordset.ValorSQL(byUnidade ?? "");
            vSql += " SELECT Quantidade FROM ProdutoUnidade WHERE Produto = @Produto AND UN = @UN";
            vTbl.OpenService(vSql, "ProdutoUnidade", "GERAL");
            if (vTbl.EOF || vTbl.Field<double>("Quantidade") == 0)
                return byQuantidade;
            return byQuantidade * vTbl.Field<double>("Quantidade");
        }
        #endregion
    }
}
