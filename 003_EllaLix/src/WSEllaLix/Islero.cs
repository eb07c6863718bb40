namespace EllaLix.WSEllaLix
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Islero
    {
        
        private int idIsleroField;
        
        private int idEstacionField;
        
        private string cedulaField;
        
        private string nombresField;
        
        private string apellidosField;
        
        private string claveField;
        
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
        public string cedula
        {
            get
            {
                return this.cedulaField;
            }
            set
            {
                this.cedulaField = value;
            }
        }
        
        /// <remarks/>
        public string nombres
        {
            get
            {
                return this.nombresField;
            }
            set
            {
                this.nombresField = value;
            }
        }
        
        /// <remarks/>
        public string apellidos
        {
            get
            {
                return this.apellidosField;
            }
            set
            {
                this.apellidosField = value;
            }
        }
        
        /// <remarks/>
        public string clave
        {
            get
            {
                return this.claveField;
            }
            set
            {
                this.claveField = value;
            }
        }
    }
}
