/*
 * Opens, sums, closes and lists cash registers kept as Caixa rows, with each method opening its
 * own connection. A user's register counts as open while its DataFechamento is null, and closing
 * it sets that column, so DadosCaixa stops finding it.
 */
using System.Collections.Generic;
using Dapper;
using QUARANIA.DAO.Model;

namespace QUARANIA.DAO
{
    public class CaixaDAO
    {
        public void InsereAberturaCaixa(CaixaSQL itens)
        {
            using (var conexao = Conexao.Abre())
            {
                // DataAbertura comes from the database's local clock, not from itens.
                // DataFechamento stays null, which marks the register as open.
                conexao.Execute("INSERT INTO Caixa (IDUsuario, DataAbertura, ValorAbertura) VALUES (@IDUsuario, datetime('now', 'localtime'), @ValorAbertura)", itens);
            }
        }

        public void InsereFechamentoCaixa(CaixaSQL itens)
        {
            using (var conexao = Conexao.Abre())
            {
                // Setting DataFechamento takes the register out of DadosCaixa's search for open
                // registers.
                conexao.Execute("UPDATE Caixa SET DataFechamento = datetime('now', 'localtime'), ValorFechamento = @ValorFechamento WHERE ID = @ID", itens);
            }
        }

        /// <summary>
        /// The newest register of itens.IDUsuario that is still open, or null.
        /// </summary>
        public CaixaSQL DadosCaixa(CaixaSQL itens)
        {
            using (var conexao = Conexao.Abre())
            {
                var build = conexao.QueryFirstOrDefault<CaixaSQL>("SELECT * FROM Caixa WHERE IDUsuario = @IDUsuario AND DataFechamento IS NULL ORDER BY ID DESC LIMIT 1", itens);
                return build;
            }
        }

        public SomaFechamento SomaFechamento(SomaFechamento itens)
        {
            using (var conexao = Conexao.Abre())
            {
                // An aggregate with no GROUP BY always gives exactly one row. TOTAL yields 0
                // instead of NULL, so a register with no orders returns a count of 0 and a total
                // of 0. IDCaixa is echoed back from the parameter.
                var build = conexao.QuerySingle<SomaFechamento>("SELECT @IDCaixa AS IDCaixa, COUNT(*) AS QuantidadePedidos, TOTAL(Total) AS TotalVendas FROM Pedido WHERE IDCaixa = @IDCaixa", itens);
                return build;
            }
        }

        public List<CaixaSQL> ListaDadosCaixa(CaixaSQL itens)
        {
            using (var conexao = Conexao.Abre())
            {
                // The bool binds as 0 or 1, so a default CaixaSQL lists the registers not yet
                // sent.
                var build = conexao.Query<CaixaSQL>("SELECT * FROM Caixa WHERE Sincronizado = @Sincronizado", itens).AsList();
                return build;
            }
        }
    }
}
