namespace EllaLix.WSEllaLix
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class AlturaTanque
    {
        
        private bool activoField;
        
        private bool sincronizadoStorageField;
        
        private System.DateTime fechaMedicionField;
        
        private decimal alturaField;
        
        private decimal alturaAguaField;
        
        private decimal capacidadTotalField;
        
        private decimal temperaturaField;
        
        private decimal volumenAguaField;
        
        private decimal volumenCalculadoField;
        
        private int idTanqueField;
        
        private int idUsuarioField;
        
        private string nombreUsuarioField;
        
        private string tipoUsuarioField;
        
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
        public bool SincronizadoStorage
        {
            get
            {
                return this.sincronizadoStorageField;
            }
            set
            {
                this.sincronizadoStorageField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime FechaMedicion
        {
            get
            {
                return this.fechaMedicionField;
            }
            set
            {
                this.fechaMedicionField = value;
            }
        }
        
        /// <remarks/>
        public decimal Altura
        {
            get
            {
                return this.alturaField;
            }
            set
            {
                this.alturaField = value;
            }
        }
        
        /// <remarks/>
        public decimal AlturaAgua
        {
            get
            {
                return this.alturaAguaField;
            }
            set
            {
                this.alturaAguaField = value;
            }
        }
        
        /// <remarks/>
        public decimal CapacidadTotal
        {
            get
            {
                return this.capacidadTotalField;
            }
            set
            {
                this.capacidadTotalField = value;
            }
        }
        
        /// <remarks/>
        public decimal Temperatura
        {
            get
            {
                return this.temperaturaField;
            }
            set
            {
                this.temperaturaField = value;
            }
        }
        
        /// <remarks/>
        public decimal VolumenAgua
        {
            get
            {
                return this.volumenAguaField;
            }
            set
            {
                this.volumenAguaField = value;
            }
        }
        
        /// <remarks/>
        public decimal VolumenCalculado
        {
            get
            {
                return this.volumenCalculadoField;
            }
            set
            {
                this.volumenCalculadoField = value;
            }
        }
        
        /// <remarks/>
        public int IdTanque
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
        public int IdUsuario
        {
            get
            {
                return this.idUsuarioField;
            }
            set
            {
                this.idUsuarioField = value;
            }
        }
        
        /// <remarks/>
        public string NombreUsuario
        {
            get
            {
                return this.nombreUsuarioField;
            }
            set
            {
                this.nombreUsuarioField = value;
            }
        }
        
        /// <remarks/>
        public string TipoUsuario
        {
            get
            {
                return this.tipoUsuarioField;
            }
            set
            {
                this.tipoUsuarioField = value;
            }
        }
    }
}
