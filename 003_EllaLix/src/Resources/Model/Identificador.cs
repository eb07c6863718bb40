/*
 * Identifier row linking a code and its type to account data: active flags, plate, balance, end
 * date, per-volume flag, visit value, product families, client name and a discount. The discount
 * is a percentage or an amount, depending on EsPorcentajeDescuento. Its local key is generated,
 * and a unique pair index enforces identity.
 */
using System;
using SQLite;

namespace EllaLix.Resources.Model
{
    public class Identificador
    {
        /// <summary>
        /// SQLite assigns idLocal on insert. The value set before insert is ignored, and the object
        /// receives the new key afterwards.
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public int idLocal { get; set; }
        /// <summary>
        /// The unique index IX_Identificador covers identificador (Order 1) and idTipoIdentificador
        /// (Order 2). One identificador may exist under several types, but inserting the same pair
        /// twice fails.
        /// </summary>
        [Unique(Name = "IX_Identificador", Order = 2)]
        public string idTipoIdentificador { get; set; }
        [Unique(Name = "IX_Identificador", Order = 1)]
        public string identificador { get; set; }
        public Boolean identificadorActivo { get; set; }
        public string placa { get; set; }

        public string idTipoCuentaCliente { get; set; }
        public decimal saldoActual { get; set; }
        public DateTime fechaFinalizacion { get; set; }
        public Boolean cuentaActiva { get; set; }
        public Boolean porVolumen { get; set; }
        public decimal valorVisita { get; set; }

        public string familiasProducto { get; set; }

        public string NombreCliente { get; set; }

        public decimal valorDescuento { get; set; }
        public Boolean EsPorcentajeDescuento { get; set; }
    }
} 
