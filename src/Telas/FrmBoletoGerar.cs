using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Windows.Forms;
using CentralCompumateCS.net;
using ExtensionMethods;

namespace PedidoLojas.Net.Telas
{
    public partial class FrmBoletoGerar : Form
    {
        #region Variáveis
        private static readonly CultureInfo fCultura = new CultureInfo("pt-BR");
        private readonly DataGridView fGrid;
        private readonly Recordset fTbl = new Recordset();
        private readonly Recordset fTblImpressao = new Recordset();
        private readonly Recordset fSQL = new Recordset();
        private readonly string fCtrlMov;
        private string fCmdSQL = "";
        #endregion

        #region Construtor
        public FrmBoletoGerar(string byCtrlMov)
        {
            InitializeComponent();
            fCtrlMov = byCtrlMov;
            fGrid = ucGrid1.GetDataGridView();
            ucGrid1.SetOcultarNavegacao();
            this.Load += new EventHandler(FrmBoletoGerar_Load);
            this.KeyDown += new KeyEventHandler(FrmBoletoGerar_KeyDown);
            this.txtPortador.LostFocus += new EventHandler(TxtPortador_LostFocus);
            this.cmdGerar.Click += new EventHandler(CmdGerar_Click);
            this.cmdImprimir.Click += new EventHandler(CmdImprimir_Click);
            this.cmdFechar.Click += new EventHandler(CmdFechar_Click);

            //LISTA Pesquisa PORTADOR
            txtPortador.ListaPesquisa = "PORTADOR";
            txtPortador.Sql = "SELECT Codigo, Nome FROM Portador WHERE Codigo = ?";
            txtPortador.txtNome = txtNomePortador;
            txtPortador.Base = "GERAL";
            txtPortador.Service = Funcoes.glServico;
        }
        #endregion

        #region Eventos
        private void FrmBoletoGerar_Load(object sender, EventArgs e)
        {
            fCmdSQL = "";
            fCmdSQL += " DECLARE @Controle FLOAT = " + Funcoes.CDbl(fCtrlMov).ToString(CultureInfo.InvariantCulture) + ";";
            fCmdSQL += " SELECT Movimento.Pedido, Movimento.Nota, Movimento.ValorNota, ISNULL(Forcli.Nome, '') AS Nome FROM Movimento";
            fCmdSQL += " LEFT JOIN Forcli ON Forcli.Codigo = Movimento.Forcli";
            fCmdSQL += " WHERE Movimento.Controle = @Controle";
            fTbl.OpenService(fCmdSQL, "Movimento", "GERAL");
            if (!fTbl.EOF)
                lblPedido.Text = "Pedido " + fTbl.Field<string>("Pedido") + " - " + fTbl.Field<string>("Nome") + " - Valor: " + fTbl.Field<decimal>("ValorNota").ToString("N2", fCultura);

            MontarGrid();
            AtualizarGrid();
            txtPortador.Focus();
        }

