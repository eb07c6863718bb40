using System;
using SQLite;

namespace EllaLix.Resources.Model
{
    /// <summary>
    /// Tank inventory read from the Veeder-Root gauge (i201 report). Station, local tank and
    /// measurement time form one unique index, so a re-read of the same report is not stored twice.
    /// </summary>
    public class AlturasTanqueVeeder
    {
        [Unique(Name = "IX_AlturaTanqueVeeder", Order = 1)]
        public int idEstacion { get; set; }
        [Unique(Name = "IX_AlturaTanqueVeeder", Order = 2)]
        public int idTanqueLocal { get; set; }
        [Unique(Name = "IX_AlturaTanqueVeeder", Order = 3)]
        public DateTime fechaMedicion { get; set; }
        public decimal volumen { get; set; }
        public decimal volumenTC { get; set; }
        public decimal vacio { get; set; }
        public decimal altura { get; set; }
        public decimal alturaAgua { get; set; }
        public decimal temperatura { get; set; }
        public decimal volumenAgua { get; set; }
        [Indexed]
        public bool sincronizada { get; set; }
    }
}
