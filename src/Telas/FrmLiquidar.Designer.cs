using System;
using System.Windows.Forms;
using TextBox.Net;
using Namtuk;

namespace PedidoLojas.Net.Telas
{
    using ExtensionMethods;

    public partial class FrmLiquidar : System.Windows.Forms.Form
    {

private void CarregandoTxtCodigo()
        {
            this.txtHistorico.ListaPesquisa = "HistoricoCTB";
            this.txtHistorico.Sql = "SELECT * FROM CTBHistorico WHERE Codigo = ?";
            this.txtHistorico.txtNome = this.txtNomeHistorico;
            this.txtHistorico.Base = "GERAL";
            this.txtHistorico.Service = Funcoes.glServico;
            this.txtHistorico.TextChanged += delegate (object s, EventArgs ev) { this.txtHistorico.Existe = false; };
            this.txtHistorico.Leave += delegate (object s, EventArgs ev) { this.txtHistorico.ProcuraCadastroLocal("GERAL", true); };
            this.cmdListaHistorico.Click += delegate (object s, EventArgs ev) { Funcoes.ProcuraCadastroGeral(this.txtHistorico, "", 1, ""); };

            this.txtForcli.ListaPesquisa = "FORCLI";
            this.txtForcli.Sql = "SELECT * FROM Forcli WHERE Codigo = ?";
            this.txtForcli.txtNome = this.txtNomeForcli;
            this.txtForcli.Base = "GERAL";
            this.txtForcli.Service = Funcoes.glServico;
            this.txtForcli.TextChanged += delegate (object s, EventArgs ev) { this.txtForcli.Existe = false; };
            this.txtForcli.Leave += delegate (object s, EventArgs ev) { this.txtForcli.ProcuraCadastroLocal("GERAL", true); };
            this.cmdListaForcli.Click += delegate (object s, EventArgs ev) { Funcoes.ProcuraCadastroGeral(this.txtForcli, "", 1, ""); };

            this.txtTipo.ListaPesquisa = "TIPO";
            this.txtTipo.Sql = "SELECT * FROM TipoContasGeral WHERE Codigo = ?";
            this.txtTipo.txtNome = this.txtNomeTipo;
            this.txtTipo.Base = "GERAL";
            this.txtTipo.Service = Funcoes.glServico;
            this.txtTipo.TextChanged += delegate (object s, EventArgs ev) { this.txtTipo.Existe = false; };
            this.txtTipo.Leave += delegate (object s, EventArgs ev) { this.txtTipo.ProcuraCadastroLocal("GERAL", true); };
            this.cmdListaTipo.Click += delegate (object s, EventArgs ev) { Funcoes.ProcuraCadastroGeral(this.txtTipo, "", 1, " (Grupo = 2 OR Grupo = 20 OR Grupo = 22 OR TipoContasGeral.Codigo IN (60))"); };

            this.txtTipo2.ListaPesquisa = "TIPO";
            this.txtTipo2.Sql = "SELECT * FROM TipoContasGeral WHERE Codigo = ?";
            this.txtTipo2.txtNome = this.txtNomeTipo2;
            this.txtTipo2.Base = "GERAL";
            this.txtTipo2.Service = Funcoes.glServico;
            this.txtTipo2.TextChanged += delegate (object s, EventArgs ev) { this.txtTipo2.Existe = false; };
            this.txtTipo2.Leave += delegate (object s, EventArgs ev) { this.txtTipo2.ProcuraCadastroLocal("GERAL", true); };
            this.cmdListaTipo2.Click += delegate (object s, EventArgs ev)
            {
                if (this.lblTipo2.Text == "Tipo Desconto:")
                    Funcoes.ProcuraCadastroGeral(this.txtTipo2, "", 1, " (Grupo <> 1 and Grupo <> 2)");
                else
                    Funcoes.ProcuraCadastroGeral(this.txtTipo2, "", 1, " (Grupo = 1)");
            };

            this.txtTipo3.ListaPesquisa = "TIPO";
            this.txtTipo3.Sql = "SELECT * FROM TipoContasGeral WHERE Codigo = ?";
            this.txtTipo3.txtNome = this.txtNomeTipo3;
            this.txtTipo3.Base = "GERAL";
            this.txtTipo3.Service = Funcoes.glServico;
            this.txtTipo3.TextChanged += delegate (object s, EventArgs ev) { this.txtTipo3.Existe = false; };
            this.txtTipo3.Leave += delegate (object s, EventArgs ev) { this.txtTipo3.ProcuraCadastroLocal("GERAL", true); };
            this.cmdListaTipo3.Click += delegate (object s, EventArgs ev) { Funcoes.ProcuraCadastroGeral(this.txtTipo3, "", 1, " (Grupo <> 1 and tipoacao = 0)"); };

            this.txtTipoEntrada.ListaPesquisa = "TIPO";
            this.txtTipoEntrada.Sql = "SELECT * FROM TipoContasGeral WHERE Grupo <> 2 AND Codigo = ?";
            this.txtTipoEntrada.txtNome = this.txtNomeTipoEntrada;
            this.txtTipoEntrada.Base = "GERAL";
            this.txtTipoEntrada.Service = Funcoes.glServico;
            this.txtTipoEntrada.TextChanged += delegate (object s, EventArgs ev) { this.txtTipoEntrada.Existe = false; };
            this.txtTipoEntrada.Leave += delegate (object s, EventArgs ev) { this.txtTipoEntrada.ProcuraCadastroLocal("GERAL", true); };
            this.cmdListaTipoEntrada.Click += delegate (object s, EventArgs ev) { Funcoes.ProcuraCadastroGeral(this.txtTipoEntrada, "", 1, " (Grupo <> 1 and tipoacao = 0)"); };

            this.txtSituacaoParcela.ListaPesquisa = "SITUACAO";
            this.txtSituacaoParcela.Sql = "SELECT * FROM Situacao WHERE Codigo = ?";
            this.txtSituacaoParcela.txtNome = this.txtNomeSituacaoParcela;
            this.txtSituacaoParcela.Base = "GERAL";
            this.txtSituacaoParcela.Service = Funcoes.glServico;
            this.txtSituacaoParcela.TextChanged += delegate (object s, EventArgs ev) { this.txtSituacaoParcela.Existe = false; };
            this.txtSituacaoParcela.Leave += delegate (object s, EventArgs ev) { this.txtSituacaoParcela.ProcuraCadastroLocal("GERAL", true); };
            this.cmdListaSituacaoParcela.Click += delegate (object s, EventArgs ev) { Funcoes.ProcuraCadastroGeral(this.txtSituacaoParcela, "", 1, ""); };

            this.txtPortador.ListaPesquisa = "PORTADOR";
            this.txtPortador.Sql = "SELECT * FROM Portador WHERE Codigo = ?";
            this.txtPortador.txtNome = this.txtNomePortador;
            this.txtPortador.Base = "GERAL";
            this.txtPortador.Service = Funcoes.glServico;
            this.txtPortador.TextChanged += delegate (object s, EventArgs ev) { this.txtPortador.Existe = false; };
            this.txtPortador.Leave += delegate (object s, EventArgs ev) { this.txtPortador.ProcuraCadastroLocal("GERAL", true); };
            this.cmdListaPortador.Click += delegate (object s, EventArgs ev) { Funcoes.ProcuraCadastroGeral(this.txtPortador, "", 1, ""); };

            this.txtSituacao.ListaPesquisa = "SITUACAO";
            this.txtSituacao.Sql = "SELECT * FROM Situacao WHERE Codigo = ?";
            this.txtSituacao.txtNome = this.txtNomeSituacao;
            this.txtSituacao.Base = "GERAL";
            this.txtSituacao.Service = Funcoes.glServico;
            this.txtSituacao.TextChanged += delegate (object s, EventArgs ev) { this.txtSituacao.Existe = false; };
            this.txtSituacao.Leave += delegate (object s, EventArgs ev) { this.txtSituacao.ProcuraCadastroLocal("GERAL", true); };
            this.cmdListaSituacao.Click += delegate (object s, EventArgs ev) { Funcoes.ProcuraCadastroGeral(this.txtSituacao, "", 1, ""); };

            this.txtPortadorParcela.ListaPesquisa = "PORTADOR";
            this.txtPortadorParcela.Sql = "SELECT * FROM Portador WHERE Codigo = ?";
            this.txtPortadorParcela.txtNome = this.txtNomePortadorParcela;
            this.txtPortadorParcela.Base = "GERAL";
            this.txtPortadorParcela.Service = Funcoes.glServico;
            this.txtPortadorParcela.TextChanged += delegate (object s, EventArgs ev) { this.txtPortadorParcela.Existe = false; };
            this.txtPortadorParcela.Leave += delegate (object s, EventArgs ev) { this.txtPortadorParcela.ProcuraCadastroLocal("GERAL", true); };
            this.cmdListaPortadorParcela.Click += delegate (object s, EventArgs ev) { Funcoes.ProcuraCadastroGeral(this.txtPortadorParcela, "", 1, ""); };
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
