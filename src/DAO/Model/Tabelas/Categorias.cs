/*
 * Matches the Categorias table for Crud, the same table the menus are read from.
 */
namespace QUARANIA.DAO.Model.Tabelas
{
    public class Categorias
    {
        public int ID { get; set; }
        public string Descricao { get; set; }
    }
}
