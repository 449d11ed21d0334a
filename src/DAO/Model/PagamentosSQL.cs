/*
 * A payment method. The listing fills only ID and Descricao, and callers set Valor to the amount
 * paid.
 */
namespace QUARANIA.DAO.Model
{
    public class PagamentosSQL
    {
        public int ID { get; set; }
        public string Descricao { get; set; }
        public decimal Valor { get; set; }
    }
}
