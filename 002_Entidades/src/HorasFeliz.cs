/*
 * Holds a list of entries in public fields rather than properties; each entry has day text, start
 * and end hours as text, and a decimal price.
 */
using System;
using System.Collections.Generic;

namespace Entidades
{
    public class HoraFelizJson
    {
        public List<HoraFelizItemJson> horaFeliz;
    }
    public class HoraFelizItemJson
    {
        public String dias;
        public String horaInicial;
        public String horaFinal;
        public decimal precio;
    }
}
