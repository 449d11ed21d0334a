using System.IO;
using Dapper;
using Microsoft.Data.Sqlite;

namespace QUARANIA.DAO
{
    public static class Conexao
    {
        /// <summary>
        /// The connection string of the database. Callers and tests point it elsewhere.
        /// </summary>
        public static string Banco = "Data Source=pdv.db";

        static readonly string Esquema = new StreamReader(typeof(Conexao).Assembly.GetManifestResourceStream("Banco.sql")).ReadToEnd();

        /// <summary>
        /// Opens a connection on Banco and creates the tables that are not there yet.
        /// </summary>
        public static SqliteConnection Abre()
        {
            var build = new SqliteConnection(Banco);
            build.Open();
            build.Execute(Esquema);
            return build;
        }
    }
}
