/*
 * Station configuration row holding name, active flag, address, tax and MQTT settings, cut hours,
 * receipt header and footer text, and a credit-billing flag. Every column is a flat scalar, and
 * horasCorte is kept as plain text.
 */
using System;
using SQLite;

namespace EllaLix.Resources.Model
{
    public class Estacion
    {
        /// <summary>
        /// The key is not auto-incremented, so the caller must set idEstacion. Inserting an
        /// existing id with Insert fails, while InsertOrReplace overwrites that row.
        /// </summary>
        [PrimaryKey]
        public int idEstacion { get; set; }
        public string nombreEstacion { get; set; }
        public Boolean activo { get; set; }
        public string idBandera { get; set; }
        public string codigoRedeban { get; set; }
        public string direccion { get; set; }
        public string telefono { get; set; }
        public string nit { get; set; }
        public string mqttURL { get; set; }
        public string mqttUser { get; set; }
        public string mqttPass { get; set; }
        public string CalificacionDian { get; set; }
        public string idControladorEDS { get; set; }
        public Boolean mqttSSL { get; set; }
        public string horasCorte { get; set; }
        public Boolean cerrarTurnoEnCorte { get; set; }
        public string EncabezadoRecibo { get; set; }
        public string PieDePaginaRecibo { get; set; }
        public Boolean FacturacionCredito { get; set; }
    }
} 
