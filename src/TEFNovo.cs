/*
 * Wraps one TEF.TEF payment object (GlTEFNovo) and connects it to the database for a point-of-sale
 * terminal. TEFNovoCarrega builds and configures that object from terminal, branch and PIX
 * settings. The operation methods then run on it: paying a sale's card and PIX conditions,
 * cancelling, paying a title and opening the menu. After an operation, GravarTransacao turns the
 * transaction data the object returns into TEFTransacao rows, and Imprimir prints the receipt
 * copies and generates the linked coupon. GlTEFNovo and fTemSmartPOS are set only in
 * TEFNovoCarrega, so TEFNovoEfetuarOperacao, TEFNovoPagamentoTitulo and TEFNovoMenu rely on a
 * prior load of the same instance.
 */
using System;
using System.Windows.Forms;

namespace PedidoLojas.Net
{
    using ExtensionMethods;

    /// <summary>
    /// An instance carries its loaded TEF object and the fTemSmartPOS flag between calls, so
    /// configuration loaded once is reused by later operations on the same instance.
    /// </summary>
    class TEFNovo
    {
        /// <summary>
        /// Stays null until TEFNovoCarrega runs, and each load replaces it with a fresh object,
        /// dropping any configuration or pending transaction data held by the previous one.
        /// </summary>
        public TEF.TEF GlTEFNovo { get; set; }

        

