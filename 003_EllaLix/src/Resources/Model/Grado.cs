/*
 * Grado is one price grade at a position, with colours, an inventory-control flag and a
 * horaFelizJson text column. HoraFelizList and HoraFeliz are plain classes with public fields and
 * no SQLite attributes.
 */
using System;
using System.Collections.Generic;
using SQLite;

namespace EllaLix.Resources.Model
{
    public class Grado
    {
        [PrimaryKey]
        public int idGrado { get; set; }
        public int numeroGradoLocal { get; set; }
        public int idPosicion { get; set;  }
        public string familiaProducto { get; set;  }
        public decimal precio { get; set;  }
        public int idNivelPrecio { get; set;  }
        public string ColorFondo { get; set; }
        public string ColorEtiqueta { get; set; }
        public string horaFelizJson { get; set; }
        public Boolean ControlInventario { get; set; }

    }

    public class HoraFelizList
    {
        /// <summary>
        /// This is a public field, not a property. A new HoraFelizList leaves it null until it is
        /// assigned, so callers must check before iterating.
        /// </summary>
        public List<HoraFeliz> horaFeliz;
    }
    public class HoraFeliz
    {
        public string dias;
        public string horaInicial;
        public string horaFinal;
        public decimal precio;
    }
} 
