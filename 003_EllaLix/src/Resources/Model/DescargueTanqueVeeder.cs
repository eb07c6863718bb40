/*
 * One tank-unload record with start and end readings for volume, water volume, temperature and
 * height. It also keeps the command text, the requested tank, the station and a synced flag. The
 * key is assigned by SQLite, and a three-column unique index stops duplicate unloads.
 */
using System;
using SQLite;

namespace EllaLix.Resources.Model
{
    public class DescargueTanqueVeeder
    {
        [PrimaryKey, AutoIncrement]
        public int idDescargueTanqueModel { get; set; }
        public string comandoVeeder { get; set; }

        /// <summary>
        /// idEstacion, idTanqueSolicitado and fechaFin, taken in Order 1, 2, 3, form the unique
        /// index IX_DescargueTanque. A second insert for the same station, tank and end time fails
        /// with a constraint error.
        /// </summary>
        [Unique(Name = "IX_DescargueTanque", Order = 2)]
        public int idTanqueSolicitado { get; set; }
        public DateTime fechaIni { get; set; }
        public decimal volumenIni { get; set; }
        public decimal volumenAguaIni { get; set; }
        public decimal temperaturaIni { get; set; }
        public decimal alturaIni { get; set; }
        [Unique(Name = "IX_DescargueTanque", Order = 3)]
        public DateTime fechaFin { get; set; }
        public decimal volumenFin { get; set; }
        public decimal volumenAguaFin { get; set; }
        public decimal temperaturaFin { get; set; }
        public decimal alturaFin { get; set; }

        [Unique(Name = "IX_DescargueTanque", Order = 1)]
        public int idEstacion { get; set; }
        /// <summary>
        /// The index lets queries filtering on sincronizada, such as finding unsynced rows, avoid a
        /// full table scan.
        /// </summary>
        [Indexed]
        public bool sincronizada { get; set; }
    }
} 
