/*
 * Event-log row with an auto-assigned key and the timestamp, type and description stored as text.
 */
using SQLite;

namespace EllaLix.Resources.Model
{
    public class LogEventos
    {
        [PrimaryKey, AutoIncrement]
        public int idLogEventos { get; set; }

        public string yyyyMMddHHmmss { get; set; }
        public string tipo { get; set; }
        public string descripcion { get; set; }
    }
} 
