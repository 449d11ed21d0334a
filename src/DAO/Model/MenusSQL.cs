/*
 * A menu, read from Categorias as an ID and a description.
 */
namespace QUARANIA.DAO.Model
{
    public class MenusSQL
    {
        public int ID { get; set; }
        public string Descricao { get; set; }
    }
}
