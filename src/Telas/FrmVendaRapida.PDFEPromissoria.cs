/*
 * Requests and opens an order PDF, builds fixed-width plain text for a loyalty receipt and a
 * promissory note, and records salespeople for a movement. PDFPedido first calls GravarDocServer
 * to queue a DocServer request. It then polls that row's status and, once the status allows,
 * writes the stored PDF to disk and opens it. ImprimePontosFidelizacao and
 * MontaTextoNotaPromissoria return text laid out with Funcoes.Centralizar, QuebraLinha and CFixo,
 * and GravaVendedor deletes, updates or inserts MovimentoVendedor rows. The fields fCmdSQL, fTbl
 * and fTbl2 are shared, so each query overwrites whatever cursor the previous call left there.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Text;
using Microsoft.VisualBasic;
using System.Data;
using System.Threading;
using System.Diagnostics;
using PedidoLojas.Net.Interfaces;
using CentralCompumateCS.net;
using ExtensionMethods;
using System.ServiceModel;

namespace PedidoLojas.Net.Telas
{
    public partial class FrmVendaRapida : Form, IOperacoes
    {
        private void GravarDocServer(double byControle, bool byImagem)
        {
            Recordset xTbl = new Recordset();

            xTbl.Clear();
            xTbl.Add("Report", "PedidoRepresentanteWEB", false);
            xTbl.Add("RepositorioPDF", 1);
            xTbl.Add("ControleOrigem", byControle);
            xTbl.Add("TipoMensagem", 0);
            xTbl.Add("EnviarEmail", 0);
            xTbl.Add("Status", 0); //Não Gerado
            xTbl.Add("Imagem", byImagem);
            xTbl.Add("Controle", "@Controle", true);
            Funcoes.glCommander.AtribuirDataOperador(xTbl);

            // The DELETE and the INSERT go in one command, and the DELETE comes first. Asking
            // again for the same movement therefore replaces the earlier row and resets its status
            // to 0, so polling never reads a stale finished status.
            Funcoes.ExecuteServiceID("DELETE FROM DocServer WHERE ControleOrigem = " + byControle.ToString() +
                                                    "; INSERT INTO DocServer " + xTbl.Insert(false), "GERAL", Guid.NewGuid());
        }

        /// <summary>
        /// Returns true only after the PDF bytes are written and the file is opened. Every other
        /// outcome shows a warning and returns false, except a ready status with no PDF row, which
        /// returns false with no message. It needs fTblMov to be positioned on a movement row.
        /// </summary>
        private bool PDFPedido(bool byComImagem)
        {
            if (fTblMov.EOF)
            {
                MessageBox.Show("Selecione um Registro.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            Recordset xTbl = new Recordset();

            // The request is rewritten on every call, even if a PDF already exists, which is why
            // the messages below say the PDF was requested again.
            GravarDocServer(fTblMov.Field<double>("Controle"), byComImagem);

            // Polls at most 10 times with a 1-second Thread.Sleep on the calling thread, so it
            // waits about 10 seconds at most. The label counts 10, 9, … 1 and the loop exits early
            // on status 1, 2 or 3.
            for (int I = 0; I < 10; I++)
            {
                AtualizarStatus(lblStatus, string.Format("Processando Visualização ({0} seg)", 10 - I));

                fCmdSQL = "";
                fCmdSQL += " SELECT CASE WHEN Movimento.DataPedido IS NULL THEN Movimento.Data ELSE Movimento.DataPedido END AS Data, Filial.Documento, Movimento.Pedido, DocServer.Status";
                fCmdSQL += " FROM Movimento";
                fCmdSQL += " INNER JOIN CRP0001.dbo.Filial AS Filial ON Filial.Codigo = Movimento.Filial";
                fCmdSQL += " INNER JOIN DocServer ON DocServer.ControleOrigem = Movimento.Controle";
                // Both joins are INNER, so a missing DocServer row or a missing Filial gives an
                // empty result, and that is reported below as "not found".
                fCmdSQL += " WHERE Movimento.Controle = " + fTblMov.Field<double>("Controle").ToString();

                xTbl.OpenService(fCmdSQL, "#temp", "GERAL");

                // Status 3 (done), 1 (started) and 2 (error) stop the wait. Status 0, set by
                // GravarDocServer, keeps polling.
                if (!xTbl.EOF && (xTbl.Field<int>("Status") == 3 || xTbl.Field<int>("Status") == 1 || xTbl.Field<int>("Status") == 2)) //Concluído, Iniciado ou Erro no relatório
                {
                    break;
                }

                Thread.Sleep(1000);
            }

            pnlStatus.Visible = false;

            // xTbl holds the result of the last poll only, whether the loop broke early or ran all
            // 10 times.
            if (xTbl.EOF)
            {
                MessageBox.Show("PDF do Pedido não localizado. PDF Solicitado Novamente. Tente Visualizar em Breve.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            else
            {
                // Status 2 means the report failed. Because GravarDocServer already re-queued a
                // request, the user is told to try again later.
                if (xTbl.Field<int>("Status") == 2)
                {
                    MessageBox.Show("PDF gerado com Erro. PDF Solicitado Novamente. Tente Visualizar em Breve.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                else if (xTbl.Field<int>("Status") != 3 && xTbl.Field<int>("Status") != 1)
                {
                    MessageBox.Show("PDF ainda não Gerado. Aguarde um Instante!" + Environment.NewLine +
                                    "Confira também se a aplicação 'DocServer.exe' está executando.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                else
                {
                    // Both status 1 and status 3 lead here, so the PDF table is read even if
                    // generation has only started. This query reuses the shared fTbl on the DOCE
                    // connection.
                    fTbl.OpenService("SELECT Arquivo FROM PDF WHERE Tipo = 'PEDIDO' AND ControleOrigem = " + fTblMov.Field<double>("Controle").ToString(), "PDF", "DOCE");

                    if (!fTbl.EOF)
                    {
                        //Vamos salvando o binario num arquivo pdf (pode ser qualquer extensao)
                        string tem = @"C:/Compumate/PedidoRepresentanteWEB.pdf";
                        // Arquivo is read as a string and turned back into bytes with code page
                        // 1252, one byte per character, to rebuild the binary file.
                        byte[] bin = System.Text.Encoding.GetEncoding(1252).GetBytes(fTbl.Field<string>("Arquivo"));
                        // Always the same fixed path, so each call overwrites the previous file.
                        System.IO.File.WriteAllBytes(tem, bin);
                        // Process.Start with a file path opens the file with whatever program is
                        // associated with .pdf.
                        Process.Start(tem);

                        return true;
                    }

                    return false;
                }
            }
        }

        /// <summary>
        /// Returns an empty string when no FidelizacaoConfig row with ImprimeComprovante = 1 exists
        /// for the movement. Otherwise it returns a block laid out for a fixed width of 40
        /// characters.
        /// </summary>
        private string ImprimePontosFidelizacao(double byControle, int byAvancarLinhas = 0)
        {
            int I;
            int xTam = 40;
            string xTexto = "";

            fCmdSQL = "";
            // The LEFT JOIN on ForcliFilial plus ISNULL gives Saldo 0 when the customer has no row
            // for that branch, instead of dropping the receipt.
            fCmdSQL += " SELECT FidelizacaoConfig.Pontos, Movimento.Filial, Movimento.Forcli, Forcli.Nome, ISNULL(ForcliFilial.SaldoPontosFidelizacao, 0) AS Saldo";
            fCmdSQL += " FROM DIVERSOS..FidelizacaoConfig AS FidelizacaoConfig";
            fCmdSQL += " INNER JOIN Movimento ON FidelizacaoConfig.ControleOrigem = Movimento.Controle";
            fCmdSQL += " INNER JOIN Forcli ON Movimento.Forcli = Forcli.Codigo";
            fCmdSQL += " LEFT JOIN ForcliFilial ON Movimento.Forcli = ForcliFilial.Forcli AND Movimento.Filial = ForcliFilial.Filial";
            fCmdSQL += " WHERE FidelizacaoConfig.ImprimeComprovante = 1 AND FidelizacaoConfig.ControleOrigem = " + byControle.ToString();

            fTbl.OpenService(fCmdSQL, "#temp", "GERAL");
            if (!fTbl.EOF)
            {
                // A positive byAvancarLinhas adds that many blank lines and a dashed separator
                // before the heading. For example, 2 gives two newlines and then the dashes.
                if (byAvancarLinhas > 0)
                {
                    for (I = 0; I < byAvancarLinhas; I++) xTexto += Environment.NewLine;
                    xTexto += Funcoes.Centralizar("----------------------------------------", xTam);
                }

                xTexto += Funcoes.Centralizar("FINDELIZAÇÃO", xTam) + Environment.NewLine;
                xTexto += Funcoes.Centralizar("----------------------------------------", xTam) + Environment.NewLine;
                xTexto += Funcoes.QuebraLinha("Cliente: " + fTbl.Field<string>("Forcli") + " - " + fTbl.Field<string>("Nome"), xTam) + Environment.NewLine;
                // Formatted with two decimals, so 12.5 points prints as 12.50 (the separator
                // follows the current culture).
                xTexto += "Pontos Gerados na Compra: " + fTbl.Field<decimal>("Pontos").ToString("0.00") + " Pontos" + Environment.NewLine;
                xTexto += "Saldo Pontos............: " + fTbl.Field<decimal>("Saldo").ToString("0.00") + " Pontos" + Environment.NewLine;
            }

            return xTexto;
        }

        /// <summary>
        /// Returns an empty string if the movement can't be found by either query below. Otherwise
        /// it returns a filled-in or blank promissory note, depending on PreencherNotaPromissoria,
        /// wrapped to byTamanhoLinha characters.
        /// </summary>
        private string MontaTextoNotaPromissoria(string byNomeProjeto, int byTamanhoLinha, double byControle)
        {
            string xTexto = "", xMensagem;
            DateTime xVcto = DateTime.Now;

            fCmdSQL = "";
            // The first attempt uses the payment line whose condition has IndiceFormaPgto = 2, so
            // ValorPgto is that line's value.
            fCmdSQL += " SELECT Movimento.*, CondicoesPgto.Nome AS FormaPgtoNome, CondicoesPgto.TipoContasJuroFin, CondicoesPgto.TipoContasEntrada, MovimentoCondicaoPgto.Valor AS ValorPgto,";
            fCmdSQL += " Filial.Nome AS FilialNome, Filial.RazaoSocial AS FilialRazaoSocial, Filial.Endereco AS FilialEndereco, Filial.Bairro AS FilialBairro, Filial.Cidade AS FilialCidade, Filial.UF AS FilialUF, Filial.Fone AS FilialFone, Filial.Documento AS FilialDocumento,";
            fCmdSQL += " Forcli.Nome AS ForcliNome, Forcli.RazaoSocial AS ForcliRazaoSocial, Forcli.Endereco AS ForcliEndereco, Forcli.NumeroEndereco AS ForcliNumeroEndereco, Forcli.Bairro AS ForcliBairro, Forcli.Cidade AS ForcliCidade, Forcli.CEP AS ForcliCEP, Forcli.UF AS ForcliUF, Forcli.TipoDocumento AS ForcliTipoDocumento, Forcli.Documento AS ForcliDocumento";
            fCmdSQL += " FROM Movimento";
            fCmdSQL += " INNER JOIN MovimentoCondicaoPgto ON Movimento.Controle = MovimentoCondicaoPgto.ItemControle";
            fCmdSQL += " INNER JOIN CondicoesPgto ON MovimentoCondicaoPgto.CondicaoPgto = CondicoesPgto.Codigo AND CondicoesPgto.IndiceFormaPgto = 2";
            fCmdSQL += " INNER JOIN CRP0001..Filial AS Filial ON Movimento.Filial = Filial.Codigo";
            fCmdSQL += " INNER JOIN Forcli ON Movimento.Forcli = Forcli.Codigo";
            fCmdSQL += " WHERE Movimento.Controle = " + byControle.ToString();

            fTbl.OpenService(fCmdSQL, "#temp", "GERAL");
            // Fallback when no such payment line exists: the movement's own FormaPgto is used, and
            // ValorNota stands in as ValorPgto.
            if (fTbl.EOF)
            {
                fCmdSQL = "";
                fCmdSQL += " SELECT Movimento.*, CondicoesPgto.Nome AS FormaPgtoNome, CondicoesPgto.TipoContasJuroFin, CondicoesPgto.TipoContasEntrada, Movimento.ValorNota AS ValorPgto,";
                fCmdSQL += " Filial.Nome AS FilialNome, Filial.RazaoSocial AS FilialRazaoSocial, Filial.Endereco AS FilialEndereco, Filial.Bairro AS FilialBairro, Filial.Cidade AS FilialCidade, Filial.UF AS FilialUF, Filial.Fone AS FilialFone, Filial.Documento AS FilialDocumento,";
                fCmdSQL += " Forcli.Nome AS ForcliNome, Forcli.RazaoSocial AS ForcliRazaoSocial, Forcli.Endereco AS ForcliEndereco, Forcli.NumeroEndereco AS ForcliNumeroEndereco, Forcli.Bairro AS ForcliBairro, Forcli.Cidade AS ForcliCidade, Forcli.CEP AS ForcliCEP, Forcli.UF AS ForcliUF, Forcli.TipoDocumento AS ForcliTipoDocumento, Forcli.Documento AS ForcliDocumento";
                fCmdSQL += " FROM Movimento";
                fCmdSQL += " INNER JOIN CondicoesPgto ON Movimento.FormaPgto = CondicoesPgto.Codigo";
                fCmdSQL += " INNER JOIN CRP0001..Filial AS Filial ON Movimento.Filial = Filial.Codigo";
                fCmdSQL += " INNER JOIN Forcli ON Movimento.Forcli = Forcli.Codigo";
                fCmdSQL += " WHERE Movimento.Controle = " + byControle.ToString();

                fTbl.OpenService(fCmdSQL, "#temp", "GERAL");
                if (fTbl.EOF) return "";
            }

            // Looks up due dates of installments from the receivable title, excluding type 2 and
            // keeping only TipoContas group 1. They are ordered by installment number.
            fCmdSQL = "";
            fCmdSQL += " SELECT Parcela.DataVcto FROM MovimentoCondicaoPgto";
            fCmdSQL += $" INNER JOIN CondicoesPgto ON MovimentoCondicaoPgto.CondicaoPgto = CondicoesPgto.Codigo AND CondicoesPgto.IndiceFormaPgto = 2";
            fCmdSQL += $" INNER JOIN Movimento ON MovimentoCondicaoPgto.ItemControle = Movimento.Controle";
            fCmdSQL += $" INNER JOIN CRP0001..Titulo AS Titulo ON MovimentoCondicaoPgto.ItemControle = Titulo.ControleNota";
            fCmdSQL += $" INNER JOIN CRP0001..TituloParcelas AS Parcela ON Titulo.Controle = Parcela.ControleTitulo AND Parcela.Tipo <> 2";
            fCmdSQL += $" INNER JOIN CRP0001..TipoContas AS Tipo ON Parcela.Tipo = Tipo.Codigo AND Tipo.Grupo = 1";
            // fTbl still points at the movement row here, and it must stay there for the rest of
            // the method, because only fTbl2 is reopened from now on.
            fCmdSQL += $" WHERE MovimentoCondicaoPgto.ItemControle = " + fTbl.Field<double>("Controle").ToString();
            fCmdSQL += " ORDER BY Parcela.Parcela, Parcela.Datavcto";

            fTbl2.OpenService(fCmdSQL, "#temp", "GERAL");
            // Fallback source for due dates: the invoice's own installments, excluding type 2 and
            // the condition's TipoContasJuroFin type.
            if (fTbl2.EOF)
            {
                fCmdSQL = "";
                fCmdSQL += $" SELECT DataVcto FROM NotaSaidaParcela";
                fCmdSQL += $" WHERE TipoContas <> 2 AND TipoContas <> " + fTbl.Field<int>("TipoContasJuroFin").ToString() + " AND Controle = " + fTbl.Field<double>("Controle").ToString();
                fCmdSQL += $" ORDER BY Parcela, Prazo, Datavcto, NotaSaidaParcela.Controle";

                fTbl2.OpenService(fCmdSQL, "#temp", "GERAL");
            }

            // Picks one due date by position. With setting "1" the row at AbsolutePosition
            // RecordCount - 1 is used; otherwise the row at AbsolutePosition 1 is used. If no row
            // matches before EOF, xVcto keeps its starting value of DateTime.Now.
            if (!fTbl2.EOF)
            {
                while (true)
                {
                    if (Funcoes.glPedidoLojasConfig.ImprimirDataUltimaParcelaNotaPromissoria == "1")
                    {
                        if (fTbl2.AbsolutePosition == fTbl2.RecordCount - 1)
                        {
                            xVcto = fTbl2.Field<DateTime>("DataVcto");
                            break;
                        }
                    }
                    else
                    {
                        if (fTbl2.AbsolutePosition == 1)
                        {
                            xVcto = fTbl2.Field<DateTime>("DataVcto");
                            break;
                        }
                    }

                    fTbl2.MoveNext();
                    if (fTbl2.EOF) break;
                }
            }
            else xVcto = fTbl.Field<DateTime>("Data").AddMonths(1);

            // Nota is tested as a number and then printed as a string. When ECF is 0, the ECF
            // column is printed under the label Série instead.
            if (fTbl.Field<int>("Nota") > 0)
            {
                if (fTbl.Field<int>("ECF") > 0)
                    xTexto += "Cupom: " + fTbl.Field<string>("Nota") + "  ECF: " + fTbl.Field<int>("ECF").ToString() + "  Pedido: " + fTbl.Field<int>("Pedido").ToString() + Environment.NewLine;
                else xTexto += "Nota: " + fTbl.Field<string>("Nota") + "  Série: " + fTbl.Field<int>("ECF").ToString() + "  Pedido: " + fTbl.Field<int>("Pedido").ToString() + Environment.NewLine;
            }
            else xTexto += "Pedido: " + fTbl.Field<string>("Pedido") + Environment.NewLine;

            // The dashed rules match the line width, so a width of 40 gives 40 dashes. The month
            // name in the dates comes from the current culture.
            xTexto += new string('-', byTamanhoLinha) + Environment.NewLine;
            xTexto += Funcoes.Centralizar("N O T A   P R O M I S S O R I A", byTamanhoLinha) + Environment.NewLine;
            xTexto += new string('-', byTamanhoLinha) + Environment.NewLine;
            xTexto += Funcoes.QuebraLinha("Vencimento em " + xVcto.ToString("dd MMMM yyyy"), byTamanhoLinha) + Environment.NewLine;

            // Setting "1" prints a note filled in with this sale's data. Any other value prints a
            // blank form with underscores to fill by hand.
            if (Funcoes.glPedidoLojasConfig.PreencherNotaPromissoria == "1")
            {
                // An empty format string is treated like "G", so 150.5 prints as 150.5, with the
                // culture's decimal separator.
                xTexto += Funcoes.CFixo("Valor R$ " + fTbl.Field<double>("ValorPgto").ToString(""), byTamanhoLinha) + Environment.NewLine;
                xTexto += Environment.NewLine;

                xMensagem = "";
                xMensagem += " No dia " + xVcto.ToString("dd MMMM yyyy") + " pagarei por esta Nota";
                xMensagem += " Promissoria a " + fTbl.Field<string>("FilialRazaoSocial");
                xMensagem += " ou a sua ordem nesta cidade " + fTbl.Field<string>("FilialCidade");
                xMensagem += " a quantia de " + fTbl.Field<string>("ValorPgto");
                xMensagem += " em  moeda corrente do pais e por qualquer  atraso  que  ocorrer";
                // The interest rate comes from the company record glTblEmp. The penalty clause is
                // added only when MultaPorAtraso > 0, so 2 prints as 2.00%.
                xMensagem += " pagarei mais o juro de " + Funcoes.glTblEmp.Field<string>("TaxaJuroMensal") + " % ao mês";
                if (Funcoes.glTblEmp.Field<double>("MultaPorAtraso") > 0) xMensagem += " e clausula penal de " + Funcoes.glTblEmp.Field<double>("MultaPorAtraso").ToString("0.00") + "%";
                xMensagem += ".";
                xTexto += Funcoes.QuebraLinha(xMensagem, byTamanhoLinha) + Environment.NewLine;

                xMensagem = "Apos o vencimento, sujeito a registro no SCPC-SERASA.";
                xTexto += Funcoes.QuebraLinha(xMensagem, byTamanhoLinha) + Environment.NewLine;
                xTexto += Environment.NewLine;

                // The place and date line uses fHoje, not the due date, so the issue date and the
                // due date can differ.
                xTexto += Funcoes.CFixo(fTbl.Field<string>("FilialCidade") + ", " + fHoje.ToString("dd MMMM yyyy"), byTamanhoLinha) + Environment.NewLine;
                xTexto += Environment.NewLine + Environment.NewLine;
                xTexto += Funcoes.Centralizar("__________________________", byTamanhoLinha) + Environment.NewLine;
                xTexto += Funcoes.Centralizar("Assinatura", byTamanhoLinha) + Environment.NewLine;

                // When the sale names an authorized person, fTbl2 is reused; xVcto was already
                // taken from it. If that person is found, their data sits under the signature. If
                // not, the customer's data is printed instead, as long as Forcli > 0.
                if (fTbl.Field<int>("Autorizado") > 0)
                {
                    fTbl2.OpenService("SELECT Nome, Documento, Endereco, Bairro FROM ForcliAutorizados WHERE Forcli = " + fTbl.Field<string>("Forcli") + " AND Codigo = " + fTbl.Field<string>("Autorizado"), "ForcliAutorizado", "GERAL");
                    
                    if (!fTbl2.EOF)
                    {
                        xTexto += Funcoes.Centralizar(fTbl2.Field<string>("Nome"), byTamanhoLinha) + Environment.NewLine;
                        xTexto += Funcoes.Centralizar("CPF: " + fTbl2.Field<string>("Documento"), byTamanhoLinha) + Environment.NewLine;
                        xMensagem = "Endereço: " + fTbl2.Field<string>("Endereco") + ", " + fTbl2.Field<string>("Bairro");
                        // Addresses that fit on one line are centered. Longer ones are wrapped, so
                        // a 45-character address at width 40 goes through QuebraLinha.
                        if (xMensagem.Length <= byTamanhoLinha) xTexto += Funcoes.Centralizar(xMensagem, byTamanhoLinha) + Environment.NewLine;
                        else xTexto += Funcoes.QuebraLinha(xMensagem, byTamanhoLinha) + Environment.NewLine;
                    }
                    else
                    {
                        if (fTbl.Field<int>("Forcli") > 0)
                        {
                            // TipoDocumento 2 prints the name with CPF. Any other value, including
                            // 0, prints the company name with CNPJ.
                            if (fTbl.Field<int>("ForcliTipoDocumento") == 2)  //0-nada 1-CNPJ 2-CPF
                            {
                                xTexto += Funcoes.Centralizar(fTbl.Field<string>("ForcliNome"), byTamanhoLinha) + Environment.NewLine;
                                xTexto += Funcoes.Centralizar("CPF: " + fTbl.Field<string>("ForcliDocumento"), byTamanhoLinha) + Environment.NewLine;
                            }
                            else
                            {
                                xTexto += Funcoes.Centralizar(fTbl.Field<string>("ForcliRazaoSocial"), byTamanhoLinha) + Environment.NewLine;
                                xTexto += Funcoes.Centralizar("CNPJ: " + fTbl.Field<string>("ForcliDocumento"), byTamanhoLinha) + Environment.NewLine;
                            }

                            xMensagem = "Endereço: " + fTbl.Field<string>("ForcliEndereco") + ", " + fTbl.Field<string>("ForcliNumeroEndereco") + " - " + fTbl.Field<string>("ForcliBairro");
                            if (xMensagem.Length <= byTamanhoLinha) xTexto += Funcoes.Centralizar(xMensagem, byTamanhoLinha) + Environment.NewLine;
                            else xTexto += Funcoes.QuebraLinha(xMensagem, byTamanhoLinha) + Environment.NewLine;
                        }
                    }
                }

                // The customer's city line is printed for any sale with a customer, whether or not
                // an authorized person was set.
                if (fTbl.Field<int>("Forcli") > 0) xTexto += Funcoes.Centralizar("Cidade: " + fTbl.Field<string>("ForcliCidade") + " - " + fTbl.Field<string>("ForcliUF"), byTamanhoLinha) + Environment.NewLine;

                // Setting "2" adds a guarantor block. The guarantor is found through
                // ForcliAux.Fiador for this customer, and nothing is added when the customer has
                // none.
                if (Funcoes.glVendaRapidaConfig.AssinaturaFiador == "2")
                {
                    fTbl2.OpenService("SELECT Forcli.Nome, Forcli.TipoDocumento, Forcli.Documento, Forcli.RazaoSocial, Forcli.Endereco, Forcli.NumeroEndereco, Forcli.Bairro, Forcli.Cidade, Forcli.UF " +
                                      "FROM Forcli INNER JOIN ForcliAux ON Forcli.Codigo = ForcliAux.Fiador AND ForcliAux.Forcli = " + fTbl.Field<string>("ForCli"), "#temp", "GERAL");
                    if (!fTbl2.EOF)
                    {
                        xTexto += Environment.NewLine + Environment.NewLine;
                        xTexto += Funcoes.Centralizar("__________________________", byTamanhoLinha) + Environment.NewLine;
                        xTexto += Funcoes.Centralizar("Fiador", byTamanhoLinha) + Environment.NewLine;
                        if (fTbl2.Field<int>("TipoDocumento") == 2)  //0-nada 1-CNPJ 2-CPF
                        {
                            xTexto += Funcoes.Centralizar(fTbl2.Field<string>("Nome"), byTamanhoLinha) + Environment.NewLine;
                            xTexto += Funcoes.Centralizar("CPF: " + fTbl2.Field<string>("Documento"), byTamanhoLinha) + Environment.NewLine;
                        }
                        else
                        {
                            xTexto += Funcoes.Centralizar(fTbl2.Field<string>("RazaoSocial"), byTamanhoLinha) + Environment.NewLine;
                            xTexto += Funcoes.Centralizar("CNPJ: " + fTbl2.Field<string>("Documento"), byTamanhoLinha) + Environment.NewLine;
                        }

                        xMensagem = "Endereço: " + fTbl2.Field<string>("Endereco") + ", " + fTbl2.Field<string>("NumeroEndereco") + " - " + fTbl2.Field<string>("Bairro");
                        if (xMensagem.Length <= byTamanhoLinha) xTexto += Funcoes.Centralizar(xMensagem, byTamanhoLinha) + Environment.NewLine;
                        else xTexto += Funcoes.QuebraLinha(xMensagem, byTamanhoLinha) + Environment.NewLine;

                        xTexto += Funcoes.Centralizar("Cidade: " + fTbl2.Field<string>("Cidade") + " - " + fTbl2.Field<string>("UF"), byTamanhoLinha) + Environment.NewLine;
                    }
                }
            }
            else
            {
                // Blank form: every value is left as underscores, and only the layout depends on
                // byTamanhoLinha.
                xTexto += Environment.NewLine;
                xTexto += Funcoes.CFixo("Valor R$_________________", byTamanhoLinha) + Environment.NewLine;
                xTexto += Environment.NewLine + Environment.NewLine;

                xMensagem = "";
                xMensagem += "No dia ____ de _______________ de 20____";
                // Each fixed segment is 40 characters. The run of byTamanhoLinha + 1 spaces
                // between segments is longer than one line, which keeps consecutive segments apart
                // when the text is wrapped at byTamanhoLinha.
                xMensagem += Strings.Space(byTamanhoLinha + 1);
                xMensagem += "pagarei por esta Nota Promissoria a     ";
                xMensagem += Strings.Space(byTamanhoLinha + 1);
                xMensagem += "________________________________________";
                xMensagem += Strings.Space(byTamanhoLinha + 1);
                xMensagem += "ou a sua ordem nesta cidade ____________";
                xMensagem += Strings.Space(byTamanhoLinha + 1);
                xMensagem += "a quantia de ___________________________";
                xMensagem += Strings.Space(byTamanhoLinha + 1);
                xMensagem += "________________________________________";
                xMensagem += Strings.Space(byTamanhoLinha + 1);
                xMensagem += "em moeda corrente do pais e por qualquer";
                xMensagem += Strings.Space(byTamanhoLinha + 1);
                xMensagem += "atraso  que  ocorrer pagarei mais o juro";
                xMensagem += Strings.Space(byTamanhoLinha + 1);
                xMensagem += "de ________ % ao ano.";
                xTexto += Funcoes.QuebraLinha(xMensagem, byTamanhoLinha) + Environment.NewLine;
                xTexto += Environment.NewLine;

                // This place and date line is fixed at 40 characters and is not adjusted to
                // byTamanhoLinha.
                xTexto += "______________, __ de __________ de 20__" + Environment.NewLine;
                xTexto += Environment.NewLine + Environment.NewLine;
                xTexto += Funcoes.Centralizar("__________________________", byTamanhoLinha) + Environment.NewLine;
                xTexto += Funcoes.Centralizar("Assinatura", byTamanhoLinha) + Environment.NewLine;

                xTexto += Environment.NewLine;
                xTexto += Funcoes.Centralizar("__________________________", byTamanhoLinha) + Environment.NewLine;
                xTexto += Funcoes.Centralizar("CPF", byTamanhoLinha) + Environment.NewLine;

                xTexto += Environment.NewLine;
                xTexto += Funcoes.Centralizar("__________________________", byTamanhoLinha) + Environment.NewLine;
                xTexto += Funcoes.Centralizar("Endereço", byTamanhoLinha) + Environment.NewLine;

                xTexto += Environment.NewLine;
                xTexto += Funcoes.Centralizar("__________________________", byTamanhoLinha) + Environment.NewLine;
                xTexto += Funcoes.Centralizar("Cidade", byTamanhoLinha) + Environment.NewLine;

                // The blank guarantor block gets only labelled signature lines. The guarantor's
                // TipoDocumento just chooses between the CPF and CNPJ labels.
                if (Funcoes.glVendaRapidaConfig.AssinaturaFiador == "2")
                {
                    fTbl2.OpenService("SELECT Forcli.Nome, Forcli.TipoDocumento, Forcli.Documento, Forcli.RazaoSocial, Forcli.Endereco, Forcli.NumeroEndereco, Forcli.Bairro, Forcli.Cidade, Forcli.UF " +
                                      "FROM Forcli INNER JOIN ForcliAux ON Forcli.Codigo = ForcliAux.Fiador AND ForcliAux.Forcli = " + fTbl.Field<string>("Forcli"), "#temp", "GERAL");
                    if (!fTbl2.EOF)
                    {
                        xTexto += Environment.NewLine;
                        xTexto += Funcoes.Centralizar("__________________________", byTamanhoLinha) + Environment.NewLine;
                        xTexto += Funcoes.Centralizar("Fiador", byTamanhoLinha) + Environment.NewLine;
                        xTexto += Environment.NewLine;

                        if (fTbl2.Field<int>("TipoDocumento") == 2)  //0-nada 1-CNPJ 2-CPF
                        {
                            xTexto += Funcoes.Centralizar("__________________________", byTamanhoLinha) + Environment.NewLine;
                            xTexto += Funcoes.Centralizar("Fiador CPF", byTamanhoLinha) + Environment.NewLine;
                        }
                        else
                        {
                            xTexto += Funcoes.Centralizar("__________________________", byTamanhoLinha) + Environment.NewLine;
                            xTexto += Funcoes.Centralizar("Fiador CNPJ", byTamanhoLinha) + Environment.NewLine;
                        }

                        xTexto += Environment.NewLine;
                        xTexto += Funcoes.Centralizar("__________________________", byTamanhoLinha) + Environment.NewLine;
                        xTexto += Funcoes.Centralizar("Fiador Endereço", byTamanhoLinha) + Environment.NewLine;

                        xTexto += Environment.NewLine;
                        xTexto += Funcoes.Centralizar("__________________________", byTamanhoLinha) + Environment.NewLine;
                        xTexto += Funcoes.Centralizar("Fiador Cidade", byTamanhoLinha) + Environment.NewLine;
                    }
                }
            }

            return xTexto;
        }

        /// <summary>
        /// Keeps the salespeople of a movement in MovimentoVendedor. byVendedor 0 deletes the rows
        /// with this Principal value. A positive byVendedor with byPrincipal 0 deletes that
        /// salesperson's row. Both of these return 0. Any other input goes on to update or insert a
        /// row and returns the commission read from the database.
        /// </summary>
        private double GravaVendedor(double byCtrl, int byVendedor, decimal byComissao, int byPrincipal, string byDataInstalacao = "")
        {
            if (byVendedor == 0)
            {
                // Deletion goes through the Exclusao procedure with the operator code, not a
                // direct DELETE.
                Funcoes.ExecuteService("EXEC Exclusao 'GERAL', 'MovimentoVendedor', 'WHERE ItemControle = " + byCtrl.ToString() + " AND Principal = " + byPrincipal.ToString() + "', " + Funcoes.glOperCodigo.ToString() + ", 1", "GERAL", Guid.NewGuid());
                return 0;
            }
            else if (byVendedor > 0 && byPrincipal == 0)
            {
                Funcoes.ExecuteService("EXEC Exclusao 'GERAL', 'MovimentoVendedor', 'WHERE ItemControle = " + byCtrl.ToString() + " AND Principal = " + byPrincipal.ToString() + " AND Vendedor = " + byVendedor.ToString() + "', " + Funcoes.glOperCodigo.ToString() + ", 1", "GERAL", Guid.NewGuid());
                return 0;
            }

            // Builds one batch that reads the movement's Representante and returns a single row
            // with Comissao and CtrlPrincipal.
            string xSql = "";
            xSql += " DECLARE @byVendedor INT";
            xSql += " DECLARE @Representante INT";
            xSql += " DECLARE @Comissao INT";
            xSql += " DECLARE @byPrincipal INT";
            xSql += " DECLARE @CtrlPrincipal FLOAT";

            xSql += " SET @byVendedor = " + byVendedor.ToString();
            xSql += " SET @Representante = 0";
            xSql += " SET @Comissao = 0";
            xSql += " SET @byPrincipal = " + byPrincipal.ToString();
            xSql += " SET @CtrlPrincipal = 0";

            xSql += " SELECT @Representante = Representante FROM Movimento WHERE Controle = " + byCtrl.ToString();
            // The commission is read only when the salesperson differs from the movement's
            // representative; otherwise it stays 0. @Comissao is INT, so a PercComissao of 2.5
            // comes back as 2.
            xSql += " IF @byVendedor<> @Representante BEGIN";
            xSql += "     SELECT @Comissao = PercComissao FROM Vendedor WHERE Codigo = " + byVendedor.ToString();
            xSql += " END";
            // For the principal salesperson, the batch finds the Controle of the existing
            // principal row so it can be updated instead of duplicated. It stays 0 when there is
            // none.
            xSql += " IF @byPrincipal = 1 BEGIN";
            xSql += "     SELECT @CtrlPrincipal = Controle FROM MovimentoVendedor WHERE Principal = 1 AND ItemControle = " + byCtrl.ToString();
            xSql += " END";
            xSql += " SELECT @Comissao AS Comissao, @CtrlPrincipal AS CtrlPrincipal";

            fTbl.OpenService(xSql, "#temp", "GERAL");
            // The batch ends with a SELECT of variables, which returns one row whenever the batch
            // runs.
            if (!fTbl.EOF)
            {
                Recordset xT = new Recordset();
                xT.Clear();
                xT.Add("ItemControle", byCtrl);
                xT.Add("Vendedor", byVendedor);
                // The stored Comissao is the byComissao argument. The value returned at the end is
                // the one read from Vendedor, and the two can differ.
                xT.Add("Comissao", byComissao);
                xT.Add("Principal", byPrincipal);
                // DataAlt is written only for a non-empty string that Funcoes.IsDate accepts.
                // Anything else is silently dropped.
                if (byDataInstalacao!="")
                {
                    if (Funcoes.IsDate(byDataInstalacao))
                    {
                        xT.Add("DataAlt", byDataInstalacao, false);
                    }
                }
                Funcoes.glCommander.AtribuirDataOperador(xT);

                // A principal with an existing row (CtrlPrincipal > 0) is updated in place.
                // Otherwise a new row is inserted.
                if (byPrincipal == 1)
                {
                    if (fTbl.Field<double>("CtrlPrincipal") > 0)
                        Funcoes.ExecuteServiceID("UPDATE MovimentoVendedor " + xT.Update(false) + " WHERE Principal = 1 AND Controle = " + fTbl.Field<double>("CtrlPrincipal").ToString(), "GERAL", Guid.NewGuid());
                    else
                    {
                        xT.Add("Controle", "@Controle", false);
                        // Insert(false) renders @Controle as a quoted literal, and Replace removes
                        // the quotes so the SQL holds the bare @Controle name.
                        Funcoes.ExecuteServiceID("INSERT INTO MovimentoVendedor " + xT.Insert(false).Replace("'@Controle'", "@Controle"), "GERAL", Guid.NewGuid());
                    }
                }
                else
                {
                    // Reached when byPrincipal is neither 0 nor 1, or when byVendedor is negative.
                    // Either way a new row is always inserted.
                    xT.Add("Controle", "@Controle", false);
                    Funcoes.ExecuteServiceID("INSERT INTO MovimentoVendedor " + xT.Insert(false).Replace("'@Controle'", "@Controle"), "GERAL", Guid.NewGuid());
                }

                // Returns the commission read from Vendedor, or 0 when the salesperson is the
                // representative.
                return fTbl.Field<int>("Comissao");
            }
            else return 0;
        }
    }
}
