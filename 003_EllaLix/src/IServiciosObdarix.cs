[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.ServiceContractAttribute(Namespace="pritalio.servicios.obdarix", ConfigurationName="IServiciosObdarix")]
public interface IServiciosObdarix {
    
    [System.ServiceModel.OperationContractAttribute(Action="pritalio.servicios.obdarix/IServiciosObdarix/ConsultarOperadoresDeRecarga", ReplyAction="pritalio.servicios.obdarix/IServiciosObdarix/ConsultarOperadoresDeRecargaResponse" )]
    ServiciosObdarix_Pritalio.RespuestaConsultaOperadores ConsultarOperadoresDeRecarga();
    
    [System.ServiceModel.OperationContractAttribute(Action="pritalio.servicios.obdarix/IServiciosObdarix/ConsultarOperadoresDeRecarga", ReplyAction="pritalio.servicios.obdarix/IServiciosObdarix/ConsultarOperadoresDeRecargaResponse" )]
    System.Threading.Tasks.Task<ServiciosObdarix_Pritalio.RespuestaConsultaOperadores> ConsultarOperadoresDeRecargaAsync();
    
    [System.ServiceModel.OperationContractAttribute(Action="pritalio.servicios.obdarix/IServiciosObdarix/RealizarRecarga", ReplyAction="pritalio.servicios.obdarix/IServiciosObdarix/RealizarRecargaResponse" )]
    ServiciosObdarix_Pritalio.RespuestaRecarga RealizarRecarga(int pIdEstacion, System.DateTime pFechaInicioTurno, int pIdIslero, int pIdCorte, string pNumero, int pValor, string pCodigoProveedor, string pProveedor, System.DateTime pFechaRecarga, string username, string password);
    
    [System.ServiceModel.OperationContractAttribute(Action="pritalio.servicios.obdarix/IServiciosObdarix/RealizarRecarga", ReplyAction="pritalio.servicios.obdarix/IServiciosObdarix/RealizarRecargaResponse" )]
    System.Threading.Tasks.Task<ServiciosObdarix_Pritalio.RespuestaRecarga> RealizarRecargaAsync(int pIdEstacion, System.DateTime pFechaInicioTurno, int pIdIslero, int pIdCorte, string pNumero, int pValor, string pCodigoProveedor, string pProveedor, System.DateTime pFechaRecarga, string username, string password);
    
    [System.ServiceModel.OperationContractAttribute(Action="pritalio.servicios.obdarix/IServiciosObdarix/ConsultarOperadoresDePaquetes", ReplyAction="pritalio.servicios.obdarix/IServiciosObdarix/ConsultarOperadoresDePaquetesResponse" )]
    ServiciosObdarix_Pritalio.RespuestaConsultaOperadores ConsultarOperadoresDePaquetes();
    
    [System.ServiceModel.OperationContractAttribute(Action="pritalio.servicios.obdarix/IServiciosObdarix/ConsultarOperadoresDePaquetes", ReplyAction="pritalio.servicios.obdarix/IServiciosObdarix/ConsultarOperadoresDePaquetesResponse" )]
    System.Threading.Tasks.Task<ServiciosObdarix_Pritalio.RespuestaConsultaOperadores> ConsultarOperadoresDePaquetesAsync();
    
    [System.ServiceModel.OperationContractAttribute(Action="pritalio.servicios.obdarix/IServiciosObdarix/ConsultarCategoriasPorOperador", ReplyAction="pritalio.servicios.obdarix/IServiciosObdarix/ConsultarCategoriasPorOperadorResponse" )]
    ServiciosObdarix_Pritalio.RespuestaConsultaCategorias ConsultarCategoriasPorOperador(string pCodigoProveedor);
    
    [System.ServiceModel.OperationContractAttribute(Action="pritalio.servicios.obdarix/IServiciosObdarix/ConsultarCategoriasPorOperador", ReplyAction="pritalio.servicios.obdarix/IServiciosObdarix/ConsultarCategoriasPorOperadorResponse" )]
    System.Threading.Tasks.Task<ServiciosObdarix_Pritalio.RespuestaConsultaCategorias> ConsultarCategoriasPorOperadorAsync(string pCodigoProveedor);
    
    [System.ServiceModel.OperationContractAttribute(Action="pritalio.servicios.obdarix/IServiciosObdarix/ConsultarPaquetesPorCategoria", ReplyAction="pritalio.servicios.obdarix/IServiciosObdarix/ConsultarPaquetesPorCategoriaResponse" )]
    ServiciosObdarix_Pritalio.RespuestaConsultaPaquetes ConsultarPaquetesPorCategoria(string pCodigoCategoria);
    
    [System.ServiceModel.OperationContractAttribute(Action="pritalio.servicios.obdarix/IServiciosObdarix/ConsultarPaquetesPorCategoria", ReplyAction="pritalio.servicios.obdarix/IServiciosObdarix/ConsultarPaquetesPorCategoriaResponse" )]
    System.Threading.Tasks.Task<ServiciosObdarix_Pritalio.RespuestaConsultaPaquetes> ConsultarPaquetesPorCategoriaAsync(string pCodigoCategoria);
    
    [System.ServiceModel.OperationContractAttribute(Action="pritalio.servicios.obdarix/IServiciosObdarix/ComprarPaquete", ReplyAction="pritalio.servicios.obdarix/IServiciosObdarix/ComprarPaqueteResponse" )]
    ServiciosObdarix_Pritalio.RespuestaRecarga ComprarPaquete(int pIdEstacion, System.DateTime pFechaInicioTurno, int pIdIslero, int pIdCorte, string pCodigoProveedor, string pProveedor, string pCodigoCategoria, string pCategoria, string pCodigoPaquete, string pPaquete, string pNumero, string pSku, string pValor, System.DateTime pFechaCompra, string username, string password);
    
    [System.ServiceModel.OperationContractAttribute(Action="pritalio.servicios.obdarix/IServiciosObdarix/ComprarPaquete", ReplyAction="pritalio.servicios.obdarix/IServiciosObdarix/ComprarPaqueteResponse" )]
    System.Threading.Tasks.Task<ServiciosObdarix_Pritalio.RespuestaRecarga> ComprarPaqueteAsync(int pIdEstacion, System.DateTime pFechaInicioTurno, int pIdIslero, int pIdCorte, string pCodigoProveedor, string pProveedor, string pCodigoCategoria, string pCategoria, string pCodigoPaquete, string pPaquete, string pNumero, string pSku, string pValor, System.DateTime pFechaCompra, string username, string password);
}
