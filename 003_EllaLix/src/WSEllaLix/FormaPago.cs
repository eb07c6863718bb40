namespace EllaLix.WSEllaLix
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class FormaPago
    {
        
        private string idFormaPagoField;
        
        private string formaPagoField;
        
        private bool visiblePOSField;
        
        /// <remarks/>
        public string idFormaPago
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
        public string formaPago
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
        public bool visiblePOS
        {
            get
            {
                return this.visiblePOSField;
            }
            set
            {
                this.visiblePOSField = value;
            }
        }
    }
}