        /// <summary>
        /// byFilial selects where dedicated settings come from. With 0, or with the terminal's own
        /// branch, the terminal-wide globals are used. With any other positive branch, the
        /// PDVTerminalTEF row for this terminal and that branch overrides them. byFilial is also
        /// passed unchanged to CarregaConfiguracao, including when it is 0.
        /// </summary>
        public void TEFNovoCarrega(int byFilial)
        {
            CentralCompumateCS.net.Recordset rsFilial = new CentralCompumateCS.net.Recordset();
            CentralCompumateCS.net.Recordset rs = new CentralCompumateCS.net.Recordset();
            // Each setting starts from the terminal-wide global and is replaced only when a
            // branch-specific row is found below.
            int mTEFDedicado = Funcoes.glTermTEFDedicado;
            int mTEFDiscado = Funcoes.glTermTEFDiscado;
            int mTEFBanrisul = Funcoes.glTermTEFBanrisul;
            int mTEFSicredi = Funcoes.glTermTEFSicredi;
            string mTEFDedicadoIP = Funcoes.glTermTEFDedicadoIP;
            int mTEFDedicadoPorta = Funcoes.glTermTEFDedicadoPorta;
            string mTEFDedicadoCodigoEmpresa = Funcoes.glTermTEFDedicadoCodigoEmpresa;
            string mTEFDedicadoIdentificacaoTerminal = Funcoes.glTermTEFDedicadoIdentificacaoTerminal;
            string mTEFCNPJAutomacao = Funcoes.glTermTEFCNPJAutomacao;
            string mTEFAdmUsuario = Funcoes.glTermTEFAdmUsuario;
            string mTEFAdmSenha = Funcoes.glTermTEFAdmSenha;

            rsFilial.OpenService("SELECT Codigo, Documento, RazaoSocial FROM Filial WHERE Codigo = " + Funcoes.glTermFilial.ToString(), "Filial", "CRP0001");

            if (byFilial == 0)
            {
                // Returns one row per column of PDVTerminalTEF, so EOF here means that table has
                // no columns listed in sys.columns for this database.
                rs.OpenService("SELECT b.Name AS 'Coluna' FROM sys.tables A JOIN sys.columns B ON A.object_id = B.object_id WHERE A.Name = 'PDVTerminalTEF'", "sys.tables", "GERAL");

                if (!rs.EOF)
                {
                    vCmdSQL = "";
                    vCmdSQL += " SELECT Filial.Codigo, Filial.Nome";
                    vCmdSQL += " FROM PDVTerminalTEF";
                    vCmdSQL += " INNER JOIN CRP0001..Filial AS Filial ON Filial.Codigo = PDVTerminalTEF.Filial";
                    vCmdSQL += " WHERE PDVTerminalTEF.Terminal = " + Funcoes.glTerminalCodigo.ToString();

                    rs.OpenService(vCmdSQL, "PDVTerminalTEF", "GERAL");
                    if (!rs.EOF)
                    {
                        if (rs.RecordCount > 1)
                        {
                        }
                             
                    }
                        
                     
                }
            }
                

 
            // Example: a terminal on branch 1 called with byFilial 3 loads branch 3's company data
            // and its PDVTerminalTEF row. Called with 1 or 0, it keeps the globals and branch 1's
            // company data.
            if (byFilial != Funcoes.glTermFilial && byFilial > 0) //Está passando o código da filial por parametro, logo configurações dedicadas são para a filial do parametro.
            {
                rsFilial.OpenService("SELECT Codigo, Documento, RazaoSocial FROM Filial WHERE Codigo = " + byFilial.ToString(), "Filial", "CRP0001");

                vCmdSQL = "";
                vCmdSQL += " SELECT TEFDedicado, TEFDiscado, TEFBanrisul, TEFSicredi, TEFDedicadoIP, TEFDedicadoPorta, TEFDedicadoCodigoEmpresa, TEFDedicadoIdentificacaoTerminal,";
                vCmdSQL += " TEFCNPJAutomacao, TEFAdmUsuario, TEFAdmSenha";
                vCmdSQL += " FROM PDVTerminalTEF";
                vCmdSQL += " WHERE Terminal = " + Funcoes.glTerminalCodigo.ToString() + " AND Filial = " + byFilial.ToString();
                rs.OpenService(vCmdSQL, "PDVTerminalTEF", "GERAL");
                
                // With no matching row, the globals stay in effect while rsFilial already points
                // at the parameter branch, so the two can come from different branches.
                if (!rs.EOF)
                {
                    mTEFDedicado = rs.Field<int>("TEFDedicado");
                    mTEFDiscado = rs.Field<int>("TEFDiscado");
                    mTEFBanrisul = rs.Field<int>("TEFBanrisul");
                    mTEFSicredi = rs.Field<int>("TEFSicredi");
                    mTEFDedicadoIP = rs.Field<string>("TEFDedicadoIP");
                    mTEFDedicadoPorta = rs.Field<int>("TEFDedicadoPorta");
                    mTEFDedicadoCodigoEmpresa = rs.Field<string>("TEFDedicadoCodigoEmpresa");
                    mTEFDedicadoIdentificacaoTerminal = rs.Field<string>("TEFDedicadoIdentificacaoTerminal");
                    mTEFCNPJAutomacao = Funcoes.SoNumeros(rs.Field<string>("TEFCNPJAutomacao"),"",false);
                    mTEFAdmUsuario = rs.Field<string>("TEFAdmUsuario");
                    mTEFAdmSenha = rs.Field<string>("TEFAdmSenha");
                        
                }
   
            }

            
            // Checks every terminal, not just this one, so a single configured terminal with
            // either value makes the flag true here. The flag is only ever set to true in this
            // class, so a later load on the same instance never clears it.
            rs.OpenService("SELECT Codigo FROM PDVTerminal WHERE TEFDedicado IN (4,5)", "PDVTerminal", "GERAL");

            if (!rs.EOF)
                fTemSmartPOS = true;
            
            // A new object each call means TEFNovoCarrega can be called again (as TEFNovoCancelar
            // does) to switch branch without leftovers from earlier operations.
            GlTEFNovo = new TEF.TEF();
            GlTEFNovo.CarregaConfiguracao(mTEFDedicado , mTEFDiscado, mTEFBanrisul,  mTEFSicredi, 0,Funcoes.CInt(Funcoes.glGERALConfig.TerminalPDVPerguntarSeUsaComPIX),Funcoes.CInt(Funcoes.glGERALConfig.TerminalPDVTEFNaoImprimirCupomAoSelecionarNao),
                                      mTEFDedicadoIP, mTEFDedicadoPorta, mTEFDedicadoCodigoEmpresa, mTEFDedicadoIdentificacaoTerminal, 
                                      Funcoes.glOperCodigo, Funcoes.glOperNome, Funcoes.glTerminalCodigo, byFilial, 0, mTEFCNPJAutomacao, 
                                      Funcoes.SoNumeros(rsFilial.Field<string>("Documento"), "", false), rsFilial.Field<string>("RazaoSocial"), mTEFAdmUsuario, mTEFAdmSenha, fTemSmartPOS);



            // Finds a PIX bank agreement for conditions with IndiceFormaPgto 10 and a non-empty
            // certificate, restricted to agreement branch 1 or 0. Ordering by Filial descending
            // puts a branch 1 agreement ahead of a branch 0 one, and only the first row is read.
            vCmdSQL = "";
            vCmdSQL += " SELECT ConvenioBanco.CertificadoBase64 AS PixCertificadoBase64, ConvenioBanco.CertificadoSenha AS PixCertificadoSenha,";
            vCmdSQL += " ChaveMaster AS PixClientID, CobOnlineChave5 AS PixClientSecret, CobOnlineChave3 AS PixChavePix, Portador.Banco AS PixBanco";
            vCmdSQL += " FROM CondicoesPgto";
            vCmdSQL += " INNER JOIN TipoContasGeral ON CondicoesPgto.TipoContas = TipoContasGeral.Codigo";
            vCmdSQL += " INNER JOIN Portador ON CondicoesPgto.TIPOCONTASPortador = Portador.Codigo";
            vCmdSQL += " INNER JOIN ConvenioBanco ON Portador.Codigo = ConvenioBanco.Banco AND ConvenioBanco.Tipo = 2 AND ConvenioBanco.Inativo = 0";
            vCmdSQL += " WHERE CondicoesPgto.IndiceFormaPgto = 10";
            vCmdSQL += " AND ISNULL(CONVERT(VARCHAR(MAX), ConvenioBanco.CertificadoBase64),'') <> ''";
            vCmdSQL += " AND(ConvenioBanco.Filial = 1 OR ConvenioBanco.Filial = 0)";
            vCmdSQL += " ORDER BY ConvenioBanco.Filial DESC";

            rs.OpenService(vCmdSQL, "CondicoesPgto", "GERAL");
            if (!rs.EOF)
            {
                CentralPix.Net.PixParametros vr = new CentralPix.Net.PixParametros();
                vr = null;

                // An empty certificate leaves vr null, and null is still handed to
                // CarregaConfiguracaoPixParametros.
                if(rs.Field<string>("PixCertificadoBase64") != "")
                {
                    vr = new CentralPix.Net.PixParametros
                    {
                        banco = rs.Field<string>("PixBanco"),
                        certificadoBase64 = rs.Field<string>("PixCertificadoBase64"),
                        certificadoBase64Senha = rs.Field<string>("PixCertificadoSenha"),
                        clientID = rs.Field<string>("PixClientID"),
                        clientSecret = rs.Field<string>("PixClientSecret"),
                        chavePix = rs.Field<string>("PixChavePix")
                    };

                }

                    
                // Runs only when the query found a row; otherwise the freshly created TEF object
                // keeps whatever PIX parameters it starts with.
                this.GlTEFNovo.CarregaConfiguracaoPixParametros(vr);
            }
                

            Funcoes.glCommander.GravarLog("TEFNovoCarrega 2 " + DateTime.Now.ToString(), true, "", "");
        }

