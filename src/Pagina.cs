/*
 * Builds A4 PDF cash reports (a conference report, a period listing, a period-by-cash listing and
 * a period summary) from a Recordset, using iTextSharp. Each public Construir method opens the
 * query, picks a folder through Iniciar, writes the body to a .tmp file through its matching
 * MontarPagina method, then copies it to the final .pdf through PdfStamper. The page is drawn with
 * absolute coordinates: fX and fY are a cursor in points, and fY moves down as LinhaImprimir,
 * Titulo and Cabecalho draw. Table rows are built in fPDFPCells/fColumns by LinhaNew and
 * LinhaCelula, then drawn by LinhaImprimir. Page breaks, headers and the "Emitido em" page stamp
 * come from the CriarProximaPagina methods.
 */
using System;
using System.Collections.Generic;
using System.IO;

using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;
using CentralCompumateCS.net;

// Arquivos de referência:
// itextsharp.dll
using ExtensionMethods;

namespace PedidoLojas.Net
{
	internal class Pagina
	{
		#region Objetos

		/// <summary>
		/// Values are iText alignment constants, so Paragrafo can cast a member straight to
		/// ColumnText and Paragraph alignment.
		/// </summary>
		public enum EAlinhamento
		{
			Esquerda = Element.ALIGN_LEFT,
			Centro = Element.ALIGN_CENTER,
			Direita = Element.ALIGN_RIGHT
		}

		/// <summary>
		/// Each value is cast straight to PdfPCell.Border in CriarCelula, so its number is read as
		/// iText's border mask; only SemBorda and Embaixo take iText's named constants.
		/// </summary>
		public enum EBorda
		{
			SemBorda = Rectangle.NO_BORDER,
			Esquerda = 1,
			Embaixo = Rectangle.BOTTOM_BORDER,
			Direita = 3,
			Topo = 4
		}

		/// <summary>
		/// Values are iText Font style constants; Paragrafo casts the member to int for
		/// FontFactory.GetFont.
		/// </summary>
		public enum EEstilo
		{
			Normal = Font.NORMAL,
			Negrito = Font.BOLD,
			Italico = Font.ITALIC,
			Negrito_Italico = Font.BOLDITALIC,
			Sublinhado = Font.UNDERLINE,
			Riscado = Font.STRIKETHRU
		}

		/// <summary>
		/// Stream for the .tmp file of the current build; a Construir call closes any stream still
		/// left from an earlier build before it opens a new one.
		/// </summary>
		private FileStream fs;
		private Document fPagina = new Document();
		private PdfWriter fPDFWriter;
		private string fArquivo;
		private string fRepositorio = "";
		private readonly int fFilial = 0;

		/// <summary>
		/// Vertical cursor in PDF points, measured up from the bottom edge, so drawing moves it
		/// down by subtracting.
		/// </summary>
		private float fY;
		private float fX;
		/// <summary>
		/// Sheet size in points, set from the A4 millimetre constants in each Construir; CriarGrade
		/// and EmitidoEm use the width for layout.
		/// </summary>
		private float fFolhaLarguraP;
		private float fFolhaAlturaP;
		private static readonly float fFolhaLargura_MM = 210;
		private static readonly float fFolhaAltura_MM = 297;

		/// <summary>
		/// Row heights of 5, 6 and 8 mm in points. They must be set before any MontarPagina call,
		/// because LinhaImprimir divides by fCampoAltura7.
		/// </summary>
		private float fCampoAltura7;
		private float fCampoAltura8;
		private float fCampoAltura10;

		private readonly string fTipografia;
		private readonly int fOperador;
		private readonly string fSQL;
		private readonly string fTitulo;
		private readonly string fCab1;
		private readonly string fCab2;
		private readonly string fCab3;

		private float fMargemLateralMM;
		private float fMargemLateralP;
		private float fMargemTopMM;
		private float fMargemTopP;
		private float fMargemRightMM;
		private float fMargemRightP;

		/// <summary>
		/// The table row under construction: one cell and one relative width per LinhaCelula call,
		/// cleared by LinhaNew.
		/// </summary>
		private List<PdfPCell> fPDFPCells;
		private float[] fColumns;
		#endregion Objetos

		#region Construtor
		/// <summary>
		/// Only stores the title and the three header lines that Cabecalho prints, plus the query
		/// text and operator; the document itself is created later, inside each Construir.
		/// </summary>
		public Pagina(string bySQL, string byTitulo, string byCab1, string byCab2, string byCab3, int byOperador)
		{
			fSQL = bySQL;
			fTitulo = byTitulo;
			fCab1 = byCab1;
			fCab2 = byCab2;
			fCab3 = byCab3;
			fOperador = byOperador;
			fTipografia = FontFactory.HELVETICA;
		}
		#endregion Construtor

