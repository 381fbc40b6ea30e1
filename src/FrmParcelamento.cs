/*
 * Splits a sale value into dated installments and shows them in one of two grids, then totals
 * them. Calcular fills fGrid1 from the payment form's DIASn and PercDiasn columns, its index and
 * an optional entrada, then calls SomarParcelas for the total and the interest. CarregarGridFixo
 * fills fGrid2 from a first due date and the day gaps between the DIASn columns. Both methods call
 * CalcularDataVcto to step due dates. The Activated handler sets fDataBase, fDataDaNota, fData and
 * fDiasPre before either grid is built, and with automatic parcelling it can record the
 * installments and close the form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ExtensionMethods;
using PedidoLojas.Net.Telas;

namespace PedidoLojas.Net
{
    public partial class FrmParcelamento : Form
    {
        /// <summary>
        /// Rebuilds fGrid2 with fNParcelas rows. The first row is the entered first due date; each
        /// later row steps from the previous row's DataVcto and Prazo cells. It returns early, with
        /// the grid left empty, when the count is zero, the first date is invalid, the user rejects
        /// an early date or the value to split is negative.
        /// </summary>
        private void CarregarGridFixo()
        {
            decimal mVlParcela;
            decimal mDiferenca;

            mVlParcela = 0M;
            mDiferenca = 0M;
            // The grid is cleared before any check, so every early return leaves fGrid2 empty
            // rather than stale.
            fGrid2.Rows.Clear();

            if (fNParcelas == 0)
                return;

            if (!Funcoes.IsDate(ucData1Vencimento.GetData()))
            {
                MessageBox.Show("Informe a data do Primeiro Vencimento", "Gestor Comercial", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                ucData1Vencimento.Focus();
                return;
            }

            // mDataMenorConfirmada stays 1 once the user accepts an earlier date, so the question
            // is asked only once; the yellow background marks the accepted date.
            if (Convert.ToDateTime(ucData1Vencimento.GetData()) < fDataDaNota && mDataMenorConfirmada == 0)
            {
                if (MessageBox.Show("Data inferior a data do pedido. Continuar assim mesmo ?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    ucData1Vencimento.Focus();
                    return;
                }
                else
                {
                    mDataMenorConfirmada = 1;
                    ucData1Vencimento.BackColor = Color.Yellow;
                }
            }

            // Unless ColocarImpostos is 1 the tax is dropped; otherwise it is taken out of the
            // value split here and added back to the first row only.
            if (!(Convert.ToByte(txtFormaPgto.Tabela.Field<byte>("ColocarImpostos")) == 1))
                fValorImposto = 0;

            fTotalAParcelar = Convert.ToDecimal(txtValorAParcelar.Text) - fValorImposto;
            if (fTotalAParcelar < 0M)
            {
                MessageBox.Show("Valor Invalido !", "Gestor Comercial", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtEntrada1.SetaPadrao();
                return;
            }

            // Each share is truncated to cents. With 100.00 over 3 rows it is 33.33, and the next
            // line gives the first row 33.33 plus the 0.01 left over, plus the tax.
            mVlParcela = Math.Truncate(fTotalAParcelar / fNParcelas * 100M) / 100M;
            decimal mTotalAux = fTotalAParcelar;
            decimal mValorContas = mVlParcela + (mTotalAux - mVlParcela * fNParcelas) + fValorImposto;
            int mNumeroParcelas = fNParcelas;

            // When PercDias1 is set and there is no entrada, the first row becomes that percentage
            // of the amount. mDiferenca and mNumeroParcelas then make later rows share what is
            // left. With 1000 and 30% over 3 rows: 300 first, then 350 and 350.
            decimal mPercentual1 = Convert.ToDecimal(txtFormaPgto.Tabela.Field<decimal>("PercDias1"));
            if (mPercentual1 > 0 && Convert.ToDecimal(txtEntrada1.Text) == 0)
            {
                mVlParcela = fTotalAParcelar * (mPercentual1 / 100);
                mValorContas = mVlParcela;
                mDiferenca += mPercentual1;
                mNumeroParcelas -= 1;
            }

            // mTotalAParcelar is the sum all rows must reach; the last row is corrected to it
            // below, so it includes the tax.
            decimal mTotalAParcelar = fTotalAParcelar + fValorImposto;

            // With a single automatic card installment, fDiasPre keeps the card days set by the
            // Activated handler instead of the gap to the first due date.
            if (!fUmaParcelaAutomaticaCartao)
                fDiasPre = (Convert.ToDateTime(ucData1Vencimento.GetData()) - Convert.ToDateTime(fDataBase)).Days;

            bool mEhEntreda = false;
            // An entrada dated after the note date becomes the first row. The row count rises to
            // txtNParcelas plus one and the target grows by the entrada. mEhEntreda makes later
            // gaps come from consecutive DIAS columns rather than the running total.
            if (Funcoes.IsDate(ucDataEntrada.GetData()) && Convert.ToDecimal(txtEntrada1.Text) > 0M)
            {
                if (Convert.ToDateTime(ucDataEntrada.GetData()) > fDataDaNota)
                {
                    fNParcelas = Convert.ToInt32(txtNParcelas.Text) + 1;
                    if (!fManterPrazos)
                    {
                        fDiasPre = (Convert.ToDateTime(ucDataEntrada.GetData()) - Convert.ToDateTime(fDataBase)).Days;
                        mEhEntreda = true;
                    }

                    mValorContas = Convert.ToDecimal((txtEntrada1.Text));
                    mTotalAParcelar += mValorContas;
                }
            }

            int mDiasLancamento = 0;
            string mNumeroParcela = "";
            DateTime mDataDaParcela = default(DateTime);
            DateTime lData = default(DateTime);
            // When fManterPrazos is true, days, number and date stay at 0, empty and the DateTime
            // default, and the loop below sets no dates either.
            if (!fManterPrazos)
            {
                mDiasLancamento = fDiasPre;
                mNumeroParcela = "1/" + fNParcelas;
                // fDataOcor is moved back by the day count, so lData ends up equal to the entered
                // first due date.
                fDataOcor = Convert.ToDateTime(ucData1Vencimento.GetData()).AddDays(mDiasLancamento * -1);
                lData = fDataOcor.AddDays(mDiasLancamento);
            }

            fGrid2.Rows.Add(new object[] { mDiasLancamento, mNumeroParcela, lData.ToString("dd/MM/yyyy"), mValorContas.ToString("#,##0.00") });
            // The running total starts from the first row as shown, rounded to cents, so the
            // last-row correction matches the grid.
            decimal mTotalParcelas = Convert.ToDecimal(mValorContas.ToString("#,##0.00"));
            string lNumeroParcela = "";
            // vtClass holds the cumulative days of the previous row, so each gap is a DIAS value
            // minus it.
            int vtClass = mDiasLancamento;

            for (int mI = 2; mI <= fNParcelas; mI++)
            {
                decimal mVlPrimeraParcela;
                if (!fManterPrazos)
                {
                    lNumeroParcela = mI + "/" + fNParcelas;
                    // 30 days is the gap whenever the matching DIAS column is zero.
                    fDiasPre = 30;
                    if (mI < 10)
                    {
                        // Example without entrada: Dias2 = 60 and a previous total of 30 give a
                        // gap of 30.
                        if (txtFormaPgto.Tabela.Field<System.Int16>("Dias" + mI) > 0)
                        {
                            fDiasPre = txtFormaPgto.Tabela.Field<System.Int16>("Dias" + mI);
                            if (mEhEntreda)
                                fDiasPre -= txtFormaPgto.Tabela.Field<System.Int16>("Dias" + (mI - 1));
                            else
                                fDiasPre -= vtClass;
                        }
                    }
                    else
                    {
                        // From the tenth row on, every gap is the fixed difference Dias10 minus
                        // Dias9.
                        if (txtFormaPgto.Tabela.Field<System.Int16>("Dias10") > 0)
                        {
                            fDiasPre = txtFormaPgto.Tabela.Field<System.Int16>("Dias10") - txtFormaPgto.Tabela.Field<System.Int16>("Dias9");
                        }
                    }
                    vtClass += fDiasPre;

                    // With the same-day setting, each DIAS value is shifted by how far the first
                    // row moved from Dias1, and the gap is measured against the previous row's
                    // Prazo cell. Example: Dias1 30, first row 35, Dias2 60 gives 65 and a gap of
                    // 30.
                    if (Funcoes.glNotaSaidaConfig.ManterDiaParcelamento == "1")
                    {
                        int lDias1 = txtFormaPgto.Tabela.Field<System.Int16>("Dias1");
                        if (mI <= 10)
                        {
                            if (txtFormaPgto.Tabela.Field<System.Int16>("Dias" + mI) > 0)
                            {
                                vtClass = txtFormaPgto.Tabela.Field<System.Int16>("Dias" + mI) + (mDiasLancamento - lDias1);
                                fDiasPre = vtClass - Convert.ToInt32(fGrid2.Rows[mI - 2].Cells["Prazo"].Value);
                            }
                        }
                        else
                        {
                            if (txtFormaPgto.Tabela.Field<System.Int16>("Dias10") > 0)
                            {
                                vtClass = txtFormaPgto.Tabela.Field<System.Int16>("Dias10") - txtFormaPgto.Tabela.Field<System.Int16>("Dias9") + (mDiasLancamento - lDias1);
                                fDiasPre = vtClass - Convert.ToInt32(fGrid2.Rows[mI - 2].Cells["Prazo"].Value);
                            }
                        }
                    }

                    // The previous row's date serves both as the base and as the day-of-month
                    // source, so under the same-day setting each row keeps the day of the row
                    // before it.
                    mDataDaParcela = CalcularDataVcto(Convert.ToDateTime(fGrid2.Rows[mI - 2].Cells["DataVcto"].Value), fDiasPre, Convert.ToDateTime(fGrid2.Rows[mI - 2].Cells["DataVcto"].Value));
                    // vtClass is taken from the real date, so any month-end adjustment made by
                    // CalcularDataVcto carries into later gaps.
                    vtClass = (mDataDaParcela - fDataBase).Days;
                }

                // Only under the PercDias1 split is the share recomputed; otherwise every later
                // row keeps the truncated share from above.
                if (mPercentual1 > 0) mVlParcela = mTotalAParcelar * ((100 - mDiferenca) / mNumeroParcelas / 100);
                mVlPrimeraParcela = Convert.ToDecimal(mVlParcela.ToString("#,##0.00"));
                mTotalParcelas += mVlPrimeraParcela;
                // The last row takes up any rounding gap. Example: 100 over 4 rows with 20% first
                // gives 20 and then three rows of 26.67, 100.01 in all, so the last row becomes
                // 26.66.
                if (mI == fNParcelas)
                {
                    if (mTotalParcelas != mTotalAParcelar)
                    {
                        decimal mPequenaDiferenca = mTotalParcelas - mTotalAParcelar;
                        mVlPrimeraParcela -= mPequenaDiferenca;
                    }
                }

                // Row layout: cumulative days, "n/total" label, due date, value. Calcular writes
                // the same layout to fGrid1.
                fGrid2.Rows.Add(new object[] { vtClass, lNumeroParcela, mDataDaParcela.ToString("dd/MM/yyyy"), mVlPrimeraParcela.ToString("#,##0.00") });
            }

        }

        /// <summary>
        /// Keeps the amount to parcel equal to the sale value minus the entrada typed on the fixed
        /// tab.
        /// </summary>
        private void CalcularValorAParcelar()
        {
            txtValorAParcelar.Text = (Convert.ToDecimal(txtValorVenda.Text) - Convert.ToDecimal(txtEntrada1.Text)).ToString("0.00");
        }

        /// <summary>
        /// Rebuilds fGrid1 from the selected payment form. It validates the inputs, sets the
        /// default gap and first due date, works out the total with the index, then adds an
        /// optional entrada row and one row per installment. It ends by updating the totals.
        /// </summary>
        private void Calcular()
        {
            int mQtParcelas;
            decimal mBase;
            decimal mValorTotal;
            decimal mParcela;
            decimal mDifAux;
            decimal mProgressivo;
            int mPrazo;

            int mDiasRef = 0;
            fGrid1.Rows.Clear();
            // fTotalSeguro is summed row by row below and subtracted in SomarParcelas, so it has
            // to start at zero.
            fTotalSeguro = 0;

            if (!txtFormaPgto.Existe)
                return;

            if (Convert.ToByte(txtFormaPgto.Tabela.Field<System.Byte>("Parcelas")) == 0)
            {
                MessageBox.Show("Forma de Pgto não possui Parcelas", "Gestor Comercial", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtFormaPgto.Focus();
                return;
            }

            // The minimum is enforced only when TipoValorMinimo is 0. Below it, a password dialog
            // opens as a modal and receives this form. The calculation goes on only if fRespSenha,
            // cleared first, became true while the dialog ran.
            if (Convert.ToDecimal(txtFormaPgto.Tabela.Field<decimal>("ValorMinParcelamento")) > 0M &&
                Convert.ToInt32(txtFormaPgto.Tabela.Field<Int32>("TipoValorMinimo")) == 0)
            {
                if (Convert.ToDecimal(txtFormaPgto.Tabela.Field<decimal>("ValorMinParcelamento")) > Convert.ToDecimal(txtValorVenda.Text))
                {
                    MessageBox.Show("Valor Mínimo para Parcelamento = [" + Funcoes.Format(txtFormaPgto.Tabela.Field<string>("ValorMinParcelamento"), "0.00") + "].", "Gestor Comercial", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    fRespSenha = false;
                    var frmSenha = new FrmSenha()
                    {
                        pbTitulo = "Senha para Autorização de Venda",
                        pbOperacao = "Limite de Credito",
                        pbFormOrigemDescricao = "Parcelamento",
                        pbFrmParcelamento = this,
                        pbCtrlMov = fCtrlMov
                    };
                    frmSenha.ShowDialog();
                    if (!fRespSenha)
                    {
                        txtFormaPgto.Focus();
                        return;
                    }
                }
            }

            // Gap precedence: 30 days, then Dias1 when set, then the card's DiasVctoCartao when
            // IndiceFormapgto is 8 and both card code and days are positive.
            fDiasPre = 30;
            if (txtFormaPgto.Tabela.Field<System.Int16>("Dias1") > 0)
                fDiasPre = txtFormaPgto.Tabela.Field<System.Int16>("Dias1");

            if (txtFormaPgto.Tabela.Field<System.Byte>("IndiceFormapgto") == 8)
            {
                fTbl.OpenService("SELECT ISNULL(CodigoCartao, 0) AS CodigoCartao, DiasVctoCartao FROM MovimentoCondicaoPgto LEFT JOIN Cartao ON MovimentoCondicaoPgto.CodigoCartao = Cartao.Codigo WHERE ItemControle = " + fCtrlMov + " AND MovimentoCondicaoPgto.CondicaoPgto = " + txtFormaPgto.Tabela.Field<System.Int16>("Codigo"), "#temp", "GERAL");
                if (!fTbl.EOF)
                {
                    if (fTbl.Field<int>("CodigoCartao") > 0)
                    {
                        if (fTbl.Field<int>("DiasVctoCartao") > 0)
                            fDiasPre = fTbl.Field<int>("DiasVctoCartao");
                    }
                }
            }
            // Same-day installments, and rows without a DIAS value, step by these days.
            mDiasRef = fDiasPre;

            // An empty date mask makes the first due date fDataBase plus fDiasPre. A typed date
            // earlier than the note date needs one confirmation, kept in fDataMenorConfirmada,
            // which is separate from the flag used on the fixed tab.
            if (ucPrimeiroVcto.GetData() == "__/__/____")
            {
                ucPrimeiroVcto.SetData(CalcularDataVcto(fDataBase, fDiasPre, fDataBase).ToString("dd/MM/yyyy"));
            }
            else
            {
                if (Funcoes.IsDate(ucPrimeiroVcto.GetData()))
                {
                    if (Convert.ToDateTime(ucPrimeiroVcto.GetData()) < fDataDaNota && fDataMenorConfirmada == 0)
                    {
                        if (MessageBox.Show("Data menor que [" + fDataDaNota.ToString("dd/MM/yyyy") + "]. Continuar assim mesmo ?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            ucPrimeiroVcto.Focus();
                            return;
                        }
                        else
                        {
                            fDataMenorConfirmada = 1;
                            ucPrimeiroVcto.BackColor = Color.Yellow;
                        }
                    }
                }
            }

            if (Convert.ToDecimal(txtValorVenda.Text) == 0M)
            {
                MessageBox.Show("Informe o valor da venda", "Gestor Comercial", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtValorVenda.Focus();
                return;
            }

            // With Entrada 2 and no bank table, the entrada must be typed before any split.
            if (Convert.ToByte(txtFormaPgto.Tabela.Field<System.Byte>("Entrada")) == 2 && Convert.ToInt16(txtFormaPgto.Tabela.Field<System.Int16>("TabelaFinancBancoGE")) == 0)
            {
                if (Convert.ToDecimal(txtEntrada.Text) == 0M)
                {
                    MessageBox.Show("Informe o Valor da Entrada", "Gestor Comercial", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtEntrada.Focus();
                    return;
                }
            }

            // An entrada adds one to the count used to charge ValorAdicionalParcela per
            // installment. With Entrada 2 the count is set back to Parcelas right after, because
            // the typed entrada is its own row.
            if (Convert.ToByte(txtFormaPgto.Tabela.Field<System.Byte>("Entrada")) > 0)
            {
                mQtParcelas = Convert.ToByte(txtFormaPgto.Tabela.Field<System.Byte>("Parcelas")) + 1;
            }
            else
            {
                mQtParcelas = Convert.ToByte(txtFormaPgto.Tabela.Field<System.Byte>("Parcelas"));
            }
            mBase = Convert.ToDecimal(txtValorVenda.Text) - Convert.ToDecimal(txtEntrada.Text);

            if (mQtParcelas > 0)
            {
                if (txtFormaPgto.Tabela.Field<decimal>("ValorAdicionalParcela") > 0M)
                    mBase += txtFormaPgto.Tabela.Field<decimal>("ValorAdicionalParcela") * mQtParcelas;
            }

            if (Convert.ToByte(txtFormaPgto.Tabela.Field<System.Byte>("Entrada")) == 2)
                mQtParcelas = Convert.ToByte(txtFormaPgto.Tabela.Field<System.Byte>("Parcelas"));

            // Bank-table forms add the TAC fee and multiply by Indice as a factor. Each
            // installment gets the same value because mParcela and mProgressivo are equal.
            if (Convert.ToInt16(txtFormaPgto.Tabela.Field<System.Int16>("TabelaFinancBancoGE")) > 0)
            {
                mBase += txtFormaPgto.Tabela.Field<decimal>("ValorTacBancoGE");
                mParcela = Convert.ToDecimal(mBase) * txtFormaPgto.Tabela.Field<decimal>("Indice");
                mParcela = Convert.ToDecimal(Funcoes.Format(mParcela, "0.00"));
                mProgressivo = mParcela;
            }
            else
            {
                // Otherwise Indice is a percentage on the base: 1000 at 5 gives 1050.00, unless
                // "sem juro" keeps 1000.
                if (chkSemJuro.Checked)
                {
                    mValorTotal = Convert.ToDecimal(mBase);
                }
                else
                {
                    mValorTotal = mBase * (1 + (Convert.ToDecimal(txtFormaPgto.Tabela.Field<System.Double>("Indice")) / 100));
                    mValorTotal = Convert.ToDecimal(Funcoes.Format(mValorTotal, "0.00"));
                }

                mParcela = mValorTotal / mQtParcelas;
                mParcela = Convert.ToDecimal(Funcoes.Format(mParcela, "0.00"));

                mProgressivo = Convert.ToDecimal(Funcoes.Format(mParcela, "0.00"));
                if (mProgressivo * mQtParcelas != mValorTotal)
                {
                    mParcela = mParcela + ((mValorTotal - (mProgressivo * mQtParcelas)));
                    mParcela = Convert.ToDecimal(Funcoes.Format(mParcela, "0.00"));
                }

                // Here the share is truncated to tenths and the first installment takes the
                // remainder. 1000 over 3 gives 333.3 for most rows and 333.4 for the one that gets
                // mParcela.
                if (!(txtFormaPgto.Tabela.Field<System.Byte>("IndiceFormaPgto") == 8))
                {
                    mProgressivo = Math.Truncate(mValorTotal / mQtParcelas * 10) / 10;
                    mDifAux = mValorTotal;
                    mParcela = mProgressivo + (mDifAux - (mProgressivo * mQtParcelas));
                }
                else
                {
                    // When IndiceFormaPgto is 8, shares are formatted to cents instead: 1000 over
                    // 3 gives 333.33 and 333.34 for the one carrying the remainder.
                    mParcela = mValorTotal / mQtParcelas;
                    mParcela = Convert.ToDecimal(Funcoes.Format(mParcela, "0.00"));
                    mProgressivo = Convert.ToDecimal(Funcoes.Format(mValorTotal / mQtParcelas, "0.00"));
                    if (mProgressivo * mQtParcelas != mValorTotal)
                    {
                        mParcela += (mValorTotal - (mProgressivo * mQtParcelas));
                        mParcela = Convert.ToDecimal(Funcoes.Format(mParcela, "0.00"));
                    }
                }
            }

            // mData starts at the first due date; it only moves from the second installment on.
            DateTime mData = Convert.ToDateTime(ucPrimeiroVcto.GetData());

            int mValAux = 0;
            int mSoma = 0;
            int mSignal = 0;
            bool mPrimeiraParcela = false;
            int mQtParcelasAux = mQtParcelas;
            decimal mPercPA = 0M;
            decimal mAux = 0M;
            DateTime mDataAux = fDataBase;
            string mParcelaLoop;
            int mDiasLoop;
            DateTime mDataLoop;
            decimal mValorLoop;

            // The entrada row is dated fDataBase with zero days.
            if (Convert.ToByte(txtFormaPgto.Tabela.Field<System.Byte>("Entrada")) > 0)
            {
                mParcelaLoop = "Entrada";
                mDiasLoop = 0;
                if (Convert.ToByte(txtFormaPgto.Tabela.Field<System.Byte>("Entrada")) == 2)
                {
                    mValorLoop = Convert.ToDecimal(txtEntrada.Text);
                }
                else
                {
                    // mAux is still zero here, so the entrada takes mParcela, the share holding
                    // the remainder. Clearing mParcela makes every loop row use mProgressivo.
                    if (mAux == 0)
                        mValorLoop = mParcela;
                    else
                        mValorLoop = mProgressivo;
                    mParcela = 0;
                }

                fGrid1.Rows.Add(new object[] { mDiasLoop, mParcelaLoop, mDataAux.ToString("dd/MM/yyyy"), mValorLoop.ToString("#,##0.00") });
            }

            for (int mI = 0; mI < mQtParcelas; mI++)
            {
                // mSignal counts installments from 1 and selects the DIASn column. Past ten, the
                // cumulative days go on from DIAS10 by the gap between DIAS10 and DIAS9.
                mSignal += 1;
                int mDias = 0;
                if (!(mSignal > 10))
                {
                    mDias = txtFormaPgto.Tabela.Field<System.Int16>("DIAS" + mSignal);
                }
                else
                {
                    // Example: DIAS9 270 and DIAS10 300 put installment 12 at 300 + 30 × 2 = 360
                    // days.
                    mDias = txtFormaPgto.Tabela.Field<System.Int16>("DIAS10") + (txtFormaPgto.Tabela.Field<System.Int16>("DIAS10") - txtFormaPgto.Tabela.Field<System.Int16>("DIAS9")) * (mSignal - 10);
                }

                // Percentages apply only without an entrada. PercDias10 is used from the tenth
                // installment on, while DIAS10 is only reached after the ninth.
                if (Convert.ToByte(txtFormaPgto.Tabela.Field<System.Byte>("Entrada")) == 0)
                {
                    if (mSignal < 10)
                    {
                        mAux = Convert.ToDecimal(txtFormaPgto.Tabela.Field<decimal>("PercDias" + mSignal));
                    }
                    else
                    {
                        mAux = Convert.ToDecimal(txtFormaPgto.Tabela.Field<decimal>("PercDias10"));
                    }

                    // A percentage row takes that share of mBase, the value before the index. Once
                    // the first row had one, later rows without a percentage split the rest
                    // evenly: 1000 with 40% first over 3 gives 400, then 300 and 300.
                    if (mAux > 0M)
                    {
                        if (mI == 0)
                        {
                            mPrimeiraParcela = true;
                        }
                        mProgressivo = Convert.ToDecimal(mBase) * (mAux / 100);
                        mPercPA += mAux;
                        mQtParcelasAux--;
                    }
                    else
                    {
                        if (mPrimeiraParcela)
                            mProgressivo = Convert.ToDecimal(mBase) * ((100 - mPercPA) / mQtParcelasAux / 100);
                    }
                }

                // A typed first due date overrides DIAS1. Its extra days beyond DIAS1, never
                // negative, shift every later DIAS: DIAS1 30 and a date 40 days out add 10, so
                // DIAS2 60 becomes 70.
                bool mUsarValorPontual = false;
                if (mSignal == 1)
                {
                    if (ucPrimeiroVcto.Enabled && Funcoes.IsDate(ucPrimeiroVcto.GetData()))
                    {
                        mValAux = (Convert.ToDateTime(ucPrimeiroVcto.GetData()) - fDataBase).Days - mDias;
                        if (mValAux < 0)
                            mValAux = 0;

                        mDias = (Convert.ToDateTime(ucPrimeiroVcto.GetData()) - fData).Days;
                        mUsarValorPontual = true;
                    }
                }
                else mDias += mValAux;

                // mPrazo is the gap from the previous cumulative day count. A row with no DIAS
                // value steps by mDiasRef. mUsarValorPontual keeps the first row's own days even
                // when they are zero.
                if ((mDias > 0 || mUsarValorPontual))
                {
                    mPrazo = mDias - mSoma;
                    mSoma = mDias;
                }
                else
                {
                    mSoma += mDiasRef;
                    mPrazo = mDiasRef;
                }

                // The same-day setting forces a constant step of mDiasRef, which CalcularDataVcto
                // turns into the same day of the next month.
                if (Funcoes.glNotaSaidaConfig.ManterDiaParcelamento == "1")
                {
                    mPrazo = mDiasRef;
                    mSoma = mDiasRef;
                }

                if (mSignal > 1)
                    mData = CalcularDataVcto(mData, mPrazo, Convert.ToDateTime(ucPrimeiroVcto.GetData()));

                mParcelaLoop = mSignal.ToString();
                // The days column is counted from fDataBase to the row's date, not taken from
                // mPrazo.
                mDiasLoop = (mData - fDataBase).Days;
                mDataLoop = mData;
                // The first row reached while mParcela is positive takes it, then it is cleared.
                // The insurance value is added to every row and summed into fTotalSeguro.
                if (mParcela > 0)
                {
                    mValorLoop = mParcela + fValorSeguro;
                    mParcela = 0;
                }
                else
                    mValorLoop = mProgressivo + fValorSeguro;

                fTotalSeguro += fValorSeguro;
                fGrid1.Rows.Add(new object[] { mDiasLoop, mParcelaLoop, mDataLoop.ToString("dd/MM/yyyy"), mValorLoop.ToString("#,##0.00") });
            }

            SomarParcelas();
            if (cmdConfirma.Enabled)
                cmdConfirma.Focus();
        }

        /// <summary>
        /// Totals fGrid1 except the entrada row, whose value goes to fEntrada, then shows the
        /// interest. Example: sale 1000, entrada 200, installments 850, no insurance gives interest
        /// 50.00. Without an entrada row, fEntrada keeps its earlier value.
        /// </summary>
        private void SomarParcelas()
        {
            decimal mSoma = 0M;

            for (int mI = 0; mI < fGrid1.RowCount; mI++)
            {
                if (Funcoes.IsNumeric(fGrid1.Rows[mI].Cells["Valor"].Value.ToString()))
                {
                    if (fGrid1.Rows[mI].Cells["Parcela"].Value.ToString() == "Entrada")
                        fEntrada = Convert.ToDecimal(fGrid1.Rows[mI].Cells["Valor"].Value);
                    else
                        mSoma += Convert.ToDecimal(fGrid1.Rows[mI].Cells["Valor"].Value);
                }
            }

            txtTotalParcelas.Text = mSoma.ToString("0.00");
            txtJuroFinanceiro.Text = (mSoma - Convert.ToDecimal(txtValorVenda.Text) + fEntrada - fTotalSeguro).ToString("0.00");
        }

        /// <summary>
        /// Returns byData plus byPrazo days. Under the same-day setting, a 29 to 31 day step
        /// instead lands on byPrimeiroDia's day in the month after byData, and December rolls into
        /// January of the next year.
        /// </summary>
        DateTime CalcularDataVcto(DateTime byData, int byPrazo, DateTime byPrimeiroDia)
        {
            DateTime lRetorno;

            lRetorno = byData.AddDays(byPrazo);

            if (Funcoes.glNotaSaidaConfig.ManterDiaParcelamento == "1")
            {
                if (byPrazo >= 29 && byPrazo <= 31)
                {
                    int mDia = byPrimeiroDia.Day;
                    int mMes = byData.Month;
                    int mAno = byData.Year;
                    mMes += 1;
                    if (mMes > 12)
                    {
                        mMes = 1;
                        mAno += 1;
                    }

                    string mAux;
                    mAux = mDia + "/" + mMes + "/" + mAno;
                    // When that day does not exist in the target month, such as day 31 in April,
                    // the day number comes from Funcoes.DiasDoMes for that month and year.
                    if (Funcoes.IsDate(mAux))
                        lRetorno = Convert.ToDateTime(mAux);
                    else
                        lRetorno = Convert.ToDateTime(Funcoes.DiasDoMes(mMes, mAno) + "/" + mMes + "/" + mAno);
                }
            }

            return lRetorno;
        }

        private void CmdCalcular_Click(object sender, EventArgs e)
        {
            Calcular();
        }

        /// <summary>
        /// Full setup runs only on the first activation, when fAtivo is false. fAnulaF3 stays true
        /// during setup and is cleared on every activation. fUmaParcelaAutomaticaCartao is reset
        /// each time, so only the card check below can turn it on.
        /// </summary>
        private void FrmParcelamento_Activated(object sender, EventArgs e)
        {
            fAnulaF3 = true;
            fUmaParcelaAutomaticaCartao = false;
            if (!fAtivo)
            {
                txtFormaPgto.Text = fFormaPgto.ToString();
                txtFormaPgto.ProcuraCadastro();

                txtValorVenda.Text = fValorVenda.ToString("#,##0.00");
                txtValorAParcelar.Text = txtValorVenda.Text;
                txtPortador.Text = pbPortador.ToString();
                txtPortador.ProcuraCadastro();

                if (Funcoes.glNotaSaidaConfig.ManterDiaParcelamento == "1")
                {
                    lblMesmoDia0.Visible = true;
                    lblMesmoDia1.Visible = true;
                }

                // The server clock comes from a GETDATE() query and is the last fallback for the
                // note date.
                fTbl.OpenService("SELECT GETDATE() AS Data", "#temp", "GERAL");
                fDataServidor = fTbl.Field<System.DateTime>("Data");

                // A set fDataBase (year not 1, so not the DateTime default) becomes the note date,
                // with a first due date 30 days later. Otherwise the note date falls back to
                // fData, then to the server date, and fDataBase is set from it.
                if (Funcoes.IsDate(fDataBase.ToString()) && fDataBase.Year != 1)
                {
                    fDataDaNota = fDataBase;
                    ucDataEntrada.SetData(fDataBase.ToString("dd/MM/yyyy"));
                    fDataOcor = fDataBase.AddDays(30);
                }
                else
                {
                    if (Funcoes.IsDate(fData.ToString()) && fData.Year != 1)
                        fDataDaNota = fData;

                    if (!Funcoes.IsDate(fDataDaNota.ToString()) || fDataDaNota.Year == 1)
                        fDataDaNota = fDataServidor;

                    if (fDataDaNota.ToString("hh:mm:ss") == "00:00:00")
                        fDataDaNota = DateTime.Now;

                    ucDataEntrada.SetData(fDataDaNota.ToString("dd/MM/yyyy"));

                    if (!Funcoes.IsDate(fDataOcor.ToString()) || fDataOcor.Year == 1)
                        fDataOcor = DateTime.Now.AddDays(30);

                    if (fDataOcor.ToString("hh:mm:ss") == "00:00:00")
                        fDataOcor = DateTime.Now;

                    fDataBase = fDataDaNota;
                }

                // fData and the fixed tab's first due date are set here, before either grid is
                // built.
                fData = fDataDaNota;
                ucData1Vencimento.SetData(fDataOcor.ToString("dd/MM/yyyy"));

                txtFormaPgto.ProcuraCadastro();
                FormaPgtoLostFocus();

                // On the first tab the grid is calculated at once unless Entrada is 2, which waits
                // for a typed entrada; the fixed tab goes through NParcelasLostFocus.
                if (tabControl1.SelectedTab == tabPage1)
                {
                    if (txtFormaPgto.Existe)
                    {
                        if (!(Convert.ToByte(txtFormaPgto.Tabela.Field<System.Byte>("Entrada")) == 2))
                            Calcular();
                    }
                    txtFormaPgto.Focus();
                }
                else
                {
                    txtFormaPgto.ProcuraCadastro();
                    FormaPgtoLostFocus();
                    if (tabControl1.SelectedTab == tabPage2)
                        NParcelasLostFocus();
                }

                if (txtFormaPgto.Existe)
                {
                    if (Convert.ToByte(txtFormaPgto.Tabela.Field<System.Byte>("Entrada")) == 0)
                    {
                        txtEntrada.Enabled = false;
                        txtEntrada1.Enabled = false;
                    }
                    if (Convert.ToByte(txtFormaPgto.Tabela.Field<System.Byte>("Entrada")) == 2)
                        SetarValorEntradaPerc();
                }

                fJaTemValorEntrada = false;

                // Sums the other payment conditions of this movement that are marked as entrada
                // types. A positive sum means an entrada is already paid, so all entrada inputs
                // are locked.
                fCmdSQL = "";
                fCmdSQL += " SELECT ISNULL(SUM(MovimentoCondicaoPgto.Valor), 0) AS Valor FROM MovimentoCondicaoPgto";
                fCmdSQL += " INNER JOIN CondicoesPgto ON MovimentoCondicaoPgto.CondicaoPgto = CondicoesPgto.Codigo";
                fCmdSQL += " INNER JOIN Movimento ON MovimentoCondicaoPgto.ItemControle = Movimento.Controle";
                fCmdSQL += " LEFT JOIN Cartao ON MovimentoCondicaoPgto.CodigoCartao = Cartao.Codigo";
                fCmdSQL += " WHERE Movimento.FormaPgto <> MovimentoCondicaoPgto.CondicaoPgto AND CondicoesPgto.Codigo IN (SELECT Codigo FROM CondicoesPgto WHERE TipoContasEntrada <> 0)";
                fCmdSQL += " AND MovimentoCondicaoPgto.ItemControle = " + fCtrlMov;
                fTbl.OpenService(fCmdSQL, "MovimentoCondicaoPgto", "GERAL");
                if (fTbl.Field<decimal>("Valor") > 0)
                {
                    txtEntrada.Enabled = false;
                    txtEntrada1.Enabled = false;
                    txtPgtoEntrada.Enabled = false;
                    cmdListaPgtoEntrada.Enabled = false;
                    fJaTemValorEntrada = true;
                }

                if (Funcoes.glVendaRapidaConfig.BloquearEntradaParcelamento == "1")
                {
                    txtEntrada.Enabled = false;
                    txtEntrada1.Enabled = false;
                }

                txtPortador.ProcuraCadastro();

                if (txtFormaPgto.Existe)
                {
                    // With IndiceFormapgto 8 and a linked card, the card's due days replace
                    // fDiasPre. Under automatic parcelling this also turns on the single automatic
                    // card installment used by CarregarGridFixo.
                    if (txtFormaPgto.Tabela.Field<System.Byte>("IndiceFormapgto") == 8)
                    {
                        fCmdSQL = "";
                        fCmdSQL += " SELECT CodigoCartao, DiasVctoCartao";
                        fCmdSQL += " FROM MovimentoCondicaoPgto";
                        fCmdSQL += " LEFT JOIN Cartao ON MovimentoCondicaoPgto.CodigoCartao = Cartao.Codigo";
                        fCmdSQL += " WHERE ItemControle = " + fCtrlMov + " AND MovimentoCondicaoPgto.CondicaoPgto = " + txtFormaPgto.Tabela.Field<System.Int16>("Codigo");
                        fTbl.OpenService(fCmdSQL, "MovimentoCondicaoPgto", "GERAL");
                        if (!(fTbl.EOF))
                        {
                            if (fTbl.Field<int>("CodigoCartao") > 0)
                            {
                                if (fTbl.Field<int>("DiasVctoCartao") > 0)
                                    fDiasPre = fTbl.Field<int>("DiasVctoCartao");
                                if (fParcelamentoAutomatico == 1)
                                    fUmaParcelaAutomaticaCartao = true;
                            }
                        }
                    }
                }

                // In simulation the insurance checkbox appears only when SeguroGE returns a row.
                fValorSeguroSimulacao = 0M;
                if (fSimulacao)
                {
                    fTbl.OpenService("SELECT ValorSeguro FROM SeguroGE", "ValorSeguro", "GERAL");
                    if (!fTbl.EOF)
                    {
                        chkSeguro.Visible = true;
                        fValorSeguroSimulacao = fTbl.Field<decimal>("ValorSeguro");
                    }

                    if (tabControl1.SelectedTab == tabPage2)
                    {
                        if (fSimulacao)
                            txtValorVenda.Enabled = true;
                    }
                }

                // && binds before ||: this runs for automatic parcelling on the fixed tab, or for
                // the card case on any tab. It builds the grid, checks it, records the
                // installments, flags the calling form and closes.
                if (fParcelamentoAutomatico == 1 && tabControl1.SelectedTab == tabPage2 || fUmaParcelaAutomaticaCartao)
                {
                    NParcelasLostFocus();
                    if (VerificarInformacao())
                    {
                        if (fUmaParcelaAutomaticaCartao)
                        {
                            // For the card case the first due date is replaced by fDataBase plus
                            // the card days, written with the default date format rather than
                            // dd/MM/yyyy.
                            fGrid2.Rows[0].Cells["DataVcto"].Value = Convert.ToDateTime(fDataBase).AddDays(fDiasPre).ToString();
                        }
                        GravarParcelas();
                        fFrmFinalizarVenda.pbParcelou = true;
                        Close();
                    }
                }
                fSugerirDadoOriginal = false;
                txtFormaPgto.Focus();
                // fAtivo set to true keeps later activations from repeating the setup.
                fAtivo = true;
                fAnulaF3 = false;
            }
            else
            {
                fAnulaF3 = false;
            }
        }
    }
}
