namespace EllaLix.WSEllaLix
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ConsignacionTurno
    {
        
        private int idConsignacionTurnoField;
        
        private int idTurnoField;
        
        private decimal billetesField;
        
        private decimal monedasField;
        
        private System.DateTime fechaConsignacionField;
        
        private int idIsleroField;
        
        private System.DateTime fechaInicioTurnoField;
        
        /// <remarks/>
        public int idConsignacionTurno
        {
            get
            {
                return this.idConsignacionTurnoField;
            }
            set
            {
                this.idConsignacionTurnoField = value;
            }
        }
        
        /// <remarks/>
        public int idTurno
        {
            get
            {
                return this.idTurnoField;
            }
            set
            {
                this.idTurnoField = value;
            }
        }
        
        /// <remarks/>
        public decimal billetes
        {
            get
            {
                return this.billetesField;
            }
            set
            {
                this.billetesField = value;
            }
        }
        
        /// <remarks/>
        public decimal monedas
        {
            get
            {
                return this.monedasField;
            }
            set
            {
                this.monedasField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime fechaConsignacion
        {
            get
            {
                return this.fechaConsignacionField;
            }
            set
            {
                this.fechaConsignacionField = value;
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
    }
}
