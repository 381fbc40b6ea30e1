namespace CentralNFe.Net
{
    /// <summary>
    /// Uma forma de pagamento da venda, como sai no DANFE NFC-e.
    /// </summary>
    public class PDFNFCeCondicaoPgto
    {
        #region Propriedades
        public string Nome { get; set; }
        public decimal Valor { get; set; }
        public decimal Troco { get; set; }
        #endregion Propriedades
    }
}
