/*
 * Finishes a sale whose stored Movimento row is identified by fCtrlMov. It shows the totals
 * (products, discount or surcharge, freight, other values, financing interest), lets the operator
 * add payment forms to a grid, and shows the change or the amount still missing. Changes are saved
 * as SQL batches sent through Funcoes.ExecuteService, and the screen is then reloaded through
 * AtivarTela and AtualizarGrid. Keyboard handling shares the fTecla field: controls record the
 * last key, GotFocus handlers reset it, and LostFocus handlers move focus onward only when the key
 * was Enter. F3 calls Finalizar, F4 opens a lookup, and closing is refused while changes are
 * pending and payment rows remain.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CentralCompumateCS.net;
using PedidoLojas.Net.Telas;
using TextBox.Net;
using Microsoft.VisualBasic;
using VB = Microsoft.VisualBasic.Strings;
using CompumateTools;
using System.Linq;
using CentralPix.Net;
using System.ComponentModel;
using PedidoLojas.Net.UserControls;
using ExtensionMethods;
using PedidoLojas.Net;

namespace PedidoLojas.Net
{
    public partial class FrmFinalizarVenda : Form
    {
        /// <summary>
        /// Calling sale screen. CmdFechar_Click writes pbFinalizou on it, so it must be assigned
        /// before the close button is used.
        /// </summary>
        private Telas.FrmVendaRapida fFrmVendaRapida;
        public Telas.FrmVendaRapida pbFrmVendaRapida
        {
            get
            {
                return fFrmVendaRapida;
            }

            set
            {
                fFrmVendaRapida = value;
            }
        }

        /// <summary>
        /// Controle key of the Movimento row. Every UPDATE, EXEC and child dialog in this form is
        /// keyed by it.
        /// </summary>
        private double fCtrlMov;
        public double pbCtrlMov
        {
            get
            {
                return fCtrlMov;
            }

            set
            {
                fCtrlMov = value;
            }
        }

        private double fValorPerc;
        public double pbValorPerc
        {
            get
            {
                return fValorPerc;
            }

            set
            {
                fValorPerc = value;
            }
        }

        /// <summary>
        /// Exposed through pbFinalizadoAutomatico and starts false.
        /// </summary>
        private bool fFinalizadoAutomatico = false;

        private bool fVendaAutorizada;
        public bool pbVendaAutorizada
        {
            get
            {
                return fVendaAutorizada;
            }

            set
            {
                fVendaAutorizada = value;
            }
        }

        /// <summary>
        /// Vale-credito amount. FormClosing resets it to default when changes are pending and the
        /// grid is empty.
        /// </summary>
        private decimal fValeCredito;
        public decimal pbValeCredito
        {
            get
            {
                return fValeCredito;
            }

            set
            {
                fValeCredito = value;
            }
        }

        private string fTipo;
        public string pbTipo
        {
            get
            {
                return fTipo;
            }

            set
            {
                fTipo = value;
            }
        }

        private int fCartaoOperadora;
        public int pbCartaoOperadora
        {
            get
            {
                return fCartaoOperadora;
            }

            set
            {
                fCartaoOperadora = value;
            }
        }

        public bool pbFinalizadoAutomatico
        {
            get
            {
                return fFinalizadoAutomatico;
            }

            set
            {
                fFinalizadoAutomatico = value;
            }
        }

        private long fForcli;
        public long pbForcli
        {
            get { return fForcli; }
            set { fForcli = value; }
        }

        private int fDescontoLiberado;
        public int pbDescontoLiberado 
        {
            get
            {
                return fDescontoLiberado;
            }

            set
            {
                fDescontoLiberado = value;
            }
        }

        private int fVendedor;
        public int pbVendedor
        {
            get
            {
                return fVendedor;
            }

            set
            {
                fVendedor = value;
            }
        }

        private int fVendNumMaxParc;
        public int pbVendNumMaxParc
        {
            get
            {
                return fVendNumMaxParc;
            }

            set
            {
                fVendNumMaxParc = value;
            }
        }

        /// <summary>
        /// Set true by ExcluirFormaPgto. While it is true and grid rows remain,
        /// FrmFinalizarVenda_FormClosing cancels the close.
        /// </summary>
        private bool fFinalizaPendente;
        public bool pbFinalizaPendente
        {
            get
            {
                return fFinalizaPendente;
            }

            set
            {
                fFinalizaPendente = value;
            }
        }

        /// <summary>
        /// Shared recordsets. fTblActive supplies TotalItens to the discount combo, and fTblMov
        /// supplies the default FormaPgto; fTblMov is reopened from its own Source after a
        /// deletion.
        /// </summary>
        private Recordset fTbl = new Recordset();
        private Recordset fTbl2 = new Recordset();
        private Recordset fTblActive = new Recordset();
        private Recordset fTblMov = new Recordset();
        /// <summary>
        /// Must be true before TxtTotalVenda_TextChanged reacts; CmdRestaurarPadrao_Click clears it
        /// before calling AtivarTela.
        /// </summary>
        private bool fAtivo = false;
        /// <summary>
        /// Last key seen by the form or by a tracked control. GotFocus handlers reset it to None so
        /// that leaving a field by mouse or Tab does not trigger the Enter-driven focus jumps.
        /// </summary>
        private Keys fTecla = Keys.None;
        /// <summary>
        /// Set true whenever a payment form is deleted.
        /// </summary>
        private bool fRefazer = false;
        private int fCodigoCartaoOperadora = 0;
        private bool fValeCreditoExiste = false;
        private double fValorDescontoProdutos = 0;
        private double fValorPercDescAnt = 0;
        private bool fRespSenha;
        public bool pbRespSenha
        {
            get
            {
                return fRespSenha;
            }

            set
            {
                fRespSenha = value;
            }
        }

        private bool fParcelou;
        public bool pbParcelou
        {
            get
            {
                return fParcelou;
            }

            set
            {
                fParcelou = value;
            }
        }

        private bool fJaLancouFrete = false;
        /// <summary>
        /// While true, a change to the sale total does not clear the payment grid.
        /// </summary>
        private bool fAddAutomatico = false;
        private readonly DataGridView fGrid;
        private bool fValorInteiro = false;
        /// <summary>
        /// While true, F3 does not call Finalizar.
        /// </summary>
        private bool fCarregandoValores;
        private int fDesc0Acre1;
        /// <summary>
        /// Captured once in the constructor, so it keeps the moment the form was created.
        /// </summary>
        private readonly DateTime fHoje;

        /// <summary>
        /// Fields used by the form's other handlers.
        /// </summary>
        private int fContadorMultiplasFormas = 0;
        private bool fMudancaAutomatica = false;
        private readonly ToolTip fDicaComponente = new ToolTip();
        /// <summary>
        /// Holds the SQL batch built by CmdRestaurarPadrao_Click before it is sent.
        /// </summary>
        private string fCmdSQL = "";
        private bool fOutroCliente = false;
        private IContainer components = null;

        /// <summary>
        /// fGrid is taken from ucGrid1 only after InitializeComponent has created the user control,
        /// and the grid events are wired to that inner DataGridView rather than to the wrapper.
        /// </summary>
        public FrmFinalizarVenda()
        {
            InitializeComponent();
            this.Activated += new System.EventHandler(this.FrmFinalizarVenda_Activated);
            this.KeyDown += new KeyEventHandler(this.FrmFinalizarVenda_KeyDown);
            this.KeyPress += new KeyPressEventHandler(this.FrmFinalizarVenda_KeyPress);
            this.FormClosing += FrmFinalizarVenda_FormClosing;
            fGrid = ucGrid1.GetDataGridView();
            fGrid.CellPainting += FGrid_CellPainting;
            fGrid.CellClick += FGrid_CellClick;
            fGrid.CellDoubleClick += FGrid_CellDoubleClick;
            cmbAcreDesc.Click += CmbAcreDesc_Click;
            cmbAcreDesc.DropDownClosed += CmbAcreDesc_DropDownClosed;
            txtPercDesconto.TextChanged += TxtPercDesconto_TextChanged;
            txtPercDesconto.GotFocus += TxtPercDesconto_GotFocus;
            txtPercDesconto.LostFocus += TxtPercDesconto_LostFocus;
            txtDescAcre.TextChanged += TxtDescAcre_TextChanged;
            txtDescAcre.GotFocus += TxtDescAcre_GotFocus;
            txtDescAcre.LostFocus += TxtDescAcre_LostFocus;
            txtPercFrete.LostFocus += TxtPercFrete_LostFocus;
            txtFrete.TextChanged += TxtFrete_TextChanged;
            txtValorOutros.GotFocus += TxtValorOutros_GotFocus;
            txtValorOutros.TextChanged += TxtValorOutros_TextChanged;
            txtValorOutros.LostFocus += TxtValorOutros_LostFocus;
            txtValorOutros.KeyDown += TxtValorOutros_KeyDown;
            txtJurosFinanceiro.TextChanged += TxtJurosFinanceiro_TextChanged;
            txtTotalVenda.TextChanged += TxtTotalVenda_TextChanged;
            txtFormaPgto.TextChanged += TxtFormaPgto_TextChanged;
            txtFormaPgto.GotFocus += TxtFormaPgto_GotFocus;
            txtFormaPgto.LostFocus += TxtFormaPgto_LostFocus;
            txtTotalForma.TextChanged += TxtTotalForma_TextChanged;
            txtValor.GotFocus += TxtValor_GotFocus;
            txtValor.KeyDown += TxtValor_KeyDown;
            txtValor.LostFocus += TxtValor_LostFocus;
            ucDataVcto.GotFocus += UcDataVcto_GotFocus;
            ucDataVcto.KeyDown += UcDataVcto_KeyDown;
            ucDataVcto.Leave += UcDataVcto_Leave;
            txtCNPJ.GotFocus += TxtCNPJ_GotFocus;
            txtCNPJ.LostFocus += TxtCNPJ_LostFocus;
            txtTransportadora.LostFocus += TxtTransportadora_LostFocus;
            cmdAjustaJuro.Click += CmdAjustaJuro_Click;
            cmdListaCliente.Click += CmdListaCliente_Click;
            cmdValeCredito.Click += CmdValeCredito_Click;
            cmdAdd.Click += CmdAdd_Click;
            cmdRestaurarPadrao.Click += CmdRestaurarPadrao_Click;
            cmdFinalizar.Click += CmdFinalizar_Click;
            cmdFechar.Click += CmdFechar_Click;
            fHoje = DateTime.Now;
        }

        /// <summary>
        /// Enter in the due-date field moves focus to the add button, but only if that button is
        /// enabled.
        /// </summary>
        private void UcDataVcto_Leave(object sender, EventArgs e)
        {
            if (fTecla == Keys.Return)
            {
                if(cmdAdd.Enabled) cmdAdd.Focus();
            }
        }

        private void UcDataVcto_KeyDown(object sender, KeyEventArgs e)
        {
            fTecla = e.KeyCode;
        }

        /// <summary>
        /// Resetting here keeps a stale Return from an earlier field from causing a jump on Leave.
        /// </summary>
        private void UcDataVcto_GotFocus(object sender, EventArgs e)
        {
            fTecla = Keys.None;
        }

        /// <summary>
        /// Set true each time the default payment structure is restored.
        /// </summary>
        private bool fRestaurarEstruturaPgtoPadrao = true;
        private void CmdRestaurarPadrao_Click(object sender, EventArgs e)
        {
            fRestaurarEstruturaPgtoPadrao = true;

            // Deletes every real row, skipping the new-row placeholder, before the default
            // condition is rebuilt.
            if (fGrid.RowCount > 0)
            {
                for (int linha = 0; linha < fGrid.Rows.Count; linha++)
                {
                    if (!fGrid.Rows[linha].IsNewRow)
                    {
                        ExcluirFormaPgto(linha);
                    }
                }
            }

            Recordset tbl = new Recordset();
            tbl.Clear();
            if (cmbAcreDesc.SelectedIndex == 0)
            {
                tbl.Add("PercDesconto", Convert.ToDouble(txtPercDesconto.Text));
                tbl.Add("ValorDesconto", Convert.ToDouble(txtDescAcre.Text));
                tbl.Add("PercAcrescimo", 0);
                tbl.Add("ValorAcrescimo", 0);
            }
            else
            {
                tbl.Add("PercAcrescimo", Convert.ToDouble(txtPercDesconto.Text));
                tbl.Add("ValorAcrescimo", Convert.ToDouble(txtDescAcre.Text));
                tbl.Add("PercDesconto", 0);
                tbl.Add("ValorDesconto", 0);
            }
            tbl.Add("TipoFretePgto", cmbTipoFrete.SelectedIndex);
            tbl.Add("PercFrete", Convert.ToDouble(txtPercFrete.Text));
            tbl.Add("ValorFrete", Convert.ToDouble(txtFrete.Text));
            tbl.Add("ValorOutros", Convert.ToDouble(txtValorOutros.Text));
            tbl.Add("ValorNota", Convert.ToDouble(txtTotalVenda.Text));
            Funcoes.glCommander.AtribuirDataOperador(tbl);

            // One service call runs three statements in the written order: the Movimento update,
            // then the procedures that recreate the payment condition and the installments for
            // fCtrlMov.
            fCmdSQL = "";
            fCmdSQL += " UPDATE Movimento " + tbl.Update(false) + " WHERE Controle = " + fCtrlMov;
            fCmdSQL += $" EXEC CriarMovimentoCondicaoPgto " + fCtrlMov + ", " + Funcoes.glOperCodigo + ", " + Funcoes.glTerminalCodigo + $", '', ''";
            fCmdSQL += $" EXEC CriarParcelamento {fCtrlMov}, {Funcoes.glOperCodigo}, {Funcoes.glTerminalCodigo}, ''";
            Funcoes.ExecuteService(fCmdSQL, "GERAL", Guid.NewGuid());

            // AtivarTela is entered with fAtivo false.
            fAtivo = false;
            AtivarTela();
        }
        private void TxtTransportadora_LostFocus(object sender, EventArgs e)
        {
            // Copies the carrier's plate only if the carrier was found, its plate is not empty,
            // and the plate box still holds its default value, so a plate typed by the operator is
            // kept.
            if (txtTransportadora.Existe)
            {
                if (txtTransportadora.Tabela.Field<string>("Placa") != "")
                {
                    if (txtPlaca.Text == txtPlaca.ValorPadrao) txtPlaca.Text = txtTransportadora.Tabela.Field<string>("Placa");
                }
            }
        }
        private void FGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 5 is fixed by index. A double-click on it opens the PIX/deposit details
            // dialog for PIX, DEPOSITO and PIXLINK rows, and the grid is refreshed after the modal
            // dialog closes.
            if (e.ColumnIndex == 5 & e.RowIndex >= 0)
            {
                if (Funcoes.CInt(fGrid.Rows[e.RowIndex].Cells["IndiceFormaPgto"].Value.ToString()) == (int)Funcoes.Enumerados.eFormaPgto.PIX ||
                    Funcoes.CInt(fGrid.Rows[e.RowIndex].Cells["IndiceFormaPgto"].Value.ToString()) == (int)Funcoes.Enumerados.eFormaPgto.DEPOSITO ||
                    Funcoes.CInt(fGrid.Rows[e.RowIndex].Cells["IndiceFormaPgto"].Value.ToString()) == (int)Funcoes.Enumerados.eFormaPgto.PIXLINK)
                { 
                    Telas.FrmDadosPIXDep vFrmDadosPIXDep = new Telas.FrmDadosPIXDep
                    {
                        pbCtrlMov = fCtrlMov,
                        pbCtrl = Convert.ToDouble(fGrid.Rows[e.RowIndex].Cells["Controle"].Value.ToString())
                    };
                    vFrmDadosPIXDep.ShowDialog();
                    AtualizarGrid();
                }
            }
        }

        /// <summary>
        /// Closing is refused only when changes are pending and the grid still has rows. If changes
        /// are pending but the grid is empty, the close proceeds and the vale-credito value is
        /// cleared.
        /// </summary>
        private void FrmFinalizarVenda_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (fFinalizaPendente)
            {
                if (fGrid.RowCount > 0)
                {
                    MessageBox.Show("Modificação necessitam Finalização !" + Environment.NewLine + "ou para ajustar Pedido remova as Formas Pgtos", "Vendalux", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    e.Cancel = true;
                }
                else
                {
                    fValeCredito = default;
                }
            }
        }

        /// <summary>
        /// The KeyChar is cast to Keys: a carriage return is 13, which equals Keys.Return. Enter is
        /// turned into Tab for other controls, while TextBoxEx and ucData receive it unchanged.
        /// </summary>
        private void FrmFinalizarVenda_KeyPress(object sender, KeyPressEventArgs e)
        {
            fTecla = (Keys)e.KeyChar;
            if (fTecla == Keys.Return)
            {
                if (this.ActiveControl is TextBoxEx | this.ActiveControl is ucData)
                {
                    return;
                }
                e.Handled = true;
                SendKeys.Send("{TAB}");
            }
        }

        private bool fPedidoSendoFinalizado;
        public bool pbPedidoSendoFinalizado
        {
            get
            {
                return fPedidoSendoFinalizado;
            }

            set
            {
                fPedidoSendoFinalizado = value;
            }
        }

        /// <summary>
        /// When the screen is active and no automatic add is running, a new sale total clears the
        /// grid display, resets the total of payment forms, and pre-fills the value with the new
        /// total.
        /// </summary>
        private void TxtTotalVenda_TextChanged(object sender, EventArgs e)
        {
            if (fAtivo & !fAddAutomatico)
            {
                ucGrid1.SetNull();
                txtTotalForma.SetaPadrao();
                txtValor.Text = txtTotalVenda.Text;
            }
        }

        /// <summary>
        /// Index 0 is the discount mode. Discount entry is disabled when the finishing config value
        /// is "1" (both fields are also reset to their defaults) or when TotalItens is "0" (the
        /// base-discount label is then shown). Any other index re-enables both fields, and the
        /// totals are recalculated in every case.
        /// </summary>
        private void CmbAcreDesc_DropDownClosed(object sender, EventArgs e)
        {
            if (cmbAcreDesc.SelectedIndex == 0)
            {
                if (Funcoes.glPedidoLojasConfig.BloqueiaDescontoFinalizar == "1")
                {
                    txtPercDesconto.SetaPadrao();
                    txtDescAcre.SetaPadrao();
                    txtPercDesconto.Enabled = false;
                    txtDescAcre.Enabled = false;
                }

                if (fTblActive.Field<string>("TotalItens") == "0")
                {
                    txtPercDesconto.Enabled = false;
                    txtDescAcre.Enabled = false;
                    lblBaseDesconto.Visible = true;
                }
            }
            else
            {
                txtPercDesconto.Enabled = true;
                txtDescAcre.Enabled = true;
            }
            AtualizarTotaisVenda();
        }

        private void TxtValor_KeyDown(object sender, KeyEventArgs e)
        {
            fTecla = e.KeyCode;
        }

        /// <summary>
        /// Enter moves to the add button only when it is enabled and the installment field is
        /// disabled.
        /// </summary>
        private void TxtValor_LostFocus(object sender, EventArgs e)
        {
            if (fTecla == Keys.Return)
            {
                if (cmdAdd.Enabled & !txtParcela.Enabled) cmdAdd.Focus();
            }
        }

        private void TxtTotalForma_TextChanged(object sender, EventArgs e)
        {
            // Positive or zero means change is due. For example, forms 120, sale 100 and interest
            // 5 show "Troco" 15.00. Otherwise the absolute difference between forms and sale is
            // shown as missing: forms 80 and sale 100 show "Falta" 20.00.
            if (Convert.ToDouble(txtTotalForma.Text) - Convert.ToDouble(txtTotalVenda.Text) - Convert.ToDouble(txtJurosFinanceiro.Text) >= 0)
            {
                txtTroco.Text = (Convert.ToDouble(txtTotalForma.Text) - Convert.ToDouble(txtTotalVenda.Text) - Convert.ToDouble(txtJurosFinanceiro.Text)).ToString("#,##0.00");
                lblTroco.Text = "Troco R$:";
            }
            else
            {
                txtTroco.Text = Math.Abs(Convert.ToDouble(txtTotalForma.Text) - Convert.ToDouble(txtTotalVenda.Text)).ToString("#,##0.00");
                lblTroco.Text = "Falta R$:";
            }
        }

        /// <summary>
        /// The delete button removes the row, reloads fTblMov, and recomputes totals before
        /// refreshing the grid. The edit button opens installment editing only for rows with
        /// installments and a permitted form, which is the same rule FGrid_CellPainting uses to
        /// decide whether to draw the icon.
        /// </summary>
        private void FGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == fGrid.Columns["btExcluir"].Index & e.RowIndex >= 0)
            {
                ExcluirFormaPgto(e.RowIndex);
                fTblMov.OpenService(fTblMov.Source, "#temp", "GERAL");
                AtualizarTotaisVenda();
                AtualizarGrid();
            }
            if (e.ColumnIndex == fGrid.Columns["btEditar"].Index & e.RowIndex >= 0)
            {
                // This list must stay equal to the one in FGrid_CellPainting, or a click could act
                // on a cell with no visible icon.
                int[] FormasPermitidas = new int[] { (int)Funcoes.Enumerados.eFormaPgto.CARTAO, (int)Funcoes.Enumerados.eFormaPgto.FINANCEIRO, (int)Funcoes.Enumerados.eFormaPgto.PIX, (int)Funcoes.Enumerados.eFormaPgto.CREDITO };

                if (Convert.ToInt32(fGrid.Rows[e.RowIndex].Cells["Parcelas"].Value.ToString()) > 0 &&
                    FormasPermitidas.Contains(Convert.ToInt32(fGrid.Rows[e.RowIndex].Cells["IndiceFormaPgto"].Value.ToString())))
                {
                    Telas.FrmParcEditar vFrmParcEditar = new Telas.FrmParcEditar()
                    {
                        pbCtrlCondicao = Funcoes.CDbl(fGrid.Rows[e.RowIndex].Cells["Controle"].Value.ToString()),
                        pbCtrlMov = fCtrlMov
                    };
                    vFrmParcEditar.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Deletes one payment-form row from the database, then resets the entry fields for a new
        /// form.
        /// </summary>
        private void ExcluirFormaPgto(int byLinha)
        {
            if (fGrid.RowCount < 0) return;
            // Rows whose Valor is not numeric are ignored.
            if (!Funcoes.IsNumeric(fGrid.Rows[byLinha].Cells["Valor"].Value.ToString())) return;

            // Rows using the vale-credito condition first cancel the voucher tied to this sale.
            if (fGrid.Rows[byLinha].Cells["CondicaoPgto"].Value.ToString() == Funcoes.glGERALConfig.CondPgtoValeCredito)
                Funcoes.ValeCreditoExcluir(fCtrlMov.ToString());

            Funcoes.ExecuteService($"EXEC Exclusao 'GERAL', 'MovimentoCondicaoPgto', ' WHERE Controle = {Funcoes.CDbl(fGrid.Rows[byLinha].Cells["Controle"].Value.ToString())}', {Funcoes.glOperCodigo}, 1", "GERAL", Guid.NewGuid());
            // When the grid held a single row, the financing interest is taken out of the
            // surcharge and the invoice total. For example, surcharge 30, interest 10 and note 510
            // become 20, 0 and 500.
            if (fGrid.RowCount == 1)
            {
                Funcoes.ExecuteService("UPDATE Movimento SET ValorAcrescimo = ValorAcrescimo - ValorJuroFinanceiro, ValorNota = ValorNota - ValorJuroFinanceiro, ValorJuroFinanceiro = 0 WHERE Controle = " + fCtrlMov, "GERAL", Guid.NewGuid());
            }
            // Marking changes as pending makes FormClosing block the close until the sale is
            // finished or the grid is emptied.
            fRefazer = true;
            fFinalizaPendente = true;
            txtFormaPgto.Text = fTblMov.Field<string>("FormaPgto");
            txtFormaPgto.ProcuraCadastro();
            txtValor.Text = txtTotalVenda.Text;
            txtFormaPgto.Focus();
        }

        /// <summary>
        /// Draws the 26x26 icons centred in their cells. For example, a cell 60 wide with a 26-wide
        /// image gives 60/2 - 26/2 = 17 pixels from the cell's left edge.
        /// </summary>
        private void FGrid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.ColumnIndex == fGrid.Columns["btExcluir"].Index & e.RowIndex >= 0)
            {
                e.Paint(e.CellBounds, DataGridViewPaintParts.All);
                e.Graphics.DrawImage(Properties.Resources.cancel_26_red, Convert.ToInt32(e.CellBounds.Width / 2 - Properties.Resources.cancel_26_red.Width / 2) + e.CellBounds.X, Convert.ToInt32(e.CellBounds.Height / 2 - Properties.Resources.cancel_26_red.Height / 2) + e.CellBounds.Y, 26, 26);
                e.Handled = true;
            }
            if (e.ColumnIndex == fGrid.Columns["btEditar"].Index & e.RowIndex >= 0)
            {
                int[] FormasPermitidas = new int[] { (int)Funcoes.Enumerados.eFormaPgto.CARTAO, (int)Funcoes.Enumerados.eFormaPgto.FINANCEIRO, (int)Funcoes.Enumerados.eFormaPgto.PIX, (int)Funcoes.Enumerados.eFormaPgto.CREDITO };

                if (Convert.ToInt32(fGrid.Rows[e.RowIndex].Cells["Parcelas"].Value.ToString()) > 0 &&
                    FormasPermitidas.Contains(Convert.ToInt32(fGrid.Rows[e.RowIndex].Cells["IndiceFormaPgto"].Value.ToString())))
                {
                    e.Paint(e.CellBounds, DataGridViewPaintParts.All);
                    e.Graphics.DrawImage(Properties.Resources.edit_26_blu, Convert.ToInt32(e.CellBounds.Width / 2 - Properties.Resources.edit_26_blu.Width / 2) + e.CellBounds.X, Convert.ToInt32(e.CellBounds.Height / 2 - Properties.Resources.edit_26_blu.Height / 2) + e.CellBounds.Y, 26, 26);
                    e.Handled = true;
                }
                else
                {
                    // Non-editable rows get only their background painted, so the edit cell looks
                    // empty.
                    e.PaintBackground(e.ClipBounds, true);
                    e.Handled = true;
                }
            }
        }

        private void TxtValorOutros_KeyDown(object sender, KeyEventArgs e)
        {
            fTecla = e.KeyCode;
        }

        private void TxtValorOutros_GotFocus(object sender, EventArgs e)
        {
            fTecla = Keys.None;
        }

        private void TxtValorOutros_LostFocus(object sender, EventArgs e)
        {
            if (fTecla == Keys.Return)
            {
                if (txtFormaPgto.Enabled) txtFormaPgto.Focus();
            }
        }

        /// <summary>
        /// F4 runs the general lookup for the focused TextBoxEx. F3 finalizes only when the button
        /// is enabled and values are not loading. Up is sent as Shift+Tab except inside TextBoxEx
        /// or ucData.
        /// </summary>
        private void FrmFinalizarVenda_KeyDown(object sender, KeyEventArgs e)
        {
            fTecla = e.KeyCode;
            if (e.KeyCode == Keys.F4)
            {
                if (this.ActiveControl is TextBoxEx vTxtBox)
                    Funcoes.ProcuraCadastroGeral(vTxtBox);
            }
            if (fTecla == Keys.F3 & cmdFinalizar.Enabled & !fCarregandoValores)
                Finalizar();

            if (fTecla == Keys.Up)
            {
                if (this.ActiveControl is TextBoxEx | this.ActiveControl is ucData)
                {
                    return;
                }

                e.Handled = true;
                SendKeys.Send("+{TAB}");
            }
        }

        /// <summary>
        /// Tells the calling sale screen that the sale was not finished, then closes; FormClosing
        /// can still cancel the close.
        /// </summary>
        private void CmdFechar_Click(object sender, EventArgs e)
        {
            fFrmVendaRapida.pbFinalizou = false;
            this.Close();
        }

        /// <summary>
        /// Applies the customer's vale-credito, passing "S".
        /// </summary>
        private void CmdValeCredito_Click(object sender, EventArgs e)
        {
            UsarValeCredito("S");
        }

        private Label lblBaseDesconto;
        private Label lblTotalProdServ;
        internal TextBoxEx txtTotalProdServ;
        internal TextBoxEx txtTotalVenda;
        internal TextBoxEx txtJurosFinanceiro;
        internal TextBoxEx txtValorOutros;
        internal TextBoxEx txtFrete;
        internal TextBoxEx txtDescAcre;
        private ComboBox cmbAcreDesc;
        internal TextBoxEx txtPercDesconto;
        internal TextBoxEx txtPercFrete;
        private ComboBox cmbTipoFrete;
        private Label label3;
        private Label lblJurosFinan;
        private Label lblValorOutros;
        private GroupBox grBox1;
        internal TextBoxEx txtNomeFormaPgto;
        internal TextBoxEx txtFormaPgto;
        internal Label label6;
        private Label label7;
        internal TextBoxEx txtValor;
        private Label lblTemDescItem;
        private PictureBox imgTemDescItem;
        private UcGrid ucGrid1;
        private Label lblTexto;
        internal Namtuk.MyCommandButtonNET cmdValeCredito;
        internal Namtuk.MyCommandButtonNET cmdListaCliente;
        private Label lblForcli;
        private Label label11;
        internal TextBoxEx txtTotalForma;
        private Label lblTroco;
        internal TextBoxEx txtTroco;
        internal Namtuk.MyCommandButtonNET cmdFechar;
        internal Namtuk.MyCommandButtonNET cmdFinalizar;
        private Label lblValorDesconto;
        private Label lblFreteValor;
        private Label lblPercDescAcreConfig;
        private GroupBox grBox2;
        internal Namtuk.MyCommandButtonNET cmdAjustaJuro;
        private Label label2;
        private Label label1;
        internal Namtuk.MyCommandButtonNET cmdAdd;
        private Label lblCNPJ;
        internal TextBoxEx txtCNPJ;
        private Label lblValeCredito;
        private Label linhaBaseDescDif;
        internal TextBoxEx txtForcli;
        internal Namtuk.MyCommandButtonNET cmdListaFormaPgto;
        private GroupBox gbTransportadora;
        internal TextBoxEx txtPlaca;
        internal Label label5;
        internal Namtuk.MyCommandButtonNET cmdListaTransportadora;
        internal TextBoxEx txtNomeTransportadora;
        internal TextBoxEx txtTransportadora;
        internal Label label4;
        internal Namtuk.MyCommandButtonNET cmdRestaurarPadrao;
        private Label lblJuro;
        internal TextBoxEx txtJuro;
        private Label lblParc;
        internal TextBoxEx txtParcela;
        private Label label8;
        private ucData ucDataVcto;
        private CheckBox chkOperadoraCartao;
    }
}
