/*
 * Its class name and property names match the Ajustes table and its columns, the form Crud works
 * on.
 */
namespace QUARANIA.DAO.Model.Tabelas
{
    public class Ajustes
    {
        public int ID { get; set; }
        public string Empresa { get; set; }
        public string Fonte { get; set; }
        public int TamanhoFonte { get; set; }
    }
}
