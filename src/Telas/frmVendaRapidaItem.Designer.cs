using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Diagnostics;
using CentralCompumateCS.net;
using Microsoft.VisualBasic;
using System.Diagnostics;
using CentralNFe.Net;
using ExtensionMethods;
namespace PedidoLojas.Net.Telas
{
	public partial class frmVendaRapidaItem : System.Windows.Forms.Form
	{
		
		
		private void GridEstoqueAtualizar()
		{
			gridEstoque.Rows.Clear();
			
			if (fEstoqueFilialVer == 0 || fEstoqueFilialVer == 2) {
                gridEstoque.Rows.Add(
                    fFilialVenda, 
                    "Qtde Atual FL " + fFilialVenda.ToString(),
                    fTblProduto.Field<string>("QuantidadeAtual")
                );
                if (fTblProduto.Field<int>("QuantidadeAtual") < 0) gridEstoque.Rows[0].DefaultCellStyle.ForeColor = Color.Red;
                else gridEstoque.Rows[0].DefaultCellStyle.ForeColor = Color.Black;

				long.TryParse(txtProduto.Text, out long produtoCodigo);

				fCmdSQL = "";
				fCmdSQL = fCmdSQL + " SELECT Filial, QuantidadeAtual FROM ProdutoFilial";
				fCmdSQL = fCmdSQL + " INNER JOIN CRP0001..Filial AS Filial ON ProdutoFilial.Filial = Filial.Codigo";
				fCmdSQL = fCmdSQL + " WHERE Filial.Inativo = 0 AND Produto = " + produtoCodigo.ToString() + " AND Filial <> " + fFilialVenda.ToString();
				fCmdSQL = fCmdSQL + " ORDER BY Filial";
				fTbl.OpenService(fCmdSQL, "Produto", "GERAL");
				
				if (!fTbl.EOF) {
					do {

                        gridEstoque.Rows.Add(
                            fTbl.Field<string>("Filial"),
                            "Qtde Atual FL " + fTbl.Field<string>("Filial"),
                            fTbl.Field<string>("QuantidadeAtual")
                        );

                        if (fTbl.Field<int>("QuantidadeAtual") < 0) gridEstoque.Rows[gridEstoque.RowCount - 1].DefaultCellStyle.ForeColor = Color.Red;
                        else gridEstoque.Rows[gridEstoque.RowCount - 1].DefaultCellStyle.ForeColor = Color.Black;

                        fTbl.MoveNext();
					} while (!fTbl.EOF);
				}
			}

            
            if (fEstoqueFilialVer == 0) {
                gridEstoque.Rows.Add(
                    0,
                    "Qtde Total",
                    fTblProduto.Field<string>("QuantidadeTotal")
                );
                if (fTblProduto.Field<int>("QuantidadeTotal") < 0) gridEstoque.Rows[gridEstoque.RowCount - 1].DefaultCellStyle.ForeColor = Color.Red;
                else gridEstoque.Rows[gridEstoque.RowCount - 1].DefaultCellStyle.ForeColor = Color.Black;
            }    
                   
		}
		
		private void GridEstoqueColunasPropriedades()
		{
			gridEstoque.ColumnCount = 3;
			
			gridEstoque.Columns[0].Name = "ID";
			gridEstoque.Columns[0].Visible = false;			
			
			gridEstoque.Columns[1].Name = "Item";
			gridEstoque.Columns[1].Width = 125;
			
			
			gridEstoque.Columns[2].Name = "Dados";
			gridEstoque.Columns[2].Width = 100;
			
			gridEstoque.DefaultCellStyle.SelectionBackColor = Color.FromArgb(15, 86, 130);
		}
	}
}
