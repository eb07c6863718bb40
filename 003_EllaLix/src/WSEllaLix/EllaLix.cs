namespace EllaLix.WSEllaLix {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="EllaLixSoap", Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Mensaje))]
    public partial class EllaLix : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private AuthHeader authHeaderValueField;
        
        private System.Threading.SendOrPostCallback autenticarIsleroOperationCompleted;
        
        private System.Threading.SendOrPostCallback traerDispensadoresEstacionOperationCompleted;
        
        private System.Threading.SendOrPostCallback traerIslerosEstacionOperationCompleted;
        
        private System.Threading.SendOrPostCallback traerTanquesEstacionOperationCompleted;
        
        private System.Threading.SendOrPostCallback traerIslasTurnoAbiertoOperationCompleted;
        
        private System.Threading.SendOrPostCallback RegistrarVentaAutorizacionCanastillaOperationCompleted;
        
        private System.Threading.SendOrPostCallback insertarAlturaTanqueOperationCompleted;
        
        private System.Threading.SendOrPostCallback insertarAlturaTanqueVeederRootOperationCompleted;
        
        private System.Threading.SendOrPostCallback insertarDescargueTanqueVeederRootOperationCompleted;
        
        private System.Threading.SendOrPostCallback traerMacSkyVeederRootOperationCompleted;
        
        private System.Threading.SendOrPostCallback traerTerminalesEstacionOperationCompleted;
        
        private System.Threading.SendOrPostCallback traerFormasPagoOperationCompleted;
        
        private System.Threading.SendOrPostCallback traerTerminalOperationCompleted;
        
        private System.Threading.SendOrPostCallback traerEstacionOperationCompleted;
        
        private System.Threading.SendOrPostCallback traerEstacionBeagleOperationCompleted;
        
        private System.Threading.SendOrPostCallback insertarVentaBeagleOperationCompleted;
        
        private System.Threading.SendOrPostCallback insertarFacturaBeagleOperationCompleted;
        
        private System.Threading.SendOrPostCallback traerMapeoBeagleOperationCompleted;
        
        private System.Threading.SendOrPostCallback traerMapeoBeagleResolucionOperationCompleted;
        
        private System.Threading.SendOrPostCallback traerIdVentaLocalOperationCompleted;
        
        private System.Threading.SendOrPostCallback traerDatafonosOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertarDatosFacturaVentaLocalOperationCompleted;
        
        private System.Threading.SendOrPostCallback traerUsuariosCredibancoOperationCompleted;
        
        private System.Threading.SendOrPostCallback traerModulosEstacionOperationCompleted;
        
        private System.Threading.SendOrPostCallback insertarVentaOperationCompleted;
        
        private System.Threading.SendOrPostCallback insertarVentaFidelizadaPuntosColombiaOperationCompleted;
        
        private System.Threading.SendOrPostCallback insertarVentaTerceroOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReportarCorteOperationCompleted;
        
        private System.Threading.SendOrPostCallback traerVentaOperationCompleted;
        
        private System.Threading.SendOrPostCallback traerVentaporPosicionOperationCompleted;
        
        private System.Threading.SendOrPostCallback traerUltimasVentasPorPosicionOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConvertirVentaEfectivoACreditoOperationCompleted;
        
        private System.Threading.SendOrPostCallback insertarTurnoOperationCompleted;
        
        private System.Threading.SendOrPostCallback AutorizacionOnLineOperationCompleted;
        
        private System.Threading.SendOrPostCallback SolicitarAutorizacionCanastillaOnLineOperationCompleted;
        
        private System.Threading.SendOrPostCallback SolicitaSaldoOperationCompleted;
        
        private System.Threading.SendOrPostCallback traerProductoCanastillaOperationCompleted;
        
        private System.Threading.SendOrPostCallback insertarConsignacionOperationCompleted;
        
        private System.Threading.SendOrPostCallback traerResumenTurnoOperationCompleted;
        
        private System.Threading.SendOrPostCallback traerCreditosContingenciaOperationCompleted;
        
        private System.Threading.SendOrPostCallback actualizarTerminalOperationCompleted;
        
        private System.Threading.SendOrPostCallback insertarVentaCanastillaOperationCompleted;
        
        private System.Threading.SendOrPostCallback TraerTotalesTurnoOperationCompleted;
        
        private System.Threading.SendOrPostCallback insertarPagosVentaCanastillaOperationCompleted;
        
        private System.Threading.SendOrPostCallback traerUltimasVentasCanastillaOperationCompleted;
        
        private System.Threading.SendOrPostCallback sincronizarPagoVentaCombustibleOperationCompleted;
        
        private System.Threading.SendOrPostCallback traerVentaCanastillaOperationCompleted;
        
        private System.Threading.SendOrPostCallback insertarProgramacionVentaOperationCompleted;
        
        private System.Threading.SendOrPostCallback insertarInformacionAdicionalVentaOperationCompleted;
        
        private System.Threading.SendOrPostCallback insertarInformacionAdicionalQuadatorOperationCompleted;
        
        private System.Threading.SendOrPostCallback insertarIdentificadorPlacaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ValidarClienteFidelizacionOperationCompleted;
        
        private System.Threading.SendOrPostCallback ValidarClienteFidelizacionPuntosColombiaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ValidarClienteFidelizacionCampeonOperationCompleted;
        
        private System.Threading.SendOrPostCallback RedimirVentaLifeMilesOperationCompleted;
        
        private System.Threading.SendOrPostCallback RedimirVentaPuntosColombiaOperationCompleted;
        
        private System.Threading.SendOrPostCallback SolicitarPINOperationCompleted;
        
        private System.Threading.SendOrPostCallback SolicitarTokenCredibancoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DatosCompraOperationCompleted;
        
        private System.Threading.SendOrPostCallback DatosCompraCanastillaOperationCompleted;
        
        private System.Threading.SendOrPostCallback DatosAnulacionOperationCompleted;
        
        private System.Threading.SendOrPostCallback BorrarTransaccionCredibancoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SolicitarRepuestaCredibancoOperationCompleted;
        
        private System.Threading.SendOrPostCallback insertarVentaCredibancoOperationCompleted;
        
        private System.Threading.SendOrPostCallback insertarOperacionWebOperationCompleted;
        
        private System.Threading.SendOrPostCallback insertarLogTransaccionOperationCompleted;
        
        private System.Threading.SendOrPostCallback ValidarVoucherLMOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReclamarVoucherOperationCompleted;
        
        private System.Threading.SendOrPostCallback echoTOperationCompleted;
        
        private System.Threading.SendOrPostCallback transaccionesPendientesCredibancoOperationCompleted;
        
        private System.Threading.SendOrPostCallback traerTransaccionesPendientesCredibancoOperationCompleted;
        
        private System.Threading.SendOrPostCallback acabarTransaccionesPendientesOperationCompleted;
        
        private System.Threading.SendOrPostCallback loginPuntosLealOperationCompleted;
        
        private System.Threading.SendOrPostCallback infoUsuariosMePuntosLealOperationCompleted;
        
        private System.Threading.SendOrPostCallback infoSucursalPuntosLealOperationCompleted;
        
        private System.Threading.SendOrPostCallback infoUsuarioClientePuntosLealOperationCompleted;
        
        private System.Threading.SendOrPostCallback consultaPremiosPuntosLealOperationCompleted;
        
        private System.Threading.SendOrPostCallback generarOTPPuntosLealOperationCompleted;
        
        private System.Threading.SendOrPostCallback iniciarRedencionPuntosPuntosLealOperationCompleted;
        
        private System.Threading.SendOrPostCallback continuarRedencionPremioSeleccionadoOperationCompleted;
        
        private System.Threading.SendOrPostCallback terminarRedencionConOTPOperationCompleted;
        
        private System.Threading.SendOrPostCallback redimirPuntosPuntosLealOperationCompleted;
        
        private System.Threading.SendOrPostCallback iniciarRedencionLealCoinsOperationCompleted;
        
        private System.Threading.SendOrPostCallback redimirVentaLealCoinsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ValidarClienteFidelizacionLealOperationCompleted;
        
        private System.Threading.SendOrPostCallback ValidarClienteLealOperationCompleted;
        
        private System.Threading.SendOrPostCallback EnvioVentaFSSLOperationCompleted;
        
        private System.Threading.SendOrPostCallback TraerInventarioProductoOperationCompleted;
        
        private System.Threading.SendOrPostCallback TraerInvGeneralProductoOperationCompleted;
        
        private System.Threading.SendOrPostCallback TraerInventarioProductoPorPosicionOperationCompleted;
        
        private System.Threading.SendOrPostCallback TraerInventarioGradoOperationCompleted;
        
        private System.Threading.SendOrPostCallback traerFacturacionEstacionOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public EllaLix() {
            this.Url = "https://service.example/IOTWebService/EllaLix.asmx";
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public AuthHeader AuthHeaderValue {
            get {
                return this.authHeaderValueField;
            }
            set {
                this.authHeaderValueField = value;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public event autenticarIsleroCompletedEventHandler autenticarIsleroCompleted;
        
        public event traerDispensadoresEstacionCompletedEventHandler traerDispensadoresEstacionCompleted;
        
        public event traerIslerosEstacionCompletedEventHandler traerIslerosEstacionCompleted;
        
        public event traerTanquesEstacionCompletedEventHandler traerTanquesEstacionCompleted;
        
        public event traerIslasTurnoAbiertoCompletedEventHandler traerIslasTurnoAbiertoCompleted;
        
        public event RegistrarVentaAutorizacionCanastillaCompletedEventHandler RegistrarVentaAutorizacionCanastillaCompleted;
        
        public event insertarAlturaTanqueCompletedEventHandler insertarAlturaTanqueCompleted;
        
        public event insertarAlturaTanqueVeederRootCompletedEventHandler insertarAlturaTanqueVeederRootCompleted;
        
        public event insertarDescargueTanqueVeederRootCompletedEventHandler insertarDescargueTanqueVeederRootCompleted;
        
        public event traerMacSkyVeederRootCompletedEventHandler traerMacSkyVeederRootCompleted;
        
        public event traerTerminalesEstacionCompletedEventHandler traerTerminalesEstacionCompleted;
        
        public event traerFormasPagoCompletedEventHandler traerFormasPagoCompleted;
        
        public event traerTerminalCompletedEventHandler traerTerminalCompleted;
        
        public event traerEstacionCompletedEventHandler traerEstacionCompleted;
        
        public event traerEstacionBeagleCompletedEventHandler traerEstacionBeagleCompleted;
        
        public event insertarVentaBeagleCompletedEventHandler insertarVentaBeagleCompleted;
        
        public event insertarFacturaBeagleCompletedEventHandler insertarFacturaBeagleCompleted;
        
        public event traerMapeoBeagleCompletedEventHandler traerMapeoBeagleCompleted;
        
        public event traerMapeoBeagleResolucionCompletedEventHandler traerMapeoBeagleResolucionCompleted;
        
        public event traerIdVentaLocalCompletedEventHandler traerIdVentaLocalCompleted;
        
        public event traerDatafonosCompletedEventHandler traerDatafonosCompleted;
        
        public event InsertarDatosFacturaVentaLocalCompletedEventHandler InsertarDatosFacturaVentaLocalCompleted;
        
        public event traerUsuariosCredibancoCompletedEventHandler traerUsuariosCredibancoCompleted;
        
        public event traerModulosEstacionCompletedEventHandler traerModulosEstacionCompleted;
        
        public event insertarVentaCompletedEventHandler insertarVentaCompleted;
        
        public event insertarVentaFidelizadaPuntosColombiaCompletedEventHandler insertarVentaFidelizadaPuntosColombiaCompleted;
        
        public event insertarVentaTerceroCompletedEventHandler insertarVentaTerceroCompleted;
        
        public event ReportarCorteCompletedEventHandler ReportarCorteCompleted;
        
        public event traerVentaCompletedEventHandler traerVentaCompleted;
        
        public event traerVentaporPosicionCompletedEventHandler traerVentaporPosicionCompleted;
        
        public event traerUltimasVentasPorPosicionCompletedEventHandler traerUltimasVentasPorPosicionCompleted;
        
        public event ConvertirVentaEfectivoACreditoCompletedEventHandler ConvertirVentaEfectivoACreditoCompleted;
        
        public event insertarTurnoCompletedEventHandler insertarTurnoCompleted;
        
        public event AutorizacionOnLineCompletedEventHandler AutorizacionOnLineCompleted;
        
        public event SolicitarAutorizacionCanastillaOnLineCompletedEventHandler SolicitarAutorizacionCanastillaOnLineCompleted;
        
        public event SolicitaSaldoCompletedEventHandler SolicitaSaldoCompleted;
        
        public event traerProductoCanastillaCompletedEventHandler traerProductoCanastillaCompleted;
        
        public event insertarConsignacionCompletedEventHandler insertarConsignacionCompleted;
        
        public event traerResumenTurnoCompletedEventHandler traerResumenTurnoCompleted;
        
        public event traerCreditosContingenciaCompletedEventHandler traerCreditosContingenciaCompleted;
        
        public event actualizarTerminalCompletedEventHandler actualizarTerminalCompleted;
        
        public event insertarVentaCanastillaCompletedEventHandler insertarVentaCanastillaCompleted;
        
        public event TraerTotalesTurnoCompletedEventHandler TraerTotalesTurnoCompleted;
        
        public event insertarPagosVentaCanastillaCompletedEventHandler insertarPagosVentaCanastillaCompleted;
        
        public event traerUltimasVentasCanastillaCompletedEventHandler traerUltimasVentasCanastillaCompleted;
        
        public event sincronizarPagoVentaCombustibleCompletedEventHandler sincronizarPagoVentaCombustibleCompleted;
        
        public event traerVentaCanastillaCompletedEventHandler traerVentaCanastillaCompleted;
        
        public event insertarProgramacionVentaCompletedEventHandler insertarProgramacionVentaCompleted;
        
        public event insertarInformacionAdicionalVentaCompletedEventHandler insertarInformacionAdicionalVentaCompleted;
        
        public event insertarInformacionAdicionalQuadatorCompletedEventHandler insertarInformacionAdicionalQuadatorCompleted;
        
        public event insertarIdentificadorPlacaCompletedEventHandler insertarIdentificadorPlacaCompleted;
        
        public event ValidarClienteFidelizacionCompletedEventHandler ValidarClienteFidelizacionCompleted;
        
        public event ValidarClienteFidelizacionPuntosColombiaCompletedEventHandler ValidarClienteFidelizacionPuntosColombiaCompleted;
        
        public event ValidarClienteFidelizacionCampeonCompletedEventHandler ValidarClienteFidelizacionCampeonCompleted;
        
        public event RedimirVentaLifeMilesCompletedEventHandler RedimirVentaLifeMilesCompleted;
        
        public event RedimirVentaPuntosColombiaCompletedEventHandler RedimirVentaPuntosColombiaCompleted;
        
        public event SolicitarPINCompletedEventHandler SolicitarPINCompleted;
        
        public event SolicitarTokenCredibancoCompletedEventHandler SolicitarTokenCredibancoCompleted;
        
        public event DatosCompraCompletedEventHandler DatosCompraCompleted;
        
        public event DatosCompraCanastillaCompletedEventHandler DatosCompraCanastillaCompleted;
        
        public event DatosAnulacionCompletedEventHandler DatosAnulacionCompleted;
        
        public event BorrarTransaccionCredibancoCompletedEventHandler BorrarTransaccionCredibancoCompleted;
        
        public event SolicitarRepuestaCredibancoCompletedEventHandler SolicitarRepuestaCredibancoCompleted;
        
        public event insertarVentaCredibancoCompletedEventHandler insertarVentaCredibancoCompleted;
        
        public event insertarOperacionWebCompletedEventHandler insertarOperacionWebCompleted;
        
        public event insertarLogTransaccionCompletedEventHandler insertarLogTransaccionCompleted;
        
        public event ValidarVoucherLMCompletedEventHandler ValidarVoucherLMCompleted;
        
        public event ReclamarVoucherCompletedEventHandler ReclamarVoucherCompleted;
        
        public event echoTCompletedEventHandler echoTCompleted;
        
        public event transaccionesPendientesCredibancoCompletedEventHandler transaccionesPendientesCredibancoCompleted;
        
        public event traerTransaccionesPendientesCredibancoCompletedEventHandler traerTransaccionesPendientesCredibancoCompleted;
        
        public event acabarTransaccionesPendientesCompletedEventHandler acabarTransaccionesPendientesCompleted;
        
        public event loginPuntosLealCompletedEventHandler loginPuntosLealCompleted;
        
        public event infoUsuariosMePuntosLealCompletedEventHandler infoUsuariosMePuntosLealCompleted;
        
        public event infoSucursalPuntosLealCompletedEventHandler infoSucursalPuntosLealCompleted;
        
        public event infoUsuarioClientePuntosLealCompletedEventHandler infoUsuarioClientePuntosLealCompleted;
        
        public event consultaPremiosPuntosLealCompletedEventHandler consultaPremiosPuntosLealCompleted;
        
        public event generarOTPPuntosLealCompletedEventHandler generarOTPPuntosLealCompleted;
        
        public event iniciarRedencionPuntosPuntosLealCompletedEventHandler iniciarRedencionPuntosPuntosLealCompleted;
        
        public event continuarRedencionPremioSeleccionadoCompletedEventHandler continuarRedencionPremioSeleccionadoCompleted;
        
        public event terminarRedencionConOTPCompletedEventHandler terminarRedencionConOTPCompleted;
        
        public event redimirPuntosPuntosLealCompletedEventHandler redimirPuntosPuntosLealCompleted;
        
        public event iniciarRedencionLealCoinsCompletedEventHandler iniciarRedencionLealCoinsCompleted;
        
        public event redimirVentaLealCoinsCompletedEventHandler redimirVentaLealCoinsCompleted;
        
        public event ValidarClienteFidelizacionLealCompletedEventHandler ValidarClienteFidelizacionLealCompleted;
        
        public event ValidarClienteLealCompletedEventHandler ValidarClienteLealCompleted;
        
        public event EnvioVentaFSSLCompletedEventHandler EnvioVentaFSSLCompleted;
        
        public event TraerInventarioProductoCompletedEventHandler TraerInventarioProductoCompleted;
        
        public event TraerInvGeneralProductoCompletedEventHandler TraerInvGeneralProductoCompleted;
        
        public event TraerInventarioProductoPorPosicionCompletedEventHandler TraerInventarioProductoPorPosicionCompleted;
        
        public event TraerInventarioGradoCompletedEventHandler TraerInventarioGradoCompleted;
        
        public event traerFacturacionEstacionCompletedEventHandler traerFacturacionEstacionCompleted;
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/autenticarIslero", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RespuestaAutenticaIslero autenticarIslero(MensajeAutenticaIslero mensajeAutenticaIslero) {
            object[] results = this.Invoke("autenticarIslero", new object[] {
                        mensajeAutenticaIslero});
            return ((RespuestaAutenticaIslero)(results[0]));
        }
        
        public void autenticarIsleroAsync(MensajeAutenticaIslero mensajeAutenticaIslero) {
            this.autenticarIsleroAsync(mensajeAutenticaIslero, null);
        }
        
        public void autenticarIsleroAsync(MensajeAutenticaIslero mensajeAutenticaIslero, object userState) {
            if ((this.autenticarIsleroOperationCompleted == null)) {
                this.autenticarIsleroOperationCompleted = new System.Threading.SendOrPostCallback(this.OnautenticarIsleroOperationCompleted);
            }
            this.InvokeAsync("autenticarIslero", new object[] {
                        mensajeAutenticaIslero}, this.autenticarIsleroOperationCompleted, userState);
        }
        
        private void OnautenticarIsleroOperationCompleted(object arg) {
            if ((this.autenticarIsleroCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.autenticarIsleroCompleted(this, new autenticarIsleroCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/traerDispensadoresEstacion", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Dispensador[] traerDispensadoresEstacion(int pIdEstacion, string pImei) {
            object[] results = this.Invoke("traerDispensadoresEstacion", new object[] {
                        pIdEstacion,
                        pImei});
            return ((Dispensador[])(results[0]));
        }
        
        public void traerDispensadoresEstacionAsync(int pIdEstacion, string pImei) {
            this.traerDispensadoresEstacionAsync(pIdEstacion, pImei, null);
        }
        
        public void traerDispensadoresEstacionAsync(int pIdEstacion, string pImei, object userState) {
            if ((this.traerDispensadoresEstacionOperationCompleted == null)) {
                this.traerDispensadoresEstacionOperationCompleted = new System.Threading.SendOrPostCallback(this.OntraerDispensadoresEstacionOperationCompleted);
            }
            this.InvokeAsync("traerDispensadoresEstacion", new object[] {
                        pIdEstacion,
                        pImei}, this.traerDispensadoresEstacionOperationCompleted, userState);
        }
        
        private void OntraerDispensadoresEstacionOperationCompleted(object arg) {
            if ((this.traerDispensadoresEstacionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.traerDispensadoresEstacionCompleted(this, new traerDispensadoresEstacionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/traerIslerosEstacion", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Islero[] traerIslerosEstacion(int pIdEstacion) {
            object[] results = this.Invoke("traerIslerosEstacion", new object[] {
                        pIdEstacion});
            return ((Islero[])(results[0]));
        }
        
        public void traerIslerosEstacionAsync(int pIdEstacion) {
            this.traerIslerosEstacionAsync(pIdEstacion, null);
        }
        
        public void traerIslerosEstacionAsync(int pIdEstacion, object userState) {
            if ((this.traerIslerosEstacionOperationCompleted == null)) {
                this.traerIslerosEstacionOperationCompleted = new System.Threading.SendOrPostCallback(this.OntraerIslerosEstacionOperationCompleted);
            }
            this.InvokeAsync("traerIslerosEstacion", new object[] {
                        pIdEstacion}, this.traerIslerosEstacionOperationCompleted, userState);
        }
        
        private void OntraerIslerosEstacionOperationCompleted(object arg) {
            if ((this.traerIslerosEstacionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.traerIslerosEstacionCompleted(this, new traerIslerosEstacionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/traerTanquesEstacion", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Tanque[] traerTanquesEstacion(int pIdEstacion) {
            object[] results = this.Invoke("traerTanquesEstacion", new object[] {
                        pIdEstacion});
            return ((Tanque[])(results[0]));
        }
        
        public void traerTanquesEstacionAsync(int pIdEstacion) {
            this.traerTanquesEstacionAsync(pIdEstacion, null);
        }
        
        public void traerTanquesEstacionAsync(int pIdEstacion, object userState) {
            if ((this.traerTanquesEstacionOperationCompleted == null)) {
                this.traerTanquesEstacionOperationCompleted = new System.Threading.SendOrPostCallback(this.OntraerTanquesEstacionOperationCompleted);
            }
            this.InvokeAsync("traerTanquesEstacion", new object[] {
                        pIdEstacion}, this.traerTanquesEstacionOperationCompleted, userState);
        }
        
        private void OntraerTanquesEstacionOperationCompleted(object arg) {
            if ((this.traerTanquesEstacionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.traerTanquesEstacionCompleted(this, new traerTanquesEstacionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/traerIslasTurnoAbierto", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Isla[] traerIslasTurnoAbierto(int pIdEstacion, string pPosicionesTurno) {
            object[] results = this.Invoke("traerIslasTurnoAbierto", new object[] {
                        pIdEstacion,
                        pPosicionesTurno});
            return ((Isla[])(results[0]));
        }
        
        public void traerIslasTurnoAbiertoAsync(int pIdEstacion, string pPosicionesTurno) {
            this.traerIslasTurnoAbiertoAsync(pIdEstacion, pPosicionesTurno, null);
        }
        
        public void traerIslasTurnoAbiertoAsync(int pIdEstacion, string pPosicionesTurno, object userState) {
            if ((this.traerIslasTurnoAbiertoOperationCompleted == null)) {
                this.traerIslasTurnoAbiertoOperationCompleted = new System.Threading.SendOrPostCallback(this.OntraerIslasTurnoAbiertoOperationCompleted);
            }
            this.InvokeAsync("traerIslasTurnoAbierto", new object[] {
                        pIdEstacion,
                        pPosicionesTurno}, this.traerIslasTurnoAbiertoOperationCompleted, userState);
        }
        
        private void OntraerIslasTurnoAbiertoOperationCompleted(object arg) {
            if ((this.traerIslasTurnoAbiertoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.traerIslasTurnoAbiertoCompleted(this, new traerIslasTurnoAbiertoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RegistrarVentaAutorizacionCanastilla", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool RegistrarVentaAutorizacionCanastilla(int idAutorizacionCreditoCanasta, int idVentaCanastilla) {
            object[] results = this.Invoke("RegistrarVentaAutorizacionCanastilla", new object[] {
                        idAutorizacionCreditoCanasta,
                        idVentaCanastilla});
            return ((bool)(results[0]));
        }
        
        public void RegistrarVentaAutorizacionCanastillaAsync(int idAutorizacionCreditoCanasta, int idVentaCanastilla) {
            this.RegistrarVentaAutorizacionCanastillaAsync(idAutorizacionCreditoCanasta, idVentaCanastilla, null);
        }
        
        public void RegistrarVentaAutorizacionCanastillaAsync(int idAutorizacionCreditoCanasta, int idVentaCanastilla, object userState) {
            if ((this.RegistrarVentaAutorizacionCanastillaOperationCompleted == null)) {
                this.RegistrarVentaAutorizacionCanastillaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegistrarVentaAutorizacionCanastillaOperationCompleted);
            }
            this.InvokeAsync("RegistrarVentaAutorizacionCanastilla", new object[] {
                        idAutorizacionCreditoCanasta,
                        idVentaCanastilla}, this.RegistrarVentaAutorizacionCanastillaOperationCompleted, userState);
        }
        
        private void OnRegistrarVentaAutorizacionCanastillaOperationCompleted(object arg) {
            if ((this.RegistrarVentaAutorizacionCanastillaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RegistrarVentaAutorizacionCanastillaCompleted(this, new RegistrarVentaAutorizacionCanastillaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
