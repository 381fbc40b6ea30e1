using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using TextBox.Net;
using Microsoft.VisualBasic;
using System.Collections.Generic;
using CentralCompumateCS.net;
using CentralCompumateCS;
using ExtensionMethods;
using Recordset = CentralCompumateCS.net.Recordset;

namespace PedidoLojas.Net.Telas
{
	/// <summary>
	/// Callers set pbCtrlMov, and optionally pbForcli, before showing the form, because the first
	/// Activated reads them.
	/// </summary>
	public class FrmObservacaoEntrega : System.Windows.Forms.Form
	{
		/// <summary>
		/// Set to false before the password dialog opens and read after it closes. The dialog gets
		/// this form through pbFrmObsEntrega, and nothing in this form sets the flag to true.
		/// </summary>
		public bool pbRespSenha = false;
		private System.Windows.Forms.DataGridView fGrid;
		private UserControls.ucData ucDataEntrega;
		internal System.Windows.Forms.Label label2;
		internal TextBoxEx txtHora;
		internal System.Windows.Forms.Label label3;
		/// <summary>
		/// Controle of the order in Movimento. It keys the header read, the text rows, the item
		/// query and the final UPDATE.
		/// </summary>
		public double pbCtrlMov = 0;
		/// <summary>
		/// Order header read once in Activated. Its Data field bounds the delivery date in
		/// SalvarDados and drives the next-day rule in Comandos.
		/// </summary>
		private Recordset fTblMov = new Recordset();
		/// <summary>
		/// Shared recordset that each of Activated, AtualizaGrid and Comandos reopens with its own
		/// query, so its current row belongs to the last query opened.
		/// </summary>
		private Recordset fTbl = new Recordset();
		/// <summary>
		/// Fully qualified temp table name ("TEMPORARIO.." plus the generated name) built in Load.
		/// It is the grid's data source and the target of the quick date edits.
		/// </summary>
		private string fTemp = "";
		/// <summary>
		/// Stays false until Activated finishes. While false, the combo and focus events raised
		/// during loading do not rebuild the label, and a later activation does not reload the
		/// form.
		/// </summary>
		private bool fAtivo = false;
		/// <summary>
		/// Controle of this order's "OBS ENTREGA" text row. A value of 0 makes SalvarObservacao
		/// insert a new row instead of updating one.
		/// </summary>
		private double fCtrlTexto = 0;
		/// <summary>
		/// Controle of the TipoObs 4 text row. Its text is merged into the observation on load, and
		/// the row is deleted on save.
		/// </summary>
		private double fCtrlTextoAnt = 0;
		/// <summary>
		/// Result of Comandos. When true, BloqueiaData leaves already delivered rows editable.
		/// </summary>
		private bool fOperadorTemPermissao = false;
		/// <summary>
		/// When nonzero, the address search button limits the lookup to "Forcli = " this value.
		/// </summary>
		public int pbForcli = 0;
		/// <summary>
		/// Operator checked for the Super flag and written as OperadorAlt on new expedition rows.
		/// It starts as the logged-in operator and is replaced by the releasing operator after a
		/// password release.
		/// </summary>
		private int fOperadorGravacao = 0;
		internal System.Windows.Forms.Label label1;
		/// <summary>
		/// Its index is stored as Movimento.Embarque: 0 ENTREGAR, 1 RETIRAR, 2 Outras. Index 2
		/// blanks the assembled label.
		/// </summary>
		private System.Windows.Forms.ComboBox cmbRetiradoEntregue;
		internal System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox txtObservacao;
		/// <summary>
		/// Index 0 is the blank item. Indexes 1 to 3 are MANHÃ, TARDE and NOITE, and SalvarDados
		/// and MontaTextoEntrega switch on them.
		/// </summary>
		private System.Windows.Forms.ComboBox cmbTurno;
		private UserControls.UcGrid ucGrid1;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label lblBloqueado;
		internal TextBoxEx txtNomeEntrega;
		internal TextBoxEx txtEntrega;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.GroupBox gbTransportadora;
		internal TextBoxEx txtPlaca;
		private System.Windows.Forms.Label label7;
		internal TextBoxEx txtNomeTransportadora;
		internal TextBoxEx txtTransportadora;
		private System.Windows.Forms.Label label29;
		internal Namtuk.MyCommandButtonNET cmdFechar;
		internal Namtuk.MyCommandButtonNET cmdConfirma;
		internal Namtuk.MyCommandButtonNET cmdNenhum;
		internal Namtuk.MyCommandButtonNET cmdTodos;
		internal Namtuk.MyCommandButtonNET cmdLiberarSenha;
		internal System.Windows.Forms.Label lblTextoMontado;
		private System.Windows.Forms.CheckBox chkEstrutura;
		internal Namtuk.MyCommandButtonNET cmdInfo;
		internal Namtuk.MyCommandButtonNET cmdListaTransportadora;
		internal Namtuk.MyCommandButtonNET cmdListaEntrega;
		/// <summary>
		/// The last key seen by the form-level key handlers. KeyPreview is on, so those handlers
		/// run before the focused control's.
		/// </summary>
		private System.Windows.Forms.Keys fTecla = Keys.None;
		
		System.ComponentModel.IContainer components = null;
		
		public FrmObservacaoEntrega()
		{
			InitializeComponent();
			Activated += FrmObservacaoEntrega_Activated;
			this.KeyDown += FrmObservacaoEntrega_KeyDown;
			this.KeyPress += FrmObservacaoEntrega_KeyPress;
			
			// Read after InitializeComponent, because ucGrid1 must already exist; every grid
			// handler below depends on this reference.
			fGrid = ucGrid1.GetDataGridView();
			fGrid.CellClick += FGrid_CellClick;
			fGrid.CellPainting += FGrid_CellPainting;
			ucDataEntrega.LostFocus += UcDataEntrega_LostFocus;
			txtHora.LostFocus += TxtHora_LostFocus;
			cmbRetiradoEntregue.SelectedIndexChanged += CmbRetiradoEntregue_SelectedIndexChanged;
			cmbTurno.SelectedIndexChanged += CmbTurno_SelectedIndexChanged;
			txtTransportadora.LostFocus += TxtTransportadora_LostFocus;
			cmdLiberarSenha.Click += CmdLiberarSenha_Click;
			cmdTodos.Click += CmdTodos_Click;
			cmdNenhum.Click += CmdNenhum_Click;
			chkEstrutura.Click += ChkEstrutura_Click;
			cmdInfo.Click += CmdInfo_Click;

			cmdFechar.Click += CmdFechar_Click;
			cmdConfirma.Click += CmdConfirma_Click;
			// txtHora gets two handlers: LostFocus rebuilds the label text and Leave validates the
			// hour format.
			txtHora.Leave += TxtHora_Leave;
		}
		
