/*
 * Runs the same add, list, update, read, find and delete round trip on each table's generic
 * service, on a database the BancoNovo base class makes new for each test. The services are passed
 * as dynamic, so one helper fits every table type. Users are checked separately by row counts,
 * after two are loaded through the sync upsert.
 */
using System;
using System.Collections.Generic;
using QUARANIA.DAO.Model;
using QUARANIA.DAO.Model.Tabelas;
using QUARANIA.Service;
using Xunit;

namespace QUARANIA.Tests
{
    public class CrudTests : BancoNovo
    {
        /// <summary>
        /// Add, GetAll, Update, GetById, Find and Delete of a service on a new database, where the
        /// row added gets ID 1.
        /// </summary>
        static void Confere<T>(dynamic servico, T novo, T alterado)
        {
            // Add does not write ID, so the later comparison with novo holds only because novo
            // already carries the ID the row receives.
            servico.Add(novo);
            // The typed local turns the dynamic result into a List<T> for the assertion.
            List<T> todos = servico.GetAll();
            // Assert.Equivalent compares property by property, so every column must survive the
            // round trip with its type: decimals, nullable dates and bools.
            Assert.Equivalent(new[] { novo }, todos);
            // Update overwrites every non-ID column of row 1 with alterado's values.
            servico.Update(alterado);
            T lido = servico.GetById(1);
            Assert.Equivalent(alterado, lido);
            List<T> achados = servico.Find("ID = 1");
            Assert.Equivalent(new[] { alterado }, achados);
            // No row has ID 2, so Find returns an empty list.
            Assert.Empty(servico.Find("ID = 2"));
            servico.Delete(1);
            Assert.Empty(servico.GetAll());
            // The cast to object binds Assert.Null at compile time instead of through dynamic
            // dispatch.
            Assert.Null((object)servico.GetById(1));
        }

        [Fact]
        public void Ajustes()
        {
            Confere(new AjustesService(), new Ajustes { ID = 1, Empresa = "Loja", Fonte = "Arial", TamanhoFonte = 12 }, new Ajustes { ID = 1, Empresa = "Loja Centro", Fonte = "Verdana", TamanhoFonte = 14 });
        }

        [Fact]
        public void Caixa()
        {
            var data = new DateTime(2026, 12, 1, 8, 0, 0);
            // alterado fills the closing date, the closing value and Sincronizado, which novo
            // leaves at defaults, so the update must set nullable and bool columns.
            Confere(new CaixaService(), new Caixa { ID = 1, IDUsuario = 1, DataAbertura = data, ValorAbertura = 100m }, new Caixa { ID = 1, IDUsuario = 1, DataAbertura = data, ValorAbertura = 100m, DataFechamento = data.AddHours(10), ValorFechamento = 350.5m, Sincronizado = true });
        }

        [Fact]
        public void Categorias()
        {
            Confere(new CategoriasService(), new Categorias { ID = 1, Descricao = "Bebidas" }, new Categorias { ID = 1, Descricao = "Lanches" });
        }

        [Fact]
        public void Pagamentos()
        {
            Confere(new PagamentosService(), new Pagamentos { ID = 1, Descricao = "Dinheiro" }, new Pagamentos { ID = 1, Descricao = "Cartão" });
        }

        [Fact]
        public void Pedido()
        {
            var data = new DateTime(2026, 12, 1, 9, 30, 0);
            // alterado leaves Xml null, which checks that Update also overwrites a column with
            // null.
            Confere(new PedidoService(), new Pedido { ID = 1, IDCaixa = 1, IDUsuario = 1, Data = data, Total = 20m, Xml = "<nfce/>" }, new Pedido { ID = 1, IDCaixa = 1, IDUsuario = 2, Data = data, Total = 25.5m, Sincronizado = true });
        }

        [Fact]
        public void Pedido_item()
        {
            // The quantity goes from 3 to 2 while the price stays, checking that decimal values
            // are stored as given.
            Confere(new Pedido_itemService(), new Pedido_item { ID = 1, IDPedido = 1, IDProduto = 2, Quantidade = 3m, Valor = 4.5m }, new Pedido_item { ID = 1, IDPedido = 1, IDProduto = 2, Quantidade = 2m, Valor = 4.5m });
        }

        [Fact]
        public void Pedido_Pagamento()
        {
            Confere(new Pedido_PagamentoService(), new Pedido_Pagamento { ID = 1, IDPedido = 1, IDPagamento = 2, Valor = 10m }, new Pedido_Pagamento { ID = 1, IDPedido = 1, IDPagamento = 1, Valor = 12.5m });
        }

        [Fact]
        public void Produtos()
        {
            Confere(new ProdutosService(), new Produtos { ID = 1, Descricao = "Café", Valor = 5m, IDCategoria = 1 }, new Produtos { ID = 1, Descricao = "Café grande", Valor = 6.5m, IDCategoria = 2 });
        }

        [Fact]
        public void ProdutosCategorias()
        {
            Confere(new ProdutosCategoriasService(), new ProdutosCategorias { ID = 1, IDProduto = 2, IDCategoria = 3 }, new ProdutosCategorias { ID = 1, IDProduto = 2, IDCategoria = 4 });
        }

        [Fact]
        public void Fechamento()
        {
            Confere(new FechamentoService(), new Fechamento { ID = 1, IDCaixa = 1, IDPagamento = 2, Valor = 10m }, new Fechamento { ID = 1, IDCaixa = 1, IDPagamento = 1, Valor = 12.5m });
        }

        /// <summary>
        /// Usuarios carries no properties, so only the number of rows shows.
        /// </summary>
        [Fact]
        public void UsuariosVeemAsLinhasGravadas()
        {
            // IDs 1 and 2 are given explicitly, because ConfereLinhas reads and deletes row 2.
            new SincronizacaoService().InsereUsuarios(new List<UsuariosSQL> { new UsuariosSQL { ID = 1, Nome = "Ana", Login = "ana" }, new UsuariosSQL { ID = 2, Nome = "Bia", Login = "bia" } });
            // The where text picks exactly one of the two users by login.
            ConfereLinhas(new Usuarios(), "Login = 'bia'");
        }

        /// <summary>
        /// Expects exactly two rows, among them ID 2, and one left after ID 2 is deleted.
        /// </summary>
        static void ConfereLinhas(dynamic servico, string where)
        {
            Assert.Equal(2, servico.GetAll().Count);
            Assert.Single(servico.Find(where));
            Assert.NotNull((object)servico.GetById(2));
            servico.Delete(2);
            Assert.Null((object)servico.GetById(2));
            Assert.Single(servico.GetAll());
        }
    }
}
