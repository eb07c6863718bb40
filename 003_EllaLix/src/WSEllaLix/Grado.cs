namespace EllaLix.WSEllaLix
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Grado
    {
        
        private int idEstacionField;
        
        private string idDispensadorField;
        
        private int numeroDispensadorLocalField;
        
        private int idGradoField;
        
        private int numeroGradoLocalField;
        
        private int idPosicionField;
        
        private int numeroPosicionLocalField;
        
        private string familiaProductoField;
        
        private int idTanqueField;
        
        private int numeroTanqueLocalField;
        
        private int idNivelPrecioField;
        
        private int nivelPrecioField;
        
        private decimal precioField;
        
        private bool activoField;
        
        private string colorFondoField;
        
        private string colorEtiquetaField;
        
        private string horaFelizJsonField;
        
        private bool controlInventarioField;
        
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
        public int idNivelPrecio
        {
            get
            {
                return this.idNivelPrecioField;
            }
            set
            {
                this.idNivelPrecioField = value;
            }
        }
        
        /// <remarks/>
        public int nivelPrecio
        {
            get
            {
                return this.nivelPrecioField;
            }
            set
            {
                this.nivelPrecioField = value;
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
        public string ColorFondo
        {
            get
            {
                return this.colorFondoField;
            }
            set
            {
                this.colorFondoField = value;
            }
        }
        
        /// <remarks/>
        public string ColorEtiqueta
        {
            get
            {
                return this.colorEtiquetaField;
            }
            set
            {
                this.colorEtiquetaField = value;
            }
        }
        
        /// <remarks/>
        public string horaFelizJson
        {
            get
            {
                return this.horaFelizJsonField;
            }
            set
            {
                this.horaFelizJsonField = value;
            }
        }
        
        /// <remarks/>
        public bool ControlInventario
        {
            get
            {
                return this.controlInventarioField;
            }
            set
            {
                this.controlInventarioField = value;
            }
        }
    }
}