        /// <summary>
        /// byControle is the sale's Movimento.Controle. It returns true when the sale has no
        /// payment condition with IndiceFormaPgto 8 or 10, since there is nothing to charge.
        /// Otherwise a separate instance, loaded for the sale's branch taken from the first row,
        /// performs the operation, and concludes and prints only when the operation reports
        /// success.
        /// </summary>
        public bool TEFNovoEfetuarOperacaoNovo(double byControle)
        {
            CentralCompumateCS.net.Recordset rs = new CentralCompumateCS.net.Recordset();

            vCmdSQL = "";
            vCmdSQL += " SELECT MovimentoCondicaoPgto.Controle, MovimentoCondicaoPgto.Valor, CondicoesPgto.Codigo, CondicoesPgto.Nome, CondicoesPgto.TipoCartao, CondicoesPgto.IndiceFormaPgto,";
            vCmdSQL += " CondicoesPgto.Parcelas, Movimento.Nota, TEFTransacao.Controle, Movimento.Filial";
            vCmdSQL += " FROM MovimentoCondicaoPgto";
            vCmdSQL += " INNER JOIN CondicoesPgto AS CondicoesPgto ON MovimentoCondicaoPgto.CondicaoPgto = CondicoesPgto.Codigo";
            vCmdSQL += " INNER JOIN Movimento ON Movimento.Controle = MovimentoCondicaoPgto.ItemControle";
            vCmdSQL += " LEFT JOIN TEFTransacao ON MovimentoCondicaoPgto.Controle = TEFTransacao.ControleOrigem AND ISNULL(TEFTransacao.NSUCancelamento,0) = 0 AND ISNULL(TEFTransacao.NSUAutorizadorCancelamento,'') = '' AND ISNULL(TEFTransacao.NumeroControleCancelamento,'') = ''";
            vCmdSQL += " WHERE MovimentoCondicaoPgto.ItemControle = '" + byControle.ToString() + "'";
            vCmdSQL += " AND (CondicoesPgto.IndiceFormaPgto = 8 OR CondicoesPgto.IndiceFormaPgto = 10)";
            rs.OpenService(vCmdSQL, "#temp", "GERAL");

            if (rs.EOF)
                return true;

            else
            {
                // A separate instance keeps this object's GlTEFNovo and fTemSmartPOS untouched by
                // the branch-specific load.
                TEFNovo vTEFNovo = new TEFNovo();
               
                vTEFNovo.TEFNovoCarrega(rs.Field<int>("Filial"));
                if (vTEFNovo.TEFNovoEfetuarOperacao(byControle.ToString()))
                {
                    vTEFNovo.TEFNovoConcluirOperacao();
                    return true;
                    
                }
                else
                    return false;
            }
        }


