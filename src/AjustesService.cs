/*
 * Adds, lists, deletes, filters, fetches by ID and updates Ajustes rows by handing each call to
 * one Crud<Ajustes> per service instance. Read and delete calls pass Crud a new, empty Ajustes
 * along with their arguments. Add and Update pass the caller's object on as it is.
 */
using System.Collections.Generic;
using QUARANIA.DAO;
using QUARANIA.DAO.Crud;
using QUARANIA.DAO.Model;
using QUARANIA.DAO.Model.Tabelas;

namespace QUARANIA.Service
{
    public class AjustesService
    {
        readonly Crud<Ajustes> Crud = new Crud<Ajustes>();
        public void Add(Ajustes Itens)
        {
            Crud.Add(Itens);
        }

        public List<Ajustes> GetAll()
        {
            List<Ajustes> Retorno = Crud.GetAll(new Ajustes());
            return Retorno;
        }

        public void Delete(int ID)
        {
            Crud.Delete(new Ajustes(), ID);
        }

        /// <summary>
        /// The where text goes to Crud.Find unchanged; this method does no checking or escaping of
        /// its own.
        /// </summary>
        public List<Ajustes> Find(string where)
        {
            List<Ajustes> Retorno = Crud.Find(new Ajustes(), where);
            return Retorno;
        }

        public Ajustes GetById(int ID)
        {
            Ajustes Retorno = Crud.GetById(new Ajustes(), ID);
            return Retorno;
        }

        public void Update(Ajustes Itens)
        {
            Crud.Update(Itens);
        }
    }
}
