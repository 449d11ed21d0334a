using System;
using System.IO;
using QUARANIA.DAO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace QUARANIA.Tests
{
    /// <summary>
    /// Points Conexao.Banco at a new database file before each test.
    /// </summary>
    public abstract class BancoNovo
    {
        protected BancoNovo()
        {
            Conexao.Banco = "Data Source=" + Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");
        }
    }
}
