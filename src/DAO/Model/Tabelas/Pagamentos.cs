/*
 * Matches the Pagamentos table for Crud, holding only ID and description.
 */
namespace QUARANIA.DAO.Model.Tabelas
{
    public class Pagamentos
    {
        public int ID { get; set; }
        public string Descricao { get; set; }
    }
}
