namespace EllaLix.WSEllaLix
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Datafono
    {
        
        private string idDatafonoField;
        
        private string idCortoField;
        
        private int idEstacionField;
        
        private bool activoField;
        
        /// <remarks/>
        public string idDatafono
        {
            get
            {
                return this.idDatafonoField;
            }
            set
            {
                this.idDatafonoField = value;
            }
        }
        
        /// <remarks/>
        public string idCorto
        {
            get
            {
                return this.idCortoField;
            }
            set
            {
                this.idCortoField = value;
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
    }
}
