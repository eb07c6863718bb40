namespace EllaLix.WSEllaLix
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class RespuestaSaldoOnLine
    {
        
        private decimal saldoDisponibleField;
        
        private decimal saldoAprobacionField;
        
        private string mensajeField;
        
        private string nombreClienteField;
        
        private string placaField;
        
        private string nroTarjetaField;
        
        /// <remarks/>
        public decimal saldoDisponible
        {
            get
            {
                return this.saldoDisponibleField;
            }
            set
            {
                this.saldoDisponibleField = value;
            }
        }
        
        /// <remarks/>
        public decimal saldoAprobacion
        {
            get
            {
                return this.saldoAprobacionField;
            }
            set
            {
                this.saldoAprobacionField = value;
            }
        }
        
        /// <remarks/>
        public string mensaje
        {
            get
            {
                return this.mensajeField;
            }
            set
            {
                this.mensajeField = value;
            }
        }
        
        /// <remarks/>
        public string nombreCliente
        {
            get
            {
                return this.nombreClienteField;
            }
            set
            {
                this.nombreClienteField = value;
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
        public string nroTarjeta
        {
            get
            {
                return this.nroTarjetaField;
            }
            set
            {
                this.nroTarjetaField = value;
            }
        }
    }
}
