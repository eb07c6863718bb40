/*
 * Payment line of a sale, linked by idVentaLocal and idFormaPago, with a synced flag. It declares
 * no primary key or unique index, so several payments can share one sale.
 */
using System;
using SQLite;

namespace EllaLix.Resources.Model
{
    public class PagoVenta
    {
        public int idVentaLocal { get; set; }
        public decimal valor { get; set; }

        public string idFormaPago { get; set; }
        public string referenciaPago { get; set; }

        public Boolean sincronizada { get; set; }
    }
} 
