using System.Collections.Generic;
using Android.Content;
using Android.Widget;

namespace EllaLix
{
    /// <summary>
    /// Adapter of the operator list that ConsultarOperadores and ConsultarOperadoresPaquetes fill
    /// and then refresh with NotifyDataSetChanged.
    /// </summary>
    public class ListaOperadoresAdaptador : ArrayAdapter<string>
    {
        public ListaOperadoresAdaptador(Context pContext, int pRecurso, IList<string> pOperadores) : base(pContext, pRecurso, pOperadores)
        {
        }
    }
}
