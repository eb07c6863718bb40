namespace EllaLix.WSEllaLix
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class VentaCanastilla
    {
        
        private int idVentaCanastillaField;
        
        private int reciboField;
        
        private string prefijoField;
        
        private int idEstacionField;
        
        private System.DateTime fechaVentaField;
        
        private string numeroResolucionField;
        
        private System.DateTime fechaInicioResolucionField;
        
        private System.DateTime fechaFinResolucionField;
        
        private int rangoInicialField;
        
        private int rangoFinalField;
        
        private string nitField;
        
        private string clienteField;
        
        private string direccionClienteField;
        
        private string telefonoClienteField;
        
        private string placaField;
        
        private decimal valorBrutoField;
        
        private decimal impuestoField;
        
        private decimal descuentoField;
        
        private decimal valorNetoField;
        
        private DetalleVentaCanastilla[] detalleVentaCanastillaField;
        
        private System.DateTime fechaInicioTurnoField;
        
        private System.DateTime fechaInicioTurnoCerradaField;
        
        private PagoVenta[] pagosVentaField;
        
        private int idIsleroField;
        
        private string cedulaField;
        
        private string nombresField;
        
        private string apellidosField;
        
        private PagoVentaCanastilla[] pagoVentaCanastillaField;
        
        private int numeroIslaLocalField;

        private int numeroPosicionLocalField;

        private int numeroTerminalLocalField;

        private string imeiField;

        private bool anuladaField;

        private System.DateTime fechaAnuladaField;

        private string motivoField;

        private string responsableField;

        /// <remarks/>
        public int idVentaCanastilla
        {
            get
            {
                return this.idVentaCanastillaField;
            }
            set
            {
                this.idVentaCanastillaField = value;
            }
        }
        
        /// <remarks/>
        public int recibo
        {
            get
            {
                return this.reciboField;
            }
            set
            {
                this.reciboField = value;
            }
        }
        
        /// <remarks/>
        public string prefijo
        {
            get
            {
                return this.prefijoField;
            }
            set
            {
                this.prefijoField = value;
            }
        }
        
        /// <remarks/>
        public int idEstacion
        {
            get
            {
                return this.idEstacionField;
            }
            set
            {
                this.idEstacionField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime fechaVenta
        {
            get
            {
                return this.fechaVentaField;
            }
            set
            {
                this.fechaVentaField = value;
            }
        }
        
        /// <remarks/>
        public string NumeroResolucion
        {
            get
            {
                return this.numeroResolucionField;
            }
            set
            {
                this.numeroResolucionField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime fechaInicioResolucion
        {
            get
            {
                return this.fechaInicioResolucionField;
            }
            set
            {
                this.fechaInicioResolucionField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime fechaFinResolucion
        {
            get
            {
                return this.fechaFinResolucionField;
            }
            set
            {
                this.fechaFinResolucionField = value;
            }
        }
        
        /// <remarks/>
        public int rangoInicial
        {
            get
            {
                return this.rangoInicialField;
            }
            set
            {
                this.rangoInicialField = value;
            }
        }
        
        /// <remarks/>
        public int rangoFinal
        {
            get
            {
                return this.rangoFinalField;
            }
            set
            {
                this.rangoFinalField = value;
            }
        }
        
        /// <remarks/>
        public string nit
        {
            get
            {
                return this.nitField;
            }
            set
            {
                this.nitField = value;
            }
        }
        
        /// <remarks/>
        public string cliente
        {
            get
            {
                return this.clienteField;
            }
            set
            {
                this.clienteField = value;
            }
        }
        
        /// <remarks/>
        public string direccionCliente
        {
            get
            {
                return this.direccionClienteField;
            }
            set
            {
                this.direccionClienteField = value;
            }
        }
        
        /// <remarks/>
        public string telefonoCliente
        {
            get
            {
                return this.telefonoClienteField;
            }
            set
            {
                this.telefonoClienteField = value;
            }
        }
        
        /// <remarks/>
        public string placa
        {
            get
            {
                return this.placaField;
            }
            set
            {
                this.placaField = value;
            }
        }
        
        /// <remarks/>
        public decimal valorBruto
        {
            get
            {
                return this.valorBrutoField;
            }
            set
            {
                this.valorBrutoField = value;
            }
        }
        
        /// <remarks/>
        public decimal impuesto
        {
            get
            {
                return this.impuestoField;
            }
            set
            {
                this.impuestoField = value;
            }
        }
        
        /// <remarks/>
        public decimal descuento
        {
            get
            {
                return this.descuentoField;
            }
            set
            {
                this.descuentoField = value;
            }
        }
        
        /// <remarks/>
        public decimal valorNeto
        {
            get
            {
                return this.valorNetoField;
            }
            set
            {
                this.valorNetoField = value;
            }
        }
        
        /// <remarks/>
        public DetalleVentaCanastilla[] detalleVentaCanastilla
        {
            get
            {
                return this.detalleVentaCanastillaField;
            }
            set
            {
                this.detalleVentaCanastillaField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime fechaInicioTurno
        {
            get
            {
                return this.fechaInicioTurnoField;
            }
            set
            {
                this.fechaInicioTurnoField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime fechaInicioTurnoCerrada
        {
            get
            {
                return this.fechaInicioTurnoCerradaField;
            }
            set
            {
                this.fechaInicioTurnoCerradaField = value;
            }
        }
        
        /// <remarks/>
        public PagoVenta[] pagosVenta
        {
            get
            {
                return this.pagosVentaField;
            }
            set
            {
                this.pagosVentaField = value;
            }
        }
        
        /// <remarks/>
        public int idIslero
        {
            get
            {
                return this.idIsleroField;
            }
            set
            {
                this.idIsleroField = value;
            }
        }
        
        /// <remarks/>
        public string Cedula
        {
            get
            {
                return this.cedulaField;
            }
            set
            {
                this.cedulaField = value;
            }
        }
        
        /// <remarks/>
        public string Nombres
        {
            get
            {
                return this.nombresField;
            }
            set
            {
                this.nombresField = value;
            }
        }
        
        /// <remarks/>
        public string Apellidos
        {
            get
            {
                return this.apellidosField;
            }
            set
            {
                this.apellidosField = value;
            }
        }
        
        /// <remarks/>
        public PagoVentaCanastilla[] pagoVentaCanastilla
        {
            get
            {
                return this.pagoVentaCanastillaField;
            }
            set
            {
                this.pagoVentaCanastillaField = value;
            }
        }
        
        /// <remarks/>
        public int numeroIslaLocal
        {
            get
            {
                return this.numeroIslaLocalField;
            }
            set
            {
                this.numeroIslaLocalField = value;
            }
        }
        
        /// <remarks/>
        public int numeroPosicionLocal
        {
            get
            {
                return this.numeroPosicionLocalField;
            }
            set
            {
                this.numeroPosicionLocalField = value;
            }
        }
        
        /// <remarks/>
        public int numeroTerminalLocal
        {
            get
            {
                return this.numeroTerminalLocalField;
            }
            set
            {
                this.numeroTerminalLocalField = value;
            }
        }
        
        /// <remarks/>
        public string imei
        {
            get
            {
                return this.imeiField;
            }
            set
            {
                this.imeiField = value;
            }
        }
        
        /// <remarks/>
        public bool Anulada
        {
            get
            {
                return this.anuladaField;
            }
            set
            {
                this.anuladaField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime FechaAnulada
        {
            get
            {
                return this.fechaAnuladaField;
            }
            set
            {
                this.fechaAnuladaField = value;
            }
        }
        
        /// <remarks/>
        public string Motivo
        {
            get
            {
                return this.motivoField;
            }
            set
            {
                this.motivoField = value;
            }
        }
        
        /// <remarks/>
        public string Responsable
        {
            get
            {
                return this.responsableField;
            }
            set
            {
                this.responsableField = value;
            }
        }
    }
}
