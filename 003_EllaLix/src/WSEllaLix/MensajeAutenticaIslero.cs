namespace EllaLix.WSEllaLix
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class MensajeAutenticaIslero : Mensaje
    {
        
        private string cedulaIsleroField;
        
        private string claveIseroField;
        
        private int idEstacionField;
        
        /// <remarks/>
        public string cedulaIslero
        {
            get
            {
                return this.cedulaIsleroField;
            }
            set
            {
                this.cedulaIsleroField = value;
            }
        }
        
        /// <remarks/>
        public string claveIsero
        {
            get
            {
                return this.claveIseroField;
            }
            set
            {
                this.claveIseroField = value;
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
    }
}
