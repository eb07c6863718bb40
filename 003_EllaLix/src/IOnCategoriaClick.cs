/*
 * Callback contract that receives a selected category's name and code, plus its current and
 * previous list positions.
 */
namespace EllaLix
{
    public interface IOnCategoriaClick
    {        
        void OnCategoriaClick(string categoria, string codigoCategoria, int posActual, int posAnterior);
    }
}
