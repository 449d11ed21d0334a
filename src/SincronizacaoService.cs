/*
 * Forwards synchronization work to SincronizacaoDAO. It reads pending orders and, by order ID,
 * their pending products and payments. It confirms synced IDs for orders and registers, and it
 * loads initial settings, products, menus and users before adjusting relationships. Each method
 * makes a new DAO and keeps no state, so the service enforces no order between the calls.
 */
using System.Collections.Generic;
using QUARANIA.DAO;
using QUARANIA.DAO.Model;

namespace QUARANIA.Service
{
    public class SincronizacaoService
    {

        public List<ProdutoSincSQL> ListarProdutosPendentes(int IDPedido)
        {
            SincronizacaoDAO dao = new SincronizacaoDAO();
            var build = dao.ListarProdutosPendentes(IDPedido);
            return build;
        }

        /// <summary>
        /// Calls ListaPedidosPendentes, so the list comes from the DAO's pending-orders query.
        /// </summary>
        public List<PedidosSQL> ListarPedidos(PedidosSQL itens)
        {
            SincronizacaoDAO dao = new SincronizacaoDAO();
            var build = dao.ListaPedidosPendentes(itens);
            return build;
        }

        public List<PagamentoSincSQL> ListaPagamentosPendentes(int IDPedido)
        {
            SincronizacaoDAO dao = new SincronizacaoDAO();
            var build = dao.ListaPagamentosPendentes(IDPedido);
            return build;
        }

        /// <summary>
        /// Ids is a single string passed unchanged; any splitting or format is left to the DAO.
        /// </summary>
        public void ConfirmaSincronismo(string Ids)
        {
            SincronizacaoDAO dao = new SincronizacaoDAO();
            dao.ConfirmaSincronismo(Ids);
        }

        public void ConfirmaSincronismoCaixas(string Ids)
        {
            SincronizacaoDAO dao = new SincronizacaoDAO();
            dao.ConfirmaSincronismoCaixas(Ids);
        }

        public void InsereAjustesIniciais(AjustesIniciaisSQL Itens)
        {
            SincronizacaoDAO dao = new SincronizacaoDAO();
            dao.InsereAjustesIniciais(Itens);
        }

        public void InsereProdutos(List<ProdutosSQL> Itens)
        {
            SincronizacaoDAO dao = new SincronizacaoDAO();
            dao.InsereProdutosSinc(Itens);
        }

        /// <summary>
        /// Takes no input and returns nothing; the DAO does all the work.
        /// </summary>
        public void AjustaRelacionamentos()
        {
            SincronizacaoDAO dao = new SincronizacaoDAO();
            dao.AjustaRelacionamento();
        }

        public void InsereMenus(List<MenusSQL> Itens)
        {
            SincronizacaoDAO dao = new SincronizacaoDAO();
            dao.InsereMenus(Itens);
        }

        public void InsereUsuarios(List<UsuariosSQL> Itens)
        {
            SincronizacaoDAO dao = new SincronizacaoDAO();
            dao.InsereUsuarios(Itens);
        }
    }
}
