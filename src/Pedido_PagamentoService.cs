/*
 * Adds, lists, deletes, filters, fetches and updates Pedido_Pagamento rows through one
 * Crud<Pedido_Pagamento> held for the life of the service. Read and delete calls give Crud a new,
 * empty Pedido_Pagamento. Add and Update forward the caller's object as it is.
 */
using System.Collections.Generic;
using QUARANIA.DAO;
using QUARANIA.DAO.Crud;
using QUARANIA.DAO.Model;
using QUARANIA.DAO.Model.Tabelas;

namespace QUARANIA.Service
{
    public class Pedido_PagamentoService
    {
        readonly Crud<Pedido_Pagamento> Crud = new Crud<Pedido_Pagamento>();
        public void Add(Pedido_Pagamento Itens)
        {
            Crud.Add(Itens);
        }

        public List<Pedido_Pagamento> GetAll()
        {
            List<Pedido_Pagamento> Retorno = Crud.GetAll(new Pedido_Pagamento());
            return Retorno;
        }

        public void Delete(int ID)
        {
            Crud.Delete(new Pedido_Pagamento(), ID);
        }

        /// <summary>
        /// The where string passes to Crud.Find untouched.
        /// </summary>
        public List<Pedido_Pagamento> Find(string where)
        {
            List<Pedido_Pagamento> Retorno = Crud.Find(new Pedido_Pagamento(), where);
            return Retorno;
        }

        public Pedido_Pagamento GetById(int ID)
        {
            Pedido_Pagamento Retorno = Crud.GetById(new Pedido_Pagamento(), ID);
            return Retorno;
        }

        public void Update(Pedido_Pagamento Itens)
        {
            Crud.Update(Itens);
        }
    }
}
