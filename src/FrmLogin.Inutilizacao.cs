using System.Windows.Forms;

namespace PedidoLojas.Net
{
	public partial class FrmLogin : Form
	{
		/// <summary>
		/// Login asked by the NFC-e voiding (Inutilizar): like the configuration access, only the
		/// support operator (99999) is accepted, and the answer goes back to the maintenance form.
		/// </summary>
		public bool pbInutilizarCupom { get { return fAcessarConfig; } set { fAcessarConfig = value; } }

		private Telas.FrmManutencaoNFCe fFrmManut;
		public Telas.FrmManutencaoNFCe pbFrmManut { get { return fFrmManut; } set { fFrmManut = value; } }
	}
}
