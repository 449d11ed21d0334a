/*
 * Handles cash-register data along two paths. Generic Crud<Caixa> calls do row-level add, list,
 * delete, filter, fetch and update. CaixaDAO calls record an opening or a closing, read register
 * data, sum closing totals and list registers. The Crud instance lasts as long as the service, but
 * each DAO method builds a new CaixaDAO, so no DAO state carries over between calls.
 */
using System.Collections.Generic;
using QUARANIA.DAO;
using QUARANIA.DAO.Crud;
using QUARANIA.DAO.Model;
using QUARANIA.DAO.Model.Tabelas;

namespace QUARANIA.Service
{
    public class CaixaService
    {
        readonly Crud<Caixa> Crud = new Crud<Caixa>();
        public void Add(Caixa Itens)
        {
            Crud.Add(Itens);
        }

        public List<Caixa> GetAll()
        {
           List<Caixa> Retorno = Crud.GetAll(new Caixa());
            return Retorno;
        }

        public void Delete(int ID)
        {
            Crud.Delete(new Caixa(),ID);
        }

        public List<Caixa> Find(string where)
        {
            List<Caixa> Retorno = Crud.Find(new Caixa(), where);
            return Retorno;
        }

        public Caixa GetById(int ID)
        {
            Caixa Retorno = Crud.GetById(new Caixa(), ID);
            return Retorno;
        }

        public void Update(Caixa Itens)
        {
            Crud.Update(Itens);
        }

        /// <summary>
        /// Opening and closing are separate DAO calls that take the same CaixaSQL type. Nothing
        /// here checks that a register was opened before InsereFechamentoCaixa runs.
        /// </summary>
        public void InsereAberturaCaixa(CaixaSQL itens)
        {
            CaixaDAO dao = new CaixaDAO();
            dao.InsereAberturaCaixa(itens);
        }

        public void InsereFechamentoCaixa(CaixaSQL itens)
        {
            CaixaDAO dao = new CaixaDAO();
            dao.InsereFechamentoCaixa(itens);
        }

        public CaixaSQL DadosCaixa(CaixaSQL itens)
        {
            CaixaDAO dao = new CaixaDAO();
            var build = dao.DadosCaixa(itens);
            return build;
        }

        /// <summary>
        /// Takes a SomaFechamento and returns the one the DAO builds, without changing it.
        /// </summary>
        public SomaFechamento SomaFechamento(SomaFechamento itens)
        {
            CaixaDAO dao = new CaixaDAO();
            var build = dao.SomaFechamento(itens);
            return build;
        }

        public List<CaixaSQL> ListaDadosCaixa(CaixaSQL itens)
        {
            CaixaDAO dao = new CaixaDAO();
            var build = dao.ListaDadosCaixa(itens);
            return build;
        }
    }
}
