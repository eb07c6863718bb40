/*
 * Identification-type codes with explicit values 1 through 12; no member has value 0, so
 * default(EnumTiposIdentificacion) matches no named member.
 */
using Android.Content;
using Java.Lang;
using static Android.Provider.ContactsContract.CommonDataKinds;

namespace EllaLix.Resources.Model
{
    internal enum EnumTiposIdentificacion
    {
        CC = 1,
        CE = 2,
        PAS = 3,
        NLM = 4,
        TPI = 5,
        CB = 6,
        NC = 7,
        PP = 8,
        CHIP = 9,
        LICENCIA = 10,
        NIT = 11,
        CODIGOQR = 12
    }
}
