namespace EllaLix.WSEllaLix
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Estacion
    {
        
        private string ambienteField;
        
        private System.DateTime fechaServidorField;
        
        private int numCorteField;
        
        private string macBeagleField;
        
        private bool cerrarTurnoCorteField;
        
        private bool resolucionComunField;
        
        private bool facturacionCreditoField;
        
        private bool activoField;
        
        private bool cerrarTurnoEnCorteField;
        
        private int idEstacionField;
        
        private int idPropietarioEDSField;
        
        private int codigoEDSSistema1Field;
        
        private int codigoEDSSistema2Field;
        
        private int codigoEDSSistema3Field;
        
        private string nombreEstacionField;
        
        private string idBanderaField;
        
        private string nombreBanderaField;
        
        private string codigoRedebanField;
        
        private string direccionField;
        
        private string telefonoField;
        
        private string nitField;
        
        private string idTipoSistema1Field;
        
        private string idTipoSistema2Field;
        
        private string idTipoSistema3Field;
        
        private string mqttURLField;
        
        private string mqttUserField;
        
        private string mqttPassField;
        
        private string nombrePropietarioField;
        
        private string calificacionDianField;
        
        private string idControladorEDSField;
        
        private string pCCField;
        
        private string horasCorteField;
        
        private string encabezadoReciboField;
        
        private string pieDePaginaReciboField;
        
        private bool mqttSSLField;
        
        private bool cortesProgramadosField;
        
        /// <remarks/>
        public string Ambiente
        {
            get
            {
                return this.ambienteField;
            }
            set
            {
                this.ambienteField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime FechaServidor
        {
            get
            {
                return this.fechaServidorField;
            }
            set
            {
                this.fechaServidorField = value;
            }
        }
        
        /// <remarks/>
        public int NumCorte
        {
            get
            {
                return this.numCorteField;
            }
            set
            {
                this.numCorteField = value;
            }
        }
        
        /// <remarks/>
        public string MacBeagle
        {
            get
            {
                return this.macBeagleField;
            }
            set
            {
                this.macBeagleField = value;
            }
        }
        
        /// <remarks/>
        public bool CerrarTurnoCorte
        {
            get
            {
                return this.cerrarTurnoCorteField;
            }
            set
            {
                this.cerrarTurnoCorteField = value;
            }
        }
        
        /// <remarks/>
        public bool ResolucionComun
        {
            get
            {
                return this.resolucionComunField;
            }
            set
            {
                this.resolucionComunField = value;
            }
        }
        
        /// <remarks/>
        public bool FacturacionCredito
        {
            get
            {
                return this.facturacionCreditoField;
            }
            set
            {
                this.facturacionCreditoField = value;
            }
        }
        
        /// <remarks/>
        public bool Activo
        {
            get
            {
                return this.activoField;
            }
            set
            {
                this.activoField = value;
            }
        }
        
        /// <remarks/>
        public bool cerrarTurnoEnCorte
        {
            get
            {
                return this.cerrarTurnoEnCorteField;
            }
            set
            {
                this.cerrarTurnoEnCorteField = value;
            }
        }
        
        /// <remarks/>
        public int IdEstacion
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
        public int IdPropietarioEDS
        {
            get
            {
                return this.idPropietarioEDSField;
            }
            set
            {
                this.idPropietarioEDSField = value;
            }
        }
        
        /// <remarks/>
        public int CodigoEDSSistema1
        {
            get
            {
                return this.codigoEDSSistema1Field;
            }
            set
            {
                this.codigoEDSSistema1Field = value;
            }
        }
        
        /// <remarks/>
        public int CodigoEDSSistema2
        {
            get
            {
                return this.codigoEDSSistema2Field;
            }
            set
            {
                this.codigoEDSSistema2Field = value;
            }
        }
        
        /// <remarks/>
        public int CodigoEDSSistema3
        {
            get
            {
                return this.codigoEDSSistema3Field;
            }
            set
            {
                this.codigoEDSSistema3Field = value;
            }
        }
        
        /// <remarks/>
        public string NombreEstacion
        {
            get
            {
                return this.nombreEstacionField;
            }
            set
            {
                this.nombreEstacionField = value;
            }
        }
        
        /// <remarks/>
        public string IdBandera
        {
            get
            {
                return this.idBanderaField;
            }
            set
            {
                this.idBanderaField = value;
            }
        }
        
        /// <remarks/>
        public string NombreBandera
        {
            get
            {
                return this.nombreBanderaField;
            }
            set
            {
                this.nombreBanderaField = value;
            }
        }
        
        /// <remarks/>
        public string CodigoRedeban
        {
            get
            {
                return this.codigoRedebanField;
            }
            set
            {
                this.codigoRedebanField = value;
            }
        }
        
        /// <remarks/>
        public string Direccion
        {
            get
            {
                return this.direccionField;
            }
            set
            {
                this.direccionField = value;
            }
        }
        
        /// <remarks/>
        public string Telefono
        {
            get
            {
                return this.telefonoField;
            }
            set
            {
                this.telefonoField = value;
            }
        }
        
        /// <remarks/>
        public string Nit
        {
            get
            {
                return this.nitField;
            }
            set
            {
                this.nitField = value;
            }
        }
        
        /// <remarks/>
        public string IdTipoSistema1
        {
            get
            {
                return this.idTipoSistema1Field;
            }
            set
            {
                this.idTipoSistema1Field = value;
            }
        }
        
        /// <remarks/>
        public string IdTipoSistema2
        {
            get
            {
                return this.idTipoSistema2Field;
            }
            set
            {
                this.idTipoSistema2Field = value;
            }
        }
        
        /// <remarks/>
        public string IdTipoSistema3
        {
            get
            {
                return this.idTipoSistema3Field;
            }
            set
            {
                this.idTipoSistema3Field = value;
            }
        }
        
        /// <remarks/>
        public string mqttURL
        {
            get
            {
                return this.mqttURLField;
            }
            set
            {
                this.mqttURLField = value;
            }
        }
        
        /// <remarks/>
        public string mqttUser
        {
            get
            {
                return this.mqttUserField;
            }
            set
            {
                this.mqttUserField = value;
            }
        }
        
        /// <remarks/>
        public string mqttPass
        {
            get
            {
                return this.mqttPassField;
            }
            set
            {
                this.mqttPassField = value;
            }
        }
        
        /// <remarks/>
        public string NombrePropietario
        {
            get
            {
                return this.nombrePropietarioField;
            }
            set
            {
                this.nombrePropietarioField = value;
            }
        }
        
        /// <remarks/>
        public string CalificacionDian
        {
            get
            {
                return this.calificacionDianField;
            }
            set
            {
                this.calificacionDianField = value;
            }
        }
        
        /// <remarks/>
        public string IdControladorEDS
        {
            get
            {
                return this.idControladorEDSField;
            }
            set
            {
                this.idControladorEDSField = value;
            }
        }
        
        /// <remarks/>
        public string PCC
        {
            get
            {
                return this.pCCField;
            }
            set
            {
                this.pCCField = value;
            }
        }
        
        /// <remarks/>
        public string HorasCorte
        {
            get
            {
                return this.horasCorteField;
            }
            set
            {
                this.horasCorteField = value;
            }
        }
        
        /// <remarks/>
        public string EncabezadoRecibo
        {
            get
            {
                return this.encabezadoReciboField;
            }
            set
            {
                this.encabezadoReciboField = value;
            }
        }
        
        /// <remarks/>
        public string PieDePaginaRecibo
        {
            get
            {
                return this.pieDePaginaReciboField;
            }
            set
            {
                this.pieDePaginaReciboField = value;
            }
        }
        
        /// <remarks/>
        public bool mqttSSL
        {
            get
            {
                return this.mqttSSLField;
            }
            set
            {
                this.mqttSSLField = value;
            }
        }
        
        /// <remarks/>
        public bool CortesProgramados
        {
            get
            {
                return this.cortesProgramadosField;
            }
            set
            {
                this.cortesProgramadosField = value;
            }
        }
    }
}
