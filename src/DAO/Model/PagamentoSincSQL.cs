/*
 * One payment of an order, as listed for upload.
 */
namespace QUARANIA.DAO.Model
{
    public class PagamentoSincSQL
    {
        public int IDPedido { get; set; }
        public int IDPagamento { get; set; }
        public decimal Valor { get; set; }
    }
}