        /// <summary>
        /// Builds one TEFCondicaoPgto per pending card/PIX payment row of the sale and sends them
        /// all in one EfetuaOperacao call with the sale's Nota. The transaction data is recorded
        /// whatever the outcome. GlTEFNovo must already be loaded. It returns true when no pending
        /// rows exist.
        /// </summary>
        public bool TEFNovoEfetuarOperacao(string byControle)
        {
            // The initial 999 slots are discarded on the first Array.Resize. The array is resized
            // to i on every row, so with 3 rows it ends with exactly 3 elements.
            TEF.TEFCondicaoPgto[] pbCondicaoPgto = new TEF.TEFCondicaoPgto[999];
            int i = 0;
            
            TEF.TEFCondicaoPgto vTEFCondicaoPgto ;
            
            CentralCompumateCS.net.Recordset rs = new CentralCompumateCS.net.Recordset();
            CentralCompumateCS.net.Recordset rs2 = new CentralCompumateCS.net.Recordset();
            DialogResult vRetornoTEF;
            bool vRetornoRotina = false;

            CentralPix.Net.PixParametros vPixParametros = new CentralPix.Net.PixParametros(); 

            vCmdSQL = "";
            vCmdSQL += " SELECT MovimentoCondicaoPgto.Controle, MovimentoCondicaoPgto.Valor, CondicoesPgto.Codigo, CondicoesPgto.Nome, CondicoesPgto.TipoCartao, CondicoesPgto.IndiceFormaPgto, Movimento.Nota, Movimento.Filial,";
            // Parcelas is the highest Parcela number in NotaSaidaParcela for this sale and this
            // specific payment row.
            vCmdSQL += " (SELECT MAX(Parcela) AS QtdeParcelas FROM NotaSaidaParcela WHERE Controle = Movimento.Controle AND ControleOrigemMC = MovimentoCondicaoPgto.Controle) AS Parcelas,";
            vCmdSQL += " ConvenioBanco.CertificadoBase64 AS PixCertificadoBase64, ConvenioBanco.CertificadoSenha AS PixCertificadoSenha,";
            vCmdSQL += " ChaveMaster AS PixClientID, CobOnlineChave5 AS PixClientSecret, CobOnlineChave3 AS PixChavePix, Portador.Banco AS PixBanco, CondicoesPgto.TipoFinanciamento";
            vCmdSQL += " FROM MovimentoCondicaoPgto";
            vCmdSQL += " INNER JOIN CondicoesPgto AS CondicoesPgto ON MovimentoCondicaoPgto.CondicaoPgto = CondicoesPgto.Codigo";
            vCmdSQL += " INNER JOIN Movimento ON Movimento.Controle = MovimentoCondicaoPgto.ItemControle";
            vCmdSQL += " LEFT JOIN TEFTransacao ON MovimentoCondicaoPgto.Controle = TEFTransacao.ControleOrigem AND ISNULL(TEFTransacao.NSUCancelamento,0) = 0 AND ISNULL(TEFTransacao.NSUAutorizadorCancelamento,'') = '' AND ISNULL(TEFTransacao.NumeroControleCancelamento,'') = ''";
            vCmdSQL += " LEFT JOIN Portador ON CondicoesPgto.TIPOCONTASPortador = Portador.Codigo";
            // OUTER APPLY keeps payment rows that have no active agreement and picks at most one
            // agreement per row, the one with the highest Filial.
            vCmdSQL += " OUTER APPLY (SELECT TOP 1 * FROM ConvenioBanco AS CB WHERE CB.Banco = Portador.Codigo AND CB.Tipo = 2 AND CB.Inativo = 0 ORDER BY CB.Filial DESC) AS ConvenioBanco";
            // Single quotes are doubled because the value is embedded inside a quoted SQL literal.
            vCmdSQL += " WHERE MovimentoCondicaoPgto.ItemControle = '" + (byControle ?? "").Replace("'", "''") + "'";
            vCmdSQL += " AND (CondicoesPgto.IndiceFormaPgto = 8 or CondicoesPgto.IndiceFormaPgto = 10)";
            vCmdSQL += " AND TEFTransacao.Controle IS NULL";
            rs.OpenService(vCmdSQL, "#temp", "GERAL");

            if (rs.EOF)
                return true;
            else
            {
                while (!rs.EOF)
                {
                    // Reset on every row so a payment row without a certificate does not inherit
                    // the previous row's PIX parameters.
                    vPixParametros = null;

                    if(rs.Field<string>("PixCertificadoBase64") != "")
                    {
                        vPixParametros = new CentralPix.Net.PixParametros();
                        vPixParametros.banco = rs.Field<string>("PixBanco");
                        vPixParametros.certificadoBase64 = rs.Field<string>("PixCertificadoBase64");
                        vPixParametros.certificadoBase64Senha = rs.Field<string>("PixCertificadoSenha");
                        vPixParametros.clientID = rs.Field<string>("PixClientID");
                        vPixParametros.clientSecret = rs.Field<string>("PixClientSecret");
                        vPixParametros.chavePix = rs.Field<string>("PixChavePix");

                    }
                    vTEFCondicaoPgto = new TEF.TEFCondicaoPgto();
                    vTEFCondicaoPgto.Controle = rs.Field<string>("Controle");
                    vTEFCondicaoPgto.Codigo = rs.Field<int>("Codigo");
                    vTEFCondicaoPgto.Nome = rs.Field<string>("Nome");
                    vTEFCondicaoPgto.TipoCartao = rs.Field<int>("TipoCartao");
                    // The amount is formatted to two decimals before conversion; for example 10.5
                    // becomes "10.50".
                    vTEFCondicaoPgto.Valor = Funcoes.CDec(rs.Field<decimal>("Valor").ToString("0.00")); 
                    vTEFCondicaoPgto.QuantidadeParcelas = rs.Field<int>("Parcelas");
                    vTEFCondicaoPgto.IndiceFormaPgto = rs.Field<int>("IndiceFormaPgto");
                    vTEFCondicaoPgto.PixParametros = vPixParametros;
                    vTEFCondicaoPgto.TipoFinanciamento = rs.Field<int>("TipoFinanciamento"); 


                    i++;
                    Array.Resize(ref pbCondicaoPgto, i);
                    
                    pbCondicaoPgto[i - 1] = vTEFCondicaoPgto;

                    rs.MoveNext();
                    
                }

                // Rewinds after the loop so Nota is read from the first row; every row joins the
                // same Movimento, so all rows carry the same Nota.
                rs.MoveFirst();

                vRetornoTEF = GlTEFNovo.EfetuaOperacao(pbCondicaoPgto, rs.Field<Int64>("Nota").ToString(), null);

                string lBuffer = "";
                
                // Recorded before the result is inspected, so data from partially approved or
                // cancelled operations is still persisted. The list of controls written into
                // lBuffer is not used afterwards.
                GravarTransacao(0, ref lBuffer);
                
                // Mapping: OK and Ignore give true; Cancel, Abort and any other DialogResult leave
                // false.
                vRetornoRotina = false;

                if (vRetornoTEF == DialogResult.OK)
                {
                    vRetornoRotina = true;

                }
                else if (vRetornoTEF == DialogResult.Cancel)
                {
                    vRetornoRotina = false;

                }
                else if (vRetornoTEF == DialogResult.Abort)
                {
                    vRetornoRotina = false;

                }
                else if (vRetornoTEF == DialogResult.Ignore)
                {
                    vRetornoRotina = true;
                }
                   

                return vRetornoRotina;

            }
            
        }

        /// <summary>
        /// Printing follows the conclusion, so the copies printed are those of the transactions the
        /// TEF object holds after ConcluirOperacao.
        /// </summary>
        public void TEFNovoConcluirOperacao()
        {
            GlTEFNovo.ConcluirOperacao();
            Imprimir();
                       
        }

