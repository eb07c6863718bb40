/*
 * Callback contract that receives a selected package's name, code, SKU and value as text, plus its
 * current and previous list positions.
 */
namespace EllaLix
{
    public interface IOnPaqueteClick
    {        
        void OnPaqueteClick(string paquete, string codigoPaquete, string sku, string valor, int posActual, int posAnterior);
    }
}
