namespace EllaLix.WSEllaLix
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Isla
    {
        
        private bool activoField;
        
        private System.DateTime fechaActualizacionField;
        
        private int idEstacionField;
        
        private int idIslaField;
        
        private int numeroLocalField;
        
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
        public System.DateTime FechaActualizacion
        {
            get
            {
                return this.fechaActualizacionField;
            }
            set
            {
                this.fechaActualizacionField = value;
            }
        }
        
        /// <remarks/>
        public int IdEstacion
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
        public int numeroLocal
        {
            get
            {
                return this.numeroLocalField;
            }
            set
            {
                this.numeroLocalField = value;
            }
        }
    }
}
