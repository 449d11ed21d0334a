using System.Collections.Generic;
using QUARANIA.DAO.Crud;
using QUARANIA.DAO.Model.Tabelas;

namespace QUARANIA.Service
{
    /// <summary>
    /// Generic CRUD on Fechamento, the totals per payment written when a register closes.
    /// </summary>
    public class FechamentoService
    {
        /// <summary>
        /// Shared by all the methods below. Each call builds a fresh Fechamento as the type
        /// template.
        /// </summary>
        readonly Crud<Fechamento> Crud = new Crud<Fechamento>();
        public void Add(Fechamento Itens)
        {
            Crud.Add(Itens);
        }
        public List<Fechamento> GetAll()
        {
            List<Fechamento> Retorno = Crud.GetAll(new Fechamento());
            return Retorno;
        }
        public void Delete(int ID)
        {
            Crud.Delete(new Fechamento(), ID);
        }
        /// <summary>
        /// The where text is forwarded unchanged.
        /// </summary>
        public List<Fechamento> Find(string where)
        {
            List<Fechamento> Retorno = Crud.Find(new Fechamento(), where);
            return Retorno;
        }
        public Fechamento GetById(int ID)
        {
            Fechamento Retorno = Crud.GetById(new Fechamento(), ID);
            return Retorno;
        }
        public void Update(Fechamento Itens)
        {
            Crud.Update(Itens);
        }
    }
}
