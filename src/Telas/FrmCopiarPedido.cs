/*
 * Creates a new order as a copy of an existing one. Load reads a summary of the source Movimento
 * row, with its number, date, total, customer and item count, into three labels. Copiar inserts a
 * new Movimento row under pbPedidoNovo and copies each MovimentoItem of the source onto the new
 * Controle. It then records a history entry and can reprice the copy. The caller sets
 * pbCtrlOrigem, pbPedidoNovo and pbVendaRapida beforehand. On success, the new Controle and the
 * repricing flag go back to the order screen through pbCtrlPedidoNovo and pbAtualizouPreco.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using CentralCompumateCS.net;
using ExtensionMethods;

namespace PedidoLojas.Net.Telas
{
    public partial class FrmCopiarPedido : Form
    {
        #region Variáveis
        /// <summary>
        /// Formats the displayed total in pt-BR style; e.g. 1234.5 with N2 shows as 1.234,50.
        /// </summary>
        private static readonly CultureInfo fCultura = new CultureInfo("pt-BR");
        /// <summary>
        /// Reused: Load fills it with the summary, then Copiar refills it with the full source row
        /// and turns it into the insert.
        /// </summary>
        private readonly Recordset fTbl = new Recordset();
        private readonly Recordset fTblItem = new Recordset();
        private string fCmdSQL = "";
        /// <summary>
        /// Becomes true only after the source row is read, so a missing number or a vanished source
        /// still allows another attempt.
        /// </summary>
        private bool fCopiado = false;
        #endregion

        #region Propriedades
        private FrmVendaRapida fVendaRapida;
        public FrmVendaRapida pbVendaRapida
        {
            get { return fVendaRapida; }
            set { fVendaRapida = value; }
        }

        /// <summary>
        /// Controle of the source order; both the header and its items are looked up by it.
        /// </summary>
        private double fCtrlOrigem = 0;
        public double pbCtrlOrigem
        {
            get { return fCtrlOrigem; }
            set { fCtrlOrigem = value; }
        }

        private int fPedidoNovo = 0;
        /// <summary>
        /// The number the order screen reserved for the copy (PegaNumeroNovo).
        /// </summary>
        public int pbPedidoNovo
        {
            get { return fPedidoNovo; }
            set { fPedidoNovo = value; }
        }
        #endregion

        #region Construtor
        public FrmCopiarPedido()
        {
            InitializeComponent();
            this.Load += new EventHandler(FrmCopiarPedido_Load);
            this.KeyDown += new KeyEventHandler(FrmCopiarPedido_KeyDown);
            this.cmdCopiar.Click += new EventHandler(CmdCopiar_Click);
            this.cmdFechar.Click += new EventHandler(CmdFechar_Click);
        }
        #endregion

        #region Eventos
        private void FrmCopiarPedido_Load(object sender, EventArgs e)
        {
            fCmdSQL = "";
            fCmdSQL += " DECLARE @Controle FLOAT = " + fCtrlOrigem.ToString(CultureInfo.InvariantCulture) + ";";
            fCmdSQL += " SELECT Movimento.Pedido, Movimento.Data, Movimento.ValorNota, ISNULL(Forcli.Nome, '') AS Nome,";
            // Itens counts the items whose ItemControle points to this order, which is the same
            // link Copiar follows when copying them.
            fCmdSQL += " (SELECT COUNT(0) FROM MovimentoItem WHERE MovimentoItem.ItemControle = Movimento.Controle) AS Itens";
            fCmdSQL += " FROM Movimento";
            fCmdSQL += " LEFT JOIN Forcli ON Forcli.Codigo = Movimento.Forcli";
            fCmdSQL += " WHERE Movimento.Controle = @Controle";
            fTbl.OpenService(fCmdSQL, "Movimento", "GERAL");
            // A missing source order closes the dialog without copying, leaving the order screen's
            // properties untouched.
            if (fTbl.EOF)
            {
                MessageBox.Show("Pedido de origem não encontrado !", "Copiar Pedido", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Close();
                return;
            }
            lblOrigem.Text = "Pedido de origem: " + fTbl.Field<string>("Pedido") + " de " + fTbl.Field<DateTime>("Data").ToString("dd/MM/yyyy")
                             + " - " + fTbl.Field<string>("Itens") + " item(ns) - Valor: " + fTbl.Field<decimal>("ValorNota").ToString("N2", fCultura);
            lblCliente.Text = "Cliente: " + fTbl.Field<string>("Nome");
            // The new number is only displayed here; Copiar checks it for 0.
            lblNovo.Text = "Novo pedido: " + fPedidoNovo.ToString();
            cmdCopiar.Focus();
        }

        private void FrmCopiarPedido_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) this.Close();
            // With KeyPreview on, Enter from any control reaches Copiar, the same path as the
            // button.
            if (e.KeyCode == Keys.Enter) Copiar();
        }

        private void CmdCopiar_Click(object sender, EventArgs e)
        {
            Copiar();
        }

        private void CmdFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region Funções
        /// <summary>
        /// Copies the order header and its items to a new order with the reserved number, dated
        /// today, with the initial status and with nothing of the original's invoicing, payment or
        /// finalization. The order screen then loads the new order.
        /// </summary>
        private void Copiar()
        {
            // One copy per dialog, however the confirmation reaches here.
            if (fCopiado) return;
            if (fPedidoNovo == 0)
            {
                MessageBox.Show("Não foi possível obter o número do novo pedido !", "Copiar Pedido", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The full source row is read again because the insert needs every Movimento column,
            // not just the summary.
            fCmdSQL = " DECLARE @Controle FLOAT = " + fCtrlOrigem.ToString(CultureInfo.InvariantCulture) + ";";
            fCmdSQL += " SELECT * FROM Movimento WHERE Controle = @Controle";
            fTbl.OpenService(fCmdSQL, "Movimento", "GERAL");
            // If the source row is gone since Load, nothing is written and the dialog stays open.
            if (fTbl.EOF) return;

            fCopiado = true;
            Funcoes.CursorMousePensando();

            int vStatus;
            // A configured StatusInicial other than "0" or empty wins; otherwise the code comes
            // from BuscaCodigoStatusTipo(9).
            if (Funcoes.glPedidoLojasConfig.StatusInicial != "0" && Funcoes.glPedidoLojasConfig.StatusInicial != "")
                vStatus = Funcoes.CInt(Funcoes.glPedidoLojasConfig.StatusInicial);
            else
                vStatus = Funcoes.BuscaCodigoStatusTipo(9);//EM SEPARAÇÃO

            fTbl.Clear();
            fTbl.EndAdd();
            fTbl.Add("Pedido", fPedidoNovo);
            fTbl.Add("Data", Funcoes.CDate(DateTime.Now.ToString("dd/MM/yyyy")));
            // Each ZerarSeExiste call adds the field only if Movimento has that column, so the
            // insert works either way.
            ZerarSeExiste(fTbl, "DataPedido", Funcoes.CDate(DateTime.Now.ToString("dd/MM/yyyy")));
            ZerarSeExiste(fTbl, "Hora", DateTime.Now);
            ZerarSeExiste(fTbl, "DataHoraEstoque", DateTime.Now);
            ZerarSeExiste(fTbl, "Operador", Funcoes.glOperCodigo);
            ZerarSeExiste(fTbl, "Terminal", Funcoes.glTerminalCodigo);
            ZerarSeExiste(fTbl, "StatusPedido", vStatus);
            ZerarSeExiste(fTbl, "StatusPedidoData", Funcoes.CDate(DateTime.Now.ToString("dd/MM/yyyy")));
            ZerarSeExiste(fTbl, "StatusPedidoOperador", Funcoes.glOperCodigo);
            // Each listed column that exists starts at 0 on the copy; listed columns absent from
            // Movimento are skipped.
            foreach (string vCampo in new string[] { "Nota", "ECF", "ECFStatus", "ControleNFE", "PedidoFinalizado", "Impresso", "ValorPago", "ValorVale", "ValorDevolucao", "ControleOrigem", "LiberadoEst" })
                ZerarSeExiste(fTbl, vCampo, 0);
            Funcoes.glCommander.AtribuirDataOperador(fTbl);
            // Passed with false; the Replace below turns the quoted '@Controle' into the bare
            // name.
            fTbl.Add("Controle", "@Controle", false);
            // ExecuteServiceID returns the new header's Controle. At 0 or below, no items, history
            // or order-screen values follow.
            double vCtrlNovo = Funcoes.ExecuteServiceID("INSERT INTO Movimento " + fTbl.Insert(true).Replace("'@Controle'", "@Controle"), "GERAL", Guid.NewGuid());

            if (vCtrlNovo > 0)
            {
                fCmdSQL = " DECLARE @Controle FLOAT = " + fCtrlOrigem.ToString(CultureInfo.InvariantCulture) + ";";
                fCmdSQL += " SELECT * FROM MovimentoItem WHERE ItemControle = @Controle ORDER BY Item";
                // Items are read in Item order, so the copies are inserted in the source sequence.
                fTblItem.OpenService(fCmdSQL, "MovimentoItem", "GERAL");
                while (!fTblItem.EOF)
                {
                    // For each source item, ItemControle is pointed at the new header and Controle
                    // again goes in as @Controle.
                    fTblItem.Clear();
                    fTblItem.EndAdd();
                    fTblItem.Add("ItemControle", vCtrlNovo);
                    Funcoes.glCommander.AtribuirDataOperador(fTblItem);
                    fTblItem.Add("Controle", "@Controle", false);
                    Funcoes.ExecuteServiceID("INSERT INTO GERAL..MovimentoItem " + fTblItem.Insert(false).Replace("'@Controle'", "@Controle"), "GERAL", Guid.NewGuid());
                    fTblItem.MoveNext();
                }

                fCmdSQL = "";
                fCmdSQL += " DECLARE @Operador INT = " + Funcoes.glOperCodigo.ToString() + ";";
                fCmdSQL += " DECLARE @Terminal INT = " + Funcoes.glTerminalCodigo.ToString() + ";";
                fCmdSQL += " DECLARE @Controle FLOAT = " + vCtrlNovo.ToString(CultureInfo.InvariantCulture) + ";";
                fCmdSQL += " DECLARE @Status INT = " + vStatus.ToString() + ";";
                // The history entry takes the operator, the terminal, the new Controle and the
                // chosen status, so the copy's history starts at that status.
                fCmdSQL += " EXEC GravaHistoricoPedido @Operador, @Terminal, @Controle, @Status, 0, ''";
                Funcoes.ExecuteService(fCmdSQL, "GERAL", Guid.NewGuid());

                bool vAtualizouPreco = false;
                if (chkAtualizarPreco.Checked)
                {
                    // Repricing runs on the new Controle only after every item has been inserted.
                    Funcoes.AlterarPrecosConformeLista(vCtrlNovo);
                    vAtualizouPreco = true;
                }

                // The order screen learns the outcome only from these two properties, set only
                // when the header insert returned a Controle.
                fVendaRapida.pbAtualizouPreco = vAtualizouPreco;
                fVendaRapida.pbCtrlPedidoNovo = vCtrlNovo;
            }
            // The cursor is restored and the dialog closes whether or not a Controle came back.
            Funcoes.CursorMouseDefault();
            this.Close();
        }

        /// <summary>
        /// Gives a copied column a new value only when the table has that column.
        /// </summary>
        private void ZerarSeExiste(Recordset byTabela, string byCampo, object byValor)
        {
            // Columns.Contains matches by name; e.g. without a DataHoraEstoque column, that field
            // is left out of the insert.
            if (byTabela.DataTable.Columns.Contains(byCampo)) byTabela.Add(byCampo, byValor);
        }
        #endregion
    }
}
