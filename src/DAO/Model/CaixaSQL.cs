/*
 * A Caixa row as the register queries read and write it. A null DataFechamento means the register
 * is still open.
 */
using System;

namespace QUARANIA.DAO.Model
{
    public class CaixaSQL
    {
        public int ID { get; set; }
        public int IDUsuario { get; set; }
        public DateTime DataAbertura { get; set; }
        public decimal ValorAbertura { get; set; }
        public DateTime? DataFechamento { get; set; }
        public decimal ValorFechamento { get; set; }
        public bool Sincronizado { get; set; }
    }
}
