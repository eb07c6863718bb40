namespace EllaLix.WSEllaLix
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class DetalleVentaCanastilla
    {
        
        private int idDetalleVentaCanastillaField;
        
        private int idVentaCanastillaField;
        
        private int idProductoCanastillaField;
        
        private string nombreProductoField;
        
        private decimal precioUnitarioField;
        
        private int cantidadField;

        private decimal impuestoField;
        
        private decimal totalField;

        private string codigoBarrasField;

        private string codigoSistemaField;

        /// <remarks/>
        public int idDetalleVentaCanastilla
        {
            get
            {
                return this.idDetalleVentaCanastillaField;
            }
            set
            {
                this.idDetalleVentaCanastillaField = value;
            }
        }
        
        /// <remarks/>
        public int idVentaCanastilla
        {
            get
            {
                return this.idVentaCanastillaField;
            }
            set
            {
                this.idVentaCanastillaField = value;
            }
        }
        
        /// <remarks/>
        public int idProductoCanastilla
        {
            get
            {
                return this.idProductoCanastillaField;
            }
            set
            {
                this.idProductoCanastillaField = value;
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
        public decimal precioUnitario
        {
            get
            {
                return this.precioUnitarioField;
            }
            set
            {
                this.precioUnitarioField = value;
            }
        }
        
        /// <remarks/>
        public int cantidad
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
        public decimal impuesto
        {
            get
            {
                return this.impuestoField;
            }
            set
            {
                this.impuestoField = value;
            }
        }
        
        /// <remarks/>
        public decimal total
        {
            get
            {
                return this.totalField;
            }
            set
            {
                this.totalField = value;
            }
        }
        
        /// <remarks/>
        public string codigoBarras
        {
            get
            {
                return this.codigoBarrasField;
            }
            set
            {
                this.codigoBarrasField = value;
            }
        }
        
        /// <remarks/>
        public string codigoSistema
        {
            get
            {
                return this.codigoSistemaField;
            }
            set
            {
                this.codigoSistemaField = value;
            }
        }
    }
}
