/*
 * Supplies screen data by reading menus through MenusDAO and products through ProdutosDAO. Each
 * call makes a new DAO.
 */
using System.Collections.Generic;
using QUARANIA.DAO;
using QUARANIA.DAO.Model;

namespace QUARANIA.Service
{
    public class TelaService
    {

        public List<MenusSQL> ListaMenu(MenusSQL Itens)
        {
            MenusDAO dao = new MenusDAO();
            var build = dao.ListarMenusSQL(Itens);
            return build;
        }

        public List<ProdutosSQL> ListaProdutos(ProdutosSQL Itens)
        {
            ProdutosDAO dao = new ProdutosDAO();
            var build = dao.ListarProdutos(Itens);
            return build;
        }

        /// <summary>
        /// Returns the ProdutosSQL that the DAO builds for the given ID, with no not-found handling
        /// here.
        /// </summary>
        public ProdutosSQL CapturaProduto(int ID)
        {
            ProdutosDAO dao = new ProdutosDAO();
            var build = dao.CapturaProduto(ID);
            return build;
        }

    }
}
