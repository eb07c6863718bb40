using System;

using SQLite;

using EllaLix.Resources.DataHelper;
using EllaLix.Resources.Model;

namespace EllaLix.Resources.Model
{
    public class Venta
    {
        /// <summary>
        /// SQLite assigns idVentaLocal on insert, so new sales leave it at 0.
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public int idVentaLocal { get; set; }
        public int idEstacion { get; set; }
        /// <summary>
        /// Together with numeroPosicionLocal, this forms one unique index. For example, two sales
        /// on position 3 both starting at the same instant break the constraint, while position 4
        /// at that same instant is allowed.
        /// </summary>
        [Indexed(Name = "IX_Posicion_Fecha", Order = 1, Unique = true)]
        public DateTime fechaInicial { get; set; }
        public DateTime fechaFinal { get; set; }
        public decimal volumen { get; set; }
        public decimal dinero { get; set; }
        public decimal precio { get; set; }
        public int idPosicion { get; set; }
        [Indexed(Name = "IX_Posicion_Fecha", Order = 2, Unique = true)]
        public int numeroPosicionLocal { get; set; }
        public int idGrado { get; set; }
        public int numeroGradoLocal { get; set; }
        /// <summary>
        /// A non-unique index, so a shift's many sales can be fetched by idTurnoLocal without
        /// scanning the table.
        /// </summary>
        [Indexed]
        public int idTurnoLocal { get; set; }
        public DateTime fechaInicioTurno { get; set; }
        public DateTime fechaInicioTurnoCerrada { get; set; }
        public string idTipoTransaccion { get; set; }
        public string identificadorWeb { get; set; }
        public string placa { get; set; }
        public decimal volumenInicial { get; set; }
        public decimal volumenFinal { get; set; }
        public decimal dineroInicial { get; set; }
        public decimal dineroFinal { get; set; }
        public string idDispensador { get; set; }
        public int idIslero { get; set; }
        /// <summary>
        /// This defaults to false, so a newly inserted sale counts as unsynchronized.
        /// </summary>
        public bool sincronizada { get; set; }
        public int recibo { get; set; }
        public string numeroAutorizacionOnLine { get; set; }
        public int kilometraje { get; set; }
        public decimal valorDescuentoCalculado { get; set; }
        public string idTipoIdentificador { get; set; }
        /// <summary>
        /// This matches Programacion's key in name and type, while Programacion.idVentaLocal points
        /// back the other way.
        /// </summary>
        public int idProgramacion { get; set; }
        public int numeroTerminalLocal { get; set; }
        public bool redime { get; set; }
        public string idTipoIdentificacionFidelidad { get; set; }
        public string identificacionFidelidad { get; set; }
        public decimal puntajeEnDinero { get; set; }
        public string idTipoSistemaFidelidad { get; set; }
        public int puntosAcumuladosFidelidad { get; set; }
        public int puntosRedimidos { get; set; }
        public string errorFidelidad { get; set; }
        public bool impreso { get; set; }
        public int factura { get; set; }
        public string identificacionFactura { get; set; }
        public string nombreFactura { get; set; }
        public string direccionFactura { get; set; }
    }
}
