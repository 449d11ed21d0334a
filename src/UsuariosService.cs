/*
 * Logs a user in by passing the given UsuariosSQL to UsuarioDAO.Login and returning what it
 * returns.
 */
using QUARANIA.DAO;
using QUARANIA.DAO.Crud;
using QUARANIA.DAO.Model;


namespace QUARANIA.Service
{
    public class UsuariosService
    {
        public UsuariosSQL Login(UsuariosSQL Itens)
        {
            UsuarioDAO dao = new UsuarioDAO();
            var build = dao.Login(Itens);
            return build;
        }
    }
}
