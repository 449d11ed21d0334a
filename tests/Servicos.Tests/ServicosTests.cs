/*
 * Tests the services along the point-of-sale path, each test on a new database: font settings,
 * login, menus and products, opening, summing and closing a register, writing an order and rolling
 * it back, and listing and confirming pending sync. xUnit builds a new instance for every test, so
 * the fields and the database never carry over between tests. Cardapio loads the catalog.
 * FechaPedido writes a 30.00 order, and it needs an open register for the order to get an IDCaixa.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using QUARANIA.DAO.Model;
using QUARANIA.Service;
using Xunit;

namespace QUARANIA.Tests
{
    public class ServicosTests : BancoNovo
    {
        readonly SincronizacaoService Sincronizacao = new SincronizacaoService();
        readonly PagamentosService Pagamentos = new PagamentosService();
        readonly CaixaService Caixa = new CaixaService();
        /// <summary>
        /// The second payment: 10 in method 2, which with the 20 in method 1 covers the 30 total.
        /// </summary>
        readonly PagamentosSQL Cartao = new PagamentosSQL { ID = 2, Valor = 10m };

        /// <summary>
        /// Quantidade defaults to 0, the value the product reads return, so catalog comparisons
        /// need no quantity.
        /// </summary>
        static ProdutosSQL Produto(int ID, string Descricao, decimal Valor, int IDCategoria, decimal Quantidade = 0)
        {
            var build = new ProdutosSQL { ID = ID, Descricao = Descricao, Valor = Valor, IDCategoria = IDCategoria, Quantidade = Quantidade };
            return build;
        }

        /// <summary>
        /// The sync down of two menus and three products, with their links.
        /// </summary>
        void Cardapio()
        {
            Sincronizacao.InsereMenus(new List<MenusSQL> { new MenusSQL { ID = 1, Descricao = "Lanches" }, new MenusSQL { ID = 2, Descricao = "Bebidas" } });
            Sincronizacao.InsereProdutos(new List<ProdutosSQL> { Produto(1, "X-Salada", 12m, 1), Produto(2, "Suco", 6m, 2), Produto(3, "Misto", 8m, 1) });
            // Without the rebuilt links, the listing of products by category would come back
            // empty.
            Sincronizacao.AjustaRelacionamentos();
        }

        /// <summary>
        /// An order of user 1 of 30.00, two X-Salada and a Suco, paid 20.00 in payment 1 and then
        /// the second payment given.
        /// </summary>
        void FechaPedido(PagamentosSQL segundo)
        {
            // The second payment can be null, which the rollback test uses to make the write fail.
            var pagamentos = new List<PagamentosSQL> { new PagamentosSQL { ID = 1, Valor = 20m }, segundo };
            // 2 × 12 + 1 × 6 = 30, for user 1, with the XML text stored as is.
            Pagamentos.FechaPedido(pagamentos, new List<ProdutosSQL> { Produto(1, "X-Salada", 12m, 1, 2), Produto(2, "Suco", 6m, 2, 1) }, 1, "<nfce/>");
        }

        [Fact]
        public void FontesSaoLidasEGravadas()
        {
            var ajustes = new AjustesDiversosService();
            Sincronizacao.InsereAjustesIniciais(new AjustesIniciaisSQL { ID = 1, Empresa = "Loja", Fonte = "Arial", TamanhoFonte = 12 });
            // Only ID and the font fields are read back, so the expected object leaves Empresa
            // null.
            Assert.Equivalent(new AjustesIniciaisSQL { ID = 1, Fonte = "Arial", TamanhoFonte = 12 }, ajustes.RetornaFonts(new AjustesIniciaisSQL { ID = 1 }));
            ajustes.GravaFonts(new AjustesIniciaisSQL { ID = 1, Fonte = "Verdana", TamanhoFonte = 16 });
            Assert.Equivalent(new AjustesIniciaisSQL { ID = 1, Fonte = "Verdana", TamanhoFonte = 16 }, ajustes.RetornaFonts(new AjustesIniciaisSQL { ID = 1 }));
            // No settings row has ID 2, so the result is null.
            Assert.Null(ajustes.RetornaFonts(new AjustesIniciaisSQL { ID = 2 }));
        }

        [Fact]
        public void LoginAceitaSoASenhaCerta()
        {
            var usuarios = new UsuariosService();
            Sincronizacao.InsereUsuarios(new List<UsuariosSQL> { new UsuariosSQL { ID = 7, Nome = "Ana", Login = "ana", Senha = "123" } });
            // The password is not returned, so the expected user leaves Senha null.
            Assert.Equivalent(new UsuariosSQL { ID = 7, Nome = "Ana", Login = "ana" }, usuarios.Login(new UsuariosSQL { Login = "ana", Senha = "123" }));
            Assert.Null(usuarios.Login(new UsuariosSQL { Login = "ana", Senha = "321" }));
        }

        [Fact]
        public void TelaMostraMenusEProdutosDoMenu()
        {
            var tela = new TelaService();
            Cardapio();
            Assert.Equal(new[] { "Bebidas", "Lanches" }, tela.ListaMenu(new MenusSQL()).Select(m => m.Descricao));
            // Category 1 holds products 1 and 3. Sorting by description puts Misto (3) before
            // X-Salada (1).
            Assert.Equal(new[] { 3, 1 }, tela.ListaProdutos(new ProdutosSQL { IDCategoria = 1 }).Select(p => p.ID));
            Assert.Equivalent(Produto(2, "Suco", 6m, 2), tela.CapturaProduto(2));
            // No product has ID 4.
            Assert.Null(tela.CapturaProduto(4));
        }

        [Fact]
        public void CaixaAbreSomaOsPedidosEFecha()
        {
            Caixa.InsereAberturaCaixa(new CaixaSQL { IDUsuario = 1, ValorAbertura = 100m });
            var aberto = Caixa.DadosCaixa(new CaixaSQL { IDUsuario = 1 });
            Assert.Equal(100m, aberto.ValorAbertura);
            // User 2 never opened a register, so there is none to find.
            Assert.Null(Caixa.DadosCaixa(new CaixaSQL { IDUsuario = 2 }));
            FechaPedido(Cartao);
            FechaPedido(Cartao);
            // Two orders of 30 give a count of 2 and a total of 60.
            Assert.Equivalent(new SomaFechamento { IDCaixa = aberto.ID, QuantidadePedidos = 2, TotalVendas = 60m }, Caixa.SomaFechamento(new SomaFechamento { IDCaixa = aberto.ID }));
            // An unknown register still yields one row, with a count of 0 and a total of 0.
            Assert.Equivalent(new SomaFechamento { IDCaixa = 9 }, Caixa.SomaFechamento(new SomaFechamento { IDCaixa = 9 }));
            // Method 1 took 20 + 20, plus the 100 opening cash, for 140. Method 2 took 10 + 10,
            // for 20. Together they make 160.
            Pagamentos.InsereFechamento(new List<FechamentoSQL> { new FechamentoSQL { IDCaixa = aberto.ID, IDPagamento = 1, Valor = 140m }, new FechamentoSQL { IDCaixa = aberto.ID, IDPagamento = 2, Valor = 20m } });
            Caixa.InsereFechamentoCaixa(new CaixaSQL { ID = aberto.ID, ValorFechamento = 160m });
            // Once closed, the register has a DataFechamento and no longer counts as open.
            Assert.Null(Caixa.DadosCaixa(new CaixaSQL { IDUsuario = 1 }));
            var fechado = Caixa.GetById(aberto.ID);
            Assert.NotNull(fechado.DataFechamento);
            Assert.Equal(160m, fechado.ValorFechamento);
            // The anonymous expectations name only some properties, and Equivalent ignores the
            // other properties of the actual rows, such as ID.
            Assert.Equivalent(new[] { new { IDPagamento = 1, Valor = 140m }, new { IDPagamento = 2, Valor = 20m } }, new FechamentoService().Find("IDCaixa = " + aberto.ID));
        }

        [Fact]
        public void FechaPedidoGravaItensEPagamentos()
        {
            // Opening a register first gives the order IDCaixa 1.
            Caixa.InsereAberturaCaixa(new CaixaSQL { IDUsuario = 1 });
            FechaPedido(Cartao);
            var pedido = Assert.Single(new PedidoService().GetAll());
            // Total comes from the items, and a new order starts as not synced.
            Assert.Equivalent(new { ID = 1, IDCaixa = 1, IDUsuario = 1, Total = 30m, Xml = "<nfce/>", Sincronizado = false }, pedido);
            // Each item keeps the unit price and quantity it was ordered with.
            Assert.Equivalent(new[] { new { IDPedido = 1, IDProduto = 1, Quantidade = 2m, Valor = 12m }, new { IDPedido = 1, IDProduto = 2, Quantidade = 1m, Valor = 6m } }, new Pedido_itemService().GetAll());
            Assert.Equivalent(new[] { new { IDPedido = 1, IDPagamento = 1, Valor = 20m }, new { IDPedido = 1, IDPagamento = 2, Valor = 10m } }, new Pedido_PagamentoService().GetAll());
        }

        [Fact]
        public void FechaPedidoQueFalhaNaoDeixaNada()
        {
            // The null second payment makes the order write throw. The three empty tables then
            // show that nothing of the order stayed.
            Assert.ThrowsAny<Exception>(() => FechaPedido(null));
            Assert.Empty(new PedidoService().GetAll());
            Assert.Empty(new Pedido_itemService().GetAll());
            Assert.Empty(new Pedido_PagamentoService().GetAll());
        }

        [Fact]
        public void SincronizacaoListaEConfirmaOsPendentes()
        {
            Cardapio();
            Caixa.InsereAberturaCaixa(new CaixaSQL { IDUsuario = 1 });
            FechaPedido(Cartao);
            var pedido = Assert.Single(Sincronizacao.ListarPedidos(new PedidosSQL()));
            Assert.Equal(new[] { 1, 2 }, Sincronizacao.ListarProdutosPendentes(pedido.ID).Select(p => p.IDProduto));
            Assert.Equal(new[] { 20m, 10m }, Sincronizacao.ListaPagamentosPendentes(pedido.ID).Select(p => p.Valor));
            // An empty ID list confirms nothing, so the order stays pending.
            Sincronizacao.ConfirmaSincronismo("");
            Assert.Single(Sincronizacao.ListarPedidos(new PedidosSQL()));
            // The trailing comma is dropped, so only this order is marked as sent.
            Sincronizacao.ConfirmaSincronismo(pedido.ID + ",");
            Assert.Empty(Sincronizacao.ListarPedidos(new PedidosSQL()));
            // A default CaixaSQL filters on Sincronizado = false, which lists the registers not
            // yet sent.
            var caixa = Assert.Single(Caixa.ListaDadosCaixa(new CaixaSQL()));
            Sincronizacao.ConfirmaSincronismoCaixas(caixa.ID.ToString());
            Assert.Empty(Caixa.ListaDadosCaixa(new CaixaSQL()));
            Assert.Single(Caixa.ListaDadosCaixa(new CaixaSQL { Sincronizado = true }));
            // The resent product replaces the row with ID 1 and leaves the other products' prices
            // as they were.
            Sincronizacao.InsereProdutos(new List<ProdutosSQL> { Produto(1, "X-Salada", 13m, 1) });
            Assert.Equal(new[] { 13m, 6m, 8m }, new ProdutosService().GetAll().Select(p => p.Valor));
        }
    }
}
