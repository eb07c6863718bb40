/*
 * Stored order for a sale at a station and position, with identifiers, status text, an amount, and
 * Sincronizada and OrdenGenerada flags.
 */
using System;

namespace Entidades
{
    public class OrdenMercadoPagoModel
    {
        public int IdOrden { get; set; }
        public int IdEstacion { get; set; }
        public DateTime Fecha { get; set; }
        public decimal IdVenta { get; set; }
        public string ExternalReference { get; set; }
        public float Valor { get; set; }
        public bool Sincronizada { get; set; }
        public bool OrdenGenerada { get; set; }
        public string Id { get; set; }
        public string OrderStatus { get; set; }
        /// <summary>
        /// Nullable, so an order can have no value here, while the other int fields default to
        /// zero.
        /// </summary>
        public Nullable<int> Fk_IdTurno { get; set; }
        public string Identificador { get; set; }
        public int IdPosicion { get; set; }
    }
}
