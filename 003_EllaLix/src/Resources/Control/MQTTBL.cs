using System;
using System.Text;
using uPLibrary.Networking.M2Mqtt;
using uPLibrary.Networking.M2Mqtt.Messages;

namespace EllaLix.Resources.Control
{
    /// <summary>
    /// Publishing client of the broker: the constructor connects (and throws when it can't);
    /// publicar sends to raiz/idEstacion/idDestino over the same connection.
    /// </summary>
    public class MQTTBL
    {
        private MqttClient mqttClient;

        public MQTTBL(string pMqttServer, string pMqttUser, string pMqttPass, string pIdCliente, bool pEsSSL)
        {
            if (pEsSSL)
            {
                mqttClient = new MqttClient(pMqttServer, MqttSettings.MQTT_BROKER_DEFAULT_SSL_PORT, true, null, null, MqttSslProtocols.TLSv1_2);
            }
            else
            {
                mqttClient = new MqttClient(pMqttServer);
            }
            byte vlRespuesta = mqttClient.Connect(pIdCliente, pMqttUser, pMqttPass, false, MqttMsgConnect.QOS_LEVEL_AT_LEAST_ONCE, false, string.Empty, string.Empty, true, 30);
            if (vlRespuesta != MqttMsgConnack.CONN_ACCEPTED)
            {
                throw new Exception("El broker rechazo la conexion, codigo " + vlRespuesta.ToString());
            }
        }

        //Publica el mensaje; retorna "" si salio bien o el texto del error
        public string publicar(string pRaiz, string pMensaje, byte pQos, string pIdEstacion, string pIdDestino)
        {
            try
            {
                mqttClient.Publish(pRaiz + "/" + pIdEstacion + "/" + pIdDestino, Encoding.UTF8.GetBytes(pMensaje), pQos, false);
                return "";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
    }
}
