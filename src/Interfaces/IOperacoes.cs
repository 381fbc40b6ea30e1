/*
 * Contract of four parameterless void operations that every implementing class must provide.
 */
namespace PedidoLojas.Net.Interfaces
{
    public interface IOperacoes
    {
        void Incluir();
        void Salvar();
        void Alterar();
        void Excluir();
    }
}
