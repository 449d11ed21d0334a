/*
 * Adds, lists, deletes, filters, fetches and updates Produtos rows through one Crud<Produtos> held
 * by the service. Read and delete calls pass a new, empty Produtos beside their arguments, and
 * results come back as Crud gives them.
 */
using System.Collections.Generic;
using QUARANIA.DAO;
using QUARANIA.DAO.Crud;
using QUARANIA.DAO.Model;
using QUARANIA.DAO.Model.Tabelas;

namespace QUARANIA.Service
{
    public class ProdutosService
    {
        readonly Crud<Produtos> Crud = new Crud<Produtos>();
        public void Add(Produtos Itens)
        {
            Crud.Add(Itens);
        }

        public List<Produtos> GetAll()
        {
            List<Produtos> Retorno = Crud.GetAll(new Produtos());
            return Retorno;
        }

        public void Delete(int ID)
        {
            Crud.Delete(new Produtos(), ID);
        }

        /// <summary>
        /// The where text goes to Crud.Find unchanged.
        /// </summary>
        public List<Produtos> Find(string where)
        {
            List<Produtos> Retorno = Crud.Find(new Produtos(), where);
            return Retorno;
        }

        public Produtos GetById(int ID)
        {
            Produtos Retorno = Crud.GetById(new Produtos(), ID);
            return Retorno;
        }

        public void Update(Produtos Itens)
        {
            Crud.Update(Itens);
        }
    }
}
