// Replacement of the M2Mqtt client library: an MQTT 3.1.1 client over TCP (TLS when asked), QoS 0 and 1.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using uPLibrary.Networking.M2Mqtt.Exceptions;
using uPLibrary.Networking.M2Mqtt.Messages;
using uPLibrary.Networking.M2Mqtt.Session;
using uPLibrary.Networking.M2Mqtt.Utility;

namespace uPLibrary.Networking.M2Mqtt
{
    public class MqttClient
    {
        public delegate void MqttMsgPublishEventHandler(object sender, MqttMsgPublishEventArgs e);
        public delegate void MqttMsgUnsubscribedEventHandler(object sender, MqttMsgUnsubscribedEventArgs e);
        public delegate void ConnectionClosedEventHandler(object sender, EventArgs e);

        public event MqttMsgPublishEventHandler MqttMsgPublishReceived;
        public event MqttMsgUnsubscribedEventHandler MqttMsgUnsubscribed;
        public event ConnectionClosedEventHandler ConnectionClosed;

        const int TIMEOUT = 10000;
        const byte CONNECT = 0x10, CONNACK = 2, PUBLISH = 3, PUBACK = 4, SUBSCRIBE = 0x82, SUBACK = 9,
            UNSUBSCRIBE = 0xA2, UNSUBACK = 11, PINGREQ = 0xC0, PINGRESP = 13, DISCONNECT = 0xE0;

        readonly string brokerHostName;
        readonly int brokerPort;
        readonly bool secure;
        readonly X509Certificate clientCert;
        TcpClient tcpClient;
        Stream stream;
        MqttClientSession session;
        BlockingCollection<Action> events;
        Timer keepAliveTimer;
        int closed = 1;
        readonly object writeLock = new object();

        public bool IsConnected { get; private set; }

        public MqttClient(string brokerHostName)
            : this(brokerHostName, MqttSettings.MQTT_BROKER_DEFAULT_PORT, false, null, null, MqttSslProtocols.None)
        {
        }

        /// <summary>
        /// caCert and sslProtocol are ignored here, and Connect always negotiates TLS 1.2 with
        /// default certificate checks, whereas M2Mqtt applies the protocol it is given.
        /// </summary>
        public MqttClient(string brokerHostName, int brokerPort, bool secure, X509Certificate caCert, X509Certificate clientCert, MqttSslProtocols sslProtocol)
        {
            this.brokerHostName = brokerHostName;
            this.brokerPort = brokerPort;
            this.secure = secure;
            this.clientCert = clientCert;
        }

        // Returns the broker's CONNACK return code (0 = accepted); throws MqttConnectionException when the broker can't be reached.
        public byte Connect(string clientId, string username, string password, bool willRetain, byte willQosLevel, bool willFlag,
            string willTopic, string willMessage, bool cleanSession, ushort keepAlivePeriod)
        {
            MqttPacket connack;
            try
            {
                tcpClient = new TcpClient();
                tcpClient.Connect(brokerHostName, brokerPort);
                stream = tcpClient.GetStream();
                if (secure)
                {
                    SslStream sslStream = new SslStream(stream, false);
                    sslStream.AuthenticateAsClient(brokerHostName, clientCert == null ? null : new X509CertificateCollection { clientCert }, SslProtocols.Tls12, false);
                    stream = sslStream;
                }

                MemoryStream body = new MemoryStream();
                MqttPacket.WriteString(body, "MQTT");
                body.WriteByte(4);
                body.WriteByte((byte)((username != null ? 0x80 : 0) | (password != null ? 0x40 : 0)
                    | (willFlag ? 0x04 | (willRetain ? 0x20 : 0) | (willQosLevel << 3) : 0) | (cleanSession ? 0x02 : 0)));
                MqttPacket.WriteShort(body, keepAlivePeriod);
                MqttPacket.WriteString(body, clientId);
                if (willFlag)
                {
                    MqttPacket.WriteString(body, willTopic);
                    MqttPacket.WriteString(body, willMessage);
                }
                if (username != null)
                    MqttPacket.WriteString(body, username);
                if (password != null)
                    MqttPacket.WriteString(body, password);
                MqttPacket.Write(stream, CONNECT, body.ToArray());

                tcpClient.ReceiveTimeout = TIMEOUT;
                connack = MqttPacket.Read(stream);
                tcpClient.ReceiveTimeout = 0;
                if (connack == null || connack.Header >> 4 != CONNACK)
                    throw new IOException("Broker closed the connection without CONNACK.");
            }
            catch (Exception ex)
            {
                tcpClient.Close();
                throw new MqttConnectionException("Exception connecting to the broker", ex);
            }

            byte returnCode = connack.Body[1];
            if (returnCode != MqttMsgConnack.CONN_ACCEPTED)
            {
                tcpClient.Close();
                return returnCode;
            }

            session = new MqttClientSession();
            events = new BlockingCollection<Action>();
            closed = 0;
            IsConnected = true;
            Stream connection = stream;
            MqttClientSession connectionSession = session;
            BlockingCollection<Action> queue = events;
            new Thread(() => ReceiveThread(connection, connectionSession, queue)) { IsBackground = true }.Start();
            new Thread(() => { foreach (Action raise in queue.GetConsumingEnumerable()) raise(); }) { IsBackground = true }.Start();
            // This PINGREQ goes out at a fixed interval and its failures are swallowed. M2Mqtt
            // sends one only after a quiet period and closes the connection when no PINGRESP comes
            // back.
            if (keepAlivePeriod > 0)
                keepAliveTimer = new Timer(_ => { try { Send(PINGREQ, new byte[0]); } catch (Exception) { } }, null, keepAlivePeriod * 1000, keepAlivePeriod * 1000);
            return returnCode;
        }

