namespace ServiciosObdarix_Pritalio {
    using System.Runtime.Serialization;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RespuestaRecarga))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RespuestaConsultaCategorias))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RespuestaConsultaPaquetes))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RespuestaConsultaOperadores))]
    [System.Runtime.Serialization.DataContractAttribute(Name="Respuesta", Namespace="http://schemas.datacontract.org/2004/07/ServiciosObdarix_Pritalio")]
    public partial class Respuesta : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string codigoField;
        
        private bool estadoField;
        
        private int idLocalTransaccionBDPritalioField;
        
        private int idPagoVentaBDPritalioField;
        
        private int idTransaccionBDPritalioField;
        
        private string mensajeField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string codigo {
            get {
                return this.codigoField;
            }
            set {
                this.codigoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool estado {
            get {
                return this.estadoField;
            }
            set {
                this.estadoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int idLocalTransaccionBDPritalio {
            get {
                return this.idLocalTransaccionBDPritalioField;
            }
            set {
                this.idLocalTransaccionBDPritalioField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int idPagoVentaBDPritalio {
            get {
                return this.idPagoVentaBDPritalioField;
            }
            set {
                this.idPagoVentaBDPritalioField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int idTransaccionBDPritalio {
            get {
                return this.idTransaccionBDPritalioField;
            }
            set {
                this.idTransaccionBDPritalioField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string mensaje {
            get {
                return this.mensajeField;
            }
            set {
                this.mensajeField = value;
            }
        }
    }
}
