namespace EllaLix.WSEllaLix
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Terminal
    {
        
        private int idEstacionField;
        
        private int numeroTerminalLocalField;
        
        private string imeiField;
        
        private System.DateTime fechaUltimaActualizacionCreditosField;
        
        private string tipoField;
        
        private bool imprimirField;
        
        private bool lectorBandaField;
        
        private bool activoField;
        
        private int idResolucionField;
        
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
        public System.DateTime FechaUltimaActualizacionCreditos
        {
            get
            {
                return this.fechaUltimaActualizacionCreditosField;
            }
            set
            {
                this.fechaUltimaActualizacionCreditosField = value;
            }
        }
        
        /// <remarks/>
        public string tipo
        {
            get
            {
                return this.tipoField;
            }
            set
            {
                this.tipoField = value;
            }
        }
        
        /// <remarks/>
        public bool imprimir
        {
            get
            {
                return this.imprimirField;
            }
            set
            {
                this.imprimirField = value;
            }
        }
        
        /// <remarks/>
        public bool lectorBanda
        {
            get
            {
                return this.lectorBandaField;
            }
            set
            {
                this.lectorBandaField = value;
            }
        }
        
        /// <remarks/>
        public bool Activo
        {
            get
            {
                return this.activoField;
            }
            set
            {
                this.activoField = value;
            }
        }
        
        /// <remarks/>
        public int IdResolucion
        {
            get
            {
                return this.idResolucionField;
            }
            set
            {
                this.idResolucionField = value;
            }
        }
    }
}
