using System;
using SQLite;

namespace EllaLix.Resources.Model
{
    /// <summary>
    /// Manual tank reading; it is matched for sync by tank and measurement time.
    /// </summary>
    public class AlturasTanque
    {
        public int idTanque { get; set; }
        public DateTime fechaMedicion { get; set; }
        public decimal altura { get; set; }
        public decimal alturaAgua { get; set; }
        public decimal temperatura { get; set; }
        public decimal volumen { get; set; }
        public decimal volumenAgua { get; set; }
        public int idUsuario { get; set; }
        [Indexed]
        public bool sincronizada { get; set; }
    }
}
