namespace EllaLix.WSEllaLix
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Venta
    {
        
        private int idVentaField;
        
        private int idVentaLocalField;
        
        private int idEstacionField;
        
        private System.DateTime fechaInicialField;
        
        private System.DateTime fechaFinalField;
        
        private decimal volumenField;
        
        private decimal dineroField;
        
        private decimal precioField;
        
        private int idPosicionField;
        
        private int numeroPosicionLocalField;
        
        private int idGradoField;
        
        private int numeroGradoLocalField;
        
        private int idTurnoLocalField;
        
        private System.DateTime fechaInicioTurnoField;
        
        private System.DateTime fechaInicioTurnoCerradaField;
        
        private string idTipoTransaccionField;
        
        private string identificadorWebField;
        
        private string placaField;
        
        private decimal volumenInicialField;
        
        private decimal volumenFinalField;
        
        private decimal dineroInicialField;
        
        private decimal dineroFinalField;
        
        private string idDispensadorField;
        
        private int idIsleroField;
        
        private bool sincronizadaField;
        
        private string idEstadoTransaccionPagoField;
        
        private string numeroAutorizacionOnLineField;
        
        private int kilometrajeField;
        
        private decimal valorDescuentoCalculadoField;
        
        private string idTipoIdentificadorField;
        
        private PagoVenta[] pagosVentaField;
        
        private string informacionAdicionalField;
        
        /// <remarks/>
        public int idVenta
        {
            get
            {
                return this.idVentaField;
            }
            set
            {
                this.idVentaField = value;
            }
        }
        
        /// <remarks/>
        public int idVentaLocal
        {
            get
            {
                return this.idVentaLocalField;
            }
            set
            {
                this.idVentaLocalField = value;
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
        public System.DateTime fechaInicial
        {
            get
            {
                return this.fechaInicialField;
            }
            set
            {
                this.fechaInicialField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime fechaFinal
        {
            get
            {
                return this.fechaFinalField;
            }
            set
            {
                this.fechaFinalField = value;
            }
        }
        
        /// <remarks/>
        public decimal volumen
        {
            get
            {
                return this.volumenField;
            }
            set
            {
                this.volumenField = value;
            }
        }
        
        /// <remarks/>
        public decimal dinero
        {
            get
            {
                return this.dineroField;
            }
            set
            {
                this.dineroField = value;
            }
        }
        
        /// <remarks/>
        public decimal precio
        {
            get
            {
                return this.precioField;
            }
            set
            {
                this.precioField = value;
            }
        }
        
        /// <remarks/>
        public int idPosicion
        {
            get
            {
                return this.idPosicionField;
            }
            set
            {
                this.idPosicionField = value;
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
        public int idGrado
        {
            get
            {
                return this.idGradoField;
            }
            set
            {
                this.idGradoField = value;
            }
        }
        
        /// <remarks/>
        public int numeroGradoLocal
        {
            get
            {
                return this.numeroGradoLocalField;
            }
            set
            {
                this.numeroGradoLocalField = value;
            }
        }
        
        /// <remarks/>
        public int idTurnoLocal
        {
            get
            {
                return this.idTurnoLocalField;
            }
            set
            {
                this.idTurnoLocalField = value;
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
        public string idTipoTransaccion
        {
            get
            {
                return this.idTipoTransaccionField;
            }
            set
            {
                this.idTipoTransaccionField = value;
            }
        }
        
        /// <remarks/>
        public string identificadorWeb
        {
            get
            {
                return this.identificadorWebField;
            }
            set
            {
                this.identificadorWebField = value;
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
        public decimal volumenInicial
        {
            get
            {
                return this.volumenInicialField;
            }
            set
            {
                this.volumenInicialField = value;
            }
        }
        
        /// <remarks/>
        public decimal volumenFinal
        {
            get
            {
                return this.volumenFinalField;
            }
            set
            {
                this.volumenFinalField = value;
            }
        }
        
        /// <remarks/>
        public decimal dineroInicial
        {
            get
            {
                return this.dineroInicialField;
            }
            set
            {
                this.dineroInicialField = value;
            }
        }
        
        /// <remarks/>
        public decimal dineroFinal
        {
            get
            {
                return this.dineroFinalField;
            }
            set
            {
                this.dineroFinalField = value;
            }
        }
        
        /// <remarks/>
        public string idDispensador
        {
            get
            {
                return this.idDispensadorField;
            }
            set
            {
                this.idDispensadorField = value;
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
        public bool sincronizada
        {
            get
            {
                return this.sincronizadaField;
            }
            set
            {
                this.sincronizadaField = value;
            }
        }
        
        /// <remarks/>
        public string idEstadoTransaccionPago
        {
            get
            {
                return this.idEstadoTransaccionPagoField;
            }
            set
            {
                this.idEstadoTransaccionPagoField = value;
            }
        }
        
        /// <remarks/>
        public string numeroAutorizacionOnLine
        {
            get
            {
                return this.numeroAutorizacionOnLineField;
            }
            set
            {
                this.numeroAutorizacionOnLineField = value;
            }
        }
        
        /// <remarks/>
        public int kilometraje
        {
            get
            {
                return this.kilometrajeField;
            }
            set
            {
                this.kilometrajeField = value;
            }
        }
        
        /// <remarks/>
        public decimal valorDescuentoCalculado
        {
            get
            {
                return this.valorDescuentoCalculadoField;
            }
            set
            {
                this.valorDescuentoCalculadoField = value;
            }
        }
        
        /// <remarks/>
        public string idTipoIdentificador
        {
            get
            {
                return this.idTipoIdentificadorField;
            }
            set
            {
                this.idTipoIdentificadorField = value;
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
        public string informacionAdicional
        {
            get
            {
                return this.informacionAdicionalField;
            }
            set
            {
                this.informacionAdicionalField = value;
            }
        }
    }
}
