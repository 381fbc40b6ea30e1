namespace CentralPix.Net
{
    /// <summary>
    /// Dados do convênio PIX do banco (ConvenioBanco/Portador) que TEFNovo repassa à biblioteca
    /// de TEF, por configuração (CarregaConfiguracaoPixParametros) ou por pagamento
    /// (TEFCondicaoPgto.PixParametros).
    /// </summary>
    public class PixParametros
    {
        #region Propriedades
        public string banco { get; set; }
        public string certificadoBase64 { get; set; }
        public string certificadoBase64Senha { get; set; }
        public string clientID { get; set; }
        public string clientSecret { get; set; }
        public string chavePix { get; set; }
        #endregion Propriedades
    }
}
