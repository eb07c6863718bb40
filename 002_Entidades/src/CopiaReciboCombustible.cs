/*
 * Gathers the data a fuel receipt copy shows: station name, NIT, address, phone and footer text,
 * the sale with its position, product, price, volume, gross, discount and net amounts, the
 * customer's name, plate and mileage, and the payment breakdown as name and amount pairs.
 */
using System;
using System.Collections.Generic;

namespace Entidades
{
    public class CopiaReciboCombustible
    {
        // Datos estación
        public string NombreEstacion { get; set; }
        public string Nit { get; set; }
        public string Direccion { get; set; }
        public string Telefono { get; set; }
        public string PieDePagina { get; set; }

        // Datos venta
        public int IdVentaLocal { get; set; }
        public DateTime FechaFinal { get; set; }

        public int NumeroPosicionLocal { get; set; }
        public string NombreProducto { get; set; }
        public decimal Precio { get; set; }
        public decimal Volumen { get; set; }
        public decimal Dinero { get; set; }
        public decimal Descuento { get; set; }
        /// <summary>
        /// Stored, not derived; nothing here checks it against Dinero minus Descuento.
        /// </summary>
        public decimal DineroNeto { get; set; }

        // Cliente
        public string NombreCliente { get; set; }
        public string Placa { get; set; }
        public int Kilometraje { get; set; }

        // Forma de pago
        public List<KeyValuePair<string, decimal>> FormaPago { get; set; }

    }
}