		/// <summary>
		/// The untouched mask "__:__" counts as no hour. Any other text must parse exactly as
		/// HH:mm, so "9:30" (one-digit hour) and "25:00" both fail and focus goes back to the field
		/// with its text selected.
		/// </summary>
		private void TxtHora_Leave(object sender, EventArgs e)
		{
			if (!ValidarHora(this.txtHora.Text) && this.txtHora.Text != "__:__")
			{
				MessageBox.Show("Hora inválida !", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				this.txtHora.Focus();
				this.txtHora.SelectAll();
			}
		}

		/// <summary>
		/// Uses the invariant culture and an exact 24-hour pattern, so the result does not depend
		/// on the machine's regional settings.
		/// </summary>
		private bool ValidarHora(string hora)
		{
			DateTime dataHora;
			return DateTime.TryParseExact(hora, "HH:mm", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out dataHora);
		}
		
		/// <summary>
		/// Columns 0 and 1 are the Hoje and Limpar button columns from MontarGrid. Each data cell
		/// is painted normally, then a 16x16 icon is drawn centered over it. For a cell 53 wide,
		/// the left offset is 53/2 - 16/2 = 26 - 8 = 18 pixels in integer math. Handled stops the
		/// default painting from drawing over the icon. Header cells (RowIndex -1) are left alone.
		/// </summary>
		private void FGrid_CellPainting(System.Object sender, System.Windows.Forms.DataGridViewCellPaintingEventArgs e)
		{
			if (e.ColumnIndex == 0 && e.RowIndex >= 0)
			{
				e.Paint(e.CellBounds, DataGridViewPaintParts.All);
				e.Graphics.DrawImage(Properties.Resources.ok_16_blu, Convert.ToInt32(e.CellBounds.Width / 2 - Properties.Resources.ok_16_blu.Width / 2) + e.CellBounds.X, Convert.ToInt32(e.CellBounds.Height / 2 - Properties.Resources.ok_16_blu.Height / 2) + e.CellBounds.Y, 16, 16);
				e.Handled = true;
			}
			
			if (e.ColumnIndex == 1 && e.RowIndex >= 0)
			{
				e.Paint(e.CellBounds, DataGridViewPaintParts.All);
				e.Graphics.DrawImage(Properties.Resources.cancel_16_red, Convert.ToInt32(e.CellBounds.Width / 2 - Properties.Resources.cancel_16_red.Width / 2) + e.CellBounds.X, Convert.ToInt32(e.CellBounds.Height / 2 - Properties.Resources.cancel_16_red.Height / 2) + e.CellBounds.Y, 16, 16);
				e.Handled = true;
			}
		}
		
		private void CmdConfirma_Click(object sender, EventArgs e)
		{
			SalvarDados();
		}
		
		/// <summary>
		/// Any failed check returns before Close, so the form stays open. The grid date check runs
		/// only after the text and the Movimento row have been written, so a bad item date stops
		/// the item sync while the header changes are already saved.
		/// </summary>
		private void SalvarDados()
		{
			// As novas regras de validação para os turnos:
			// Manhã (Antes das 12h)
			// Tarde (De 12h ate 18h)
			// Noite (Depois das 18h)
			if (this.txtHora.Text != "__:__" && this.txtHora.Text != "")
			{
				// The shift is checked against the hour's first two characters. For "13:45", MANHÃ
				// (index 1) is rejected because 13 >= 12. NOITE (index 3) rejects every hour up to
				// 18, so "18:30" fails and "19:00" passes. The blank shift (index 0) accepts any
				// hour.
				switch (this.cmbTurno.SelectedIndex)
				{
					case 1: // Turno manhã (valores menores que 12)
						if (Convert.ToInt32(this.txtHora.Text.Substring(0, 2)) >= 12)
						{
							MessageBox.Show("Horário informado não confere com o turno selecionado", "Compumate", MessageBoxButtons.OK, MessageBoxIcon.Information);
							this.txtHora.Focus();
							return;
						}
						break;
					case 2: // Turno tarde (valores a partir de 12)
						if (Convert.ToInt32(this.txtHora.Text.Substring(0, 2)) < 12)
						{
							MessageBox.Show("Horário informado não confere com o turno selecionado", "Compumate", MessageBoxButtons.OK, MessageBoxIcon.Information);
							this.txtHora.Focus();
							return;
						}
						break;
					case 3: // Turno noite (valores maiores que 18)
						if (Convert.ToInt32(this.txtHora.Text.Substring(0, 2)) <= 18)
						{
							MessageBox.Show("Horário informado não confere com o turno selecionado", "Compumate", MessageBoxButtons.OK, MessageBoxIcon.Information);
							this.txtHora.Focus();
							return;
						}
						break;
				}
			}
			
			// Only in ENTREGAR mode, a typed but invalid date returns silently, with no message.
			if (cmbRetiradoEntregue.Text == "ENTREGAR")
			{
				if (ucDataEntrega.GetData() != "__/__/____")
				{
					if (!Funcoes.IsDate(ucDataEntrega.GetData()))
						return;
				}
			}
			
			// The order's Data is reduced to dd/MM/yyyy, which drops its time of day, so a
			// delivery on the same day as the order passes.
			if (ucDataEntrega.GetData() != "__/__/____")
			{
				if (Funcoes.CDate(ucDataEntrega.GetData()) < Funcoes.CDate(fTblMov.Field<DateTime>("Data").ToString("dd/MM/yyyy")))
				{
					MessageBox.Show("Data Entrega: '" + ucDataEntrega.GetData() + "', não pode ser menor que a Data do Pedido: '" + fTblMov.Field<DateTime>("Data").ToString("dd/MM/yyyy") + "' !", "Compumate", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					ucDataEntrega.Focus();
					return;
				}
			}
			SalvarObservacao();

            // Observacao1 and Observacao2 are blanked because Activated merged their text into
            // txtObservacao, which SalvarObservacao has just saved as a MovimentoTexto row.
            Recordset w = new Recordset();
            w.Clear();
            // DataEntrega is written only when the date is valid, so clearing the date on screen
            // leaves the stored value as it was. When an hour is given, it is appended and the
            // combined text is parsed by Convert.ToDateTime.
            if (Funcoes.IsDate(ucDataEntrega.GetData()))
            {
                if (txtHora.Text == "__:__")
                    w.Add("DataEntrega", Convert.ToDateTime(ucDataEntrega.GetData()));
                else
                    w.Add("DataEntrega", Convert.ToDateTime(ucDataEntrega.GetData() + " " + this.txtHora.Text));
            }
            // The combo index is stored as is; Activated restores the combo from the same number.
            w.Add("Embarque", cmbRetiradoEntregue.SelectedIndex);
            w.Add("Observacao1", "", false);
            w.Add("Observacao2", "", false);
            w.Add("EndEntrega", txtEntrega.Text, false);
            // Carrier and plate are written only while the group box is visible.
            // InitializeComponent hides it, and nothing in this form shows it.
            if (gbTransportadora.Visible)
            {
                w.Add("Transportadora", txtTransportadora.Text, false);
                w.Add("PlacaTransp", txtPlaca.Text, false);
            }
            Funcoes.glCommander.AtribuirDataOperador(w);
            Funcoes.ExecuteService("UPDATE Movimento " + w.Update(false) + " WHERE Controle = " + pbCtrlMov.ToString(), "GERAL", Guid.NewGuid());

			if (fGrid.RowCount > 0)
			{
				// Verificar Datas
				DataGridViewCell yData;
				for (var j = 0; j < fGrid.RowCount; j++)
				{
					yData = fGrid.Rows[j].Cells["DataEntrega"];
					// A cell passes if it holds a valid date, the blank mask "  /  /    ", or no
					// digits at all. Any other text with digits, such as "3 /  /    ", aborts the
					// whole sync.
					if (!Funcoes.IsDate(yData.Value.ToString()) && yData.Value.ToString() != "  /  /    " && Funcoes.SoNumeros(yData.Value.ToString()) != "")
					{
						MessageBox.Show("Data Inválida !", "Compumate", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return;
					}
				}
				// Fim
				
				Recordset yTbl = new Recordset();
				bool yDiferente;
				// For each row: if the cell holds no date, the item's expedition record is removed
				// through the Exclusao procedure. If it holds a date, the record is recreated when
				// it is missing or its stored date differs. The MovimentoItemAux row is then
				// inserted or updated for every row either way.
				for (var j = 0; j < fGrid.RowCount; j++)
				{
					yDiferente = false;
					var yControle = fGrid.Rows[j].Cells["Controle"];
					var yCell = fGrid.Rows[j].Cells["DataEntrega"];
					
					if (!Funcoes.IsDate(yCell.Value.ToString()))
						Funcoes.ExecuteService("EXEC Exclusao 'GERAL', 'ExpedicaoPedido', 'WHERE ControleDoItem = " + yControle.Value + "', " + Funcoes.glOperCodigo.ToString() + ", 1", "GERAL", Guid.NewGuid());
					else
					{
						yTbl.OpenService("SELECT DataHoraExpedicao FROM ExpedicaoPedido WHERE ControleDoItem = " + yControle.Value, "ExpedicaoPedido", "GERAL");
						if(yTbl.EOF)
							yDiferente = true;
						else
						{
							// The grid holds only dd/MM/yyyy, which converts to midnight, so a
							// stored value with any time of day compares unequal and is replaced.
							if (yTbl.Field<DateTime>("DataHoraExpedicao") != Convert.ToDateTime(yCell.Value.ToString()))
							{
								Funcoes.ExecuteService("EXEC Exclusao 'GERAL', 'ExpedicaoPedido', 'WHERE ControleDoItem = " + yControle.Value + "', " + Funcoes.glOperCodigo.ToString() + ", 1", "GERAL", Guid.NewGuid());
								yDiferente = true;
							}
						}
						
						if (yDiferente)
						{
							w.Clear();
							w.Add("ControleDoItem", yControle.Value.ToString(), false);
							w.Add("Produto", fGrid.Rows[j].Cells["Produto"].Value.ToString(), false);
							w.Add("Qtd", fGrid.Rows[j].Cells["Quantidade"].Value.ToString(), false);
							w.Add("FilialExpedicao", Funcoes.glTblEmp.Field<int>("Codigo"));
							w.Add("DataHoraExpedicao", Convert.ToDateTime(fGrid.Rows[j].Cells["DataEntrega"].Value.ToString()));
							w.Add("OperadorAlt", fOperadorGravacao);
							w.Add("DataAlt", DateTime.Now);
							w.Add("DataTransmissao", DateTime.Now);
							// Insert(false) quotes the placeholder. The Replace turns it back into
							// the bare token @Controle before the statement goes to
							// ExecuteServiceID.
							w.Add("Controle", "@Controle", false);
							Funcoes.ExecuteServiceID("INSERT INTO ExpedicaoPedido " + w.Insert(false).Replace("'@Controle'", "@Controle"), "GERAL", Guid.NewGuid());
						}
					}
					
					// w is cleared again because it still holds the expedition or Movimento
					// columns from earlier in the loop.
					w.Clear();
					w.Add("ControleDoItem", yControle.Value.ToString(), false);
					Funcoes.glCommander.AtribuirDataOperador(w);
					yTbl.OpenService("SELECT Controle FROM MovimentoItemAux WHERE ControleDoItem = " + yControle.Value.ToString(), "MovimentoItemAux", "GERAL");
					if (yTbl.EOF)
					{
						w.Add("Controle", "@Controle", false);
						Funcoes.ExecuteServiceID("INSERT INTO MovimentoItemAux " + w.Insert(false).Replace("'@Controle'", "@Controle"), "GERAL", Guid.NewGuid());
					}
					else
						Funcoes.ExecuteService("UPDATE MovimentoItemAux " + w.Update(false) + " WHERE ControleDoItem = " + yControle.Value.ToString(), "GERAL", Guid.NewGuid());
				}
			}
			Close();
		}
		
		/// <summary>
		/// Builds the Texto for the "OBS ENTREGA" row in one of three shapes, chosen by
		/// configuration. If GravarDataHoraEntregaNaOBS is "0" and chkCriaObsSemInformarDataHora is
		/// "1", it is label + " " + observation, and an empty label is first filled from the mode
		/// and shift, e.g. "ENTREGAR NO TURNO DA TARDE". If only the first flag is "0", it is the
		/// observation alone. Otherwise it is label + "#" + observation, which is the separator
		/// Activated splits on when the row is loaded again.
		/// </summary>
		private void SalvarObservacao()
		{
			Recordset w = new Recordset();
			w.Clear();
			
			// Se não for consolidar o registro será somente a Observação (pode ser lançado de ponto de venda)
			if (Funcoes.glGERALConfig.GravarDataHoraEntregaNaOBS == "0")
			{
				if (Funcoes.glPedidoLojasConfig.chkCriaObsSemInformarDataHora == "1")
				{
					if (lblTextoMontado.Text == "")
					{
						if (cmbTurno.Text != "")
							lblTextoMontado.Text = cmbRetiradoEntregue.Text + " NO TURNO DA " + this.cmbTurno.Text;
						else
							lblTextoMontado.Text = cmbRetiradoEntregue.Text;
					}
					w.Add("Texto", lblTextoMontado.Text + " " + this.txtObservacao.Text, false);
				}
				else
					w.Add("Texto", this.txtObservacao.Text, false);
			} // Quando for consolidar enviar o texto para outro campo na nota
			else
			{
				if (this.txtObservacao.Text.Trim() == "")
					w.Add("Texto", this.lblTextoMontado.Text, false);
				else
					w.Add("Texto", this.lblTextoMontado.Text + "#" + this.txtObservacao.Text, false);
			}
            // TipoOBS is 2 unless chkNaoImprimirOBSEntregaNota is set to anything other than "0",
            // in which case it is 0.
            if (Funcoes.glNotaSaidaConfig.chkNaoImprimirOBSEntregaNota == "0")
                w.Add("TipoOBS", 2);
            else 
                w.Add("TipoOBS", 0);
            
			Funcoes.glCommander.AtribuirDataOperador(w);
			
			// 0 means no "OBS ENTREGA" row is known for this order, so a new one is inserted and
			// its Controle kept, so a later confirm updates it.
			if (fCtrlTexto == 0)
			{
				w.Add("ItemControle", pbCtrlMov);
				w.Add("OrigemDoTexto", "OBS ENTREGA", false);
				w.Add("Informado", 1);
				w.Add("CodTexto", 0);
				w.Add("Controle", "@Controle", false);
				fCtrlTexto = Funcoes.ExecuteServiceID("INSERT INTO GERAL.dbo.MovimentoTexto " + w.Insert(false).Replace("'@Controle'", "@Controle"), "GERAL", Guid.NewGuid());
			}
			else
				Funcoes.ExecuteService("UPDATE MovimentoTexto " + w.Update(false) + " WHERE Controle = " + fCtrlTexto.ToString(), "GERAL", Guid.NewGuid());
			
			// Apagar Anterior
			if (fCtrlTextoAnt > 0)
				Funcoes.ExecuteService("EXEC Exclusao 'GERAL', 'MovimentoTexto', 'WHERE Controle = " + fCtrlTextoAnt + "', " + Funcoes.glOperCodigo.ToString() + ", 1", "GERAL", Guid.NewGuid());
		}
		
		private void CmdFechar_Click(object sender, EventArgs e)
		{
			Close();
		}
		
		/// <summary>
		/// An address code of "0" means no address is selected. The other fields come from
		/// txtEntrega.Tabela, which is filled by the lookup configured in Activated. The message
		/// text is built in the shared Funcoes.glSql2, and whatever it held before is overwritten.
		/// </summary>
		private void CmdInfo_Click(object sender, EventArgs e)
		{
			if (txtEntrega.Text == "0")
				return;
			
			Funcoes.glSql2 = "";
			Funcoes.glSql2 = Funcoes.glSql2 + " Nome: " + this.txtNomeEntrega.Text + Environment.NewLine;
			Funcoes.glSql2 = Funcoes.glSql2 + " Endereço: " + this.txtEntrega.Tabela.Field<string>("Endereco") + ", " + this.txtEntrega.Tabela.Field<string>("NumeroEndereco") + Environment.NewLine;
			Funcoes.glSql2 = Funcoes.glSql2 + " CEP: " + this.txtEntrega.Tabela.Field<string>("CEP") + ", Bairro: " + this.txtEntrega.Tabela.Field<string>("Bairro") + ", " + this.txtEntrega.Tabela.Field<string>("EnderecoComplemento") + Environment.NewLine;
			Funcoes.glSql2 = Funcoes.glSql2 + " Cidade: " + this.txtEntrega.Tabela.Field<string>("Cidade") + ", " + this.txtEntrega.Tabela.Field<string>("UF") + Environment.NewLine;
			Funcoes.glSql2 = Funcoes.glSql2 + " Fone: " + this.txtEntrega.Tabela.Field<string>("Fone") + Environment.NewLine;
			
			MessageBox.Show(Funcoes.glSql2, "Dados Endereço", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}
		
		/// <summary>
		/// Rebuilds the whole grid, so ticking or unticking the box adds or removes the structure
		/// rows.
		/// </summary>
		private void ChkEstrutura_Click(object sender, EventArgs e)
		{
			AtualizaGrid();
		}
		
		/// <summary>
		/// Warns once if any row is locked, then clears the date of each unlocked row that has one,
		/// both in the grid and in fTemp. The real tables change only when SalvarDados runs.
		/// </summary>
		private void CmdNenhum_Click(object sender, EventArgs e)
		{
			// Verificar Datas
			DataGridViewCell yData;
			for (var j = 0; j < fGrid.RowCount; j++)
			{
				yData = fGrid.Rows[j].Cells["DataEntrega"];
				if (yData.ReadOnly)
				{
					MessageBox.Show("Somente serão alterados os itens que ainda NÃO FORAM ENTREGUES", "Compumate", MessageBoxButtons.OK, MessageBoxIcon.Information);
					break;
				}
			}
			// Fim
			
			Recordset r = new Recordset();
			DataGridViewCell yControle;
			for (var j = 0; j < fGrid.RowCount; j++)
			{
				yControle = fGrid.Rows[j].Cells["Controle"];
				yData = fGrid.Rows[j].Cells["DataEntrega"];
				// Verificar quais pode alterar
				if (!yData.ReadOnly)
				{
					if (Funcoes.IsDate(yData.Value.ToString()))
					{
						yData.Value = "";
						r.Clear();
						r.Add("DataEntrega", "null", false);
						Funcoes.ExecuteService("UPDATE " + fTemp + r.Update(false) + " WHERE Controle = " + yControle.Value, "GERAL", Guid.NewGuid());
					}
				}
			}
			
			BloqueiaData();
		}
		
		/// <summary>
		/// Puts today's date on every unlocked row that has no date yet, in the grid and in fTemp.
		/// Rows that already have a date keep it.
		/// </summary>
		private void CmdTodos_Click(object sender, EventArgs e)
		{
			Recordset r = new Recordset();
			DataGridViewCell yControle;
			for (var j = 0; j < fGrid.RowCount; j++)
			{
				yControle = fGrid.Rows[j].Cells["Controle"];
				DataGridViewCell yData = fGrid.Rows[j].Cells["DataEntrega"];
				if (!yData.ReadOnly && !Funcoes.IsDate(yData.Value.ToString()))
				{
					yData.Value = DateTime.Now.ToString("dd/MM/yyyy");
					r.Clear();
					r.Add("DataEntrega", Funcoes.CDate(DateTime.Now.ToString("dd/MM/yyyy")));
					Funcoes.ExecuteService("UPDATE " + fTemp + r.Update(false) + " WHERE Controle = " + yControle.Value, "GERAL", Guid.NewGuid());
				}
			}
			
			BloqueiaData();
			return;
		}
		
		/// <summary>
		/// Opens the password dialog modally with this order's context. If pbRespSenha is true
		/// afterwards, the releasing operator becomes fOperadorGravacao and Comandos recomputes the
		/// permission for that operator.
		/// </summary>
		private void CmdLiberarSenha_Click(object sender, EventArgs e)
		{
			this.pbRespSenha = false;
			var yFrm = new FrmSenha();
			yFrm.pbTitulo = "Permissão para Alterar Datas de Entrega";
			yFrm.pbOperacao = "SUPER USUARIO";
			yFrm.pbFormOrigemDescricao = "ObservacaoEntrega";
			yFrm.pbFrmObsEntrega = this;
			yFrm.pbCtrlMov = pbCtrlMov;
			yFrm.ShowDialog();
			if (this.pbRespSenha)
			{
				fOperadorGravacao = Funcoes.glOperadorQueLiberou;
				Comandos();
			}
		}
		
		/// <summary>
		/// Clicks on headers (index -1) are ignored. A read-only cell gets the permission warning;
		/// Comandos marks columns 1 to 3 read-only and BloqueiaData marks the date cell of
		/// delivered rows.
		/// </summary>
		private void FGrid_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex < 0 || e.ColumnIndex < 0)
				return;
			
			if (fGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly)
				MessageBox.Show("Operador não tem permissão para alterar datas de entrega !", "Compumate", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			else
			{
				// Todos
				if (e.ColumnIndex == 0 && !Funcoes.IsDate(fGrid.Rows[e.RowIndex].Cells[2].Value.ToString()))
				{
					fGrid.Rows[e.RowIndex].Cells[2].Value = DateTime.Now.ToString("dd/MM/yyyy");
					Recordset r = new Recordset();
					r.Clear();
					r.Add("DataEntrega", Funcoes.CDate(DateTime.Now.ToString("dd/MM/yyyy")));
					Funcoes.ExecuteService("UPDATE " + fTemp + r.Update(false) + " WHERE Controle = " + fGrid.Rows[e.RowIndex].Cells["Controle"].Value.ToString(), "GERAL", Guid.NewGuid());
				}
				// Nenhum
				if (e.ColumnIndex == 1)
				{
					// Limpar stores the blank mask literal. SalvarDados treats it as "no date" and
					// removes that item's expedition record.
					fGrid.Rows[e.RowIndex].Cells[2].Value = "  /  /    ";
					Recordset r = new Recordset();
					r.Clear();
					r.Add("DataEntrega", "  /  /    ", false);
					Funcoes.ExecuteService("UPDATE " + fTemp + r.Update(false) + " WHERE Controle = " + fGrid.Rows[e.RowIndex].Cells["Controle"].Value.ToString(), "GERAL", Guid.NewGuid());
				}
			}
		}
		
		/// <summary>
		/// The carrier's plate is copied only when the carrier record has one and the plate field
		/// is still empty, so a typed plate is kept.
		/// </summary>
		private void TxtTransportadora_LostFocus(object sender, EventArgs e)
		{
			if (txtTransportadora.Existe)
			{
				if (this.txtTransportadora.Tabela.Field<string>("Placa") != "")
				{
					if (this.txtPlaca.Text == "")
						this.txtPlaca.Text = this.txtTransportadora.Tabela.Field<string>("Placa");
				}
			}
		}
		
		private void TxtHora_LostFocus(object sender, EventArgs e)
		{
			MontaTextoEntrega();
		}
		
		private void UcDataEntrega_LostFocus(object sender, EventArgs e)
		{
			MontaTextoEntrega();
		}
		
		private void CmbTurno_SelectedIndexChanged(object sender, EventArgs e)
		{
			MontaTextoEntrega();
		}
		
		private void CmbRetiradoEntregue_SelectedIndexChanged(object sender, EventArgs e)
		{
			MontaTextoEntrega();
		}
		
		/// <summary>
		/// Rebuilds the summary label from the mode, shift, date and hour. yDataHora is " em
		/// &lt;date&gt; as &lt;hour&gt;", or " em &lt;date&gt;" when there is no hour. Without an
		/// hour, the label is the mode plus the shift (if chosen) plus yDataHora, or empty when
		/// nothing is set. With an hour, the switch below decides the shift wording. Mode Outras
		/// always ends with an empty label.
		/// </summary>
		private void MontaTextoEntrega()
		{
			if (!fAtivo)
				return;
			
			string yDataHora = "";
			if (ucDataEntrega.GetData() != "__/__/____" & this.txtHora.Text != "__:__")
				yDataHora = " em " + ucDataEntrega.GetData() + " as " + this.txtHora.Text;
			else
			{
				if (ucDataEntrega.GetData() != "__/__/____")
					yDataHora = " em " + ucDataEntrega.GetData();
			}
			
			if (this.txtHora.Text == "" || this.txtHora.Text == "__:__")
			{
				if (this.cmbTurno.Text != "")
					lblTextoMontado.Text = cmbRetiradoEntregue.Text + " NO TURNO DA " + this.cmbTurno.Text + " " + yDataHora;
				else
				{
					if (yDataHora != "")
						lblTextoMontado.Text = cmbRetiradoEntregue.Text + yDataHora;
					else
						lblTextoMontado.Text = "";
				}
			}
			else
			{
				string yTurno = "";
				switch (this.cmbTurno.SelectedIndex)
				{
					
						// Se não informar informar pela HORA
						// Turno manhã (valores menores que 12)
						// Turno tarde (valores entre 12 e 18)
						// Turno noite (valores a partir de 18)
					case 0:
						// With the blank shift, the shift is taken from the hour, and the last
						// test that matches wins. "14:00" gives TARDE; "19:10" passes all three
						// tests and gives NOITE.
						if (this.txtHora.Text != "__:__" && this.txtHora.Text != "")
						{
							if (Convert.ToInt32(this.txtHora.Text.Substring(0, 2)) < 12)
								yTurno = "NO TURNO DA MANHÃ";
							if (Convert.ToInt32(this.txtHora.Text.Substring(0, 2)) >= 12)
								yTurno = "NO TURNO DA TARDE";
							if (Convert.ToInt32(this.txtHora.Text.Substring(0, 2)) >= 18)
								yTurno = "NO TURNO DA NOITE";
							lblTextoMontado.Text = cmbRetiradoEntregue.Text + " " + yTurno + " " + yDataHora;
						}
						else
							lblTextoMontado.Text = "";
						break;
					// Once a shift is chosen, the label uses it whatever the hour says; a mismatch
					// is caught only by the check in SalvarDados.
					case 1:
						// Manhã
						if (Convert.ToInt32(this.txtHora.Text.Substring(0, 2)) < 12)
							yTurno = "NO TURNO DA MANHÃ";
						// Este caso quer dizer quê houve a seleção do tuno, então mantém a seleção e não informa no Campo
						// Não pode ter este campo na montagem da linha do Cell de cima, temCasos ondes não pode informar o
						// Turno, por exemplo quândo é uma retirada de produtos já antiga
						lblTextoMontado.Text = cmbRetiradoEntregue.Text + " NO TURNO DA MANHÃ," + yDataHora;
						break;
					case 2:
						// Tarde
						if (Convert.ToInt32(this.txtHora.Text.Substring(0, 2)) >= 12)
							yTurno = "NO TURNO DA TARDE";
						// Este caso quer dizer quê houve a seleção do tuno, então mantém a seleção e não informa no Campo
						// Não pode ter este campo na montagem da linha do Cell de cima, temCasos ondes não pode informar o
						// Turno, por exemplo quândo é uma retirada de produtos já antiga
						lblTextoMontado.Text = cmbRetiradoEntregue.Text + " NO TURNO DA TARDE," + yDataHora;
						break;
					case 3:
						// Noite
						if (Convert.ToInt32(this.txtHora.Text.Substring(0, 2)) > 18)
							yTurno = "NO TURNO DA NOITE";
						// Este caso quer dizer quê houve a seleção do tuno, então mantém a seleção e não informa no Campo
						// Não pode ter este campo na montagem da linha do Cell de cima, temCasos ondes não pode informar o
						// Turno, por exemplo quândo é uma retirada de produtos já antiga
						lblTextoMontado.Text = cmbRetiradoEntregue.Text + " NO TURNO DA NOITE," + yDataHora;
						break;
				}
			}
			
			// texto igual ao COMPUMATE
			if (cmbRetiradoEntregue.SelectedIndex == 2)
				lblTextoMontado.Text = "";
		}
		
		private void FrmObservacaoEntrega_KeyPress(object sender, KeyPressEventArgs e)
		{
			// The KeyChar is cast to Keys, and '\r' is 13, which equals Keys.Enter. TextBoxEx and
			// ucData handle Enter themselves; everywhere else Enter moves focus forward like Tab.
			fTecla = (Keys)e.KeyChar;
			if (fTecla == Keys.Enter)
			{
				if (this.ActiveControl is TextBoxEx | this.ActiveControl is UserControls.ucData)
				{
					// NÃO FAZ NADA, Válido para File de busca e controle de DATA
				}
				else
				{
					e.Handled = true; // <- bloqueia o "ding" e faz o Tab
					SendKeys.Send("{TAB}");
				}
			}
		}
		
		/// <summary>
		/// Column order is fixed: 0 Hoje, 1 Limpar, 2 DataEntrega, 3 Observacao. CellPainting,
		/// CellClick, BloqueiaData and Comandos address these by index, so inserting or reordering
		/// columns breaks them. Each DataPropertyName matches a column of the temp table created in
		/// Load.
		/// </summary>
		private void MontarGrid()
		{
			ucGrid1.SetOcultarNavegacao();
			fGrid.Columns.Clear();
			// Definindo cores de fundo para as colunas com DefaultCellStyle
			fGrid.RowsDefaultCellStyle.BackColor = Color.White;
			fGrid.RowsDefaultCellStyle.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular);
			fGrid.AlternatingRowsDefaultCellStyle.BackColor = Color.Gainsboro;
			fGrid.ForeColor = Color.Black;
			// Editando
			fGrid.AutoGenerateColumns = false;
			fGrid.AllowUserToAddRows = false;
			fGrid.AllowUserToDeleteRows = false;
			fGrid.AllowUserToResizeRows = false;
			fGrid.AllowUserToResizeColumns = true;
			fGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			fGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			fGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
			fGrid.TopLeftHeaderCell.Style.ForeColor = Color.Blue;
			fGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			fGrid.DefaultCellStyle.SelectionBackColor = Color.FromArgb(15, 86, 130);
			fGrid.RowHeadersVisible = false;
			fGrid.MultiSelect = false;
			fGrid.Dock = DockStyle.Fill;
			// Fim
			
			DataGridViewButtonColumn yButton = new DataGridViewButtonColumn();
			yButton.Name = "Hoje";
			yButton.Text = "";
			yButton.UseColumnTextForButtonValue = true;
			fGrid.Columns.Insert(0, yButton);
			fGrid.Columns[0].Width = 53;
			
			DataGridViewButtonColumn yButton2 = new DataGridViewButtonColumn();
			yButton2.Name = "Limpar";
			yButton2.Text = "";
			yButton2.UseColumnTextForButtonValue = true;
			fGrid.Columns.Insert(1, yButton2);
			fGrid.Columns[1].Width = 53;
			
			fGrid.Columns.Add(new DataGridViewMaskedTextBoxColumn() { Name = "DataEntrega", HeaderText = "Entregue em" });
			fGrid.Columns["DataEntrega"].ReadOnly = false;
			fGrid.Columns["DataEntrega"].DataPropertyName = "DataEntrega";
			fGrid.Columns["DataEntrega"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			fGrid.Columns["DataEntrega"].Width = 80;
			
			fGrid.Columns.Add("Observacao", "Observação");
			fGrid.Columns["Observacao"].ReadOnly = true;
			fGrid.Columns["Observacao"].DataPropertyName = "Observacao";
			fGrid.Columns["Observacao"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			fGrid.Columns["Observacao"].Width = 133;
			
			fGrid.Columns.Add("Controle", "Controle");
			fGrid.Columns["Controle"].ReadOnly = true;
			fGrid.Columns["Controle"].DataPropertyName = "Controle";
			fGrid.Columns["Controle"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			fGrid.Columns["Controle"].Visible = false;
			
			fGrid.Columns.Add("Complemento", "Informações");
			fGrid.Columns["Complemento"].ReadOnly = true;
			fGrid.Columns["Complemento"].DataPropertyName = "Complemento";
			fGrid.Columns["Complemento"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			fGrid.Columns["Complemento"].Width = 133;
			
			fGrid.Columns.Add("FilialRetira", "Filial Retira");
			fGrid.Columns["FilialRetira"].ReadOnly = true;
			fGrid.Columns["FilialRetira"].DataPropertyName = "FilialRetira";
			fGrid.Columns["FilialRetira"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			fGrid.Columns["FilialRetira"].Width = 80;
			
			fGrid.Columns.Add("Produto", "Produto");
			fGrid.Columns["Produto"].ReadOnly = true;
			fGrid.Columns["Produto"].DataPropertyName = "Produto";
			fGrid.Columns["Produto"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			fGrid.Columns["Produto"].Width = 60;
			
			fGrid.Columns.Add("Quantidade", "Qtde");
			fGrid.Columns["Quantidade"].ReadOnly = true;
			fGrid.Columns["Quantidade"].DataPropertyName = "Quantidade";
			fGrid.Columns["Quantidade"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			fGrid.Columns["Quantidade"].Width = 60;
			
			fGrid.Columns.Add("Descricao", "Descrição");
			fGrid.Columns["Descricao"].ReadOnly = true;
			fGrid.Columns["Descricao"].DataPropertyName = "Descricao";
			fGrid.Columns["Descricao"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			fGrid.Columns["Descricao"].Width = 273;
			
			fGrid.Columns.Add("OperadorAlt", "Operador Inf.");
			fGrid.Columns["OperadorAlt"].ReadOnly = true;
			fGrid.Columns["OperadorAlt"].DataPropertyName = "OperadorAlt";
			fGrid.Columns["OperadorAlt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			fGrid.Columns["OperadorAlt"].Width = 80;
			
			
			fGrid.Columns.Add("DataAlt", "Data Inf.");
			fGrid.Columns["DataAlt"].ReadOnly = true;
			fGrid.Columns["DataAlt"].DataPropertyName = "DataAlt";
			fGrid.Columns["DataAlt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			fGrid.Columns["DataAlt"].Width = 106;
			fGrid.Columns["DataAlt"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
		}
		
		/// <summary>
		/// F4 opens the lookup for the focused TextBoxEx. Up moves focus back (Shift+Tab) except in
		/// lookup and date controls. Escape closes without saving, and F3 saves exactly like the
		/// Confirma button.
		/// </summary>
		private void FrmObservacaoEntrega_KeyDown(object sender, KeyEventArgs e)
		{
			fTecla = e.KeyCode;
			if (e.KeyCode == Keys.F4)
			{
				if (this.ActiveControl is TextBoxEx yTxtBox)
				{
					Funcoes.ProcuraCadastroGeral(yTxtBox, ("").Trim(), 1, ("").Trim());
				}
			}
			
			if (fTecla == Keys.Up)
			{
				if (this.ActiveControl is TextBoxEx | this.ActiveControl is UserControls.ucData)
				{
					// NÃO FAZ NADA, Válido para File de busca e controle de DATA
				}
				else
				{
					e.Handled = true; // <- bloqueia o "ding" e faz o Tab
					SendKeys.Send("+{TAB}");
				}
			}
			
			if (fTecla == Keys.Escape)
				Close();
			if (fTecla == Keys.F3)
				SalvarDados();
		}
		
		/// <summary>
		/// Runs only on the first activation, because fAtivo is set at the very end. If the order
		/// is not found the form closes and fAtivo stays false. The order of steps matters: the
		/// combos and the observation are filled while fAtivo is false, so they do not rebuild the
		/// label, then the grid is built, then the permissions are applied to its columns.
		/// </summary>
		private void FrmObservacaoEntrega_Activated(object sender, EventArgs e)
		{
			if (fAtivo)
				return;
			
			string yWHERE;
			fOperadorGravacao = Funcoes.glOperCodigo;
			
			fTblMov.OpenService("SELECT Data, Observacao1, Observacao2, Embarque, DataEntrega, EndEntrega, Transportadora, PlacaTransp FROM Movimento WHERE Controle = " + pbCtrlMov.ToString(), "Movimento", "GERAL");
			if (fTblMov.EOF)
				Close();
			else
			{
				yWHERE = "";
				if (pbForcli != 0)
					yWHERE = " Forcli = " + pbForcli.ToString();
				
				txtEntrega.ListaPesquisa = "ENDERECOALTERNATIVO";
				txtEntrega.Sql = "SELECT Codigo, Nome, Endereco, NumeroEndereco, CEP, Bairro, EnderecoComplemento, Cidade, UF, Fone FROM Endereco WHERE Codigo = ?";
				txtEntrega.txtNome = txtNomeEntrega;
				txtEntrega.Base = "GERAL";
				txtEntrega.Service = Funcoes.glServico;
				// The lambda captures yWHERE, so the address search keeps the Forcli filter. It is
				// attached here rather than in the constructor, and the fAtivo guard keeps it from
				// being attached twice.
				cmdListaEntrega.Click += (s, ev) => {Funcoes.ProcuraCadastroGeral(txtEntrega, "", 0, yWHERE);};
				
				txtTransportadora.ListaPesquisa = "TRANSPORTADORA";
				txtTransportadora.Sql = "SELECT Codigo, Nome, Placa FROM Transportadora WHERE Codigo = ?";
				txtTransportadora.txtNome = txtNomeTransportadora;
				txtTransportadora.Base = "GERAL";
				txtTransportadora.Service = Funcoes.glServico;
				cmdListaTransportadora.Click += (s, ev) => {Funcoes.ProcuraCadastroGeral(txtTransportadora, "", 0, "");};
				
				// DataEntrega
				if (Funcoes.IsDate(fTblMov.Field<string>("DataEntrega")) && fTblMov.Field<string>("DataEntrega") != "01/01/1900 00:00:00")
				{
					ucDataEntrega.SetData(fTblMov.Field<DateTime>("DataEntrega").ToString("dd/MM/yyyy"));
					if (fTblMov.Field<DateTime>("DataEntrega").ToString("HH:mm") != "00:00")
						this.txtHora.Text = fTblMov.Field<DateTime>("DataEntrega").ToString("HH:mm");
				}
				ucDataEntrega.Tag = ucDataEntrega.GetData();
				this.txtHora.Tag = this.txtHora.Text;
				
				cmbRetiradoEntregue.SelectedIndex = fTblMov.Field<int>("Embarque");
				
				// The observation is assembled in this order: Observacao1, then Observacao2, then
				// the legacy TipoObs 4 text, each on its own line. A later "OBS ENTREGA" row
				// replaces the assembled text whenever it has text after the "#", or has no "#" at
				// all.
				txtObservacao.Text = fTblMov.Field<string>("Observacao1").Trim();
				if (fTblMov.Field<string>("Observacao2").Trim() != "")
				{
					if (txtObservacao.Text != "")
						txtObservacao.Text = txtObservacao.Text + Environment.NewLine;
					txtObservacao.Text = txtObservacao.Text + fTblMov.Field<string>("Observacao2").Trim();
				}
				
				//Transportadora
				if (gbTransportadora.Visible)
				{
					txtTransportadora.Text = fTblMov.Field<int>("Transportadora").ToString();
					txtTransportadora.ProcuraCadastro();
					txtPlaca.Text = fTblMov.Field<string>("Transportadora");
				}
				
				// TEXTO ANTIGO (IGUAL COMPUMATE)
				fCtrlTextoAnt = 0;
				fTbl.OpenService("SELECT Texto, Controle FROM MovimentoTexto WHERE TipoObs = 4 AND ItemControle = " + pbCtrlMov.ToString(), "MovimentoTexto", "GERAL");
				if (!fTbl.EOF)
				{
					if (txtObservacao.Text != "")
						txtObservacao.Text = txtObservacao.Text + Environment.NewLine;
					txtObservacao.Text = txtObservacao.Text + fTbl.Field<string>("Texto").Trim();
					fCtrlTextoAnt = fTbl.Field<double>("Controle");
				}
				
				// Texto Atual
				int yLinha = 0;
				string yTexto = "";
				fTbl.OpenService("SELECT Texto, Controle FROM MovimentoTexto WHERE OrigemDoTexto = 'OBS ENTREGA' AND ItemControle = " + pbCtrlMov.ToString(), "MovimentoTexto", "GERAL");
				if (!fTbl.EOF)
				{
					yTexto = fTbl.Field<string>("Texto").Trim();
					if (yTexto != "")
					{
						// InStr is 1-based. For "ABC#xyz" it returns 4, so the label gets
						// Substring(0, 3) = "ABC" and the observation gets Substring(4, 3) =
						// "xyz". The observation part is capped at 500 characters.
						yLinha = Strings.InStr(yTexto, "#", Microsoft.VisualBasic.CompareMethod.Binary);
						if (yLinha > 0)
						{
							lblTextoMontado.Text = yTexto.Substring(0, yLinha - 1);
							if (yTexto.Length > 1 && yTexto.Length > yLinha)
								txtObservacao.Text = yTexto.Substring(yLinha, System.Math.Min(yTexto.Length - yLinha, 500));
						}
						else
						{
							txtObservacao.Text = yTexto;
						}
					}
					// Turnos
					
					cmbTurno.SelectedIndex = 0;
					if (Strings.InStr(yTexto, "MANHÃ", Microsoft.VisualBasic.CompareMethod.Binary) > 0)
					{
						cmbTurno.SelectedIndex = 1;
					}
					if (Strings.InStr(yTexto, "TARDE", Microsoft.VisualBasic.CompareMethod.Binary) > 0)
					{
						cmbTurno.SelectedIndex = 2;
					}
					if (Strings.InStr(yTexto, "NOITE", Microsoft.VisualBasic.CompareMethod.Binary) > 0)
					{
						cmbTurno.SelectedIndex = 3;
					}
					// Keeping the row's Controle makes SalvarObservacao update this row instead of
					// inserting a second one.
					fCtrlTexto = fTbl.Field<double>("Controle");
				}
				// Fim
				
				//Endereco
				txtEntrega.Text = fTblMov.Field<string>("EndEntrega");
				// Looks up the stored address code using the Sql set above, which fills
				// txtEntrega.Tabela for the info button.
				txtEntrega.ProcuraCadastro();
				
				// Montando o Grid na mão, assim não cria a tabela fGrid como TableAdapter
				MontarGrid();
				// montando o Grid
				AtualizaGrid();// Fim
				// Comandos
				Comandos();
				// Fim
				fAtivo = true;
			}
		}
		
		/// <summary>
		/// Empties fTemp, then copies the order's items into it, skipping auxiliary rows whose Tipo
		/// is not 0. Each item found in ExpedicaoPedido gets its date, the text "Já foi entregue"
		/// and the operator and time of that record. With chkEstrutura ticked, the items of
		/// movements of series 'SE' whose ControleOrigem is this order are added once, after the
		/// first item, with their description prefixed by "-----". The grid shows fTemp ordered by
		/// Controle, so those rows sort by their own Controle.
		/// </summary>
		private void AtualizaGrid()
		{
			Recordset r = new Recordset();
			Recordset rAux = new Recordset();
			Recordset rMov2 = new Recordset();
			string yCmd = "";
			bool yEstruturaIncluida = false;

			Funcoes.ExecuteService("DELETE FROM " + fTemp, "GERAL", Guid.NewGuid());
			
			yCmd = "";
			yCmd += " SELECT MovimentoItem.Controle, MovimentoItem.ItemControle, MovimentoItem.Item, Produto, Descricao, MovimentoItem.Quantidade, FilialRetira, ISNULL(MovimentoItemAux.Observacao, '') AS ObsAux";
			yCmd += " FROM Movimento";
			yCmd += " INNER JOIN MovimentoItem ON Movimento.Controle = MovimentoItem.ItemControle";
			yCmd += " LEFT JOIN MovimentoItemAux ON MovimentoItem.Controle = MovimentoItemAux.ControleDoItem";
			yCmd += " WHERE MovimentoItem.ItemControle = " + pbCtrlMov.ToString();
			// Outside the deposit branch, and unless the operator is 99999, only items picked up
			// at any branch (0) or at this branch are listed.
			if (Funcoes.glTblEmp.Field<int>("Codigo") != Funcoes.glTblEmp.Field<int>("FilialDeposito") && Funcoes.glOperCodigo != 99999)
				yCmd += " AND (FilialRetira = 0 OR FilialRetira = " + Funcoes.glTblEmp.Field<int>("Codigo") + ")";
			yCmd += " AND ISNULL(MovimentoItemAux.Tipo, 0) = 0";
			
			fTbl.OpenService(yCmd, "Movimento", "GERAL");
			while (!fTbl.EOF)
			{
				r.Clear();
				r.Add("Controle", fTbl.Field<double>("Controle"));
				r.Add("ItemControle", fTbl.Field<double>("ItemControle"));
				r.Add("Item", fTbl.Field<int>("Item"));
				r.Add("Produto", fTbl.Field<int>("Produto"));
				r.Add("Descricao", fTbl.Field<string>("Descricao"), false);
				r.Add("Quantidade", fTbl.Field<decimal>("Quantidade"));
				r.Add("FilialRetira", fTbl.Field<decimal>("FilialRetira"));


                rAux.OpenService("SELECT DataHoraExpedicao, OperadorAlt, DataAlt FROM ExpedicaoPedido WHERE ControleDoItem = " + fTbl.Field<String>("Controle"), "ExpedicaoPedido", "GERAL");
                if (!rAux.EOF)
                {
                    r.Add("DataEntrega", Funcoes.Format(rAux.Field<DateTime>("DataHoraExpedicao"), "dd/MM/yyyy"), false);
                    r.Add("Observacao", "Já foi entregue", false);
                    r.Add("OperadorAlt", rAux.Field<int>("OperadorAlt"));
                    r.Add("DataAlt", rAux.Field<DateTime>("DataAlt"));
                }
                r.Add("Complemento", fTbl.Field<string>("ObsAux"), false);
                
				Funcoes.ExecuteService("INSERT INTO " + fTemp + r.Insert(false), "GERAL", Guid.NewGuid());
				// Incluir Estrutura
				if (chkEstrutura.Checked && !yEstruturaIncluida)
				{
					yEstruturaIncluida = true;
					yCmd = "";
					yCmd += " SELECT MovimentoItem.Controle, MovimentoItem.ItemControle, MovimentoItem.Item, Produto, Descricao, MovimentoItem.Quantidade, FilialRetira, ISNULL(MovimentoItemAux.Observacao, '') AS ObsAux";
					yCmd += " FROM Movimento";
					yCmd += " INNER JOIN MovimentoItem ON Movimento.Controle = MovimentoItem.ItemControle";
					yCmd += " LEFT JOIN MovimentoItemAux ON MovimentoItem.Controle = MovimentoItemAux.ControleDoItem";
					yCmd += " WHERE Serie = 'SE' AND Movimento.ControleOrigem = " + pbCtrlMov.ToString();
					
					rMov2.OpenService(yCmd, "Movimento", "GERAL");
					while (!rMov2.EOF)
					{
						r.Clear();
						r.Add("Controle", rMov2.Field<double>("Controle"));
						r.Add("ItemControle", rMov2.Field<double>("ItemControle"));
						r.Add("Item", rMov2.Field<int>("Item"));
						r.Add("Produto", rMov2.Field<int>("Produto"));
						r.Add("Descricao", "-----" + rMov2.Field<string>("Descricao"), false);
						r.Add("Quantidade", rMov2.Field<decimal>("Quantidade"));
						r.Add("FilialRetira", rMov2.Field<decimal>("FilialRetira"));
						
                        
                        rAux.OpenService("SELECT DataHoraExpedicao, OperadorAlt, DataAlt FROM ExpedicaoPedido WHERE ControleDoItem = " + rMov2.Field<String>("Controle"), "ExpedicaoPedido", "GERAL");
                        if (!rAux.EOF)
                        {
                            r.Add("DataEntrega", Funcoes.Format(rAux.Field<DateTime>("DataHoraExpedicao"), "dd/MM/yyyy"), false);
                            r.Add("Observacao", "Já foi entregue", false);
                            r.Add("OperadorAlt", rAux.Field<int>("OperadorAlt"));
                            r.Add("DataAlt", rAux.Field<DateTime>("DataAlt"));
                        }
						r.Add("Complemento", fTbl.Field<string>("ObsAux"), false);
						
						Funcoes.ExecuteService("INSERT INTO " + fTemp + r.Insert(false), "GERAL", Guid.NewGuid());
						rMov2.MoveNext();
					}
				}
				fTbl.MoveNext();
			}
			
			// The grid is reloaded from fTemp in pages of glRegsPorPaginaGrid rows. The lock is
			// applied afterwards because the reload brings in new cells.
			ucGrid1.SetAtualizarGrid("SELECT * FROM " + fTemp + " ORDER BY Controle", "#temp", "GERAL", Funcoes.glRegsPorPaginaGrid, "");
			//Desabilitar a Data para quem não tem permissão
			BloqueiaData();
		}
		
		/// <summary>
		/// Without permission, only rows whose Observacao (column 3) reads "Já foi entregue" get
		/// their date cell (column 2) locked; rows not yet delivered stay editable. This depends on
		/// the exact text written in AtualizaGrid.
		/// </summary>
		private void BloqueiaData()
		{
			if (fOperadorTemPermissao)
				return;
			
			for (var i = 0; i < fGrid.RowCount; i++)
			{
				DataGridViewCell yData = fGrid.Rows[i].Cells[3];
				if (yData.Value.ToString() == "Já foi entregue")
				{
					fGrid.Rows[i].Cells[2].ReadOnly = true;
					fGrid.Rows[i].Cells[2].Style.BackColor = Color.White;
				}
			}
		}
		
		/// <summary>
		/// Permission starts as true. It becomes false when DataEntregaDiaSeguinte is "1" and the
		/// order date is before today. It becomes true again if fOperadorGravacao has Super = 1, or
		/// if the logged-in operator is 99999. Example: an order from yesterday with the rule on
		/// and a non-super operator ends locked, so columns 1 to 3 turn read-only and the password
		/// button appears.
		/// </summary>
		private void Comandos()
		{
			fOperadorTemPermissao = true;
			if (Funcoes.glPedidoLojasConfig.DataEntregaDiaSeguinte == "1")
			{
				if (fTblMov.Field<DateTime>("Data").Date < DateTime.Today)
					fOperadorTemPermissao = false;
			}
			
			//Permissao do Operador
			fTbl.OpenService("SELECT Super, Permitir FROM Operador WHERE Codigo = " + fOperadorGravacao.ToString(), "Operador", "GERAL");
			if (!fTbl.EOF)
			{
				if (fTbl.Field<int>("Super") == 1)
					fOperadorTemPermissao = true;
			}
			// Fim
			
			if (Funcoes.glOperCodigo == 99999)
				fOperadorTemPermissao = true;
			
			if (fOperadorTemPermissao)
			{
				fGrid.Columns[1].ReadOnly = false;
				fGrid.Columns[2].ReadOnly = false;
				fGrid.Columns[3].ReadOnly = false;
				lblBloqueado.Visible = false;
			}
			else
			{
				fGrid.Columns[1].ReadOnly = true;
				fGrid.Columns[2].ReadOnly = true;
				fGrid.Columns[3].ReadOnly = true;
				lblBloqueado.Visible = true;
				cmdLiberarSenha.Visible = true;
			}
			ucDataEntrega.Focus();
		}
		
		/// <summary>
		/// Load runs before the first Activated, so fTemp exists before AtualizaGrid uses it. The
		/// column list matches the grid's DataPropertyName values, and DataEntrega is text, so
		/// masks such as "  /  /    " can be stored.
		/// </summary>
		private void FrmObservacaoEntrega_Load(object sender, EventArgs e)
		{
			fAtivo = false;
			fTemp = Funcoes.SelectTempID("(AutoNumero int identity primary key, ItemControle float, item int, Controle float , produto float, descricao nvarchar(1000), quantidade money, DataEntrega nvarchar(20), Observacao nvarchar(1000), operadoralt int, dataalt datetime, FilialRetira int, Complemento NVARCHAR(1000) Default(''))", true);
			fTemp = "TEMPORARIO.." + fTemp;
		}
		
		#region INICIALIZAR COMPONENTES
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Designer layout. The item order of cmbRetiradoEntregue and cmbTurno fixes the index
		/// meanings used throughout the form. gbTransportadora and cmdLiberarSenha start hidden,
		/// KeyPreview routes keys to the form's handlers, and the Load handler is attached here.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmObservacaoEntrega));
			this.ucDataEntrega = new PedidoLojas.Net.UserControls.ucData();
			this.label2 = new System.Windows.Forms.Label();
			this.txtHora = new TextBox.Net.TextBoxEx();
			this.label3 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.cmbRetiradoEntregue = new System.Windows.Forms.ComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this.txtObservacao = new System.Windows.Forms.TextBox();
			this.cmbTurno = new System.Windows.Forms.ComboBox();
			this.ucGrid1 = new PedidoLojas.Net.UserControls.UcGrid();
			this.label5 = new System.Windows.Forms.Label();
			this.lblBloqueado = new System.Windows.Forms.Label();
			this.txtNomeEntrega = new TextBox.Net.TextBoxEx();
			this.txtEntrega = new TextBox.Net.TextBoxEx();
			this.label34 = new System.Windows.Forms.Label();
			this.gbTransportadora = new System.Windows.Forms.GroupBox();
			this.cmdListaTransportadora = new Namtuk.MyCommandButtonNET();
			this.txtPlaca = new TextBox.Net.TextBoxEx();
			this.label7 = new System.Windows.Forms.Label();
			this.txtNomeTransportadora = new TextBox.Net.TextBoxEx();
			this.txtTransportadora = new TextBox.Net.TextBoxEx();
			this.label29 = new System.Windows.Forms.Label();
			this.cmdFechar = new Namtuk.MyCommandButtonNET();
			this.cmdConfirma = new Namtuk.MyCommandButtonNET();
			this.cmdNenhum = new Namtuk.MyCommandButtonNET();
			this.cmdTodos = new Namtuk.MyCommandButtonNET();
			this.cmdLiberarSenha = new Namtuk.MyCommandButtonNET();
			this.lblTextoMontado = new System.Windows.Forms.Label();
			this.chkEstrutura = new System.Windows.Forms.CheckBox();
			this.cmdInfo = new Namtuk.MyCommandButtonNET();
			this.cmdListaEntrega = new Namtuk.MyCommandButtonNET();
			this.gbTransportadora.SuspendLayout();
			this.SuspendLayout();
			// 
			// ucDataEntrega
			// 
			this.ucDataEntrega.AutoSize = true;
			this.ucDataEntrega.Location = new System.Drawing.Point(91, 12);
			this.ucDataEntrega.Margin = new System.Windows.Forms.Padding(0);
			this.ucDataEntrega.MaximumSize = new System.Drawing.Size(178, 36);
			this.ucDataEntrega.MinimumSize = new System.Drawing.Size(178, 36);
			this.ucDataEntrega.Name = "ucDataEntrega";
			this.ucDataEntrega.Size = new System.Drawing.Size(178, 36);
			this.ucDataEntrega.TabIndex = 10064;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(11, 16);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(77, 15);
			this.label2.TabIndex = 10063;
			this.label2.Text = "Data Entrega:";
			// 
			// txtHora
			// 
			this.txtHora.Aver = "CLIENTE";
			this.txtHora.BackColor = System.Drawing.SystemColors.Window;
			this.txtHora.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
			this.txtHora.BackColorNormal = System.Drawing.SystemColors.Window;
			this.txtHora.BackColorObrigatorio = System.Drawing.Color.MistyRose;
			this.txtHora.Base = null;
			this.txtHora.CampoTela = "1";
			this.txtHora.CasasDecimais = ((byte)(0));
			this.txtHora.DBCampo = "";
			this.txtHora.Existe = true;
			this.txtHora.ListaPesquisa = "";
			this.txtHora.Location = new System.Drawing.Point(296, 12);
			this.txtHora.Mascara = "__:__";
			this.txtHora.MaxLength = 5;
			this.txtHora.MinLength = 0;
			this.txtHora.Name = "txtHora";
			this.txtHora.Obrigatorio = false;
			this.txtHora.PermiteNegativo = false;
			this.txtHora.Service = null;
			this.txtHora.SimularEnter = true;
			this.txtHora.Size = new System.Drawing.Size(38, 23);
			this.txtHora.Sql = "Select * from T Where Codigo = ?";
			this.txtHora.SQLite = false;
			this.txtHora.Tabela = null;
			this.txtHora.TabIndex = 10066;
			this.txtHora.Text = "__:__";
			this.txtHora.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtHora.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Normal;
			this.txtHora.txtNome = null;
			this.txtHora.ValorPadrao = "";
			this.txtHora.Value = "__:__";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(211, 16);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(79, 15);
			this.label3.TabIndex = 10065;
			this.label3.Text = "Hora Entrega:";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(460, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(85, 15);
			this.label1.TabIndex = 10067;
			this.label1.Text = "Turno Entrega:";
			// 
			// cmbRetiradoEntregue
			// 
			this.cmbRetiradoEntregue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbRetiradoEntregue.FormattingEnabled = true;
			this.cmbRetiradoEntregue.Items.AddRange(new object[] {
									"ENTREGAR",
									"RETIRAR",
									"Outras"});
			this.cmbRetiradoEntregue.Location = new System.Drawing.Point(347, 13);
			this.cmbRetiradoEntregue.Name = "cmbRetiradoEntregue";
			this.cmbRetiradoEntregue.Size = new System.Drawing.Size(107, 23);
			this.cmbRetiradoEntregue.TabIndex = 10068;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(16, 64);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(72, 15);
			this.label4.TabIndex = 10069;
			this.label4.Text = "Observação:";
			// 
			// txtObservacao
			// 
			this.txtObservacao.Location = new System.Drawing.Point(94, 61);
			this.txtObservacao.Multiline = true;
			this.txtObservacao.Name = "txtObservacao";
			this.txtObservacao.Size = new System.Drawing.Size(563, 58);
			this.txtObservacao.TabIndex = 10070;
			// 
			// cmbTurno
			// 
			this.cmbTurno.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbTurno.FormattingEnabled = true;
			this.cmbTurno.Items.AddRange(new object[] {
									"",
									"MANHÃ",
									"TARDE",
									"NOITE"});
			this.cmbTurno.Location = new System.Drawing.Point(550, 12);
			this.cmbTurno.Name = "cmbTurno";
			this.cmbTurno.Size = new System.Drawing.Size(107, 23);
			this.cmbTurno.TabIndex = 10071;
			// 
			// ucGrid1
			// 
			this.ucGrid1.Location = new System.Drawing.Point(14, 148);
			this.ucGrid1.Margin = new System.Windows.Forms.Padding(0);
			this.ucGrid1.Name = "ucGrid1";
			this.ucGrid1.Size = new System.Drawing.Size(818, 203);
			this.ucGrid1.TabIndex = 10085;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label5.Location = new System.Drawing.Point(11, 133);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(318, 15);
			this.label5.TabIndex = 10086;
			this.label5.Text = "Informe ou apague as datas de entrega das mercadorias:";
			// 
			// lblBloqueado
			// 
			this.lblBloqueado.BackColor = System.Drawing.Color.Gold;
			this.lblBloqueado.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblBloqueado.Location = new System.Drawing.Point(666, 70);
			this.lblBloqueado.Name = "lblBloqueado";
			this.lblBloqueado.Size = new System.Drawing.Size(166, 18);
			this.lblBloqueado.TabIndex = 10089;
			this.lblBloqueado.Text = "Alteração Bloqueada";
			this.lblBloqueado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblBloqueado.Visible = false;
			// 
			// txtNomeEntrega
			// 
			this.txtNomeEntrega.Aver = "";
			this.txtNomeEntrega.BackColor = System.Drawing.SystemColors.Window;
			this.txtNomeEntrega.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
			this.txtNomeEntrega.BackColorNormal = System.Drawing.SystemColors.Window;
			this.txtNomeEntrega.BackColorObrigatorio = System.Drawing.Color.MistyRose;
			this.txtNomeEntrega.Base = null;
			this.txtNomeEntrega.CampoTela = "1";
			this.txtNomeEntrega.CasasDecimais = ((byte)(0));
			this.txtNomeEntrega.DBCampo = "";
			this.txtNomeEntrega.Enabled = false;
			this.txtNomeEntrega.Existe = true;
			this.txtNomeEntrega.ListaPesquisa = "";
			this.txtNomeEntrega.Location = new System.Drawing.Point(228, 366);
			this.txtNomeEntrega.Mascara = "";
			this.txtNomeEntrega.MaxLength = 100;
			this.txtNomeEntrega.MinLength = 0;
			this.txtNomeEntrega.Name = "txtNomeEntrega";
			this.txtNomeEntrega.Obrigatorio = false;
			this.txtNomeEntrega.PermiteNegativo = false;
			this.txtNomeEntrega.Service = null;
			this.txtNomeEntrega.SimularEnter = true;
			this.txtNomeEntrega.Size = new System.Drawing.Size(429, 23);
			this.txtNomeEntrega.Sql = "Select * from T Where Codigo = ?";
			this.txtNomeEntrega.SQLite = false;
			this.txtNomeEntrega.Tabela = null;
			this.txtNomeEntrega.TabIndex = 10094;
			this.txtNomeEntrega.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Normal;
			this.txtNomeEntrega.txtNome = null;
			this.txtNomeEntrega.ValorPadrao = "";
			this.txtNomeEntrega.Value = "";
			// 
			// txtEntrega
			// 
			this.txtEntrega.Aver = "ENTREGA";
			this.txtEntrega.BackColor = System.Drawing.SystemColors.Window;
			this.txtEntrega.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
			this.txtEntrega.BackColorNormal = System.Drawing.SystemColors.Window;
			this.txtEntrega.BackColorObrigatorio = System.Drawing.Color.MistyRose;
			this.txtEntrega.Base = null;
			this.txtEntrega.CampoTela = "1";
			this.txtEntrega.CasasDecimais = ((byte)(0));
			this.txtEntrega.DBCampo = "";
			this.txtEntrega.Existe = true;
			this.txtEntrega.ListaPesquisa = "";
			this.txtEntrega.Location = new System.Drawing.Point(121, 366);
			this.txtEntrega.Mascara = "";
			this.txtEntrega.MaxLength = 9;
			this.txtEntrega.MinLength = 0;
			this.txtEntrega.Name = "txtEntrega";
			this.txtEntrega.Obrigatorio = false;
			this.txtEntrega.PermiteNegativo = false;
			this.txtEntrega.Service = null;
			this.txtEntrega.SimularEnter = true;
			this.txtEntrega.Size = new System.Drawing.Size(66, 23);
			this.txtEntrega.Sql = "Select * from T Where Codigo = ?";
			this.txtEntrega.SQLite = false;
			this.txtEntrega.Tabela = null;
			this.txtEntrega.TabIndex = 10092;
			this.txtEntrega.Text = "0";
			this.txtEntrega.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtEntrega.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numerico;
			this.txtEntrega.txtNome = null;
			this.txtEntrega.ValorPadrao = "0";
			this.txtEntrega.Value = "0";
			// 
			// label34
			// 
			this.label34.AutoSize = true;
			this.label34.Location = new System.Drawing.Point(65, 369);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(50, 15);
			this.label34.TabIndex = 10091;
			this.label34.Text = "Entrega:";
			this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// gbTransportadora
			// 
			this.gbTransportadora.Controls.Add(this.cmdListaTransportadora);
			this.gbTransportadora.Controls.Add(this.txtPlaca);
			this.gbTransportadora.Controls.Add(this.label7);
			this.gbTransportadora.Controls.Add(this.txtNomeTransportadora);
			this.gbTransportadora.Controls.Add(this.txtTransportadora);
			this.gbTransportadora.Controls.Add(this.label29);
			this.gbTransportadora.Location = new System.Drawing.Point(14, 391);
			this.gbTransportadora.Name = "gbTransportadora";
			this.gbTransportadora.Size = new System.Drawing.Size(541, 85);
			this.gbTransportadora.TabIndex = 10096;
			this.gbTransportadora.TabStop = false;
			this.gbTransportadora.Visible = false;
			// 
			// cmdListaTransportadora
			// 
			this.cmdListaTransportadora.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecImageOnly;
			this.cmdListaTransportadora.BackColor = System.Drawing.Color.White;
			this.cmdListaTransportadora.BackColorDisabled = System.Drawing.Color.White;
			this.cmdListaTransportadora.BackColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
			this.cmdListaTransportadora.BackColorFocus = System.Drawing.Color.White;
			this.cmdListaTransportadora.BackColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
			this.cmdListaTransportadora.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.cmdListaTransportadora.BorderColor = System.Drawing.Color.FromArgb(206, 206, 195);
			this.cmdListaTransportadora.Depth = ((short)(2));
			this.cmdListaTransportadora.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMEDown;
			this.cmdListaTransportadora.DropDownPicture = null;
			this.cmdListaTransportadora.DropDownWidth = ((short)(18));
			this.cmdListaTransportadora.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cmdListaTransportadora.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
			this.cmdListaTransportadora.ForeColorDown = System.Drawing.SystemColors.ControlText;
			this.cmdListaTransportadora.ForeColorFocus = System.Drawing.SystemColors.ControlText;
			this.cmdListaTransportadora.ForeColorOver = System.Drawing.SystemColors.HotTrack;
			this.cmdListaTransportadora.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
			this.cmdListaTransportadora.Image = ((System.Drawing.Image)(resources.GetObject("cmdListaTransportadora.Image")));
			this.cmdListaTransportadora.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdListaTransportadora.ImageDisabled")));
			this.cmdListaTransportadora.ImageDown = null;
			this.cmdListaTransportadora.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNormal;
			this.cmdListaTransportadora.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdListaTransportadora.ImageFocus")));
			this.cmdListaTransportadora.ImageOffset = new System.Drawing.Point(0, 0);
			this.cmdListaTransportadora.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdListaTransportadora.ImageOver")));
			this.cmdListaTransportadora.Location = new System.Drawing.Point(179, 16);
			this.cmdListaTransportadora.Name = "cmdListaTransportadora";
			this.cmdListaTransportadora.ShowFocus = false;
			this.cmdListaTransportadora.Size = new System.Drawing.Size(29, 27);
			this.cmdListaTransportadora.TabIndex = 10107;
			this.cmdListaTransportadora.TabStop = false;
			this.cmdListaTransportadora.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNormal;
			this.cmdListaTransportadora.TextEffectSize = 1F;
			this.cmdListaTransportadora.TextFadeCycle = ((short)(-1));
			this.cmdListaTransportadora.TextFadeSpeed = ((short)(10));
			this.cmdListaTransportadora.TextOffset = new System.Drawing.Point(0, 0);
			this.cmdListaTransportadora.UseVisualStyleBackColor = false;
			// 
			// txtPlaca
			// 
			this.txtPlaca.Aver = "TRANSPORTADORA";
			this.txtPlaca.BackColor = System.Drawing.SystemColors.Window;
			this.txtPlaca.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
			this.txtPlaca.BackColorNormal = System.Drawing.SystemColors.Window;
			this.txtPlaca.BackColorObrigatorio = System.Drawing.Color.MistyRose;
			this.txtPlaca.Base = null;
			this.txtPlaca.CampoTela = "1";
			this.txtPlaca.CasasDecimais = ((byte)(0));
			this.txtPlaca.DBCampo = "";
			this.txtPlaca.Existe = true;
			this.txtPlaca.ListaPesquisa = "";
			this.txtPlaca.Location = new System.Drawing.Point(107, 48);
			this.txtPlaca.Mascara = "";
			this.txtPlaca.MaxLength = 9;
			this.txtPlaca.MinLength = 0;
			this.txtPlaca.Name = "txtPlaca";
			this.txtPlaca.Obrigatorio = false;
			this.txtPlaca.PermiteNegativo = false;
			this.txtPlaca.Service = null;
			this.txtPlaca.SimularEnter = true;
			this.txtPlaca.Size = new System.Drawing.Size(66, 23);
			this.txtPlaca.Sql = "Select * from T Where Codigo = ?";
			this.txtPlaca.SQLite = false;
			this.txtPlaca.Tabela = null;
			this.txtPlaca.TabIndex = 161;
			this.txtPlaca.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Normal;
			this.txtPlaca.txtNome = null;
			this.txtPlaca.ValorPadrao = "";
			this.txtPlaca.Value = "";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(63, 51);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(38, 15);
			this.label7.TabIndex = 160;
			this.label7.Text = "Placa:";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtNomeTransportadora
			// 
			this.txtNomeTransportadora.Aver = "";
			this.txtNomeTransportadora.BackColor = System.Drawing.SystemColors.Window;
			this.txtNomeTransportadora.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
			this.txtNomeTransportadora.BackColorNormal = System.Drawing.SystemColors.Window;
			this.txtNomeTransportadora.BackColorObrigatorio = System.Drawing.Color.MistyRose;
			this.txtNomeTransportadora.Base = null;
			this.txtNomeTransportadora.CampoTela = "1";
			this.txtNomeTransportadora.CasasDecimais = ((byte)(0));
			this.txtNomeTransportadora.DBCampo = "";
			this.txtNomeTransportadora.Enabled = false;
			this.txtNomeTransportadora.Existe = true;
			this.txtNomeTransportadora.ListaPesquisa = "";
			this.txtNomeTransportadora.Location = new System.Drawing.Point(214, 19);
			this.txtNomeTransportadora.Mascara = "";
			this.txtNomeTransportadora.MaxLength = 100;
			this.txtNomeTransportadora.MinLength = 0;
			this.txtNomeTransportadora.Name = "txtNomeTransportadora";
			this.txtNomeTransportadora.Obrigatorio = false;
			this.txtNomeTransportadora.PermiteNegativo = false;
			this.txtNomeTransportadora.Service = null;
			this.txtNomeTransportadora.SimularEnter = true;
			this.txtNomeTransportadora.Size = new System.Drawing.Size(316, 23);
			this.txtNomeTransportadora.Sql = "Select * from T Where Codigo = ?";
			this.txtNomeTransportadora.SQLite = false;
			this.txtNomeTransportadora.Tabela = null;
			this.txtNomeTransportadora.TabIndex = 159;
			this.txtNomeTransportadora.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Normal;
			this.txtNomeTransportadora.txtNome = null;
			this.txtNomeTransportadora.ValorPadrao = "";
			this.txtNomeTransportadora.Value = "";
			// 
			// txtTransportadora
			// 
			this.txtTransportadora.Aver = "TRANSPORTADORA";
			this.txtTransportadora.BackColor = System.Drawing.SystemColors.Window;
			this.txtTransportadora.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
			this.txtTransportadora.BackColorNormal = System.Drawing.SystemColors.Window;
			this.txtTransportadora.BackColorObrigatorio = System.Drawing.Color.MistyRose;
			this.txtTransportadora.Base = null;
			this.txtTransportadora.CampoTela = "1";
			this.txtTransportadora.CasasDecimais = ((byte)(0));
			this.txtTransportadora.DBCampo = "";
			this.txtTransportadora.Existe = true;
			this.txtTransportadora.ListaPesquisa = "";
			this.txtTransportadora.Location = new System.Drawing.Point(107, 19);
			this.txtTransportadora.Mascara = "";
			this.txtTransportadora.MaxLength = 9;
			this.txtTransportadora.MinLength = 0;
			this.txtTransportadora.Name = "txtTransportadora";
			this.txtTransportadora.Obrigatorio = false;
			this.txtTransportadora.PermiteNegativo = false;
			this.txtTransportadora.Service = null;
			this.txtTransportadora.SimularEnter = true;
			this.txtTransportadora.Size = new System.Drawing.Size(66, 23);
			this.txtTransportadora.Sql = "Select * from T Where Codigo = ?";
			this.txtTransportadora.SQLite = false;
			this.txtTransportadora.Tabela = null;
			this.txtTransportadora.TabIndex = 157;
			this.txtTransportadora.Text = "0";
			this.txtTransportadora.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtTransportadora.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numerico;
			this.txtTransportadora.txtNome = null;
			this.txtTransportadora.ValorPadrao = "0";
			this.txtTransportadora.Value = "0";
			// 
			// label29
			// 
			this.label29.AutoSize = true;
			this.label29.Location = new System.Drawing.Point(12, 22);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(90, 15);
			this.label29.TabIndex = 156;
			this.label29.Text = "Transportadora:";
			this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cmdFechar
			// 
			this.cmdFechar.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
			this.cmdFechar.BackColor = System.Drawing.Color.FromArgb(0, 192, 192);
			this.cmdFechar.BackColorDisabled = System.Drawing.Color.FromArgb(0, 192, 192);
			this.cmdFechar.BackColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
			this.cmdFechar.BackColorFocus = System.Drawing.Color.FromArgb(0, 192, 192);
			this.cmdFechar.BackColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
			this.cmdFechar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.cmdFechar.BorderColor = System.Drawing.Color.Gray;
			this.cmdFechar.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMouseOut;
			this.cmdFechar.Depth = ((short)(2));
			this.cmdFechar.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMEDown;
			this.cmdFechar.DropDownPicture = null;
			this.cmdFechar.DropDownWidth = ((short)(18));
			this.cmdFechar.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdFechar.ForeColor = System.Drawing.Color.White;
			this.cmdFechar.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
			this.cmdFechar.ForeColorDown = System.Drawing.Color.White;
			this.cmdFechar.ForeColorFocus = System.Drawing.Color.White;
			this.cmdFechar.ForeColorOver = System.Drawing.Color.White;
			this.cmdFechar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
			this.cmdFechar.Image = null;
			this.cmdFechar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmdFechar.ImageDisabled = null;
			this.cmdFechar.ImageDown = null;
			this.cmdFechar.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNormal;
			this.cmdFechar.ImageFocus = null;
			this.cmdFechar.ImageOffset = new System.Drawing.Point(0, 0);
			this.cmdFechar.ImageOver = null;
			this.cmdFechar.Location = new System.Drawing.Point(751, 442);
			this.cmdFechar.Name = "cmdFechar";
			this.cmdFechar.Size = new System.Drawing.Size(81, 34);
			this.cmdFechar.TabIndex = 10098;
			this.cmdFechar.Text = "Fechar";
			this.cmdFechar.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNormal;
			this.cmdFechar.TextEffectSize = 2F;
			this.cmdFechar.TextFadeCycle = ((short)(-1));
			this.cmdFechar.TextFadeSpeed = ((short)(10));
			this.cmdFechar.TextOffset = new System.Drawing.Point(0, 0);
			this.cmdFechar.UseVisualStyleBackColor = false;
			// 
			// cmdConfirma
			// 
			this.cmdConfirma.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
			this.cmdConfirma.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
			this.cmdConfirma.BackColorDisabled = System.Drawing.Color.FromArgb(15, 86, 130);
			this.cmdConfirma.BackColorDown = System.Drawing.Color.FromArgb(207, 221, 230);
			this.cmdConfirma.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
			this.cmdConfirma.BackColorOver = System.Drawing.Color.FromArgb(207, 221, 230);
			this.cmdConfirma.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.cmdConfirma.BorderColor = System.Drawing.Color.Gray;
			this.cmdConfirma.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMouseOut;
			this.cmdConfirma.Depth = ((short)(2));
			this.cmdConfirma.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMEDown;
			this.cmdConfirma.DropDownPicture = null;
			this.cmdConfirma.DropDownWidth = ((short)(18));
			this.cmdConfirma.FlatAppearance.BorderColor = System.Drawing.Color.Black;
			this.cmdConfirma.FlatAppearance.BorderSize = 4;
			this.cmdConfirma.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdConfirma.ForeColor = System.Drawing.Color.White;
			this.cmdConfirma.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
			this.cmdConfirma.ForeColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
			this.cmdConfirma.ForeColorFocus = System.Drawing.Color.White;
			this.cmdConfirma.ForeColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
			this.cmdConfirma.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
			this.cmdConfirma.Image = ((System.Drawing.Image)(resources.GetObject("cmdConfirma.Image")));
			this.cmdConfirma.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmdConfirma.ImageDisabled = null;
			this.cmdConfirma.ImageDown = null;
			this.cmdConfirma.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNormal;
			this.cmdConfirma.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdConfirma.ImageFocus")));
			this.cmdConfirma.ImageOffset = new System.Drawing.Point(5, 0);
			this.cmdConfirma.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdConfirma.ImageOver")));
			this.cmdConfirma.Location = new System.Drawing.Point(601, 442);
			this.cmdConfirma.Name = "cmdConfirma";
			this.cmdConfirma.Size = new System.Drawing.Size(144, 34);
			this.cmdConfirma.TabIndex = 10097;
			this.cmdConfirma.Text = "F3 - Confirma";
			this.cmdConfirma.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNormal;
			this.cmdConfirma.TextEffectSize = 1F;
			this.cmdConfirma.TextFadeCycle = ((short)(-1));
			this.cmdConfirma.TextFadeSpeed = ((short)(10));
			this.cmdConfirma.TextOffset = new System.Drawing.Point(5, 0);
			this.cmdConfirma.UseVisualStyleBackColor = false;
			// 
			// cmdNenhum
			// 
			this.cmdNenhum.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
			this.cmdNenhum.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
			this.cmdNenhum.BackColorDisabled = System.Drawing.Color.FromArgb(15, 86, 130);
			this.cmdNenhum.BackColorDown = System.Drawing.Color.FromArgb(207, 221, 230);
			this.cmdNenhum.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
			this.cmdNenhum.BackColorOver = System.Drawing.Color.FromArgb(207, 221, 230);
			this.cmdNenhum.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.cmdNenhum.BorderColor = System.Drawing.Color.Gray;
			this.cmdNenhum.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMouseOut;
			this.cmdNenhum.Depth = ((short)(2));
			this.cmdNenhum.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMEDown;
			this.cmdNenhum.DropDownPicture = null;
			this.cmdNenhum.DropDownWidth = ((short)(18));
			this.cmdNenhum.FlatAppearance.BorderColor = System.Drawing.Color.Black;
			this.cmdNenhum.FlatAppearance.BorderSize = 4;
			this.cmdNenhum.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdNenhum.ForeColor = System.Drawing.Color.White;
			this.cmdNenhum.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
			this.cmdNenhum.ForeColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
			this.cmdNenhum.ForeColorFocus = System.Drawing.Color.White;
			this.cmdNenhum.ForeColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
			this.cmdNenhum.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
			this.cmdNenhum.Image = null;
			this.cmdNenhum.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmdNenhum.ImageDisabled = null;
			this.cmdNenhum.ImageDown = null;
			this.cmdNenhum.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNormal;
			this.cmdNenhum.ImageFocus = null;
			this.cmdNenhum.ImageOffset = new System.Drawing.Point(0, 0);
			this.cmdNenhum.ImageOver = null;
			this.cmdNenhum.Location = new System.Drawing.Point(752, 93);
			this.cmdNenhum.Name = "cmdNenhum";
			this.cmdNenhum.Size = new System.Drawing.Size(80, 26);
			this.cmdNenhum.TabIndex = 10099;
			this.cmdNenhum.Text = "Nenhum";
			this.cmdNenhum.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNormal;
			this.cmdNenhum.TextEffectSize = 1F;
			this.cmdNenhum.TextFadeCycle = ((short)(-1));
			this.cmdNenhum.TextFadeSpeed = ((short)(10));
			this.cmdNenhum.TextOffset = new System.Drawing.Point(0, 0);
			this.cmdNenhum.UseVisualStyleBackColor = false;
			// 
			// cmdTodos
			// 
			this.cmdTodos.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
			this.cmdTodos.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
			this.cmdTodos.BackColorDisabled = System.Drawing.Color.FromArgb(15, 86, 130);
			this.cmdTodos.BackColorDown = System.Drawing.Color.FromArgb(207, 221, 230);
			this.cmdTodos.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
			this.cmdTodos.BackColorOver = System.Drawing.Color.FromArgb(207, 221, 230);
			this.cmdTodos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.cmdTodos.BorderColor = System.Drawing.Color.Gray;
			this.cmdTodos.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMouseOut;
			this.cmdTodos.Depth = ((short)(2));
			this.cmdTodos.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMEDown;
			this.cmdTodos.DropDownPicture = null;
			this.cmdTodos.DropDownWidth = ((short)(18));
			this.cmdTodos.FlatAppearance.BorderColor = System.Drawing.Color.Black;
			this.cmdTodos.FlatAppearance.BorderSize = 4;
			this.cmdTodos.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdTodos.ForeColor = System.Drawing.Color.White;
			this.cmdTodos.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
			this.cmdTodos.ForeColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
			this.cmdTodos.ForeColorFocus = System.Drawing.Color.White;
			this.cmdTodos.ForeColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
			this.cmdTodos.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
			this.cmdTodos.Image = null;
			this.cmdTodos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmdTodos.ImageDisabled = null;
			this.cmdTodos.ImageDown = null;
			this.cmdTodos.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNormal;
			this.cmdTodos.ImageFocus = null;
			this.cmdTodos.ImageOffset = new System.Drawing.Point(0, 0);
			this.cmdTodos.ImageOver = null;
			this.cmdTodos.Location = new System.Drawing.Point(666, 93);
			this.cmdTodos.Name = "cmdTodos";
			this.cmdTodos.Size = new System.Drawing.Size(80, 26);
			this.cmdTodos.TabIndex = 10100;
			this.cmdTodos.Text = "Todos";
			this.cmdTodos.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNormal;
			this.cmdTodos.TextEffectSize = 1F;
			this.cmdTodos.TextFadeCycle = ((short)(-1));
			this.cmdTodos.TextFadeSpeed = ((short)(10));
			this.cmdTodos.TextOffset = new System.Drawing.Point(0, 0);
			this.cmdTodos.UseVisualStyleBackColor = false;
			// 
			// cmdLiberarSenha
			// 
			this.cmdLiberarSenha.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
			this.cmdLiberarSenha.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
			this.cmdLiberarSenha.BackColorDisabled = System.Drawing.Color.FromArgb(15, 86, 130);
			this.cmdLiberarSenha.BackColorDown = System.Drawing.Color.FromArgb(207, 221, 230);
			this.cmdLiberarSenha.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
			this.cmdLiberarSenha.BackColorOver = System.Drawing.Color.FromArgb(207, 221, 230);
			this.cmdLiberarSenha.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.cmdLiberarSenha.BorderColor = System.Drawing.Color.Gray;
			this.cmdLiberarSenha.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMouseOut;
			this.cmdLiberarSenha.Depth = ((short)(2));
			this.cmdLiberarSenha.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMEDown;
			this.cmdLiberarSenha.DropDownPicture = null;
			this.cmdLiberarSenha.DropDownWidth = ((short)(18));
			this.cmdLiberarSenha.FlatAppearance.BorderColor = System.Drawing.Color.Black;
			this.cmdLiberarSenha.FlatAppearance.BorderSize = 4;
			this.cmdLiberarSenha.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdLiberarSenha.ForeColor = System.Drawing.Color.White;
			this.cmdLiberarSenha.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
			this.cmdLiberarSenha.ForeColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
			this.cmdLiberarSenha.ForeColorFocus = System.Drawing.Color.White;
			this.cmdLiberarSenha.ForeColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
			this.cmdLiberarSenha.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
			this.cmdLiberarSenha.Image = null;
			this.cmdLiberarSenha.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmdLiberarSenha.ImageDisabled = null;
			this.cmdLiberarSenha.ImageDown = null;
			this.cmdLiberarSenha.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNormal;
			this.cmdLiberarSenha.ImageFocus = null;
			this.cmdLiberarSenha.ImageOffset = new System.Drawing.Point(0, 0);
			this.cmdLiberarSenha.ImageOver = null;
			this.cmdLiberarSenha.Location = new System.Drawing.Point(666, 38);
			this.cmdLiberarSenha.Name = "cmdLiberarSenha";
			this.cmdLiberarSenha.Size = new System.Drawing.Size(166, 26);
			this.cmdLiberarSenha.TabIndex = 10101;
			this.cmdLiberarSenha.Text = "Liberar com Senha";
			this.cmdLiberarSenha.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNormal;
			this.cmdLiberarSenha.TextEffectSize = 1F;
			this.cmdLiberarSenha.TextFadeCycle = ((short)(-1));
			this.cmdLiberarSenha.TextFadeSpeed = ((short)(10));
			this.cmdLiberarSenha.TextOffset = new System.Drawing.Point(0, 0);
			this.cmdLiberarSenha.UseVisualStyleBackColor = false;
			this.cmdLiberarSenha.Visible = false;
			// 
			// lblTextoMontado
			// 
			this.lblTextoMontado.Location = new System.Drawing.Point(94, 43);
			this.lblTextoMontado.Name = "lblTextoMontado";
			this.lblTextoMontado.Size = new System.Drawing.Size(563, 15);
			this.lblTextoMontado.TabIndex = 10102;
			// 
			// chkEstrutura
			// 
			this.chkEstrutura.AutoSize = true;
			this.chkEstrutura.Location = new System.Drawing.Point(666, 14);
			this.chkEstrutura.Name = "chkEstrutura";
			this.chkEstrutura.Size = new System.Drawing.Size(180, 19);
			this.chkEstrutura.TabIndex = 10103;
			this.chkEstrutura.Text = "Mostrar Estrutura do Produto";
			this.chkEstrutura.UseVisualStyleBackColor = true;
			// 
			// cmdInfo
			// 
			this.cmdInfo.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
			this.cmdInfo.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
			this.cmdInfo.BackColorDisabled = System.Drawing.Color.FromArgb(15, 86, 130);
			this.cmdInfo.BackColorDown = System.Drawing.Color.FromArgb(207, 221, 230);
			this.cmdInfo.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
			this.cmdInfo.BackColorOver = System.Drawing.Color.FromArgb(207, 221, 230);
			this.cmdInfo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.cmdInfo.BorderColor = System.Drawing.Color.Gray;
			this.cmdInfo.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMouseOut;
			this.cmdInfo.Depth = ((short)(2));
			this.cmdInfo.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMEDown;
			this.cmdInfo.DropDownPicture = null;
			this.cmdInfo.DropDownWidth = ((short)(18));
			this.cmdInfo.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdInfo.ForeColor = System.Drawing.Color.White;
			this.cmdInfo.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
			this.cmdInfo.ForeColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
			this.cmdInfo.ForeColorFocus = System.Drawing.Color.White;
			this.cmdInfo.ForeColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
			this.cmdInfo.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
			this.cmdInfo.Image = null;
			this.cmdInfo.ImageDisabled = null;
			this.cmdInfo.ImageDown = null;
			this.cmdInfo.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNormal;
			this.cmdInfo.ImageFocus = null;
			this.cmdInfo.ImageOffset = new System.Drawing.Point(0, 0);
			this.cmdInfo.ImageOver = null;
			this.cmdInfo.Location = new System.Drawing.Point(663, 364);
			this.cmdInfo.Name = "cmdInfo";
			this.cmdInfo.Size = new System.Drawing.Size(29, 26);
			this.cmdInfo.TabIndex = 10104;
			this.cmdInfo.TabStop = false;
			this.cmdInfo.Text = "?";
			this.cmdInfo.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNormal;
			this.cmdInfo.TextEffectSize = 1F;
			this.cmdInfo.TextFadeCycle = ((short)(-1));
			this.cmdInfo.TextFadeSpeed = ((short)(10));
			this.cmdInfo.TextOffset = new System.Drawing.Point(0, 1);
			this.cmdInfo.UseVisualStyleBackColor = false;
			// 
			// cmdListaEntrega
			// 
			this.cmdListaEntrega.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecImageOnly;
			this.cmdListaEntrega.BackColor = System.Drawing.Color.White;
			this.cmdListaEntrega.BackColorDisabled = System.Drawing.Color.White;
			this.cmdListaEntrega.BackColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
			this.cmdListaEntrega.BackColorFocus = System.Drawing.Color.White;
			this.cmdListaEntrega.BackColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
			this.cmdListaEntrega.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.cmdListaEntrega.BorderColor = System.Drawing.Color.FromArgb(206, 206, 195);
			this.cmdListaEntrega.Depth = ((short)(2));
			this.cmdListaEntrega.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMEDown;
			this.cmdListaEntrega.DropDownPicture = null;
			this.cmdListaEntrega.DropDownWidth = ((short)(18));
			this.cmdListaEntrega.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cmdListaEntrega.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
			this.cmdListaEntrega.ForeColorDown = System.Drawing.SystemColors.ControlText;
			this.cmdListaEntrega.ForeColorFocus = System.Drawing.SystemColors.ControlText;
			this.cmdListaEntrega.ForeColorOver = System.Drawing.SystemColors.HotTrack;
			this.cmdListaEntrega.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
			this.cmdListaEntrega.Image = ((System.Drawing.Image)(resources.GetObject("cmdListaEntrega.Image")));
			this.cmdListaEntrega.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdListaEntrega.ImageDisabled")));
			this.cmdListaEntrega.ImageDown = null;
			this.cmdListaEntrega.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNormal;
			this.cmdListaEntrega.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdListaEntrega.ImageFocus")));
			this.cmdListaEntrega.ImageOffset = new System.Drawing.Point(0, 0);
			this.cmdListaEntrega.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdListaEntrega.ImageOver")));
			this.cmdListaEntrega.Location = new System.Drawing.Point(193, 363);
			this.cmdListaEntrega.Name = "cmdListaEntrega";
			this.cmdListaEntrega.ShowFocus = false;
			this.cmdListaEntrega.Size = new System.Drawing.Size(29, 27);
			this.cmdListaEntrega.TabIndex = 10105;
			this.cmdListaEntrega.TabStop = false;
			this.cmdListaEntrega.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNormal;
			this.cmdListaEntrega.TextEffectSize = 1F;
			this.cmdListaEntrega.TextFadeCycle = ((short)(-1));
			this.cmdListaEntrega.TextFadeSpeed = ((short)(10));
			this.cmdListaEntrega.TextOffset = new System.Drawing.Point(0, 0);
			this.cmdListaEntrega.UseVisualStyleBackColor = false;
			// 
			// FrmObservacaoEntrega
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(844, 489);
			this.Controls.Add(this.cmdListaEntrega);
			this.Controls.Add(this.cmdInfo);
			this.Controls.Add(this.chkEstrutura);
			this.Controls.Add(this.lblTextoMontado);
			this.Controls.Add(this.cmdLiberarSenha);
			this.Controls.Add(this.cmdTodos);
			this.Controls.Add(this.cmdNenhum);
			this.Controls.Add(this.cmdFechar);
			this.Controls.Add(this.cmdConfirma);
			this.Controls.Add(this.gbTransportadora);
			this.Controls.Add(this.txtNomeEntrega);
			this.Controls.Add(this.txtEntrega);
			this.Controls.Add(this.label34);
			this.Controls.Add(this.lblBloqueado);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.ucGrid1);
			this.Controls.Add(this.cmbTurno);
			this.Controls.Add(this.txtObservacao);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.cmbRetiradoEntregue);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.txtHora);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.ucDataEntrega);
			this.Controls.Add(this.label2);
			this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmObservacaoEntrega";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Observação de Entrega";
			this.Load += new System.EventHandler(this.FrmObservacaoEntrega_Load);
			this.gbTransportadora.ResumeLayout(false);
			this.gbTransportadora.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
