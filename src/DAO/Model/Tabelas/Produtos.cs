/*
 * Matches the Produtos table for Crud, the catalog rows that sync replaces by ID.
 */
namespace QUARANIA.DAO.Model.Tabelas
{
    public class Produtos
    {
        public int ID { get; set; }
        public string Descricao { get; set; }
        public decimal Valor { get; set; }
        public int IDCategoria { get; set; }
    }
}
