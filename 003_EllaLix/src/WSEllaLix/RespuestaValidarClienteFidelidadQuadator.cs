namespace EllaLix.WSEllaLix
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class RespuestaValidarClienteFidelidadQuadator
    {
        
        private bool confirmField;
        
        private string mensajePerField;
        
        private string nombreClienteField;
        
        private bool errorComunicacionField;
        
        /// <remarks/>
        public bool Confirm
        {
            get
            {
                return this.confirmField;
            }
            set
            {
                this.confirmField = value;
            }
        }
        
        /// <remarks/>
        public string mensajePer
        {
            get
            {
                return this.mensajePerField;
            }
            set
            {
                this.mensajePerField = value;
            }
        }
        
        /// <remarks/>
        public string nombreCliente
        {
            get
            {
                return this.nombreClienteField;
            }
            set
            {
                this.nombreClienteField = value;
            }
        }
        
        /// <remarks/>
        public bool errorComunicacion
        {
            get
            {
                return this.errorComunicacionField;
            }
            set
            {
                this.errorComunicacionField = value;
            }
        }
    }
}
