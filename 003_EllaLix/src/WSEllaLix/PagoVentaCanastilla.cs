namespace EllaLix.WSEllaLix
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class PagoVentaCanastilla
    {
        
        private decimal valorField;
        
        private int idAprobacionField;
        
        private int idPagoCanastillaField;
        
        private int idVentaCanastillaField;
        
        private string formaPagoField;
        
        private string idFormaPagoField;
        
        private string pasarelaField;
        
        private string referenciaField;
        
        /// <remarks/>
        public decimal Valor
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
        public int IdAprobacion
        {
            get
            {
                return this.idAprobacionField;
            }
            set
            {
                this.idAprobacionField = value;
            }
        }
        
        /// <remarks/>
        public int IdPagoCanastilla
        {
            get
            {
                return this.idPagoCanastillaField;
            }
            set
            {
                this.idPagoCanastillaField = value;
            }
        }
        
        /// <remarks/>
        public int IdVentaCanastilla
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
        public string FormaPago
        {
            get
            {
                return this.formaPagoField;
            }
            set
            {
                this.formaPagoField = value;
            }
        }
        
        /// <remarks/>
        public string IdFormaPago
        {
            get
            {
                return this.idFormaPagoField;
            }
            set
            {
                this.idFormaPagoField = value;
            }
        }
        
        /// <remarks/>
        public string Pasarela
        {
            get
            {
                return this.pasarelaField;
            }
            set
            {
                this.pasarelaField = value;
            }
        }
        
        /// <remarks/>
        public string Referencia
        {
            get
            {
                return this.referenciaField;
            }
            set
            {
                this.referenciaField = value;
            }
        }
    }
}
