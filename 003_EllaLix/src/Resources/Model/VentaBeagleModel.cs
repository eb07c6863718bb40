/*
 * Holds a position and a closing money total, both as strings that callers must parse before doing
 * arithmetic.
 */
namespace EllaLix.Resources.Model
{
    public class VentaBeagleModel
    {
        public string posicion { get; set; }
        public string totalesFinDinero { get; set; }
    }
}
