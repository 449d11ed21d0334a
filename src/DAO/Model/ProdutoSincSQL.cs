/*
 * One order item with its quantity and unit price, as listed for upload.
 */
namespace QUARANIA.DAO.Model
{
    public class ProdutoSincSQL
    {
        public int IDPedido { get; set; }
        public int IDProduto { get; set; }
        public decimal Quantidade { get; set; }
        public decimal Valor { get; set; }
    }
}
