namespace IOTMensajes
{
    /// <summary>
    /// Message received from the broker. The topic is "EDS/idEstacion/direccionMAC"; comando is
    /// the payload's first five characters ("AT+RA", "AT+C1", "TEST_" ...).
    /// </summary>
    public class Mensaje
    {
        public string idEstacion { get; set; }
        public string direccionMAC { get; set; }
        public string comando { get; set; }
        public string mensaje { get; set; }

        public Mensaje()
        {
        }

        public Mensaje(string pTopic, string pMensaje)
        {
            string[] vlTopic = pTopic.Split('/');
            idEstacion = vlTopic[1];
            direccionMAC = vlTopic[2];
            mensaje = pMensaje;
            comando = pMensaje.Length > 5 ? pMensaje.Substring(0, 5) : pMensaje;
        }

        protected Mensaje(Mensaje pMensaje)
        {
            idEstacion = pMensaje.idEstacion;
            direccionMAC = pMensaje.direccionMAC;
            comando = pMensaje.comando;
            mensaje = pMensaje.mensaje;
        }
    }
}
