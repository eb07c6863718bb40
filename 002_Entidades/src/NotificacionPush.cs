/*
 * Push notification for a station, with title, message and topic; creation and delivery dates plus
 * the Entregado and Activo flags track its state.
 */
using System;

namespace Entidades
{
    public class NotificacionPush
    {
        public bool Activo { get; set; }
        public bool Entregado { get; set; }
        public DateTime FechaCreacion { get; set; }
        public DateTime FechaEntrega { get; set; }
        public int IdEstacion { get; set; }
        public int IdNotificacion { get; set; }
        public string Mensaje { get; set; }
        public string Tema { get; set; }
        public string Titulo { get; set; }
    }
}
