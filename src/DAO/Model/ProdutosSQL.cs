/*
 * A product as read for the screen. Quantidade is not among the columns read, so callers set it
 * when ordering.
 */
namespace QUARANIA.DAO.Model
{
    public class ProdutosSQL
    {
        public int ID { get; set; }
        public string Descricao { get; set; }
        public decimal Valor { get; set; }
        public int IDCategoria { get; set; }
        public decimal Quantidade { get; set; }
    }
}
