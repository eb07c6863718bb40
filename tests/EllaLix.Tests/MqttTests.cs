using System;
using System.Text;
using System.Threading;
using EllaLix.Resources.Control;
using EllaLix.Resources.Model;
using uPLibrary.Networking.M2Mqtt;
using Xunit;

namespace EllaLix.Tests
{
    // DispensadorBL against the station broker started by stubs/mosquitto/start.sh (127.0.0.1:1883, sky / sky2024).
    public class MqttTests
    {
        const string Broker = "127.0.0.1";

        // Runs pEnviar and returns the first message published under EDS/9901/ as "topic payload".
        static string Recibir(Func<DispensadorBL, bool> pEnviar)
        {
            string vlRecibido = null;
            ManualResetEventSlim vlLlego = new ManualResetEventSlim();
            MqttClient vlSuscriptor = new MqttClient(Broker);
            vlSuscriptor.MqttMsgPublishReceived += (s, e) => { vlRecibido = e.Topic + " " + Encoding.UTF8.GetString(e.Message); vlLlego.Set(); };
            // No will message, clean session, 30 s keep-alive.
            vlSuscriptor.Connect("MqttTests", "sky", "sky2024", false, 1, false, "", "", true, 30);
            // Subscribes before sending, so the message cannot go out before anyone listens.
            vlSuscriptor.Subscribe(new[] { "EDS/9901/#" }, new byte[] { 1 });
            Assert.True(pEnviar(new DispensadorBL(Broker, "sky", "sky2024", "MqttTests", false)));
            // Waits at most 5 s. If nothing arrives, the result stays null.
            vlLlego.Wait(5000);
            vlSuscriptor.Disconnect();
            return vlRecibido;
        }

        [Fact]
        public void EnviarProgramacion_PresetLlegaAlDispensador()
        {
            Programacion vlProgramacion = new Programacion
            {
                idEstacion = 9901, idDispensador = "B8:27:EB:01", idProgramacion = 15, numeroPosicionLocal = 2, numeroGradoLocal = 1,
                idTipoProgramacion = "D", precio = 15000, valorProgramado = 30000, numeroTerminalLocal = 3, numeroAutorizacionOnLine = ""
            };

            string vlRecibido = Recibir(d => d.enviarProgramacion(vlProgramacion));

            // Only the start of the payload is checked: position 2, grade 1, type D, amount 30000.
            Assert.StartsWith("EDS/9901/B8:27:EB:01 AT+CP;2;1;D;30000;", vlRecibido);
        }

        [Fact]
        public void EnviarSolicitudDescarguesVeederRoot_TanqueDeDosCifras()
        {
            // Tank 12 goes out as its two digits.
            Assert.Equal("EDS/9901/VR01 AT+CV;Di20C12;#", Recibir(d => d.enviarSolicitudDescarguesVeederRoot("VR01", 9901, 12)));
        }

        [Fact]
        public void EnviarHeartbeat_ClaveRechazadaPorElBroker_False()
        {
            // A password the broker refuses makes the send return false instead of throwing.
            Assert.False(new DispensadorBL(Broker, "sky", "otra", "MqttTestsClave", false).enviarHeartbeat("MqttTestsClave", "9901", "MainActivity"));
        }
    }
}