        public void Disconnect()
        {
            try
            {
                Send(DISCONNECT, new byte[0]);
            }
            catch (Exception)
            {
            }
            Close();
        }

        // Null when the broker did not answer in time.
        public MqttMsgPingResp Ping()
        {
            return Request(PINGREQ, new byte[0], PINGRESP << 16) ? new MqttMsgPingResp() : null;
        }

        public ushort Publish(string topic, byte[] message)
        {
            return Publish(topic, message, MqttMsgBase.QOS_LEVEL_AT_MOST_ONCE, false);
        }

        // With QoS 1 it returns once the broker acknowledged the message.
        public ushort Publish(string topic, byte[] message, byte qosLevel, bool retain)
        {
            ushort messageId = qosLevel > 0 ? session.NextMessageId() : (ushort)0;
            MemoryStream body = new MemoryStream();
            MqttPacket.WriteString(body, topic);
            if (qosLevel > 0)
                MqttPacket.WriteShort(body, messageId);
            body.Write(message, 0, message.Length);
            byte header = (byte)(PUBLISH << 4 | qosLevel << 1 | (retain ? 1 : 0));
            if (qosLevel == 0)
                Send(header, body.ToArray());
            else if (!Request(header, body.ToArray(), PUBACK << 16 | messageId))
                throw new TimeoutException("The broker did not acknowledge the message.");
            return messageId;
        }

        public ushort Subscribe(string[] topics, byte[] qosLevels)
        {
            ushort messageId = session.NextMessageId();
            MemoryStream body = new MemoryStream();
            MqttPacket.WriteShort(body, messageId);
            for (int i = 0; i < topics.Length; i++)
            {
                MqttPacket.WriteString(body, topics[i]);
                body.WriteByte(qosLevels[i]);
            }
            // This blocks until SUBACK arrives, unlike M2Mqtt, which returns at once and raises
            // MqttMsgSubscribed later.
            if (!Request(SUBSCRIBE, body.ToArray(), SUBACK << 16 | messageId))
                throw new TimeoutException("The broker did not acknowledge the subscription.");
            return messageId;
        }

        public ushort Unsubscribe(string[] topics)
        {
            ushort messageId = session.NextMessageId();
            MemoryStream body = new MemoryStream();
            MqttPacket.WriteShort(body, messageId);
            foreach (string topic in topics)
                MqttPacket.WriteString(body, topic);
            if (!Request(UNSUBSCRIBE, body.ToArray(), UNSUBACK << 16 | messageId))
                throw new TimeoutException("The broker did not acknowledge the unsubscription.");
            return messageId;
        }

        void Send(byte header, byte[] body)
        {
            if (!IsConnected)
                throw new IOException("The client is not connected to the broker.");
            try
            {
                lock (writeLock)
                    MqttPacket.Write(stream, header, body);
            }
            catch (Exception)
            {
                Close();
                throw;
            }
        }

        bool Request(byte header, byte[] body, int ackKey)
        {
            MqttClientSession current = session;
            current.Forget(ackKey);
            Send(header, body);
            return current.WaitAck(ackKey, TIMEOUT);
        }

        void ReceiveThread(Stream connection, MqttClientSession connectionSession, BlockingCollection<Action> queue)
        {
            try
            {
                MqttPacket packet;
                while ((packet = MqttPacket.Read(connection)) != null)
                {
                    int type = packet.Header >> 4;
                    if (type == PUBLISH)
                    {
                        int qosLevel = (packet.Header >> 1) & 3;
                        int topicLength = MqttPacket.ReadShort(packet.Body, 0);
                        string topic = System.Text.Encoding.UTF8.GetString(packet.Body, 2, topicLength);
                        int offset = 2 + topicLength;
                        // Any QoS above 0 gets a PUBACK here. M2Mqtt answers QoS 2 with PUBREC and
                        // completes the PUBREL/PUBCOMP exchange before raising the event.
                        if (qosLevel > 0)
                        {
                            Send(PUBACK << 4, new[] { packet.Body[offset], packet.Body[offset + 1] });
                            offset += 2;
                        }
                        byte[] message = new byte[packet.Body.Length - offset];
                        Array.Copy(packet.Body, offset, message, 0, message.Length);
                        queue.Add(() => MqttMsgPublishReceived?.Invoke(this, new MqttMsgPublishEventArgs(topic, message)));
                    }
                    else if (type == PINGRESP)
                    {
                        connectionSession.Ack(PINGRESP << 16);
                    }
                    else
                    {
                        ushort messageId = (ushort)MqttPacket.ReadShort(packet.Body, 0);
                        connectionSession.Ack(type << 16 | messageId);
                        if (type == UNSUBACK)
                            queue.Add(() => MqttMsgUnsubscribed?.Invoke(this, new MqttMsgUnsubscribedEventArgs(messageId)));
                    }
                }
            }
            catch (Exception)
            {
            }
            if (connectionSession == session)
                Close();
        }

        void Close()
        {
            if (Interlocked.Exchange(ref closed, 1) == 1)
                return;
            IsConnected = false;
            keepAliveTimer?.Dispose();
            tcpClient.Close();
            session.Close();
            events.Add(() => ConnectionClosed?.Invoke(this, EventArgs.Empty));
            events.CompleteAdding();
        }
    }
}
