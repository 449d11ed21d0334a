/*
 * Lists every row of the Categorias table as a menu, sorted by description.
 */
using System.Collections.Generic;
using Dapper;
using QUARANIA.DAO.Model;

namespace QUARANIA.DAO
{
    public class MenusDAO
    {
        public List<MenusSQL> ListarMenusSQL(MenusSQL itens)
        {
            using (var conexao = Conexao.Abre())
            {
                var build = conexao.Query<MenusSQL>("SELECT ID, Descricao FROM Categorias ORDER BY Descricao").AsList();
                return build;
            }
        }
    }
}
