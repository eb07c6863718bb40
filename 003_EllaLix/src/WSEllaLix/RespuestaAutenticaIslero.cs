namespace EllaLix.WSEllaLix
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class RespuestaAutenticaIslero
    {
        
        private bool autenticadoField;
        
        private string msgField;
        
        private int idEstacionField;
        
        private int idIsleroField;
        
        private bool esAdminField;
        
        /// <remarks/>
        public bool autenticado
        {
            get
            {
                return this.autenticadoField;
            }
            set
            {
                this.autenticadoField = value;
            }
        }
        
        /// <remarks/>
        public string msg
        {
            get
            {
                return this.msgField;
            }
            set
            {
                this.msgField = value;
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
        public int idIslero
        {
            get
            {
                return this.idIsleroField;
            }
            set
            {
                this.idIsleroField = value;
            }
        }
        
        /// <remarks/>
        public bool esAdmin
        {
            get
            {
                return this.esAdminField;
            }
            set
            {
                this.esAdminField = value;
            }
        }
    }
}
