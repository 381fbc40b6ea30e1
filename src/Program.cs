/*
 * Starts the order application as a single instance, supplies formatting helpers for numbers, and
 * runs a database-side field validation with operator authorisation. Main uses a named system
 * mutex to detect a running copy, then opens the login form and runs a message loop with no main
 * form. The three ToString extensions build a custom numeric mask from the value's integer digit
 * count. ValidarCamposSP checks that the validation tables and procedure exist, runs the
 * procedure, then reads its result rows for the given key in order: errors, then warnings, then
 * blocks that need a password.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ExtensionMethods;

namespace PedidoLojas.Net
{
    static class Program
    {
        /// <summary>
        /// Main must run on a single-threaded apartment thread for Windows Forms. The named mutex
        /// is system-wide, so a second process finds the first one's mutex.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Mutex appMutex;
            try
            {
                // OpenExisting throws WaitHandleCannotBeOpenedException when no mutex has that
                // name, so the catch below is the normal path for the first instance. Reaching the
                // next lines means another process already created it.
                appMutex = Mutex.OpenExisting("SINGLEINSTANCE_PedidoSmart");
                if (appMutex != null)
                {
                    MessageBox.Show("Aplicativo já está em execução.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // No message loop is running yet, so the return is what actually ends this
                    // second process.
                    Application.Exit();
                    return;
                }
            }
            catch (WaitHandleCannotBeOpenedException)
            {
                // Created with initial ownership, which makes later OpenExisting calls from other
                // processes succeed for as long as this mutex lives.
                appMutex = new Mutex(true, "SINGLEINSTANCE_PedidoSmart");
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // No main form: Mono's Application.Exit (its answer to any unhandled exception too) disposes the
            // login before FrmPrincipal's "Deseja Realmente SAIR ?" can cancel it, and then every drop-down made
            // asks for the disposed main form's handle and the quit goes nowhere. FrmLogin's and FrmPrincipal's
            // FormClosed end the program (Application.Exit) in every case the login's closing did.
            new FrmLogin().Show();
            // Run without a form keeps the message loop going until some code calls
            // Application.Exit.
            Application.Run();
        }

        /// <summary>
        /// Plain property bag; nothing in this class reads or fills it.
        /// </summary>
        public class FormularioDinamico
        {
            public string ProjetoNome { get; set; }
            public string Titulo { get; set; }
            public string Base { get; set; }
            public string Tabela { get; set; }
            public string Formulario { get; set; }
            public IntPtr Handle { get; set; }
            public string FormularioNome { get; set; }
            public string FormularioTitulo { get; set; }
        }
    }

    public static class DecimalExtensions
    {
        /// <summary>
        /// Extension called as value.ToString(true, 2). No built-in decimal.ToString overload takes
        /// a bool, so the call resolves here. Group and decimal separators come from the current
        /// culture.
        /// </summary>
        public static string ToString(this decimal byValue, bool byFormatado, byte byCasasDecimais = 0)
        {
            if (byFormatado)
            {
                string byMascara = "";
                // Convert.ToInt32 rounds to the nearest integer, and a minus sign counts as a
                // digit. Example: 1234567.5m becomes 1234568, which has length 7. Values outside
                // the int range make Convert.ToInt32 throw OverflowException.
                int iQtdeCasasNumerico = Convert.ToInt32(byValue).ToString().Length;
                int iQtdePontos;
                if (iQtdeCasasNumerico > 3)
                {
                    iQtdePontos = iQtdeCasasNumerico - 3;
                    // Adds one "###," for each started group of three digits beyond the first
                    // three. With length 7, the extra count is 4, the loop runs for i = 0 and 3,
                    // and the mask becomes "###,###,##0.". Any comma between digit placeholders
                    // turns on grouping, so the number of groups has no effect on the output.
                    for (int i = 0; i < iQtdePontos; i += 3)
                        byMascara += "###,";
                }
                byMascara += "##0.";
                // Example: 1234567.5m with 2 places uses "###,###,##0.00" and gives "1,234,567.50"
                // under invariant-style separators. With 0 places, up to 100 optional decimals are
                // shown and trailing zeros are dropped. A whole number prints without a decimal
                // separator, so 1234m gives "1,234".
                if (byCasasDecimais > 0)
                    return byValue.ToString(byMascara + "".PadLeft(byCasasDecimais, '0'));
                else
                    return byValue.ToString(byMascara + "".PadLeft(100, '#'));
            }
            else
            {
                // Unformatted output is the runtime's default text for the value in the current
                // culture.
                return byValue.ToString();
            }
        }
    }
    public static class DoubleExtensions
    {
        /// <summary>
        /// Same mask construction as the decimal version. NaN and infinities make Convert.ToInt32
        /// throw OverflowException, and the shown decimals are limited by double precision.
        /// </summary>
        public static string ToString(this double byValue, bool byFormatado, byte byCasasDecimais = 0)
        {
            if (byFormatado)
            {
                string byMascara = "";
                int iQtdeCasasNumerico = Convert.ToInt32(byValue).ToString().Length;
                int iQtdePontos;
                if (iQtdeCasasNumerico > 3)
                {
                    iQtdePontos = iQtdeCasasNumerico - 3;
                    for (int i = 0; i < iQtdePontos; i += 3)
                        byMascara += "###,";
                }
                byMascara += "##0.";
                if (byCasasDecimais > 0)
                    return byValue.ToString(byMascara + "".PadLeft(byCasasDecimais, '0'));
                else
                    return byValue.ToString(byMascara + "".PadLeft(100, '#'));
            }
            else
            {
                return byValue.ToString();
            }
        }
    }
    public static class FloatExtensions
    {
        /// <summary>
        /// Same mask construction as the decimal version, applied to float. Only a few significant
        /// digits survive, so long decimal masks add nothing past them.
        /// </summary>
        public static string ToString(this float byValue, bool byFormatado, byte byCasasDecimais = 0)
        {
            if (byFormatado)
            {
                string byMascara = "";
                int iQtdeCasasNumerico = Convert.ToInt32(byValue).ToString().Length;
                int iQtdePontos;
                if (iQtdeCasasNumerico > 3)
                {
                    iQtdePontos = iQtdeCasasNumerico - 3;
                    for (int i = 0; i < iQtdePontos; i += 3)
                        byMascara += "###,";
                }
                byMascara += "##0.";
                if (byCasasDecimais > 0)
                    return byValue.ToString(byMascara + "".PadLeft(byCasasDecimais, '0'));
                else
                    return byValue.ToString(byMascara + "".PadLeft(100, '#'));
            }
            else
            {
                return byValue.ToString();
            }
        }
    }
    public static class ValidarCampos
    {
        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal; null becomes an
        /// empty string.
        /// </summary>
        private static string EscaparSql(string valor)
        {
            return (valor ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Returns true only when every prerequisite exists, the procedure runs, it leaves no ERRO
        /// row for byChaveGuid, and every Bloquear or Bloqueio row for that key ends up with
        /// AutorizadoPor set. Any exception shows a message box and returns false, except during
        /// the warning step.
        /// </summary>
        public static bool ValidarCamposSP(string byChaveGuid, string byControleOrigem, string byFormulario, byte byEtapa, int byOperador, string byNovoAlteracao, string byRelacaoCampos, string byRelacaoValores)
        {
            bool BL_Validado = true;

            CentralCompumateCS.net.Recordset rs_tmp = new CentralCompumateCS.net.Recordset();
            CentralCompumateCS.net.Recordset rs_tmp2 = new CentralCompumateCS.net.Recordset();

            string vSQL;
            string vlMensagemPAVISO;

            //VERIFICA TABELAS E SP DE VALIDAÇÃO
            try
            {
                // The same recordset object is reused for each query below, and each OpenService
                // replaces its previous rows. A missing table or procedure returns false without
                // showing a message.
                rs_tmp.OpenService($@"SELECT 1 From INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'ValidacaoCadastro'", "INFORMATION_SCHEMA.TABLES", "GERAL");
                if (rs_tmp.EOF) return false;

                rs_tmp.OpenService($@"SELECT 1 From INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'ValidacaoCadastroMov'", "INFORMATION_SCHEMA.TABLES", "GERAL");
                if (rs_tmp.EOF) return false;

                // Requires a stored procedure (type 'P') named ValidaCampos whose modify_date is
                // on or after the date written in the query.
                rs_tmp.OpenService($@"SELECT 1 From sys.objects WHERE object_id = OBJECT_ID('ValidaCampos') AND type = 'P' AND modify_date >= '2024-12-20'", "sys.objects", "GERAL");
                if (rs_tmp.EOF) return false;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao verificar pré-requisitos do banco de dados: " + ex.Message, "Erro de Validação", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            vSQL = "";
            vSQL += " DECLARE @campos VARCHAR(8000);";
            vSQL += " DECLARE @valores VARCHAR(8000);";
            // byRelacaoCampos and byRelacaoValores are inserted as they stand, so the caller must
            // pass complete SQL expressions, such as already-quoted string literals.
            vSQL += " SET @campos = " + byRelacaoCampos + ";";
            vSQL += " SET @valores = " + byRelacaoValores + ";";
            // byEtapa goes in unquoted, while byOperador and the escaped strings go in quoted. The
            // procedure is reached by three-part naming in the geral database.
            vSQL += string.Format(" EXEC geral..ValidaCampos '{0}', '{1}', {2}, '{3}', '{4}', '{5}', @campos, @valores;", EscaparSql(byChaveGuid), EscaparSql(byControleOrigem), byEtapa, byOperador, EscaparSql(byFormulario), EscaparSql(byNovoAlteracao));

            //EXECUTA SP DE VALIDAÇÃO
            try
            {
                // The new Guid belongs to this service call only. The validation rows are later
                // found by byChaveGuid.
                Funcoes.ExecuteService(vSQL, "GERAL", Guid.NewGuid());
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao executar a stored procedure de validação: " + ex.Message, "Erro de Validação", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            try
            {
                // Any ERRO row for this key stops validation before warnings or blocks are shown.
                string vSQLVerificaErros = $"SELECT * FROM ValidacaoCadastroMov WHERE Chave = '{EscaparSql(byChaveGuid)}' AND AcaoRetorno = 'ERRO'";
                rs_tmp.OpenService(vSQLVerificaErros, "ValidacaoCadastroMov", "GERAL");
                if (!rs_tmp.EOF)
                {
                    MessageBox.Show("Erro no Comando de Validação. Entre em contato com o suporte.", "Mensagem(Validações)", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao verificar erros de validação: " + ex.Message, "Erro de Validação", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            vlMensagemPAVISO = "";
            //VERIFICA EXISTÊNCIA DE AVISOS
            try
            {
                // Warnings are informational. A failure in this block is reported and validation
                // continues.
                string vSQLVerificaErros = $"SELECT Mensagem FROM ValidacaoCadastroMov WHERE Chave = '{EscaparSql(byChaveGuid)}' AND (AcaoRetorno = 'Avisar' OR AcaoRetorno = 'Aviso')";
                rs_tmp.OpenService(vSQLVerificaErros, "ValidacaoCadastroMov", "GERAL");
                if (!rs_tmp.EOF)
                {
                    while (!rs_tmp.EOF)
                    {
                        string vlErro = rs_tmp.Field<string>("Mensagem") ?? "";
                        // Rows whose message is exactly "OK" are skipped, so a key with only those
                        // rows shows no box.
                        if (vlErro != "OK")
                            vlMensagemPAVISO += "AVISO: " + vlErro + Environment.NewLine;
                        rs_tmp.MoveNext();
                    }
                }

                if (!string.IsNullOrWhiteSpace(vlMensagemPAVISO))
                {
                    MessageBox.Show(vlMensagemPAVISO, "Mensagem(Validações)", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao verificar avisos de validação: " + ex.Message, "Erro de Validação", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // The result stays false unless the loop finds no unauthorised blocking row.
            BL_Validado = false;
            while (true)
            {
                // Reset on every pass, so each prompt lists only the authorisers of blocks still
                // pending.
                string vOperadoresAutorizadoresNome = "";
                try
                {
                    // Only blocking rows with AutorizadoPor null or empty count. Each row's
                    // OperadoresAutorizar comes from its ValidacaoCadastro rule through
                    // ControleCad.
                    string vSQLverificaBloqueio = $"SELECT VCM.Mensagem, VC.OperadoresAutorizar FROM ValidacaoCadastroMov VCM INNER JOIN ValidacaoCadastro VC ON VCM.ControleCad = VC.Controle WHERE VCM.Chave = '{EscaparSql(byChaveGuid)}' AND (VCM.AcaoRetorno = 'Bloquear' OR VCM.AcaoRetorno = 'Bloqueio') AND ISNULL(VCM.AutorizadoPor, '') = ''";
                    rs_tmp.OpenService(vSQLverificaBloqueio, "ValidacaoCadastroMov", "GERAL");

                    if (!rs_tmp.EOF)
                    {
                        vlMensagemPAVISO = "BLOQUEIOS" + Environment.NewLine + new string('-', 16) + Environment.NewLine;
                        while (!rs_tmp.EOF)
                        {
                            string vlErro = rs_tmp.Field<string>("Mensagem") ?? "";
                            vlMensagemPAVISO += vlErro + Environment.NewLine + Environment.NewLine;
                            // OperadoresAutorizar holds operator codes separated by commas, which
                            // GERAL..Split turns into rows to match against Operador.Codigo.
                            rs_tmp2.OpenService("SELECT DISTINCT Operador.Nome FROM Operador WHERE Codigo IN (SELECT Items FROM GERAL..Split('" + EscaparSql(rs_tmp.Field<string>("OperadoresAutorizar")) + "' ,','))", "", "GERAL");
                            while (!rs_tmp2.EOF)
                            {
                                string nome = rs_tmp2.Field<string>("Nome") ?? "";
                                string nomeTruncado = nome.Length > 15 ? nome.Substring(0, 15) : nome;
                                // Names are cut to 15 characters, and the duplicate test is a
                                // substring check on the whole list. For example, "Ana" is left
                                // out once "Mariana" is already listed.
                                if (!vOperadoresAutorizadoresNome.Contains(nomeTruncado))
                                {
                                    if (!string.IsNullOrEmpty(vOperadoresAutorizadoresNome))
                                        vOperadoresAutorizadoresNome += ", ";
                                    vOperadoresAutorizadoresNome += nomeTruncado;
                                }
                                rs_tmp2.MoveNext();
                            }
                            rs_tmp.MoveNext();
                        }

                        if (!string.IsNullOrWhiteSpace(vlMensagemPAVISO))
                        {
                            MessageBox.Show(vlMensagemPAVISO, "Mensagem(Validações)", MessageBoxButtons.OK, MessageBoxIcon.Error);

                            // glSenhaRespInt is shared global state that is read after the dialog
                            // closes as its answer. Clearing it first means a dialog that never
                            // sets it counts as a refusal.
                            Funcoes.glSenhaRespInt = 0;
                            PedidoLojas.Net.Telas.FrmSenha frm_Senha = new PedidoLojas.Net.Telas.FrmSenha
                            {
                                pbProduto = 0,
                                pbChave = byChaveGuid,
                                pbTitulo = "Autorizadores: " + vOperadoresAutorizadoresNome,
                                pbOperacao = "VALIDACAO CADASTRO SP",
                                pbCtrlMov = 0,
                                pbFormOrigemDescricao = "Classe Program"
                            };
                            frm_Senha.ShowDialog();

                            // Any answer other than 1 leaves BL_Validado false. An answer of 1
                            // runs the blocking query again, so a row that still lacks
                            // AutorizadoPor prompts once more.
                            if (Funcoes.glSenhaRespInt != 1)
                            {
                                break; // Se a senha for incorreta ou o usuário cancelar, encerre o loop
                            }
                            // Se a senha for correta (glSenhaRespInt == 1), o loop continua e reverifica os bloqueios
                        }
                        else
                        {
                            BL_Validado = true;
                            break;
                        }
                    }
                    else
                    {
                        BL_Validado = true;
                        break;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Erro ao processar bloqueios de validação: " + ex.Message, "Erro de Validação", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    BL_Validado = false;
                    break;
                }
            }

            // A refused password, any error in the blocking step, or an early prerequisite or
            // error check all return false.
            return BL_Validado;
        }
    }
}