		#region MetodosPublicos
		/// <summary>
		/// Builds the conference report and returns (full path, folder, file name, page count as
		/// text). If the query returns no rows, it shows a message and returns empty strings for
		/// the path, name and count, while the folder keeps whatever an earlier build on this
		/// instance set.
		/// </summary>
		public Tuple<string, string, string, string> ConferenciaConstruir(string bySql, string byTabela, string byBase)
		{
			Recordset aRec = new Recordset();
			string aPaginaCaminhoNomeArquivo = "";
			string aRelNome = "";
			string aVersao = "";

			aRec.OpenService(bySql, byTabela, byBase);
			if (!aRec.EOF)
			{
				// Must run first, because it sets fRepositorio and the margins used just below for
				// the path and fX.
				Iniciar("PastaCaixaConferencia");

				// The timestamp has a resolution of one second, so two builds of this kind within
				// the same second get the same name, and FileMode.Create overwrites the file.
				aRelNome = "BoletimCaixaConferencia_" + DateTime.Now.ToString("yyyyMMddHHmmss");
				aPaginaCaminhoNomeArquivo = fRepositorio + aRelNome + ".pdf";
				fFolhaAlturaP = Utilities.MillimetersToPoints(fFolhaAltura_MM);
				fFolhaLarguraP = Utilities.MillimetersToPoints(fFolhaLargura_MM);
				fArquivo = aPaginaCaminhoNomeArquivo;
				if (fs != null) fs.Close();

				fs = new FileStream(fArquivo + ".tmp", FileMode.Create);
				// Zero document margins, because every element is placed at absolute coordinates
				// through DirectContent rather than flowed by iText.
				fPagina = new Document(new Rectangle(fFolhaLarguraP, fFolhaAlturaP), 0, 0, 0, 0);
				fPDFWriter = PdfWriter.GetInstance(fPagina, fs);
				fPagina.Open();
				fY = fFolhaAlturaP;
				fX = fMargemLateralP;
				fCampoAltura7 = Utilities.MillimetersToPoints(5);
				fCampoAltura8 = Utilities.MillimetersToPoints(6);
				fCampoAltura10 = Utilities.MillimetersToPoints(8);

				// The page count returned here becomes the fourth tuple item.
				aVersao = ConferenciaMontarPagina(aRec);
				// The Document must be closed before the stream, so that iText finishes writing
				// the PDF into the .tmp file.
				fPagina.Close();
				fs.Close();

				// Reads the finished .tmp file and writes it unchanged to the final .pdf through
				// PdfStamper; the .tmp file is then deleted.
				PdfReader Reader = new PdfReader(fArquivo + ".tmp");
				FileStream TmpOut = new FileStream(fArquivo, FileMode.Create, FileAccess.Write, FileShare.None);

				PdfStamper stamper = new PdfStamper(Reader, TmpOut);

				stamper.Close();
				TmpOut.Close();
				Reader.Close();

				if (File.Exists(fArquivo + ".tmp")) File.Delete(fArquivo + ".tmp");
			}
			else
			{
				MessageBox.Show("Nenhum registro !", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
			}

			return new Tuple<string, string, string, string>(aPaginaCaminhoNomeArquivo, fRepositorio, aRelNome, aVersao);
		}

		/// <summary>
		/// Same flow as ConferenciaConstruir, using the folder key "PastaPeriodo", the name prefix
		/// BoletimCaixaPeriodo_ and PeriodoMontarPagina for the body.
		/// </summary>
		public Tuple<string, string, string, string> PeriodoConstruir(string bySql, string byTabela, string byBase)
		{
			Recordset aRec = new Recordset();
			string aPaginaCaminhoNomeArquivo = "";
			string aRelNome = "";
			string aVersao = "";

			aRec.OpenService(bySql, byTabela, byBase);
			if (!aRec.EOF)
			{
				Iniciar("PastaPeriodo");

				aRelNome = "BoletimCaixaPeriodo_" + DateTime.Now.ToString("yyyyMMddHHmmss");
				aPaginaCaminhoNomeArquivo = fRepositorio + aRelNome + ".pdf";
				fFolhaAlturaP = Utilities.MillimetersToPoints(fFolhaAltura_MM);
				fFolhaLarguraP = Utilities.MillimetersToPoints(fFolhaLargura_MM);
				fArquivo = aPaginaCaminhoNomeArquivo;
				if (fs != null) fs.Close();

				fs = new FileStream(fArquivo + ".tmp", FileMode.Create);
				fPagina = new Document(new Rectangle(fFolhaLarguraP, fFolhaAlturaP), 0, 0, 0, 0);
				fPDFWriter = PdfWriter.GetInstance(fPagina, fs);
				fPagina.Open();
				fY = fFolhaAlturaP;
				fX = fMargemLateralP;
				fCampoAltura7 = Utilities.MillimetersToPoints(5);
				fCampoAltura8 = Utilities.MillimetersToPoints(6);
				fCampoAltura10 = Utilities.MillimetersToPoints(8);

				aVersao = PeriodoMontarPagina(aRec);
				fPagina.Close();
				fs.Close();

				PdfReader Reader = new PdfReader(fArquivo + ".tmp");
				FileStream TmpOut = new FileStream(fArquivo, FileMode.Create, FileAccess.Write, FileShare.None);

				PdfStamper stamper = new PdfStamper(Reader, TmpOut);

				stamper.Close();
				TmpOut.Close();
				Reader.Close();

				if (File.Exists(fArquivo + ".tmp")) File.Delete(fArquivo + ".tmp");
			}
			else
			{
				MessageBox.Show("Nenhum registro !", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
			}

			return new Tuple<string, string, string, string>(aPaginaCaminhoNomeArquivo, fRepositorio, aRelNome, aVersao);
		}

		/// <summary>
		/// Same flow as ConferenciaConstruir, using the folder key "PastaPeriodoCaixa" and
		/// PeriodoCaixaMontarPagina for the body.
		/// </summary>
		public Tuple<string, string, string, string> PeriodoCaixaConstruir(string bySql, string byTabela, string byBase)
		{
			Recordset aRec = new Recordset();
			string aPaginaCaminhoNomeArquivo = "";
			string aRelNome = "";
			string aVersao = "";

			aRec.OpenService(bySql, byTabela, byBase);
			if (!aRec.EOF)
			{
				Iniciar("PastaPeriodoCaixa");

				aRelNome = "BoletimCaixaPeriodoCaixa_" + DateTime.Now.ToString("yyyyMMddHHmmss");
				aPaginaCaminhoNomeArquivo = fRepositorio + aRelNome + ".pdf";
				fFolhaAlturaP = Utilities.MillimetersToPoints(fFolhaAltura_MM);
				fFolhaLarguraP = Utilities.MillimetersToPoints(fFolhaLargura_MM);
				fArquivo = aPaginaCaminhoNomeArquivo;
				if (fs != null) fs.Close();

				fs = new FileStream(fArquivo + ".tmp", FileMode.Create);
				fPagina = new Document(new Rectangle(fFolhaLarguraP, fFolhaAlturaP), 0, 0, 0, 0);
				fPDFWriter = PdfWriter.GetInstance(fPagina, fs);
				fPagina.Open();
				fY = fFolhaAlturaP;
				fX = fMargemLateralP;
				fCampoAltura7 = Utilities.MillimetersToPoints(5);
				fCampoAltura8 = Utilities.MillimetersToPoints(6);
				fCampoAltura10 = Utilities.MillimetersToPoints(8);

				aVersao = PeriodoCaixaMontarPagina(aRec);
				fPagina.Close();
				fs.Close();

				PdfReader Reader = new PdfReader(fArquivo + ".tmp");
				FileStream TmpOut = new FileStream(fArquivo, FileMode.Create, FileAccess.Write, FileShare.None);

				PdfStamper stamper = new PdfStamper(Reader, TmpOut);

				stamper.Close();
				TmpOut.Close();
				Reader.Close();

				if (File.Exists(fArquivo + ".tmp")) File.Delete(fArquivo + ".tmp");
			}
			else
			{
				MessageBox.Show("Nenhum registro !", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
			}

			return new Tuple<string, string, string, string>(aPaginaCaminhoNomeArquivo, fRepositorio, aRelNome, aVersao);
		}

		/// <summary>
		/// Same flow as ConferenciaConstruir, using the folder key "PastaPeriodoBalancete" and
		/// PeriodoBalanceteMontarPagina for the body.
		/// </summary>
		public Tuple<string, string, string, string> PeriodoBalanceteConstruir(string bySql, string byTabela, string byBase)
		{
			Recordset aRec = new Recordset();
			string aPaginaCaminhoNomeArquivo = "";
			string aRelNome = "";
			string aVersao = "";

			aRec.OpenService(bySql, byTabela, byBase);
			if (!aRec.EOF)
			{
				Iniciar("PastaPeriodoBalancete");

				aRelNome = "BoletimCaixaPeriodoBalancete_" + DateTime.Now.ToString("yyyyMMddHHmmss");
				aPaginaCaminhoNomeArquivo = fRepositorio + aRelNome + ".pdf";
				fFolhaAlturaP = Utilities.MillimetersToPoints(fFolhaAltura_MM);
				fFolhaLarguraP = Utilities.MillimetersToPoints(fFolhaLargura_MM);
				fArquivo = aPaginaCaminhoNomeArquivo;
				if (fs != null) fs.Close();

				fs = new FileStream(fArquivo + ".tmp", FileMode.Create);
				fPagina = new Document(new Rectangle(fFolhaLarguraP, fFolhaAlturaP), 0, 0, 0, 0);
				fPDFWriter = PdfWriter.GetInstance(fPagina, fs);
				fPagina.Open();
				fY = fFolhaAlturaP;
				fX = fMargemLateralP;
				fCampoAltura7 = Utilities.MillimetersToPoints(5);
				fCampoAltura8 = Utilities.MillimetersToPoints(6);
				fCampoAltura10 = Utilities.MillimetersToPoints(8);

				aVersao = PeriodoBalanceteMontarPagina(aRec);
				fPagina.Close();
				fs.Close();

				PdfReader Reader = new PdfReader(fArquivo + ".tmp");
				FileStream TmpOut = new FileStream(fArquivo, FileMode.Create, FileAccess.Write, FileShare.None);

				PdfStamper stamper = new PdfStamper(Reader, TmpOut);

				stamper.Close();
				TmpOut.Close();
				Reader.Close();

				if (File.Exists(fArquivo + ".tmp")) File.Delete(fArquivo + ".tmp");
			}
			else
			{
				MessageBox.Show("Nenhum registro !", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
			}

			return new Tuple<string, string, string, string>(aPaginaCaminhoNomeArquivo, fRepositorio, aRelNome, aVersao);
		}
		#endregion MetodosPublicos

		#region MetodosPagina
		/// <summary>
		/// Sets a 13 mm side margin (about 36.9 pt) and a top start of 284 mm (about 805 pt), and
		/// sets the output folder. fRepositorio is joined directly to the file name in the
		/// Construir methods.
		/// </summary>
		private void Iniciar(string byPastaTipoRelatorio, int byMargemRight = 0)
		{
			fMargemLateralMM = 13;
			fMargemLateralP = Utilities.MillimetersToPoints(fMargemLateralMM);
			fMargemTopMM = 284;
			fMargemTopP = Utilities.MillimetersToPoints(fMargemTopMM);
			fMargemRightMM = byMargemRight;
			fMargemRightP = Utilities.MillimetersToPoints(fMargemRightMM);
			fRepositorio = Funcoes.MontaCaminhoArquivo("TempPagina", byPastaTipoRelatorio, fFilial.ToString());
		}
		#endregion MetodosPagina

		#region MetodosRelatorios
		/// <summary>
		/// Prints rows grouped by the "Lancamento" field, with a subtotal after each group and a
		/// final balance. aK7 holds the current group's value. A row whose value differs and isn't
		/// empty closes the previous group and opens a new one; a row with an empty value stays in
		/// the current group.
		/// </summary>
		public string ConferenciaMontarPagina(Recordset byTbl)
		{
			string aK7 = "";
			decimal aTotalFormaE, aTotalFormaS, aTotalFormaO;
			aTotalFormaE = aTotalFormaS = aTotalFormaO = 0;
			decimal aSaldo = 0;

			fX = fMargemLateralP;
			fY = fMargemTopP;

			int aPagina = 1;
			// Page 1 is stamped before the header; aPagina then becomes 2, so it always holds the
			// number the next page will get.
			EmitidoEm(aPagina);

			Cabecalho();
			LinhaEmBranco();
			LinhaRisco();

			aPagina += 1;
			int aRegQtd = 0;
			while (!byTbl.EOF)
			{
				bool aPularPagina = false;

				if (aK7 != byTbl.Field<string>("Lancamento") && byTbl.Field<string>("Lancamento") != "")
				{
					// Skipped on the first group, because there is no previous group to total yet.
					if (aK7 != "")
					{
						int aAlinhamento = 1;
						LinhaNew();
						// aAlinhamento is passed in the style slot, so subtotal cells are bold
						// (Font.BOLD is 1), and 2 right-aligns them. Widths 85+30+25×3 add up to
						// 190, the same total as the detail row.
						LinhaCelula("Qtde: " + aRegQtd.ToString(), 85, 2, aAlinhamento);
						LinhaCelula("SubTotal", 30, 2, aAlinhamento);

						LinhaCelula(aTotalFormaE.ToString("#,###,###,##0.00##"), 25, 2, aAlinhamento);
						LinhaCelula(aTotalFormaS.ToString("#,###,###,##0.00##"), 25, 2, aAlinhamento);
						LinhaCelula(aTotalFormaO.ToString("#,###,###,##0.00##"), 25, 2, aAlinhamento);

						LinhaImprimir();
						LinhaRisco();
					}

					// Adds the closing group's Entrada minus Saida to the running balance; on the
					// first group the totals are still zero. Example: group A with 100 in and 30
					// out, then group B with 50 in, gives a final balance of 120.
					aSaldo += aTotalFormaE - aTotalFormaS;

					aK7 = byTbl.Field<string>("Lancamento");
					int aAlinhamento1 = 1;
					LinhaNew();
					LinhaCelula(aK7, 50, 0, aAlinhamento1);
					LinhaImprimir();
					aRegQtd = 0;
					aTotalFormaE = aTotalFormaS = aTotalFormaO = 0;

					// Reprints the column titles for the new group, with labels chosen by the
					// row's "Origem".
					ConferenciaCabecalhoDetails(byTbl.Field<int>("Origem"));
				}

				aRegQtd += 1;

				int aESO = 0;

				if (!aPularPagina)
				{
					// 276 mm is about 782.4 pt, so the limit is about 59.5 pt above the bottom
					// edge; a break is forced once fY is 14.2 pt or less above that, roughly 26 mm
					// from the bottom.
					if ((fY - fCampoAltura7) <= fFolhaAlturaP - Utilities.MillimetersToPoints(276)) aPularPagina = true;
					ConferenciaCriarProximaPagina(ref aPularPagina, ref aPagina);
				}

				// Rows whose "ESO" is -1 are drawn bold and followed by a rule.
				if (byTbl.Field<int>("ESO") == -1) aESO = 1;
				LinhaNew();
				LinhaCelula(byTbl.Field<string>("Terminal"), 10, 0, aESO);

				LinhaCelula(byTbl.Field<string>("ID1"), 20, 0, aESO);
				LinhaCelula(byTbl.Field<string>("ID2"), 20, 0, aESO);

				LinhaCelula(byTbl.Field<string>("Cliente"), 65, 0, aESO);

				LinhaCelula(byTbl.Field<decimal>("Entrada").ToString("#,###,###,##0.00##"), 25, 2, aESO);
				LinhaCelula(byTbl.Field<decimal>("Saida").ToString("#,###,###,##0.00##"), 25, 2, aESO);
				LinhaCelula(byTbl.Field<decimal>("Outros").ToString("#,###,###,##0.00##"), 25, 2, aESO);

				LinhaImprimir();
				if (byTbl.Field<int>("ESO") == -1) LinhaRisco();

				aTotalFormaE = aTotalFormaE + byTbl.Field<decimal>("Entrada");
				aTotalFormaS = aTotalFormaS + byTbl.Field<decimal>("Saida");
				aTotalFormaO = aTotalFormaO + byTbl.Field<decimal>("Outros");

				byTbl.MoveNext();

				// After the last row, prints the subtotal of the open group, then the final
				// balance row (widths 115+25+50 = 190).
				if (byTbl.EOF)
				{
					int aAlinhamento = 1;
					LinhaNew();
					LinhaCelula("Qtde: " + aRegQtd.ToString(), 85, 2, aAlinhamento);
					LinhaCelula("SubTotal", 30, 2, aAlinhamento);

					LinhaCelula(aTotalFormaE.ToString("#,###,###,##0.00##"), 25, 2, aAlinhamento);
					LinhaCelula(aTotalFormaS.ToString("#,###,###,##0.00##"), 25, 2, aAlinhamento);
					LinhaCelula(aTotalFormaO.ToString("#,###,###,##0.00##"), 25, 2, aAlinhamento);

					LinhaImprimir();
					LinhaRisco();

					aSaldo += aTotalFormaE - aTotalFormaS;

					int aAlinhamento1 = 1;
					LinhaNew();
					LinhaCelula("SALDO FINAL:", 115, 2, aAlinhamento1);
					LinhaCelula(aSaldo.ToString("#,###,###,##0.00##"), 25, 2, aAlinhamento1);
					LinhaCelula("", 50, 2, aAlinhamento1);

					LinhaImprimir();
				}
			}

			// aPagina is one past the last page stamped, so decrementing it gives the page count.
			if (byTbl.RecordCount > 0)
				return (aPagina -= 1).ToString();
			else
				return "";
		}

		/// <summary>
		/// Prints one row per record with a bold title block, then a bold totals row holding the
		/// record count and the sum of "Valor".
		/// </summary>
		public string PeriodoMontarPagina(Recordset byTbl)
		{
			decimal aTotal;
			aTotal = 0;

			fX = fMargemLateralP;
			fY = fMargemTopP;

			int aPagina = 1;
			EmitidoEm(aPagina);

			Cabecalho();
			LinhaEmBranco();
			LinhaRisco();
			PeriodoCabecalhoDetails();
			LinhaRisco();

			aPagina += 1;
			int aQtd = 0;
			while (!byTbl.EOF)
			{
				bool aPularPagina = false;

				aQtd += 1;

				if (!aPularPagina)
				{
					// Same page-break threshold as the conference report;
					// PeriodoCriarProximaPagina also breaks when fY is within 8 mm of the bottom.
					if ((fY - fCampoAltura7) <= fFolhaAlturaP - Utilities.MillimetersToPoints(276)) aPularPagina = true;
					PeriodoCriarProximaPagina(ref aPularPagina, ref aPagina);
				}

				int aESO = 0;
				LinhaNew();
				// Column widths are relative: CriarGrade scales them to the fixed table width, so
				// these ten values (total 169) only set the proportions.
				LinhaCelula(byTbl.Field<DateTime>("Data").ToString("dd/MM/yyyy"), 17, 0, aESO);
				LinhaCelula(byTbl.Field<string>("Filial"), 8, 2, aESO);
				LinhaCelula(byTbl.Field<string>("ECF"), 7, 2, aESO);
				LinhaCelula(byTbl.Field<string>("Terminal"), 13, 2, aESO);
				LinhaCelula(byTbl.Field<string>("Informado"), 18, 0, aESO);
				LinhaCelula(byTbl.Field<string>("Codigo"), 12, 2, aESO);
				LinhaCelula(byTbl.Field<string>("Descricao"), 40, 0, aESO);
				LinhaCelula(byTbl.Field<decimal>("Valor").ToString("#,###,###,##0.00##"), 24, 2, aESO);
				LinhaCelula(byTbl.Field<string>("ES"), 12, 0, aESO);
				LinhaCelula(byTbl.Field<decimal>("ValorOutros").ToString("#,###,###,##0.00##"), 18, 2, aESO);
				LinhaImprimir();

				aTotal = aTotal + byTbl.Field<decimal>("Valor");

				byTbl.MoveNext();

				if (byTbl.EOF)
				{
					// Style 1 makes the totals row bold; the two empty cells fill the remaining
					// columns.
					aESO = 1;
					LinhaNew();
					LinhaCelula("Total Registros: " + aQtd.ToString(), 72, 2, aESO);
					LinhaCelula("Total Valor:", 40, 2, aESO);
					LinhaCelula(aTotal.ToString("#,###,###,##0.00##"), 24, 2, aESO);

					LinhaCelula("", 12, 0, aESO);
					LinhaCelula("", 18, 2, aESO);
					LinhaImprimir();
				}
			}

			if (byTbl.RecordCount > 0)
				return (aPagina -= 1).ToString();
			else
				return "";
		}

		/// <summary>
		/// Like PeriodoMontarPagina, but sums Entrada, Saida and Outros separately. "Saldo" is
		/// printed per row but isn't totalled, so its total cell is left blank.
		/// </summary>
		public string PeriodoCaixaMontarPagina(Recordset byTbl)
		{
			decimal aTotalEntrada, aTotalSaida, aTotalOutros;
			aTotalEntrada = 0;
			aTotalSaida = 0;
			aTotalOutros = 0;

			fX = fMargemLateralP;
			fY = fMargemTopP;

			int aPagina = 1;
			EmitidoEm(aPagina);

			Cabecalho();
			LinhaEmBranco();
			LinhaRisco();
			PeriodoCaixaCabecalhoDetails();
			LinhaRisco();

			aPagina += 1;
			int aQtd = 0;
			while (!byTbl.EOF)
			{
				bool aPularPagina = false;

				aQtd += 1;

				if (!aPularPagina)
				{
					if ((fY - fCampoAltura7) <= fFolhaAlturaP - Utilities.MillimetersToPoints(276)) aPularPagina = true;
					PeriodoCaixaCriarProximaPagina(ref aPularPagina, ref aPagina);
				}

				int aESO = 0;
				LinhaNew();
				LinhaCelula(byTbl.Field<DateTime>("Data").ToString("dd/MM/yyyy"), 17, 0, aESO);
				LinhaCelula(byTbl.Field<string>("Codigo"), 12, 2, aESO);
				LinhaCelula(byTbl.Field<string>("Descricao"), 40, 0, aESO);
				LinhaCelula(byTbl.Field<decimal>("Entrada").ToString("#,###,###,##0.00##"), 18, 2, aESO);
				LinhaCelula(byTbl.Field<decimal>("Saida").ToString("#,###,###,##0.00##"), 18, 2, aESO);
				LinhaCelula(byTbl.Field<decimal>("Outros").ToString("#,###,###,##0.00##"), 18, 2, aESO);
				LinhaCelula(byTbl.Field<decimal>("Saldo").ToString("#,###,###,##0.00##"), 18, 2, aESO);
				LinhaImprimir();

				aTotalEntrada = aTotalEntrada + byTbl.Field<decimal>("Entrada");
				aTotalSaida = aTotalSaida + byTbl.Field<decimal>("Saida");
				aTotalOutros = aTotalOutros + byTbl.Field<decimal>("Outros");

				byTbl.MoveNext();

				if (byTbl.EOF)
				{
					aESO = 1;
					LinhaNew();
					// 29 matches Data+Codigo (17+12), so the totals line up under the Entrada,
					// Saida and Outros columns.
					LinhaCelula("Total Registros: " + aQtd.ToString(), 29, 2, aESO);
					LinhaCelula("Total Geral:", 40, 2, aESO);
					LinhaCelula(aTotalEntrada.ToString("#,###,###,##0.00##"), 18, 2, aESO);
					LinhaCelula(aTotalSaida.ToString("#,###,###,##0.00##"), 18, 2, aESO);
					LinhaCelula(aTotalOutros.ToString("#,###,###,##0.00##"), 18, 2, aESO);

					LinhaCelula("", 18, 2, aESO);
					LinhaImprimir();
				}
			}

			if (byTbl.RecordCount > 0)
				return (aPagina -= 1).ToString();
			else
				return "";
		}

		/// <summary>
		/// Prints code, description and total per record, then a bold row with the record count and
		/// the sum of "Total".
		/// </summary>
		public string PeriodoBalanceteMontarPagina(Recordset byTbl)
		{
			decimal aTotal;
			aTotal = 0;

			fX = fMargemLateralP;
			fY = fMargemTopP;

			int aPagina = 1;
			EmitidoEm(aPagina);

			Cabecalho();
			LinhaEmBranco();
			LinhaRisco();
			PeriodoBalanceteCabecalhoDetails();
			LinhaRisco();

			aPagina += 1;
			int aQtd = 0;
			while (!byTbl.EOF)
			{
				bool aPularPagina = false;

				aQtd += 1;

				if (!aPularPagina)
				{
					if ((fY - fCampoAltura7) <= fFolhaAlturaP - Utilities.MillimetersToPoints(276)) aPularPagina = true;
					PeriodoBalanceteCriarProximaPagina(ref aPularPagina, ref aPagina);
				}

				int aESO = 0;
				LinhaNew();
				LinhaCelula(byTbl.Field<string>("Codigo"), 10, 2, aESO);
				LinhaCelula(byTbl.Field<string>("Descricao"), 40, 0, aESO);
				LinhaCelula(byTbl.Field<decimal>("Total").ToString("#,###,###,##0.00##"), 18, 2, aESO);
				LinhaImprimir();

				aTotal = aTotal + byTbl.Field<decimal>("Total");

				byTbl.MoveNext();

				if (byTbl.EOF)
				{
					aESO = 1;
					LinhaNew();
					LinhaCelula("Total Registros: " + aQtd.ToString(), 30, 2, aESO);
					LinhaCelula("Total Geral:", 40, 2, aESO);
					LinhaCelula(aTotal.ToString("#,###,###,##0.00##"), 18, 2, aESO);
					LinhaImprimir();
				}
			}

			if (byTbl.RecordCount > 0)
				return (aPagina -= 1).ToString();
			else
				return "";
		}

		#endregion MetodosRelatorios

		#region Metodos

		/// <summary>
		/// Starts a new row by dropping any cells and widths built since the last print.
		/// </summary>
		private void LinhaNew()
		{
			fPDFPCells = new List<PdfPCell>();
			fColumns = new float[0];
		}

		/// <summary>
		/// Draws a full-width horizontal rule: one empty cell with only a bottom border. As the
		/// only column, its width of 1 spans the whole table.
		/// </summary>
		private void LinhaRisco()
		{
			LinhaNew();
			PdfPCell aCelula = CriarLinha();
			fPDFPCells.Add(aCelula);

			Array.Resize(ref fColumns, fColumns.Length + 1);
			fColumns[fColumns.Length - 1] = Utilities.MillimetersToPoints(1);

			LinhaImprimir();
		}

		/// <summary>
		/// Appends a cell to the current row. byTamanho is a relative width; byAlinhamento is an
		/// iText alignment (0 left, 2 right) and byEstilo a Font style (1 bold). Nothing is drawn
		/// until LinhaImprimir.
		/// </summary>
		private void LinhaCelula(string byTexto, float byTamanho, int byAlinhamento = 0, int byEstilo = 0)
		{
			PdfPCell aCelula = CriarCelula(byTexto, byEstilo, byAlinhamento, EBorda.SemBorda, 0);
			fPDFPCells.Add(aCelula);
			Array.Resize(ref fColumns, fColumns.Length + 1);
			fColumns[fColumns.Length - 1] = Utilities.MillimetersToPoints(byTamanho);
		}

		/// <summary>
		/// Prints a borderless one-cell row holding a space, which moves fY down by one row height.
		/// </summary>
		private void LinhaEmBranco()
		{
			LinhaNew();
			PdfPCell aCelula = CriarCelula(" ", 0, Element.ALIGN_LEFT);
			fPDFPCells.Add(aCelula);
			Array.Resize(ref fColumns, fColumns.Length + 1);
			fColumns[fColumns.Length - 1] = Utilities.MillimetersToPoints(1);
			LinhaImprimir();
		}

		/// <summary>
		/// Draws the current row at (fX, fY) and moves fY down by its height. A one-line row
		/// (height up to 14.17 pt) moves 5 mm. Taller rows move 4 mm (11.34 pt) per line; for
		/// example, a 25 pt row gives 2 lines and moves 22.68 pt. A zero height gives 0 lines and
		/// leaves fY where it is.
		/// </summary>
		private void LinhaImprimir()
		{
			float aHeight = CriarGrade(fX, fY, fPDFPCells, fColumns);

			int qtdLinha = (int)Math.Ceiling(aHeight / fCampoAltura7);

			fY = (qtdLinha == 1) ? fY - (fCampoAltura7 * qtdLinha) : (fY - ((fCampoAltura7 - (Utilities.MillimetersToPoints(5) - Utilities.MillimetersToPoints(4))) * qtdLinha));
		}

		/// <summary>
		/// Starts a new page when the caller flagged one or when fY is within 8 mm of the bottom.
		/// The `|` evaluates both sides. The new page gets the page stamp and the column titles
		/// with Origem 0, but the group title isn't repeated.
		/// </summary>
		private void ConferenciaCriarProximaPagina(ref bool byPularPagina, ref int byPagina)
		{
			if ((fY - fCampoAltura10 <= 0) | byPularPagina)
			{
				fPagina.NewPage();
				fY = fMargemTopP;
				EmitidoEm(byPagina);
				ConferenciaCabecalhoDetails();

				byPagina += 1;
			}
		}

		/// <summary>
		/// On a new page, repeats the stamp, a blank line and the column titles framed by rules,
		/// then advances the page counter the caller holds.
		/// </summary>
		private void PeriodoCriarProximaPagina(ref bool byPularPagina, ref int byPagina)
		{
			if ((fY - fCampoAltura10 <= 0) | byPularPagina)
			{
				fPagina.NewPage();
				fY = fMargemTopP;
				EmitidoEm(byPagina);
				LinhaEmBranco();
				PeriodoCabecalhoDetails();
				LinhaRisco();

				byPagina += 1;
			}
		}

		private void PeriodoCaixaCriarProximaPagina(ref bool byPularPagina, ref int byPagina)
		{
			if ((fY - fCampoAltura10 <= 0) | byPularPagina)
			{
				fPagina.NewPage();
				fY = fMargemTopP;
				EmitidoEm(byPagina);
				LinhaEmBranco();
				PeriodoCaixaCabecalhoDetails();
				LinhaRisco();

				byPagina += 1;
			}
		}

		private void PeriodoBalanceteCriarProximaPagina(ref bool byPularPagina, ref int byPagina)
		{
			if ((fY - fCampoAltura10 <= 0) | byPularPagina)
			{
				fPagina.NewPage();
				fY = fMargemTopP;
				EmitidoEm(byPagina);
				LinhaEmBranco();
				PeriodoBalanceteCabecalhoDetails();
				LinhaRisco();

				byPagina += 1;
			}
		}

		/// <summary>
		/// Picks the labels of the second and third columns from the row's origin; values other
		/// than 0, 1, 2, 3 and 9 leave both empty. A configuration value of "1" overrides any
		/// origin with "Titulo"/"Hora".
		/// </summary>
		private void ConferenciaCabecalhoDetails(int byOrigem = 0)
		{
			string aCab3 = "";
			string aCab2 = "";

			switch (byOrigem)
			{
				case 0: aCab3 = "Pedido"; aCab2 = "Nota"; break;
				case 1: aCab3 = "Titulo"; aCab2 = "Tipo"; break;
				case 2: aCab3 = "Caixa"; aCab2 = "NumVale"; break;
				case 3: aCab3 = "Pedido"; aCab2 = "Nota"; break;
				case 9: aCab3 = ""; aCab2 = "Tipo"; break;
				default: break;
			}

			if (Funcoes.glGERALConfig.BoletimCaixaMostrarDataAlt == "1")
			{
				aCab3 = "Titulo";
				aCab2 = "Hora";
			}

			LinhaNew();
			// Widths add up to 190, the same total as the detail rows, so the titles line up with
			// the data.
			LinhaCelula("Ter", 10, 0, 1);
			LinhaCelula(aCab3, 20, 0, 1);
			LinhaCelula(aCab2, 20, 0, 1);
			LinhaCelula("Cliente", 65, 0, 1);
			LinhaCelula("R$ Entrada", 25, 2, 1);
			LinhaCelula("R$ Saída", 25, 2, 1);
			LinhaCelula("R$ Outros", 25, 2, 1);
			LinhaImprimir();
		}

		private void PeriodoCabecalhoDetails()
		{
			LinhaNew();
			LinhaCelula("Data", 17, 0, 1);
			LinhaCelula("Filial", 8, 2, 1);
			LinhaCelula("ECF", 7, 2, 1);
			LinhaCelula("Terminal", 13, 2, 1);
			LinhaCelula("Informado", 18, 0, 1);
			LinhaCelula("Código", 12, 2, 1);
			LinhaCelula("Descrição", 40, 0, 1);
			LinhaCelula("Valor", 24, 2, 1);
			LinhaCelula("ES", 12, 0, 1);
			LinhaCelula("R$ Outros", 18, 2, 1);

			LinhaImprimir();
		}

		private void PeriodoCaixaCabecalhoDetails()
		{
			LinhaNew();
			LinhaCelula("Data", 17, 0, 1);
			LinhaCelula("Código", 12, 2, 1);
			LinhaCelula("Descrição", 40, 0, 1);
			LinhaCelula("R$ Entrada", 18, 2, 1);
			LinhaCelula("R$ Saída", 18, 2, 1);
			LinhaCelula("R$ Outros", 18, 2, 1);
			LinhaCelula("R$ Saldo", 18, 2, 1);

			LinhaImprimir();
		}

		private void PeriodoBalanceteCabecalhoDetails()
		{
			LinhaNew();
			LinhaCelula("Código", 10, 2, 1);
			LinhaCelula("Descrição", 40, 0, 1);
			LinhaCelula("R$ Total", 18, 2, 1);

			LinhaImprimir();
		}
		#endregion Metodos

		#region Utilidades

		/// <summary>
		/// Creates a 9 pt black Helvetica cell. Padding is only set when it is positive, so 0 keeps
		/// iText's default padding. The default border of 0 is SemBorda.
		/// </summary>
		public iTextSharp.text.pdf.PdfPCell CriarCelula(string byText, int byStyle = 0, int byAlinhamento = Element.ALIGN_CENTER, EBorda byBorda = 0, float byPaddingLeft = 0, float byPaddingRight = 0)
		{
			PdfPCell aCelula = new PdfPCell(new Phrase(byText, new iTextSharp.text.Font(Font.HELVETICA, 9, byStyle, iTextSharp.text.BaseColor.Black)));
			aCelula.HorizontalAlignment = byAlinhamento;
			aCelula.Border = (int)byBorda;
			if (byPaddingLeft > 0) aCelula.PaddingLeft = byPaddingLeft;
			if (byPaddingRight > 0) aCelula.PaddingRight = byPaddingRight;

			return aCelula;
		}

		/// <summary>
		/// Creates an empty cell with only a left border.
		/// </summary>
		public iTextSharp.text.pdf.PdfPCell CriarBordaEsquerda()
		{
			PdfPCell aCelula = new PdfPCell(new Phrase("", new iTextSharp.text.Font(Font.HELVETICA, 9, 0, iTextSharp.text.BaseColor.Black)));
			aCelula.Border = Rectangle.LEFT_BORDER;

			return aCelula;
		}

		/// <summary>
		/// The empty cell behind LinhaRisco: its black bottom border is the visible rule.
		/// </summary>
		public iTextSharp.text.pdf.PdfPCell CriarLinha()
		{
			PdfPCell aCelulaTitulo = new PdfPCell(new Phrase("", new iTextSharp.text.Font(Font.HELVETICA, 9, 0, iTextSharp.text.BaseColor.Black)));
			aCelulaTitulo.Border = Rectangle.BOTTOM_BORDER;
			aCelulaTitulo.BorderColor = iTextSharp.text.BaseColor.Black;

			return aCelulaTitulo;
		}

		/// <summary>
		/// Builds a one-off table with the given cells and writes all of its rows directly onto the
		/// page, with its top-left corner at (x, y). The total width is fixed at the sheet width
		/// minus both side margins (about 521.6 pt), and the column widths act only as proportions
		/// of it. Returns the table's height so the caller can move the cursor.
		/// </summary>
		public float CriarGrade(float x, float y, List<PdfPCell> pdfPCells, float[] byColumnsWidth, float byMargemRight = 0)
		{
			PdfContentByte aLado = fPDFWriter.DirectContent;
			PdfPTable aTabela = new PdfPTable(byColumnsWidth.Length);
			aTabela.TotalWidth = fFolhaLarguraP - fMargemLateralP * 2 - byMargemRight;
			aTabela.LockedWidth = true;
			aTabela.HorizontalAlignment = Element.ALIGN_LEFT;

			float[] widths = new float[byColumnsWidth.Length];
			for (int i = 0; i < byColumnsWidth.Length; i++)
			{
				widths[i] = byColumnsWidth[i];
			}
			aTabela.SetWidths(widths);

			foreach (PdfPCell aCell in pdfPCells)
			{
				aTabela.AddCell(aCell);
			}

			// Rows 0 to -1 means all rows; WriteSelectedRows doesn't move fY, so the returned
			// height is what advances the cursor.
			aTabela.WriteSelectedRows(0, -1, x, y, aLado);

			return aTabela.TotalHeight;
		}

		/// <summary>
		/// Fills the band from y to y+h by stroking one horizontal line as thick as the band along
		/// its middle, hence the shift of y by half the height. The colour in effect at Stroke is
		/// byColor.
		/// </summary>
		public void PaginaRetanguloFundo(float x, float y, float byWidht, float byHeight, BaseColor byColor)
		{
			PdfContentByte aLado = fPDFWriter.DirectContent;

			y += byHeight / 2;

			aLado.SetLineWidth(byHeight);
			aLado.SetGrayStroke(0.0F);
			aLado.MoveTo(x, y);
			aLado.LineTo(x + byWidht, y);

			aLado.SetColorStroke(byColor);
			aLado.Stroke();
		}

		/// <summary>
		/// Draws a 1 pt black rectangle outline with its lower-left corner at (x, y).
		/// </summary>
		public void PaginaRetangulo(float x, float y, float w, float h)
		{
			PdfContentByte aLado = fPDFWriter.DirectContent;
			aLado.SetLineWidth(1);
			aLado.SetGrayStroke(0.0F);
			aLado.Rectangle(x, y, w, h);
			aLado.Stroke();
		}

		/// <summary>
		/// Moves fY down 6 mm first, then draws the text in a 6 mm band spanning the printable
		/// width, in 12 pt type.
		/// </summary>
		public void Titulo(string byTexto, EAlinhamento byAlinhamento, EEstilo byEstilo)
		{
			fY -= fCampoAltura8;

			float aWidth = fFolhaLarguraP - (fMargemLateralP * 2);
			float aHeighth = fCampoAltura8;
			float aX = fX;

			Paragrafo(aX, fY, aWidth, aHeighth, 0, fTipografia, 12, byAlinhamento, byEstilo, byTexto, 1, false);
		}

		/// <summary>
		/// Prints the title, then each non-empty header line in 10 pt type, moving fY down 6 mm
		/// before each line, so empty lines take no space.
		/// </summary>
		public void Cabecalho()
		{
			Titulo(fTitulo, EAlinhamento.Esquerda, EEstilo.Negrito);

			if (fCab1 != "")
			{
				fY -= fCampoAltura8;
				Paragrafo(fX, fY, fFolhaLarguraP - (fMargemLateralP * 2), fCampoAltura8, 0, fTipografia, 10, EAlinhamento.Esquerda, EEstilo.Normal, fCab1, 10);
			}

			if (fCab2 != "")
			{
				fY -= fCampoAltura8;
				Paragrafo(fX, fY, fFolhaLarguraP - (fMargemLateralP * 2), fCampoAltura8, 0, fTipografia, 10, EAlinhamento.Esquerda, EEstilo.Normal, fCab2, 2);
			}

			if (fCab3 != "")
			{
				fY -= fCampoAltura8;
				Paragrafo(fX, fY, fFolhaLarguraP - (fMargemLateralP * 2), fCampoAltura8, 0, fTipografia, 10, EAlinhamento.Esquerda, EEstilo.Normal, fCab3, 2);
			}
		}

		/// <summary>
		/// Draws the date, time and page number right-aligned in a 60 mm box ending at the right
		/// margin, at the current fY, without moving the cursor. "##000" pads the page number to
		/// three digits, so page 2 prints as 002.
		/// </summary>
		private void EmitidoEm(int byPagina)
		{
			string aPaginaE = "Emitido em " + DateTime.Now.ToString("dd/MM/yyyy") + " as " + DateTime.Now.ToString("HH:mm") + " - Página: " + byPagina.ToString("##000");
			float aWidth = Utilities.MillimetersToPoints(60);
			float aHeighth = fCampoAltura8;
			float aX = fFolhaLarguraP - fMargemLateralP - aWidth;

			Paragrafo(aX, fY, aWidth, aHeighth, 0, fTipografia, 8, EAlinhamento.Direita, EEstilo.Normal, aPaginaE, 0);
		}

		/// <summary>
		/// Draws text into a fixed box whose lower-left corner is (x, y), extending w right and h
		/// up. With byMultiline the Paragraph is added as an element and keeps its own alignment
		/// and leading; otherwise it is added as plain text using the column's alignment. Text that
		/// doesn't fit the box is not drawn.
		/// </summary>
		public void Paragrafo(float x, float y, float w, float h, float byIndentar, string byFonte, float byTamanho, EAlinhamento byAlinhamento, EEstilo byEstilo, string byTexto, float byEspacoEntreLinhas = 0.8f, bool byMultiline = false)
		{
			PdfContentByte aLado = fPDFWriter.DirectContent;
			ColumnText aMontador = new ColumnText(aLado);
			aMontador.SetSimpleColumn(x, y, x + w, y + h);
			aMontador.Alignment = (int)byAlinhamento;
			aMontador.Indent = byIndentar;
			aMontador.RunDirection = PdfWriter.RUN_DIRECTION_NO_BIDI;
			Font aFonte = FontFactory.GetFont(byFonte, byTamanho, (int)byEstilo);
			Paragraph aTexto = new Paragraph(byTexto, aFonte);
			aTexto.Alignment = (int)byAlinhamento;
			aTexto.Leading = 0;
			// With Leading at 0, the line spacing comes only from this multiplier of the font
			// size.
			aTexto.MultipliedLeading = byEspacoEntreLinhas;
			aTexto.SpacingAfter = 0;
			aTexto.SpacingBefore = 0;

			if (byMultiline)
				aMontador.AddElement(aTexto);
			else
				aMontador.AddText(aTexto);

			aMontador.Go();
		}

		#endregion Utilidades
	}
}