        /// <summary>
        /// For each transaction the TEF object returns, prints up to two copies: pass 1 is the
        /// first copy and pass 2 the second. It then generates the coupon tied to the matching
        /// TEFTransacao row. Copy choices are made once, before the loop, and apply to every
        /// transaction.
        /// </summary>
        private void Imprimir()
        {
            Funcoes.glCommander.GravarLog("TEFNovoImprimir " + DateTime.Now.ToString(), true, "", "");

            TEF.TEFDadosTransacao[] vTEFDadosTransacao = new TEF.TEFDadosTransacao[999];
            bool mImprimiu = false;

            vTEFDadosTransacao = GlTEFNovo.DadosTransacaoRetorna(true);

            if (vTEFDadosTransacao != null)
            {

                bool mImprimirCabecalhoRodape = true;
                if (Funcoes.glGERALConfig.TerminalPDVImprimirCabecalhoRodapeComprovanteTEF == "0")
                    mImprimirCabecalhoRodape = false;


                bool mImprimirVia_1_Cliente = true;
                // With setting "1" the operator is asked once, and a No suppresses the first copy
                // of every transaction in this print run.
                if (Funcoes.glGERALConfig.TerminalPDVQuestionarImprimirViaClienteTEF == "1")
                {
                    if (MessageBox.Show("Imprimir Via do Cliente ?", "Contoso", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        mImprimirVia_1_Cliente = false;
                }


                bool mImprimirViaEstabelecimento = true;
                // Setting "0" suppresses the second copy; any other value prints it.
                if (Funcoes.glGERALConfig.TerminalPDVTEFImprimirViaEstabelecimento == "0")
                    mImprimirViaEstabelecimento = false;

                for (int tef = 0; tef < vTEFDadosTransacao.Length; tef++)
                {
                    for (int x = 1; x <= 2; x++)
                    {
                        string mTextoImpressao_Via_Cliente;

                        if (x == 1)
                        {
                            if (mImprimirVia_1_Cliente)
                                mTextoImpressao_Via_Cliente = vTEFDadosTransacao[tef].pbPrimeiraVia;
                            else
                                mTextoImpressao_Via_Cliente = "";
                        }

                        else
                        {
                            if (mImprimirViaEstabelecimento)
                                mTextoImpressao_Via_Cliente = vTEFDadosTransacao[tef].pbSegundaVia;
                            else
                                mTextoImpressao_Via_Cliente = "";
                        }


                        if (mTextoImpressao_Via_Cliente != null)
                        {
                            mTextoImpressao_Via_Cliente = mTextoImpressao_Via_Cliente.Replace(Environment.NewLine, "");
                        }


                        if (mTextoImpressao_Via_Cliente != "" && (mTextoImpressao_Via_Cliente != null))
                        {
                            // The last label argument becomes "TEF 1" or "TEF 2", matching the
                            // copy number.
                            if (Funcoes.ImprimirTextoBinario(mTextoImpressao_Via_Cliente, vTEFDadosTransacao[tef].pbControle, "C O M P R O V A N T E   T E F", "", true, false, "TEF " + x.ToString(), false))
                                mImprimiu = true;
                        }
                    }


                    CentralCompumateCS.net.Recordset rs = new CentralCompumateCS.net.Recordset();
                    // When several rows share the NSU, the most recent by DataHoraTransacao is
                    // used. This runs even when no copy was printed.
                    rs.OpenService("SELECT TOP 1 Controle FROM TEFTransacao WHERE NSU = " + vTEFDadosTransacao[tef].pbNSU.ToString() + " ORDER BY DataHoraTransacao DESC", "TEFTransacao", "GERAL");
                    if (!rs.EOF)
                    {
                        GerarCupomTEFTransacao(rs.Field<double>("Controle"));
                    }

                }
            }
        }

        /// <summary>
        /// Given a TEFTransacao Controle, it runs the GerarCupomTEFTransacao procedure and treats a
        /// non-error result as a MovimentoNFE Controle, then prints the coupon or shows its status
        /// dialog. It returns "" when the transaction row is missing, when both product settings
        /// are "0", or when the procedure returns nothing. Otherwise it returns the procedure's
        /// text, error text included. Any exception is shown to the operator and yields "".
        /// </summary>
        private string GerarCupomTEFTransacao(double byControleTEF)
        {
            CentralCompumateCS.net.Recordset rs = new CentralCompumateCS.net.Recordset();
            CentralCompumateCS.net.Recordset rsBD = new CentralCompumateCS.net.Recordset();
            try
            {
                vCmdSQL = "";
                vCmdSQL += " SELECT TEFTransacao.Controle, TEFTransacao.CNPJCredenciadoraNFCe, TEFTransacao.BandeiraNFCe, TEFTransacao.NumeroAutorizacaoNFCe, TEFAutorizadoraCNPJ.CNPJ,";
                vCmdSQL += " TEFTransacao.ControleOrigem, TEFTransacao.NomeModalidade, TEFTransacao.NomeInstituicao, TEFTransacao.PrimeiraVia";
                vCmdSQL += " FROM TEFTransacao";
                vCmdSQL += " LEFT JOIN TEFAutorizadoraCNPJ ON TEFTransacao.CodigoAutorizadora = TEFAutorizadoraCNPJ.CodigoAutorizadora";
                vCmdSQL += " WHERE TEFTransacao.Controle = " + byControleTEF.ToString();
                // rsBD is used only as an existence check; its columns are not read afterwards.
                rsBD.OpenService(vCmdSQL, "TEFTransacao", "GERAL");

                if (rsBD.EOF)
                    return "";

                // The coupon is generated only when at least one of the two product settings
                // differs from "0".
                if (Funcoes.glGERALConfig.TerminalPDVProdutoPgtoTitulo != "0" || Funcoes.glGERALConfig.TerminalPDVProdutoRecargaCelular != "0")
                {
                    vCmdSQL = "";
                    vCmdSQL += " DECLARE @mRetorno VARCHAR(100)";
                    // The procedure reports through an output parameter, and ISNULL turns a null
                    // result into "" so the empty test below covers both cases.
                    vCmdSQL += " EXEC GerarCupomTEFTransacao " + byControleTEF.ToString() + ", @mRetorno OUTPUT";
                    vCmdSQL += " SELECT ISNULL(@mRetorno, '') Retorno";
                    rs.OpenService(vCmdSQL, "#temp", "GERAL");

                    if (!rs.EOF)
                    {
                        if (rs.Field<string>("Retorno") == "")
                            return "";
                        else if (rs.Field<string>("Retorno").IndexOf("Erro:", StringComparison.OrdinalIgnoreCase) >= 0)
                        {
                            if (rs.Field<string>("Retorno") != "ERRO: TEF NORMAL")
                            {
                                MessageBox.Show("Erro gerando cupom da operação TEF." + Environment.NewLine + rs.Field<string>("Retorno"), "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                            
                        else
                        {
                            NFCe vNFCe = new NFCe();
                            CentralCompumateCS.net.Recordset rsMovNFe = new CentralCompumateCS.net.Recordset();
                            Telas.FrmStatusNFCe vStatusNFCe = new Telas.FrmStatusNFCe();

                            // The procedure's return value doubles as the MovimentoNFE key,
                            // inserted unquoted into the query.
                            rsMovNFe.OpenService("SELECT Status, Chave, tpEmis, Versao FROM MovimentoNFE WHERE Controle = " + rs.Field<string>("Retorno"), "MovimentoNFE", "GERAL");
                            if (!rsMovNFe.EOF)
                            {
                                // Statuses 3 and 4 print directly according to the setting.
                                // Statuses 0, 1, 2, 5, 6 and 7 open the status form, and 8 first
                                // resets Status to 0 before opening it. Any other status does
                                // nothing.
                                switch (rsMovNFe.Field<int>("Status"))
                                {
                                    case 3:
                                    case 4:

                                        // Only "1" prints; "0" and any other value fall through
                                        // without printing.
                                        switch (Funcoes.glGERALConfig.TerminalPDVImprimirCupomOperacoesTEF)
                                        {
                                            case "0": break; //Sempre não imprime
                                            case "1": vNFCe.ImprimirCupomNovo(rs.Field<double>("Retorno"), false, ""); break; //Sempre imprime
                                        }
                                        break;

                                    case 0:
                                    case 1:
                                    case 2:
                                    case 5:
                                    case 6:
                                    case 7:
                                        vStatusNFCe.pbControle = rs.Field<double>("Retorno");
                                        vStatusNFCe.pbOperacaoTEF = true;
                                        vStatusNFCe.pbFecharAutomaticamente = true;
                                        vStatusNFCe.ShowDialog();
                                        break;

                                    case 8:

                                        CentralCompumateCS.net.Recordset rsx = new CentralCompumateCS.net.Recordset();
                                        rsx.Clear();
                                        rsx.Add("Status", 0);
                                        // AtribuirDataOperador adds its own columns to rsx before
                                        // Update builds the SET clause, so the reset is stamped
                                        // like other writes.
                                        Funcoes.glCommander.AtribuirDataOperador(rsx);
                                        Funcoes.ExecuteService("UPDATE MovimentoNFE " + rsx.Update(false) + " WHERE Controle = " + rs.Field<string>("Retorno"), "GERAL", Guid.NewGuid());

                                        vStatusNFCe.pbControle = rs.Field<double>("Retorno");
                                        vStatusNFCe.pbOperacaoTEF = true;
                                        vStatusNFCe.pbFecharAutomaticamente = true;
                                        vStatusNFCe.ShowDialog();
                                        break;

                                }
                            }
                            else
                            {
                                // When no MovimentoNFE row exists, the status form opens without
                                // pbOperacaoTEF being set, unlike the other two paths.
                                vStatusNFCe.pbControle = rs.Field<double>("Retorno");
                                vStatusNFCe.pbFecharAutomaticamente = true;
                                vStatusNFCe.ShowDialog();
                            }
                        }
                        return rs.Field<string>("Retorno");
                    }
                    else
                        return "";
                }
                else
                    return "";
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro: processo para gerar cupom gerou uma exceção." + Environment.NewLine + ex.Message, "Erro:", MessageBoxButtons.OK);
                return "";
            }
        }

        /// <summary>
        /// Offers an external POS for a title payment. It returns false when no such terminal
        /// exists. It returns true without asking when setting "2" applies to a type name
        /// containing "PIX" in any case. A No answer returns true. Otherwise it returns true only
        /// if the POS form closes with OK, which also fills byCtrlTEFTransacao.
        /// </summary>
        private bool TEFEnviaSmartPOSTitulo(string byTituloTipoNome, decimal byTituloValor, ref string byCtrlTEFTransacao)
        {
            if (!fTemSmartPOS)
                return false;

            if (Funcoes.glGERALConfig.TerminalPDVPerguntarSeUsaComPIX == "2" && byTituloTipoNome.ToUpper().IndexOf("PIX") >= 0)
                return true;

            if (MessageBox.Show("Deseja realizar a Transação do Cartão/Pix na POS ?", "Mensagem", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Telas.FrmTEFSmartPOS vTEFSmartPOS = new Telas.FrmTEFSmartPOS("Aguardando realizar a transação na Smart POS...", "Mensagem", "0", byTituloTipoNome, byTituloValor);
                if (vTEFSmartPOS.ShowDialog() == DialogResult.OK)
                {
                    byCtrlTEFTransacao = vTEFSmartPOS.pbCtrlTEFTransacao;
                    return true;
                }   
                else
                    return false;
            }
            else
                return true;
        }

        /// <summary>
        /// For every transaction entry with a non-empty pbControleOrigem, it finds the original row
        /// when the entry is a cancellation and writes the entry's insert/update SQL. Every entry
        /// that ends up with a pbControle is then appended to byRetornaControleTEFTransacao as a
        /// comma-separated list.
        /// </summary>
        private void GravarTransacao(Int64 byProdutoGeraCupom, ref string byRetornaControleTEFTransacao)
        {
            Funcoes.glCommander.GravarLog("TEFNovoGravaTransacao " + DateTime.Now.ToString(), true, "", "");
            TEF.TEFDadosTransacao[] mTEFDadosTransacao = new TEF.TEFDadosTransacao[999];


            string mBufferSQL = "";
            CentralCompumateCS.net.Recordset rs = new CentralCompumateCS.net.Recordset();
            string mCtrlTEFComOperacaoAnterior = "";

            mTEFDadosTransacao = GlTEFNovo.DadosTransacaoRetorna(false);

            if (mTEFDadosTransacao != null)
            {
                for (int x = 0; mTEFDadosTransacao.Length > x; x++)
                {

                    if (mTEFDadosTransacao[x].pbControleOrigem != "" && (mTEFDadosTransacao[x].pbControleOrigem != null))
                    {
                        // Reset per entry so a cancellation link found for one entry never leaks
                        // into the next.
                        mCtrlTEFComOperacaoAnterior = "";

                        if ((mTEFDadosTransacao[x].pbNSUAutorizadorCancelamento != "" && (mTEFDadosTransacao[x].pbNSUAutorizadorCancelamento != null)) ||
                            mTEFDadosTransacao[x].pbNumeroControleCancelamento != "" && (mTEFDadosTransacao[x].pbNumeroControleCancelamento != null))
                        {
                            // The cancellation control number takes precedence; the authorizer NSU
                            // is used only when the control number is empty.
                            if (!string.IsNullOrEmpty(mTEFDadosTransacao[x].pbNumeroControleCancelamento))
                                rs.OpenService("SELECT Controle FROM TEFTransacao WHERE ISNULL(NumeroControle,'') = '" + mTEFDadosTransacao[x].pbNumeroControleCancelamento.Replace("'", "''") + "'", "TEFTransacao", "GERAL");
                            else
                                rs.OpenService("SELECT Controle FROM TEFTransacao WHERE NSUAutorizador = '" + (mTEFDadosTransacao[x].pbNSUAutorizadorCancelamento ?? "").Replace("'", "''") + "'", "TEFTransacao", "GERAL");

                            if (!rs.EOF)
                            {
                                mCtrlTEFComOperacaoAnterior = rs.Field<string>("Controle");

                                // A cancellation entry without its own Controle adopts the
                                // original transaction's Controle.
                                if (mTEFDadosTransacao[x].pbControle == "" || (mTEFDadosTransacao[x].pbControle == null))
                                    mTEFDadosTransacao[x].pbControle = rs.Field<string>("Controle");
                            }
                        }


                        bool mGerarMaisDeUmANota = false;

                        mBufferSQL = mTEFDadosTransacao[x].RetornaInsertUpdate(mCtrlTEFComOperacaoAnterior, false).ToString();
                        if (mBufferSQL != "")
                        {
                            // When @Controle appears in the generated SQL (IndexOf greater than
                            // 0), a new ID is taken from RetornaID, substituted for every
                            // occurrence, and the entry is marked as newly created.
                            if (mBufferSQL.IndexOf("@Controle") > 0)
                            {
                                rs.OpenService("DECLARE @Controle FLOAT EXEC RetornaID @Controle OUTPUT SELECT @Controle AS Controle", "#temp", "GERAL");
                                mBufferSQL = mBufferSQL.Replace("@Controle", rs.Field<string>("Controle"));
                                if (mTEFDadosTransacao[x].pbControle == "" || (mTEFDadosTransacao[x].pbControle == null))
                                    mTEFDadosTransacao[x].pbControle = rs.Field<string>("Controle");

                                mGerarMaisDeUmANota = true;
                            }
                            if (mBufferSQL != "")
                            {
                                // The full SQL is logged before execution, so the log shows what
                                // was attempted even if execution fails.
                                Funcoes.glCommander.GravarLog(mBufferSQL, true, "", "");
                                Funcoes.ExecuteService(mBufferSQL, "GERAL", Guid.NewGuid());

                                // The accumulation procedure runs only for newly created rows and
                                // only when the entry asks for it.
                                if (mGerarMaisDeUmANota)
                                {
                                    if (mTEFDadosTransacao[x].pbChamaSP_AcumulaSmartPDVTituloCartaoOutros)
                                        Funcoes.ExecuteService("EXEC AcumulaSmartPDVTituloCartaoOutros NULL, " + mTEFDadosTransacao[x].pbControle, "GERAL", Guid.NewGuid());
                                }

                            }
                               
                        }
                    }

                    // Example: starting from "", controls 101 then 102 produce "101" and then
                    // "101,102".
                    if (mTEFDadosTransacao[x].pbControle != "" && (mTEFDadosTransacao[x].pbControle != null))
                    {
                        if (byRetornaControleTEFTransacao != "")
                            byRetornaControleTEFTransacao += ",";

                        byRetornaControleTEFTransacao = byRetornaControleTEFTransacao + mTEFDadosTransacao[x].pbControle;
                    }


                       

                }
            }
        }

        /// <summary>
        /// Aborts the current TEF operation and then persists whatever transaction data it left.
        /// byCtrlTransacao is passed here by value, so the control list built by GravarTransacao
        /// stays local.
        /// </summary>
        private void TEFNovoAbortar(string byCtrlTransacao)
        {
            GlTEFNovo.Abortar(false);
            GravarTransacao(0, ref byCtrlTransacao);

        }

        /// <summary>
        /// Cancels, one by one, every TEF transaction linked to the sale's payments with
        /// IndiceFormaPgto 8. The check on glTermTEFDedicado happens before any query. The operator
        /// is asked once for all of them, and the configuration is loaded for the branch of the
        /// first row.
        /// </summary>
        public void TEFNovoCancelar(String byControle)
        {
            Funcoes.glCommander.GravarLog("TEFNovoCancelar " + DateTime.Now.ToString(), true, "", "");
            CentralCompumateCS.net.Recordset rs = new CentralCompumateCS.net.Recordset();

            string mCmdSQL = "";

            if (Funcoes.glTermTEFDedicado == 0)
                return;

            mCmdSQL += " SELECT Movimento.Nota, TEFTransacao.NomeModalidade, TEFTransacao.Valor, TEFTransacao.NumeroControle, Movimento.Data, Movimento.Filial";
            mCmdSQL += " FROM TEFTransacao";
            mCmdSQL += " INNER JOIN MovimentoCondicaoPgto ON TEFTransacao.ControleOrigem = MovimentoCondicaoPgto.Controle";
            mCmdSQL += " INNER JOIN Movimento ON MovimentoCondicaoPgto.ItemControle = Movimento.Controle";
            mCmdSQL += " INNER JOIN CondicoesPgto AS CondicoesPgto ON MovimentoCondicaoPgto.CondicaoPgto = CondicoesPgto.Codigo";
            mCmdSQL += " WHERE Movimento.Controle = '" + (byControle ?? "").Replace("'", "''") + "'";
            mCmdSQL += " AND CondicoesPgto.IndiceFormaPgto = 8";
            rs.OpenService(mCmdSQL, "TEFTransacao", "GERAL");

            if (!rs.EOF)
            {
                if (MessageBox.Show("Deseja Cancelamento do TEF ?", "Contoso", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;

                TEFNovoCarrega(rs.Field<int>("Filial"));
                while (!rs.EOF)
                {
                    // A failed cancellation stops the loop immediately, so that transaction is
                    // neither recorded nor printed and later ones are not attempted.
                    if (!GlTEFNovo.Cancelar(Funcoes.CDec(rs.Field<decimal>("Valor").ToString("0.00")), rs.Field<string>("NomeModalidade"), rs.Field<string>("NumeroControle"), rs.Field<string>("Data")))
                        return;

                    string lBuffer = "";

                    // Each successful cancellation is recorded and printed before moving to the
                    // next row, so earlier cancellations persist even if a later one fails.
                    GravarTransacao(0, ref lBuffer);
                    Imprimir();

                    rs.MoveNext();
                }
            }
        }


        /// <summary>
        /// When glTermTEFDedicado is positive, it pays via the TEF object and then records and
        /// prints. Otherwise the result starts as false if fTemSmartPOS is set, else true. Any
        /// false result falls back to the POS offer when fTemSmartPOS is set, else becomes true.
        /// Example: a failed TEF payment on a setup without an external POS returns true.
        /// </summary>
        public bool TEFNovoPagamentoTitulo(decimal byValor, string byTipoNome, ref string byCtrlTEFTransacao)
        {
            bool mRetorno = false;

            if (Funcoes.glTermTEFDedicado > 0)
            {
                mRetorno = GlTEFNovo.PagamentoTitulo(byValor, byTipoNome, null);
                GravarTransacao(0, ref byCtrlTEFTransacao);
                Imprimir();
            }
            else
            {
                if (fTemSmartPOS)
                    mRetorno = false;
                else
                    mRetorno = true;
            }
            
            if(!mRetorno)
            {
                if(fTemSmartPOS)
                    mRetorno = TEFEnviaSmartPOSTitulo(byTipoNome, byValor, ref byCtrlTEFTransacao);
                else
                    mRetorno = true;
            }
                


            return mRetorno;

        }

        /// <summary>
        /// Opens the TEF menu, records and prints any transactions it produced, then saves
        /// configuration edits made in the menu.
        /// </summary>
        public void TEFNovoMenu()
        {
            GlTEFNovo.Menu();

            string mBuffer = "";
            GravarTransacao(0, ref mBuffer);

            Imprimir();

            // The edited IP, company code and terminal identification are written to PDVTerminal
            // for this terminal. The flag is then cleared so a later menu call does not rewrite
            // unchanged values.
            if (GlTEFNovo.AlterouConfiguracoes)
            {
                CentralCompumateCS.net.Recordset rsConfigura = new CentralCompumateCS.net.Recordset();
                string vCmdSQLConfigura = "";
                rsConfigura.Clear();
                rsConfigura.Add("TEFDedicadoIP", GlTEFNovo.IP, false);
                rsConfigura.Add("TEFDedicadoCodigoEmpresa", GlTEFNovo.CodigoEmpresa, false);
                rsConfigura.Add("TEFDedicadoIdentificacaoTerminal", GlTEFNovo.IdentificacaoTerminal, false);
                vCmdSQLConfigura = "UPDATE PDVTerminal " + rsConfigura.Update(false) + " WHERE Codigo = " + Funcoes.glTerminalCodigo.ToString();
                Funcoes.ExecuteService(vCmdSQLConfigura, "GERAL", Guid.NewGuid());
                GlTEFNovo.AlterouConfiguracoes = false;
            }
        }

        public string pbBuffer { get; set; } = "";
        public Int64 pbContinua { get; set; } = 0;
        /// <summary>
        /// True when any terminal row matches the query in TEFNovoCarrega; it decides whether title
        /// payments can fall back to the POS form.
        /// </summary>
        private bool fTemSmartPOS { get; set; } = false;
        /// <summary>
        /// Shared scratch buffer for SQL text; each method resets it before building its query, so
        /// no query text carries over between calls.
        /// </summary>
        private string vCmdSQL = "";

    }
    
}
