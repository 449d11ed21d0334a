/*
 * Matches the Pedido_Pagamento table for Crud, one row per payment of an order.
 */
namespace QUARANIA.DAO.Model.Tabelas
{
    public class Pedido_Pagamento
    {
        public int ID { get; set; }
        public int IDPedido { get; set; }
        public int IDPagamento { get; set; }
        public decimal Valor { get; set; }
    }
}
