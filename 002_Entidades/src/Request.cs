/*
 * Request bodies share a base holding the process name, host credentials, merchant and point of
 * sale. Each subclass adds a nested datos object for one operation: recharge, category query,
 * package-by-category query, or package purchase.
 */
namespace Entidades
{
    public class Request
    {
        public string proceso { get; set; }
        public string usuarioHost { get; set; }
        public string claveHost { get; set; }
        public string comercio { get; set; }
        public string puntoVenta { get; set; }
    }

    public class RequestRecarga : Request
    {
        /// <summary>
        /// Null until assigned; the base fields and this object are set separately.
        /// </summary>
        public DatosRecarga datos { get; set; }

        /// <summary>
        /// Nested type, referenced from outside as RequestRecarga.DatosRecarga.
        /// </summary>
        public class DatosRecarga
        {
            public string numero { get; set; }
            /// <summary>
            /// The amount is an int here, while the package purchase carries valor as a string.
            /// </summary>
            public int valor { get; set; }
            public string trace { get; set; }
            public string codigoProveedor { get; set; }
            public string claveCXR { get; set; }
            public string terminal { get; set; }
        }
    }

    public class RequestConsultaCategorias : Request
    {
        public DatosConsultaCategorias datos { get; set; }

        public class DatosConsultaCategorias
        {
            public string codigoProveedor { get; set; }
        }
    }

    public class RequestConsultaPaquetesPorCategoria : Request
    {
        public DatosConsultaPaquetes datos { get; set; }

        public class DatosConsultaPaquetes
        {
            public string codigoCategoria { get; set; }
        }
    }
    
    public class RequestCompraPaquete : Request
    {
        public DatosCompraPaquete datos { get; set; }

        /// <summary>
        /// Shares the trace, terminal and claveCXR fields with the recharge data, plus package,
        /// category and sku codes.
        /// </summary>
        public class DatosCompraPaquete
        {
            public string codigoProveedor { get; set; }
            public string codigoCategoria { get; set; }
            public string codigoPaquete { get; set; }
            public string numero { get; set; }
            public string sku { get; set; }
            public string valor { get; set; }
            public string terminal { get; set; }
            public string claveCXR { get; set; }
            public string trace { get; set; }
        }
    }
}
