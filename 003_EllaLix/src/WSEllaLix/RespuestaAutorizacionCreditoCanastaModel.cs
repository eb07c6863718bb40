namespace EllaLix.WSEllaLix
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class RespuestaAutorizacionCreditoCanastaModel
    {
        
        private int idAutorizacionCreditoCanastaField;
        
        private string idEstadoAutorizacionField;
        
        private string mensajeField;
        
        /// <remarks/>
        public int IdAutorizacionCreditoCanasta
        {
            get
            {
                return this.idAutorizacionCreditoCanastaField;
            }
            set
            {
                this.idAutorizacionCreditoCanastaField = value;
            }
        }
        
        /// <remarks/>
        public string IdEstadoAutorizacion
        {
            get
            {
                return this.idEstadoAutorizacionField;
            }
            set
            {
                this.idEstadoAutorizacionField = value;
            }
        }
        
        /// <remarks/>
        public string Mensaje
        {
            get
            {
                return this.mensajeField;
            }
            set
            {
                this.mensajeField = value;
            }
        }
    }
}
