/*
 * Polls one of two serial-port scales, a main one and a self-checkout one, shows the result on a
 * label and stores the weight and a stability flag in Funcoes globals. IniciarBalanca configures
 * and opens the main port from Funcoes settings and then enables the timer passed in;
 * FinalizarBalanca disables that timer and closes the chosen port. BuscarDadosBalanca picks a
 * parsing routine from the model string of the chosen scale. Each routine sends a one-byte
 * request, takes whatever text is buffered, turns it into a status code and, for an OK reading,
 * into a weight divided by byDivisor. The two SerialPort fields and the fZerouBalanca flag are
 * static, so every call shares them.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace PedidoLojas.Net
{
    public static class Balanca
    {
        /// <summary>
        /// Set true after an oscillating reading or a weight of zero or less, and set false after a
        /// positive OK reading; this one flag is shared by both scales and all three parsing
        /// routines.
        /// </summary>
        static bool fZerouBalanca = false;

        /// <summary>
        /// One SerialPort instance per scale lives for the whole process, and each initialisation
        /// reconfigures and reopens that same object.
        /// </summary>
        private static SerialPort fMSComm = new SerialPort();
        private static SerialPort fMSCommSelfCheckout = new SerialPort();

        /// <summary>
        /// Only the five listed model strings open a port; any other value, including an empty one,
        /// returns without touching the port or the timer. All five share the same opening code,
        /// although polling later splits them across three parsers.
        /// </summary>
        public static void IniciarBalanca(object byTimer, object byForm)
        {
            if (Funcoes.glTermBalancaModelo == "TOLEDO 8217" || Funcoes.glTermBalancaModelo == "URANO" ||
                Funcoes.glTermBalancaModelo == "URANO USE-P2" || Funcoes.glTermBalancaModelo == "FILIZOLA" || Funcoes.glTermBalancaModelo == "BALMAK")
            {
                IniciarToledo8217(byTimer, byForm);
                return;
            }
        }

        private static void IniciarToledo8217(object byTimer, object byForm)
        {
            try
            {
                // SerialPort refuses to change PortName while open, so an open port is closed
                // first; this also lets a repeated call pick up changed settings.
                if (fMSComm.IsOpen == true) { fMSComm.Close(); }

                fMSComm.PortName = Funcoes.glTermPortaSerialBalanca;
                fMSComm.BaudRate = Funcoes.glTermPortaSerialBalancaVeloc;
                // Enum.Parse accepts the setting's text as an enum name or number; an unknown
                // value throws ArgumentException, which the catch turns into a message box,
                // leaving the port closed.
                fMSComm.Parity = (System.IO.Ports.Parity)Enum.Parse(typeof(System.IO.Ports.Parity), Funcoes.glTermPortaSerialBalancaParidade.ToString() ?? "None");
                fMSComm.DataBits = Funcoes.glTermPortaSerialBalancaBitsDados;
                fMSComm.StopBits = (StopBits)Enum.Parse(typeof(System.IO.Ports.StopBits), Funcoes.glTermPortaSerialBalancaBitsParada.ToString() ?? "One");
                fMSComm.Handshake = (Handshake)Enum.Parse(typeof(System.IO.Ports.Handshake), Funcoes.glTermPortaSerialBalancaControleFLuxo.ToString() ?? "None");

                // Write waits at most 500 ms before throwing, and the polling routines report that
                // as a scale error on the label.
                fMSComm.ReadTimeout = 500;
                fMSComm.WriteTimeout = 500;
                fMSComm.Open();

                // The timer is enabled only after Open succeeds, so it is not started when opening
                // fails; a null timer or another timer type is ignored.
                System.Windows.Forms.Timer lTimer = byTimer as System.Windows.Forms.Timer;
                if (lTimer != null)
                {
                    lTimer.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                // Any failure in configuring or opening is shown to the user and swallowed, so the
                // caller gets no exception or return value to tell it apart from success.
                MessageBox.Show("Erro ao iniciar comunicação com a balança:\n" + ex.Message,
                    "Erro na Balança", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        
        /// <summary>
        /// The model check here uses the self-checkout scale's model.
        /// </summary>
        private static void IniciarBalancaSelfCheckoutX()
        {
            // Other model strings leave the self-checkout port closed; polling it then fails on
            // both the write and the read, and the label shows a read error.
            if (Funcoes.glTermBalancaModeloSelfCheckout == "TOLEDO 8217" || Funcoes.glTermBalancaModeloSelfCheckout == "URANO" ||
                Funcoes.glTermBalancaModeloSelfCheckout == "URANO USE-P2" || Funcoes.glTermBalancaModeloSelfCheckout == "FILIZOLA" || Funcoes.glTermBalancaModeloSelfCheckout == "BALMAK")
            {
                IniciarToledo8217SelfCheckoutX();
                return;
            }
        }
        /// <summary>
        /// Mirrors IniciarToledo8217 with the self-checkout settings, but there is no timer to
        /// enable, and a failure is shown with its own message text.
        /// </summary>
        private static void IniciarToledo8217SelfCheckoutX()
        {
            try
            {
                if (fMSCommSelfCheckout.IsOpen == true) { fMSCommSelfCheckout.Close(); }

                fMSCommSelfCheckout.PortName = Funcoes.glTermPortaSerialBalancaSelfCheckout;
                fMSCommSelfCheckout.BaudRate = Funcoes.glTermPortaSerialBalancaVelocSelfCheckout;
                fMSCommSelfCheckout.Parity = (System.IO.Ports.Parity)Enum.Parse(typeof(System.IO.Ports.Parity), Funcoes.glTermPortaSerialBalancaParidadeSelfCheckout.ToString() ?? "None");
                fMSCommSelfCheckout.DataBits = Funcoes.glTermPortaSerialBalancaBitsDadosSelfCheckout;
                fMSCommSelfCheckout.StopBits = (StopBits)Enum.Parse(typeof(System.IO.Ports.StopBits), Funcoes.glTermPortaSerialBalancaBitsParadaSelfCheckout.ToString() ?? "One");
                fMSCommSelfCheckout.Handshake = (Handshake)Enum.Parse(typeof(System.IO.Ports.Handshake), Funcoes.glTermPortaSerialBalancaControleFLuxoSelfCheckout.ToString() ?? "None");

                fMSCommSelfCheckout.ReadTimeout = 500;
                fMSCommSelfCheckout.WriteTimeout = 500;
                fMSCommSelfCheckout.Open();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao iniciar balança SelfCheckout:\n" + ex.Message,
                    "Erro na Balança", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// byLBL is used through dynamic, so it can be any object with BackColor, ForeColor, Text
        /// and Visible members, and a missing member fails only at run time. byDivisor scales the
        /// raw number, e.g. 1250 with divisor 1000 gives 1.25. A model string outside the three
        /// groups leaves the label and the globals unchanged.
        /// </summary>
        public static void BuscarDadosBalanca(object byLBL, int byDivisor = 1, bool bySelfCheckout = false)
        {
            string lModelo;
            // bySelfCheckout selects the model here and, inside each routine, the port and the
            // pair of globals that receive the weight and the stability flag.
            if (!bySelfCheckout)
            {
                lModelo = Funcoes.glTermBalancaModelo;
            }
            else
            {
                lModelo = Funcoes.glTermBalancaModeloSelfCheckout;
            }

            // Every routine reads the port of the chosen scale and keeps its weight in that
            // scale's fields.
            if (lModelo == "TOLEDO 8217" || lModelo == "FILIZOLA" || lModelo == "BALMAK")
            {
                // FILIZOLA and BALMAK share the Toledo parser, which looks for letter flags; the
                // two URANO models each read fixed positions.
                BuscarDadosToledo8217(byLBL, byDivisor, bySelfCheckout);
            }
            else if (lModelo == "URANO")
            {
                BuscarDadosUrano(byLBL, byDivisor, bySelfCheckout);
            }
            else if (lModelo == "URANO USE-P2")
            {
                BuscarDadosUranoUseP2(byLBL, byDivisor, bySelfCheckout);
            }

            return;
        }

        /// <summary>
        /// Derives status from fixed positions in the reply: a character other than '*' at index 24
        /// means oscillating, and a '-' at index 31 means negative. The negative check runs later,
        /// so it wins when both apply. Only an OK status goes on to parse the weight from indices
        /// 32 to 37.
        /// </summary>
        private static void BuscarDadosUrano(object byLBL, int byDivisor = 1, bool bySelfCheckout = false)
        {
            string lRetorno = "";
            // Statuses are assigned in order and the last assignment wins: a failed write gives
            // -1, a failed read then gives 0, and the reply checks below can override either.
            double lResultado = 2; //-1 Erro Balança - 0 Erro Leitura - 1 Peso Oscilando - 2 Leitura OK
            SerialPort lMSComm = bySelfCheckout ? fMSCommSelfCheckout : fMSComm;

            try
            {
                // ReadExisting below does not wait for an answer to this byte; it returns only
                // what is already buffered, which can be empty or belong to an earlier request.
                lMSComm.Write(new byte[] { 0x05 }, 0, 1);
            }
            catch
            {
                lResultado = -1;
            }

            try
            {
                lRetorno = lMSComm.ReadExisting();
            }
            catch
            {
                lResultado = 0;
            }

            // Index 24 is tested only when the reply has at least 25 characters; a shorter or
            // empty reply keeps whatever status the write and read left.
            if (lRetorno.Length >= (24 + 1))
            {
                if (lRetorno[24] != '*')
                {
                    lResultado = 1;
                }
            }

            if (lRetorno.Length >= 32)
            {
                if (lRetorno[31] == '-')
                {
                    lResultado = 5;
                }
            }

            ((dynamic)byLBL).BackColor = Color.Red;
            ((dynamic)byLBL).ForeColor = Color.White;
            // The label is preset to white on red, so every status except OK shows as an alert;
            // only status 2 switches it to black on lime.
            switch ((int)lResultado)
            {
                case -1:
                    ((dynamic)byLBL).Text = "Erro Balança";
                    break;
                case 0:
                    ((dynamic)byLBL).Text = "Erro Leitura";
                    break;
                case 1:
                    ((dynamic)byLBL).Text = "Peso Oscilando";
                    // An oscillating weight sets fZerouBalanca, as a weight of zero or less does
                    // further down.
                    fZerouBalanca = true;
                    break;
                case 2:
                    ((dynamic)byLBL).Text = "Peso:";
                    ((dynamic)byLBL).BackColor = Color.Lime;
                    ((dynamic)byLBL).ForeColor = Color.Black;
                    break;
                case 3:
                    ((dynamic)byLBL).Text = "Sobrecarga";
                    break;
                case 4:
                    ((dynamic)byLBL).Text = "Licença";
                    break;
                case 5:
                    ((dynamic)byLBL).Text = "Negativo";
                    break;
            }

            ((dynamic)byLBL).Visible = true;

            // Stability is cleared on every poll before parsing. Any poll that is not an OK
            // reading with a weight above zero therefore leaves the chosen scale's flag false.
            if (bySelfCheckout) { Funcoes.glBalancaEstavelSelfCheckoutX = false; } else { Funcoes.glBalancaEstavel = false; }

            if (lResultado == 2)
            {
                // Requires at least 39 characters and then takes the six at indices 32 to 37; any
                // shorter reply leaves an empty string and so no weight.
                string lDadosPesoBalanca = lRetorno.Length >= (32 + 7) ? lRetorno.Substring(32, 6) : "";
                lDadosPesoBalanca = Funcoes.SoNumeros(lDadosPesoBalanca);
                try
                {
                    // The dividend is a double, so fractions survive the int divisor. The format
                    // keeps at least one integer digit and two to four decimals in the current
                    // culture, e.g. 1250 / 1000 gives "1.25" and 5 / 10 gives "0.50".
                    lDadosPesoBalanca = (Convert.ToDouble(lDadosPesoBalanca) / byDivisor).ToString("###0.00##");
                }
                catch
                {
                    // When the conversion throws (no weight digits) and no debugger is attached,
                    // the empty text is kept, so the label shows no weight and the stability check
                    // below fails, as in the other routines.
                    if (System.Diagnostics.Debugger.IsAttached)
                    {
                        lDadosPesoBalanca = "0";
                    }
                }
                if (bySelfCheckout) { Funcoes.glPesoBalancaSelfCheckoutX = lDadosPesoBalanca; } else { Funcoes.glPesoBalanca = lDadosPesoBalanca; }

                ((dynamic)byLBL).Text = "Peso: " + lDadosPesoBalanca;

                double lNPesoBalanca;
                // Formatting and parsing use the same current culture, so the text round-trips.
                // Empty text fails TryParse, which leaves the scale unstable and the label showing
                // only the prefix.
                if (double.TryParse(lDadosPesoBalanca, out lNPesoBalanca))
                {
                    // A positive weight on an OK reading is the only case that marks the scale
                    // stable; a weight of zero or less hides the label entirely.
                    if (lNPesoBalanca > 0)
                    {
                        if (bySelfCheckout) { Funcoes.glBalancaEstavelSelfCheckoutX = true; } else { Funcoes.glBalancaEstavel = true; }
                        if (fZerouBalanca == true)
                        {
                            fZerouBalanca = false;
                        }
                    }
                    else
                    {
                        fZerouBalanca = true;
                        ((dynamic)byLBL).Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// Unlike the URANO parser, this one has no oscillation or negative check. Any reply read
        /// without an exception counts as OK, and a positive weight marks the scale stable at once.
        /// The weight comes from indices 17 to 23 of a reply of at least 25 characters.
        /// </summary>
        private static void BuscarDadosUranoUseP2(object byLBL, int byDivisor = 1, bool bySelfCheckout = false)
        {
            string lRetorno = "";
            double lResultado = 2; //-1 Erro Balança - 0 Erro Leitura - 2 Leitura OK
            // The step-by-step log lines in this routine are written only when this local is true.
            bool lArquivo = false;
            SerialPort lMSComm = bySelfCheckout ? fMSCommSelfCheckout : fMSComm;

            if (lArquivo)
                Funcoes.glCommander.GravarLog("BuscaDadosUranoUseP2 - 1", true, "", "");

            try
            {
                lMSComm.Write(new byte[] { 0x05 }, 0, 1);
            }
            catch
            {
                lResultado = -1;
            }

            if (lArquivo)
                Funcoes.glCommander.GravarLog("BuscaDadosUranoUseP2 - 2", true, "", "");

            try
            {
                lRetorno = lMSComm.ReadExisting();
            }
            catch
            {
                lResultado = 0;
            }

            if (lArquivo)
                Funcoes.glCommander.GravarLog($"BuscaDadosUranoUseP2 - 3 - ret {lResultado}", true, "", "");

            ((dynamic)byLBL).BackColor = Color.Red;
            ((dynamic)byLBL).ForeColor = Color.White;
            // Only -1, 0 and 2 can occur here, so the label shows either an error on red or a
            // weight on lime.
            switch ((int)lResultado)
            {
                case -1:
                    ((dynamic)byLBL).Text = "Erro Balança";
                    break;
                case 0:
                    ((dynamic)byLBL).Text = "Erro Leitura";
                    break;
                case 2:
                    ((dynamic)byLBL).Text = "Peso:";
                    ((dynamic)byLBL).BackColor = Color.Lime;
                    ((dynamic)byLBL).ForeColor = Color.Black;
                    break;
            }

            ((dynamic)byLBL).Visible = true;

            // Cleared before parsing, so a failed or empty poll leaves the chosen scale unstable.
            if (bySelfCheckout) { Funcoes.glBalancaEstavelSelfCheckoutX = false; } else { Funcoes.glBalancaEstavel = false; }

            if (lResultado == 2)
            {
                if (lArquivo)
                    Funcoes.glCommander.GravarLog("BuscaDadosUranoUseP2 - 4", true, "", "");

                if (lArquivo)
                    Funcoes.glCommander.GravarLog("BuscaDadosUranoUseP2:" + lRetorno, true, "", "");
                // Takes seven characters starting at index 17, so the length test of 25 covers the
                // whole field, which ends at index 23.
                string lDadosPesoBalanca = lRetorno.Length >= 25 ? lRetorno.Substring(17, 7) : "";
                if (lArquivo)
                    Funcoes.glCommander.GravarLog("BuscaDadosUranoUseP2Mid:" + lDadosPesoBalanca, true, "", "");
                // The weight briefly holds the raw digit string before it is divided. If the
                // conversion below throws outside a debugger, those undivided digits stay in it.
                lDadosPesoBalanca = Funcoes.SoNumeros(lDadosPesoBalanca);
                if (lArquivo)
                    Funcoes.glCommander.GravarLog("BuscaDadosUranoUseP2:glPesoBalanca:" + lDadosPesoBalanca, true, "", "");
                if (lArquivo)
                    Funcoes.glCommander.GravarLog("BuscaDadosUranoUseP2:byDivisor:" + byDivisor.ToString(), true, "", "");

                try
                {
                    // Example: the text 0012500 with byDivisor 1000 converts to 12500, divides to
                    // 12.5 and is formatted as "12.50".
                    lDadosPesoBalanca = (Convert.ToDouble(lDadosPesoBalanca) / byDivisor).ToString("###0.00##");
                    if (lArquivo)
                        Funcoes.glCommander.GravarLog("BuscaDadosUranoUseP2:glPesoBalanca2:" + lDadosPesoBalanca, true, "", "");
                }
                catch (Exception ex)
                {
                    if (lArquivo)
                        Funcoes.glCommander.GravarLog("BuscaDadosUranoUseP2:" + ex.Message, true, "", "");
                    if (System.Diagnostics.Debugger.IsAttached)
                    {
                        lDadosPesoBalanca = "0";
                    }
                }
                // The chosen scale's weight global is written even when the text is empty or
                // undivided, before the positive check decides stability.
                if (bySelfCheckout) { Funcoes.glPesoBalancaSelfCheckoutX = lDadosPesoBalanca; } else { Funcoes.glPesoBalanca = lDadosPesoBalanca; }

                ((dynamic)byLBL).Text = "Peso: " + lDadosPesoBalanca;

                double lNPesoBalanca;
                if (double.TryParse(lDadosPesoBalanca, out lNPesoBalanca))
                {
                    if (lArquivo)
                        Funcoes.glCommander.GravarLog("BuscaDadosUranoUseP2:4.1", true, "", "");

                    if (lNPesoBalanca > 0)
                    {
                        if (lArquivo)
                            Funcoes.glCommander.GravarLog("BuscaDadosUranoUseP2:4.2", true, "", "");

                        if (bySelfCheckout) { Funcoes.glBalancaEstavelSelfCheckoutX = true; } else { Funcoes.glBalancaEstavel = true; }
                        if (fZerouBalanca == true)
                        {
                            if (lArquivo)
                                Funcoes.glCommander.GravarLog("BuscaDadosUranoUseP2:4.3", true, "", "");
                            fZerouBalanca = false;
                        }
                    }
                    else
                    {
                        if (lArquivo)
                            Funcoes.glCommander.GravarLog("BuscaDadosUranoUseP2:4.4", true, "", "");
                        // A weight of zero or less hides the label, so a zero reading shows no
                        // weight text.
                        fZerouBalanca = true;
                        ((dynamic)byLBL).Visible = false;
                    }
                }
            }
            if (lArquivo)
                Funcoes.glCommander.GravarLog("BuscaDadosUranoUseP2 - 5", true, "", "");
        }

        /// <summary>
        /// Chooses the port from bySelfCheckout and derives status from letters anywhere in the
        /// buffered reply, not from fixed positions. The two scales then parse the weight
        /// differently: the self-checkout branch uses the whole buffer and works directly in its
        /// global, while the main branch uses only the text before the first carriage return and
        /// can write log lines.
        /// </summary>
        private static void BuscarDadosToledo8217(object byLBL, int byDivisor = 1, bool bySelfCheckout = false)
        {
            string lRetorno = "";
            double lResultado = 2; //-1 Erro Balança - 0 Erro Leitura - 1 Peso Oscilando - 2 Leitura OK

            try
            {
                if (bySelfCheckout == true)
                {
                    fMSCommSelfCheckout.Write(new byte[] { 0x05 }, 0, 1);
                }
                else
                {
                    fMSComm.Write(new byte[] { 0x05 }, 0, 1);
                }
            }
            catch
            {
                lResultado = -1;
            }

            try
            {

                if (bySelfCheckout == true)
                {
                    lRetorno = fMSCommSelfCheckout.ReadExisting();
                }
                else
                {
                    lRetorno = fMSComm.ReadExisting();
                }
            }
            catch
            {
                lResultado = 0;
            }

            if (lRetorno.Contains("I"))
            {
                lResultado = 1;
            }
            if (lRetorno.Contains("N"))
            {
                lResultado = 5;
            }
            if (lRetorno.Contains("S"))
            {
                lResultado = 3;
            }

            ((dynamic)byLBL).BackColor = Color.Red;
            ((dynamic)byLBL).ForeColor = Color.White;
            // The colours and label text follow the same mapping as the URANO parser; status 3
            // comes only from the S check above.
            switch ((int)lResultado)
            {
                case -1:
                    ((dynamic)byLBL).Text = "Erro Balança";
                    break;
                case 0:
                    ((dynamic)byLBL).Text = "Erro Leitura";
                    break;
                case 1:
                    ((dynamic)byLBL).Text = "Peso Oscilando";
                    fZerouBalanca = true;
                    break;
                case 2:
                    ((dynamic)byLBL).Text = "Peso:";
                    ((dynamic)byLBL).BackColor = Color.Lime;
                    ((dynamic)byLBL).ForeColor = Color.Black;
                    break;
                case 3:
                    ((dynamic)byLBL).Text = "Sobrecarga";
                    break;
                case 4:
                    ((dynamic)byLBL).Text = "Licença";
                    break;
                case 5:
                    ((dynamic)byLBL).Text = "Negativo";
                    break;
            }

            ((dynamic)byLBL).Visible = true;

            if (bySelfCheckout)
            {
                Funcoes.glBalancaEstavelSelfCheckoutX = false;
            }
            else
            {
                Funcoes.glBalancaEstavel = false;
            }

            if (lResultado == 2)
            {
                if (bySelfCheckout)
                {
                    // The digit text is stored in the global before it is divided, so while this
                    // runs, and after a conversion failure outside a debugger, the global holds
                    // the undivided digits.
                    Funcoes.glPesoBalancaSelfCheckoutX = Funcoes.SoNumeros(lRetorno);
                    try
                    {
                        Funcoes.glPesoBalancaSelfCheckoutX = (Convert.ToDouble(Funcoes.glPesoBalancaSelfCheckoutX) / byDivisor).ToString("###0.00##");
                    }
                    catch
                    {
                        if (System.Diagnostics.Debugger.IsAttached)
                        {
                            Funcoes.glPesoBalancaSelfCheckoutX = "0";
                        }
                    }

                    ((dynamic)byLBL).Text = "Peso: " + Funcoes.glPesoBalancaSelfCheckoutX;

                    double lNPesoBalanca;
                    // Stability for the self-checkout scale follows the same rule as the main
                    // scale: set only for a parsable weight above zero.
                    if (double.TryParse(Funcoes.glPesoBalancaSelfCheckoutX, out lNPesoBalanca))
                    {
                        if (lNPesoBalanca > 0)
                        {
                            Funcoes.glBalancaEstavelSelfCheckoutX = true;
                            if (fZerouBalanca == true)
                            {
                                fZerouBalanca = false;
                            }
                        }
                        else
                        {
                            fZerouBalanca = true;
                            ((dynamic)byLBL).Visible = false;
                        }
                    }
                }
                else
                {
                    string lDadosPesoBalanca;
                    // Only the text before the first carriage return is parsed, so when the buffer
                    // holds more than one CR-terminated piece, the first piece supplies the
                    // weight.
                    if (lRetorno.Contains("\r"))
                    {
                        string[] lArrayRetorno = lRetorno.Split('\r');
                        lDadosPesoBalanca = Funcoes.SoNumeros(lArrayRetorno[0]);
                    }
                    else
                    {
                        lDadosPesoBalanca = Funcoes.SoNumeros(lRetorno);
                    }

                    // The diagnostic log lines in this branch are written only while
                    // Funcoes.glOperCodigo is 0.
                    if (Funcoes.glOperCodigo == 0)
                    {
                        Funcoes.glCommander.GravarLog("mRetorno:" + lRetorno + " byDivisor:" + byDivisor.ToString() + " mPeso:" + lDadosPesoBalanca, true, "", "");
                    }
                    try
                    {
                        lDadosPesoBalanca = (Convert.ToDouble(lDadosPesoBalanca) / byDivisor).ToString("###0.00##");
                    }
                    catch (Exception ex)
                    {
                        if (System.Diagnostics.Debugger.IsAttached)
                        {
                            lDadosPesoBalanca = "0";
                        }

                        if (Funcoes.glOperCodigo == 0)
                        {
                            Funcoes.glCommander.GravarLog(ex.Message, true, "", "");
                        }
                    }

                    // The weight is copied to the global only after division, so here the global
                    // never holds the undivided digits unless the conversion failed outside a
                    // debugger.
                    Funcoes.glPesoBalanca = lDadosPesoBalanca;

                    if (Funcoes.glOperCodigo == 0)
                    {
                        Funcoes.glCommander.GravarLog("depois glPesoBalanca:" + Funcoes.glPesoBalanca + " byDivisor:" + byDivisor.ToString() + " mPeso:" + lDadosPesoBalanca, true, "", "");
                    }

                    ((dynamic)byLBL).Text = "Peso: " + Funcoes.glPesoBalanca;

                    double lNPesoBalanca;
                    if (double.TryParse(Funcoes.glPesoBalanca, out lNPesoBalanca))
                    {
                        if (lNPesoBalanca > 0)
                        {
                            Funcoes.glBalancaEstavel = true;
                            if (fZerouBalanca == true)
                            {
                                fZerouBalanca = false;
                            }
                        }
                        else
                        {
                            fZerouBalanca = true;
                            ((dynamic)byLBL).Visible = false;
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Uses the same five model strings as IniciarBalanca; any other model leaves the timer and
        /// the port as they are.
        /// </summary>
        public static void FinalizarBalanca(object byTimer, Form byForm, bool bySelfCheckout = false)
        {
            string lModelo;
            if (!bySelfCheckout)
            {
                lModelo = Funcoes.glTermBalancaModelo;
            }
            else
            {
                lModelo = Funcoes.glTermBalancaModeloSelfCheckout;
            }
            if (lModelo == "TOLEDO 8217" || lModelo == "URANO" ||
                lModelo == "URANO USE-P2" || lModelo == "FILIZOLA" || lModelo == "BALMAK")
            {
                FinalizarToledo8217(byTimer, byForm, bySelfCheckout);
                return;
            }
        }

        private static void FinalizarToledo8217(object byTimer, Form byForm, bool bySelfCheckout = false)
        {
            // The timer is stopped first, so no later tick polls the closed port, which would put
            // a read error on the label.
            System.Windows.Forms.Timer lTimer = byTimer as System.Windows.Forms.Timer;
            if (lTimer != null)
            {
                lTimer.Enabled = false;
            }

            if (bySelfCheckout == false)
            {
                // Only the chosen scale's port is closed; the other scale's port is left as it is.
                if (fMSComm.IsOpen == true) { fMSComm.Close(); }
            }
            else
            {
                if (fMSCommSelfCheckout.IsOpen == true) { fMSCommSelfCheckout.Close(); }
            }
        }

    }
}
