/*
 * Matches the Fechamento table for Crud, one row per payment method closed in a register.
 */
namespace QUARANIA.DAO.Model.Tabelas
{
    public class Fechamento
    {
        public int ID { get; set; }
        public int IDCaixa { get; set; }
        public int IDPagamento { get; set; }
        public decimal Valor { get; set; }
    }
}
