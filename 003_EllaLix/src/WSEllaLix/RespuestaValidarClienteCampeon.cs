namespace EllaLix.WSEllaLix
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class RespuestaValidarClienteCampeon {
        
        private bool successField;
        
        private string messageField;
        
        private string msgnumField;
        
        private string puntosdisponiblesField;
        
        private string codigobarrasField;
        
        private string clienteNombreField;
        
        private string clienteApellidoField;
        
        private bool errorComunicacionField;
        
        /// <remarks/>
        public bool success
        {
            get
            {
                return this.successField;
            }
            set
            {
                this.successField = value;
            }
        }
        
        /// <remarks/>
        public string message
        {
            get
            {
                return this.messageField;
            }
            set
            {
                this.messageField = value;
            }
        }
        
        /// <remarks/>
        public string msgnum
        {
            get
            {
                return this.msgnumField;
            }
            set
            {
                this.msgnumField = value;
            }
        }
        
        /// <remarks/>
        public string puntosdisponibles
        {
            get
            {
                return this.puntosdisponiblesField;
            }
            set
            {
                this.puntosdisponiblesField = value;
            }
        }
        
        /// <remarks/>
        public string codigobarras
        {
            get
            {
                return this.codigobarrasField;
            }
            set
            {
                this.codigobarrasField = value;
            }
        }
        
        /// <remarks/>
        public string clienteNombre
        {
            get
            {
                return this.clienteNombreField;
            }
            set
            {
                this.clienteNombreField = value;
            }
        }
        
        /// <remarks/>
        public string clienteApellido
        {
            get
            {
                return this.clienteApellidoField;
            }
            set
            {
                this.clienteApellidoField = value;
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
