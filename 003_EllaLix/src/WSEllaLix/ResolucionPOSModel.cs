namespace EllaLix.WSEllaLix
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ResolucionPOSModel
    {
        
        private int diasAlertaField;
        
        private int facturasAlertaField;
        
        private bool activaField;
        
        private System.DateTime fechaFinField;
        
        private System.DateTime fechaInicioField;
        
        private int idEstacionField;
        
        private int idResolucionFacturacionField;
        
        private int rangoFinalField;
        
        private int rangoInicialField;
        
        private string numeroDocumentoField;
        
        private string prefijoField;

        private string pOSField;

        private int rangoActualField;

        private bool resolucionComunField;

        private int idVentaField;

        private int idVentaLocalField;

        private string clientePOSField;

        private string nitClientePOSField;

        private string nombreTiqueteField;

        /// <remarks/>
        public int DiasAlerta
        {
            get
            {
                return this.diasAlertaField;
            }
            set
            {
                this.diasAlertaField = value;
            }
        }
        
        /// <remarks/>
        public int FacturasAlerta
        {
            get
            {
                return this.facturasAlertaField;
            }
            set
            {
                this.facturasAlertaField = value;
            }
        }
        
        /// <remarks/>
        public bool Activa
        {
            get
            {
                return this.activaField;
            }
            set
            {
                this.activaField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime FechaFin
        {
            get
            {
                return this.fechaFinField;
            }
            set
            {
                this.fechaFinField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime FechaInicio
        {
            get
            {
                return this.fechaInicioField;
            }
            set
            {
                this.fechaInicioField = value;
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
        public int IdResolucionFacturacion
        {
            get
            {
                return this.idResolucionFacturacionField;
            }
            set
            {
                this.idResolucionFacturacionField = value;
            }
        }
        
        /// <remarks/>
        public int RangoFinal
        {
            get
            {
                return this.rangoFinalField;
            }
            set
            {
                this.rangoFinalField = value;
            }
        }
        
        /// <remarks/>
        public int RangoInicial
        {
            get
            {
                return this.rangoInicialField;
            }
            set
            {
                this.rangoInicialField = value;
            }
        }
        
        /// <remarks/>
        public string NumeroDocumento
        {
            get
            {
                return this.numeroDocumentoField;
            }
            set
            {
                this.numeroDocumentoField = value;
            }
        }
        
        /// <remarks/>
        public string Prefijo
        {
            get
            {
                return this.prefijoField;
            }
            set
            {
                this.prefijoField = value;
            }
        }
        
        /// <remarks/>
        public string POS
        {
            get
            {
                return this.pOSField;
            }
            set
            {
                this.pOSField = value;
            }
        }
        
        /// <remarks/>
        public int RangoActual
        {
            get
            {
                return this.rangoActualField;
            }
            set
            {
                this.rangoActualField = value;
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
        public int IdVenta
        {
            get
            {
                return this.idVentaField;
            }
            set
            {
                this.idVentaField = value;
            }
        }
        
        /// <remarks/>
        public int IdVentaLocal
        {
            get
            {
                return this.idVentaLocalField;
            }
            set
            {
                this.idVentaLocalField = value;
            }
        }
        
        /// <remarks/>
        public string ClientePOS
        {
            get
            {
                return this.clientePOSField;
            }
            set
            {
                this.clientePOSField = value;
            }
        }
        
        /// <remarks/>
        public string NitClientePOS
        {
            get
            {
                return this.nitClientePOSField;
            }
            set
            {
                this.nitClientePOSField = value;
            }
        }
        
        /// <remarks/>
        public string NombreTiquete
        {
            get
            {
                return this.nombreTiqueteField;
            }
            set
            {
                this.nombreTiqueteField = value;
            }
        }
    }
}
