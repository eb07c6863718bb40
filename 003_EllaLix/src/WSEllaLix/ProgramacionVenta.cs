namespace EllaLix.WSEllaLix
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ProgramacionVenta
    {
        
        private System.DateTime fechaProgramacionField;
        
        private int idEstacionField;
        
        private int idProgramacionTerminalField;
        
        private int numeroTerminalLocalField;
        
        private string idTipoProgramacionField;
        
        private decimal valorProgramadoField;
        
        private string placaField;
        
        private int kilometrajeField;
        
        private string idDispensadorField;
        
        private int idPosicionField;
        
        private int numeroPosicionLocalField;
        
        private int idGradoField;
        
        private int numeroGradoLocalField;
        
        private string idTipoTransaccionField;
        
        private string identificadorWebField;
        
        private int idIsleroField;
        
        private System.DateTime fechaInicioTurnoField;
        
        private System.DateTime fechaInicioTurnoCerradaField;
        
        private decimal precioField;
        
        private int idAutorizacionOnLineField;
        
        private string idTipoIdentificacionFidelidadField;
        
        private string identificacionFidelidadField;
        
        private string idTipoSistemaFedelidadField;
        
        private bool programacionPosVentaField;

        private bool acumulaField;

        private bool redimeField;

        private int puntajeFidelidadField;

        private string nombreClienteFidelidadField;

        private decimal puntajeEnDineroFidelidadField;

        private int puntajeExpiraFidelidadField;

        private System.DateTime fechaExpiraFidelidadField;

        private int pointsEarnedField;

        private int puntosRedimidosFidelidadField;

        private int idProgramacionVentaField;

        /// <remarks/>
        public System.DateTime FechaProgramacion
        {
            get
            {
                return this.fechaProgramacionField;
            }
            set
            {
                this.fechaProgramacionField = value;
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
        public int IdProgramacionTerminal
        {
            get
            {
                return this.idProgramacionTerminalField;
            }
            set
            {
                this.idProgramacionTerminalField = value;
            }
        }
        
        /// <remarks/>
        public int NumeroTerminalLocal
        {
            get
            {
                return this.numeroTerminalLocalField;
            }
            set
            {
                this.numeroTerminalLocalField = value;
            }
        }
        
        /// <remarks/>
        public string IdTipoProgramacion
        {
            get
            {
                return this.idTipoProgramacionField;
            }
            set
            {
                this.idTipoProgramacionField = value;
            }
        }
        
        /// <remarks/>
        public decimal ValorProgramado
        {
            get
            {
                return this.valorProgramadoField;
            }
            set
            {
                this.valorProgramadoField = value;
            }
        }
        
        /// <remarks/>
        public string Placa
        {
            get
            {
                return this.placaField;
            }
            set
            {
                this.placaField = value;
            }
        }
        
        /// <remarks/>
        public int Kilometraje
        {
            get
            {
                return this.kilometrajeField;
            }
            set
            {
                this.kilometrajeField = value;
            }
        }
        
        /// <remarks/>
        public string IdDispensador
        {
            get
            {
                return this.idDispensadorField;
            }
            set
            {
                this.idDispensadorField = value;
            }
        }
        
        /// <remarks/>
        public int IdPosicion
        {
            get
            {
                return this.idPosicionField;
            }
            set
            {
                this.idPosicionField = value;
            }
        }
        
        /// <remarks/>
        public int NumeroPosicionLocal
        {
            get
            {
                return this.numeroPosicionLocalField;
            }
            set
            {
                this.numeroPosicionLocalField = value;
            }
        }
        
        /// <remarks/>
        public int IdGrado
        {
            get
            {
                return this.idGradoField;
            }
            set
            {
                this.idGradoField = value;
            }
        }
        
        /// <remarks/>
        public int NumeroGradoLocal
        {
            get
            {
                return this.numeroGradoLocalField;
            }
            set
            {
                this.numeroGradoLocalField = value;
            }
        }
        
        /// <remarks/>
        public string IdTipoTransaccion
        {
            get
            {
                return this.idTipoTransaccionField;
            }
            set
            {
                this.idTipoTransaccionField = value;
            }
        }
        
        /// <remarks/>
        public string IdentificadorWeb
        {
            get
            {
                return this.identificadorWebField;
            }
            set
            {
                this.identificadorWebField = value;
            }
        }
        
        /// <remarks/>
        public int IdIslero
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
        public System.DateTime FechaInicioTurno
        {
            get
            {
                return this.fechaInicioTurnoField;
            }
            set
            {
                this.fechaInicioTurnoField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime FechaInicioTurnoCerrada
        {
            get
            {
                return this.fechaInicioTurnoCerradaField;
            }
            set
            {
                this.fechaInicioTurnoCerradaField = value;
            }
        }
        
        /// <remarks/>
        public decimal Precio
        {
            get
            {
                return this.precioField;
            }
            set
            {
                this.precioField = value;
            }
        }
        
        /// <remarks/>
        public int IdAutorizacionOnLine
        {
            get
            {
                return this.idAutorizacionOnLineField;
            }
            set
            {
                this.idAutorizacionOnLineField = value;
            }
        }
        
        /// <remarks/>
        public string IdTipoIdentificacionFidelidad
        {
            get
            {
                return this.idTipoIdentificacionFidelidadField;
            }
            set
            {
                this.idTipoIdentificacionFidelidadField = value;
            }
        }
        
        /// <remarks/>
        public string IdentificacionFidelidad
        {
            get
            {
                return this.identificacionFidelidadField;
            }
            set
            {
                this.identificacionFidelidadField = value;
            }
        }
        
        /// <remarks/>
        public string IdTipoSistemaFedelidad
        {
            get
            {
                return this.idTipoSistemaFedelidadField;
            }
            set
            {
                this.idTipoSistemaFedelidadField = value;
            }
        }
        
        /// <remarks/>
        public bool programacionPosVenta
        {
            get
            {
                return this.programacionPosVentaField;
            }
            set
            {
                this.programacionPosVentaField = value;
            }
        }
        
        /// <remarks/>
        public bool Acumula
        {
            get
            {
                return this.acumulaField;
            }
            set
            {
                this.acumulaField = value;
            }
        }
        
        /// <remarks/>
        public bool Redime
        {
            get
            {
                return this.redimeField;
            }
            set
            {
                this.redimeField = value;
            }
        }
        
        /// <remarks/>
        public int puntajeFidelidad
        {
            get
            {
                return this.puntajeFidelidadField;
            }
            set
            {
                this.puntajeFidelidadField = value;
            }
        }
        
        /// <remarks/>
        public string nombreClienteFidelidad
        {
            get
            {
                return this.nombreClienteFidelidadField;
            }
            set
            {
                this.nombreClienteFidelidadField = value;
            }
        }
        
        /// <remarks/>
        public decimal puntajeEnDineroFidelidad
        {
            get
            {
                return this.puntajeEnDineroFidelidadField;
            }
            set
            {
                this.puntajeEnDineroFidelidadField = value;
            }
        }
        
        /// <remarks/>
        public int puntajeExpiraFidelidad
        {
            get
            {
                return this.puntajeExpiraFidelidadField;
            }
            set
            {
                this.puntajeExpiraFidelidadField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime fechaExpiraFidelidad
        {
            get
            {
                return this.fechaExpiraFidelidadField;
            }
            set
            {
                this.fechaExpiraFidelidadField = value;
            }
        }
        
        /// <remarks/>
        public int PointsEarned
        {
            get
            {
                return this.pointsEarnedField;
            }
            set
            {
                this.pointsEarnedField = value;
            }
        }
        
        /// <remarks/>
        public int PuntosRedimidosFidelidad
        {
            get
            {
                return this.puntosRedimidosFidelidadField;
            }
            set
            {
                this.puntosRedimidosFidelidadField = value;
            }
        }
        
        /// <remarks/>
        public int IdProgramacionVenta
        {
            get
            {
                return this.idProgramacionVentaField;
            }
            set
            {
                this.idProgramacionVentaField = value;
            }
        }
    }
}
