using System.Collections.Generic;
using QUARANIA.DAO.Crud;

namespace QUARANIA.Service
{
    /// <summary>
    /// Crud is typed over this service class itself, not over a data model class.
    /// </summary>
    public class FechamentoService
    {
        /// <summary>
        /// Shared by all the methods below. Each call builds a fresh FechamentoService as the type
        /// template.
        /// </summary>
        readonly Crud<FechamentoService> Crud = new Crud<FechamentoService>();
        public void Add(FechamentoService Itens)
        {
            Crud.Add(Itens);
        }
        public List<FechamentoService> GetAll()
        {
            List<FechamentoService> Retorno = Crud.GetAll(new FechamentoService());
            return Retorno;
        }
        public void Delete(int ID)
        {
            Crud.Delete(new FechamentoService(), ID);
        }
        /// <summary>
        /// The where text is forwarded unchanged.
        /// </summary>
        public List<FechamentoService> Find(string where)
        {
            List<FechamentoService> Retorno = Crud.Find(new FechamentoService(), where);
            return Retorno;
        }
        public FechamentoService GetById(int ID)
        {
            FechamentoService Retorno = Crud.GetById(new FechamentoService(), ID);
            return Retorno;
        }
        public void Update(FechamentoService Itens)
        {
            Crud.Update(Itens);
        }
    }
}
