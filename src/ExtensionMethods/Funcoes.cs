/*
 * Windows Forms helpers used across the application. A print wrapper sends a document to the
 * printer the user picks, and a registry helper reads an application's stored Path value under the
 * current user. The MyExtensions methods add data access and input behavior to Recordset and text
 * box types. The Open methods fill a Recordset's DataTable from a remote service call, and
 * ProcuraCadastroLocal uses OpenService, with SQL built by MontaSqlPesquisa, to resolve a typed
 * code into a name. Field reads typed values from the current row, and Hint gives a TextBox
 * placeholder behavior.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Printing;
using Microsoft.Win32;
using Microsoft.VisualBasic;
using CentralCompumateCS.net;

/// <summary>
/// pbDocumento must be assigned before ShoDialog is called. The dialog's printer choice is copied
/// onto it only when the user confirms; cancelling prints nothing.
/// </summary>
internal class AdvancePrintDialog
{
    public PrintDocument pbDocumento;
    public PrintDialog fPrint = new PrintDialog();
    public void ShoDialog()
    {
        if (fPrint.ShowDialog() == DialogResult.OK)
        {
            pbDocumento.PrinterSettings = fPrint.PrinterSettings;
            pbDocumento.Print();
        }
    }
    
}

public static class InstalledApplicationPaths
{
   
    /// <summary>
    /// Searches a fixed key below HKEY_CURRENT_USER, with the same return values as
    /// FindApplicationPath.
    /// </summary>
    public static string GetInstallPath(string applicationName)
    {
        return FindApplicationPath(@"SOFTWARE\Microsoft\IntelliPoint\AppSpecific", applicationName);
    }

    /// <summary>
    /// Returns null when the key or a matching subkey is absent. Returns an empty string when the
    /// subkey exists but has no Path value.
    /// </summary>
    public static string FindApplicationPath(string keyPath, string applicationName)
    {
        RegistryKey currentUserKey = Registry.CurrentUser;
        RegistryKey installedApplications = currentUserKey.OpenSubKey(keyPath);
        if (installedApplications == null)
            return null;

        // Iterando pelos aplicativos instalados
        foreach (string appKeyName in installedApplications.GetSubKeyNames())
        {
            RegistryKey appKey = installedApplications.OpenSubKey(appKeyName);
            string appKeyFullName = appKey.ToString();
            // The key's ToString gives its full path, so the text after the last backslash is the
            // subkey name itself. The match is exact and case-sensitive, and the first match wins.
            appKeyFullName = appKeyFullName.Substring(appKeyFullName.LastIndexOf(@"\") + 1);

            if (appKeyFullName != null && appKeyFullName == applicationName)
            {
                // Retorna o caminho gravado para o aplicativo
                return appKey.GetValue("Path", "").ToString();
            }
        }

        return null;  // Nao encontrado
    }
}

namespace ExtensionMethods
{
    public static class MyExtensions
    {
        /// <summary>
        /// Loads the result for source (ProcuraCadastroLocal passes SQL text here) from the first
        /// service client into tbl, assigning a fresh DataTable before the decompressed XML is
        /// loaded. Any failure shows a message and sets EOF, so callers that test EOF see no rows
        /// instead of an exception.
        /// </summary>
        public static void OpenService(this CentralCompumateCS.net.Recordset tbl, string source, string table, string database)
        {
            try
            {
                // The wait cursor is reset in both the success and the failure path.
                Cursor.Current = Cursors.WaitCursor;
                var byValue = PedidoLojas.Net.Funcoes.glServico.OpenClient(PedidoLojas.Net.Funcoes.Usr, PedidoLojas.Net.Funcoes.Pwd, 0, Guid.NewGuid(), source, table, database, 0);
                tbl.DataTable = new System.Data.DataTable { TableName = "" };
                tbl.SetXMLDecompress(tbl.GetString(byValue));
                tbl.Source = source;
                Cursor.Current = Cursors.Default;
            }
            catch(Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show("OpenService falhou: " + ex.Message.ToString(), "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                tbl.EOF = true;
            }
        }

        /// <summary>
        /// Same sequence as OpenService but through the second service client held in Funcoes. The
        /// error text is identical, so the message box does not say which client failed.
        /// </summary>
        public static void OpenServCompumate(this CentralCompumateCS.net.Recordset tbl, string source, string table, string database)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                var byValue = PedidoLojas.Net.Funcoes.glServCompumate.OpenClient(PedidoLojas.Net.Funcoes.Usr, PedidoLojas.Net.Funcoes.Pwd, 0, Guid.NewGuid(), source, table, database, 0);
                tbl.DataTable = new System.Data.DataTable { TableName = "" };
                tbl.SetXMLDecompress(tbl.GetString(byValue));
                tbl.Source = source;
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show("OpenService falhou: " + ex.Message.ToString(), "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                tbl.EOF = true;
            }
        }

        public static void OpenServicePAGE(this CentralCompumateCS.net.Recordset tbl, string source, string table, string database,
                                  long page, long qtde, ref long rowCount)
        {
            // The service fills this local count by reference. rowCount is copied only after the
            // call returns, so on failure the caller's value is left unchanged.
            long wRowCount = 0;
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                var byValue = PedidoLojas.Net.Funcoes.glServico.OpenClientPage(PedidoLojas.Net.Funcoes.Usr, PedidoLojas.Net.Funcoes.Pwd, 0, Guid.NewGuid(), source, table, database, 0,
                              page, qtde, ref wRowCount);
                rowCount = wRowCount;
                tbl.DataTable = new System.Data.DataTable { TableName = "" };
                tbl.SetXMLDecompress(tbl.GetString(byValue));
                tbl.Source = source;

                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                // Before the error message is shown, a row with the current date and the source
                // text is inserted into the log table on the GERAL database through
                // ExecuteService.
                Recordset mLog = new Recordset();
                mLog.Clear();
                mLog.Add("Data", Convert.ToDateTime(DateTime.Now.ToString("dd/MM/yyyy")));
                mLog.Add("Obs", "SELECT Grid Produos Pedido Smart: " + source, false);
                PedidoLojas.Net.Funcoes.glCommander.AtribuirDataOperador(mLog);
                PedidoLojas.Net.Funcoes.ExecuteService("INSERT INTO LogCompumate " + mLog.Insert(false), "GERAL", System.Guid.NewGuid());

                MessageBox.Show("OpenService falhou: " + ex.Message.ToString(), "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                tbl.EOF = true;
            }
        }

        // Procura cadastro local
        public static void ProcuraCadastroLocal(this TextBox.Net.TextBoxEx sender, string database, bool ignorar_inexistente = false)
        {
            // Resolves the code typed in sender into its name. The field's Sql template is filled
            // with the text, the first column of the first row replaces the text, and the second
            // column goes to txtNome.
            CentralCompumateCS.net.Recordset rsCadastro = new CentralCompumateCS.net.Recordset();
            // Zero, empty, or the unfilled mask all count as no code: the name is cleared and
            // Existe is reset.
            if (sender.Text == "0" | sender.Text == "" | sender.Text == sender.Mascara)
            {
                sender.Existe = false;
                sender.txtNome.Text = "";
            }
            else if ((sender.Text != "0" | sender.Text == "") && (!sender.Existe))
            {
                // Reached only for a real code while Existe is still false, so a field already
                // resolved is not queried again. The lookup passes pesquisa as the table argument
                // on the given database.
                string wSql = MontaSqlPesquisa(sender.Sql, sender.Text);
                rsCadastro.OpenService(wSql, "pesquisa", database);
                if (!rsCadastro.EOF)
                {
                    sender.Text = rsCadastro.Field<string>(0);
                    sender.txtNome.Text = rsCadastro.Field<string>(1);
                    sender.Existe = true;
                }
                else
                {
                    // With ignorar_inexistente, Existe becomes true, so the unknown code is
                    // accepted and not looked up again; otherwise it stays false. Either way the
                    // not-found text is shown and focus returns to the field with its text
                    // selected.
                    if (ignorar_inexistente)
                    {
                        sender.Existe = true;
                    }
                    else
                    {
                        sender.Existe = false;
                        sender.SetaPadrao();
                    }
                    sender.txtNome.Text = "R E G I S T R O   I N E X I S T E N T E !";
                    sender.SetaPadrao();
                    sender.Focus();
                    sender.SelecionaTexto();
                }
            }
        }

        /// <summary>
        /// Replaces every ? in sql with valor, doubling apostrophes first. Apostrophes in sql
        /// toggle an inside-quotes flag. A ? inside a quoted literal gets the bare value, as does a
        /// value made only of digits; any other value is wrapped in quotes. Examples: with valor
        /// 123, Cod = ? gives Cod = 123; with AB'C it gives Cod = 'AB''C'; and Nome LIKE '?%' with
        /// AB gives Nome LIKE 'AB%'. Null or empty sql is returned unchanged.
        /// </summary>
        internal static string MontaSqlPesquisa(string sql, string valor)
        {
            if (string.IsNullOrEmpty(sql))
                return sql;
            string literal = (valor ?? "").Replace("'", "''");
            // The digit check is ASCII only and needs at least one character, so a null or empty
            // value counts as text and becomes ''.
            bool numerico = literal.Length > 0;
            foreach (char c in literal)
            {
                if (c < '0' || c > '9') { numerico = false; break; }
            }
            var sb = new System.Text.StringBuilder();
            bool dentroDeTexto = false;
            foreach (char c in sql)
            {
                // An escaped '' in the template toggles twice, leaving the flag as it was.
                if (c == '\'')
                    dentroDeTexto = !dentroDeTexto;
                if (c != '?')
                    sb.Append(c);
                else if (dentroDeTexto || numerico)
                    sb.Append(literal);
                else
                    sb.Append('\'').Append(literal).Append('\'');
            }
            return sb.ToString();
        }

        /// <summary>
        /// Reads the named column of the row at AbsolutePosition. DBNull gives an empty string for
        /// string T and default(T) otherwise, e.g. null for int? and 0 for int. Other values are
        /// converted to the underlying type of a nullable T, so a stored 5 read as int? converts to
        /// int and is then cast to int?.
        /// </summary>
        public static T Field<T>(this CentralCompumateCS.net.Recordset tbl, string Column)
        {
            if (System.DBNull.Value.Equals(tbl.DataTable.Rows[tbl.AbsolutePosition][Column]))
                if (Type.GetTypeCode(typeof(T)) == TypeCode.String)
                    return (T)Convert.ChangeType("", typeof(T));
                else
                    return default;
            else
                return (T)Convert.ChangeType(tbl.DataTable.Rows[tbl.AbsolutePosition][Column], Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T));
        }

        /// <summary>
        /// Reads by column index. Here DBNull gives default(T) for every T, so a string column
        /// yields null instead of an empty string, and the conversion targets typeof(T) directly.
        /// </summary>
        public static T Field<T>(this CentralCompumateCS.net.Recordset tbl, int Column)
        {
            if (System.DBNull.Value.Equals(tbl.DataTable.Rows[tbl.AbsolutePosition][Column]))
                return default;
            else
                return (T)Convert.ChangeType(tbl.DataTable.Rows[tbl.AbsolutePosition][Column], typeof(T));

        }

        /// <summary>
        /// Turns byHint into a placeholder: silver while shown, cleared on Enter, and restored on
        /// Leave when the box is empty. Each call subscribes new handlers, so calling it twice on
        /// one box runs each handler twice. The try only covers the subscription; exceptions inside
        /// the handlers are not caught here.
        /// </summary>
        public static void Hint(this System.Windows.Forms.TextBox byTextBox, string byHint)
        {
            try
            {

                if (byTextBox.Text.Equals(byHint))
                    byTextBox.ForeColor = System.Drawing.Color.Silver;

                byTextBox.Enter += (sender2, e2) =>
                {
                    if (byTextBox.Text.Equals(byHint))
                    {
                        byTextBox.Text = "";
                        byTextBox.ForeColor = System.Drawing.Color.Black;
                    }
                };

                byTextBox.Leave += (sender2, e2) =>
                {
                    if (byTextBox.Text.Equals(""))
                    {
                        byTextBox.Text = byHint;
                        byTextBox.ForeColor = System.Drawing.Color.Silver;
                    }
                };

                // Every text change, including the placeholder swaps made by the handlers above,
                // calls the global glDelegateFuncao when one is set.
                byTextBox.TextChanged += (sender2, e2) =>
                {
                    if (PedidoLojas.Net.Funcoes.glDelegateFuncao != null)
                        PedidoLojas.Net.Funcoes.glDelegateFuncao();
                };
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Fixed-text version of Hint's Leave behavior for the placeholder Pesquisar.... sender
        /// must be a TextBox, since the as cast gives null otherwise and reading Text would throw.
        /// </summary>
        private static void ByTextBox_Leave(object sender, EventArgs e)
        {
            System.Windows.Forms.TextBox box = sender as System.Windows.Forms.TextBox;
            if (box.Text.Equals(""))
            {
                box.Text = "Pesquisar...";
                box.ForeColor = System.Drawing.Color.Silver;
            }
        }

        /// <summary>
        /// Counterpart of the Leave handler: on Enter it clears Pesquisar... and restores black
        /// text.
        /// </summary>
        private static void ByTextBox_Enter(object sender, EventArgs e)
        {
            System.Windows.Forms.TextBox box = sender as System.Windows.Forms.TextBox;
            if (box.Text.Equals("Pesquisar..."))
            {
                box.Text = "";
                box.ForeColor = System.Drawing.Color.Black;
            }
        }
    }
}
