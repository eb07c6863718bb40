/*
 * Holds an invoice as a header with a list of nested line items. Outside code names the item class
 * as DetalleFacturaLealModel.itemFacturaLeal. Only auto-properties are declared, with no logic or
 * checks.
 */
using System;
using System.Collections.Generic;

namespace Entidades.Leal
{
    public class DetalleFacturaLealModel
    {
        /// <summary>
        /// This list is null until a caller assigns one, because no constructor or initializer
        /// creates it.
        /// </summary>
        public List<itemFacturaLeal> items { get; set; }
        public int totalPersonas { get; set; }
        public string clave { get; set; }
        public string noFactura { get; set; }
        public DateTime fecha { get; set; }
        public DateTime fechaApertura { get; set; }
        public DateTime fechaCierre { get; set; }
        public int codVendedor { get; set; }
        public double subTotal { get; set; }
        /// <summary>
        /// propina and impuestoTotal are ints while subTotal is a double, so assigning a double
        /// amount here needs an explicit cast that drops any fraction.
        /// </summary>
        public int propina { get; set; }
        public int impuestoTotal { get; set; }
        public string formaPago { get; set; }

        public class itemFacturaLeal
        {
            public int idLinea { get; set; }
            public int codigoItem { get; set; }
            public string descripcion { get; set; }
            public string descripcionAdicional { get; set; }
            public int cantidad { get; set; }
            public double precioUnidad { get; set; }
            public double impuestoUnidad { get; set; }
            public double precioTotal { get; set; }
            public string tipoImpuesto { get; set; }
        }
    }
}
