/*
 * Adds, lists, deletes, filters, fetches and updates Pedido rows by forwarding to a single
 * Crud<Pedido> owned by the service. Read and delete calls pass a new, empty Pedido beside their
 * arguments.
 */
using System.Collections.Generic;
using QUARANIA.DAO;
using QUARANIA.DAO.Crud;
using QUARANIA.DAO.Model;
using QUARANIA.DAO.Model.Tabelas;

namespace QUARANIA.Service
{
    public class PedidoService
    {
        readonly Crud<Pedido> Crud = new Crud<Pedido>();
        public void Add(Pedido Itens)
        {
            Crud.Add(Itens);
        }

        public List<Pedido> GetAll()
        {
            List<Pedido> Retorno = Crud.GetAll(new Pedido());
            return Retorno;
        }

        public void Delete(int ID)
        {
            Crud.Delete(new Pedido(), ID);
        }

        public List<Pedido> Find(string where)
        {
            List<Pedido> Retorno = Crud.Find(new Pedido(), where);
            return Retorno;
        }

        /// <summary>
        /// Returns whatever Crud.GetById yields for the ID; no not-found case is handled here.
        /// </summary>
        public Pedido GetById(int ID)
        {
            Pedido Retorno = Crud.GetById(new Pedido(), ID);
            return Retorno;
        }

        public void Update(Pedido Itens)
        {
            Crud.Update(Itens);
        }
    }
}
