/*
 * Lists fiscal note records (models 55 and 65) in a grid, filtered by the form's controls, and
 * exports the XML or PDF of the notes the user picks. MontarGrid lays out the fixed columns of
 * fGrid, and each one binds by DataPropertyName to an alias produced by the SELECT built in
 * atualizaGrid. atualizaGrid joins the note table to its source movement and client, appends the
 * WHERE clause from MontaWhere, passes the SQL to ucGrid and resets the selection counter.
 * MontaWhere also writes normalized dates back into the two date controls, so calling it changes
 * what the user sees. mniXML and mniPDF take the selection string from getSelecao and ask for a
 * target folder before exporting.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Collections.Generic;
using CentralCompumateCS.net;
using System.Xml.Schema;
using System.Xml.Linq;
using System.Drawing;
using PedidoLojas.Net.UserControls;
using TextBox.Net;
using System.Data.OleDb;
using System.Windows.Forms.DataVisualization.Charting;

namespace PedidoLojas.Net.Telas
{
    public partial class FrmManutencaoNFCe : Form
    {
        private void MontarGrid()
        {
            ucGrid.SetOcultarNavegacao();

            //Setando estilos
            fGrid.RowsDefaultCellStyle.BackColor = Color.White;
            // White and light steel blue rows alternate, and the white grid lines blend into the
            // white rows.
            fGrid.AlternatingRowsDefaultCellStyle.BackColor = Color.LightSteelBlue;
            fGrid.ForeColor = Color.Black;
            fGrid.GridColor = Color.White;
            // With auto-generation off, only the columns added below appear, so fields the query
            // returns without a matching column (ControleOriginal, EmailNFE, Ambiente, TipoNota
            // and others) stay in the data but are never shown.
            fGrid.AutoGenerateColumns = false;
            fGrid.AllowUserToAddRows = false;
            fGrid.AllowUserToDeleteRows = false;
            fGrid.AllowUserToResizeRows = false;
            fGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            fGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            fGrid.TopLeftHeaderCell.Style.ForeColor = Color.Transparent;
            fGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            fGrid.RowHeadersVisible = false;
            fGrid.MultiSelect = false;


            //Limpeza do grid
            fGrid.Columns.Clear();

            // Status and StatusCancelar hold the raw numeric codes and stay hidden, so the values
            // remain in each row while the readable texts are shown in StatusNota and
            // StatusCancelamento.
            fGrid.Columns.Add("Status", "Status");
            fGrid.Columns["Status"].ReadOnly = true;
            fGrid.Columns["Status"].DataPropertyName = "Status";
            fGrid.Columns["Status"].Width = 45;
            fGrid.Columns["Status"].Visible = false;
            fGrid.Columns["Status"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["Status"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            fGrid.Columns.Add("StatusCancelar", "Status Cancelar");
            fGrid.Columns["StatusCancelar"].ReadOnly = true;
            fGrid.Columns["StatusCancelar"].DataPropertyName = "StatusCancelar";
            fGrid.Columns["StatusCancelar"].Width = 45;
            fGrid.Columns["StatusCancelar"].Visible = false;
            fGrid.Columns["StatusCancelar"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["StatusCancelar"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // The checkbox column has no DataPropertyName, so its ticks are not loaded from the
            // query; it is also the only column left editable, since every other column is set
            // ReadOnly.
            DataGridViewCheckBoxColumn check = new DataGridViewCheckBoxColumn();
            check.HeaderText = "";
            check.Name = "Selecao";
            check.Width = 25;
            fGrid.Columns.Add(check);

            fGrid.Columns.Add("Filial", "FL");
            fGrid.Columns["Filial"].ReadOnly = true;
            fGrid.Columns["Filial"].DataPropertyName = "Filial";
            fGrid.Columns["Filial"].Width = 25;
            fGrid.Columns["Filial"].Visible = true;
            fGrid.Columns["Filial"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["Filial"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // Shows the 'NF-e' or 'NFC-e' text that the query derives from ModeloNFE.
            fGrid.Columns.Add("Tipo", "Tipo");
            fGrid.Columns["Tipo"].ReadOnly = true;
            fGrid.Columns["Tipo"].DataPropertyName = "Tipo";
            fGrid.Columns["Tipo"].Width = 25;
            fGrid.Columns["Tipo"].Visible = true;
            fGrid.Columns["Tipo"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["Tipo"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // Shows the text from the StatusNota CASE in the query, which is empty when no rule
            // matches.
            fGrid.Columns.Add("StatusNota", "Status");
            fGrid.Columns["StatusNota"].ReadOnly = true;
            fGrid.Columns["StatusNota"].DataPropertyName = "StatusNota";
            fGrid.Columns["StatusNota"].Width = 100;
            fGrid.Columns["StatusNota"].Visible = true;
            fGrid.Columns["StatusNota"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["StatusNota"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            fGrid.Columns.Add("StatusCancelamento", "Status Cancelar");
            fGrid.Columns["StatusCancelamento"].ReadOnly = true;
            fGrid.Columns["StatusCancelamento"].DataPropertyName = "StatusCancelamento";
            fGrid.Columns["StatusCancelamento"].Width = 100;
            fGrid.Columns["StatusCancelamento"].Visible = true;
            fGrid.Columns["StatusCancelamento"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["StatusCancelamento"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            fGrid.Columns.Add("Tentativa", "Tentativa");
            fGrid.Columns["Tentativa"].ReadOnly = true;
            fGrid.Columns["Tentativa"].DataPropertyName = "Tentativa";
            fGrid.Columns["Tentativa"].Width = 55;
            fGrid.Columns["Tentativa"].Visible = true;
            fGrid.Columns["Tentativa"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["Tentativa"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // Bound to the Data alias, which the query takes from DataNFE; Nota below is likewise
            // the NotaNFE alias.
            fGrid.Columns.Add("Data", "Data");
            fGrid.Columns["Data"].ReadOnly = true;
            fGrid.Columns["Data"].DataPropertyName = "Data";
            fGrid.Columns["Data"].Width = 70;
            fGrid.Columns["Data"].Visible = true;
            fGrid.Columns["Data"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["Data"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            fGrid.Columns.Add("Nota", "Nota");
            fGrid.Columns["Nota"].ReadOnly = true;
            fGrid.Columns["Nota"].DataPropertyName = "Nota";
            fGrid.Columns["Nota"].Width = 70;
            fGrid.Columns["Nota"].Visible = true;
            fGrid.Columns["Nota"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["Nota"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // The column is named Serie but binds to SerieNFE, which the query selects without an
            // alias.
            fGrid.Columns.Add("Serie", "Série");
            fGrid.Columns["Serie"].ReadOnly = true;
            fGrid.Columns["Serie"].DataPropertyName = "SerieNFE";
            fGrid.Columns["Serie"].Width = 50;
            fGrid.Columns["Serie"].Visible = true;
            fGrid.Columns["Serie"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["Serie"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // When mBaseGravacao equals 2 no Pedido column is created, although the query still
            // returns Movimento.Pedido.
            if (mBaseGravacao != 2)
            {
                fGrid.Columns.Add("Pedido", "Pedido");
                fGrid.Columns["Pedido"].ReadOnly = true;
                fGrid.Columns["Pedido"].DataPropertyName = "Pedido";
                fGrid.Columns["Pedido"].Width = 50;
                fGrid.Columns["Pedido"].Visible = true;
                fGrid.Columns["Pedido"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                fGrid.Columns["Pedido"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            }

            fGrid.Columns.Add("CodCliente", "Cd.Cli.");
            fGrid.Columns["CodCliente"].ReadOnly = true;
            fGrid.Columns["CodCliente"].DataPropertyName = "CodCliente";
            fGrid.Columns["CodCliente"].Width = 50;
            fGrid.Columns["CodCliente"].Visible = true;
            fGrid.Columns["CodCliente"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["CodCliente"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


            fGrid.Columns.Add("NomeCliente", "Cliente");
            fGrid.Columns["NomeCliente"].ReadOnly = true;
            fGrid.Columns["NomeCliente"].DataPropertyName = "NomeCliente";
            fGrid.Columns["NomeCliente"].Width = 150;
            fGrid.Columns["NomeCliente"].Visible = true;
            fGrid.Columns["NomeCliente"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["NomeCliente"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // The custom format groups thousands and fixes two decimals, so 1234.5 renders as
            // 1,234.50, with the separator characters taken from the current culture.
            fGrid.Columns.Add("ValorNota", "Total Nota");
            fGrid.Columns["ValorNota"].ReadOnly = true;
            fGrid.Columns["ValorNota"].DataPropertyName = "ValorNota";
            fGrid.Columns["ValorNota"].Width = 80;
            fGrid.Columns["ValorNota"].Visible = true;
            fGrid.Columns["ValorNota"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["ValorNota"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["ValorNota"].DefaultCellStyle.Format = "###,###,##0.00";

            // Shows the purpose text derived from finNFE: codes 1 to 4 map to NORMAL,
            // COMPLEMENTAR, AJUSTE and DEVOLUÇÃO, and any other code is blank.
            fGrid.Columns.Add("finNFE", "Tipo");
            fGrid.Columns["finNFE"].ReadOnly = true;
            fGrid.Columns["finNFE"].DataPropertyName = "finNFE";
            fGrid.Columns["finNFE"].Width = 60;
            fGrid.Columns["finNFE"].Visible = true;
            fGrid.Columns["finNFE"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["finNFE"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // Shows CONTINGÊNCIA when tpEmis is 9 and NORMAL for every other value.
            fGrid.Columns.Add("TipoEmissao", "Emissão");
            fGrid.Columns["TipoEmissao"].ReadOnly = true;
            fGrid.Columns["TipoEmissao"].DataPropertyName = "TipoEmissao";
            fGrid.Columns["TipoEmissao"].Width = 60;
            fGrid.Columns["TipoEmissao"].Visible = true;
            fGrid.Columns["TipoEmissao"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["TipoEmissao"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            fGrid.Columns.Add("Lote", "Lote");
            fGrid.Columns["Lote"].ReadOnly = true;
            fGrid.Columns["Lote"].DataPropertyName = "Lote";
            fGrid.Columns["Lote"].Width = 50;
            fGrid.Columns["Lote"].Visible = true;
            fGrid.Columns["Lote"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["Lote"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            fGrid.Columns.Add("Recibo", "Recibo");
            fGrid.Columns["Recibo"].ReadOnly = true;
            fGrid.Columns["Recibo"].DataPropertyName = "Recibo";
            fGrid.Columns["Recibo"].Width = 120;
            fGrid.Columns["Recibo"].Visible = true;
            fGrid.Columns["Recibo"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["Recibo"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            fGrid.Columns.Add("DataRecibo", "Data Recibo");
            fGrid.Columns["DataRecibo"].ReadOnly = true;
            fGrid.Columns["DataRecibo"].DataPropertyName = "DataRecibo";
            fGrid.Columns["DataRecibo"].Width = 120;
            fGrid.Columns["DataRecibo"].Visible = true;
            fGrid.Columns["DataRecibo"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["DataRecibo"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            fGrid.Columns.Add("Protocolo", "Protocolo");
            fGrid.Columns["Protocolo"].ReadOnly = true;
            fGrid.Columns["Protocolo"].DataPropertyName = "Protocolo";
            fGrid.Columns["Protocolo"].Width = 120;
            fGrid.Columns["Protocolo"].Visible = true;
            fGrid.Columns["Protocolo"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["Protocolo"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            fGrid.Columns.Add("ProtocoloCancelar", "Protocolo Cancelar");
            fGrid.Columns["ProtocoloCancelar"].ReadOnly = true;
            fGrid.Columns["ProtocoloCancelar"].DataPropertyName = "ProtocoloCancelar";
            fGrid.Columns["ProtocoloCancelar"].Width = 120;
            fGrid.Columns["ProtocoloCancelar"].Visible = true;
            fGrid.Columns["ProtocoloCancelar"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["ProtocoloCancelar"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            fGrid.Columns.Add("DataReciboCancelar", "Data Recibo Cancelar");
            fGrid.Columns["DataReciboCancelar"].ReadOnly = true;
            fGrid.Columns["DataReciboCancelar"].DataPropertyName = "DataReciboCancelar";
            fGrid.Columns["DataReciboCancelar"].Width = 120;
            fGrid.Columns["DataReciboCancelar"].Visible = true;
            fGrid.Columns["DataReciboCancelar"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["DataReciboCancelar"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            fGrid.Columns.Add("MotivoCancelar", "Motivo do Cancelamento");
            fGrid.Columns["MotivoCancelar"].ReadOnly = true;
            fGrid.Columns["MotivoCancelar"].DataPropertyName = "MotivoCancelar";
            fGrid.Columns["MotivoCancelar"].Width = 200;
            fGrid.Columns["MotivoCancelar"].Visible = true;
            fGrid.Columns["MotivoCancelar"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["MotivoCancelar"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            fGrid.Columns.Add("Chave", "Chave");
            fGrid.Columns["Chave"].ReadOnly = true;
            fGrid.Columns["Chave"].DataPropertyName = "Chave";
            fGrid.Columns["Chave"].Width = 200;
            fGrid.Columns["Chave"].Visible = true;
            fGrid.Columns["Chave"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["Chave"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // Displays the Versao alias, where the query turns an empty stored version into
            // '1.10'.
            fGrid.Columns.Add("Versao", "Versão");
            fGrid.Columns["Versao"].ReadOnly = true;
            fGrid.Columns["Versao"].DataPropertyName = "Versao";
            fGrid.Columns["Versao"].Width = 80;
            fGrid.Columns["Versao"].Visible = true;
            fGrid.Columns["Versao"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["Versao"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // MensagemErro, Controle and ControleNFE are hidden; Controle and ControleNFE both
            // come from MovimentoNFE.Controle, so they hold the same value.
            fGrid.Columns.Add("MensagemErro", "MensagemErro");
            fGrid.Columns["MensagemErro"].ReadOnly = true;
            fGrid.Columns["MensagemErro"].DataPropertyName = "MensagemErro";
            fGrid.Columns["MensagemErro"].Width = 80;
            fGrid.Columns["MensagemErro"].Visible = false;
            fGrid.Columns["MensagemErro"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["MensagemErro"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            fGrid.Columns.Add("Controle", "Controle");
            fGrid.Columns["Controle"].ReadOnly = true;
            fGrid.Columns["Controle"].DataPropertyName = "Controle";
            fGrid.Columns["Controle"].Width = 80;
            fGrid.Columns["Controle"].Visible = false;
            fGrid.Columns["Controle"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["Controle"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            fGrid.Columns.Add("ControleNFE", "ControleNFE");
            fGrid.Columns["ControleNFE"].ReadOnly = true;
            fGrid.Columns["ControleNFE"].DataPropertyName = "ControleNFE";
            fGrid.Columns["ControleNFE"].Width = 80;
            fGrid.Columns["ControleNFE"].Visible = false;
            fGrid.Columns["ControleNFE"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["ControleNFE"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

        }

        private void atualizaGrid()
        {
            Recordset rs = new Recordset();
            string wSql = "";

            // Each alias in this SELECT must match a DataPropertyName set in MontarGrid, or that
            // column stays empty after binding.
            wSql += "SELECT MovimentoNFE.Controle AS ControleNFE, MovimentoNFE.ControleOriginal, MovimentoNFE.Status,";
            // Status 3 and 4 get their text only while StatusCancelar is 0 or 2, and 7 only while
            // it is 0; for example Status 3 with StatusCancelar 4 falls to ELSE and shows an empty
            // string, as does any code without a branch.
            wSql += " (CASE WHEN MovimentoNFE.Status = 0 THEN 'GERADO' WHEN MovimentoNFE.Status = 1 THEN 'AGUARDANDO RETORNO' WHEN MovimentoNFE.Status = 2 THEN 'ERRO' WHEN MovimentoNFE.Status = 3 and (statuscancelar = 0 OR statuscancelar = 2) THEN 'OK PARA IMPRESSAO'  WHEN MovimentoNFE.Status = 4 and (statuscancelar = 0 OR statuscancelar = 2) THEN 'JA IMPRESSO' WHEN MovimentoNFE.Status = 5 THEN 'RETORNO PENDENTE' WHEN MovimentoNFE.Status = 6 THEN 'USO DENEGADO'  WHEN MovimentoNFE.Status = 7 AND MovimentoNFE.StatusCancelar = 0 THEN 'AGUARDANDO INUTILZAÇÃO' WHEN MovimentoNFE.Status = 8 THEN 'SINCRONO' ELSE '' END) AS StatusNota,";
            wSql += " MovimentoNFE.MensagemErro, MovimentoNFE.lote, MovimentoNFE.recibo, MovimentoNFE.datarecibo, MovimentoNFE.protocolo, MovimentoNFE.StatusCancelar, MovimentoNFE.ProtocoloCancelar,";
            wSql += " MovimentoNFE.DataReciboCancelar, MovimentoNFE.MotivoCancelar, MovimentoNFE.Controle, MovimentoNFE.DataNFE AS Data, MovimentoNFE.NotaNFE AS Nota,";
            wSql += " Movimento.Pedido, Movimento.ForCli AS CodCliente, Forcli.Nome AS NomeCliente, Movimento.ValorNota, MovimentoNFE.FilialNFE AS Filial,";
            // The nested CASE maps StatusCancelar 1 to 5 and 7 to texts; 0, 6 and any other code
            // give an empty string.
            wSql += " (CASE WHEN MovimentoNFE.StatusCancelar = 0 THEN '' ELSE (CASE WHEN MovimentoNFE.StatusCancelar = 1 THEN 'AGUARDANDO RETORNO' ELSE (CASE WHEN MovimentoNFE.StatusCancelar = 2 THEN 'ERRO' ELSE (CASE WHEN MovimentoNFE.StatusCancelar = 3 THEN 'AUTORIZADO PELO FISCO' ELSE (CASE WHEN MovimentoNFE.StatusCancelar = 4 THEN 'CANCELADO' ELSE (CASE WHEN MovimentoNFE.StatusCancelar = 5 THEN 'RETORNO PENDENTE' ELSE (CASE WHEN MovimentoNFE.StatusCancelar = 7 THEN 'INUTILIZADA' ELSE '' END)END)END)END)END)END)END) AS StatusCancelamento,";
            wSql += " MovimentoNFE.Tentativa, Movimento.Forcli, Movimento.HoraSaida,";
            wSql += " (CASE WHEN MovimentoNFE.finNFE = 1 THEN 'NORMAL' ELSE (CASE WHEN MovimentoNFE.finNFE = 2 THEN 'COMPLEMENTAR' ELSE (CASE WHEN MovimentoNFE.finNFE = 3 THEN 'AJUSTE' ELSE (CASE WHEN MovimentoNFE.finNFE = 4 THEN 'DEVOLUÇÃO' ELSE '' END)END)END)END) AS finNFE,";
            // Every tpEmis other than 9 reads as NORMAL.
            wSql += " (CASE WHEN MovimentoNFE.tpEmis = 9 THEN 'CONTINGÊNCIA' ELSE 'NORMAL' END) AS TipoEmissao,";
            wSql += " Forcli.EmailNFE, MovimentoNFE.DataProtocolo,";
            // A NULL Versao fails the = '' test and comes out as NULL, so only a stored empty
            // string becomes '1.10'.
            wSql += " (CASE WHEN MovimentoNFE.Versao = '' THEN '1.10' ELSE MovimentoNFE.Versao END) AS Versao, MovimentoNFE.Chave, SerieNFE,";
            wSql += " MovimentoNFE.Ambiente, MovimentoNFE.Servico, (CASE WHEN MovimentoNFE.Servico = 0 THEN 'NF-e' ELSE 'Serv.' END) AS TipoNota, NotaNFE, Movimento.Pedido, ";
            // Only model 55 reads NF-e; 65 and any other model read NFC-e.
            wSql += "(CASE WHEN MovimentoNFE.ModeloNFE = 55 THEN 'NF-e' ELSE 'NFC-e' END) AS Tipo";
            wSql += " FROM MovimentoNFE";
            // LEFT JOINs keep notes that have no matching movement or client, so those rows show
            // empty client and value fields, unless a client filter from MontaWhere removes them.
            wSql += " LEFT JOIN Movimento ON MovimentoNFE.ControleOriginal = Movimento.Controle";
            // The client table is read from the GERAL database through a three-part name with the
            // default schema.
            wSql += " LEFT JOIN GERAL..Forcli AS Forcli ON Movimento.Forcli = Forcli.Codigo ";
            wSql += MontaWhere();
            // Rows are grouped by branch and series in ascending order, with the highest note
            // number and latest date first inside each group.
            wSql += " ORDER BY MovimentoNFE.FilialNFE, MovimentoNFE.SerieNFE, MovimentoNFE.NotaNFE DESC, MovimentoNFE.DataNFE DESC";
            ucGrid.SetAtualizarGrid(wSql, "MovimentoNFE", "GERAL", 99999, "");
            // The counter restarts at zero selected, out of the row count that ucGrid reports
            // after the refresh.
            txtCont.Text = (0) + " / " + ucGrid.GetRowCount() + " Selecionados";
            // Keeps the counter 50 pixels from the form's right edge; with a form width of 1000
            // and a counter width of 150, Left becomes 800.
            txtCont.Left = Width - txtCont.Width - 50;
        }

        private string MontaWhere()
        {
            string wRet, wAux;

            // The unfilled mask "__/__/____" means no date was typed, so the range opens to
            // 01/01/1900 and 31/12/2100 and these values are written back into the controls.
            if (ucDataInicio.GetData() == "__/__/____")
                ucDataInicio.SetData("01/01/1900");
            if (ucDataFinal.GetData() == "__/__/____")
                ucDataFinal.SetData("31/12/2100");

            // Typed dates are clamped into the 1900 to 2100 range and written back; a start date
            // in 1850 becomes 01/01/1900 and an end date in 2200 becomes 31/12/2100.
            if (Funcoes.CDate(ucDataInicio.GetData().ToString()) < Funcoes.CDate("01/01/1900"))
                ucDataInicio.SetData("01/01/1900");
            if (Funcoes.CDate(ucDataInicio.GetData().ToString()) > Funcoes.CDate("31/12/2100"))
                ucDataInicio.SetData("31/12/2100");
            if (Funcoes.CDate(ucDataFinal.GetData().ToString()) < Funcoes.CDate("01/01/1900"))
                ucDataFinal.SetData("01/01/1900");
            if (Funcoes.CDate(ucDataFinal.GetData().ToString()) > Funcoes.CDate("31/12/2100"))
                ucDataFinal.SetData("31/12/2100");

            // Convert.ToDateTime parses with the current culture, so the day/month strings set
            // above are read according to the machine's culture settings.
            DateTime datai = Convert.ToDateTime(ucDataInicio.GetData());
            DateTime dataf = Convert.ToDateTime(ucDataFinal.GetData());

            // The model condition always follows WHERE, so every later clause can safely begin
            // with AND.
            wRet = " WHERE";

            // Index 0 lists both models, index 1 only model 65, and any other index only model 55.
            if (cmbTipoNota.SelectedIndex == 0)
                wRet += " MovimentoNFE.ModeloNFe IN (55,65)";
            else if (cmbTipoNota.SelectedIndex == 1)
                wRet += " MovimentoNFE.ModeloNFe = 65";
            else
                wRet += " MovimentoNFE.ModeloNFe = 55";

            // A value of zero or less from Funcoes.CLng means no filter; a positive value is
            // appended as a number, not as quoted text.
            if (Funcoes.CLng(txtFilial.Text) > 0)
                wRet += " AND MovimentoNFE.FilialNFE = " + Funcoes.CLng(txtFilial.Text);
            // BETWEEN includes both ends, and the dates are written in yyyy-MM-dd form regardless
            // of how the controls display them.
            wRet += string.Format(" AND MovimentoNFE.DataNFE BETWEEN '{0:yyyy-MM-dd}' AND '{1:yyyy-MM-dd}' ", datai, dataf);

            if (Funcoes.CLng(txtTerminal.Text) > 0)
                wRet += " AND MovimentoNFE.Terminal = " + Funcoes.CLng(txtTerminal.Text);

            if (Funcoes.CLng(txtNota.Text) > 0)
                wRet += " AND MovimentoNFE.NotaNFE = " + Funcoes.CLng(txtNota.Text);

            // Filtering on Movimento.Forcli drops notes that have no joined movement, because
            // their Forcli is NULL.
            if (Funcoes.CLng(txtCliente.Text) > 0)
                wRet += " AND Movimento.Forcli = " + Funcoes.CLng(txtCliente.Text);

            // Each ticked box adds a condition ending in " OR ", and both note-status and
            // cancellation-status boxes go into the same group, so a row that matches any ticked
            // box passes.
            wAux = "";
            if (chkGerado.Checked)
                wAux += " MovimentoNFE.Status = 0 OR ";
            if (chkAguardandoRetorno.Checked)
                wAux += " MovimentoNFE.Status = 1 OR ";
            if (chkErro.Checked)
                wAux += " MovimentoNFE.Status = 2 OR ";
            if (chkDenegado.Checked)
                wAux += " MovimentoNFE.Status = 6 OR ";
            // Matches status 3 only while StatusCancelar is 0.
            if (chkOK.Checked)
                wAux += " (MovimentoNFE.Status = 3 AND MovimentoNFE.StatusCancelar = 0) OR ";
            // Matches status 4 unless the cancellation status is 3 or 4.
            if (chkImpresso.Checked)
                wAux += " (MovimentoNFE.Status = 4 and StatusCancelar <> 4 and StatusCancelar <> 3) OR ";
            if (chkRetornoPendente.Checked)
                wAux += " MovimentoNFE.Status = 5 OR ";
            if (chkSincrono.Checked)
                wAux += " MovimentoNFE.Status = 8 OR ";
            if (chkNaoAgendado.Checked)
                wAux += " MovimentoNFE.StatusCancelar = 0 OR ";
            if (chkAguardandoRetornoCancelamento.Checked)
                wAux += " MovimentoNFE.StatusCancelar = 1 OR ";
            if (chkErroCancelamento.Checked)
                wAux += " MovimentoNFE.StatusCancelar = 2 OR ";
            if (chkAutorizadoFisco.Checked)
                wAux += " MovimentoNFE.StatusCancelar = 3 OR ";
            if (chkCancelado.Checked)
                wAux += " MovimentoNFE.StatusCancelar = 4 OR ";
            if (chkRetornoPendenteCancelamento.Checked)
                wAux += " MovimentoNFE.StatusCancelar = 5 OR ";
            if (chkInutilizado.Checked)
                wAux += " MovimentoNFE.StatusCancelar = 7 OR ";
            // Remove(Length - 3) cuts the final "OR " and keeps the space before it; with Gerado
            // and Erro ticked the result is " AND ( MovimentoNFE.Status = 0 OR
            // MovimentoNFE.Status = 2 ) ". With no box ticked the group is skipped and no status
            // filter is applied.
            if (!string.IsNullOrEmpty(wAux))
                wAux = " AND (" + wAux.Remove(wAux.Length - 3) + ") ";

            // Appended in every case, so rows with a negative or NULL Status never appear, even
            // when no status box is ticked.
            wAux += " and MovimentoNFE.Status >= 0 ";

            wRet += wAux;

            return wRet;
        }

        private void mniXML()
        {
            // getSelecao(true) returns the chosen notes as a string; a null or empty result means
            // there is nothing to export.
            string wSelecao = getSelecao(true);
            if (string.IsNullOrEmpty(wSelecao))
            {
                MessageBox.Show("Nenhuma nota selecionada!", "Sistema", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // The using block disposes the dialog on every path, including the early return on
                // Cancel.
                using (FolderBrowserDialog folderDlg = new FolderBrowserDialog())
                {
                    folderDlg.Description = "Selecione a pasta na qual será salvo o(s) XML(s) da(s) nota(s) selecionada(s):";
                    // Cancelling leaves without exporting or showing any further message.
                    if (folderDlg.ShowDialog() == DialogResult.Cancel)
                        return;
                    ExportarXML(wSelecao, folderDlg.SelectedPath);
                }
                
            }
            
        }

        private void mniPDF()
        {
            // Same selection check as mniXML, here ahead of the PDF export.
            string wSelecao = getSelecao(true);
            if (string.IsNullOrEmpty(wSelecao))
            {
                MessageBox.Show("Nenhuma nota selecionada!", "Sistema", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                using (FolderBrowserDialog folderDlg = new FolderBrowserDialog())
                {
                    folderDlg.Description = "Selecione a pasta na qual será salvo o(s) PDF(s) da(s) nota(s) selecionada(s):";
                    if (folderDlg.ShowDialog() == DialogResult.Cancel)
                        return;
                    // ExportaPDF receives the same selection string together with the chosen
                    // folder path.
                    ExportaPDF(wSelecao, folderDlg.SelectedPath);
                }
                // The success message is shown once ExportaPDF returns normally; only the Cancel
                // return and an exception skip it.
                MessageBox.Show("Salvo com sucesso!", "Sistema", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

    }
}
