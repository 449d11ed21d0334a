/*
 * Adds, lists, deletes, filters, fetches and updates Usuarios through Crud<Usuarios>. The same
 * Usuarios type is both the service and the entity type it works on.
 */
using System.Collections.Generic;
using QUARANIA.DAO.Crud;

namespace QUARANIA.Service
{
    public class Usuarios
    {
        /// <summary>
        /// Each Usuarios object, including the empty ones made in GetAll, Delete, Find and GetById,
        /// builds its own Crud&lt;Usuarios&gt; when constructed.
        /// </summary>
        readonly Crud<Usuarios> Crud = new Crud<Usuarios>();
        public void Add(Usuarios Itens)
        {
            Crud.Add(Itens);
        }
        public List<Usuarios> GetAll()
        {
            List<Usuarios> Retorno = Crud.GetAll(new Usuarios());
            return Retorno;
        }
        public void Delete(int ID)
        {
            Crud.Delete(new Usuarios(), ID);
        }
        public List<Usuarios> Find(string where)
        {
            List<Usuarios> Retorno = Crud.Find(new Usuarios(), where);
            return Retorno;
        }
        public Usuarios GetById(int ID)
        {
            Usuarios Retorno = Crud.GetById(new Usuarios(), ID);
            return Retorno;
        }
        public void Update(Usuarios Itens)
        {
            Crud.Update(Itens);
        }
    }
}
