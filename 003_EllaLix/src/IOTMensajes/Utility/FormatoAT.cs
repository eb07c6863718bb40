using System;
using System.Globalization;

namespace IOTMensajes.Utility
{
    /// <summary>
    /// Field formats of the AT protocol spoken with the SKY controllers: a payload is
    /// "AT+XX;campo;campo;...;#", numbers use '.' as decimal separator and dates are
    /// yyyyMMddHHmmss. Veeder-Root replies carry the gauge's own format (dates yyMMddHHmm and
    /// readings as 8 hex digits of an IEEE float).
    /// </summary>
    public static class FormatoAT
    {
        public const string FormatoFecha = "yyyyMMddHHmmss";

        public static string[] campos(string pMensaje)
        {
            return pMensaje.Split(';');
        }

        public static decimal aDecimal(string pValor)
        {
            return decimal.Parse(pValor, NumberStyles.Number, CultureInfo.InvariantCulture);
        }

        public static DateTime aFecha(string pValor)
        {
            return DateTime.ParseExact(pValor, FormatoFecha, CultureInfo.InvariantCulture);
        }

        public static string texto(decimal pValor)
        {
            return pValor.ToString(CultureInfo.InvariantCulture);
        }

        public static string texto(DateTime pFecha)
        {
            return pFecha.ToString(FormatoFecha, CultureInfo.InvariantCulture);
        }

        public static DateTime fechaVeeder(string pValor)
        {
            return DateTime.ParseExact(pValor, "yyMMddHHmm", CultureInfo.InvariantCulture);
        }

        public static decimal flotanteVeeder(string pHex)
        {
            byte[] bytes = BitConverter.GetBytes(Convert.ToUInt32(pHex, 16));
            return (decimal)Math.Round(BitConverter.ToSingle(bytes, 0), 2);
        }
    }
}
