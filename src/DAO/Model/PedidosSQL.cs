/*
 * An order row as listed for sync. Sincronizado false keeps it pending until ConfirmaSincronismo
 * sets it.
 */
using System;

namespace QUARANIA.DAO.Model
{
    public class PedidosSQL
    {
        public int ID { get; set; }
        public int IDCaixa { get; set; }
        public int IDUsuario { get; set; }
        public DateTime Data { get; set; }
        public decimal Total { get; set; }
        public string Xml { get; set; }
        public bool Sincronizado { get; set; }
    }
}
