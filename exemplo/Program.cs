/*
 * Runs one pass of the point-of-sale flow against a new SQLite file in the temp folder, printing
 * every step as a label and JSON. It loads settings, users, menus and products the way a sync from
 * the central server does, then logs in, adds two payment methods and opens a register. It browses
 * the menus, closes a two-product order paid in both methods, sums and closes the register, and
 * lists and confirms the orders waiting to go up. The steps must run in this order, because later
 * ones read IDs made by earlier ones: the logged-in user, the open register and the payment list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Encodings.Web;
using System.Text.Json;
using QUARANIA.DAO;
using QUARANIA.DAO.Model;
using QUARANIA.DAO.Model.Tabelas;
using QUARANIA.Service;

namespace QUARANIA.Exemplo
{
    public class Program
    {
        static void Mostra(string passo, object valor)
        {
            Console.WriteLine(passo + ": " + JsonSerializer.Serialize(valor, new JsonSerializerOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping }));
        }

        public static void Main()
        {
            // Deleting the file first makes every run start with an empty database. File.Delete
            // does not throw when the file is not there.
            string arquivo = Path.Combine(Path.GetTempPath(), "exemplo-pdv.db");
            File.Delete(arquivo);
            // Must be set before the first service call, because Conexao.Abre reads Banco every
            // time it opens a connection.
            Conexao.Banco = "Data Source=" + arquivo;

            // 1. O que desce do servidor central.
            var sincronizacao = new SincronizacaoService();
            sincronizacao.InsereAjustesIniciais(new AjustesIniciaisSQL { ID = 1, Empresa = "Lanchonete Exemplo", Fonte = "Arial", TamanhoFonte = 12 });
            sincronizacao.InsereUsuarios(new List<UsuariosSQL> { new UsuariosSQL { ID = 1, Nome = "Ana", Login = "ana", Senha = "123" }, new UsuariosSQL { ID = 2, Nome = "Bruno", Login = "bruno", Senha = "456" } });
            sincronizacao.InsereMenus(new List<MenusSQL> { new MenusSQL { ID = 1, Descricao = "Lanches" }, new MenusSQL { ID = 2, Descricao = "Bebidas" } });
            sincronizacao.InsereProdutos(new List<ProdutosSQL>
            {
                new ProdutosSQL { ID = 1, Descricao = "X-Salada", Valor = 12m, IDCategoria = 1 },
                new ProdutosSQL { ID = 2, Descricao = "Misto quente", Valor = 8m, IDCategoria = 1 },
                new ProdutosSQL { ID = 3, Descricao = "Suco", Valor = 6m, IDCategoria = 2 }
            });
            sincronizacao.AjustaRelacionamentos();
            Mostra("Sincronização", "ajustes, 2 usuários, 2 menus e 3 produtos gravados");

            // 2. Login.
            var usuarios = new UsuariosService();
            // The cast gives ?? a common type, so a refused login (null) prints the word instead
            // of null.
            Mostra("Login com senha errada", usuarios.Login(new UsuariosSQL { Login = "ana", Senha = "000" }) ?? (object)"recusado");
            var usuario = usuarios.Login(new UsuariosSQL { Login = "ana", Senha = "123" });
            Mostra("Login", usuario);

            // 3. Formas de pagamento.
            var pagamentos = new PagamentosService();
            pagamentos.Add(new Pagamentos { Descricao = "Dinheiro" });
            pagamentos.Add(new Pagamentos { Descricao = "Cartão" });
            // The same objects are reused later: their Valor is set to the amount paid, and their
            // IDs and values feed both the order and the closing rows.
            var formas = pagamentos.ListaPagamentos(new PagamentosSQL());
            Mostra("Pagamentos", formas);

            // 4. Abertura do caixa.
            var caixa = new CaixaService();
            caixa.InsereAberturaCaixa(new CaixaSQL { IDUsuario = usuario.ID, ValorAbertura = 100m });
            // The insert returns nothing, so the open register is read back to get its ID for the
            // sum and the closing.
            var aberto = caixa.DadosCaixa(new CaixaSQL { IDUsuario = usuario.ID });
            Mostra("Caixa aberto", aberto);

            // 5. A tela de venda.
            var tela = new TelaService();
            var menus = tela.ListaMenu(new MenusSQL());
            Mostra("Menus", menus);
            // Menus come back sorted by description, as the tests check. That makes menus[0] the
            // drinks menu, ID 2, with the juice as its only product.
            Mostra("Produtos de " + menus[0].Descricao, tela.ListaProdutos(new ProdutosSQL { IDCategoria = menus[0].ID }));
            var produto = tela.CapturaProduto(1);
            Mostra("Produto 1", produto);

            // 6. Um pedido de dois produtos, pago nas duas formas.
            produto.Quantidade = 2;
            var suco = tela.CapturaProduto(3);
            suco.Quantidade = 1;
            formas[0].Valor = 20m;
            formas[1].Valor = 10m;
            pagamentos.FechaPedido(formas, new List<ProdutosSQL> { produto, suco }, usuario.ID);
            Mostra("Pedido fechado", new PedidoService().GetAll());

            // 7. Fechamento do caixa.
            var soma = caixa.SomaFechamento(new SomaFechamento { IDCaixa = aberto.ID });
            Mostra("Soma do caixa", soma);
            pagamentos.InsereFechamento(formas.Select(f => new FechamentoSQL { IDCaixa = aberto.ID, IDPagamento = f.ID, Valor = f.Valor }).ToList());
            // Closing value = opening 100 + sales 30 = 130.
            caixa.InsereFechamentoCaixa(new CaixaSQL { ID = aberto.ID, ValorFechamento = aberto.ValorAbertura + soma.TotalVendas });
            Mostra("Caixa fechado", caixa.GetById(aberto.ID));

            // 8. O que sobe para o servidor central.
            var pendentes = sincronizacao.ListarPedidos(new PedidosSQL());
            foreach (var pedido in pendentes)
            {
                Mostra("Pedido pendente " + pedido.ID, pedido);
                Mostra("  produtos", sincronizacao.ListarProdutosPendentes(pedido.ID));
                Mostra("  pagamentos", sincronizacao.ListaPagamentosPendentes(pedido.ID));
            }
            // Joins the pending IDs into text such as "1". With no pending orders the text is
            // empty and nothing is marked.
            sincronizacao.ConfirmaSincronismo(string.Join(",", pendentes.Select(p => p.ID)));
            Mostra("Pedidos pendentes depois de confirmar", sincronizacao.ListarPedidos(new PedidosSQL()));
        }
    }
}
