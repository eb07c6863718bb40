/*
 * Describes a client account type with a ValidaCupo flag; its ids, including IdFormaPago, are
 * strings, not ints.
 */
namespace Entidades
{
    public class TipoCuentaCliente
    {
        public bool ValidaCupo { get; set; }
        public string Descripcion { get; set; }
        public string IdFormaPago { get; set; }
        public string IdTipoCuentaCliente { get; set; }
    }
}
