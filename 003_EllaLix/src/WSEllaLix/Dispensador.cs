namespace EllaLix.WSEllaLix
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Dispensador
    {
        
        private bool activoField;
        
        private bool pPUx10Field;
        
        private decimal proximoServicioField;
        
        private int digitosDineroField;
        
        private int idEstacionField;
        
        private int idIslaField;
        
        private int numeroDispensadorLocalField;
        
        private int numeroIslaLocalField;
        
        private Posicion[] posicionesListField;
        
        private string idDispensadorField;
        
        private string ipLocalField;
        
        private string marcaField;
        
        private string modeloField;
        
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
        public bool PPUx10
        {
            get
            {
                return this.pPUx10Field;
            }
            set
            {
                this.pPUx10Field = value;
            }
        }
        
        /// <remarks/>
        public decimal ProximoServicio
        {
            get
            {
                return this.proximoServicioField;
            }
            set
            {
                this.proximoServicioField = value;
            }
        }
        
        /// <remarks/>
        public int digitosDinero
        {
            get
            {
                return this.digitosDineroField;
            }
            set
            {
                this.digitosDineroField = value;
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
        public Posicion[] posicionesList
        {
            get
            {
                return this.posicionesListField;
            }
            set
            {
                this.posicionesListField = value;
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
        public string ipLocal
        {
            get
            {
                return this.ipLocalField;
            }
            set
            {
                this.ipLocalField = value;
            }
        }
        
        /// <remarks/>
        public string marca
        {
            get
            {
                return this.marcaField;
            }
            set
            {
                this.marcaField = value;
            }
        }
        
        /// <remarks/>
        public string modelo
        {
            get
            {
                return this.modeloField;
            }
            set
            {
                this.modeloField = value;
            }
        }
    }
}
