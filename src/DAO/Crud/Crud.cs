/*
 * Gives generic table access by convention. The table is named after the runtime class of the
 * instance passed in, its public properties are the columns, and ID is the key. Add and Update use
 * the instance's values. The other methods use only its type name, plus the ID or where text they
 * are given. Every call opens a new connection through Conexao.Abre.
 */
using System.Collections.Generic;
using System.Linq;
using Dapper;

namespace QUARANIA.DAO.Crud
{
    /// <summary>
    /// Works on the table named after the class of the instance given: its public properties are
    /// the columns, and ID is the key.
    /// </summary>
    public class Crud<T>
    {
        /// <summary>
        /// Returns every property name except ID, so inserts leave the key out and updates use it
        /// only in WHERE. For Categorias this yields [Descricao].
        /// </summary>
        static List<string> Colunas(T Itens)
        {
            var build = Itens.GetType().GetProperties().Select(p => p.Name).Where(n => n != "ID").ToList();
            return build;
        }

        public void Add(T Itens)
        {
            var colunas = Colunas(Itens);
            using (var conexao = Conexao.Abre())
            {
                // For Categorias this runs "INSERT INTO Categorias (Descricao) VALUES
                // (@Descricao)". Any ID set on the object is not written.
                conexao.Execute("INSERT INTO " + Itens.GetType().Name + " (" + string.Join(", ", colunas) + ") VALUES (@" + string.Join(", @", colunas) + ")", Itens);
            }
        }

        public List<T> GetAll(T Itens)
        {
            using (var conexao = Conexao.Abre())
            {
                // The table comes from GetType(), the runtime class of the instance, not from
                // typeof(T).
                var build = conexao.Query<T>("SELECT * FROM " + Itens.GetType().Name).AsList();
                return build;
            }
        }

        public void Delete(T Itens, int ID)
        {
            using (var conexao = Conexao.Abre())
            {
                conexao.Execute("DELETE FROM " + Itens.GetType().Name + " WHERE ID = @ID", new { ID });
            }
        }

        /// <summary>
        /// The where text goes into the statement as given.
        /// </summary>
        public List<T> Find(T Itens, string where)
        {
            using (var conexao = Conexao.Abre())
            {
                var build = conexao.Query<T>("SELECT * FROM " + Itens.GetType().Name + " WHERE " + where).AsList();
                return build;
            }
        }

        public T GetById(T Itens, int ID)
        {
            using (var conexao = Conexao.Abre())
            {
                // Returns default(T), which is null for these classes, when no row has the ID.
                var build = conexao.QueryFirstOrDefault<T>("SELECT * FROM " + Itens.GetType().Name + " WHERE ID = @ID", new { ID });
                return build;
            }
        }

        public void Update(T Itens)
        {
            var colunas = Colunas(Itens).Select(c => c + " = @" + c);
            using (var conexao = Conexao.Abre())
            {
                // For Pagamentos this runs "UPDATE Pagamentos SET Descricao = @Descricao WHERE ID
                // = @ID". Every non-ID column is overwritten, including properties left null or at
                // zero.
                conexao.Execute("UPDATE " + Itens.GetType().Name + " SET " + string.Join(", ", colunas) + " WHERE ID = @ID", Itens);
            }
        }
    }
}
