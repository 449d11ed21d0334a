/*
 * Looks up the user whose login and password both match, and returns that user without the
 * password, or null.
 */
using Dapper;
using QUARANIA.DAO.Model;

namespace QUARANIA.DAO
{
    public class UsuarioDAO
    {
        public UsuariosSQL Login(UsuariosSQL itens)
        {
            using (var conexao = Conexao.Abre())
            {
                var build = conexao.QueryFirstOrDefault<UsuariosSQL>("SELECT ID, Nome, Login FROM Usuarios WHERE Login = @Login AND Senha = @Senha", itens);
                return build;
            }
        }
    }
}
