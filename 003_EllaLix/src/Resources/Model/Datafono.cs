/*
 * Local table of card terminals, keyed by idDatafono, each tied to one station and flagged active
 * or inactive.
 */
using System;
using SQLite;

namespace EllaLix.Resources.Model
{
    public class Datafono
    {
        [PrimaryKey]
        public string idDatafono { get; set; }
        public string idCorto { get; set; }
        public int idEstacion { get; set; }
        public Boolean activo { get; set; }
    }
}
