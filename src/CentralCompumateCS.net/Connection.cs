namespace CentralCompumateCS.net
{
    /// <summary>
    /// The connection argument of the maker's calls (Commander.Exclusao, rptNFCe2). Every request
    /// goes through Funcoes.glServico, so it carries nothing.
    /// </summary>
    public class Connection
    {
    }
}
