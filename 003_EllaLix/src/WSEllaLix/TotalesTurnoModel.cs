namespace EllaLix.WSEllaLix
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class TotalesTurnoModel
    {
        
        private int posicionField;
        
        private int gradoField;
        
        private string productoField;
        
        private decimal totalesIniDineroField;
        
        private decimal totalesFinDineroField;
        
        private decimal diferenciaTotalesDineroField;
        
        private decimal totalesIniVolumenField;
        
        private decimal totalesFinVolumenField;
        
        private decimal diferenciaTotalesVolumenField;
        
        /// <remarks/>
        public int Posicion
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
        public int Grado
        {
            get
            {
                return this.gradoField;
            }
            set
            {
                this.gradoField = value;
            }
        }
        
        /// <remarks/>
        public string Producto
        {
            get
            {
                return this.productoField;
            }
            set
            {
                this.productoField = value;
            }
        }
        
        /// <remarks/>
        public decimal TotalesIniDinero
        {
            get
            {
                return this.totalesIniDineroField;
            }
            set
            {
                this.totalesIniDineroField = value;
            }
        }
        
        /// <remarks/>
        public decimal TotalesFinDinero
        {
            get
            {
                return this.totalesFinDineroField;
            }
            set
            {
                this.totalesFinDineroField = value;
            }
        }
        
        /// <remarks/>
        public decimal DiferenciaTotalesDinero
        {
            get
            {
                return this.diferenciaTotalesDineroField;
            }
            set
            {
                this.diferenciaTotalesDineroField = value;
            }
        }
        
        /// <remarks/>
        public decimal TotalesIniVolumen
        {
            get
            {
                return this.totalesIniVolumenField;
            }
            set
            {
                this.totalesIniVolumenField = value;
            }
        }
        
        /// <remarks/>
        public decimal TotalesFinVolumen
        {
            get
            {
                return this.totalesFinVolumenField;
            }
            set
            {
                this.totalesFinVolumenField = value;
            }
        }
        
        /// <remarks/>
        public decimal DiferenciaTotalesVolumen
        {
            get
            {
                return this.diferenciaTotalesVolumenField;
            }
            set
            {
                this.diferenciaTotalesVolumenField = value;
            }
        }
    }
}
