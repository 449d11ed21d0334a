/*
 * Passes font settings to AjustesDAO, reading them with RetornaFonts and saving them with
 * GravaFonts. Each call makes its own DAO and the class keeps no state.
 */
using QUARANIA.DAO;
using QUARANIA.DAO.Model;

namespace QUARANIA.Service
{
    public class AjustesDiversosService
    {
        public AjustesIniciaisSQL RetornaFonts(AjustesIniciaisSQL itens)
        {
            AjustesDAO dao = new AjustesDAO();
            var build = dao.RetornaFonts(itens);
            return build;
        }

        public void GravaFonts(AjustesIniciaisSQL itens)
        {
            AjustesDAO dao = new AjustesDAO();
            dao.GravaFonts(itens);
        }
    }
}
