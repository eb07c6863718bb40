/*
 * Gathers one sale and the buyer's tax, identity and contact details into a flat object for
 * electronic invoicing.
 */
using System;

namespace EllaLix.Resources.Model
{
    public class VentaClienteFacturacionElectronicaModel
    {
        public int IdEstacion { get; set; }
        public bool EsCombustible { get; set; }
        public string VentaNumero { get; set; }
        public DateTime Fecha { get; set; }
        public int Posicion { get; set; }
        public string Producto { get; set; }
        /// <summary>
        /// Dinero and Cantidad are float and keep about seven significant digits. For example,
        /// 12345678.9 stored here becomes 12345679, and converting from decimal needs an explicit
        /// cast.
        /// </summary>
        public float Dinero { get; set; }
        public float Cantidad { get; set; }
        public string NombreRazonSocial { get; set; }
        public string TipoPersona { get; set; }
        public string TipoDocumento { get; set; }
        /// <summary>
        /// NumeroDocumento and NumeroDV are int, so values above 2,147,483,647 do not fit, and a
        /// leading zero in a document number is lost.
        /// </summary>
        public int NumeroDocumento { get; set; }
        public int NumeroDV { get; set; }
        public string Departamento { get; set; }
        public string Municipio { get; set; }
        public string Direccion { get; set; }
        public string Telefono { get; set; }
        public string Email { get; set; }
        public string RegimenFiscal { get; set; }
        public string ResponsabilidadFiscal { get; set; }

    }
}
