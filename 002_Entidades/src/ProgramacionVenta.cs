/*
 * Sale programmed at a terminal: the programmed value and type, vehicle plate and mileage, the
 * dispenser, position and grade as both ids and local numbers, the shift, and loyalty data for
 * accrual or redemption.
 */
using System;

namespace Entidades
{
    public class ProgramacionVenta
    { 
        public System.DateTime FechaProgramacion { get; set; }
        public int IdEstacion { get; set; }
        public int IdProgramacionTerminal { get; set; }
        public int NumeroTerminalLocal { get; set; }
        public string IdTipoProgramacion { get; set; }
        public decimal ValorProgramado { get; set; }
        public string Placa { get; set; }
        public int Kilometraje { get; set; }
        public string IdDispensador { get; set; }
        public int IdPosicion { get; set; }
        public int NumeroPosicionLocal { get; set; }
        public int IdGrado { get; set; }
        public int NumeroGradoLocal { get; set; }
        public string IdTipoTransaccion { get; set; }
        public string IdentificadorWeb { get; set; }
        public int IdIslero { get; set; }
        public System.DateTime FechaInicioTurno { get; set; }
        public System.DateTime FechaInicioTurnoCerrada { get; set; }
        public decimal Precio { get; set; }
        public int IdAutorizacionOnLine { get; set; }
        public string IdTipoIdentificacionFidelidad { get; set; }
        public string IdentificacionFidelidad { get; set; }
        public string IdTipoSistemaFedelidad { get; set; }
        /// <summary>
        /// Acumula and Redime are independent flags; nothing here stops both from being true at
        /// once.
        /// </summary>
        public bool programacionPosVenta { get; set; }
        public bool Acumula { get; set; }
        public bool Redime { get; set; }
        public int puntajeFidelidad { get; set; }
        public string nombreClienteFidelidad { get; set; }
        /// <summary>
        /// Points appear both as int counts and as a decimal money amount; no conversion between
        /// them happens in this class.
        /// </summary>
        public decimal puntajeEnDineroFidelidad { get; set; }
        public int puntajeExpiraFidelidad { get; set; }
        public DateTime fechaExpiraFidelidad { get; set; }
        /// <summary>
        /// PointsEarned and PuntosRedimidosFidelidad are separate counts from puntajeFidelidad and
        /// are set independently of it.
        /// </summary>
        public int PointsEarned { get; set; }
        public int PuntosRedimidosFidelidad { get; set; }
        public int IdProgramacionVenta { get; set; }

    }
}
