/*
 * Reads products for the screen: the products of one category, through the ProdutosCategorias link
 * table, and a single product by ID.
 */
using System.Collections.Generic;
using Dapper;
using QUARANIA.DAO.Model;

namespace QUARANIA.DAO
{
    public class ProdutosDAO
    {
        /// <summary>
        /// The products linked to itens.IDCategoria in ProdutosCategorias.
        /// </summary>
        public List<ProdutosSQL> ListarProdutos(ProdutosSQL itens)
        {
            using (var conexao = Conexao.Abre())
            {
                // Because of the join, a product is listed only once its link row exists, which
                // AjustaRelacionamento builds. IDCategoria comes from the link row. Sorting by
                // description puts product 3 before product 1 in the tests' category 1.
                var build = conexao.Query<ProdutosSQL>("SELECT p.ID, p.Descricao, p.Valor, r.IDCategoria FROM Produtos p JOIN ProdutosCategorias r ON r.IDProduto = p.ID WHERE r.IDCategoria = @IDCategoria ORDER BY p.Descricao", itens).AsList();
                return build;
            }
        }

        public ProdutosSQL CapturaProduto(int ID)
        {
            using (var conexao = Conexao.Abre())
            {
                // Returns null when no product has the ID. Quantidade is not selected and stays 0.
                var build = conexao.QueryFirstOrDefault<ProdutosSQL>("SELECT ID, Descricao, Valor, IDCategoria FROM Produtos WHERE ID = @ID", new { ID });
                return build;
            }
        }
    }
}
