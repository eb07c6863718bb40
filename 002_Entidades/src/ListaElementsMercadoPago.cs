/*
 * Wraps a list of elements objects in a single property that is also named elements.
 */
using System.Collections.Generic;

namespace Entidades
{
    public class ListaElementsMercadoPago
    {
        public List<elements> elements { get; set; }

    }
}
