/*
 * The amount closed in one payment method for one register.
 */
namespace QUARANIA.DAO.Model
{
    public class FechamentoSQL
    {
        public int IDCaixa { get; set; }
        public int IDPagamento { get; set; }
        public decimal Valor { get; set; }
    }
}
