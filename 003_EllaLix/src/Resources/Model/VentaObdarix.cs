/*
 * A sqlite-net row recording one Obdarix purchase made during a shift, with its catalogue,
 * supplier, authorization and amount data.
 */
using System;

using SQLite;

using EllaLix.Resources.DataHelper;
using EllaLix.Resources.Model;

namespace EllaLix.Resources.Model
{
    /// <summary>
    /// Obdarix purchase row with a local auto-incremented key.
    /// </summary>
    public class VentaObdarix
    {
        /// <summary>
        /// SQLite generates idObdarixLocal on insert, so new rows leave it at 0.
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public int idObdarixLocal { get; set; }
        public int idEstacion { get; set; }
        public int idIslero { get; set; }
        public int idCorte { get; set; }
        public DateTime fechaInicioTurno { get; set; }
        public DateTime fechaCompra { get; set; }
        public string numeroCompra { get; set; }
        public string codigoCategoria { get; set; }
        public string codigoPaquete { get; set; }
        public string paquete { get; set; }
        public string categoria { get; set; }
        public string sku { get; set; }
        /// <summary>
        /// valorCompra is stored as text, so sums or comparisons need parsing first, and the text
        /// format is whatever the caller wrote.
        /// </summary>
        public string valorCompra { get; set; }
        public string codigoProveedor { get; set; }
        public string proveedor { get; set; }
        public string numeroAutorizacionObdarix { get; set; }
        /// <summary>
        /// This defaults to false unless code marks the row as a copy.
        /// </summary>
        public bool esCopia { get; set; }
        /// <summary>
        /// This defaults to 0 until code assigns it, so 0 cannot be told apart from a missing
        /// value.
        /// </summary>
        public int idLocalTransaccionBDPritalio { get; set; }
    }
}
