/*
 * Adds, lists, deletes, filters, fetches and updates Pedido_item rows by forwarding to one
 * Crud<Pedido_item> per service instance. Read and delete calls hand Crud a new, empty
 * Pedido_item.
 */
using System.Collections.Generic;
using QUARANIA.DAO;
using QUARANIA.DAO.Crud;
using QUARANIA.DAO.Model;
using QUARANIA.DAO.Model.Tabelas;

namespace QUARANIA.Service
{
    public class Pedido_itemService
    {
        readonly Crud<Pedido_item> Crud = new Crud<Pedido_item>();
        public void Add(Pedido_item Itens)
        {
            Crud.Add(Itens);
        }

        public List<Pedido_item> GetAll()
        {
            List<Pedido_item> Retorno = Crud.GetAll(new Pedido_item());
            return Retorno;
        }

        public void Delete(int ID)
        {
            Crud.Delete(new Pedido_item(), ID);
        }

        /// <summary>
        /// Filtering relies entirely on the where text, which goes to Crud unchanged.
        /// </summary>
        public List<Pedido_item> Find(string where)
        {
            List<Pedido_item> Retorno = Crud.Find(new Pedido_item(), where);
            return Retorno;
        }

        public Pedido_item GetById(int ID)
        {
            Pedido_item Retorno = Crud.GetById(new Pedido_item(), ID);
            return Retorno;
        }

        public void Update(Pedido_item Itens)
        {
            Crud.Update(Itens);
        }
    }
}
