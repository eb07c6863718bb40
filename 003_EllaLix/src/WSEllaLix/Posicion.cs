namespace EllaLix.WSEllaLix
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Posicion
    {
        
        private int idPosicionField;
        
        private int numeroPosicionLocalField;
        
        private int numeroGradosField;
        
        private int idLadoField;
        
        private bool activoField;
        
        private string idDispensadorField;
        
        private int numeroDispensadorLocalField;
        
        private int idIslaField;
        
        private int numeroIslaLocalField;
        
        private Grado[] gradoListField;
        
        private int noImpresoraField;
        
        private int noIbuttonField;
        
        private int multipo15PosicionField;
        
        private int noTagField;
        
        private int noBandaField;
        
        private int idCaraField;
        
        private string idEstadoPosicionField;
        
        private string estadoPosicionField;
        
        private System.DateTime fechaCambioEstadoField;
        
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
        public int numeroGrados
        {
            get
            {
                return this.numeroGradosField;
            }
            set
            {
                this.numeroGradosField = value;
            }
        }
        
        /// <remarks/>
        public int idLado
        {
            get
            {
                return this.idLadoField;
            }
            set
            {
                this.idLadoField = value;
            }
        }
        
        /// <remarks/>
        public bool activo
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
        public int numeroDispensadorLocal
        {
            get
            {
                return this.numeroDispensadorLocalField;
            }
            set
            {
                this.numeroDispensadorLocalField = value;
            }
        }
        
        /// <remarks/>
        public int idIsla
        {
            get
            {
                return this.idIslaField;
            }
            set
            {
                this.idIslaField = value;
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
        public Grado[] gradoList
        {
            get
            {
                return this.gradoListField;
            }
            set
            {
                this.gradoListField = value;
            }
        }
        
        /// <remarks/>
        public int noImpresora
        {
            get
            {
                return this.noImpresoraField;
            }
            set
            {
                this.noImpresoraField = value;
            }
        }
        
        /// <remarks/>
        public int noIbutton
        {
            get
            {
                return this.noIbuttonField;
            }
            set
            {
                this.noIbuttonField = value;
            }
        }
        
        /// <remarks/>
        public int multipo15Posicion
        {
            get
            {
                return this.multipo15PosicionField;
            }
            set
            {
                this.multipo15PosicionField = value;
            }
        }
        
        /// <remarks/>
        public int noTag
        {
            get
            {
                return this.noTagField;
            }
            set
            {
                this.noTagField = value;
            }
        }
        
        /// <remarks/>
        public int noBanda
        {
            get
            {
                return this.noBandaField;
            }
            set
            {
                this.noBandaField = value;
            }
        }
        
        /// <remarks/>
        public int IdCara
        {
            get
            {
                return this.idCaraField;
            }
            set
            {
                this.idCaraField = value;
            }
        }
        
        /// <remarks/>
        public string IdEstadoPosicion
        {
            get
            {
                return this.idEstadoPosicionField;
            }
            set
            {
                this.idEstadoPosicionField = value;
            }
        }
        
        /// <remarks/>
        public string EstadoPosicion
        {
            get
            {
                return this.estadoPosicionField;
            }
            set
            {
                this.estadoPosicionField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime FechaCambioEstado
        {
            get
            {
                return this.fechaCambioEstadoField;
            }
            set
            {
                this.fechaCambioEstadoField = value;
            }
        }
    }
}
