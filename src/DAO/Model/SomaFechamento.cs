/*
 * Takes IDCaixa in and returns that register's order count and sales total.
 */
namespace QUARANIA.DAO.Model
{
    public class SomaFechamento
    {
        public int IDCaixa { get; set; }
        public int QuantidadePedidos { get; set; }
        public decimal TotalVendas { get; set; }
    }
}
