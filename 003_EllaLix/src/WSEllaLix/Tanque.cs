namespace EllaLix.WSEllaLix
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Tanque
    {
        
        private bool activoField;
        
        private System.DateTime fechaActualizacionField;
        
        private double alturaTanqueField;
        
        private double volumenTanqueField;
        
        private int idEstacionField;
        
        private int idProductoField;
        
        private int idTanqueField;
        
        private int numeroTanqueLocalField;
        
        private string familiaProductoField;
        
        private string nombreProductoField;
        
        private string numeroYNombreProductoField;
        
        private int numeroTanqueVeederRootField;
        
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
        public double alturaTanque
        {
            get
            {
                return this.alturaTanqueField;
            }
            set
            {
                this.alturaTanqueField = value;
            }
        }
        
        /// <remarks/>
        public double volumenTanque
        {
            get
            {
                return this.volumenTanqueField;
            }
            set
            {
                this.volumenTanqueField = value;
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
        public int idProducto
        {
            get
            {
                return this.idProductoField;
            }
            set
            {
                this.idProductoField = value;
            }
        }
        
        /// <remarks/>
        public int idTanque
        {
            get
            {
                return this.idTanqueField;
            }
            set
            {
                this.idTanqueField = value;
            }
        }
        
        /// <remarks/>
        public int numeroTanqueLocal
        {
            get
            {
                return this.numeroTanqueLocalField;
            }
            set
            {
                this.numeroTanqueLocalField = value;
            }
        }
        
        /// <remarks/>
        public string familiaProducto
        {
            get
            {
                return this.familiaProductoField;
            }
            set
            {
                this.familiaProductoField = value;
            }
        }
        
        /// <remarks/>
        public string nombreProducto
        {
            get
            {
                return this.nombreProductoField;
            }
            set
            {
                this.nombreProductoField = value;
            }
        }
        
        /// <remarks/>
        public string numeroYNombreProducto
        {
            get
            {
                return this.numeroYNombreProductoField;
            }
            set
            {
                this.numeroYNombreProductoField = value;
            }
        }
        
        /// <remarks/>
        public int numeroTanqueVeederRoot
        {
            get
            {
                return this.numeroTanqueVeederRootField;
            }
            set
            {
                this.numeroTanqueVeederRootField = value;
            }
        }
    }
}
