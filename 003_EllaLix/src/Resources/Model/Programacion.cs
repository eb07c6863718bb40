using System;
using SQLite;

namespace EllaLix.Resources.Model
{
    public class Programacion
    {
        /// <summary>
        /// SQLite assigns idProgramacion on insert, so new rows leave it at 0 and read the
        /// generated value back afterwards.
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public int idProgramacion { get; set; }
        public DateTime fecha { get; set; }
        public int idEstacion { get; set; }
        public decimal valorProgramado { get; set; }
        public decimal valorDispensado { get; set; }
        public string placa { get; set; }
        public int kilometraje { get; set; }
        public int idPosicion { get; set; }
        public int numeroPosicionLocal { get; set; }
        public string idDispensador { get; set; }
        public string idTipoTransaccion { get; set; }
        public int idGrado { get; set; }
        public int numeroGradoLocal { get; set; }
        public string identificadorWeb { get; set; }
        public string idTipoProgramacion { get; set; }
        /// <summary>
        /// A non-unique index, so several rows may share one idVentaLocal, and lookups by it avoid
        /// a full table scan.
        /// </summary>
        [Indexed]
        public int idVentaLocal { get; set; }
        public int idTurnoLocal { get; set; }
        public decimal precio { get; set; }
        public string idEstadoProgramacion { get; set; }
        public string idTipoSistema { get; set; }
        public int numeroTerminalLocal { get; set; }
        public int idIslero { get; set; }
        public string numeroAutorizacionOnLine { get; set; }
        /// <summary>
        /// This flag starts false on every new instance until code sets it, so fresh rows count as
        /// unsynchronized.
        /// </summary>
        public bool sincronizada { get; set; }
        public bool EsVentaZero { get; set; }
        public decimal valorDescuento { get; set; }
        /// <summary>
        /// Nothing here ties this flag to valorDescuento; the code that reads both must decide how
        /// to interpret the discount.
        /// </summary>
        public bool EsPorcentajeDescuento { get; set; }
        public string nombreCliente { get; set; }
        public string idFormaPago { get; set; }
        public string idTipoIdentificador { get; set; }
        public string idTipoIdentificacionFidelidad { get; set; }
        public string identificacionFidelidad { get; set; }
        public string idTipoSistemaFedelidad { get; set; }
        public DateTime fechaInicioTurno { get; set; }
        public DateTime fechaInicioTurnoCerrada { get; set; }
        public bool programacionPosVenta { get; set; }
        public decimal saldoCliente { get; set; }
        public bool acumula { get; set; }
        public bool redime { get; set; }
        public int visitasDia { get; set; }
        public int visitasSem { get; set; }
        public int visitasMes { get; set; }
        /// <summary>
        /// These six totals are float, while UltimaVenta keeps the same names as decimal. Copying
        /// float to decimal needs an explicit cast, and a float only keeps about seven significant
        /// digits.
        /// </summary>
        public float visitasDiaDinero { get; set; }
        public float visitasSemDinero { get; set; }
        public float visitasMesDinero { get; set; }
        public float visitasDiaVolumen { get; set; }
        public float visitasSemVolumen { get; set; }
        public float visitasMesVolumen { get; set; }
        public int modoControl { get; set; }
        public int puntajeFidelidad { get; set; }
        public string nombreClienteFidelidad { get; set; }
        public decimal puntajeEnDinero { get; set; }
        public int puntajeExpira { get; set; }
        public DateTime fechaExpira { get; set; }
        public int puntosRedimidos { get; set; }
    }
}
