using SQLite;

namespace EllaLix.Resources.Model
{
    /// <summary>
    /// Attendant of the station kept for the offline login; clave is stored as the web service
    /// returns it (already encrypted), so it is compared as text.
    /// </summary>
    public class Islero
    {
        [PrimaryKey]
        public int idIslero { get; set; }
        public int idEstacion { get; set; }
        public string cedula { get; set; }
        public string nombres { get; set; }
        public string apellidos { get; set; }
        public string clave { get; set; }
    }
}
