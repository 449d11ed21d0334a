/*
 * A user. Login fills only ID, Nome and Login, leaving Senha null.
 */
namespace QUARANIA.DAO.Model
{
    public class UsuariosSQL
    {
        public int ID { get; set; }
        public string Nome { get; set; }
        public string Login { get; set; }
        public string Senha { get; set; }
    }
}
