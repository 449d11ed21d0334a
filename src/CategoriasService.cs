/*
 * Adds, lists, deletes, filters, fetches and updates Categorias rows through one Crud<Categorias>
 * that lives as long as the service. Read and delete calls pass a new, empty Categorias along with
 * their arguments, and writes forward the caller's object. Results come back exactly as Crud
 * returns them.
 */
using System.Collections.Generic;
using QUARANIA.DAO;
using QUARANIA.DAO.Crud;
using QUARANIA.DAO.Model;
using QUARANIA.DAO.Model.Tabelas;

namespace QUARANIA.Service
{
    public class CategoriasService
    {
        readonly Crud<Categorias> Crud = new Crud<Categorias>();
        public void Add(Categorias Itens)
        {
            Crud.Add(Itens);
        }

        public List<Categorias> GetAll()
        {
            List<Categorias> Retorno = Crud.GetAll(new Categorias());
            return Retorno;
        }

        public void Delete(int ID)
        {
            Crud.Delete(new Categorias(), ID);
        }

        /// <summary>
        /// The where text reaches Crud.Find unchanged.
        /// </summary>
        public List<Categorias> Find(string where)
        {
            List<Categorias> Retorno = Crud.Find(new Categorias(), where);
            return Retorno;
        }

        public Categorias GetById(int ID)
        {
            Categorias Retorno = Crud.GetById(new Categorias(), ID);
            return Retorno;
        }

        public void Update(Categorias Itens)
        {
            Crud.Update(Itens);
        }
    }
}
