/*
 * Matches the Pedido_item table for Crud. Each row holds one product of an order, with its
 * quantity and unit price.
 */
namespace QUARANIA.DAO.Model.Tabelas
{
    public class Pedido_item
    {
        public int ID { get; set; }
        public int IDPedido { get; set; }
        public int IDProduto { get; set; }
        public decimal Quantidade { get; set; }
        public decimal Valor { get; set; }
    }
}