        private void FrmBoletoGerar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) this.Close();
        }

        private void TxtPortador_LostFocus(object sender, EventArgs e)
        {
            txtPortador.ProcuraCadastro();
        }

        private void CmdGerar_Click(object sender, EventArgs e)
        {
            Gerar();
        }

        private void CmdImprimir_Click(object sender, EventArgs e)
        {
            Imprimir();
        }

        private void CmdFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region Funções
        /// <summary>
        /// The order's installments whose account type prints a bank slip, with the slip already
        /// issued for each (MovtoBanco not cancelled, situations 4 and 7), if any.
        /// </summary>
        private void AtualizarGrid()
        {
            fCmdSQL = "";
            fCmdSQL += " DECLARE @Controle FLOAT = " + Funcoes.CDbl(fCtrlMov).ToString(CultureInfo.InvariantCulture) + ";";
            fCmdSQL += " SELECT TituloParcelas.Controle, Titulo.Titulo, TituloParcelas.Parcela, TituloParcelas.DataVcto, TituloParcelas.Valor, Titulo.Forcli,";
            fCmdSQL += " ISNULL((SELECT MAX(MovtoBancoTitulos.Codigo) FROM GERAL..MovtoBancoTitulos AS MovtoBancoTitulos";
            fCmdSQL += "         INNER JOIN GERAL..MovtoBanco AS MovtoBanco ON MovtoBanco.Codigo = MovtoBancoTitulos.Codigo";
            fCmdSQL += "         WHERE MovtoBancoTitulos.ControleParcela = TituloParcelas.Controle AND MovtoBanco.Situacao NOT IN (4, 7)), 0) AS Boleto";
            fCmdSQL += " FROM TituloParcelas";
            fCmdSQL += " INNER JOIN Titulo ON TituloParcelas.ControleTitulo = Titulo.Controle";
            fCmdSQL += " INNER JOIN TipoContas ON TituloParcelas.Tipo = TipoContas.Codigo";
            fCmdSQL += " WHERE Titulo.ControleNota = @Controle AND TipoContas.ImprimeBoleto = 1";
            fCmdSQL += " ORDER BY TituloParcelas.Parcela";
            fTbl.OpenService(fCmdSQL, "TituloParcelas", "CRP0001");
            fGrid.DataSource = fTbl.DataTable;
        }

        /// <summary>
        /// Issues a slip (MovtoBanco, linked to the installment by MovtoBancoTitulos) for each
        /// installment that has none, on the bank chosen.
        /// </summary>
        private void Gerar()
        {
            txtPortador.ProcuraCadastro();
            if (!txtPortador.Existe)
            {
                MessageBox.Show("Informe o banco (portador) !", "Boletos", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtPortador.Focus();
                return;
            }
            if (fTbl.EOF && fGrid.RowCount == 0)
            {
                MessageBox.Show("Pedido não tem parcelas para boleto !", "Boletos", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            int vGerados = 0;
            fTbl.MoveFirst();
            while (!fTbl.EOF)
            {
                if (fTbl.Field<double>("Boleto") == 0)
                {
                    fSQL.Clear();
                    fSQL.Add("Codigo", "@Codigo", true);
                    fSQL.Add("DataVcto", fTbl.Field<DateTime>("DataVcto"));
                    fSQL.Add("ForCli", fTbl.Field<int>("Forcli"));
                    fSQL.Add("Mensagem", "Título " + fTbl.Field<string>("Titulo") + " parcela " + fTbl.Field<string>("Parcela"), false);
                    fSQL.Add("DebitoEmConta", 0);
                    fSQL.Add("Situacao", 0);
                    fSQL.Add("Banco", Funcoes.CInt(txtPortador.Text));
                    fSQL.Add("Valor", fTbl.Field<decimal>("Valor"));
                    fSQL.Add("ValorAbatimento", 0);
                    fSQL.Add("Acrescimo", 0);
                    Funcoes.glCommander.AtribuirDataOperador(fSQL);

                    fCmdSQL = "";
                    fCmdSQL += " DECLARE @Parcela FLOAT = " + fTbl.Field<double>("Controle").ToString(CultureInfo.InvariantCulture) + ";";
                    fCmdSQL += " DECLARE @Codigo FLOAT;";
                    fCmdSQL += " SELECT @Codigo = ISNULL(MAX(Codigo), 0) + 1 FROM MovtoBanco;";
                    fCmdSQL += " INSERT INTO MovtoBanco " + fSQL.Insert(false) + ";";
                    fCmdSQL += " INSERT INTO MovtoBancoTitulos (Codigo, ControleParcela) VALUES (@Codigo, @Parcela);";
                    Funcoes.ExecuteService(fCmdSQL, "GERAL", Guid.NewGuid());
                    vGerados++;
                }
                fTbl.MoveNext();
            }
            AtualizarGrid();
            MessageBox.Show(vGerados.ToString() + " boleto(s) gerado(s).", "Boletos", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Prints one page per slip issued for the order, in print preview.
        /// </summary>
        private void Imprimir()
        {
            fCmdSQL = "";
            fCmdSQL += " DECLARE @Controle FLOAT = " + Funcoes.CDbl(fCtrlMov).ToString(CultureInfo.InvariantCulture) + ";";
            fCmdSQL += " SELECT MovtoBanco.Codigo, MovtoBanco.DataVcto, MovtoBanco.Valor, MovtoBanco.Mensagem, ISNULL(Portador.Nome, '') AS NomeBanco,";
            fCmdSQL += " ISNULL(Forcli.Nome, '') AS Nome, ISNULL(Forcli.Documento, '') AS Documento, ISNULL(Forcli.Endereco, '') AS Endereco,";
            fCmdSQL += " ISNULL(Forcli.NumeroEndereco, '') AS NumeroEndereco, ISNULL(Forcli.Bairro, '') AS Bairro, ISNULL(Forcli.Cidade, '') AS Cidade, ISNULL(Forcli.UF, '') AS UF, ISNULL(Forcli.CEP, '') AS CEP";
            fCmdSQL += " FROM MovtoBanco";
            fCmdSQL += " INNER JOIN MovtoBancoTitulos ON MovtoBancoTitulos.Codigo = MovtoBanco.Codigo";
            fCmdSQL += " INNER JOIN CRP0001..TituloParcelas AS TituloParcelas ON TituloParcelas.Controle = MovtoBancoTitulos.ControleParcela";
            fCmdSQL += " INNER JOIN CRP0001..Titulo AS Titulo ON Titulo.Controle = TituloParcelas.ControleTitulo";
            fCmdSQL += " LEFT JOIN Portador ON Portador.Codigo = MovtoBanco.Banco";
            fCmdSQL += " LEFT JOIN Forcli ON Forcli.Codigo = MovtoBanco.ForCli";
            fCmdSQL += " WHERE Titulo.ControleNota = @Controle AND MovtoBanco.Situacao NOT IN (4, 7)";
            fCmdSQL += " ORDER BY MovtoBanco.DataVcto";
            fTblImpressao.OpenService(fCmdSQL, "MovtoBanco", "GERAL");
            if (fTblImpressao.EOF)
            {
                MessageBox.Show("Nenhum boleto gerado para o pedido !", "Boletos", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            PrintDocument vDocumento = new PrintDocument();
            vDocumento.DocumentName = "Boletos";
            vDocumento.PrintPage += new PrintPageEventHandler(Documento_PrintPage);
            PrintPreviewDialog vPrevia = new PrintPreviewDialog();
            vPrevia.Document = vDocumento;
            vPrevia.WindowState = FormWindowState.Maximized;
            vPrevia.ShowDialog();
        }

        private void Documento_PrintPage(object sender, PrintPageEventArgs e)
        {
            if (fTblImpressao.EOF)
            {
                e.HasMorePages = false;
                return;
            }
            Font vFonte = new Font("Arial", 9F);
            Font vNegrito = new Font("Arial", 10F, FontStyle.Bold);
            float vX = e.MarginBounds.Left;
            float vY = e.MarginBounds.Top;
            float vLargura = e.MarginBounds.Width;

            e.Graphics.DrawString(fTblImpressao.Field<string>("NomeBanco"), vNegrito, Brushes.Black, vX, vY);
            vY += 22;
            e.Graphics.DrawRectangle(Pens.Black, vX, vY, vLargura, 200);
            e.Graphics.DrawString("Cedente: " + Funcoes.glFilialNome + "  " + Funcoes.glFilialDoc, vFonte, Brushes.Black, vX + 5, vY + 5);
            e.Graphics.DrawString("Vencimento: " + fTblImpressao.Field<DateTime>("DataVcto").ToString("dd/MM/yyyy"), vNegrito, Brushes.Black, vX + vLargura - 220, vY + 5);
            e.Graphics.DrawString("Nosso Número: " + fTblImpressao.Field<string>("Codigo"), vFonte, Brushes.Black, vX + 5, vY + 30);
            e.Graphics.DrawString("Valor: " + fTblImpressao.Field<decimal>("Valor").ToString("N2", fCultura), vNegrito, Brushes.Black, vX + vLargura - 220, vY + 30);
            e.Graphics.DrawString("Instruções: " + fTblImpressao.Field<string>("Mensagem"), vFonte, Brushes.Black, vX + 5, vY + 60);
            e.Graphics.DrawString("Sacado: " + fTblImpressao.Field<string>("Nome") + "  " + fTblImpressao.Field<string>("Documento"), vFonte, Brushes.Black, vX + 5, vY + 120);
            e.Graphics.DrawString(fTblImpressao.Field<string>("Endereco") + ", " + fTblImpressao.Field<string>("NumeroEndereco") + " - " + fTblImpressao.Field<string>("Bairro"), vFonte, Brushes.Black, vX + 5, vY + 140);
            e.Graphics.DrawString(fTblImpressao.Field<string>("Cidade") + " - " + fTblImpressao.Field<string>("UF") + "  CEP: " + fTblImpressao.Field<string>("CEP"), vFonte, Brushes.Black, vX + 5, vY + 160);

            fTblImpressao.MoveNext();
            e.HasMorePages = !fTblImpressao.EOF;
            if (!e.HasMorePages) fTblImpressao.MoveFirst();
        }

        private void MontarGrid()
        {
            fGrid.Columns.Clear();
            fGrid.RowsDefaultCellStyle.BackColor = Color.White;
            fGrid.RowsDefaultCellStyle.Font = new Font("Segoe UI", 9F, FontStyle.Regular);
            fGrid.AlternatingRowsDefaultCellStyle.BackColor = Color.Gainsboro;
            fGrid.ForeColor = Color.Black;
            fGrid.AutoGenerateColumns = false;
            fGrid.AllowUserToAddRows = false;
            fGrid.AllowUserToDeleteRows = false;
            fGrid.ReadOnly = true;
            fGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            fGrid.DefaultCellStyle.SelectionBackColor = Color.FromArgb(15, 86, 130);
            fGrid.RowHeadersVisible = false;
            fGrid.MultiSelect = false;
            fGrid.Dock = DockStyle.Fill;

            AdicionarColuna("Titulo", "Título", 90, DataGridViewContentAlignment.MiddleRight, "");
            AdicionarColuna("Parcela", "Parcela", 60, DataGridViewContentAlignment.MiddleRight, "");
            AdicionarColuna("DataVcto", "Vencimento", 90, DataGridViewContentAlignment.MiddleCenter, "dd/MM/yyyy");
            AdicionarColuna("Valor", "Valor", 95, DataGridViewContentAlignment.MiddleRight, "N2");
            AdicionarColuna("Boleto", "Boleto", 80, DataGridViewContentAlignment.MiddleRight, "0;;''");
        }

        private void AdicionarColuna(string byNome, string byTitulo, int byLargura, DataGridViewContentAlignment byAlinhamento, string byFormato)
        {
            fGrid.Columns.Add(byNome, byTitulo);
            fGrid.Columns[byNome].DataPropertyName = byNome;
            fGrid.Columns[byNome].DefaultCellStyle.Alignment = byAlinhamento;
            if (byFormato != "") fGrid.Columns[byNome].DefaultCellStyle.Format = byFormato;
            fGrid.Columns[byNome].Width = byLargura;
        }
        #endregion
    }
}
