/*
 * Adds, lists, deletes, filters, fetches and updates ProdutosCategorias rows through a single
 * Crud<ProdutosCategorias> field kept by the service. Read and delete calls build a new, empty
 * ProdutosCategorias to pass along with their arguments. Add and Update send the caller's own
 * object.
 */
using System.Collections.Generic;
using QUARANIA.DAO;
using QUARANIA.DAO.Crud;
using QUARANIA.DAO.Model;
using QUARANIA.DAO.Model.Tabelas;

namespace QUARANIA.Service
{
    public class ProdutosCategoriasService
    {
        readonly Crud<ProdutosCategorias> Crud = new Crud<ProdutosCategorias>();
        public void Add(ProdutosCategorias Itens)
        {
            Crud.Add(Itens);
        }

        public List<ProdutosCategorias> GetAll()
        {
            List<ProdutosCategorias> Retorno = Crud.GetAll(new ProdutosCategorias());
            return Retorno;
        }

        public void Delete(int ID)
        {
            Crud.Delete(new ProdutosCategorias(), ID);
        }

        /// <summary>
        /// The where string is forwarded exactly as given to Crud.Find.
        /// </summary>
        public List<ProdutosCategorias> Find(string where)
        {
            List<ProdutosCategorias> Retorno = Crud.Find(new ProdutosCategorias(), where);
            return Retorno;
        }

        public ProdutosCategorias GetById(int ID)
        {
            ProdutosCategorias Retorno = Crud.GetById(new ProdutosCategorias(), ID);
            return Retorno;
        }

        public void Update(ProdutosCategorias Itens)
        {
            Crud.Update(Itens);
        }
    }
}
