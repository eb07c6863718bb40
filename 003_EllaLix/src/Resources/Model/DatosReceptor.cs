/*
 * Plain holder for the receiving party's details: identity and document type, name, location,
 * contact and fiscal fields. It carries no SQLite attributes, so nothing here declares a key or
 * index.
 */
using System;

namespace EllaLix.Resources.Model
{
    public class DatosReceptor
    {
        /// <summary>
        /// IdCliente is declared as Int32, which is the same type as int in C#.
        /// </summary>
        public Int32 IdCliente { get; set; }
        public int IdTipoPersona { get; set; }
        public int CodigoTipoDocumento { get; set; }
        public string NumIdentificacion { get; set; }
        public string NombreCliente { get; set; }
        public string RazonSocial { get; set; }
        public string Departamento { get; set; }
        public string Ciudad { get; set; }
        public string Direccion { get; set; }
        public string CodigoPais { get; set; }
        public int RegimenFiscal { get; set; }
        public string Email { get; set; }
        public string Telefono { get; set; }
        public string ResponsabilidadFiscal { get; set; }
    }
}
