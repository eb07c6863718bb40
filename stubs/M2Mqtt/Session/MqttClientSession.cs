// Replacement of the M2Mqtt client library: message ids of one connection and the acknowledgements awaited on them.
using System;
using System.Collections.Generic;
using System.Threading;

namespace uPLibrary.Networking.M2Mqtt.Session
{
    public class MqttClientSession
    {
        readonly HashSet<int> acks = new HashSet<int>();
        ushort lastMessageId;
        bool closed;

        public ushort NextMessageId()
        {
            lock (acks)
            {
                lastMessageId = (ushort)(lastMessageId % ushort.MaxValue + 1);
                return lastMessageId;
            }
        }

        // key = packet type << 16 | message id
        public void Ack(int key)
        {
            lock (acks)
            {
                acks.Add(key);
                Monitor.PulseAll(acks);
            }
        }

        public void Forget(int key)
        {
            lock (acks)
                acks.Remove(key);
        }

        // False when the acknowledgement did not come within the timeout or the connection closed.
        public bool WaitAck(int key, int timeout)
        {
            DateTime deadline = DateTime.UtcNow.AddMilliseconds(timeout);
            lock (acks)
            {
                while (!acks.Remove(key))
                {
                    int left = (int)(deadline - DateTime.UtcNow).TotalMilliseconds;
                    if (closed || left <= 0)
                        return false;
                    Monitor.Wait(acks, left);
                }
                return true;
            }
        }

        public void Close()
        {
            lock (acks)
            {
                closed = true;
                Monitor.PulseAll(acks);
            }
        }
    }
}
