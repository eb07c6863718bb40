/*
 * Parses the semicolon-separated end-of-sale report into typed fields, each at a fixed index after
 * the command. Numbers are read with FormatoAT using '.' as the decimal separator, and dates are
 * read as yyyyMMddHHmmss. A missing or malformed field throws. The parameterless constructor
 * leaves every field at its default value.
 */
using System;
using IOTMensajes.Utility;

namespace IOTMensajes
{
    /// <summary>
    /// End of sale reported by a SKY controller:
    /// "AT+RA;posicion;fechaFinVenta;manguera;precio;tipoPreset;valorPreset;cantidad;valor;placa;
    /// fechaIniVenta;valorInicial;cantidadInicial;valorFinal;cantidadFinal;idProgramacion;
    /// numeroTerminalLocal;numeroAutorizacionOnLine;#". The last three come back from the preset
    /// (MensajePreset) that the terminal sent.
    /// </summary>
    public class MensajeVenta : Mensaje
    {
        public int posicion { get; set; }
        public DateTime fechaFinVenta { get; set; }
        public int manguera { get; set; }
        public decimal precio { get; set; }
        public string tipoPreset { get; set; }
        public decimal valorPreset { get; set; }
        public decimal cantidad { get; set; }
        public decimal valor { get; set; }
        public string placa { get; set; }
        public DateTime fechaIniVenta { get; set; }
        public decimal valorInicial { get; set; }
        public decimal cantidadInicial { get; set; }
        public decimal valorFinal { get; set; }
        public decimal cantidadFinal { get; set; }
        public int idProgramacion { get; set; }
        public int numeroTerminalLocal { get; set; }
        public string numeroAutorizacionOnLine { get; set; }

        /// <summary>
        /// Nothing is parsed here; every field keeps its default value.
        /// </summary>
        public MensajeVenta()
        {
        }

        public MensajeVenta(Mensaje pMensaje) : base(pMensaje)
        {
            // Index 0 holds "AT+RA", so data starts at 1. The trailing "#" falls at index 18 and
            // is not read.
            string[] vlCampos = FormatoAT.campos(mensaje);
            posicion = int.Parse(vlCampos[1]);
            fechaFinVenta = FormatoAT.aFecha(vlCampos[2]);
            manguera = int.Parse(vlCampos[3]);
            // NumberStyles.Number takes ',' as a thousands separator, so "9,500" reads as 9500
            // while "9500.50" reads as 9500.50.
            precio = FormatoAT.aDecimal(vlCampos[4]);
            // tipoPreset and placa are kept as raw text, neither trimmed nor checked.
            tipoPreset = vlCampos[5];
            valorPreset = FormatoAT.aDecimal(vlCampos[6]);
            cantidad = FormatoAT.aDecimal(vlCampos[7]);
            valor = FormatoAT.aDecimal(vlCampos[8]);
            placa = vlCampos[9];
            fechaIniVenta = FormatoAT.aFecha(vlCampos[10]);
            valorInicial = FormatoAT.aDecimal(vlCampos[11]);
            cantidadInicial = FormatoAT.aDecimal(vlCampos[12]);
            valorFinal = FormatoAT.aDecimal(vlCampos[13]);
            cantidadFinal = FormatoAT.aDecimal(vlCampos[14]);
            // int.Parse throws if the controller leaves either field empty or non-numeric.
            idProgramacion = int.Parse(vlCampos[15]);
            numeroTerminalLocal = int.Parse(vlCampos[16]);
            // Kept as text exactly as the preset sent it.
            numeroAutorizacionOnLine = vlCampos[17];
        }
    }
}
