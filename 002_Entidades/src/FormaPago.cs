/*
 * Holds a payment form's id and text along with the visiblePOS flag.
 */
namespace Entidades
{
    public class FormaPago
    {
        public string idFormaPago { get; set; }                //0
        public string formaPago { get; set; }                  //1
        public bool visiblePOS { get; set; }                   //2
    }
}
