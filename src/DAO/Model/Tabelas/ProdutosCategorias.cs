/*
 * Matches the ProdutosCategorias link table for Crud, which the category listing joins on.
 */
namespace QUARANIA.DAO.Model.Tabelas
{
    public class ProdutosCategorias
    {
        public int ID { get; set; }
        public int IDProduto { get; set; }
        public int IDCategoria { get; set; }
    }
}
