/*
 * Manages payments. Generic Crud<Pagamentos> calls handle single rows, and PagamentoDAO calls list
 * payments, close a whole order and write closing records. The Crud field is shared by the CRUD
 * methods, while each DAO method creates a fresh PagamentoDAO, so those calls share nothing.
 */
using System.Collections.Generic;
using QUARANIA.DAO;
using QUARANIA.DAO.Crud;
using QUARANIA.DAO.Model;
using QUARANIA.DAO.Model.Tabelas;

namespace QUARANIA.Service
{
    public class PagamentosService
    {
        readonly Crud<Pagamentos> Crud = new Crud<Pagamentos>();
        public void Add(Pagamentos Itens)
        {
            Crud.Add(Itens);
        }

        public List<Pagamentos> GetAll()
        {
            List<Pagamentos> Retorno = Crud.GetAll(new Pagamentos());
            return Retorno;
        }

        public void Delete(int ID)
        {
            Crud.Delete(new Pagamentos(), ID);
        }

        public List<Pagamentos> Find(string where)
        {
            List<Pagamentos> Retorno = Crud.Find(new Pagamentos(), where);
            return Retorno;
        }

        public Pagamentos GetById(int ID)
        {
            Pagamentos Retorno = Crud.GetById(new Pagamentos(), ID);
            return Retorno;
        }

        public void Update(Pagamentos Itens)
        {
            Crud.Update(Itens);
        }

        public List<PagamentosSQL> ListaPagamentos(PagamentosSQL Itens)
        {
            PagamentoDAO dao = new PagamentoDAO();
            var build = dao.ListarPagamentos(Itens);
            return build;
        }

        /// <summary>
        /// Payment lines, product lines, the user ID and the optional xml all go to one
        /// InserePedidoCompleto call. Leaving xml out passes null.
        /// </summary>
        public void FechaPedido(List<PagamentosSQL> ItensPGTO, List<ProdutosSQL> ItensProd, int IdUsuario, string xml = null)
        {
            PagamentoDAO dao = new PagamentoDAO();
            dao.InserePedidoCompleto(ItensPGTO, ItensProd, IdUsuario, xml);
        }

        /// <summary>
        /// The whole FechamentoSQL list goes to the DAO in one call, and nothing is done per item
        /// here.
        /// </summary>
        public void InsereFechamento(List<FechamentoSQL> itens)
        {
            PagamentoDAO dao = new PagamentoDAO();
            dao.InsereFechamento(itens);
        }
    }
}
