using SQLite;

namespace EllaLix.Resources.Model
{
    /// <summary>
    /// Quick-amount button of the sale screen, one row per button (1 to 3).
    /// </summary>
    public class BotonesDinero
    {
        [PrimaryKey]
        public int idBoton { get; set; }
        public string valor { get; set; }
    }
}
