using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace PedidoLojas.Net.Tests
{
    /// <summary>
    /// Starts the stand-in service (stubs/Servico) with a new data folder, so each run begins from
    /// db/*.sql and the sample data, and points the program's registry settings and client at it.
    /// </summary>
    public sealed class Servidor : IDisposable
    {
        public const string ChaveTerminal = "TERMINAL-01";
        public readonly string URL;
        private readonly Process fProcesso;

        public Servidor()
        {
            string vRaiz = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(vRaiz, "stubs", "Servico")))
                vRaiz = Path.GetDirectoryName(vRaiz);
            int vPorta = PortaLivre();
            string vDados = Path.Combine(Path.GetTempPath(), "pedidolojas-testes-" + Guid.NewGuid().ToString("N"));
            fProcesso = Process.Start(new ProcessStartInfo("mono",
                $"\"{Path.Combine(vRaiz, "stubs", "Servico", "bin", "Debug", "net48", "Servico.exe")}\" --porta {vPorta} --dados \"{vDados}\"")
            { UseShellExecute = false });
            var vLimite = DateTime.Now.AddSeconds(90);
            while (!Aberta(vPorta))
            {
                if (fProcesso.HasExited || DateTime.Now > vLimite)
                    throw new InvalidOperationException("O serviço de teste não iniciou.");
                Thread.Sleep(200);
            }
            URL = $"http://127.0.0.1:{vPorta}/Servico.svc";
            Preparar();
        }

        /// <summary>Registry and client as FrmConfigWS leaves them for the sample terminal.</summary>
        public void Preparar()
        {
            RegistryHelper.SaveSetting("CaminhoWebServiceCompumate", "URL", URL);
            RegistryHelper.SaveSetting("PedidoSmart_Registro", "Chave", ChaveTerminal);
            RegistryHelper.SaveSetting("FilialPadrao", "Filial", "1");
            Funcoes.CarregarURL(URL);
        }

        private static int PortaLivre()
        {
            var vListener = new TcpListener(System.Net.IPAddress.Loopback, 0);
            vListener.Start();
            int vPorta = ((System.Net.IPEndPoint)vListener.LocalEndpoint).Port;
            vListener.Stop();
            return vPorta;
        }

        private static bool Aberta(int byPorta)
        {
            try
            {
                using (var vCliente = new TcpClient())
                {
                    vCliente.Connect("127.0.0.1", byPorta);
                    return true;
                }
            }
            catch (SocketException)
            {
                return false;
            }
        }

        public void Dispose()
        {
            // What the tests left to the finalizer is finalized now, while Mono's X11 driver is still open, and not
            // when the test domain unloads: the runner crashed there now and then (SIGSEGV after the last test).
            GC.Collect();
            GC.WaitForPendingFinalizers();
            try { if (!fProcesso.HasExited) fProcesso.Kill(); } catch (Exception) { }
        }
    }

    [CollectionDefinition("Servico")]
    public class ServicoCollection : ICollectionFixture<Servidor>
    {
    }

    /// <summary>
    /// Runs a test body on its own STA thread in the pt-BR culture the program runs in, and
    /// answers the dialogs it opens: each message box is recorded and closed (or answered by
    /// Responder), each other modal form is handed to Responder or closed.
    /// </summary>
    public sealed class Tela
    {
        public readonly List<string> Mensagens = new List<string>();
        public Func<Form, bool> Responder = byForm => false;
        private readonly HashSet<Form> fIgnorar = new HashSet<Form>();
        private readonly HashSet<Form> fVistos = new HashSet<Form>();

        public static Tela Rodar(Action<Tela> byCorpo, Func<Form, bool> byResponder = null)
        {
            var vTela = new Tela();
            if (byResponder != null)
                vTela.Responder = byResponder;
            Exception vErro = null;
            var vThread = new Thread(() =>
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("pt-BR");
                var vTimer = new System.Windows.Forms.Timer { Interval = 150 };
                vTimer.Tick += (s, e) => vTela.Atender();
                vTimer.Start();
                try { byCorpo(vTela); }
                catch (Exception ex) { vErro = ex; }
                finally
                {
                    vTimer.Stop();
                    // Every window seen is disposed here, on its own thread: one left to the
                    // finalizer (a dialog the program closes without disposing) makes Mono's
                    // finalizer lay out its owner and fail when the test domain unloads.
                    foreach (Form vForm in Application.OpenForms.Cast<Form>().Concat(vTela.fVistos).Distinct().ToList())
                        try { vForm.Dispose(); } catch (Exception) { }
                }
            });
            vThread.SetApartmentState(ApartmentState.STA);
            vThread.Start();
            if (!vThread.Join(TimeSpan.FromMinutes(3)))
                throw new TimeoutException("A tela não terminou. Mensagens: " + string.Join(" | ", vTela.Mensagens));
            if (vErro != null)
                throw new Exception(vErro.Message + " Mensagens: " + string.Join(" | ", vTela.Mensagens), vErro);
            return vTela;
        }

        /// <summary>Forms that the test shows itself and that must stay open.</summary>
        public void Manter(Form byForm)
        {
            fIgnorar.Add(byForm);
            fVistos.Add(byForm);
        }

        private void Atender()
        {
            foreach (Form vForm in Application.OpenForms.Cast<Form>().ToList())
            {
                fVistos.Add(vForm);
                try
                {
                    if (fIgnorar.Contains(vForm) || vForm.IsDisposed || !vForm.Visible || !vForm.Modal)
                        continue;
                    var vTexto = vForm.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    if (vTexto != null)
                        Mensagens.Add((string)vTexto.GetValue(vForm));
                    if (!Responder(vForm))
                        vForm.Close();
                }
                catch (Exception ex)
                {
                    Mensagens.Add("(erro ao atender " + vForm.GetType().Name + ": " + ex.Message + ")");
                }
            }
        }

        /// <summary>Answers Yes to a message box whose text fits byTexto; false for any other form.</summary>
        public static bool Sim(Form byForm, Func<string, bool> byTexto) => ResponderMensagem(byForm, byTexto, DialogResult.Yes);

        /// <summary>Answers No to a message box whose text fits byTexto; false for any other form.</summary>
        public static bool Nao(Form byForm, Func<string, bool> byTexto) => ResponderMensagem(byForm, byTexto, DialogResult.No);

        /// <summary>Answers OK to a message box whose text fits byTexto; false for any other form.</summary>
        public static bool Ok(Form byForm, Func<string, bool> byTexto) => ResponderMensagem(byForm, byTexto, DialogResult.OK);

        private static bool ResponderMensagem(Form byForm, Func<string, bool> byTexto, DialogResult byResposta)
        {
            var vTexto = byForm.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            if (vTexto == null || !byTexto(Convert.ToString(vTexto.GetValue(byForm))))
                return false;
            byForm.DialogResult = byResposta;
            return true;
        }

        /// <summary>Answers an InputBox (under Mono a plain Form with one TextBox) with byTexto; false for any other form.</summary>
        public static bool Entrada(Form byForm, string byTexto)
        {
            var vCaixa = byForm.Controls.OfType<System.Windows.Forms.TextBox>().FirstOrDefault();
            if (byForm.GetType() != typeof(Form) || vCaixa == null)
                return false;
            vCaixa.Text = byTexto;
            byForm.DialogResult = DialogResult.OK;
            return true;
        }

        /// <summary>
        /// A folder holding a stand-in `lp` (the non-fiscal printer): put first on PATH, it keeps
        /// each document it is sent as impresso-*.pdf in that folder.
        /// </summary>
        public static string PastaImpressora()
        {
            string vPasta = Path.Combine(Path.GetTempPath(), "lp-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(vPasta);
            File.WriteAllText(Path.Combine(vPasta, "lp"), "#!/bin/sh\nfor a; do f=$a; done; cp \"$f\" \"" + vPasta + "/impresso-$$.pdf\"\n");
            Process.Start("chmod", "+x \"" + Path.Combine(vPasta, "lp") + "\"").WaitForExit();
            return vPasta;
        }

        /// <summary>Calls a private member of the program the way its own handlers do.</summary>
        public static object Chamar(object byObjeto, string byMetodo, params object[] byArgs)
        {
            var vTipo = byObjeto as Type ?? byObjeto.GetType();
            var vMetodo = vTipo.GetMethods(BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
                .First(m => m.Name == byMetodo && m.GetParameters().Length == byArgs.Length);
            return vMetodo.Invoke(byObjeto is Type ? null : byObjeto, byArgs);
        }

        public static T Campo<T>(object byObjeto, string byNome)
        {
            var vTipo = byObjeto.GetType();
            while (vTipo != null)
            {
                var vCampo = vTipo.GetField(byNome, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (vCampo != null)
                    return (T)vCampo.GetValue(byObjeto);
                vTipo = vTipo.BaseType;
            }
            throw new MissingFieldException(byObjeto.GetType().Name, byNome);
        }

        /// <summary>
        /// Starts the program through Program.Main and runs byPasso from its message loop every 200 ms until it returns true;
        /// then the loop is left by an exception: Mono posts the quit of a loop without a main form to the thread that made
        /// the X11 driver's first window, in the suite an earlier test's.
        /// </summary>
        public static void Iniciar(Func<bool> byPasso)
        {
            var vPasso = new System.Windows.Forms.Timer { Interval = 200 };
            vPasso.Tick += (s, e) =>
            {
                // Stopped while byPasso runs: the dialogs it opens run their own loops, where the timer would tick again.
                vPasso.Stop();
                if (!byPasso())
                {
                    vPasso.Start();
                    return;
                }
                throw new OperationCanceledException();
            };
            vPasso.Start();
            // An earlier start's single-instance mutex lives until it is collected.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            try { Chamar(typeof(FrmLogin).Assembly.GetType("PedidoLojas.Net.Program"), "Main"); }
            catch (TargetInvocationException ex) when (ex.InnerException is OperationCanceledException) { }
        }

        /// <summary>Logs in as the sample operator through FrmLogin's own Login.</summary>
        public static void Entrar()
        {
            var vLogin = new FrmLogin();
            Campo<TextBox.Net.TextBoxEx>(vLogin, "txtOperador").Text = "1";
            Campo<TextBox.Net.TextBoxEx>(vLogin, "txtSenha").Text = "1234";
            Assert.True((bool)Chamar(vLogin, "Login"));
            vLogin.Dispose();
        }

        /// <summary>
        /// Answers the first dialog of type T as a user would. The answer runs from the dialog's own
        /// message loop, not inside the timer that found it, so the message boxes it raises are
        /// answered too; a dialog still open after the answer is closed.
        /// </summary>
        public sealed class Resposta<T> where T : Form
        {
            private readonly Action<T> fAcao;
            private Form fForm;
            private bool fFeito;
            public Exception Erro;
            public bool Atendeu => fForm != null;

            public Resposta(Action<T> byAcao) { fAcao = byAcao; }

            public bool Responder(Form byForm)
            {
                if (!(byForm is T vForm) || (fForm != null && fForm != byForm))
                    return false;
                if (fForm == null)
                {
                    fForm = byForm;
                    byForm.BeginInvoke(new Action(() =>
                    {
                        try { fAcao(vForm); }
                        catch (Exception ex) { Erro = ex is System.Reflection.TargetInvocationException && ex.InnerException != null ? ex.InnerException : ex; }
                        fFeito = true;
                    }));
                }
                return !fFeito;
            }

            public void Verificar(Tela byTela)
            {
                Assert.True(Atendeu, typeof(T).Name + " não abriu. Mensagens: " + string.Join(" | ", byTela.Mensagens));
                if (Erro != null)
                    throw new Exception("Erro ao responder " + typeof(T).Name + ": " + Erro.Message, Erro);
            }
        }
    }
}
