namespace EllaLix.WSEllaLix
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class VentaBeagleModel
    {
        
        private int idVentaLocalField;
        
        private string macDispensadorField;
        
        private int posicionField;
        
        private string fechaFinVentaField;
        
        private int mangueraField;
        
        private decimal precioField;
        
        private string tipoPresetField;
        
        private decimal valorpresetField;
        
        private decimal cantidadField;
        
        private decimal valorField;
        
        private string placaField;
        
        private string fechaIniVentaField;
        
        private decimal valorInicialField;
        
        private decimal cantidadInicialField;
        
        private decimal valorFinalField;
        
        private decimal cantidadFinalField;
        
        private int idProgramacionField;
        
        private int numeroTerminalLocalField;
        
        private int numeroAutorizacionOnLineField;
        
        /// <remarks/>
        public int idVentaLocal
        {
            get
            {
                return this.idVentaLocalField;
            }
            set
            {
                this.idVentaLocalField = value;
            }
        }
        
        /// <remarks/>
        public string MacDispensador
        {
            get
            {
                return this.macDispensadorField;
            }
            set
            {
                this.macDispensadorField = value;
            }
        }
        
        /// <remarks/>
        public int posicion
        {
            get
            {
                return this.posicionField;
            }
            set
            {
                this.posicionField = value;
            }
        }
        
        /// <remarks/>
        public string fechaFinVenta
        {
            get
            {
                return this.fechaFinVentaField;
            }
            set
            {
                this.fechaFinVentaField = value;
            }
        }
        
        /// <remarks/>
        public int manguera
        {
            get
            {
                return this.mangueraField;
            }
            set
            {
                this.mangueraField = value;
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
        public string tipoPreset
        {
            get
            {
                return this.tipoPresetField;
            }
            set
            {
                this.tipoPresetField = value;
            }
        }
        
        /// <remarks/>
        public decimal valorpreset
        {
            get
            {
                return this.valorpresetField;
            }
            set
            {
                this.valorpresetField = value;
            }
        }
        
        /// <remarks/>
        public decimal cantidad
        {
            get
            {
                return this.cantidadField;
            }
            set
            {
                this.cantidadField = value;
            }
        }
        
        /// <remarks/>
        public decimal valor
        {
            get
            {
                return this.valorField;
            }
            set
            {
                this.valorField = value;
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
        public string fechaIniVenta
        {
            get
            {
                return this.fechaIniVentaField;
            }
            set
            {
                this.fechaIniVentaField = value;
            }
        }
        
        /// <remarks/>
        public decimal valorInicial
        {
            get
            {
                return this.valorInicialField;
            }
            set
            {
                this.valorInicialField = value;
            }
        }
        
        /// <remarks/>
        public decimal cantidadInicial
        {
            get
            {
                return this.cantidadInicialField;
            }
            set
            {
                this.cantidadInicialField = value;
            }
        }
        
        /// <remarks/>
        public decimal valorFinal
        {
            get
            {
                return this.valorFinalField;
            }
            set
            {
                this.valorFinalField = value;
            }
        }
        
        /// <remarks/>
        public decimal cantidadFinal
        {
            get
            {
                return this.cantidadFinalField;
            }
            set
            {
                this.cantidadFinalField = value;
            }
        }
        
        /// <remarks/>
        public int idProgramacion
        {
            get
            {
                return this.idProgramacionField;
            }
            set
            {
                this.idProgramacionField = value;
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
        public int numeroAutorizacionOnLine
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
    }
}
