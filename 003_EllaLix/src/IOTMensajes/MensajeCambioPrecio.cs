/*
 * Reads and builds the AT+C1 price change payload. The Mensaje constructor splits a received
 * message on ';' and parses position, grade and price from it. The other constructor composes the
 * payload text from values and sets the MAC address.
 */
using IOTMensajes.Utility;

namespace IOTMensajes
{
    /// <summary>
    /// Price change of one grade: "AT+C1;numeroPosicionLocal;numeroGradoLocal;precio;#". The
    /// terminal sends it to the dispenser's controller, which echoes it back once applied.
    /// </summary>
    public class MensajeCambioPrecio : Mensaje
    {
        public int numeroPosicionLocal { get; set; }
        public int numeroGradoLocal { get; set; }
        public decimal precio { get; set; }

        public MensajeCambioPrecio(Mensaje pMensaje) : base(pMensaje)
        {
            // Index 0 holds the command, so the data fields are 1 to 3. A missing field or
            // non-numeric text throws from the parse calls.
            string[] vlCampos = FormatoAT.campos(mensaje);
            numeroPosicionLocal = int.Parse(vlCampos[1]);
            numeroGradoLocal = int.Parse(vlCampos[2]);
            precio = FormatoAT.aDecimal(vlCampos[3]);
        }

        public MensajeCambioPrecio(string pDireccionMAC, int pIdPosicion, int pNumeroPosicionLocal, int pIdGrado, int pNumeroGradoLocal, decimal pPrecio)
        {
            direccionMAC = pDireccionMAC;
            comando = "AT+C1";
            numeroPosicionLocal = pNumeroPosicionLocal;
            numeroGradoLocal = pNumeroGradoLocal;
            precio = pPrecio;
            // Position 2, grade 1 and price 9500.5 give "AT+C1;2;1;9500.5;#".
            mensaje = comando + ";" + pNumeroPosicionLocal + ";" + pNumeroGradoLocal + ";" + FormatoAT.texto(pPrecio) + ";#";
        }
    }
}
