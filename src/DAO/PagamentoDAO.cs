/*
 * Lists payment methods, writes a whole order with its items and payments, and stores the closing
 * amounts per payment method. Each method opens its own connection. The order is attached to the
 * user's newest open register, so a register should be open before an order is written.
 */
using System.Collections.Generic;
using System.Linq;
using Dapper;
using QUARANIA.DAO.Model;

namespace QUARANIA.DAO
{
    public class PagamentoDAO
    {
        public List<PagamentosSQL> ListarPagamentos(PagamentosSQL itens)
        {
            using (var conexao = Conexao.Abre())
            {
                // Sorted by ID. Valor is not selected, so it stays 0.
                var build = conexao.Query<PagamentosSQL>("SELECT ID, Descricao FROM Pagamentos ORDER BY ID").AsList();
                return build;
            }
        }

        /// <summary>
        /// Writes the order, in the user's open register, with its items and payments in one
        /// transaction.
        /// </summary>
        public void InserePedidoCompleto(List<PagamentosSQL> pagamentos, List<ProdutosSQL> produtos, int IdUsuario, string xml)
        {
            // Total is the sum of Valor × Quantidade: 12 × 2 + 6 × 1 = 30.
            var pedido = new { IDUsuario = IdUsuario, Total = produtos.Sum(p => p.Valor * p.Quantidade), Xml = xml };
            using (var conexao = Conexao.Abre())
            using (var transacao = conexao.BeginTransaction())
            {
                // IDCaixa follows the same rule as CaixaDAO.DadosCaixa: the user's newest open
                // register, or NULL when none is open. RETURNING ID hands back the new order's
                // key, which the item and payment rows need.
                int IDPedido = conexao.ExecuteScalar<int>("INSERT INTO Pedido (IDCaixa, IDUsuario, Data, Total, Xml) VALUES ((SELECT ID FROM Caixa WHERE IDUsuario = @IDUsuario AND DataFechamento IS NULL ORDER BY ID DESC LIMIT 1), @IDUsuario, datetime('now', 'localtime'), @Total, @Xml) RETURNING ID", pedido, transacao);
                // Dapper runs the statement once for each element of the sequence. Every command
                // gets transacao, because Microsoft.Data.Sqlite refuses commands that lack the
                // pending transaction of their connection.
                conexao.Execute("INSERT INTO Pedido_item (IDPedido, IDProduto, Quantidade, Valor) VALUES (@IDPedido, @ID, @Quantidade, @Valor)", produtos.Select(p => new { IDPedido, p.ID, p.Quantidade, p.Valor }), transacao);
                conexao.Execute("INSERT INTO Pedido_Pagamento (IDPedido, IDPagamento, Valor) VALUES (@IDPedido, @ID, @Valor)", pagamentos.Select(p => new { IDPedido, p.ID, p.Valor }), transacao);
                // Commit comes only after all three inserts. An exception before it disposes the
                // transaction uncommitted, which rolls it back, so a failed order leaves no rows.
                transacao.Commit();
            }
        }

        public void InsereFechamento(List<FechamentoSQL> itens)
        {
            using (var conexao = Conexao.Abre())
            {
                // Inserts one row per list element, so an empty list inserts nothing.
                conexao.Execute("INSERT INTO Fechamento (IDCaixa, IDPagamento, Valor) VALUES (@IDCaixa, @IDPagamento, @Valor)", itens);
            }
        }
    }
}
