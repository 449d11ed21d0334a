/*
 * Handles both directions of sync. Downward, it upserts settings, users, menus and products and
 * rebuilds the product-category links. Upward, it lists pending orders with their items and
 * payments, and marks orders or registers as sent. Pending means Sincronizado = 0, and Confirma
 * sets it to 1. The writes go through Grava, which opens a connection for each call, and the links
 * must be rebuilt after products are inserted, because they are copied from Produtos.
 */
using System;
using System.Collections.Generic;
using Dapper;
using QUARANIA.DAO.Model;

namespace QUARANIA.DAO
{
    public class SincronizacaoDAO
    {
        public List<PedidosSQL> ListaPedidosPendentes(PedidosSQL itens)
        {
            using (var conexao = Conexao.Abre())
            {
                // Orders stay listed until Confirma marks them.
                var build = conexao.Query<PedidosSQL>("SELECT * FROM Pedido WHERE Sincronizado = 0").AsList();
                return build;
            }
        }

        public List<ProdutoSincSQL> ListarProdutosPendentes(int IDPedido)
        {
            using (var conexao = Conexao.Abre())
            {
                var build = conexao.Query<ProdutoSincSQL>("SELECT IDPedido, IDProduto, Quantidade, Valor FROM Pedido_item WHERE IDPedido = @IDPedido", new { IDPedido }).AsList();
                return build;
            }
        }

        public List<PagamentoSincSQL> ListaPagamentosPendentes(int IDPedido)
        {
            using (var conexao = Conexao.Abre())
            {
                var build = conexao.Query<PagamentoSincSQL>("SELECT IDPedido, IDPagamento, Valor FROM Pedido_Pagamento WHERE IDPedido = @IDPedido", new { IDPedido }).AsList();
                return build;
            }
        }

        public void ConfirmaSincronismo(string Ids)
        {
            Confirma("Pedido", Ids);
        }

        public void ConfirmaSincronismoCaixas(string Ids)
        {
            Confirma("Caixa", Ids);
        }

        /// <summary>
        /// Marks as sent the rows of the table whose IDs are in the comma-separated list.
        /// </summary>
        static void Confirma(string tabela, string Ids)
        {
            // "3,5," becomes [3, 5] because empty entries are dropped. Empty text gives an empty
            // array, and the tests show that then no row changes. A non-numeric entry makes
            // int.Parse throw before any update runs.
            var lista = Array.ConvertAll(Ids.Split(',', StringSplitOptions.RemoveEmptyEntries), int.Parse);
            // Dapper expands IN @Ids into one parameter per element of the list.
            Grava("UPDATE " + tabela + " SET Sincronizado = 1 WHERE ID IN @Ids", new { Ids = lista });
        }

        public void InsereAjustesIniciais(AjustesIniciaisSQL itens)
        {
            // INSERT OR REPLACE replaces a row that has the same key, so sending the settings
            // again overwrites them instead of failing.
            Grava("INSERT OR REPLACE INTO Ajustes (ID, Empresa, Fonte, TamanhoFonte) VALUES (@ID, @Empresa, @Fonte, @TamanhoFonte)", itens);
        }

        public void InsereProdutosSinc(List<ProdutosSQL> itens)
        {
            // Runs once per product. A resent ID replaces the stored row, which is how the tests
            // see a price change arrive.
            Grava("INSERT OR REPLACE INTO Produtos (ID, Descricao, Valor, IDCategoria) VALUES (@ID, @Descricao, @Valor, @IDCategoria)", itens);
        }

        public void InsereMenus(List<MenusSQL> itens)
        {
            Grava("INSERT OR REPLACE INTO Categorias (ID, Descricao) VALUES (@ID, @Descricao)", itens);
        }

        public void InsereUsuarios(List<UsuariosSQL> itens)
        {
            Grava("INSERT OR REPLACE INTO Usuarios (ID, Nome, Login, Senha) VALUES (@ID, @Nome, @Login, @Senha)", itens);
        }

        /// <summary>
        /// Rebuilds ProdutosCategorias from Produtos.IDCategoria.
        /// </summary>
        public void AjustaRelacionamento()
        {
            // Both statements run in one call. Deleting first keeps reruns from duplicating links.
            Grava("DELETE FROM ProdutosCategorias; INSERT INTO ProdutosCategorias (IDProduto, IDCategoria) SELECT ID, IDCategoria FROM Produtos", null);
        }

        static void Grava(string sql, object itens)
        {
            using (var conexao = Conexao.Abre())
            {
                // Given a list, Dapper executes the statement once per element. Given a single
                // object or null, it executes it once.
                conexao.Execute(sql, itens);
            }
        }
    }
}
