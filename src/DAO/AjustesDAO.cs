/*
 * Reads and updates only the font fields of one Ajustes row, chosen by ID.
 */
using Dapper;
using QUARANIA.DAO.Model;

namespace QUARANIA.DAO
{
    public class AjustesDAO
    {
        public AjustesIniciaisSQL RetornaFonts(AjustesIniciaisSQL itens)
        {
            using (var conexao = Conexao.Abre())
            {
                // Empresa is not selected, so it comes back null. The result is null when no row
                // has the ID.
                var build = conexao.QueryFirstOrDefault<AjustesIniciaisSQL>("SELECT ID, Fonte, TamanhoFonte FROM Ajustes WHERE ID = @ID", itens);
                return build;
            }
        }

        public void GravaFonts(AjustesIniciaisSQL itens)
        {
            using (var conexao = Conexao.Abre())
            {
                // When no row has the ID, nothing changes and nothing is inserted.
                conexao.Execute("UPDATE Ajustes SET Fonte = @Fonte, TamanhoFonte = @TamanhoFonte WHERE ID = @ID", itens);
            }
        }
    }
}
