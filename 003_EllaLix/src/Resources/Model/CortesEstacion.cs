using System;

namespace EllaLix.Resources.Model
{
    /// <summary>
    /// Cut-off time of the station for one weekday; Dia follows DayOfWeek (0 = Sunday).
    /// </summary>
    public class CortesEstacion
    {
        public int Dia { get; set; }
        public TimeSpan Hora { get; set; }
    }
}
