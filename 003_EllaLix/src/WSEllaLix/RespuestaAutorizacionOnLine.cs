namespace EllaLix.WSEllaLix
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class RespuestaAutorizacionOnLine
    {
        
        private bool autorizadoField;
        
        private string codRespuestaField;
        
        private string numeroAutorizacionOnLineField;
        
        private string mensajeRespuestaField;
        
        private bool esDineroField;
        
        private string idFormaPagoField;
        
        private string nombreClienteField;
        
        private string placaField;
        
        private decimal dineroAutorizadoField;
        
        private decimal volumenAutorizadoField;
        
        private decimal ppuField;
        
        private decimal saldoField;
        
        private int visitaDiaField;
        
        private int visitaSemField;
        
        private int visitaMesField;
        
        private decimal volVisitaField;
        
        private decimal volDiaField;
        
        private decimal volSemField;
        
        private decimal volMesField;
        
        private decimal dinVisitaField;
        
        private decimal dinDiaField;
        
        private decimal dinSemField;
        
        private decimal dinMesField;
        
        private decimal valorDescunetoField;
        
        private bool esPorcentajeDescuentoField;
        
        private int modoControlField;
        
        private bool informacionAdicionalField;
        
        /// <remarks/>
        public bool autorizado
        {
            get
            {
                return this.autorizadoField;
            }
            set
            {
                this.autorizadoField = value;
            }
        }
        
        /// <remarks/>
        public string codRespuesta
        {
            get
            {
                return this.codRespuestaField;
            }
            set
            {
                this.codRespuestaField = value;
            }
        }
        
        /// <remarks/>
        public string NumeroAutorizacionOnLine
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
        public string mensajeRespuesta
        {
            get
            {
                return this.mensajeRespuestaField;
            }
            set
            {
                this.mensajeRespuestaField = value;
            }
        }
        
        /// <remarks/>
        public bool esDinero
        {
            get
            {
                return this.esDineroField;
            }
            set
            {
                this.esDineroField = value;
            }
        }
        
        /// <remarks/>
        public string idFormaPago
        {
            get
            {
                return this.idFormaPagoField;
            }
            set
            {
                this.idFormaPagoField = value;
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
        public decimal dineroAutorizado
        {
            get
            {
                return this.dineroAutorizadoField;
            }
            set
            {
                this.dineroAutorizadoField = value;
            }
        }
        
        /// <remarks/>
        public decimal volumenAutorizado
        {
            get
            {
                return this.volumenAutorizadoField;
            }
            set
            {
                this.volumenAutorizadoField = value;
            }
        }
        
        /// <remarks/>
        public decimal ppu
        {
            get
            {
                return this.ppuField;
            }
            set
            {
                this.ppuField = value;
            }
        }
        
        /// <remarks/>
        public decimal saldo
        {
            get
            {
                return this.saldoField;
            }
            set
            {
                this.saldoField = value;
            }
        }
        
        /// <remarks/>
        public int visitaDia
        {
            get
            {
                return this.visitaDiaField;
            }
            set
            {
                this.visitaDiaField = value;
            }
        }
        
        /// <remarks/>
        public int visitaSem
        {
            get
            {
                return this.visitaSemField;
            }
            set
            {
                this.visitaSemField = value;
            }
        }
        
        /// <remarks/>
        public int visitaMes
        {
            get
            {
                return this.visitaMesField;
            }
            set
            {
                this.visitaMesField = value;
            }
        }
        
        /// <remarks/>
        public decimal volVisita
        {
            get
            {
                return this.volVisitaField;
            }
            set
            {
                this.volVisitaField = value;
            }
        }
        
        /// <remarks/>
        public decimal volDia
        {
            get
            {
                return this.volDiaField;
            }
            set
            {
                this.volDiaField = value;
            }
        }
        
        /// <remarks/>
        public decimal volSem
        {
            get
            {
                return this.volSemField;
            }
            set
            {
                this.volSemField = value;
            }
        }
        
        /// <remarks/>
        public decimal volMes
        {
            get
            {
                return this.volMesField;
            }
            set
            {
                this.volMesField = value;
            }
        }
        
        /// <remarks/>
        public decimal dinVisita
        {
            get
            {
                return this.dinVisitaField;
            }
            set
            {
                this.dinVisitaField = value;
            }
        }
        
        /// <remarks/>
        public decimal dinDia
        {
            get
            {
                return this.dinDiaField;
            }
            set
            {
                this.dinDiaField = value;
            }
        }
        
        /// <remarks/>
        public decimal dinSem
        {
            get
            {
                return this.dinSemField;
            }
            set
            {
                this.dinSemField = value;
            }
        }
        
        /// <remarks/>
        public decimal dinMes
        {
            get
            {
                return this.dinMesField;
            }
            set
            {
                this.dinMesField = value;
            }
        }
        
        /// <remarks/>
        public decimal valorDescuneto
        {
            get
            {
                return this.valorDescunetoField;
            }
            set
            {
                this.valorDescunetoField = value;
            }
        }
        
        /// <remarks/>
        public bool EsPorcentajeDescuento
        {
            get
            {
                return this.esPorcentajeDescuentoField;
            }
            set
            {
                this.esPorcentajeDescuentoField = value;
            }
        }
        
        /// <remarks/>
        public int ModoControl
        {
            get
            {
                return this.modoControlField;
            }
            set
            {
                this.modoControlField = value;
            }
        }
        
        /// <remarks/>
        public bool InformacionAdicional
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
