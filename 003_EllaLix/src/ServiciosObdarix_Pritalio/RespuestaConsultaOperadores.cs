namespace ServiciosObdarix_Pritalio {
    using System.Runtime.Serialization;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RespuestaConsultaOperadores", Namespace="http://schemas.datacontract.org/2004/07/ServiciosObdarix_Pritalio")]
    public partial class RespuestaConsultaOperadores : ServiciosObdarix_Pritalio.Respuesta {
        
        private ServiciosObdarix_Pritalio.RespuestaConsultaOperadores.DatosRespuestaConsultaOperadores[] datosField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ServiciosObdarix_Pritalio.RespuestaConsultaOperadores.DatosRespuestaConsultaOperadores[] datos {
            get {
                return this.datosField;
            }
            set {
                this.datosField = value;
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.Runtime.Serialization.DataContractAttribute(Name="RespuestaConsultaOperadores.DatosRespuestaConsultaOperadores", Namespace="http://schemas.datacontract.org/2004/07/ServiciosObdarix_Pritalio")]
        public partial class DatosRespuestaConsultaOperadores : object, System.Runtime.Serialization.IExtensibleDataObject {
            
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            private string codigoProveedorField;
            
            private string nombreProveedorField;
            
            public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
                get {
                    return this.extensionDataField;
                }
                set {
                    this.extensionDataField = value;
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string codigoProveedor {
                get {
                    return this.codigoProveedorField;
                }
                set {
                    this.codigoProveedorField = value;
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string nombreProveedor {
                get {
                    return this.nombreProveedorField;
                }
                set {
                    this.nombreProveedorField = value;
                }
            }
        }
    }
}
