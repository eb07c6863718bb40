namespace ServiciosObdarix_Pritalio {
    using System.Runtime.Serialization;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RespuestaRecarga", Namespace="http://schemas.datacontract.org/2004/07/ServiciosObdarix_Pritalio")]
    public partial class RespuestaRecarga : ServiciosObdarix_Pritalio.Respuesta {
        
        private ServiciosObdarix_Pritalio.RespuestaRecarga.DatosRespuestaRecarga datosField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ServiciosObdarix_Pritalio.RespuestaRecarga.DatosRespuestaRecarga datos {
            get {
                return this.datosField;
            }
            set {
                this.datosField = value;
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.Runtime.Serialization.DataContractAttribute(Name="RespuestaRecarga.DatosRespuestaRecarga", Namespace="http://schemas.datacontract.org/2004/07/ServiciosObdarix_Pritalio")]
        public partial class DatosRespuestaRecarga : object, System.Runtime.Serialization.IExtensibleDataObject {
            
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            private string idTransaccionField;
            
            public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
                get {
                    return this.extensionDataField;
                }
                set {
                    this.extensionDataField = value;
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string idTransaccion {
                get {
                    return this.idTransaccionField;
                }
                set {
                    this.idTransaccionField = value;
                }
            }
        }
    }
}
