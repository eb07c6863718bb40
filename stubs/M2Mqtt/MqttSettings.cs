// Replacement of the M2Mqtt client library: the broker's standard ports and the TLS versions.
namespace uPLibrary.Networking.M2Mqtt
{
    public class MqttSettings
    {
        public const int MQTT_BROKER_DEFAULT_PORT = 1883;
        public const int MQTT_BROKER_DEFAULT_SSL_PORT = 8883;
    }

    public enum MqttSslProtocols
    {
        None,
        TLSv1_2
    }
}
