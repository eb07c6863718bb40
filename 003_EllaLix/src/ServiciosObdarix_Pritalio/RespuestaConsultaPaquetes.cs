namespace ServiciosObdarix_Pritalio {
    using System.Runtime.Serialization;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RespuestaConsultaPaquetes", Namespace="http://schemas.datacontract.org/2004/07/ServiciosObdarix_Pritalio")]
    public partial class RespuestaConsultaPaquetes : ServiciosObdarix_Pritalio.Respuesta {
    }
}
