/*
 * Edits the contacts of one record in an origin table (pbTabelaOrigem, pbCodigo) through a grid,
 * and keeps the Contato, ContatoTipo, Telefone and Email tables and the record's summary columns
 * in step. Load builds the grid columns from the active contact types, and the first Activated
 * event fills the rows through GridAtualizar. Editing a cell flags the row in the hidden Alterado
 * column and recolours Save. Gravacao then deletes each flagged row's stored data and inserts it
 * again, after which GravarFone and GravarEmails rebuild the phone, fax and email summary text.
 * Closing checks mandatory fields and offers to save, and FormClosed writes the joined contact
 * names back to Forcli.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using static PedidoLojas.Net.Funcoes;
using PedidoLojas.Net.UserControls;
using PedidoLojas.Net.Properties;
using System.Data.SqlClient;
using CentralCompumateCS.net;
using PedidoLojas.Net.Telas;
using ExtensionMethods;

namespace PedidoLojas.Net
{
	public partial class FrmClienteContato : Form
	{

	#region Properties privatas

		// Private Fields
		private readonly DataGridView fGrid;
		/// <summary>
		/// Origin table name; it is concatenated into every query and update, selects which tables
		/// GravarFone touches, and turns on the Forcli-only checks on close.
		/// </summary>
		private string fTabelaOrigem = "";
		/// <summary>
		/// Key of the origin record, used as OrigemCodigo in Contato, as Codigo in Telefone and as
		/// Forcli in Email.
		/// </summary>
		private int fCodigo = 0;
		/// <summary>
		/// When "N", the first activation opens the new-contact dialog straight after loading the
		/// grid.
		/// </summary>
		private string fTipo = "";
		/// <summary>
		/// When positive and different from the company's CodPais, ValidarCampos skips the phone
		/// digit-count check.
		/// </summary>
		private int fCodigoPais = 0;
		/// <summary>
		/// Contact text the caller already holds; FormClosed compares it with the names snapshot
		/// from the first refresh to decide whether Forcli.Contato is overwritten without asking.
		/// </summary>
		private string fOrigemTxtContato = "";

		/// <summary>
		/// Active contact types other than WhatsApp and Celular, opened in Load; Gravacao walks it
		/// from MoveFirst for every row and looks up each type's checkbox column by Nome.
		/// </summary>
		private Recordset fTblTipos = new Recordset();
		/// <summary>
		/// Shared column/value builder reused by every insert and update; each use begins with
		/// Clear so values from the previous statement don't carry over.
		/// </summary>
		private Recordset fSQL = new Recordset();
		/// <summary>
		/// Name of the temporary table created by SelectTempID in Load, stored with the
		/// TEMPORARIO.. prefix.
		/// </summary>
		private string fTemp = "";
		/// <summary>
		/// Guard that makes the Activated handler run its setup only once; Load resets it to false.
		/// </summary>
		private bool fAtivo = false;
		/// <summary>
		/// Type codes in the same order as the hidden Tipo/checkbox column pairs; GridMontar
		/// replaces this 99-slot placeholder with the split of fTipoCont.
		/// </summary>
		private string[] fArrTipo = new string[99];
		/// <summary>
		/// Comma-terminated list of type codes built by GridMontar, starting with the fixed codes 6
		/// and 7, e.g. "6,7,12,".
		/// </summary>
		private string fTipoCont = "";
		/// <summary>
		/// When 1, Gravacao does not close the form at its end; FormClosing, Incluir and
		/// ExcluirItem set it so a save made inside those paths does not call Close.
		/// </summary>
		private int fTipoGrav = 0; //0 - Normal; 1 - Gravar ja tendo alterado
		/// <summary>
		/// Set true on the first activation so a plain Save closes the form; CmdRegravar_Click
		/// clears it around its Gravacao call to keep the form open.
		/// </summary>
		private bool fFlagUnload = false;
		/// <summary>
		/// Comma-terminated list of the non-empty contact names, rebuilt on each GridAtualizar and
		/// written to Forcli.Contato on close.
		/// </summary>
		private string fContatoConcatenado = "";
		/// <summary>
		/// Same list, collected only during the first refresh after Load, so it holds the names as
		/// they were when the form opened.
		/// </summary>
		private string fContatoConcatenadoAnt = "";
		/// <summary>
		/// 1 from Load until the first GridAtualizar finishes, then 2; only the value 1 lets
		/// GridAtualizar add to fContatoConcatenadoAnt.
		/// </summary>
		private int fFlag = 0;

		/// <summary>
		/// Shared query text; BuscarFones, VerificarCamposObrigatorios, CmdRegravarDuplicados_Click
		/// and GridAtualizar each rebuild it from empty, so its content only matters until the next
		/// OpenService.
		/// </summary>
		private string fCmdSQL = "";

	#endregion

	#region Properties Publicas
		// Properties
		public string pbTabelaOrigem
		{
			get
			{
				return fTabelaOrigem;
			}
			set
			{
				fTabelaOrigem = value;
			}
		}

		/// <summary>
		/// These properties must be set before the form is shown: the first Activated event loads
		/// rows with fTabelaOrigem and fCodigo and checks pbTipo, and FormClosed compares
		/// pbOrigemTxtContato.
		/// </summary>
		public int pbCodigo
		{
			get
			{
				return fCodigo;
			}
			set
			{
				fCodigo = value;
			}
		}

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

		public int pbCodigoPais
		{
			get
			{
				return fCodigoPais;
			}
			set
			{
				fCodigoPais = value;
			}
		}

		public string pbOrigemTxtContato
		{
			get
			{
				return fOrigemTxtContato;
			}
			set
			{
				fOrigemTxtContato = value;
			}
		}
		#endregion
		/// <summary>
		/// Only events the designer does not wire are hooked here; fGrid is taken from the user
		/// control now but gets its columns later, in Load through GridMontar.
		/// </summary>
		public FrmClienteContato()
		{
			InitializeComponent();
			this.Activated += new System.EventHandler (FrmClienteContato_Activated);
			this.FormClosed += new FormClosedEventHandler (FrmClienteContato_FormClosed);
			this.FormClosing += new FormClosingEventHandler (FrmClienteContato_FormClosing);
			cmdIncluir.Click += new System.EventHandler (CmdIncluir_Click);
			cmdSalvar.Click += new System.EventHandler (CmdSalvar_Click);
			cmdRegravar.Click += new System.EventHandler (CmdRegravar_Click);
			cmdRegravarDuplicados.Click += new System.EventHandler (CmdRegravarDuplicados_Click);
			cmdCorrigir.Click += new System.EventHandler (CmdCorrigir_Click);
			fGrid = ucGrid.GetDataGridView();
			fGrid.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler (FGrid_CellPainting);
			fGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler (FGrid_CellClick);
			fGrid.CellBeginEdit += new DataGridViewCellCancelEventHandler (FGrid_CellBeginEdit);
		}

		private void FrmClienteContato_FormClosing(object sender, FormClosingEventArgs e)
		{
			// The config value is a comma list of operator codes exempt from mandatory fields; its
			// quotes are doubled for the SQL literal, and GERAL..Split returns a row only when the
			// current operator is in the list, so EOF means the checks apply.
			string stSQLVersaoPdv = Convert.ToString(Funcoes.glGERALConfig.CamposObrigatorioIgnorarOperadores_Cliente).Replace("'", "''");
			Recordset tbl = new Recordset();
			tbl.OpenService("SELECT Items FROM GERAL..Split('"+ stSQLVersaoPdv +"',',') WHERE Items = "+ Funcoes.glOperCodigo, "#temp", "GERAL");		
			// All checks here read stored rows, so edits still pending in the grid do not satisfy
			// them; a failed rule cancels the close so the user can add the missing contact.
			if(tbl.EOF)
			{
				if(!VerificarCamposObrigatorios())
				{
					e.Cancel = true;
					return;
				}
				else
				{
					if( fTabelaOrigem == "Forcli" )
					{
						tbl.OpenService("SELECT Tipo FROM Forcli WHERE Codigo = "+ fCodigo, "Forcli", "GERAL"); 	
						if( !tbl.EOF )
						{
							// Email is required when Tipo is 1 and ClienteObrigaEmailCliente is
							// "1", or Tipo is 2 or 3 and ClienteObrigaEmailFornecedor is "1"; any
							// stored Contato with a non-empty Email for this code meets it.
							if( (Funcoes.glGERALConfig.ClienteObrigaEmailCliente == "1" && tbl.Field<int>("Tipo") == 1) ||
								(Funcoes.glGERALConfig.ClienteObrigaEmailFornecedor == "1" && tbl.Field<int>("Tipo") == 2) ||
								(Funcoes.glGERALConfig.ClienteObrigaEmailFornecedor == "1" && tbl.Field<int>("Tipo") == 3) )
							{
								tbl.OpenService("SELECT * FROM Contato WHERE Email <> '' AND OrigemCodigo = "+ fCodigo, "Contato", "GERAL"); 
								if( tbl.EOF )
								{
									MessageBox.Show("Obrigatório Informar E-mail", "Orbitec", MessageBoxButtons.OK, MessageBoxIcon.Warning);
									e.Cancel = true;
									return;
								}
							}
						}
					}
				}
			}
   

			// BackColorOver on Save is the unsaved-changes marker set by FGrid_CellBeginEdit and
			// cleared by Gravacao. fTipoGrav 1 stops Gravacao from calling Close while the form is
			// already closing; failed validation cancels the close, and answering No closes
			// without saving.
			if(cmdSalvar.BackColor == cmdSalvar.BackColorOver)
			{
				if(MessageBox.Show("Contato foi Alterado, Deseja Salvar ?","Orbitec", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					fTipoGrav = 1;
					if(!ValidarCampos())
					{
						e.Cancel = true;
						return;
					}
					Gravacao();
				}
			}
		}

		private void CmdCorrigir_Click(object sender, EventArgs e)
		{
			Recordset tbl = new Recordset();
			tbl.OpenService("SELECT Fone FROM Forcli WHERE Codigo = "+ fCodigo, "Forcli", "GERAL"); 

			// InputBox returns "" both for an empty answer and for Cancel, and either leaves
			// everything unchanged.
			string stFone = Microsoft.VisualBasic.Interaction.InputBox("Informe os Telefones SEPARADOS POR VÍRGULA e corrija outros problemas se houver !", "Telefone", "", 200, 100);

			if(stFone != "")
			{
				// Atualizar o telefone se o mesmo for informado corretamente
				Funcoes.ExecuteService("UPDATE Forcli SET DataAlt = GETDATE(), DataTransmissao = GETDATE(), Fone = '"+ stFone.Replace("'", "''") +"' WHERE Codigo = "+ fCodigo, "GERAL", Guid.NewGuid()); 
				// After the typed text replaces Forcli.Fone, every Telefone and Contato row of
				// this code is removed through Exclusao and ClienteCriaContato rebuilds the
				// contacts from the record. The WHERE text travels as a string literal inside
				// EXEC, so its own quotes are doubled (''Forcli''). These statements always name
				// Forcli, whatever fTabelaOrigem holds.
				Funcoes.ExecuteService("EXEC Exclusao 'GERAL', 'Telefone', ' WHERE Codigo = "+ fCodigo +" AND TabelaOrigem = ''Forcli''', "+ Funcoes.glOperCodigo +", 1", "GERAL", Guid.NewGuid());
				Funcoes.ExecuteService("EXEC Exclusao 'GERAL', 'Contato', ' WHERE OrigemCodigo = "+ fCodigo +" AND OrigemTabela = ''Forcli''', "+ Funcoes.glOperCodigo +", 1", "GERAL", Guid.NewGuid());
				Funcoes.ExecuteService("EXEC ClienteCriaContato "+ fCodigo +", 'Forcli', 1", "GERAL", Guid.NewGuid());
				GridAtualizar();
			}
		}

		private void CmdRegravarDuplicados_Click(object sender, EventArgs e)
		{
			Recordset tbl = new Recordset();
			Recordset tblContato = new Recordset();
			fCmdSQL= "";
			// Finds Forcli phone rows that repeat the same code, type, number and contact name;
			// each such group yields one row whose Codigo is then rebuilt.
			fCmdSQL += " SELECT Codigo, Tipo, Fone, MAX(DDD) AS DDD, Contato, COUNT(0) AS Contador";
			fCmdSQL += " FROM Telefone";
			fCmdSQL += " WHERE TabelaOrigem = 'Forcli'";
			fCmdSQL += " GROUP BY Codigo, Tipo, Fone, Contato";
			fCmdSQL += " HAVING COUNT(0) > 1";
			tbl.OpenService(fCmdSQL, "Telefone", "GERAL");				
			if(tbl.EOF == false)
			{
				while(!tbl.EOF)
				{
					// All Telefone rows of the code are dropped, then one row is inserted per
					// Contato with a phone and per type name joined to it; contacts with no
					// ContatoTipo row are left out by the inner joins. A code with several
					// duplicate groups is rebuilt once per group, and since each pass deletes
					// first, the end state equals a single pass.
					Funcoes.ExecuteService("EXEC Exclusao 'GERAL', 'Telefone', ' WHERE Codigo = "+ tbl.Field<string>("Codigo") +" AND TabelaOrigem = ''Forcli''', "+ Funcoes.glOperCodigo +", 1", "GERAL", Guid.NewGuid());

					fCmdSQL= "";
					fCmdSQL += " SELECT OrigemCodigo, Contato, DDI, DDD, Fone, Tipo, ContatoTipoCad.Nome";
					fCmdSQL += " FROM Contato";
					fCmdSQL += " INNER JOIN ContatoTipo ON Contato.Controle = ContatoTipo.ContatoControle";
					fCmdSQL += " INNER JOIN ContatoTipoCad ON ContatoTipo.Tipo = ContatoTipoCad.Codigo";
					fCmdSQL += " WHERE Fone <> '' AND OrigemCodigo = "+ tbl.Field<string>("Codigo");
					tblContato.OpenService(fCmdSQL, "Telefone", "GERAL");
					while(!tblContato.EOF)
					{
						fSQL.Clear();
						fSQL.Add("Controle", "@Controle", false);
						fSQL.Add("Tipo", tblContato.Field<string>("Nome"), false);
						fSQL.Add("DDD", tblContato.Field<string>("DDD"), false);
						fSQL.Add("Fone", tblContato.Field<string>("Fone"), false);
						fSQL.Add("Contato", tblContato.Field<string>("Contato"), false);
						fSQL.Add("Codigo", tbl.Field<string>("Codigo"), false);
						fSQL.Add("TabelaOrigem", "Forcli", false);
						Funcoes.glCommander.AtribuirDataOperador(fSQL);
						// The builder quotes the "@Controle" placeholder like any text; the
						// Replace turns '@Controle' back into the bare @Controle token in the
						// INSERT text. Every insert in this form uses the same pattern.
						Funcoes.ExecuteServiceID("INSERT INTO Telefone " + fSQL.Insert(false).Replace("'@Controle'", "@Controle"), "GERAL", Guid.NewGuid());
						tblContato.MoveNext();
					}

					// GravarFone then refreshes the summary Fone and Fax for this code, in the
					// table named by fTabelaOrigem.
					GravarFone(tbl.Field<long>("Codigo"));
					tbl.MoveNext();
				}			
			}
			// Shown even when no duplicate groups were found.
			MessageBox.Show("Regravado !", "Orbitec", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		private void CmdRegravar_Click(object sender, EventArgs e)
		{
			// Marks every row changed and deletes its Contato row, then removes all Telefone rows
			// of this origin record and all Email rows of this code, so the following Gravacao
			// writes everything back from the grid. With three rows, Gravacao's first pass repeats
			// the three Contato deletions and its second pass inserts three new Contato rows with
			// new Controle values.
			for(int i = 0; i <= fGrid.RowCount - 1; i++)
			{
				fGrid.Rows[i].Cells["Alterado"].Value = "1";
				Funcoes.ExecuteService("EXEC Exclusao 'GERAL', 'Contato', ' WHERE Controle = "+ fGrid.Rows[i].Cells["Controle"].Value +"', "+ Funcoes.glOperCodigo +", 1", "GERAL", Guid.NewGuid());
			}
			Funcoes.ExecuteService("EXEC Exclusao 'GERAL', 'Telefone', ' WHERE Codigo = "+ fCodigo +" AND TabelaOrigem = ''"+ fTabelaOrigem +"''', "+ Funcoes.glOperCodigo +", 1", "GERAL", Guid.NewGuid()); 
			Funcoes.ExecuteService("EXEC Exclusao 'GERAL', 'Email', ' WHERE Forcli = "+ fCodigo +"', "+ Funcoes.glOperCodigo +", 1", "GERAL", Guid.NewGuid()); 
			// fFlagUnload is false only while Gravacao runs, so that call does not close the form;
			// setting it back to true lets a later Save close it again.
			fFlagUnload = false;
			Gravacao();
			fFlagUnload = true;
			MessageBox.Show("Regravado !", "Orbitec", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		private void CmdSalvar_Click(object sender, EventArgs e)
		{
			// fTipoGrav 0 together with fFlagUnload (true since the first activation) makes a
			// successful Save end by closing the form; a failed validation leaves the grid
			// untouched.
			fTipoGrav = 0;
			if(!ValidarCampos())
				return;
			Gravacao();
		}

		private void FrmClienteContato_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Both lists end with a comma, removed only when the text is longer than two
			// characters: "Compras,Vendas," becomes "Compras,Vendas", but a lone "A," keeps its
			// comma.
			if(fContatoConcatenadoAnt.Length > 2)
				fContatoConcatenadoAnt = fContatoConcatenadoAnt.Substring(0, fContatoConcatenadoAnt.Length - 1);
			if(fContatoConcatenado.Length > 2)
				fContatoConcatenado = fContatoConcatenado.Substring(0, fContatoConcatenado.Length - 1);

			// If the names at opening matched the caller's text, the new list is written to
			// Forcli.Contato without asking; otherwise the user confirms first. Either way it is
			// cut to 50 characters with quotes doubled.
			if(fTabelaOrigem == "Forcli")
			{
				if(fContatoConcatenadoAnt == fOrigemTxtContato)
					Funcoes.ExecuteService("UPDATE Forcli SET DataAlt = GETDATE(), DataTransmissao = GETDATE(), Contato = '"+ fContatoConcatenado.Substring(0, Strings.Len(fContatoConcatenado) > 50 ? 50 : fContatoConcatenado.Length).Replace("'", "''") +"' WHERE Codigo = "+ fCodigo, "GERAL", Guid.NewGuid()); 
				else
				{
					if(MessageBox.Show("Regravar Campo Contato como: "+ fContatoConcatenado, "Orbitec", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
						Funcoes.ExecuteService("UPDATE Forcli SET DataAlt = GETDATE(), DataTransmissao = GETDATE(), Contato = '"+ fContatoConcatenado.Substring(0, Strings.Len(fContatoConcatenado) > 50 ? 50 : fContatoConcatenado.Length).Replace("'", "''") +"' WHERE Codigo = "+ fCodigo, "GERAL", Guid.NewGuid()); 
				}
			}
		}

		private Boolean VerificarCamposObrigatorios()
		{	
			// Exempt operators pass straight away; this repeats the check FormClosing makes before
			// calling here.
			string stSQLVersaoPdv = Convert.ToString(Funcoes.glGERALConfig.CamposObrigatorioIgnorarOperadores_Cliente).Replace("'", "''");
			Recordset tblGeral = new Recordset();
			tblGeral.OpenService("SELECT Items FROM GERAL..Split('"+ stSQLVersaoPdv +"',',') WHERE Items = "+ Funcoes.glOperCodigo, "#temp", "GERAL");
			if(!tblGeral.EOF)
				return true;
			
			Recordset tbl = new Recordset();
			//Verifica se exige campos obrigatorio no cadastro de cliente
			tblGeral.OpenService("SELECT * FROM CampoControle WHERE Formulario = '"+ fTabelaOrigem.ToUpper() +"' AND (Campo = 'Fone' OR Campo = 'Email')", "CampoControle", "GERAL");
			// Each CampoControle row for this form name in upper case and field Fone or Email is
			// one rule: at least one Contato of this code must have that column non-empty. The
			// Campo value is placed into the query as the column name.
			if(!tblGeral.EOF)
			{
				while (!tblGeral.EOF)
				{
					fCmdSQL = "";
					fCmdSQL += " SELECT * FROM Contato";
					fCmdSQL += " LEFT JOIN ContatoTipo ON ContatoTipo.ContatoControle = Contato.Controle";
					fCmdSQL += " LEFT JOIN ContatoTipoCad ON ContatoTipoCad.Codigo = ContatoTipo.Tipo";
					fCmdSQL += " WHERE "+ tblGeral.Field<string>("Campo") +" <> '' AND OrigemCodigo = "+ fCodigo;
					// A non-empty CondicaoCampo narrows the rule to contacts whose type name is in
					// that comma list, e.g. "WhatsApp,Celular".
					if(tblGeral.Field<string>("CondicaoCampo") != "")
					{	
						//Verifica se tem algum tipo informado no campo obrigatorio
						fCmdSQL += " AND ContatoTipoCad.Nome IN (SELECT Items FROM GERAL..Split('"+ Convert.ToString(tblGeral.Field<string>("CondicaoCampo")).Replace("'", "''") +"',','))";
					}
					tbl.OpenService(fCmdSQL, "Contato", "GERAL");
					// The first rule with no matching contact shows its message and returns false;
					// later rules are not checked.
					if(tbl.EOF)
					{
						if(tblGeral.Field<string>("CondicaoCampo") != "")
							MessageBox.Show("Campo "+ tblGeral.Field<string>("Campo") +" é OBRIGATÓRIO! Necessário informar um dos Tipo(s): "+ tblGeral.Field<string>("CondicaoCampo"), "Orbitec", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						else
							MessageBox.Show("Campo "+ tblGeral.Field<string>("Campo") +" é OBRIGATÓRIO!", "Orbitec", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return false;
					}
					tblGeral.MoveNext();
				}
			}
			// No rules, or every rule met, counts as valid.
			return true;
		}

		private void FGrid_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
		{
			// Alterado "1" tells Gravacao to delete and reinsert this row; the Save colour change
			// is what FormClosing and Incluir read as unsaved edits.
			fGrid.Rows[e.RowIndex].Cells["Alterado"].Value = "1";
			cmdSalvar.BackColor = cmdSalvar.BackColorOver;
		}

		private void CmdIncluir_Click(object sender, EventArgs e)
		{
			Incluir();
		}
		private void Incluir()
		{
			// Pending edits are saved first if the user agrees; answering No leaves them only
			// until GridAtualizar below reloads the grid, so they are lost. fTipoGrav 1 keeps
			// Gravacao from closing this form.
			if(cmdSalvar.BackColor == cmdSalvar.BackColorOver)
			{
				if(MessageBox.Show("Contato foi Alterado, Deseja Salvar ?","Orbitec", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					fTipoGrav = 1;
					if(!ValidarCampos())
						return;
					Gravacao();
				}
			}

			FrmContato oFrmContato = new FrmContato
			{
				pbCodigo = this.fCodigo,
				pbTabelaOrigem = this.fTabelaOrigem,
				pbCodigoPais = this.fCodigoPais
			};

			// The summaries and grid are rebuilt after the modal dialog returns, whatever the user
			// did in it, so contacts it stored show up here.
			oFrmContato.ShowDialog();
			
			GravarFone(fCodigo);
			GravarEmails(fCodigo);
			GridAtualizar();
		}

		/// <summary>
		/// Checks rows top to bottom and stops at the first problem with a message; true means
		/// every row passed.
		/// </summary>
		private Boolean ValidarCampos()
		{
			int bIndice = 0;
			Recordset tbl = new Recordset();

			for(int i = 0; i < fGrid.RowCount; i++)
			{
				fTblTipos.MoveFirst();
				bIndice = 0;

				// DataNasc is the only cell GridAtualizar can leave null (stored years up to 1900
				// are not copied); empty text and the two blank mask patterns also count as no
				// date.
				if(fGrid.Rows[i].Cells["DataNasc"].Value != null)
				{
					if(fGrid.Rows[i].Cells["DataNasc"].Value.ToString() != "")
					{
						if(fGrid.Rows[i].Cells["DataNasc"].Value.ToString() != "__/__/____" && fGrid.Rows[i].Cells["DataNasc"].Value.ToString() != "  /  /    ")
						{
							if(!IsDate(fGrid.Rows[i].Cells["DataNasc"].Value.ToString()))
							{
								MessageBox.Show("Data de Nascimento Inválida !", "Orbitec", MessageBoxButtons.OK, MessageBoxIcon.Warning);
								return false;
							}
							else
							{
								// A parsable date later than now is rejected.
								if(Convert.ToDateTime(fGrid.Rows[i].Cells["DataNasc"].Value.ToString()) > DateTime.Now)
								{
									MessageBox.Show("Data de Nascimento não pode ser maior que hoje !", "Orbitec", MessageBoxButtons.OK, MessageBoxIcon.Warning);
									return false;
								}
							}
						}
					}
				}

				// A row ticked for WhatsApp or SMS with both DDD and Fone empty is rejected here;
				// a row with only one of them filled falls through to the pair check below.
				if(fGrid.Rows[i].Cells["WhatsApp"].Value.ToString() == "True" || fGrid.Rows[i].Cells["Celular"].Value.ToString() == "True")
				{
					if(fGrid.Rows[i].Cells["DDD"].Value.ToString() == "" && fGrid.Rows[i].Cells["Fone"].Value.ToString() == "")
						bIndice = 2;
				}
				if(bIndice == 2)
				{
					MessageBox.Show("Contato é um Telefone, necessário informar DDD e Numero no contato: "+ fGrid.Rows[i].Cells["Contato"].Value.ToString(), "Orbitec", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return false;
				}

				bIndice = 0;
				// DDD and Fone go together: one without the other is rejected, and both set mark
				// the row as having a phone (bIndice 1).
				if(fGrid.Rows[i].Cells["DDD"].Value.ToString() != "" || fGrid.Rows[i].Cells["Fone"].Value.ToString() != "")
				{
					if(fGrid.Rows[i].Cells["DDD"].Value.ToString() != "" && fGrid.Rows[i].Cells["Fone"].Value.ToString() != "")
						bIndice = 1;
					else
					{
						MessageBox.Show("Campos DDD ou Fone não informados para o contato: "+ fGrid.Rows[i].Cells["Contato"].Value.ToString(), "Orbitec", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return false;
					}
				}

				// A DDD longer than three characters is rejected even when the phone is empty.
				if(fGrid.Rows[i].Cells["DDD"].Value.ToString().Length > 3)
				{
					MessageBox.Show("Campos DDD inválido para o contato: "+ fGrid.Rows[i].Cells["Contato"].Value.ToString(), "Orbitec", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return false;
				}
				
				// A non-empty email counts as a channel when no phone pair was found; a row with
				// neither is rejected below.
				if(fGrid.Rows[i].Cells["Email"].Value is string email && !string.IsNullOrEmpty(email) && bIndice == 0)
				{
					bIndice = 1;
				}

				if(bIndice == 0)
				{
					MessageBox.Show("Email ou DDD e Fone não informados para o contato: "+ fGrid.Rows[i].Cells["Contato"].Value.ToString(), "Orbitec", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return false;
				}

				// Verifica se o pais atual empresa é o Mesmo do Forcli
				if(fCodigoPais != glTblEmp.Field<int>("CodPais") && fCodigoPais > 0)
				{
					// Não pode verificar o número do telefone
				}
				else
				{
					// Verificar número de dígitos do telefone
					if(fGrid.Rows[i].Cells["DDD"].Value.ToString() != "" || fGrid.Rows[i].Cells["Fone"].Value.ToString() != "")
					{
						// Verifica se o pais atual empresa é o Mesmo do Forcli
						if(fCodigoPais != glTblEmp.Field<int>("CodPais") && fCodigoPais > 0)
						{
							// Não pode verificar o número do telefone
						}
						else
						{
							// Reached only when the record's country code is zero or matches the
							// company's CodPais; the length of SoNumeros' result for Fone must
							// then be 8, 9 or 11.
							if((SoNumeros(fGrid.Rows[i].Cells["Fone"].Value.ToString()).Length != 8 && SoNumeros(fGrid.Rows[i].Cells["Fone"].Value.ToString()).Length != 9 && SoNumeros(fGrid.Rows[i].Cells["Fone"].Value.ToString()).Length != 11))
							{
								MessageBox.Show("Número do telefone deve conter 8, 9 ou 11 números !", "Orbitec", MessageBoxButtons.OK, MessageBoxIcon.Warning);
								return false;
							}
						}

						//Verificar se o número do telefone já existe
						if(fGrid.Rows[i].Cells["Controle"].Value.ToString() != "")
						{
							// Only stored rows (non-empty Controle) are looked up; another contact
							// of the same record with the same DDD and Fone produces an
							// informational message and does not fail validation.
							tbl.OpenService("SELECT OrigemCodigo FROM Contato WHERE OrigemCodigo = "+ fCodigo +" AND OrigemTabela = '"+ fTabelaOrigem +"' AND DDD = '"+ fGrid.Rows[i].Cells["DDD"].Value.ToString().Replace("'", "''") +"' AND Fone = '"+ fGrid.Rows[i].Cells["Fone"].Value.ToString().Replace("'", "''") +"' AND Controle <> "+ fGrid.Rows[i].Cells["Controle"].Value.ToString(), "Contato", "GERAL");
							if(!tbl.EOF)
								MessageBox.Show("Número do telefone já cadastrado para o cliente "+ tbl.Field<string>("OrigemCodigo") +" !", "Orbitec", MessageBoxButtons.OK, MessageBoxIcon.Information);
						}
					}
				}

				// Verificar se o endereço de e-mail é valido;
				if(fGrid.Rows[i].Cells["Email"].Value is string emailValidacao && !string.IsNullOrEmpty(emailValidacao))
				{
					// A non-empty email must pass VerificarEmail; a false result fails validation.
					if(!VerificarEmail(fGrid.Rows[i].Cells["Email"].Value.ToString()))
						return false;
				}
			}
			return true;
		}

		private void FGrid_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			// Column 1 is the unnamed button column GridMontar inserts; RowIndex -1 is the header
			// and is ignored.
			if (e.ColumnIndex == 1 && e.RowIndex >= 0)
				ExcluirItem(e.RowIndex);
		}

		private void ExcluirItem(int byLinha)
		{
			if(fGrid.RowCount < 0)
				return;
			
			// Rows without Controle have no stored Contato and nothing to delete.
			string stControle = fGrid.Rows[byLinha].Cells["Controle"].Value.ToString();
			if(stControle == "")
				return;
			
			if(MessageBox.Show("Confirma Exclusão do Contato: "+ fGrid.Rows[byLinha].Cells["Contato"].Value.ToString() +" ?","Orbitec", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
				return;
				
			Funcoes.ExecuteService("EXEC Exclusao 'GERAL', 'Contato', ' WHERE Controle = "+ stControle +"', "+ Funcoes.glOperCodigo +", 1", "GERAL", Guid.NewGuid()); 
			// Stored Telefone and Email rows are matched on the *Ant cells, which hold the values
			// as loaded, so an edited but unsaved row is still found by its old values. Quotes are
			// quadrupled because the text is nested twice: x'y becomes x''''y in the EXEC literal,
			// x''y in the WHERE text and x'y in the compared value.
			if(fGrid.Rows[byLinha].Cells["Fone"].Value.ToString() != "")
				Funcoes.ExecuteService("EXEC Exclusao 'GERAL', 'Telefone', ' WHERE Codigo = "+ fCodigo +" AND TabelaOrigem = ''"+ fTabelaOrigem +"'' AND RTRIM(LTRIM(Fone)) = ''"+ Convert.ToString(fGrid.Rows[byLinha].Cells["FoneAnt"].Value).Replace("'", "''''") +"'' AND Contato = ''"+ Convert.ToString(fGrid.Rows[byLinha].Cells["ContatoAnt"].Value).Replace("'", "''''") +"''', "+ Funcoes.glOperCodigo +", 1", "GERAL", Guid.NewGuid()); 
			else
			{
				string stTipos = "";
				// Without a phone, the email delete is narrowed by a comma list of the names of
				// columns 5 up to the one before Alterado whose cell is set and not "-1"; its
				// trailing comma is dropped when the list is longer than two characters.
				for(int i = 5; i <= (fGrid.ColumnCount - 1) - 1; i++)
				{
					if(!IsNull(fGrid.Rows[byLinha].Cells[i].Value))
					{
						if(fGrid.Rows[byLinha].Cells[i].Value.ToString() != "-1")
						{
							stTipos += fGrid.Columns[i].Name.Replace("'", "''''") +",";
						}
					}
				}
				if(stTipos.Length > 2)
					stTipos = stTipos.Substring(0, stTipos.Length - 1);
				Funcoes.ExecuteService("EXEC Exclusao 'GERAL', 'Email', ' WHERE Forcli = "+ fCodigo +" AND Email = ''"+ Convert.ToString(fGrid.Rows[byLinha].Cells["EmailAnt"].Value).Replace("'", "''''") +"'' AND (Tipo IN (SELECT Items FROM GERAL..Split(''"+ stTipos +"'', '','')) OR Tipo = ''"+ stTipos +"'')', "+ Funcoes.glOperCodigo +", 1", "GERAL", Guid.NewGuid()); 
			}

			// After the deletion the summaries are rebuilt, and GridAtualizar(1) reloads every row
			// with Alterado "1", so Gravacao rewrites all remaining contacts; fTipoGrav 1 keeps
			// that Gravacao from closing the form.
			fTipoGrav = 1;
			GravarFone();
			GravarEmails();
			GridAtualizar(1);
			Gravacao();
		}

		private void Gravacao()
		{   
			// Works in two passes over rows flagged Alterado "1": first every old Contato,
			// Telefone and Email row is deleted, matched by Controle and the *Ant cells, then
			// every row is inserted again. Keeping all deletions ahead of all inserts stops one
			// row's delete of old values from removing another row's freshly inserted Telefone or
			// Email with the same DDD, Fone and contact.
			int indice = 0;

			for(int i = 0;i <= fGrid.RowCount - 1;i++)
			{
				indice = 0;
				if(Funcoes.IsNull(fGrid.Rows[i].Cells["Alterado"].Value))
				{}
				else
				{
					// Primeiro deleta os registro para depois regrava-los
					if(fGrid.Rows[i].Cells["Alterado"].Value.ToString() == "1")
					{
						Funcoes.ExecuteService("EXEC Exclusao 'GERAL', 'Contato', ' WHERE Controle = "+ fGrid.Rows[i].Cells["Controle"].Value +"', "+ Funcoes.glOperCodigo +", 1", "GERAL", Guid.NewGuid()); 
						Funcoes.ExecuteService("EXEC Exclusao 'GERAL', 'Telefone', ' WHERE Codigo = "+ fCodigo +" AND TabelaOrigem = ''"+ fTabelaOrigem +"'' AND DDD = ''"+ Convert.ToString(fGrid.Rows[i].Cells["DDDAnt"].Value).Replace("'", "''''") +"'' AND Fone = ''"+ Convert.ToString(fGrid.Rows[i].Cells["FoneAnt"].Value).Replace("'", "''''") +"'' AND Contato = ''"+ Convert.ToString(fGrid.Rows[i].Cells["ContatoAnt"].Value).Replace("'", "''''") +"''', "+ Funcoes.glOperCodigo +", 1", "GERAL", Guid.NewGuid()); 
						Funcoes.ExecuteService("EXEC Exclusao 'GERAL', 'Email', ' WHERE Forcli = "+ fCodigo +" AND Email = ''"+ Convert.ToString(fGrid.Rows[i].Cells["EmailAnt"].Value).Replace("'", "''''") +"''', "+ Funcoes.glOperCodigo +", 1", "GERAL", Guid.NewGuid()); 
					}
				}
			}

			for(int i = 0;i <= fGrid.RowCount - 1;i++)
			{
				string stFone = "";
				double bCtrlTelefone = 0d;
				string stFoneBase = "";
				indice = 0;

				if(Funcoes.IsNull(fGrid.Rows[i].Cells["Alterado"].Value))
				{}
				else
				{
					if(fGrid.Rows[i].Cells["Alterado"].Value.ToString() == "1")
					{
						// byMascara is passed by ref to FormataTelefone and then reset to the grid
						// DDD, so whatever FormataTelefone writes to it is discarded; with an
						// empty Fone, stFone stays empty.
						string byMascara = fGrid.Rows[i].Cells["DDD"].Value.ToString() ;

				    	if(fGrid.Rows[i].Cells["Fone"].Value.ToString() != "")
				    		stFone = Funcoes.FormataTelefone(Funcoes.SoNumeros(fGrid.Rows[i].Cells["Fone"].Value.ToString()), ref byMascara, ref stFoneBase);
				    	byMascara = fGrid.Rows[i].Cells["DDD"].Value.ToString();

						// A formatted result of 8 or more characters keeps only the text from
						// index 5 on; DDD "00" is stored empty in Contato, while the Telefone rows
						// below use the grid DDD as typed.
						if(stFone.Length >= 8)
							stFone = stFone.Substring(5);
						if(byMascara == "00")
							byMascara = "";

						fSQL.Clear();
						fSQL.Add("Controle", "@Controle", false);
						fSQL.Add("OrigemTabela", fTabelaOrigem, false);
						fSQL.Add("OrigemCodigo", fCodigo);
						// Contato and Classificacao are cut to 50 characters, e.g. a 60-character
						// name is stored as its first 50.
						fSQL.Add("Contato", fGrid.Rows[i].Cells["Contato"].Value.ToString().Substring(0, Strings.Len(fGrid.Rows[i].Cells["Contato"].Value.ToString()) > 50 ? 50 : fGrid.Rows[i].Cells["Contato"].Value.ToString().Length), false);
						fSQL.Add("Classificacao", fGrid.Rows[i].Cells["Classificacao"].Value.ToString().Substring(0, Strings.Len(fGrid.Rows[i].Cells["Classificacao"].Value.ToString()) > 50 ? 50 : fGrid.Rows[i].Cells["Classificacao"].Value.ToString().Length), false);
						fSQL.Add("DDI", fGrid.Rows[i].Cells["DDI"].Value.ToString(), false);
						fSQL.Add("DDD", byMascara, false);
						fSQL.Add("Fone", stFone, false);
						if(fGrid.Rows[i].Cells["Email"].Value is string emailValue && !string.IsNullOrEmpty(emailValue))
							fSQL.Add("Email", fGrid.Rows[i].Cells["Email"].Value.ToString(), false);
						else
							fSQL.Add("Email", "", false);
						// DataNasc is sent only when the cell is not null, so a contact without a
						// birth date omits the column.
						if(fGrid.Rows[i].Cells["DataNasc"].Value != null)
							fSQL.Add("DataNasc",  Funcoes.CDate(fGrid.Rows[i].Cells["DataNasc"].Value.ToString()));
						
						Funcoes.glCommander.AtribuirDataOperador(fSQL);
						// The returned id is kept as the parent Controle for the ContatoTipo rows
						// this row creates.
						bCtrlTelefone = Funcoes.ExecuteServiceID("INSERT INTO Contato " + fSQL.Insert(false).Replace("'@Controle'", "@Controle"), "GERAL", Guid.NewGuid());

						// WhatsApp and SMS use the fixed type codes 6 and 7, matching the hidden
						// Tipo6 and Tipo7 columns, and each adds a Telefone row typed WHATSAPP or
						// CELULAR.
						if(fGrid.Rows[i].Cells["WhatsApp"].Value.ToString() == "True")
						{
							fSQL.Clear();
							fSQL.Add("Controle", "@Controle", false);
							fSQL.Add("ContatoControle", bCtrlTelefone);
							fSQL.Add("Tipo", 6);
							Funcoes.glCommander.AtribuirDataOperador(fSQL);
							Funcoes.ExecuteServiceID("INSERT INTO ContatoTipo " + fSQL.Insert(false).Replace("'@Controle'", "@Controle"), "GERAL", Guid.NewGuid());

							fSQL.Clear();
							fSQL.Add("Controle", "@Controle", false);
							fSQL.Add("Tipo", "WHATSAPP", false);
							fSQL.Add("DDD", fGrid.Rows[i].Cells["DDD"].Value.ToString(), false);
							fSQL.Add("Fone", stFone, false);
							fSQL.Add("Contato", fGrid.Rows[i].Cells["Contato"].Value.ToString(), false);
							fSQL.Add("Codigo", fCodigo);
							fSQL.Add("TabelaOrigem", fTabelaOrigem, false);
							Funcoes.glCommander.AtribuirDataOperador(fSQL);
							Funcoes.ExecuteServiceID("INSERT INTO Telefone " + fSQL.Insert(false).Replace("'@Controle'", "@Controle"), "GERAL", Guid.NewGuid());
							indice = 1;
						}
						if(fGrid.Rows[i].Cells["Celular"].Value.ToString() == "True")
						{
							fSQL.Clear();
							fSQL.Add("Controle", "@Controle", false);
							fSQL.Add("ContatoControle", bCtrlTelefone);
							fSQL.Add("Tipo", 7);
							Funcoes.glCommander.AtribuirDataOperador(fSQL);
							Funcoes.ExecuteServiceID("INSERT INTO ContatoTipo " + fSQL.Insert(false).Replace("'@Controle'", "@Controle"), "GERAL", Guid.NewGuid());

							fSQL.Clear();
							fSQL.Add("Controle", "@Controle", false);
							fSQL.Add("Tipo", "CELULAR", false);
							fSQL.Add("DDD", fGrid.Rows[i].Cells["DDD"].Value.ToString(), false);
							fSQL.Add("Fone", stFone, false);
							fSQL.Add("Contato", fGrid.Rows[i].Cells["Contato"].Value.ToString(), false);
							fSQL.Add("Codigo", fCodigo);
							fSQL.Add("TabelaOrigem", fTabelaOrigem, false);
							Funcoes.glCommander.AtribuirDataOperador(fSQL);
							Funcoes.ExecuteServiceID("INSERT INTO Telefone " + fSQL.Insert(false).Replace("'@Controle'", "@Controle"), "GERAL", Guid.NewGuid());
							indice = 1;
						}

						// Every other active type whose checkbox column (named by the type's Nome)
						// shows "True" gets a ContatoTipo row; its email goes to ConverterEmail
						// under that type name, and a Telefone row is added when DDD and Fone are
						// both set.
						fTblTipos.MoveFirst();
						while(!fTblTipos.EOF)
						{
							if(fGrid.Rows[i].Cells[fTblTipos.Field<string>("Nome")].Value.ToString() == "True")
							{	
								indice = 1;
								fSQL.Clear();
								fSQL.Add("Controle", "@Controle", false);
								fSQL.Add("ContatoControle", bCtrlTelefone);
								fSQL.Add("Tipo", fTblTipos.Field<string>("Codigo"), false);
								Funcoes.glCommander.AtribuirDataOperador(fSQL);
								Funcoes.ExecuteServiceID("INSERT INTO ContatoTipo " + fSQL.Insert(false).Replace("'@Controle'", "@Controle"), "GERAL", Guid.NewGuid());

								if(fTblTipos.Field<string>("Nome").ToUpper() != "WHATSAPP" && fTblTipos.Field<string>("Nome").ToUpper() != "CELULAR" && (fGrid.Rows[i].Cells["Email"].Value.ToString() != ""))
								{
									Funcoes.ConverterEmail(fCodigo, fTblTipos.Field<string>("Nome"), fGrid.Rows[i].Cells["Email"].Value.ToString());
								}

								if(fGrid.Rows[i].Cells["DDD"].Value.ToString() != "" && fGrid.Rows[i].Cells["Fone"].Value.ToString() != "")
								{
									fSQL.Clear();
									fSQL.Add("Controle", "@Controle", false);
									fSQL.Add("Tipo", fTblTipos.Field<string>("Nome"), false);
									fSQL.Add("DDD", fGrid.Rows[i].Cells["DDD"].Value.ToString(), false);
									fSQL.Add("Fone", stFone, false);
									fSQL.Add("Contato", fGrid.Rows[i].Cells["Contato"].Value.ToString(), false);
									fSQL.Add("Codigo", fCodigo);
									fSQL.Add("TabelaOrigem", fTabelaOrigem, false);
									Funcoes.glCommander.AtribuirDataOperador(fSQL);
									Funcoes.ExecuteServiceID("INSERT INTO Telefone " + fSQL.Insert(false).Replace("'@Controle'", "@Controle"), "GERAL", Guid.NewGuid());
								}
							}
							fTblTipos.MoveNext();
						}
						// indice stays 0 only when no type at all is ticked; then the phone is
						// stored with an empty Tipo and the email goes to ConverterEmail with an
						// empty type. A row ticked only for WhatsApp or SMS has indice 1, so its
						// email is not passed to ConverterEmail in this method.
						if(indice == 0)
						{
							if(fGrid.Rows[i].Cells["DDD"].Value.ToString() != "" && fGrid.Rows[i].Cells["Fone"].Value.ToString() != "")
							{
								fSQL.Clear();
								fSQL.Add("Controle", "@Controle", false);
								fSQL.Add("Tipo", "", false);
								fSQL.Add("DDD", fGrid.Rows[i].Cells["DDD"].Value.ToString(), false);
								fSQL.Add("Fone", stFone, false);
								fSQL.Add("Contato", fGrid.Rows[i].Cells["Contato"].Value.ToString(), false);
								fSQL.Add("Codigo", fCodigo);
								fSQL.Add("TabelaOrigem", fTabelaOrigem, false);
								Funcoes.glCommander.AtribuirDataOperador(fSQL);
								Funcoes.ExecuteServiceID("INSERT INTO Telefone " + fSQL.Insert(false).Replace("'@Controle'", "@Controle"), "GERAL", Guid.NewGuid());
							}
							
							if(fGrid.Rows[i].Cells["Email"].Value is string emailFinal && !string.IsNullOrEmpty(emailFinal))
							{
								Funcoes.ConverterEmail(fCodigo, "", fGrid.Rows[i].Cells["Email"].Value.ToString());
							}
						}
					}
				}
			}

			// Summaries are rebuilt once, after all rows are written.
			GravarFone();
			GravarEmails();

			// For Cliente origins, a positive ClientechkAtualizarRevisaoCadastro stamps
			// Forcli.DataRevisaoCadastro with today's date as dd/MM/yyyy text.
			if(fTabelaOrigem == "Cliente")
			{
				if(Funcoes.CInt(Funcoes.glGERALConfig.ClientechkAtualizarRevisaoCadastro) > 0)
				{
					fSQL.Clear();
					fSQL.Add("DataRevisaoCadastro", DateTime.Now.ToString("dd/MM/yyyy"), false);
					Funcoes.glCommander.AtribuirDataOperador(fSQL);
					Funcoes.ExecuteService("UPDATE Forcli " + fSQL.Update(false) + " WHERE Codigo = "+ fCodigo , "GERAL", Guid.NewGuid());
				}
			}
			// Resetting the Save colour clears the unsaved marker, and GridAtualizar reloads rows
			// with Alterado "0" and fresh *Ant values; the form then closes only for a plain save
			// with fFlagUnload set.
			cmdSalvar.BackColor = cmdSalvar.BackColorDisabled;
			GridAtualizar();
			if(fTipoGrav != 1)
				if(fFlagUnload)
					this.Close();
		}

		private void GravarEmails(long byCodigo = 0)
		{
			Recordset tbl = new Recordset();
						
			string byEmail = "";
			string byEmailNFE = "";
			string byEmailCTE = "";
			long byForcli = 0;

			// A zero code selects the form's own record.
			if(byCodigo > 0)
				byForcli = byCodigo;
			else
				byForcli = fCodigo;

			// Rows come sorted by Tipo then Email, so each list is in address order; types other
			// than Outros, empty, NF-e and CT-e are ignored.
			tbl.OpenService("SELECT * FROM Email WHERE Forcli = "+ byForcli +" ORDER BY Tipo, Email", "Email", "GERAL");
			if(tbl.EOF == false)
			{
				do
				{		
					if(tbl.Field<string>("Tipo") == "Outros" || tbl.Field<string>("Tipo") == "")
					{
						if(byEmail != "" && (byEmail + tbl.Field<string>("Email")).Length <= 150)
							byEmail += ", ";
						if((byEmail + tbl.Field<string>("Email")).Length <= 150)
							byEmail += tbl.Field<string>("Email");
					}

					if(tbl.Field<string>("Tipo") == "NF-e")
					{
						if(byEmailNFE != "" && (byEmailNFE + tbl.Field<string>("Email")).Length <= 150)
							byEmailNFE += ", ";
						byEmailNFE += tbl.Field<string>("Email");
					}
	
					if(tbl.Field<string>("Tipo") == "CT-e")
					{
						if(byEmailCTE != "" && (byEmailCTE + tbl.Field<string>("Email")).Length <= 150)
							byEmailCTE += ", ";
						byEmailCTE += tbl.Field<string>("Email");
					}

					tbl.MoveNext();
				}while(!tbl.EOF);
			}
			
			// Each list is cut to 500 characters and written to Forcli for this code; with no
			// Email rows all three columns become empty text. The update always targets Forcli,
			// whatever fTabelaOrigem holds.
			fSQL.Clear();
			fSQL.Add("Email", byEmail.Substring(0, Strings.Len(byEmail) > 500 ? 500 : byEmail.Length), false);
			fSQL.Add("EmailNFE", byEmailNFE.Substring(0, Strings.Len(byEmailNFE) > 500 ? 500 : byEmailNFE.Length), false);
			fSQL.Add("EmailCTE", byEmailCTE.Substring(0, Strings.Len(byEmailCTE) > 500 ? 500 : byEmailCTE.Length), false);
			Funcoes.glCommander.AtribuirDataOperador(fSQL);
			Funcoes.ExecuteService("UPDATE Forcli " + fSQL.Update(false) + " WHERE Codigo = "+ byForcli, "GERAL", Guid.NewGuid());
		}

		private void GravarFone(long byCodigo = 0)
		{
			long iCodigo = 0;

			if(byCodigo > 0)
				iCodigo = byCodigo;
			else
				iCodigo = fCodigo;

			// Only these origin tables get summary columns. Fone gets every phone of the record,
			// FAX entries included, cut to 100 characters; Fax gets only FAX-typed ones and is not
			// updated for FOLHA..Candidato.
			if( (fTabelaOrigem == "Forcli") || (fTabelaOrigem == "Medico") || (fTabelaOrigem == "Transportadora") || (fTabelaOrigem == "Vendedor") || (fTabelaOrigem == "FOLHA..Candidato"))
			{
				string stFone = "";

				stFone = BuscarFones("", iCodigo);
				fSQL.Clear();
				fSQL.Add("Fone", stFone.Substring(0, Strings.Len(stFone) > 100 ? 100 : stFone.Length), false);
				Funcoes.glCommander.AtribuirDataOperador(fSQL);
				Funcoes.ExecuteService("UPDATE "+ fTabelaOrigem + " " + fSQL.Update(false) +" WHERE Codigo = "+ iCodigo, "GERAL", Guid.NewGuid());

				if(fTabelaOrigem != "FOLHA..Candidato")
				{
					stFone = BuscarFones("FAX", iCodigo);
					fSQL.Clear();
					fSQL.Add("Fax", stFone.Substring(0, Strings.Len(stFone) > 100 ? 100 : stFone.Length), false);
					Funcoes.glCommander.AtribuirDataOperador(fSQL);
					Funcoes.ExecuteService("UPDATE "+ fTabelaOrigem + " " + fSQL.Update(false) + " WHERE Codigo = "+ iCodigo, "GERAL", Guid.NewGuid());
				}
			}
		}

		private string BuscarFones(string byTipo = "", long byCodigo = 0)
		{
			Recordset tbl = new Recordset();
			string byFFone = "";
			long iCodigo = 0;
			
			if(byCodigo > 0)
				iCodigo = byCodigo;
			else
				iCodigo = fCodigo;

			byFFone = "";
			fCmdSQL = "";
			// DISTINCT covers contact name and date too, so one number stored under two names
			// appears twice. Data is dd/mm/yyyy text, so ORDER BY sorts by day of month first, not
			// chronologically.
			fCmdSQL += " SELECT DISTINCT Contato, DDD, Fone, CONVERT(VARCHAR(10), DataAlt, 103) AS Data";
			fCmdSQL += " FROM Telefone";
			fCmdSQL += " WHERE TabelaOrigem = '"+ fTabelaOrigem + "' AND Codigo = "+ iCodigo;
			if(byTipo != "")
				fCmdSQL += " AND Tipo = '"+ byTipo +"'";
			fCmdSQL += " ORDER BY Data";
			tbl.OpenService(fCmdSQL, "Telefone", "GERAL");
			if(tbl.EOF == false)
			{
				do
				{
					if(byFFone != "")
						byFFone += ", ";

					// Each entry is "(DDD) Fone", joined with ", ", e.g. "(11) 5555, (21) 7777";
					// no rows gives an empty string.
					byFFone = byFFone + "(" +tbl.Field<string>("DDD") +") "+ tbl.Field<string>("Fone");
					tbl.MoveNext();
				}
				while(!tbl.EOF);
			}
			return byFFone;
		}

		private void FGrid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			// Draws the delete icon over the button column instead of button text; e.Handled stops
			// default painting from drawing over it.
			if(e.ColumnIndex == 1 && e.RowIndex >= 0)
			{
				e.Paint(e.CellBounds, DataGridViewPaintParts.All);
				// The icon is centred across the cell; dividing the height by 2.25 instead of 2
				// lifts it above centre. For a 22-pixel-high cell, 22 / 2.25 = 9.78, so the top
				// sits at 9.78 minus half the image height, rounded.
				e.Graphics.DrawImage(Resources.cancel_16_red, (Convert.ToInt32(e.CellBounds.Width / 2) - (Resources.cancel_16_red.Width / 2)) + e.CellBounds.X, Convert.ToInt32(e.CellBounds.Height / 2.25 - (Resources.cancel_16_red.Height / 2)) + e.CellBounds.Y, 14, 16);
				e.Handled = true;
			}
		}

		private void FrmClienteContato_Activated(object sender, EventArgs e)
		{
			// Runs once: fAtivo is set before Incluir can open its modal dialog, whose closing
			// reactivates this form and would otherwise repeat the load.
			if(fAtivo)
				return;
			fAtivo = true;

			fFlagUnload = true;
			Funcoes.BuscarConfiguracoesGERAL();

			GridAtualizar();

			if(fTipo == "N")
				Incluir();

			//Botão regravar duplicados
			Recordset tbl = new Recordset();
			// The duplicates button is made visible when the current operator has no Operador row
			// with Super = 0.
			tbl.OpenService("SELECT Codigo FROM Operador WHERE Super = 0 AND Codigo = "+ Funcoes.glOperCodigo, "Operador", "GERAL");
			if(tbl.EOF == true)
				cmdRegravarDuplicados.Visible = true;
			
			fAtivo = true;
		}

		private void GridAtualizar(int byOrigemExcluir = 0)
		{
			Recordset tbl = new Recordset();
			
			Funcoes.CursorMousePensando();

			//limpar grid
			fGrid.Rows.Clear();

			// Each refresh rebuilds the names list and hides Corrigir; the loop below shows it
			// again if any stored phone qualifies.
			fContatoConcatenado = "";
			cmdCorrigir.Visible = false;

			// Values are placed in grid column order: the fixed cells, then a hidden Tipo cell and
			// a checkbox per type code, then Alterado. The 99 slots fit 15 fixed cells, two per
			// code and Alterado, so at most 41 codes, 6 and 7 included.
			string[] stContato = new string[99];
			int bIndice = 0;

			Recordset tblWhile = new Recordset();
			tblWhile.OpenService("SELECT Controle, ISNULL(Contato, '') AS Contato, Classificacao, DDI, DDD, Fone, Email, DataNasc FROM Contato WHERE OrigemTabela = '"+ fTabelaOrigem +"' AND OrigemCodigo = "+ fCodigo +" ORDER BY DataAlt", "Contato", "GERAL");
			while (!tblWhile.EOF)
			{
				// Clearing on each pass leaves DataNasc null when the stored year is 1900 or
				// earlier, instead of carrying over the previous contact's date.
				Array.Clear(stContato, 0, stContato.Length);
                bIndice = 0;

				stContato[0] = tblWhile.Field<string>("Controle");
				stContato[1] = "";
				// Each editable value is loaded twice; the *Ant copy keeps the stored value so
				// Gravacao and ExcluirItem can find the old Telefone and Email rows after the user
				// edits the visible one.
				stContato[2] = tblWhile.Field<string>("Contato"); 
				stContato[3] = tblWhile.Field<string>("Contato"); 
                stContato[4] = tblWhile.Field<string>("Classificacao"); 
                stContato[5] = tblWhile.Field<string>("Classificacao"); 
                if(tblWhile.Field<DateTime>("DataNasc").Year > 1900)
                	stContato[6] = tblWhile.Field<DateTime>("DataNasc").ToString("dd/MM/yyyy"); 
                stContato[7] = tblWhile.Field<string>("DDI"); 
                stContato[8] = tblWhile.Field<string>("DDI"); 
                stContato[9] = tblWhile.Field<string>("DDD"); 
                stContato[10] = tblWhile.Field<string>("DDD"); 
                stContato[11] = tblWhile.Field<string>("Fone"); 
                stContato[12] = tblWhile.Field<string>("Fone");
                stContato[13] = tblWhile.Field<string>("Email"); 
                stContato[14] = tblWhile.Field<string>("Email");
                bIndice = 15;

                if(tblWhile.Field<string>("Contato") != "")
            		fContatoConcatenado = fContatoConcatenado + tblWhile.Field<string>("Contato") +",";
            	// Only the first refresh after Load (fFlag 1) adds to the opening snapshot.
            	if(fFlag == 1)
					if(tblWhile.Field<string>("Contato") != "")
						fContatoConcatenadoAnt = fContatoConcatenadoAnt + tblWhile.Field<string>("Contato") +",";

                // One query per type code checks whether this contact is linked to that active
                // type; the hidden Tipo cell and its checkbox both get "True" or "False". With
                // codes {"6","7","12"} the pairs fill indexes 15-16, 17-18 and 19-20, and Alterado
                // lands at 21.
                for (int i = 0; i < fArrTipo.Length; i++)
	            {
		            fCmdSQL = "";
					fCmdSQL += " SELECT ContatoTipoCad.Nome FROM ContatoTipo";
					fCmdSQL += " INNER JOIN ContatoTipoCad ON ContatoTipoCad.Codigo = ContatoTipo.Tipo";
					fCmdSQL += " WHERE ContatoTipoCad.Inativo = 0 AND ContatoControle = "+ tblWhile.Field<string>("Controle") +" AND ContatoTipoCad.Codigo = "+ fArrTipo[i];
		            tbl.OpenService(fCmdSQL, "ContatoTipoCad", "GERAL");
		            if(tbl.EOF == false)
		            {
		            	stContato[bIndice] = "True";
                		stContato[bIndice + 1] = "True";
		            }
		            else
		            {
		            	stContato[bIndice] = "False";
                		stContato[bIndice + 1] = "False";
		            }
                	bIndice += 2;
	            }

                // "0" is the normal state; ExcluirItem passes 1 so every row is flagged for the
                // Gravacao that follows it.
                if (byOrigemExcluir == 0)
                    stContato[bIndice] = "0";
                else
                    stContato[bIndice] = "1";
                fGrid.Rows.Add(stContato);

            	// Regra para o botão Corrigir ficar visível
                if ((tblWhile.Field<string>("Fone").Length >= 12))
                    cmdCorrigir.Visible = true; 
				tblWhile.MoveNext();
			}
			// From here on, refreshes no longer touch fContatoConcatenadoAnt.
			fFlag = 2;
			Funcoes.CursorMouseDefault();
		}
		
		private void GridMontar()
		{
            ucGrid.SetOcultarNavegacao();

			fGrid.AutoGenerateColumns = false; 
			fGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
			fGrid.AllowUserToAddRows = false;
			fGrid.AllowUserToDeleteRows = false;
			fGrid.AllowUserToResizeRows = false;
			fGrid.AllowUserToResizeColumns = true;
			fGrid.AlternatingRowsDefaultCellStyle.BackColor = Color.Gainsboro;
			// Columns are rebuilt from scratch in a fixed order: GridAtualizar fills rows by
			// position, CellClick and CellPainting rely on index 1 and ExcluirItem on index 5.
			fGrid.Columns.Clear();
			fGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			fGrid.ForeColor = Color.Black;
			fGrid.MultiSelect = false;
			fGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			fGrid.RowsDefaultCellStyle.BackColor = Color.White;
			fGrid.RowHeadersVisible = false;
			fGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			fGrid.DefaultCellStyle.SelectionBackColor = Color.FromArgb(15, 86, 130);	//Cor Azul
			fGrid.TopLeftHeaderCell.Style.ForeColor = Color.Blue;
			fGrid.Dock = DockStyle.Fill;
			
			//Campos e tamanhos não devem ser mexidos
			fGrid.Columns.Add("Controle", "");
			fGrid.Columns["Controle"].ReadOnly = true;
			fGrid.Columns["Controle"].DataPropertyName = "Controle";
			fGrid.Columns["Controle"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["Controle"].Visible = false;
            
			// The unnamed button column goes at index 1; CellPainting draws the delete icon in it
			// and CellClick deletes the row.
			DataGridViewButtonColumn oButtonColumn = new DataGridViewButtonColumn();
			oButtonColumn.Name = "";
            oButtonColumn.Text = "";
            oButtonColumn.UseColumnTextForButtonValue = true;
            fGrid.Columns.Insert(1, oButtonColumn);
            fGrid.Columns[1].Width = 30;
            
            fGrid.Columns.Add("Contato", "Contato");
            fGrid.Columns["Contato"].ReadOnly = false;
            fGrid.Columns["Contato"].DataPropertyName = "Contato";
            fGrid.Columns["Contato"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            // 2000 / 15 is integer division, giving 133 pixels.
            fGrid.Columns["Contato"].Width = Convert.ToInt32(2000 / 15);
            
            fGrid.Columns.Add("ContatoAnt", "ContatoAnt");
            fGrid.Columns["ContatoAnt"].ReadOnly = true;
            fGrid.Columns["ContatoAnt"].DataPropertyName = "ContatoAnt";
            fGrid.Columns["ContatoAnt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["ContatoAnt"].Visible = false;

            fGrid.Columns.Add("Classificacao", "Classificação");
            fGrid.Columns["Classificacao"].ReadOnly = false;
            fGrid.Columns["Classificacao"].DataPropertyName = "Classificacao";
			fGrid.Columns["Classificacao"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			fGrid.Columns["Classificacao"].Width = Convert.ToInt32(2000 / 15);

			fGrid.Columns.Add("ClassificacaoAnt", "ClassificacaoAnt");
            fGrid.Columns["ClassificacaoAnt"].ReadOnly = true;
            fGrid.Columns["ClassificacaoAnt"].DataPropertyName = "ClassificacaoAnt";
			fGrid.Columns["ClassificacaoAnt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			fGrid.Columns["ClassificacaoAnt"].Visible = false;

			fGrid.Columns.Add("DataNasc", "Data Nasc.");
            fGrid.Columns["DataNasc"].ReadOnly = false;
            fGrid.Columns["DataNasc"].DataPropertyName = "DataNasc";
			fGrid.Columns["DataNasc"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			fGrid.Columns["DataNasc"].DefaultCellStyle.Format = "dd/MM/yyyy";
			fGrid.Columns["DataNasc"].Width = 80;

            fGrid.Columns.Add("DDI", "DDI");
            fGrid.Columns["DDI"].ReadOnly = false;
            fGrid.Columns["DDI"].DataPropertyName = "DDI";
			fGrid.Columns["DDI"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			fGrid.Columns["DDI"].Width = 40;

			fGrid.Columns.Add("DDIAnt", "DDIAnt");
            fGrid.Columns["DDIAnt"].ReadOnly = true;
            fGrid.Columns["DDIAnt"].DataPropertyName = "DDIAnt";
			fGrid.Columns["DDIAnt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			fGrid.Columns["DDIAnt"].Visible = false;

            fGrid.Columns.Add("DDD", "DDD");
            fGrid.Columns["DDD"].ReadOnly = false;
            fGrid.Columns["DDD"].DataPropertyName = "DDD";
			fGrid.Columns["DDD"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			fGrid.Columns["DDD"].Width = 40;

			fGrid.Columns.Add("DDDAnt", "DDDAnt");
            fGrid.Columns["DDDAnt"].ReadOnly = true;
            fGrid.Columns["DDDAnt"].DataPropertyName = "DDDAnt";
			fGrid.Columns["DDDAnt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			fGrid.Columns["DDDAnt"].Visible = false;

            fGrid.Columns.Add("Fone", "Fone");
            fGrid.Columns["Fone"].ReadOnly = false;
            fGrid.Columns["Fone"].DataPropertyName = "Fone";
			fGrid.Columns["Fone"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			fGrid.Columns["Fone"].Width = 100;

			fGrid.Columns.Add("FoneAnt", "FoneAnt");
            fGrid.Columns["FoneAnt"].ReadOnly = true;
            fGrid.Columns["FoneAnt"].DataPropertyName = "FoneAnt";
			fGrid.Columns["FoneAnt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			fGrid.Columns["FoneAnt"].Visible = false;

			fGrid.Columns.Add("Email", "Email");
            fGrid.Columns["Email"].ReadOnly = false;
            fGrid.Columns["Email"].DataPropertyName = "Email";
			fGrid.Columns["Email"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			fGrid.Columns["Email"].Width = 146;

			fGrid.Columns.Add("EmailAnt", "EmailAnt");
            fGrid.Columns["EmailAnt"].ReadOnly = true;
            fGrid.Columns["EmailAnt"].DataPropertyName = "EmailAnt";
			fGrid.Columns["EmailAnt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			fGrid.Columns["EmailAnt"].Visible = false;

            // Fixed type 6 pairs the hidden Tipo6 column with the WhatsApp checkbox; type 7 below
            // does the same with Tipo7 and the checkbox named Celular but headed SMS.
            fGrid.Columns.Add("Tipo6", "Tipo6");
            fGrid.Columns["Tipo6"].ReadOnly = true;
            fGrid.Columns["Tipo6"].DataPropertyName = "Tipo6";
			fGrid.Columns["Tipo6"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			fGrid.Columns["Tipo6"].Visible = false;
			fTipoCont = "6,";

			DataGridViewCheckBoxColumn oCheckColumn0 = new DataGridViewCheckBoxColumn();
			oCheckColumn0.Name = "WhatsApp";
			oCheckColumn0.HeaderText = "WhatsApp";
			fGrid.Columns.Insert(fGrid.ColumnCount, oCheckColumn0);
			fGrid.Columns[fGrid.ColumnCount - 1].Width = 66;

            fGrid.Columns.Add("Tipo7", "Tipo7");
            fGrid.Columns["Tipo7"].ReadOnly = true;
            fGrid.Columns["Tipo7"].DataPropertyName = "Tipo7";
			fGrid.Columns["Tipo7"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			fGrid.Columns["Tipo7"].Visible = false;
			fTipoCont += "7,";

			DataGridViewCheckBoxColumn oCheckColumn1 = new DataGridViewCheckBoxColumn();
			oCheckColumn1.Name = "Celular";
			oCheckColumn1.HeaderText = "SMS";
			fGrid.Columns.Insert(fGrid.ColumnCount, oCheckColumn1);
			fGrid.Columns[fGrid.ColumnCount - 1].Width = 40;

			Recordset tblWhile = new Recordset();
			// Same filter as fTblTipos in Load; each further active type adds its code to
			// fTipoCont, a hidden TipoN column and a checkbox named after the type.
			tblWhile.OpenService("SELECT Codigo, Nome FROM ContatoTipoCad WHERE Inativo <> 1 AND Nome <> 'WhatsApp' AND Nome <> 'Celular'", "ContatoTipoCad", "GERAL");
			while (!tblWhile.EOF)
			{
				fTipoCont += tblWhile.Field<string>("Codigo") +",";
				string stNome = "Tipo"+ tblWhile.Field<string>("Codigo");
				string stDescricao = tblWhile.Field<string>("Nome");

				fGrid.Columns.Add(stNome, stNome);
				fGrid.Columns[stNome].ReadOnly = true;
				fGrid.Columns[stNome].DataPropertyName = stNome;
				fGrid.Columns[stNome].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
				fGrid.Columns[stNome].Visible = false;

				DataGridViewCheckBoxColumn oCheckColumn = new DataGridViewCheckBoxColumn();
				if(stDescricao == "Celular")
					oCheckColumn.Name = "SMS";
				else
					oCheckColumn.Name = stDescricao;
				oCheckColumn.HeaderText = stDescricao;
				fGrid.Columns.Insert(fGrid.ColumnCount, oCheckColumn);
				fGrid.Columns[fGrid.ColumnCount - 1].Width = 66;
				tblWhile.MoveNext();
			}

			// Dropping the trailing comma before splitting avoids an empty last code: "6,7,12,"
			// becomes {"6","7","12"}, and with no other types just {"6","7"}.
			fArrTipo = Strings.Split(fTipoCont.Substring(0, fTipoCont.Length - 1), ",", -1, CompareMethod.Binary);

            // Alterado is added last, right after the type pairs, matching the final slot
            // GridAtualizar writes.
            fGrid.Columns.Add("Alterado", "Alterado");
            fGrid.Columns["Alterado"].ReadOnly = true;
            fGrid.Columns["Alterado"].DataPropertyName = "Alterado";
            fGrid.Columns["Alterado"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["Alterado"].Visible = false;
	    }

		private void FrmClienteContato_Load(object sender, EventArgs e)
		{
			string stCampos = "";

			// Columns must exist before the first Activated event fills rows; fFlag 1 makes that
			// first fill take the opening names snapshot, and fAtivo false lets Activated run its
			// setup.
			GridMontar();
			fFlag = 1;
			fContatoConcatenadoAnt = "";
			this.Width = Width;
			fAtivo = false;

			// Opened here and kept for the form's lifetime; Gravacao rewinds it with MoveFirst for
			// every row.
			fTblTipos.OpenService("SELECT Codigo, Nome FROM ContatoTipoCad WHERE Inativo <> 1 AND Nome <> 'WhatsApp' AND Nome <> 'Celular'", "ContatoTipoCad", "GERAL");
			while (!fTblTipos.EOF)
			{
				string stCodigo = "Tipo"+ fTblTipos.Field<string>("Codigo");
				string stNome = fTblTipos.Field<string>("Nome");
				// Each type adds a code column and a bracketed name column with ] doubled so the
				// name stays one identifier, e.g. code 12 named "A]B" adds ", Tipo12 VARCHAR(10),
				// [A]]B] VARCHAR(100)".
				stCampos = stCampos +", "+ stCodigo +" VARCHAR(10), ["+ stNome.Replace("]", "]]") +"] VARCHAR(100)";

				fTblTipos.MoveNext();
			}

            // Cria a Temporaria
			fTemp = Funcoes.SelectTempID("(Auto INT IDENTITY, Controle FLOAT, Codigo INT, DataNasc DATE, Contato VARCHAR(100), ContatoAnt VARCHAR(100), DDI VARCHAR(10), DDIAnt VARCHAR(10), DDD VARCHAR(10), DDDAnt VARCHAR(10), Fone VARCHAR(50), FoneAnt VARCHAR(50), Email VARCHAR(100), EmailAnt VARCHAR(100), Alterado VARCHAR(5), Tipo6 VARCHAR(10), [WhatsApp] VARCHAR(100), Tipo7 VARCHAR(10), [Celular] VARCHAR(100)"+ stCampos +")", true);
            fTemp = "TEMPORARIO.."+ fTemp;
		}
	}
}
